/*
 * GET contract returning Marcas records as JSON: the full list, MarcaDTO items through
 * ObtenerActivasWeb, records selected by fechaModificacion, and a text search.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Marcas;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IMarcasService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<Marcas> ObtenerTodos();

        /// <summary>
        /// conexionBd is the only input and has no C# default; the MarcaDTO list is returned as a
        /// bare array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerActivasWeb?conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json
            ) ]
        [ApplyDataContractResolver]
        List<MarcaDTO> ObtenerActivasWeb(string conexionBd);

        /// <summary>
        /// Same query shape as ILTallajesService.Obtener, but without a BodyStyle this list is
        /// returned bare rather than wrapped, and fechaModificacion stays a string for the
        /// implementation to interpret.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "Obtener?fechaModificacion={fechaModificacion}&conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json
            )]
        [ApplyDataContractResolver]
        List<Marcas> Obtener(string fechaModificacion, string conexionBd);

        
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "BusquedaRapida?filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json
            )]
        [ApplyDataContractResolver]
        List<Marcas> BusquedaRapida(string filtro);
    }
}
