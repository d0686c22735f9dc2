/*
 * Contract that returns the IntTipo list for a given connection string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IIntTiposService
    {
        List<IntTipo> ObtenerTodos(string conexionBd);
    }
}
