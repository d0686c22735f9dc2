/*
 * Serves LReserva data as JSON over HTTP GET, either the complete list or search results as
 * LReservaBusquedaRapidaDTO.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.LReserva;



namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ILReservasService
    {       
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<LReserva> ObtenerTodos();
        
        /// <summary>
        /// The filtro query segment maps onto the filtro parameter; the DTO list is returned bare,
        /// while ObtenerTodos nests its list under ObtenerTodosResult.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "BusquedaLista?filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json
           )]
        [ApplyDataContractResolver]
        List<LReservaBusquedaRapidaDTO> BusquedaLista(string filtro);
    }
}
