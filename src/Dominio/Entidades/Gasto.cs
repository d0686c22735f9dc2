/*
 * Plain Gasto record whose Importe is a decimal for exact amounts; no sign or range is enforced.
 */
using System;

namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Gasto
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public string Descripcion { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Importe { get; set; }
    }
}
