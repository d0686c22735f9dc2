/*
 * GET contract for PedidoPr data as JSON: all entities; a filter search and a lookup by id, both
 * returning PedidoPrBusquedaRapidaDTO; and a list fetched through ObtenerPendientes with a
 * conexionBd value.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.PedidoPr;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IPedidosPrService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<PedidoPr> ObtenerTodos();
        
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "BusquedaRapida?filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json
            )]
        [ApplyDataContractResolver]
        List<PedidoPrBusquedaRapidaDTO> BusquedaRapida(string filtro);

        /// <summary>
        /// The id query text is converted to int, and a single DTO is returned as the bare JSON
        /// object; unlike ObtenerPendientes, no conexionBd parameter is taken.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerPorId?id={id}",
            ResponseFormat = WebMessageFormat.Json
            )]
        [ApplyDataContractResolver]
        PedidoPrBusquedaRapidaDTO ObtenerPorId(int id);

        /// <summary>
        /// Wrapped, so the list sits under ObtenerPendientesResult; the empty-string default helps
        /// only in-process callers.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerPendientes?conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<PedidoPr> ObtenerPendientes(string conexionBd = "");
    }
}
