/*
 * Declares the HTTP contract for Empresa records. ObtenerTodos returns every record inside a
 * wrapped JSON object. BusquedaRapida returns those matching filtro as a bare array.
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
    public interface IEmpresasService
    {
        /// <summary>
        /// The response is wrapped, so the list sits under the key ObtenerTodosResult instead of
        /// being the body itself.
        /// </summary>
        [OperationContract()]
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerTodos", ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]        
        [ApplyDataContractResolver]
        List<Empresa> ObtenerTodos();
        
        /// <summary>
        /// filtro is read from the query string and must be URL-encoded when it contains spaces or
        /// symbols.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "BusquedaRapida?filtro={filtro}", ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]        
        [ApplyDataContractResolver]
        List<Empresa> BusquedaRapida(string filtro);
    }
}
