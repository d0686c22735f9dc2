/*
 * Contract for Subfamilia: the full list, a list by modification date text on a connection, a
 * quick search, and SubfamiliaDTO rows from ObtenerActivasWeb.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Subfamilia;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ISubfamiliaService
    {
        List<Subfamilia> ObtenerTodos();

        List<Subfamilia> Obtener(string fechaModificacion, string conexionBd);

        List<Subfamilia> BusquedaRapida(string filtro);

        List<SubfamiliaDTO> ObtenerActivasWeb(string conexionBd);
    }
}
