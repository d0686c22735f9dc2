/*
 * Forwards ObtenerTodos and BusquedaRapida for Pago to a Servicios.IPagoService resolved from the
 * "unity" section. The search returns PagoBusquedaRapidaDTO rows straight from the service, and a
 * new container is built on every call.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Pago;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class PagosService : IPagosService
    {
        public Servicios.IPagoService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IPagoService>();
        }

        public List<Pago> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<PagoBusquedaRapidaDTO> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
