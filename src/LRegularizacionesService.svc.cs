/*
 * Offers LRegularizacion lines through list search and full listing by delegating to the
 * Servicios-layer ILRegularizacionService, which every call resolves from its own freshly
 * configured Unity container.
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
    public class LRegularizacionesService : ILRegularizacionesService
    {
        /// <summary>
        /// Has no try block, so a missing configuration section, an unmapped interface or a failing
        /// search throws straight to the caller.
        /// </summary>
        public List<LRegularizacion> BusquedaLista(string filtro)
        {
            IUnityContainer container = new UnityContainer();
            UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
            section.Configure(container);

            var servicio = container.Resolve<Servicios.ILRegularizacionService>();
            var lista = servicio.BusquedaLista(filtro);
            return lista;
        }

        /// <summary>
        /// Returns all LRegularizacion entities from the layer; the surrounding catch only rethrows
        /// with a bare throw, leaving the exception unchanged.
        /// </summary>
        public List<LRegularizacion> ObtenerTodos()
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);
                    
                var servicio = container.Resolve<Servicios.ILRegularizacionService>();

                return servicio.ObtenerTodos();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
