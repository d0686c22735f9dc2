/*
 * Exposes a single GET that lists printer names as plain strings.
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
using VeltaVik.GarlaTo.Servicios.DTOs.Empleado;


namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IImpresorasService
    {
        /// <summary>
        /// The bare JSON response is an array of strings, for example ["A","B"], rather than
        /// objects.
        /// </summary>
        [ApplyDataContractResolver]
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerImpresoras", ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        List<string> ObtenerImpresoras();
    }
}
