/*
 * Handles LAlbaranPr lines through the Servicios-layer ILAlbaranPrService resolved from a per-call
 * Unity container. Search results come back as LAlbaranPrBusquedaRapidaDTO objects while the full
 * listing returns LAlbaranPr entities, so the two operations give clients different shapes.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using VeltaVik.GarlaTo.Dominio.Entidades;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using System.Configuration;
using VeltaVik.GarlaTo.Servicios.DTOs.LAlbaranPr;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class LAlbaranesPrService : ILAlbaranesPrService
    {
        /// <summary>
        /// The DTO list is returned as the layer builds it; this class does no mapping of its own,
        /// and exceptions are not caught here.
        /// </summary>
        public List<LAlbaranPrBusquedaRapidaDTO> BusquedaLista(string filtro)
        {
            IUnityContainer container = new UnityContainer();
            UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
            section.Configure(container);

            var servicio = container.Resolve<Servicios.ILAlbaranPrService>();
            var lista = servicio.BusquedaLista(filtro);
            return lista;
        }

        public List<LAlbaranPr> ObtenerTodos()
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);
                    
                var servicio = container.Resolve<Servicios.ILAlbaranPrService>();

                return servicio.ObtenerTodos();
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace.
                throw;
            }
        }
    }
}
