/*
 * A sales-analysis screen that builds one grouped, summed query over the
 * ErpVistaEstadisticasVentasAlbaranesCollection view from the filter panel, loads it and shows the
 * rows in an UltraGrid. When the form is shown, Permisos sets accesoTotal and may close the form.
 * Clicking the load button rebuilds the collection in three phases (Select columns, Where filters,
 * GroupBy) and then binds it and formats the grid. accesoTotal is the state shared between these
 * steps: it decides whether the export button appears and whether the profit sum is selected. The
 * Excel export writes whatever the grid currently shows.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using BusinessObjects;
using ControlFormulario;


namespace galriVik.Analiticas
{
    public class frmAnaliticasVentasAlbaranes : ControlFormulario.FormBase
    {
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtCodFamilia;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.TextBox txtCodAlmacen;
        private System.Windows.Forms.TextBox txtPeriodo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEjercicio;		
		/// <summary>
		/// Stays false until Permisos runs on Shown; it then gates both btnExportarExcel and the
		/// ABeneficioBruto sum added in button1_Click.
		/// </summary>
		bool accesoTotal = false;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.ToolTip toolTip1;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox chkPeriodo99;
		private System.Windows.Forms.Button btnExportarExcel;
		private System.Windows.Forms.CheckBox chkVerSubfamilias;
		private System.Windows.Forms.CheckBox chkVerProductos;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.CheckBox chkVerSoloExcluidos;
		private System.Windows.Forms.CheckBox chkVerSubfanExcluidas;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.CheckBox chkVerFamilias;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox chkVerFamiliasExcluidas;
		/// <summary>
		/// Replaced by a fresh instance on Load and on every query, so Select, Where and GroupBy
		/// clauses from an earlier run never carry over.
		/// </summary>
		private BusinessObjects.ErpVistaEstadisticasVentasAlbaranesCollection erpVistaEstadisticasVentasAlbaranesCollection1;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox4;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox5;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel5;
		private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager2;
		private System.Windows.Forms.TextBox txtCodCliente;
		private System.Windows.Forms.TextBox txtCodAgente;
		private System.Windows.Forms.CheckBox chkDesglosarClientes;
		private System.Windows.Forms.CheckBox chkVerSoloClientesExcluidos;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox6;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel6;
		private System.Windows.Forms.CheckBox chkVerSoloAgentesExcluidos;
		private System.Windows.Forms.CheckBox chkDesglosarAgentes;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox7;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel7;
		private System.Windows.Forms.TextBox txtCodProveedor;
		private System.Windows.Forms.CheckBox chkVerProveedoresExcluidos;
		private System.Windows.Forms.CheckBox chkDesglosarProveedor;
        

        public frmAnaliticasVentasAlbaranes()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The new instance does not carry the AllowEdit, AllowNew and similar properties that
		/// InitializeComponent set on the designer-created collection.
		/// </summary>
		private void frmAnaliticasVentas_Load(object sender, System.EventArgs e)
		{
			
		    erpVistaEstadisticasVentasAlbaranesCollection1 = new ErpVistaEstadisticasVentasAlbaranesCollection();
		}

		/// <summary>
		/// Runs from the Shown handler, so the check happens on every opening after the form is
		/// already visible.
		/// </summary>
		private void Permisos()
		{
			// Profit permission: without it the export button is hidden and disabled, and the
			// profit column is left out of the query.
			accesoTotal=ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual,"VER BENEFICIO BRUTO");
			this.btnExportarExcel.Visible=this.accesoTotal;
			this.btnExportarExcel.Enabled=this.accesoTotal; 

			// Without the analysis permission the form closes immediately, whatever the profit
			// permission gave.
			if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual,"VER ANALISIS DE VENTAS")) this.Close();
		}

		/// <summary>
		/// Each optional breakdown (period, client, provider, agent, family, subfamily, product) is
		/// added both as a Select column and as a GroupBy column, keyed on the same checkbox. Keep
		/// these pairs in step, because the remaining selected columns are sums. The query runs
		/// only at Load, after every clause has been added.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
            int cont = 0;
			erpVistaEstadisticasVentasAlbaranesCollection1 = new ErpVistaEstadisticasVentasAlbaranesCollection();
			this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Select(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbaranClienteEjercicio);

			// Unchecked adds a period column, giving one row per period. Checked sums the whole
			// year into one row per group.
			if (this.chkPeriodo99.Checked==false)
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Select(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbaranClientePeriodo);

			if (this.chkDesglosarClientes.Checked==true)
			{
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Select(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbaranClienteCodCliente);
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Select(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ClienteRazonSocial);
			}

			if (this.chkDesglosarProveedor.Checked==true)
			{
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Select(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ProductoCodproveedor);
			}

			if (this.chkDesglosarAgentes.Checked==true)
			{
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Select(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ClienteAgente1Fk);
			}
			if (this.chkVerFamilias.Checked==true)
			{
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Select(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AFamilia);
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Select(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ANombreFamilia);
			}

			if (this.chkVerSubfamilias.Checked==true)
			{
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Select(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ASubFamilia);
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Select(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ANombreSubFamilia);
			}
            
			if (this.chkVerProductos.Checked==true)
			{
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Select(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbCliLineaCodArticulo);
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Select(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ProductoDescripcion);
			}

			// Quantity and line total are always summed; the profit sum is added only when
			// accesoTotal was granted in Permisos.
			this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Select(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbCliLineaCantidad.Sum());
			this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Select(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbCliLineaTotal.Sum());
			if (this.accesoTotal) this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Select(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ABeneficioBruto.Sum());
			
			// Used to split the multiline code boxes one code per line. With Windows line endings
			// "A1\r\nB2" splits into "A1\r" and "B2", and the Trim on each code removes the
			// leftover '\r'. RemoveEmptyEntries drops truly empty lines.
			char[] delimitador = { '\n' };

			// FILTROS
			this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbaranClienteEjercicio.Equal(this.txtEjercicio.Text.Trim()));
			// The period filter applies only when not summing the whole year. An empty box
			// excludes period "99"; any other text must match the period exactly. When the
			// checkbox is ticked there is no period filter at all, so every period, "99" included,
			// goes into the sum.
			if (this.chkPeriodo99.Checked==false)
				switch (this.txtPeriodo.Text.Trim())
				{
					case "":
						this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbaranClientePeriodo.NotEqual("99"));
						break;
					default:
						this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbaranClientePeriodo.Equal(this.txtPeriodo.Text.Trim()));
						break;
				}

			// In include mode the first family goes through Where and later ones through Or; cont
			// counts them. Codes "A" and "B" give family = A, then OR family = B. In exclude mode
			// every code adds its own NotEqual Where.
			string[] codFamilias = this.txtCodFamilia.Text.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
			foreach (string CodFamilia in codFamilias)
			{
				if (this.chkVerFamiliasExcluidas.Checked == false)
				{
					if (cont == 0)
						this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AFamilia.Equal(CodFamilia.Trim()));
					else
						this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Or(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AFamilia.Equal(CodFamilia.Trim()));

					cont++;
				}
				else
					this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AFamilia.NotEqual(CodFamilia.Trim()));
			}

			cont = 0;
			string[] codProductos = this.textBox1.Text.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
			// Unlike families, products, clients, agents, providers and subfamilies add every
			// listed code through Where, in both include and exclude mode.
			foreach (string CodProducto in codProductos)
			{
				if (this.chkVerSoloExcluidos.Checked==false)
					this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbCliLineaCodArticulo.Equal(CodProducto.Trim()));
				else
					this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbCliLineaCodArticulo.NotEqual(CodProducto.Trim()));
			}

			string[] codClientes = this.txtCodCliente.Text.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
			foreach (string CodCliente in codClientes)
			{
				if (this.chkVerSoloClientesExcluidos.Checked==false)
					this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbaranClienteCodCliente.Equal(CodCliente.Trim()));
				else
					this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbaranClienteCodCliente.NotEqual(CodCliente.Trim()));
			}
			
			string[] codAgentes = this.txtCodAgente.Text.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
			foreach (string CodAgente in codAgentes)
			{
				if (this.chkVerSoloAgentesExcluidos.Checked==false)
					this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ClienteAgente1Fk.Equal(CodAgente.Trim()));
				else
					this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ClienteAgente1Fk.NotEqual(CodAgente.Trim()));
			}
			
			string[] codProveedores = this.txtCodProveedor.Text.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
			foreach (string CodProveedor in codProveedores)
			{
				if (this.chkVerProveedoresExcluidos.Checked==false)
					this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ProductoCodproveedor.Equal(CodProveedor.Trim()));
				else
					this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ProductoCodproveedor.NotEqual(CodProveedor.Trim()));
			}
			
			string[] codSubfamilias = this.textBox2.Text.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
			foreach (string CodSubfamilia in codSubfamilias)
			{
				if (this.chkVerSubfanExcluidas.Checked==false)
					this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ASubFamilia.Equal(CodSubfamilia.Trim()));
				else
					this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ASubFamilia.NotEqual(CodSubfamilia.Trim()));
			}
			
            // Warehouse box: "" keeps all lines whose warehouse is not "-1" and, through the
            // GroupBy below, lists each warehouse separately. "-1" adds no filter and no warehouse
            // grouping, giving one consolidated figure. Any other code keeps only that warehouse.
            switch (this.txtCodAlmacen.Text.Trim())
			{
				case "":
					this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbCliLineaCodAlmacen.NotEqual("-1"));
					break;
				case "-1":
					break;
				default:
					this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Where(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbCliLineaCodAlmacen.Equal(this.txtCodAlmacen.Text.Trim()));
					break;
			}
			// AGRUPAMIENTOS
			this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.GroupBy(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbaranClienteEjercicio);
			if (this.chkPeriodo99.Checked==false)
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.GroupBy(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbaranClientePeriodo);
			// This compares the raw text, while the switch above trims it, so " -1" skips the
			// filter but still groups by warehouse.
			if (this.txtCodAlmacen.Text != "-1")
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.GroupBy(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbCliLineaCodAlmacen);

			if (this.chkVerFamilias.Checked==true)
			{
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.GroupBy(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AFamilia);
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.GroupBy(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ANombreFamilia);
			}
			if (this.chkDesglosarClientes.Checked==true)
			{
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.GroupBy(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbaranClienteCodCliente);
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.GroupBy(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ClienteRazonSocial);
			}
			if (this.chkDesglosarAgentes.Checked==true)
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.GroupBy(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ClienteAgente1Fk);

			if (this.chkDesglosarProveedor.Checked==true)
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.GroupBy(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ProductoCodproveedor);

			if (this.chkVerSubfamilias.Checked==true)
			{
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.GroupBy(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ASubFamilia);
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.GroupBy(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ANombreSubFamilia);
			}
			if (this.chkVerProductos.Checked == true)
			{
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.GroupBy(erpVistaEstadisticasVentasAlbaranesCollection1.Query.AlbCliLineaCodArticulo);
				this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.GroupBy(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ProductoDescripcion);
			}

			// Sorting is applied only when families are broken down; otherwise rows come back in
			// whatever order the query returns.
			if (this.chkVerFamilias.Checked==true)
					this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.OrderBy(erpVistaEstadisticasVentasAlbaranesCollection1.Query.ANombreFamilia.Ascending);
			
			// Runs the accumulated query; nothing reaches the database before this call.
			this.erpVistaEstadisticasVentasAlbaranesCollection1.Query.Load();

			// Rebinding swaps the grid's rows and columns for the new result. formateaColumnas
			// must run after it, because the columns it formats come from this data source.
			this.ultraGrid1.DataSource = erpVistaEstadisticasVentasAlbaranesCollection1;
			this.ultraGrid1.Refresh();
			this.formateaColumnas();
		}

		/// <summary>
		/// Matches columns by the type-name string of Nullable&lt;decimal&gt;, so plain decimal or
		/// other numeric columns stay unformatted. "N2" shows two decimals with group separators in
		/// the current culture; for example, 1234.5 becomes 1,234.50 or 1.234,50.
		/// </summary>
		private void formateaColumnas()
		{
			foreach(UltraGridColumn columna in this.ultraGrid1.Rows.Band.Columns)
			{
                if (columna.DataType.ToString() == "System.Nullable`1[System.Decimal]")
				{
					columna.Format="N2";
					columna.CellAppearance.TextHAlign=Infragistics.Win.HAlign.Right;
				}
			}
		}

		/// <summary>
		/// Delegates the export of the bound grid to FuncionesComponentes.ExportaExcel; the button
		/// is only usable when Permisos granted accesoTotal.
		/// </summary>
		private void btnExportarExcel_Click(object sender, System.EventArgs e)
		{	
			FuncionesComponentes.ExportaExcel(this.ultraGrid1);
		}

		/// <summary>
		/// Running the checks on Shown rather than Load means Permisos can call Close on a form
		/// that has already finished loading.
		/// </summary>
		private void frmAnaliticasVentasAlbaranes_Shown(object sender, System.EventArgs e)
		{
			this.Permisos();
		}

		/// <summary>
		/// Disposing components also releases the Excel exporter, the tooltip and the flow layout
		/// managers, which were all created with this container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{ 
    
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing );
		}

		/// <summary>
		/// Designer layout: seven expandable filter groups stacked in the scrollable left panel and
		/// the result grid on the right. The defaults set here (warehouse "-1", a preset year,
		/// whole-year sum and family breakdown checked) define what the first query returns. The
		/// Load, Shown and button Click handlers are also wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraExpandableGroupBox7 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel7 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.txtCodProveedor = new System.Windows.Forms.TextBox();
            this.chkVerProveedoresExcluidos = new System.Windows.Forms.CheckBox();
            this.chkDesglosarProveedor = new System.Windows.Forms.CheckBox();
            this.ultraExpandableGroupBox6 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.btnExportarExcel = new System.Windows.Forms.Button();
            this.ultraExpandableGroupBoxPanel6 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.chkVerSoloAgentesExcluidos = new System.Windows.Forms.CheckBox();
            this.chkDesglosarAgentes = new System.Windows.Forms.CheckBox();
            this.txtCodAgente = new System.Windows.Forms.TextBox();
            this.ultraExpandableGroupBox5 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel5 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.chkVerSoloClientesExcluidos = new System.Windows.Forms.CheckBox();
            this.chkDesglosarClientes = new System.Windows.Forms.CheckBox();
            this.txtCodCliente = new System.Windows.Forms.TextBox();
            this.ultraExpandableGroupBox4 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCodAlmacen = new System.Windows.Forms.TextBox();
            this.txtEjercicio = new System.Windows.Forms.TextBox();
            this.chkPeriodo99 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPeriodo = new System.Windows.Forms.TextBox();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCodFamilia = new System.Windows.Forms.TextBox();
            this.chkVerFamiliasExcluidas = new System.Windows.Forms.CheckBox();
            this.chkVerFamilias = new System.Windows.Forms.CheckBox();
            this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkVerSoloExcluidos = new System.Windows.Forms.CheckBox();
            this.chkVerProductos = new System.Windows.Forms.CheckBox();
            this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.chkVerSubfanExcluidas = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkVerSubfamilias = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.erpVistaEstadisticasVentasAlbaranesCollection1 = new BusinessObjects.ErpVistaEstadisticasVentasAlbaranesCollection();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ultraFlowLayoutManager2 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox7)).BeginInit();
            this.ultraExpandableGroupBox7.SuspendLayout();
            this.ultraExpandableGroupBoxPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox6)).BeginInit();
            this.ultraExpandableGroupBox6.SuspendLayout();
            this.ultraExpandableGroupBoxPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox5)).BeginInit();
            this.ultraExpandableGroupBox5.SuspendLayout();
            this.ultraExpandableGroupBoxPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).BeginInit();
            this.ultraExpandableGroupBox4.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(1016, 720);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(1016, 33);
            this.lblTitulo.Text = "Análisis de ventas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1016, 720);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.ultraExpandableGroupBox7);
            this.panel3.Controls.Add(this.ultraExpandableGroupBox6);
            this.panel3.Controls.Add(this.ultraExpandableGroupBox5);
            this.panel3.Controls.Add(this.ultraExpandableGroupBox4);
            this.panel3.Controls.Add(this.ultraExpandableGroupBox1);
            this.panel3.Controls.Add(this.ultraExpandableGroupBox3);
            this.panel3.Controls.Add(this.ultraExpandableGroupBox2);
            this.panel3.Controls.Add(this.btnExportarExcel);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(214, 687);
            this.panel3.TabIndex = 28;
            // 
            // ultraExpandableGroupBox7
            // 
            this.ultraExpandableGroupBox7.Controls.Add(this.ultraExpandableGroupBoxPanel7);
            this.ultraExpandableGroupBox7.ExpandedSize = new System.Drawing.Size(197, 162);
            this.ultraExpandableGroupBox7.Location = new System.Drawing.Point(1, 5);
            this.ultraExpandableGroupBox7.Name = "ultraExpandableGroupBox7";
            this.ultraExpandableGroupBox7.Size = new System.Drawing.Size(197, 162);
            this.ultraExpandableGroupBox7.TabIndex = 39;
            this.ultraExpandableGroupBox7.Text = "Proveedores";
            // 
            // ultraExpandableGroupBoxPanel7
            // 
            this.ultraExpandableGroupBoxPanel7.Controls.Add(this.txtCodProveedor);
            this.ultraExpandableGroupBoxPanel7.Controls.Add(this.chkVerProveedoresExcluidos);
            this.ultraExpandableGroupBoxPanel7.Controls.Add(this.chkDesglosarProveedor);
            this.ultraExpandableGroupBoxPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel7.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel7.Name = "ultraExpandableGroupBoxPanel7";
            this.ultraExpandableGroupBoxPanel7.Size = new System.Drawing.Size(191, 140);
            this.ultraExpandableGroupBoxPanel7.TabIndex = 0;
            // 
            // txtCodProveedor
            // 
            this.txtCodProveedor.Location = new System.Drawing.Point(5, 3);
            this.txtCodProveedor.Multiline = true;
            this.txtCodProveedor.Name = "txtCodProveedor";
            this.txtCodProveedor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCodProveedor.Size = new System.Drawing.Size(175, 83);
            this.txtCodProveedor.TabIndex = 34;
            // 
            // chkVerProveedoresExcluidos
            // 
            this.chkVerProveedoresExcluidos.AutoSize = true;
            this.chkVerProveedoresExcluidos.Location = new System.Drawing.Point(5, 121);
            this.chkVerProveedoresExcluidos.Name = "chkVerProveedoresExcluidos";
            this.chkVerProveedoresExcluidos.Size = new System.Drawing.Size(185, 17);
            this.chkVerProveedoresExcluidos.TabIndex = 36;
            this.chkVerProveedoresExcluidos.Text = "Excluir los proveedores de la lista";
            this.toolTip1.SetToolTip(this.chkVerProveedoresExcluidos, "Mostrar datos de todos los proveedores excepto los indicados arriba");
            this.chkVerProveedoresExcluidos.UseVisualStyleBackColor = true;
            // 
            // chkDesglosarProveedor
            // 
            this.chkDesglosarProveedor.AutoSize = true;
            this.chkDesglosarProveedor.Location = new System.Drawing.Point(5, 98);
            this.chkDesglosarProveedor.Name = "chkDesglosarProveedor";
            this.chkDesglosarProveedor.Size = new System.Drawing.Size(136, 17);
            this.chkDesglosarProveedor.TabIndex = 35;
            this.chkDesglosarProveedor.Text = "desglosar proveedores";
            this.toolTip1.SetToolTip(this.chkDesglosarProveedor, "Si se selecciona esta opción se desglosarán los datos por proveedores");
            this.chkDesglosarProveedor.UseVisualStyleBackColor = true;
            // 
            // ultraExpandableGroupBox6
            // 
            this.ultraExpandableGroupBox6.Controls.Add(this.ultraExpandableGroupBoxPanel6);
            this.ultraExpandableGroupBox6.ExpandedSize = new System.Drawing.Size(180, 135);
            this.ultraExpandableGroupBox6.Location = new System.Drawing.Point(9, 172);
            this.ultraExpandableGroupBox6.Name = "ultraExpandableGroupBox6";
            this.ultraExpandableGroupBox6.Size = new System.Drawing.Size(180, 135);
            this.ultraExpandableGroupBox6.TabIndex = 38;
            this.ultraExpandableGroupBox6.Text = "Agentes";
            // 
            // ultraExpandableGroupBoxPanel6
            // 
            this.ultraExpandableGroupBoxPanel6.Controls.Add(this.chkVerSoloAgentesExcluidos);
            this.ultraExpandableGroupBoxPanel6.Controls.Add(this.chkDesglosarAgentes);
            this.ultraExpandableGroupBoxPanel6.Controls.Add(this.txtCodAgente);
            this.ultraExpandableGroupBoxPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel6.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel6.Name = "ultraExpandableGroupBoxPanel6";
            this.ultraExpandableGroupBoxPanel6.Size = new System.Drawing.Size(174, 113);
            this.ultraExpandableGroupBoxPanel6.TabIndex = 0;
            // 
            // chkVerSoloAgentesExcluidos
            // 
            this.chkVerSoloAgentesExcluidos.AutoSize = true;
            this.chkVerSoloAgentesExcluidos.Location = new System.Drawing.Point(4, 94);
            this.chkVerSoloAgentesExcluidos.Name = "chkVerSoloAgentesExcluidos";
            this.chkVerSoloAgentesExcluidos.Size = new System.Drawing.Size(163, 17);
            this.chkVerSoloAgentesExcluidos.TabIndex = 25;
            this.chkVerSoloAgentesExcluidos.Text = "excluir los agentes de la lista";
            this.toolTip1.SetToolTip(this.chkVerSoloAgentesExcluidos, "Mostrar datos de todos los agentes excepto los indicados arriba");
            this.chkVerSoloAgentesExcluidos.UseVisualStyleBackColor = true;
            // 
            // chkDesglosarAgentes
            // 
            this.chkDesglosarAgentes.AutoSize = true;
            this.chkDesglosarAgentes.Location = new System.Drawing.Point(4, 71);
            this.chkDesglosarAgentes.Name = "chkDesglosarAgentes";
            this.chkDesglosarAgentes.Size = new System.Drawing.Size(114, 17);
            this.chkDesglosarAgentes.TabIndex = 24;
            this.chkDesglosarAgentes.Text = "desglosar agentes";
            this.toolTip1.SetToolTip(this.chkDesglosarAgentes, "Si se selecciona esta opción se desglosarán los datos por código de agente");
            this.chkDesglosarAgentes.UseVisualStyleBackColor = true;
            // 
            // txtCodAgente
            // 
            this.txtCodAgente.Location = new System.Drawing.Point(4, 3);
            this.txtCodAgente.Multiline = true;
            this.txtCodAgente.Name = "txtCodAgente";
            this.txtCodAgente.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCodAgente.Size = new System.Drawing.Size(169, 62);
            this.txtCodAgente.TabIndex = 1;
            // 
            // ultraExpandableGroupBox5
            // 
            this.ultraExpandableGroupBox5.Controls.Add(this.ultraExpandableGroupBoxPanel5);
            this.ultraExpandableGroupBox5.ExpandedSize = new System.Drawing.Size(180, 139);
            this.ultraExpandableGroupBox5.Location = new System.Drawing.Point(9, 312);
            this.ultraExpandableGroupBox5.Name = "ultraExpandableGroupBox5";
            this.ultraExpandableGroupBox5.Size = new System.Drawing.Size(180, 139);
            this.ultraExpandableGroupBox5.TabIndex = 37;
            this.ultraExpandableGroupBox5.Text = "Clientes";
            // 
            // ultraExpandableGroupBoxPanel5
            // 
            this.ultraExpandableGroupBoxPanel5.Controls.Add(this.chkVerSoloClientesExcluidos);
            this.ultraExpandableGroupBoxPanel5.Controls.Add(this.chkDesglosarClientes);
            this.ultraExpandableGroupBoxPanel5.Controls.Add(this.txtCodCliente);
            this.ultraExpandableGroupBoxPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel5.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel5.Name = "ultraExpandableGroupBoxPanel5";
            this.ultraExpandableGroupBoxPanel5.Size = new System.Drawing.Size(174, 117);
            this.ultraExpandableGroupBoxPanel5.TabIndex = 0;
            // 
            // chkVerSoloClientesExcluidos
            // 
            this.chkVerSoloClientesExcluidos.AutoSize = true;
            this.chkVerSoloClientesExcluidos.Location = new System.Drawing.Point(4, 98);
            this.chkVerSoloClientesExcluidos.Name = "chkVerSoloClientesExcluidos";
            this.chkVerSoloClientesExcluidos.Size = new System.Drawing.Size(160, 17);
            this.chkVerSoloClientesExcluidos.TabIndex = 23;
            this.chkVerSoloClientesExcluidos.Text = "excluir los clientes de la lista";
            this.toolTip1.SetToolTip(this.chkVerSoloClientesExcluidos, "Mostrar datos de todos los clientes excepto los indicados arriba");
            this.chkVerSoloClientesExcluidos.UseVisualStyleBackColor = true;
            // 
            // chkDesglosarClientes
            // 
            this.chkDesglosarClientes.AutoSize = true;
            this.chkDesglosarClientes.Location = new System.Drawing.Point(4, 75);
            this.chkDesglosarClientes.Name = "chkDesglosarClientes";
            this.chkDesglosarClientes.Size = new System.Drawing.Size(111, 17);
            this.chkDesglosarClientes.TabIndex = 22;
            this.chkDesglosarClientes.Text = "desglosar clientes";
            this.toolTip1.SetToolTip(this.chkDesglosarClientes, "Si se selecciona esta opción se desglosarán los datos por clientes");
            this.chkDesglosarClientes.UseVisualStyleBackColor = true;
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.Location = new System.Drawing.Point(4, 4);
            this.txtCodCliente.Multiline = true;
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCodCliente.Size = new System.Drawing.Size(169, 65);
            this.txtCodCliente.TabIndex = 0;
            // 
            // ultraExpandableGroupBox4
            // 
            this.ultraExpandableGroupBox4.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.ultraExpandableGroupBox4.ExpandedSize = new System.Drawing.Size(184, 118);
            this.ultraExpandableGroupBox4.Location = new System.Drawing.Point(7, 456);
            this.ultraExpandableGroupBox4.Name = "ultraExpandableGroupBox4";
            this.ultraExpandableGroupBox4.Size = new System.Drawing.Size(184, 118);
            this.ultraExpandableGroupBox4.TabIndex = 36;
            this.ultraExpandableGroupBox4.Text = "Fecha y almacén";
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label3);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.txtCodAlmacen);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.txtEjercicio);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.chkPeriodo99);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label2);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.txtPeriodo);
            this.ultraExpandableGroupBoxPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(178, 96);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ejercicio";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Almacen";
            // 
            // txtCodAlmacen
            // 
            this.txtCodAlmacen.Location = new System.Drawing.Point(57, 73);
            this.txtCodAlmacen.Name = "txtCodAlmacen";
            this.txtCodAlmacen.Size = new System.Drawing.Size(55, 21);
            this.txtCodAlmacen.TabIndex = 12;
            this.txtCodAlmacen.Text = "-1";
            this.toolTip1.SetToolTip(this.txtCodAlmacen, "Almacen -1 para ver el consolidado de todos los almacenes. Dejar vacío para ver todos los almacenes por separado. Codigo de almacen para ver solo los del almacen indicado.");
            // 
            // txtEjercicio
            // 
            this.txtEjercicio.Location = new System.Drawing.Point(5, 26);
            this.txtEjercicio.Name = "txtEjercicio";
            this.txtEjercicio.Size = new System.Drawing.Size(55, 21);
            this.txtEjercicio.TabIndex = 13;
            this.txtEjercicio.Text = "2008";
            // 
            // chkPeriodo99
            // 
            this.chkPeriodo99.AutoSize = true;
            this.chkPeriodo99.Checked = true;
            this.chkPeriodo99.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPeriodo99.Location = new System.Drawing.Point(66, 53);
            this.chkPeriodo99.Name = "chkPeriodo99";
            this.chkPeriodo99.Size = new System.Drawing.Size(111, 17);
            this.chkPeriodo99.TabIndex = 19;
            this.chkPeriodo99.Text = "ejercicio completo";
            this.toolTip1.SetToolTip(this.chkPeriodo99, "Muestra el resultado del ejercicio en curso, sumando todos los meses");
            this.chkPeriodo99.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(66, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Periodo";
            // 
            // txtPeriodo
            // 
            this.txtPeriodo.Location = new System.Drawing.Point(66, 26);
            this.txtPeriodo.Name = "txtPeriodo";
            this.txtPeriodo.Size = new System.Drawing.Size(55, 21);
            this.txtPeriodo.TabIndex = 15;
            this.toolTip1.SetToolTip(this.txtPeriodo, "Valores del 01 al 12, correspondientes a Enero-Diciembre. Dejar vacío para verlos todos.");
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(185, 176);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(6, 579);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(185, 176);
            this.ultraExpandableGroupBox1.TabIndex = 33;
            this.ultraExpandableGroupBox1.Text = "Familias";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.label5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtCodFamilia);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkVerFamiliasExcluidas);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkVerFamilias);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(179, 154);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(39, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(139, 13);
            this.label5.TabIndex = 34;
            this.label5.Text = "Escriba una familia por línea";
            // 
            // txtCodFamilia
            // 
            this.txtCodFamilia.Location = new System.Drawing.Point(3, 17);
            this.txtCodFamilia.Multiline = true;
            this.txtCodFamilia.Name = "txtCodFamilia";
            this.txtCodFamilia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCodFamilia.Size = new System.Drawing.Size(175, 83);
            this.txtCodFamilia.TabIndex = 6;
            // 
            // chkVerFamiliasExcluidas
            // 
            this.chkVerFamiliasExcluidas.AutoSize = true;
            this.chkVerFamiliasExcluidas.Location = new System.Drawing.Point(3, 135);
            this.chkVerFamiliasExcluidas.Name = "chkVerFamiliasExcluidas";
            this.chkVerFamiliasExcluidas.Size = new System.Drawing.Size(159, 17);
            this.chkVerFamiliasExcluidas.TabIndex = 33;
            this.chkVerFamiliasExcluidas.Text = "Excluir las familias de la lista";
            this.toolTip1.SetToolTip(this.chkVerFamiliasExcluidas, "Muestra el resultado del ejercicio en curso, sumando todos los meses");
            this.chkVerFamiliasExcluidas.UseVisualStyleBackColor = true;
            // 
            // chkVerFamilias
            // 
            this.chkVerFamilias.AutoSize = true;
            this.chkVerFamilias.Checked = true;
            this.chkVerFamilias.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVerFamilias.Location = new System.Drawing.Point(3, 112);
            this.chkVerFamilias.Name = "chkVerFamilias";
            this.chkVerFamilias.Size = new System.Drawing.Size(110, 17);
            this.chkVerFamilias.TabIndex = 32;
            this.chkVerFamilias.Text = "desglosar familias";
            this.toolTip1.SetToolTip(this.chkVerFamilias, "Si se selecciona esta opción se desglosarán los datos de las familias por subfami" +
        "lias");
            this.chkVerFamilias.UseVisualStyleBackColor = true;
            // 
            // ultraExpandableGroupBox3
            // 
            this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(183, 175);
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(7, 760);
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(183, 175);
            this.ultraExpandableGroupBox3.TabIndex = 35;
            this.ultraExpandableGroupBox3.Text = "Productos";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.textBox1);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.label7);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.chkVerSoloExcluidos);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.chkVerProductos);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(177, 153);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(1, 16);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(175, 83);
            this.textBox1.TabIndex = 22;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(42, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "Escriba un código por línea";
            // 
            // chkVerSoloExcluidos
            // 
            this.chkVerSoloExcluidos.AutoSize = true;
            this.chkVerSoloExcluidos.Location = new System.Drawing.Point(1, 134);
            this.chkVerSoloExcluidos.Name = "chkVerSoloExcluidos";
            this.chkVerSoloExcluidos.Size = new System.Drawing.Size(172, 17);
            this.chkVerSoloExcluidos.TabIndex = 25;
            this.chkVerSoloExcluidos.Text = "Excluir los productos de la lista";
            this.toolTip1.SetToolTip(this.chkVerSoloExcluidos, "Muestra el resultado del ejercicio en curso, sumando todos los meses");
            this.chkVerSoloExcluidos.UseVisualStyleBackColor = true;
            // 
            // chkVerProductos
            // 
            this.chkVerProductos.AutoSize = true;
            this.chkVerProductos.Location = new System.Drawing.Point(1, 111);
            this.chkVerProductos.Name = "chkVerProductos";
            this.chkVerProductos.Size = new System.Drawing.Size(123, 17);
            this.chkVerProductos.TabIndex = 21;
            this.chkVerProductos.Text = "desglosar productos";
            this.toolTip1.SetToolTip(this.chkVerProductos, "Si se selecciona esta opción se desglosarán los datos por código de producto");
            this.chkVerProductos.UseVisualStyleBackColor = true;
            // 
            // ultraExpandableGroupBox2
            // 
            this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(190, 178);
            this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(4, 940);
            this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
            this.ultraExpandableGroupBox2.Size = new System.Drawing.Size(190, 178);
            this.ultraExpandableGroupBox2.TabIndex = 34;
            this.ultraExpandableGroupBox2.Text = "Subfamilias";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.textBox2);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.chkVerSubfanExcluidas);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.label9);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.chkVerSubfamilias);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(184, 156);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(7, 19);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(175, 83);
            this.textBox2.TabIndex = 28;
            // 
            // chkVerSubfanExcluidas
            // 
            this.chkVerSubfanExcluidas.AutoSize = true;
            this.chkVerSubfanExcluidas.Location = new System.Drawing.Point(7, 137);
            this.chkVerSubfanExcluidas.Name = "chkVerSubfanExcluidas";
            this.chkVerSubfanExcluidas.Size = new System.Drawing.Size(176, 17);
            this.chkVerSubfanExcluidas.TabIndex = 31;
            this.chkVerSubfanExcluidas.Text = "Excluir las subfamilias de la lista";
            this.toolTip1.SetToolTip(this.chkVerSubfanExcluidas, "Muestra el resultado del ejercicio en curso, sumando todos los meses");
            this.chkVerSubfanExcluidas.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(26, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(156, 13);
            this.label9.TabIndex = 30;
            this.label9.Text = "Escriba una subfamilia por línea";
            // 
            // chkVerSubfamilias
            // 
            this.chkVerSubfamilias.AutoSize = true;
            this.chkVerSubfamilias.Location = new System.Drawing.Point(7, 114);
            this.chkVerSubfamilias.Name = "chkVerSubfamilias";
            this.chkVerSubfamilias.Size = new System.Drawing.Size(127, 17);
            this.chkVerSubfamilias.TabIndex = 20;
            this.chkVerSubfamilias.Text = "desglosar subfamilias";
            this.toolTip1.SetToolTip(this.chkVerSubfamilias, "Si se selecciona esta opción se desglosarán los datos de las familias por subfami" +
        "lias");
            this.chkVerSubfamilias.UseVisualStyleBackColor = true;
            // 
            // btnExportarExcel
            // 
            this.btnExportarExcel.Location = new System.Drawing.Point(41, 1123);
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.Size = new System.Drawing.Size(116, 23);
            this.btnExportarExcel.TabIndex = 18;
            this.btnExportarExcel.Text = "Exportar a excel";
            this.btnExportarExcel.UseVisualStyleBackColor = true;
            this.btnExportarExcel.Click += new System.EventHandler(this.btnExportarExcel_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(41, 1151);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(116, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "Cargar datos";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraGrid1);
            this.groupBox1.Location = new System.Drawing.Point(220, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(784, 669);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Resultado de la consulta";
            // 
            // ultraGrid1
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance3;
            ultraGridBand3.SummaryFooterCaption = "Totales";
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.GroupByBox.Prompt = "Arrastre una columna aqui para agrupar";
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance21;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance28.BackColor = System.Drawing.SystemColors.Control;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance28;
            this.ultraGrid1.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.SummaryCellsAlwaysBelowDescription;
            appearance22.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ultraGrid1.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(3, 17);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(778, 649);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Tag = "G";
            this.ultraGrid1.Text = "ultraGrid1";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 20000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Ayuda";
            // 
            // erpVistaEstadisticasVentasAlbaranesCollection1
            // 
            this.erpVistaEstadisticasVentasAlbaranesCollection1.AllowDelete = true;
            this.erpVistaEstadisticasVentasAlbaranesCollection1.AllowEdit = true;
            this.erpVistaEstadisticasVentasAlbaranesCollection1.AllowNew = true;
            this.erpVistaEstadisticasVentasAlbaranesCollection1.EnableHierarchicalBinding = true;
            this.erpVistaEstadisticasVentasAlbaranesCollection1.Filter = "";
            this.erpVistaEstadisticasVentasAlbaranesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaEstadisticasVentasAlbaranesCollection1.Sort = "";
            // 
            // ultraFlowLayoutManager2
            // 
            this.ultraFlowLayoutManager2.ContainerControl = this.panel3;
            // 
            // frmAnaliticasVentasAlbaranes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 720);
            this.Name = "frmAnaliticasVentasAlbaranes";
            this.Text = "Análisis de ventas";
            this.Titulo = "Análisis de ventas";
            this.Load += new System.EventHandler(this.frmAnaliticasVentas_Load);
            this.Shown += new System.EventHandler(this.frmAnaliticasVentasAlbaranes_Shown);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox7)).EndInit();
            this.ultraExpandableGroupBox7.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel7.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox6)).EndInit();
            this.ultraExpandableGroupBox6.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel6.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox5)).EndInit();
            this.ultraExpandableGroupBox5.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel5.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).EndInit();
            this.ultraExpandableGroupBox4.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
            this.ultraExpandableGroupBox3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
            this.ultraExpandableGroupBox2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager2)).EndInit();
            this.ResumeLayout(false);

		}

	}

}
