/*
 * Quantity line for an IdArticulo within an IdLocal; Cantidad is a decimal, so fractional amounts
 * stay exact.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class LExistencia
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public int IdArticulo { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
    }
}
