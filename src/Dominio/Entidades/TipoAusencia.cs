/*
 * Same three properties as Tarifa: Id, IdLocal and a description string.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class TipoAusencia
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public string Descripcion { get; set; }
    }
}
