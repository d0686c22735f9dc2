/*
 * JSON GET contract for LReparacion: a full entity listing, and a filter search returning
 * LReparacionBusquedaRapidaDTO items.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.LReparacion;


namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ILReparacionesService
    {
        /// <summary>
        /// Responds with an object holding an ObtenerTodosResult member because of the Wrapped body
        /// style.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "ObtenerTodos",
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver] 
        List<LReparacion> ObtenerTodos();

        /// <summary>
        /// Bare response: the DTO list is the whole JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "BusquedaLista?filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        List<LReparacionBusquedaRapidaDTO> BusquedaLista(string filtro);
    }
}
