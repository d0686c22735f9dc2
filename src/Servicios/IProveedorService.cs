/*
 * Contract for Proveedor records: the full list, or the ones matching a quick-search filter
 * string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IProveedorService
    {
        List<Proveedor> ObtenerTodos();

        List<Proveedor> BusquedaRapida(string filtro);
    }
}
