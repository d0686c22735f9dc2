/*
 * Uses LPedidoPrBusquedaRapidaDTO as the second ServicioTabla type argument, and that base
 * supplies BusquedaLista and ObtenerTodos.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.LPedidoPr;

namespace VeltaVik.GarlaTo.Servicios
{
    public class LPedidoPrService : ServicioTabla<LPedidoPr, LPedidoPrBusquedaRapidaDTO>, ILPedidoPrService
    {
        /// <summary>
        /// Passes null as the one base-constructor argument; its effect is decided inside
        /// ServicioTabla.
        /// </summary>
        public LPedidoPrService() : base(null)
        {
        }
    }
}
