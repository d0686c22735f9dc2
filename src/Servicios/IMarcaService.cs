/*
 * Contract for Marcas: the full list, a list selected by a modification date given as text on a
 * connection, a quick search, and MarcaDTO rows from ObtenerActivasWeb.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Marcas;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IMarcaService
    {
        List<Marcas> ObtenerTodos();

        List<Marcas> Obtener(string fechaModificacion, string conexionBd);

        List<Marcas> BusquedaRapida(string filtro);

        List<MarcaDTO> ObtenerActivasWeb(string conexionBd);
    }
}
