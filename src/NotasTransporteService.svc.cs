/*
 * Forwards ObtenerTodos and BusquedaRapida for NotaTransporte to a
 * Servicios.INotaTransporteService that Unity resolves from configuration. The filter is passed on
 * unchanged, and every call builds a fresh container.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class NotasTransporteService : INotasTransporteService
    {
        public Servicios.INotaTransporteService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.INotaTransporteService>();
        }

        public List<NotaTransporte> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<NotaTransporte> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
