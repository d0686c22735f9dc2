/*
 * Covers login by user and password or by card code, clock-in punches, absence types and the
 * ticket-edit permission. The constructor inserts rows without column lists, so the values depend
 * on the schema's column order. Employee 2's last value is 2, and group 2 is the only group
 * inserted with its last column set to 1.
 */
using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades.Enumeraciones;
using VeltaVik.GarlaTo.WcfServices;
using Xunit;

namespace VeltaVik.GarlaTo.Tests
{
    public class EmpleadosTests : BaseDatosPrueba
    {
        private readonly EmpleadoService servicio = new EmpleadoService();

        public EmpleadosTests()
        {
            Ejecutar("INSERT INTO Empleado VALUES (1, 1, 'Juan Gil', 'juan', '1234', '8400001', 1), (2, 1, 'Marta Ruiz', 'marta', 'abcd', '8400002', 2); " +
                "INSERT INTO Grupo VALUES (1, 'Camareros', 0), (2, 'Encargados', 1); INSERT INTO TipoAusencia VALUES (1, 1, 'Vacaciones'), (2, 1, 'Baja')");
        }

        [Fact]
        public void AutenticarYObtenerEmpleados()
        {
            Assert.Equal("Juan Gil", servicio.Autenticar("juan", "1234").Nombre);
            // A wrong password returns null rather than throwing.
            Assert.Null(servicio.Autenticar("juan", "abcd"));
            // The password travels in the body, never in the URL.
            Assert.DoesNotContain("clave", typeof(IEmpleadoService).GetMethod("Autenticar").GetCustomAttribute<WebInvokeAttribute>().UriTemplate);
            Assert.Equal(2, servicio.ObtenerEmpleado("marta").Id);
            Assert.Equal(new[] { 1, 2 }, servicio.ObtenerTodos().Select(e => e.Id));
            // "ruiz" matches employee 2's capitalised name, so the quick search is expected to
            // ignore case.
            Assert.Equal(new[] { "marta" }, servicio.BusquedaRapida("ruiz").Select(e => e.Usuario));
        }

        [Fact]
        public void LoginPorTarjeta()
        {
            Assert.Equal("marta", servicio.LoginFichaje("8400002").Usuario);
            Assert.Null(servicio.LoginFichaje("999"));
        }

        [Fact]
        public void FichajesAlternanEntradaYSalidaEnElDia()
        {
            var juan = servicio.LoginFichaje("8400001");
            string hora;
            var ayer = DateTime.Today.AddDays(-1);
            servicio.Fichar(1, 1, 0, 0, ayer, ayer, ayer.AddHours(8), ayer, ayer, 0, 0, 1, 1, 1);
            // Only a punch dated yesterday exists, so the next expected punch is an entry and no
            // time is reported.
            Assert.Equal(SfcTipoFichaje.Entrada, servicio.GetHoraFichaje(juan, out hora));
            Assert.Equal("", hora);
            var entrada = DateTime.Today.AddHours(8).AddMinutes(5);
            // Fichar returns the new record's id.
            var id = servicio.Fichar(1, 1, (int)SfcTipoFichaje.Entrada, 5, DateTime.Today, entrada, entrada, entrada, entrada, 0, 0, 1, 1, 1);
            Assert.Equal(SfcTipoFichaje.Salida, servicio.GetHoraFichaje(juan, out hora));
            // After today's entry the next punch is an exit, and the out parameter holds the last
            // punch's time as hours and minutes.
            Assert.Equal("08:05", hora);
            var salida = DateTime.Today.AddHours(15);
            // Consecutive punches get consecutive ids.
            Assert.Equal(id + 1, servicio.Fichar(1, 1, (int)SfcTipoFichaje.Salida, 5, DateTime.Today, salida, salida, salida, salida, 0, 0, 1, 1, 1));
            Assert.Equal(SfcTipoFichaje.Entrada, servicio.GetHoraFichaje(juan, out hora));
            Assert.Equal("15:00", hora);
        }

        [Fact]
        public void TiposDeAusenciaYPermisoDeModificarTicket()
        {
            Assert.Equal(new[] { "Vacaciones", "Baja" }, servicio.ObtenerTiposAusencias().Select(t => t.Descripcion));
            Assert.True(servicio.TienePermisoModificarTicket(2));
            Assert.False(servicio.TienePermisoModificarTicket(1));
            // An unknown employee id gets no permission rather than an error.
            Assert.False(servicio.TienePermisoModificarTicket(9));
        }
    }
}
