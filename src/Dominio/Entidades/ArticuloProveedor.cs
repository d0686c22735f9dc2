/*
 * Pairs IdArticulo with IdProveedor and a Referencia string kept apart from Articulo.Referencia,
 * all stored without checks.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class ArticuloProveedor
    {
        public int Id { get; set; }
        public int IdArticulo { get; set; }
        public string Descripcion { get; set; }
        public int IdProveedor { get; set; }
        public string Referencia { get; set; }
    }
}
