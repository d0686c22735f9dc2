/*
 * Exposes LPresupuesto lines through list search and full listing, each call configuring a new
 * Unity container from the application configuration and resolving the Servicios-layer
 * ILPresupuestoService. Both methods return the layer's list as is.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using VeltaVik.GarlaTo.Dominio.Entidades;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using System.Configuration;
using VeltaVik.GarlaTo.Servicios;
namespace VeltaVik.GarlaTo.WcfServices
{
    public class LPresupuestosService : ILPresupuestosService
    {
        /// <summary>
        /// filtro is forwarded without checks, so how null or empty input is handled is up to the
        /// resolved implementation.
        /// </summary>
        public List<LPresupuesto> BusquedaLista(string filtro)
        {
            IUnityContainer container = new UnityContainer();
            UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
            section.Configure(container);

            var servicio = container.Resolve<Servicios.ILPresupuestoService>();                    
            var lista = servicio.BusquedaLista(filtro);

            return lista;
        }

        public List<LPresupuesto> ObtenerTodos()
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);
                    
                var servicio = container.Resolve<Servicios.ILPresupuestoService>();

                return servicio.ObtenerTodos();
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its stack trace intact, so the try
                // block adds no behaviour.
                throw;
            }
        }
    }
}
