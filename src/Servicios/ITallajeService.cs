/*
 * Contract for Tallaje: all rows on a connection, the list selected by a modification date given
 * as text, or a quick search.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ITallajeService
    {
        List<Tallaje> ObtenerTodos(string conexionBd);

        List<Tallaje> Obtener(string fechaModificacion, string conexionBd);

        List<Tallaje> BusquedaRapida(string filtro);
    }
}
