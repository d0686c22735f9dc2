/*
 * Offers Iva quick search and full listing by delegating to the Servicios-layer IIvaService that
 * the Unity section of the configuration maps, building a new container for each call.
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
    public class IvasService : IIvasService
    {

        public List<Iva> BusquedaRapida(string filtro)
        {
            IUnityContainer container = new UnityContainer();
            UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
            section.Configure(container);

            // The filter string is passed on untouched; any matching rules live in the resolved
            // implementation.
            var servicio = container.Resolve<Servicios.IIvaService>();
            var lista = servicio.BusquedaRapida(filtro);
            return lista;
        }


        public List<Iva> ObtenerTodos()
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);
                    
                var servicio = container.Resolve<Servicios.IIvaService>();

                return servicio.ObtenerTodos();
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception, so callers see the same error they
                // would get with no try block at all.
                throw;
            }
        }
    }
}
