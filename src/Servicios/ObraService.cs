/*
 * Adds to ServicioTabla for Obra two Id-ordered queries for rows with Mesa = 1: all of them, or
 * those of one IdSalon and IdLocal.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.Servicios
{
    public class ObraService : ServicioTabla<Obra>, IObraService
    {
        public List<Obra> ObtenerMesas(string conexionBd)
        {
            return BaseDatos.Consultar<Obra>(conexionBd, "SELECT * FROM Obra WHERE Mesa = 1 ORDER BY Id");
        }

        public List<Obra> ObtenerMesasPorSalon(int idSalon, int idLocal, string conexionBd)
        {
            // Both ids must match, so the same IdSalon under another IdLocal is left out.
            return BaseDatos.Consultar<Obra>(conexionBd, "SELECT * FROM Obra WHERE Mesa = 1 AND IdSalon = @idSalon AND IdLocal = @idLocal ORDER BY Id",
                new { idSalon, idLocal });
        }
    }
}
