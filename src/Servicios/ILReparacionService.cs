/*
 * Contract for LReparacion rows: the full list, or a filtered list returned as
 * LReparacionBusquedaRapidaDTO rows instead of entities.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.LReparacion;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ILReparacionService
    {
        List<LReparacion> ObtenerTodos();

        List<LReparacionBusquedaRapidaDTO> BusquedaLista(string filtro);
    }
}
