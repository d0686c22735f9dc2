/*
 * Declares two JSON GET endpoints for Divisa: a wrapped full list and a bare list filtered by
 * filtro.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IDivisasService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped,
        UriTemplate = "ObtenerTodos")]
        [ApplyDataContractResolver]
        List<Divisa> ObtenerTodos();

        /// <summary>
        /// Without Wrapped, this reply is a plain array, while ObtenerTodos nests its list under
        /// ObtenerTodosResult.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        ResponseFormat = WebMessageFormat.Json,
        UriTemplate = "BusquedaRapida?filtro={filtro}")]
        [ApplyDataContractResolver]
        List<Divisa> BusquedaRapida(string filtro);
    }
}
