/*
 * Forwards each IEmpleadoService operation (Autenticar, employee lookups, LoginFichaje,
 * GetHoraFichaje, Fichar, absence types, quick search and the ticket permission check) to a
 * Servicios.IEmpleadoService resolved through Unity. Nothing is computed here: arguments, optional
 * conexionBd defaults and results pass through unchanged, and each operation resolves its own
 * service instance through GetServicio.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Empleado;
using VeltaVik.GarlaTo.Dominio.Entidades.Enumeraciones;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class EmpleadoService : IEmpleadoService
    {
        /// <summary>
        /// Reads the "unity" section with ConfigurationManager and applies it to a fresh container
        /// before resolving. If the section is absent, GetSection returns null and the Configure
        /// call throws, so every operation in this class fails the same way.
        /// </summary>
        public Servicios.IEmpleadoService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IEmpleadoService>();
        }

        public Empleado Autenticar(string usuario, string clave, string conexionBd = "")
        {
            return GetServicio().Autenticar(usuario, clave, conexionBd);
        }

        public Empleado ObtenerEmpleado(string usuario, string conexionBd = "")
        {
            return GetServicio().ObtenerEmpleado(usuario, conexionBd);
        }

        public List<Empleado> ObtenerTodos(string conexionBd = "")
        {
            return GetServicio().ObtenerTodos(conexionBd);
        }

        public Empleado LoginFichaje(string eanTarjeta)
        {
            return GetServicio().LoginFichaje(eanTarjeta);
        }

        /// <summary>
        /// The out value is filled in by the resolved service and handed straight back to the
        /// caller along with the SfcTipoFichaje result.
        /// </summary>
        public SfcTipoFichaje GetHoraFichaje(Empleado empleado, out string horaEntradaSalida)
        {
            return GetServicio().GetHoraFichaje(empleado, out horaEntradaSalida);
        }

        /// <summary>
        /// All fourteen arguments reach the service in the same order. Most are int or DateTime, so
        /// a swapped pair would still compile; keep this call aligned with both signatures.
        /// </summary>
        public int Fichar(int idEmpleado, int idLocalEmpleado, int tipo, int tiempoGracia, DateTime fecha, DateTime horaTeorica, DateTime horaReal, DateTime fechaAlta, DateTime fechaModificacion, int idTipoAusencia, int idLocalTipoAusencia, int idLocal, int idCreador, int idModificador)
        {
            return GetServicio().Fichar(idEmpleado, idLocalEmpleado, tipo, tiempoGracia, fecha, horaTeorica, horaReal, fechaAlta, fechaModificacion, idTipoAusencia, idLocalTipoAusencia, idLocal, idCreador, idModificador);
        }

        public List<TipoAusencia> ObtenerTiposAusencias()
        {
            return GetServicio().ObtenerTiposAusencias();
        }

        public List<EmpleadoBusquedaRapidaDTO> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }

        public Boolean TienePermisoModificarTicket(int idGrupo, string conexionBd = "")
        {
            return GetServicio().TienePermisoModificarTicket(idGrupo, conexionBd);
        }
    }
}
