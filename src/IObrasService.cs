/*
 * GET contract returning Obra records as JSON, filtered by idSalon and idLocal, listed through
 * ObtenerMesas, or listed in full, each call carrying a conexionBd query value.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IObrasService
    {
        /// <summary>
        /// idSalon and idLocal are converted from query text to int; the empty-string default of
        /// conexionBd applies to direct C# callers, while HTTP requests take the value from the
        /// query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerMesasPorSalon?idSalon={idSalon}&idLocal={idLocal}&conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json
            )]
        [ApplyDataContractResolver]
        List<Obra> ObtenerMesasPorSalon(int idSalon, int idLocal, string conexionBd="");

        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerMesas?conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json
            ) ]
        [ApplyDataContractResolver]
        List<Obra> ObtenerMesas(string conexionBd="");


        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos?conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json
            )]
        [ApplyDataContractResolver]
        List<Obra> ObtenerTodos(string conexionBd="");
    }
}
