/*
 * Maintains price rules, shown as Id and name in a read-only grid bound through bindingSource1 to
 * one collection that the Load handler fills. New adds a row to that collection, opens
 * FrmEditaRegla in new mode, and on OK saves it, focuses it and reopens it for editing; on cancel
 * the collection is reloaded to drop the unsaved row. Modify edits the focused row and saves the
 * collection on OK. Delete removes the rule's detail rows first, then the rule itself, and reports
 * any failure with one message. Escape and function keys from TiendaComun.KeyData trigger the same
 * handlers as the buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.ReglasPrecios {
    
    public class FrmReglasActPrecios : ControlFormulario.FormBase
	{
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
		private System.Windows.Forms.ToolStripButton btnentrada;
		private System.Windows.Forms.ToolStripButton btnmodifica;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton btneliminar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bSalir;
		private DevExpress.XtraGrid.Columns.GridColumn colNombreRegla;
		/// <summary>
		/// Single data store for the grid and every handler; each Save writes all pending changes
		/// in it.
		/// </summary>
		private BusinessObjects.ErpMaestroReglasCollection erpMaestroReglasCollection1;
        private System.ComponentModel.IContainer components = null;

		public FrmReglasActPrecios()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
		}
	
		private void FrmReglasActPrecios_Load(object sender, System.EventArgs e)
		{
			this.erpMaestroReglasCollection1.LoadAll();
		}

		private void btnentrada_Click(object sender, System.EventArgs e)
		{
			// AddNew puts the row in the collection at once, so it is part of the grid data before
			// the dialog opens.
			BusinessObjects.ErpMaestroReglas Obj=this.erpMaestroReglasCollection1.AddNew();
			FrmEditaRegla col_edit=new FrmEditaRegla(Obj, true);

			col_edit.ShowDialog();
			// DialogResult is read after Dispose; the property keeps the value the dialog set.
			col_edit.Dispose();

            if (col_edit.DialogResult == DialogResult.OK) {
				this.erpMaestroReglasCollection1.Save();

                this.bindingSource1.ResetBindings(false);
                // Moves the current row to the saved rule by its id so the following
                // btnmodifica_Click, which uses the focused row, opens the new rule.
                this.bindingSource1.Position = this.bindingSource1.Find(this.erpMaestroReglasCollection1.Query.Id, Obj.Id);
	
				this.btnmodifica_Click(sender,new EventArgs());
            } else {
				// Cancel path: reloading discards the row AddNew appended, then the grid is
				// refreshed.
				this.erpMaestroReglasCollection1.QueryReset();
				this.erpMaestroReglasCollection1.LoadAll();
				this.bindingSource1.ResetBindings(false);
			}
		}

		private void btnmodifica_Click(object sender, System.EventArgs e)
		{
			if (this.gridView1.SelectedRowsCount==0) {
				MessageBox.Show("No hay datos para modificar");
				return;
			}

			BusinessObjects.ErpMaestroReglas Obj=(BusinessObjects.ErpMaestroReglas)this.gridView1.GetFocusedRow();
			FrmEditaRegla col_edit=new FrmEditaRegla(Obj, false);

			col_edit.ShowDialog();
			col_edit.Dispose();

            // Saves the whole collection, not only the edited row.
            if (col_edit.DialogResult == DialogResult.OK) this.erpMaestroReglasCollection1.Save();
		}

		private void bSalir_Click(object sender, System.EventArgs e)
		{
			this.Close ();
		}

		private void btneliminar_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (this.gridView1.SelectedRowsCount == 0)
                {
                    MessageBox.Show("No hay datos para modificar");
                    return;
                }

                if (mbox.msgbox("¿ Desea Eliminar la Regla de Precios Seleccionada ?", "Eliminar Regla", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    BusinessObjects.ErpMaestroReglas reg = (BusinessObjects.ErpMaestroReglas)this.gridView1.GetFocusedRow();
                    BusinessObjects.ErpDetalleReglasCollection det = new BusinessObjects.ErpDetalleReglasCollection();
                    // A rule with no id filters the details on 0.
                    det.Query.Where(det.Query.IdCabecera.Equal(reg.Id.GetValueOrDefault(0)));
                    // Details matching the rule id are deleted and saved before the rule row is
                    // marked and saved.
                    det.MarkAllAsDeleted();
                    det.Save();
                    reg.MarkAsDeleted();
                    this.erpMaestroReglasCollection1.Save();
                }
            }catch(Exception)
            {
                // Every exception, whatever its cause, ends here with this one message.
                MessageBox.Show("Imposible realizar la operación, esta regla ya ha sido asignada");
            }
		}

		private void FrmReglasActPrecios_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==System.Windows.Forms.Keys.Escape) 
			{
				e.Handled=true;
				this.Close();
			}

			// Separate ifs, not else-if, so each key code is tested on its own.
			if (e.KeyCode==TiendaComun.KeyData.tnuevo) 
			{
				e.Handled=true;
					this.btnentrada_Click(sender,new EventArgs());
			}
			if (e.KeyCode==TiendaComun.KeyData.ttarifa) 
			{
				e.Handled=true;
				this.btnmodifica_Click(sender,new EventArgs());
			}
	
			if (e.KeyCode==TiendaComun.KeyData.telimina) 
			{
				e.Handled=true;
				this.btneliminar_Click(sender,new EventArgs());
			}
		}
    
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
                // Designer components are disposed only when disposing is true.
                if (disposing && components != null)
                {
                    components.Dispose() ;
                    
                }
                base.Dispose(disposing);
        }	

       #region Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReglasActPrecios));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpMaestroReglasCollection1 = new BusinessObjects.ErpMaestroReglasCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreRegla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Text = "Reglas de Actualización de Precios";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(618, 362);
            this.gridControl1.TabIndex = 46;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpMaestroReglasCollection1;
            // 
            // erpMaestroReglasCollection1
            // 
            this.erpMaestroReglasCollection1.AllowDelete = true;
            this.erpMaestroReglasCollection1.AllowEdit = true;
            this.erpMaestroReglasCollection1.AllowNew = true;
            this.erpMaestroReglasCollection1.EnableHierarchicalBinding = true;
            this.erpMaestroReglasCollection1.Filter = "";
            this.erpMaestroReglasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpMaestroReglasCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNombreRegla});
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
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 142;
            // 
            // colNombreRegla
            // 
            this.colNombreRegla.FieldName = "NombreRegla";
            this.colNombreRegla.Name = "colNombreRegla";
            this.colNombreRegla.Visible = true;
            this.colNombreRegla.VisibleIndex = 1;
            this.colNombreRegla.Width = 892;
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
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 395);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(618, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 48;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = global::galriVik.Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(120, 26);
            this.btnentrada.Text = "F10 Nueva Regla";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(131, 26);
            this.btnmodifica.Text = "F11 Modificar Regla";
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
            this.btneliminar.Size = new System.Drawing.Size(123, 26);
            this.btneliminar.Text = "F9 Eliminar Regla";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // FrmReglasActPrecios
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 424);
            this.Name = "FrmReglasActPrecios";
            this.Titulo = "Reglas de Actualización de Precios";
            this.Load += new System.EventHandler(this.FrmReglasActPrecios_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmReglasActPrecios_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

    }
    #endregion
  }
}
