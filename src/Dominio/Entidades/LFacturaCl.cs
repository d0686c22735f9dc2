/*
 * FacturaCl line tied to its header by IdFactura plus IdLocalFactura, and to a lote by IdLote plus
 * IdLocalLote. Importe is stored as given and is not derived from Cantidad and Precio here.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class LFacturaCl
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int IdFactura { get; set; }
        public int IdLocalFactura { get; set; }
        public int NumLinea { get; set; }
        public int IdArticulo { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Precio { get; set; }
        public decimal Importe { get; set; }
        public int IdVendedor { get; set; }
        public int IdLote { get; set; }
        public int IdLocalLote { get; set; }
        public int IdTalla { get; set; }
        public int IdColor { get; set; }
        /// <summary>
        /// Comentario and Impresa both default to false until they are set.
        /// </summary>
        public bool Comentario { get; set; }
        public bool Impresa { get; set; }
    }
}
