/*
 * Forwards ObtenerTodos and BusquedaRapida for Tarifa to the ITarifaService resolved through
 * Unity. GetServicio builds a fresh container from the "unity" configuration section and resolves
 * the interface on each call, so no instance is shared between operations.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class TarifasService : ITarifasService
    {
        public Servicios.ITarifaService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.ITarifaService>();
        }

        public List<Tarifa> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<Tarifa> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
