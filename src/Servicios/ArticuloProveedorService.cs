/*
 * Inherits everything from ServicioTabla for ArticuloProveedor; the class body is empty.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.Servicios
{
    public class ArticuloProveedorService : ServicioTabla<ArticuloProveedor>, IArticuloProveedorService
    {
    }
}
