/*
 * Returns the full IntModo list by building a Unity container from the application configuration
 * on each call and delegating to the Servicios-layer interface, passing conexionBd through
 * unchanged.
 */
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using System;
using System.Collections.Generic;
using System.Configuration;

namespace VeltaVik.GarlaTo.WcfServices
{
    
    public class IntModoService : IIntModoService 
    {
        public List<IntModo> ObtenerTodos(string conexionBd)
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);

                // The Servicios qualifier picks the business-layer interface, not the contract of
                // the same name that this class implements.
                var servicio = container.Resolve<Servicios.IIntModoService>();

                return servicio.ObtenerTodos(conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
