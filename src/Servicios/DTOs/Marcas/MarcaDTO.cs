/*
 * Id and description of a Marca record.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.Marcas
{
    public class MarcaDTO
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
    }
}
