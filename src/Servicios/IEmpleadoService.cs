/*
 * Contract for Empleado: login by user and password, lookups, clock-in by card barcode, absence
 * types, quick search and a ticket-edit permission check by group. Autenticar, ObtenerEmpleado,
 * ObtenerTodos and TienePermisoModificarTicket take a connection string, while the clock-in
 * methods do not.
 */
using System;
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Dominio.Entidades.Enumeraciones;
using VeltaVik.GarlaTo.Servicios.DTOs.Empleado;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IEmpleadoService
    {
        Empleado Autenticar(string usuario, string clave, string conexionBd);

        Empleado ObtenerEmpleado(string usuario, string conexionBd);

        List<Empleado> ObtenerTodos(string conexionBd);

        Empleado LoginFichaje(string eanTarjeta);

        /// <summary>
        /// Returns the SfcTipoFichaje and also hands back a time as text through the out parameter.
        /// </summary>
        SfcTipoFichaje GetHoraFichaje(Empleado empleado, out string horaEntradaSalida);

        /// <summary>
        /// Takes both the scheduled time (horaTeorica) and the actual time, plus a grace time and
        /// creator and modifier ids, and returns an int.
        /// </summary>
        int Fichar(int idEmpleado, int idLocalEmpleado, int tipo, int tiempoGracia, DateTime fecha,
            DateTime horaTeorica, DateTime horaReal, DateTime fechaAlta, DateTime fechaModificacion,
            int idTipoAusencia, int idLocalTipoAusencia, int idLocal, int idCreador, int idModificador);

        List<TipoAusencia> ObtenerTiposAusencias();

        List<EmpleadoBusquedaRapidaDTO> BusquedaRapida(string filtro);

        bool TienePermisoModificarTicket(int idGrupo, string conexionBd);
    }
}
