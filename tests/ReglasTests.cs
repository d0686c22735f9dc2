/*
 * Checks ClienteService and CobrosService reads against three customers that the constructor
 * inserts. xUnit builds a new class instance for each fact, so every test starts after that
 * insert.
 */
using System.Configuration;
using System.Linq;
using VeltaVik.GarlaTo.WcfServices;
using Xunit;

namespace VeltaVik.GarlaTo.Tests
{
    /// <summary>
    /// Rules that every read rests on: the connection by name, the quick search and the party's name in search DTOs.
    /// </summary>
    public class ReglasTests : BaseDatosPrueba
    {
        public ReglasTests()
        {
            // Row 3 has a null Nif. Rows 1 and 3 have Web = 1, the two ids the web-customer test
            // expects.
            Ejecutar("INSERT INTO Cliente (Id, IdLocal, Nombre, Nif, Web) VALUES (1, 1, 'Ana Pérez', '111A', 1), " +
                "(2, 1, 'Bar Luis', '222B', 0), (3, 1, 'Luisa Gil', NULL, 1)");
        }

        [Fact]
        public void ConexionVaciaEsLaPorDefectoYUnNombreNoConfiguradoFalla()
        {
            var servicio = new ClienteService();
            // The second argument is the connection name: empty, null and GarlaTo all reach the
            // seeded rows, while an unconfigured name throws. An empty search text returns all
            // three customers.
            Assert.Equal(3, servicio.BusquedaRapida("", null).Count);
            Assert.Equal(3, servicio.BusquedaRapida(null, "").Count);
            Assert.Equal(3, servicio.BusquedaRapida(null, "GarlaTo").Count);
            Assert.Throws<ConfigurationErrorsException>(() => servicio.BusquedaRapida("", "Otra"));
        }

        [Fact]
        public void BusquedaRapidaBuscaEnNombreONifSinDistinguirMayusculas()
        {
            var servicio = new ClienteService();
            // LUIS matches Bar Luis and Luisa Gil, so the name match is a case-insensitive
            // substring. 22b matches only the Nif 222B.
            Assert.Equal(new[] { 2, 3 }, servicio.BusquedaRapida("LUIS", null).Select(c => c.Id));
            Assert.Equal(new[] { 2 }, servicio.BusquedaRapida("22b", null).Select(c => c.Id));
            Assert.Empty(servicio.BusquedaRapida("Zamora", null));
        }

        [Fact]
        public void ClientePorIdYClientesWeb()
        {
            var servicio = new ClienteService();
            Assert.Equal("Bar Luis", servicio.ObtenerPorId(2).Nombre);
            // A missing id gives null rather than an exception.
            Assert.Null(servicio.ObtenerPorId(9));
            Assert.Equal(new[] { 1, 3 }, servicio.ObtenerClientesWeb("").Select(c => c.Id));
        }

        [Fact]
        public void BusquedaDeDocumentosLlevaElNombreDelCliente()
        {
            Ejecutar("INSERT INTO Cobro (Id, IdLocal, IdCliente, Importe, Descripcion) VALUES (1, 1, 2, 10, 'Cobro mesa'), " +
                "(2, 1, 7, 5, 'Cobro barra')");
            var cobros = new CobrosService().BusquedaRapida("cobro");
            // Cobro 2 points at customer 7, which has no row, so it is still returned but with a
            // null Cliente.
            Assert.Equal(new[] { "Bar Luis", null }, cobros.Select(c => c.Cliente));
        }
    }
}
