/*
 * Detail view of one repair: key and number, date, the client both as IdCliente and as display
 * text, IdTecnico, description and the Cerrada flag.
 */
using System;

namespace VeltaVik.GarlaTo.Servicios.DTOs.Reparacion
{
    public class ReparacionDTO
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int Numero { get; set; }
        public DateTime Fecha { get; set; }
        public int IdCliente { get; set; }
        public string Cliente { get; set; }
        public int IdTecnico { get; set; }
        public string Descripcion { get; set; }
        public bool Cerrada { get; set; }
    }
}
