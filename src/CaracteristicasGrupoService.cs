/*
 * Offers quick search and full listing of CaracteristicasGrupo over WCF. Each method configures a
 * new Unity container from the "unity" section, resolves the business-layer
 * ICaracteristicasGrupoService and returns its list as is.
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
    public class CaracteristicasGrupoService : ICaracteristicasGrupoService
    {

        public List<CaracteristicasGrupo> BusquedaRapida(string filtro)
        {
            IUnityContainer container = new UnityContainer();

            UnityConfigurationSection configurationSection;
            configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            configurationSection.Configure(container);

            // The Servicios prefix pins the resolved type to the business-layer interface,
            // whatever ICaracteristicasGrupoService alone would resolve to inside this namespace.
            var contenedor = container.Resolve<Servicios.ICaracteristicasGrupoService>();

            List<CaracteristicasGrupo> caracteristicasGrupo = contenedor.BusquedaRapida(filtro);

            return caracteristicasGrupo;
        }

        public List<CaracteristicasGrupo> ObtenerTodos()
        {
            try
            {

                IUnityContainer container = new UnityContainer();

                UnityConfigurationSection configurationSection;
                configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                configurationSection.Configure(container);

                var contenedor = container.Resolve<Servicios.ICaracteristicasGrupoService>();

                return contenedor.ObtenerTodos();
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace, so the exception reaches WCF as if
                // no try were present.
                throw;
            }
        }
    }
}
