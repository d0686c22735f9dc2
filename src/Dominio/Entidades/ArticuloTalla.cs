/*
 * Ties IdArticulo to IdTalla with a Descripcion, as plain data with no rules.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class ArticuloTalla
    {
        public int Id { get; set; }
        public int IdArticulo { get; set; }
        public string Descripcion { get; set; }
        public int IdTalla { get; set; }
    }
}
