/*
 * A single GET route returning Salon entities as a bare JSON array; unlike most ObtenerTodos
 * routes in these contracts, it takes a conexionBd query value and is not wrapped.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface ISalonService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos?conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json
            )]
        [ApplyDataContractResolver]
        List<Salon> ObtenerTodos(string conexionBd);
    }
}
