/*
 * Contract for Local records: the full list, or the ones matching a quick-search filter.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ILocalService
    {
        List<Local> ObtenerTodos();

        List<Local> BusquedaRapida(string filtro);
    }
}
