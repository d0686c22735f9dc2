/*
 * Each test class instance (xUnit makes one per test) points the AppDomain's DataDirectory at a
 * new, uniquely named temp folder and runs the schema script there. Because DataDirectory is
 * AppDomain-wide state, the assembly attribute turns off parallel test runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dapper;
using VeltaVik.GarlaTo.Servicios;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VeltaVik.GarlaTo.Tests
{
    /// <summary>
    /// Gives each test a fresh database built from the web project's schema file.
    /// </summary>
    public abstract class BaseDatosPrueba
    {
        protected BaseDatosPrueba()
        {
            var carpeta = Path.Combine(Path.GetTempPath(), "GarlaTo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            AppDomain.CurrentDomain.SetData("DataDirectory", carpeta);
            Ejecutar(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GarlaTo.sql")));
        }

        /// <summary>
        /// Calls the service class's operation by name; string arguments not given are null.
        /// </summary>
        protected static List<object> Llamar(Type servicio, string operacion, params object[] argumentos)
        {
            // The lookup is by name alone, so the operation must exist without overloads. Missing
            // trailing arguments become null. The class needs a parameterless constructor and must
            // return a sequence, and its exceptions arrive wrapped in TargetInvocationException.
            var metodo = servicio.GetMethod(operacion);
            var valores = argumentos.Concat(metodo.GetParameters().Skip(argumentos.Length).Select(p => (object)null)).ToArray();
            return ((IEnumerable)metodo.Invoke(Activator.CreateInstance(servicio), valores)).Cast<object>().ToList();
        }

        protected static List<object> Ids(IEnumerable<object> filas)
        {
            // Values stay boxed, so they equal boxed ints only when Id is an int.
            return filas.Select(f => f.GetType().GetProperty("Id").GetValue(f)).ToList();
        }

        protected static void Ejecutar(string sql)
        {
            using (var conexion = BaseDatos.Abrir(""))
            {
                conexion.Execute(sql);
            }
        }
    }
}
