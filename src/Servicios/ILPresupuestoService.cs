/*
 * Contract for LPresupuesto rows: the full list, or a list filtered by a search string through
 * BusquedaLista.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ILPresupuestoService
    {
        List<LPresupuesto> ObtenerTodos();

        List<LPresupuesto> BusquedaLista(string filtro);
    }
}
