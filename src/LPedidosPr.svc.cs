/*
 * Serves LPedidoPr lines through the Servicios-layer ILPedidoPrService, which each call resolves
 * from a newly configured Unity container. The list search returns LPedidoPrBusquedaRapidaDTO
 * objects, whereas the full listing returns LPedidoPr entities.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using VeltaVik.GarlaTo.Dominio.Entidades;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using System.Configuration;
using VeltaVik.GarlaTo.Servicios.DTOs.LPedidoPr;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class LPedidosPrService : ILPedidosPrService
    {
        /// <summary>
        /// No exception handling here; configuration, resolution or query failures propagate
        /// directly to the caller.
        /// </summary>
        public List<LPedidoPrBusquedaRapidaDTO> BusquedaLista(string filtro)
        {
            IUnityContainer container = new UnityContainer();
            UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
            section.Configure(container);

            var servicio = container.Resolve<Servicios.ILPedidoPrService>();
            var lista = servicio.BusquedaLista(filtro);
            return lista;
        }

        /// <summary>
        /// Returns every LPedidoPr entity as the layer gives it; the try block with a bare rethrow
        /// behaves the same as having none.
        /// </summary>
        public List<LPedidoPr> ObtenerTodos()
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);
                    
                var servicio = container.Resolve<Servicios.ILPedidoPrService>();

                return servicio.ObtenerTodos();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
