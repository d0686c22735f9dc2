/*
 * Entry under IdTallaje whose FechaModificacion stays DateTime.MinValue until a caller sets it.
 */
using System;

namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class LTallaje
    {
        public int Id { get; set; }
        public int IdTallaje { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaModificacion { get; set; }
    }
}
