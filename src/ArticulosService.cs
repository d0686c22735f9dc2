/*
 * Exposes article lookups as WCF operations by handing each call to the business-layer
 * IArticuloService. Every method builds its own Unity container from the "unity" section of the
 * application configuration, resolves the service from it and returns that service's result
 * unchanged. No state is shared between calls, and configuration alone decides the concrete
 * implementation. Arguments such as conexionBd and fechaModificacion pass through without any
 * validation or parsing here.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios;
using VeltaVik.GarlaTo.Servicios.DTOs.Articulo;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel.Activation;
using VeltaVik.GarlaTo.Servicios.DTOs.Lotes;

namespace VeltaVik.GarlaTo.WcfServices
{
    /// <summary>
    /// Allowed lets the service start whether or not the host enables ASP.NET compatibility mode in
    /// its configuration.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class ArticulosService : IArticulosService
    {
        public List<ArticuloBusquedaRapidaDTO> BusquedaRapida(string filtro)
        {
            // A new container is created on every call and dropped on return, so each request
            // reads the section and applies the registrations again.
            IUnityContainer container = new UnityContainer();

            UnityConfigurationSection configurationSection;
            // GetSection returns null when no "unity" section is declared, and Configure then
            // throws NullReferenceException; a section of another type makes the cast throw
            // InvalidCastException.
            configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            configurationSection.Configure(container);

            // Resolve builds the type mapped to IArticuloService in configuration. If there is no
            // mapping, Unity throws ResolutionFailedException, and that exception reaches the WCF
            // caller.
            var contenedor = container.Resolve<IArticuloService>();

            List<ArticuloBusquedaRapidaDTO> articulos = contenedor.BusquedaRapida(filtro);

            return articulos;
        }

        public List<Articulo> ObtenerTodos()
        {
            try
            {

                IUnityContainer container = new UnityContainer();

                UnityConfigurationSection configurationSection;
                configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                configurationSection.Configure(container);

                var contenedor = container.Resolve<IArticuloService>();

                return contenedor.ObtenerTodos();
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the caught exception with its original stack trace, so the
                // try block leaves the caller's view of a failure unchanged.
                throw;
            }
        }

        public List<ArticuloPrestaDTO> Obtener(string fechaModificacion, string conexionBd) {
            try
            {
                IUnityContainer container = new UnityContainer();

                UnityConfigurationSection configurationSection;
                configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                configurationSection.Configure(container);

                var contenedor = container.Resolve<IArticuloService>();

                // Both arguments are forwarded untouched; any format check on fechaModificacion or
                // use of conexionBd happens in the business service.
                return contenedor.Obtener(fechaModificacion, conexionBd);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public ArticuloDTO ObtenerPorId(int idArticulo, string conexionBd) {
            try
            {
                IUnityContainer container = new UnityContainer();

                UnityConfigurationSection configurationSection;
                configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                configurationSection.Configure(container);

                var contenedor = container.Resolve<IArticuloService>();

                // A null from the business service reaches the caller as is; this layer raises no
                // not-found fault.
                return contenedor.ObtenerPorId(idArticulo, conexionBd);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public List<ArticuloPrestaDTO> ObtenerCombinaciones(string conexionBd) {
            try
            {
                IUnityContainer container = new UnityContainer();

                UnityConfigurationSection configurationSection;
                configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                configurationSection.Configure(container);

                var contenedor = container.Resolve<IArticuloService>();

                List<ArticuloPrestaDTO> articulosPresta = contenedor.ObtenerCombinaciones(conexionBd);

                return articulosPresta;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public List<LotesDto> ObtenerLotes(int idArticulo, string conexionBd) {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection configurationSection;
                configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                configurationSection.Configure(container);
                var contenedor = container.Resolve<IArticuloService>();
                // idArticulo is not range-checked here, so zero or negative ids go straight to the
                // business service.
                List<LotesDto> lotes = contenedor.ObtenerLotes(idArticulo, conexionBd);
                return lotes;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
