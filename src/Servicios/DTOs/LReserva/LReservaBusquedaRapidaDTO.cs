/*
 * Quick-search row for a line of a reservation: key, IdReserva, description, quantity and amount.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.LReserva
{
    public class LReservaBusquedaRapidaDTO
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int IdReserva { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Importe { get; set; }
    }
}
