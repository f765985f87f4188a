/*
 * Maintains employee records in a Windows Forms window: a DevExpress grid lists the employees
 * through bindingSource1, and a card of edit boxes above it is bound column by column to the
 * current employee. Whenever the current row changes, bindingSource1_CurrentChanged fills the
 * fields that are not plain bindings from that employee: the rate totals, the department, payment
 * term, locality, work and the lookup combos. The tool strip switches between browsing, where the
 * record buttons show, and editing, where only accept and cancel remain. InitializeComponent
 * builds the card with the Campo, Opcion and Tarifa helpers, and binds each box through Enlaza
 * after its event handlers are attached.
 */
using BusinessObjects;
using Infragistics.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;

namespace galriVik.Obras
{
  public partial class FrmEmpleados : ControlFormulario.FormBase
  {
    /// <summary>
    /// Key of the work linked to the current employee, or -1 when ObraFk is null; it is set again
    /// on each change of current row.
    /// </summary>
    private int obra;
    /// <summary>
    /// Stands in for the current employee while its grid row has no Id; obtener_current returns it
    /// in that case.
    /// </summary>
    private BusinessObjects.ErpObrMaestroEmpleados nuevoempleado;
    private BusinessObjects.ErpObrMaestroEmpleados emp_ant;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
    private GroupBox groupBox1;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraEditors.TextEdit editTotalUds;
    private DevExpress.XtraEditors.TextEdit editTotalImp;
    private GroupBox combobox2;
    private DevExpress.XtraEditors.TextEdit editExtra2Importe;
    private DevExpress.XtraEditors.TextEdit editExtra2Uds;
    private DevExpress.XtraEditors.TextEdit editExtra2Coste;
    private DevExpress.XtraEditors.TextEdit editExtra2Precio;
    private GroupBox combobox1;
    private DevExpress.XtraEditors.TextEdit editExtra1Importe;
    private DevExpress.XtraEditors.TextEdit editExtra1Uds;
    private DevExpress.XtraEditors.TextEdit editExtra1Coste;
    private DevExpress.XtraEditors.TextEdit editExt1Precio;
    private GroupBox combobox0;
    private DevExpress.XtraEditors.TextEdit editOrdImp;
    private DevExpress.XtraEditors.TextEdit editOrdUds;
    private DevExpress.XtraEditors.TextEdit editOrdCoste;
    private DevExpress.XtraEditors.TextEdit editOrdPrecio;
    private DevExpress.XtraEditors.TextEdit edituds;
    private DevExpress.XtraEditors.TextEdit editnombre;
    private DevExpress.XtraEditors.TextEdit editcod;
    private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
    private ToolStripButton btnentrada;
    private ToolStripButton btnmodifica;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton bSalir;
    private ToolStripButton btnacepta;
    private ToolStripButton btncancela;
    private string cod_ant = "";
    private bool validando = false;
    private int usuario = -1;
    private DevExpress.XtraEditors.TextEdit edittlf;
    private DevExpress.XtraEditors.TextEdit editdni;
    private DevExpress.XtraEditors.TextEdit editprov;
    private DevExpress.XtraEditors.TextEdit editpob;
    private DevExpress.XtraEditors.TextEdit editdom;
    private DevExpress.XtraEditors.TextEdit editcat;
    private MaskedTextBox editFAlta;
    private ErpObrMaestroEmpleadosCollection erpObrMaestroEmpleadosCollection1;
    private BindingSource bindingSource1;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
    private DevExpress.XtraGrid.Columns.GridColumn colNombre;
    private DevExpress.XtraGrid.Columns.GridColumn colCategoria;
    private DevExpress.XtraGrid.Columns.GridColumn colDomicilio;
    private DevExpress.XtraGrid.Columns.GridColumn colPoblacion;
    private DevExpress.XtraGrid.Columns.GridColumn colProvincia;
    private DevExpress.XtraGrid.Columns.GridColumn colFecha;
    private DevExpress.XtraGrid.Columns.GridColumn colDni;
    private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
    private DevExpress.XtraGrid.Columns.GridColumn colUnidad;
    private DevExpress.XtraGrid.Columns.GridColumn colCuenta;
    private DevExpress.XtraGrid.Columns.GridColumn colCodPrv;
    private DevExpress.XtraGrid.Columns.GridColumn colCodPbl;
    private DevExpress.XtraGrid.Columns.GridColumn colValor0;
    private DevExpress.XtraGrid.Columns.GridColumn colValor1;
    private DevExpress.XtraGrid.Columns.GridColumn colValor2;
    private DevExpress.XtraGrid.Columns.GridColumn colValor3;
    private DevExpress.XtraGrid.Columns.GridColumn colValor4;
    private DevExpress.XtraGrid.Columns.GridColumn colValor5;
    private DevExpress.XtraGrid.Columns.GridColumn colValor6;
    private DevExpress.XtraGrid.Columns.GridColumn colValor7;
    private DevExpress.XtraGrid.Columns.GridColumn colValor8;
    private DevExpress.XtraGrid.Columns.GridColumn colValor9;
    private DevExpress.XtraGrid.Columns.GridColumn colTotU0;
    private DevExpress.XtraGrid.Columns.GridColumn colTotU1;
    private DevExpress.XtraGrid.Columns.GridColumn colTotU2;
    private DevExpress.XtraGrid.Columns.GridColumn colTotU3;
    private DevExpress.XtraGrid.Columns.GridColumn colTotU4;
    private DevExpress.XtraGrid.Columns.GridColumn colTotU5;
    private DevExpress.XtraGrid.Columns.GridColumn colTotU6;
    private DevExpress.XtraGrid.Columns.GridColumn colTotU7;
    private DevExpress.XtraGrid.Columns.GridColumn colTotU8;
    private DevExpress.XtraGrid.Columns.GridColumn colTotU9;
    private DevExpress.XtraGrid.Columns.GridColumn colTotV0;
    private DevExpress.XtraGrid.Columns.GridColumn colTotV1;
    private DevExpress.XtraGrid.Columns.GridColumn colTotV2;
    private DevExpress.XtraGrid.Columns.GridColumn colTotV3;
    private DevExpress.XtraGrid.Columns.GridColumn colTotV4;
    private DevExpress.XtraGrid.Columns.GridColumn colTotV5;
    private DevExpress.XtraGrid.Columns.GridColumn colTotV6;
    private DevExpress.XtraGrid.Columns.GridColumn colTotV7;
    private DevExpress.XtraGrid.Columns.GridColumn colTotV8;
    private DevExpress.XtraGrid.Columns.GridColumn colTotV9;
    private DevExpress.XtraGrid.Columns.GridColumn colCosto0;
    private DevExpress.XtraGrid.Columns.GridColumn colCosto1;
    private DevExpress.XtraGrid.Columns.GridColumn colCosto2;
    private DevExpress.XtraGrid.Columns.GridColumn colCosto3;
    private DevExpress.XtraGrid.Columns.GridColumn colCosto4;
    private DevExpress.XtraGrid.Columns.GridColumn colCosto5;
    private DevExpress.XtraGrid.Columns.GridColumn colCosto6;
    private DevExpress.XtraGrid.Columns.GridColumn colCosto7;
    private DevExpress.XtraGrid.Columns.GridColumn colCosto8;
    private DevExpress.XtraGrid.Columns.GridColumn colCosto9;
    private ToolStripButton btneliminar;
    private ToolStripButton btnTarifas;
    private ToolStripButton btnAsignaDependiente;
    private System.Windows.Forms.LinkLabel linkLabelDep;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    private ToolStripButton btnquita;
    private ToolStripSeparator toolStripSeparator2;
    private CheckBox chkdependiente;
    private Button btnConfig;
    private System.Windows.Forms.CheckBox checkBoxuser;
    private Button btncomisiones;
    private DevExpress.XtraEditors.TextEdit edtcontable;
    private GroupBox groupBox5;
    private TextBox edtpass;
    private TextBox edtusr;
    private Button btncreausuario;
    private Label lblestado;
    private DevExpress.XtraEditors.TextEdit edtemailemp;
    private DevExpress.XtraEditors.TextEdit edtemailpers;
    private ToolStripButton bBancos;
    private DevExpress.XtraEditors.TextEdit edtsst;
    private MaskedTextBox edtfbaja;
    private ComboBox comboBoxTiposs;
    private DevExpress.XtraEditors.ButtonEdit edtdepar;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.ButtonEdit editcodfpago;
    private ComboBox recibo_formapago_fkComboBox;
    private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edthorasmes;
    private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edthorascontrato;
    private DevExpress.XtraEditors.TextEdit textEdit2;
    private Label label34;
    private DevExpress.XtraEditors.ButtonEdit editobra;
    private ComboBox cmbapartados;
    private Label label35;
    private TextBox editdesfpago;
    private TextBox edtnombredep;
    private TextBox tObra;
    private CheckBox chksupervisor;
    private ToolStripButton btngestionalertas;
    private Button bInfo;
    private TextBox edtemailpass;
    private ToolStripButton btnGestDoc;
    private CheckBox chkhilo;
    private ComboBox cmbalmacen;
    private Label label36;
    private ComboBox cmbarea;
    private Label label37;
    private ToolStripButton btnmaterial;
    private ComboBox comboBoxturno;
    private Label label39;
    private ToolStripButton btnobrasemp;
    private RadioButton rfirmapda;
    private RadioButton rfirmadll;
    private GroupBox groupBox2;
    private GroupBox groupBox3;
    private DevExpress.XtraEditors.TextEdit textEdit3;
    private System.ComponentModel.IContainer components = null;
    private TextBox textBox1;
    private CheckBox checkBoxdesactivanotifica;
    private ToolStripButton btnplatillamail;
    /// <summary>
    /// Codes behind the items of cmbalmacen, in item order. The employee's CodAlmacen is found here
    /// by IndexOf and that index is selected, so this list and the combo's items must stay in step.
    /// A code not in the list gives -1, which clears the selection.
    /// </summary>
    private List<string> cods_almacen = new List<string>();
    /// <summary>
    /// Same scheme for cmbarea with integer area codes: a code's position in this list is the index
    /// of its item in the combo.
    /// </summary>
    private List<int> cods_area = new List<int>();
    private CheckBox chkresponsable;
    private ToolStripButton btnCambiaPinMovil;
    private CheckBox chControlHorarioMovil;
    private ToolStripButton btnQuitarTarjetaNFC;
    private DevExpress.XtraEditors.TextEdit textEdit4;
    internal TextBox tDescLocEnv;
    private MaskedTextBox tCodLocEnv;
    public int posicionado = -1;

