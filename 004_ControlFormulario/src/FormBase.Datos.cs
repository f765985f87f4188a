namespace ControlFormulario
{
    public partial class FormBase
    {
        /// <summary>Whether the named option (a ".cfg" switch) is on for the company.</summary>
        public static bool Existe_cfg(string nombre_cfg)
        {
            return TiendaComun.KeyData.Existe_cfg(nombre_cfg);
        }

        /// <summary>The first field of the first row that the condition selects in a table of the company's database; consulta gets the SQL run.</summary>
        public static object Devuelve_un_campo_simpleG(string empresa, string tabla, string campo, string condicion, ref string consulta)
        {
            return BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_estandar(empresa, tabla, campo, condicion, out consulta);
        }
    }
}
