/*
 * Minimal lookup record that has only an integer Id and a Descripcion.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class CuentaContable
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
    }
}
