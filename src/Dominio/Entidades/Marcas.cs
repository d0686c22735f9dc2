/*
 * Marcas entry whose Web flag and FechaModificacion both stay at their defaults unless set.
 */
using System;

namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Marcas
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
        public bool Web { get; set; }
        public DateTime FechaModificacion { get; set; }
    }
}
