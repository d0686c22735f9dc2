/*
 * Serves ObtenerTodos and BusquedaRapida for Empresa by delegating to a Servicios.IEmpresaService
 * that Unity resolves from the "unity" configuration section. A new container is built and
 * configured inside GetServicio on each request, and the filter string is passed on untouched.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Empleado;
using VeltaVik.GarlaTo.Dominio.Entidades.Enumeraciones;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class EmpresasService : IEmpresasService
    {
        public Servicios.IEmpresaService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IEmpresaService>();
        }

        public List<Empresa> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<Empresa> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
