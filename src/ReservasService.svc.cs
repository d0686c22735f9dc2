/*
 * Forwards ObtenerTodos and BusquedaRapida for Reserva to a Servicios.IReservaService resolved
 * from the "unity" section. The search returns ReservaBusquedaRapidaDTO rows as-is, and each call
 * builds a new container.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Reserva;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class ReservasService : IReservasService
    {
        public Servicios.IReservaService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IReservaService>();
        }

        public List<Reserva> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<ReservaBusquedaRapidaDTO> BusquedaRapida(string filtro)
        {
            return GetServicio().BusquedaRapida(filtro);
        }
    }
}
