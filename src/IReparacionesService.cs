/*
 * JSON contract for Reparacion data: GET reads for all entities, a DTO search and a filtered
 * ReparacionDTO list; a GET route, CerrarReparacion, returning an int; and two PUT routes, one
 * taking a ReparacionDTO body and one taking only query values.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Reparacion;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IReparacionesService
    {   
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<Reparacion> ObtenerTodos();

        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "BusquedaRapida?filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json
            ) ]
        [ApplyDataContractResolver]
        List<ReparacionBusquedaRapidaDTO> BusquedaRapida(string filtro);

        /// <summary>
        /// Values bind by name, not position: the query key Fecha fills the fecha parameter and is
        /// parsed as a DateTime, while filtro here is an int, unlike the string filtro of
        /// BusquedaRapida.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerReparaciones?conexionBd={conexionBd}&idTecnico={idTecnico}&Fecha={fecha}&filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        List<ReparacionDTO> ObtenerReparaciones(int idTecnico, System.DateTime fecha, int filtro, string conexionBd = "");
        
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "CerrarReparacion?conexionBd={conexionBd}&id={id}&idLocal={idLocal}",
            ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        int CerrarReparacion(int id, int idLocal, string conexionBd = "");

        /// <summary>
        /// rep is not in the UriTemplate, so it is read from the JSON request body; conexionBd
        /// comes from the query, and an int is returned.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
            UriTemplate = "ActualizarReparacion?conexionBd={conexionBd}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json
        )]
        [ApplyDataContractResolver]
        int ActualizarReparacion(ReparacionDTO rep, string conexionBd = "");
        
        /// <summary>
        /// This route declares a JSON request format, but all three values come from the query
        /// string, and it has no conexionBd parameter, unlike the other operations declared after
        /// BusquedaRapida.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
            UriTemplate = "AsignarReparacionTecnico?idReparacion={idReparacion}&idLocal={idLocal}&idTecnico={idTecnico}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json
        )]
        [ApplyDataContractResolver]
        bool AsignarReparacionTecnico(int idReparacion, int idLocal, int idTecnico);
    }
}
