/*
 * ServicioTabla over Reserva and ReservaBusquedaRapidaDTO, giving the base constructor "Cliente"
 * and "Numero".
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Reserva;

namespace VeltaVik.GarlaTo.Servicios
{
    public class ReservaService : ServicioTabla<Reserva, ReservaBusquedaRapidaDTO>, IReservaService
    {
        public ReservaService() : base("Cliente", "Numero")
        {
        }
    }
}
