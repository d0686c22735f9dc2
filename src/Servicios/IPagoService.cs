/*
 * Contract for Pago records: the full entity list, or a quick search returning
 * PagoBusquedaRapidaDTO rows.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Pago;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IPagoService
    {
        List<Pago> ObtenerTodos();

        List<PagoBusquedaRapidaDTO> BusquedaRapida(string filtro);
    }
}
