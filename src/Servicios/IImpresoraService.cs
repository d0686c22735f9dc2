/*
 * Contract that returns printer names as a list of strings.
 */
using System.Collections.Generic;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IImpresoraService
    {
        List<string> ObtenerImpresoras();
    }
}
