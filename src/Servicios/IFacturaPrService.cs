/*
 * Contract for FacturaPr records: the full list, or the ones matching a quick-search filter
 * string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IFacturaPrService
    {
        List<FacturaPr> ObtenerTodos();

        List<FacturaPr> BusquedaRapida(string filtro);
    }
}
