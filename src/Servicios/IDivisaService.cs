/*
 * Contract for Divisa records: the full list, or the ones matching a quick-search filter string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IDivisaService
    {
        List<Divisa> ObtenerTodos();

        List<Divisa> BusquedaRapida(string filtro);
    }
}
