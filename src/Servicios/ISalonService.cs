/*
 * Contract that returns the Salon list for a given connection string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface ISalonService
    {
        List<Salon> ObtenerTodos(string conexionBd);
    }
}
