/*
 * Article data: classification ids with display names, IdIva with Iva, price, web flag,
 * modification time and stock.
 */
using System;

namespace VeltaVik.GarlaTo.Servicios.DTOs.Articulo
{
    public class ArticuloDTO
    {
        public int Id { get; set; }
        public string Referencia { get; set; }
        public string Descripcion { get; set; }
        public int IdFamilia { get; set; }
        /// <summary>
        /// Each Id property is followed by a string holding the matching name, except IdGrupo and
        /// IdIva.
        /// </summary>
        public string Familia { get; set; }
        public int IdSubfamilia { get; set; }
        public string Subfamilia { get; set; }
        public int IdSeccion { get; set; }
        public string Seccion { get; set; }
        public int IdMarca { get; set; }
        public string Marca { get; set; }
        public int IdGrupo { get; set; }
        public int IdIva { get; set; }
        public decimal Iva { get; set; }
        public decimal Precio { get; set; }
        public bool Web { get; set; }
        public DateTime FechaModificacion { get; set; }
        public decimal Stock { get; set; }
    }
}