    /// <summary>
    /// Creates the controls, layout, handlers and bindings; InitializeComponent gives
    /// bindingSource1 no data source, so the grid has no rows yet.
    /// </summary>
    public FrmEmpleados()
    {
      this.InitializeComponent();
    }

    private void label21_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Builds the accounting code from the fixed prefix "465", then zeros, then codemp, so the
    /// result is EmpresaData.LONCODCONTABLE characters long. With a length of 10 and codemp "27",
    /// there are 7 characters after the prefix, so 5 zeros are added and the result is
    /// "4650000027". When codemp is longer than that room, the count is negative, no zeros are
    /// added and the result is longer than the set length.
    /// </summary>
    private string DameContable(string codemp)
    {
      string str = "465";
      int lonCodcontable = EmpresaData.LONCODCONTABLE - 3;
      int num = lonCodcontable - codemp.Length;
      for (int index = 0; index < num; ++index)
        str += "0";
      return str + codemp;
    }

    private void bindingSource1_CurrentChanged(object sender, EventArgs e)
    {
      // Taken before the try so that the catch can use it; it is nuevoempleado rather than the
      // bound row when the focused grid row has no Id.
      ErpObrMaestroEmpleados empleadoActual = this.obtener_current();
      try
      {
        // Sums only the first three unit totals, the ones shown in the three rate groups, with
        // EmpresaData.DECIMALES decimals. With 2 decimals and units 8, 2 and 1, the format is
        // "{0:n2}" and the box shows 11.00, with separators taken from the current culture.
        // Calling .Value on a null total throws, and control then passes to the catch.
        this.editTotalUds.Text = string.Format("{0:n" + (object) EmpresaData.DECIMALES + "}", (object) (empleadoActual.TotU0.Value + empleadoActual.TotU1.Value + empleadoActual.TotU2.Value));
        // Same sum for the three amounts, shown in the currency ("C") format of the current
        // culture.
        this.editTotalImp.Text = string.Format("{0:C" + (object) EmpresaData.DECIMALES + "}", (object) (empleadoActual.TotV0.Value + empleadoActual.TotV1.Value + empleadoActual.TotV2.Value));
        this.rellena_datos_departamento(empleadoActual.DepartamentoFk.GetValueOrDefault());
        // A null payment term becomes 0, which rellena_datos_forma_pago treats as no term.
        this.rellena_datos_forma_pago(empleadoActual.FormapagoFk.GetValueOrDefault());
        this.rellena_localidad(empleadoActual.CodLocalidad);
        // A work key of -1 means no work: both work boxes are emptied and no ErpObras row is
        // loaded.
        this.obra = empleadoActual.ObraFk.HasValue ? empleadoActual.ObraFk.GetValueOrDefault() : -1;
        if (this.obra != -1)
        {
          ErpObras erpObras = new ErpObras();
          erpObras.LoadByPrimaryKey(this.obra);
          // Shows the work as "client code / number - ejercicio", with the work's name in tObra.
          this.editobra.Text = erpObras.ObraCodCliente + " / " + (object) erpObras.ObraNumero + " - " + erpObras.ObraEjercicio;
          this.tObra.Text = erpObras.ObraNombre;
        }
        else
        {
          this.editobra.Text = "";
          this.tObra.Text = "";
        }
        // The apartado items are reloaded before SelectedValue is set, so ApartadoFk is matched
        // against the items just loaded. A null ApartadoFk leaves the selection the reload gives.
        this.Carga_Combo_Apartados();
        if (empleadoActual.ApartadoFk.HasValue)
          this.cmbapartados.SelectedValue = (object) empleadoActual.ApartadoFk.GetValueOrDefault();
        if (empleadoActual.CodAlmacen != null)
          this.cmbalmacen.SelectedIndex = this.cods_almacen.IndexOf(empleadoActual.CodAlmacen);
        else
          this.cmbalmacen.SelectedIndex = -1;
        // A null or zero CodArea counts as no area and clears the selection.
        if (empleadoActual.CodArea.GetValueOrDefault() != 0)
          this.cmbarea.SelectedIndex = this.cods_area.IndexOf(empleadoActual.CodArea.GetValueOrDefault());
        else
          this.cmbarea.SelectedIndex = -1;
        // A null or 0 DispositivoFirma selects the tablet (DLL) option; any other value selects
        // the PDA option.
        if (empleadoActual.DispositivoFirma.GetValueOrDefault() == 0)
          this.rfirmadll.Checked = true;
        else
          this.rfirmapda.Checked = true;
      }
      catch
      {
        // Runs when any step of the try throws. With no current employee it stops. Otherwise it
        // repeats the lookups from the department onwards, without writing the totals or the
        // signature option again.
        if (empleadoActual == null)
          return;
        this.rellena_datos_departamento(empleadoActual.DepartamentoFk.GetValueOrDefault());
        this.rellena_datos_forma_pago(empleadoActual.FormapagoFk.GetValueOrDefault());
        this.rellena_localidad(empleadoActual.CodLocalidad);
        this.obra = empleadoActual.ObraFk.HasValue ? empleadoActual.ObraFk.GetValueOrDefault() : -1;
        if (this.obra != -1)
        {
          ErpObras erpObras = new ErpObras();
          erpObras.LoadByPrimaryKey(this.obra);
          this.editobra.Text = erpObras.ObraCodCliente + " / " + (object) erpObras.ObraNumero + " - " + erpObras.ObraEjercicio;
          this.tObra.Text = erpObras.ObraNombre;
        }
        else
        {
          this.editobra.Text = "";
          this.tObra.Text = "";
        }
        this.Carga_Combo_Apartados();
        if (empleadoActual.ApartadoFk.HasValue)
          this.cmbapartados.SelectedValue = (object) empleadoActual.ApartadoFk.GetValueOrDefault();
        if (empleadoActual.CodAlmacen != null)
          this.cmbalmacen.SelectedIndex = this.cods_almacen.IndexOf(empleadoActual.CodAlmacen);
        else
          this.cmbalmacen.SelectedIndex = -1;
        if (empleadoActual.CodArea.GetValueOrDefault() != 0)
          this.cmbarea.SelectedIndex = this.cods_area.IndexOf(empleadoActual.CodArea.GetValueOrDefault());
        else
          this.cmbarea.SelectedIndex = -1;
      }
    }

