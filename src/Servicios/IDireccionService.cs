/*
 * Contract for Direccion records: all of them, or the ones for one owner id and local id on a
 * given connection.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IDireccionService
    {
        List<Direccion> ObtenerTodos();

        List<Direccion> ObtenerPorPropietarioYLocal(int idPropietario, int idLocal, string conexionBd);
    }
}
