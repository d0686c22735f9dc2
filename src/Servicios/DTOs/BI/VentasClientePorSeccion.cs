/*
 * Amount sold to one client in one section, with both ids and names.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.BI
{
    public class VentasClientePorSeccion
    {
        public int IdCliente { get; set; }
        public string Cliente { get; set; }
        public int IdSeccion { get; set; }
        public string Seccion { get; set; }
        public decimal Importe { get; set; }
    }
}
