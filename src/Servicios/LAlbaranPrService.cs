/*
 * Uses LAlbaranPrBusquedaRapidaDTO as the second ServicioTabla type argument, and that base
 * supplies the DTO-returning BusquedaLista and ObtenerTodos.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.LAlbaranPr;

namespace VeltaVik.GarlaTo.Servicios
{
    public class LAlbaranPrService : ServicioTabla<LAlbaranPr, LAlbaranPrBusquedaRapidaDTO>, ILAlbaranPrService
    {
        /// <summary>
        /// Passes null as the one base-constructor argument; how it is used is decided inside
        /// ServicioTabla.
        /// </summary>
        public LAlbaranPrService() : base(null)
        {
        }
    }
}
