/*
 * Exposes a single argument-free Obtener that returns one RegistroEmpresa from a
 * Servicios.IRegistroEmpresaService. Unity resolves that service afresh from the "unity" section
 * on each request.
 */
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class RegistroEmpresaService : IRegistroEmpresaService
    {
        public Servicios.IRegistroEmpresaService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IRegistroEmpresaService>();
        }

        public RegistroEmpresa Obtener()
        {
            return GetServicio().Obtener();
        }
    }
}
