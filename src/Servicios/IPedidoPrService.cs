/*
 * Contract for PedidoPr: the full list, a quick search returning DTO rows, a single DTO by integer
 * id, and ObtenerPendientes, whose connection string defaults to empty.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.PedidoPr;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IPedidoPrService
    {
        List<PedidoPr> ObtenerTodos();

        List<PedidoPrBusquedaRapidaDTO> BusquedaRapida(string filtro);

        PedidoPrBusquedaRapidaDTO ObtenerPorId(int id);

        List<PedidoPr> ObtenerPendientes(string conexionBd = "");
    }
}
