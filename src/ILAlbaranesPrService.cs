/*
 * Declares the HTTP contract for LAlbaranPr lines. ObtenerTodos returns full entities wrapped
 * under a result key, while BusquedaLista returns LAlbaranPrBusquedaRapidaDTO items as a bare
 * array.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.LAlbaranPr;


namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ILAlbaranesPrService
    {
        /// <summary>
        /// The Wrapped response places the full LAlbaranPr list under ObtenerTodosResult.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerTodos", ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        [OperationContract()]
        List<LAlbaranPr> ObtenerTodos();

        /// <summary>
        /// Returns LAlbaranPrBusquedaRapidaDTO items rather than entities, under the BusquedaLista
        /// route.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "BusquedaLista?filtro={filtro}", ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        List<LAlbaranPrBusquedaRapidaDTO> BusquedaLista(string filtro);
    }
}
