/*
 * Links IdArticulo to IdComponente with a decimal Cantidad, so fractional quantities are kept
 * exactly.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class ArticuloMontaje
    {
        public int Id { get; set; }
        public int IdArticulo { get; set; }
        public string Descripcion { get; set; }
        public int IdComponente { get; set; }
        public decimal Cantidad { get; set; }
    }
}
