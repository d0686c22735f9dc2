/*
 * Publishes Tallaje queries as JSON GET endpoints. The full list and the modification-date list
 * both take conexionBd from the query string. The text search takes only filtro.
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
    public interface ITallajesService
    {
        /// <summary>
        /// Unlike ObtenerTodos in the sibling services, this one needs conexionBd, and a URL
        /// without it binds null.
        /// </summary>
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos?conexionBd={conexionBd}",
            BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        [OperationContract]
        List<Tallaje> ObtenerTodos(string conexionBd);

        /// <summary>
        /// This one is also Wrapped, so clients read the list from a property of the response
        /// object, not from a top-level array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Obtener?fechaModificacion={fechaModificacion}&conexionBd={conexionBd}", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        List<Tallaje> Obtener(string fechaModificacion, string conexionBd);

        [OperationContract]
        [WebInvoke(Method = "GET",
           UriTemplate = "BusquedaRapida?filtro={filtro}",
           ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        List<Tallaje> BusquedaRapida(string filtro);
    }
}
