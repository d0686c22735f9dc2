/*
 * ServicioTabla over Regularizacion and RegularizacionBusquedaRapidaDTO; its constructor passes
 * null as the base constructor's single argument.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Regularizacion;

namespace VeltaVik.GarlaTo.Servicios
{
    public class RegularizacionService : ServicioTabla<Regularizacion, RegularizacionBusquedaRapidaDTO>, IRegularizacionService
    {
        public RegularizacionService() : base(null)
        {
        }
    }
}
