/*
 * Entrada is implicitly 0 and Salida is 1, so reordering the members changes those values.
 */
namespace VeltaVik.GarlaTo.Dominio.Entidades.Enumeraciones
{
    public enum SfcTipoFichaje
    {
        Entrada,
        Salida
    }
}
