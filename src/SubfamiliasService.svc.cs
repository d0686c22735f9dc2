/*
 * Forwards each Subfamilia operation to the ISubfamiliaService resolved through Unity. On every
 * call, GetServicio makes a new container, applies the "unity" configuration section to it and
 * resolves the interface, so operations share no container or service.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Subfamilia;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class SubfamiliasService : ISubfamiliasService
    {
        public Servicios.ISubfamiliaService GetServicio()
        {
            var uc = new UnityContainer();
            // GetSection gives null when there is no unity section, and Configure then throws
            // NullReferenceException.
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.ISubfamiliaService>();
        }

        public List<Subfamilia> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<Subfamilia> Obtener(string fechaModificacion, string conexionBd)
        {
            return GetServicio().Obtener(fechaModificacion, conexionBd);
        }

        public List<SubfamiliaDTO> ObtenerActivasWeb(string conexionBd)
        {
            return GetServicio().ObtenerActivasWeb(conexionBd);
        }

        public List<Subfamilia> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
