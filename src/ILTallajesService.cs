/*
 * HTTP GET contract returning LTallaje records as JSON in three ways: all records, records
 * selected by fechaModificacion and conexionBd, or a text search.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ILTallajesService
    {       
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<LTallaje> ObtenerTodos();


        /// <summary>
        /// Both query values arrive as plain strings, so any parsing of fechaModificacion is left
        /// to the implementation; the Wrapped style nests the list under ObtenerResult.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "Obtener?fechaModificacion={fechaModificacion}&conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<LTallaje> Obtener(string fechaModificacion, string conexionBd);

        /// <summary>
        /// Unlike the two routes above, this one returns a bare array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "BusquedaRapida?filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json
           ) ]
        [ApplyDataContractResolver]
        List<LTallaje> BusquedaRapida(string filtro);
    }
}
