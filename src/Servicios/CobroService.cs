/*
 * Reads and searches Cobro rows by Descripcion; each search result also carries the Nombre of the
 * Cliente joined by IdCliente.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Cobro;

namespace VeltaVik.GarlaTo.Servicios
{
    public class CobroService : ServicioTabla<Cobro, CobroBusquedaRapidaDTO>, ICobroService
    {
        public CobroService() : base("Cliente")
        {
        }
    }
}
