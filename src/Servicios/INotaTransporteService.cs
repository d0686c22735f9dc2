/*
 * Contract for NotaTransporte records: the full list, or the ones matching a quick-search filter
 * string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface INotaTransporteService
    {
        List<NotaTransporte> ObtenerTodos();

        List<NotaTransporte> BusquedaRapida(string filtro);
    }
}
