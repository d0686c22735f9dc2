/*
 * Contract for Inventario records: the full list, or the ones matching a quick-search filter
 * string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IInventarioService
    {
        List<Inventario> ObtenerTodos();

        List<Inventario> BusquedaRapida(string filtro);
    }
}
