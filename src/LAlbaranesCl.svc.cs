/*
 * Serves LAlbaranCl lines by list search and full listing, each call configuring its own Unity
 * container from the application configuration and forwarding to the Servicios-layer
 * ILAlbaranClService. No state is held between calls.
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
    public class LAlbaranesClService : ILAlbaranesClService
    {
        /// <summary>
        /// Named BusquedaLista rather than BusquedaRapida, matching the layer method it calls;
        /// filtro goes through without validation.
        /// </summary>
        public List<LAlbaranCl> BusquedaLista(string filtro)
        {
            IUnityContainer container = new UnityContainer();
            UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
            section.Configure(container);

            var servicio = container.Resolve<Servicios.ILAlbaranClService>();
            var lista = servicio.BusquedaLista(filtro);
            return lista;
        }

        public List<LAlbaranCl> ObtenerTodos()
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);
                    
                var servicio = container.Resolve<Servicios.ILAlbaranClService>();

                return servicio.ObtenerTodos();
            }
            catch (Exception)
            {
                // A bare throw keeps the original exception and stack trace, so the handler
                // changes nothing.
                throw;
            }
        }
    }
}
