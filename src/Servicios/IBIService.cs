/*
 * Contract for sales analytics. It has fourteen VentasDesglose breakdowns and fourteen
 * VentasComparativa comparisons over the same dimensions, plus period totals. It also has
 * second-level breakdowns of a ListaSeleccion, the LineaBI rows of ObtenerExcelBIVentas for one
 * ano, and sales per client and section.
 */
using System.Collections.Generic;
using VeltaVik.GarlaTo.Servicios.DTOs.BI;

namespace VeltaVik.GarlaTo.Servicios
{
    public interface IBIService
    {
        /// <summary>
        /// Every VentasDesglose method takes (periodo, intervalo, desde, fechaFin) with desde as a
        /// string, as do ObtenerTotalesVentas and VentasClientesSecciones, so callers can switch
        /// dimension without changing arguments.
        /// </summary>
        List<DesgloseBI> VentasDesgloseSecciones(int periodo, int intervalo, string desde, string fechaFin);

        List<DesgloseBI> VentasDesgloseEmpresas(int periodo, int intervalo, string desde, string fechaFin);

        List<DesgloseBI> VentasDesgloseSeries(int periodo, int intervalo, string desde, string fechaFin);

        List<DesgloseBI> VentasDesgloseLocales(int periodo, int intervalo, string desde, string fechaFin);

        List<DesgloseBI> VentasDesgloseEmpleados(int periodo, int intervalo, string desde, string fechaFin);

        List<DesgloseBI> VentasDesgloseAgentes(int periodo, int intervalo, string desde, string fechaFin);

        List<DesgloseBI> VentasDesgloseProvincias(int periodo, int intervalo, string desde, string fechaFin);

        List<DesgloseBI> VentasDesgloseZonas(int periodo, int intervalo, string desde, string fechaFin);

        List<DesgloseBI> VentasDesgloseActividades(int periodo, int intervalo, string desde, string fechaFin);

        List<DesgloseBI> VentasDesgloseGrupos(int periodo, int intervalo, string desde, string fechaFin);

        List<DesgloseBI> VentasDesgloseMarcas(int periodo, int intervalo, string desde, string fechaFin);

        List<DesgloseBI> VentasDesgloseTallas(int periodo, int intervalo, string desde, string fechaFin);

        List<DesgloseBI> VentasDesgloseColores(int periodo, int intervalo, string desde, string fechaFin);

        List<DesgloseBI> VentasDesgloseClientes(int periodo, int intervalo, string desde, string fechaFin);

        /// <summary>
        /// The VentasComparativa methods take only an int desde, unlike the string desde of the
        /// breakdowns.
        /// </summary>
        List<VentasAnoBI> VentasComparativaSecciones(int desde);

        List<VentasAnoBI> VentasComparativaEmpresas(int desde);

        List<VentasAnoBI> VentasComparativaSeries(int desde);

        List<VentasAnoBI> VentasComparativaLocales(int desde);

        List<VentasAnoBI> VentasComparativaEmpleados(int desde);

        List<VentasAnoBI> VentasComparativaAgentes(int desde);

        List<VentasAnoBI> VentasComparativaProvincias(int desde);

        List<VentasAnoBI> VentasComparativaZonas(int desde);

        List<VentasAnoBI> VentasComparativaActividades(int desde);

        List<VentasAnoBI> VentasComparativaGrupos(int desde);

        List<VentasAnoBI> VentasComparativaMarcas(int desde);

        List<VentasAnoBI> VentasComparativaTallas(int desde);

        List<VentasAnoBI> VentasComparativaColores(int desde);

        List<VentasAnoBI> VentasComparativaClientes(int desde);

        TotalesVentasBI ObtenerTotalesVentas(int periodo, int intervalo, string desde, string fechaFin);

        /// <summary>
        /// Takes the breakdown arguments plus a ListaSeleccion and the two strings desglose and
        /// subdesglose.
        /// </summary>
        List<DesgloseBI> SubdesgloseVentas(ListaSeleccion seleccion, int periodo, int intervalo, string desde, string fechaFin,
            string desglose, string subdesglose);

        /// <summary>
        /// Mixes both shapes: periodo and intervalo as in the breakdowns, but an int desde and no
        /// fechaFin as in the comparisons.
        /// </summary>
        List<VentasAnoBI> SubdesgloseComparativaVentas(ListaSeleccion seleccion, int periodo, int intervalo, int desde,
            string desglose, string subdesglose);

        List<LineaBI> ObtenerExcelBIVentas(int ano);

        List<VentasClientePorSeccion> VentasClientesSecciones(int periodo, int intervalo, string desde, string fechaFin);
    }
}
