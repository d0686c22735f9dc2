/*
 * Serves Cliente records to WCF clients through four operations: quick search, full listing, a
 * listing for ObtenerClientesWeb and lookup by id. Every method resolves the business-layer
 * IClienteService from a Unity container it configures from the "unity" section, then returns that
 * service's result unchanged. Only BusquedaRapida and ObtenerClientesWeb receive a conexionBd to
 * forward.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios;
using VeltaVik.GarlaTo.Servicios.DTOs.Cliente;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using System;
using System.Collections.Generic;
using System.Configuration;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class ClienteService : IClienteService
    {
        public List<ClienteConsultaDTO> BusquedaRapida(string filtro, string conexionBd)
        {
            IUnityContainer container = new UnityContainer();

            UnityConfigurationSection configurationSection;
            configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            configurationSection.Configure(container);

            var contenedor = container.Resolve<Servicios.IClienteService>();

            // Search results come back as ClienteConsultaDTO, while ObtenerTodos and
            // ObtenerClientesWeb return Cliente entities, so the two kinds of call expose
            // different types to clients.
            List<ClienteConsultaDTO> clientes = contenedor.BusquedaRapida(filtro, conexionBd);

            return clientes;
        }

        public List<Cliente> ObtenerTodos()
        {
            try
            {

                IUnityContainer container = new UnityContainer();

                UnityConfigurationSection configurationSection;
                configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                configurationSection.Configure(container);

                var contenedor = container.Resolve<Servicios.IClienteService>();

                return contenedor.ObtenerTodos();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public List<Cliente> ObtenerClientesWeb(string conexionBd) {
            try
            {

                IUnityContainer container = new UnityContainer();

                UnityConfigurationSection configurationSection;
                configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                configurationSection.Configure(container);

                var contenedor = container.Resolve<Servicios.IClienteService>();

                // conexionBd is forwarded untouched; nothing here checks it for null or empty.
                return contenedor.ObtenerClientesWeb(conexionBd);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// There is no try block and no range check here. Any id, including zero or negative, goes
        /// to the business service, and its result, null included, reaches the caller.
        /// </summary>
        public ClienteConsultaDTO ObtenerPorId(int id)
        {
            IUnityContainer container = new UnityContainer();
            UnityConfigurationSection configurationSection;
            configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            configurationSection.Configure(container);
            var contenedor = container.Resolve<Servicios.IClienteService>();
            ClienteConsultaDTO cliente = contenedor.ObtenerPorId(id);
            return cliente;
        }
    }
}
