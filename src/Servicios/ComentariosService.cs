/*
 * Reads and searches Comentarios rows by Descripcion, and lists the rows whose IdComentariosGrupo
 * equals the given id, ordered by Id.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.Servicios
{
    public class ComentariosService : ServicioTabla<Comentarios>, IComentariosService
    {
        public List<Comentarios> ObtenerComentarios(int idGrupo, string conexionBd)
        {
            return BaseDatos.Consultar<Comentarios>(conexionBd, "SELECT * FROM Comentarios WHERE IdComentariosGrupo = @idGrupo ORDER BY Id", new { idGrupo });
        }
    }
}
