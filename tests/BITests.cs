/*
 * Checks the BI sales figures against the three tickets seeded in the constructor. It covers
 * period totals, breakdowns and per-year comparisons by each dimension name, a breakdown of a
 * selection, and line listings. Each expected figure is a sum of seeded line amounts. The expected
 * strings concatenate decimals, so they assume the current culture writes a dot as the decimal
 * separator.
 */
using System.Collections.Generic;
using System.Linq;
using VeltaVik.GarlaTo.Servicios.DTOs.BI;
using VeltaVik.GarlaTo.WcfServices;
using Xunit;

namespace VeltaVik.GarlaTo.Tests
{
    /// <summary>
    /// Sales of 2025 (ticket 1: Ana, bar) and 2026 (ticket 2: Luis, kitchen; ticket 3: Ana, bar and kitchen).
    /// </summary>
    public class BITests : BaseDatosPrueba
    {
        private readonly BIService servicio = new BIService();

        public BITests()
        {
            Ejecutar("INSERT INTO Seccion (Id, Descripcion) VALUES (1, 'Bar'), (2, 'Cocina'); INSERT INTO Grupo VALUES (1, 'Bebidas', 0), (2, 'Comidas', 0); " +
                "INSERT INTO Marcas (Id, Descripcion) VALUES (1, 'Mahou'), (2, 'Casera'); INSERT INTO LTallaje (Id, Descripcion) VALUES (1, 'S'), (2, 'M'); " +
                "INSERT INTO Colores (Id, Descripcion) VALUES (1, 'Rojo'), (2, 'Azul'); INSERT INTO Zona VALUES (1, 'Norte'), (2, 'Sur'); " +
                "INSERT INTO Empresa VALUES (1, 'GarlaTo SL'); INSERT INTO Local VALUES (1, 'Centro'); " +
                "INSERT INTO Empleado (Id, IdLocal, Nombre) VALUES (1, 1, 'Juan'), (2, 1, 'Marta'); " +
                "INSERT INTO Cliente (Id, IdLocal, Nombre, Provincia, IdZona, Actividad, IdAgente) VALUES (1, 1, 'Ana', 'Madrid', 1, 'Hostelería', 2), " +
                "(2, 1, 'Luis', 'Cádiz', 2, 'Comercio', 1); " +
                "INSERT INTO Articulo (Id, Descripcion, IdSeccion, IdGrupo, IdMarca) VALUES (1, 'Caña', 1, 1, 1), (2, 'Tortilla', 2, 2, 2); " +
                "INSERT INTO FacturaCl (Id, IdLocal, Serie, Numero, Fecha, IdEmpresa, IdEmpleado, IdCliente) VALUES (1, 1, 'A', 1, '2025-05-10 13:00:00', 1, 1, 1), " +
                "(2, 1, 'A', 2, '2026-03-10 14:00:00', 1, 2, 2), (3, 1, 'B', 3, '2026-03-20 21:00:00', 1, 1, 1); " +
                "INSERT INTO LFacturaCl (Id, IdLocal, IdFactura, IdLocalFactura, NumLinea, IdArticulo, Descripcion, Cantidad, Importe, IdTalla, IdColor, Comentario) VALUES " +
                "(1, 1, 1, 1, 1, 1, 'Caña', 4, 10, 1, 1, 0), (2, 1, 2, 1, 1, 2, 'Tortilla', 3, 12, 2, 2, 0), (3, 1, 2, 1, 2, 2, 'Sin sal', 0, 0, 0, 0, 1), " +
                "(4, 1, 3, 1, 1, 1, 'Caña', 2, 5, 1, 1, 0), (5, 1, 3, 1, 2, 2, 'Tortilla', 1.5, 4.5, 2, 2, 0)");
        }

        [Fact]
        public void TotalesEnElRangoHastaFechaFinOPorPeriodo()
        {
            // The end day counts in full, so ticket 3, late that day, is included. That gives 12 +
            // 5 + 4.5 = 21.5 in amount, 3 + 2 + 1.5 = 6.5 in units, and two documents rather than
            // three lines.
            var marzo = servicio.ObtenerTotalesVentas(0, 0, "2026-03-01", "2026-03-20");
            Assert.Equal(new[] { 21.5m, 6.5m, 2m }, new[] { marzo.Importe, marzo.Unidades, marzo.Documentos });
            // Ending one day earlier leaves only ticket 2's 12.
            Assert.Equal(12m, servicio.ObtenerTotalesVentas(0, 0, "2026-03-01", "2026-03-19").Importe);
            // With no end date, null or empty, the first two arguments set the span from the start
            // date. The expected totals show (3, 1) reaching both later tickets, and (1, 10) and
            // (2, 2) reaching ticket 2 but not ticket 3. From the first year's start, (4, 2)
            // covers all three tickets: 10 + 21.5 = 31.5.
            Assert.Equal(21.5m, servicio.ObtenerTotalesVentas(3, 1, "2026-03-01", null).Importe);
            Assert.Equal(12m, servicio.ObtenerTotalesVentas(1, 10, "2026-03-01", "").Importe);
            Assert.Equal(12m, servicio.ObtenerTotalesVentas(2, 2, "2026-03-01", "").Importe);
            Assert.Equal(31.5m, servicio.ObtenerTotalesVentas(4, 2, "2025-01-01", "").Importe);
        }

