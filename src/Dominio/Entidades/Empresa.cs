/*
 * Minimal Empresa record with an integer Id and a Nombre.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Empresa
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
    }
}
