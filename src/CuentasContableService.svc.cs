/*
 * Passes ICuentasContableService calls to an ICuentaContableService that GetServicio resolves
 * through Unity, and returns the CuentaContable entities as given. A new container is built for
 * every call.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class CuentasContableService : ICuentasContableService
    {
        /// <summary>
        /// The "unity" section must exist and map ICuentaContableService, or every operation here
        /// throws.
        /// </summary>
        public Servicios.ICuentaContableService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.ICuentaContableService>();
        }

        public List<CuentaContable> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<CuentaContable> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
