/*
 * Contract for ArticuloProveedor: all records, and a quick search returning the same entity type.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IArticuloProveedorService
    {
        List<ArticuloProveedor> ObtenerTodos();

        List<ArticuloProveedor> BusquedaRapida(string filtro);
    }
}
