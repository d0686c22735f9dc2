/*
 * Answers the two IEmbalajesService reads, ObtenerTodos and BusquedaRapida, by forwarding each one
 * to a Servicios.IEmbalajeService resolved from the "unity" configuration section. GetServicio
 * builds and configures a new UnityContainer on every call, so no container or service instance is
 * shared between operations.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Empleado;
using VeltaVik.GarlaTo.Dominio.Entidades.Enumeraciones;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class EmbalajesService : IEmbalajesService
    {
        public Servicios.IEmbalajeService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IEmbalajeService>();
        }

        public List<Embalaje> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<Embalaje> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
