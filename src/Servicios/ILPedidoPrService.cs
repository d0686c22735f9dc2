/*
 * Contract for LPedidoPr rows: the full list, or a filtered list returned as
 * LPedidoPrBusquedaRapidaDTO rows instead of entities.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.LPedidoPr;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ILPedidoPrService
    {
        List<LPedidoPr> ObtenerTodos();

        List<LPedidoPrBusquedaRapidaDTO> BusquedaLista(string filtro);
    }
}
