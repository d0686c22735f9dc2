/*
 * Passes IArticulosCuentaContableService calls through to an IArticuloCuentaContableService that
 * GetServicio obtains from Unity configuration. Both operations return ArticuloCuentaContable
 * entities, and the filter string reaches the inner service unchanged.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Articulo;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class ArticulosCuentaContableService : IArticulosCuentaContableService
    {
        /// <summary>
        /// A fresh container is configured and then discarded on each call, and the "unity" section
        /// must map IArticuloCuentaContableService.
        /// </summary>
        public Servicios.IArticuloCuentaContableService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IArticuloCuentaContableService>();
        }

        public List<ArticuloCuentaContable> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<ArticuloCuentaContable> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
