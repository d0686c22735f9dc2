/*
 * Property-only data holder: Id, IdLocal, Numero, a date, IdCliente and a decimal Total, matching
 * Presupuesto field for field.
 */
using System;

namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Reserva
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int Numero { get; set; }
        public DateTime Fecha { get; set; }
        public int IdCliente { get; set; }
        public decimal Total { get; set; }
    }
}
