/*
 * ServicioTabla over Zona and ZonaBusquedaRapidaDTO; its constructor passes null as the base
 * constructor's one argument.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Zona;

namespace VeltaVik.GarlaTo.Servicios
{
    public class ZonaService : ServicioTabla<Zona, ZonaBusquedaRapidaDTO>, IZonaService
    {
        public ZonaService() : base(null)
        {
        }
    }
}
