/*
 * Contract for LReserva rows: the full list, or a filtered list returned as
 * LReservaBusquedaRapidaDTO rows instead of entities.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.LReserva;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ILReservaService
    {
        List<LReserva> ObtenerTodos();

        List<LReservaBusquedaRapidaDTO> BusquedaLista(string filtro);
    }
}
