/*
 * ServicioTabla for RegistroEmpresa whose Obtener returns the first row of ObtenerTodos, or null
 * when there is none.
 */
using System.Collections.Generic;
using System.Linq;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.Servicios
{
    public class RegistroEmpresaService : ServicioTabla<RegistroEmpresa>, IRegistroEmpresaService
    {
        public RegistroEmpresa Obtener()
        {
            return ObtenerTodos().FirstOrDefault();
        }
    }
}
