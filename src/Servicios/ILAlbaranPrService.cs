/*
 * Contract for LAlbaranPr rows: the full list, or a filtered list returned as
 * LAlbaranPrBusquedaRapidaDTO rows instead of entities.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.LAlbaranPr;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ILAlbaranPrService
    {
        List<LAlbaranPr> ObtenerTodos();

        List<LAlbaranPrBusquedaRapidaDTO> BusquedaLista(string filtro);
    }
}
