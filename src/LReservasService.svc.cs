/*
 * Forwards ObtenerTodos and BusquedaLista to a Servicios.ILReservaService resolved through Unity.
 * The filter is passed on unchanged and the LReservaBusquedaRapidaDTO list is returned as-is. Each
 * call gets a new, freshly configured container from GetServicio.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.LReserva;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class LReservasService : ILReservasService
    {
        public Servicios.ILReservaService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.ILReservaService>();
        }

        public List<LReserva> ObtenerTodos()
        {
            return GetServicio().ObtenerTodos();
        }

        public List<LReservaBusquedaRapidaDTO> BusquedaLista(string filtro)
        {
            return GetServicio().BusquedaLista(filtro);
        }
    }
}
