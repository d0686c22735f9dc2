/*
 * GET contract returning Seccion data as JSON: all records, SeccionDTO items from
 * ObtenerActivasWeb, records selected by fechaModificacion, and a text search, in the same shape
 * as IMarcasService.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Secciones;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ISeccionesService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<Seccion> ObtenerTodos();


        /// <summary>
        /// conexionBd has no C# default here, and the SeccionDTO list is returned as a bare array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerActivasWeb?conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json
            ) ]
        [ApplyDataContractResolver]
        List<SeccionDTO> ObtenerActivasWeb(string conexionBd);

        /// <summary>
        /// fechaModificacion is received as a string, leaving its parsing to the implementation;
        /// the result is bare, unlike the wrapped Obtener of ILTallajesService.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "Obtener?fechaModificacion={fechaModificacion}&conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        List<Seccion> Obtener(string fechaModificacion, string conexionBd);
        
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "BusquedaRapida?filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json
           ) ]
        [ApplyDataContractResolver]
        List<Seccion> BusquedaRapida(string filtro);
    }
}
