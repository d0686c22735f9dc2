/*
 * One exported sale line: invoice Fecha, Serie and Numero as text, the names for Local, Empleado,
 * Cliente, Articulo, Seccion and Marca, then Cantidad and Importe.
 */
using System;

namespace VeltaVik.GarlaTo.Servicios.DTOs.BI
{
    public class LineaBI
    {
        public DateTime Fecha { get; set; }
        public string Serie { get; set; }
        public string Numero { get; set; }
        public string Local { get; set; }
        public string Empleado { get; set; }
        public string Cliente { get; set; }
        public string Articulo { get; set; }
        public string Seccion { get; set; }
        public string Marca { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Importe { get; set; }
    }
}
