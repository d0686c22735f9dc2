/*
 * Exposes Cobro quick search and full listing over WCF by resolving ICobroService from a per-call
 * Unity container configured from the "unity" section.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios;
using VeltaVik.GarlaTo.Servicios.DTOs.Cobro;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using System;
using System.Collections.Generic;
using System.Configuration;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class CobrosService : ICobrosService
    {
        public List<CobroBusquedaRapidaDTO> BusquedaRapida(string filtro)
        {
            IUnityContainer container = new UnityContainer();

            UnityConfigurationSection configurationSection;
            configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            configurationSection.Configure(container);

            // ICobroService, singular, is the business interface, while the class implements the
            // plural ICobrosService. The two names are easy to confuse when editing.
            var contenedor = container.Resolve<ICobroService>();

            // Search hits are CobroBusquedaRapidaDTO objects, a different type from the Cobro
            // entities returned by ObtenerTodos.
            List<CobroBusquedaRapidaDTO> cobros = contenedor.BusquedaRapida(filtro);

            return cobros;
        }

        public List<Cobro> ObtenerTodos()
        {
            try
            {

                IUnityContainer container = new UnityContainer();

                UnityConfigurationSection configurationSection;
                configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                configurationSection.Configure(container);

                var contenedor = container.Resolve<ICobroService>();

                return contenedor.ObtenerTodos();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
