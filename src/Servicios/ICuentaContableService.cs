/*
 * Contract for CuentaContable records: the full list, or the ones matching a quick-search filter
 * string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ICuentaContableService
    {
        List<CuentaContable> ObtenerTodos();

        List<CuentaContable> BusquedaRapida(string filtro);
    }
}
