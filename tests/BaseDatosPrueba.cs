using System;
using System.IO;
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

        protected static void Ejecutar(string sql)
        {
            using (var conexion = BaseDatos.Abrir(""))
            {
                conexion.Execute(sql);
            }
        }
    }
}
