/*
 * Declares the HTTP contract for FacturaCl records and their comanda operations. Every operation
 * except CrearFactura is a GET whose arguments all come from the query string. Invoices are
 * addressed by a pair of values, idFactura plus idLocal, and some routes name that second key
 * idLocalFactura instead. CrearFactura is the only operation with a body. The editing operations
 * reply with a FacturaCl, or with a FacturaComandasDto for the comanda routes, so a client can
 * take the new state from each reply instead of reloading. conexionBd defaults to "" only for
 * direct calls.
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
using VeltaVik.GarlaTo.Servicios.DTOs.FacturaCl;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IFacturasClService
    {
        /// <summary>
        /// Wrapped on a GET means only the response is wrapped, giving
        /// {"ObtenerTodosResult":[...]}. The full FacturaCl entities are returned, unlike the
        /// lighter DTOs from BusquedaRapida.
        /// </summary>
        [OperationContract()]
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerTodos", ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]        
        [ApplyDataContractResolver]
        List<FacturaCl> ObtenerTodos();

        /// <summary>
        /// Returns FacturaClBusquedaRapidaDTO items as a bare array rather than full FacturaCl
        /// entities.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "BusquedaRapida?filtro={filtro}", ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        List<FacturaClBusquedaRapidaDTO> BusquedaRapida(string filtro);

        /// <summary>
        /// The query key is idEmp, but the bound parameter is idEmpleado. For example,
        /// ?idEmp=5&amp;idMesa=3&amp;idLocalMesa=1 sets idEmpleado to 5. A query key spelled
        /// idEmpleado is not part of the template and is not bound to it.
        /// </summary>
        [WebInvoke(UriTemplate = "NuevaFacturaDirecta?idEmp={idEmpleado}&idMesa={idMesa}&idLocalMesa={idLocalMesa}&conexionBd={conexionBd}",
                    Method = "GET",
                    ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        FacturaCl NuevaFacturaDirecta(int idEmpleado, int idMesa, int idLocalMesa, string conexionBd = "");

        /// <summary>
        /// Looks up a single FacturaCl by its id and idLocal pair. A GET carries no body, so the
        /// JSON request format plays no part in binding.
        /// </summary>
        [WebInvoke(UriTemplate = "Obtener?id={id}&idLocal={idLocal}&conexionBd={conexionBd}",
                   Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   RequestFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        FacturaCl Obtener(int id, int idLocal, string conexionBd = "");

        /// <summary>
        /// This POST has exactly one body parameter, facturaCl, sent as a bare JSON object rather
        /// than inside a wrapper. The other eight arguments are read from the query string. Because
        /// cantidad is a decimal, fractional quantities can be sent.
        /// </summary>
        [WebInvoke(UriTemplate = "CrearFactura?idArticulo={idArticulo}" +
                                 "&idVendedor={idVendedor}" + 
                                 "&idTarifa={idTarifa}" +
                                 "&idLocalTarifa={idLocalTarifa}" +
                                 "&idEmpresa={idEmpresa}" +
                                 "&cantidad={cantidad}" +
                                 "&idLote={idLote}" + 
                                 "&idLocalLote={idLocalLote}" + 
                                 "&conexionBd={conexionBd}",
                   Method = "POST",
                   ResponseFormat = WebMessageFormat.Json,
                   RequestFormat = WebMessageFormat.Json)]
        [OperationContract()]
        FacturaCl CrearFactura(FacturaCl facturaCl, int idArticulo, int idVendedor, int idTarifa, int idLocalTarifa, int idEmpresa,
            decimal cantidad, int idLote, int idLocalLote, string conexionBd = "");

        /// <summary>
        /// comentario travels in the query string of a GET, so it must be URL-encoded; for example,
        /// a space becomes %20. Very long text is limited by URL length rather than by a body size.
        /// </summary>
        [WebInvoke(UriTemplate = "AnadirComentario?idFactura={idFactura}" +
                               "&idLocal={idLocal}" +
                               "&idArticulo={idArticulo}" + 
                               "&comentario={comentario}" +
                               "&idVendedor={idVendedor}" + 
                               "&conexionBd={conexionBd}",
                   Method = "GET",
                   ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        FacturaCl AnadirComentario(int idFactura, int idLocal, int idArticulo, string comentario, int idVendedor, string conexionBd = "");

        /// <summary>
        /// Takes the same line arguments as CrearFactura but targets an existing invoice named by
        /// idFactura and idLocal. All arguments are in the query string, so no FacturaCl is sent.
        /// </summary>
        [WebInvoke(UriTemplate = "AnadirArticulo?idFactura={idFactura}" +
                                 "&idLocal={idLocal}" +
                                 "&idArticulo={idArticulo}" +
                                 "&idVendedor={idVendedor}" +
                                 "&idTarifa={idTarifa}" +
                                 "&idLocalTarifa={idLocalTarifa}" +
                                 "&idEmpresa={idEmpresa}" +
                                 "&cantidad={cantidad}" + 
                                 "&idLote={idLote}" +
                                 "&idLocalLote={idLocalLote}" + 
                                 "&conexionBd={conexionBd}",
                   Method = "GET",
                   ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        FacturaCl AnadirArticulo(int idFactura, int idLocal, int idArticulo, int idVendedor, int idTarifa, int idLocalTarifa,
            int idEmpresa, decimal cantidad, int idLote, int idLocalLote, string conexionBd = "");

        /// <summary>
        /// Selects the line by numLinea within the invoice identified by idFactura and idLocal, and
        /// replies with a FacturaCl.
        /// </summary>
        [WebInvoke(UriTemplate = "BorrarComentario?idFactura={idFactura}" +
                                 "&idLocal={idLocal}" +
                                 "&numLinea={numLinea}" +
                                 "&conexionBd={conexionBd}",
                    Method = "GET",
                    ResponseFormat = WebMessageFormat.Json,
                    RequestFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        FacturaCl BorrarComentario(int idFactura, int idLocal, int numLinea, string conexionBd = "");

        /// <summary>
        /// Uses the same parameters and query layout as BorrarComentario; only the route and the
        /// operation differ.
        /// </summary>
        [WebInvoke(UriTemplate = "BorrarArticulo?idFactura={idFactura}" +
                                 "&idLocal={idLocal}" +
                                 "&numLinea={numLinea}" +
                                 "&conexionBd={conexionBd}",
                    Method = "GET",
                    ResponseFormat = WebMessageFormat.Json,
                    RequestFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        FacturaCl BorrarArticulo(int idFactura, int idLocal, int numLinea, string conexionBd = "");

        /// <summary>
        /// Replies with a bare JSON boolean instead of the invoice, so the caller gets no FacturaCl
        /// back after the deletion.
        /// </summary>
        [WebInvoke(UriTemplate = "BorrarFactura?idFactura={idFactura}" +
                                 "&idLocal={idLocal}" +
                                 "&conexionBd={conexionBd}",
                    Method = "GET",
                    ResponseFormat = WebMessageFormat.Json,
                    RequestFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        Boolean BorrarFactura(int idFactura, int idLocal, string conexionBd = "");

        /// <summary>
        /// impresora is a free string in the query, so a name containing spaces or backslashes must
        /// be URL-encoded. The result is a plain int.
        /// </summary>
        [WebInvoke(UriTemplate = "ImprimirComanda?idFactura={idFactura}" +
                                 "&idLocal={idLocal}" +
                                 "&impresora={impresora}" +
                                 "&conexionBd={conexionBd}",
                    Method = "GET",
                    ResponseFormat = WebMessageFormat.Json,
                    RequestFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        int ImprimirComanda(int idFactura, int idLocal, string impresora, string conexionBd = "");

        /// <summary>
        /// Returns void, so the GET reply carries no JSON value, and callers learn the outcome only
        /// from the HTTP response itself.
        /// </summary>
        [WebInvoke(UriTemplate = "CerrarComanda?idFactura={idFactura}" +
                                 "&idLocal={idLocal}" +
                                 "&conexionBd={conexionBd}",
                    Method = "GET",
                    ResponseFormat = WebMessageFormat.Json,
                    RequestFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        void CerrarComanda(int idFactura, int idLocal, string conexionBd = "");

        /// <summary>
        /// The second key here is idLocalFactura, not idLocal as in the FacturaCl routes above. A
        /// client reusing ?idLocal= would not bind it.
        /// </summary>
        [WebInvoke(UriTemplate = "ObtenerComanda?idFactura={idFactura}" +
                                 "&idLocalFactura={idLocalFactura}" +
                                 "&conexionBd={conexionBd}",
                    Method = "GET",
                    ResponseFormat = WebMessageFormat.Json,
                    RequestFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        FacturaComandasDto ObtenerComanda(int idFactura, int idLocalFactura, string conexionBd = "");

        /// <summary>
        /// Combines the AnadirArticulo arguments with idMesa and idLocalMesa, thirteen query values
        /// in all. It returns the comanda view (FacturaComandasDto) rather than a FacturaCl.
        /// </summary>
        [WebInvoke(UriTemplate = "PedirArticulo?idFactura={idFactura}" +
                                 "&idLocal={idLocal}" +
                                 "&idMesa={idMesa}" +
                                 "&idLocalMesa={idLocalMesa}" +
                                 "&idArticulo={idArticulo}" +
                                 "&idVendedor={idVendedor}" +
                                 "&idTarifa={idTarifa}" +
                                 "&idLocalTarifa={idLocalTarifa}" +
                                 "&idEmpresa={idEmpresa}" +
                                 "&cantidad={cantidad}" +
                                 "&idLote={idLote}" +
                                 "&idLocalLote={idLocalLote}" +
                                 "&conexionBd={conexionBd}",
                    Method = "GET",
                    ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        FacturaComandasDto PedirArticulo(int idFactura, int idLocal, int idMesa, int idLocalMesa, int idArticulo, int idVendedor,
            int idTarifa, int idLocalTarifa, int idEmpresa, decimal cantidad, int idLote, int idLocalLote, string conexionBd = "");

        /// <summary>
        /// The line is addressed by its own idLinea and idLocalLinea pair, not by the numLinea
        /// position that BorrarArticulo uses.
        /// </summary>
        [WebInvoke(UriTemplate = "BorrarArticuloComanda?idFactura={idFactura}" +
                                 "&idLocalFactura={idLocalFactura}" +
                                 "&idLinea={idLinea}" +
                                 "&idLocalLinea={idLocalLinea}" +
                                 "&conexionBd={conexionBd}",
                    Method = "GET",
                    ResponseFormat = WebMessageFormat.Json,
                    RequestFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        FacturaComandasDto BorrarArticuloComanda(int idFactura, int idLocalFactura, int idLinea, int idLocalLinea, string conexionBd = "");



    }
}
