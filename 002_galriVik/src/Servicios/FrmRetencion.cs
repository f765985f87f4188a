/*
 * Runs a grid-and-form editing screen for ErpRetencion records, each with an Id, a Nombre and a
 * numeric Tipo. The grid and the three editors all bind through bindingSource1 to
 * erpRetencionCollection1. New, Modify and Delete switch the form between browsing and editing:
 * the editors are enabled, the grid is locked, and the toolbar shows only Accept and Cancel.
 * Accept checks that both fields are filled and that the name is unique before saving. Cancel
 * reloads from the store, and the KeyUp shortcuts call the same click handlers.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using galriVik.Genericas;
using System.Data.Common;
using System.Collections.Generic;
using BusinessObjects;
using EntitySpaces.Core;
using TiendaComun;
using DevExpress.XtraPrinting;
using Infragistics.Win.UltraWinGrid;

namespace galriVik.Servicios
{
	public class FrmRetencion : ControlFormulario.FormBase
	{
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraEditors.TextEdit edittipo;
		private DevExpress.XtraEditors.TextEdit editnombre;
		private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
		private System.Windows.Forms.ToolStripButton btnentrada;
		private System.Windows.Forms.ToolStripButton btnmodifica;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton btneliminar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bSalir;
		private System.Windows.Forms.ToolStripButton btnacepta;
		private System.Windows.Forms.ToolStripButton btncancela;
		/// <summary>
		/// Shared data store for the screen: bindingSource1 wraps it, so the grid row and the
		/// editors always show its current item.
		/// </summary>
		private ErpRetencionCollection erpRetencionCollection1;
		private System.Windows.Forms.BindingSource bindingSource1;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraGrid.Columns.GridColumn colNombre;
		private DevExpress.XtraGrid.Columns.GridColumn colTipo;
		private System.ComponentModel.IContainer components = null;
		public FrmRetencion()
		{
			InitializeComponent();
		}
		private void label1_Click(object sender, System.EventArgs e)
		{

		}
        /// <summary>
        /// Reloads every row, moves to the first one and disables the editors, which puts the form
        /// back in browse mode; load and cancel both call it.
        /// </summary>
        private void recarga()
        {
            erpRetencionCollection1.LoadAll();
            // Passing false refreshes the displayed values only, not the column schema.
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }
        private void FrmRetencion_Load(object sender, System.EventArgs e)
        {
            recarga();
        }
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
		{
			btnentrada.Visible = !hab;
			btnmodifica.Visible = !hab;
			btneliminar.Visible = !hab;
			bSalir.Visible = !hab;
			btnacepta.Visible = hab;
			btncancela.Visible = hab;
		}
		private void btnentrada_Click(object sender, System.EventArgs e)
		{
			// AddNew appends the entity at the end, so MoveLast makes it the current item that the
			// editors and btnacepta_Click work on.
			BusinessObjects.ErpRetencion Retencion = erpRetencionCollection1.AddNew();
			bindingSource1.MoveLast();
			// Locking the grid stops the user from changing the current row mid-edit, which would
			// send Accept to a different record.
			gridControl1.Enabled = false;
			bindingSource1.ResetBindings(false);

			Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
			Habilita_Botonera_Aceptar_Cancelar(true);
            editnombre.Focus();
        }

		private void btnmodifica_Click(object sender, System.EventArgs e)
		{
            // On an empty collection there is no current item to edit, so the operation is
            // refused.
            if (erpRetencionCollection1.Count > 0)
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
            if (erpRetencionCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar la retención?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // The delete is saved at once rather than waiting for Accept, and any
                        // exception from the cast or the save ends in the generic error message.
                        BusinessObjects.ErpRetencion c = (BusinessObjects.ErpRetencion)bindingSource1.Current;
                        c.MarkAsDeleted();
                        erpRetencionCollection1.Save();
                        MessageBox.Show("Se ha eliminado la retención correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar la retención.");
                    }
                }
            }
            else
                MessageBox.Show("Imposible realizar la operación");
            
        }
		private void bSalir_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		private void btncancela_Click(object sender, System.EventArgs e)
		{
			// CancelEdit reverts pending field changes, and recarga then reloads everything from
			// the store, so a row added by New and never saved is not kept.
			bindingSource1.CancelEdit();
			bindingSource1.ResetBindings(false);
			Habilita_Botonera_Aceptar_Cancelar(false);
			gridControl1.RefreshDataSource();
			gridControl1.Enabled = true;
			recarga();
		}
		private void btnacepta_Click(object sender, System.EventArgs e)
		{
			BusinessObjects.ErpRetencion retencion = (BusinessObjects.ErpRetencion)bindingSource1.Current;

			// Nombre is checked before Tipo, and focus goes to the first empty field.
			if (editnombre.Text.Trim() == "")
			{
				MessageBox.Show("El campo Nombre no puede estar vacío.");
				editnombre.Focus();
			}
			else if (edittipo.Text.Trim() == "")
			{
				MessageBox.Show("El campo Tipo% no puede estar vacío.");
				edittipo.Focus();
			}
			else
			{
				// The text is parsed as a double in the current culture, formatted to six decimals
				// and parsed back, so 12,3456789 becomes 12,345679. The edit mask only accepts a
				// comma decimal separator, so this relies on a culture that uses the comma.
				retencion.Tipo = Convert.ToDecimal(string.Format("{0:N6}", Convert.ToDouble(edittipo.Text)));

				BusinessObjects.ErpRetencion q = new BusinessObjects.ErpRetencion();
				// A null Id marks an unsaved new entity. For an existing one, its own Id is
				// excluded so that keeping the same name is not reported as a duplicate.
				if (retencion.Id != null)//comprobar que se ha seleccionado algo lo que significa que es una modificacion y q el nombre es distinto
				{
					q.Query.Where(q.Query.Nombre.Equal(editnombre.Text) &
						(q.Query.Id.NotEqual(retencion.Id)));
				}
				else
				{
					q.Query.Where(q.Query.Nombre.Equal(editnombre.Text));
				}
				// Load returns true when any row matched, which means another record already has
				// this name.
				if (q.Query.Load())
				{
					MessageBox.Show("Error: El Nombre de la retención ya existe.");
					editnombre.Focus();
				}
				else
				{
					// EndEdit pushes the editor values into the entity before Save writes the
					// collection.
					bindingSource1.EndEdit();
					erpRetencionCollection1.Save();
					bindingSource1.ResetBindings(false);
					Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
					Habilita_Botonera_Aceptar_Cancelar(false);
					gridControl1.Enabled = true;
				}
			}
		}
		private void edittipo_EditValueChanged(object sender, System.EventArgs e)
		{

		}
		private void edittipo_TextChanged(object sender, System.EventArgs e)
		{

		}
		private void edittipo_Validated(object sender, System.EventArgs e)
		{
			
		}
		private void edittipo_Leave(object sender, System.EventArgs e)
		{
		   if (this.edittipo.Text.Trim() != "")
           this.edittipo.Text = string.Format("{0:N6}", Convert.ToDouble(this.edittipo.Text));
		}
		private void FrmRetencion_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Return and Down call mcontrol with 1, and Up calls it with -1.
			if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Down)
			{
				e.Handled = true;
				mcontrol(1);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Up)
			{
				e.Handled = true;
				mcontrol(-1);
			}
			// Each shortcut fires only while its button is visible, so browse commands cannot run
			// during an edit, and Accept cannot run while browsing.
			if (e.KeyCode == TiendaComun.KeyData.tnuevo && (btnentrada.Visible == true))
			{
				e.Handled = true;
				btnentrada_Click(sender, new System.EventArgs());
			}
			if (e.KeyCode == TiendaComun.KeyData.ttarifa && (btnmodifica.Visible == true))
			{
				e.Handled = true;
				btnmodifica_Click(sender, new System.EventArgs());
			}
			if (e.KeyCode == TiendaComun.KeyData.telimina && (btneliminar.Visible == true))
			{
				e.Handled = true;
				btneliminar_Click(sender, new System.EventArgs());
			}
			// The save key is ignored while Ctrl is held.
			if (e.KeyCode == TiendaComun.KeyData.tguarda && (btnacepta.Visible == true) && !e.Control)
			{
				e.Handled = true;
				btnacepta_Click(sender, new System.EventArgs());
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				e.Handled = true;

				// Escape cancels an edit in progress; otherwise it closes the form.
				if (btncancela.Visible == true)
				{
					btncancela_Click(sender, new System.EventArgs());
				}
				else
					this.Close();
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Generated Code

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label labeltipo;
			System.Windows.Forms.Label labelnombre;
			System.Windows.Forms.Label labelcod;
			System.ComponentModel.ComponentResourceManager resources =
			 new System.ComponentModel.ComponentResourceManager(typeof(FrmRetencion));
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.erpRetencionCollection1 = new BusinessObjects.ErpRetencionCollection();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this.edittipo = new DevExpress.XtraEditors.TextEdit();
			this.editnombre = new DevExpress.XtraEditors.TextEdit();
			this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.btnentrada = new System.Windows.Forms.ToolStripButton();
			this.btnmodifica = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btneliminar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.btnacepta = new System.Windows.Forms.ToolStripButton();
			this.btncancela = new System.Windows.Forms.ToolStripButton();
			labeltipo = new System.Windows.Forms.Label();
			labelnombre = new System.Windows.Forms.Label();
			labelcod = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edittipo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
			this.gradientPanel1.Controls.Add(this.groupBox1);
			this.gradientPanel1.Controls.Add(this.gridControl1);
			this.gradientPanel1.Size = new System.Drawing.Size(620, 424);
			this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(620, 33);
			this.lblTitulo.Text = "Retención";
			// 
			// panel3
			// 
			this.pannel3.Size = new System.Drawing.Size(620, 424);
			// 
			// labeltipo
			// 
			labeltipo.AutoSize = true;
			labeltipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labeltipo.ForeColor = System.Drawing.SystemColors.ControlText;
			labeltipo.Location = new System.Drawing.Point(437, 40);
			labeltipo.Name = "labeltipo";
			labeltipo.Size = new System.Drawing.Size(45, 13);
			labeltipo.TabIndex = 43;
			labeltipo.Text = "Tipo(%):";
			labeltipo.Click += new System.EventHandler(this.label1_Click);
			// 
			// labelnombre
			// 
			labelnombre.AutoSize = true;
			labelnombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelnombre.ForeColor = System.Drawing.SystemColors.ControlText;
			labelnombre.Location = new System.Drawing.Point(173, 40);
			labelnombre.Name = "labelnombre";
			labelnombre.Size = new System.Drawing.Size(47, 13);
			labelnombre.TabIndex = 2;
			labelnombre.Text = "Nombre:";
			// 
			// labelcod
			// 
			labelcod.AutoSize = true;
			labelcod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelcod.ForeColor = System.Drawing.SystemColors.ControlText;
			labelcod.Location = new System.Drawing.Point(6, 40);
			labelcod.Name = "labelcod";
			labelcod.Size = new System.Drawing.Size(43, 13);
			labelcod.TabIndex = 45;
			labelcod.Text = "Código:";
			// 
			// gridControl1
			// 
			this.gridControl1.DataSource = this.bindingSource1;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.gridControl1.Location = new System.Drawing.Point(0, 33);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(620, 245);
			this.gridControl1.TabIndex = 44;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = this.erpRetencionCollection1;
			// 
			// erpRetencionCollection1
			// 
			this.erpRetencionCollection1.AllowDelete = true;
			this.erpRetencionCollection1.AllowEdit = true;
			this.erpRetencionCollection1.AllowNew = true;
			this.erpRetencionCollection1.EnableHierarchicalBinding = true;
			this.erpRetencionCollection1.Filter = "";
			this.erpRetencionCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpRetencionCollection1.Sort = "";
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNombre,
            this.colTipo});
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
			// colId
			// 
			this.colId.Caption = "Codigo";
			this.colId.FieldName = "Id";
			this.colId.Name = "colId";
			this.colId.Visible = true;
			this.colId.VisibleIndex = 0;
			this.colId.Width = 100;
			// 
			// colNombre
			// 
			this.colNombre.FieldName = "Nombre";
			this.colNombre.Name = "colNombre";
			this.colNombre.Visible = true;
			this.colNombre.VisibleIndex = 1;
			this.colNombre.Width = 248;
			// 
			// colTipo
			// 
			this.colTipo.FieldName = "Tipo";
			this.colTipo.Name = "colTipo";
			this.colTipo.Visible = true;
			this.colTipo.VisibleIndex = 2;
			this.colTipo.Width = 150;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.textEdit1);
			this.groupBox1.Controls.Add(labelcod);
			this.groupBox1.Controls.Add(this.edittipo);
			this.groupBox1.Controls.Add(labeltipo);
			this.groupBox1.Controls.Add(this.editnombre);
			this.groupBox1.Controls.Add(labelnombre);
			this.groupBox1.Location = new System.Drawing.Point(12, 284);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(596, 89);
			this.groupBox1.TabIndex = 45;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Datos Tipos Servicio";
			// 
			// textEdit1
			// 
			this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Id", true));
			this.textEdit1.Location = new System.Drawing.Point(55, 37);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Properties.MaxLength = 50;
			this.textEdit1.Properties.ReadOnly = true;
			this.textEdit1.Size = new System.Drawing.Size(102, 20);
			this.textEdit1.TabIndex = 46;
			// 
			// edittipo
			// 
			this.edittipo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Tipo", true));
			this.edittipo.Location = new System.Drawing.Point(488, 37);
			this.edittipo.Name = "edittipo";
			this.edittipo.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
			this.edittipo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.edittipo.Size = new System.Drawing.Size(93, 20);
			this.edittipo.TabIndex = 48;
			this.edittipo.Leave+=this.edittipo_Leave;
			this.edittipo.Validated += new System.EventHandler(this.edittipo_Validated);
			// 
			// editnombre
			// 
			this.editnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Nombre", true));
			this.editnombre.Location = new System.Drawing.Point(226, 37);
			this.editnombre.Name = "editnombre";
			this.editnombre.Properties.MaxLength = 50;
			this.editnombre.Size = new System.Drawing.Size(196, 20);
			this.editnombre.TabIndex = 47;
			// 
			// eRP_VISTA_PRODUCTOBindingNavigator
			// 
			this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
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
			this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 395);
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
			this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(620, 29);
			this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 46;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
			// 
			// btnentrada
			// 
			this.btnentrada.Image = ( Resource22._1272922049_document_file_g14973_green_icon_2_22);
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnentrada.Name = "btnentrada";
			this.btnentrada.Size = new System.Drawing.Size(131, 26);
			this.btnentrada.Text = "F10 Nueva Entrada";
			this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
			// 
			// btnmodifica
			// 
			this.btnmodifica.Image = ( Resource22._1272916389_edit_list_icon22);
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
			this.btneliminar.Image = ( Resource22.edit_cut);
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
			this.bSalir.Image = (Resource22.bSalir);
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// btnacepta
			// 
			this.btnacepta.Image = ( Resource22._1272919876_document_file_g38055_green_icon_2_22);
			this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnacepta.Name = "btnacepta";
			this.btnacepta.Size = new System.Drawing.Size(83, 26);
			this.btnacepta.Text = "F3 Aceptar";
			this.btnacepta.Visible = false;
			this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
			// 
			// btncancela
			// 
			this.btncancela.Image = ( Resource22.process_stop);
			this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btncancela.Name = "btncancela";
			this.btncancela.Size = new System.Drawing.Size(96, 26);
			this.btncancela.Text = "ESC Cancelar";
			this.btncancela.Visible = false;
			this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
			// 
			// FrmRetencion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(620, 424);
			this.Name = "FrmRetencion";
			this.Text = "Retención";
			this.Titulo = "Retención";
			this.Load += new System.EventHandler(this.FrmRetencion_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRetencion_KeyUp);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edittipo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
			this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		#endregion
	}
}
