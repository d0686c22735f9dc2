/*
 * Contract for Grupo records: the full list, or the ones matching a quick-search filter.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IGrupoService
    {
        List<Grupo> ObtenerTodos();

        List<Grupo> BusquedaRapida(string filtro);
    }
}
