/*
 * Serves Presupuesto reads and one write by forwarding to a Servicios.IPresupuestoService that
 * Unity resolves from the "unity" section. GetServicio builds a fresh container for each
 * operation.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Presupuesto;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class PresupuestosService : IPresupuestosService
    {
        public Servicios.IPresupuestoService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IPresupuestoService>();
        }

        public List<Presupuesto> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<PresupuestoBusquedaRapidaDTO> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }

        /// <summary>
        /// The PresupuestoDTO, the importesConIva flag and conexionBd go to the service together;
        /// only the service interprets the flag and decides the boolean it returns.
        /// </summary>
        public bool AnadirPresupuesto(PresupuestoDTO pedido, bool importesConIva, string conexionBd)
        {
            return GetServicio().AnadirPresupuesto(pedido, importesConIva, conexionBd);
        }
    }
}
