/*
 * Checks whether a configured database connection opens, reporting any failure as false, including
 * a missing connection string.
 */
using System;

namespace VeltaVik.GarlaTo.Servicios
{
    public class ConfiguracionService : IConfiguracionService
    {
        public bool TestConexion()
        {
            return TestCadenaConexionBd("");
        }

        /// <summary>
        /// True when the named connection opens.
        /// </summary>
        public bool TestCadenaConexionBd(string conexionBd)
        {
            try
            {
                // The connection is disposed at once; only whether Abrir succeeds matters.
                BaseDatos.Abrir(conexionBd).Dispose();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
