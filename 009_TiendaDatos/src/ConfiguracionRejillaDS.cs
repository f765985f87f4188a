namespace TiendaDatos
{
    public partial class ConfiguracionRejillaDS
    {
        public partial class ERP_CONFIGURACION_REJILLADataTable
        {
            /// <summary>Adds a grid layout from its values (window, grid, default flag, layout, name, user), as the column chooser saves one.</summary>
            public ERP_CONFIGURACION_REJILLARow AddERP_CONFIGURACION_REJILLARow(string ventana, string rejilla, bool defecto, byte[] xml, string nombre, int usuario)
            {
                ERP_CONFIGURACION_REJILLARow fila = NewERP_CONFIGURACION_REJILLARow();
                fila.configuracion_rejilla_ventana = ventana;
                fila.configuracion_rejilla_rejilla = rejilla;
                fila.configuracion_rejilla_defecto = defecto;
                fila.configuracion_rejilla_xml = xml;
                fila.configuracion_rejilla_nombre = nombre;
                fila.configuracion_rejilla_usuario = usuario;
                AddERP_CONFIGURACION_REJILLARow(fila);
                return fila;
            }
        }
    }
}
