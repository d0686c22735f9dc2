/*
 * Declares two JSON GET endpoints over ArticuloMontaje: a full list that is wrapped and a filtro
 * search that is not.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Articulo;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IArticulosMontajeService
    {
        /// <summary>
        /// Wrapped nests the list under ObtenerTodosResult, a different shape from BusquedaRapida's
        /// reply.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped,
        UriTemplate = "ObtenerTodos")]
        [ApplyDataContractResolver]
        List<ArticuloMontaje> ObtenerTodos();

        [OperationContract]
        [WebInvoke(Method = "GET",
        ResponseFormat = WebMessageFormat.Json,
        UriTemplate = "BusquedaRapida?filtro={filtro}")]
        [ApplyDataContractResolver]
        List<ArticuloMontaje> BusquedaRapida(string filtro);
    }
}
