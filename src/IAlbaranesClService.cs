/*
 * Declares the AlbaranCl endpoints. WCF sends each HTTP GET to the method whose UriTemplate
 * matches, binds the query values to its parameters, and returns the result as JSON.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.AlbaranCl;
using VeltaVik.GarlaTo.Servicios.DTOs.Lotes;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IAlbaranesClService
    {
        /// <summary>
        /// Wrapped puts this list under an ObtenerTodosResult key instead of sending a bare array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        List<AlbaranCl> ObtenerTodos();

        /// <summary>
        /// BusquedaRapida uses the default bare style, so clients parse its reply differently from
        /// ObtenerTodos.
        /// </summary>
        [OperationContract]
        [ApplyDataContractResolver]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "BusquedaRapida?filtro={filtro}")]
        List<AlbaranClBusquedaRapidaDTO> BusquedaRapida(string filtro);
        
        
    }
}
