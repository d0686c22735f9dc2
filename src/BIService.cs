/*
 * Serves sales analytics over WCF by turning a breakdown name sent by the client into a call on
 * the matching method of the business-layer IBIService. VentasDesglose and VentasComparativa each
 * map fourteen desglose strings to dedicated methods, and the remaining methods forward their
 * arguments unchanged. Each call configures a new Unity container from the "unity" section and
 * resolves the business interface from it, so nothing survives between calls.
 */
using VeltaVik.GarlaTo.Servicios;
using VeltaVik.GarlaTo.Servicios.DTOs.BI;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using System.Collections.Generic;
using System.Configuration;

namespace VeltaVik.GarlaTo.WcfServices
{
    public class BIService : IBIService
    {
        /// <summary>
        /// periodo, intervalo, desde and fechaFin pass through without interpretation. desde and
        /// fechaFin arrive as strings, so their parsing and the meaning of periodo and intervalo
        /// live in the business service.
        /// </summary>
        public TotalesVentasBI ObtenerTotalesVentas(int periodo, int intervalo, string desde, string fechaFin) {
            // This container setup is repeated in every method of the class, so a change to how
            // services are resolved has to be made in each one.
            IUnityContainer container = new UnityContainer();
            UnityConfigurationSection configurationSection;
            configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            configurationSection.Configure(container);

            // The Servicios prefix pins the resolved type to the business-layer interface, which
            // offers one method per breakdown such as VentasDesgloseSecciones, rather than
            // whatever IBIService alone names in this namespace.
            var contenedor = container.Resolve<Servicios.IBIService>();

            TotalesVentasBI totalesVentas = contenedor.ObtenerTotalesVentas(periodo, intervalo, desde, fechaFin);
            return totalesVentas;
        }

        public List<DesgloseBI> VentasDesglose(int periodo, int intervalo, string desde, string fechaFin, string desglose)
        {
            IUnityContainer container = new UnityContainer();

            UnityConfigurationSection configurationSection;
            configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            configurationSection.Configure(container);

            var contenedor = container.Resolve<Servicios.IBIService>();
            // Starts as null so that a desglose matching no case returns null instead of failing.
            List<DesgloseBI> listaDesglose = null;

            // Matching is exact and case-sensitive: "Seccion" reaches VentasDesgloseSecciones, but
            // "seccion" or "Sección" matches nothing and the method returns null. A null desglose
            // also matches no case.
            switch (desglose)
            {
                    // Each case pairs a singular breakdown name with a plural business method, for
                    // example "Color" calls VentasDesgloseColores, always with the same four
                    // period arguments.
                    case "Seccion":
                    listaDesglose = contenedor.VentasDesgloseSecciones(periodo, intervalo, desde, fechaFin);
                    break;
                case "Empresa":
                    listaDesglose = contenedor.VentasDesgloseEmpresas(periodo, intervalo, desde, fechaFin);
                    break;
                case "Serie":
                    listaDesglose = contenedor.VentasDesgloseSeries(periodo, intervalo, desde, fechaFin);
                    break;
                case "Local":
                    listaDesglose = contenedor.VentasDesgloseLocales(periodo, intervalo, desde, fechaFin);
                    break;
                case "Empleado":
                    listaDesglose = contenedor.VentasDesgloseEmpleados(periodo, intervalo, desde, fechaFin);
                    break;
                case "Agente":
                    listaDesglose = contenedor.VentasDesgloseAgentes(periodo, intervalo, desde, fechaFin);
                    break;
                case "Provincia":
                    listaDesglose = contenedor.VentasDesgloseProvincias(periodo, intervalo, desde, fechaFin);
                    break;
                case "Zona":
                    listaDesglose = contenedor.VentasDesgloseZonas(periodo, intervalo, desde, fechaFin);
                    break;
                case "Actividad":
                    listaDesglose = contenedor.VentasDesgloseActividades(periodo, intervalo, desde, fechaFin);
                    break;
                case "Grupo":
                    listaDesglose = contenedor.VentasDesgloseGrupos(periodo, intervalo, desde, fechaFin);
                    break;
                case "Marca":
                    listaDesglose = contenedor.VentasDesgloseMarcas(periodo, intervalo, desde, fechaFin);
                    break;
                case "Talla":
                    listaDesglose = contenedor.VentasDesgloseTallas(periodo, intervalo, desde, fechaFin);
                    break;
                case "Color":
                    listaDesglose = contenedor.VentasDesgloseColores(periodo, intervalo, desde, fechaFin);
                    break;
                case "Cliente":
                    listaDesglose = contenedor.VentasDesgloseClientes(periodo, intervalo, desde, fechaFin);
                    break;
            }

            // Null when desglose was not recognised; otherwise the list produced by the chosen
            // business method.
            return listaDesglose;
        }

