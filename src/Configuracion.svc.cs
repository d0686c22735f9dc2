/*
 * Relays two boolean connection checks to an IConfiguracionService resolved through Unity: one
 * takes no argument and one takes a supplied conexionBd string. Each call resolves its own service
 * instance.
 */
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class Configuracion : IConfiguracion
    {
        /// <summary>
        /// A broken or missing "unity" section makes both checks throw here instead of returning
        /// false.
        /// </summary>
        public Servicios.IConfiguracionService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IConfiguracionService>();
        }

        public bool TestConexion()
        {
            return GetServicio().TestConexion();
        }

        public bool TestCadenaConexionBd(string conexionBd)
        {
            return GetServicio().TestCadenaConexionBd(conexionBd);
        }
    }
}
