/*
 * Forwards ObtenerTodos and BusquedaRapida for Proveedor to a Servicios.IProveedorService resolved
 * through Unity. The filter is passed on unchanged, and each call builds its own container.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class ProveedoresService : IProveedoresService
    {
        public Servicios.IProveedorService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IProveedorService>();
        }

        public List<Proveedor> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<Proveedor> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
