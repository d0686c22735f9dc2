/*
 * Declares a wrapped full list and a filtered bare list of ArticuloColor, both served as JSON over
 * GET.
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
    public interface IArticulosColorService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "ObtenerTodos")]
        [ApplyDataContractResolver]
        List<ArticuloColor> ObtenerTodos();

        /// <summary>
        /// The default bare style sends this list as a plain JSON array, while ObtenerTodos nests
        /// its array under ObtenerTodosResult.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "BusquedaRapida?filtro={filtro}")]
        [ApplyDataContractResolver]
        List<ArticuloColor> BusquedaRapida(string filtro);
    }
}
