/*
 * Table service for FacturaPr that only passes "Numero" to the ServicioTabla constructor.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.Servicios
{
    public class FacturaPrService : ServicioTabla<FacturaPr>, IFacturaPrService
    {
        public FacturaPrService() : base("Numero")
        {
        }
    }
}
