/*
 * Exposes four Seccion reads (all rows, the SeccionDTO list from ObtenerActivasWeb, rows selected
 * by a fechaModificacion string, and a quick search) by delegating to a Servicios.ISeccionService
 * resolved from Unity configuration. The strings are passed through unparsed, and GetServicio
 * builds a fresh container per call.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Secciones;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class SeccionesService : ISeccionesService
    {
        public Servicios.ISeccionService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.ISeccionService>();
        }

        public List<Seccion> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<SeccionDTO> ObtenerActivasWeb(string conexionBd)
        {
            return GetServicio().ObtenerActivasWeb(conexionBd);
        }

        public List<Seccion> Obtener(string fechaModificacion, string conexionBd)
        {
            return GetServicio().Obtener(fechaModificacion, conexionBd);
        }

        public List<Seccion> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
