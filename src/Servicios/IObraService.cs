/*
 * Contract for Obra records: all of them on a connection, those from ObtenerMesas, and those for
 * one salon id and local id. The last two default to an empty connection string.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IObraService
    {
        List<Obra> ObtenerTodos(string conexionBd);

        List<Obra> ObtenerMesas(string conexionBd = "");

        List<Obra> ObtenerMesasPorSalon(int idSalon, int idLocal, string conexionBd = "");
    }
}
