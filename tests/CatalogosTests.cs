using System;
using System.Reflection;
using VeltaVik.GarlaTo.WcfServices;
using Xunit;

namespace VeltaVik.GarlaTo.Tests
{
    /// <summary>
    /// Reads of every service over one table: all its rows, and the rows whose search column contains the filter.
    /// </summary>
    public class CatalogosTests : BaseDatosPrueba
    {
        [Theory]
        [InlineData(typeof(ArticulosTallaService), "ArticuloTalla", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(ArticulosUbicacionService), "ArticuloUbicacion", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(ArticulosUnidadService), "ArticuloUnidad", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(CaracteristicasGrupoService), "CaracteristicasGrupo", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(ClienteService), "Cliente", "Nif", "BusquedaRapida")]
        [InlineData(typeof(CobrosService), "Cobro", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(FacturasPrService), "FacturaPr", "Numero", "BusquedaRapida")]
        [InlineData(typeof(FamiliasService), "Familia", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(GastosService), "Gasto", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(GrupoService), "Grupo", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(InventariosService), "Inventario", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(LAlbaranesClService), "LAlbaranCl", "Descripcion", "BusquedaLista")]
        [InlineData(typeof(LAlbaranesPrService), "LAlbaranPr", "Descripcion", "BusquedaLista")]
        [InlineData(typeof(LExistenciasService), "LExistencia", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(LPedidosPrService), "LPedidoPr", "Descripcion", "BusquedaLista")]
        [InlineData(typeof(LPiezasService), "LPiezas", "Descripcion", "BusquedaLista")]
        [InlineData(typeof(LPresupuestosService), "LPresupuesto", "Descripcion", "BusquedaLista")]
        [InlineData(typeof(LRegularizacionesService), "LRegularizacion", "Descripcion", "BusquedaLista")]
        [InlineData(typeof(LocalesService), "Local", "Descripcion", "BusquedaRapida")]
        public void ObtenerTodosYBusqueda(Type servicio, string tabla, string columna, string busqueda)
        {
            Ejecutar("INSERT INTO " + tabla + " (Id, " + columna + ") VALUES (1, '101'), (2, 'A202'), (3, 'a302')");
            Assert.Equal(new object[] { 1, 2, 3 }, Ids(Llamar(servicio, "ObtenerTodos")));
            Assert.Equal(new object[] { 2, 3 }, Ids(Llamar(servicio, busqueda, "02")));
        }

        [Theory]
        [InlineData(typeof(IntModoService), "IntModo")]
        [InlineData(typeof(IntTiposService), "IntTipo")]
        public void ObtenerTodosDeLaConexion(Type servicio, string tabla)
        {
            Ejecutar("INSERT INTO " + tabla + " (Id, Descripcion) VALUES (1, 'Uno'), (2, 'Dos')");
            Assert.Equal(new object[] { 1, 2 }, Ids(Llamar(servicio, "ObtenerTodos", "GarlaTo")));
        }

        [Theory]
        [InlineData(typeof(ColoresService), "Colores")]
        [InlineData(typeof(FamiliasService), "Familia")]
        public void ObtenerModificadosDesdeLaFecha(Type servicio, string tabla)
        {
            Ejecutar("INSERT INTO " + tabla + " (Id, FechaModificacion) VALUES (1, '2026-02-28 23:59:59'), (2, '2026-03-01 00:00:00'), " +
                "(3, '2026-04-01 10:00:00')");
            Assert.Equal(new object[] { 2, 3 }, Ids(Llamar(servicio, "Obtener", "2026-03-01", "")));
            Assert.Equal(new object[] { 3 }, Ids(Llamar(servicio, "Obtener", "2026-04-01 10:00:00", null)));
            Assert.Equal(new object[] { 1, 2, 3 }, Ids(Llamar(servicio, "Obtener", "")));
            var error = Assert.Throws<TargetInvocationException>(() => Llamar(servicio, "Obtener", "ayer"));
            Assert.IsType<FormatException>(error.InnerException);
        }

        [Fact]
        public void FamiliasActivasWeb()
        {
            Ejecutar("INSERT INTO Familia (Id, Descripcion, Web) VALUES (1, 'Bebidas', 1), (2, 'Postres', 0), (3, 'Tapas', 1)");
            Assert.Equal(new object[] { 1, 3 }, Ids(Llamar(typeof(FamiliasService), "ObtenerActivasWeb")));
        }
    }
}
