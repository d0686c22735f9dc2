/*
 * Forwards IDireccionesService calls to an IDireccionService resolved on each call from the
 * "unity" configuration section. One operation passes an owner id, a local id and a conexionBd
 * string through unchanged, and the other takes no arguments.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class DireccionesService : IDireccionesService
    {
        /// <summary>
        /// Throws when the "unity" section is absent or does not map IDireccionService.
        /// </summary>
        public Servicios.IDireccionService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IDireccionService>();
        }

        public List<VeltaVik.GarlaTo.Dominio.Entidades.Direccion> ObtenerPorPropietarioYLocal(int idPropietario, int idLocal, string conexionBd)
        {
            return GetServicio().ObtenerPorPropietarioYLocal(idPropietario, idLocal, conexionBd);
        }

        public List<VeltaVik.GarlaTo.Dominio.Entidades.Direccion> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }
    }
}
