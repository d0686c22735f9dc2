/*
 * Property-only data holder for one article quantity, with the IdPedidoPr and IdLocalPedidoPr pair
 * that the service's ObtenerPorPedido takes as arguments, plus a date.
 */
using System;

namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class PedidoArticuloRecibir
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int IdPedidoPr { get; set; }
        public int IdLocalPedidoPr { get; set; }
        public int IdArticulo { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public DateTime Fecha { get; set; }
    }
}
