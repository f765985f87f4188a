/*
 * Shows a rental filter dialog and leaves the chosen criteria in public fields for the caller to
 * read once DialogResult is OK. Load applies first-use defaults when primero is set, then syncs
 * the date panel with the date-filter combo. The client code boxes are checked through ClienteCN
 * and the series box through SeriesCN, and each "all" checkbox turns its editors on or off.
 * bAceptar_Click copies the controls into the fields and sets DialogResult to OK only if the
 * series rule holds.
 */
using ControlFormulario;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Alquiler
{
  public class FrmFiltroAlquiler : FormBase
  {
    /// <summary>
    /// Filled only when the user accepts; both keep just the date part of the pickers.
    /// </summary>
    public DateTime fecha_ini;
    public DateTime fecha_fin;
    /// <summary>
    /// Client code bounds compared as strings; when a bound is blank or all clients are chosen, "0"
    /// and "99999999" stand in.
    /// </summary>
    public string cliente_ini;
    public string cliente_fin;

    /// <summary>
    /// Set by the constructor and read by Load to apply the first-use defaults.
    /// </summary>
    public bool primero = false;
    public int tipo = 0;

    public bool todos_clientes = true;

    public string serie = "";
    public bool todas_fechas = true;
    public bool todas_series = true;

    private System.ComponentModel.IContainer components = null;

    #region SUN CONTROLS
    private ComboBox comboBoxESTADO;
    private Label label4;
    private Panel pncliente;
    private DevExpress.XtraEditors.TextEdit editCltHasta;
    private DevExpress.XtraEditors.TextEdit editCltDesde;
    private Label lblDescCliente2;
    private Label lblDescCliente1;
    private Label lblImpHasta;
    private Label lblImpDesde;
    private Label lblCliente;
    private CheckBox cbCliente;
    private Panel panelfecha;
    private Label lblFecha;
    private Label label3;
    private DateTimePicker dtFHasta;
    private Label label2;
    private DateTimePicker dtFDesde;
    private ComboBox comboBoxParte;
    private Label label1;
    private Label lblDescSerie;
    private TextBox tSerie;
    private CheckBox cbSerie;
    private Label label5;
    #endregion
    #region TOOLBAR

    // Toolbar y binding navigator
    BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
    ToolStripButton bAceptar;
    ToolStripSeparator toolStripSeparator1;
    ToolStripButton bSalir;
    #endregion

    public FrmFiltroAlquiler(bool primero_ = false)
		{
      InitializeComponent();
      primero = primero_;
    }

    private void FrmFiltroAlquiler_Load(object sender, EventArgs e)
    {
      if (primero)
      {
        editCltDesde.Enabled = false;
        editCltHasta.Enabled = false;
        cbCliente.Checked = true;
        tSerie.Enabled = false;
        comboBoxParte.SelectedIndex = 0;
        comboBoxESTADO.SelectedIndex = 1;
      }
      // Called directly so the date panel matches the combo even when no index change fired; with
      // no selection (-1) the panel stays enabled.
      comboBoxParte_SelectedIndexChanged(sender, new EventArgs());
    }

    private void comboBoxParte_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (comboBoxParte.SelectedIndex == 0)
      {
        panelfecha.Enabled = false;
      }
      else
      {
        panelfecha.Enabled = true;
        dtFDesde.Focus();
      }
    }

    private void cbCliente_CheckedChanged(object sender, EventArgs e)
    {
      editCltDesde.Enabled = !cbCliente.Checked;
      editCltHasta.Enabled = !cbCliente.Checked;
    }

    /// <summary>
    /// F5 opens the client selector; an empty result means nothing was picked and the text is left
    /// as it was.
    /// </summary>
    private void editCltDesde_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F5)
      {
        string codigo = Funciones_Estandar.Selecciona_cliente();
        if (codigo != "")
        {
          editCltDesde.Text = codigo;
        }
      }
    }
    private void editCltHasta_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F5)
      {
        string codigo = Funciones_Estandar.Selecciona_cliente();
        if (codigo != "")
        {
          editCltHasta.Text = codigo;
        }
      }
    }
    /// <summary>
    /// A code that does not exist cancels validation, so focus stays here. A valid code is copied
    /// into Hasta, making a one-client range; for example, entering 120 gives 120 to 120. Clearing
    /// the box checks "all clients" again.
    /// </summary>
    private void editCltDesde_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (editCltDesde.Text.Trim() != "")
      {
        e.Cancel = !ClienteCN.ExisteCodigo(editCltDesde.Text.Trim());
        if (!e.Cancel)
        {
          lblDescCliente1.Text = ClienteCN.ClienteToString(editCltDesde.Text.Trim());
          editCltHasta.Text = editCltDesde.Text;
          lblDescCliente2.Text = ClienteCN.ClienteToString(editCltDesde.Text.Trim());
          cbCliente.Checked = false;
        }
        else
        {
          editCltDesde.Text = "";
          lblDescCliente1.Text = "F12 - Seleccione Cliente";
          MessageBox.Show("Cliente No correcto");
        }
      }
      else
      {
        cbCliente.Checked = true;
      }
    }
    /// <summary>
    /// Same check as Desde, but it updates only its own label and leaves Desde alone.
    /// </summary>
    private void editCltHasta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (editCltHasta.Text.Trim() != "")
      {
        e.Cancel = !ClienteCN.ExisteCodigo(editCltHasta.Text.Trim());
        if (!e.Cancel)
        {
          lblDescCliente2.Text = ClienteCN.ClienteToString(editCltHasta.Text.Trim());
          cbCliente.Checked = false;
        }
        else
        {
          editCltHasta.Text = "";
          lblDescCliente2.Text = "F12 - Seleccione Cliente";
          MessageBox.Show("Cliente No correcto");
        }
      }
      else
      {
        cbCliente.Checked = true;
      }
    }
    private void cbSerie_CheckedChanged(object sender, EventArgs e)
    {
      tSerie.Enabled = !cbSerie.Checked;
    }
    /// <summary>
    /// Runs only for non-empty text. An unknown series shows a message but does not cancel, so
    /// focus can still leave the box.
    /// </summary>
    private void tSerie_Validating(object sender, CancelEventArgs e)
    {
      if (tSerie.Text != "")
      {
        if (SeriesCN.ExisteSerie(tSerie.Text) > 0)
        {
          lblDescSerie.Text = SeriesCN.SerieToString(tSerie.Text);
          cbSerie.Checked = false;
        }
        else mbox.msgbox("La serie indicada no existe", false);
      }
    }

    /// <summary>
    /// F5 opens the series selector; an empty or unknown code shows the same message and leaves the
    /// text unchanged.
    /// </summary>
    private void tSerie_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F5)
      {
        string codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
        if (codigo != "" && SeriesCN.ExisteSerie(codigo) > 0)
        {
          tSerie.Text = codigo;
          lblDescSerie.Text = SeriesCN.SerieToString(tSerie.Text);
          cbSerie.Checked = false;
        }
        else mbox.msgbox("La serie indicada no existe", false);
      }
    }

    private void bSalir_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Escape closes, Return goes to mcontrol(1), and the KeyData.tedita key takes the same path as
    /// the accept button.
    /// </summary>
    private void FrmFiltroAlquiler_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
      {
        e.Handled = true;
        this.Close();
      }
      if (e.KeyCode == Keys.Return)
      {
        e.Handled = true;
        mcontrol(1);
      }

      if (e.KeyCode == KeyData.tedita)
      {
        e.Handled = true;
        bAceptar_Click(sender, e);
      }
    }

    private void bAceptar_Click(object sender, EventArgs e)
    {
      tipo = comboBoxESTADO.SelectedIndex;

      // .Date drops the time of day, so the range starts at midnight on both ends.
      fecha_ini = dtFDesde.Value.Date;
      fecha_fin = dtFHasta.Value.Date;

      if (comboBoxParte.SelectedIndex == 0) todas_fechas = true;
      else todas_fechas = false;

      // With the box unchecked, each blank bound falls back on its own; for example, Desde 100
      // with Hasta blank gives "100" to "99999999".
      if (cbCliente.Checked)
      {
        todos_clientes = true;
        cliente_ini = "0";
        cliente_fin = "99999999";
      }
      else
      {
        todos_clientes = false;
        if (editCltDesde.Text.Trim() != "")
        {
          cliente_ini = editCltDesde.Text.Trim();
        }
        else
        {
          cliente_ini = "0";
        }
        if (editCltHasta.Text.Trim() != "")
        {
          cliente_fin = editCltHasta.Text.Trim();
        }
        else
        {
          cliente_fin = "99999999";
        }
      }

      if (cbSerie.Checked) todas_series = true;
      else todas_series = false;

      serie = tSerie.Text.Trim();

      // Leaving early without setting DialogResult keeps the modal dialog open so the user can
      // enter a series.
      if (!todas_series) if (serie == "") { mbox.msgbox("Rellene Serie", false); return; }


      // Setting DialogResult closes a form shown with ShowDialog and returns OK to the caller.
      this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    /// <summary>
    /// components is disposed only when it exists and disposing is true; the base class then
    /// releases the rest.
    /// </summary>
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
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiltroAlquiler));
        this.pncliente = new System.Windows.Forms.Panel();
        this.editCltHasta = new DevExpress.XtraEditors.TextEdit();
        this.editCltDesde = new DevExpress.XtraEditors.TextEdit();
        this.lblDescCliente2 = new System.Windows.Forms.Label();
        this.lblDescCliente1 = new System.Windows.Forms.Label();
        this.lblImpHasta = new System.Windows.Forms.Label();
        this.lblImpDesde = new System.Windows.Forms.Label();
        this.lblCliente = new System.Windows.Forms.Label();
        this.cbCliente = new System.Windows.Forms.CheckBox();
        this.panelfecha = new System.Windows.Forms.Panel();
        this.lblFecha = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.dtFHasta = new System.Windows.Forms.DateTimePicker();
        this.label2 = new System.Windows.Forms.Label();
        this.dtFDesde = new System.Windows.Forms.DateTimePicker();
        this.comboBoxParte = new System.Windows.Forms.ComboBox();
        this.label1 = new System.Windows.Forms.Label();
        this.comboBoxESTADO = new System.Windows.Forms.ComboBox();
        this.label4 = new System.Windows.Forms.Label();
        this.lblDescSerie = new System.Windows.Forms.Label();
        this.tSerie = new System.Windows.Forms.TextBox();
        this.cbSerie = new System.Windows.Forms.CheckBox();
        this.label5 = new System.Windows.Forms.Label();
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator();
        this.bAceptar = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.bSalir = new System.Windows.Forms.ToolStripButton();
        this.gradientPanel1.SuspendLayout();
        this.pannel3.SuspendLayout();
        this.pncliente.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.editCltHasta.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.editCltDesde.Properties)).BeginInit();
        this.panelfecha.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
        this.SuspendLayout();
        // 
        // gradientPanel1
        // 
        this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
        this.gradientPanel1.Controls.Add(this.lblDescSerie);
        this.gradientPanel1.Controls.Add(this.tSerie);
        this.gradientPanel1.Controls.Add(this.cbSerie);
        this.gradientPanel1.Controls.Add(this.label5);
        this.gradientPanel1.Controls.Add(this.comboBoxESTADO);
        this.gradientPanel1.Controls.Add(this.label4);
        this.gradientPanel1.Controls.Add(this.pncliente);
        this.gradientPanel1.Controls.Add(this.panelfecha);
        this.gradientPanel1.Controls.Add(this.comboBoxParte);
        this.gradientPanel1.Controls.Add(this.label1);
        this.gradientPanel1.Size = new System.Drawing.Size(381, 429);
        this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
        this.gradientPanel1.Controls.SetChildIndex(this.comboBoxParte, 0);
        this.gradientPanel1.Controls.SetChildIndex(this.panelfecha, 0);
        this.gradientPanel1.Controls.SetChildIndex(this.pncliente, 0);
        this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
        this.gradientPanel1.Controls.SetChildIndex(this.comboBoxESTADO, 0);
        this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
        this.gradientPanel1.Controls.SetChildIndex(this.cbSerie, 0);
        this.gradientPanel1.Controls.SetChildIndex(this.tSerie, 0);
        this.gradientPanel1.Controls.SetChildIndex(this.lblDescSerie, 0);
        this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
        // 
        // lblTitulo
        // 
        this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
        this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
        this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
        this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
        this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lblTitulo.Size = new System.Drawing.Size(381, 33);
        this.lblTitulo.Text = "Filtro Alquiler";
        // 
        // pannel3
        // 
        this.pannel3.Size = new System.Drawing.Size(381, 429);
        // 
        // pncliente
        // 
        this.pncliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
        this.pncliente.Controls.Add(this.editCltHasta);
        this.pncliente.Controls.Add(this.editCltDesde);
        this.pncliente.Controls.Add(this.lblDescCliente2);
        this.pncliente.Controls.Add(this.lblDescCliente1);
        this.pncliente.Controls.Add(this.lblImpHasta);
        this.pncliente.Controls.Add(this.lblImpDesde);
        this.pncliente.Controls.Add(this.lblCliente);
        this.pncliente.Controls.Add(this.cbCliente);
        this.pncliente.Location = new System.Drawing.Point(12, 159);
        this.pncliente.Name = "pncliente";
        this.pncliente.Size = new System.Drawing.Size(345, 89);
        this.pncliente.TabIndex = 3;
        this.pncliente.TabStop = true;
        // 
        // editCltHasta
        // 
        this.editCltHasta.Location = new System.Drawing.Point(64, 62);
        this.editCltHasta.Name = "editCltHasta";
        this.editCltHasta.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.editCltHasta.Properties.AppearanceFocused.Options.UseBackColor = true;
        this.editCltHasta.Properties.Mask.EditMask = "[0-9]+";
        this.editCltHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.editCltHasta.Properties.MaxLength = 8;
        this.editCltHasta.Size = new System.Drawing.Size(84, 20);
        this.editCltHasta.TabIndex = 32;
        this.editCltHasta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editCltHasta_KeyUp);
        this.editCltHasta.Validating += new System.ComponentModel.CancelEventHandler(this.editCltHasta_Validating);
        // 
        // editCltDesde
        // 
        this.editCltDesde.Location = new System.Drawing.Point(64, 34);
        this.editCltDesde.Name = "editCltDesde";
        this.editCltDesde.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.editCltDesde.Properties.AppearanceFocused.Options.UseBackColor = true;
        this.editCltDesde.Properties.Mask.EditMask = "[0-9]+";
        this.editCltDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.editCltDesde.Properties.MaxLength = 8;
        this.editCltDesde.Size = new System.Drawing.Size(84, 20);
        this.editCltDesde.TabIndex = 31;
        this.editCltDesde.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editCltDesde_KeyUp);
        this.editCltDesde.Validating += new System.ComponentModel.CancelEventHandler(this.editCltDesde_Validating);
        // 
        // lblDescCliente2
        // 
        this.lblDescCliente2.AutoSize = true;
        this.lblDescCliente2.Location = new System.Drawing.Point(154, 65);
        this.lblDescCliente2.Name = "lblDescCliente2";
        this.lblDescCliente2.Size = new System.Drawing.Size(121, 13);
        this.lblDescCliente2.TabIndex = 62;
        this.lblDescCliente2.Text = "F12 - Seleccione Cliente";
        // 
        // lblDescCliente1
        // 
        this.lblDescCliente1.AutoSize = true;
        this.lblDescCliente1.Location = new System.Drawing.Point(154, 35);
        this.lblDescCliente1.Name = "lblDescCliente1";
        this.lblDescCliente1.Size = new System.Drawing.Size(121, 13);
        this.lblDescCliente1.TabIndex = 61;
        this.lblDescCliente1.Text = "F12 - Seleccione Cliente";
        // 
        // lblImpHasta
        // 
        this.lblImpHasta.AutoSize = true;
        this.lblImpHasta.Location = new System.Drawing.Point(19, 65);
        this.lblImpHasta.Name = "lblImpHasta";
        this.lblImpHasta.Size = new System.Drawing.Size(39, 13);
        this.lblImpHasta.TabIndex = 60;
        this.lblImpHasta.Text = "Hasta:";
        // 
        // lblImpDesde
        // 
        this.lblImpDesde.AutoSize = true;
        this.lblImpDesde.Location = new System.Drawing.Point(17, 35);
        this.lblImpDesde.Name = "lblImpDesde";
        this.lblImpDesde.Size = new System.Drawing.Size(41, 13);
        this.lblImpDesde.TabIndex = 59;
        this.lblImpDesde.Text = "Desde:";
        // 
        // lblCliente
        // 
        this.lblCliente.AutoSize = true;
        this.lblCliente.Location = new System.Drawing.Point(5, 11);
        this.lblCliente.Name = "lblCliente";
        this.lblCliente.Size = new System.Drawing.Size(44, 13);
        this.lblCliente.TabIndex = 52;
        this.lblCliente.Text = "Cliente:";
        // 
        // cbCliente
        // 
        this.cbCliente.AutoSize = true;
        this.cbCliente.Checked = true;
        this.cbCliente.CheckState = System.Windows.Forms.CheckState.Checked;
        this.cbCliente.Location = new System.Drawing.Point(64, 11);
        this.cbCliente.Name = "cbCliente";
        this.cbCliente.Size = new System.Drawing.Size(55, 17);
        this.cbCliente.TabIndex = 30;
        this.cbCliente.TabStop = false;
        this.cbCliente.Text = "Todos";
        this.cbCliente.UseVisualStyleBackColor = true;
        this.cbCliente.CheckedChanged += new System.EventHandler(this.cbCliente_CheckedChanged);
        // 
        // panelfecha
        // 
        this.panelfecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
        this.panelfecha.Controls.Add(this.lblFecha);
        this.panelfecha.Controls.Add(this.label3);
        this.panelfecha.Controls.Add(this.dtFHasta);
        this.panelfecha.Controls.Add(this.label2);
        this.panelfecha.Controls.Add(this.dtFDesde);
        this.panelfecha.Location = new System.Drawing.Point(31, 86);
        this.panelfecha.Name = "panelfecha";
        this.panelfecha.Size = new System.Drawing.Size(326, 61);
        this.panelfecha.TabIndex = 2;
        this.panelfecha.TabStop = true;
        // 
        // lblFecha
        // 
        this.lblFecha.AutoSize = true;
        this.lblFecha.Location = new System.Drawing.Point(13, 9);
        this.lblFecha.Name = "lblFecha";
        this.lblFecha.Size = new System.Drawing.Size(78, 13);
        this.lblFecha.TabIndex = 64;
        this.lblFecha.Text = "Fecha Alquiler:";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(153, 36);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(13, 13);
        this.label3.TabIndex = 68;
        this.label3.Text = "a";
        // 
        // dtFHasta
        // 
        this.dtFHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dtFHasta.Location = new System.Drawing.Point(172, 32);
        this.dtFHasta.Name = "dtFHasta";
        this.dtFHasta.Size = new System.Drawing.Size(88, 21);
        this.dtFHasta.TabIndex = 66;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(33, 36);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(20, 13);
        this.label2.TabIndex = 67;
        this.label2.Text = "De";
        // 
        // dtFDesde
        // 
        this.dtFDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dtFDesde.Location = new System.Drawing.Point(59, 32);
        this.dtFDesde.Name = "dtFDesde";
        this.dtFDesde.Size = new System.Drawing.Size(88, 21);
        this.dtFDesde.TabIndex = 65;
        // 
        // comboBoxParte
        // 
        this.comboBoxParte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxParte.FormattingEnabled = true;
        this.comboBoxParte.Items.AddRange(new object[] {
            "Todos",
            "Fecha Alquiler"});
        this.comboBoxParte.Location = new System.Drawing.Point(113, 59);
        this.comboBoxParte.Name = "comboBoxParte";
        this.comboBoxParte.Size = new System.Drawing.Size(178, 21);
        this.comboBoxParte.TabIndex = 1;
        this.comboBoxParte.TabStop = false;
        this.comboBoxParte.SelectedIndexChanged += new System.EventHandler(this.comboBoxParte_SelectedIndexChanged);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(17, 59);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(90, 13);
        this.label1.TabIndex = 115;
        this.label1.Text = "Tipo Filtro Fecha:";
        // 
        // comboBoxESTADO
        // 
        this.comboBoxESTADO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxESTADO.FormattingEnabled = true;
        this.comboBoxESTADO.Items.AddRange(new object[] {
            "Todos",
            "Pendientes",
            "Finalizados"});
        this.comboBoxESTADO.Location = new System.Drawing.Point(62, 328);
        this.comboBoxESTADO.Name = "comboBoxESTADO";
        this.comboBoxESTADO.Size = new System.Drawing.Size(178, 21);
        this.comboBoxESTADO.TabIndex = 6;
        this.comboBoxESTADO.TabStop = false;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(12, 331);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(44, 13);
        this.label4.TabIndex = 117;
        this.label4.Text = "Estado:";
        // 
        // lblDescSerie
        // 
        this.lblDescSerie.AutoSize = true;
        this.lblDescSerie.Location = new System.Drawing.Point(131, 292);
        this.lblDescSerie.Name = "lblDescSerie";
        this.lblDescSerie.Size = new System.Drawing.Size(105, 13);
        this.lblDescSerie.TabIndex = 121;
        this.lblDescSerie.Text = "F12 Seleccione Serie";
        // 
        // tSerie
        // 
        this.tSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tSerie.Location = new System.Drawing.Point(76, 289);
        this.tSerie.Name = "tSerie";
        this.tSerie.Size = new System.Drawing.Size(49, 21);
        this.tSerie.TabIndex = 5;
        this.tSerie.Tag = "B";
        this.tSerie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tSerie_KeyUp);
        this.tSerie.Validating += new System.ComponentModel.CancelEventHandler(this.tSerie_Validating);
        // 
        // cbSerie
        // 
        this.cbSerie.AutoSize = true;
        this.cbSerie.Checked = true;
        this.cbSerie.CheckState = System.Windows.Forms.CheckState.Checked;
        this.cbSerie.Location = new System.Drawing.Point(76, 270);
        this.cbSerie.Name = "cbSerie";
        this.cbSerie.Size = new System.Drawing.Size(55, 17);
        this.cbSerie.TabIndex = 4;
        this.cbSerie.Text = "Todas";
        this.cbSerie.UseVisualStyleBackColor = true;
        this.cbSerie.CheckedChanged += new System.EventHandler(this.cbSerie_CheckedChanged);
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(26, 271);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(35, 13);
        this.label5.TabIndex = 120;
        this.label5.Text = "Serie:";
        // 
        // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
        // 
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bSalir});
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 400);
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(381, 29);
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 122;
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
        // 
        // bAceptar
        // 
        this.bAceptar.Image = Resource22.aceptar;
        this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.bAceptar.Name = "bAceptar";
        this.bAceptar.Size = new System.Drawing.Size(78, 26);
        this.bAceptar.Text = "F4 Filtrar";
        this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
        // 
        // bSalir
        // 
        this.bSalir.Image = Resource22.system_log_out;
        this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.bSalir.Name = "bSalir";
        this.bSalir.Size = new System.Drawing.Size(78, 26);
        this.bSalir.Text = "ESC Salir";
        this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
        // 
        // FrmFiltroAlquiler
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(381, 429);
        this.Name = "FrmFiltroAlquiler";
        this.Text = "Filtro Alquiler";
        this.Titulo = "Filtro Alquiler";
        this.Load += new System.EventHandler(this.FrmFiltroAlquiler_Load);
        this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmFiltroAlquiler_KeyUp);
        this.gradientPanel1.ResumeLayout(false);
        this.gradientPanel1.PerformLayout();
        this.pannel3.ResumeLayout(false);
        this.pncliente.ResumeLayout(false);
        this.pncliente.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.editCltHasta.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.editCltDesde.Properties)).EndInit();
        this.panelfecha.ResumeLayout(false);
        this.panelfecha.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
        this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion
  }
}
