/*
 * Plain article record that holds six integer reference ids, a Referencia, a Descripcion and a
 * decimal Precio; none of these values are checked here.
 */
using System;

namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Articulo
    {
        public int Id { get; set; }
        public string Referencia { get; set; }
        public string Descripcion { get; set; }
        public int IdFamilia { get; set; }
        public int IdSubfamilia { get; set; }
        public int IdSeccion { get; set; }
        public int IdMarca { get; set; }
        public int IdGrupo { get; set; }
        public int IdIva { get; set; }
        public decimal Precio { get; set; }
        public bool Web { get; set; }
        /// <summary>
        /// Stays DateTime.MinValue until a caller sets it, because nothing in this type stamps it.
        /// </summary>
        public DateTime FechaModificacion { get; set; }
    }
}
