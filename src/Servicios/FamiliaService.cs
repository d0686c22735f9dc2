/*
 * Table service for Familia that adds DTO reads: ObtenerActivasWeb delegates to the inherited
 * ActivasWeb, and an interface-only ObtenerTodos maps every row to FamiliaDTO.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Familia;

namespace VeltaVik.GarlaTo.Servicios
{
    public class FamiliaService : ServicioTabla<Familia>, IFamiliaService
    {
        public List<FamiliaDTO> ObtenerActivasWeb(string conexionBd)
        {
            return ActivasWeb<FamiliaDTO>(conexionBd);
        }

        /// <summary>
        /// Explicit implementation, so this DTO-returning ObtenerTodos is reachable only through an
        /// IFamiliaService reference.
        /// </summary>
        List<FamiliaDTO> IFamiliaService.ObtenerTodos(string conexionBd)
        {
            return BaseDatos.Consultar<FamiliaDTO>(conexionBd, "SELECT * FROM Familia ORDER BY Id");
        }
    }
}
