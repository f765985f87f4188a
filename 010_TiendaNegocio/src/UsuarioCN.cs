/*
 * Business operations on users: login checks, saving with password hashing, lists by role or
 * warehouse, cashier lookups by code, and reads of single fields. Most methods fill the
 * ERP_USUARIO table of a UsuarioDS through a new UsuarioDA. The single-field helpers go through
 * DBHelperBusiness.Obtener_Campo_ERP_COMUN with a WHERE text built here; code-based lookups quote
 * the cashier code with TextoSql and add the current EmpresaData.Empresa. ValidarUsuario and
 * ActualizarDatos work as a pair through HashHelper: saving stores hashed passwords, and a login
 * checks the typed password against the stored value. Exceptions in those two are passed to
 * Funciones.ProcesaExcepcionCNegocio, whose result decides whether they are rethrown.
 */
using System;
using TiendaDatos;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaComun;
using BusinessObjects;

namespace TiendaNegocio
{
    public class UsuarioCN
    {
        /// <summary>
        /// Checks that login sCodNuevo can be taken by user iUsrID: either no user holds it, or the
        /// first user found with it is that same user. Example: user 2 saving with login 'caja1'
        /// gets true if user 2 holds it and false if user 6 holds it.
        /// </summary>
        public static bool CodigoCorrecto(int iUsrID, string sCodNuevo)
        {
            UsuarioDS usuario = new UsuarioDS();
            CargarUsuario(usuario, sCodNuevo);
            if (usuario.ERP_USUARIO.Count == 0)
            {
                return true;
            }
            else
            {
                if (usuario.ERP_USUARIO[0].usuario_id == iUsrID)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public static bool ExisteUsuario(int idUsuario)
        {
            UsuarioDA adaptador = new UsuarioDA();
            // The adapter's scalar result is converted through its text form to int, so 0 gives
            // false and any positive number gives true.
            int numero = int.Parse(adaptador.ExisteUsuario(idUsuario).ToString());
            if (numero > 0)
            {
                return true;
            }
            return false;
        }
        public static UsuarioDS ValidarUsuario(string sUserLogin, string sUserPassWord, string ruta)
        {
            try
            {
                string sPass;
                UsuarioDA adaptador = new UsuarioDA();
                UsuarioEmpresaDA adaptador_EMPRESA = new UsuarioEmpresaDA();
                UsuarioDS dt = new UsuarioDS();
                // Users are looked up by login; if several rows come back, only the first row's
                // password is checked.
                adaptador.FillByLogin(dt.ERP_USUARIO, sUserLogin);

                if (dt.ERP_USUARIO.Count == 0) return null;

                sPass = dt.ERP_USUARIO[0].usuario_password;

                // The typed password is checked by HashHelper against the stored value. On success
                // the whole dataset holding the user's row is returned.
                if (HashHelper.ValidarClave(sUserPassWord, sPass))
                {
                    return dt;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                // When the handler says not to rethrow, the login simply fails with null, the same
                // result as an unknown login or a wrong password.
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
                return null;
            }
        }

        public static void ActualizarDatos(UsuarioDS usuario)
        {
            try
            {
                // Passwords are hashed here, before Update, because ValidarUsuario checks typed
                // passwords against a stored hash.
                foreach (UsuarioDS.ERP_USUARIORow fusuario in usuario.ERP_USUARIO)
                {
                    if (fusuario.RowState == System.Data.DataRowState.Added)
                    {
                        // A new row's password is hashed as it stands.
                        fusuario.usuario_password = HashHelper.CalcularHash(fusuario.usuario_password);
                    }
                    else if (fusuario.RowState == System.Data.DataRowState.Modified)
                    {
                        // A modified row is rehashed only if its password differs from the
                        // original value. Otherwise the stored hash would be hashed again and
                        // would no longer match the user's password.
                        if (!Funciones.IgualValorOriginalDataRow(fusuario, usuario.ERP_USUARIO.usuario_passwordColumn.ColumnName, fusuario.usuario_password))
                        {
                            fusuario.usuario_password = HashHelper.CalcularHash(fusuario.usuario_password);
                        }
                    }
                }

                UsuarioDA adaptador = new UsuarioDA();
                adaptador.Update(usuario.ERP_USUARIO);
            }
            catch (System.Data.DBConcurrencyException ex)
            {
                // If the handler does not ask for a rethrow, the exception is swallowed and the
                // caller gets no sign that the update failed.
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        public static void ObtenerUsuarios(UsuarioDS usuarios)
        {
            UsuarioDA adaptador = new UsuarioDA();
            adaptador.Fill(usuarios.ERP_USUARIO);
        }

        public static void ObtenerUsuariosRol(UsuarioDS usuarios, int iRol)
        {
            UsuarioDA adaptador = new UsuarioDA();
            adaptador.ObtenerUsuariosRol(usuarios.ERP_USUARIO, iRol);
        }

        public static void ObtenerVendedores(UsuarioDS usuarios)
        {
            UsuarioDA adaptador = new UsuarioDA();
            adaptador.CargaVendedores(usuarios.ERP_USUARIO);
        }
        public static void ObtenerVendedoresPorAlmacen(UsuarioDS usuarios, string codalmacen)
        {
            UsuarioDA adaptador = new UsuarioDA();
            adaptador.CargaVendedoresPorAlmacen(usuarios.ERP_USUARIO, codalmacen);
        }
        public static void CargarUsuario(UsuarioDS usuario, string log)
        {
            UsuarioDA adaptador = new UsuarioDA();
            adaptador.FillByLogin(usuario.ERP_USUARIO,log);
        }

        public static void CargarUsuarioWinPC(UsuarioDS usuario, string win, string pc)
        {
            UsuarioDA adaptador = new UsuarioDA();
            adaptador.FillByWinPC(usuario.ERP_USUARIO, win, pc);
        }

        public static void CargarCajero(UsuarioDS cajero, string sCodCajero)
        {
            UsuarioDA adaptador = new UsuarioDA();
            adaptador.FillByCodCajero(cajero.ERP_USUARIO, sCodCajero);
        }

        #region Utilidades

        /// <summary>
        /// True when at least one user has the cashier code.
        /// </summary>
        public static bool ExisteCodigoCajero(string sCodCajero)
        {
            UsuarioDS cajeros = new UsuarioDS();
            CargarCajero(cajeros, sCodCajero);
            return cajeros.ERP_USUARIO.Count > 0;
        }

        public static string CajeroToString(string sCodCajero)
        {
            // The cashier description comes from DependientesCN, not from ERP_USUARIO.
            return DependientesCN.Dependiente_toString(sCodCajero);
        }

        /// <summary>
        /// Returns the first matching user's id, or -1 when no user has the cashier code.
        /// </summary>
        public static int CajeroToId(string sCodCajero)
        {
            UsuarioDS cajero = new UsuarioDS();
            CargarCajero(cajero, sCodCajero);
            if (cajero.ERP_USUARIO.Count > 0)
            {
                return cajero.ERP_USUARIO[0].usuario_id;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Devuelve un texto como literal SQL entre comillas, escapando las comillas simples
        /// </summary>
        private static string TextoSql(string valor)
        {
            // Doubles each single quote and wraps the text in quotes, so D'AL becomes 'D''AL' and
            // null becomes ''.
            return "'" + (valor ?? "").Replace("'", "''") + "'";
        }

        public static string devuelve_ALIAS_Usuario_codigo(string codcajero)
        {
            string alias = "Sin Alias";
            // Limits the lookup to the quoted cashier code within the current EmpresaData.Empresa.
            object objeto_generico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO",
                "usuario_alias", "usuario_codCajero=" + TextoSql(codcajero) +" and usuario_empresa_fk = "+EmpresaData.Empresa.ToString());
            // Any result that is not a string, including no match, keeps "Sin Alias", and a blank
            // alias is turned into it too.
            if (objeto_generico is string)
            {
                alias = (string)objeto_generico;
                if (alias.Trim() == "")
                    alias = "Sin Alias";
            }
            return alias;
        }

        /// <summary>
        /// Obtiene el código de un cajero a partir de su identificador
        /// </summary>
        /// <param name="idUsuario">Id del usuario</param>
        /// <returns></returns>
        public static string CajeroToCodigo(int idUsuario)
        {

            UsuarioDS usuario = new UsuarioDS();
            UsuarioDA adapter = new UsuarioDA();
            adapter.FillByID(usuario.ERP_USUARIO, idUsuario);

            // An unknown id gives an empty string rather than null.
            if (usuario.ERP_USUARIO.Count > 0) 
                return usuario.ERP_USUARIO[0].usuario_codCajero;
            return "";
        }

        /// <summary>
        /// Obtiene el nombre del usuario a partir de su identificador
        /// </summary>
        /// <param name="idUsuario">Id del usuario</param>
        /// <returns></returns>
        public static string UsuarioToString(int idUsuario)
        {

            UsuarioDS usuario = new UsuarioDS();
            UsuarioDA adapter = new UsuarioDA();
            adapter.FillByID(usuario.ERP_USUARIO, idUsuario);

            if (usuario.ERP_USUARIO.Count > 0) 
                return usuario.ERP_USUARIO[0].usuario_nombre;
            return "";
        }

        public static void CargarUsuario(UsuarioDS usuario, int idUsuario)
        {
            UsuarioDA adaptador = new UsuarioDA();
            adaptador.FillByID(usuario.ERP_USUARIO,idUsuario);
        }

        /// <summary>
        /// Maps a period option to a number of days: 0 gives 7, 1 gives 15, 2 gives 30, 3 gives 120
        /// and 4 gives 365. Any other value gives 0.
        /// </summary>
        public static int devuelve_dias(int opcion)
        {
            int dias = 0;
            switch (opcion)
            {
                case 0:
                    dias = 7;
                    break;
                case 1:
                    dias = 15;
                    break;
                case 2:
                    dias = 30;
                    break;
                case 3:
                    dias = 120;
                    break;
                case 4:
                    dias = 365;
                    break;
            }

            return dias;
        }
        public static int devuelve_rol_Usuario(int id_usuario)
        {
            // Role 1 is the default whenever the field comes back as anything other than an int,
            // such as when no user has that id.
            int rol_usuario = 1;
            object objeto_generico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO",
                "usuario_rol", "usuario_id=" + id_usuario.ToString());
            if (objeto_generico is int)
            {
                rol_usuario = (int)objeto_generico;
            }
            return rol_usuario;
        }
        public static bool devuelve_no_permite_change_ejercicio(int id_usuario)
        {
            // Only a bool result is used; any other value, such as no row, leaves the answer
            // false.
            bool no_permitir = false;
            object objeto_generico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO",
                "usuario_no_change_ejercicio", "usuario_id=" + id_usuario.ToString());
            if (objeto_generico is bool)
                no_permitir = (bool)objeto_generico;
            else
                no_permitir = false;
            return no_permitir;
        }
        public static int devuelve_rol_Usuario_codigo(string codcajero)
        {
            // Same default of role 1 as devuelve_rol_Usuario, but the user is found by the quoted
            // cashier code within the current company.
            int rol_usuario = 1;
            object objeto_generico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO",
                "usuario_rol", "usuario_codCajero=" + TextoSql(codcajero) + " and usuario_empresa_fk = " + EmpresaData.Empresa.ToString());
            if (objeto_generico is int)
            {
                rol_usuario = (int)objeto_generico;
            }
            return rol_usuario;
        }
        /// <summary>
        /// The products of the intra-community operation (producto_intraOperacion): the lines of a
        /// null-VAT supplier invoice that carry one of them take their VAT from the supplier's own
        /// invoice (frmImprimir).
        /// </summary>
        public static System.Collections.Generic.List<int> ProdIntraOperacion()
        {
            System.Collections.Generic.List<int> productos = new System.Collections.Generic.List<int>();
            // The first column of each row, producto_id, is converted with Convert.ToInt32 and
            // added to the list.
            foreach (System.Data.DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT producto_id FROM ERP_PRODUCTO WHERE producto_intraOperacion = @p0", true).Rows)
                productos.Add(Convert.ToInt32(r[0]));
            return productos;
        }
        public static int devuelve_plantilla_defecto(int id_usuario)
        {
            // -1 is returned when the field is not an int, for instance when the user does not
            // exist or the field holds no value.
            int plantilla_defecto=-1;
            object objeto_generico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO",
                "usuario_id_plantilla", "usuario_id=" + id_usuario.ToString());
            if (objeto_generico is int)
            {
                plantilla_defecto = (int)objeto_generico;
            }
            return plantilla_defecto;
        }
        #endregion

    }
}
