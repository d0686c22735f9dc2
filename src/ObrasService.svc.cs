/*
 * Exposes three Obra reads (by salon and local, ObtenerMesas and ObtenerTodos) by forwarding them
 * to a Servicios.IObraService resolved through Unity. Each one takes an optional conexionBd
 * defaulting to an empty string, which is passed on as given; ObtenerMesasPorSalon hands idSalon
 * on before idLocal.
 */
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class ObrasService : IObrasService
    {
        public Servicios.IObraService GetServicio()
        {
            var uc = new UnityContainer();
            var section = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            section.Configure(uc);
            return uc.Resolve<Servicios.IObraService>();
        }

        public List<Obra> ObtenerMesasPorSalon(int idSalon, int idLocal, string conexionBd="")
        {
            return GetServicio().ObtenerMesasPorSalon(idSalon, idLocal, conexionBd);
        }

        public List<Obra> ObtenerMesas(string conexionBd="")
        {
            return GetServicio().ObtenerMesas(conexionBd);
        }

        public List<Obra> ObtenerTodos(string conexionBd="")
        {
            return GetServicio().ObtenerTodos(conexionBd);
        }
    }
}
