/*
 * Reads and searches ComentariosGrupo rows by Descripcion, and lists the rows of one IdGrupo on
 * the chosen connection, ordered by Id.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.Servicios
{
    public class ComentariosGrupoService : ServicioTabla<ComentariosGrupo>, IComentariosGrupoService
    {
        public List<ComentariosGrupo> ObtenerGruposArticulos(int idGrupo, string conexionBd)
        {
            return BaseDatos.Consultar<ComentariosGrupo>(conexionBd, "SELECT * FROM ComentariosGrupo WHERE IdGrupo = @idGrupo ORDER BY Id", new { idGrupo });
        }
    }
}
