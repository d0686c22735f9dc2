/*
 * Declares two JSON GET endpoints for CaracteristicasGrupo: a wrapped full list and a bare list
 * filtered by filtro.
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
    public interface ICaracteristicasGrupoService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped,
        UriTemplate = "ObtenerTodos")]
        [ApplyDataContractResolver]
        List<CaracteristicasGrupo> ObtenerTodos();

        /// <summary>
        /// This list comes back as a plain array, a different shape from ObtenerTodos' wrapped
        /// reply.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        ResponseFormat = WebMessageFormat.Json,
        UriTemplate = "BusquedaRapida?filtro={filtro}")]
        [ApplyDataContractResolver]
        List<CaracteristicasGrupo> BusquedaRapida(string filtro);
    }
}
