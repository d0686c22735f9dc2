/*
 * Relies on ServicioTabla for ArticuloEan, passing only Ean to the base constructor.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.Servicios
{
    public class ArticuloEanService : ServicioTabla<ArticuloEan>, IArticuloEanService
    {
        public ArticuloEanService() : base("Ean")
        {
        }
    }
}
