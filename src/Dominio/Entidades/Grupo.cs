/*
 * Grupo record whose ModificarTicket flag is false unless it is set.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Grupo
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
        public bool ModificarTicket { get; set; }
    }
}
