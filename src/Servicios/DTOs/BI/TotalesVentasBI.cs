/*
 * Sales totals of a range: amount, units and invoice count.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.BI
{
    public class TotalesVentasBI
    {
        public decimal Importe { get; set; }
        public decimal Unidades { get; set; }
        public int Documentos { get; set; }
    }
}
