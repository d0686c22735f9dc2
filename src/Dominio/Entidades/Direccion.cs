/*
 * Plain record that carries IdLocal, IdPropietario and a Descripcion, with no checks.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Direccion
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int IdPropietario { get; set; }
        public string Descripcion { get; set; }
    }
}
