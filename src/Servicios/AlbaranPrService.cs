/*
 * Reuses ServicioTabla for AlbaranPr with Proveedor and Numero, and adds a lookup of one search
 * DTO by id.
 */
using System.Collections.Generic;
using System.Linq;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.AlbaranPr;

namespace VeltaVik.GarlaTo.Servicios
{
    public class AlbaranPrService : ServicioTabla<AlbaranPr, AlbaranPrBusquedaRapidaDTO>, IAlbaranPrService
    {
        public AlbaranPrService() : base("Proveedor", "Numero")
        {
        }

        public AlbaranPrBusquedaRapidaDTO ObtenerPorId(int id)
        {
            // The anonymous object supplies @id in the d.Id condition. FirstOrDefault yields the
            // default value when no row matches.
            return Buscar("", "d.Id = @id", new { id }).FirstOrDefault();
        }
    }
}
