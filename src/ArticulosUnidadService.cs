/*
 * Forwards ArticuloUnidad searches and listings from WCF clients to IArticuloUnidadService,
 * resolved per call from a Unity container configured by the "unity" application configuration
 * section. The class holds no fields, so calls share no state.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using System;
using System.Collections.Generic;
using System.Configuration;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class ArticulosUnidadService : IArticulosUnidadService
    {
        public List<ArticuloUnidad> BusquedaRapida(string filtro)
        {
            IUnityContainer container = new UnityContainer();

            UnityConfigurationSection configurationSection;
            configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            // Configure with no container name applies the section's unnamed container element to
            // the new container. The mapping for IArticuloUnidadService must be in it for the next
            // Resolve to succeed.
            configurationSection.Configure(container);

            var contenedor = container.Resolve<IArticuloUnidadService>();

            List<ArticuloUnidad> articulosUnidad = contenedor.BusquedaRapida(filtro);
            return articulosUnidad;
        }

        public List<ArticuloUnidad> ObtenerTodos()
        {
            try
            {

                IUnityContainer container = new UnityContainer();

                UnityConfigurationSection configurationSection;
                configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                configurationSection.Configure(container);

                var contenedor = container.Resolve<IArticuloUnidadService>();

                return contenedor.ObtenerTodos();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
