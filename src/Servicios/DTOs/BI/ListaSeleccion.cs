/*
 * Key values, as text, chosen from a breakdown to filter sub-breakdowns.
 */
using System.Collections.Generic;

namespace VeltaVik.GarlaTo.Servicios.DTOs.BI
{
    public class ListaSeleccion
    {
        public List<string> Ids { get; set; }
    }
}
