/*
 * Edits which users and groups hold a chosen permission. On load, a two-level tree of form
 * permissions is filled. Selecting a node stores its id in idElto and rebuilds two grids: one
 * checkbox row per user and one per group. Each grid row carries its id inside parentheses in the
 * name column, and the save pass reads that id back out. Changes are written when the save button
 * or save key is used, and also automatically just before another tree node is selected.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Data;
using ControlFormulario;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Administracion {
    public partial class frmCambioPermisos_old : FormBase {
        #region Declaraciones
            /// <summary>
            /// User grid source: a "Usuario" text column plus a boolean "Valor" column, rebuilt by
            /// CargaPermisos on each selection and read back by bGuardar_Click.
            /// </summary>
            DataTable tabla = new DataTable();
            /// <summary>
            /// Group grid source, built the same way with a "Grupo" column instead of "Usuario".
            /// </summary>
            DataTable tablagrupo = new DataTable();
            /// <summary>
            /// Id of the permission node currently shown; -1 means none is selected, which blocks
            /// saving and the automatic save in utPermisos_BeforeSelect.
            /// </summary>
            int idElto = -1;
        #endregion
        #region Constructor
        public frmCambioPermisos_old() {
            InitializeComponent();
        }

        #endregion
        #region Eventos
        /// <summary>
        /// Builds the permission tree: one root node per parent row from CargarPadres, each holding
        /// the child rows that CargarHijos returns for that parent's permisos_id.
        /// </summary>
        private void frmCambioPermisos_Load(object sender, EventArgs e) {
            TiendaDatos.PermisosDS ds=new TiendaDatos.PermisosDS();
            TiendaDatos.PermisosDS dsHijos = new TiendaDatos.PermisosDS();
            PermisosCN.CargarPadres(ds);
            foreach (TiendaDatos.PermisosDS.ERP_PERMISOS_FORMULARIOSRow o in ds.ERP_PERMISOS_FORMULARIOS) {
                Infragistics.Win.UltraWinTree.UltraTreeNode nPadre = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                nPadre.Text = o.permisos_descripcion;
                // Parent tags are "elemento|id"; the id sits at index 1 after Split('|'), which
                // utPermisos_AfterSelect relies on.
                nPadre.Tag = o.permisos_elemento + "|" + o.permisos_id.ToString();
                utPermisos.Nodes.Add(nPadre);
                PermisosCN.CargarHijos(dsHijos, o.permisos_id);
                foreach (TiendaDatos.PermisosDS.ERP_PERMISOS_FORMULARIOSRow h in dsHijos.ERP_PERMISOS_FORMULARIOS) {
                    Infragistics.Win.UltraWinTree.UltraTreeNode nHijo = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    nHijo.Text = h.permisos_descripcion;
                    // Child tags add the parent id as a third field, but the permission id stays
                    // at index 1, so parents and children are handled alike on selection.
                    nHijo.Tag = h.permisos_elemento + "|" + h.permisos_id.ToString() + "|" + h.permisos_idPadre.ToString();
                    nPadre.Nodes.Add(nHijo);
                }
            }

        }
        #endregion
        #region Metodos
        /// <summary>
        /// Fills both grids for idElto. For each user or group, a stored permission row wins;
        /// otherwise the form's default for users or groups is used; otherwise the value is 1.
        /// </summary>
        private void CargaPermisos() {
            // Rows and columns are both cleared because the method runs on every node selection
            // and adds its columns again each time.
            tabla.Clear();
            tablagrupo.Clear();
            tabla.Columns.Clear();
            tablagrupo.Columns.Clear();
            TiendaDatos.PermisosDS ds = new PermisosDS();
            DataColumn dc = new DataColumn();
            dc.Caption="Usuario";
            dc.ColumnName="Usuario";
            tabla.Columns.Add(dc);
            dc = new DataColumn();
            dc.Caption="Valor";
            dc.DataType=System.Type.GetType("System.Boolean");
            dc.ColumnName="Valor";
            tabla.Columns.Add(dc);
            TiendaDatos.UsuarioDS dsUsuario = new TiendaDatos.UsuarioDS();
            TiendaNegocio.UsuarioCN.ObtenerUsuarios(dsUsuario);
            DataRow row;
            foreach (TiendaDatos.UsuarioDS.ERP_USUARIORow o in dsUsuario.ERP_USUARIO) {
                row = tabla.NewRow();
                // The id is wrapped in parentheses so later code can recover it from the display
                // text, e.g. login "ana" with id 12 gives "ana(12)".
                row[0] = o.usuario_login + "(" + o.usuario_id.ToString() + ")";
                tabla.Rows.Add(row);
            }
            // Accepting changes here leaves the freshly added rows unchanged before the values are
            // filled in.
            tabla.AcceptChanges();
            foreach (DataRow o in tabla.Rows) {
                // Only the "Valor" column passes the name check, so the lookup runs once per row.
                foreach (DataColumn dcColumna in tabla.Columns) {
                    if (dcColumna.ColumnName != "Usuario") {
                        // Takes the text between '(' and ')': for "ana(12)", '(' is at 3 and ')'
                        // at 6, so Substring(4, 6-3-1) gives "12".
                        string elto = o[0].ToString().Substring(o[0].ToString().IndexOf('(')+1, o[0].ToString().IndexOf(')') - o[0].ToString().IndexOf('(')-1);
                        PermisosCN.DamePermisoEltoUsuario(ds, int.Parse(elto), idElto);
                        if (ds.ERP_PERMISOS_USUARIOS.Count>0){
                            o["Valor"]=ds.ERP_PERMISOS_USUARIOS[0].permisos_permisos;
                        }
                        else {
                            // No user-specific row exists, so the permission's own defaults are
                            // loaded and permisos_defecto_usuario is used.
                            PermisosCN.CargarPermisosElto(ds,idElto);
                            if (ds.ERP_PERMISOS_FORMULARIOS.Count>0)
                                o["Valor"]=ds.ERP_PERMISOS_FORMULARIOS[0].permisos_defecto_usuario;
                            else
                                o["Valor"]=1;
                        }
                    }
                }
            }
            tabla.AcceptChanges();
            dgUsuarios.DataSource=tabla;
            dc=new DataColumn();
            dc.Caption="Grupo";
            dc.ColumnName="Grupo";
            tablagrupo.Columns.Add(dc);
            dc=new DataColumn();
            dc.Caption="Valor";
            dc.DataType=System.Type.GetType("System.Boolean");
            dc.ColumnName="Valor";
            tablagrupo.Columns.Add(dc);
            TiendaDatos.RolDS dsRol = new TiendaDatos.RolDS();
            // Groups come from the application roles, shown as "name(id)" just like the users.
            TiendaNegocio.RolesCN.ObtenerRolesAplicacion(dsRol);
            foreach (TiendaDatos.RolDS.ERP_ROLESRow rol in dsRol.ERP_ROLES) {
                row=tablagrupo.NewRow();
                row[0]=rol.rol_nombre + "(" + rol.rol_id.ToString() + ")";
                tablagrupo.Rows.Add(row);
            }
            tablagrupo.AcceptChanges();
            TiendaDatos.PermisosDS dsPermisosGrupos = new TiendaDatos.PermisosDS();
            foreach (DataRow o in tablagrupo.Rows) {
                foreach (DataColumn dcColumna in tablagrupo.Columns) {
                    if (dcColumna.ColumnName != "Grupo") {
                        string elto = o[0].ToString().Substring(o[0].ToString().IndexOf('(')+1, o[0].ToString().IndexOf(')') - o[0].ToString().IndexOf('(')-1);
                        PermisosCN.DamePermisosEltoGrupo(dsPermisosGrupos,int.Parse(elto),idElto);
                        if (dsPermisosGrupos.ERP_PERMISOS_GRUPOS.Count>0)
                            o["Valor"]=dsPermisosGrupos.ERP_PERMISOS_GRUPOS[0].permisos_permisos;
                        else {
                            // The group fallback reuses ds and reads permisos_defecto_grupo
                            // instead of the user default.
                            PermisosCN.CargarPermisosElto(ds,idElto);
                            if (ds.ERP_PERMISOS_FORMULARIOS.Count>0)
                                o["Valor"]=ds.ERP_PERMISOS_FORMULARIOS[0].permisos_defecto_grupo;
                            else
                                o["Valor"]=1;
                        }
                    }
                }
            }
            tablagrupo.AcceptChanges();
            dgGrupos.DataSource=tablagrupo;
        }
        private void gradientPanel1_Click(object sender, EventArgs e) {

        }


        /// <summary>
        /// Empty handler with a standard TreeView signature; the tree wired in the designer uses
        /// utPermisos_AfterSelect.
        /// </summary>
        private void tvPermisos_AfterSelect(object sender, TreeViewEventArgs e) {

        }


        /// <summary>
        /// Reads the permission id from the selected node's tag (field 1 for both parents and
        /// children) and reloads both grids for it.
        /// </summary>
        private void utPermisos_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e) {
            string[] sTag = utPermisos.SelectedNodes[0].Tag.ToString().Split('|');
            idElto=int.Parse(sTag[1]);
            CargaPermisos();
        }
        private void bSalir_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Saves every user and group row for idElto. Existing rows are updated; missing ones are
        /// inserted with permisos_accion "0". A checked box is stored as 1 and an unchecked one as
        /// 0.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e) {
            if (idElto==-1)
                mbox.msgbox("Seleccione primero un permiso",false);
            else {
                try {
                    // EndEdit commits a checkbox still being edited, so its value reaches tabla or
                    // tablagrupo before they are read.
                    dgGrupos.EndEdit();
                    dgUsuarios.EndEdit();
                    TiendaDatos.PermisosDS ds = new TiendaDatos.PermisosDS();
                    string codigo ="";
                    foreach (DataRow o in tabla.Rows) {
                        codigo=o[0].ToString().Substring(o[0].ToString().IndexOf('(')+1, o[0].ToString().IndexOf(')') - o[0].ToString().IndexOf('(')-1);
                        // Looks up the stored row for this user and permission to choose between
                        // update and insert.
                        PermisosCN.DamePermisoEltoUsuario(ds,int.Parse(codigo), idElto);
                        if (ds.ERP_PERMISOS_USUARIOS.Count>0) {
                            TiendaDatos.PermisosDS.ERP_PERMISOS_USUARIOSRow permUsu = ds.ERP_PERMISOS_USUARIOS[0];
                            if ((bool)o[1])
                                permUsu.permisos_permisos=1;
                            else
                                permUsu.permisos_permisos=0;
                            PermisosCN.ActualizarPermisosUsuarios(ds);
                            // ds is reused for the next row, so it is cleared after each update.
                            ds.Clear();
                        }
                        else {
                            // A new dataset holds the single inserted row, so rows already loaded
                            // into ds are not sent with it.
                            TiendaDatos.PermisosDS d = new PermisosDS();
                            TiendaDatos.PermisosDS.ERP_PERMISOS_USUARIOSRow permUsu = d.ERP_PERMISOS_USUARIOS.NewERP_PERMISOS_USUARIOSRow();
                            permUsu.permisos_idelto=idElto;
                            permUsu.permisos_idusuario = int.Parse(codigo);
                            permUsu.permisos_accion="0";
                            if ((bool)o[1])
                                permUsu.permisos_permisos=1;
                            else
                                permUsu.permisos_permisos=0;
                            d.ERP_PERMISOS_USUARIOS.AddERP_PERMISOS_USUARIOSRow(permUsu);
                            PermisosCN.ActualizarPermisosUsuarios(d);

                        }
                    }
                    foreach (DataRow o in tablagrupo.Rows) {
                        // Same id extraction as the user loop, applied to the "name(id)" group
                        // text.
                        codigo=o[0].ToString().Substring(o[0].ToString().IndexOf('(') + 1, o[0].ToString().IndexOf(')') - o[0].ToString().IndexOf('(')-1);
                        PermisosCN.DamePermisosEltoGrupo(ds, int.Parse(codigo), idElto);
                        if (ds.ERP_PERMISOS_GRUPOS.Count>0) {
                            TiendaDatos.PermisosDS.ERP_PERMISOS_GRUPOSRow permGrupo = ds.ERP_PERMISOS_GRUPOS[0];
                            if ((bool)o[1])
                                permGrupo.permisos_permisos=1;
                            else
                                permGrupo.permisos_permisos=0;
                            PermisosCN.ActualizarPermisosGrupo(ds);
                            ds.Clear();
                        }
                        else {
                            TiendaDatos.PermisosDS d = new PermisosDS();
                            TiendaDatos.PermisosDS.ERP_PERMISOS_GRUPOSRow permGrupo = d.ERP_PERMISOS_GRUPOS.NewERP_PERMISOS_GRUPOSRow();
                            permGrupo.permisos_idelto=idElto;
                            permGrupo.permisos_idgrupo = int.Parse(codigo);
                            permGrupo.permisos_accion="0";
                            if ((bool)o[1])
                                permGrupo.permisos_permisos=1;
                            else
                                permGrupo.permisos_permisos=0;
                            d.ERP_PERMISOS_GRUPOS.AddERP_PERMISOS_GRUPOSRow(permGrupo);
                            PermisosCN.ActualizarPermisosGrupo(d);

                        }
                    }
                    // When the call comes from utPermisos_BeforeSelect, the sender is the tree, so
                    // the confirmation message is skipped during the automatic save.
                    if (sender.ToString() != "Infragistics.Win.UltraWinTree.UltraTree")
                    mbox.msgbox("Permisos actualizados", false);
                }
                catch (Exception ex) {
                    // Any failure in either loop is sent by EnviaCorreo and then reported with one
                    // generic message.
                    TiendaComun.Funciones.EnviaCorreo(EmpresaData.Usuario, ex, UsuarioData.Empresa);
                    mbox.msgbox("Error al actualizar los permisos",false);
                }
            }
        }

        /// <summary>
        /// BeforeSelect fires while idElto still holds the previous node, so edits are saved for
        /// that permission before AfterSelect reloads the grids for the new one.
        /// </summary>
        private void utPermisos_BeforeSelect(object sender, Infragistics.Win.UltraWinTree.BeforeSelectEventArgs e) {
            if (idElto!=-1)
                bGuardar_Click(sender, e);
        }

        private void frmCambioPermisos_KeyUp(object sender, KeyEventArgs e) {
            // The save key triggers the save only without Control held; Escape closes the form
            // through the same handler as the exit button.
            if (e.KeyCode==TiendaComun.KeyData.tguarda && !e.Control) {
                e.Handled=true;
                bGuardar_Click(sender, e);
            }
            if (e.KeyCode==Keys.Escape) {
                e.Handled=true;
                bSalir_Click(sender, e);
            }
        }
        #endregion
    }
}
