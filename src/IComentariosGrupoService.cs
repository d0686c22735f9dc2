/*
 * Declares three JSON GET endpoints returning ComentariosGrupo lists. Two take conexionBd, and
 * none is Wrapped, so each reply is a bare JSON array.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Articulo;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IComentariosGrupoService
    {
        /// <summary>
        /// The empty-string default only applies to C# callers of the interface. Over HTTP, the
        /// value is bound from the query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        ResponseFormat = WebMessageFormat.Json,
        UriTemplate = "ObtenerGruposArticulos?idGrupo={idGrupo}&conexionBd={conexionBd}")]
        [ApplyDataContractResolver]
        List<ComentariosGrupo> ObtenerGruposArticulos(int idGrupo, string conexionBd = "");

        /// <summary>
        /// Unlike ObtenerTodos in most other contracts, this one is not wrapped and also accepts
        /// conexionBd.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        ResponseFormat = WebMessageFormat.Json,
        UriTemplate = "ObtenerTodos?conexionBd={conexionBd}")]
        [ApplyDataContractResolver]
        List<ComentariosGrupo> ObtenerTodos(string conexionBd = "");

        [OperationContract]
        [WebInvoke(Method = "GET",
        ResponseFormat = WebMessageFormat.Json,
        UriTemplate = "BusquedaRapida?filtro={filtro}")]
        [ApplyDataContractResolver]
        List<ComentariosGrupo> BusquedaRapida(string filtro);
    }
}
