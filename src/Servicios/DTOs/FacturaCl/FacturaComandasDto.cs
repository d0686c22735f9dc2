/*
 * Kitchen-order view of one FacturaCl that FacturaClService.ObtenerComanda fills: the invoice and
 * table keys, the table name from the joined Obra row and the stored total.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios.DTOs.FacturaCl
{
    public class FacturaComandasDto
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int IdMesa { get; set; }
        public int IdLocalMesa { get; set; }
        public string Mesa { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// Filled by a second query in NumLinea order and holds comment lines as well as article
        /// lines.
        /// </summary>
        public List<LFacturaCl> Lineas { get; set; }
    }
}
