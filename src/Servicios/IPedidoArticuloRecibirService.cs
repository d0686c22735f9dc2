/*
 * Contract for the PedidoArticuloRecibir rows of a PedidoPr identified by id and local. It can
 * list them, add one for an article and quantity, delete one by id and local, or change its
 * quantity.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IPedidoArticuloRecibirService
    {
        List<PedidoArticuloRecibir> ObtenerPorPedido(int idPedidoPr, int idLocalPedidoPr, string conexionBd);

        PedidoArticuloRecibir Nuevo(int idPedidoPr, int idLocalPedidoPr, int idArticulo, decimal cantidad, string conexionBd);

        void Borrar(int id, int idLocal, string conexionBd);

        void Actualizar(int id, int idLocal, decimal cantidad, string conexionBd);
    }
}
