/*
 * Minimal IntTipo record that has only an integer Id and a Descripcion.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class IntTipo
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
    }
}
