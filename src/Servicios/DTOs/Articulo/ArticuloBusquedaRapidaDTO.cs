/*
 * Quick-search result row for an article: its Id, Referencia, Descripcion and Precio.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.Articulo
{
    public class ArticuloBusquedaRapidaDTO
    {
        public int Id { get; set; }
        public string Referencia { get; set; }
        public string Descripcion { get; set; }
        public decimal Precio { get; set; }
    }
}
