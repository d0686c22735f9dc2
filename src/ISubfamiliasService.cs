/*
 * Declares the subfamily contract that WCF publishes as GET endpoints returning JSON. Each query
 * variable in a UriTemplate binds by name to the string parameter of the same name. Three
 * operations return Subfamilia entities: the full list, a list for a modification date and
 * connection, and a text search. ObtenerActivasWeb instead returns SubfamiliaDTO objects for a
 * connection.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Subfamilia;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using log4net;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ISubfamiliasService
    {
        /// <summary>
        /// The Wrapped body style puts the list inside a JSON object named after the operation,
        /// while the other three operations return bare arrays.
        /// </summary>
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        [OperationContract]
        List<Subfamilia> ObtenerTodos();

        /// <summary>
        /// The template variable names must match the parameter names, or the contract fails to
        /// load.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Obtener?fechaModificacion={fechaModificacion}&conexionBd={conexionBd}", ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        List<Subfamilia> Obtener(string fechaModificacion, string conexionBd);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerActivasWeb?conexionBd={conexionBd}", ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        List<SubfamiliaDTO> ObtenerActivasWeb(string conexionBd);

        [OperationContract]
        [WebInvoke(Method = "GET",
           UriTemplate = "BusquedaRapida?filtro={filtro}",
           ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        List<Subfamilia> BusquedaRapida(string filtro);
    }
}
