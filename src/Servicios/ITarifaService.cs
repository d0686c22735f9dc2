/*
 * Contract for Tarifa records: the full list, or the ones matching a quick-search filter string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ITarifaService
    {
        List<Tarifa> ObtenerTodos();

        List<Tarifa> BusquedaRapida(string filtro);
    }
}
