/*
 * Declares two JSON GET endpoints for ArticuloTalla: a wrapped full list and a bare list filtered
 * by filtro.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Articulo;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IArticulosTallaService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "ObtenerTodos")]
        [ApplyDataContractResolver]
        List<ArticuloTalla> ObtenerTodos();

        /// <summary>
        /// This reply is a plain JSON array, while ObtenerTodos nests its array under
        /// ObtenerTodosResult.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "BusquedaRapida?filtro={filtro}")]
        [ApplyDataContractResolver]
        List<ArticuloTalla> BusquedaRapida(string filtro);
    }
}
