/*
 * Exposes ArticuloUbicacion over JSON GET as a wrapped full list and as a filtro search returning
 * a bare list.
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
    public interface IArticulosUbicacionService
    {
        /// <summary>
        /// Wrapped means clients read the array from the ObtenerTodosResult property, not from the
        /// top level.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "ObtenerTodos")]
        [ApplyDataContractResolver]
        List<ArticuloUbicacion> ObtenerTodos();

        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "BusquedaRapida?filtro={filtro}")]
        [ApplyDataContractResolver]
        List<ArticuloUbicacion> BusquedaRapida(string filtro);
    }
}
