/*
 * Declares two JSON GET endpoints for ArticuloProveedor. ObtenerTodos returns a wrapped full list,
 * and BusquedaRapida returns a bare filtered one.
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
    public interface IArticulosProveedorService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "ObtenerTodos")]
        [ApplyDataContractResolver]
        List<ArticuloProveedor> ObtenerTodos();

        /// <summary>
        /// filtro comes from the query string as text. The reply is a plain array of the same
        /// entity as ObtenerTodos.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "BusquedaRapida?filtro={filtro}")]
        [ApplyDataContractResolver]
        List<ArticuloProveedor> BusquedaRapida(string filtro);


    }
}
