/*
 * Property-only data holder: an Id, a Nombre and a Nif string.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Proveedor
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Nif { get; set; }
    }
}
