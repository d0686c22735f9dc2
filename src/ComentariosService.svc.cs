/*
 * Exposes one operation that passes idGrupo and conexionBd to an IComentariosService resolved
 * through Unity and returns its Comentarios list unchanged. No state survives between calls.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Articulo;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class ComentariosService : IComentariosService
    {
        /// <summary>
        /// Builds and configures a new container on each call, and fails if the "unity" section
        /// cannot resolve IComentariosService.
        /// </summary>
        public Servicios.IComentariosService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IComentariosService>();
        }

        public List<Comentarios> ObtenerComentarios(int idGrupo, string conexionBd = "")
        {
            return GetServicio().ObtenerComentarios(idGrupo, conexionBd);
        }
    }
}
