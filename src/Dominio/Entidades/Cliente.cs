/*
 * Plain Cliente record with IdLocal, several contact text fields, IdZona and IdAgente references
 * and a Web flag; none of the fields is validated here.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Cliente
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public string Nombre { get; set; }
        public string Nif { get; set; }
        public string Telefono { get; set; }
        public string Provincia { get; set; }
        public int IdZona { get; set; }
        public string Actividad { get; set; }
        public int IdAgente { get; set; }
        public bool Web { get; set; }
    }
}
