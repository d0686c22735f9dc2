/*
 * Exposes Empleado operations over WCF web HTTP: login by user and password, lookup of one or all
 * employees, login by card code, clock-in time, the clock-in write, absence types, search and a
 * permission check. Four operations take a conexionBd string from the query string. LoginFichaje,
 * GetHoraFichaje and Fichar set only a wrapped body style, so they fall back to WebInvoke's
 * defaults: a POST to a path equal to the operation name.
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
using VeltaVik.GarlaTo.Servicios.DTOs.Empleado;
using VeltaVik.GarlaTo.WcfServices;
using VeltaVik.GarlaTo.Dominio.Entidades.Enumeraciones;


namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IEmpleadoService
    {
        /// <summary>
        /// This is a POST that mixes URI and body binding. usuario and conexionBd come from the
        /// query string. clave is not in the template, so it must arrive in the JSON body as
        /// {"clave":"..."}. WrappedRequest wraps only the request, so the Empleado comes back as a
        /// bare JSON object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Autenticar?usuario={usuario}&conexionBd={conexionBd}",
            BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        Empleado Autenticar(string usuario, string clave, string conexionBd = "");

        /// <summary>
        /// The C# default of "" applies only to in-process callers. Over HTTP, conexionBd is bound
        /// from the query string.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerEmpleado?usuario={usuario}&conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        Empleado ObtenerEmpleado(string usuario, string conexionBd = "");

        /// <summary>
        /// The response is bare, so the list of Empleado is the entire JSON array.
        /// </summary>
        [OperationContract()]
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerTodos?conexionBd={conexionBd}", ResponseFormat = WebMessageFormat.Json)]        
        [ApplyDataContractResolver]
        List<Empleado> ObtenerTodos(string conexionBd = "");

        /// <summary>
        /// No Method, UriTemplate or format is set, so this is a POST to LoginFichaje. The wrapped
        /// body carries eanTarjeta as a named member.
        /// </summary>
        [OperationContract()]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        Empleado LoginFichaje(string eanTarjeta);

        /// <summary>
        /// The out value horaEntradaSalida travels in the wrapped response next to the
        /// SfcTipoFichaje return value, so callers read both from one reply.
        /// </summary>
        [OperationContract()]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        SfcTipoFichaje GetHoraFichaje(Empleado empleado, out string horaEntradaSalida);

        /// <summary>
        /// All fourteen arguments are named members of one POST body. A wrapped request is required
        /// because more than one parameter is bound to the body. The int result is returned inside
        /// the wrapped reply.
        /// </summary>
        [OperationContract()]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.Wrapped)]
        int Fichar(int idEmpleado, int idLocalEmpleado, int tipo, int tiempoGracia, DateTime fecha,
            DateTime horaTeorica, DateTime horaReal, DateTime fechaAlta, DateTime fechaModificacion,
            int idTipoAusencia, int idLocalTipoAusencia, int idLocal, int idCreador,
            int idModificador);

        [OperationContract()]
        [ApplyDataContractResolver]
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerTiposAusencias", ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]        
        List<TipoAusencia> ObtenerTiposAusencias();

        /// <summary>
        /// Returns EmpleadoBusquedaRapidaDTO items rather than full Empleado entities, as a bare
        /// JSON array.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "BusquedaRapida?filtro={filtro}", ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        List<EmpleadoBusquedaRapidaDTO> BusquedaRapida(string filtro);

        /// <summary>
        /// idGrupo is converted from query text to int. The Boolean result is the bare JSON value
        /// true or false.
        /// </summary>
        [OperationContract()]
        [WebInvoke(Method = "GET", UriTemplate = "TienePermisoModificarTicket?idGrupo={idGrupo}&conexionBd={conexionBd}" ,ResponseFormat = WebMessageFormat.Json)]        
        [ApplyDataContractResolver]
        Boolean TienePermisoModificarTicket(int idGrupo, string conexionBd = "");


    }
}
