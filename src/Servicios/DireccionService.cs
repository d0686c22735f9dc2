/*
 * Table service for Direccion that adds one lookup: the rows of one IdPropietario within one
 * IdLocal, both filters applied together and ordered by Id through BaseDatos.Consultar.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.Servicios
{
    public class DireccionService : ServicioTabla<Direccion>, IDireccionService
    {
        public List<Direccion> ObtenerPorPropietarioYLocal(int idPropietario, int idLocal, string conexionBd)
        {
            return BaseDatos.Consultar<Direccion>(conexionBd, "SELECT * FROM Direccion WHERE IdPropietario = @idPropietario AND IdLocal = @idLocal ORDER BY Id",
                new { idPropietario, idLocal });
        }
    }
}
