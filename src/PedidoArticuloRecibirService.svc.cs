/*
 * Exposes PedidoArticuloRecibir rows: listing them by the IdPedidoPr and IdLocalPedidoPr pair,
 * creating one with Nuevo, and changing the quantity of one or deleting it by its id and IdLocal.
 * Every operation resolves a Servicios.IPedidoArticuloRecibirService through GetServicio and
 * forwards its arguments. The two void operations then adjust the outgoing web response.
 */
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel.Web;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class PedidoArticuloRecibirService : IPedidoArticuloRecibirService
    {
        public Servicios.IPedidoArticuloRecibirService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IPedidoArticuloRecibirService>();
        }

        public List<PedidoArticuloRecibir> ObtenerPorPedido(int idPedidoPr, int idLocalPedidoPr, string conexionBd = "")
        {
            return GetServicio().ObtenerPorPedido(idPedidoPr, idLocalPedidoPr, conexionBd);
        }

        public PedidoArticuloRecibir Nuevo(int idPedidoPr, int idLocalPedidoPr, int idArticulo, decimal cantidad, string conexionBd = "")
        {
            return GetServicio().Nuevo(idPedidoPr, idLocalPedidoPr, idArticulo, cantidad, conexionBd);
        }

        public void Borrar(int id, int idLocal, string conexionBd = "")
        {
            // The service call runs first, so if it throws, the response flag below is never set
            // and the fault reaches the caller.
            GetServicio().Borrar(id, idLocal, conexionBd);
            // Mono's host fails on an empty reply body: a void operation answers without one.
            if (WebOperationContext.Current != null)
            {
                // Current is null when the operation is not running under a web HTTP endpoint,
                // which is why it is checked before the response is touched.
                WebOperationContext.Current.OutgoingResponse.SuppressEntityBody = true;
            }
        }

        public void Actualizar(int id, int idLocal, decimal cantidad, string conexionBd = "")
        {
            // Same order as in Borrar: the update happens before the response is altered, so a
            // failing update skips the flag.
            GetServicio().Actualizar(id, idLocal, cantidad, conexionBd);
            // Mono's host fails on an empty reply body: a void operation answers without one.
            if (WebOperationContext.Current != null)
            {
                WebOperationContext.Current.OutgoingResponse.SuppressEntityBody = true;
            }
        }
    }
}