    /// <summary>
    /// Shows the locality code's description in tDescLocEnv. The prompt "Seleccionar" appears
    /// instead when the code is null or blank, or when no description comes back.
    /// </summary>
    private void rellena_localidad(string loc)
    {
      if (loc != null && loc.Trim() != "")
      {
        string descrip = "";
        // Only the description that comes back decides what is shown; the call's return value is
        // not looked at.
        LocalidadCN.ExisteCodigo(loc.Trim(), out descrip);
        if (descrip != "")
          this.tDescLocEnv.Text = descrip;
        else
          this.tDescLocEnv.Text = "Seleccionar";
      }
      else
        this.tDescLocEnv.Text = "Seleccionar";
    }

    /// <summary>
    /// A forma_pago of 0 means no term and empties the code box. Otherwise the code is read by
    /// condicion_id from ERP_CONDICION_PLAZO through DBHelperBusiness.Obtener_Campo_ERP_COMUN: id 4
    /// gives the condicion_codigo of row 4.
    /// </summary>
    private void rellena_datos_forma_pago(int forma_pago)
    {
      if (forma_pago != 0)
        this.editcodfpago.Text = (string) DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(forma_pago));
      else
        this.editcodfpago.Text = "";
      // Calls the code box's Validating handler directly with a new CancelEventArgs, so a loaded
      // code goes through the same handler as a typed one. Any Cancel set inside it is not read
      // here.
      this.editcodfpago_Validating((object) this, new CancelEventArgs());
    }

