/*
 * Lists printer names by casting PrinterSettings.InstalledPrinters, a string collection, into a
 * List<string>, which is empty when no printer is installed.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;

namespace VeltaVik.GarlaTo.Servicios
{
    public class ImpresoraService : IImpresoraService
    {
        public List<string> ObtenerImpresoras()
        {
            return PrinterSettings.InstalledPrinters.Cast<string>().ToList();
        }
    }
}
