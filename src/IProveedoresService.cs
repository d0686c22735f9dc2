/*
 * Serves Proveedor entities as JSON over HTTP GET, either the whole list or those matching filtro.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IProveedoresService
    {
        
        
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<Proveedor> ObtenerTodos();

        
        /// <summary>
        /// Both routes return full Proveedor entities; this one sends a bare array, while
        /// ObtenerTodos sends an object with an ObtenerTodosResult member.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "BusquedaRapida?filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json
            )]
        [ApplyDataContractResolver]
        List<Proveedor> BusquedaRapida(string filtro);
    }
}
