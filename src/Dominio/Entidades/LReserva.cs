/*
 * Reserva line linked by IdReserva; Importe is kept as given rather than computed from Cantidad
 * and Precio here.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class LReserva
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int IdReserva { get; set; }
        public int IdArticulo { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Precio { get; set; }
        public decimal Importe { get; set; }
    }
}
