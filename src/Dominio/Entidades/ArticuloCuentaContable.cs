/*
 * Pairs IdArticulo with IdCuentaContable and a Descripcion, as a plain record with no checks.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class ArticuloCuentaContable
    {
        public int Id { get; set; }
        public int IdArticulo { get; set; }
        public string Descripcion { get; set; }
        public int IdCuentaContable { get; set; }
    }
}
