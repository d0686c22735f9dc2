/*
 * ServicioTabla over Pago and PagoBusquedaRapidaDTO, giving the base constructor the single
 * argument "Proveedor".
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Pago;

namespace VeltaVik.GarlaTo.Servicios
{
    public class PagoService : ServicioTabla<Pago, PagoBusquedaRapidaDTO>, IPagoService
    {
        public PagoService() : base("Proveedor")
        {
        }
    }
}
