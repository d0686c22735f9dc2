/*
 * One lot of an article as IArticuloService.ObtenerLotes returns it: key, article, lot number as
 * text, expiry date and quantity.
 */
using System;

namespace VeltaVik.GarlaTo.Servicios.DTOs.Lotes
{
    public class LotesDto
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int IdArticulo { get; set; }
        public string Numero { get; set; }
        public DateTime FechaCaducidad { get; set; }
        public decimal Cantidad { get; set; }
    }
}
