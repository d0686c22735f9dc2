/*
 * Contract for ArticuloColor: all records, and a quick search returning the same entity type.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IArticuloColorService
    {
        List<ArticuloColor> ObtenerTodos();

        List<ArticuloColor> BusquedaRapida(string filtro);
    }
}
