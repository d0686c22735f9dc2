/*
 * Adds nothing to ServicioTabla for AlbaranCl and its search DTO except the two names, Cliente and
 * Numero, passed to the base constructor.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.AlbaranCl;

namespace VeltaVik.GarlaTo.Servicios
{
    public class AlbaranClService : ServicioTabla<AlbaranCl, AlbaranClBusquedaRapidaDTO>, IAlbaranClService
    {
        public AlbaranClService() : base("Cliente", "Numero")
        {
        }
    }
}
