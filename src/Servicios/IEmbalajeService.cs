/*
 * Contract for Embalaje records: the full list, or the ones matching a quick-search filter string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IEmbalajeService
    {
        List<Embalaje> ObtenerTodos();

        List<Embalaje> BusquedaRapida(string filtro);
    }
}
