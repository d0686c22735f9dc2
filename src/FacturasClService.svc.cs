/*
 * Exposes invoice operations over WCF by handing each call to an IFacturaClService implementation.
 * Each operation first calls GetServicio to obtain that implementation, then passes its arguments
 * through unchanged and returns whatever the implementation returns. No state is kept between
 * calls, so the operations can be invoked in any order, but every request reads the configuration
 * and builds a container again. Exceptions from resolving the service or from the delegated call
 * are caught only to be thrown again, so they reach the WCF caller.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Servicios;
using VeltaVik.GarlaTo.Servicios.DTOs.FacturaCl;

namespace VeltaVik.GarlaTo.WcfServices
{
    using Dominio = VeltaVik.GarlaTo.Dominio.Entidades;

    /// <summary>
    /// Allowed lets the service run whether or not the hosting application turns on ASP.NET
    /// compatibility mode; it does not require that mode.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class FacturasClService : IFacturasClService
    {
        /// <summary>
        /// Resolves through a container that is created and configured on every call from the
        /// "unity" section, so that section must map IFacturaClService. If the section is absent,
        /// GetSection returns null, Configure is then called on null and throws, and the operation
        /// fails.
        /// </summary>
        public IFacturaClService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            var servicio = uc.Resolve<IFacturaClService>();
            return servicio;
        }

        /// <summary>
        /// This operation has no try/catch, yet any exception still propagates to the caller
        /// exactly as in the wrapped operations.
        /// </summary>
        public List<FacturaClBusquedaRapidaDTO> BusquedaRapida(string filtro)
        {
            var servicio = GetServicio();
            var lista = servicio.BusquedaRapida(filtro);
            return lista;
        }

        public List<Dominio.FacturaCl> ObtenerTodos()
        {
            try
            {
                var servicio = GetServicio();
                return servicio.ObtenerTodos();
            }
            catch (Exception)
            {
                throw;
                }
        }

        /// <summary>
        /// There are two NuevaFacturaDirecta overloads. This one forwards to the service's
        /// parameterless overload, and the next one forwards to its four-argument overload.
        /// </summary>
        public Dominio.FacturaCl NuevaFacturaDirecta()
        {
            try
            {
                var servicio = GetServicio();
                return servicio.NuevaFacturaDirecta();
            }
            catch (Exception ex)
            {
                throw ex;
}
        }

        /// <summary>
        /// conexionBd defaults to an empty string here and in every later operation that takes it.
        /// It is forwarded as received, so the resolved service decides what an empty value means.
        /// </summary>
        public Dominio.FacturaCl NuevaFacturaDirecta(int idEmpleado, int idMesa, int idLocalMesa, string conexionBd = "")
        {
            try
            {
                var servicio = GetServicio();
                return servicio.NuevaFacturaDirecta(idEmpleado, idMesa, idLocalMesa, conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public Dominio.FacturaCl Obtener(int id, int idLocal, string conexionBd = "")
        {
            try
            {
                var servicio = GetServicio();
                return servicio.Obtener(id, idLocal, conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The entity and the nine line values are forwarded in declaration order. Several of them
        /// are ints of the same type, so any reordering must match the service signature or values
        /// will be swapped silently.
        /// </summary>
        public Dominio.FacturaCl CrearFactura(Dominio.FacturaCl facturaCl, int idArticulo, int idVendedor, int idTarifa, int idLocalTarifa, int idEmpresa, decimal cantidad, int idLote, int idLocalLote, string conexionBd = "")
        {
            try
            {
                var servicio = GetServicio();
                return servicio.CrearFactura(facturaCl, idArticulo, idVendedor, idTarifa, idLocalTarifa, idEmpresa, cantidad,
                    idLote, idLocalLote, conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public Dominio.FacturaCl AnadirComentario(int idFactura, int idLocal, int idArticulo, string comentario, int idVendedor, string conexionBd = "")
        {
            try
            {
                var servicio = GetServicio();
                return servicio.AnadirComentario(idFactura, idLocal, idArticulo, comentario, idVendedor, conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes the same line values as CrearFactura, but the invoice is identified by idFactura
        /// and idLocal instead of being passed as an entity.
        /// </summary>
        public Dominio.FacturaCl AnadirArticulo(int idFactura, int idLocal, int idArticulo, int idVendedor, int idTarifa, int idLocalTarifa, int idEmpresa, decimal cantidad, int idLote, int idLocalLote, string conexionBd = "")
        {
            try
            {
                var servicio = GetServicio();
                return servicio.AnadirArticulo(idFactura, idLocal, idArticulo, idVendedor, idTarifa, idLocalTarifa, idEmpresa,
                    cantidad, idLote, idLocalLote, conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// numLinea selects the line. BorrarArticulo below takes the same three identifiers but
        /// calls a different service method.
        /// </summary>
        public Dominio.FacturaCl BorrarComentario(int idFactura, int idLocal, int numLinea, string conexionBd = "")
        {
            try
            {
                var servicio = GetServicio();
                return servicio.BorrarComentario(idFactura, idLocal, numLinea, conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public Dominio.FacturaCl BorrarArticulo(int idFactura, int idLocal, int numLinea, string conexionBd = "")
        {
            try
            {
                var servicio = GetServicio();
                return servicio.BorrarArticulo(idFactura, idLocal, numLinea, conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the service's bool as it is, without interpreting false.
        /// </summary>
        public bool BorrarFactura(int idFactura, int idLocal, string conexionBd = "")
        {
            try
            {
                var servicio = GetServicio();
                return servicio.BorrarFactura(idFactura, idLocal, conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The int result and the impresora string pass through unchanged in both directions.
        /// </summary>
        public int ImprimirComanda(int idFactura, int idLocal, string impresora, string conexionBd = "")
        {
            try
            {
                var servicio = GetServicio();
                return servicio.ImprimirComanda(idFactura, idLocal, impresora, conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void CerrarComanda(int idFactura, int idLocal, string conexionBd = "")
        {
            try
            {
                var servicio = GetServicio();
                servicio.CerrarComanda(idFactura, idLocal, conexionBd);
                // Mono's host fails on an empty reply body: a void operation answers without one.
                if (WebOperationContext.Current != null)
                {
                    // Reached only when CerrarComanda returned normally. The null check skips this
                    // step when the method runs outside a WCF operation, where
                    // WebOperationContext.Current is null.
                    WebOperationContext.Current.OutgoingResponse.SuppressEntityBody = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the service's FacturaComandasDto. Here the local identifier is named
        /// idLocalFactura rather than idLocal.
        /// </summary>
        public FacturaComandasDto ObtenerComanda(int idFactura, int idLocalFactura, string conexionBd = "")
        {
            try
            {
                var servicio = GetServicio();
                return servicio.ObtenerComanda(idFactura, idLocalFactura, conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Twelve values plus conexionBd are forwarded in declaration order. Changing the parameter
        /// order here or in the service must be done in both places, because most parameters are
        /// same-typed ints.
        /// </summary>
        public FacturaComandasDto PedirArticulo(int idFactura, int idLocalFactura, int idMesa, int idLocalMesa, int idArticulo,
            int idVendedor, int idTarifa, int idLocalTarifa, int idEmpresa, decimal cantidad, int idLote, int idLocalLote,
            string conexionBd = "")
        {
            try
            {
                var servicio = GetServicio();
                return servicio.PedirArticulo(idFactura, idLocalFactura, idMesa, idLocalMesa, idArticulo, idVendedor, idTarifa,
                    idLocalTarifa, idEmpresa, cantidad, idLote, idLocalLote, conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Calls the service's five-argument BorrarArticulo overload, which identifies the line by
        /// idLinea and idLocalLinea. It does not use the numLinea overload called by BorrarArticulo
        /// above, and it returns a FacturaComandasDto rather than the entity.
        /// </summary>
        public FacturaComandasDto BorrarArticuloComanda(int idFactura, int idLocalFactura, int idLinea, int idLocalLinea, string conexionBd = "")
        {
            try
            {
                var servicio = GetServicio();
                return servicio.BorrarArticulo(idFactura, idLocalFactura, idLinea, idLocalLinea, conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
