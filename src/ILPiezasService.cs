/*
 * Publishes LPiezas over HTTP GET as JSON, offering every record or a filtered set of search DTOs.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.LPiezas;


namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ILPiezasService
    {       
        /// <summary>
        /// The Wrapped body style nests the array under an ObtenerTodosResult property, so clients
        /// must read that member rather than expect a top-level array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<LPiezas> ObtenerTodos();
        
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "BusquedaLista?filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json
           )]
        [ApplyDataContractResolver]
        List<LPiezasBusquedaRapidaDTO> BusquedaLista(string filtro);
    }
}
