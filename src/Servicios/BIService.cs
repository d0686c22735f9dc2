/*
 * Builds and runs the sales analytics queries. Each public method names either a Dimensiones entry
 * or a fixed column list, and the private helpers splice the shared Ventas join, a date or year
 * filter and an optional key filter into one SQL text. BaseDatos.Consultar runs that text on the
 * default connection. Rango turns the caller's period arguments into the @desde and @hasta pair
 * used by every date-range query, while Comparativa filters by year instead. Breakdowns group by a
 * dimension's key expression and label each group with its name expression; sub-breakdowns first
 * add an IN filter on another dimension's key.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dapper;
using VeltaVik.GarlaTo.Servicios.DTOs.BI;

namespace VeltaVik.GarlaTo.Servicios
{
    /// <summary>
    /// Sales analytics over the article lines of FacturaCl. Every breakdown is one query shape: a dimension's key
    /// and name (Dimensiones) grouped over the sales of a date range or of the years from one on. Grouped sums use TOTAL, a
    /// real for every group: SUM is an integer for whole sums, and Dapper reads a column as the type of its first row.
    /// </summary>
    public class BIService : IBIService
    {
        /// <summary>
        /// Shared FROM and WHERE text of every query; callers append more AND conditions, so it
        /// must end inside the WHERE clause. The invoice join matches both Id and IdLocal. Articulo
        /// and Cliente are left joins, so a line with no matching article or client still counts,
        /// and its null keys gather in one group. The Cliente subquery keeps one row per Id, so a
        /// client Id stored in several rows cannot repeat a line. Only lines whose Comentario is 0
        /// are read.
        /// </summary>
        private const string Ventas = " FROM LFacturaCl l JOIN FacturaCl f ON f.Id = l.IdFactura AND f.IdLocal = l.IdLocalFactura " +
            "LEFT JOIN Articulo a ON a.Id = l.IdArticulo LEFT JOIN (SELECT * FROM Cliente GROUP BY Id) c ON c.Id = f.IdCliente " +
            "WHERE l.Comentario = 0";

        private const string EnRango = " AND f.Fecha >= @desde AND f.Fecha < @hasta";

        /// <summary>
        /// Calendar year of the invoice as an integer, compared with the int year parameters and
        /// returned as Ano; strftime yields text, hence the cast.
        /// </summary>
        private const string Ano = "CAST(strftime('%Y', f.Fecha) AS INTEGER)";

        /// <summary>
        /// Key and name of each dimension.
        /// </summary>
        private static readonly Dictionary<string, string[]> Dimensiones = new Dictionary<string, string[]>
        {
            { "Seccion", new[] { "a.IdSeccion", "(SELECT Descripcion FROM Seccion WHERE Id = a.IdSeccion)" } },
            { "Grupo", new[] { "a.IdGrupo", "(SELECT Descripcion FROM Grupo WHERE Id = a.IdGrupo)" } },
            { "Marca", new[] { "a.IdMarca", "(SELECT Descripcion FROM Marcas WHERE Id = a.IdMarca)" } },
            { "Talla", new[] { "l.IdTalla", "(SELECT Descripcion FROM LTallaje WHERE Id = l.IdTalla)" } },
            { "Color", new[] { "l.IdColor", "(SELECT Descripcion FROM Colores WHERE Id = l.IdColor)" } },
            { "Empresa", new[] { "f.IdEmpresa", "(SELECT Nombre FROM Empresa WHERE Id = f.IdEmpresa)" } },
            { "Serie", new[] { "f.Serie", "f.Serie" } },
            { "Local", new[] { "f.IdLocal", "(SELECT Descripcion FROM Local WHERE Id = f.IdLocal)" } },
            { "Empleado", new[] { "f.IdEmpleado", "(SELECT Nombre FROM Empleado WHERE Id = f.IdEmpleado)" } },
            { "Cliente", new[] { "f.IdCliente", "c.Nombre" } },
            { "Agente", new[] { "c.IdAgente", "(SELECT Nombre FROM Empleado WHERE Id = c.IdAgente)" } },
            { "Provincia", new[] { "c.Provincia", "c.Provincia" } },
            { "Zona", new[] { "c.IdZona", "(SELECT Descripcion FROM Zona WHERE Id = c.IdZona)" } },
            { "Actividad", new[] { "c.Actividad", "c.Actividad" } }
        };

        public TotalesVentasBI ObtenerTotalesVentas(int periodo, int intervalo, string desde, string fechaFin)
        {
            // IFNULL turns the NULL that SUM gives over no rows into 0, and an aggregate without
            // GROUP BY returns one row, so Single does not fail on an empty range. Documentos
            // counts invoices by Id, a dash and IdLocal: the dash keeps Id 11 in local 2 ("11-2")
            // apart from Id 1 in local 12 ("1-12"), which would both read "112" without it.
            return BaseDatos.Consultar<TotalesVentasBI>("", "SELECT IFNULL(SUM(l.Importe), 0) AS Importe, IFNULL(SUM(l.Cantidad), 0) AS Unidades, " +
                "COUNT(DISTINCT f.Id || '-' || f.IdLocal) AS Documentos" + Ventas + EnRango, Rango(periodo, intervalo, desde, fechaFin)).Single();
        }

        /// <summary>
        /// Each VentasDesglose method only names its Dimensiones key; Desglose adds the grouping
        /// and Rango the dates, giving one row per key value with sales in the range.
        /// </summary>
        public List<DesgloseBI> VentasDesgloseSecciones(int periodo, int intervalo, string desde, string fechaFin)
        {
            return Desglose("Seccion", periodo, intervalo, desde, fechaFin);
        }

        public List<DesgloseBI> VentasDesgloseEmpresas(int periodo, int intervalo, string desde, string fechaFin)
        {
            return Desglose("Empresa", periodo, intervalo, desde, fechaFin);
        }

        public List<DesgloseBI> VentasDesgloseSeries(int periodo, int intervalo, string desde, string fechaFin)
        {
            return Desglose("Serie", periodo, intervalo, desde, fechaFin);
        }

        public List<DesgloseBI> VentasDesgloseLocales(int periodo, int intervalo, string desde, string fechaFin)
        {
            return Desglose("Local", periodo, intervalo, desde, fechaFin);
        }

        public List<DesgloseBI> VentasDesgloseEmpleados(int periodo, int intervalo, string desde, string fechaFin)
        {
            return Desglose("Empleado", periodo, intervalo, desde, fechaFin);
        }

        public List<DesgloseBI> VentasDesgloseAgentes(int periodo, int intervalo, string desde, string fechaFin)
        {
            return Desglose("Agente", periodo, intervalo, desde, fechaFin);
        }

        public List<DesgloseBI> VentasDesgloseProvincias(int periodo, int intervalo, string desde, string fechaFin)
        {
            return Desglose("Provincia", periodo, intervalo, desde, fechaFin);
        }

        public List<DesgloseBI> VentasDesgloseZonas(int periodo, int intervalo, string desde, string fechaFin)
        {
            return Desglose("Zona", periodo, intervalo, desde, fechaFin);
        }

        public List<DesgloseBI> VentasDesgloseActividades(int periodo, int intervalo, string desde, string fechaFin)
        {
            return Desglose("Actividad", periodo, intervalo, desde, fechaFin);
        }

        public List<DesgloseBI> VentasDesgloseGrupos(int periodo, int intervalo, string desde, string fechaFin)
        {
            return Desglose("Grupo", periodo, intervalo, desde, fechaFin);
        }

        public List<DesgloseBI> VentasDesgloseMarcas(int periodo, int intervalo, string desde, string fechaFin)
        {
            return Desglose("Marca", periodo, intervalo, desde, fechaFin);
        }

        public List<DesgloseBI> VentasDesgloseTallas(int periodo, int intervalo, string desde, string fechaFin)
        {
            return Desglose("Talla", periodo, intervalo, desde, fechaFin);
        }

        public List<DesgloseBI> VentasDesgloseColores(int periodo, int intervalo, string desde, string fechaFin)
        {
            return Desglose("Color", periodo, intervalo, desde, fechaFin);
        }

        public List<DesgloseBI> VentasDesgloseClientes(int periodo, int intervalo, string desde, string fechaFin)
        {
            return Desglose("Cliente", periodo, intervalo, desde, fechaFin);
        }

        /// <summary>
        /// Each VentasComparativa method only names its Dimensiones key for Comparativa, which
        /// returns one row per key and year from desde on.
        /// </summary>
        public List<VentasAnoBI> VentasComparativaSecciones(int desde)
        {
            return Comparativa("Seccion", desde);
        }

        public List<VentasAnoBI> VentasComparativaEmpresas(int desde)
        {
            return Comparativa("Empresa", desde);
        }

        public List<VentasAnoBI> VentasComparativaSeries(int desde)
        {
            return Comparativa("Serie", desde);
        }

        public List<VentasAnoBI> VentasComparativaLocales(int desde)
        {
            return Comparativa("Local", desde);
        }

        public List<VentasAnoBI> VentasComparativaEmpleados(int desde)
        {
            return Comparativa("Empleado", desde);
        }

        public List<VentasAnoBI> VentasComparativaAgentes(int desde)
        {
            return Comparativa("Agente", desde);
        }

        public List<VentasAnoBI> VentasComparativaProvincias(int desde)
        {
            return Comparativa("Provincia", desde);
        }

        public List<VentasAnoBI> VentasComparativaZonas(int desde)
        {
            return Comparativa("Zona", desde);
        }

        public List<VentasAnoBI> VentasComparativaActividades(int desde)
        {
            return Comparativa("Actividad", desde);
        }

        public List<VentasAnoBI> VentasComparativaGrupos(int desde)
        {
            return Comparativa("Grupo", desde);
        }

        public List<VentasAnoBI> VentasComparativaMarcas(int desde)
        {
            return Comparativa("Marca", desde);
        }

        public List<VentasAnoBI> VentasComparativaTallas(int desde)
        {
            return Comparativa("Talla", desde);
        }

        public List<VentasAnoBI> VentasComparativaColores(int desde)
        {
            return Comparativa("Color", desde);
        }

        public List<VentasAnoBI> VentasComparativaClientes(int desde)
        {
            return Comparativa("Cliente", desde);
        }

        /// <summary>
        /// Breakdown by subdesglose of the sales whose desglose key is one of seleccion.Ids.
        /// </summary>
        public List<DesgloseBI> SubdesgloseVentas(ListaSeleccion seleccion, int periodo, int intervalo, string desde, string fechaFin,
            string desglose, string subdesglose)
        {
            // An unknown desglose returns null before any SQL is built, so only the fixed
            // fragments of Dimensiones reach the query text; an unknown subdesglose gives null
            // inside Desglose.
            if (!Dimensiones.ContainsKey(desglose))
            {
                return null;
            }
            // Rango returns DynamicParameters, so the id list can join the same parameter set.
            var parametros = Rango(periodo, intervalo, desde, fechaFin);
            // Dapper expands a list bound to IN @ids into one parameter per element.
            parametros.Add("ids", seleccion.Ids);
            // The key is cast to text, the same form Desglose returns as Id, so Ids taken from a
            // breakdown's rows select those rows: section key 3 is matched by "3".
            return Desglose(subdesglose, " AND CAST(" + Dimensiones[desglose][0] + " AS TEXT) IN @ids", parametros);
        }

        public List<VentasAnoBI> SubdesgloseComparativaVentas(ListaSeleccion seleccion, int periodo, int intervalo, int desde,
            string desglose, string subdesglose)
        {
            // Same check as SubdesgloseVentas: the desglose name must be a Dimensiones key.
            if (!Dimensiones.ContainsKey(desglose))
            {
                return null;
            }
            // Filters by year from desde instead of by date range; the ids travel in Comparativa's
            // own parameter object.
            return Comparativa(subdesglose, desde, " AND CAST(" + Dimensiones[desglose][0] + " AS TEXT) IN @ids", seleccion.Ids);
        }

        public List<LineaBI> ObtenerExcelBIVentas(int ano)
        {
            // One row per sale line of year ano, for export. Names come from the same Dimensiones
            // fragments as the breakdowns, Numero is returned as text, and lines follow date,
            // invoice Id and NumLinea order. The client name comes straight from the joined
            // Cliente row.
            return BaseDatos.Consultar<LineaBI>("", "SELECT f.Fecha, f.Serie, CAST(f.Numero AS TEXT) AS Numero, " + Dimensiones["Local"][1] +
                " AS Local, " + Dimensiones["Empleado"][1] + " AS Empleado, c.Nombre AS Cliente, l.Descripcion AS Articulo, " +
                Dimensiones["Seccion"][1] + " AS Seccion, " + Dimensiones["Marca"][1] + " AS Marca, l.Cantidad, l.Importe" + Ventas +
                " AND " + Ano + " = @ano ORDER BY f.Fecha, f.Id, l.NumLinea", new { ano });
        }

        public List<VentasClientePorSeccion> VentasClientesSecciones(int periodo, int intervalo, string desde, string fechaFin)
        {
            // One row per client and section pair with sales in the range, ordered by client and
            // then section.
            return BaseDatos.Consultar<VentasClientePorSeccion>("", "SELECT f.IdCliente, c.Nombre AS Cliente, a.IdSeccion, " +
                Dimensiones["Seccion"][1] + " AS Seccion, TOTAL(l.Importe) AS Importe" + Ventas + EnRango +
                " GROUP BY f.IdCliente, a.IdSeccion ORDER BY f.IdCliente, a.IdSeccion", Rango(periodo, intervalo, desde, fechaFin));
        }

        /// <summary>
        /// From desde to fechaFin (the whole day) when given, else intervalo units of periodo (1 day, 2 week, 3 month,
        /// 4 year) after desde.
        /// </summary>
        private static DynamicParameters Rango(int periodo, int intervalo, string desde, string fechaFin)
        {
            // Parsed with the invariant culture, so the same text gives the same date whatever the
            // server's culture; text that does not parse throws FormatException.
            var inicio = DateTime.Parse(desde, CultureInfo.InvariantCulture);
            DateTime hasta;
            // A given fechaFin wins, and periodo and intervalo are then ignored, even when periodo
            // is not one of 1 to 4.
            if (!string.IsNullOrEmpty(fechaFin))
            {
                // Date drops the time and AddDays(1) moves to the next midnight, so with the
                // exclusive @hasta every sale of the last day counts: an end at 15:30 of a day
                // becomes 00:00 of the following day.
                hasta = DateTime.Parse(fechaFin, CultureInfo.InvariantCulture).Date.AddDays(1);
            }
            else
            {
                // Without fechaFin the end is desde plus intervalo periods; intervalo 0 gives an
                // empty range and a negative one an end before the start, and neither matches any
                // sale.
                switch (periodo)
                {
                    case 1:
                        hasta = inicio.AddDays(intervalo);
                        break;
                    case 2:
                        // Weeks are 7 days each: intervalo 2 gives an end 14 days after desde.
                        hasta = inicio.AddDays(7 * intervalo);
                        break;
                    case 3:
                        // AddMonths keeps the day of month but clamps it to the month's last day:
                        // a start on day 31 plus one month ends on day 30 of a 30-day month.
                        hasta = inicio.AddMonths(intervalo);
                        break;
                    case 4:
                        hasta = inicio.AddYears(intervalo);
                        break;
                    default:
                        // Any other periodo throws, but only when fechaFin is empty.
                        throw new ArgumentOutOfRangeException("periodo");
                }
            }
            // The names desde and hasta match @desde and @hasta in EnRango.
            return new DynamicParameters(new { desde = inicio, hasta });
        }

        private static List<DesgloseBI> Desglose(string desglose, int periodo, int intervalo, string desde, string fechaFin)
        {
            // Plain breakdown, with no condition beyond the date range.
            return Desglose(desglose, "", Rango(periodo, intervalo, desde, fechaFin));
        }

        private static List<DesgloseBI> Desglose(string desglose, string condicion, DynamicParameters parametros)
        {
            string[] dimension;
            // An unknown dimension name returns null instead of throwing.
            if (!Dimensiones.TryGetValue(desglose, out dimension))
            {
                return null;
            }
            // Groups and orders by the raw key but returns it cast to text as Id; the name
            // subquery runs once per group. Lines whose key is null form a single group with a
            // null Id. Any condition must start with AND, because it follows EnRango.
            return BaseDatos.Consultar<DesgloseBI>("", "SELECT CAST(" + dimension[0] + " AS TEXT) AS Id, " + dimension[1] +
                " AS Descripcion, TOTAL(l.Importe) AS Importe, TOTAL(l.Cantidad) AS Unidades" + Ventas + EnRango + condicion +
                " GROUP BY " + dimension[0] + " ORDER BY " + dimension[0], parametros);
        }

        /// <summary>
        /// Sales by dimension and year, for the years from desde on.
        /// </summary>
        private static List<VentasAnoBI> Comparativa(string desglose, int desde, string condicion = "", List<string> ids = null)
        {
            string[] dimension;
            if (!Dimensiones.TryGetValue(desglose, out dimension))
            {
                return null;
            }
            // No upper year bound: every year from desde up to the latest sale is included.
            // Grouping by key and year gives one row per key for each year with sales, so a year
            // with no sales for a key has no row rather than a zero. With no condition, ids is
            // null and not referenced.
            return BaseDatos.Consultar<VentasAnoBI>("", "SELECT CAST(" + dimension[0] + " AS TEXT) AS Id, " + dimension[1] +
                " AS Descripcion, " + Ano + " AS Ano, TOTAL(l.Importe) AS Importe, TOTAL(l.Cantidad) AS Unidades" + Ventas + " AND " + Ano +
                " >= @desde" + condicion + " GROUP BY " + dimension[0] + ", " + Ano + " ORDER BY " + dimension[0] + ", " + Ano,
                new { desde, ids });
        }
    }
}
