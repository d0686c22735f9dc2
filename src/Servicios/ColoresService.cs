/*
 * Reads and searches the Colores table, matching search text in Descripcion.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.Servicios
{
    public class ColoresService : ServicioTabla<Colores>, IColoresService
    {
    }
}
