/*
 * Lists the stored IVA settlements in a read-only grid bound to a collection that is loaded when
 * the form opens. Double-clicking opens the focused settlement in a detail form. Deleting a
 * settlement first removes its linked due entries, then clears the settlement link on issued and
 * supplier invoices with direct SQL. It then deletes the settlement row and reloads the collection
 * so the grid matches the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;
using TiendaComun;
using EntitySpaces.Interfaces;
using TiendaDatos;
using TiendaNegocio;

using DevExpress.XtraPrinting;


namespace galriVik.Impuestos {
	public class frmliquidacionesiva : ControlFormulario.FormBase {
		private System.Windows.Forms.BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripButton bSalir;
        private ToolStripButton btnGeneraLiquida;
        private DevExpress.XtraGrid.GridControl grid;
        /// <summary>
        /// Data source of the grid: both handlers read the focused row from it, and the delete path
        /// saves and reloads it.
        /// </summary>
        private ErpLiquidacionesIvaCollection erpLiquidacionesIvaCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRepercutido;
        private DevExpress.XtraGrid.Columns.GridColumn colImpSoportado;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldo;
        private System.Windows.Forms.ToolStripButton btnBorrarLiquidacion;
        private System.ComponentModel.IContainer components = null;
		
		public frmliquidacionesiva() {
			InitializeComponent();
		}
		
		#region Metodos Privados
		
		private void frmliquidacionesiva_Load(object sender, System.EventArgs e) {
            // LoadAll has no filter, so every settlement row is shown.
            erpLiquidacionesIvaCollection1.LoadAll();
			
		}
		#endregion

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gridViewemitidas_DoubleClick(object sender, EventArgs e)
        {
            // Stops before the focused row is read and cast when nothing is selected.
            if (gridView.SelectedRowsCount == 0)
            {
                MessageBox.Show("No existen liquidaciones");
                return;
            }

            ErpLiquidacionesIva liquidacion = (ErpLiquidacionesIva)gridView.GetFocusedRow();
            // Id is nullable; GetValueOrDefault passes 0 to the detail form when it has no value.
            frmVistaLiquidacion f = new frmVistaLiquidacion(liquidacion.Id.GetValueOrDefault());
            // Using ParentForm makes the detail form a sibling MDI child in the same container.
            f.MdiParent = this.ParentForm;
            f.Show();
        }

        private void btnBorrarLiquidacion_Click(object sender, EventArgs e)
        {
            if (gridView.SelectedRowsCount == 0)
            {
                MessageBox.Show("No existen liquidaciones");
                return;
            }

            // MultiSelect is on, but only the focused row is deleted even when several rows are
            // selected.
            ErpLiquidacionesIva liquidacion = (ErpLiquidacionesIva)gridView.GetFocusedRow();

            if (mbox.msgbox("¿Desea eliminar esta liquidación y los vencimientos asociados en caso de que tenga?", "Eliminar esta liquidación", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                ErpVencimientosNominaCollection vencirmientosLiquidacion = new ErpVencimientosNominaCollection();
                // Only due entries of type 1 whose IdDocumento equals this settlement's Id are
                // removed; entries of other types stay.
                vencirmientosLiquidacion.Query.Where(vencirmientosLiquidacion.Query.IdDocumento == liquidacion.Id & vencirmientosLiquidacion.Query.TipoVenci == 1);
                // Load returns false when no row matches, so settlements without due entries skip
                // the save.
                if (vencirmientosLiquidacion.Query.Load())
                {
                    vencirmientosLiquidacion.MarkAllAsDeleted();
                    vencirmientosLiquidacion.Save();
                }

                // Clears back-links on issued invoices so none keep pointing at the deleted Id;
                // the Id is concatenated into the SQL text.
                DBHelperBusiness.Ejecuta_Sentencia_No_Query(UsuarioData.Empresa, "Update ERP_FACTURAS_EMITIDAS set Id_Liquidacion= NULL Where Id_Liquidacion=" + liquidacion.Id.ToString());
                DBHelperBusiness.Ejecuta_Sentencia_No_Query(UsuarioData.Empresa, "Update ERP_FACTURAS_PROVEEDOR set Id_Liquidacion= NULL Where Id_Liquidacion=" + liquidacion.Id.ToString());

                // Only flags the row; the database delete happens on the collection Save below.
                liquidacion.MarkAsDeleted();

                erpLiquidacionesIvaCollection1.Save();
                mbox.msgbox("Liquidación y vencimientos eliminados correctamente", false);

                // Clears the query before reloading so the grid re-reads all rows.
                erpLiquidacionesIvaCollection1.QueryReset();
                erpLiquidacionesIvaCollection1.LoadAll();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

		/// <summary>
		/// Builds the bottom toolbar, the grid and its bindings; the view-options and generate
		/// buttons are hidden, and the grid shows an auto-filter row and a footer.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmliquidacionesiva));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.eRP_FACTURA_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnGeneraLiquida = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnBorrarLiquidacion = new System.Windows.Forms.ToolStripButton();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.erpLiquidacionesIvaCollection1 = new BusinessObjects.ErpLiquidacionesIvaCollection();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRepercutido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpSoportado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.grid);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_CLIENTEBindingNavigator);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.grid, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Text = "Liquidaciones de IVA Generadas";
            // 
            // eRP_FACTURA_CLIENTEBindingNavigator
            // 
            this.eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.btnGeneraLiquida,
            this.bSalir,
            this.btnBorrarLiquidacion});
            this.eRP_FACTURA_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 395);
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
            this.eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Size = new System.Drawing.Size(618, 29);
            this.eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 30;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            this.toolStripDropDownButton1.Visible = false;
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            // 
            // btnGeneraLiquida
            // 
            this.btnGeneraLiquida.Image = ((System.Drawing.Image)(resources.GetObject("btnGeneraLiquida.Image")));
            this.btnGeneraLiquida.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGeneraLiquida.Name = "btnGeneraLiquida";
            this.btnGeneraLiquida.Size = new System.Drawing.Size(133, 26);
            this.btnGeneraLiquida.Text = "Generar Liquidación";
            this.btnGeneraLiquida.Visible = false;
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnBorrarLiquidacion
            // 
            this.btnBorrarLiquidacion.Image = global::galriVik.Properties.Resources.delete_16x;
            this.btnBorrarLiquidacion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBorrarLiquidacion.Name = "btnBorrarLiquidacion";
            this.btnBorrarLiquidacion.Size = new System.Drawing.Size(124, 26);
            this.btnBorrarLiquidacion.Text = "Borrar Liquidación";
            this.btnBorrarLiquidacion.Click += new System.EventHandler(this.btnBorrarLiquidacion_Click);
            // 
            // grid
            // 
            this.grid.DataSource = this.erpLiquidacionesIvaCollection1;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 33);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(618, 362);
            this.grid.TabIndex = 33;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // erpLiquidacionesIvaCollection1
            // 
            this.erpLiquidacionesIvaCollection1.AllowDelete = true;
            this.erpLiquidacionesIvaCollection1.AllowEdit = true;
            this.erpLiquidacionesIvaCollection1.AllowNew = true;
            this.erpLiquidacionesIvaCollection1.EnableHierarchicalBinding = true;
            this.erpLiquidacionesIvaCollection1.Filter = "";
            this.erpLiquidacionesIvaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpLiquidacionesIvaCollection1.Sort = "";
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colPeriodo,
            this.colEjercicio,
            this.colImpRepercutido,
            this.colImpSoportado,
            this.colSaldo});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[]==\'PENDIENTE\'";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[]==\'PARCIAL\'";
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[]==\'COBRADO\'";
            this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
            this.gridView.GridControl = this.grid;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", null, "   Total: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base1", null, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base2", null, "{0:n2}", ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base3", null, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva1", null, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva2", null, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva3", null, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec1", null, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec2", null, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec3", null, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", null, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", null, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalLiquido", null, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImporteRetencion", null, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cobrado", null, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imporgaran", null, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pencobro", null, "{0:n2}")});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.DoubleClick += new System.EventHandler(this.gridViewemitidas_DoubleClick);
            // 
            // colId
            // 
            this.colId.Caption = "Id Liquida";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 60;
            // 
            // colPeriodo
            // 
            this.colPeriodo.Caption = "Trimestre";
            this.colPeriodo.FieldName = "Periodo";
            this.colPeriodo.Name = "colPeriodo";
            this.colPeriodo.Visible = true;
            this.colPeriodo.VisibleIndex = 1;
            // 
            // colEjercicio
            // 
            this.colEjercicio.Caption = "Ejercicio";
            this.colEjercicio.FieldName = "Ejercicio";
            this.colEjercicio.Name = "colEjercicio";
            this.colEjercicio.Visible = true;
            this.colEjercicio.VisibleIndex = 2;
            // 
            // colImpRepercutido
            // 
            this.colImpRepercutido.Caption = "Imp. IVA Repercutido";
            this.colImpRepercutido.FieldName = "ImpRepercutido";
            this.colImpRepercutido.Name = "colImpRepercutido";
            this.colImpRepercutido.Visible = true;
            this.colImpRepercutido.VisibleIndex = 3;
            this.colImpRepercutido.Width = 137;
            // 
            // colImpSoportado
            // 
            this.colImpSoportado.Caption = "Imp. IVA Soportado";
            this.colImpSoportado.FieldName = "ImpSoportado";
            this.colImpSoportado.Name = "colImpSoportado";
            this.colImpSoportado.Visible = true;
            this.colImpSoportado.VisibleIndex = 4;
            this.colImpSoportado.Width = 136;
            // 
            // colSaldo
            // 
            this.colSaldo.Caption = "Saldo";
            this.colSaldo.FieldName = "Saldo";
            this.colSaldo.Name = "colSaldo";
            this.colSaldo.Visible = true;
            this.colSaldo.VisibleIndex = 5;
            this.colSaldo.Width = 196;
            // 
            // frmliquidacionesiva
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 424);
            this.Name = "frmliquidacionesiva";
            this.Text = "Liq. de IVA";
            this.Titulo = "Liquidaciones de IVA Generadas";
            this.Load += new System.EventHandler(this.frmliquidacionesiva_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).EndInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		
	}
}
