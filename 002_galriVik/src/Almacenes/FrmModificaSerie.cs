namespace galriVik.Almacenes
{
    using ControlFormulario;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraRichEdit;
    using Infragistics.Win.UltraWinMaskedEdit;
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;
    using TiendaComun;
    using galriVik;
    using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;
using Resource22 = galriVik.Resource22;

    public class FrmModificaSerie : FormBase
    {
        private BindingNavigator eRP_ServiciosBindingNavigator;
        private ToolStripButton bAceptar;
        private ToolStripButton bSalir;
        private ToolStripSeparator separador1;
        private ToolStripSeparator separador2;
        private BusinessObjects.ErpProductoSerieCollection erpProductoSerieCollection1;
        private BindingSource bindingSource1;
        private GroupBox groupBox1;
        private TextBox edtcv;
        private LabelControl labelControl5;
        private TextBox edtbastidor;
        private LabelControl labelControl4;
        private LinkLabel linkLabel1;
        private RichEditControl edttecnica;
        private LabelControl labelControl3;
        private UltraMaskedEdit edtprecio;
        private TextBox edtcilidrada;
        private LabelControl labelControl2;
        private UltraMaskedEdit editkm;
        private UltraMaskedEdit edtiva;
        private UltraMaskedEdit edtprecioiva;
        private TextBox edtcolor;
        private LabelControl labelControl1;
        private Label label4;
        private MaskedTextBox edititv;
        private Label label3;
        private MaskedTextBox edtfechamatricula;
        private DevExpress.XtraEditors.TextEdit tCodigo;
        private Label labelcapacidad;
        private Label labelfabricacion;
        private MaskedTextBox editFfabrica;
        private Label label2;
        private CheckBox chkcompletos;
        private IContainer components = null;
        /// <summary>
        /// Holds -1 until the constructor stores the id, which the Load handler then uses for both
        /// queries.
        /// </summary>
        private int id_ = -1;
        private CheckBox chkpublicarweb;

        public FrmModificaSerie(int id)
        {
            this.InitializeComponent();
            this.id_ = id;
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            if (base.Validate())
            {
                // EndEdit pushes the bound editors into the entity first; the unbound prices are
                // then written from their text. NumberStyles.Currency lets text formatted with the
                // currency symbol, as "c2" produces, parse back.
                this.bindingSource1.EndEdit();
                ((BusinessObjects.esErpProductoSerieCollection)this.erpProductoSerieCollection1)[0].ProdSeriePrecio = new decimal?(decimal.Parse(this.edtprecio.Text, System.Globalization.NumberStyles.Currency));
                ((BusinessObjects.esErpProductoSerieCollection)this.erpProductoSerieCollection1)[0].ProdSeriePrecioIva = new decimal?(decimal.Parse(this.edtprecioiva.Text, System.Globalization.NumberStyles.Currency));
                ((EntitySpaces.Core.esEntityCollection)this.erpProductoSerieCollection1).Save();
                // Read after Save, so ProdSerieId is taken from the saved row when keying the
                // detail.
                BusinessObjects.ErpProductoSerie serie = ((BusinessObjects.esErpProductoSerieCollection)this.erpProductoSerieCollection1)[0];
                // The detail is written only when the sheet has text; clearing the sheet leaves
                // any stored detail row as it was.
                if (this.edttecnica.Text != "")
                {
                    BusinessObjects.ErpProductoSerieDetalle detalle = new BusinessObjects.ErpProductoSerieDetalle();
                    ((EntitySpaces.Interfaces.esDynamicQuery)detalle.Query).Where(new object[] { detalle.Query.DetalleSerieProdserieFk.Equal(serie.ProdSerieId.GetValueOrDefault()) });
                    // Load returning true means a detail row exists for this serial and is
                    // updated. Otherwise a new row is created and linked through the foreign key.
                    if (((EntitySpaces.Interfaces.esDynamicQuery)detalle.Query).Load())
                    {
                        detalle.DetalleSerieDetalle = this.edttecnica.HtmlText;
                    }
                    else
                    {
                        ((EntitySpaces.Core.esEntity)detalle).AddNew();
                        detalle.DetalleSerieProdserieFk = new int?(serie.ProdSerieId.GetValueOrDefault());
                        detalle.DetalleSerieDetalle = this.edttecnica.HtmlText;
                    }
                    ((EntitySpaces.Core.esEntity)detalle).Save();
                }
                // Setting DialogResult closes the modal dialog and reports OK to the caller; a
                // failed Validate leaves the form open.
                base.DialogResult = DialogResult.OK;
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// "/  /" is what the "00/00/0000" mask leaves after Trim when nothing is typed, so a blank
        /// date is accepted. Other text is checked with DateTime.Parse under the current culture.
        /// On failure the box is cleared and Cancel keeps focus there. The two handlers below
        /// follow the same pattern.
        /// </summary>
        private void edititv_Validating(object sender, CancelEventArgs e)
        {
            DateTime time;
            try
            {
                if (this.edititv.Text.Trim() != "/  /")
                {
                    time = DateTime.Parse(this.edititv.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha de Itv no Válida");
                this.edititv.Text = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shared KeyUp handler for most editors; pressing Enter calls the inherited mcontrol(1).
        /// </summary>
        private void editFfabrica_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.mcontrol(1);
            }
        }

        private void editFfabrica_Validating(object sender, CancelEventArgs e)
        {
            DateTime time;
            try
            {
                if (this.editFfabrica.Text.Trim() != "/  /")
                {
                    time = DateTime.Parse(this.editFfabrica.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha de Fabricación  no Válida");
                this.editFfabrica.Text = "";
                e.Cancel = true;
            }
        }

        private void edtfechamatricula_Validating(object sender, CancelEventArgs e)
        {
            DateTime time;
            try
            {
                if (this.edtfechamatricula.Text.Trim() != "/  /")
                {
                    time = DateTime.Parse(this.edtfechamatricula.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha de Matrícula no Válida");
                this.edtfechamatricula.Text = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Net to gross: price × (1 + VAT/100), shown with two decimals. For example, 100 at 21
        /// gives 121,00 in currency format. A parse failure sends focus back to edtprecio, and
        /// EndEdit runs in either case.
        /// </summary>
        private void edtprecio_Validated(object sender, EventArgs e)
        {
            try
            {
                decimal result = decimal.Parse(this.edtprecio.Text, System.Globalization.NumberStyles.Currency);
                this.edtprecioiva.Text = (result * (decimal.One + (Convert.ToDecimal(this.edtiva.Text) / 100M))).ToString("c2");
            }
            catch
            {
                this.edtprecio.Focus();
            }
            this.bindingSource1.EndEdit();
        }

        /// <summary>
        /// Gross to net: gross ÷ (1 + VAT/100), rounded to EmpresaData.DECIMALES places.
        /// </summary>
        private void edtprecioiva_Validated(object sender, EventArgs e)
        {
            try
            {
                decimal result = decimal.Parse(this.edtprecioiva.Text, System.Globalization.NumberStyles.Currency);
                this.edtprecio.Text = (result / (decimal.One + (Convert.ToDecimal(this.edtiva.Text) / 100M))).ToString("c" + EmpresaData.DECIMALES);
                // When prices are entered net, gross is recomputed from the rounded net so the two
                // boxes agree. For example, gross 100 at 21 with 2 decimals gives net 82,64, then
                // gross 99,99.
                if (!KeyData.Iva_Inc_Precios)
                {
                    result = decimal.Parse(this.edtprecio.Text, System.Globalization.NumberStyles.Currency);
                    this.edtprecioiva.Text = (result * (decimal.One + (Convert.ToDecimal(this.edtiva.Text) / 100M))).ToString("c2");
                }
            }
            catch
            {
                this.edtprecio.Focus();
            }
            this.bindingSource1.EndEdit();
        }

        private void FrmModificaSerie_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                base.Close();
            }
            if (e.Control && (e.KeyCode == Keys.I))
            {
                this.edtprecioiva.Enabled = !this.edtprecioiva.Enabled;
                this.edtprecioiva.Focus();
            }
        }

        private void FrmModificaSerie_Load(object sender, EventArgs e)
        {
            // QueryReset clears earlier conditions so only the id filter applies.
            this.erpProductoSerieCollection1.QueryReset();
            ((EntitySpaces.Interfaces.esDynamicQuery)this.erpProductoSerieCollection1.Query).Where(new object[] { this.erpProductoSerieCollection1.Query.ProdSerieId.Equal(this.id_) });
            ((EntitySpaces.Interfaces.esDynamicQuery)this.erpProductoSerieCollection1.Query).Load();
            // Refreshes the bound controls with the values just loaded.
            this.bindingSource1.ResetBindings(false);
            // The net mask uses the company decimal count and the gross mask is fixed at two,
            // matching the formats used in the Validated handlers.
            this.edtprecio.InputMask = "{double:9." + EmpresaData.DECIMALES + "} €";
            this.edtprecioiva.InputMask = "{double:9.2} €";
            // When VAT is included in prices, gross is the editable box and net is derived from
            // it; otherwise the reverse.
            if (KeyData.Iva_Inc_Precios)
            {
                this.edtprecio.Enabled = false;
            }
            else
            {
                this.edtprecioiva.Enabled = false;
            }
            // GetValueOrDefault shows a null price as 0.
            this.edtprecio.Text = ((BusinessObjects.esErpProductoSerie)((BusinessObjects.esErpProductoSerieCollection)this.erpProductoSerieCollection1)[0]).ProdSeriePrecio.GetValueOrDefault().ToString();
            this.edtprecioiva.Text = ((BusinessObjects.esErpProductoSerie)((BusinessObjects.esErpProductoSerieCollection)this.erpProductoSerieCollection1)[0]).ProdSeriePrecioIva.GetValueOrDefault().ToString();
            // The detail row is looked up by the serial id, the same key that Aceptar uses when it
            // writes the detail.
            BusinessObjects.ErpProductoSerieDetalle detalle = new BusinessObjects.ErpProductoSerieDetalle();
            ((EntitySpaces.Interfaces.esDynamicQuery)detalle.Query).Where(new object[] { detalle.Query.DetalleSerieProdserieFk.Equal(this.id_) });
            if (((EntitySpaces.Interfaces.esDynamicQuery)detalle.Query).Load())
            {
                this.edttecnica.HtmlText = detalle.DetalleSerieDetalle;
            }
        }

        /// <summary>
        /// Opens the HTML sheet in a maximized editor. The editor's contenido is copied back after
        /// the dialog closes, whatever the dialog result.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmRichEditor editor = new frmRichEditor(this.edttecnica.HtmlText, "");
            editor.WindowState = FormWindowState.Maximized;
            editor.ShowDialog(this);
            editor.Dispose();
            this.edttecnica.HtmlText = editor.contenido;
            this.edttecnica.Focus();
        }

        /// <summary>
        /// Lays out the form. The text, date, km, VAT and checkbox editors are bound to
        /// bindingSource1 columns, while the two price boxes stay unbound. The VAT box and the
        /// number box are disabled, and the sheet editor saves as HTML.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label presLinea_PorcIVALabel;
            System.Windows.Forms.Label label5;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModificaSerie));
            this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.separador1 = new System.Windows.Forms.ToolStripSeparator();
            this.separador2 = new System.Windows.Forms.ToolStripSeparator();
            this.erpProductoSerieCollection1 = new BusinessObjects.ErpProductoSerieCollection();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkpublicarweb = new System.Windows.Forms.CheckBox();
            this.chkcompletos = new System.Windows.Forms.CheckBox();
            this.edtcv = new System.Windows.Forms.TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtbastidor = new System.Windows.Forms.TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.edttecnica = new DevExpress.XtraRichEdit.RichEditControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtprecio = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.edtcilidrada = new System.Windows.Forms.TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.editkm = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.edtiva = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.edtprecioiva = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.edtcolor = new System.Windows.Forms.TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new System.Windows.Forms.Label();
            this.edititv = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edtfechamatricula = new System.Windows.Forms.MaskedTextBox();
            this.tCodigo = new DevExpress.XtraEditors.TextEdit();
            this.labelcapacidad = new System.Windows.Forms.Label();
            this.labelfabricacion = new System.Windows.Forms.Label();
            this.editFfabrica = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            presLinea_PorcIVALabel = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tCodigo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 407);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Modificar Series";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 407);
            // 
            // presLinea_PorcIVALabel
            // 
            presLinea_PorcIVALabel.AutoSize = true;
            presLinea_PorcIVALabel.Location = new System.Drawing.Point(185, 217);
            presLinea_PorcIVALabel.Name = "presLinea_PorcIVALabel";
            presLinea_PorcIVALabel.Size = new System.Drawing.Size(42, 13);
            presLinea_PorcIVALabel.TabIndex = 201;
            presLinea_PorcIVALabel.Text = "% IVA:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(76, 243);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(86, 13);
            label5.TabIndex = 199;
            label5.Text = "Importe Total:";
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
            this.bSalir,
            this.separador1,
            this.separador2});
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 378);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(800, 29);
            this.eRP_ServiciosBindingNavigator.TabIndex = 57;
            this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Resource22.aceptar;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(74, 26);
            this.bAceptar.Text = "Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            // 
            // separador1
            // 
            this.separador1.Name = "separador1";
            this.separador1.Size = new System.Drawing.Size(6, 29);
            this.separador1.Visible = false;
            // 
            // separador2
            // 
            this.separador2.Name = "separador2";
            this.separador2.Size = new System.Drawing.Size(6, 29);
            this.separador2.Visible = false;
            // 
            // erpProductoSerieCollection1
            // 
            this.erpProductoSerieCollection1.AllowDelete = true;
            this.erpProductoSerieCollection1.AllowEdit = true;
            this.erpProductoSerieCollection1.AllowNew = true;
            this.erpProductoSerieCollection1.EnableHierarchicalBinding = true;
            this.erpProductoSerieCollection1.Filter = "";
            this.erpProductoSerieCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.erpProductoSerieCollection1.Sort = "";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpProductoSerieCollection1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkpublicarweb);
            this.groupBox1.Controls.Add(this.chkcompletos);
            this.groupBox1.Controls.Add(this.edtcv);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.edtbastidor);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.edttecnica);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.edtprecio);
            this.groupBox1.Controls.Add(this.edtcilidrada);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.editkm);
            this.groupBox1.Controls.Add(this.edtiva);
            this.groupBox1.Controls.Add(presLinea_PorcIVALabel);
            this.groupBox1.Controls.Add(this.edtprecioiva);
            this.groupBox1.Controls.Add(this.edtcolor);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.edititv);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.edtfechamatricula);
            this.groupBox1.Controls.Add(this.tCodigo);
            this.groupBox1.Controls.Add(this.labelcapacidad);
            this.groupBox1.Controls.Add(this.labelfabricacion);
            this.groupBox1.Controls.Add(this.editFfabrica);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(15, 54);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(746, 315);
            this.groupBox1.TabIndex = 176;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos del Número de Serie";
            // 
            // chkpublicarweb
            // 
            this.chkpublicarweb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkpublicarweb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ProdSeriePublicarweb", true));
            this.chkpublicarweb.Location = new System.Drawing.Point(38, 292);
            this.chkpublicarweb.Name = "chkpublicarweb";
            this.chkpublicarweb.Size = new System.Drawing.Size(256, 17);
            this.chkpublicarweb.TabIndex = 214;
            this.chkpublicarweb.Text = "Publicar coche en la web";
            this.chkpublicarweb.UseVisualStyleBackColor = true;
            // 
            // chkcompletos
            // 
            this.chkcompletos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkcompletos.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ProdSerieDatoscompletos", true));
            this.chkcompletos.Location = new System.Drawing.Point(38, 271);
            this.chkcompletos.Name = "chkcompletos";
            this.chkcompletos.Size = new System.Drawing.Size(256, 17);
            this.chkcompletos.TabIndex = 213;
            this.chkcompletos.Text = "Datos técnicos completos";
            this.chkcompletos.UseVisualStyleBackColor = true;
            this.chkcompletos.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // edtcv
            // 
            this.edtcv.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProdSerieCv", true));
            this.edtcv.Location = new System.Drawing.Point(79, 186);
            this.edtcv.Name = "edtcv";
            this.edtcv.Size = new System.Drawing.Size(215, 21);
            this.edtcv.TabIndex = 8;
            this.edtcv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editFfabrica_KeyUp);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.Location = new System.Drawing.Point(8, 189);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(59, 13);
            this.labelControl5.TabIndex = 212;
            this.labelControl5.Text = "CV:";
            // 
            // edtbastidor
            // 
            this.edtbastidor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProdSerieBastidor", true));
            this.edtbastidor.Location = new System.Drawing.Point(79, 104);
            this.edtbastidor.Name = "edtbastidor";
            this.edtbastidor.Size = new System.Drawing.Size(215, 21);
            this.edtbastidor.TabIndex = 5;
            this.edtbastidor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editFfabrica_KeyUp);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(1, 108);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 13);
            this.labelControl4.TabIndex = 210;
            this.labelControl4.Text = "Nº. Bastidor:";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(483, 14);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(75, 13);
            this.linkLabel1.TabIndex = 80;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Ficha Técnica:";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // edttecnica
            // 
            this.edttecnica.AcceptsTab = false;
            this.edttecnica.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.edttecnica.Appearance.Text.Font = new System.Drawing.Font("Tahoma", 10F);
            this.edttecnica.Appearance.Text.Options.UseFont = true;
            this.edttecnica.Location = new System.Drawing.Point(327, 41);
            this.edttecnica.Name = "edttecnica";
            this.edttecnica.Options.Behavior.PasteSingleCellAsText = true;
            this.edttecnica.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.edttecnica.Options.DocumentSaveOptions.DefaultFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.edttecnica.Options.Export.Html.FontUnit = DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit.Point;
            this.edttecnica.Options.TableOptions.GridLines = DevExpress.XtraRichEdit.RichEditTableGridLinesVisibility.View;
            this.edttecnica.Size = new System.Drawing.Size(400, 233);
            this.edttecnica.TabIndex = 208;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(11, 217);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(59, 13);
            this.labelControl3.TabIndex = 206;
            this.labelControl3.Text = "Precio:";
            // 
            // edtprecio
            // 
            this.edtprecio.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.edtprecio.Location = new System.Drawing.Point(79, 213);
            this.edtprecio.Name = "edtprecio";
            this.edtprecio.Nullable = false;
            this.edtprecio.NullText = "0";
            this.edtprecio.Size = new System.Drawing.Size(100, 21);
            this.edtprecio.SpinIncrement = 0D;
            this.edtprecio.TabIndex = 9;
            this.edtprecio.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Immediate;
            this.edtprecio.Text = "€";
            this.edtprecio.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editFfabrica_KeyUp);
            this.edtprecio.Validated += new System.EventHandler(this.edtprecio_Validated);
            // 
            // edtcilidrada
            // 
            this.edtcilidrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProdSerieCilindrada", true));
            this.edtcilidrada.Location = new System.Drawing.Point(79, 158);
            this.edtcilidrada.Name = "edtcilidrada";
            this.edtcilidrada.Size = new System.Drawing.Size(215, 21);
            this.edtcilidrada.TabIndex = 7;
            this.edtcilidrada.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editFfabrica_KeyUp);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(8, 161);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 13);
            this.labelControl2.TabIndex = 204;
            this.labelControl2.Text = "Motor:";
            // 
            // editkm
            // 
            this.editkm.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "ProdSerieKm", true));
            this.editkm.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Float;
            this.editkm.InputMask = "{double:9.2}";
            this.editkm.Location = new System.Drawing.Point(182, 78);
            this.editkm.Name = "editkm";
            this.editkm.Nullable = false;
            this.editkm.NullText = "0,00";
            this.editkm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editkm.Size = new System.Drawing.Size(112, 21);
            this.editkm.SpinIncrement = 0D;
            this.editkm.TabIndex = 4;
            this.editkm.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Immediate;
            this.editkm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editFfabrica_KeyUp);
            // 
            // edtiva
            // 
            this.edtiva.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "ProdSerieIva", true));
            this.edtiva.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Float;
            this.edtiva.Enabled = false;
            this.edtiva.InputMask = "{double:2.2}";
            this.edtiva.Location = new System.Drawing.Point(233, 213);
            this.edtiva.Name = "edtiva";
            this.edtiva.Nullable = false;
            this.edtiva.NullText = "0";
            this.edtiva.Size = new System.Drawing.Size(61, 21);
            this.edtiva.SpinIncrement = 0D;
            this.edtiva.TabIndex = 197;
            this.edtiva.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Immediate;
            this.edtiva.TabStop = false;
            // 
            // edtprecioiva
            // 
            this.edtprecioiva.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.edtprecioiva.Location = new System.Drawing.Point(168, 239);
            this.edtprecioiva.Name = "edtprecioiva";
            this.edtprecioiva.Nullable = false;
            this.edtprecioiva.NullText = "0";
            this.edtprecioiva.Size = new System.Drawing.Size(126, 21);
            this.edtprecioiva.SpinIncrement = 0D;
            this.edtprecioiva.TabIndex = 10;
            this.edtprecioiva.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Immediate;
            this.edtprecioiva.Tag = "";
            this.edtprecioiva.Text = "€";
            this.edtprecioiva.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editFfabrica_KeyUp);
            this.edtprecioiva.Validated += new System.EventHandler(this.edtprecioiva_Validated);
            // 
            // edtcolor
            // 
            this.edtcolor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProdSerieColor", true));
            this.edtcolor.Location = new System.Drawing.Point(79, 131);
            this.edtcolor.Name = "edtcolor";
            this.edtcolor.Size = new System.Drawing.Size(215, 21);
            this.edtcolor.TabIndex = 6;
            this.edtcolor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editFfabrica_KeyUp);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(25, 135);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 200;
            this.labelControl1.Text = "Color:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 195;
            this.label4.Text = "ITV:";
            // 
            // edititv
            // 
            this.edititv.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProdSerieItv", true));
            this.edititv.Location = new System.Drawing.Point(79, 77);
            this.edititv.Mask = "00/00/0000";
            this.edititv.Name = "edititv";
            this.edititv.Size = new System.Drawing.Size(66, 21);
            this.edititv.TabIndex = 3;
            this.edititv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editFfabrica_KeyUp);
            this.edititv.Validating += new System.ComponentModel.CancelEventHandler(this.edititv_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(151, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 193;
            this.label3.Text = "Matrículación:";
            // 
            // edtfechamatricula
            // 
            this.edtfechamatricula.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProdSerieFechamatricula", true));
            this.edtfechamatricula.Location = new System.Drawing.Point(228, 51);
            this.edtfechamatricula.Mask = "00/00/0000";
            this.edtfechamatricula.Name = "edtfechamatricula";
            this.edtfechamatricula.Size = new System.Drawing.Size(66, 21);
            this.edtfechamatricula.TabIndex = 2;
            this.edtfechamatricula.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editFfabrica_KeyUp);
            this.edtfechamatricula.Validating += new System.ComponentModel.CancelEventHandler(this.edtfechamatricula_Validating);
            // 
            // tCodigo
            // 
            this.tCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProdSerieNumSerie", true));
            this.tCodigo.Enabled = false;
            this.tCodigo.Location = new System.Drawing.Point(79, 25);
            this.tCodigo.Name = "tCodigo";
            this.tCodigo.Properties.MaxLength = 50;
            this.tCodigo.Size = new System.Drawing.Size(215, 20);
            this.tCodigo.TabIndex = 0;
            // 
            // labelcapacidad
            // 
            this.labelcapacidad.AutoSize = true;
            this.labelcapacidad.Location = new System.Drawing.Point(151, 82);
            this.labelcapacidad.Name = "labelcapacidad";
            this.labelcapacidad.Size = new System.Drawing.Size(25, 13);
            this.labelcapacidad.TabIndex = 191;
            this.labelcapacidad.Text = "Km:";
            // 
            // labelfabricacion
            // 
            this.labelfabricacion.AutoSize = true;
            this.labelfabricacion.Location = new System.Drawing.Point(5, 54);
            this.labelfabricacion.Name = "labelfabricacion";
            this.labelfabricacion.Size = new System.Drawing.Size(65, 13);
            this.labelfabricacion.TabIndex = 190;
            this.labelfabricacion.Text = "Fabricación:";
            // 
            // editFfabrica
            // 
            this.editFfabrica.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProdSerieFechaFabricacion", true));
            this.editFfabrica.Location = new System.Drawing.Point(79, 51);
            this.editFfabrica.Mask = "00/00/0000";
            this.editFfabrica.Name = "editFfabrica";
            this.editFfabrica.Size = new System.Drawing.Size(66, 21);
            this.editFfabrica.TabIndex = 1;
            this.editFfabrica.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editFfabrica_KeyUp);
            this.editFfabrica.Validating += new System.ComponentModel.CancelEventHandler(this.editFfabrica_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 174;
            this.label2.Text = "Número:";
            // 
            // FrmModificaSerie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 407);
            this.Name = "FrmModificaSerie";
            this.Text = "Modificar Series";
            this.Titulo = "Modificar Series";
            this.Load += new System.EventHandler(this.FrmModificaSerie_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmModificaSerie_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tCodigo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
