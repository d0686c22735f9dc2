/*
 * Contract for Iva records: the full list, or the ones matching a quick-search filter.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IIvaService
    {
        List<Iva> ObtenerTodos();

        List<Iva> BusquedaRapida(string filtro);
    }
}
