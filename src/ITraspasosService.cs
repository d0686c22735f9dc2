/*
 * Declares the Traspaso contract that WCF hosts as JSON GET endpoints: a full list with no
 * parameters and a text search.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Servicios;
using log4net;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ITraspasosService
    {
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        [OperationContract]
        List<Traspaso> ObtenerTodos();

        /// <summary>
        /// filtro is taken from the query string, and a URL without it passes null.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
           UriTemplate = "BusquedaRapida?filtro={filtro}",
           ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        List<Traspaso> BusquedaRapida(string filtro);
    }
}
