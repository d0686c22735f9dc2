/*
 * Inherits everything from ServicioTabla for ArticuloMarca; no members added.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.Servicios
{
    public class ArticuloMarcaService : ServicioTabla<ArticuloMarca>, IArticuloMarcaService
    {
    }
}
