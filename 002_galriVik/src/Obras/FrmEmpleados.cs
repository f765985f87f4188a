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
    private int obra;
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
    private List<string> cods_almacen = new List<string>();
    private List<int> cods_area = new List<int>();
    private CheckBox chkresponsable;
    private ToolStripButton btnCambiaPinMovil;
    private CheckBox chControlHorarioMovil;
    private ToolStripButton btnQuitarTarjetaNFC;
    private DevExpress.XtraEditors.TextEdit textEdit4;
    internal TextBox tDescLocEnv;
    private MaskedTextBox tCodLocEnv;
    public int posicionado = -1;

    public FrmEmpleados()
    {
      this.InitializeComponent();
    }

    private void label21_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Builds the ledger account code: the prefix "465" followed by the employee code, left-padded
    /// with zeros so the whole code is EmpresaData.LONCODCONTABLE characters long. For example,
    /// with LONCODCONTABLE 10 and codemp "25", 10 - 3 - 2 = 5 zeros are added, giving "4650000025".
    /// </summary>
    private string DameContable(string codemp)
    {
      string str = "465";
      int lonCodcontable = EmpresaData.LONCODCONTABLE - 3;
      // If codemp is already longer than LONCODCONTABLE - 3, num is zero or negative and the loop
      // adds nothing, so the result is longer than LONCODCONTABLE.
      int num = lonCodcontable - codemp.Length;
      for (int index = 0; index < num; ++index)
        str += "0";
      return str + codemp;
    }

    /// <summary>
    /// Refreshes every dependent field when the grid row changes. Any exception in the try block
    /// falls through to the catch, which repeats the same filling without the totals and the
    /// signature device. A failed .Value on a null total therefore still leaves department, payment
    /// terms, locality, project, section, warehouse and area shown for the row.
    /// </summary>
    private void bindingSource1_CurrentChanged(object sender, EventArgs e)
    {
      ErpObrMaestroEmpleados empleadoActual = this.obtener_current();
      try
      {
        // Only slots 0 to 2 are summed. .Value throws when any of them is null, which sends
        // control to the catch. With DECIMALES 2 the format is "{0:n2}", so 1234.5 shows as
        // "1,234.50" under the current culture.
        this.editTotalUds.Text = string.Format("{0:n" + (object) EmpresaData.DECIMALES + "}", (object) (empleadoActual.TotU0.Value + empleadoActual.TotU1.Value + empleadoActual.TotU2.Value));
        // Same three slots as the unit total, formatted as currency with DECIMALES decimal places.
        this.editTotalImp.Text = string.Format("{0:C" + (object) EmpresaData.DECIMALES + "}", (object) (empleadoActual.TotV0.Value + empleadoActual.TotV1.Value + empleadoActual.TotV2.Value));
        this.rellena_datos_departamento(empleadoActual.DepartamentoFk.GetValueOrDefault());
        this.rellena_datos_forma_pago(empleadoActual.FormapagoFk.GetValueOrDefault());
        this.rellena_localidad(empleadoActual.CodLocalidad);
        // -1 is the "no project" value tested just below. ObraFk null maps to it.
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
        // The section combo is reloaded before its value is set, so SelectedValue is matched
        // against the freshly loaded items.
        this.Carga_Combo_Apartados();
        if (empleadoActual.ApartadoFk.HasValue)
          this.cmbapartados.SelectedValue = (object) empleadoActual.ApartadoFk.GetValueOrDefault();
        if (empleadoActual.CodAlmacen != null)
          this.cmbalmacen.SelectedIndex = this.cods_almacen.IndexOf(empleadoActual.CodAlmacen);
        else
          this.cmbalmacen.SelectedIndex = -1;
        // An area of 0 and a null area are both treated as no area.
        if (empleadoActual.CodArea.GetValueOrDefault() != 0)
          this.cmbarea.SelectedIndex = this.cods_area.IndexOf(empleadoActual.CodArea.GetValueOrDefault());
        else
          this.cmbarea.SelectedIndex = -1;
        // A null or 0 device selects the dll option. Any other value selects the pda option.
        if (empleadoActual.DispositivoFirma.GetValueOrDefault() == 0)
          this.rfirmadll.Checked = true;
        else
          this.rfirmapda.Checked = true;
      }
      catch
      {
        // Reached when the try block threw. A null current employee makes the first access throw,
        // and here it leaves the fields untouched.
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
    /// Shows the locality description. A null, blank or unknown code shows "Seleccionar" instead.
    /// </summary>
    private void rellena_localidad(string loc)
    {
      if (loc != null && loc.Trim() != "")
      {
        string descrip = "";
        LocalidadCN.ExisteCodigo(loc.Trim(), out descrip);
        // An empty description after the lookup is treated as "code not found".
        if (descrip != "")
          this.tDescLocEnv.Text = descrip;
        else
          this.tDescLocEnv.Text = "Seleccionar";
      }
      else
        this.tDescLocEnv.Text = "Seleccionar";
    }

    /// <summary>
    /// 0 means no payment term, and clears the code. Otherwise the code is read from
    /// ERP_CONDICION_PLAZO by condicion_id.
    /// </summary>
    private void rellena_datos_forma_pago(int forma_pago)
    {
      if (forma_pago != 0)
        this.editcodfpago.Text = (string) DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(forma_pago));
      else
        this.editcodfpago.Text = "";
      // Runs the field's validation handler so the dependent payment data is refreshed from the
      // code just set. The CancelEventArgs result is not checked afterwards.
      this.editcodfpago_Validating((object) this, new CancelEventArgs());
    }

    /// <summary>
    /// Returns the row being edited. When the focused grid row has an empty Id, the record is a new
    /// one not yet saved, and nuevoempleado is returned instead of the binding source's current
    /// item.
    /// </summary>
    private ErpObrMaestroEmpleados obtener_current()
    {
      ErpObrMaestroEmpleados erpObrMaestroEmpleados = (ErpObrMaestroEmpleados) this.bindingSource1.Current;
      if (this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colId).Trim() == "")
        erpObrMaestroEmpleados = this.nuevoempleado;
      return erpObrMaestroEmpleados;
    }

    /// <summary>
    /// hab true switches to edit mode: only accept and cancel stay visible, and every other toolbar
    /// action is hidden so the user cannot leave or act on another record mid-edit.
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
      // The commissions and configuration buttons are disabled whether hab is true or false.
      // Re-enabling them is not done here.
      this.btncomisiones.Enabled = false;
      this.btnConfig.Enabled = false;
    }
  }
}
