/*
 * Forwards IComentariosGrupoService operations to the Servicios.IComentariosGrupoService, which is
 * resolved through Unity on each call. Two of the operations carry a conexionBd argument through
 * to the inner service, while quick search takes none.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Articulo;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class ComentariosGrupoService : IComentariosGrupoService
    {
        /// <summary>
        /// Configures a fresh container from the "unity" section each time, and that section must
        /// map Servicios.IComentariosGrupoService.
        /// </summary>
        public Servicios.IComentariosGrupoService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IComentariosGrupoService>();
        }

        /// <summary>
        /// conexionBd is forwarded unchanged together with idGrupo, including its default value.
        /// </summary>
        public List<ComentariosGrupo> ObtenerGruposArticulos(int idGrupo, string conexionBd = "")
        {
            return GetServicio().ObtenerGruposArticulos(idGrupo, conexionBd);
        }

        public List<ComentariosGrupo> ObtenerTodos(string conexionBd = "")
        {
            return GetServicio().ObtenerTodos(conexionBd);
        }

        public List<ComentariosGrupo> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
