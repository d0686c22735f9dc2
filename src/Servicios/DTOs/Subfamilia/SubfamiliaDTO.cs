/*
 * Id, IdFamilia and description of a Subfamilia record.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.Subfamilia
{
    public class SubfamiliaDTO
    {
        public int Id { get; set; }
        public int IdFamilia { get; set; }
        public string Descripcion { get; set; }
    }
}
