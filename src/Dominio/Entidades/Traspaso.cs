/*
 * Property-only data holder: Id and IdLocal, a date, a second local id in IdLocalDestino, and a
 * description.
 */
using System;

namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Traspaso
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public DateTime Fecha { get; set; }
        public int IdLocalDestino { get; set; }
        public string Descripcion { get; set; }
    }
}
