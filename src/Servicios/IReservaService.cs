/*
 * Contract for Reserva records: the full entity list, or a quick search returning
 * ReservaBusquedaRapidaDTO rows.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Reserva;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IReservaService
    {
        List<Reserva> ObtenerTodos();

        List<ReservaBusquedaRapidaDTO> BusquedaRapida(string filtro);
    }
}
