/*
 * Contract for ArticuloMontaje: all records, and a quick search returning the same entity type.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IArticuloMontajeService
    {
        List<ArticuloMontaje> ObtenerTodos();

        List<ArticuloMontaje> BusquedaRapida(string filtro);
    }
}
