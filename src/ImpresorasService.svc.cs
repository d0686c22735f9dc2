/*
 * Exposes the printer-name list over WCF. Each call resolves IImpresoraService from a newly
 * configured Unity container and returns its list of strings unchanged.
 */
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
    /// <summary>
    /// Allowed means the service runs with or without ASP.NET compatibility mode on the host.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class ImpresorasService : IImpresorasService
    {
        public List<string> ObtenerImpresoras()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            var servicio = uc.Resolve<IImpresoraService>();
            var lista = servicio.ObtenerImpresoras();
            return lista;
        }
    }
}
