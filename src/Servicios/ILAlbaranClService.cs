/*
 * Contract for LAlbaranCl rows: the full list, or a list filtered by a search string through
 * BusquedaLista.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ILAlbaranClService
    {
        List<LAlbaranCl> ObtenerTodos();

        List<LAlbaranCl> BusquedaLista(string filtro);
    }
}
