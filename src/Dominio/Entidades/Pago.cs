/*
 * Property-only data holder: Id and IdLocal, a date, an IdProveedor reference, a decimal Importe
 * and a description.
 */
using System;

namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Pago
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public DateTime Fecha { get; set; }
        public int IdProveedor { get; set; }
        public decimal Importe { get; set; }
        public string Descripcion { get; set; }
    }
}
