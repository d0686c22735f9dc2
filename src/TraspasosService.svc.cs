/*
 * Forwards ObtenerTodos and BusquedaRapida for Traspaso to the ITraspasoService resolved through
 * Unity. GetServicio builds a fresh container from the "unity" configuration section and resolves
 * the interface on each call, so no instance is shared between operations.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Servicios;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class TraspasosService : ITraspasosService
    {
        public Servicios.ITraspasoService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.ITraspasoService>();
        }

        public List<Traspaso> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<Traspaso> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
