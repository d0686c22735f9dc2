/*
 * Returns every IntTipo by configuring a fresh Unity container from the Unity section of the
 * configuration file, resolving the Servicios-layer interface and forwarding the conexionBd
 * argument to it without checks.
 */
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using System;
using System.Collections.Generic;
using System.Configuration;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class IntTiposService : IIntTiposService 
    {
        public List<IntTipo> ObtenerTodos(string conexionBd)
        {
            try
            {
                // Nothing is cached between calls; if the configuration has no Unity section,
                // GetSection returns null and Configure throws.
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);

                var servicio = container.Resolve<Servicios.IIntTiposService>();

                return servicio.ObtenerTodos(conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
