/*
 * HTTP GET contract for LPedidoPr data in JSON: the full entity list, and a search that answers
 * with lighter DTOs.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.LPedidoPr;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ILPedidosPrService
    {       
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<LPedidoPr> ObtenerTodos();
        
        /// <summary>
        /// The filtro query value is bound to the parameter by name, and the result is a bare JSON
        /// array of LPedidoPrBusquedaRapidaDTO, not wrapped the way ObtenerTodos is.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "BusquedaLista?filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json
           )]
        [ApplyDataContractResolver]
        List<LPedidoPrBusquedaRapidaDTO> BusquedaLista(string filtro);
    }
}
