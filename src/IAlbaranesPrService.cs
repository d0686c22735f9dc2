/*
 * Declares three JSON GET operations for AlbaranPr. WCF fills each parameter from the same-named
 * query value in its UriTemplate.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.AlbaranPr;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IAlbaranesPrService
    {
        /// <summary>
        /// Only this operation is Wrapped, so its list arrives inside an ObtenerTodosResult object.
        /// The other two return bare JSON.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        List<AlbaranPr> ObtenerTodos();
        
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "BusquedaRapida?filtro={filtro}")]
        [ApplyDataContractResolver]
        List<AlbaranPrBusquedaRapidaDTO> BusquedaRapida(string filtro);

        /// <summary>
        /// The id query value is converted to int, and a non-numeric value fails the request before
        /// the method runs. The reply has the same DTO type as one BusquedaRapida item.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "ObtenerPorId?id={id}")]
        [ApplyDataContractResolver]
        AlbaranPrBusquedaRapidaDTO ObtenerPorId(int id);
    }
}
