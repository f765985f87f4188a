/*
 * Configuration section type with no members of its own.
 */
using System.Configuration;

namespace TiendaComun
{
    public class CodigosData : ConfigurationSection
    {
    }
}
