/*
 * Exposes PedidoPr reads by delegating to a Servicios.IPedidoPrService resolved from Unity
 * configuration: all rows, a quick search, a single PedidoPrBusquedaRapidaDTO looked up by id, and
 * ObtenerPendientes with an optional conexionBd. Whatever the service returns, including its
 * result for an unknown id, goes back unchanged.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.PedidoPr;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class PedidosPrService : IPedidosPrService
    {
        public Servicios.IPedidoPrService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IPedidoPrService>();
        }

        public List<PedidoPr> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<PedidoPrBusquedaRapidaDTO> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }

        public PedidoPrBusquedaRapidaDTO ObtenerPorId(int id)
        {
            return GetServicio().ObtenerPorId(id);
        }

        public List<PedidoPr> ObtenerPendientes(string conexionBd = "")
        {
            return GetServicio().ObtenerPendientes(conexionBd);
        }
    }
}
