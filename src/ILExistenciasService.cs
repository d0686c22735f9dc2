/*
 * HTTP GET routes returning LExistencia records as JSON: a full listing and a search driven by the
 * filtro query value.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ILExistenciasService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver] 
        List<LExistencia> ObtenerTodos();

        /// <summary>
        /// Without a BodyStyle the list comes back as a bare JSON array, whereas ObtenerTodos wraps
        /// its list in an object member named ObtenerTodosResult.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "BusquedaRapida?filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json
            )]
        [ApplyDataContractResolver]
        List<LExistencia> BusquedaRapida(string filtro);
    }
}
