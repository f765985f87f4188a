/*
 * Lets an administrator view and change which role groups and users are allowed each permission
 * element of the application. On load the tree is filled with parent permission rows and their
 * children. Selecting a node sets idElto and fills the group grid, and clicking a group row fills
 * the user grid with that group's users. Both grids are bound to the shared tables tabla and
 * tablagrupo, whose first column holds "name(id)" text that every handler parses back into an id.
 * Saving writes each user override that differs from the current group's value and writes every
 * group's value; before the tree changes selection, the current element is saved automatically.
 */
#define TRACE

using System;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using Infragistics.Win.UltraWinTree;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Administracion
{
    /// <summary>
    /// Permisos de acceso a los botones, menús, etc. de la aplicación
    /// </summary>
    public partial class frmCambioPermisos : FormBase
    {

        /// <summary>
        /// Backs dgUsuarios with a "Usuario" column holding "login(id)" and a bool "Valor" column;
        /// CargaPermisosUsuarios rebuilds it, and bGuardar_Click and dgGrupos_CellEndEdit read it
        /// back.
        /// </summary>
        DataTable tabla = new DataTable();
        /// <summary>
        /// Backs dgGrupos with a "Grupo" column holding "name(id)" and a bool "Valor" column;
        /// CargaPermisosGrupo rebuilds it for each selected element.
        /// </summary>
        DataTable tablagrupo = new DataTable();
        /// <summary>
        /// Id of the selected permission element, taken from the second field of the node's Tag; -1
        /// means nothing is selected yet, which blocks bGuardar_Click and the automatic save in
        /// utPermisos_BeforeSelect.
        /// </summary>
        int idElto = -1;



        public frmCambioPermisos()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Carga Permisos
        /// </summary>
        private void frmCambioPermisos2_Load(object sender, EventArgs e)
        {

            PermisosDS permisos = new PermisosDS();
            PermisosDS hijos = new PermisosDS();
            PermisosCN.CargarPadres(permisos);
            foreach (PermisosDS.ERP_PERMISOS_FORMULARIOSRow padres in permisos.ERP_PERMISOS_FORMULARIOS)
            {
                UltraTreeNode padre = new UltraTreeNode();
                padre.Text = padres.permisos_descripcion;
                // Parent Tag is "elemento|id", and child Tags add "|idPadre";
                // utPermisos_AfterSelect only reads index 1, so nodes at either level give their
                // own permission id, e.g. "X|12|3" gives 12.
                padre.Tag = padres.permisos_elemento + "|" + padres.permisos_id.ToString();
                utPermisos.Nodes.Add(padre);
                PermisosCN.CargarHijos(hijos, padres.permisos_id);
                foreach (PermisosDS.ERP_PERMISOS_FORMULARIOSRow hors in hijos.ERP_PERMISOS_FORMULARIOS)
                {
                    UltraTreeNode hijo = new UltraTreeNode();
                    hijo.Text = hors.permisos_descripcion;
                    hijo.Tag = hors.permisos_elemento + "|" + hors.permisos_id.ToString() + "|" + hors.permisos_idPadre.ToString();
                    padre.Nodes.Add(hijo);

                }
            }






        }

        /// <summary>
        /// Carga los permisos del elemento seleccionado para cada grupo
        /// </summary>
        private void CargaPermisosGrupo()
        {
            // Rows and columns are both cleared so the columns can be added again for a new
            // element without duplicating them.
            tablagrupo.Clear();
            tablagrupo.Columns.Clear();

            PermisosDS permisos = new PermisosDS();
            PermisosCN.CargarPermisosElto(permisos, idElto);
            // The default-value checkboxes only change when the element row is found; otherwise
            // they keep the previous element's state.
            if (permisos.ERP_PERMISOS_FORMULARIOS.Count > 0)
            {
                if (permisos.ERP_PERMISOS_FORMULARIOS[0].permisos_defecto_grupo == 0) chVDGrupos.Checked = false; else chVDGrupos.Checked = true;
                if (permisos.ERP_PERMISOS_FORMULARIOS[0].permisos_defecto_usuario == 0) chVDUsuarios.Checked = false; else chVDUsuarios.Checked = true;
            }


            DataColumn col;
            col = new DataColumn();
            col.Caption = "Grupo";
            col.ColumnName = "Grupo";
            tablagrupo.Columns.Add(col);

            col = new DataColumn();
            col.Caption = "Valor";
            // A bool column makes the grid draw a checkbox in this column.
            col.DataType = typeof(bool);
            col.ColumnName = "Valor";
            tablagrupo.Columns.Add(col);


            string id;
            RolDS roles = new RolDS();
            RolesCN.ObtenerRolesAplicacion(roles);
            DataRow row;
            foreach (RolDS.ERP_ROLESRow rol in roles.ERP_ROLES)
            {
                row = tablagrupo.NewRow();
                // The id travels inside the display text; it is later taken from between the first
                // '(' and the first ')'. For "Ventas(7)": IndexOf('(') is 6, IndexOf(')') is 8, so
                // Substring(7, 8 - 6 - 1) gives "7".
                row[0] = rol.rol_nombre + "(" + rol.rol_id.ToString() + ")";
                tablagrupo.Rows.Add(row);
            }
            tablagrupo.AcceptChanges();


            PermisosDS dsPermisos = new PermisosDS();
            foreach (DataRow r in tablagrupo.Rows)
            {
                foreach (DataColumn c in tablagrupo.Columns)
                {
                    // Only the "Valor" column triggers work, so each group row gets one lookup.
                    if (c.ColumnName != "Grupo")
                    {
                        id = r[0].ToString().Substring(r[0].ToString().IndexOf('(') + 1, r[0].ToString().IndexOf(')') - r[0].ToString().IndexOf('(') - 1);
                        PermisosCN.DamePermisosEltoGrupo(dsPermisos, int.Parse(id), idElto);
                        // An explicit group row for this element wins; without one the element's
                        // group default is used, and if the element row is missing too the value
                        // is 1.
                        if (dsPermisos.ERP_PERMISOS_GRUPOS.Count > 0)
                            r["Valor"] = dsPermisos.ERP_PERMISOS_GRUPOS[0].permisos_permisos;
                        else
                        {
                            PermisosCN.CargarPermisosElto(permisos, idElto);
                            if (permisos.ERP_PERMISOS_FORMULARIOS.Count > 0)
                                r["Valor"] = permisos.ERP_PERMISOS_FORMULARIOS[0].permisos_defecto_grupo;
                            else
                                r["Valor"] = 1;
                        }
                    }



                }
            }
            tablagrupo.AcceptChanges();

            dgGrupos.DataSource = tablagrupo;



        }



        /// <summary>
        /// Carga los permisos para el elemento seleccionado y cada elemento
        /// Si el grupo otorga permiso al elemento todos los elementos lo usuarios los tendrán permitido
        /// </summary>
        private void CargaPermisosUsuarios()
        {
            // Rebuilt from scratch for each group click so the user list matches the group
            // selected now.
            tabla.Clear();
            tabla.Columns.Clear();

            int v_bol = 0;
            PermisosDS permisos = new PermisosDS();

            DataColumn col;
            col = new DataColumn();
            col.Caption = "Usuario";
            col.ColumnName = "Usuario";
            tabla.Columns.Add(col);

            col = new DataColumn();
            col.Caption = "Valor";
            col.DataType = typeof(bool);
            col.ColumnName = "Valor";
            tabla.Columns.Add(col);



            // Needs a current row in dgGrupos; the group id is parsed from its "name(id)" cell the
            // same way as in CargaPermisosGrupo.
            string id = dgGrupos.CurrentRow.Cells[0].Value.ToString().Substring(dgGrupos.CurrentRow.Cells[0].Value.ToString().IndexOf('(') + 1, dgGrupos.CurrentRow.Cells[0].Value.ToString().IndexOf(')') - dgGrupos.CurrentRow.Cells[0].Value.ToString().IndexOf('(') - 1);
            // The current group's checkbox becomes the fallback for users with no row of their
            // own, so users inherit the group's value unless overridden.
            if (bool.Parse(dgGrupos.CurrentRow.Cells[1].Value.ToString())) v_bol = 1; else v_bol = 0;

            UsuarioDS usuarios = new UsuarioDS();
            UsuarioCN.ObtenerUsuariosRol(usuarios, int.Parse(id));
            DataRow row;
            foreach (UsuarioDS.ERP_USUARIORow usu in usuarios.ERP_USUARIO)
            {
                row = tabla.NewRow();
                row[0] = usu.usuario_login + "(" + usu.usuario_id.ToString() + ")";
                tabla.Rows.Add(row);

            }
            tabla.AcceptChanges();


            id = "";
            foreach (DataRow r in tabla.Rows)
            {


                foreach (DataColumn c in tabla.Columns)
                {
                    if (c.ColumnName != "Usuario")
                    {
                        id = r[0].ToString().Substring(r[0].ToString().IndexOf('(') + 1, r[0].ToString().IndexOf(')') - r[0].ToString().IndexOf('(') - 1);
                        PermisosCN.DamePermisoEltoUsuario(permisos, int.Parse(id), idElto);
                        // An explicit user row for this element wins; otherwise the user shows the
                        // inherited group value v_bol.
                        if (permisos.ERP_PERMISOS_USUARIOS.Count > 0)
                        {
                            r["Valor"] = permisos.ERP_PERMISOS_USUARIOS[0].permisos_permisos;
                        }
                        else
                        {
                            r["Valor"] = v_bol;
                        }
                    }
                }

            }
            tabla.AcceptChanges();

            dgUsuarios.DataSource = tabla;

        }



        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        private void tvPermisos_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// Cambia los permisos del control seleccionado
        /// </summary>
        private void utPermisos_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            string[] datos = utPermisos.SelectedNodes[0].Tag.ToString().Split('|');
            idElto = int.Parse(datos[1]);
            // Only the group grid is reloaded here; the user grid keeps its rows until a group row
            // is clicked.
            CargaPermisosGrupo();
        }

        /// <summary>
        /// Cierra la ventana
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Guarda los permisos del TreeView en datagrid
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (idElto == -1)
            {
                mbox.msgbox("Seleccione primero un permiso");
                return;
            }
            try
            {
                bool v_bol=false;
                 // The current group's value is the baseline: users whose checkbox matches it need
                 // no row of their own.
                 v_bol=(bool)dgGrupos.CurrentRow.Cells[1].Value;
                // Commits pending checkbox edits so the bound tables hold what the user sees
                // before they are read.
                this.dgGrupos.EndEdit();
                this.dgUsuarios.EndEdit();


                PermisosDS dsPermisos = new PermisosDS();

                string id = "";
                foreach (DataRow r in tabla.Rows)
                {
                    
                    id = r[0].ToString().Substring(r[0].ToString().IndexOf('(') + 1, r[0].ToString().IndexOf(')') - r[0].ToString().IndexOf('(') - 1);
                    PermisosCN.DamePermisoEltoUsuario(dsPermisos, int.Parse(id), idElto);
                    if (dsPermisos.ERP_PERMISOS_USUARIOS.Count > 0)
                    {
                        PermisosDS.ERP_PERMISOS_USUARIOSRow rUsuario = dsPermisos.ERP_PERMISOS_USUARIOS[0];
                        // A user matching the group baseline has the override row deleted so it
                        // falls back to the group; otherwise the row is set to 1 or 0. With the
                        // group checked, a checked user loses the row and an unchecked one is
                        // stored as 0.
                        if ((bool)r[1]==v_bol)
                        {
                            rUsuario.Delete();
                        }
                        else
                        {
                             if ((bool)r[1]) rUsuario.permisos_permisos = 1; else rUsuario.permisos_permisos = 0;
                        }
                           
                        PermisosCN.ActualizarPermisosUsuarios(dsPermisos);
                        // Emptied so the next user's lookup starts from an empty dataset.
                        dsPermisos.Clear();

                    }
                    else
                    {

                        // With no existing row, a new override with accion "0" is inserted only
                        // when the user differs from the group.
                        if (!((bool)r[1] == v_bol))
                        {
                            PermisosDS dstemp = new PermisosDS();
                            PermisosDS.ERP_PERMISOS_USUARIOSRow rUsuario = dstemp.ERP_PERMISOS_USUARIOS.NewERP_PERMISOS_USUARIOSRow();

                            rUsuario.permisos_idelto = idElto;
                            rUsuario.permisos_idusuario = int.Parse(id);
                            rUsuario.permisos_accion = "0";
                            if ((bool)r[1]) rUsuario.permisos_permisos = 1; else rUsuario.permisos_permisos = 0;

                            dstemp.ERP_PERMISOS_USUARIOS.AddERP_PERMISOS_USUARIOSRow(rUsuario);

                            PermisosCN.ActualizarPermisosUsuarios(dstemp);
                        }
                       

                    }



                }

                //Actualizo la tabla de grupos
                foreach (DataRow r in tablagrupo.Rows)
                {

                    // Each group row is written, updated if it exists and inserted otherwise, so
                    // after a save every listed group has its own row for this element and the
                    // element default no longer applies to it.
                    id = r[0].ToString().Substring(r[0].ToString().IndexOf('(') + 1, r[0].ToString().IndexOf(')') - r[0].ToString().IndexOf('(') - 1);
                    PermisosCN.DamePermisosEltoGrupo(dsPermisos, int.Parse(id), idElto);
                    if (dsPermisos.ERP_PERMISOS_GRUPOS.Count > 0)
                    {
                        PermisosDS.ERP_PERMISOS_GRUPOSRow rGrupo = dsPermisos.ERP_PERMISOS_GRUPOS[0];
                        if ((bool)r[1]) rGrupo.permisos_permisos = 1; else rGrupo.permisos_permisos = 0;
                        PermisosCN.ActualizarPermisosGrupo(dsPermisos);
                        dsPermisos.Clear();


                    }
                    else
                    {
                        PermisosDS dstemp = new PermisosDS();
                        PermisosDS.ERP_PERMISOS_GRUPOSRow rGrupo = dstemp.ERP_PERMISOS_GRUPOS.NewERP_PERMISOS_GRUPOSRow();

                        rGrupo.permisos_idelto = idElto;
                        rGrupo.permisos_idgrupo = int.Parse(id);
                        rGrupo.permisos_accion = "0";
                        if ((bool)r[1]) rGrupo.permisos_permisos = 1; else rGrupo.permisos_permisos = 0;

                        dstemp.ERP_PERMISOS_GRUPOS.AddERP_PERMISOS_GRUPOSRow(rGrupo);
                        PermisosCN.ActualizarPermisosGrupo(dstemp);

                    }

                }

                // When called from utPermisos_BeforeSelect the sender is the tree, whose text is
                // its type name, so the confirmation is only shown for saves from the button or
                // the keyboard.
                if (sender.ToString() != "Infragistics.Win.UltraWinTree.UltraTree") mbox.msgbox("Permisos actualizados");
            }
            catch (Exception gex)
            {
                // The exception is sent through Funciones.EnviaCorreo with the current user and
                // company before the error message is shown.
                Funciones.EnviaCorreo(EmpresaData.Usuario, gex, UsuarioData.Empresa);
                mbox.msgbox("Error al actualizar los permisos");
            }
        }

        /// <summary>
        /// Al seleccionar un nuevo permiso, evento proveniente del treeview, antes de actualizar la selección guardamos los datos
        /// </summary>
        private void utPermisos_BeforeSelect(object sender, Infragistics.Win.UltraWinTree.BeforeSelectEventArgs e)
        {
            // Saves the element being left before the selection moves, so edits are kept; nothing
            // is saved until some element has been selected.
            if (idElto != -1 ) this.bGuardar_Click(sender, e);
        }

        /// <summary>
        /// Control Teclas
        /// </summary>
        private void frmCambioPermisos_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData.tguarda triggers a save unless Ctrl is held with it.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
        }

        private void dgGrupos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each click on a group row reloads the user grid for that group.
            if (dgGrupos.CurrentRow.Index != -1)
            {
                CargaPermisosUsuarios();
            }
        }

        private void dgGrupos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 is "Valor", the group's checkbox.
            if (e.ColumnIndex == 1)
            {
                this.dgGrupos.EndEdit();

                string id = "";
                PermisosDS dsPermisos = new PermisosDS();


                bool v_bol = false;
                 v_bol = (bool)dgGrupos.CurrentRow.Cells[1].Value;
                // After a group value changes, each user override that now equals the new group
                // value is deleted; other rows are written back as they are.
                foreach (DataRow r in tabla.Rows)
                {
                    id = r[0].ToString().Substring(r[0].ToString().IndexOf('(') + 1, r[0].ToString().IndexOf(')') - r[0].ToString().IndexOf('(') - 1);
                    PermisosCN.DamePermisoEltoUsuario(dsPermisos, int.Parse(id), idElto);
                    if (dsPermisos.ERP_PERMISOS_USUARIOS.Count > 0)
                    {
                        PermisosDS.ERP_PERMISOS_USUARIOSRow rUsuario = dsPermisos.ERP_PERMISOS_USUARIOS[0];
                        if ((bool)r[1] == v_bol)
                        {
                            rUsuario.Delete();
                        }

                        PermisosCN.ActualizarPermisosUsuarios(dsPermisos);
                        dsPermisos.Clear();

                    }
                }
                // Reloads the user grid so users without an override show the new group value.
                CargaPermisosUsuarios();
            }
        }



    }
}
