/*
 * Contract for LTallaje rows: the full list, the list selected by a modification date given as
 * text on a named connection, or a quick search.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ILTallajeService
    {
        List<LTallaje> ObtenerTodos();

        List<LTallaje> Obtener(string fechaModificacion, string conexionBd);

        List<LTallaje> BusquedaRapida(string filtro);
    }
}
