/*
 * Contract for AlbaranPr: all records as entities, a filtered quick search, and one quick-search
 * row by Id.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.AlbaranPr;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IAlbaranPrService
    {
        List<AlbaranPr> ObtenerTodos();

        List<AlbaranPrBusquedaRapidaDTO> BusquedaRapida(string filtro);

        AlbaranPrBusquedaRapidaDTO ObtenerPorId(int id);
    }
}
