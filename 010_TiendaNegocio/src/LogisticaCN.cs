/*
 * Declares an empty internal class with no members.
 */
using TiendaComun;

namespace TiendaNegocio
{
    class LogisticaCN
    {
    }
}
