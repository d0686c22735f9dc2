/*
 * Declares two GET endpoints that return Colores lists as JSON, one unfiltered and one filtered by
 * modification date and conexionBd.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.Busqueda;
using VeltaVik.GarlaTo.Servicios.DTOs.Articulo;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IColoresService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped,
        UriTemplate = "ObtenerTodos")]
        [ApplyDataContractResolver]
        List<Colores> ObtenerTodos();

        /// <summary>
        /// This one is also Wrapped, so the reply is an object keyed ObtenerResult, not the bare
        /// array that IArticulosService.Obtener returns.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json, 
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "Obtener?fechaModificacion={fechaModificacion}&conexionBd={conexionBd}")]
        [ApplyDataContractResolver]
        List<Colores> Obtener(string fechaModificacion, string conexionBd);
    }
}
