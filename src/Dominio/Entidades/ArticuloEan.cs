/*
 * Holds one Ean string for IdArticulo, and the code format is not validated.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class ArticuloEan
    {
        public int Id { get; set; }
        public int IdArticulo { get; set; }
        public string Ean { get; set; }
    }
}
