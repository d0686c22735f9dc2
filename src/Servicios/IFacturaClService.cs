/*
 * Contract for FacturaCl invoices worked as table orders. It can create a direct invoice,
 * optionally tied to an employee and a table, and load one by id and local. It can add or remove
 * article and comment lines, delete the invoice, and print, close or read its order ticket. The
 * line-editing methods return a FacturaCl, and BorrarFactura returns a bool.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.FacturaCl;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IFacturaClService
    {
        List<FacturaClBusquedaRapidaDTO> BusquedaRapida(string filtro);

        List<FacturaCl> ObtenerTodos();

        /// <summary>
        /// The parameterless overload takes no employee, table or connection, while the second
        /// overload takes all three.
        /// </summary>
        FacturaCl NuevaFacturaDirecta();

        FacturaCl NuevaFacturaDirecta(int idEmpleado, int idMesa, int idLocalMesa, string conexionBd);

        FacturaCl Obtener(int id, int idLocal, string conexionBd);

        /// <summary>
        /// Takes an existing FacturaCl together with the ids for the first article, tariff, company
        /// and lot, and its quantity.
        /// </summary>
        FacturaCl CrearFactura(FacturaCl facturaCl, int idArticulo, int idVendedor, int idTarifa, int idLocalTarifa, int idEmpresa,
            decimal cantidad, int idLote, int idLocalLote, string conexionBd);

        FacturaCl AnadirComentario(int idFactura, int idLocal, int idArticulo, string comentario, int idVendedor, string conexionBd);

        FacturaCl AnadirArticulo(int idFactura, int idLocal, int idArticulo, int idVendedor, int idTarifa, int idLocalTarifa,
            int idEmpresa, decimal cantidad, int idLote, int idLocalLote, string conexionBd);

        /// <summary>
        /// Lines are chosen by numLinea here, whereas the BorrarArticulo overload that returns
        /// FacturaComandasDto chooses them by line id and line local.
        /// </summary>
        FacturaCl BorrarComentario(int idFactura, int idLocal, int numLinea, string conexionBd);

        FacturaCl BorrarArticulo(int idFactura, int idLocal, int numLinea, string conexionBd);

        bool BorrarFactura(int idFactura, int idLocal, string conexionBd);

        int ImprimirComanda(int idFactura, int idLocal, string impresora, string conexionBd);

        void CerrarComanda(int idFactura, int idLocal, string conexionBd);

        FacturaComandasDto ObtenerComanda(int idFactura, int idLocalFactura, string conexionBd);

        /// <summary>
        /// PedirArticulo and the second BorrarArticulo work on the order view and return
        /// FacturaComandasDto instead of FacturaCl.
        /// </summary>
        FacturaComandasDto PedirArticulo(int idFactura, int idLocalFactura, int idMesa, int idLocalMesa, int idArticulo,
            int idVendedor, int idTarifa, int idLocalTarifa, int idEmpresa, decimal cantidad, int idLote, int idLocalLote,
            string conexionBd);

        FacturaComandasDto BorrarArticulo(int idFactura, int idLocalFactura, int idLinea, int idLocalLinea, string conexionBd);
    }
}
