/*
 * Contract that returns the Comentarios for a group id; the connection string defaults to empty.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IComentariosService
    {
        List<Comentarios> ObtenerComentarios(int idGrupo, string conexionBd = "");
    }
}
