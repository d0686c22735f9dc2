/*
 * Publishes ArticuloTalla search and listing over WCF by forwarding each call to
 * IArticuloTallaService. Each method resolves that service from a Unity container it configures
 * anew from the "unity" configuration section.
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
    public class ArticulosTallaService : IArticulosTallaService
    {
        /// <summary>
        /// filtro is forwarded as given; handling of null or empty input and the matching rules
        /// belong to the business service.
        /// </summary>
        public List<ArticuloTalla> BusquedaRapida(string filtro)
        {
            IUnityContainer container = new UnityContainer();

            UnityConfigurationSection configurationSection;
            configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            configurationSection.Configure(container);

            var contenedor = container.Resolve<IArticuloTallaService>();

            List<ArticuloTalla> articulosTalla = contenedor.BusquedaRapida(filtro);

            return articulosTalla;
        }

        public List<ArticuloTalla> ObtenerTodos()
        {
            try
            {

                IUnityContainer container = new UnityContainer();

                UnityConfigurationSection configurationSection;
                configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                configurationSection.Configure(container);

                var contenedor = container.Resolve<IArticuloTallaService>();

                return contenedor.ObtenerTodos();
            }
            catch (Exception ex)
            {
                // Rethrowing with a bare throw keeps the original stack trace, so the fault seen
                // by WCF is the same as without the try.
                throw;
            }
        }
    }
}
