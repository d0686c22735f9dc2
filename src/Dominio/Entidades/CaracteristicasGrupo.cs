/*
 * Minimal record of an integer Id and a Descripcion.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class CaracteristicasGrupo
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
    }
}
