/*
 * Contract for LPiezas rows: the full list, or a filtered list returned as
 * LPiezasBusquedaRapidaDTO rows instead of entities.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.LPiezas;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ILPiezasService
    {
        List<LPiezas> ObtenerTodos();

        List<LPiezasBusquedaRapidaDTO> BusquedaLista(string filtro);
    }
}
