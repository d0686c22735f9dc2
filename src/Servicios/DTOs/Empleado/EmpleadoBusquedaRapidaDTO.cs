/*
 * Quick-search row for an employee: key Id and IdLocal, display name and login user.
 */
namespace VeltaVik.GarlaTo.Servicios.DTOs.Empleado
{
    public class EmpleadoBusquedaRapidaDTO
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public string Nombre { get; set; }
        public string Usuario { get; set; }
    }
}
