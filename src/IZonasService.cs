/*
 * Publishes Zona lookups as JSON GET endpoints. The full list returns Zona entities, while the
 * quick search returns ZonaBusquedaRapidaDTO objects instead.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Servicios;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Zona;
using log4net;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IZonasService
    {
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        [OperationContract]
        List<Zona> ObtenerTodos();

        /// <summary>
        /// Results are a bare JSON array of the DTO, so editing that type changes the response
        /// shape clients receive.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BusquedaRapida?filtro={filtro}", ResponseFormat = WebMessageFormat.Json)]
        [ApplyDataContractResolver]
        List<ZonaBusquedaRapidaDTO> BusquedaRapida(string filtro);
    }
}
