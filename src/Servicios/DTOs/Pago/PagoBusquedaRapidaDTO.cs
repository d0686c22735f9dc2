using System;

namespace VeltaVik.GarlaTo.Servicios.DTOs.Pago
{
    /// <summary>
    /// Quick-search row for a Pago: key, date, amount, description and the supplier as display
    /// text.
    /// </summary>
    public class PagoBusquedaRapidaDTO
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Importe { get; set; }
        public string Descripcion { get; set; }
        public string Proveedor { get; set; }
    }
}
