/*
 * Contract for ArticuloTalla: all records, and a quick search returning the same entity type.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IArticuloTallaService
    {
        List<ArticuloTalla> ObtenerTodos();

        List<ArticuloTalla> BusquedaRapida(string filtro);
    }
}
