/*
 * Holds one Descripcion and carries an IdComentariosGrupo reference.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Comentarios
    {
        public int Id { get; set; }
        public int IdComentariosGrupo { get; set; }
        public string Descripcion { get; set; }
    }
}
