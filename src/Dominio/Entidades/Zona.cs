/*
 * Property-only data holder with just an Id and a description.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Zona
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
    }
}
