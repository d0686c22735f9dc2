/*
 * Id and description of a Seccion record.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.Secciones
{
    public class SeccionDTO
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
    }
}
