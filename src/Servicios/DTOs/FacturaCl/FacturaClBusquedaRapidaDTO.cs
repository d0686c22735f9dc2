/*
 * Quick-search row for a FacturaCl invoice, used as the second type argument of FacturaClService's
 * base: key, series and number, date, total and the client as display text.
 */
using System;

namespace VeltaVik.GarlaTo.Servicios.DTOs.FacturaCl
{
    public class FacturaClBusquedaRapidaDTO
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Total { get; set; }
        public string Cliente { get; set; }
    }
}
