using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace galriVik.Cuadros_de_Mando
{
    public partial class frmPlanningEconomico
    {
        /// <summary>
        /// The state of a row of the economic planning (ERP_TMP_PLANNING_ECONOMICO.estado_color),
        /// which the grid's cell colouring reads: 1 red in "no probable" (cancelled works), 2 green
        /// in "aceptado" (works created), 3 light yellow everywhere (works with nothing yet), 4 and
        /// 5 blue text in "seguro" (invoiced, rejected).
        /// </summary>
        enum TipoEstadoPlanning
        {
            Presupuesto = 0,
            Previsto = 1,
            Obracreada = 2,
            ObraCreadaPrograma = 3,
            Facturado = 4,
            Rechazado = 5
        }

        private static GridColumn Columna(GridColumn c, string campo, int indice)
        {
            c.FieldName = campo;
            c.Caption = campo;
            c.Name = "col" + campo;
            c.Visible = indice >= 0;
            c.VisibleIndex = indice;
            c.OptionsColumn.AllowEdit = false;
            return c;
        }

        /// <summary>
        /// The layout the repository lacks, in its plainest working form: the navigator with the
        /// recalculate, works, export, view and exit buttons, the year and month combos with the
        /// current and next period labels, and the planning grid with its go-to menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingNavigator1 = new BindingNavigator(this.components);
            this.toolStripButton8 = new ToolStripButton("Planning");
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.btnguarda = new ToolStripButton("Calcular planning del mes");
            this.BtnGeneraObra = new ToolStripButton("Ver obra");
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.bExcel = new ToolStripButton("Excel");
            this.bRefrescar = new ToolStripButton("Refrescar");
            this.toolStripDropDownButton1 = new ToolStripDropDownButton("Vistas");
            this.guardarVistaToolStripMenuItem = new ToolStripMenuItem("Guardar vista");
            this.bSelector = new ToolStripMenuItem("Personalizar vista");
            this.listaConfiguraciones = new ToolStripMenuItem("Vistas guardadas");
            this.desactivarVistaToolStripMenuItem = new ToolStripMenuItem("Desactivar vista");
            this.toolStripButton9 = new ToolStripButton("Salir");
            this.panel3 = new Panel();
            this.label1 = new Label();
            this.CmbEjercicio = new ComboBox();
            this.label2 = new Label();
            this.cmbPeriodo = new ComboBox();
            this.button1 = new Button();
            this.label3 = new Label();
            this.lblactual = new Label();
            this.label4 = new Label();
            this.lblsiguiente = new Label();
            this.label5 = new Label();
            this.lblfecha = new Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSource1 = new BindingSource(this.components);
            this.erpTmpPlanningEconomicoCollection1 = new BusinessObjects.ErpTmpPlanningEconomicoCollection();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.irobra = new ToolStripMenuItem("Ir a la obra");
            this.irpresupuesto = new ToolStripMenuItem("Ir al presupuesto");
            this.iralbaran = new ToolStripMenuItem("Ir al albarán");
            this.irfactura = new ToolStripMenuItem("Ir a la factura");
            this.irparte = new ToolStripMenuItem("Ir al parte");
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colId = new GridColumn(); this.colIdUsuario = new GridColumn(); this.colCliente = new GridColumn();
            this.colNombreCliente = new GridColumn(); this.colIdObra = new GridColumn(); this.colCodObra = new GridColumn();
            this.colNombreObra = new GridColumn(); this.colFechaObra = new GridColumn(); this.colIdPresupuesto = new GridColumn();
            this.colPresupuesto = new GridColumn(); this.colFechaPresupesto = new GridColumn(); this.colIdAlbaran = new GridColumn();
            this.colAlbaran = new GridColumn(); this.colIdFactura = new GridColumn(); this.colFactura = new GridColumn();
            this.colMesSiguiete = new GridColumn(); this.colSeguro = new GridColumn(); this.colAceptado = new GridColumn();
            this.colProbable = new GridColumn(); this.colNoProbable = new GridColumn(); this.colestadocolor = new GridColumn();

            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.guardarVistaToolStripMenuItem, this.bSelector, this.listaConfiguraciones, this.desactivarVistaToolStripMenuItem });
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.Dock = DockStyle.Top;
            this.bindingNavigator1.Items.AddRange(new ToolStripItem[] { this.toolStripButton8, this.toolStripSeparator4, this.btnguarda, this.BtnGeneraObra,
                this.toolStripSeparator1, this.bExcel, this.bRefrescar, this.toolStripDropDownButton1, this.toolStripButton9 });
            this.toolStripButton8.Click += new EventHandler(this.toolStripButton8_Click);
            this.btnguarda.Click += new EventHandler(this.btnguarda_Click);
            this.BtnGeneraObra.Click += new EventHandler(this.BtnGeneraObra_Click);
            this.bExcel.Click += new EventHandler(this.bExcel_Click);
            this.bRefrescar.Click += delegate { recarga(); };
            this.guardarVistaToolStripMenuItem.Click += new EventHandler(this.guardarVistaToolStripMenuItem_Click);
            this.bSelector.Click += new EventHandler(this.bSelector_Click);
            this.desactivarVistaToolStripMenuItem.Click += new EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            this.toolStripButton9.Click += new EventHandler(this.toolStripButton9_Click);

            this.label1.Text = "Ejercicio";
            this.label2.Text = "Periodo";
            this.label3.Text = "Mes actual:";
            this.label4.Text = "Mes siguiente:";
            this.label5.Text = "Generado:";
            foreach (Label l in new[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.lblactual, this.lblsiguiente, this.lblfecha })
            {
                l.AutoSize = true;
                l.Margin = new Padding(3, 8, 3, 3);
            }
            this.CmbEjercicio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbEjercicio.SelectedIndexChanged += new EventHandler(this.CmbEjercicio_SelectedIndexChanged);
            this.cmbPeriodo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPeriodo.Items.AddRange(new object[] { "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" });
            this.cmbPeriodo.SelectedIndexChanged += new EventHandler(this.cmbPeriodo_SelectedIndexChanged);
            this.button1.Text = "Ver";
            this.button1.Click += delegate { recarga(); };
            FlowLayoutPanel filtros = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            filtros.Controls.AddRange(new Control[] { this.label1, this.CmbEjercicio, this.label2, this.cmbPeriodo, this.button1,
                this.label3, this.lblactual, this.label4, this.lblsiguiente, this.label5, this.lblfecha });
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Height = 34;
            this.panel3.Controls.Add(filtros);

            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.irobra, this.irpresupuesto, this.iralbaran, this.irfactura, this.irparte });
            this.irobra.Click += new EventHandler(this.irobra_Click);
            this.irpresupuesto.Click += new EventHandler(this.irpresupuesto_Click);
            this.iralbaran.Click += new EventHandler(this.iralbaran_Click);
            this.irfactura.Click += new EventHandler(this.irfactura_Click);
            this.irparte.Click += new EventHandler(this.irparte_Click);

            this.bindingSource1.DataSource = this.erpTmpPlanningEconomicoCollection1;
            this.bindingSource1.CurrentChanged += new EventHandler(this.bindingSource1_CurrentChanged);
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemHyperLinkEdit1, this.repositoryItemHyperLinkEdit2, this.repositoryItemHyperLinkEdit3 });
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            this.gridControl1.Click += new EventHandler(this.gridControl1_Click);
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Columns.AddRange(new GridColumn[] {
                Columna(this.colId, "Id", -1), Columna(this.colIdUsuario, "IdUsuario", -1),
                Columna(this.colCliente, "Cliente", 0), Columna(this.colNombreCliente, "NombreCliente", 1),
                Columna(this.colIdObra, "IdObra", -1), Columna(this.colCodObra, "CodObra", 2), Columna(this.colNombreObra, "NombreObra", 3),
                Columna(this.colFechaObra, "FechaObra", 4), Columna(this.colIdPresupuesto, "IdPresupuesto", -1),
                Columna(this.colPresupuesto, "Presupuesto", 5), Columna(this.colFechaPresupesto, "FechaPresupesto", 6),
                Columna(this.colIdAlbaran, "IdAlbaran", -1), Columna(this.colAlbaran, "Albaran", 7),
                Columna(this.colIdFactura, "IdFactura", -1), Columna(this.colFactura, "Factura", 8),
                Columna(this.colNoProbable, "NoProbable", 9), Columna(this.colProbable, "Probable", 10),
                Columna(this.colAceptado, "Aceptado", 11), Columna(this.colSeguro, "Seguro", 12),
                Columna(this.colMesSiguiete, "MesSiguiete", 13), Columna(this.colestadocolor, "EstadoColor", -1) });
            this.colNombreCliente.Caption = "Nombre cliente";
            this.colCodObra.Caption = "Obra";
            this.colNombreObra.Caption = "Nombre obra";
            this.colFechaObra.Caption = "Fecha obra";
            this.colFechaPresupesto.Caption = "Fecha presupuesto";
            this.colAlbaran.Caption = "Albarán";
            this.colNoProbable.Caption = "No probable";
            this.colMesSiguiete.Caption = "Mes siguiente";
            this.gridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
            this.gridView2.DoubleClick += new EventHandler(this.gridView2_DoubleClick);

            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.bindingNavigator1);
            this.lblTitulo.Text = "Planning Económico";
            this.ClientSize = new System.Drawing.Size(1200, 650);
            this.Name = "frmPlanningEconomico";
            this.Load += new EventHandler(this.frmPlanningEconomico_Load);
            this.Shown += new EventHandler(this.frmPlanningEconomico_Shown);
        }
    }
}
