/*
 * Quick-search row for a Reparacion: key, number, date, description and the client as display
 * text.
 */
using System;

namespace VeltaVik.GarlaTo.Servicios.DTOs.Reparacion
{
    public class ReparacionBusquedaRapidaDTO
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int Numero { get; set; }
        public DateTime Fecha { get; set; }
        public string Descripcion { get; set; }
        public string Cliente { get; set; }
    }
}
