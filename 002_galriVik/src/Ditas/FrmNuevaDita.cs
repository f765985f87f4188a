/*
 * Edits a single dita record through bindingSource1, which is bound to erpDitasCollection1. Load
 * either queries an existing record by id or adds a blank row. The Guardar button checks the
 * fields, fills in defaults, saves and closes the form. It then rebuilds the record's future
 * unpaid vencimientos and starts the external Ditas.exe. The client code is chosen through a
 * selector (F5 or the editor button) and checked against ErpCliente. Printing reloads the current
 * record into a report dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using galriVik.Genericas;
using galriVik.Informes2;
using ControlFormulario;

using TiendaComun;

using TiendaNegocio;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.Ditas
{
    /// <summary>
    /// Formulario para crear o modificar una dita
    /// </summary>
    public class FrmNuevaDita : ControlFormulario.FormBase
    {
        private DevExpress.XtraEditors.TextEdit edtserie;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtnumero;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtejercicio;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit edtobser;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.TextEdit Importe;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit Diasparaempezar;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit descripcion;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit iddita;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpDitasCollection erpDitasCollection1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit edtfecha;
        internal System.Windows.Forms.TextBox tCliente;
        private DevExpress.XtraEditors.ButtonEdit edtcodcliente;
        private System.Windows.Forms.ComboBox periodo;
        private System.Windows.Forms.ComboBox Estado;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.ToolStripButton btnimprimir;

        /// <summary>
        /// Only the int constructor sets this to true, and FrmNuevaDita_Load reads it to choose
        /// between querying the record and adding a new row.
        /// </summary>
        private bool edicion = false;
        /// <summary>
        /// Id of the record to load. It is only read in edit mode, so the -1 default is never used
        /// in a query.
        /// </summary>
        private int dita = -1;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dita_">Identificador de la dita</param>
        public FrmNuevaDita(int dita_)
        {
            InitializeComponent();
            // Load runs after the constructor, so setting the id after InitializeComponent still
            // reaches the query in FrmNuevaDita_Load.
            dita = dita_;
            edicion = true;
        }
        public FrmNuevaDita()
        {
            InitializeComponent();
            edicion = false;


        }

        /// <summary>
        /// This handler and the other empty ones below are wired up in InitializeComponent but do
        /// nothing.
        /// </summary>
        private void labelControl3_Click(object sender, EventArgs e)
        {

        }

        private void edtserie_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void edtnumero_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl4_Click(object sender, EventArgs e)
        {

        }

        private void edtejercicio_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl8_Click(object sender, EventArgs e)
        {

        }

        private void labelControl11_Click(object sender, EventArgs e)
        {

        }

        private void botonera_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void FrmNuevaDita_Load(object sender, EventArgs e)
        {
            if (edicion)
            {
                // Clears any earlier query state before filtering by IdDita, so only rows for this
                // id are loaded.
                erpDitasCollection1.QueryReset();
                erpDitasCollection1.Query.Where(erpDitasCollection1.Query.IdDita.Equal(dita));
                erpDitasCollection1.Query.Load();
                // Index 0 is "Inactivo" and 1 is "Activo" in the Estado combo, so the stored
                // integer is used directly as the index. If no row matches the id, [0] fails, and
                // Value throws when Estado is null. Setting the index fires
                // Estado_SelectedIndexChanged, which writes the same value back to the row.
                Estado.SelectedIndex = erpDitasCollection1[0].Estado.Value;
                // Maps the trimmed stored text to the periodo combo order (Mensual 0, Semanal 1,
                // Diario 2). Any other text, including empty, selects index 0.
                if (erpDitasCollection1[0].PeriodoDias.Trim() == "Mensual")
                {
                    periodo.SelectedIndex = 0;
                }
                else if (erpDitasCollection1[0].PeriodoDias.Trim() == "Semanal")
                {
                    periodo.SelectedIndex = 1;
                }
                else if (erpDitasCollection1[0].PeriodoDias.Trim() == "Diario")
                {
                    periodo.SelectedIndex = 2;
                }
                else
                    periodo.SelectedIndex = 0;
                


            }
            else
            {
                // New mode starts from an empty collection, so the added row becomes [0], which
                // Estado_SelectedIndexChanged writes to. Choosing index 1 therefore stores Estado
                // = 1 ("Activo") in the new row.
                erpDitasCollection1.AddNew();
                Estado.SelectedIndex = 1;
            }
            // Refreshes the bound controls so they show the loaded row or the blank new row.
            bindingSource1.ResetBindings(false);


        }

        private void bSalir_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void btnelimina_Click(object sender, EventArgs e)
        {
            // Taken before Validate. Validate pushes control text into this same bound object, so
            // the object reflects the edits.
            ErpDitas dita = (ErpDitas)bindingSource1.Current;
            // Checks run in order. The first failing check shows its message and nothing is saved.
            if (this.Validate())
            {
                if (edtcodcliente.Text.Trim() == "")
                {

                    MessageBox.Show("La dita debe tener asigando un cliente");

                }
                else if (tCliente.Text == "cliente no existe")
                {
                    MessageBox.Show("La dita debe tener un cliente existente");
                }
                else if (Importe.Text.Trim() == "")
                {

                    MessageBox.Show("La dita debe tener asigando un importe");

                }
                else if (periodo.Text.Trim()=="")
                {

                    MessageBox.Show("La dita debe tener asigando un periodo");

                }
                else
                {
                    // Empty fields get defaults before the save: zero days and the current date
                    // and time. This is what lets Fecha.Value and Diasparaempezar.Value be read
                    // after the save when those fields were left blank.
                    if (Diasparaempezar.Text.Trim() == "")
                    {
                        dita.Diasparaempezar = 0;
                    }
                    if (edtfecha.Text.Trim() == "")
                    {
                        dita.Fecha = DateTime.Now;
                    }
                    
                        erpDitasCollection1.Save();
                        this.Close();
                        bindingSource1.ResetBindings(false);

                        // The first due date is the creation date plus the start days. For
                        // example, Fecha 10 March with Diasparaempezar 5 gives 15 March.
                        DateTime FechaVencimiento = dita.Fecha.Value;
                        FechaVencimiento = FechaVencimiento.AddDays(dita.Diasparaempezar.Value);
                        ControlDeVencimiento(dita, FechaVencimiento);

                    
                }
            }
        }

        /// <summary>
        /// First deletes this dita's unpaid vencimientos dated from today on. A new one is created
        /// only if the dita then has none left at all (paid or past ones still count) and Estado is
        /// not 0. For example, one past unpaid vencimiento survives the delete, Count is 1, and
        /// none is created. The external program is started in every case.
        /// </summary>
        private static void ControlDeVencimiento(ErpDitas d, DateTime fecha)
        {

            var VenCol = new VencimientoEmitidasCollection();
            VenCol.Query.Where(VenCol.Query.Fecha >= (DateTime.Now.Date.ToShortDateString()) & VenCol.Query.DitaFk.Equal(d.IdDita) & VenCol.Query.Cobrado.NotEqual(1));

            VenCol.Query.Load();
            VenCol.MarkAllAsDeleted();
            VenCol.Save();


            var venc = new VencimientoEmitidasCollection();
            venc.Query.Where(venc.Query.DitaFk == d.IdDita);
            venc.Query.Load();
            if (venc.Count == 0)
            {
                if (d.Estado != 0)
                {
                    CreaVencimiento(d, fecha.Date);
                }
            }
            ejecutaprograma();
        }
        private static void  ejecutaprograma()
        {
            // Starts Ditas.exe from the Ditas subfolder of the startup path, hidden and without a
            // window, and does not wait for it to finish. UseShellExecute must be false for
            // RedirectStandardError to be allowed.
            Process miProceso = new Process();
           
            miProceso.StartInfo.FileName = Application.StartupPath + @"\Ditas\Ditas.exe";
            miProceso.StartInfo.ErrorDialog = true;
            miProceso.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            miProceso.StartInfo.RedirectStandardOutput = false;
            miProceso.StartInfo.UseShellExecute = false;
            miProceso.EnableRaisingEvents = false;
            miProceso.StartInfo.RedirectStandardError = true;
            miProceso.StartInfo.CreateNoWindow = true;
            miProceso.Start();
        }

        private void descripcion_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attached to the Validating event of both Importe and Diasparaempezar but empty, so those
        /// inputs are limited only by their edit masks.
        /// </summary>
        private void Importe_Validating(object sender, CancelEventArgs e)
        {

        }

        private void labelControl12_Click(object sender, EventArgs e)
        {

        }

        private void edtfecha_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void tDescPaisEnv_TextChanged(object sender, EventArgs e)
        {

        }

        private void tDescPaisEnv_Validated(object sender, EventArgs e)
        {

        }
        private void lblTitulo_Click(object sender, EventArgs e)
        {

        }

        private void FrmNuevaDita_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                case Keys.F5:
                    {
                        // F5 only acts when the focused control's AccessibleName is
                        // "edtcodcliente", which is set on that editor's properties in
                        // InitializeComponent.
                        switch (this.ActiveControl.AccessibleName)
                        {
                            case "edtcodcliente":
                                {
                                    edtcodcliente.Text = Funciones_Estandar.Selecciona_cliente();
                                    break;
                                }
                        }

                        e.Handled = true;
                        break;
                    }

                case Keys.Return:
                    {
                        // Return passes 1 to the base form's mcontrol.
                        this.mcontrol(1);
                        e.Handled = true;
                        break;
                    }

            }
        }

        private void edtcodcliente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Replaces the code with whatever the selector returns. The description is refreshed
            // only when the editor later raises Validated.
            edtcodcliente.Text = Funciones_Estandar.Selecciona_cliente();

        }

        private void edtcodcliente_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void edtcodcliente_Validated(object sender, EventArgs e)
        {
            ErpCliente carteracliente = new ErpCliente();
            // Load returns true when a client with the trimmed code exists, so that result selects
            // between the formatted description and the sentinel text the save handler rejects.
            carteracliente.Query.Where(carteracliente.Query.ClienteCodigo.Equal(edtcodcliente.Text.Trim()));
            if (carteracliente.Query.Load())
            {


                tCliente.Text = ClienteCN.ClienteToString(edtcodcliente.Text.Trim());

            }
            else
            {
                tCliente.Text = "cliente no existe";
            }
            bindingSource1.ResetBindings(false);
        }

        private void periodo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void labelControl13_Click(object sender, EventArgs e)
        {

        }

        //CONTROL VENCIMIENTO
        private static void CreaVencimiento(ErpDitas d, DateTime fecha)
        {

            // Uses the first payment condition flagged for ditas in the current company. [0] fails
            // if the company has none.
            var CondPlazoColLibEsp = new ErpVistaCondicionPlazoCollection();
            CondPlazoColLibEsp.Query.Where(CondPlazoColLibEsp.Query.CondicionDita.Equal(true) & CondPlazoColLibEsp.Query.CodicionEmpresaFk.Equal(EmpresaData.Empresa));
            CondPlazoColLibEsp.Query.Load();

            var cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(d.ClienteCodigoFk));
            cliente.Query.Load();


            // The vencimiento starts with fixed recibo "01/01", is not yet emitted, collected or
            // posted, has an issue date of today, and takes its business name from the client
            // loaded above.
            var vencimientosEmitidas = new VencimientoEmitidas
            {
                Cliente = d.ClienteCodigoFk,
                Fecha = fecha,
                Importe = d.Importe,
                Efecto = "",
                Recibo = "01/01",
                Emitido = false,
                Cobrado = false,
                Contabilizado = false,
                FechaLibramiento = DateTime.Now.Date,
                FormaPago = CondPlazoColLibEsp[0].CondicionId,
                FormaPagoDesc = CondPlazoColLibEsp[0].CondicionNombre,
                RazonSocial = cliente.ClienteRazonSocial,
                DitaFk = d.IdDita

            };

            // Invoice number, year (as text) and series are copied only when the dita is linked to
            // an invoice.
            if (d.FacturaFk!=null)
            {
                var facCol =new ErpFacturasEmitidas();
                facCol.Query.Where(facCol.Query.IdFactura.Equal(d.FacturaFk));
                facCol.Query.Load();

                vencimientosEmitidas.FacturaNum = facCol.NumeroFactura;
                vencimientosEmitidas.FacturaEjercicio = facCol.EjercicioFactura.ToString();
                vencimientosEmitidas.FacturaSerie = facCol.SerieFactura;
            }

            vencimientosEmitidas.Save();
        }

        private void Estado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the combo index as the record's Estado, keeping 0 for Inactivo and 1 for
            // Activo. This keeps the unbound Estado combo in step with row [0].
            erpDitasCollection1[0].Estado = Estado.SelectedIndex;
        }
        //IMPRIMIR
        private void btnimprimir_Click(object sender, EventArgs e)
        {
           
            try
            {
                // An unsaved new row has no IdDita, so GetValueOrDefault sends 0 in the list.
                ErpDitas dita = (ErpDitas)bindingSource1.Current;
                galriVik.Informes2.Ditas.Ditas ditas = new galriVik.Informes2.Ditas.Ditas();
                var col = new ErpDitasCollection();
                List<int> lista = new List<int>();
                lista.Add(dita.IdDita.GetValueOrDefault());
                // Loads the records for the listed ids into a new collection. A false result shows
                // a message instead of the report.
                if (col.CustomCargarDitasLista(lista))
                {
                    ditas.DataSource = col;

                    ImprimirInforme frmImprimir = new ImprimirInforme(ditas, "Ditas");
                    // Shown modally, and disposed only after the dialog closes.
                    frmImprimir.ShowDialog();
                    frmImprimir.Dispose();

                }
                else
                    MessageBox.Show("No hay registros a imprimir");

                

            }
            catch
            {


            }

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns bindingSource1.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds Diasparaempezar, descripcion, iddita, Importe, edtfecha (EditValue), edtcodcliente
        /// and periodo to bindingSource1, while Estado stays unbound. The masks allow only digits
        /// for Diasparaempezar, and digits or a number with one or two decimals for Importe.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevaDita));
            this.edtserie = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtnumero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtejercicio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.edtobser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnimprimir = new System.Windows.Forms.ToolStripButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Diasparaempezar = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpDitasCollection1 = new BusinessObjects.ErpDitasCollection();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.descripcion = new DevExpress.XtraEditors.TextEdit();
            this.iddita = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Importe = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.edtfecha = new DevExpress.XtraEditors.DateEdit();
            this.tCliente = new System.Windows.Forms.TextBox();
            this.edtcodcliente = new DevExpress.XtraEditors.ButtonEdit();
            this.periodo = new System.Windows.Forms.ComboBox();
            this.Estado = new System.Windows.Forms.ComboBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtserie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtejercicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtobser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Diasparaempezar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iddita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Importe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodcliente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.Estado);
            this.gradientPanel1.Controls.Add(this.labelControl13);
            this.gradientPanel1.Controls.Add(this.periodo);
            this.gradientPanel1.Controls.Add(this.edtcodcliente);
            this.gradientPanel1.Controls.Add(this.tCliente);
            this.gradientPanel1.Controls.Add(this.labelControl12);
            this.gradientPanel1.Controls.Add(this.edtfecha);
            this.gradientPanel1.Controls.Add(this.Importe);
            this.gradientPanel1.Controls.Add(this.labelControl11);
            this.gradientPanel1.Controls.Add(this.labelControl5);
            this.gradientPanel1.Controls.Add(this.Diasparaempezar);
            this.gradientPanel1.Controls.Add(this.labelControl6);
            this.gradientPanel1.Controls.Add(this.descripcion);
            this.gradientPanel1.Controls.Add(this.labelControl10);
            this.gradientPanel1.Controls.Add(this.labelControl7);
            this.gradientPanel1.Controls.Add(this.labelControl9);
            this.gradientPanel1.Controls.Add(this.iddita);
            this.gradientPanel1.Size = new System.Drawing.Size(724, 236);
            this.gradientPanel1.Controls.SetChildIndex(this.iddita, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.descripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Diasparaempezar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl11, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Importe, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl12, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcodcliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.periodo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl13, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Estado, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(724, 33);
            this.lblTitulo.Text = "Crear nueva dita";
            this.lblTitulo.Click += new System.EventHandler(this.lblTitulo_Click);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(724, 236);
            // 
            // edtserie
            // 
            this.edtserie.Location = new System.Drawing.Point(67, 44);
            this.edtserie.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.edtserie.Name = "edtserie";
            this.edtserie.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtserie.Properties.Appearance.Options.UseBackColor = true;
            this.edtserie.Properties.ReadOnly = true;
            this.edtserie.Size = new System.Drawing.Size(44, 22);
            this.edtserie.TabIndex = 46;
            this.edtserie.TabStop = false;
            this.edtserie.EditValueChanged += new System.EventHandler(this.edtserie_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(117, 48);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 16);
            this.labelControl3.TabIndex = 47;
            this.labelControl3.Text = "Cliente:";
            this.labelControl3.Click += new System.EventHandler(this.labelControl3_Click);
            // 
            // edtnumero
            // 
            this.edtnumero.Location = new System.Drawing.Point(171, 44);
            this.edtnumero.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.edtnumero.Name = "edtnumero";
            this.edtnumero.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtnumero.Properties.Appearance.Options.UseBackColor = true;
            this.edtnumero.Properties.ReadOnly = true;
            this.edtnumero.Size = new System.Drawing.Size(107, 22);
            this.edtnumero.TabIndex = 48;
            this.edtnumero.TabStop = false;
            this.edtnumero.EditValueChanged += new System.EventHandler(this.edtnumero_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(285, 48);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 16);
            this.labelControl4.TabIndex = 49;
            this.labelControl4.Text = "Periodo:";
            this.labelControl4.Click += new System.EventHandler(this.labelControl4_Click);
            // 
            // edtejercicio
            // 
            this.edtejercicio.Location = new System.Drawing.Point(341, 46);
            this.edtejercicio.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.edtejercicio.Name = "edtejercicio";
            this.edtejercicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtejercicio.Properties.Appearance.Options.UseBackColor = true;
            this.edtejercicio.Properties.ReadOnly = true;
            this.edtejercicio.Size = new System.Drawing.Size(71, 22);
            this.edtejercicio.TabIndex = 50;
            this.edtejercicio.TabStop = false;
            this.edtejercicio.EditValueChanged += new System.EventHandler(this.edtejercicio_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(19, 48);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 16);
            this.labelControl2.TabIndex = 51;
            this.labelControl2.Text = "Id dita:";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(32, 143);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(77, 20);
            this.labelControl8.TabIndex = 53;
            this.labelControl8.Text = "Descripción:";
            this.labelControl8.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // edtobser
            // 
            this.edtobser.Location = new System.Drawing.Point(117, 140);
            this.edtobser.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.edtobser.Name = "edtobser";
            this.edtobser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtobser.Properties.Appearance.Options.UseBackColor = true;
            this.edtobser.Size = new System.Drawing.Size(552, 22);
            this.edtobser.TabIndex = 52;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(420, 48);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(113, 16);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "Días para empezar:";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(541, 46);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(71, 22);
            this.textEdit1.TabIndex = 55;
            this.textEdit1.TabStop = false;
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnelimina,
            this.toolStripSeparator1,
            this.bSalir,
            this.btnimprimir});
            this.botonera.Location = new System.Drawing.Point(0, 236);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(724, 29);
            this.botonera.TabIndex = 56;
            this.botonera.Text = "toolStrip1";
            this.botonera.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.botonera_ItemClicked);
            // 
            // btnelimina
            // 
            this.btnelimina.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(86, 26);
            this.btnelimina.Text = "Guardar";
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = galriVik.Properties.Resources.process_stop;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(90, 26);
            this.bSalir.Text = "Cancelar";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnimprimir
            // 
            this.btnimprimir.Image = Resource22.document_print;
            this.btnimprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(96, 26);
            this.btnimprimir.Text = " Imprimir";
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(308, 126);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(113, 16);
            this.labelControl5.TabIndex = 65;
            this.labelControl5.Text = "Días para empezar:";
            // 
            // Diasparaempezar
            // 
            this.Diasparaempezar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Diasparaempezar", true));
            this.Diasparaempezar.Location = new System.Drawing.Point(440, 122);
            this.Diasparaempezar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Diasparaempezar.Name = "Diasparaempezar";
            this.Diasparaempezar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Diasparaempezar.Properties.Appearance.Options.UseBackColor = true;
            this.Diasparaempezar.Properties.Mask.EditMask = "[0-9]+";
            this.Diasparaempezar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Diasparaempezar.Properties.Mask.ShowPlaceHolders = false;
            this.Diasparaempezar.Size = new System.Drawing.Size(76, 22);
            this.Diasparaempezar.TabIndex = 4;
            this.Diasparaempezar.Validating += new System.ComponentModel.CancelEventHandler(this.Importe_Validating);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpDitasCollection1;
            // 
            // erpDitasCollection1
            // 
            this.erpDitasCollection1.AllowDelete = true;
            this.erpDitasCollection1.AllowEdit = true;
            this.erpDitasCollection1.AllowNew = true;
            this.erpDitasCollection1.EnableHierarchicalBinding = true;
            this.erpDitasCollection1.Filter = "";
            this.erpDitasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpDitasCollection1.Sort = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(8, 173);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(77, 20);
            this.labelControl6.TabIndex = 64;
            this.labelControl6.Text = "Descripción:";
            // 
            // descripcion
            // 
            this.descripcion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Descripcion", true));
            this.descripcion.Location = new System.Drawing.Point(95, 170);
            this.descripcion.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.descripcion.Name = "descripcion";
            this.descripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.descripcion.Properties.Appearance.Options.UseBackColor = true;
            this.descripcion.Size = new System.Drawing.Size(411, 22);
            this.descripcion.TabIndex = 6;
            this.descripcion.EditValueChanged += new System.EventHandler(this.descripcion_EditValueChanged);
            // 
            // iddita
            // 
            this.iddita.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "IdDita", true));
            this.iddita.Enabled = false;
            this.iddita.Location = new System.Drawing.Point(63, 73);
            this.iddita.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.iddita.Name = "iddita";
            this.iddita.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.iddita.Properties.Appearance.Options.UseBackColor = true;
            this.iddita.Size = new System.Drawing.Size(68, 22);
            this.iddita.TabIndex = 57;
            this.iddita.TabStop = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(139, 76);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(44, 16);
            this.labelControl9.TabIndex = 58;
            this.labelControl9.Text = "Cliente:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(524, 126);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 16);
            this.labelControl10.TabIndex = 60;
            this.labelControl10.Text = "Periodo:";
            // 
            // Importe
            // 
            this.Importe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Importe", true));
            this.Importe.Location = new System.Drawing.Point(577, 73);
            this.Importe.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Importe.Name = "Importe";
            this.Importe.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Importe.Properties.Appearance.Options.UseBackColor = true;
            this.Importe.Properties.Mask.EditMask = "(\\d*)|(\\d+.\\d{1,2})";
            this.Importe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Importe.Properties.Mask.ShowPlaceHolders = false;
            this.Importe.Size = new System.Drawing.Size(92, 22);
            this.Importe.TabIndex = 2;
            this.Importe.Validating += new System.ComponentModel.CancelEventHandler(this.Importe_Validating);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(513, 77);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(50, 16);
            this.labelControl11.TabIndex = 67;
            this.labelControl11.Text = "Importe:";
            this.labelControl11.Click += new System.EventHandler(this.labelControl11_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 76);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(41, 16);
            this.labelControl7.TabIndex = 62;
            this.labelControl7.Text = "Id dita:";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(8, 126);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(156, 16);
            this.labelControl12.TabIndex = 70;
            this.labelControl12.Text = "Fecha de creación de dita :";
            this.labelControl12.Click += new System.EventHandler(this.labelControl12_Click);
            // 
            // edtfecha
            // 
            this.edtfecha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Fecha", true));
            this.edtfecha.EditValue = null;
            this.edtfecha.Location = new System.Drawing.Point(189, 122);
            this.edtfecha.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfecha.Size = new System.Drawing.Size(111, 22);
            this.edtfecha.TabIndex = 3;
            this.edtfecha.EditValueChanged += new System.EventHandler(this.edtfecha_EditValueChanged);
            // 
            // tCliente
            // 
            this.tCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tCliente.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.tCliente.Location = new System.Drawing.Point(285, 72);
            this.tCliente.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tCliente.Name = "tCliente";
            this.tCliente.Size = new System.Drawing.Size(219, 24);
            this.tCliente.TabIndex = 71;
            this.tCliente.TabStop = false;
            this.tCliente.Tag = "I";
            this.tCliente.TextChanged += new System.EventHandler(this.tDescPaisEnv_TextChanged);
            // 
            // edtcodcliente
            // 
            this.edtcodcliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ClienteCodigoFk", true));
            this.edtcodcliente.Location = new System.Drawing.Point(196, 72);
            this.edtcodcliente.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.edtcodcliente.Name = "edtcodcliente";
            this.edtcodcliente.Properties.AccessibleName = "edtcodcliente";
            this.edtcodcliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcodcliente.Size = new System.Drawing.Size(81, 22);
            this.edtcodcliente.TabIndex = 1;
            this.edtcodcliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtcodcliente_ButtonClick);
            this.edtcodcliente.Validated += new System.EventHandler(this.edtcodcliente_Validated);
            // 
            // periodo
            // 
            this.periodo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PeriodoDias", true));
            this.periodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.periodo.FormattingEnabled = true;
            this.periodo.Items.AddRange(new object[] {
            "Mensual",
            "Semanal",
            "Diario"});
            this.periodo.Location = new System.Drawing.Point(585, 122);
            this.periodo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.periodo.Name = "periodo";
            this.periodo.Size = new System.Drawing.Size(83, 25);
            this.periodo.TabIndex = 5;
            this.periodo.SelectedIndexChanged += new System.EventHandler(this.periodo_SelectedIndexChanged);
            // 
            // Estado
            // 
            this.Estado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Estado.FormattingEnabled = true;
            this.Estado.Items.AddRange(new object[] {
            "Inactivo",
            "Activo"});
            this.Estado.Location = new System.Drawing.Point(585, 169);
            this.Estado.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Estado.Name = "Estado";
            this.Estado.Size = new System.Drawing.Size(83, 25);
            this.Estado.TabIndex = 7;
            this.Estado.TabStop = false;
            this.Estado.SelectedIndexChanged += new System.EventHandler(this.Estado_SelectedIndexChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(524, 173);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(43, 16);
            this.labelControl13.TabIndex = 137;
            this.labelControl13.Text = "Estado:";
            this.labelControl13.Click += new System.EventHandler(this.labelControl13_Click);
            // 
            // FrmNuevaDita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 265);
            this.Controls.Add(this.botonera);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.edtobser);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtserie);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtnumero);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.edtejercicio);
            this.Name = "FrmNuevaDita";
            this.Text = "Crear nueva dita";
            this.Titulo = "Crear nueva dita";
            this.Load += new System.EventHandler(this.FrmNuevaDita_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNuevaDita_KeyUp);
            this.Controls.SetChildIndex(this.edtejercicio, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.edtnumero, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.edtserie, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtobser, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.textEdit1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.botonera, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtserie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtejercicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtobser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Diasparaempezar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iddita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Importe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodcliente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
