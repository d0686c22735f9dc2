/*
 * Contract for ArticuloUbicacion: all records, and a quick search returning the same entity type.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IArticuloUbicacionService
    {
        List<ArticuloUbicacion> ObtenerTodos();

        List<ArticuloUbicacion> BusquedaRapida(string filtro);
    }
}
