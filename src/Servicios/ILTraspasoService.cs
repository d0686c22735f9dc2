/*
 * Contract for LTraspaso rows: the full list, or a list filtered by a search string through
 * BusquedaLista.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ILTraspasoService
    {
        List<LTraspaso> ObtenerTodos();

        List<LTraspaso> BusquedaLista(string filtro);
    }
}
