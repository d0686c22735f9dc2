/*
 * Exposes inventory quick search and full listing by resolving the Servicios-layer
 * IInventarioService from a Unity container that every call configures from the configuration
 * file. Both methods return the layer's list unchanged.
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
    public class InventariosService : IInventariosService
    {

        /// <summary>
        /// Without a try block, exceptions from configuration, resolution or the search itself
        /// reach the caller directly.
        /// </summary>
        public List<Inventario> BusquedaRapida(string filtro)
        {
            IUnityContainer container = new UnityContainer();
            UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
            section.Configure(container);

            var servicio = container.Resolve<Servicios.IInventarioService>();                    
            var lista = servicio.BusquedaRapida(filtro);
            return lista;
        }


        public List<Inventario> ObtenerTodos()
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);
                    
                var servicio = container.Resolve<Servicios.IInventarioService>();

                return servicio.ObtenerTodos();
            }
            catch (Exception)
            {
                // The catch rethrows with a bare throw, so the exception and its stack trace go
                // out as if there were no handler.
                throw;
            }
        }
    }
}
