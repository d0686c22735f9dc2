/*
 * Declares the Cliente endpoints with JSON replies. ObtenerTodos and ObtenerClientesWeb wrap their
 * lists, while BusquedaRapida and ObtenerPorId return bare results. Only BusquedaRapida and
 * ObtenerClientesWeb take conexionBd.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Cliente;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IClienteService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "ObtenerTodos")]
        [ApplyDataContractResolver]
        List<Cliente> ObtenerTodos();

        /// <summary>
        /// Unlike the quick searches in the other contracts, this one also reads conexionBd from
        /// the query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "BusquedaRapida?filtro={filtro}&conexionBd={conexionBd}")]
        [ApplyDataContractResolver]
        List<ClienteConsultaDTO> BusquedaRapida(string filtro, string conexionBd);

        /// <summary>
        /// Takes no conexionBd, although its reply uses the same ClienteConsultaDTO type as each
        /// BusquedaRapida item.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
           ResponseFormat = WebMessageFormat.Json,
           UriTemplate = "ObtenerPorId?id={id}")]
        [ApplyDataContractResolver]
        ClienteConsultaDTO ObtenerPorId(int id);

        /// <summary>
        /// Wrapped, so the list arrives under an ObtenerClientesWebResult key.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "ObtenerClientesWeb?conexionBd={conexionBd}")]
        [ApplyDataContractResolver]
        List<Cliente> ObtenerClientesWeb(string conexionBd);
    }
}
