/*
 * Ties IdArticulo to IdMarca with a Descripcion; this type has no validation or behavior.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class ArticuloMarca
    {
        public int Id { get; set; }
        public int IdArticulo { get; set; }
        public string Descripcion { get; set; }
        public int IdMarca { get; set; }
    }
}
