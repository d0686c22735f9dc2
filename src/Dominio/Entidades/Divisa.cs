/*
 * Minimal lookup record with an integer Id and a Descripcion.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Divisa
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
    }
}
