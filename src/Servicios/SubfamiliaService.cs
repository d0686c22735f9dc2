/*
 * ServicioTabla for Subfamilia whose ObtenerActivasWeb returns the base class's ActivasWeb results
 * as SubfamiliaDTO for the given connection.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Subfamilia;

namespace VeltaVik.GarlaTo.Servicios
{
    public class SubfamiliaService : ServicioTabla<Subfamilia>, ISubfamiliaService
    {
        public List<SubfamiliaDTO> ObtenerActivasWeb(string conexionBd)
        {
            return ActivasWeb<SubfamiliaDTO>(conexionBd);
        }
    }
}
