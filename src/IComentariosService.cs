/*
 * Declares a single JSON GET endpoint that returns the Comentarios for one group.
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
    public interface IComentariosService
    {
        /// <summary>
        /// The query key is id, bound to parameter idGrupo, so callers send id rather than idGrupo.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        ResponseFormat = WebMessageFormat.Json,
        UriTemplate = "ObtenerComentarios?id={idGrupo}&conexionBd={conexionBd}")]
        [ApplyDataContractResolver]
        List<Comentarios> ObtenerComentarios(int idGrupo, string conexionBd = "");
    }
}
