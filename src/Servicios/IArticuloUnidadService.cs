/*
 * Contract for ArticuloUnidad: all records, and a quick search returning the same entity type.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IArticuloUnidadService
    {
        List<ArticuloUnidad> ObtenerTodos();

        List<ArticuloUnidad> BusquedaRapida(string filtro);
    }
}
