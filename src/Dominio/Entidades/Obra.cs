/*
 * Property-only data holder: Id, IdLocal, a description, an IdSalon and a Mesa flag.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Obra
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public string Descripcion { get; set; }
        public int IdSalon { get; set; }
        public bool Mesa { get; set; }
    }
}
