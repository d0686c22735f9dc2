/*
 * Exposes three LTallaje reads (all rows, an Obtener keyed by a fechaModificacion string plus
 * conexionBd, and a quick search) by forwarding each to a Servicios.ILTallajeService that Unity
 * resolves from the "unity" section. The date stays a string here; any parsing is left to the
 * service.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class LTallajesService : ILTallajesService
    {
        public Servicios.ILTallajeService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.ILTallajeService>();
        }

        public List<LTallaje> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<LTallaje> Obtener(string fechaModificacion, string conexionBd)
        {
            return GetServicio().Obtener(fechaModificacion, conexionBd);
        }

        public List<LTallaje> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
