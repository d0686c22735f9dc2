/*
 * Quick-search row for an LPiezas line: key, IdReparacion, description and quantity, with no
 * amount.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.LPiezas
{
    public class LPiezasBusquedaRapidaDTO
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int IdReparacion { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
    }
}
