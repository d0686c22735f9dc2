/*
 * Employee lookups by login, by login plus clave and by card EAN, plus time clocking.
 * GetHoraFichaje reads the employee's last Fichaje row of the current day to choose between
 * Entrada and Salida and report that row's hour. Fichar inserts a Fichaje row and returns its new
 * id. Reads go through BaseDatos.Consultar. Fichar opens its own connection so that the insert and
 * the id read share it. TienePermisoModificarTicket reads a group's ModificarTicket flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Dominio.Entidades.Enumeraciones;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Empleado;

namespace VeltaVik.GarlaTo.Servicios
{
    public class EmpleadoService : ServicioTabla<Empleado, EmpleadoBusquedaRapidaDTO>, IEmpleadoService
    {
        public EmpleadoService() : base(null, "Nombre")
        {
        }

        /// <summary>
        /// Matches usuario and clave exactly in SQL; null when no row matches, and the first row
        /// when several do.
        /// </summary>
        public Empleado Autenticar(string usuario, string clave, string conexionBd)
        {
            return BaseDatos.Consultar<Empleado>(conexionBd, "SELECT * FROM Empleado WHERE Usuario = @usuario AND Clave = @clave",
                new { usuario, clave }).FirstOrDefault();
        }

        public Empleado ObtenerEmpleado(string usuario, string conexionBd)
        {
            return BaseDatos.Consultar<Empleado>(conexionBd, "SELECT * FROM Empleado WHERE Usuario = @usuario", new { usuario }).FirstOrDefault();
        }

        public Empleado LoginFichaje(string eanTarjeta)
        {
            // Looks the employee up by card EAN alone; null when no card matches.
            return BaseDatos.Consultar<Empleado>("", "SELECT * FROM Empleado WHERE EanTarjeta = @eanTarjeta", new { eanTarjeta }).FirstOrDefault();
        }

        /// <summary>
        /// Salida when the employee's last clocking of today was an Entrada, else Entrada; horaEntradaSalida is
        /// that clocking's hour ("" when there is none).
        /// </summary>
        public SfcTipoFichaje GetHoraFichaje(Empleado empleado, out string horaEntradaSalida)
        {
            // The window is from today 00:00 up to but not including tomorrow 00:00, so earlier
            // days never count. Ties on HoraReal go to the higher Id. The two selected columns
            // fill the tuple in order.
            var ultimo = BaseDatos.Consultar<(int Tipo, DateTime HoraReal)>("", "SELECT Tipo, HoraReal FROM Fichaje " +
                "WHERE IdEmpleado = @Id AND IdLocalEmpleado = @IdLocal AND Fecha >= @hoy AND Fecha < @manana ORDER BY HoraReal DESC, Id DESC LIMIT 1",
                new { empleado.Id, empleado.IdLocal, hoy = DateTime.Today, manana = DateTime.Today.AddDays(1) });
            // 24-hour hour and minute, so a clocking at 14:05 gives "14:05".
            horaEntradaSalida = ultimo.Count == 0 ? "" : ultimo[0].HoraReal.ToString("HH:mm");
            // Example: an Entrada at 08:00 as the last row gives Salida and "08:00"; a Salida at
            // 14:05 gives Entrada again.
            return ultimo.Count > 0 && ultimo[0].Tipo == (int)SfcTipoFichaje.Entrada ? SfcTipoFichaje.Salida : SfcTipoFichaje.Entrada;
        }

        /// <summary>
        /// Saves a clocking; returns its Id.
        /// </summary>
        public int Fichar(int idEmpleado, int idLocalEmpleado, int tipo, int tiempoGracia, DateTime fecha,
            DateTime horaTeorica, DateTime horaReal, DateTime fechaAlta, DateTime fechaModificacion,
            int idTipoAusencia, int idLocalTipoAusencia, int idLocal, int idCreador, int idModificador)
        {
            // Both statements run on this one connection, which last_insert_rowid needs because it
            // reports the last insert made on that same connection.
            using (var conexion = BaseDatos.Abrir(""))
            {
                return conexion.ExecuteScalar<int>("INSERT INTO Fichaje (IdEmpleado, IdLocalEmpleado, Tipo, TiempoGracia, Fecha, " +
                    "HoraTeorica, HoraReal, FechaAlta, FechaModificacion, IdTipoAusencia, IdLocalTipoAusencia, IdLocal, IdCreador, " +
                    "IdModificador) VALUES (@idEmpleado, @idLocalEmpleado, @tipo, @tiempoGracia, @fecha, @horaTeorica, @horaReal, " +
                    "@fechaAlta, @fechaModificacion, @idTipoAusencia, @idLocalTipoAusencia, @idLocal, @idCreador, @idModificador); " +
                    "SELECT last_insert_rowid()", new { idEmpleado, idLocalEmpleado, tipo, tiempoGracia, fecha, horaTeorica, horaReal,
                        fechaAlta, fechaModificacion, idTipoAusencia, idLocalTipoAusencia, idLocal, idCreador, idModificador });
            }
        }

        public List<TipoAusencia> ObtenerTiposAusencias()
        {
            return BaseDatos.Consultar<TipoAusencia>("", "SELECT * FROM TipoAusencia ORDER BY Id");
        }

        public bool TienePermisoModificarTicket(int idGrupo, string conexionBd)
        {
            // FirstOrDefault gives false when no group has idGrupo, so an unknown group has no
            // permission.
            return BaseDatos.Consultar<bool>(conexionBd, "SELECT ModificarTicket FROM Grupo WHERE Id = @idGrupo", new { idGrupo }).FirstOrDefault();
        }
    }
}
