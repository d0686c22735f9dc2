/*
 * Exposes Grupo search and listing over WCF. Each call creates a Unity container, configures it
 * from the "unity" section, resolves IGrupoService, and returns the implementation's list as it
 * is. Nothing is cached between calls, and configuration or resolution failures surface as
 * exceptions to the caller.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Activation;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Servicios;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class GrupoService : IGruposService
    {
        /// <summary>
        /// This operation has no try/catch, but any failure still reaches the caller, as in
        /// ObtenerTodos.
        /// </summary>
        public List<Grupo> BusquedaRapida(string filtro)
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            var servicio = uc.Resolve<IGrupoService>();
            var lista = servicio.BusquedaRapida(filtro);
            return lista;
        }

        public List<Grupo> ObtenerTodos()
        {
            try
            {
                var uc = new UnityContainer();
                var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                section.Configure(uc);
                var servicio = uc.Resolve<IGrupoService>();
                return servicio.ObtenerTodos();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
