/*
 * Serves Reserva data as JSON over HTTP GET: all Reserva entities, or ReservaBusquedaRapidaDTO
 * results for a filter string.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Reserva;



namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IReservasService
    {   
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<Reserva> ObtenerTodos();
        
        /// <summary>
        /// No BodyStyle is set, so the default bare style returns the DTO array directly, whereas
        /// ObtenerTodos nests its list under ObtenerTodosResult.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "BusquedaRapida?filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json
            ) ]
        [ApplyDataContractResolver]
        List<ReservaBusquedaRapidaDTO> BusquedaRapida(string filtro);
    }
}
