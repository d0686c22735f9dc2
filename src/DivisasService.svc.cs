/*
 * Delegates IDivisasService calls to an IDivisaService resolved through Unity, and returns the
 * Divisa lists unchanged. Each operation configures its own container from the "unity" section.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class DivisasService : IDivisasService
    {
        /// <summary>
        /// Resolving IDivisaService needs a mapping in that section, and without one the call
        /// throws.
        /// </summary>
        public Servicios.IDivisaService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IDivisaService>();
        }

        public List<Divisa> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<Divisa> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
