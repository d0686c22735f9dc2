/*
 * Contract for Regularizacion records: the full entity list, or a quick search returning
 * RegularizacionBusquedaRapidaDTO rows.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Regularizacion;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IRegularizacionService
    {
        List<Regularizacion> ObtenerTodos();

        List<RegularizacionBusquedaRapidaDTO> BusquedaRapida(string filtro);
    }
}
