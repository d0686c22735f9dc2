/*
 * Contract for ArticuloEmbalaje: all records, and a quick search returning the same entity type.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IArticuloEmbalajeService
    {
        List<ArticuloEmbalaje> ObtenerTodos();

        List<ArticuloEmbalaje> BusquedaRapida(string filtro);
    }
}
