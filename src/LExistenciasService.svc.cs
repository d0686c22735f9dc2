/*
 * Gives LExistencia quick search and full listing by configuring a fresh Unity container on every
 * call and delegating to the Servicios-layer ILExistenciaService, returning its lists unchanged.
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
    public class LExistenciasService : ILExistenciasService
    {
        public List<LExistencia> BusquedaRapida(string filtro)
        {
            // If the Unity configuration section is missing, GetSection returns null and Configure
            // throws before any search runs; nothing here catches it.
            IUnityContainer container = new UnityContainer();
            UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
            section.Configure(container);

            var servicio = container.Resolve<Servicios.ILExistenciaService>();
            var lista = servicio.BusquedaRapida(filtro);
            return lista;
        }

        public List<LExistencia> ObtenerTodos()
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);
                    
                var servicio = container.Resolve<Servicios.ILExistenciaService>();

                return servicio.ObtenerTodos();
            }
            catch (Exception)
            {
                // The handler only rethrows with a bare throw, so the original exception reaches
                // the caller as is.
                throw;
            }
        }
    }
}
