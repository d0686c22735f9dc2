/*
 * Uses LReparacionBusquedaRapidaDTO as the second ServicioTabla type argument, and that base
 * supplies the DTO-returning BusquedaLista and ObtenerTodos.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.LReparacion;

namespace VeltaVik.GarlaTo.Servicios
{
    public class LReparacionService : ServicioTabla<LReparacion, LReparacionBusquedaRapidaDTO>, ILReparacionService
    {
        /// <summary>
        /// Passes null as the one base-constructor argument; how it is used is decided inside
        /// ServicioTabla.
        /// </summary>
        public LReparacionService() : base(null)
        {
        }
    }
}
