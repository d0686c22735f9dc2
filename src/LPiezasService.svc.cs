/*
 * Provides LPiezas lines by list search and full listing, delegating to the Servicios-layer
 * ILPiezasService resolved from a Unity container that every call builds and configures anew.
 * Searches yield LPiezasBusquedaRapidaDTO objects and the listing yields LPiezas entities.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using VeltaVik.GarlaTo.Dominio.Entidades;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using System.Configuration;
using VeltaVik.GarlaTo.Servicios.DTOs.LPiezas;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class LPiezasService : ILPiezasService
    {
        public List<LPiezasBusquedaRapidaDTO> BusquedaLista(string filtro)
        {
            // Because the container is local, its registrations are rebuilt from configuration on
            // each request and nothing is shared between calls.
            IUnityContainer container = new UnityContainer();
            UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
            section.Configure(container);

            var servicio = container.Resolve<Servicios.ILPiezasService>();                    
            var lista = servicio.BusquedaLista(filtro);

            return lista;
        }

        public List<LPiezas> ObtenerTodos()
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);
                    
                var servicio = container.Resolve<Servicios.ILPiezasService>();

                return servicio.ObtenerTodos();
            }
            catch (Exception)
            {
                // A bare throw passes the caught exception on unchanged, stack trace included.
                throw;
            }
        }
    }
}
