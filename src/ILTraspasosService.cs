/*
 * JSON GET routes for LTraspaso records, one returning all of them and one returning those
 * matching filtro.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ILTraspasosService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<LTraspaso> ObtenerTodos();

        /// <summary>
        /// Full LTraspaso entities come back as a bare array here, while ObtenerTodos wraps its
        /// list in an ObtenerTodosResult member.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "BusquedaLista?filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json
           )]
        [ApplyDataContractResolver]
        List<LTraspaso> BusquedaLista(string filtro);
    }
}
