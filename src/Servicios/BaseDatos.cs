using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using Dapper;
using Mono.Data.Sqlite;

namespace VeltaVik.GarlaTo.Servicios
{
    /// <summary>
    /// Data access shared by the application services: connections by name, new keys and inserts.
    /// </summary>
    public static class BaseDatos
    {
        public const string ConexionPorDefecto = "GarlaTo";

        /// <summary>
        /// Opens the connection string named conexionBd; null or "" is the default one.
        /// </summary>
        public static IDbConnection Abrir(string conexionBd)
        {
            var nombre = string.IsNullOrEmpty(conexionBd) ? ConexionPorDefecto : conexionBd;
            var cadena = ConfigurationManager.ConnectionStrings[nombre];
            if (cadena == null)
            {
                throw new ConfigurationErrorsException("No hay cadena de conexión " + nombre);
            }
            var conexion = new SqliteConnection(cadena.ConnectionString);
            conexion.Open();
            return conexion;
        }

        /// <summary>
        /// Runs a command on the named connection; returns the rows changed.
        /// </summary>
        public static int Ejecutar(string conexionBd, string sql, object parametros)
        {
            using (var conexion = Abrir(conexionBd))
            {
                return conexion.Execute(sql, parametros);
            }
        }

        /// <summary>
        /// Runs a query on the named connection.
        /// </summary>
        public static List<TR> Consultar<TR>(string conexionBd, string sql, object parametros = null)
        {
            using (var conexion = Abrir(conexionBd))
            {
                return conexion.Query<TR>(sql, parametros).ToList();
            }
        }

        /// <summary>
        /// Next Id of a table within one IdLocal.
        /// </summary>
        public static int SiguienteId(this IDbConnection conexion, string tabla, int idLocal)
        {
            return conexion.ExecuteScalar<int>("SELECT IFNULL(MAX(Id), 0) + 1 FROM " + tabla + " WHERE IdLocal = @idLocal",
                new { idLocal });
        }

        /// <summary>
        /// Inserts the entity's columns into the table of its class.
        /// </summary>
        public static void Insertar<T>(this IDbConnection conexion, T entidad)
        {
            var columnas = Columnas<T>();
            conexion.Execute("INSERT INTO " + typeof(T).Name + " (" + string.Join(", ", columnas) + ") VALUES (@" +
                string.Join(", @", columnas) + ")", entidad);
        }

        /// <summary>
        /// Writes the entity's columns to its row (Id, IdLocal); returns the rows changed.
        /// </summary>
        public static int Actualizar<T>(this IDbConnection conexion, T entidad)
        {
            return conexion.Execute("UPDATE " + typeof(T).Name + " SET " +
                string.Join(", ", Columnas<T>().Where(c => c != "Id" && c != "IdLocal").Select(c => c + " = @" + c)) + " WHERE Id = @Id AND IdLocal = @IdLocal", entidad);
        }

        /// <summary>
        /// The entity's properties that are columns: all but its lists.
        /// </summary>
        private static List<string> Columnas<T>()
        {
            return typeof(T).GetProperties().Where(p => p.PropertyType.IsValueType || p.PropertyType == typeof(string))
                .Select(p => p.Name).ToList();
        }
    }
}
