/*
 * Ties IdArticulo to an IdLocal with a Descripcion, as plain data with no checks.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class ArticuloUbicacion
    {
        public int Id { get; set; }
        public int IdArticulo { get; set; }
        public string Descripcion { get; set; }
        public int IdLocal { get; set; }
    }
}
