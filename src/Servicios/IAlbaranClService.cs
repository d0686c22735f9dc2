/*
 * Contract for AlbaranCl: all records as entities, and a filtered quick search returning flat
 * rows.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.AlbaranCl;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IAlbaranClService
    {
        List<AlbaranCl> ObtenerTodos();

        List<AlbaranClBusquedaRapidaDTO> BusquedaRapida(string filtro);
    }
}
