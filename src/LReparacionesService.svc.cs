/*
 * Forwards ObtenerTodos and BusquedaLista to a Servicios.ILReparacionService taken from the
 * "unity" configuration. The filter reaches the service unchanged, and the
 * LReparacionBusquedaRapidaDTO list comes back as-is. GetServicio builds a fresh container on each
 * call.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.LReparacion;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class LReparacionesService : ILReparacionesService
    {
        public Servicios.ILReparacionService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.ILReparacionService>();
        }

        public List<LReparacion> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<LReparacionBusquedaRapidaDTO> BusquedaLista(string filtro)
        {
            return GetServicio().BusquedaLista(filtro);
        }
    }
}
