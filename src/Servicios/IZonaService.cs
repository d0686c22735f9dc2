/*
 * Contract for Zona records: the full entity list, or a quick search returning
 * ZonaBusquedaRapidaDTO rows.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Zona;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IZonaService
    {
        List<Zona> ObtenerTodos();

        List<ZonaBusquedaRapidaDTO> BusquedaRapida(string filtro);
    }
}
