/*
 * Builds one new ErpDitas row from an issued invoice, lets the user edit it, and on Guardar saves
 * it and rebuilds its VencimientoEmitidas due-date rows. On Load a blank row is added to
 * erpDitasCollection1, and PasarDatos fills it from the invoice, its payment condition and the
 * customer. The editors show that row through bindingSource1. Saving checks the amount and period,
 * stamps the date and state, and saves. ControlDeVencimiento then deletes the dita's future
 * uncollected rows, creates one row if none remain, and starts Ditas.exe.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql;
using BusinessObjects;
using TiendaNegocio;
using EntitySpaces.Interfaces;
using TiendaComun;
using DevExpress.XtraEditors;
using ControlFormulario;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

namespace galriVik.Ditas
{
    /// <summary>
    /// gradientPanel1, pannel3, lblTitulo and Titulo are not declared in this class, so they come
    /// from FormBase.
    /// </summary>
    public class FrmNuevaDitaFactura : FormBase
    {
        /// <summary>
        /// Invoice passed to the constructor, read by PasarDatos and passed on to
        /// ControlDeVencimiento when saving.
        /// </summary>
        private ErpFacturasEmitidas fac;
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
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Holds the single row added on Load; every method here reaches it as index 0 or as
        /// bindingSource1.Current.
        /// </summary>
        private BusinessObjects.ErpDitasCollection erpDitasCollection1;
        /// <summary>
        /// Not data-bound, so the customer name shown here is set only by code in PasarDatos.
        /// </summary>
        internal System.Windows.Forms.TextBox tCliente;
        /// <summary>
        /// DropDownList bound to PeriodoDias, so only "Mensual", "Semanal" or "Diario" can be
        /// picked.
        /// </summary>
        private System.Windows.Forms.ComboBox periodo;
        private System.ComponentModel.IContainer components = null;

        public FrmNuevaDitaFactura(ErpFacturasEmitidas factura, int formadepago)
        {
            InitializeComponent();
            this.fac = factura;
        }
        private void FrmNuevaDitaFactura_Load(object sender, EventArgs e)
        {
            // The row must exist before PasarDatos, which writes to erpDitasCollection1[0].
            this.erpDitasCollection1.AddNew();

            PasarDatos();
        }
        private void PasarDatos()
        {
            ErpVistaCondicionPlazo c1 = new ErpVistaCondicionPlazo();
            // Loads the invoice's payment condition, which supplies the starting days and the
            // spacing between instalments.
            c1.Query.Where(c1.Query.CondicionId.Equal(fac.FormaPagoFk)); c1.Query.Load();
            erpDitasCollection1[0].FacturaFk = fac.IdFactura;
            erpDitasCollection1[0].ClienteCodigoFk = fac.CodCliente.ToString();
            tCliente.Text = fac.CliNombre.ToString();
            erpDitasCollection1[0].Diasparaempezar = c1.CondicionDiasPrimerPlazo;
            // For serie "A", number 15 and year 2023 this gives "Factura: A\15\2023".
            erpDitasCollection1[0].Descripcion = "Factura: " + fac.SerieFactura + @"\" + fac.NumeroFactura.Value + @"\" + fac.EjercicioFactura.Value;
            // A spacing above 7 days maps to "Diario" and 7 or less to "Semanal"; for example, 30
            // gives "Diario" and 7 gives "Semanal".
            if (c1.CondicionDiasEntrePlazo > 7)
            {
                erpDitasCollection1[0].PeriodoDias = "Diario";
            }
            else
                if (c1.CondicionDiasEntrePlazo <= 7)
            {
                erpDitasCollection1[0].PeriodoDias = "Semanal";
            }
            else
                if (c1.CondicionDiasEntrePlazo == 1)
            {
                erpDitasCollection1[0].PeriodoDias = "Mensual";
            }
            else
                if (c1.CondicionDiasEntrePlazo < 1)
            {
                periodo.Text = "";
            }
            ErpCliente c = new ErpCliente();
            // The business name replaces the CliNombre text set a few lines earlier.
            c.Query.Where(c.Query.ClienteCodigo.Equal(erpDitasCollection1[0].ClienteCodigoFk)); c.Query.Load();
            tCliente.Text = c.ClienteRazonSocial;
            // Row values were set in code, so the bound editors only show them after this refresh.
            bindingSource1.ResetBindings(false);
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnelimina_Click(object sender, EventArgs e)
        {
            ErpDitas f = (ErpDitas)bindingSource1.Current;
            // Importe_Validating, which is attached to both Importe and Diasparaempezar, is empty,
            // so this only blocks if other validation cancels.
            if (!this.Validate())
                return;
            if (Importe.Text.Trim() == "")
            {
                MessageBox.Show("La dita debe tener asigando un importe");
            }
            else
            if (periodo.Text.Trim() == "")
            {
                MessageBox.Show("La dita debe tener asigando un periodo");
            }

            else

            {
                if (Diasparaempezar.Text.Trim() == "")
                {
                    // A blank start field is stored as 0 so that Diasparaempezar.Value below has a
                    // value.
                    f.Diasparaempezar = 0;
                }
                f.Fecha = DateTime.Now;
                f.Estado = 1;
                // ControlDeVencimiento runs after this save and looks up due-date rows by
                // d.IdDita.
                erpDitasCollection1.Save();
                this.Close();
                bindingSource1.ResetBindings(false);
                DateTime fec = f.Fecha.Value;
                // With Fecha today and 15 starting days, the first due date is 15 days from now.
                fec = fec.AddDays(f.Diasparaempezar.Value);
                ControlDeVencimiento(f, fec, fac);
            }
        }
        /// <summary>
        /// Only rows dated today or later and not marked collected are removed, so past or
        /// collected rows survive. A new row is created only if no row at all is left for the dita
        /// and Estado is not 0.
        /// </summary>
        private static void ControlDeVencimiento(
     ErpDitas d, DateTime fecha, ErpFacturasEmitidas fac)
        {
            VencimientoEmitidasCollection b3 = new VencimientoEmitidasCollection();
            VencimientoEmitidasQuery j = b3.Query;
            // The date bound is today's date passed as a short-date string.
            j.Where(b3.Query.Fecha.GreaterThanOrEqual(DateTime.Now.Date.ToShortDateString()) &
       b3.Query.DitaFk.Equal(d.IdDita) &
       b3.Query.Cobrado.NotEqual(1));
            j.Load();

            b3.MarkAllAsDeleted();
            b3.Save();

            VencimientoEmitidasCollection b = new VencimientoEmitidasCollection();
            b.Query.Where(b.Query.DitaFk == d.IdDita);
            b.Query.Load();
            if (b.Count == 0 && d.Estado != 0)
                CreaVencimiento(d, fecha.Date, fac);
            ejecutaprograma();
        }
        /// <summary>
        /// Starts Ditas.exe from a Ditas folder under the startup path, hidden and windowless, and
        /// returns without waiting. UseShellExecute must be false for the output and error
        /// redirection to be allowed.
        /// </summary>
        static void ejecutaprograma()
        {
            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            proc.StartInfo.FileName = Application.StartupPath + "\\Ditas\\Ditas.exe";
            proc.StartInfo.ErrorDialog = true;
            proc.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            proc.StartInfo.RedirectStandardOutput = false;
            proc.StartInfo.UseShellExecute = false;
            proc.EnableRaisingEvents = false;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.RedirectStandardError = true;
            proc.StartInfo.CreateNoWindow = true;
            proc.Start();

        }
        private void periodo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Creates one due-date row covering the dita's whole Importe on the given date. c1[0]
        /// requires the invoice's payment condition to return at least one row.
        /// </summary>
        private static void CreaVencimiento(
            ErpDitas d, DateTime fecha, ErpFacturasEmitidas fac)
        {
            ErpVistaCondicionPlazoCollection c1 = new ErpVistaCondicionPlazoCollection();
            c1.Query.Where(c1.Query.CondicionId.Equal(fac.FormaPagoFk)); c1.Query.Load();
            ErpCliente c = new ErpCliente();
            c.Query.Where(c.Query.ClienteCodigo.Equal(d.ClienteCodigoFk)); c.Query.Load();
            VencimientoEmitidas f = new VencimientoEmitidas();
            f.Cliente = d.ClienteCodigoFk;
            f.Fecha = fecha;
            f.Importe = d.Importe;
            f.Efecto = "";
            // Receipt text is fixed to "01/01" for this single row.
            f.Recibo = "01/01";
            f.Emitido = false;
            f.Cobrado = false;
            f.Contabilizado = false;
            // FechaLibramiento is today's date, while Fecha is the computed first due date.
            f.FechaLibramiento = DateTime.Now.Date;
            f.FormaPago = c1[0].CondicionId;
            f.FormaPagoDesc = c1[0].CondicionNombre;
            f.RazonSocial = c.ClienteRazonSocial;
            f.DitaFk = d.IdDita;
            f.FacturaNum = fac.NumeroFactura;
            f.FacturaEjercicio = fac.EjercicioFactura.ToString();
            f.FacturaSerie = fac.SerieFactura;
            f.Save();
        }
        private void FrmNuevaDitaFactura_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void labelControl13_Click(object sender, EventArgs e)
        {
        }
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
        private void descripcion_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Attached to the Validating events of both Importe and Diasparaempezar.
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
        /// <summary>
        /// Attached to tCliente.TextChanged.
        /// </summary>
        private void tDescPaisEnv_TextChanged(object sender, EventArgs e)
        {

        }
        private void tDescPaisEnv_Validated(object sender, EventArgs e)
        {
        }

        private void lblTitulo_Click(object sender, EventArgs e)
        {

        }

        private void edtcodcliente_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer container, which owns bindingSource1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds Importe, Diasparaempezar, descripcion and periodo to bindingSource1 over
        /// erpDitasCollection1. Diasparaempezar accepts digits only. Importe accepts digits, or
        /// digits followed by one character and one or two more digits.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevaDitaFactura));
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
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Diasparaempezar = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpDitasCollection1 = new BusinessObjects.ErpDitasCollection();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.descripcion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Importe = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.tCliente = new System.Windows.Forms.TextBox();
            this.periodo = new System.Windows.Forms.ComboBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.Importe.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.periodo);
            this.gradientPanel1.Controls.Add(this.tCliente);
            this.gradientPanel1.Controls.Add(this.Importe);
            this.gradientPanel1.Controls.Add(this.labelControl11);
            this.gradientPanel1.Controls.Add(this.labelControl5);
            this.gradientPanel1.Controls.Add(this.Diasparaempezar);
            this.gradientPanel1.Controls.Add(this.labelControl6);
            this.gradientPanel1.Controls.Add(this.descripcion);
            this.gradientPanel1.Controls.Add(this.labelControl10);
            this.gradientPanel1.Controls.Add(this.labelControl9);
            this.gradientPanel1.Size = new System.Drawing.Size(692, 158);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.descripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Diasparaempezar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl11, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Importe, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.periodo, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(692, 33);
            this.lblTitulo.Text = "Crear nueva dita";
            this.lblTitulo.Click += new System.EventHandler(this.lblTitulo_Click);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(692, 158);
            // 
            // edtserie
            // 
            this.edtserie.Location = new System.Drawing.Point(67, 44);
            this.edtserie.Margin = new System.Windows.Forms.Padding(4);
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
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 16);
            this.labelControl3.TabIndex = 47;
            this.labelControl3.Text = "Cliente:";
            this.labelControl3.Click += new System.EventHandler(this.labelControl3_Click);
            // 
            // edtnumero
            // 
            this.edtnumero.Location = new System.Drawing.Point(171, 44);
            this.edtnumero.Margin = new System.Windows.Forms.Padding(4);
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
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 16);
            this.labelControl4.TabIndex = 49;
            this.labelControl4.Text = "Periodo:";
            this.labelControl4.Click += new System.EventHandler(this.labelControl4_Click);
            // 
            // edtejercicio
            // 
            this.edtejercicio.Location = new System.Drawing.Point(341, 46);
            this.edtejercicio.Margin = new System.Windows.Forms.Padding(4);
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
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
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
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(77, 20);
            this.labelControl8.TabIndex = 53;
            this.labelControl8.Text = "Descripción:";
            this.labelControl8.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // edtobser
            // 
            this.edtobser.Location = new System.Drawing.Point(117, 140);
            this.edtobser.Margin = new System.Windows.Forms.Padding(4);
            this.edtobser.Name = "edtobser";
            this.edtobser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtobser.Properties.Appearance.Options.UseBackColor = true;
            this.edtobser.Size = new System.Drawing.Size(552, 22);
            this.edtobser.TabIndex = 52;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(420, 48);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(113, 16);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "Días para empezar:";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(541, 46);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(4);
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
            this.bSalir});
            this.botonera.Location = new System.Drawing.Point(0, 158);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(692, 27);
            this.botonera.TabIndex = 56;
            this.botonera.Text = "toolStrip1";
            this.botonera.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.botonera_ItemClicked);
            // 
            // btnelimina
            // 
            this.btnelimina.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(86, 24);
            this.btnelimina.Text = "Guardar";
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // bSalir
            // 
            this.bSalir.Image = galriVik.Properties.Resources.process_stop;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(90, 24);
            this.bSalir.Text = "Cancelar";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(308, 77);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(113, 16);
            this.labelControl5.TabIndex = 65;
            this.labelControl5.Text = "Días para empezar:";
            // 
            // Diasparaempezar
            // 
            this.Diasparaempezar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Diasparaempezar", true));
            this.Diasparaempezar.Location = new System.Drawing.Point(429, 74);
            this.Diasparaempezar.Margin = new System.Windows.Forms.Padding(4);
            this.Diasparaempezar.Name = "Diasparaempezar";
            this.Diasparaempezar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Diasparaempezar.Properties.Appearance.Options.UseBackColor = true;
            this.Diasparaempezar.Properties.Mask.EditMask = "[0-9]+";
            this.Diasparaempezar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Diasparaempezar.Properties.Mask.ShowPlaceHolders = false;
            this.Diasparaempezar.Size = new System.Drawing.Size(60, 22);
            this.Diasparaempezar.TabIndex = 3;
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
            this.labelControl6.Location = new System.Drawing.Point(207, 110);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(77, 32);
            this.labelControl6.TabIndex = 64;
            this.labelControl6.Text = "Descripción:";
            // 
            // descripcion
            // 
            this.descripcion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Descripcion", true));
            this.descripcion.Location = new System.Drawing.Point(292, 120);
            this.descripcion.Margin = new System.Windows.Forms.Padding(4);
            this.descripcion.Name = "descripcion";
            this.descripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.descripcion.Properties.Appearance.Options.UseBackColor = true;
            this.descripcion.Size = new System.Drawing.Size(377, 22);
            this.descripcion.TabIndex = 5;
            this.descripcion.EditValueChanged += new System.EventHandler(this.descripcion_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 77);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(44, 16);
            this.labelControl9.TabIndex = 58;
            this.labelControl9.Text = "Cliente:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(497, 77);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 16);
            this.labelControl10.TabIndex = 60;
            this.labelControl10.Text = "Periodo:";
            // 
            // Importe
            // 
            this.Importe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Importe", true));
            this.Importe.Location = new System.Drawing.Point(71, 117);
            this.Importe.Margin = new System.Windows.Forms.Padding(4);
            this.Importe.Name = "Importe";
            this.Importe.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Importe.Properties.Appearance.Options.UseBackColor = true;
            this.Importe.Properties.Mask.EditMask = "(\\d*)|(\\d+.\\d{1,2})";
            this.Importe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Importe.Properties.Mask.ShowPlaceHolders = false;
            this.Importe.Size = new System.Drawing.Size(128, 22);
            this.Importe.TabIndex = 2;
            this.Importe.Validating += new System.ComponentModel.CancelEventHandler(this.Importe_Validating);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(13, 119);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(50, 16);
            this.labelControl11.TabIndex = 67;
            this.labelControl11.Text = "Importe:";
            // 
            // tCliente
            // 
            this.tCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tCliente.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.tCliente.Location = new System.Drawing.Point(65, 72);
            this.tCliente.Margin = new System.Windows.Forms.Padding(4);
            this.tCliente.Name = "tCliente";
            this.tCliente.Size = new System.Drawing.Size(235, 24);
            this.tCliente.TabIndex = 71;
            this.tCliente.TabStop = false;
            this.tCliente.Tag = "I";
            this.tCliente.TextChanged += new System.EventHandler(this.tDescPaisEnv_TextChanged);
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
            this.periodo.Location = new System.Drawing.Point(553, 73);
            this.periodo.Margin = new System.Windows.Forms.Padding(4);
            this.periodo.Name = "periodo";
            this.periodo.Size = new System.Drawing.Size(116, 25);
            this.periodo.TabIndex = 4;
            this.periodo.TabStop = false;
            this.periodo.SelectedIndexChanged += new System.EventHandler(this.periodo_SelectedIndexChanged);
            // 
            // FrmNuevaDitaFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 185);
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
            this.Name = "FrmNuevaDitaFactura";
            this.Text = "Crear nueva dita";
            this.Titulo = "Crear nueva dita";
            this.Load += new System.EventHandler(this.FrmNuevaDitaFactura_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNuevaDitaFactura_KeyUp);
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
            ((System.ComponentModel.ISupportInitialize)(this.Importe.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
