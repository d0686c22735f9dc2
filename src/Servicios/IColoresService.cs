/*
 * Contract for Colores records: the full list, or the list selected by a modification date passed
 * as text on a named connection.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IColoresService
    {
        List<Colores> ObtenerTodos();

        List<Colores> Obtener(string fechaModificacion, string conexionBd);
    }
}
