/*
 * Id and description of a Zona for quick search; unlike the other quick-search rows, it has no
 * IdLocal.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.Zona
{
    public class ZonaBusquedaRapidaDTO
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
    }
}
