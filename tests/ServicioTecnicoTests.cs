/*
 * Tests IntervencionesService and ReparacionesService on rows each fact creates itself. An
 * intervention is prepared, saved twice, read, updated and searched. Repairs are listed per
 * technician and day, filtered by state, reassigned, updated and closed.
 */
using System;
using System.Linq;
using VeltaVik.GarlaTo.Servicios.DTOs.Reparacion;
using VeltaVik.GarlaTo.WcfServices;
using Xunit;

namespace VeltaVik.GarlaTo.Tests
{
    public class ServicioTecnicoTests : BaseDatosPrueba
    {
        [Fact]
        public void IntervencionPreparadaGrabadaLeidaYActualizada()
        {
            var servicio = new IntervencionesService();
            // This only builds a DTO with today's date and Id 0; ObtenerTodos later sees just the
            // two saved rows.
            var nueva = servicio.NuevaIntervencion(4, 2, 1, 3, 1, "09:30", 1);
            Assert.Equal(DateTime.Today, nueva.Fecha);
            Assert.Equal(new[] { 4, 2, 3, 0 }, new[] { nueva.IdTecnico, nueva.IdCliente, nueva.IdDireccion, nueva.Id });
            nueva.IdLocal = 1;
            nueva.IdDoc = 7;
            nueva.IdLocalDoc = 1;
            nueva.Descripcion = "Revisión cafetera";
            // Saving the same DTO twice yields rows 1 and 2. Only the second has Cita set, which
            // is what BusquedaRapidaCitas finds.
            Assert.Equal(1, servicio.GrabarIntervencion(nueva, 5));
            nueva.Cita = true;
            Assert.Equal(2, servicio.GrabarIntervencion(nueva, 5));
            // GrabarIntervencion's second argument comes back as IdEmpresa. Local 2 finds nothing
            // because both rows are in local 1.
            Assert.Equal(5, servicio.ObtenerByIdyIdLocal(1, 1, "").IdEmpresa);
            Assert.Equal("09:30", servicio.ObtenerByIdLocal(2, 1, "").HoraInicio);
            Assert.Null(servicio.ObtenerByIdyIdLocal(1, 2, ""));
            Assert.Equal(1, servicio.ObtenerIntervencion(7, 1).Id);
            nueva.Id = 2;
            nueva.Descripcion = "Avería nevera";
            // Returns rows changed: 1 for existing id 2, 0 for id 9.
            Assert.Equal(1, servicio.ActualizarIntervencion(nueva));
            nueva.Id = 9;
            Assert.Equal(0, servicio.ActualizarIntervencion(nueva));
            Assert.Equal(new[] { 1, 2 }, servicio.ObtenerTodos().Select(i => i.Id));
            Assert.Equal(new[] { 2 }, servicio.BusquedaRapida("nevera").Select(i => i.Id));
            Assert.Equal(new[] { 2 }, servicio.BusquedaRapidaCitas("").Select(i => i.Id));
        }

        [Fact]
        public void IntervencionesDelTecnicoEnElDia()
        {
            // Rows 1 and 2 bound 1 March, row 3 starts the next day and row 4 belongs to
            // technician 5. A midday query still returns 1 and 2, so the time is ignored and
            // 23:59:59 counts.
            Ejecutar("INSERT INTO Intervencion (Id, IdLocal, IdTecnico, Fecha) VALUES (1, 1, 4, '2026-03-01 00:00:00'), " +
                "(2, 1, 4, '2026-03-01 23:59:59'), (3, 1, 4, '2026-03-02 00:00:00'), (4, 1, 5, '2026-03-01 10:00:00')");
            Assert.Equal(new[] { 1, 2 }, new IntervencionesService().ObtenerIntervenciones(4, new DateTime(2026, 3, 1, 12, 0, 0)).Select(i => i.Id));
        }

        [Fact]
        public void ReparacionesListadasAsignadasActualizadasYCerradas()
        {
            Ejecutar("INSERT INTO Cliente (Id, IdLocal, Nombre) VALUES (1, 1, 'Ana'); INSERT INTO Reparacion VALUES " +
                "(1, 1, 701, '2026-03-01 09:00:00', 1, 4, 'Cafetera', 0), (2, 1, 702, '2026-03-01 18:00:00', 1, 4, 'Nevera', 1), " +
                "(3, 1, 703, '2026-03-02 00:00:00', 1, 4, 'Horno', 0), (4, 1, 704, '2026-03-01 10:00:00', 1, 5, 'Cafetera', 0)");
            var servicio = new ReparacionesService();
            var dia = new DateTime(2026, 3, 1);
            // Filter 0 lists all of the day's repairs. Filter 1 lists those whose last inserted
            // value is 0, and filter 2 those where it is 1.
            Assert.Equal(new[] { 1, 2 }, servicio.ObtenerReparaciones(4, dia, 0).Select(r => r.Id));
            Assert.Equal(new[] { 1 }, servicio.ObtenerReparaciones(4, dia, 1).Select(r => r.Id));
            Assert.Equal(new[] { 2 }, servicio.ObtenerReparaciones(4, dia, 2).Select(r => r.Id));
            Assert.Equal("Ana", servicio.ObtenerReparaciones(4, dia, 0)[0].Cliente);
            Assert.True(servicio.AsignarReparacionTecnico(4, 1, 4));
            // Repair 4 exists only in local 1, so local 2 returns false.
            Assert.False(servicio.AsignarReparacionTecnico(4, 2, 4));
            Assert.Equal(1, servicio.ActualizarReparacion(new ReparacionDTO { Id = 4, IdLocal = 1, Fecha = dia, IdTecnico = 4, Descripcion = "Molinillo" }));
            Assert.Equal(0, servicio.ActualizarReparacion(new ReparacionDTO { Id = 9, IdLocal = 1 }));
            Assert.Equal(1, servicio.CerrarReparacion(4, 1));
            Assert.Equal(0, servicio.CerrarReparacion(4, 2));
            // Closing moved repair 4 into filter 2.
            Assert.Equal(new[] { 2, 4 }, servicio.ObtenerReparaciones(4, dia, 2).Select(r => r.Id));
            // Repair 4's description was replaced, so cafetera finds only repair 1 while MOLI
            // finds repair 4.
            Assert.Equal(new[] { 1, 4 }, servicio.BusquedaRapida("MOLI").Concat(servicio.BusquedaRapida("cafetera")).Select(r => r.Id).OrderBy(i => i));
            // Closing keeps the row, so all four remain.
            Assert.Equal(4, servicio.ObtenerTodos().Count);
        }
    }
}
