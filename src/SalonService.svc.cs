/*
 * Exposes Salon listing through a Servicios.ISalonService resolved by Unity. Unlike most
 * operations here, conexionBd has no default, so callers must always supply it.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class SalonService : ISalonService
    {
        public Servicios.ISalonService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.ISalonService>();
        }

        public List<Salon> ObtenerTodos(string conexionBd)
        {
            return GetServicio().ObtenerTodos(conexionBd);
        }
    }
}
