/*
 * Shows a modal list of the apartados belonging to one obra and returns the id of the chosen
 * record to the caller. The constructor stores the obra id, and Load queries the phase collection
 * for that id, sorted by code, then rebinds the grid through bindingSource1. Accept, double-click,
 * Return and the tguarda key all end in bAceptar_Click, which stores the current row's ObraFaseId
 * in seleccionado and sets DialogResult to OK. The "Nuevo Apartado" button can instead return the
 * id reported by FrmAdministracionApartados.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace galriVik.Obras
{
	public class FrmListadoApartado : ControlFormulario.FormBase
	{
		private DevExpress.XtraGrid.GridControl Gridpostal;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton bSalir;
		private System.Windows.Forms.ToolStripButton bAceptar;
		private BindingSource bindingSource1;
		private ErpObrasFaseCollection erpObrasFaseCollection1;
		private GridColumn colObraFaseId;
		private GridColumn colObraFaseDescripcion;
		private GridColumn colObraFaseCodigo;
		private GridColumn colObraFaseSeguimiento;
		private System.Windows.Forms.ToolStripButton toolStripButton1;

		/// <summary>
		/// The caller reads this after the dialog closes; it stays -1 when the form closes without
		/// a selection.
		/// </summary>
		public int  seleccionado=-1;
		int id_obra=-1;

		/// <summary>
		/// The caller must set this before the form loads, because Load reads it to hide the "Nuevo
		/// Apartado" button.
		/// </summary>
		public bool no_nuevo=false;

		// Necesario para poder utilizar el Diseñador
		private System.ComponentModel.IContainer components = null;

		// Constructor
		public FrmListadoApartado(int obra)
		{
			// Este método es necesario para que el Diseñador funcione
			InitializeComponent();
			id_obra = obra;
		}

		// Evento: Al cargar la ventana
		private void FrmListadoApartado_Load(object sender, System.EventArgs e)
		{
			recarga();
			if (no_nuevo) toolStripButton1.Visible=false;
		}

		// Método para cargar los datos
		private void recarga()
		{
			// Resets the query before adding criteria, so each reload starts with only this obra's
			// filter and the code ordering.
			erpObrasFaseCollection1.QueryReset();
			erpObrasFaseCollection1.Query.Where(erpObrasFaseCollection1.Query.ObraFaseObraFk == id_obra);
			erpObrasFaseCollection1.Query.OrderBy(erpObrasFaseCollection1.Query.ObraFaseCodigo.Ascending);
			erpObrasFaseCollection1.Query.Load();
			// Makes the grid re-read the reloaded collection; false because the columns themselves
			// have not changed.
			bindingSource1.ResetBindings(false);
		}

		private void recarga_con_filtro()
		{
		}

		// Evento: Al hacer click en refrescar
		private void bRefrescar_Click(object sender, System.EventArgs e)
		{
			recarga();
		}

		// Evento: Al hacer click en salir
		private void bSalir_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		// Evento: Al hacer click en aceptar
		private void bAceptar_Click(object sender, System.EventArgs e)
		{
			if (gridView1.SelectedRowsCount > 0)
			{
				// Uses the binding source's current row, not the grid's multi-selection; a null id
				// yields 0.
				seleccionado = ((ErpObrasFase)bindingSource1.Current).ObraFaseId.GetValueOrDefault();
				// Setting DialogResult on a modally shown form closes it.
				DialogResult = DialogResult.OK;
			} 
			else
			{
				// Without a selected row the form closes with seleccionado still -1.
				this.Close();
			}
		}

		// Evento: Doble click en el grid
		private void gridView1_DoubleClick(object sender, System.EventArgs e)
		{
			bAceptar_Click(sender, e);
		}

		// Evento: Al presionar una tecla
		private void FrmListadoApartado_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				e.Handled = true;
				this.Close();
			}

			// A second accept shortcut, skipped while Ctrl is held so that Ctrl combinations with
			// this key do not select.
			if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
			{
				e.Handled = true;
				bAceptar_Click(sender, e);
			}

			// Return goes through the double-click handler, which ends in the same accept path.
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				e.Handled = true;
				gridView1_DoubleClick(sender, new System.EventArgs());
			}
		}

		private void btnentrada_Click(object sender, System.EventArgs e)
		{
		}

		// Evento: Personalizar vista
		private void personalizarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			gridView1.ShowCustomization();
		}

		private void guardarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void FrmListadoPostal_Shown(object sender, System.EventArgs e)
		{
		}
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			FrmAdministracionApartados frm_edit = new FrmAdministracionApartados(id_obra);
			frm_edit.modo_nuevo=true;
			frm_edit.ShowDialog();
			frm_edit.Dispose();

			// A value of -1 from the edit form means no record was returned, so this form stays
			// open.
			if (frm_edit.seleccionado != -1)
			{
				seleccionado= frm_edit.seleccionado;
				DialogResult = DialogResult.OK;
			}
		}
		// Limpiar recursos
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Binds the grid to erpObrasFaseCollection1 through bindingSource1 and makes it read-only;
		/// the id column is loaded but hidden, and the visible columns run code, description,
		/// reference.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListadoApartado));
			this.Gridpostal = new DevExpress.XtraGrid.GridControl();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.erpObrasFaseCollection1 = new BusinessObjects.ErpObrasFaseCollection();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colObraFaseId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colObraFaseDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colObraFaseCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colObraFaseSeguimiento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bAceptar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Gridpostal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
			this.eRP_ServiciosBindingNavigator.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.Gridpostal);
			this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
			this.gradientPanel1.Size = new System.Drawing.Size(761, 602);
			this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.Gridpostal, 0); 
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(761, 33);
			this.lblTitulo.Text = "Seleccionar Apartado";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(761, 602);
			// 
			// Gridpostal
			// 
			this.Gridpostal.DataSource = this.bindingSource1;
			this.Gridpostal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Gridpostal.Location = new System.Drawing.Point(0, 33);
			this.Gridpostal.MainView = this.gridView1;
			this.Gridpostal.Name = "Gridpostal";
			this.Gridpostal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
			this.Gridpostal.Size = new System.Drawing.Size(761, 540);
			this.Gridpostal.TabIndex = 54;
			this.Gridpostal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = this.erpObrasFaseCollection1;
			// 
			// erpObrasFaseCollection1
			// 
			this.erpObrasFaseCollection1.AllowDelete = true;
			this.erpObrasFaseCollection1.AllowEdit = true;
			this.erpObrasFaseCollection1.AllowNew = true;
			this.erpObrasFaseCollection1.EnableHierarchicalBinding = true;
			this.erpObrasFaseCollection1.Filter = "";
			this.erpObrasFaseCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpObrasFaseCollection1.Sort = "";
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colObraFaseId,
            this.colObraFaseDescripcion,
            this.colObraFaseCodigo,
            this.colObraFaseSeguimiento});
			this.gridView1.GridControl = this.Gridpostal;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsCustomization.AllowRowSizing = true;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
			// 
			// colObraFaseId
			// 
			this.colObraFaseId.FieldName = "ObraFaseId";
			this.colObraFaseId.Name = "colObraFaseId";
			// 
			// colObraFaseDescripcion
			// 
			this.colObraFaseDescripcion.Caption = "Descripción";
			this.colObraFaseDescripcion.FieldName = "ObraFaseDescripcion";
			this.colObraFaseDescripcion.Name = "colObraFaseDescripcion";
			this.colObraFaseDescripcion.Visible = true;
			this.colObraFaseDescripcion.VisibleIndex = 1;
			this.colObraFaseDescripcion.Width = 435;
			// 
			// colObraFaseCodigo
			// 
			this.colObraFaseCodigo.Caption = "Código";
			this.colObraFaseCodigo.FieldName = "ObraFaseCodigo";
			this.colObraFaseCodigo.Name = "colObraFaseCodigo";
			this.colObraFaseCodigo.Visible = true;
			this.colObraFaseCodigo.VisibleIndex = 0;
			this.colObraFaseCodigo.Width = 93;
			// 
			// colObraFaseSeguimiento
			// 
			this.colObraFaseSeguimiento.Caption = "Referencia";
			this.colObraFaseSeguimiento.FieldName = "ObraFaseSeguimiento";
			this.colObraFaseSeguimiento.Name = "colObraFaseSeguimiento";
			this.colObraFaseSeguimiento.Visible = true;
			this.colObraFaseSeguimiento.VisibleIndex = 2;
			this.colObraFaseSeguimiento.Width = 215;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// eRP_ServiciosBindingNavigator
			// 
			this.eRP_ServiciosBindingNavigator.AddNewItem = null;
			this.eRP_ServiciosBindingNavigator.CountItem = null;
			this.eRP_ServiciosBindingNavigator.DeleteItem = null;
			this.eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
			this.eRP_ServiciosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator2,
            this.toolStripButton1,
            this.bSalir});
			this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 573);
			this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
			this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
			this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
			this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
			this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
			this.eRP_ServiciosBindingNavigator.PositionItem = null;
			this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(761, 29);
			this.eRP_ServiciosBindingNavigator.TabIndex = 55;
			this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
			// 
			// bAceptar
			// 
			this.bAceptar.Image = Resource22.aceptar;
			this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bAceptar.Name = "bAceptar";
			this.bAceptar.RightToLeftAutoMirrorImage = true;
			this.bAceptar.Size = new System.Drawing.Size(108, 26);
			this.bAceptar.Text = "F3 Seleccionar";
			this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = Resource22.document_new;
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.RightToLeftAutoMirrorImage = true;
			this.toolStripButton1.Size = new System.Drawing.Size(120, 26);
			this.toolStripButton1.Text = "Nuevo Apartado";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// bSalir
			// 
			this.bSalir.Image = Resource22.bSalir;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// FrmListadoApartado
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(761, 602);
			this.Name = "FrmListadoApartado";
			this.Text = "Seleccionar Apartado";
			this.Titulo = "Seleccionar Apartado";
			this.Load += new System.EventHandler(this.FrmListadoApartado_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmListadoApartado_KeyUp);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Gridpostal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
			this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
			this.eRP_ServiciosBindingNavigator.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
