/*
 * Runs the same reads against many single-table services through reflection, with one theory row
 * per service. Each case seeds a few rows with raw SQL, calls an operation by name through Llamar
 * and compares the returned Ids. Besides full lists and search operations, it covers the date
 * filter of Obtener, the web-active filter and the comment group lookups. Inserts without column
 * lists depend on the schema's column order.
 */
using System;
using System.Linq;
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
        [InlineData(typeof(IntModoService), "IntModo")]
        [InlineData(typeof(IntTiposService), "IntTipo")]
        [InlineData(typeof(ArticulosColorService), "ArticuloColor", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(ArticulosCuentaContableService), "ArticuloCuentaContable", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(ArticulosEanService), "ArticuloEan", "Ean", "BusquedaRapida")]
        [InlineData(typeof(ArticulosEmbalajeService), "ArticuloEmbalaje", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(ArticulosMarcaService), "ArticuloMarca", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(ArticulosMontajeService), "ArticuloMontaje", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(ArticulosProveedorService), "ArticuloProveedor", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(CuentasContableService), "CuentaContable", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(DivisasService), "Divisa", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(EmbalajesService), "Embalaje", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(EmpresasService), "Empresa", "Nombre", "BusquedaRapida")]
        [InlineData(typeof(ProveedoresService), "Proveedor", "Nombre", "BusquedaRapida")]
        [InlineData(typeof(ZonasService), "Zona", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(TarifasService), "Tarifa", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(MarcasService), "Marcas", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(SeccionesService), "Seccion", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(SubfamiliasService), "Subfamilia", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(TallajesService), "Tallaje", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(LTallajesService), "LTallaje", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(ComentariosGrupoService), "ComentariosGrupo", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(AlbaranesClService), "AlbaranCl", "Numero", "BusquedaRapida")]
        [InlineData(typeof(AlbaranesPrService), "AlbaranPr", "Numero", "BusquedaRapida")]
        [InlineData(typeof(NotasTransporteService), "NotaTransporte", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(PagosService), "Pago", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(RegularizacionesService), "Regularizacion", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(ReservasService), "Reserva", "Numero", "BusquedaRapida")]
        [InlineData(typeof(TraspasosService), "Traspaso", "Descripcion", "BusquedaRapida")]
        [InlineData(typeof(LReparacionesService), "LReparacion", "Descripcion", "BusquedaLista")]
        [InlineData(typeof(LReservasService), "LReserva", "Descripcion", "BusquedaLista")]
        [InlineData(typeof(LTraspasosService), "LTraspaso", "Descripcion", "BusquedaLista")]
        [InlineData(typeof(PedidosPrService), "PedidoPr", "Numero", "BusquedaRapida")]
        [InlineData(typeof(PresupuestosService), "Presupuesto", "Numero", "BusquedaRapida")]
        [InlineData(typeof(ObrasService), "Obra")]
        [InlineData(typeof(SalonService), "Salon")]
        [InlineData(typeof(DireccionesService), "Direccion")]
        public void ObtenerTodosYBusqueda(Type servicio, string tabla, string columna = "Descripcion", string busqueda = null)
        {
            // Only Id and one search column are given, so every other column of each table must
            // accept its default. A row with no busqueda checks only the full list, and columna
            // then falls back to Descripcion.
            Ejecutar("INSERT INTO " + tabla + " (Id, " + columna + ") VALUES (1, '101'), (2, 'A202'), (3, 'a302')");
            // The full list is expected in id order.
            Assert.Equal(new object[] { 1, 2, 3 }, Ids(Llamar(servicio, "ObtenerTodos")));
            if (busqueda != null)
            {
                // "02" is a substring of 'A202' and 'a302' but not of '101', so only rows 2 and 3
                // match. The operation gets "02" as its first argument and null for any others.
                Assert.Equal(new object[] { 2, 3 }, Ids(Llamar(servicio, busqueda, "02")));
            }
        }

        [Theory]
        [InlineData(typeof(ColoresService), "Colores")]
        [InlineData(typeof(FamiliasService), "Familia")]
        [InlineData(typeof(MarcasService), "Marcas")]
        [InlineData(typeof(SeccionesService), "Seccion")]
        [InlineData(typeof(SubfamiliasService), "Subfamilia")]
        [InlineData(typeof(TallajesService), "Tallaje")]
        [InlineData(typeof(LTallajesService), "LTallaje")]
        public void ObtenerModificadosDesdeLaFecha(Type servicio, string tabla)
        {
            // Row 1 falls one second before the filter day, row 2 at that day's exact midnight,
            // and row 3 at a later time on another day.
            Ejecutar("INSERT INTO " + tabla + " (Id, FechaModificacion) VALUES (1, '2026-02-28 23:59:59'), (2, '2026-03-01 00:00:00'), " +
                "(3, '2026-04-01 10:00:00')");
            // The lower bound is inclusive: the day alone admits the row at its midnight and
            // excludes the one a second earlier. The second argument is empty here and null below.
            Assert.Equal(new object[] { 2, 3 }, Ids(Llamar(servicio, "Obtener", "2026-03-01", "")));
            // A full timestamp is compared to the second and matches row 3 exactly.
            Assert.Equal(new object[] { 3 }, Ids(Llamar(servicio, "Obtener", "2026-04-01 10:00:00", null)));
            // An empty date applies no filter and returns every row.
            Assert.Equal(new object[] { 1, 2, 3 }, Ids(Llamar(servicio, "Obtener", "")));
            // Unparseable text raises FormatException inside the service. Reflection wraps it in
            // TargetInvocationException, so the test checks InnerException.
            var error = Assert.Throws<TargetInvocationException>(() => Llamar(servicio, "Obtener", "ayer"));
            Assert.IsType<FormatException>(error.InnerException);
        }

        [Theory]
        [InlineData(typeof(FamiliasService), "Familia")]
        [InlineData(typeof(MarcasService), "Marcas")]
        [InlineData(typeof(SeccionesService), "Seccion")]
        [InlineData(typeof(SubfamiliasService), "Subfamilia")]
        public void ActivasWeb(Type servicio, string tabla)
        {
            // Only rows with Web = 1 count as active.
            Ejecutar("INSERT INTO " + tabla + " (Id, Descripcion, Web) VALUES (1, 'Bebidas', 1), (2, 'Postres', 0), (3, 'Tapas', 1)");
            Assert.Equal(new object[] { 1, 3 }, Ids(Llamar(servicio, "ObtenerActivasWeb")));
        }

        [Fact]
        public void ComentariosPorGrupo()
        {
            // The second column of ComentariosGrupo holds the value ObtenerGruposArticulos filters
            // on. The second column of Comentarios holds the group id ObtenerComentarios filters
            // on.
            Ejecutar("INSERT INTO ComentariosGrupo VALUES (1, 5, 'Punto'), (2, 6, 'Hielo'), (3, 5, 'Guarnición'); " +
                "INSERT INTO Comentarios VALUES (1, 1, 'Poco hecha'), (2, 2, 'Sin hielo'), (3, 1, 'Al punto')");
            // Groups 1 and 3 share the value 5, while group 2 has 6.
            Assert.Equal(new[] { 1, 3 }, new ComentariosGrupoService().ObtenerGruposArticulos(5).Select(g => g.Id));
            // Comments 1 and 3 point at group 1, and comment 2 at group 2.
            Assert.Equal(new[] { 1, 3 }, new ComentariosService().ObtenerComentarios(1).Select(c => c.Id));
        }
    }
}
