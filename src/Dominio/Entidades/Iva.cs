/*
 * Porcentaje is a decimal stored as given, and nothing here checks its range.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Iva
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
        public decimal Porcentaje { get; set; }
    }
}
