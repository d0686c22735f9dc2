/*
 * Declares the sales figures endpoints, all answering in JSON. The GET operations take their whole
 * filter from the query string. The two POST operations also read a ListaSeleccion from the JSON
 * body. None is Wrapped, so each result is serialized bare.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaVik.GarlaTo.Servicios.DTOs.BI;

namespace VeltaVik.GarlaTo.WcfServices
{
    [ServiceContract]
    public interface IBIService
    {
        /// <summary>
        /// periodo and intervalo are converted to int, while desde and fechaFin stay strings, so
        /// their date format is handled by the implementing class.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "ObtenerTotalesVentas?periodo={periodo}&intervalo={intervalo}&desde={desde}&fechaFin={fechaFin}")]
        [ApplyDataContractResolver]
        TotalesVentasBI ObtenerTotalesVentas(int periodo, int intervalo, string desde, string fechaFin);

        /// <summary>
        /// Takes the same period filter as ObtenerTotalesVentas plus a desglose string, and returns
        /// a list instead of one totals object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "VentasDesglose?periodo={periodo}&intervalo={intervalo}&desde={desde}&fechaFin={fechaFin}&desglose={desglose}")]
        [ApplyDataContractResolver]
        List<DesgloseBI> VentasDesglose(int periodo, int intervalo, string desde, string fechaFin, string desglose);

        /// <summary>
        /// Here desde is an int rather than a string, and there is no periodo, intervalo or
        /// fechaFin.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "VentasComparativa?desglose={desglose}&desde={desde}")]
        [ApplyDataContractResolver]
        List<VentasAnoBI> VentasComparativa(string desglose, int desde);

        /// <summary>
        /// seleccion is the only parameter not named in the UriTemplate, so WCF fills it from the
        /// request body. Under the default bare style a request may have only one such parameter,
        /// so adding another would need a wrapped request.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "SubdesgloseVentas?periodo={periodo}&intervalo={intervalo}&desde={desde}&fechaFin={fechaFin}&desglose={desglose}&subdesglose={subdesglose}")]
        [ApplyDataContractResolver]
        List<DesgloseBI> SubdesgloseVentas(ListaSeleccion seleccion, int periodo, int intervalo, string desde, string fechaFin, string desglose, string subdesglose);

        /// <summary>
        /// Takes a body selection as SubdesgloseVentas does, but with an int desde and no fechaFin,
        /// as in VentasComparativa.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "SubdesgloseComparativaVentas?periodo={periodo}&intervalo={intervalo}&desde={desde}&desglose={desglose}&subdesglose={subdesglose}")]
        [ApplyDataContractResolver]
        List<VentasAnoBI> SubdesgloseComparativaVentas(ListaSeleccion seleccion, int periodo, int intervalo, int desde, string desglose, string subdesglose);

        /// <summary>
        /// ano is the only filter, and a non-integer value fails the request before the method
        /// runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "ObtenerExcelBIVentas?ano={ano}")]
        [ApplyDataContractResolver]
        List<LineaBI> ObtenerExcelBIVentas(int ano);

        [OperationContract]
        [WebInvoke(Method = "GET",
           ResponseFormat = WebMessageFormat.Json,
           UriTemplate = "VentasClientesSecciones?periodo={periodo}&intervalo={intervalo}&desde={desde}&fechaFin={fechaFin}")]
        [ApplyDataContractResolver]
        List<VentasClientePorSeccion> VentasClientesSecciones(int periodo, int intervalo, string desde, string fechaFin);
    }
}
