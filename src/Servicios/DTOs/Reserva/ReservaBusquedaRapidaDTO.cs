/*
 * Quick-search row for a Reserva: key, number, date, total and the client as display text.
 */
using System;

namespace VeltaVik.GarlaTo.Servicios.DTOs.Reserva
{
    public class ReservaBusquedaRapidaDTO
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int Numero { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Total { get; set; }
        public string Cliente { get; set; }
    }
}
