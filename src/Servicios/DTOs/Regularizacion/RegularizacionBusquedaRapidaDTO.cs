/*
 * Quick-search row for a Regularizacion: key, date and description.
 */
using System;

namespace VeltaVik.GarlaTo.Servicios.DTOs.Regularizacion
{
    public class RegularizacionBusquedaRapidaDTO
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public DateTime Fecha { get; set; }
        public string Descripcion { get; set; }
    }
}
