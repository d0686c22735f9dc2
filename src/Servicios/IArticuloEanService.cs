/*
 * Contract for ArticuloEan: all records, and a quick search returning entities.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IArticuloEanService
    {
        List<ArticuloEan> ObtenerTodos();

        List<ArticuloEan> BusquedaRapida(string filtro);
    }
}
