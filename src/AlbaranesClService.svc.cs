/*
 * Exposes the AlbaranCl operations of IAlbaranesClService by handing each call to an
 * IAlbaranClService that GetServicio resolves. Nothing is cached between calls, so every operation
 * reads the configuration and builds a new container and service.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.AlbaranCl;
using VeltaVik.GarlaTo.Servicios.DTOs.Lotes;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class AlbaranesClService : IAlbaranesClService
    {
        /// <summary>
        /// Requires a "unity" configuration section that maps IAlbaranClService to a concrete type,
        /// or the configure or resolve step throws.
        /// </summary>
        public Servicios.IAlbaranClService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IAlbaranClService>();
        }

        public List<AlbaranCl> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<AlbaranClBusquedaRapidaDTO> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
