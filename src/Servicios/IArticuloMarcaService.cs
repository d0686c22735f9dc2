/*
 * Contract for ArticuloMarca: all records, and a quick search returning the same entity type.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IArticuloMarcaService
    {
        List<ArticuloMarca> ObtenerTodos();

        List<ArticuloMarca> BusquedaRapida(string filtro);
    }
}
