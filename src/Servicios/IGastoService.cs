/*
 * Contract for Gasto records: the full list, or the ones matching a quick-search filter.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IGastoService
    {
        List<Gasto> ObtenerTodos();

        List<Gasto> BusquedaRapida(string filtro);
    }
}
