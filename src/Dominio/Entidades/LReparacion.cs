/*
 * Line under IdReparacion that holds only a Descripcion and a decimal Importe, with no article
 * reference.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class LReparacion
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int IdReparacion { get; set; }
        public string Descripcion { get; set; }
        public decimal Importe { get; set; }
    }
}