        [Theory]
        [InlineData("Seccion", "1 Bar 15|2 Cocina 16.5", "1 2025 10|1 2026 5|2 2026 16.5")]
        [InlineData("Grupo", "1 Bebidas 15|2 Comidas 16.5", "1 2025 10|1 2026 5|2 2026 16.5")]
        [InlineData("Marca", "1 Mahou 15|2 Casera 16.5", "1 2025 10|1 2026 5|2 2026 16.5")]
        [InlineData("Talla", "1 S 15|2 M 16.5", "1 2025 10|1 2026 5|2 2026 16.5")]
        [InlineData("Color", "1 Rojo 15|2 Azul 16.5", "1 2025 10|1 2026 5|2 2026 16.5")]
        [InlineData("Empresa", "1 GarlaTo SL 31.5", "1 2025 10|1 2026 21.5")]
        [InlineData("Serie", "A A 22|B B 9.5", "A 2025 10|A 2026 12|B 2026 9.5")]
        [InlineData("Local", "1 Centro 31.5", "1 2025 10|1 2026 21.5")]
        [InlineData("Empleado", "1 Juan 19.5|2 Marta 12", "1 2025 10|1 2026 9.5|2 2026 12")]
        [InlineData("Cliente", "1 Ana 19.5|2 Luis 12", "1 2025 10|1 2026 9.5|2 2026 12")]
        [InlineData("Agente", "1 Juan 12|2 Marta 19.5", "1 2026 12|2 2025 10|2 2026 9.5")]
        [InlineData("Provincia", "Cádiz Cádiz 12|Madrid Madrid 19.5", "Cádiz 2026 12|Madrid 2025 10|Madrid 2026 9.5")]
        [InlineData("Zona", "1 Norte 19.5|2 Sur 12", "1 2025 10|1 2026 9.5|2 2026 12")]
        [InlineData("Actividad", "Comercio Comercio 12|Hostelería Hostelería 19.5", "Comercio 2026 12|Hostelería 2025 10|Hostelería 2026 9.5")]
        public void DesgloseYComparativaPorDimension(string desglose, string ventas, string porAno)
        {
            // Rows come in id order with amounts summed over the whole range. Serie, Provincia and
            // Actividad use their text as both id and description. Agente groups by the client's
            // agent, so agent 2 gets client 1's 10 + 9.5 = 19.5. The note line's size and color 0
            // give no row.
            Assert.Equal(ventas, string.Join("|", servicio.VentasDesglose(4, 2, "2025-01-01", null, desglose)
                .Select(d => d.Id + " " + d.Descripcion + " " + d.Importe)));
            // The comparison gives one row per id and year that has sales. For example, section 1
            // has 10 and 5 in its two years, while section 2 sold only in the later year.
            Assert.Equal(porAno, string.Join("|", servicio.VentasComparativa(desglose, 2025).Select(d => d.Id + " " + d.Ano + " " + d.Importe)));
        }

        [Fact]
        public void DesgloseDesconocidoNoDaResultado()
        {
            // An unknown dimension name yields null, not an empty list, from every breakdown
            // operation.
            Assert.Null(servicio.VentasDesglose(4, 2, "2025-01-01", null, "Planeta"));
            Assert.Null(servicio.VentasComparativa("Planeta", 2025));
            Assert.Null(servicio.SubdesgloseVentas(new ListaSeleccion { Ids = new List<string> { "1" } }, 4, 2, "2025-01-01", null, "Planeta", "Cliente"));
        }

        [Fact]
        public void SubdesgloseDeLaSeleccion()
        {
            var cocina = new ListaSeleccion { Ids = new List<string> { "2" } };
            // Selection id "2" picks the kitchen section, which is then split by client: 4.5 from
            // ticket 3 and 12 from ticket 2, with no bar amounts.
            Assert.Equal("1 Ana 4.5|2 Luis 12", string.Join("|", servicio.SubdesgloseVentas(cocina, 4, 2, "2025-01-01", null, "Seccion", "Cliente")
                .Select(d => d.Id + " " + d.Descripcion + " " + d.Importe)));
            // Per year, both kitchen amounts fall in the later year.
            Assert.Equal("1 2026 4.5|2 2026 12", string.Join("|", servicio.SubdesgloseComparativaVentas(cocina, 0, 0, 2025, "Seccion", "Cliente")
                .Select(d => d.Id + " " + d.Ano + " " + d.Importe)));
        }

        [Fact]
        public void LineasDelAnoYVentasPorClienteYSeccion()
        {
            // The listing has one entry per article line, in ticket and line order. The note line
            // and the earlier year's ticket are left out.
            Assert.Equal(new[] { "2 Luis Tortilla Cocina Casera 12", "3 Ana Caña Bar Mahou 5", "3 Ana Tortilla Cocina Casera 4.5" },
                servicio.ObtenerExcelBIVentas(2026).Select(l => l.Numero + " " + l.Cliente + " " + l.Articulo + " " + l.Seccion + " " + l.Marca + " " + l.Importe));
            // Pairs come ordered by client, then section, each with its summed amount.
            Assert.Equal(new[] { "Ana Bar 5", "Ana Cocina 4.5", "Luis Cocina 12" },
                servicio.VentasClientesSecciones(4, 1, "2026-01-01", null).Select(v => v.Cliente + " " + v.Seccion + " " + v.Importe));
        }
    }
}
