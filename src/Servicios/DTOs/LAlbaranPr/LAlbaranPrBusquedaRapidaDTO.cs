/*
 * Quick-search row for a line of an AlbaranPr: line key, parent IdAlbaranPr, description, quantity
 * and amount.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.LAlbaranPr
{
    public class LAlbaranPrBusquedaRapidaDTO
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int IdAlbaranPr { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Importe { get; set; }
    }
}
