/*
 * Exposes family lookups over WCF. Each operation builds its own Unity container from the "unity"
 * configuration section, resolves IFamiliaService, and returns the implementation's result
 * unchanged. BusquedaRapida and Obtener return domain entities, while ObtenerTodos and
 * ObtenerActivasWeb return FamiliaDTO lists. Any exception from configuration, resolution or the
 * service reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Activation;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Servicios;
using VeltaVik.GarlaTo.Servicios.DTOs.Familia;

namespace VeltaVik.GarlaTo.WcfServices
{
    using Dominio = VeltaVik.GarlaTo.Dominio.Entidades;

    /// <summary>
    /// With Allowed, the service works whether the host enables ASP.NET compatibility mode or not.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class FamiliasService : IFamiliasService
    {
        /// <summary>
        /// This operation has no try/catch and no connection parameter; the filter is the only
        /// value forwarded.
        /// </summary>
        public List<Dominio.Familia> BusquedaRapida(string filtro)
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            var servicio = uc.Resolve<IFamiliaService>();
            var lista = servicio.BusquedaRapida(filtro);
            return lista;
        }

        /// <summary>
        /// conexionBd defaults to empty and is forwarded unchanged; the wrapper gives the empty
        /// value no meaning of its own.
        /// </summary>
        public List<FamiliaDTO> ObtenerTodos(string conexionBd = "")
        {
            try
            {
                var uc = new UnityContainer();
                var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                section.Configure(uc);
                var servicio = uc.Resolve<IFamiliaService>();
                return servicio.ObtenerTodos(conexionBd);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same resolution and forwarding as ObtenerTodos, but it calls ObtenerActivasWeb on the
        /// service.
        /// </summary>
        public List<FamiliaDTO> ObtenerActivasWeb(string conexionBd = "")
        {
            try
            {
                var uc = new UnityContainer();
                var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                section.Configure(uc);
                var servicio = uc.Resolve<IFamiliaService>();
                return servicio.ObtenerActivasWeb(conexionBd);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// fechaModificacion stays a string and is not parsed here, so any format check happens in
        /// the service. conexionBd has no default, so callers must supply it.
        /// </summary>
        public List<Dominio.Familia> Obtener(string fechaModificacion, string conexionBd)
        {
            try
            {
                var uc = new UnityContainer();
                var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
                section.Configure(uc);
                var servicio = uc.Resolve<IFamiliaService>();
                return servicio.Obtener(fechaModificacion, conexionBd);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
