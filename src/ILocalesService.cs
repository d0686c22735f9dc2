/*
 * HTTP GET contract that returns Local entities as JSON, as a complete list or as search results
 * for a filter string.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ILocalesService
    {
        /// <summary>
        /// Wrapped style: the JSON body is an object whose ObtenerTodosResult member holds the
        /// array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<Local> ObtenerTodos();
        
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "BusquedaRapida?filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json
            ) ]
        [ApplyDataContractResolver]
        List<Local> BusquedaRapida(string filtro);
    }
}
