/*
 * Id and description of a Familia, as FamiliaService returns it.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.Familia
{
    public class FamiliaDTO
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
    }
}
