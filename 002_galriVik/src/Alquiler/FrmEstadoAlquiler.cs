/*
 * A maintenance screen for rental states, laid out as a read-only grid above a detail group box.
 * Both are bound through bindingSource1 to one collection, which is loaded from the database. The
 * toolbar switches between browse mode (new, modify, delete, exit) and edit mode (accept, cancel);
 * edit mode disables the grid and enables the detail editors. Accept checks the code and name,
 * rejects a code already stored on another row, keeps the default, delivered and returned flags
 * unique across rows, and then saves the whole collection. Key shortcuts call the same click
 * handlers, but only while the matching button is visible.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using galriVik.Genericas;
using TiendaComun;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;

namespace galriVik.Alquiler
{
    /// <summary>
    /// gradientPanel1, pannel3, lblTitulo, Titulo and mcontrol are not declared in this class and
    /// come from FormBase.
    /// </summary>
    public class FrmEstadoAlquiler : ControlFormulario.FormBase 
	{
        #region Controles del formulario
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
        private DevExpress.XtraEditors.TextEdit editnombre;
        private DevExpress.XtraEditors.TextEdit editcod;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.GroupBox groupBoxOperacion;
        private System.Windows.Forms.RadioButton rbvale;
        private System.Windows.Forms.RadioButton rbefec;
        private System.Windows.Forms.RadioButton radioButtonotros;
        /// <summary>
        /// This is the only data store on the form: the grid and the detail editors read and write
        /// it through bindingSource1, and Save persists every pending change it holds, including
        /// rows marked as deleted.
        /// </summary>
        private BusinessObjects.ErpEstadosAlquilerCollection erpEstadosAlquilerCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoAlquilerId;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoAlquilerCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoAlquilerDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoAlquilerDefecto;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoAlquierFinalizado;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoAlquilerEntregado;
        private System.Windows.Forms.CheckBox check_defecto;
        private System.ComponentModel.IContainer components = null;

		#endregion

		public FrmEstadoAlquiler()
		{
			InitializeComponent();
        }

        #region Metodos
        /// <summary>
        /// LoadAll refills the collection, ResetBindings makes the grid and the bound editors read
        /// it again, and MoveFirst selects the first row. Disabling the detail controls returns the
        /// form to browse mode.
        /// </summary>
        private void recarga()
        {
            this.erpEstadosAlquilerCollection1.LoadAll();
            this.bindingSource1.ResetBindings(false);
            this.bindingSource1.MoveFirst();

            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }
        #endregion

        #region Eventos del Formulario
        private void FrmEstadoAlquiler_Load(object sender, System.EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// True shows only Accept and Cancel; false shows only the four browse buttons. Because the
        /// KeyUp shortcuts test Visible, this also decides which keys act.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            btnentrada.Visible = !hab; btnmodifica.Visible = !hab; btneliminar.Visible = !hab; bSalir.Visible = !hab; btnacepta.Visible = hab; btncancela.Visible = hab;
        }

		private void btnentrada_Click(object sender, System.EventArgs e)
		{
            // MoveLast puts Current on the appended row so that the bound editors show it. The
            // three flags are set explicitly so that a new row starts as false rather than unset.
            BusinessObjects.ErpEstadosAlquiler entidad = this.erpEstadosAlquilerCollection1.AddNew();
            bindingSource1.MoveLast();
            entidad.EstadoAlquilerDefecto = false;
            entidad.EstadoAlquilerFinalizado= false;
            entidad.EstadoAlquilerEntregado = false;
            // The grid is disabled so the user cannot move to another row before accepting or
            // cancelling.
            gridControl1.Enabled = false;
            bindingSource1.ResetBindings(false);

            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);
            editcod.Focus();
        }

		private void btnmodifica_Click(object sender, System.EventArgs e)
        {
            // Modify edits the current row in place, and there must be at least one row to edit.
            if (erpEstadosAlquilerCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
                MessageBox.Show("Imposible realizar la operación");
		}

		private void btneliminar_Click(object sender, System.EventArgs e)
		{
            if (erpEstadosAlquilerCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el estado seleccionado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // MarkAsDeleted only flags the row; the delete reaches the database when
                        // the collection is saved, and any other pending change in the collection
                        // is saved with it. Any exception gives the same message.
                        BusinessObjects.ErpEstadosAlquiler entidad = (BusinessObjects.ErpEstadosAlquiler)bindingSource1.Current;
                        entidad.MarkAsDeleted();
                        erpEstadosAlquilerCollection1.Save();
                        MessageBox.Show("Se ha eliminado el estado correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar el estado.");
                    }
                }
            }
            else
                MessageBox.Show("Imposible realizar la operación");
		}
		private void bSalir_Click(object sender, System.EventArgs e)
		{
            Close();
        }

		private void btnacepta_Click(object sender, System.EventArgs e)
		{
            // EndEdit commits the editor values into the current row before the checks and the
            // duplicate query read them.
            bindingSource1.EndEdit();

            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();
                return;
            }

            BusinessObjects.ErpEstadosAlquiler entidad = (BusinessObjects.ErpEstadosAlquiler)bindingSource1.Current;

            if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("El campo nombre no puede estar vacío.");
                editnombre.Focus();
                return;
            }

            //comprobamos que el codigo no existe en la base de datos
            BusinessObjects.ErpEstadosAlquiler entidad2 = new BusinessObjects.ErpEstadosAlquiler();
            // A new row has a null Id, so any stored row with the same code counts as a duplicate.
            // An existing row excludes its own Id; for example, when row 5 keeps code 12, only
            // another row with code 12 blocks the save. Load returns true when some row matches.
            if (entidad.EstadoAlquilerId != null)
                entidad2.Query.Where(entidad2.Query.EstadoAlquilerCodigo.Equal(editcod.Text) & entidad2.Query.EstadoAlquilerId.NotEqual(entidad.EstadoAlquilerId));
            else
                entidad2.Query.Where(entidad2.Query.EstadoAlquilerCodigo.Equal(editcod.Text));
            if (entidad2.Query.Load())
            {
                MessageBox.Show("Error: El Código del estado ya existe.");
                editcod.Focus();
                return;
            }


            // Each flag may be held by one row only. The loop clears it on every row, the current
            // one included, and then sets it back on the current row. For example, if A is the
            // default and B is marked default, after this only B is, and Save also writes A's
            // change.
            if (entidad.EstadoAlquilerDefecto == true)
            {
                //si este estado se marca por defecto, desmarcamos el resto.
                foreach (BusinessObjects.ErpEstadosAlquiler periodo in erpEstadosAlquilerCollection1)
                    periodo.EstadoAlquilerDefecto = false;
                entidad.EstadoAlquilerDefecto = true;
            }
            if (entidad.EstadoAlquilerEntregado== true)
            {
                //si este estado se marca como entregado, desmarcamos el resto.
                foreach (BusinessObjects.ErpEstadosAlquiler periodo in erpEstadosAlquilerCollection1)
                    periodo.EstadoAlquilerEntregado = false;
                entidad.EstadoAlquilerEntregado = true;
            }
            if (entidad.EstadoAlquilerFinalizado == true)
            {
                //si este estado se marca como devuelto, desmarcamos el resto.
                foreach (BusinessObjects.ErpEstadosAlquiler periodo in erpEstadosAlquilerCollection1)
                    periodo.EstadoAlquilerFinalizado = false;
                entidad.EstadoAlquilerFinalizado = true;
            }
            // A second EndEdit commits the flag changes before Save, and ResetBindings lets the
            // grid show the rows that were cleared.
            bindingSource1.EndEdit();
            this.erpEstadosAlquilerCollection1.Save();
            bindingSource1.ResetBindings(false);

            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true;
        }

		private void btncancela_Click(object sender, System.EventArgs e)
		{
            // CancelEdit drops the pending edit on the current row; recarga then reloads from the
            // database and restores browse mode.
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);

            Habilita_Botonera_Aceptar_Cancelar(false);
            this.gridControl1.RefreshDataSource();
			gridControl1.Enabled = true;
            recarga();
		}
        #endregion

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }
        #region EVENTO PARA OPERACION
        /// <summary>
        /// The Otro Estado radio button is not bound, so it is checked here when the current row
        /// has neither the delivered nor the returned flag, with null counted as false. An
        /// exception, for example from a null Current when the list is empty, also checks it.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                BusinessObjects.ErpEstadosAlquiler entidad = (BusinessObjects.ErpEstadosAlquiler)bindingSource1.Current;

                if (!entidad.EstadoAlquilerEntregado.GetValueOrDefault() && !entidad.EstadoAlquilerFinalizado.GetValueOrDefault())
                    radioButtonotros.Checked = true;
            }
            catch { radioButtonotros.Checked = true; }
        }
        #endregion
        /// <summary>
        /// Return and Down pass 1 to mcontrol, and Up passes -1. The function-key shortcuts run
        /// only when their button is visible, so browse keys do nothing in edit mode and Accept
        /// does nothing in browse mode.
        /// </summary>
        private void FrmEstadoAlquiler_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((Keys)e.KeyCode == Keys.Return || (Keys)e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            if ((Keys)e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }

            if ((Keys)e.KeyCode == KeyData.tnuevo && btnentrada.Visible)
            {
                e.Handled = true;
                btnentrada_Click(sender, new EventArgs());
            }
            if ((Keys)e.KeyCode == KeyData.ttarifa && btnmodifica.Visible)
            {
                e.Handled = true;
                btnmodifica_Click(sender, new EventArgs());
            }
            if ((Keys)e.KeyCode == KeyData.telimina && btneliminar.Visible)
            {
                e.Handled = true;
                btneliminar_Click(sender, new EventArgs());
            }
            // The accept key is ignored while Control is held.
            if ((Keys)e.KeyCode == KeyData.tguarda && btnacepta.Visible)
                if (!e.Control)
                {
                    e.Handled = true;
                    btnacepta_Click(sender, new EventArgs());
                }

            // In edit mode Escape cancels; in browse mode it closes the form.
            if ((Keys)e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                if (btncancela.Visible)
                    btncancela_Click(sender, new System.EventArgs());
                else
                    this.Close();
            }
        }
        #region Dispose
        /// <summary>
        /// Disposes the designer container, which holds bindingSource1 and the navigator, before
        /// the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Codigo generado por el diseñador de Windows Forms
        /// <summary>
        /// Designer setup. editcod accepts digits only, up to four, and gridView1 is not editable,
        /// so changes go only through the detail box. rbefec and rbvale bind Checked to the
        /// delivered and returned flags, and rbefec starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEstadoAlquiler));
            System.Windows.Forms.Label caja_codigoLabel;
            System.Windows.Forms.Label label1;
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpEstadosAlquilerCollection1 = new BusinessObjects.ErpEstadosAlquilerCollection();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.check_defecto = new System.Windows.Forms.CheckBox();
            this.groupBoxOperacion = new System.Windows.Forms.GroupBox();
            this.radioButtonotros = new System.Windows.Forms.RadioButton();
            this.rbvale = new System.Windows.Forms.RadioButton();
            this.rbefec = new System.Windows.Forms.RadioButton();
            this.editnombre = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEstadoAlquilerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoAlquilerCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoAlquilerDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoAlquilerDefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoAlquierFinalizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoAlquilerEntregado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            caja_codigoLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxOperacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(667, 435);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(667, 33);
            this.lblTitulo.Text = "Estados Alquiler";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(667, 435);
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(12, 25);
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
            label1.Location = new System.Drawing.Point(154, 25);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 13);
            label1.TabIndex = 43;
            label1.Text = "Nombre:";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpEstadosAlquilerCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpEstadosAlquilerCollection1
            // 
            this.erpEstadosAlquilerCollection1.AllowDelete = true;
            this.erpEstadosAlquilerCollection1.AllowEdit = true;
            this.erpEstadosAlquilerCollection1.AllowNew = true;
            this.erpEstadosAlquilerCollection1.EnableHierarchicalBinding = true;
            this.erpEstadosAlquilerCollection1.Filter = "";
            this.erpEstadosAlquilerCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpEstadosAlquilerCollection1.Sort = "";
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
            this.toolStripSeparator4,
            this.btneliminar,
            this.toolStripSeparator1,
            this.bSalir,
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 406);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(667, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 39;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = global::galriVik.Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(131, 26);
            this.btnentrada.Text = "F10 Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(132, 26);
            this.btnmodifica.Text = "F11 Modificar Datos";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // btneliminar
            // 
            this.btneliminar.Image = global::galriVik.Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(124, 26);
            this.btneliminar.Text = "F9 Eliminar Datos";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(83, 26);
            this.btnacepta.Text = "F3 Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(96, 26);
            this.btncancela.Text = "ESC Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.check_defecto);
            this.groupBox1.Controls.Add(this.groupBoxOperacion);
            this.groupBox1.Controls.Add(this.editnombre);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.editcod);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 284);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(643, 119);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Periodo";
            // 
            // check_defecto
            // 
            this.check_defecto.AutoSize = true;
            this.check_defecto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstadoAlquilerDefecto", true));
            this.check_defecto.Location = new System.Drawing.Point(479, 24);
            this.check_defecto.Name = "check_defecto";
            this.check_defecto.Size = new System.Drawing.Size(119, 17);
            this.check_defecto.TabIndex = 45;
            this.check_defecto.Text = "Estado Por Defecto";
            this.check_defecto.UseVisualStyleBackColor = true;
            // 
            // groupBoxOperacion
            // 
            this.groupBoxOperacion.Controls.Add(this.radioButtonotros);
            this.groupBoxOperacion.Controls.Add(this.rbvale);
            this.groupBoxOperacion.Controls.Add(this.rbefec);
            this.groupBoxOperacion.Location = new System.Drawing.Point(15, 48);
            this.groupBoxOperacion.Name = "groupBoxOperacion";
            this.groupBoxOperacion.Size = new System.Drawing.Size(583, 54);
            this.groupBoxOperacion.TabIndex = 46;
            this.groupBoxOperacion.TabStop = false;
            this.groupBoxOperacion.Text = "Tipo Estado";
            // 
            // radioButtonotros
            // 
            this.radioButtonotros.AutoSize = true;
            this.radioButtonotros.Location = new System.Drawing.Point(256, 20);
            this.radioButtonotros.Name = "radioButtonotros";
            this.radioButtonotros.Size = new System.Drawing.Size(83, 17);
            this.radioButtonotros.TabIndex = 2;
            this.radioButtonotros.Text = "Otro Estado";
            this.radioButtonotros.UseVisualStyleBackColor = true;
            // 
            // rbvale
            // 
            this.rbvale.AutoSize = true;
            this.rbvale.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstadoAlquilerFinalizado", true));
            this.rbvale.Location = new System.Drawing.Point(142, 20);
            this.rbvale.Name = "rbvale";
            this.rbvale.Size = new System.Drawing.Size(104, 17);
            this.rbvale.TabIndex = 1;
            this.rbvale.Text = "Estado Devuelto";
            this.rbvale.UseVisualStyleBackColor = true;
            // 
            // rbefec
            // 
            this.rbefec.AutoSize = true;
            this.rbefec.Checked = true;
            this.rbefec.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstadoAlquilerEntregado", true));
            this.rbefec.Location = new System.Drawing.Point(18, 20);
            this.rbefec.Name = "rbefec";
            this.rbefec.Size = new System.Drawing.Size(111, 17);
            this.rbefec.TabIndex = 0;
            this.rbefec.TabStop = true;
            this.rbefec.Text = "Estado Entregado";
            this.rbefec.UseVisualStyleBackColor = true;
            // 
            // editnombre
            // 
            this.editnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EstadoAlquilerDescripcion", true));
            this.editnombre.Location = new System.Drawing.Point(207, 22);
            this.editnombre.Name = "editnombre";
            this.editnombre.Properties.MaxLength = 50;
            this.editnombre.Size = new System.Drawing.Size(251, 20);
            this.editnombre.TabIndex = 44;
            // 
            // editcod
            // 
            this.editcod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EstadoAlquilerCodigo", true));
            this.editcod.Location = new System.Drawing.Point(61, 22);
            this.editcod.Name = "editcod";
            this.editcod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editcod.Properties.Mask.EditMask = "[0-9]+";
            this.editcod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcod.Properties.MaxLength = 4;
            this.editcod.Size = new System.Drawing.Size(87, 20);
            this.editcod.TabIndex = 42;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(667, 245);
            this.gridControl1.TabIndex = 41;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEstadoAlquilerId,
            this.colEstadoAlquilerCodigo,
            this.colEstadoAlquilerDescripcion,
            this.colEstadoAlquilerDefecto,
            this.colEstadoAlquierFinalizado,
            this.colEstadoAlquilerEntregado});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colEstadoAlquilerId
            // 
            this.colEstadoAlquilerId.FieldName = "EstadoAlquilerId";
            this.colEstadoAlquilerId.Name = "colEstadoAlquilerId";
            // 
            // colEstadoAlquilerCodigo
            // 
            this.colEstadoAlquilerCodigo.Caption = "Código";
            this.colEstadoAlquilerCodigo.FieldName = "EstadoAlquilerCodigo";
            this.colEstadoAlquilerCodigo.Name = "colEstadoAlquilerCodigo";
            this.colEstadoAlquilerCodigo.Visible = true;
            this.colEstadoAlquilerCodigo.VisibleIndex = 0;
            this.colEstadoAlquilerCodigo.Width = 63;
            // 
            // colEstadoAlquilerDescripcion
            // 
            this.colEstadoAlquilerDescripcion.Caption = "Descripción";
            this.colEstadoAlquilerDescripcion.FieldName = "EstadoAlquilerDescripcion";
            this.colEstadoAlquilerDescripcion.Name = "colEstadoAlquilerDescripcion";
            this.colEstadoAlquilerDescripcion.Visible = true;
            this.colEstadoAlquilerDescripcion.VisibleIndex = 1;
            this.colEstadoAlquilerDescripcion.Width = 278;
            // 
            // colEstadoAlquilerDefecto
            // 
            this.colEstadoAlquilerDefecto.Caption = "Estado Por Defecto";
            this.colEstadoAlquilerDefecto.FieldName = "EstadoAlquilerDefecto";
            this.colEstadoAlquilerDefecto.Name = "colEstadoAlquilerDefecto";
            this.colEstadoAlquilerDefecto.Visible = true;
            this.colEstadoAlquilerDefecto.VisibleIndex = 2;
            this.colEstadoAlquilerDefecto.Width = 116;
            // 
            // colEstadoAlquierFinalizado
            // 
            this.colEstadoAlquierFinalizado.Caption = "Estado Devuelto";
            this.colEstadoAlquierFinalizado.FieldName = "EstadoAlquilerFinalizado";
            this.colEstadoAlquierFinalizado.Name = "colEstadoAlquierFinalizado";
            this.colEstadoAlquierFinalizado.Visible = true;
            this.colEstadoAlquierFinalizado.VisibleIndex = 4;
            this.colEstadoAlquierFinalizado.Width = 97;
            // 
            // colEstadoAlquilerEntregado
            // 
            this.colEstadoAlquilerEntregado.Caption = "Estado Entregado";
            this.colEstadoAlquilerEntregado.FieldName = "EstadoAlquilerEntregado";
            this.colEstadoAlquilerEntregado.Name = "colEstadoAlquilerEntregado";
            this.colEstadoAlquilerEntregado.Visible = true;
            this.colEstadoAlquilerEntregado.VisibleIndex = 3;
            this.colEstadoAlquilerEntregado.Width = 95;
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
            // FrmEstadoAlquiler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 435);
            this.Name = "FrmEstadoAlquiler";
            this.Text = "Estados Alquiler";
            this.Titulo = "Estados Alquiler";
            this.Load += new System.EventHandler(this.FrmEstadoAlquiler_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmEstadoAlquiler_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxOperacion.ResumeLayout(false);
            this.groupBoxOperacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
