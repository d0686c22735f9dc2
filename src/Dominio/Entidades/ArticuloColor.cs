/*
 * Links IdArticulo to IdColor with a Descripcion; no key rules are enforced here.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class ArticuloColor
    {
        public int Id { get; set; }
        public int IdArticulo { get; set; }
        public string Descripcion { get; set; }
        public int IdColor { get; set; }
    }
}
