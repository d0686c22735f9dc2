/*
 * ServicioTabla for Proveedor, giving the base constructor the single argument "Nombre".
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.Servicios
{
    public class ProveedorService : ServicioTabla<Proveedor>, IProveedorService
    {
        public ProveedorService() : base("Nombre")
        {
        }
    }
}
