using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dapper;

namespace VeltaVik.GarlaTo.Servicios.Busqueda
{
    /// <summary>
    /// Reads and quick searches over the table of entity T; searches answer TBusqueda, which may carry
    /// the name of the party (Cliente, Proveedor) the row refers to.
    /// </summary>
    public class ServicioTabla<T, TBusqueda>
    {
        protected static readonly string Tabla = typeof(T).Name;

        private readonly string consulta;
        private readonly string[] columnas;

        /// <param name="parte">Table of the party whose Nombre the search carries, joined by Id{parte}; or null.</param>
        /// <param name="columnas">Columns the search looks in; Descripcion when none.</param>
        public ServicioTabla(string parte, params string[] columnas)
        {
            consulta = parte == null
                ? "SELECT d.* FROM " + Tabla + " d"
                : "SELECT d.*, p.Nombre AS " + parte + " FROM " + Tabla + " d LEFT JOIN " + parte + " p ON p.Id = d.Id" + parte;
            this.columnas = columnas.Length == 0 ? new[] { "Descripcion" } : columnas;
        }

        public List<T> ObtenerTodos()
        {
            return ObtenerTodos("");
        }

        public List<T> ObtenerTodos(string conexionBd)
        {
            return BaseDatos.Consultar<T>(conexionBd, "SELECT * FROM " + Tabla + " ORDER BY Id");
        }

        public List<TBusqueda> BusquedaRapida(string filtro)
        {
            return Buscar(filtro);
        }

        public List<TBusqueda> BusquedaLista(string filtro)
        {
            return Buscar(filtro);
        }

        /// <summary>
        /// Rows modified on or after fechaModificacion (invariant culture); null or "" gives all rows.
        /// </summary>
        public List<T> Obtener(string fechaModificacion, string conexionBd)
        {
            return BaseDatos.Consultar<T>(conexionBd, "SELECT * FROM " + Tabla +
                " WHERE @desde IS NULL OR FechaModificacion >= @desde ORDER BY Id", new { desde = Desde(fechaModificacion) });
        }

        protected static DateTime? Desde(string fecha)
        {
            return string.IsNullOrEmpty(fecha) ? (DateTime?)null : DateTime.Parse(fecha, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Rows whose search columns contain filtro, ignoring case (all rows for null or ""), and the condition
        /// given (parameters in parametros, as well as @filtro).
        /// </summary>
        protected List<TBusqueda> Buscar(string filtro, string condicion = "1 = 1", object parametros = null, string conexionBd = "")
        {
            var valores = new DynamicParameters(parametros);
            valores.Add("filtro", filtro ?? "");
            return BaseDatos.Consultar<TBusqueda>(conexionBd, consulta + " WHERE (@filtro = '' OR " +
                string.Join(" OR ", columnas.Select(c => "d." + c + " LIKE '%' || @filtro || '%'")) + ") AND " + condicion +
                " ORDER BY d.Id", valores);
        }

        /// <summary>
        /// Rows of the table flagged for the web shop, as TR.
        /// </summary>
        protected static List<TR> ActivasWeb<TR>(string conexionBd)
        {
            return BaseDatos.Consultar<TR>(conexionBd, "SELECT * FROM " + Tabla + " WHERE Web = 1 ORDER BY Id");
        }
    }
}
