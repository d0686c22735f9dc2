/*
 * Quick-search row for a line of a PedidoPr: line key, parent IdPedidoPr, description, quantity
 * and amount.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.LPedidoPr
{
    public class LPedidoPrBusquedaRapidaDTO
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int IdPedidoPr { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Importe { get; set; }
    }
}
