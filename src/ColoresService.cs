/*
 * Makes Colores available over WCF, either as a full list or as a list requested with
 * fechaModificacion and conexionBd. Both requests go to the business-layer IColoresService,
 * resolved from a freshly configured Unity container.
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

    public class ColoresService : IColoresService
    {

        public List<Colores> ObtenerTodos()
        {
            try
            {

                IUnityContainer container = new UnityContainer();

                UnityConfigurationSection configurationSection;
                configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                configurationSection.Configure(container);

                var contenedor = container.Resolve<Servicios.IColoresService>();

                return contenedor.ObtenerTodos();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike ObtenerTodos, this call passes fechaModificacion as an unparsed string and
        /// conexionBd as given; how they affect the result is decided in the business service.
        /// </summary>
        public List<Colores> Obtener(string fechaModificacion, string conexionBd) {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection configurationSection;
                configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                configurationSection.Configure(container);
                var contenedor = container.Resolve<Servicios.IColoresService>();
                return contenedor.Obtener(fechaModificacion, conexionBd);
            }
            catch (Exception ex)
            {
                // The bare throw rethrows with the stack trace intact.
                throw;
            }
        }
    }
}
