/*
 * Declares two JSON GET endpoints for Cobro: a wrapped list of entities and a bare list of
 * CobroBusquedaRapidaDTO filtered by filtro.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Cobro;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ICobrosService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "ObtenerTodos")]
        [ApplyDataContractResolver]
        List<Cobro> ObtenerTodos();

        /// <summary>
        /// Returns DTOs rather than the Cobro entity, as a plain array with no wrapper object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "BusquedaRapida?filtro={filtro}")]
        [ApplyDataContractResolver]
        List<CobroBusquedaRapidaDTO> BusquedaRapida(string filtro);
    }
}
