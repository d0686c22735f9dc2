/*
 * Declares two JSON GET checks that answer with a boolean, one taking no input and one taking a
 * conexionBd query value.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Servicios.Busqueda;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IConfiguracion
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "TestConexion")]
        [ApplyDataContractResolver]
        bool TestConexion();

        /// <summary>
        /// With no body style set, the result is serialized bare as JSON true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "TestCadenaConexionBd?conexionBd={conexionBd}")]
        [ApplyDataContractResolver]
        bool TestCadenaConexionBd(string conexionBd);
    }
}
