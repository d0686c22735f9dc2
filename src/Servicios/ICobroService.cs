/*
 * Contract for Cobro records: the full entity list, or a quick search that returns
 * CobroBusquedaRapidaDTO rows instead of entities.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Cobro;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ICobroService
    {
        List<Cobro> ObtenerTodos();

        List<CobroBusquedaRapidaDTO> BusquedaRapida(string filtro);
    }
}
