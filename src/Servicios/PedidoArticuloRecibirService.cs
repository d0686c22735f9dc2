/*
 * Keeps the PedidoArticuloRecibir rows of one PedidoPr, found by IdPedidoPr and IdLocalPedidoPr:
 * it lists them by Id, adds one, changes its Cantidad or deletes it. Nuevo works on one
 * connection, drawing the Id, copying the article's Descripcion and inserting the row; the other
 * methods run one statement each through BaseDatos. A row is addressed by Id and IdLocal, and a
 * new row takes the order's local as its IdLocal.
 */
using System;
using System.Collections.Generic;
using Dapper;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.Servicios
{
    /// <summary>
    /// Goods received against purchase orders.
    /// </summary>
    public class PedidoArticuloRecibirService : ServicioTabla<PedidoArticuloRecibir>, IPedidoArticuloRecibirService
    {
        public List<PedidoArticuloRecibir> ObtenerPorPedido(int idPedidoPr, int idLocalPedidoPr, string conexionBd)
        {
            return BaseDatos.Consultar<PedidoArticuloRecibir>(conexionBd, "SELECT * FROM PedidoArticuloRecibir WHERE IdPedidoPr = @idPedidoPr " +
                "AND IdLocalPedidoPr = @idLocalPedidoPr ORDER BY Id", new { idPedidoPr, idLocalPedidoPr });
        }

        public PedidoArticuloRecibir Nuevo(int idPedidoPr, int idLocalPedidoPr, int idArticulo, decimal cantidad, string conexionBd)
        {
            using (var conexion = BaseDatos.Abrir(conexionBd))
            {
                var recibido = new PedidoArticuloRecibir
                {
                    Id = conexion.SiguienteId("PedidoArticuloRecibir", idLocalPedidoPr),
                    IdLocal = idLocalPedidoPr,
                    IdPedidoPr = idPedidoPr,
                    IdLocalPedidoPr = idLocalPedidoPr,
                    IdArticulo = idArticulo,
                    Descripcion = conexion.ExecuteScalar<string>("SELECT Descripcion FROM Articulo WHERE Id = @idArticulo", new { idArticulo }),
                    Cantidad = cantidad,
                    Fecha = DateTime.Now
                };
                conexion.Insertar(recibido);
                return recibido;
            }
        }

        public void Borrar(int id, int idLocal, string conexionBd)
        {
            BaseDatos.Ejecutar(conexionBd, "DELETE FROM PedidoArticuloRecibir WHERE Id = @id AND IdLocal = @idLocal", new { id, idLocal });
        }

        /// <summary>
        /// Replaces the stored quantity rather than adding to it; an Id and IdLocal pair that
        /// matches no row changes nothing.
        /// </summary>
        public void Actualizar(int id, int idLocal, decimal cantidad, string conexionBd)
        {
            BaseDatos.Ejecutar(conexionBd, "UPDATE PedidoArticuloRecibir SET Cantidad = @cantidad WHERE Id = @id AND IdLocal = @idLocal",
                new { id, idLocal, cantidad });
        }
    }
}
