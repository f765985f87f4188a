// TiendaNegocio.HiloNuevoCN bajo los nombres con que lo llaman los formularios: galriVik.HiloNuevoCN
// lo encuentra cualquier formulario de galriVik.* antes que sus using (no hay ambiguedad con
// TiendaNegocio), y galriVik.Genericas.HiloNuevoCN / galriVik.Servicios.HiloNuevoCN son los nombres
// completos que usan algunos.
namespace galriVik
{
    public class HiloNuevoCN : TiendaNegocio.HiloNuevoCN { }
}

namespace galriVik.Genericas
{
    public class HiloNuevoCN : TiendaNegocio.HiloNuevoCN { }
}

namespace galriVik.Servicios
{
    public class HiloNuevoCN : TiendaNegocio.HiloNuevoCN { }
}
