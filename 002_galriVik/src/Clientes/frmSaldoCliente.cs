/*
 * Shows one customer's account position: the customer's collection-management rows (albaranes,
 * facturas, recibos, vencimientos and their cobros) are loaded into a grid, optionally limited to
 * one fiscal year, and summary amounts, the pending balance and a credit-risk percentage are
 * computed into labels. Entering a customer code goes through the Validating handler, which checks
 * that the code exists, rebuilds the year combo, refills the shared bound collection through
 * cargar_gestion and then runs calcularTotales. The year combo must be filled before
 * cargar_gestion runs, because that method reads its SelectedItem. The till number passed to the
 * constructor decides whether the multiple-collection button and its Ctrl+C shortcut are
 * available.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using galriVik.Informes;
using galriVik.Genericas;

using System.IO;
using EntitySpaces.Interfaces;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using System.Xml.XPath;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace galriVik.Clientes
{
    public partial class frmSaldoCliente : ControlFormulario.FormBase
    {
        private DevExpress.XtraGrid.GridControl erpVistaGestioncobrosCollectionGridControl;
        private System.Windows.Forms.BindingSource erpVistaGestioncobrosCollectionBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colNum;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrado;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturado;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colIdOriginal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.BindingNavigator erpVistaGestioncobrosCollectionBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private DevExpress.XtraEditors.StyleController styleController1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox lblDescCliente;
        private System.Windows.Forms.Button bInfo;
        private System.Windows.Forms.TextBox albaranCliente_CodClienteTextBox;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblPdteCobrar;
        private DevExpress.XtraEditors.LabelControl lblPdteFacturar;
        private DevExpress.XtraEditors.LabelControl lblTotalVentas;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ToolStripButton tsExcel;
        private DevExpress.XtraEditors.TextEdit txtSaldoInicial;
        private System.Windows.Forms.Button btnActualizarSaldoIni;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private DevExpress.XtraGrid.Columns.GridColumn estadorecibo;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private DevExpress.XtraGrid.Columns.GridColumn CobradoFactura;
        private DevExpress.XtraGrid.Columns.GridColumn PteCobro;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal9;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal10;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal11;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblcuenta;
        private DevExpress.XtraEditors.LabelControl lblefectivo;
        private DevExpress.XtraEditors.LabelControl lblalbaranes;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal12;
        private DevExpress.XtraEditors.LabelControl lblfacturas;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lbltotalcobro;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl lblrecibos;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl lblcobrado;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.GroupControl groupControlsaldo;
        private DevExpress.XtraEditors.GroupControl groupControlneto;
        private DevExpress.XtraEditors.LabelControl lblcobroriesgo;
        private DevExpress.XtraGrid.Columns.GridColumn colsaldo;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha1;
        private DevExpress.XtraGrid.Columns.GridColumn colSerie1;
        private DevExpress.XtraGrid.Columns.GridColumn colNum1;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCliente1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDoc1;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrado1;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturado1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdOriginal1;
        private DevExpress.XtraGrid.Columns.GridColumn colFacCobrado;
        private DevExpress.XtraGrid.Columns.GridColumn colPteCobro;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCobro;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.TextEdit edtriesgo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblRecVen;
        private DevExpress.XtraGrid.Columns.GridColumn coldevuelto;
        private System.Windows.Forms.ToolStripMenuItem activFiltroPdteCobroFacturaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private DevExpress.XtraEditors.LabelControl lblriesgo;
        private System.Windows.Forms.ComboBox comboBoxEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colclavecobro;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripButton btnCobromultiple;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPago;
        private DevExpress.XtraEditors.GroupControl groupControlSaldoDevolucion;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl editposibledevolucion;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl edtpdtedevolucion;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl edittotaldevolucion;

        decimal totalCargo = 0;
        decimal totalAbono = 0;
        decimal totalPendiente = 0;
        decimal totalcobrado = 0;

        /// <summary>
        /// Read once in Load from ReciboCN.Tiene_Saldo_Devolucion; when true, the devolution
        /// summary group replaces the saldo and neto groups, and calcularTotales also fetches the
        /// possible devolution amount.
        /// </summary>
        bool saldo_devolucion = false;

        /// <summary>
        /// -1 means no till was passed; Load then hides btnCobromultiple and KeyUp ignores Ctrl+C.
        /// </summary>
        int caja = -1;
        string cajero = "";
        /// <summary>
        /// Last customer code (trimmed) loaded through Validating, so validating the same code
        /// again does not reload the grid or reset its sorting.
        /// </summary>
        private string clt_ant = "";
        /// <summary>
        /// Holds the grid layout as it was before Load applies any saved configuration.
        /// </summary>
        Stream str = new MemoryStream();

        /// <summary>
        /// Customer code given to the constructor; when not empty, Load puts it into the code box
        /// and runs the same validation a user entry would.
        /// </summary>
        private string codcliente = "";
        
        /// <summary>
        /// The single collection bound to the grid; cargar_gestion refills it in place and
        /// calcularTotales iterates it, so both work on the same rows.
        /// </summary>
        ErpVistaGestioncobrosCollection coleccion = new ErpVistaGestioncobrosCollection();

        private bool primera_carga = true;

        private System.ComponentModel.IContainer components = null;

        public frmSaldoCliente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults are an empty cajero and a till of -1, the value Load treats as no till.
        /// </summary>
        public frmSaldoCliente(string _codcliente,string _cajero="",int _caja=-1)
        {
            codcliente = _codcliente;
            cajero = _cajero;
            caja = _caja;

            InitializeComponent();
        }

        private void cargar_combo_ejercicio() {
            ErpVistaGestioncobrosCollection col = new ErpVistaGestioncobrosCollection();

            // Uses a separate local collection, so the grid's bound collection is not touched
            // while the years are read.
            col.CustomCargarGestionCobrosEjercicioSolo(this.albaranCliente_CodClienteTextBox.Text);

            comboBoxEjercicio.Items.Clear();
            comboBoxEjercicio.Items.Add("Todos");
            foreach (ErpVistaGestioncobros gestcobro in col) {
                // Rows without a year are skipped; duplicates are not filtered here, so each year
                // appears as often as the query returns it.
                if (gestcobro.Ejercicio.HasValue)
                    comboBoxEjercicio.Items.Add(gestcobro.Ejercicio.GetValueOrDefault().ToString());
            }
            comboBoxEjercicio.SelectedIndex = 0;

            bool resumenej = false;
            // Company-level flag read from ERP_EMPRESAS; anything that is not a bool, including
            // null, leaves resumenej false.
            object dat = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ResumenPorEjercicioSaldo", "empresa_id=" + EmpresaData.Empresa.ToString());
            if (dat is bool)
                resumenej = (bool)dat;
            if (resumenej)
            {
                if (comboBoxEjercicio.Items.Contains(UsuarioData.Ejercicio))
                {
                    this.comboBoxEjercicio.SelectedItem = UsuarioData.Ejercicio;
                }
            }
        }

        /// <summary>
        /// Sets up the grid binding and layout before any data load, then loads the customer passed
        /// in, if any, and shows the summary groups that match the devolution mode.
        /// </summary>
        private void frmSaldoCliente_Load(object sender, EventArgs e)
        {   
            
            saldo_devolucion = ReciboCN.Tiene_Saldo_Devolucion();

            //Guardamos el layout original para poder restaurarlo en el men
            gridView1.SaveLayoutToStream(str);
            // Rewinds the stream after writing so a later restore reads the layout from its start.
            str.Seek(0, SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1));

            if (caja == -1) btnCobromultiple.Visible = false;

            // Binding is set up once here; later loads reset and refill the same collection
            // instead of replacing the DataSource.
            this.coleccion.CreateColumnsForBinding();
            this.erpVistaGestioncobrosCollectionBindingSource.DataSource = coleccion;


            this.primera_carga = false;

            if (codcliente != "")
            {
                this.albaranCliente_CodClienteTextBox.Text = codcliente;
                // Calls the handler directly; its Cancel result is ignored, so an unknown code
                // leaves the grid empty.
                this.albaranCliente_CodClienteTextBox_Validating(sender, new CancelEventArgs());
            }

            // Runs toolStripMenuItem1's click handler as if the item had been chosen.
            toolStripMenuItem1_Click(sender, e);

            if (saldo_devolucion)
            {
                this.groupControlsaldo.Visible = false;
                this.groupControlneto.Visible = false;
                this.groupControlSaldoDevolucion.Visible = true;
            }
            else this.groupControlSaldoDevolucion.Visible = false;
        }

        /// <summary>
        /// Keyboard shortcuts for the form; the checks are separate ifs, so a key that matches
        /// several of them runs each matching action.
        /// </summary>
        private void frmSaldoCliente_KeyUp(object sender, KeyEventArgs e)
        {
            // The search key only acts while bBuscar is enabled and visible.
            if (e.KeyCode == KeyData.tbusca && this.bBuscar.Enabled && bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }

            // Return and Down both call mcontrol(1); Up calls mcontrol(-1).
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }


            // Ctrl plus the KeyData.tinserta key opens the customer info dialog; any other key
            // goes through the export, refresh and Ctrl checks below.
            if (e.KeyCode == KeyData.tinserta && e.Control)
            {
                e.Handled = true;
                bInfo_Click(sender, e);
            }
            else
            {
                if (e.KeyCode == KeyData.texporta)
                {
                    e.Handled = true;
                    tsExcel_Click(sender, new EventArgs()); 
                }
                if (e.KeyCode == KeyData.trefrescar)
                {
                    e.Handled = true;
                    bRefrescar_Click(sender, e);
                }
                // Every Ctrl combination reaching this point is marked handled, but only Ctrl+C
                // with a till set starts a multiple collection.
                if (e.Control)
                {
                    e.Handled = true;
                    if (e.KeyCode == Keys.C && caja != -1)
                    {
                        e.Handled = true;
                        btnCobromultiple_Click(sender, new EventArgs());
                        e.Handled = true;
                    }
                }
            }
          
        }

        /// <summary>
        /// Dispatches the search key by the Name of the focused control; only the customer code box
        /// has a search, so renaming that control stops the search key from doing anything.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (this.ActiveControl.Name)
            {
                case "albaranCliente_CodClienteTextBox":
                    this.bttBusqCliente_Click(sender,e);
                    break;
            }
        }

        /// <summary>
        /// Lets the user pick a customer and loads it straight away. Unlike the Validating path, it
        /// does not rebuild the year combo or update clt_ant, so the current year selection is
        /// reused.
        /// </summary>
        private void bttBusqCliente_Click(object sender, EventArgs e)
        {
            string _id="";

            _id=Funciones_Estandar.Selecciona_cliente();
                              
            // An empty id means no customer was chosen and nothing changes.
            if (_id != "")
            {
                this.albaranCliente_CodClienteTextBox.Text = _id;
                this.lblDescCliente.Text =  ClienteCN.ClienteToString(this.albaranCliente_CodClienteTextBox.Text);

                cargar_gestion();

                calcularTotales();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads the bound collection for the customer in the code box, either for the selected
        /// year or for all years, and retitles both summary groups to match. SelectedItem must not
        /// be null, so the combo has to be filled first.
        /// </summary>
        private void cargar_gestion()
        {
            coleccion.QueryReset(); 

            if (comboBoxEjercicio.SelectedItem.ToString() != "Todos")
            {
                coleccion.CustomCargarGestionCobrosEjercicioOrden(albaranCliente_CodClienteTextBox.Text, comboBoxEjercicio.SelectedItem.ToString());
                this.groupControl2.Text = "Resumen Cobros " + comboBoxEjercicio.SelectedItem.ToString();
                this.groupControl1.Text = "Resumen " + comboBoxEjercicio.SelectedItem.ToString();
            }
            else
            {
                coleccion.CustomCargarGestionCobrosOrden(albaranCliente_CodClienteTextBox.Text);
                this.groupControl2.Text = "Resumen Cobros ";
                this.groupControl1.Text = "Resumen ";
            }
            // false tells the grid that only row values changed, not the columns.
            this.erpVistaGestioncobrosCollectionBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Runs when focus leaves the code box or when Load calls it; empty text passes without any
        /// load.
        /// </summary>
        private void albaranCliente_CodClienteTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (this.albaranCliente_CodClienteTextBox.Text != "")
            {
                // Cancelling keeps focus in the box while the code does not exist.
                e.Cancel = !ClienteCN.ExisteCodigo(this.albaranCliente_CodClienteTextBox.Text);
                if (!e.Cancel)
                {
                    // Comparing the trimmed text with clt_ant avoids rebuilding the combo and
                    // re-querying when the same customer is validated again, for example when
                    // focus passes through the box.
                    if (clt_ant!= this.albaranCliente_CodClienteTextBox.Text.Trim())
                    {                     
                        // Sorting left from the previous customer is cleared before the new rows
                        // arrive.
                        gridView1.ClearSorting();

                        this.lblDescCliente.Text = ClienteCN.ClienteToString(this.albaranCliente_CodClienteTextBox.Text);
                        
                        cargar_combo_ejercicio();
                        cargar_gestion();
                        
                        calcularTotales();

                        clt_ant = this.albaranCliente_CodClienteTextBox.Text.Trim();
                    }
                }
            }
        }

        /// <summary>
        /// The customer code must parse as an int; a non-numeric code makes int.Parse throw
        /// FormatException.
        /// </summary>
        private void bInfo_Click(object sender, EventArgs e)
        {
            if (albaranCliente_CodClienteTextBox.Text != "")
            {
                galriVik.Comunes.frmClienteInfo frm = new galriVik.Comunes.frmClienteInfo(int.Parse(albaranCliente_CodClienteTextBox.Text));
                frm.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                frm.Dispose();
            }
        }

        /// <summary>
        /// Computes every summary label from the rows now in the bound collection plus several
        /// database queries for the customer, then colours amounts red when positive and green when
        /// zero or below. It must run after cargar_gestion, since the per-type sums come from
        /// coleccion and follow the selected year, while the balance queries below take only the
        /// customer code.
        /// </summary>
        private void calcularTotales()
        {
            //VERIFICAMOS SI EL SALDO INICIAL ES NULO DENTRO DEL CLIENTE Y LO PONEMOS EN NO NULO EN CASO STRICT MODE DE LA BASE DE DATOS
            ErpCliente cli = new ErpCliente();
            // Like is given the code as typed, with no wildcards added.
            cli.Query.Where(cli.Query.ClienteCodigo.Like(this.albaranCliente_CodClienteTextBox.Text));
            decimal saldo_ini= 0;
            // If the customer row is not found, both amounts stay 0 and the saves are skipped.
            if (cli.Query.Load())
            {
                this.txtSaldoInicial.Text = cli.ClienteSaldoinicial.GetValueOrDefault().ToString();
                saldo_ini = cli.ClienteSaldoinicial.GetValueOrDefault();
                cli.ClienteSaldoinicial = saldo_ini;
                cli.Save();
            }
            //VERIFICAMOS SI EL RIESGO POSIBLE ES NULO DENTRO DEL CLIENTE Y LO PONEMOS EN NO NULO EN CASO STRICT MODE DE LA BASE DE DATOS
            decimal _riesgo=0;
            // Reloads the same customer row after the save above, then handles the credit limit
            // the same way.
            if (cli.Query.Load()){
                this.edtriesgo.Text =  cli.ClienteCredito.GetValueOrDefault().ToString("C2");
                // _riesgo is the credit limit, used later as the divisor for the risk percentage.
                _riesgo = cli.ClienteCredito.GetValueOrDefault();
                cli.ClienteCredito = _riesgo;
                cli.Save();
            }

            //PDTE FACT.
            decimal pdtefactura = 0;
            //VENTAS
            decimal ventas = 0;
            //TOTAL COBROS
            decimal total_cobros = 0;
            //ALBARAN COBROS
            decimal albaran_cobro = 0;
            //FACTURA COBROS
            decimal factura_cobro = 0;            
            //EFECTIVO
            decimal efectivo = 0;
            //BANCO
            decimal banco = 0;


            //RECIBOS Y VENCIMIENTOS
            decimal recibo_vencido = 0;
            decimal cobro_recibo = 0;
            decimal firma = 0;
            decimal firma_futura = 0;

            // Each row is classified twice: once by Tipo into document and due-date buckets, and
            // once by TipoCobro into payment-method buckets, so one row can add to both.
            foreach (ErpVistaGestioncobros dat in coleccion)
            {
                switch (dat.Tipo)
                {
                    case "RECIBO":
                        // Only unbilled, not-returned recibos count. A null Facturado does not
                        // equal 0 here, so such recibos are skipped, unlike albaranes below. Fecha
                        // must have a value, or .Value throws.
                        if (dat.Facturado == 0 && (dat.ReciboDevuelto.GetValueOrDefault() == false ))
                        {                            
                            // A recibo dated after now is not yet due (cobro_recibo); one at or
                            // before now is overdue. Example: at 10:00, a recibo at 09:00 today is
                            // overdue and one at 11:00 is not.
                            if (dat.Fecha.Value > System.DateTime.Now) { cobro_recibo += dat.Cobrado.GetValueOrDefault(); }
                            else recibo_vencido += dat.Cobrado.GetValueOrDefault();
                        }
                        break;

                     case "VENCIMIENTO":                        
                        // Vencimientos use the same split, at or before now into firma and later
                        // into firma_futura, and every vencimiento counts whatever its Facturado
                        // value.
                        if(dat.Fecha.Value <= System.DateTime.Now) {
                            firma += dat.Cobrado.GetValueOrDefault();
                        }
                        else firma_futura += dat.Cobrado.GetValueOrDefault();
                        break;

                    case "ALBARÁN":
                        // Albaranes with no Facturado value or 0 count as pending to invoice, by
                        // their document total rather than the amount collected.
                        if (dat.Facturado == null || dat.Facturado == 0) pdtefactura += dat.TotalDoc.GetValueOrDefault();
                        break;
                    case "FACTURA":
                        ventas += dat.TotalDoc.GetValueOrDefault();
                        break;
                }
               
                // TipoCobro 1 to 4 each add Cobrado to the total and to one method bucket
                // (albarán, efectivo, banco, factura); any other value adds nothing.
                switch (dat.TipoCobro)
                {
                    case 1:                        
                        total_cobros += dat.Cobrado.GetValueOrDefault();
                        albaran_cobro += dat.Cobrado.GetValueOrDefault();
                        break;
                    case 2:
                        total_cobros += dat.Cobrado.GetValueOrDefault();
                        efectivo += dat.Cobrado.GetValueOrDefault();
                        break;
                    case 3:
                        total_cobros += dat.Cobrado.GetValueOrDefault();
                        banco += dat.Cobrado.GetValueOrDefault();
                        break;
                    case 4:
                        total_cobros += dat.Cobrado.GetValueOrDefault();
                        factura_cobro += dat.Cobrado.GetValueOrDefault();
                        break;
                }
                
            }

            // Overdue recibos plus due vencimientos; for example, 120 of overdue recibos and 80 of
            // due vencimientos show 200.
            this.lblRecVen.Text = (recibo_vencido+firma).ToString("c2");
            this.lblTotalVentas.Text = ventas.ToString("c2");
            this.lblPdteFacturar.Text = pdtefactura.ToString("C2");
            this.lbltotalcobro.Text = total_cobros.ToString("C2");
            // lbltotalcobro and lblcobrado both show the same total.
            this.lblcobrado.Text = total_cobros.ToString("C2");

            decimal cobro_pdte_cobrar = 0;
            decimal saldo_pen_cobro = 0;
            decimal saldo_hoy = 0;
            decimal saldo_pdte_hoy = 0;
            decimal _dev = 0; 

            ErpVistaSaldoclientes vistasal = new ErpVistaSaldoclientes();
            // When the balance view returns no row for the customer, every amount derived below
            // stays 0.
            if (vistasal.CustomCargarSaldoCliente(cli.ClienteCodigo)) {
                saldo_pen_cobro = vistasal.SaldoPendiente.GetValueOrDefault();
                
                ErpVistaGestioncobros col = new ErpVistaGestioncobros();
                // Sums Cobrado in the database over the same conditions the loop uses for
                // not-yet-due recibos, but over all of the customer's rows, not just the selected
                // year; a null ReciboDevuelto counts as not returned.
                col.Query.Select(col.Query.Cobrado.Sum());
                col.Query.Where(col.Query.CodCliente.Equal(cli.ClienteCodigo) &&
                                col.Query.Facturado.Equal(0) &&
                                (col.Query.ReciboDevuelto.Equal(false) | col.Query.ReciboDevuelto.IsNull()) &&
                                col.Query.Tipo.Equal("RECIBO") &&
                                col.Query.Fecha.GreaterThan(System.DateTime.Now));
                if (col.Query.Load()) saldo_hoy=col.Cobrado.GetValueOrDefault();

                //QUITAMOS VENCIMIENTOS FUTURO
                ErpVistaGestioncobros colvto = new ErpVistaGestioncobros();
                colvto.Query.Select(colvto.Query.Cobrado.Sum());
                // Future vencimientos, summed without the Facturado and ReciboDevuelto conditions.
                colvto.Query.Where(colvto.Query.CodCliente.Equal(cli.ClienteCodigo) &&                                
                                colvto.Query.Tipo.Equal("VENCIMIENTO") &&
                                colvto.Query.Fecha.GreaterThan(System.DateTime.Now));
                if (colvto.Query.Load()) saldo_pdte_hoy = colvto.Cobrado.GetValueOrDefault();

                //PDTECOBRAR= SALDO_REAL-SALDO_FUTURO
                cobro_pdte_cobrar = saldo_pen_cobro - saldo_hoy- saldo_pdte_hoy;

            }

            // lblPdteCobrar shows the pending balance minus future recibos and vencimientos, for
            // example 1000 - 300 - 200 = 500, while lblcobroriesgo keeps the full 1000.
            this.lblPdteCobrar.Text = cobro_pdte_cobrar.ToString("C2");
            this.lblcobroriesgo.Text = saldo_pen_cobro.ToString("C2");

            this.edtpdtedevolucion.Text = saldo_pen_cobro.ToString("C2");
            // The possible devolution amount is fetched only in devolution mode; otherwise _dev
            // stays 0 and the total devolution equals the pending balance.
            if (saldo_devolucion)
            {            
                ErpClienteCollection posdevcol = new ErpClienteCollection();
                if (posdevcol.CustomCargarPosibleDevolucion(cli.ClienteCodigo))
                {
                    // Only the first returned client row's ClienteSaldo is used.
                    _dev = posdevcol[0].ClienteSaldo.GetValueOrDefault();
                }
            }
            decimal _sumfin = saldo_pen_cobro+_dev;
            this.editposibledevolucion.Text = _dev.ToString("C2");
            this.edittotaldevolucion.Text = _sumfin.ToString("C2");
            
            //ALBARANES COBROS
            this.lblalbaranes.Text = albaran_cobro.ToString("C2");
            //EFECTIVO
            this.lblefectivo.Text = efectivo.ToString("C2");
            //CUENTA
            this.lblcuenta.Text = banco.ToString("C2");
            //FACTURA COBROS
            this.lblfacturas.Text = factura_cobro.ToString("C2");
            //RECIBOS Y VENCIMIENTOS FUTUROS
            this.lblrecibos.Text = (cobro_recibo+firma_futura).ToString("C2");

            // Risk is the full pending balance as a percentage of the credit limit, parsed back
            // from lblcobroriesgo's currency text with the current culture. Example: 1500 against
            // a limit of 3000 gives 50,00 % in green; a limit of 0 is shown as 100 % in red.
            decimal riesgo = 0;
            if (_riesgo != 0)
                riesgo = decimal.Parse(lblcobroriesgo.Text, System.Globalization.NumberStyles.Currency) * 100 / _riesgo;
            else riesgo = 100;
            this.lblriesgo.Text = riesgo.ToString("n2")+" %";            
            if (riesgo >= 100) this.lblriesgo.Appearance.ForeColor = mainSGI.Color_Rojo;
            else this.lblriesgo.Appearance.ForeColor = Color.Green;     

            // A zero or negative pending balance overrides the risk result with "0,00 %" in green,
            // even when the credit limit is 0.
            if (saldo_pen_cobro <= 0)
            {
                this.lblcobroriesgo.Appearance.ForeColor = (Color.Green);
                this.edtpdtedevolucion.Appearance.ForeColor = (Color.Green);
                this.lblriesgo.Appearance.ForeColor = (Color.Green);                
                this.lblriesgo.Text = "0,00 %";
            }
            else {
                this.lblcobroriesgo.Appearance.ForeColor = mainSGI.Color_Rojo;
                this.edtpdtedevolucion.Appearance.ForeColor = (mainSGI.Color_Rojo);
            }
            if (cobro_pdte_cobrar <= 0)
            {
                this.lblPdteCobrar.Appearance.ForeColor = (Color.Green);
            }
            else this.lblPdteCobrar.Appearance.ForeColor = mainSGI.Color_Rojo;

            if (_sumfin <= 0)
            {
                this.edittotaldevolucion.Appearance.ForeColor = (Color.Green);
            }
            else this.edittotaldevolucion.Appearance.ForeColor = mainSGI.Color_Rojo;

            if (_dev <= 0)
            {
                this.editposibledevolucion.Appearance.ForeColor = (Color.Green);
            }
            else this.editposibledevolucion.Appearance.ForeColor = mainSGI.Color_Rojo;


            //Llevamos el foco al grid para poder navegar con flechas
            gridView1.Focus();
        }

        /// <summary>
        /// Exports the grid's contents through FuncionesComponentes.ExportaExcel; KeyUp also
        /// reaches this through the KeyData.texporta key.
        /// </summary>
        private void tsExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(erpVistaGestioncobrosCollectionGridControl, false, "", true);
        }



    }
}
