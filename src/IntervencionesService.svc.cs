/*
 * Forwards intervention operations (queries, creation, saving, updating and quick searches) to the
 * Servicios-layer implementation configured through Unity. Every method repeats the same steps: a
 * new container, the configuration section applied to it, one Resolve, one call, and the result
 * handed back untouched. No state is kept in fields, so calls are independent and need no
 * particular order. Methods wrapped in try/catch rethrow the caught exception; the two quick
 * searches have no handler and let exceptions out directly.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using System.Configuration;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class IntervencionesService : IIntervencionesService
    {

        /// <summary>
        /// Unlike most methods here it takes no conexionBd, so which data is read depends entirely
        /// on the resolved implementation.
        /// </summary>
        public List<Intervencion> ObtenerIntervenciones(int idTecnico, DateTime fecha)
        {
            try
            {
                // A container is built and configured per call; if the configuration lacks the
                // Unity section, GetSection returns null and Configure throws a
                // NullReferenceException that reaches the catch below.
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);

                // Resolve throws a resolution exception if the configuration maps no concrete type
                // to this interface.
                var servicio = container.Resolve<Servicios.IIntervencionesService>();

                var intervenciones = servicio.ObtenerIntervenciones(idTecnico, fecha);

                return intervenciones;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Creation is left wholly to the layer: horaInicio goes through as a string without
        /// parsing, and conexionBd defaults to an empty string that is forwarded as is.
        /// </summary>
        public Intervencion NuevaIntervencion(int idTecnico, int idCliente, int idLocalCliente, int idDireccion, int idLocalDireccion, string horaInicio, int idTipo, string conexionBd = "")
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);

                var servicio = container.Resolve<Servicios.IIntervencionesService>();

                var intervencion = servicio.NuevaIntervencion(idTecnico, idCliente, idLocalCliente, idDireccion, idLocalDireccion, horaInicio, idTipo, conexionBd);

                return intervencion;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Looks one intervention up by idDoc and idLocalDoc; both ints and the connection string
        /// are forwarded in the same order they arrive.
        /// </summary>
        public Intervencion ObtenerIntervencion(int idDoc, int idLocalDoc, string conexionBd = "") 
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);

                var servicio = container.Resolve<Servicios.IIntervencionesService>();

                var intervencion = servicio.ObtenerIntervencion(idDoc, idLocalDoc, conexionBd);

                return intervencion;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same shape as ObtenerIntervencion, but the pair passed on is idInter and idLocalInter,
        /// and the layer's ObtenerByIdLocal decides how they are matched.
        /// </summary>
        public Intervencion ObtenerByIdLocal(int idInter, int idLocalInter, string conexionBd = "")
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);

                var servicio = container.Resolve<Servicios.IIntervencionesService>();

                var intervencion = servicio.ObtenerByIdLocal(idInter, idLocalInter, conexionBd);

                return intervencion;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Also takes a pair of ints, named id and idLocal here, and returns whatever Intervencion
        /// the layer's ObtenerByIdyIdLocal yields without checking it for null.
        /// </summary>
        public Intervencion ObtenerByIdyIdLocal(int id, int idLocal, string conexionBd = "")
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);

                var servicio = container.Resolve<Servicios.IIntervencionesService>();

                var intervencion = servicio.ObtenerByIdyIdLocal(id, idLocal, conexionBd);

                return intervencion;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saving needs idEmpresa besides the entity; the int result comes straight from the
        /// layer's GrabarIntervencion and is not interpreted here.
        /// </summary>
        public int GrabarIntervencion(Intervencion inter, int idEmpresa, string conexionBd = "")
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);

                var servicio = container.Resolve<Servicios.IIntervencionesService>();

                return servicio.GrabarIntervencion(inter, idEmpresa, conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes no idEmpresa, unlike GrabarIntervencion; the entity and connection string are
        /// forwarded and the layer's int result is returned unchanged.
        /// </summary>
        public int ActualizarIntervencion(Intervencion inter, string conexionBd = "") 
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);

                var servicio = container.Resolve<Servicios.IIntervencionesService>();

                return servicio.ActualizarIntervencion(inter, conexionBd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// No try/catch here, so configuration, resolution and search errors propagate as thrown;
        /// filtro is forwarded without trimming or null checks.
        /// </summary>
        public List<Intervencion> BusquedaRapida(string filtro)
        {
            IUnityContainer container = new UnityContainer();
            UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
            section.Configure(container);

            var servicio = container.Resolve<Servicios.IIntervencionesService>();

            var lista = servicio.BusquedaRapida(filtro);

            return lista;
        }

        /// <summary>
        /// Same flow as BusquedaRapida but calls BusquedaRapidaCitas on the same resolved
        /// interface, so both searches share one implementation.
        /// </summary>
        public List<Intervencion> BusquedaRapidaCitas(string filtro)
        {
            IUnityContainer container = new UnityContainer();
            UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
            section.Configure(container);

            var servicio = container.Resolve<Servicios.IIntervencionesService>();

            var lista = servicio.BusquedaRapidaCitas(filtro);

            return lista;
        }

        /// <summary>
        /// Returns the full list with no filter and no conexionBd argument.
        /// </summary>
        public List<Intervencion> ObtenerTodos()
        {
            try
            {
                IUnityContainer container = new UnityContainer();
                UnityConfigurationSection section = (UnityConfigurationSection)ConfigurationManager.GetSection(UnityConfigurationSection.SectionName);
                section.Configure(container);

                var servicio = container.Resolve<Servicios.IIntervencionesService>();

                return servicio.ObtenerTodos();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
