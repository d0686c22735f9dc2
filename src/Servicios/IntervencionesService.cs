/*
 * Reads and writes Intervencion rows through BaseDatos. It adds day listing, lookups by
 * IdDoc/IdLocalDoc or Id/IdLocal, insert and update on top of the ObtenerTodos, BusquedaRapida and
 * Buscar that ServicioTabla supplies. NuevaIntervencion only builds an object in memory;
 * GrabarIntervencion later assigns its Id and inserts it. Lookups return null when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.Servicios
{
    public class IntervencionesService : ServicioTabla<Intervencion>, IIntervencionesService
    {
        /// <summary>
        /// The technician's interventions on the day of fecha.
        /// </summary>
        public List<Intervencion> ObtenerIntervenciones(int idTecnico, DateTime fecha)
        {
            // Uses a half-open range on the date part of fecha, so any time passed in is ignored.
            // For example, a fecha at 14:30 gives dia at 00:00 that day and siguiente at 00:00 the
            // next day, so every time within that day matches. The query passes an empty
            // connection string.
            return BaseDatos.Consultar<Intervencion>("", "SELECT * FROM Intervencion WHERE IdTecnico = @idTecnico AND Fecha >= @dia AND Fecha < @siguiente " +
                "ORDER BY HoraInicio, Id", new { idTecnico, dia = fecha.Date, siguiente = fecha.Date.AddDays(1) });
        }

        /// <summary>
        /// A new, unsaved intervention for today.
        /// </summary>
        public Intervencion NuevaIntervencion(int idTecnico, int idCliente, int idLocalCliente, int idDireccion, int idLocalDireccion,
            string horaInicio, int idTipo, string conexionBd)
        {
            // Sets no Id and writes nothing; GrabarIntervencion assigns the Id on save. Fecha is
            // today's date with no time part.
            return new Intervencion
            {
                Fecha = DateTime.Today,
                IdTecnico = idTecnico,
                IdCliente = idCliente,
                IdLocalCliente = idLocalCliente,
                IdDireccion = idDireccion,
                IdLocalDireccion = idLocalDireccion,
                HoraInicio = horaInicio,
                IdTipo = idTipo
            };
        }

        public Intervencion ObtenerIntervencion(int idDoc, int idLocalDoc, string conexionBd)
        {
            // FirstOrDefault yields null when no row has this IdDoc and IdLocalDoc pair.
            return BaseDatos.Consultar<Intervencion>(conexionBd, "SELECT * FROM Intervencion WHERE IdDoc = @idDoc AND IdLocalDoc = @idLocalDoc",
                new { idDoc, idLocalDoc }).FirstOrDefault();
        }

        public Intervencion ObtenerByIdLocal(int idInter, int idLocalInter, string conexionBd)
        {
            // Forwards unchanged to ObtenerByIdyIdLocal, so both methods return the same row or
            // null.
            return ObtenerByIdyIdLocal(idInter, idLocalInter, conexionBd);
        }

        public Intervencion ObtenerByIdyIdLocal(int id, int idLocal, string conexionBd)
        {
            return BaseDatos.Consultar<Intervencion>(conexionBd, "SELECT * FROM Intervencion WHERE Id = @id AND IdLocal = @idLocal",
                new { id, idLocal }).FirstOrDefault();
        }

        /// <summary>
        /// Saves the intervention for the company; returns its new Id.
        /// </summary>
        public int GrabarIntervencion(Intervencion inter, int idEmpresa, string conexionBd)
        {
            using (var conexion = BaseDatos.Abrir(conexionBd))
            {
                // The new Id comes from SiguienteId using the table name and inter.IdLocal, so
                // IdLocal must be set before this call. The passed object is changed in place with
                // its new Id and IdEmpresa before the insert.
                inter.Id = conexion.SiguienteId("Intervencion", inter.IdLocal);
                inter.IdEmpresa = idEmpresa;
                conexion.Insertar(inter);
                return inter.Id;
            }
        }

        public int ActualizarIntervencion(Intervencion inter, string conexionBd)
        {
            using (var conexion = BaseDatos.Abrir(conexionBd))
            {
                // Returns whatever int Actualizar yields; the connection is disposed when the
                // using block ends.
                return conexion.Actualizar(inter);
            }
        }

        public List<Intervencion> BusquedaRapidaCitas(string filtro)
        {
            // Adds the condition d.Cita = 1 to the inherited Buscar, so only rows whose Cita
            // column is 1 can match the filter.
            return Buscar(filtro, "d.Cita = 1");
        }
    }
}
