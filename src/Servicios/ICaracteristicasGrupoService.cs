/*
 * Contract for CaracteristicasGrupo records: the full list, or the ones matching a quick-search
 * filter string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ICaracteristicasGrupoService
    {
        List<CaracteristicasGrupo> ObtenerTodos();

        List<CaracteristicasGrupo> BusquedaRapida(string filtro);
    }
}
