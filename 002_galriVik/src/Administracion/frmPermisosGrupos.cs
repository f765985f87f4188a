/*
 * Lets a user pick a role in a combo box, edit in a grid which permission elements that role is
 * granted, and save the result through PermisosCN. On load, the roles fill the combo, Rejilla
 * builds the backing table and the grid columns, and CargarPermisos fills the grid. The form then
 * closes if the current user lacks the Acceso permission. The grid's rows come from the shared
 * DataSet ds. The editable Valor column starts from each element's group default and is then
 * overridden by the role's stored values. Saving compares each Valor against that default to
 * decide which role rows to update or add.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaDatos;
using TiendaComun;
using TiendaNegocio;

namespace galriVik.Administracion
{
    public class frmPermisosGrupos : ControlFormulario.FormBase
    {
        /// <summary>
        /// Only read for column names from the ERP_PERMISOS_FORMULARIOS schema; no rows are ever
        /// put into it here.
        /// </summary>
        TiendaDatos.PermisosDS dsDatos = new PermisosDS();
        DataSet ds = new DataSet();
        /// <summary>
        /// Backing table for the grid; Rejilla gives it its columns and adds it to ds, so
        /// ds.Tables[0] refers to it afterwards.
        /// </summary>
        DataTable tabla = new DataTable("Filas");

        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.DataGridView dgFilas;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbGrupos;
        private TiendaDatos.RolDS rolDS1;
        private System.ComponentModel.Container components = null;

        public frmPermisosGrupos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shades top-level rows in wheat. A row whose hidden parent-id cell holds DBNull prints as
        /// an empty string, while child rows carry their parent's id and keep the default style.
        /// </summary>
        private void RefrescaGrid()
        {
            int i = 0;
            DataGridViewCellStyle Estilo = new DataGridViewCellStyle();

            Estilo.BackColor = Color.Wheat;

            for (i = 0; i < dgFilas.Rows.Count; i++)
            {
                if (dgFilas.Rows[i].Cells[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_idPadreColumn.ColumnName].Value.ToString() == "")
                    dgFilas.Rows[i].DefaultCellStyle = new DataGridViewCellStyle(Estilo);
            }
        }

        /// <summary>
        /// Order matters: the roles must be in rolDS1 before cbGrupos.SelectedValue is read, and
        /// Rejilla must build the table before CargarPermisos uses ds.Tables[0]. The access check
        /// runs after loading, so a denied user gets the message and the form closes.
        /// </summary>
        private void frmPermisosGrupos_Load(object sender, EventArgs e)
        {
            RolesCN.ObtenerRolesAplicacion(rolDS1);
            Rejilla();
            CargarPermisos();
            if (!PermisosCN.DamePermiso(this.Name, "Acceso", mainSGI.UsuarioActual))
            {
                MessageBox.Show("No tiene acceso a este formulario");
                Close();
            }
        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the seven-column table and the grid columns. It must run once only, because a
        /// second call would add column names already in tabla and add tabla to ds again, and both
        /// of these throw.
        /// </summary>
        private void Rejilla()
        {
            DataColumn col = new DataColumn();

            // Without this the grid would generate its own column for every table column and
            // duplicate the ones defined below.
            dgFilas.AutoGenerateColumns = false;
            dgFilas.Columns.Clear();

            col = new DataColumn();
            col.ReadOnly = true;
            col.ColumnName = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_idColumn.ColumnName;
            tabla.Columns.Add(col);

            col = new DataColumn();
            col.ReadOnly = true;
            col.ColumnName = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_elementoColumn.ColumnName;
            tabla.Columns.Add(col);

            col = new DataColumn();
            col.ReadOnly = true;
            col.ColumnName = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_idPadreColumn.ColumnName;
            tabla.Columns.Add(col);

            col = new DataColumn();
            col.ReadOnly = true;
            col.ColumnName = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_accionColumn.ColumnName;
            tabla.Columns.Add(col);

            col = new DataColumn();
            col.ReadOnly = true;
            col.ColumnName = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_descripcionColumn.ColumnName;
            tabla.Columns.Add(col);

            col = new DataColumn();
            col.ReadOnly = true;
            col.ColumnName = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_defecto_grupoColumn.ColumnName;
            tabla.Columns.Add(col);

            col = new DataColumn();
            col.ColumnName = "Valor";
            tabla.Columns.Add(col);

            ds.Tables.Add(tabla);

            DataGridViewTextBoxColumn texto;

            //  Id
            texto = new DataGridViewTextBoxColumn();
            texto.DataPropertyName = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_idColumn.ColumnName;
            texto.HeaderText = "ID";
            texto.Name = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_idColumn.ColumnName;
            dgFilas.Columns.Add(texto);

            //  Elemento
            texto = new DataGridViewTextBoxColumn();
            texto.DataPropertyName = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_elementoColumn.ColumnName;
            texto.HeaderText = "Elemento";
            texto.Width = 400;
            texto.Name = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_elementoColumn.ColumnName;
            dgFilas.Columns.Add(texto);

            //  IdPadre
            texto = new DataGridViewTextBoxColumn();
            texto.DataPropertyName = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_idPadreColumn.ColumnName;
            texto.HeaderText = "IDPadre";
            // Hidden but still present, so that RefrescaGrid can read the parent id by column
            // name.
            texto.Visible = false;
            texto.Name = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_idPadreColumn.ColumnName;
            dgFilas.Columns.Add(texto);

            //  Accion
            texto = new DataGridViewTextBoxColumn();
            texto.DataPropertyName = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_accionColumn.ColumnName;
            texto.HeaderText = "Acción";
            texto.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            texto.Name = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_accionColumn.ColumnName;
            dgFilas.Columns.Add(texto);

            //  Descripcion
            texto = new DataGridViewTextBoxColumn();
            texto.DataPropertyName = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_descripcionColumn.ColumnName;
            texto.HeaderText = "Descripción";
            texto.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            texto.Name = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_descripcionColumn.ColumnName;
            dgFilas.Columns.Add(texto);

            //  Permiso por defecto
            DataGridViewCheckBoxColumn colCheck;
            // Grid column index 5 holds the element's default for groups, shown read-only;
            // bGuardar_Click compares Valor against it by that index.
            colCheck = new DataGridViewCheckBoxColumn();
            colCheck.DataPropertyName = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_defecto_grupoColumn.ColumnName;
            colCheck.HeaderText = "VD";
            colCheck.ReadOnly = true;
            colCheck.FalseValue = "0";
            colCheck.TrueValue = "1";
            colCheck.Name = dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_defecto_grupoColumn.ColumnName;
            dgFilas.Columns.Add(colCheck);

            //  Valor
            colCheck = new DataGridViewCheckBoxColumn();
            colCheck.HeaderText = "Valor";
            colCheck.ReadOnly = false;
            colCheck.Name = "Valor";
            colCheck.FalseValue = "0";
            colCheck.TrueValue = "1";
            dgFilas.Columns.Add(colCheck);
        }

        /// <summary>
        /// Rebuilds the grid for the selected role in three steps: copy every permission element,
        /// each followed by its children, into the table; seed Valor from the element's group
        /// default; then overwrite Valor with the role's stored value where one exists.
        /// </summary>
        private void CargarPermisos()
        {
            PermisosDS dsPermisos = new PermisosDS();
            PermisosDS dsPermisosHijos = new PermisosDS();
            PermisosCN.CargarPermisos(dsPermisos);

            // Clears the rows but keeps the columns made by Rejilla, so reloading on a role change
            // does not append duplicates.
            ds.Clear();

            foreach (PermisosDS.ERP_PERMISOS_FORMULARIOSRow rowPermiso in dsPermisos.ERP_PERMISOS_FORMULARIOS)
            {
                DataRow row;

                row = ds.Tables[0].NewRow();
                row[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_idColumn.ColumnName] = rowPermiso.permisos_id;
                if (rowPermiso.Ispermisos_idPadreNull())
                    row[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_elementoColumn.ColumnName] = rowPermiso.permisos_elemento;
                else
                {
                    // Child elements are indented by three spaces and keep their parent id, which
                    // RefrescaGrid relies on to leave them unshaded.
                    row[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_elementoColumn.ColumnName] = "   " + rowPermiso.permisos_elemento;
                    row[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_idPadreColumn.ColumnName] = rowPermiso.permisos_idPadre;
                }
                row[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_defecto_grupoColumn.ColumnName] = rowPermiso.permisos_defecto_grupo;
                row["Valor"] = rowPermiso.permisos_defecto_grupo;
                row[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_accionColumn.ColumnName] = rowPermiso.permisos_accion;
                row[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_descripcionColumn.ColumnName] = rowPermiso.permisos_descripcion;

                ds.Tables[0].Rows.Add(row);

                // Each element's children are fetched and added right after it, so the grid lists
                // them below their parent.
                PermisosCN.CargarHijos(dsPermisosHijos, rowPermiso.permisos_id);

                foreach (PermisosDS.ERP_PERMISOS_FORMULARIOSRow rowHijoPermiso in dsPermisosHijos.ERP_PERMISOS_FORMULARIOS)
                {
                    row = ds.Tables[0].NewRow();
                    row[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_idColumn.ColumnName] = rowHijoPermiso.permisos_id;
                    if (rowHijoPermiso.Ispermisos_idPadreNull())
                        row[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_elementoColumn.ColumnName] = rowHijoPermiso.permisos_elemento;
                    else
                    {
                        row[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_elementoColumn.ColumnName] = "   " + rowHijoPermiso.permisos_elemento;
                        row[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_idPadreColumn.ColumnName] = rowHijoPermiso.permisos_idPadre;
                    }
                    row[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_defecto_grupoColumn.ColumnName] = rowHijoPermiso.permisos_defecto_grupo;
                    row["Valor"] = rowHijoPermiso.permisos_defecto_grupo;
                    row[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_accionColumn.ColumnName] = rowHijoPermiso.permisos_accion;
                    row[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_descripcionColumn.ColumnName] = rowHijoPermiso.permisos_descripcion;

                    ds.Tables[0].Rows.Add(row);
                }

            }

            // Marks the freshly added rows as unchanged before the grid is bound to them.
            ds.Tables[0].AcceptChanges();

            dgFilas.DataSource = ds.Tables[0];
            int i = 0;

            // The Valor grid column is unbound, so its cells start empty after binding. This
            // copies the default into each one; for example, an element with default 1 starts
            // checked.
            for (i = 0; i < dgFilas.Rows.Count; i++)
            {
                dgFilas[6, i].Value = dgFilas[dsDatos.ERP_PERMISOS_FORMULARIOS.permisos_defecto_grupoColumn.ColumnName, i].Value;
            }

            dgFilas.EndEdit();

            TiendaDatos.PermisosDS dsPermisosGrupo = new PermisosDS();
            // The role id comes from ERP_ROLES.rol_id through the combo's ValueMember and is
            // parsed from its string form.
            PermisosCN.CargarPermisosGrupo(dsPermisosGrupo, int.Parse(cbGrupos.SelectedValue.ToString()));
            if (dsPermisosGrupo.ERP_PERMISOS_GRUPOS.Count > 0)
            {
                foreach (PermisosDS.ERP_PERMISOS_GRUPOSRow rowPermisoGrupo in dsPermisosGrupo.ERP_PERMISOS_GRUPOS)
                {
                    for (i = 0; i < dgFilas.Rows.Count; i++)
                    {
                        // Matches the role's row to a grid row by the element id in column 0. The
                        // stored value replaces the default, so a stored 0 unchecks an element
                        // whose default is 1.
                        if (rowPermisoGrupo.permisos_idelto == int.Parse(dgFilas[0, i].Value.ToString()))
                        {
                            dgFilas[6, i].Value = rowPermisoGrupo.permisos_permisos;
                        }
                    }

                }
            }

            dgFilas.EndEdit();
            // Shading is applied again on every reload because the grid rows are rebuilt each
            // time.
            RefrescaGrid();
        }

        /// <summary>
        /// Wired in InitializeComponent to cbGrupos.SelectedIndexChanged, so the grid reloads
        /// whenever the selected role changes.
        /// </summary>
        private void cbUsuarios_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CargarPermisos();
        }

        private void frmPermisosGrupos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                bSalir_Click(sender, e);
            }

            // The key held in KeyData.tguarda saves only when Ctrl is not pressed.
            if ((e.KeyCode == KeyData.tguarda) && e.Control == false)
            {
                bGuardar_Click(sender, e);
            }
        }

        /// <summary>
        /// Saves in two passes over the role's existing rows, which are loaded fresh from
        /// PermisosCN. The first pass writes every grid Valor into the matching existing rows and
        /// stores them with ActualizarPermisosEltos, so a value set back to its default is still
        /// written. The second pass only handles grid rows whose Valor differs from the default.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Commits a checkbox that is still being edited, so its value is in the cell before it
            // is read.
            dgFilas.EndEdit();

            TiendaDatos.PermisosDS dsPermisosGrupo = new PermisosDS();
            PermisosCN.CargarPermisosGrupo(dsPermisosGrupo, int.Parse(cbGrupos.SelectedValue.ToString()));
            int i = 0;
            if (dsPermisosGrupo.ERP_PERMISOS_GRUPOS.Count > 0)
            {
                foreach (PermisosDS.ERP_PERMISOS_GRUPOSRow rowPermisoGrupo in dsPermisosGrupo.ERP_PERMISOS_GRUPOS)
                {
                    for (i = 0; i < dgFilas.Rows.Count; i++)
                    {
                        if (rowPermisoGrupo.permisos_idelto == int.Parse(dgFilas[0, i].Value.ToString()))
                        {
                            rowPermisoGrupo.permisos_permisos = int.Parse(dgFilas[6, i].Value.ToString());
                        }
                    }
                }
                PermisosCN.ActualizarPermisosEltos(dsPermisosGrupo);
            }
            bool insertar;

            insertar = false;
            for (i = 0; i < dgFilas.Rows.Count; i++)
            {
                // A role row is needed only for values that differ from the default. For example,
                // default 1 with Valor 0 qualifies, while default 1 with Valor 1 is skipped and
                // gets no new row.
                if (int.Parse(dgFilas[6, i].Value.ToString()) != int.Parse(dgFilas[5, i].Value.ToString()))
                {
                    insertar = false;
                    // insertar becomes true when the role already has a row for this element; that
                    // row takes the grid value and is saved.
                    foreach (PermisosDS.ERP_PERMISOS_GRUPOSRow rowPermisoGrupo in dsPermisosGrupo.ERP_PERMISOS_GRUPOS)
                    {
                        if (rowPermisoGrupo.permisos_idelto == int.Parse(dgFilas[0, i].Value.ToString()))
                        {
                            insertar = true;
                            rowPermisoGrupo.permisos_permisos = int.Parse(dgFilas[6, i].Value.ToString());
                            PermisosCN.ActualizarPermisosGrupo(dsPermisosGrupo);
                        }
                    }
                    // No row exists yet, so a new one is created for this element and role, with
                    // an empty action and the grid's Valor, and saved at once.
                    if (!insertar)
                    {
                        PermisosDS.ERP_PERMISOS_GRUPOSRow rowNuevoPermisoUsuario = dsPermisosGrupo.ERP_PERMISOS_GRUPOS.NewERP_PERMISOS_GRUPOSRow();
                        rowNuevoPermisoUsuario.permisos_idelto = int.Parse(dgFilas[0, i].Value.ToString());
                        rowNuevoPermisoUsuario.permisos_idgrupo = int.Parse(cbGrupos.SelectedValue.ToString());
                        rowNuevoPermisoUsuario.permisos_accion = "";
                        rowNuevoPermisoUsuario.permisos_permisos = int.Parse(dgFilas[6, i].Value.ToString());
                        dsPermisosGrupo.ERP_PERMISOS_GRUPOS.AddERP_PERMISOS_GRUPOSRow(rowNuevoPermisoUsuario);
                        PermisosCN.ActualizarPermisosGrupo(dsPermisosGrupo);
                    }

                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Releases the components in the designer container before the base form does its own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It binds cbGrupos to the ERP_ROLES table of rolDS1, showing rol_nombre
        /// and using rol_id as the value. It also wires Load, KeyUp, the two toolbar buttons and
        /// the combo's SelectedIndexChanged to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPermisosGrupos));
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.dgFilas = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbGrupos = new System.Windows.Forms.ComboBox();
            this.rolDS1 = new TiendaDatos.RolDS();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFilas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rolDS1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.bindingNavigator1);
            this.gradientPanel1.Controls.Add(this.dgFilas);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.cbGrupos);
            this.gradientPanel1.Size = new System.Drawing.Size(795, 506);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.cbGrupos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgFilas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bindingNavigator1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(795, 33);
            this.lblTitulo.Text = "Administración de permisos de grupo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(795, 506);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator3,
            this.bSalir});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 477);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(795, 29);
            this.bindingNavigator1.TabIndex = 49;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(90, 26);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // dgFilas
            // 
            this.dgFilas.AllowUserToAddRows = false;
            this.dgFilas.AllowUserToDeleteRows = false;
            this.dgFilas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgFilas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFilas.Location = new System.Drawing.Point(12, 85);
            this.dgFilas.Name = "dgFilas";
            this.dgFilas.Size = new System.Drawing.Size(771, 379);
            this.dgFilas.TabIndex = 48;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 47;
            this.label4.Text = "Permisos del grupo:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 45;
            this.label1.Text = "Grupo:";
            // 
            // cbGrupos
            // 
            this.cbGrupos.DataSource = this.rolDS1;
            this.cbGrupos.DisplayMember = "ERP_ROLES.rol_nombre";
            this.cbGrupos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrupos.FormattingEnabled = true;
            this.cbGrupos.Location = new System.Drawing.Point(62, 42);
            this.cbGrupos.Name = "cbGrupos";
            this.cbGrupos.Size = new System.Drawing.Size(180, 21);
            this.cbGrupos.TabIndex = 46;
            this.cbGrupos.ValueMember = "ERP_ROLES.rol_id";
            this.cbGrupos.SelectedIndexChanged += new System.EventHandler(this.cbUsuarios_SelectionChangeCommitted);
            // 
            // rolDS1
            // 
            this.rolDS1.DataSetName = "RolDS";
            this.rolDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmPermisosGrupos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 506);
            this.Name = "frmPermisosGrupos";
            this.Text = "";
            this.Titulo = "Administración de permisos de grupo";
            this.Load += new System.EventHandler(this.frmPermisosGrupos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPermisosGrupos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFilas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rolDS1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
