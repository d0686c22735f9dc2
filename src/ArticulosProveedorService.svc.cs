/*
 * Routes IArticulosProveedorService calls to an IArticuloProveedorService resolved through Unity,
 * adding no logic of its own. Every call configures a new container from the "unity" section, so
 * nothing is shared between requests.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Articulo;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class ArticulosProveedorService : IArticulosProveedorService
    {
        /// <summary>
        /// Resolution fails if IArticuloProveedorService has no mapping in the "unity" section.
        /// </summary>
        public Servicios.IArticuloProveedorService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IArticuloProveedorService>();
        }

        public List<ArticuloProveedor> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<ArticuloProveedor> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
