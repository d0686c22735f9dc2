namespace VeltaVik.GarlaTo.Servicios.Busqueda
{
    /// <summary>
    /// ServicioTabla whose searches answer the entity itself.
    /// </summary>
    public class ServicioTabla<T> : ServicioTabla<T, T>
    {
        public ServicioTabla(params string[] columnas) : base(null, columnas)
        {
        }
    }
}
