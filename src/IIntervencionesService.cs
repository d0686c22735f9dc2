/*
 * Declares the HTTP contract for Intervencion records: listing, creation from query values,
 * lookups by an id pair, saving, updating, a per-technician listing by date, and two text
 * searches. Creation and lookups are GETs bound entirely to the query string. GrabarIntervencion
 * POSTs and ActualizarIntervencion PUTs the Intervencion as a bare JSON body, and both reply with
 * an int. The lookup routes name the same kind of id pair with different query keys, so each URL
 * must use its own spelling.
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
    public interface IIntervencionesService
    {
        /// <summary>
        /// Unlike most ObtenerTodos contracts in this program, the list is returned bare rather
        /// than wrapped.
        /// </summary>
        [OperationContract()]
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerTodos", ResponseFormat = WebMessageFormat.Json)]        
        [ApplyDataContractResolver]
        List<Intervencion> ObtenerTodos();

        /// <summary>
        /// horaInicio is typed as String, so its text reaches the implementation unconverted. Every
        /// other argument is an int parsed from the query string, and the route returns the
        /// resulting Intervencion.
        /// </summary>
        [WebInvoke(UriTemplate = "NuevaIntervencion?idTecnico={idTecnico}&idCliente={idCliente}&idLocalCliente={idLocalCliente}&idDireccion={idDireccion}&idLocalDireccion={idLocalDireccion}&horaInicio={horaInicio}&idTipo={idTipo}&conexionBd={conexionBd}",
                    Method = "GET",
                    ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        Intervencion NuevaIntervencion(int idTecnico, int idCliente, int idLocalCliente, int idDireccion, int idLocalDireccion, 
            String horaInicio, int idTipo, string conexionBd = "");

        /// <summary>
        /// Looks up one Intervencion by the idDoc and idLocalDoc pair.
        /// </summary>
        [WebInvoke(UriTemplate = "ObtenerIntervencion?idDoc={idDoc}&idLocalDoc={idLocalDoc}&conexionBd={conexionBd}",
                    Method = "GET",
                    ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        Intervencion ObtenerIntervencion(int idDoc, int idLocalDoc, string conexionBd = "");

        /// <summary>
        /// inter is the single body parameter, sent as a bare JSON object. idEmpresa and conexionBd
        /// come from the query string.
        /// </summary>
        [WebInvoke(UriTemplate = "GrabarIntervencion?idEmpresa={idEmpresa}&conexionBd={conexionBd}",
                    Method = "POST",
                    ResponseFormat = WebMessageFormat.Json,
                    RequestFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        int GrabarIntervencion(Intervencion inter, int idEmpresa, string conexionBd = "");

        /// <summary>
        /// Uses the same bare-body binding as GrabarIntervencion, but with PUT and without
        /// idEmpresa.
        /// </summary>
        [WebInvoke(UriTemplate = "ActualizarIntervencion?conexionBd={conexionBd}",
                    Method = "PUT",
                    ResponseFormat = WebMessageFormat.Json,
                    RequestFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        int ActualizarIntervencion(Intervencion inter, string conexionBd = "");

        /// <summary>
        /// The query keys IdTecnico and Fecha feed idTecnico and fecha. fecha is converted from
        /// query text to DateTime. This route takes no conexionBd.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerIntervenciones?IdTecnico={idTecnico}&Fecha={fecha}",
            ResponseFormat = WebMessageFormat.Json)]        
        [OperationContract()]
        [ApplyDataContractResolver]
        List<Intervencion> ObtenerIntervenciones(int idTecnico, DateTime fecha);

        /// <summary>
        /// Takes its pair under the keys IdInter and idLocalInter, and conexionBd has no C#
        /// default.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerByIdLocal?IdInter={idInter}&idLocalInter={idLocalInter}&conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        Intervencion ObtenerByIdLocal(int idInter, int idLocalInter, string conexionBd);

        /// <summary>
        /// Has the same lookup shape as ObtenerByIdLocal and ObtenerIntervencion, but the keys here
        /// are id and idLocal.
        /// </summary>
        [WebInvoke(UriTemplate = "ObtenerByIdyIdLocal?id={id}&idLocal={idLocal}&conexionBd={conexionBd}",
                    Method = "GET",
                    ResponseFormat = WebMessageFormat.Json)]        
        [OperationContract()]
        [ApplyDataContractResolver]
        Intervencion ObtenerByIdyIdLocal(int id, int idLocal, string conexionBd);

        /// <summary>
        /// filtro is read from the query string, and the matches come back as a bare array.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "BusquedaRapida?filtro={filtro}", ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        List<Intervencion> BusquedaRapida(string filtro);

        /// <summary>
        /// Uses the same filtro binding and return type as BusquedaRapida, under its own route.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "BusquedaRapidaCitas?filtro={filtro}", ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        List<Intervencion> BusquedaRapidaCitas(string filtro);
    }
}
