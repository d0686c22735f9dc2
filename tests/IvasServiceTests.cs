/*
 * Seeds three VAT rates and expects the full list in id order. The quick search should match
 * "REDUC" anywhere in the description regardless of case, so both reduced rates are found.
 */
using System.Linq;
using VeltaVik.GarlaTo.WcfServices;
using Xunit;

namespace VeltaVik.GarlaTo.Tests
{
    public class IvasServiceTests : BaseDatosPrueba
    {
        public IvasServiceTests()
        {
            Ejecutar("INSERT INTO Iva VALUES (1, 'General', 21), (2, 'Reducido', 10), (3, 'Superreducido', 4)");
        }

        [Fact]
        public void ObtenerTodosYBusquedaRapidaDevuelvenLasFilasDeIva()
        {
            var servicio = new IvasService();
            Assert.Equal(new[] { 21m, 10m, 4m }, servicio.ObtenerTodos().Select(i => i.Porcentaje));
            Assert.Equal(new[] { 2, 3 }, servicio.BusquedaRapida("REDUC").Select(i => i.Id));
        }
    }
}
