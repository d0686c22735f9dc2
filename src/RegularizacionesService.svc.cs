/*
 * Forwards ObtenerTodos and BusquedaRapida for Regularizacion to a
 * Servicios.IRegularizacionService resolved from Unity configuration. The search yields
 * RegularizacionBusquedaRapidaDTO rows unchanged, and GetServicio builds a fresh container each
 * time.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Regularizacion;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class RegularizacionesService : IRegularizacionesService
    {
        public Servicios.IRegularizacionService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IRegularizacionService>();
        }

        public List<Regularizacion> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<RegularizacionBusquedaRapidaDTO> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
