/*
 * Exposes FacturaPr search and listing over WCF. Each call resolves IFacturaPrService from a Unity
 * container built from the "unity" configuration section and returns the implementation's list
 * unchanged. Nothing is shared between calls, and a missing section or mapping makes the operation
 * throw.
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
    public class FacturasPrService : IFacturasPrService
    {
        /// <summary>
        /// This operation has no try/catch, so a failure propagates just as it does in
        /// ObtenerTodos.
        /// </summary>
        public List<FacturaPr> BusquedaRapida(string filtro)
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            var servicio = uc.Resolve<IFacturaPrService>();
            var lista = servicio.BusquedaRapida(filtro);
            return lista;
        }

        public List<FacturaPr> ObtenerTodos()
        {
            try
            {
                var uc = new UnityContainer();
                var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                section.Configure(uc);
                var servicio = uc.Resolve<IFacturaPrService>();
                return servicio.ObtenerTodos();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
