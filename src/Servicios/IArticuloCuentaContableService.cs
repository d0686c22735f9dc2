/*
 * Contract for ArticuloCuentaContable: all records, and a quick search returning the same entity
 * type.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IArticuloCuentaContableService
    {
        List<ArticuloCuentaContable> ObtenerTodos();

        List<ArticuloCuentaContable> BusquedaRapida(string filtro);
    }
}
