/*
 * Quick-search row for a repair line: key, IdReparacion, description and amount, with no quantity.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.LReparacion
{
    public class LReparacionBusquedaRapidaDTO
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int IdReparacion { get; set; }
        public string Descripcion { get; set; }
        public decimal Importe { get; set; }
    }
}
