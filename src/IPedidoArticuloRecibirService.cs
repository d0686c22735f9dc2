/*
 * JSON contract for PedidoArticuloRecibir rows: listing the rows for an idPedidoPr and
 * idLocalPedidoPr pair, the Nuevo route, removal by id and idLocal, and an update of cantidad.
 * Every operation reads all of its inputs from the query string, so no request body is parsed.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IPedidoArticuloRecibirService
    {
        /// <summary>
        /// The Wrapped style nests the list under ObtenerPorPedidoResult.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerPorPedido?idPedidoPr={idPedidoPr}&idLocalPedidoPr={idLocalPedidoPr}&conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<PedidoArticuloRecibir> ObtenerPorPedido(int idPedidoPr, int idLocalPedidoPr, string conexionBd = "");

        /// <summary>
        /// Even though this is a GET route, it takes idArticulo and cantidad and returns a single
        /// PedidoArticuloRecibir, sent bare; cantidad is parsed as a decimal from text such as 2.5.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "Nuevo?idPedidoPr={idPedidoPr}&idLocalPedidoPr={idLocalPedidoPr}&idArticulo={idArticulo}&cantidad={cantidad}&conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        PedidoArticuloRecibir Nuevo(int idPedidoPr, int idLocalPedidoPr, int idArticulo, decimal cantidad, string conexionBd = "");

        /// <summary>
        /// A void GET route taking only id and idLocal; the response carries no JSON result.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "Borrar?id={id}&idLocal={idLocal}&conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        void Borrar(int id, int idLocal, string conexionBd = "");

        /// <summary>
        /// A POST with every value in the query string and no body parameter, so clients can send
        /// an empty body; it is void, so no JSON result comes back.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "Actualizar?id={id}&idLocal={idLocal}&cantidad={cantidad}&conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json
            )]
        [ApplyDataContractResolver]
        void Actualizar(int id, int idLocal, decimal cantidad, string conexionBd = "");
    }
}
