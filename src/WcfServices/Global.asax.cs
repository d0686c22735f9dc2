using System;
using System.Configuration;
using System.Web;
using VeltaVik.GarlaTo.Transversal;
using Microsoft.Practices.Unity;

namespace WcfServices
{
    public class Global : HttpApplication
    {
        /// <summary>
        /// The logger is created only when Depurar is "S" at start. Every later use sits behind the
        /// same check, so it is never touched while null.
        /// </summary>
        private static ILogging _logger;
        protected void Application_Start(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive: "s", any other value or a missing key
            // (null) leaves logging off.
            if (ConfigurationManager.AppSettings["Depurar"] == "S")
            {
                var uc = new UnityContainer();
                uc.RegisterType<ILogging, Logging>();
                _logger = uc.Resolve<ILogging>();
                _logger.Info("Servicios WCF iniciados");
            }

        }

        protected void Session_Start(object sender, EventArgs e)
        {
            // Code that runs when a new session is started
        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            // The header is added on every request, before WCF runs, so any origin may read the
            // responses.
            HttpContext.Current.Response.AddHeader("Access-Control-Allow-Origin", "*");

            // Browsers send OPTIONS as a CORS preflight. It is answered here and ended, so it
            // never reaches the WCF endpoints.
            if (HttpContext.Current.Request.HttpMethod == "OPTIONS")
            {
                HttpContext.Current.Response.AddHeader("Cache-Control", "no-cache");
                // Only these methods and request headers pass preflight. A cross-origin DELETE, or
                // a request carrying any other header, is refused by the browser.
                HttpContext.Current.Response.AddHeader("Access-Control-Allow-Methods", "GET, POST, PUT");
                HttpContext.Current.Response.AddHeader("Access-Control-Allow-Headers", "Content-Type, Accept");
                // The value is in seconds: 1728000 / 86400 = 20 days that a browser may cache this
                // preflight.
                HttpContext.Current.Response.AddHeader("Access-Control-Max-Age", "1728000");
                // End stops the rest of the pipeline, so no handler runs after the headers above.
                HttpContext.Current.Response.End();
            }
        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            if (ConfigurationManager.AppSettings["Depurar"] == "S")
            {
                // Code that runs when an unhandled error occurs
                var ex = Server.GetLastError();
                // _logger is non-null here because the same setting guarded its creation at start.
                _logger.Fatal(ex);
            }

        }

        protected void Session_End(object sender, EventArgs e)
        {
            // Code that runs when a session ends. 
            // Note: The Session_End event is raised only when the sessionstate mode
            // is set to InProc in the Web.config file. If session mode is set to StateServer 
            // or SQLServer, the event is not raised.
        }

        protected void Application_End(object sender, EventArgs e)
        {
            if (ConfigurationManager.AppSettings["Depurar"] == "S")
            {
                _logger.Info("Servicios WCF finalizados");
            }

        }
    }
}
