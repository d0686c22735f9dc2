/*
 * Contract for Familia records: a list selected by a modification date given as text, a quick
 * search, and FamiliaDTO lists per connection from ObtenerActivasWeb and ObtenerTodos.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Familia;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IFamiliaService
    {
        List<Familia> Obtener(string fechaModificacion, string conexionBd);

        List<Familia> BusquedaRapida(string filtro);

        List<FamiliaDTO> ObtenerActivasWeb(string conexionBd);

        List<FamiliaDTO> ObtenerTodos(string conexionBd);
    }
}
