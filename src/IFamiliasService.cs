/*
 * Serves Familia data as JSON over GET. ObtenerTodos and ObtenerActivasWeb return FamiliaDTO
 * items, while Obtener and BusquedaRapida return full Familia entities. Here conexionBd has no C#
 * default, so direct callers of the three operations that take it must pass it explicitly.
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
using VeltaVik.GarlaTo.WcfServices;
using VeltaVik.GarlaTo.Dominio.Entidades.Enumeraciones;
using VeltaVik.GarlaTo.Servicios.DTOs.Familia;



namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IFamiliasService
    {
        /// <summary>
        /// All four responses are bare, so each list is the whole JSON body.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerTodos?conexionBd={conexionBd}",ResponseFormat = WebMessageFormat.Json)]        
        [OperationContract()]
        [ApplyDataContractResolver]
        List<FamiliaDTO> ObtenerTodos(string conexionBd);

        /// <summary>
        /// fechaModificacion is typed as string, not DateTime. The binding layer performs no date
        /// conversion, and whatever text the client sends reaches the implementation unchanged.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "Obtener?fechaModificacion={fechaModificacion}&conexionBd={conexionBd}",
            ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]                
        [ApplyDataContractResolver]
        List<Familia> Obtener(string fechaModificacion, string conexionBd);

        /// <summary>
        /// Takes the same single conexionBd argument as ObtenerTodos but has its own route and
        /// returns FamiliaDTO items.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "ObtenerActivasWeb?conexionBd={conexionBd}",ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        List<FamiliaDTO> ObtenerActivasWeb(string conexionBd);

        /// <summary>
        /// Unlike the other operations, this one takes no conexionBd; filtro is its only input.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "BusquedaRapida?filtro={filtro}", ResponseFormat = WebMessageFormat.Json)]
        [OperationContract()]
        [ApplyDataContractResolver]
        List<Familia> BusquedaRapida(string filtro);
    }
}
