/*
 * Contract for ComentariosGrupo records: all of them on a connection, a quick search by filter,
 * and the groups for a group id, whose connection string defaults to empty.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IComentariosGrupoService
    {
        List<ComentariosGrupo> ObtenerTodos(string conexionBd);

        List<ComentariosGrupo> BusquedaRapida(string filtro);

        List<ComentariosGrupo> ObtenerGruposArticulos(int idGrupo, string conexionBd = "");
    }
}
