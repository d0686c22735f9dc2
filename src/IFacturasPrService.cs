/*
 * Declares the HTTP contract for FacturaPr records. It offers a full listing wrapped under a
 * result key and a filtro search returned as a bare JSON array.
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
    public interface IFacturasPrService
    {
        /// <summary>
        /// The Wrapped response puts the list under ObtenerTodosResult, so clients must unwrap it
        /// before use.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerTodos", ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [OperationContract()]
        [ApplyDataContractResolver]
        List<FacturaPr> ObtenerTodos();

        /// <summary>
        /// filtro comes from the query string and is the only input to the search.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "BusquedaRapida?filtro={filtro}", ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        List<FacturaPr> BusquedaRapida(string filtro);
    
    
    }
}
