/*
 * Forwards ObtenerTodos and BusquedaRapida for Zona to the IZonaService resolved through Unity,
 * the search giving ZonaBusquedaRapidaDTO rows. GetServicio builds a fresh container from the
 * "unity" configuration section on each call, so no instance is shared between operations.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Servicios;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Zona;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class ZonasService : IZonasService
    {
        public Servicios.IZonaService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IZonaService>();
        }

        public List<Zona> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<ZonaBusquedaRapidaDTO> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
