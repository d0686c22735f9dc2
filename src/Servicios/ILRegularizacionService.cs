/*
 * Contract for LRegularizacion rows: the full list, or a list filtered by a search string through
 * BusquedaLista.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ILRegularizacionService
    {
        List<LRegularizacion> ObtenerTodos();

        List<LRegularizacion> BusquedaLista(string filtro);
    }
}
