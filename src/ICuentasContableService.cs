/*
 * Declares the CuentaContable endpoints, both JSON over GET: a wrapped full list and a bare list
 * from BusquedaRapida.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ICuentasContableService
    {
        /// <summary>
        /// Obtiene todas las cuentas contables
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "ObtenerTodos")]
        [ApplyDataContractResolver]
        List<CuentaContable> ObtenerTodos();
        /// <summary>
        /// filtro is the only input. The result has the same entity type as ObtenerTodos, sent as a
        /// plain array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        ResponseFormat = WebMessageFormat.Json,
        UriTemplate = "BusquedaRapida?filtro={filtro}")]
        [ApplyDataContractResolver]
        List<CuentaContable> BusquedaRapida(string filtro);
    }
}
