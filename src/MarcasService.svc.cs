/*
 * Exposes four Marcas reads (everything, the MarcaDTO list from ObtenerActivasWeb, rows selected
 * by a fechaModificacion string, and a quick search) by delegating each to a
 * Servicios.IMarcaService resolved from the "unity" configuration section. The date and conexionBd
 * strings pass through unparsed, and GetServicio builds a new container on every call.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Marcas;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class MarcasService : IMarcasService
    {
        public Servicios.IMarcaService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IMarcaService>();
        }

        public List<Marcas> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<MarcaDTO> ObtenerActivasWeb(string conexionBd)
        {
            return GetServicio().ObtenerActivasWeb(conexionBd);
        }

        public List<Marcas> Obtener(string fechaModificacion, string conexionBd)
        {
            return GetServicio().Obtener(fechaModificacion, conexionBd);
        }

        public List<Marcas> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
