/*
 * Provides Local quick search and full listing by resolving the Servicios-layer ILocalService from
 * a Unity container built and configured anew on each call, so no registrations or state are
 * shared between requests.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using VeltaVik.GarlaTo.Dominio.Entidades;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using System.Configuration;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class LocalesService : ILocalesService
    {

        /// <summary>
        /// The filter is handed on unchanged and the resolved service's list is returned as is,
        /// with no exception handling here.
        /// </summary>
        public List<Local> BusquedaRapida(string filtro)
        {
            IUnityContainer container = new UnityContainer();
            UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
            section.Configure(container);

            var servicio = container.Resolve<Servicios.ILocalService>();                    
            var lista = servicio.BusquedaRapida(filtro);
            return lista;
        }


        public List<Local> ObtenerTodos()
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);
                    
                var servicio = container.Resolve<Servicios.ILocalService>();

                return servicio.ObtenerTodos();
            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception and stack trace.
                throw;
            }
        }
    }
}
