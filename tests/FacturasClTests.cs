/*
 * Covers client tickets: opening one for a table, adding and deleting article and comment lines,
 * table orders that stay open until closed, and kitchen printing. The constructor seeds table 2,
 * two articles priced 2.5 and 4, and a tariff row for article 1 at 3. Abrir creates a ticket for
 * employee 7 at table 2 in local 1, with one line of article 1.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.WcfServices;
using Xunit;

namespace VeltaVik.GarlaTo.Tests
{
    public class FacturasClTests : BaseDatosPrueba
    {
        private readonly FacturasClService servicio = new FacturasClService();

        public FacturasClTests()
        {
            Ejecutar("INSERT INTO Obra (Id, IdLocal, Descripcion, IdSalon, Mesa) VALUES (2, 1, 'Mesa 2', 1, 1); " +
                "INSERT INTO Articulo (Id, Descripcion, Precio) VALUES (1, 'Caña', 2.5), (2, 'Tortilla', 4); " +
                "INSERT INTO LTarifa VALUES (1, 1, 1, 3)");
        }

        private FacturaCl Abrir()
        {
            return servicio.CrearFactura(servicio.NuevaFacturaDirecta(7, 2, 1), 1, 7, 1, 1, 5, 2, 0, 0);
        }

        [Fact]
        public void NuevaCrearYObtenerFactura()
        {
            var nueva = servicio.NuevaFacturaDirecta(7, 2, 1);
            // The new ticket is not stored yet: it has Id 0 and no lines.
            Assert.Equal(new[] { 0, 1, 7, 2 }, new[] { nueva.Id, nueva.IdLocal, nueva.IdEmpleado, nueva.IdMesa });
            Assert.Empty(nueva.Lineas);
            var factura = Abrir();
            Assert.Equal(new[] { 1, 1, 5 }, new[] { factura.Id, factura.Numero, factura.IdEmpresa });
            // Each created ticket takes the next number.
            Assert.Equal(2, Abrir().Numero);
            var guardada = servicio.Obtener(1, 1);
            // A total of 6 is two units at the tariff price 3, not at the article's 2.5.
            Assert.Equal(6m, guardada.Total);
            Assert.Equal("Caña", guardada.Lineas.Single().Descripcion);
            // Lookups need both id and local, and this ticket does not exist in local 2.
            Assert.Null(servicio.Obtener(1, 2));
            Assert.Equal(new[] { 1, 2 }, servicio.ObtenerTodos().Select(f => f.Id));
            Assert.Equal(new[] { 2 }, servicio.BusquedaRapida("2").Select(f => f.Id));
        }

        [Fact]
        public void PrecioDeTarifaOArticuloYTotalSinComentarios()
        {
            var factura = Abrir();
            Assert.Equal(3m, factura.Lineas[0].Precio);
            // Article 2 has no tariff row, so its own price 4 applies and 1.5 units give 6.
            factura = servicio.AnadirArticulo(factura.Id, 1, 2, 7, 1, 1, 5, 1.5m, 0, 0);
            Assert.Equal(6m, factura.Lineas[1].Importe);
            // Changing the fifth argument from 1 to 9 makes the price fall back to article 1's own
            // 2.5.
            factura = servicio.AnadirArticulo(factura.Id, 1, 1, 7, 9, 1, 5, 1, 0, 0);
            Assert.Equal(2.5m, factura.Lineas[2].Precio);
            factura = servicio.AnadirComentario(factura.Id, 1, 2, "Poco hecha", 7);
            Assert.Equal(new[] { 1, 2, 3, 4 }, factura.Lineas.Select(l => l.NumLinea));
            Assert.Equal(14.5m, factura.Total);
            Assert.Equal(14.5m, servicio.BorrarArticulo(factura.Id, 1, 4).Total);
            factura = servicio.BorrarArticulo(factura.Id, 1, 2);
            Assert.Equal(8.5m, factura.Total);
            Assert.Equal(new[] { 1, 3, 4 }, factura.Lineas.Select(l => l.NumLinea));
            // Comment lines are removed through BorrarComentario.
            Assert.Equal(new[] { 1, 3 }, servicio.BorrarComentario(factura.Id, 1, 4).Lineas.Select(l => l.NumLinea));
        }

        [Fact]
        public void ComandaDeLaMesaAbiertaCerradaYBorrada()
        {
            var comanda = servicio.PedirArticulo(0, 0, 2, 1, 1, 7, 1, 1, 5, 1, 0, 0);
            // With no open ticket at table 2, ordering creates one that carries the table's
            // description.
            Assert.Equal("Mesa 2", comanda.Mesa);
            comanda = servicio.PedirArticulo(0, 0, 2, 1, 2, 7, 1, 1, 5, 1, 0, 0);
            // A second order at the same table joins the same ticket, for a total of 3 + 4 = 7.
            Assert.Equal(new[] { 1, 1 }, comanda.Lineas.Select(l => l.IdFactura));
            Assert.Equal(7m, servicio.ObtenerComanda(comanda.Id, comanda.IdLocal).Total);
            comanda = servicio.BorrarArticuloComanda(comanda.Id, comanda.IdLocal, comanda.Lineas[0].Id, 1);
            Assert.Equal(new[] { "Tortilla" }, comanda.Lineas.Select(l => l.Descripcion));
            Assert.Equal(4m, comanda.Total);
            servicio.CerrarComanda(comanda.Id, comanda.IdLocal);
            Assert.True(servicio.Obtener(1, 1).Cerrada);
            // Once the ticket is closed, the next order at the table opens ticket 2.
            Assert.Equal(2, servicio.PedirArticulo(0, 0, 2, 1, 1, 7, 1, 1, 5, 1, 0, 0).Id);
            Assert.True(servicio.BorrarFactura(1, 1));
            // A second delete of the same ticket returns false.
            Assert.False(servicio.BorrarFactura(1, 1));
            Assert.Null(servicio.ObtenerComanda(1, 1));
        }

        [Fact]
        public void ImprimirComanda()
        {
            var factura = Abrir();
            servicio.AnadirComentario(factura.Id, factura.IdLocal, 1, "Sin espuma", 7);
            // The count is the number of lines sent, here the article and its comment. A repeat
            // call finds nothing new, and a later comment prints alone.
            Assert.Equal(2, servicio.ImprimirComanda(factura.Id, factura.IdLocal, "Cocina"));
            Assert.Equal(0, servicio.ImprimirComanda(factura.Id, factura.IdLocal, "Cocina"));
            servicio.AnadirComentario(factura.Id, factura.IdLocal, 1, "Con limón", 7);
            Assert.Equal(1, servicio.ImprimirComanda(factura.Id, factura.IdLocal, "Cocina"));
            // A comment of no article line of the ticket is on paper too, after the articles (cups-pdf: ~/PDF).
            var carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(carpeta);
            // This part needs a printer named Cocina that writes PDFs to this folder, and
            // pdftotext on the path. Old PDFs are removed so only this print is read.
            Array.ForEach(Directory.GetFiles(carpeta, "*.pdf"), File.Delete);
            servicio.AnadirArticulo(factura.Id, factura.IdLocal, 2, 7, 1, 1, 5, 1, 0, 0);
            servicio.AnadirComentario(factura.Id, factura.IdLocal, 0, "para llevar", 7);
            // Two lines print: the new article and the note tied to no article line.
            Assert.Equal(2, servicio.ImprimirComanda(factura.Id, factura.IdLocal, "Cocina"));
            var papel = "";
            // Polls once a second for up to a minute, converting each PDF until the note appears.
            // papel keeps the text of the last file read.
            for (var i = 0; i < 60 && !papel.Contains("para llevar"); i++, Thread.Sleep(1000))
            {
                foreach (var pdf in Directory.GetFiles(carpeta, "*.pdf"))
                {
                    var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -")
                        { RedirectStandardOutput = true, UseShellExecute = false });
                    papel = pdftotext.StandardOutput.ReadToEnd();
                    pdftotext.WaitForExit();
                }
            }
            Assert.Contains("1 x Tortilla", papel);
            Assert.True(papel.IndexOf("para llevar") > papel.IndexOf("Tortilla"), papel);
            Assert.Contains("Cocina", new ImpresorasService().ObtenerImpresoras());
        }
    }
}
