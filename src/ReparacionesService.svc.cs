/*
 * Exposes Reparacion operations by forwarding each to a Servicios.IReparacionService resolved
 * through Unity. They cover listing, quick search, a filtered ReparacionDTO query by technician
 * and date, closing, updating and assigning a technician. Integer and boolean results come back
 * from the service untouched.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Reparacion;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class ReparacionesService : IReparacionesService
    {
        public Servicios.IReparacionService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IReparacionService>();
        }

        public List<Reparacion> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<ReparacionBusquedaRapidaDTO> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }

        /// <summary>
        /// Here filtro is an int, not the search string used by BusquedaRapida; its meaning belongs
        /// to the service.
        /// </summary>
        public List<ReparacionDTO> ObtenerReparaciones(int idTecnico, DateTime fecha, int filtro, string conexionBd = "")
        {
            return GetServicio().ObtenerReparaciones(idTecnico, fecha, filtro, conexionBd);
        }

        public int CerrarReparacion(int id, int idLocal, string conexionBd = "")
        {
            return GetServicio().CerrarReparacion(id, idLocal, conexionBd);
        }

        public int ActualizarReparacion(ReparacionDTO rep, string conexionBd = "")
        {
            return GetServicio().ActualizarReparacion(rep, conexionBd);
        }

        /// <summary>
        /// Unlike the other write operations here, this one takes no conexionBd argument, so the
        /// service receives only the three ids.
        /// </summary>
        public bool AsignarReparacionTecnico(int idReparacion, int idLocal, int idTecnico)
        {
            return GetServicio().AsignarReparacionTecnico(idReparacion, idLocal, idTecnico);
        }
    }
}
