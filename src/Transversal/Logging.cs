using System;
using log4net;
using log4net.Config;

namespace VeltaVik.GarlaTo.Transversal
{
    /// <summary>
    /// ILogging over log4net, configured from the log4net section of the application's configuration.
    /// </summary>
    public class Logging : ILogging
    {
        private static readonly ILog log = Iniciar();

        private static ILog Iniciar()
        {
            XmlConfigurator.Configure();
            return LogManager.GetLogger(typeof(Logging));
        }

        public void Info(string mensaje)
        {
            log.Info(mensaje);
        }

        public void Fatal(Exception ex)
        {
            log.Fatal(ex.Message, ex);
        }
    }
}
