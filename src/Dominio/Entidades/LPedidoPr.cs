/*
 * LPedidoPr line tied to its PedidoPr by IdPedidoPr plus IdLocalPedidoPr; Importe is stored as set
 * and never computed from Cantidad and Precio here.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class LPedidoPr
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int IdPedidoPr { get; set; }
        public int IdLocalPedidoPr { get; set; }
        public int IdArticulo { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Precio { get; set; }
        public decimal Importe { get; set; }
    }
}
