/*
 * Reads and maintains employee data across the employee master, the clerk (dependiente) table and
 * the shared user table reached through DBHelperBusiness. Lookups fall back to an empty string, -1
 * or false when nothing loads. Creating, deleting and recoding an employee update the clerk row
 * and the user row separately. Both rows are matched by the employee code kept in
 * usuario_codCajero, and the user row also by the current company from EmpresaData.
 */
using System;
using System.Linq;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    public class EmpleadosCN
    {
        public static bool existe_empleado(int cod)
        {
            bool existe = false;
            BusinessObjects.ErpObrMaestroEmpleados obj = new ErpObrMaestroEmpleados();
            obj.Query.Where(obj.Query.Codigo == cod);
            existe = obj.Query.Load();
            obj = null;
            return existe;
        }


         #region datos_de_empleado

        public static string Empleado_toString(int codemp)
        {

            string ret = "";

            BusinessObjects.ErpObrMaestroEmpleados obj = new BusinessObjects.ErpObrMaestroEmpleados();
            obj.Query.Where(obj.Query.Codigo == codemp);
            if (obj.Query.Load())
            {
                ret = obj.Nombre;
            }
            obj = null;
            return ret;

        }

        /// <summary>
        /// The code arrives as text and goes through int.Parse, so non-numeric input throws before
        /// any query runs. A missing employee or a null EmailCopia gives an empty string.
        /// </summary>
        public static string Empleado_email_copia(string codemp)
        {

            string ret = "";

            BusinessObjects.ErpObrMaestroEmpleados obj = new BusinessObjects.ErpObrMaestroEmpleados();
            obj.Query.Where(obj.Query.Codigo == int.Parse(codemp));
            if (obj.Query.Load())
            {
                try
                {
                    if (obj.EmailCopia != null)
                    ret = obj.EmailCopia.Trim();
                    else
                    ret = "";
                }catch{ret = "";}
            }
            obj = null;
            return ret;

        }

        /// <summary>
        /// Looks up by primary key rather than by code. It returns the employee code and passes the
        /// name out, or gives -1 and an empty name when the id is not found.
        /// </summary>
        public static int Devuelve_datos_empleado(int id, out string nombre)
        {
            int ret = -1;
            nombre = "";
            BusinessObjects.ErpObrMaestroEmpleados obj = new BusinessObjects.ErpObrMaestroEmpleados();
            if (obj.LoadByPrimaryKey(id))
            {
                ret = obj.Codigo.Value;
                nombre = obj.Nombre;
            }
            obj = null;
            return ret;
        }
        public static int Devuelve_Id_Empleado(int codemp)
        {
            int ret = -1;
            BusinessObjects.ErpObrMaestroEmpleados obj = new BusinessObjects.ErpObrMaestroEmpleados();
            obj.Query.Where(obj.Query.Codigo == codemp);
            if (obj.Query.Load())
            {
                ret = obj.Id.Value;
            }
            obj = null;
            return ret;
        }
        
       
        public static bool Devuelve_si_control_horario_movil(int codemp)
        {
            bool ret = false;
            BusinessObjects.ErpObrMaestroEmpleados obj = new BusinessObjects.ErpObrMaestroEmpleados();
            obj.Query.Where(obj.Query.Codigo == codemp);
            if (obj.Query.Load())
            {
                ret = obj.ControlHorarioMovil ?? default(bool);
            }
            obj = null;
            return ret;
        }

        public static int Devuelve_dispositivo_firma_empleado (int codemp)
        {
            int ret = -1;
            BusinessObjects.ErpObrMaestroEmpleados obj = new BusinessObjects.ErpObrMaestroEmpleados();
            obj.Query.Where(obj.Query.Codigo == codemp);
            if (obj.Query.Load())
            {
                // A missing employee gives -1, while a found one with no DispositivoFirma gives 0,
                // so callers can tell the two cases apart.
                ret = obj.DispositivoFirma ?? default(int);
            }
            obj = null;
            return ret;
        }

#endregion


        #region Crear_Editar_/_Eliminar_ empleados
        
        /// <summary>
        /// Mirrors the employee's code and name into a new clerk row with both commission types "V"
        /// and zero commissions and supervisor. It returns the new IdDependiente, or 0 if that
        /// stays null.
        /// </summary>
        public static int crea_dependiente(BusinessObjects.ErpObrMaestroEmpleados empleado)
        {
            BusinessObjects.ErpDependientes obj = new BusinessObjects.ErpDependientes();
            obj.AddNew();
            obj.Codigo = empleado.Codigo;
            obj.Nombre = empleado.Nombre;
            obj.TipoComisionVenta = "V";
            obj.TipoComisionSupervisor = "V";
            obj.ComisionSupervisor = 0;
            obj.ComisionVenta = 0;
            obj.CodSupervisor = 0;
            obj.Save();
            return obj.IdDependiente ?? default(int);
        }


        /// <summary>
        /// A missing clerk row still counts as success; only a failing delete or save returns
        /// false, with the exception message in msg.
        /// </summary>
        public static bool elimina_dependiente(int cod_empleado, out string msg)
        {
            bool ok = true;
            msg = "";
            BusinessObjects.ErpDependientes obj = new ErpDependientes();
            obj.Query.Where(obj.Query.Codigo == cod_empleado);
            if (obj.Query.Load())
            {
                try
                {
                    obj.MarkAsDeleted();
                    obj.Save();
                }catch(Exception ex){
                    ok = false;
                    msg = ex.Message;
                }
            }

            return ok;
        }

        public static int crea_usuario(BusinessObjects.ErpObrMaestroEmpleados empleado)
        {
            return DBHelperBusiness.crea_usuario(empleado.Codigo ?? default(int), empleado.Nombre, EmpresaData.Empresa.ToString());
        }

        /// <summary>
        /// True only when the user's usuario_codCajero parses to codigo. A value that is not a
        /// string gives false, and a non-numeric string makes int.Parse throw.
        /// </summary>
        public static bool comprobar_usuario_aplicacion(int codigo, int id_usr)
        {
            object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_codCajero", "usuario_id=" + id_usr.ToString());
            if (o is string)
            {
                string meses = (string)o;
                if (int.Parse(meses) == codigo)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Goes from user id to its usuario_codCajero text, then to the employee with that code. It
        /// returns the employee's row id, or -1 if either step finds nothing.
        /// </summary>
        public static int ObtenerIDempleadoDeUuario(int id_usr)
        {
            int ret = -1;
            object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_codCajero", "usuario_id=" + id_usr.ToString());
            if (o is string)
            {
                string codigo = (string)o;
                BusinessObjects.ErpObrMaestroEmpleados emp = new ErpObrMaestroEmpleados();
                emp.Query.Where(emp.Query.Codigo == codigo);
                if (emp.Query.Load())
                    ret = emp.Id ?? default(int);
            }
            return ret;
        }

        public static bool eliminar_usuario(int cod_empleado, out string msg)
        {
            bool ok = true;
            int usr = -1;
            msg = "";
            try
            {
                // The user id is read before elimina_usuario runs because the grid and
                // maximization cleanup below is keyed by it.
                object id = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id", "usuario_codCajero=" + cod_empleado.ToString() + " and usuario_empresa_fk = " + EmpresaData.Empresa.ToString());
                // A value that is not an int leaves usr at -1, which skips the per-user cleanup.
                if (id is int)
                {
                    usr = (int)id;
                }

                DBHelperBusiness.elimina_usuario(cod_empleado);

                if (usr != -1)
                {
                    

                    //eliminar la configuracion de la rejilla
                    ErpConfiguracionRejillaCollection obj = new ErpConfiguracionRejillaCollection();
                    obj.Query.Where(obj.Query.ConfiguracionRejillaUsuario == usr.ToString());
                    if (obj.Query.Load())
                    {
                        obj.MarkAllAsDeleted();
                    }
                    obj.Save();




                    
                    //eliminar las maximizaciones de los documentos
                    try
                    {
                        // A failure here is swallowed, so the user deletion can still report
                        // success.
                        DBHelperBusiness.elimina_usuario_maximizaciones(usr);
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                // Any other failure returns false with its message; this method does nothing to
                // undo steps already completed.
                ok = false;
                msg = ex.Message;
            }
            

            return ok;

        }

        /// <summary>
        /// Recodes and renames the employee in the clerk table and in the current company's user
        /// row. The two updates are independent, and either row may be missing.
        /// </summary>
        public static void cambia_codigo_empleado(int anterior, int nuevo, string nombre)
        {
            BusinessObjects.ErpDependientes obj = new BusinessObjects.ErpDependientes();
            obj.Query.Where(obj.Query.Codigo == anterior);
            if (obj.Query.Load())
            {
                obj.Codigo = nuevo;
                obj.Nombre = nombre;
                obj.Save();
            }

            object id = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id", "usuario_codCajero=" + anterior.ToString() + " and usuario_empresa_fk = " + EmpresaData.Empresa.ToString());
                if (id is int)
                {
                    // The name is spliced into SQL text, so it is quoted and each embedded quote
                    // is doubled; for example, O'Neil becomes 'O''Neil'.
                    nombre =  "'" + (nombre ?? "").Replace("'", "''") + "'";
                    DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_codCajero=" + nuevo.ToString(), "usuario_id=" + id.ToString());
                    DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_nombre=" + nombre, "usuario_id=" + id.ToString());
                }


        }




        #endregion



        #region obtener_datos_empleados

        /// <summary>
        /// A servidor of 1 searches the secondary address; any other value searches the company
        /// address. Only the first match is read, and a missing row or null password gives an empty
        /// string.
        /// </summary>
        public static string obtener_password_correo_empleado(string email, int servidor)
        {
            string ret = "";
            BusinessObjects.ErpObrMaestroEmpleadosCollection obj  = new ErpObrMaestroEmpleadosCollection();

            if (servidor == 1)
            {
                obj.Query.Where(obj.Query.EmailSecundario == email);
                if (obj.Query.Load())
                {
                    if (obj[0].PassemailSecundario != null)
                    {

                        ret = obj[0].PassemailSecundario.Trim();
                    }
                }
            }
            else
            {
                obj.Query.Where(obj.Query.EmailEmpresa == email);
                if (obj.Query.Load())
                {
                    if (obj[0].PasswordCorreo != null)
                    {

                        ret = obj[0].PasswordCorreo.Trim();
                    }
                }
            }

            return ret;
        }

        public static string obtener_password_correo_Trasportista(string email)
        {
            string ret = "";
            BusinessObjects.ErpTransportistas obj = new ErpTransportistas();
            // Only one carrier is loaded, and the first with that address supplies the trimmed
            // password.
            obj.Query.es.Top = 1;

            obj.Query.Where(obj.Query.EmailEmpresa == email);
            if (obj.Query.Load())
            {
                if (obj.PasswordCorreo != null)
                {

                    ret = obj.PasswordCorreo.Trim();
                }
            }


            return ret;
        }
        #endregion


    }
}
