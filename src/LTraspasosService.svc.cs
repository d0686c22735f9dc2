/*
 * Forwards ObtenerTodos and BusquedaLista for LTraspaso to a Servicios.ILTraspasoService resolved
 * from Unity configuration. The filter is handed on untouched, and each call builds its own
 * container in GetServicio.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class LTraspasosService : ILTraspasosService
    {
        public Servicios.ILTraspasoService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.ILTraspasoService>();
        }

        public List<LTraspaso> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<LTraspaso> BusquedaLista(string filtro)
        {
            return GetServicio().BusquedaLista(filtro);
        }
    }
}
