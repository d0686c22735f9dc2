/*
 * Plain Empleado record; this type applies no checks or formatting to Usuario, Clave or
 * EanTarjeta, which are stored as plain strings.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades
{
    public class Empleado
    {
        public int Id { get; set; }
        public int IdLocal { get; set; }
        public string Nombre { get; set; }
        public string Usuario { get; set; }
        public string Clave { get; set; }
        public string EanTarjeta { get; set; }
        public int IdGrupo { get; set; }
    }
}
