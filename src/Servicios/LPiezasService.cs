/*
 * Uses LPiezasBusquedaRapidaDTO as the second ServicioTabla type argument, and that base supplies
 * BusquedaLista and ObtenerTodos.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.LPiezas;

namespace VeltaVik.GarlaTo.Servicios
{
    public class LPiezasService : ServicioTabla<LPiezas, LPiezasBusquedaRapidaDTO>, ILPiezasService
    {
        /// <summary>
        /// Passes null as the one base-constructor argument; its effect is decided inside
        /// ServicioTabla.
        /// </summary>
        public LPiezasService() : base(null)
        {
        }
    }
}
