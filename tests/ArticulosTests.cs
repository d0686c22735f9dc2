/*
 * Checks ArticulosService against rows the constructor seeds, which xUnit reruns for each test. It
 * covers search, the web-article lists and combinations, one article's details and an article's
 * lots. Articles 1 and 2 carry 1 in the second-last Articulo value and article 3 carries 0, and
 * the web tests expect article 3 left out.
 */
using System.Linq;
using VeltaVik.GarlaTo.WcfServices;
using Xunit;

namespace VeltaVik.GarlaTo.Tests
{
    public class ArticulosTests : BaseDatosPrueba
    {
        private readonly ArticulosService servicio = new ArticulosService();

        public ArticulosTests()
        {
            // Article 1 links every lookup row and VAT row 2 at 10 percent, with stock rows of 30
            // and 12.5, sizes S and M, colours Rojo and Azul, and lots L1 and L3.
            Ejecutar("INSERT INTO Familia (Id, Descripcion) VALUES (1, 'Bebidas'); INSERT INTO Subfamilia (Id, Descripcion) VALUES (1, 'Cervezas'); " +
                "INSERT INTO Seccion (Id, Descripcion) VALUES (1, 'Bar'); INSERT INTO Marcas (Id, Descripcion) VALUES (1, 'Mahou'); " +
                "INSERT INTO Iva (Id, Descripcion, Porcentaje) VALUES (2, 'Reducido', 10); " +
                "INSERT INTO Articulo VALUES (1, 'CAN', 'Caña', 1, 1, 1, 1, 1, 2, 2.5, 1, '2026-02-01'), " +
                "(2, 'X2', 'Tortilla', NULL, NULL, NULL, NULL, 1, 2, 4, 1, '2026-03-10'), (3, 'AGU', 'Agua de caño', 1, NULL, 1, NULL, 1, 2, 1.5, 0, '2026-03-10'); " +
                "INSERT INTO LExistencia VALUES (1, 1, 1, 'Caña', 30), (2, 2, 1, 'Caña', 12.5), (3, 1, 2, 'Tortilla', 4); " +
                "INSERT INTO LTallaje (Id, Descripcion) VALUES (1, 'S'), (2, 'M'); INSERT INTO Colores (Id, Descripcion) VALUES (1, 'Rojo'), (2, 'Azul'); " +
                "INSERT INTO ArticuloTalla VALUES (1, 1, 'S', 1), (2, 1, 'M', 2), (3, 3, 'S', 1); " +
                "INSERT INTO ArticuloColor VALUES (1, 1, 'Rojo', 1), (2, 1, 'Azul', 2), (3, 3, 'Rojo', 1); " +
                "INSERT INTO Lote VALUES (1, 1, 1, 'L1', '2026-12-31', 10), (2, 1, 2, 'L2', '2027-01-31', 5), (3, 1, 1, 'L3', '2027-02-28', 2)");
        }

        [Fact]
        public void BusquedaRapidaEnDescripcionOReferenciaYTodos()
        {
            // caña matches article 1 whatever the case, but not Agua de caño; x2 finds article 2
            // by its reference.
            Assert.Equal(new[] { 1 }, servicio.BusquedaRapida("caña").Select(a => a.Id));
            Assert.Equal(new[] { 2 }, servicio.BusquedaRapida("x2").Select(a => a.Id));
            Assert.Equal(new[] { 1, 2, 3 }, servicio.ObtenerTodos().Select(a => a.Id));
        }

        [Fact]
        public void ObtenerDaLosArticulosWebModificadosDesdeLaFecha()
        {
            // Null gives both web articles. The cut-off keeps only article 2, which was modified
            // after it; article 1 is older and article 3 is not web.
            Assert.Equal(new[] { 1, 2 }, servicio.Obtener(null, "").Select(a => a.IdArticulo));
            var desdeMarzo = servicio.Obtener("2026-03-01", "");
            Assert.Equal(new[] { 2 }, desdeMarzo.Select(a => a.IdArticulo));
            Assert.Equal(4m, desdeMarzo[0].Precio);
        }

        [Fact]
        public void ObtenerPorIdConDescripcionesIvaYStock()
        {
            var articulo = servicio.ObtenerPorId(1, "");
            Assert.Equal(new[] { "Bebidas", "Cervezas", "Bar", "Mahou" }, new[] { articulo.Familia, articulo.Subfamilia, articulo.Seccion, articulo.Marca });
            Assert.Equal(10m, articulo.Iva);
            // 42.5 is 30 + 12.5 from article 1's two LExistencia rows; article 3 has none, so 0,
            // and Id 9 gives null.
            Assert.Equal(42.5m, articulo.Stock);
            Assert.Equal(0m, servicio.ObtenerPorId(3, "").Stock);
            Assert.Null(servicio.ObtenerPorId(9, ""));
        }

        [Fact]
        public void CombinacionesDeTallaYColorDeLosArticulosWeb()
        {
            var combinaciones = servicio.ObtenerCombinaciones("");
            // Sizes outer, colours inner: 2 x 2 = 4, all from article 1.
            Assert.Equal(new[] { "S Rojo", "S Azul", "M Rojo", "M Azul" }, combinaciones.Select(c => c.Talla + " " + c.Color));
            Assert.All(combinaciones, c => Assert.Equal(1, c.IdArticulo));
        }

        [Fact]
        public void LotesDelArticulo()
        {
            // L2 is left out because its third value names article 2.
            Assert.Equal(new[] { "L1", "L3" }, servicio.ObtenerLotes(1, "").Select(l => l.Numero));
        }
    }
}
