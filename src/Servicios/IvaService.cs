/*
 * Declares no members; ObtenerTodos and BusquedaRapida come from ServicioTabla<Iva>.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.Servicios
{
    public class IvaService : ServicioTabla<Iva>, IIvaService
    {
    }
}
