/*
 * Declares the Articulo endpoints, all GET with JSON replies. Most operations take a conexionBd
 * query value next to their filter, which is passed to the implementing class on each call.
 * ObtenerTodos and BusquedaRapida take none.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Articulo;
using VeltaVik.GarlaTo.Servicios.DTOs.Lotes;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IArticulosService
    {
        /// <summary>
        /// Wrapped places the list under an ObtenerTodosResult key. Every other operation here
        /// returns its result bare.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "ObtenerTodos")]
        [ApplyDataContractResolver]
        List<Articulo> ObtenerTodos();

        /// <summary>
        /// fechaModificacion is bound as a plain string, so parsing it as a date is left to the
        /// implementing class.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
           ResponseFormat = WebMessageFormat.Json,
           UriTemplate = "Obtener?fechaModificacion={fechaModificacion}&conexionBd={conexionBd}")]
        [ApplyDataContractResolver]
        List<ArticuloPrestaDTO> Obtener(string fechaModificacion, string conexionBd);

        /// <summary>
        /// idArticulo must parse as an integer, or the request fails before it reaches the method.
        /// The reply is a single DTO, not a list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "ObtenerPorId?idArticulo={idArticulo}&conexionBd={conexionBd}")]
        [ApplyDataContractResolver]
        ArticuloDTO ObtenerPorId(int idArticulo, string conexionBd);

        /// <summary>
        /// Returns the same ArticuloPrestaDTO type as Obtener, but with no date filter, only
        /// conexionBd.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
           ResponseFormat = WebMessageFormat.Json,
           UriTemplate = "ObtenerCombinaciones?conexionBd={conexionBd}")]
        [ApplyDataContractResolver]
        List<ArticuloPrestaDTO> ObtenerCombinaciones(string conexionBd);

        /// <summary>
        /// Returns the LotesDto items for one article, chosen by the same idArticulo and conexionBd
        /// pair that ObtenerPorId uses.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "ObtenerLotes?idArticulo={idArticulo}&conexionBd={conexionBd}")]
        [ApplyDataContractResolver]
        List<LotesDto> ObtenerLotes(int idArticulo, string conexionBd);

        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "BusquedaRapida?filtro={filtro}")]
        [ApplyDataContractResolver]
        List<ArticuloBusquedaRapidaDTO> BusquedaRapida(string filtro);
        

    }
}
