/*
 * Contract for Empresa records: the full list, or the ones matching a quick-search filter string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IEmpresaService
    {
        List<Empresa> ObtenerTodos();

        List<Empresa> BusquedaRapida(string filtro);
    }
}
