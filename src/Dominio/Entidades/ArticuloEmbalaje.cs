/*
 * Ties IdArticulo to IdEmbalaje with a Descripcion, and any int that is never set stays 0.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class ArticuloEmbalaje
    {
        public int Id { get; set; }
        public int IdArticulo { get; set; }
        public string Descripcion { get; set; }
        public int IdEmbalaje { get; set; }
    }
}
