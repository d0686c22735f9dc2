/*
 * Declares the HTTP contract for Grupo records. It offers a wrapped full listing and a filtro
 * search returning a bare array.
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
    public interface IGruposService
    {
        /// <summary>
        /// The response is wrapped under ObtenerTodosResult rather than being a bare array.
        /// </summary>
        [OperationContract()]
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerTodos", ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<Grupo> ObtenerTodos();

        /// <summary>
        /// filtro is read from the query string; this operation takes no conexionBd.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "BusquedaRapida?filtro={filtro}", ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        List<Grupo> BusquedaRapida(string filtro);
    }
}