    /// <summary>
    /// Returns the employee the card is showing. That is the binding source's current item, or
    /// nuevoempleado when the Id cell of the focused grid row shows blank text.
    /// </summary>
    private ErpObrMaestroEmpleados obtener_current()
    {
      ErpObrMaestroEmpleados erpObrMaestroEmpleados = (ErpObrMaestroEmpleados) this.bindingSource1.Current;
      if (this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colId).Trim() == "")
        erpObrMaestroEmpleados = this.nuevoempleado;
      return erpObrMaestroEmpleados;
    }

    /// <summary>
    /// With hab true the form is in edit mode: only Aceptar and Cancelar show, and the other tool
    /// strip buttons listed here are hidden. With hab false it is the reverse. The buttons that
    /// assign and remove a dependent are not touched either way.
    /// </summary>
    private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
    {
      this.btnentrada.Visible = !hab;
      this.btnTarifas.Visible = !hab;
      this.btnobrasemp.Visible = !hab;
      this.btnplatillamail.Visible = !hab;
      this.btnGestDoc.Visible = !hab;
      this.btngestionalertas.Visible = !hab;
      this.bBancos.Visible = !hab;
      this.btnmaterial.Visible = !hab;
      this.btnmodifica.Visible = !hab;
      this.btneliminar.Visible = !hab;
      this.bSalir.Visible = !hab;
      this.btnacepta.Visible = hab;
      this.btncancela.Visible = hab;
      this.btnQuitarTarjetaNFC.Visible = !hab;
      this.btnCambiaPinMovil.Visible = !hab;
      // Comisiones and Configuración are disabled whatever hab is, so calling this method with
      // false does not enable them again.
      this.btncomisiones.Enabled = false;
      this.btnConfig.Enabled = false;
    }

        /// <summary>
        /// The form's designer layout, which the repository lacks, in its plainest working form: the
        /// controls its pieces declare, the grid and list columns on their grids, the tool strip items
        /// on the strip, the boxes named after a table column bound to it, and each handler of the
        /// pieces (control_Event) wired to its event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.editTotalUds = new DevExpress.XtraEditors.TextEdit();
            this.editTotalImp = new DevExpress.XtraEditors.TextEdit();
            this.combobox2 = new System.Windows.Forms.GroupBox();
            this.editExtra2Importe = new DevExpress.XtraEditors.TextEdit();
            this.editExtra2Uds = new DevExpress.XtraEditors.TextEdit();
            this.editExtra2Coste = new DevExpress.XtraEditors.TextEdit();
            this.editExtra2Precio = new DevExpress.XtraEditors.TextEdit();
            this.combobox1 = new System.Windows.Forms.GroupBox();
            this.editExtra1Importe = new DevExpress.XtraEditors.TextEdit();
            this.editExtra1Uds = new DevExpress.XtraEditors.TextEdit();
            this.editExtra1Coste = new DevExpress.XtraEditors.TextEdit();
            this.editExt1Precio = new DevExpress.XtraEditors.TextEdit();
            this.combobox0 = new System.Windows.Forms.GroupBox();
            this.editOrdImp = new DevExpress.XtraEditors.TextEdit();
            this.editOrdUds = new DevExpress.XtraEditors.TextEdit();
            this.editOrdCoste = new DevExpress.XtraEditors.TextEdit();
            this.editOrdPrecio = new DevExpress.XtraEditors.TextEdit();
            this.edituds = new DevExpress.XtraEditors.TextEdit();
            this.editnombre = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.edittlf = new DevExpress.XtraEditors.TextEdit();
            this.editdni = new DevExpress.XtraEditors.TextEdit();
            this.editprov = new DevExpress.XtraEditors.TextEdit();
            this.editpob = new DevExpress.XtraEditors.TextEdit();
            this.editdom = new DevExpress.XtraEditors.TextEdit();
            this.editcat = new DevExpress.XtraEditors.TextEdit();
            this.editFAlta = new System.Windows.Forms.MaskedTextBox();
            this.erpObrMaestroEmpleadosCollection1 = new BusinessObjects.ErpObrMaestroEmpleadosCollection();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomicilio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodPrv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodPbl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.btnTarifas = new System.Windows.Forms.ToolStripButton();
            this.btnAsignaDependiente = new System.Windows.Forms.ToolStripButton();
            this.linkLabelDep = new System.Windows.Forms.LinkLabel();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.btnquita = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.chkdependiente = new System.Windows.Forms.CheckBox();
            this.btnConfig = new System.Windows.Forms.Button();
            this.checkBoxuser = new System.Windows.Forms.CheckBox();
            this.btncomisiones = new System.Windows.Forms.Button();
            this.edtcontable = new DevExpress.XtraEditors.TextEdit();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.edtpass = new System.Windows.Forms.TextBox();
            this.edtusr = new System.Windows.Forms.TextBox();
            this.btncreausuario = new System.Windows.Forms.Button();
            this.lblestado = new System.Windows.Forms.Label();
            this.edtemailemp = new DevExpress.XtraEditors.TextEdit();
            this.edtemailpers = new DevExpress.XtraEditors.TextEdit();
            this.bBancos = new System.Windows.Forms.ToolStripButton();
            this.edtsst = new DevExpress.XtraEditors.TextEdit();
            this.edtfbaja = new System.Windows.Forms.MaskedTextBox();
            this.comboBoxTiposs = new System.Windows.Forms.ComboBox();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.editcodfpago = new DevExpress.XtraEditors.ButtonEdit();
            this.recibo_formapago_fkComboBox = new System.Windows.Forms.ComboBox();
            this.edthorasmes = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.edthorascontrato = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.editobra = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbapartados = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.editdesfpago = new System.Windows.Forms.TextBox();
            this.edtnombredep = new System.Windows.Forms.TextBox();
            this.tObra = new System.Windows.Forms.TextBox();
            this.chksupervisor = new System.Windows.Forms.CheckBox();
            this.btngestionalertas = new System.Windows.Forms.ToolStripButton();
            this.bInfo = new System.Windows.Forms.Button();
            this.edtemailpass = new System.Windows.Forms.TextBox();
            this.btnGestDoc = new System.Windows.Forms.ToolStripButton();
            this.chkhilo = new System.Windows.Forms.CheckBox();
            this.cmbalmacen = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cmbarea = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.btnmaterial = new System.Windows.Forms.ToolStripButton();
            this.comboBoxturno = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.btnobrasemp = new System.Windows.Forms.ToolStripButton();
            this.rfirmapda = new System.Windows.Forms.RadioButton();
            this.rfirmadll = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBoxdesactivanotifica = new System.Windows.Forms.CheckBox();
            this.btnplatillamail = new System.Windows.Forms.ToolStripButton();
            this.chkresponsable = new System.Windows.Forms.CheckBox();
            this.btnCambiaPinMovil = new System.Windows.Forms.ToolStripButton();
            this.chControlHorarioMovil = new System.Windows.Forms.CheckBox();
            this.btnQuitarTarjetaNFC = new System.Windows.Forms.ToolStripButton();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.tDescLocEnv = new System.Windows.Forms.TextBox();
            this.tCodLocEnv = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            this.gridControl1.MainView = this.gridView1;
            this.gridView1.GridControl = this.gridControl1;
            this.gridControl1.ViewCollection.Add(this.gridView1);
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.gridView1.Columns.Add(this.colId);
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 1;
            this.gridView1.Columns.Add(this.colCodigo);
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 2;
            this.gridView1.Columns.Add(this.colNombre);
            this.colCategoria.FieldName = "Categoria";
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.Visible = true;
            this.colCategoria.VisibleIndex = 3;
            this.gridView1.Columns.Add(this.colCategoria);
            this.colDomicilio.FieldName = "Domicilio";
            this.colDomicilio.Name = "colDomicilio";
            this.colDomicilio.Visible = true;
            this.colDomicilio.VisibleIndex = 4;
            this.gridView1.Columns.Add(this.colDomicilio);
            this.colPoblacion.FieldName = "Poblacion";
            this.colPoblacion.Name = "colPoblacion";
            this.colPoblacion.Visible = true;
            this.colPoblacion.VisibleIndex = 5;
            this.gridView1.Columns.Add(this.colPoblacion);
            this.colProvincia.FieldName = "Provincia";
            this.colProvincia.Name = "colProvincia";
            this.colProvincia.Visible = true;
            this.colProvincia.VisibleIndex = 6;
            this.gridView1.Columns.Add(this.colProvincia);
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 7;
            this.gridView1.Columns.Add(this.colFecha);
            this.colDni.FieldName = "Dni";
            this.colDni.Name = "colDni";
            this.colDni.Visible = true;
            this.colDni.VisibleIndex = 8;
            this.gridView1.Columns.Add(this.colDni);
            this.colTelefono.FieldName = "Telefono";
            this.colTelefono.Name = "colTelefono";
            this.colTelefono.Visible = true;
            this.colTelefono.VisibleIndex = 9;
            this.gridView1.Columns.Add(this.colTelefono);
            this.colUnidad.FieldName = "Unidad";
            this.colUnidad.Name = "colUnidad";
            this.colUnidad.Visible = true;
            this.colUnidad.VisibleIndex = 10;
            this.gridView1.Columns.Add(this.colUnidad);
            this.colCuenta.FieldName = "Cuenta";
            this.colCuenta.Name = "colCuenta";
            this.colCuenta.Visible = true;
            this.colCuenta.VisibleIndex = 11;
            this.gridView1.Columns.Add(this.colCuenta);
            this.colCodPrv.FieldName = "CodPrv";
            this.colCodPrv.Name = "colCodPrv";
            this.colCodPrv.Visible = true;
            this.colCodPrv.VisibleIndex = 12;
            this.gridView1.Columns.Add(this.colCodPrv);
            this.colCodPbl.FieldName = "CodPbl";
            this.colCodPbl.Name = "colCodPbl";
            this.colCodPbl.Visible = true;
            this.colCodPbl.VisibleIndex = 13;
            this.gridView1.Columns.Add(this.colCodPbl);
            this.colValor0.FieldName = "Valor0";
            this.colValor0.Name = "colValor0";
            this.colValor0.Visible = true;
            this.colValor0.VisibleIndex = 14;
            this.gridView1.Columns.Add(this.colValor0);
            this.colValor1.FieldName = "Valor1";
            this.colValor1.Name = "colValor1";
            this.colValor1.Visible = true;
            this.colValor1.VisibleIndex = 15;
            this.gridView1.Columns.Add(this.colValor1);
            this.colValor2.FieldName = "Valor2";
            this.colValor2.Name = "colValor2";
            this.colValor2.Visible = true;
            this.colValor2.VisibleIndex = 16;
            this.gridView1.Columns.Add(this.colValor2);
            this.colValor3.FieldName = "Valor3";
            this.colValor3.Name = "colValor3";
            this.colValor3.Visible = false;
            this.gridView1.Columns.Add(this.colValor3);
            this.colValor4.FieldName = "Valor4";
            this.colValor4.Name = "colValor4";
            this.colValor4.Visible = false;
            this.gridView1.Columns.Add(this.colValor4);
            this.colValor5.FieldName = "Valor5";
            this.colValor5.Name = "colValor5";
            this.colValor5.Visible = false;
            this.gridView1.Columns.Add(this.colValor5);
            this.colValor6.FieldName = "Valor6";
            this.colValor6.Name = "colValor6";
            this.colValor6.Visible = false;
            this.gridView1.Columns.Add(this.colValor6);
            this.colValor7.FieldName = "Valor7";
            this.colValor7.Name = "colValor7";
            this.colValor7.Visible = false;
            this.gridView1.Columns.Add(this.colValor7);
            this.colValor8.FieldName = "Valor8";
            this.colValor8.Name = "colValor8";
            this.colValor8.Visible = false;
            this.gridView1.Columns.Add(this.colValor8);
            this.colValor9.FieldName = "Valor9";
            this.colValor9.Name = "colValor9";
            this.colValor9.Visible = false;
            this.gridView1.Columns.Add(this.colValor9);
            this.colTotU0.FieldName = "TotU0";
            this.colTotU0.Name = "colTotU0";
            this.colTotU0.Visible = false;
            this.gridView1.Columns.Add(this.colTotU0);
            this.colTotU1.FieldName = "TotU1";
            this.colTotU1.Name = "colTotU1";
            this.colTotU1.Visible = false;
            this.gridView1.Columns.Add(this.colTotU1);
            this.colTotU2.FieldName = "TotU2";
            this.colTotU2.Name = "colTotU2";
            this.colTotU2.Visible = false;
            this.gridView1.Columns.Add(this.colTotU2);
            this.colTotU3.FieldName = "TotU3";
            this.colTotU3.Name = "colTotU3";
            this.colTotU3.Visible = false;
            this.gridView1.Columns.Add(this.colTotU3);
            this.colTotU4.FieldName = "TotU4";
            this.colTotU4.Name = "colTotU4";
            this.colTotU4.Visible = false;
            this.gridView1.Columns.Add(this.colTotU4);
            this.colTotU5.FieldName = "TotU5";
            this.colTotU5.Name = "colTotU5";
            this.colTotU5.Visible = false;
            this.gridView1.Columns.Add(this.colTotU5);
            this.colTotU6.FieldName = "TotU6";
            this.colTotU6.Name = "colTotU6";
            this.colTotU6.Visible = false;
            this.gridView1.Columns.Add(this.colTotU6);
            this.colTotU7.FieldName = "TotU7";
            this.colTotU7.Name = "colTotU7";
            this.colTotU7.Visible = false;
            this.gridView1.Columns.Add(this.colTotU7);
            this.colTotU8.FieldName = "TotU8";
            this.colTotU8.Name = "colTotU8";
            this.colTotU8.Visible = false;
            this.gridView1.Columns.Add(this.colTotU8);
            this.colTotU9.FieldName = "TotU9";
            this.colTotU9.Name = "colTotU9";
            this.colTotU9.Visible = false;
            this.gridView1.Columns.Add(this.colTotU9);
            this.colTotV0.FieldName = "TotV0";
            this.colTotV0.Name = "colTotV0";
            this.colTotV0.Visible = false;
            this.gridView1.Columns.Add(this.colTotV0);
            this.colTotV1.FieldName = "TotV1";
            this.colTotV1.Name = "colTotV1";
            this.colTotV1.Visible = false;
            this.gridView1.Columns.Add(this.colTotV1);
            this.colTotV2.FieldName = "TotV2";
            this.colTotV2.Name = "colTotV2";
            this.colTotV2.Visible = false;
            this.gridView1.Columns.Add(this.colTotV2);
            this.colTotV3.FieldName = "TotV3";
            this.colTotV3.Name = "colTotV3";
            this.colTotV3.Visible = false;
            this.gridView1.Columns.Add(this.colTotV3);
            this.colTotV4.FieldName = "TotV4";
            this.colTotV4.Name = "colTotV4";
            this.colTotV4.Visible = false;
            this.gridView1.Columns.Add(this.colTotV4);
            this.colTotV5.FieldName = "TotV5";
            this.colTotV5.Name = "colTotV5";
            this.colTotV5.Visible = false;
            this.gridView1.Columns.Add(this.colTotV5);
            this.colTotV6.FieldName = "TotV6";
            this.colTotV6.Name = "colTotV6";
            this.colTotV6.Visible = false;
            this.gridView1.Columns.Add(this.colTotV6);
            this.colTotV7.FieldName = "TotV7";
            this.colTotV7.Name = "colTotV7";
            this.colTotV7.Visible = false;
            this.gridView1.Columns.Add(this.colTotV7);
            this.colTotV8.FieldName = "TotV8";
            this.colTotV8.Name = "colTotV8";
            this.colTotV8.Visible = false;
            this.gridView1.Columns.Add(this.colTotV8);
            this.colTotV9.FieldName = "TotV9";
            this.colTotV9.Name = "colTotV9";
            this.colTotV9.Visible = false;
            this.gridView1.Columns.Add(this.colTotV9);
            this.colCosto0.FieldName = "Costo0";
            this.colCosto0.Name = "colCosto0";
            this.colCosto0.Visible = false;
            this.gridView1.Columns.Add(this.colCosto0);
            this.colCosto1.FieldName = "Costo1";
            this.colCosto1.Name = "colCosto1";
            this.colCosto1.Visible = false;
            this.gridView1.Columns.Add(this.colCosto1);
            this.colCosto2.FieldName = "Costo2";
            this.colCosto2.Name = "colCosto2";
            this.colCosto2.Visible = false;
            this.gridView1.Columns.Add(this.colCosto2);
            this.colCosto3.FieldName = "Costo3";
            this.colCosto3.Name = "colCosto3";
            this.colCosto3.Visible = false;
            this.gridView1.Columns.Add(this.colCosto3);
            this.colCosto4.FieldName = "Costo4";
            this.colCosto4.Name = "colCosto4";
            this.colCosto4.Visible = false;
            this.gridView1.Columns.Add(this.colCosto4);
            this.colCosto5.FieldName = "Costo5";
            this.colCosto5.Name = "colCosto5";
            this.colCosto5.Visible = false;
            this.gridView1.Columns.Add(this.colCosto5);
            this.colCosto6.FieldName = "Costo6";
            this.colCosto6.Name = "colCosto6";
            this.colCosto6.Visible = false;
            this.gridView1.Columns.Add(this.colCosto6);
            this.colCosto7.FieldName = "Costo7";
            this.colCosto7.Name = "colCosto7";
            this.colCosto7.Visible = false;
            this.gridView1.Columns.Add(this.colCosto7);
            this.colCosto8.FieldName = "Costo8";
            this.colCosto8.Name = "colCosto8";
            this.colCosto8.Visible = false;
            this.gridView1.Columns.Add(this.colCosto8);
            this.colCosto9.FieldName = "Costo9";
            this.colCosto9.Name = "colCosto9";
            this.colCosto9.Visible = false;
            this.gridView1.Columns.Add(this.colCosto9);
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.btnentrada);
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Text = "Nuevo";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.btnmodifica);
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Text = "Modificar";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.toolStripSeparator4);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.toolStripSeparator1);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.bSalir);
            this.bSalir.Name = "bSalir";
            this.bSalir.Text = "Salir";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.btnacepta);
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Text = "Aceptar";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.btncancela);
            this.btncancela.Name = "btncancela";
            this.btncancela.Text = "Cancelar";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.btneliminar);
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Text = "Eliminar";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.btnTarifas);
            this.btnTarifas.Name = "btnTarifas";
            this.btnTarifas.Text = "Tarifas";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.btnAsignaDependiente);
            this.btnAsignaDependiente.Name = "btnAsignaDependiente";
            this.btnAsignaDependiente.Text = "Asignar Dependiente";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.btnquita);
            this.btnquita.Name = "btnquita";
            this.btnquita.Text = "Quitar Dependiente";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.toolStripSeparator2);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.bBancos);
            this.bBancos.Name = "bBancos";
            this.bBancos.Text = "Bancos";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.btngestionalertas);
            this.btngestionalertas.Name = "btngestionalertas";
            this.btngestionalertas.Text = "Alertas";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.btnGestDoc);
            this.btnGestDoc.Name = "btnGestDoc";
            this.btnGestDoc.Text = "Gest. Documentos Asoc.";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.btnmaterial);
            this.btnmaterial.Name = "btnmaterial";
            this.btnmaterial.Text = "Material";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.btnobrasemp);
            this.btnobrasemp.Name = "btnobrasemp";
            this.btnobrasemp.Text = "Obras Empleado";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.btnplatillamail);
            this.btnplatillamail.Name = "btnplatillamail";
            this.btnplatillamail.Text = "Plantillas Mail";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.btnCambiaPinMovil);
            this.btnCambiaPinMovil.Name = "btnCambiaPinMovil";
            this.btnCambiaPinMovil.Text = "Cambiar PIN Móvil";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.Add(this.btnQuitarTarjetaNFC);
            this.btnQuitarTarjetaNFC.Name = "btnQuitarTarjetaNFC";
            this.btnQuitarTarjetaNFC.Text = "Quitar Tarjeta NFC";
            // The card: each field after its label (the bound column's name, or the control's), four
            // label-field pairs a row, in groupBox1, whose children the edit mode enables
            // (Habilita_Controles_Contenedor); the employees' list below it and the tool strip at the
            // foot, as the project's forms keep it.
            System.Windows.Forms.TableLayoutPanel campos = new System.Windows.Forms.TableLayoutPanel();
            campos.Name = "campos";
            campos.Dock = System.Windows.Forms.DockStyle.Fill;
            campos.AutoScroll = true;
            campos.ColumnCount = 6;
            for (int i = 0; i < 3; i++)
            {
                campos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
                campos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            }
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "Datos del Empleado";
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Height = 220;
            this.groupBox1.Controls.Add(campos);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.DataSource = this.bindingSource1;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.groupControl2.Name = "groupControl2";
            this.editTotalUds.Name = "editTotalUds";
            this.editTotalImp.Name = "editTotalImp";
            this.combobox2.Name = "combobox2";
            this.editExtra2Importe.Name = "editExtra2Importe";
            this.editExtra2Uds.Name = "editExtra2Uds";
            this.editExtra2Coste.Name = "editExtra2Coste";
            this.editExtra2Precio.Name = "editExtra2Precio";
            this.combobox1.Name = "combobox1";
            this.editExtra1Importe.Name = "editExtra1Importe";
            this.editExtra1Uds.Name = "editExtra1Uds";
            this.editExtra1Coste.Name = "editExtra1Coste";
            this.editExt1Precio.Name = "editExt1Precio";
            this.combobox0.Name = "combobox0";
            this.editOrdImp.Name = "editOrdImp";
            this.editOrdUds.Name = "editOrdUds";
            this.editOrdCoste.Name = "editOrdCoste";
            this.editOrdPrecio.Name = "editOrdPrecio";
            this.edituds.Name = "edituds";
            this.editnombre.Name = "editnombre";
            this.editcod.Name = "editcod";
            this.edittlf.Name = "edittlf";
            this.editdni.Name = "editdni";
            this.editprov.Name = "editprov";
            this.editpob.Name = "editpob";
            this.editdom.Name = "editdom";
            this.editcat.Name = "editcat";
            this.editFAlta.Name = "editFAlta";
            this.linkLabelDep.Name = "linkLabelDep";
            this.textEdit1.Name = "textEdit1";
            this.chkdependiente.Name = "chkdependiente";
            this.btnConfig.Name = "btnConfig";
            this.checkBoxuser.Name = "checkBoxuser";
            this.btncomisiones.Name = "btncomisiones";
            this.edtcontable.Name = "edtcontable";
            this.groupBox5.Name = "groupBox5";
            this.edtpass.Name = "edtpass";
            this.edtusr.Name = "edtusr";
            this.btncreausuario.Name = "btncreausuario";
            this.lblestado.Name = "lblestado";
            this.edtemailemp.Name = "edtemailemp";
            this.edtemailpers.Name = "edtemailpers";
            this.edtsst.Name = "edtsst";
            this.edtfbaja.Name = "edtfbaja";
            this.comboBoxTiposs.Name = "comboBoxTiposs";
            this.edtdepar.Name = "edtdepar";
            this.labelControl11.Name = "labelControl11";
            this.editcodfpago.Name = "editcodfpago";
            this.recibo_formapago_fkComboBox.Name = "recibo_formapago_fkComboBox";
            this.edthorasmes.Name = "edthorasmes";
            this.edthorascontrato.Name = "edthorascontrato";
            this.textEdit2.Name = "textEdit2";
            this.label34.Name = "label34";
            this.editobra.Name = "editobra";
            this.cmbapartados.Name = "cmbapartados";
            this.label35.Name = "label35";
            this.editdesfpago.Name = "editdesfpago";
            this.edtnombredep.Name = "edtnombredep";
            this.tObra.Name = "tObra";
            this.chksupervisor.Name = "chksupervisor";
            this.bInfo.Name = "bInfo";
            this.edtemailpass.Name = "edtemailpass";
            this.chkhilo.Name = "chkhilo";
            this.cmbalmacen.Name = "cmbalmacen";
            this.label36.Name = "label36";
            this.cmbarea.Name = "cmbarea";
            this.label37.Name = "label37";
            this.label39.Name = "label39";
            this.rfirmapda.Name = "rfirmapda";
            this.rfirmadll.Name = "rfirmadll";
            this.groupBox2.Name = "groupBox2";
            this.groupBox3.Name = "groupBox3";
            this.textEdit3.Name = "textEdit3";
            this.textBox1.Name = "textBox1";
            this.checkBoxdesactivanotifica.Name = "checkBoxdesactivanotifica";
            this.chkresponsable.Name = "chkresponsable";
            this.chControlHorarioMovil.Name = "chControlHorarioMovil";
            this.textEdit4.Name = "textEdit4";
            this.tDescLocEnv.Name = "tDescLocEnv";
            this.tCodLocEnv.Name = "tCodLocEnv";
            Campo(campos, "Código:", this.editcod);
            Campo(campos, "Nombre:", this.editnombre);
            Campo(campos, "Categoría:", this.editcat);
            Campo(campos, "DNI:", this.editdni);
            Campo(campos, "Domicilio:", this.editdom);
            Campo(campos, "Población:", this.editpob);
            Campo(campos, "Provincia:", this.editprov);
            Campo(campos, "Teléfono:", this.edittlf);
            Campo(campos, "Localidad:", this.tCodLocEnv);
            Campo(campos, "Nombre Localidad:", this.tDescLocEnv);
            Campo(campos, "Fecha Alta:", this.editFAlta);
            Campo(campos, "Fecha Baja Contrato:", this.edtfbaja);
            Campo(campos, "Unidad:", this.edituds);
            Campo(campos, "Cuenta:", this.textEdit1);
            Campo(campos, "Código Contable:", this.edtcontable);
            Campo(campos, "Nº Afiliación S.S.:", this.edtsst);
            Campo(campos, "Afiliación S.S. Empresa:", this.comboBoxTiposs);
            Campo(campos, "Departamento:", this.edtdepar);
            Campo(campos, "Nombre Departamento:", this.edtnombredep);
            Campo(campos, this.labelControl11, "Forma de Pago:", this.editcodfpago);
            Campo(campos, "Descripción Forma Pago:", this.editdesfpago);
            Campo(campos, "Tipo Movimiento:", this.recibo_formapago_fkComboBox);
            Campo(campos, "Horas Reales Mes:", this.edthorasmes);
            Campo(campos, "Horas Contrato:", this.edthorascontrato);
            Campo(campos, this.label34, "Obra:", this.editobra);
            Campo(campos, "Nombre Obra:", this.tObra);
            Campo(campos, this.label35, "Apartado:", this.cmbapartados);
            Campo(campos, this.label36, "Almacén:", this.cmbalmacen);
            Campo(campos, this.label37, "Área:", this.cmbarea);
            Campo(campos, this.label39, "Turno:", this.comboBoxturno);
            Campo(campos, "Email Empresa:", this.edtemailemp);
            Campo(campos, "Email Personal:", this.edtemailpers);
            Campo(campos, "Contraseña Correo:", this.edtemailpass);
            Campo(campos, "Email Copia:", this.textEdit2);
            Campo(campos, "Email Secundario:", this.textEdit3);
            Campo(campos, "Contraseña Email Sec.:", this.textEdit4);
            Campo(campos, "Login Agenda:", this.edtusr);
            Campo(campos, "Contraseña Agenda:", this.edtpass);
            Campo(campos, "Nota:", this.textBox1);
            Campo(campos, "Estado Usuario:", this.lblestado);
            Opcion(campos, this.chkdependiente, "Dependiente");
            Opcion(campos, this.checkBoxuser, "Usuario Aplicación");
            Opcion(campos, this.chksupervisor, "Supervisor");
            Opcion(campos, this.chkresponsable, "Responsable Área Trabajo");
            Opcion(campos, this.chkhilo, "Demonio Asíncrono");
            Opcion(campos, this.chControlHorarioMovil, "Control Horario Móvil");
            Opcion(campos, this.checkBoxdesactivanotifica, "Desactiva Notificaciones App");
            Opcion(campos, this.rfirmadll, "Firma en Tableta (DLL)");
            Opcion(campos, this.rfirmapda, "Firma en PDA");
            Opcion(campos, this.linkLabelDep, "Datos Dependiente");
            Opcion(campos, this.btncreausuario, "Crear Usuario");
            Opcion(campos, this.btnConfig, "Configuración");
            Opcion(campos, this.btncomisiones, "Comisiones");
            Opcion(campos, this.bInfo, "Info");
            // The three hour rates (the group's title is the rate's name, cambia_texto_tarifas).
            Tarifa(campos, this.combobox0, "Tarifa Ordinaria", this.editOrdPrecio, this.editOrdCoste, this.editOrdUds, this.editOrdImp);
            Tarifa(campos, this.combobox1, "Tarifa Extra 1", this.editExt1Precio, this.editExtra1Coste, this.editExtra1Uds, this.editExtra1Importe);
            Tarifa(campos, this.combobox2, "Tarifa Extra 2", this.editExtra2Precio, this.editExtra2Coste, this.editExtra2Uds, this.editExtra2Importe);
            Campo(campos, "Total Uds.:", this.editTotalUds);
            Campo(campos, "Total Importe:", this.editTotalImp);
            this.editFAlta.Mask = "00/00/0000";
            this.editFAlta.PromptChar = ' ';
            this.edtfbaja.Mask = "00/00/0000";
            this.edtfbaja.PromptChar = ' ';
            this.comboBoxturno.Name = "comboBoxturno";
            // The shift is stored as the item's index (FrmEmpleados.5.cs): the three shifts of the timesheets (FrmNuevoApunteHorario).
            this.comboBoxturno.Items.AddRange(new object[] { "Mañana", "Tarde", "Noche" });
            this.FormClosing += this.FrmEmpleados_FormClosing;
            this.KeyUp += this.FrmEmpleados_KeyUp;
            this.Load += this.FrmEmpleados_Load;
            this.Shown += this.FrmEmpleados_Shown;
            this.bBancos.Click += this.bBancos_Click;
            this.bInfo.Click += this.bInfo_Click;
            this.bSalir.Click += this.bSalir_Click;
            this.bindingSource1.BindingComplete += this.bindingSource1_BindingComplete;
            this.bindingSource1.CurrentChanged += this.bindingSource1_CurrentChanged;
            this.bindingSource1.CurrentItemChanged += this.bindingSource1_CurrentItemChanged;
            this.btnAsignaDependiente.Click += this.btnAsignaDependiente_Click;
            this.btnCambiaPinMovil.Click += this.btnCambiaPinMovil_Click;
            this.btnConfig.Click += this.btnConfig_Click;
            this.btnGestDoc.Click += this.btnGestDoc_Click;
            this.btnQuitarTarjetaNFC.Click += this.btnQuitarTarjetaNFC_Click;
            this.btnTarifas.Click += this.btnTarifas_Click;
            this.btnacepta.Click += this.btnacepta_Click;
            this.btncancela.Click += this.btncancela_Click;
            this.btncreausuario.Click += this.btncreausuario_Click;
            this.btneliminar.Click += this.btneliminar_Click;
            this.btnentrada.Click += this.btnentrada_Click;
            this.btnmaterial.Click += this.btnmaterial_Click;
            this.btnmodifica.Click += this.btnmodifica_Click;
            this.btnobrasemp.Click += this.btnobrasemp_Click;
            this.btnplatillamail.Click += this.btnplatillamail_Click;
            this.checkBoxuser.CheckedChanged += this.checkBoxuser_CheckedChanged;
            this.checkBoxuser.Click += this.checkBoxuser_Click;
            this.chkdependiente.CheckedChanged += this.chkdependiente_CheckedChanged;
            this.chkdependiente.Click += this.chkdependiente_Click;
            this.editFAlta.Validating += this.editFAlta_Validating;
            this.editcat.EditValueChanged += this.editcat_EditValueChanged;
            this.editcod.Enter += this.editcod_Enter;
            this.editcod.Leave += this.editcod_Leave;
            this.editcod.Validated += this.editcod_Validated;
            this.editcod.Validating += this.editcod_Validating;
            this.editcodfpago.ButtonClick += this.editcodfpago_ButtonClick;
            this.editcodfpago.Validating += this.editcodfpago_Validating;
            this.editdni.Validating += this.editdni_Validating;
            this.editnombre.Validated += this.editnombre_Validated;
            this.editobra.ButtonClick += this.editobra_ButtonClick;
            this.edtdepar.ButtonClick += this.edtdepar_ButtonClick;
            this.edtdepar.Validated += this.edtdepar_Validated;
            this.edtdepar.Validating += this.edtdepar_Validating;
            this.edtfbaja.Validating += this.edtfbaja_Validating;
            this.gridView1.ColumnFilterChanged += this.gridView1_ColumnFilterChanged;
            this.gridView1.DoubleClick += this.gridView1_DoubleClick;
            this.groupBox1.Enter += this.groupBox1_Enter;
            this.linkLabelDep.LinkClicked += this.linkLabelDep_LinkClicked;
            this.tCodLocEnv.KeyUp += this.tCodLocEnv_KeyUp;
            this.tCodLocEnv.Validating += this.tCodLocEnv_Validating;
            this.textEdit2.EditValueChanged += this.textEdit2_EditValueChanged;
            // The boxes bound to the employee's columns, after the handlers above so that a field's
            // own Validating (an empty date becomes today's) runs before its binding reads it back.
            Enlaza(this.editcod, "EditValue", "Codigo");
            Enlaza(this.editnombre, "EditValue", "Nombre");
            Enlaza(this.editcat, "EditValue", "Categoria");
            Enlaza(this.editdni, "EditValue", "Dni");
            Enlaza(this.editdom, "EditValue", "Domicilio");
            Enlaza(this.editpob, "EditValue", "Poblacion");
            Enlaza(this.editprov, "EditValue", "Provincia");
            Enlaza(this.edittlf, "EditValue", "Telefono");
            Enlaza(this.tCodLocEnv, "Text", "CodLocalidad");
            Enlaza(this.editFAlta, "Text", "Fecha").FormatString = "dd/MM/yyyy";
            System.Windows.Forms.Binding baja = Enlaza(this.edtfbaja, "Text", "FechaBajaContrato");
            baja.FormatString = "dd/MM/yyyy";
            // An empty leaving date (the mask's "  /  /") is no date: edtfbaja_Validating clears it.
            baja.Parse += (s, a) => { if (a.Value is string && ((string)a.Value).Trim() == "/  /") a.Value = null; };
            Enlaza(this.edituds, "EditValue", "Unidad");
            Enlaza(this.textEdit1, "EditValue", "Cuenta");
            Enlaza(this.edtcontable, "EditValue", "CodigoContable");
            Enlaza(this.edtsst, "EditValue", "NumAfiliacionSs");
            Enlaza(this.edthorasmes, "Text", "NumHorasReales");
            Enlaza(this.edthorascontrato, "Text", "NumHorasTotales");
            Enlaza(this.edtemailemp, "EditValue", "EmailEmpresa");
            Enlaza(this.edtemailpers, "EditValue", "EmailPersonal");
            Enlaza(this.edtemailpass, "Text", "PasswordCorreo");
            Enlaza(this.textEdit2, "EditValue", "EmailCopia");
            Enlaza(this.textEdit3, "EditValue", "EmailSecundario");
            Enlaza(this.textEdit4, "EditValue", "PassemailSecundario");
            Enlaza(this.edtusr, "Text", "LoginAgenda");
            Enlaza(this.edtpass, "Text", "PassAgenda");
            Enlaza(this.textBox1, "Text", "Nota");
            Enlaza(this.chkdependiente, "Checked", "EmpEsDependiente");
            Enlaza(this.checkBoxuser, "Checked", "EmpEsUsuario");
            Enlaza(this.editOrdPrecio, "EditValue", "Valor0");
            Enlaza(this.editOrdCoste, "EditValue", "Costo0");
            Enlaza(this.editOrdUds, "EditValue", "TotU0");
            Enlaza(this.editOrdImp, "EditValue", "TotV0");
            Enlaza(this.editExt1Precio, "EditValue", "Valor1");
            Enlaza(this.editExtra1Coste, "EditValue", "Costo1");
            Enlaza(this.editExtra1Uds, "EditValue", "TotU1");
            Enlaza(this.editExtra1Importe, "EditValue", "TotV1");
            Enlaza(this.editExtra2Precio, "EditValue", "Valor2");
            Enlaza(this.editExtra2Coste, "EditValue", "Costo2");
            Enlaza(this.editExtra2Uds, "EditValue", "TotU2");
            Enlaza(this.editExtra2Importe, "EditValue", "TotV2");
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Titulo = "Gestión Empleados";
            this.Name = "FrmEmpleados";
            this.Text = "Gestión Empleados";
            this.KeyPreview = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
          /// <summary>A label with the field's name, then the field, in the next two cells of the card.</summary>
        static void Campo(System.Windows.Forms.TableLayoutPanel campos, string texto, System.Windows.Forms.Control campo)
        {
            // Creates a new Label, which the card holds from then on through its Controls
            // collection.
            Campo(campos, new System.Windows.Forms.Label(), texto, campo);
        }

        /// <summary>
        /// Places a given label control with its text, then the field, in the next two cells of the
        /// panel's fill order; with six columns, three pairs make a row. Labels the form keeps as
        /// fields, such as label34, come through here. The label keeps its natural size at the left
        /// of its cell, while the field stretches across its cell.
        /// </summary>
        static void Campo(System.Windows.Forms.TableLayoutPanel campos, System.Windows.Forms.Control etiqueta, string texto, System.Windows.Forms.Control campo)
        {
            etiqueta.Text = texto;
            etiqueta.AutoSize = true;
            etiqueta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            campo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            campos.Controls.Add(etiqueta);
            campos.Controls.Add(campo);
        }

        /// <summary>A check box, option or button that carries its own text, in two cells of the card.</summary>
        static void Opcion(System.Windows.Forms.TableLayoutPanel campos, System.Windows.Forms.Control opcion, string texto)
        {
            opcion.Text = texto;
            opcion.AutoSize = true;
            opcion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            campos.Controls.Add(opcion);
            // Spanning two columns, the item takes the room of one label-field pair, so the pairs
            // after it stay in their columns.
            campos.SetColumnSpan(opcion, 2);
        }

        /// <summary>A rate's group: its price, cost, units and amount under their labels, across a row.</summary>
        static void Tarifa(System.Windows.Forms.TableLayoutPanel campos, System.Windows.Forms.GroupBox grupo, string titulo, params System.Windows.Forms.Control[] valores)
        {
            // Inner table of four equal columns: row 0 holds the fixed captions and row 1 the
            // controls in the order given. valores must therefore hold at least four controls; any
            // after the fourth are not placed.
            System.Windows.Forms.TableLayoutPanel tabla = new System.Windows.Forms.TableLayoutPanel();
            tabla.Dock = System.Windows.Forms.DockStyle.Fill;
            tabla.ColumnCount = 4;
            string[] nombres = { "Precio", "Coste", "Uds.", "Importe" };
            for (int i = 0; i < 4; i++)
            {
                tabla.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
                tabla.Controls.Add(new System.Windows.Forms.Label { Text = nombres[i], AutoSize = true }, i, 0);
                valores[i].Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                tabla.Controls.Add(valores[i], i, 1);
            }
            grupo.Text = titulo;
            grupo.Height = 68;
            grupo.Dock = System.Windows.Forms.DockStyle.Fill;
            grupo.Controls.Add(tabla);
            campos.Controls.Add(grupo);
            // Spanning all six columns, each rate group takes a whole row of the card.
            campos.SetColumnSpan(grupo, 6);
        }

        /// <summary>
        /// Binds a control property, with formatting on, to a column of the current employee
        /// through bindingSource1. It returns the Binding so that the caller can set FormatString
        /// or attach Parse. With the default update mode, the value is written back when the
        /// control validates.
        /// </summary>
        System.Windows.Forms.Binding Enlaza(System.Windows.Forms.Control campo, string propiedad, string columna)
        {
            return campo.DataBindings.Add(propiedad, this.bindingSource1, columna, true);
        }
  }
}
