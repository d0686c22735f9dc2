/*
 * Exposes a single GET that lists IntTipo records for the given conexionBd.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using VeltaVik.GarlaTo.Dominio.Entidades;


namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IIntTiposService
    {
        /// <summary>
        /// conexionBd has no C# default, and the list is returned as a bare JSON array.
        /// </summary>
        [OperationContract()]
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerTodos?conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json)]        
        [ApplyDataContractResolver]
        List<IntTipo> ObtenerTodos(string conexionBd);
    }
}
