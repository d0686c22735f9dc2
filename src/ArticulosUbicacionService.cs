/*
 * Exposes ArticuloUbicacion quick search and full listing as WCF operations. Both methods build
 * their own Unity container from the "unity" section, resolve IArticuloUbicacionService and return
 * its list without copying or filtering it.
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
    public class ArticulosUbicacionService : IArticulosUbicacionService
    {

        public List<ArticuloUbicacion> BusquedaRapida(string filtro)
        {
            IUnityContainer container = new UnityContainer();

            UnityConfigurationSection configurationSection;
            configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            configurationSection.Configure(container);

            // The resolved object lives only for this call, because the container that built it is
            // a local that goes out of scope on return.
            var contenedor = container.Resolve<IArticuloUbicacionService>();

            List<ArticuloUbicacion> articulosUbicacion = contenedor.BusquedaRapida(filtro);

            return articulosUbicacion;
        }

        public List<ArticuloUbicacion> ObtenerTodos()
        {
            try
            {

                IUnityContainer container = new UnityContainer();

                UnityConfigurationSection configurationSection;
                configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                configurationSection.Configure(container);

                var contenedor = container.Resolve<IArticuloUbicacionService>();

                // ObtenerTodos takes no paging arguments, so the whole list from the business
                // service goes back in a single response.
                return contenedor.ObtenerTodos();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
