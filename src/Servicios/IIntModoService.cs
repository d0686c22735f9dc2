/*
 * Contract that returns the IntModo list for a given connection string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IIntModoService
    {
        List<IntModo> ObtenerTodos(string conexionBd);
    }
}
