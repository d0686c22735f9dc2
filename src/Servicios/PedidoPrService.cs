/*
 * ServicioTabla over PedidoPr and its BusquedaRapida DTO, with "Proveedor" and "Numero" given to
 * the base constructor, adding a DTO lookup by Id and a query for pending orders.
 */
using System.Collections.Generic;
using System.Linq;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.PedidoPr;

namespace VeltaVik.GarlaTo.Servicios
{
    public class PedidoPrService : ServicioTabla<PedidoPr, PedidoPrBusquedaRapidaDTO>, IPedidoPrService
    {
        public PedidoPrService() : base("Proveedor", "Numero")
        {
        }

        public PedidoPrBusquedaRapidaDTO ObtenerPorId(int id)
        {
            // Gives null when Buscar finds no row for the Id.
            return Buscar("", "d.Id = @id", new { id }).FirstOrDefault();
        }

        /// <summary>
        /// Example: a line of 10 with receipts of 4 and 6 is met; with only the 4, its order is
        /// listed. IFNULL counts a line with no receipts as 0.
        /// </summary>
        public List<PedidoPr> ObtenerPendientes(string conexionBd)
        {
            // Orders with a line whose received quantity is below the ordered one.
            return BaseDatos.Consultar<PedidoPr>(conexionBd, "SELECT * FROM PedidoPr d WHERE EXISTS (SELECT 1 FROM LPedidoPr l " +
                "WHERE l.IdPedidoPr = d.Id AND l.IdLocalPedidoPr = d.IdLocal AND l.Cantidad > (SELECT IFNULL(SUM(r.Cantidad), 0) " +
                "FROM PedidoArticuloRecibir r WHERE r.IdPedidoPr = d.Id AND r.IdLocalPedidoPr = d.IdLocal AND r.IdArticulo = l.IdArticulo)) " +
                "ORDER BY Id");
        }
    }
}
