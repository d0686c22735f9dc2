/*
 * Forwards the IAlbaranesPrService operations to an IAlbaranPrService that GetServicio builds from
 * the "unity" configuration section. Each call creates its own container, so no service instance
 * or data is shared between requests.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.AlbaranPr;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class AlbaranesPrService : IAlbaranesPrService
    {
        /// <summary>
        /// Fails if the "unity" section is absent or has no mapping for IAlbaranPrService.
        /// </summary>
        public Servicios.IAlbaranPrService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IAlbaranPrService>();
        }

        public List<AlbaranPr> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<AlbaranPrBusquedaRapidaDTO> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }

        /// <summary>
        /// Returns the quick-search DTO shape for a single id, not an AlbaranPr entity.
        /// </summary>
        public AlbaranPrBusquedaRapidaDTO ObtenerPorId(int id)
        {
            return GetServicio().ObtenerPorId(id);
        }
    }
}
