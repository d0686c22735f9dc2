/*
 * Colores entry whose FechaModificacion is never set by this type.
 */
using System;

namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Colores
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaModificacion { get; set; }
    }
}
