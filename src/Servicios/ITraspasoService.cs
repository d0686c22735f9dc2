/*
 * Contract for Traspaso records: the full list, or the ones matching a quick-search filter string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ITraspasoService
    {
        List<Traspaso> ObtenerTodos();

        List<Traspaso> BusquedaRapida(string filtro);
    }
}
