/*
 * Quick-search row for a Cobro: key Id and IdLocal, date, amount, description and the client as
 * display text.
 */
using System;

namespace VeltaVik.GarlaTo.Servicios.DTOs.Cobro
{
    public class CobroBusquedaRapidaDTO
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Importe { get; set; }
        public string Descripcion { get; set; }
        public string Cliente { get; set; }
    }
}
