/*
 * Minimal Embalaje record with an integer Id and a Descripcion.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Embalaje
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
    }
}
