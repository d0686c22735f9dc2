/*
 * Declares two JSON GET endpoints returning ArticuloEan lists, one unfiltered and wrapped, one
 * filtered by filtro and bare.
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
    public interface IArticulosEanService
    {
        /// <summary>
        /// Wrapped places the array under an ObtenerTodosResult key, so clients must unwrap it
        /// first.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "ObtenerTodos")]
        [ApplyDataContractResolver]
        List<ArticuloEan> ObtenerTodos();

        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "BusquedaRapida?filtro={filtro}")]
        [ApplyDataContractResolver]
        List<ArticuloEan> BusquedaRapida(string filtro);
    }
}
