/*
 * Covers receipts against orders, whether those orders stay pending, and budgets whose entered
 * prices may include VAT. The constructor seeds two VAT rates, two articles and two orders. Order
 * 1 asks for 10 of article 1 and 5 of article 2, and order 2 asks for 4 of article 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Presupuesto;
using VeltaVik.GarlaTo.WcfServices;
using Xunit;

namespace VeltaVik.GarlaTo.Tests
{
    public class ComprasTests : BaseDatosPrueba
    {
        public ComprasTests()
        {
            Ejecutar("INSERT INTO Iva VALUES (1, 'General', 21), (2, 'Reducido', 10); " +
                "INSERT INTO Articulo (Id, Descripcion, IdIva, Precio) VALUES (1, 'Caña', 1, 2.5), (2, 'Agua', 2, 1); " +
                "INSERT INTO PedidoPr (Id, IdLocal, Numero) VALUES (1, 1, 601), (2, 1, 602); " +
                "INSERT INTO LPedidoPr (Id, IdLocal, IdPedidoPr, IdLocalPedidoPr, IdArticulo, Cantidad) VALUES (1, 1, 1, 1, 1, 10), (2, 1, 1, 1, 2, 5), (3, 1, 2, 1, 2, 4)");
        }

        [Fact]
        public void PedidosPendientesSegunLoRecibido()
        {
            var recibir = new PedidoArticuloRecibirService();
            var pedidos = new PedidosPrService();
            Assert.Equal(new[] { 1, 2 }, pedidos.ObtenerPendientes().Select(p => p.Id));
            // Receiving 6 of the 10 units of article 1 leaves order 1 open. The receipt takes its
            // description from the article.
            var parcial = recibir.Nuevo(1, 1, 1, 6);
            Assert.Equal("Caña", parcial.Descripcion);
            recibir.Nuevo(1, 1, 2, 5);
            recibir.Nuevo(2, 1, 2, 4);
            // Order 2 is now fully received, while order 1 still lacks 4 units.
            Assert.Equal(new[] { 1 }, pedidos.ObtenerPendientes().Select(p => p.Id));
            // Raising the receipt to 10 completes order 1, so nothing stays pending.
            recibir.Actualizar(parcial.Id, 1, 10);
            Assert.Empty(pedidos.ObtenerPendientes());
            Assert.Equal(new[] { 10m, 5m }, recibir.ObtenerPorPedido(1, 1).Select(r => r.Cantidad));
            // Deleting that receipt reopens order 1.
            recibir.Borrar(parcial.Id, 1);
            Assert.Equal(new[] { 2 }, recibir.ObtenerPorPedido(1, 1).Select(r => r.IdArticulo));
            Assert.Equal(new[] { 1 }, pedidos.ObtenerPendientes().Select(p => p.Id));
        }

        [Theory]
        [InlineData(false, 12.1, 1.1, 28.6)]
        [InlineData(true, 10, 1, 24)]
        public void PresupuestoConYSinIva(bool importesConIva, decimal precioCana, decimal precioAgua, decimal total)
        {
            var presupuesto = new PresupuestoDTO
            {
                IdCliente = 3,
                IdLocal = 1,
                Fecha = new DateTime(2026, 3, 1),
                Lineas = new List<LPresupuesto>
                {
                    new LPresupuesto { IdArticulo = 1, Descripcion = "Caña", Cantidad = 2, Precio = 12.1m },
                    new LPresupuesto { IdArticulo = 2, Descripcion = "Agua", Cantidad = 4, Precio = 1.1m }
                }
            };
            var servicio = new PresupuestosService();
            // With importesConIva, each price is divided by 1 plus its article's VAT rate: 12.1 /
            // 1.21 = 10 and 1.1 / 1.10 = 1, so the total is 2 × 10 + 4 × 1 = 24. Without it,
            // prices stay as entered and the total is 2 × 12.1 + 4 × 1.1 = 28.6.
            Assert.True(servicio.AnadirPresupuesto(presupuesto, importesConIva, ""));
            Assert.Equal(total, servicio.ObtenerTodos().Single().Total);
            Assert.Equal(new[] { precioCana, precioAgua }, new LPresupuestosService().ObtenerTodos().Select(l => l.Precio));
        }
    }
}
