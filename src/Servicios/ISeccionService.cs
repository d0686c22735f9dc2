/*
 * Contract for Seccion: the full list, a list by modification date text on a connection, a quick
 * search, and SeccionDTO rows from ObtenerActivasWeb.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Secciones;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ISeccionService
    {
        List<Seccion> ObtenerTodos();

        List<Seccion> Obtener(string fechaModificacion, string conexionBd);

        List<Seccion> BusquedaRapida(string filtro);

        List<SeccionDTO> ObtenerActivasWeb(string conexionBd);
    }
}
