/*
 * Relays IArticulosEanService requests to an IArticuloEanService resolved per call from the
 * "unity" configuration section. No container or service outlives a call, and ArticuloEan results
 * come back exactly as the inner service returns them.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Articulo;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class ArticulosEanService : IArticulosEanService
    {
        /// <summary>
        /// Throws if the "unity" section is missing or cannot resolve IArticuloEanService.
        /// </summary>
        public Servicios.IArticuloEanService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IArticuloEanService>();
        }

        public List<ArticuloEan> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<ArticuloEan> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
