/*
 * A single GET route, Obtener, that takes no input and returns one RegistroEmpresa as JSON,
 * wrapped under an ObtenerResult member.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IRegistroEmpresaService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "Obtener",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        RegistroEmpresa Obtener();
    }
}
