/*
 * Input for building a Presupuesto: client, local, date and its LPresupuesto entity lines; it has
 * no Id field, so it carries no existing record's key.
 */
using System;
using System.Collections.Generic;
using VeltaVik.GarlaTo.Dominio.Entidades;

namespace VeltaVik.GarlaTo.Servicios.DTOs.Presupuesto
{
    public class PresupuestoDTO
    {
        public int IdCliente { get; set; }
        public int IdLocal { get; set; }
        public DateTime Fecha { get; set; }
        public List<LPresupuesto> Lineas { get; set; }
    }
}
