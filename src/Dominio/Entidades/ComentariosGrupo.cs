/*
 * Record with its own Id, an IdGrupo and a Descripcion.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class ComentariosGrupo
    {
        public int Id { get; set; }
        public int IdGrupo { get; set; }
        public string Descripcion { get; set; }
    }
}
