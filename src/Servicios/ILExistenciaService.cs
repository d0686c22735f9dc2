/*
 * Contract for LExistencia records: the full list, or the ones matching a quick-search filter
 * string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ILExistenciaService
    {
        List<LExistencia> ObtenerTodos();

        List<LExistencia> BusquedaRapida(string filtro);
    }
}
