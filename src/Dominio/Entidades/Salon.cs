/*
 * Property-only data holder of Id, IdLocal and a description string.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Salon
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public string Descripcion { get; set; }
    }
}
