/*
 * Article fields for one IdTalla and IdColor combination, each id paired with its name.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.Articulo
{
    public class ArticuloPrestaDTO
    {
        public int IdArticulo { get; set; }
        public string Referencia { get; set; }
        public string Descripcion { get; set; }
        public decimal Precio { get; set; }
        public int IdTalla { get; set; }
        public string Talla { get; set; }
        public int IdColor { get; set; }
        public string Color { get; set; }
    }
}
