/*
 * FacturaCl header whose lines are carried in Lineas; Total is stored as set and is not summed
 * from those lines here.
 */
using System;
using System.Collections.Generic;

namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class FacturaCl
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public DateTime Fecha { get; set; }
        public int IdEmpresa { get; set; }
        public int IdEmpleado { get; set; }
        public int IdCliente { get; set; }
        public int IdMesa { get; set; }
        public int IdLocalMesa { get; set; }
        public decimal Total { get; set; }
        public bool Cerrada { get; set; }
        /// <summary>
        /// Null until assigned, because the property has no initializer; create the list before
        /// adding lines.
        /// </summary>
        public List<LFacturaCl> Lineas { get; set; }
    }
}