        /// <summary>
        /// Here desde is an int, unlike the string desde of VentasDesglose, and it is the only
        /// argument passed to the comparison methods; no period or interval applies.
        /// </summary>
        public List<VentasAnoBI> VentasComparativa(string desglose, int desde)
        {
            IUnityContainer container = new UnityContainer();

            UnityConfigurationSection configurationSection;
            configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            configurationSection.Configure(container);

            var contenedor = container.Resolve<Servicios.IBIService>();

            List<VentasAnoBI> listaComparativa = null;
 
            // Accepts the same fourteen names as VentasDesglose. A new breakdown must be added to
            // both switches, or one of them will return null for it.
            switch (desglose)
            {
                case "Seccion":
                    listaComparativa = contenedor.VentasComparativaSecciones(desde);
                    break;
                case "Empresa":
                    listaComparativa = contenedor.VentasComparativaEmpresas(desde);
                    break;
                case "Serie":
                    listaComparativa = contenedor.VentasComparativaSeries(desde);
                    break;
                case "Local":
                    listaComparativa = contenedor.VentasComparativaLocales(desde);
                    break;
                case "Empleado":
                    listaComparativa = contenedor.VentasComparativaEmpleados(desde);
                    break;
                case "Agente":
                    listaComparativa = contenedor.VentasComparativaAgentes(desde);
                    break;
                case "Provincia":
                    listaComparativa = contenedor.VentasComparativaProvincias(desde);
                    break;
                case "Zona":
                    listaComparativa = contenedor.VentasComparativaZonas(desde);
                    break;
                case "Actividad":
                    listaComparativa = contenedor.VentasComparativaActividades(desde);
                    break;
                case "Grupo":
                    listaComparativa = contenedor.VentasComparativaGrupos(desde);
                    break;
                case "Marca":
                    listaComparativa = contenedor.VentasComparativaMarcas(desde);
                    break;
                case "Talla":
                    listaComparativa = contenedor.VentasComparativaTallas(desde);
                    break;
                case "Color":
                    listaComparativa = contenedor.VentasComparativaColores(desde);
                    break;
                case "Cliente":
                    listaComparativa = contenedor.VentasComparativaClientes(desde);
                    break;
            }

            return listaComparativa;
        }

        /// <summary>
        /// There is no switch here: desglose and subdesglose go to the business service as strings
        /// along with the ListaSeleccion, so names the switches above would not match are still
        /// passed on.
        /// </summary>
        public List<DesgloseBI> SubdesgloseVentas(ListaSeleccion seleccion, int periodo, int intervalo, string desde, string fechaFin, string desglose, string subdesglose) {
            IUnityContainer container = new UnityContainer();

            UnityConfigurationSection configurationSection;
            configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            configurationSection.Configure(container);

            var contenedor = container.Resolve<Servicios.IBIService>();
            List<DesgloseBI> subdesgloseVentas = contenedor.SubdesgloseVentas(seleccion, periodo, intervalo, desde, fechaFin, desglose, subdesglose);
            return subdesgloseVentas;
        }

        /// <summary>
        /// Mirrors SubdesgloseVentas for the comparison, but desde is an int and no fechaFin is
        /// passed.
        /// </summary>
        public List<VentasAnoBI> SubdesgloseComparativaVentas(ListaSeleccion seleccion, int periodo, int intervalo, int desde, string desglose, string subdesglose) {
            IUnityContainer container = new UnityContainer();

            UnityConfigurationSection configurationSection;
            configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            configurationSection.Configure(container);

            var contenedor = container.Resolve<Servicios.IBIService>();
            List<VentasAnoBI> subdesgloseComparativaVentas = contenedor.SubdesgloseComparativaVentas(seleccion, periodo, intervalo, desde, desglose, subdesglose);
            return subdesgloseComparativaVentas;
        }

        /// <summary>
        /// ano is forwarded without a range check, and the LineaBI rows come straight from the
        /// business service.
        /// </summary>
        public List<LineaBI> ObtenerExcelBIVentas(int ano) {
            IUnityContainer container = new UnityContainer();

            UnityConfigurationSection configurationSection;
            configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            configurationSection.Configure(container);

            var contenedor = container.Resolve<Servicios.IBIService>();
            List<LineaBI> excelBIVentas = contenedor.ObtenerExcelBIVentas(ano);
            return excelBIVentas;
        }

        /// <summary>
        /// Takes the same four period arguments as ObtenerTotalesVentas and returns the business
        /// service's list without further grouping.
        /// </summary>
        public List<VentasClientePorSeccion> VentasClientesSecciones(int periodo, int intervalo, string desde, string fechaFin) {
            IUnityContainer container = new UnityContainer();

            UnityConfigurationSection configurationSection;
            configurationSection = (UnityConfigurationSection)ConfigurationManager.GetSection("unity");
            configurationSection.Configure(container);

            var contenedor = container.Resolve<Servicios.IBIService>();
            List<VentasClientePorSeccion> VentaClientes = contenedor.VentasClientesSecciones(periodo, intervalo, desde, fechaFin);

            return VentaClientes;
        }


    }
}
