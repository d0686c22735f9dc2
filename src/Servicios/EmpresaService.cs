/*
 * Table service for Empresa that only passes "Nombre" to the ServicioTabla constructor.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.Servicios
{
    public class EmpresaService : ServicioTabla<Empresa>, IEmpresaService
    {
        public EmpresaService() : base("Nombre")
        {
        }
    }
}
