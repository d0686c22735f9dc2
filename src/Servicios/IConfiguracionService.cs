/*
 * Contract for checking the database, either through the default connection or through a given
 * connection string.
 */
namespace VeltaVik.GarlaTo.Servicios
{
    public interface IConfiguracionService
    {
        bool TestConexion();

        bool TestCadenaConexionBd(string conexionBd);
    }
}
