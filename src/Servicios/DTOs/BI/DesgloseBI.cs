/*
 * One breakdown row: the dimension key as text, its name, and summed Importe and Unidades.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.BI
{
    public class DesgloseBI
    {
        public string Id { get; set; }
        public string Descripcion { get; set; }
        public decimal Importe { get; set; }
        public decimal Unidades { get; set; }
    }
}
