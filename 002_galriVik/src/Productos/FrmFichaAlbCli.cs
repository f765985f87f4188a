/*
 * Shows one customer delivery-note line read-only. The row passed to the constructor becomes the
 * data source of a BindingSource that every text box binds to, and two flag columns of that row
 * show or hide the lot and expiry controls. The constructor also loads the note's header through
 * AlbaranClienteCN to add its number and series to the caption. A toolbar and a KeyUp handler
 * share two actions: closing the form, or reloading the header by the line's foreign key and
 * opening it modally in frmDatosAlbaran.
 */
namespace galriVik.Productos
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using TiendaDatos;
  using TiendaNegocio;
  using TiendaComun;
  using DevExpress.Utils;
  using DevExpress.XtraEditors;
  using ControlFormulario;
  using galriVik.Properties;
using KeyData = TiendaComun.KeyData;

  /// <summary>
  /// Descripción breve de frmFichaAlbCli.
  /// </summary>
  public class frmFichaAlbCli : ControlFormulario.FormBase
  {
    /// <summary>
    /// Single source for all bindings; the designer types it with the row class and the constructor
    /// swaps in the actual row.
    /// </summary>
    private System.Windows.Forms.BindingSource albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource;
    /// <summary>
    /// Navigator with every move, count, add and delete item set to null, so it only serves as the
    /// bottom toolbar for the two buttons.
    /// </summary>
    private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
    private System.Windows.Forms.TextBox albCliLinea_CodAlmacenTextBox;
    private System.Windows.Forms.TextBox albCliLinea_CodArticuloTextBox;
    private System.Windows.Forms.TextBox albCliLinea_PrecioTextBox;
    private System.Windows.Forms.TextBox albCliLinea_CantidadTextBox;
    private System.Windows.Forms.TextBox albCliLinea_PorcDtoTextBox;
    private System.Windows.Forms.TextBox albCliLinea_prodDescripcionTextBox;
    private System.Windows.Forms.TextBox albCliLinea_DctoLinealTextBox;
    private System.Windows.Forms.TextBox albCliLinea_TotalTextBox;
    private System.Windows.Forms.TextBox albCliLinea_LoteProductoTextBox;
    private System.Windows.Forms.TextBox albCliLinea_FechaCaducidadTextBox;
    private System.Windows.Forms.Label albCliLinea_prodDescripcionLabel;
    private System.Windows.Forms.TextBox albCliLinea_CuotaLineaIvaTextBox;
    private System.Windows.Forms.Label albCliLinea_CodAlmacenLabel;
    private System.Windows.Forms.Label albCliLinea_CodArticuloLabel;
    private System.Windows.Forms.Label albCliLinea_PrecioLabel;
    private System.Windows.Forms.Label albCliLinea_CantidadLabel;
    private System.Windows.Forms.Label albCliLinea_PorcDtoLabel;
    private System.Windows.Forms.Label albCliLinea_DctoLinealLabel;
    private System.Windows.Forms.Label albCliLinea_TotalLabel;
    private System.Windows.Forms.Label albCliLinea_LoteProductoLabel;
    private System.Windows.Forms.Label albCliLinea_FechaCaducidadLabel;
    private System.Windows.Forms.Label albCliLinea_CuotaLineaIvaLabel;
    private System.Windows.Forms.ToolStripButton tsbttVolver;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton tsVerAlbaran;

    /// <summary>
    /// Variable del diseñador requerida.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Método principal frmFichaAlbCli
    /// </summary>
    /// <param name="datosLinea"></param>
    /// <history>
    /// 31/12/2016 Creado
    /// 07/03/2017 REFAC: Carga albaran con variable
    /// </history>
    public frmFichaAlbCli(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow datosLinea)
    {
      //
      // Necesario para admitir el Diseñador de Windows Forms
      //
      InitializeComponent();

      // Must run after InitializeComponent, which set the DataSource to the row type; assigning
      // the instance fills every bound control.
      albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.DataSource = datosLinea;
      // Overrides the CenterScreen set by the designer, so the form centres on its owner.
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;

      AlbaranClienteDS datosAlbaran = new AlbaranClienteDS();

      //precargamos datos del albaran en cabecera
      AlbaranClienteCN.CargarAlbaran(datosAlbaran, datosLinea.AlbCliLinea_albaran_fk);
      // Reads the first header row, so the load must return at least one row or the index throws;
      // with number 125 the caption gains " - 125".
      this.Text = this.Text + " - " + datosAlbaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num.ToString();
      if (datosAlbaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie != "")
      {
        // With series "A" the caption ends " - 125/A"; an empty series leaves just the number.
        this.Text = this.Text + "/" + datosAlbaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie;
      }
    }

    private void frmFichaAlbCli_Load(object sender, EventArgs e)
    {
    } 

    private void tsbttVolver_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// F4 Ver Albaran
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <history>
    /// 07/03/2017 REFAC: Carga albaran con variable
    /// </history>
    private void tsVerAlbaran_Click(object sender, EventArgs e)
    {
      // Current is the row given to the constructor, since the source holds only that one item.
      AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow laDatosLinea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;

      AlbaranClienteDS datosAlbaran = new AlbaranClienteDS();
      // The header is loaded again here because the constructor's dataset was a local variable.
      AlbaranClienteCN.CargarAlbaran(datosAlbaran, laDatosLinea.AlbCliLinea_albaran_fk);

      galriVik.AlbaranCliente.frmDatosAlbaran frm = new galriVik.AlbaranCliente.frmDatosAlbaran(datosAlbaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
      frm.ShowDialog();
      // A form shown with ShowDialog is hidden rather than disposed on close, so it is released
      // here.
      frm.Dispose();
    }

    private void frmFichaAlbCli_Load_1(object sender, EventArgs e)
    {

    }

    private void frmFichaAlbCli_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
      {
        e.Handled = true;
        tsbttVolver_Click(sender, e);
      }
      // Separate ifs rather than else-if, each checking its own key; the click handlers are reused
      // with the key arguments passed as plain EventArgs.
      if (e.KeyCode == KeyData.tedita)
      {
        e.Handled = true;
        tsVerAlbaran_Click(sender, e);
      }
    }

    /// <summary>
    /// Limpiar los recursos que se estén utilizando.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Managed components are released only on an explicit dispose, not from a finalizer.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Código generado por el Diseñador de Windows Forms

    /// <summary>
    /// Método necesario para admitir el Diseñador.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFichaAlbCli));
      this.albCliLinea_CodAlmacenLabel = new System.Windows.Forms.Label();
      this.albCliLinea_CodArticuloLabel = new System.Windows.Forms.Label();
      this.albCliLinea_PrecioLabel = new System.Windows.Forms.Label();
      this.albCliLinea_CantidadLabel = new System.Windows.Forms.Label();
      this.albCliLinea_PorcDtoLabel = new System.Windows.Forms.Label();
      this.albCliLinea_DctoLinealLabel = new System.Windows.Forms.Label();
      this.albCliLinea_TotalLabel = new System.Windows.Forms.Label();
      this.albCliLinea_LoteProductoLabel = new System.Windows.Forms.Label();
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.albCliLinea_FechaCaducidadLabel = new System.Windows.Forms.Label();
      this.albCliLinea_CuotaLineaIvaLabel = new System.Windows.Forms.Label();
      this.albCliLinea_prodDescripcionLabel = new System.Windows.Forms.Label();
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
      this.tsVerAlbaran = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.tsbttVolver = new System.Windows.Forms.ToolStripButton();
      this.albCliLinea_CodAlmacenTextBox = new System.Windows.Forms.TextBox();
      this.albCliLinea_CodArticuloTextBox = new System.Windows.Forms.TextBox();
      this.albCliLinea_PrecioTextBox = new System.Windows.Forms.TextBox();
      this.albCliLinea_CantidadTextBox = new System.Windows.Forms.TextBox();
      this.albCliLinea_PorcDtoTextBox = new System.Windows.Forms.TextBox();
      this.albCliLinea_prodDescripcionTextBox = new System.Windows.Forms.TextBox();
      this.albCliLinea_DctoLinealTextBox = new System.Windows.Forms.TextBox();
      this.albCliLinea_TotalTextBox = new System.Windows.Forms.TextBox();
      this.albCliLinea_LoteProductoTextBox = new System.Windows.Forms.TextBox();
      this.albCliLinea_FechaCaducidadTextBox = new System.Windows.Forms.TextBox();
      this.albCliLinea_CuotaLineaIvaTextBox = new System.Windows.Forms.TextBox();
      this.gradientPanel1.SuspendLayout();
      this.pannel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
      this.SuspendLayout();
      // 
      // gradientPanel1
      // 
      this.gradientPanel1.Controls.Add(this.albCliLinea_CuotaLineaIvaLabel);
      this.gradientPanel1.Controls.Add(this.albCliLinea_CodArticuloTextBox);
      this.gradientPanel1.Controls.Add(this.albCliLinea_FechaCaducidadLabel);
      this.gradientPanel1.Controls.Add(this.albCliLinea_CodAlmacenTextBox);
      this.gradientPanel1.Controls.Add(this.albCliLinea_CuotaLineaIvaTextBox);
      this.gradientPanel1.Controls.Add(this.albCliLinea_CodAlmacenLabel);
      this.gradientPanel1.Controls.Add(this.albCliLinea_CodArticuloLabel);
      this.gradientPanel1.Controls.Add(this.albCliLinea_FechaCaducidadTextBox);
      this.gradientPanel1.Controls.Add(this.albCliLinea_LoteProductoLabel);
      this.gradientPanel1.Controls.Add(this.albCliLinea_TotalTextBox);
      this.gradientPanel1.Controls.Add(this.albCliLinea_LoteProductoTextBox);
      this.gradientPanel1.Controls.Add(this.albCliLinea_CantidadTextBox);
      this.gradientPanel1.Controls.Add(this.albCliLinea_PrecioTextBox);
      this.gradientPanel1.Controls.Add(this.albCliLinea_prodDescripcionLabel);
      this.gradientPanel1.Controls.Add(this.albCliLinea_PrecioLabel);
      this.gradientPanel1.Controls.Add(this.albCliLinea_TotalLabel);
      this.gradientPanel1.Controls.Add(this.albCliLinea_PorcDtoTextBox);
      this.gradientPanel1.Controls.Add(this.albCliLinea_DctoLinealTextBox);
      this.gradientPanel1.Controls.Add(this.albCliLinea_prodDescripcionTextBox);
      this.gradientPanel1.Controls.Add(this.albCliLinea_PorcDtoLabel);
      this.gradientPanel1.Controls.Add(this.albCliLinea_CantidadLabel);
      this.gradientPanel1.Controls.Add(this.albCliLinea_DctoLinealLabel);
      this.gradientPanel1.Size = new System.Drawing.Size(489, 284);
      this.gradientPanel1.TabIndex = 28;
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_DctoLinealLabel, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_CantidadLabel, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_PorcDtoLabel, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_prodDescripcionTextBox, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_DctoLinealTextBox, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_PorcDtoTextBox, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_TotalLabel, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_PrecioLabel, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_prodDescripcionLabel, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_PrecioTextBox, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_CantidadTextBox, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_LoteProductoTextBox, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_TotalTextBox, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_LoteProductoLabel, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_FechaCaducidadTextBox, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_CodArticuloLabel, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_CodAlmacenLabel, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_CuotaLineaIvaTextBox, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_CodAlmacenTextBox, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_FechaCaducidadLabel, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_CodArticuloTextBox, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.albCliLinea_CuotaLineaIvaLabel, 0);
      // 
      // lblTitulo
      // 
      this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
      this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
      this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
      this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
      this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblTitulo.Appearance.Options.UseBackColor = true;
      this.lblTitulo.Appearance.Options.UseFont = true;
      this.lblTitulo.Appearance.Options.UseForeColor = true;
      this.lblTitulo.Appearance.Options.UseImage = true;
      this.lblTitulo.Size = new System.Drawing.Size(489, 33);
      this.lblTitulo.Text = "Linea Albaran Cliente";
      // 
      // pannel3
      // 
      this.pannel3.Size = new System.Drawing.Size(489, 284);
      // 
      // albCliLinea_CodAlmacenLabel
      // 
      this.albCliLinea_CodAlmacenLabel.AutoSize = true;
      this.albCliLinea_CodAlmacenLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.albCliLinea_CodAlmacenLabel.Location = new System.Drawing.Point(21, 43);
      this.albCliLinea_CodAlmacenLabel.Name = "albCliLinea_CodAlmacenLabel";
      this.albCliLinea_CodAlmacenLabel.Size = new System.Drawing.Size(51, 13);
      this.albCliLinea_CodAlmacenLabel.TabIndex = 1;
      this.albCliLinea_CodAlmacenLabel.Text = "Almacen:";
      // 
      // albCliLinea_CodArticuloLabel
      // 
      this.albCliLinea_CodArticuloLabel.AutoSize = true;
      this.albCliLinea_CodArticuloLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.albCliLinea_CodArticuloLabel.Location = new System.Drawing.Point(201, 43);
      this.albCliLinea_CodArticuloLabel.Name = "albCliLinea_CodArticuloLabel";
      this.albCliLinea_CodArticuloLabel.Size = new System.Drawing.Size(47, 13);
      this.albCliLinea_CodArticuloLabel.TabIndex = 3;
      this.albCliLinea_CodArticuloLabel.Text = "Articulo:";
      // 
      // albCliLinea_PrecioLabel
      // 
      this.albCliLinea_PrecioLabel.AutoSize = true;
      this.albCliLinea_PrecioLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.albCliLinea_PrecioLabel.Location = new System.Drawing.Point(208, 140);
      this.albCliLinea_PrecioLabel.Name = "albCliLinea_PrecioLabel";
      this.albCliLinea_PrecioLabel.Size = new System.Drawing.Size(40, 13);
      this.albCliLinea_PrecioLabel.TabIndex = 5;
      this.albCliLinea_PrecioLabel.Text = "Precio:";
      // 
      // albCliLinea_CantidadLabel
      // 
      this.albCliLinea_CantidadLabel.AutoSize = true;
      this.albCliLinea_CantidadLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.albCliLinea_CantidadLabel.Location = new System.Drawing.Point(18, 140);
      this.albCliLinea_CantidadLabel.Name = "albCliLinea_CantidadLabel";
      this.albCliLinea_CantidadLabel.Size = new System.Drawing.Size(54, 13);
      this.albCliLinea_CantidadLabel.TabIndex = 7;
      this.albCliLinea_CantidadLabel.Text = "Cantidad:";
      // 
      // albCliLinea_PorcDtoLabel
      // 
      this.albCliLinea_PorcDtoLabel.AutoSize = true;
      this.albCliLinea_PorcDtoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.albCliLinea_PorcDtoLabel.Location = new System.Drawing.Point(361, 140);
      this.albCliLinea_PorcDtoLabel.Name = "albCliLinea_PorcDtoLabel";
      this.albCliLinea_PorcDtoLabel.Size = new System.Drawing.Size(52, 13);
      this.albCliLinea_PorcDtoLabel.TabIndex = 9;
      this.albCliLinea_PorcDtoLabel.Text = "Porc Dto:";
      // 
      // albCliLinea_DctoLinealLabel
      // 
      this.albCliLinea_DctoLinealLabel.AutoSize = true;
      this.albCliLinea_DctoLinealLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.albCliLinea_DctoLinealLabel.Location = new System.Drawing.Point(9, 166);
      this.albCliLinea_DctoLinealLabel.Name = "albCliLinea_DctoLinealLabel";
      this.albCliLinea_DctoLinealLabel.Size = new System.Drawing.Size(63, 13);
      this.albCliLinea_DctoLinealLabel.TabIndex = 13;
      this.albCliLinea_DctoLinealLabel.Text = "Dcto Lineal:";
      // 
      // albCliLinea_TotalLabel
      // 
      this.albCliLinea_TotalLabel.AutoSize = true;
      this.albCliLinea_TotalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.albCliLinea_TotalLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.albCliLinea_TotalLabel.Location = new System.Drawing.Point(252, 217);
      this.albCliLinea_TotalLabel.Name = "albCliLinea_TotalLabel";
      this.albCliLinea_TotalLabel.Size = new System.Drawing.Size(95, 17);
      this.albCliLinea_TotalLabel.TabIndex = 15;
      this.albCliLinea_TotalLabel.Text = "Total Linea:";
      // 
      // albCliLinea_LoteProductoLabel
      // 
      this.albCliLinea_LoteProductoLabel.AutoSize = true;
      this.albCliLinea_LoteProductoLabel.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_Prodlote", true));
      this.albCliLinea_LoteProductoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.albCliLinea_LoteProductoLabel.Location = new System.Drawing.Point(40, 192);
      this.albCliLinea_LoteProductoLabel.Name = "albCliLinea_LoteProductoLabel";
      this.albCliLinea_LoteProductoLabel.Size = new System.Drawing.Size(32, 13);
      this.albCliLinea_LoteProductoLabel.TabIndex = 19;
      this.albCliLinea_LoteProductoLabel.Text = "Lote:";
      // 
      // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource
      // 
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.DataSource = typeof(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow);
      // 
      // albCliLinea_FechaCaducidadLabel
      // 
      this.albCliLinea_FechaCaducidadLabel.AutoSize = true;
      this.albCliLinea_FechaCaducidadLabel.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_Prodcaduca", true));
      this.albCliLinea_FechaCaducidadLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.albCliLinea_FechaCaducidadLabel.Location = new System.Drawing.Point(191, 192);
      this.albCliLinea_FechaCaducidadLabel.Name = "albCliLinea_FechaCaducidadLabel";
      this.albCliLinea_FechaCaducidadLabel.Size = new System.Drawing.Size(93, 13);
      this.albCliLinea_FechaCaducidadLabel.TabIndex = 21;
      this.albCliLinea_FechaCaducidadLabel.Text = "Fecha Caducidad:";
      // 
      // albCliLinea_CuotaLineaIvaLabel
      // 
      this.albCliLinea_CuotaLineaIvaLabel.AutoSize = true;
      this.albCliLinea_CuotaLineaIvaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.albCliLinea_CuotaLineaIvaLabel.Location = new System.Drawing.Point(189, 166);
      this.albCliLinea_CuotaLineaIvaLabel.Name = "albCliLinea_CuotaLineaIvaLabel";
      this.albCliLinea_CuotaLineaIvaLabel.Size = new System.Drawing.Size(59, 13);
      this.albCliLinea_CuotaLineaIvaLabel.TabIndex = 25;
      this.albCliLinea_CuotaLineaIvaLabel.Text = "Cuota Iva:";
      // 
      // albCliLinea_prodDescripcionLabel
      // 
      this.albCliLinea_prodDescripcionLabel.AutoSize = true;
      this.albCliLinea_prodDescripcionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.albCliLinea_prodDescripcionLabel.Location = new System.Drawing.Point(7, 66);
      this.albCliLinea_prodDescripcionLabel.Name = "albCliLinea_prodDescripcionLabel";
      this.albCliLinea_prodDescripcionLabel.Size = new System.Drawing.Size(65, 13);
      this.albCliLinea_prodDescripcionLabel.TabIndex = 11;
      this.albCliLinea_prodDescripcionLabel.Text = "Descripción:";
      // 
      // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
      // 
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.BindingSource = this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsVerAlbaran,
            this.toolStripSeparator1,
            this.tsbttVolver});
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 284);
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(489, 29);
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 11;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
      // 
      // tsVerAlbaran
      // 
      this.tsVerAlbaran.Image = Resource22.system_search;
      this.tsVerAlbaran.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tsVerAlbaran.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsVerAlbaran.Name = "tsVerAlbaran";
      this.tsVerAlbaran.Size = new System.Drawing.Size(109, 26);
      this.tsVerAlbaran.Text = "F4 Ver Albaran";
      this.tsVerAlbaran.Click += new System.EventHandler(this.tsVerAlbaran_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
      // 
      // tsbttVolver
      // 
      this.tsbttVolver.Image = Resource22.system_log_out;
      this.tsbttVolver.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tsbttVolver.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbttVolver.Name = "tsbttVolver";
      this.tsbttVolver.Size = new System.Drawing.Size(78, 26);
      this.tsbttVolver.Text = "ESC Salir";
      this.tsbttVolver.Click += new System.EventHandler(this.tsbttVolver_Click);
      // 
      // albCliLinea_CodAlmacenTextBox
      // 
      this.albCliLinea_CodAlmacenTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
      this.albCliLinea_CodAlmacenTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_CodAlmacen", true));
      this.albCliLinea_CodAlmacenTextBox.Location = new System.Drawing.Point(78, 39);
      this.albCliLinea_CodAlmacenTextBox.Name = "albCliLinea_CodAlmacenTextBox";
      this.albCliLinea_CodAlmacenTextBox.ReadOnly = true;
      this.albCliLinea_CodAlmacenTextBox.Size = new System.Drawing.Size(66, 21);
      this.albCliLinea_CodAlmacenTextBox.TabIndex = 1;
      // 
      // albCliLinea_CodArticuloTextBox
      // 
      this.albCliLinea_CodArticuloTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
      this.albCliLinea_CodArticuloTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_CodArticulo", true));
      this.albCliLinea_CodArticuloTextBox.Location = new System.Drawing.Point(255, 39);
      this.albCliLinea_CodArticuloTextBox.Name = "albCliLinea_CodArticuloTextBox";
      this.albCliLinea_CodArticuloTextBox.ReadOnly = true;
      this.albCliLinea_CodArticuloTextBox.Size = new System.Drawing.Size(66, 21);
      this.albCliLinea_CodArticuloTextBox.TabIndex = 3;
      // 
      // albCliLinea_PrecioTextBox
      // 
      this.albCliLinea_PrecioTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
      this.albCliLinea_PrecioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_Precio", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
      this.albCliLinea_PrecioTextBox.Location = new System.Drawing.Point(255, 136);
      this.albCliLinea_PrecioTextBox.Name = "albCliLinea_PrecioTextBox";
      this.albCliLinea_PrecioTextBox.ReadOnly = true;
      this.albCliLinea_PrecioTextBox.Size = new System.Drawing.Size(100, 21);
      this.albCliLinea_PrecioTextBox.TabIndex = 7;
      // 
      // albCliLinea_CantidadTextBox
      // 
      this.albCliLinea_CantidadTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
      this.albCliLinea_CantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_Cantidad", true));
      this.albCliLinea_CantidadTextBox.Location = new System.Drawing.Point(78, 136);
      this.albCliLinea_CantidadTextBox.Name = "albCliLinea_CantidadTextBox";
      this.albCliLinea_CantidadTextBox.ReadOnly = true;
      this.albCliLinea_CantidadTextBox.Size = new System.Drawing.Size(71, 21);
      this.albCliLinea_CantidadTextBox.TabIndex = 6;
      // 
      // albCliLinea_PorcDtoTextBox
      // 
      this.albCliLinea_PorcDtoTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
      this.albCliLinea_PorcDtoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_PorcDto", true));
      this.albCliLinea_PorcDtoTextBox.Location = new System.Drawing.Point(419, 136);
      this.albCliLinea_PorcDtoTextBox.Name = "albCliLinea_PorcDtoTextBox";
      this.albCliLinea_PorcDtoTextBox.ReadOnly = true;
      this.albCliLinea_PorcDtoTextBox.Size = new System.Drawing.Size(63, 21);
      this.albCliLinea_PorcDtoTextBox.TabIndex = 8;
      // 
      // albCliLinea_prodDescripcionTextBox
      // 
      this.albCliLinea_prodDescripcionTextBox.AcceptsReturn = true;
      this.albCliLinea_prodDescripcionTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
      this.albCliLinea_prodDescripcionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_prodDescripcion", true));
      this.albCliLinea_prodDescripcionTextBox.Location = new System.Drawing.Point(78, 66);
      this.albCliLinea_prodDescripcionTextBox.Multiline = true;
      this.albCliLinea_prodDescripcionTextBox.Name = "albCliLinea_prodDescripcionTextBox";
      this.albCliLinea_prodDescripcionTextBox.ReadOnly = true;
      this.albCliLinea_prodDescripcionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.albCliLinea_prodDescripcionTextBox.Size = new System.Drawing.Size(403, 64);
      this.albCliLinea_prodDescripcionTextBox.TabIndex = 5;
      // 
      // albCliLinea_DctoLinealTextBox
      // 
      this.albCliLinea_DctoLinealTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
      this.albCliLinea_DctoLinealTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_DctoLineal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
      this.albCliLinea_DctoLinealTextBox.Location = new System.Drawing.Point(78, 162);
      this.albCliLinea_DctoLinealTextBox.Name = "albCliLinea_DctoLinealTextBox";
      this.albCliLinea_DctoLinealTextBox.ReadOnly = true;
      this.albCliLinea_DctoLinealTextBox.Size = new System.Drawing.Size(71, 21);
      this.albCliLinea_DctoLinealTextBox.TabIndex = 9;
      // 
      // albCliLinea_TotalTextBox
      // 
      this.albCliLinea_TotalTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.albCliLinea_TotalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_Total", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
      this.albCliLinea_TotalTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.albCliLinea_TotalTextBox.Location = new System.Drawing.Point(355, 214);
      this.albCliLinea_TotalTextBox.Name = "albCliLinea_TotalTextBox";
      this.albCliLinea_TotalTextBox.ReadOnly = true;
      this.albCliLinea_TotalTextBox.Size = new System.Drawing.Size(122, 23);
      this.albCliLinea_TotalTextBox.TabIndex = 14;
      // 
      // albCliLinea_LoteProductoTextBox
      // 
      this.albCliLinea_LoteProductoTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
      this.albCliLinea_LoteProductoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_LoteProducto", true));
      this.albCliLinea_LoteProductoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_Prodlote", true));
      this.albCliLinea_LoteProductoTextBox.Location = new System.Drawing.Point(78, 188);
      this.albCliLinea_LoteProductoTextBox.Name = "albCliLinea_LoteProductoTextBox";
      this.albCliLinea_LoteProductoTextBox.ReadOnly = true;
      this.albCliLinea_LoteProductoTextBox.Size = new System.Drawing.Size(100, 21);
      this.albCliLinea_LoteProductoTextBox.TabIndex = 11;
      // 
      // albCliLinea_FechaCaducidadTextBox
      // 
      this.albCliLinea_FechaCaducidadTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
      this.albCliLinea_FechaCaducidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_FechaCaducidad", true));
      this.albCliLinea_FechaCaducidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_Prodcaduca", true));
      this.albCliLinea_FechaCaducidadTextBox.Location = new System.Drawing.Point(291, 188);
      this.albCliLinea_FechaCaducidadTextBox.Name = "albCliLinea_FechaCaducidadTextBox";
      this.albCliLinea_FechaCaducidadTextBox.ReadOnly = true;
      this.albCliLinea_FechaCaducidadTextBox.Size = new System.Drawing.Size(100, 21);
      this.albCliLinea_FechaCaducidadTextBox.TabIndex = 12;
      // 
      // albCliLinea_CuotaLineaIvaTextBox
      // 
      this.albCliLinea_CuotaLineaIvaTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
      this.albCliLinea_CuotaLineaIvaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource, "AlbCliLinea_CuotaIvaTotal", true));
      this.albCliLinea_CuotaLineaIvaTextBox.Location = new System.Drawing.Point(255, 162);
      this.albCliLinea_CuotaLineaIvaTextBox.Name = "albCliLinea_CuotaLineaIvaTextBox";
      this.albCliLinea_CuotaLineaIvaTextBox.ReadOnly = true;
      this.albCliLinea_CuotaLineaIvaTextBox.Size = new System.Drawing.Size(100, 21);
      this.albCliLinea_CuotaLineaIvaTextBox.TabIndex = 10;
      // 
      // frmFichaAlbCli
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(489, 313);
      this.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
      this.ForeColor = System.Drawing.SystemColors.ControlText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmFichaAlbCli";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "";
      this.Titulo = "Linea Albaran Cliente";
      this.Load += new System.EventHandler(this.frmFichaAlbCli_Load_1);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFichaAlbCli_KeyUp);
      this.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
      this.Controls.SetChildIndex(this.pannel3, 0);
      this.gradientPanel1.ResumeLayout(false);
      this.gradientPanel1.PerformLayout();
      this.pannel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
