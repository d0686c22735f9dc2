/*
 * Covers lookups across locals and documents: tables overall and per salon, addresses of an owner
 * in a local, a document by id with its supplier's name, the single company record, and the
 * connection checks.
 */
using System.Linq;
using VeltaVik.GarlaTo.WcfServices;
using Xunit;

namespace VeltaVik.GarlaTo.Tests
{
    public class LocalesYDocumentosTests : BaseDatosPrueba
    {
        [Fact]
        public void MesasDeLaObraYDeUnSalon()
        {
            Ejecutar("INSERT INTO Obra (Id, IdLocal, Descripcion, IdSalon, Mesa) VALUES (1, 1, 'Mesa 1', 1, 1), (2, 1, 'Obra', 1, 0), " +
                "(3, 1, 'Mesa T1', 2, 1), (4, 2, 'Mesa 1', 1, 1)");
            var servicio = new ObrasService();
            // Tables are rows with Mesa = 1 in any local or salon, so row 2, with Mesa = 0, is
            // left out.
            Assert.Equal(new[] { 1, 3, 4 }, servicio.ObtenerMesas().Select(o => o.Id));
            // Row 3 is in another salon and row 4 in another local, which leaves row 1.
            Assert.Equal(new[] { 1 }, servicio.ObtenerMesasPorSalon(1, 1).Select(o => o.Id));
        }

        [Fact]
        public void DireccionesDeUnPropietarioEnUnLocal()
        {
            Ejecutar("INSERT INTO Direccion VALUES (1, 1, 7, 'Mayor 1'), (2, 2, 7, 'Sol 2'), (3, 1, 8, 'Plaza 3'), (4, 1, 7, 'Luna 4')");
            // Rows 1 and 4 are the only ones with 1 in the second column and 7 in the third.
            Assert.Equal(new[] { 1, 4 }, new DireccionesService().ObtenerPorPropietarioYLocal(7, 1, null).Select(d => d.Id));
        }

        [Fact]
        public void DocumentoPorIdConElNombreDelProveedor()
        {
            Ejecutar("INSERT INTO Proveedor VALUES (1, 'Bebidas SA', 'B1'); INSERT INTO AlbaranPr (Id, IdLocal, Numero, IdProveedor) VALUES (5, 1, 501, 1); " +
                "INSERT INTO PedidoPr (Id, IdLocal, Numero, IdProveedor) VALUES (6, 1, 601, 1)");
            Assert.Equal("Bebidas SA", new AlbaranesPrService().ObtenerPorId(5).Proveedor);
            // Id 6 exists only as an order, so the delivery-note lookup returns null.
            Assert.Null(new AlbaranesPrService().ObtenerPorId(6));
            Assert.Equal(601, new PedidosPrService().ObtenerPorId(6).Numero);
        }

        [Fact]
        public void RegistroDeLaEmpresa()
        {
            // With no row stored, Obtener returns null.
            Assert.Null(new RegistroEmpresaService().Obtener());
            Ejecutar("INSERT INTO RegistroEmpresa VALUES (1, 'GarlaTo SL', 'B999')");
            Assert.Equal("B999", new RegistroEmpresaService().Obtener().Nif);
        }

        [Fact]
        public void PruebaDeConexiones()
        {
            var configuracion = new Configuracion();
            Assert.True(configuracion.TestConexion());
            Assert.True(configuracion.TestCadenaConexionBd("GarlaTo"));
            // Only the expected connection-string name passes the check, and any other name fails
            // it.
            Assert.False(configuracion.TestCadenaConexionBd("Otra"));
        }
    }
}
