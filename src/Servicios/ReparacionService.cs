/*
 * ServicioTabla over Reparacion and its BusquedaRapida DTO, with "Cliente" given to the base
 * constructor, plus direct SQL. The SQL lists one technician's repairs for a day with the client's
 * name, closes a repair, rewrites its Fecha, IdTecnico, Descripcion and Cerrada, or reassigns its
 * technician. Rows are addressed by Id and IdLocal, and the updates report the affected row count
 * or whether it was above zero.
 */
using System;
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Reparacion;

namespace VeltaVik.GarlaTo.Servicios
{
    public class ReparacionService : ServicioTabla<Reparacion, ReparacionBusquedaRapidaDTO>, IReparacionService
    {
        public ReparacionService() : base("Cliente")
        {
        }

        /// <summary>
        /// The technician's repairs on the day of fecha: filtro 0 all, 1 open, 2 closed.
        /// </summary>
        public List<ReparacionDTO> ObtenerReparaciones(int idTecnico, DateTime fecha, int filtro, string conexionBd)
        {
            // Example: a fecha at 15:30 gives dia as that midnight and siguiente as the next, so
            // any time that day matches. filtro 1 asks for Cerrada = 0 and filtro 2 for Cerrada =
            // 1. The LEFT JOIN keeps repairs with no client, with Cliente null.
            return BaseDatos.Consultar<ReparacionDTO>(conexionBd, "SELECT r.*, c.Nombre AS Cliente FROM Reparacion r LEFT JOIN Cliente c ON c.Id = r.IdCliente " +
                "WHERE r.IdTecnico = @idTecnico AND r.Fecha >= @dia AND r.Fecha < @siguiente AND (@filtro = 0 OR r.Cerrada = @filtro - 1) " +
                "ORDER BY r.Id", new { idTecnico, dia = fecha.Date, siguiente = fecha.Date.AddDays(1), filtro });
        }

        public int CerrarReparacion(int id, int idLocal, string conexionBd)
        {
            return BaseDatos.Ejecutar(conexionBd, "UPDATE Reparacion SET Cerrada = 1 WHERE Id = @id AND IdLocal = @idLocal", new { id, idLocal });
        }

        public int ActualizarReparacion(ReparacionDTO rep, string conexionBd)
        {
            return BaseDatos.Ejecutar(conexionBd, "UPDATE Reparacion SET Fecha = @Fecha, IdTecnico = @IdTecnico, Descripcion = @Descripcion, " +
                "Cerrada = @Cerrada WHERE Id = @Id AND IdLocal = @IdLocal", rep);
        }

        public bool AsignarReparacionTecnico(int idReparacion, int idLocal, int idTecnico)
        {
            return BaseDatos.Ejecutar("", "UPDATE Reparacion SET IdTecnico = @idTecnico WHERE Id = @idReparacion AND IdLocal = @idLocal",
                new { idReparacion, idLocal, idTecnico }) > 0;
        }
    }
}
