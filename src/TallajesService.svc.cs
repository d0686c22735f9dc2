/*
 * Forwards each Tallaje operation to the ITallajeService resolved through Unity. GetServicio
 * builds a new container from the "unity" configuration section and resolves the interface on
 * every call, so operations share nothing.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class TallajesService : ITallajesService
    {
        public Servicios.ITallajeService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.ITallajeService>();
        }

        /// <summary>
        /// Here ObtenerTodos takes conexionBd and passes it on with the call.
        /// </summary>
        public List<Tallaje> ObtenerTodos(string conexionBd)
        {
            return GetServicio().ObtenerTodos(conexionBd);
        }

        public List<Tallaje> Obtener(string fechaModificacion, string conexionBd)
        {
            return GetServicio().Obtener(fechaModificacion, conexionBd);
        }

        public List<Tallaje> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
