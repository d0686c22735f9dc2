/*
 * Gives IdArticulo a described unit with a decimal Factor, and nothing here applies the factor.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class ArticuloUnidad
    {
        public int Id { get; set; }
        public int IdArticulo { get; set; }
        public string Descripcion { get; set; }
        public decimal Factor { get; set; }
    }
}
