/*
 * Declares the HTTP contract for Iva records. It offers a wrapped full listing and a filtro search
 * returning a bare JSON array.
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


namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IIvasService
    {
        /// <summary>
        /// The response is wrapped, so clients read the list from the ObtenerTodosResult member.
        /// </summary>
        [ApplyDataContractResolver]
        [OperationContract()]
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerTodos", ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        List<Iva> ObtenerTodos();

        /// <summary>
        /// filtro is the only input, bound from the query string.
        /// </summary>
        [ApplyDataContractResolver]
        [OperationContract()]
        [WebInvoke(Method = "GET", UriTemplate = "BusquedaRapida?filtro={filtro}", ResponseFormat = WebMessageFormat.Json)]
        List<Iva> BusquedaRapida(string filtro);
    }
}
