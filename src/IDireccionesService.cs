/*
 * Declares two GET endpoints returning Direccion lists as bare JSON arrays. One filters by owner
 * id, local id and conexionBd, and the other takes no input.
 */
using VeltaVik.GarlaTo.Dominio.Entidades;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IDireccionesService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "ObtenerPorPropietarioYLocal?idPropietario={idPropietario}&idLocal={idLocal}&conexionBd={conexionBd}")]
        [ApplyDataContractResolver]
        List<VeltaVik.GarlaTo.Dominio.Entidades.Direccion> ObtenerPorPropietarioYLocal(int idPropietario, int idLocal, string conexionBd);

        /// <summary>
        /// Not Wrapped, unlike ObtenerTodos in most other contracts, so clients receive the array
        /// directly.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "ObtenerTodos")]
        [ApplyDataContractResolver]
        List<VeltaVik.GarlaTo.Dominio.Entidades.Direccion> ObtenerTodos();
    }
}
