/*
 * Two-state enum; with no explicit values, Realizado is 0 and ErrorAlbaran 1.
 */
namespace TiendaNegocio
{
    public enum EstadoAlbaran
    {
        Realizado,
        ErrorAlbaran
    }
}
