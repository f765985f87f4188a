// Stand-in for the classes Crystal Reports' Visual Studio designer generates from a project's .rpt
// files (pruebasCrystal.rpt, CRListadotikectsNoA.rpt, CRListadoMovimientos.rpt): the repo holds
// neither the .rpt files nor the generated code. The forms only place these "cached report"
// components in their designers and never call them, so each is a bare component.
using System.ComponentModel;

namespace galriVik.Informes
{
    public class CachedpruebasCrystal : Component
    {
    }

    public class CachedCRListadotikectsNoA : Component
    {
    }

    public class CachedCRListadoMovimientos : Component
    {
    }
}
