/*
 * Client search result: Id, IdLocal, Nombre and Nif of one client row.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.Cliente
{
    public class ClienteConsultaDTO
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public string Nombre { get; set; }
        public string Nif { get; set; }
    }
}
