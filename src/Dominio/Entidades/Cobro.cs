/*
 * Plain Cobro record whose Importe is a decimal for exact money values; Fecha stays
 * DateTime.MinValue until it is set.
 */
using System;

namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Cobro
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public DateTime Fecha { get; set; }
        public int IdCliente { get; set; }
        public decimal Importe { get; set; }
        public string Descripcion { get; set; }
    }
}
