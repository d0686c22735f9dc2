/*
 * JSON contract for Presupuesto data: two GET reads, the full list and a DTO search, and one POST
 * that submits a PresupuestoDTO.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Dominio.Entidades;
using VeltaVik.GarlaTo.Servicios.DTOs.Presupuesto;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IPresupuestosService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ObtenerTodos",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        [ApplyDataContractResolver]
        List<Presupuesto> ObtenerTodos();

        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "BusquedaRapida?filtro={filtro}",
            ResponseFormat = WebMessageFormat.Json
           )]
        [ApplyDataContractResolver]
        List<PresupuestoBusquedaRapidaDTO> BusquedaRapida(string filtro);

        /// <summary>
        /// pedido is absent from the UriTemplate, so WCF reads it from the JSON request body, while
        /// importesConIva and conexionBd come from the query string, with importesConIva parsed as
        /// true or false; this is the only operation here without ApplyDataContractResolver.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "AnadirPresupuesto?importesConIva={importesConIva}&conexionBd={conexionBd}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json
            )]
        bool AnadirPresupuesto(PresupuestoDTO pedido, bool importesConIva, string conexionBd);
    }
}
