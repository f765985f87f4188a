/*
 * Maintains the list of work types (code and name) in a read-only grid and a two-field edit panel
 * below it. Both are bound through bindingSource1 to one ErpTipoObraCollection, so selecting a
 * grid row changes what the text boxes show. recarga reloads all rows and locks the panel. The new
 * and modify buttons unlock the panel, disable the grid and swap the toolbar for accept and
 * cancel. Accept checks both fields and that the code is not taken, then saves the collection;
 * cancel discards the edit and reloads. Delete saves right after marking the current row, and the
 * assign button opens FrmAsinaTarea for the current row's id.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors.Repository;
using galriVik.Genericas;


namespace galriVik.Obras
{
    public class FrmTiposObra : ControlFormulario.FormBase
    {
        /// <summary>
        /// Shared position for the grid, the navigator and both bound text boxes; every handler
        /// reads the row to act on from its Current.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnentrada;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Bound to TipoobraNombre, at most 50 characters; editcod below is bound to
        /// TipoobraCodigo, at most 4.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit editperiodo;
        private DevExpress.XtraEditors.TextEdit editcod;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        /// <summary>
        /// Data source of bindingSource1, filled by recarga and written back by Save.
        /// </summary>
        private BusinessObjects.ErpTipoObraCollection erpTipoObraCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoobraId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoobraNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoobraCodigo;
        private System.Windows.Forms.Panel panel3;
        private ToolStripButton btnasignatarea;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmTiposObra()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// QueryReset clears any earlier query conditions so LoadAll fetches every row.
        /// ResetBindings then refreshes the grid and editors, and the edit panel is locked again.
        /// </summary>
        private void recarga()
        {
            erpTipoObraCollection1.QueryReset();
            erpTipoObraCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls,false,"255");
        }

        private void FrmTiposObra_Load(object sender, EventArgs e)
        {


            recarga();
            

        }

        /// <summary>
        /// hab true leaves only accept and cancel visible so no other action can start mid-edit;
        /// false restores the normal buttons.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            // Habilita o deshabilita los botones de aceptar y cancelar de la botonera principal
            btnentrada.Visible = !(hab);
            btnmodifica.Visible = !(hab);
            btnasignatarea.Visible = !(hab);
            btneliminar.Visible = !(hab);
            bSalir.Visible = !(hab);
            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }

        private void btnentrada_Click(object sender, EventArgs e)
        {
            // añade un tipo de obra nuevo a la colección
            BusinessObjects.ErpTipoObra ent = erpTipoObraCollection1.AddNew();
            // Id 0 marks the row as new; btnacepta relies on this to choose the duplicate-code
            // query.
            ent.TipoobraId = 0;
            bindingSource1.ResetBindings(false);
            // Find returns the first row with id 0, and moving there makes the bound editors show
            // the new row.
            bindingSource1.Position = bindingSource1.Find("TipoobraId", ent.TipoobraId.GetValueOrDefault());
            // The grid is disabled so the user cannot change rows while the editors are bound to
            // the one being edited.
            gridControl1.Enabled = false;
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);

            editcod.Focus();

        }



        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // With no rows there is no current item to edit, so the operation is refused.
            if (erpTipoObraCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {

            if (erpTipoObraCollection1.Count > 0)
            {
              if (MessageBox.Show("¿Desea eliminar el tipo de obra seleccionado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
              {

                  try
                  {
                      // The row is marked and the whole collection saved at once, so the deletion
                      // reaches the database immediately.
                      BusinessObjects.ErpTipoObra pr = (BusinessObjects.ErpTipoObra)bindingSource1.Current;
                      pr.MarkAsDeleted();
                      erpTipoObraCollection1.Save();
                      MessageBox.Show("Se ha eliminado el proceso correctamente");
                  }
                  catch
                  {
                      // Any exception from the save is reported with this same message.
                      MessageBox.Show("Error al eliminar el tipo de obra. Relaciones ya Existentes, Consulte a su Administrador");
                  }

              }
           }
           else
           {
               MessageBox.Show("Imposible realizar la operación");
           }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
 
            // Validate runs validation on the focused control and pushes its value; if that fails,
            // nothing is saved.
            if (!this.Validate()) // comprueba si todo está correcto
                return;
            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();
                return;
            }
            BusinessObjects.ErpTipoObra rw;
            rw = (BusinessObjects.ErpTipoObra)bindingSource1.Current;

            // Checked after the code, so with both empty only the code message appears.
            if (editperiodo.Text.Trim() == "")
            {
                MessageBox.Show("El campo nombre no puede estar vacío.");
                editperiodo.Focus();
                return;
            }

            BusinessObjects.ErpTipoObra t = new BusinessObjects.ErpTipoObra();

            // Example: editing row id 7 with code "AB" looks for other rows with code "AB" and id
            // not 7; a new row with id 0 looks for any row with code "AB". Load returns true when
            // a match is found, which blocks the save.
            if (rw.TipoobraId.GetValueOrDefault() != 0)
            {
                // mirar que el código no se repita en otro tipo de obra
                t.Query.Where(t.Query.TipoobraCodigo.Equal(editcod.Text) &&
                                t.Query.TipoobraId.NotEqual(rw.TipoobraId));
            }
            else
            {
                // sólo miro el código porque es un tipo de obra nuevo
                t.Query.Where(t.Query.TipoobraCodigo.Equal(editcod.Text));
            }

            if (t.Query.Load())
            {
                MessageBox.Show("Error: El Código del tipo de obra ya existe.");
                editcod.Focus();
                return;
            }
                      
            // Commits the editor values into the current entity; without this the last typed value
            // might not be in the entity when Save runs.
            bindingSource1.EndEdit();
            

            // Saves every pending change in the collection, not only the current row.
            erpTipoObraCollection1.Save();
            bindingSource1.ResetBindings(false);
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");

            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true;
  
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            // CancelEdit drops uncommitted changes to the current row. The recarga call below
            // reloads from the database, which also discards an unsaved new row and relocks the
            // panel.
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;

            recarga();
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {
        }

        private void FrmTiposObra_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { e.Handled = true; this.Close(); }
            // Return and Down pass 1 to mcontrol, and Up passes -1.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) { e.Handled = true; mcontrol(1); }
            if (e.KeyCode == Keys.Up) { e.Handled = true; mcontrol(-1); }
        }

        private void btnasignatarea_Click(object sender, EventArgs e)
        {
            if (erpTipoObraCollection1.Count > 0)
            {
                BusinessObjects.ErpTipoObra pr = (BusinessObjects.ErpTipoObra)bindingSource1.Current;
                // The selected type's id is passed in; ShowDialog blocks until the window closes,
                // and it is disposed explicitly afterwards.
                FrmAsinaTarea frm = new FrmAsinaTarea(pr.TipoobraId.GetValueOrDefault());
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call, so the designer's components
            // are released only then, before the base form cleans up.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label caja_codigoLabel;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTiposObra));
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpTipoObraCollection1 = new BusinessObjects.ErpTipoObraCollection();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.btnasignatarea = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.editperiodo = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoobraId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoobraNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoobraCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            caja_codigoLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editperiodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(633, 601);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(((Int32)(((Byte)(87)))), ((Int32)(((Byte)(169)))), ((Int32)(((Byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(((Int32)(((Byte)(58)))), ((Int32)(((Byte)(158)))), ((Int32)(((Byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(633, 33);
            this.lblTitulo.Text = "Tipos Obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(633, 601);
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(12, 40);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(43, 13);
            caja_codigoLabel.TabIndex = 2;
            caja_codigoLabel.Text = "Código:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(195, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 13);
            label1.TabIndex = 43;
            label1.Text = "Nombre:";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpTipoObraCollection1;
            // 
            // erpTipoObraCollection1
            // 
            this.erpTipoObraCollection1.AllowDelete = true;
            this.erpTipoObraCollection1.AllowEdit = true;
            this.erpTipoObraCollection1.AllowNew = true;
            this.erpTipoObraCollection1.EnableHierarchicalBinding = true;
            this.erpTipoObraCollection1.Filter = "";
            this.erpTipoObraCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpTipoObraCollection1.Sort = "";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.BindingSource = this.bindingSource1;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnentrada,
            this.btnmodifica,
            this.btnasignatarea,
            this.toolStripSeparator4,
            this.btneliminar,
            this.toolStripSeparator1,
            this.bSalir,
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 572);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(633, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 39;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(110, 26);
            this.btnentrada.Text = "Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(111, 26);
            this.btnmodifica.Text = "Modificar Datos";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // btnasignatarea
            // 
            this.btnasignatarea.Image = Resource22._1272916723_highlight_icon22;
            this.btnasignatarea.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnasignatarea.Name = "btnasignatarea";
            this.btnasignatarea.Size = new System.Drawing.Size(97, 26);
            this.btnasignatarea.Text = "Asignar Tarea";
            this.btnasignatarea.Click += new System.EventHandler(this.btnasignatarea_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(109, 26);
            this.btneliminar.Text = "Eliminar Datos";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 20);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.editperiodo);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.editcod);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(613, 89);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Tipo Obra";
            // 
            // editperiodo
            // 
            this.editperiodo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editperiodo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TipoobraNombre", true));
            this.editperiodo.Location = new System.Drawing.Point(247, 37);
            this.editperiodo.Name = "editperiodo";
            this.editperiodo.Properties.MaxLength = 50;
            this.editperiodo.Size = new System.Drawing.Size(345, 20);
            this.editperiodo.TabIndex = 44;
            // 
            // editcod
            // 
            this.editcod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TipoobraCodigo", true));
            this.editcod.Location = new System.Drawing.Point(61, 37);
            this.editcod.Name = "editcod";
            this.editcod.Properties.MaxLength = 4;
            this.editcod.Size = new System.Drawing.Size(118, 20);
            this.editcod.TabIndex = 42;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(633, 420);
            this.gridControl1.TabIndex = 41;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoobraId,
            this.colTipoobraNombre,
            this.colTipoobraCodigo});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colTipoobraId
            // 
            this.colTipoobraId.FieldName = "TipoobraId";
            this.colTipoobraId.Name = "colTipoobraId";
            // 
            // colTipoobraNombre
            // 
            this.colTipoobraNombre.Caption = "Nombre";
            this.colTipoobraNombre.FieldName = "TipoobraNombre";
            this.colTipoobraNombre.Name = "colTipoobraNombre";
            this.colTipoobraNombre.Visible = true;
            this.colTipoobraNombre.VisibleIndex = 1;
            this.colTipoobraNombre.Width = 500;
            // 
            // colTipoobraCodigo
            // 
            this.colTipoobraCodigo.Caption = "Código";
            this.colTipoobraCodigo.FieldName = "TipoobraCodigo";
            this.colTipoobraCodigo.Name = "colTipoobraCodigo";
            this.colTipoobraCodigo.Visible = true;
            this.colTipoobraCodigo.VisibleIndex = 0;
            this.colTipoobraCodigo.Width = 115;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 453);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(10, 10, 10, 20);
            this.panel3.Size = new System.Drawing.Size(633, 119);
            this.panel3.TabIndex = 42;
            // 
            // FrmTiposObra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 601);
            this.Name = "FrmTiposObra";
            this.Text = "Tipos Obra";
            this.Titulo = "Tipos Obra";
            this.Load += new System.EventHandler(this.FrmTiposObra_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmTiposObra_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editperiodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
