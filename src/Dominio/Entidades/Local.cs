/*
 * Minimal Local record with an integer Id and a Descripcion.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Local
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
    }
}
