/*
 * Exposes two read-only JSON GET endpoints over Tarifa entities: the full list and a search driven
 * by the filtro query value.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using log4net;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ITarifasService
    {
        /// <summary>
        /// The list arrives inside a wrapping JSON object, while BusquedaRapida returns a bare
        /// array.
        /// </summary>
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        [OperationContract]
        List<Tarifa> ObtenerTodos();

        [OperationContract]
        [WebInvoke(Method = "GET",
           UriTemplate = "BusquedaRapida?filtro={filtro}",
           ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        List<Tarifa> BusquedaRapida(string filtro);
    }
}
