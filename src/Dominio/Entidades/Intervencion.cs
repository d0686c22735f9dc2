/*
 * Intervencion record in which IdDoc, IdCliente and IdDireccion each come with a matching IdLocal
 * value, so copy or compare each pair together. IdTecnico, IdTipo and IdEmpresa stand alone.
 */
using System;

namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Intervencion
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int IdDoc { get; set; }
        public int IdLocalDoc { get; set; }
        public int IdTecnico { get; set; }
        public int IdCliente { get; set; }
        public int IdLocalCliente { get; set; }
        public int IdDireccion { get; set; }
        public int IdLocalDireccion { get; set; }
        public int IdTipo { get; set; }
        public int IdEmpresa { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Kept as text, so no time format is checked, and Fecha holds the date separately.
        /// </summary>
        public string HoraInicio { get; set; }
        public string Descripcion { get; set; }
        public bool Cita { get; set; }
    }
}
