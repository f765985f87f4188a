/*
 * Lets the user pick a resource: when the form first appears it asks for a search text, loads the
 * matching records into the grid and accepts one, leaving its Id in seleccionado for the caller.
 * The collection feeds bindingSource1, which feeds GridRecursos, so every reload ends by resetting
 * the bindings. Accepting by button, double click or key, and the single-result shortcut in
 * recarga, all go through bAceptar_Click, which closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaComun;
using BusinessObjects;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Expedientes
{
	public class FrmListadoRecursos : FormBase
	{
		#region Declaraciones

		private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
		private System.Windows.Forms.ToolStripButton bAceptar;
		private System.Windows.Forms.ToolStripButton bSalir;
		private DevExpress.XtraGrid.GridControl GridRecursos;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRecursos;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpExpedientesRecursosCollection erpExpedientesRecursosCollection1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Result for the caller. It stays -1 unless a row is selected on accept, and a record with
        /// a null Id yields 0.
        /// </summary>
        public int seleccionado = -1;
        /// <summary>
        /// Search text from the prompt. An empty string loads every record instead of filtering.
        /// </summary>
        private string condicion = "";
        
		private System.ComponentModel.IContainer components = null;
		#endregion

		public FrmListadoRecursos()
		{
			InitializeComponent();
		}

		private void FrmListadoRecursos_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Reloads the collection from condicion. The text "ab" becomes the pattern "%ab%" on
		/// Nombre, while empty text loads all. When exactly one record comes back it is accepted at
		/// once and the form closes.
		/// </summary>
		private void recarga()
		{
			erpExpedientesRecursosCollection1.QueryReset();
            if (condicion != "")
            {
                erpExpedientesRecursosCollection1.Query.Where(erpExpedientesRecursosCollection1.Query.Nombre.Like("%" + condicion + "%"));
                erpExpedientesRecursosCollection1.Query.Load();
            }
            else
            {
                erpExpedientesRecursosCollection1.LoadAll();
            }
            // Makes the grid reread the reloaded collection. The false argument means only the
            // values changed, not the schema.
            bindingSource1.ResetBindings(false);
            if (erpExpedientesRecursosCollection1.Count == 1) bAceptar_Click(this, new EventArgs());
		}

		private void bSalir_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void bAceptar_Click(object sender, System.EventArgs e)
		{
			// The Id comes from bindingSource1.Current, the focused record, not from the grid's
			// selection list. With no selected row the form closes with seleccionado unchanged.
			if (VistaRecursos.SelectedRowsCount > 0)
            {
                seleccionado = ((BusinessObjects.ErpExpedientesRecursos)bindingSource1.Current).Id.GetValueOrDefault();
                this.Close();
            }
            else this.Close();
		}

		private void GridRecursos_DoubleClick(object sender, System.EventArgs e)
		{
			bAceptar_Click(sender,e);
		}

		private void FrmListadoRecursos_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The three checks run independently. Escape only closes, while tguarda without Ctrl
			// and Return both accept.
			if (e.KeyCode == System.Windows.Forms.Keys.Escape) 
			{
				e.Handled = true;
				this.Close();
			}
			if (e.KeyCode == KeyData.tguarda && !e.Control) 
			{
				e.Handled = true;
				bAceptar_Click(sender, e);
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				e.Handled = true;
				bAceptar_Click(sender, new EventArgs());
			}
		}

        private void FrmListadoRecursos_Shown(object sender, EventArgs e)
        {
            // A null result closes the form without loading. An empty string still goes on to load
            // all records.
            condicion = galriVik.Genericas.InputBox.showInputBox("Búsqueda de Recursos", "Especifique el criterio de búsqueda:", "", 250, false, false, false, false);
            if (condicion == null) this.Close();
            else recarga();
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            FrmNuevoExpRecurso fr = new FrmNuevoExpRecurso();
            fr.ShowDialog();
            fr.Dispose();
            // Reloads with the same condicion after the dialog, so a new record matching it
            // appears, and a single match is accepted at once.
            recarga();
        }

		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Limpiar los recursos que se estén usando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListadoRecursos));
            this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.GridRecursos = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpExpedientesRecursosCollection1 = new BusinessObjects.ErpExpedientesRecursosCollection();
            this.VistaRecursos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRecursos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRecursos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.GridRecursos);
            this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(626, 563);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.GridRecursos, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(626, 33);
            this.lblTitulo.Text = "Seleccionar Recurso";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(626, 563);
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
            this.toolStripSeparator1,
            this.bindingNavigatorAddNewItem,
            this.bSalir});
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 534);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(626, 29);
            this.eRP_ServiciosBindingNavigator.TabIndex = 56;
            this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(113, 26);
            this.bindingNavigatorAddNewItem.Text = "Nuevo Recurso";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Resource22.aceptar;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(89, 26);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // GridRecursos
            // 
            this.GridRecursos.DataSource = this.bindingSource1;
            this.GridRecursos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRecursos.Location = new System.Drawing.Point(0, 33);
            this.GridRecursos.MainView = this.VistaRecursos;
            this.GridRecursos.Name = "GridRecursos";
            this.GridRecursos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GridRecursos.Size = new System.Drawing.Size(626, 501);
            this.GridRecursos.TabIndex = 57;
            this.GridRecursos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRecursos});
            this.GridRecursos.DoubleClick += new System.EventHandler(this.GridRecursos_DoubleClick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpExpedientesRecursosCollection1;
            // 
            // erpExpedientesRecursosCollection1
            // 
            this.erpExpedientesRecursosCollection1.AllowDelete = true;
            this.erpExpedientesRecursosCollection1.AllowEdit = true;
            this.erpExpedientesRecursosCollection1.AllowNew = true;
            this.erpExpedientesRecursosCollection1.EnableHierarchicalBinding = true;
            this.erpExpedientesRecursosCollection1.Filter = "";
            this.erpExpedientesRecursosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpExpedientesRecursosCollection1.Sort = "";
            // 
            // VistaRecursos
            // 
            this.VistaRecursos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNombre,
            this.colPrecio});
            this.VistaRecursos.GridControl = this.GridRecursos;
            this.VistaRecursos.Name = "VistaRecursos";
            this.VistaRecursos.OptionsBehavior.Editable = false;
            this.VistaRecursos.OptionsCustomization.AllowRowSizing = true;
            this.VistaRecursos.OptionsSelection.MultiSelect = true;
            this.VistaRecursos.OptionsView.RowAutoHeight = true;
            this.VistaRecursos.OptionsView.ShowAutoFilterRow = true;
            this.VistaRecursos.OptionsView.ShowDetailButtons = false;
            this.VistaRecursos.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 102;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 361;
            // 
            // colPrecio
            // 
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 2;
            this.colPrecio.Width = 145;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // FrmListadoRecursos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 563);
            this.Name = "FrmListadoRecursos";
            this.Text = "Seleccionar Recurso";
            this.Titulo = "Seleccionar Recurso";
            this.Shown += new System.EventHandler(this.FrmListadoRecursos_Shown);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRecursos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRecursos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
    }		
}
