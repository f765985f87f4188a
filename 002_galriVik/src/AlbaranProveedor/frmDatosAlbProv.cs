/*
 * Edits one supplier delivery note: its header, its lines, a VAT and discount breakdown, and the
 * contract offered for its supplier. The constructor copies the given header row into the form's
 * own typed dataset. If that row is not in Added state, it loads the note's lines, builds the
 * breakdown grid and enables the line actions. If the row is new, it disables those actions and
 * fills in the default series and today's date. The Load handler runs next: it reads the bNuevo
 * flag set by the constructor and then clears on_load. Both contract reload methods rebuild the
 * contract combo with a "Ninguno" entry whose value is -1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using TiendaDatos;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Management;
using galriVik.Genericas;
using ControlFormulario;
using galriVik.AlbaranCliente;
using galriVik.Informes;
using BusinessObjects;
using DevExpress.Utils;
using EntitySpaces.Interfaces;
using Infragistics.Win.UltraWinMaskedEdit;
using os = System.Environment;
using Ionic.Zip;
using TiendaNegocio;
using System.Linq;

namespace galriVik.AlbaranProveedor
{
	public partial class frmDatosAlbProv : ControlFormulario.FormBase
	{
        #region Controles

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private TextBox albProveedor_NumTextBox;
        private BindingSource eRP_ALBARAN_PROVEEDORBindingSource;
        private TiendaDatos.AlbaranProvDS albaranProvDS;
        private TextBox albProveedor_NumAlbProveedorTextBox;
        private TextBox albProveedor_CodProveedorTextBox;
        private TextBox albProveedor_SerieTextBox;
        private TextBox albProveedor_BaseImpTextBox;
        private TextBox albProveedor_ImporteTextBox;
        private TextBox albProveedor_RETextBox;
        private BindingSource eRP_ALB_PROV_LINEASBindingSource;
        private DataGridView eRP_ALB_PROV_LINEASDataGridView;
        private TextBox albProveedor_IVATextBox;
        private GroupBox groupBox2;
        private DataGridView dataGridView1;
        private ToolTip toolTip1;
        private BindingSource bindingSource1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private Label albProveedor_NumLabel;
        private Label albProveedor_SerieLabel;
        private Label albProveedor_FechaLabel;
        private Label albProveedor_CodProveedorLabel;
        private Label albProveedor_BaseImpLabel;
        private Label albProveedor_ImporteLabel;
        private Label albProveedor_NumAlbProveedorLabel;
        private Label albProveedor_RELabel;
        private Label albProveedor_IVALabel;
        private ToolStrip toolStrip1;
        private ToolStripButton albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem;
        private Panel panel1;
        private ToolStrip toolStrip2;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripButton tsModLinea;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton btnimprimir;
        private Button btnrecalcular;
        private TextBox albProveedor_porcDctoTextBox;
        private TextBox albProveedor_portesTextBox;
        private TextBox albProveedor_FactProveedorTextBox;
        private CheckBox chfacturado;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripButton tsBttFacturar;
        private ImageList imgmarcas;
        private ToolStripButton bBuscar;
        private TextBox lblDescProveedor;
        private ToolStripButton bGeneraAlbaran;
        private MaskedTextBox albProveedor_FechaDateTimePicker;
        private ToolStripButton bRecepcion;
        private CheckBox chRevisado;
        private ToolStripButton bHuecos;
        private CheckBox chkAplicaRE;
        private ToolStripButton toolStripButton1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem imprimirEtiquetasDeProductosToolStripMenuItem;
        private Button ConfirCabecera;
        private CachedpruebasCrystal cachedpruebasCrystal1;
        private CachedpruebasCrystal cachedpruebasCrystal2;
        private CachedpruebasCrystal cachedpruebasCrystal3;
        private CachedpruebasCrystal cachedpruebasCrystal4;
        private Button Edtabrirfactura;
        private CachedpruebasCrystal cachedpruebasCrystal5;
        private ToolStripButton btnGestDoc;
        private CachedpruebasCrystal cachedpruebasCrystal6;
        private CachedpruebasCrystal cachedpruebasCrystal7;
        private CachedpruebasCrystal cachedpruebasCrystal8;
        private CachedpruebasCrystal cachedpruebasCrystal9;
        private CachedpruebasCrystal cachedpruebasCrystal10;
        private ToolStripButton toolStripButton2;
        private Panel panelBarras;
        private DevExpress.XtraEditors.TextEdit edtdestino;
        private DevExpress.XtraEditors.TextEdit edtbarras;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem copiarLíneasAlPortapapelesToolStripMenuItem;
        private ToolStripMenuItem pegarLíneasDelPortapapelesToolStripMenuItem;
        private DataGridViewTextBoxColumn APLinea_CodAlmacendataGridViewTextBox;
        private DataGridViewTextBoxColumn colid;
        private DataGridViewTextBoxColumn APLinea_CodArticulodataGridViewTextBox;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn APLinea_CantidadataGridViewTextBox;
        private DataGridViewTextBoxColumn APLinea_PreciodataGridViewTextBox;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private TextBox nomdep;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ButtonEdit edtdep;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private UltraMaskedEdit edtdesc;
        private Panel panelalb;
        private ComboBox comboBoxAlbaranes;
        private Label label9;
        private LinkLabel linkLabel1;
        private GroupBox groupBox3;
        private RichTextBox richTextBoxobservacion;
        private TextBox edtimp;
        private UltraMaskedEdit edtporc;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private DevExpress.XtraEditors.TextEdit edtnumobra;
        private TextBox edtnombreobr;
        private LinkLabel linkLabelobra;
        private ToolStripButton BtnIRObra;
        private ComboBox cmbapartados;
        private Label label13;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btndepartamento;
        private TextBox edtnombredep;
        private ToolStripMenuItem cambiarObraAsiganadaToolStripMenuItem;
        private ToolStripButton btncambio;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem imprimirSeriesToolStripMenuItem;
        private ToolStripButton toolStripButtonprov;
        private ToolStripMenuItem verFichaDeProductoToolStripMenuItem;
        private ToolStripButton btndepartamentoalb;
        private ToolStripButton btnfacturaprov;
        private DevExpress.XtraEditors.TextEdit editreferencia;
        private ComboBox comboBoxContrato;
        private Label label7;
        private ToolStripMenuItem cambiarContratoProveedorToolStripMenuItem;
        private ToolStripButton Btnactualizarprecios;
        private ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private ToolStripButton btnpiezasregistradas;
        private ToolStripButton btnTransforma;
        private ToolStripMenuItem importarLíneasDelLectorToolStripMenuItem;
        private DataGridViewTextBoxColumn base_imponible;
        private DataGridViewTextBoxColumn porcentaje_iva;
        private DataGridViewTextBoxColumn cuota_iva;
        private DataGridViewTextBoxColumn porcentaje_re;
        private DataGridViewTextBoxColumn cuota_re;
        private ToolStripButton btnescaner;
        private ToolStripButton btncarpetapersonal;
        private ToolStripButton btnFac;
        private ComboBox cmbTablaIVA;
        private Label label8;

        #endregion

        #region Declaraciones
        /// <summary>
        /// The next five values start empty or zero and are not set anywhere in the code shown
        /// here.
        /// </summary>
        string sFacProv = "";
        string sFechaFact = "";
        int iBanco = 0;
        int iFormaPago = 0;
        int iCondPago = 0;
        /// <summary>
        /// Stays true through construction and loading, and is cleared only as the last step of
        /// frmDatosAlbProv_Load.
        /// </summary>
        bool on_load = true;
        int valorTablaIvaAntiguo = -1;

        /// <summary>
        /// Takes the user's warehouse once, when the form object is created.
        /// </summary>
        string almacenalbaran = TiendaComun.UsuarioData.Almacen;

        /// <summary>
        /// Holds the supplier code of an existing note. It is set only in the constructor's
        /// not-Added branch, so it stays empty for new notes.
        /// </summary>
        private string prov_ant = "";
        private string serie_ant = "";
        /// <summary>
        /// Stays -1 until inicializa_departamento fills it by ref; that call happens during Load
        /// and only for new notes.
        /// </summary>
        private int id_departamento = -1;
        /// <summary>
        /// Set during Load from whether madera.cfg exists.
        /// </summary>
        private bool madera = false;
        /// <summary>
        /// Set during Load from whether TransformaAlbaran.cfg exists; when true, btnTransforma is
        /// shown.
        /// </summary>
        private bool transforma = false;

        /// <summary>
        /// Copied from KeyData once, when the form is created.
        /// </summary>
        private bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        public int id_selec = -1;

        /// <summary>
        /// Set true by the constructor when the passed row is in Added state. frmDatosAlbProv_Load
        /// reads it to choose between filling new-note defaults and locking the series and date.
        /// </summary>
        bool bNuevo = false;

        #endregion

        #region Constructores

        public event EventHandler CambioDatos;

        /// <summary>
        /// Raises CambioDatos with this form as the sender; when no handler is attached the null
        /// check skips the call.
        /// </summary>
        protected virtual void onCambioDatos(EventArgs e)
        {
            if (CambioDatos != null)
            {
                CambioDatos(this, e);
            }
        }

        /// <summary>
        /// Builds only the controls: it loads no data, fills no IVA combo and leaves _decimales
        /// untouched, unlike the constructor that takes a header row.
        /// </summary>
        public frmDatosAlbProv()
		{
			InitializeComponent();
		}

		public frmDatosAlbProv(TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow lineaAlbaran)
		{
			// The purchase decimals value is assigned before InitializeComponent, so it is already
			// in place while the controls are built.
			this._decimales = TiendaComun.EmpresaData.DECIMALESCOMPRAS;
			InitializeComponent();

			Carga_Combo_Tabla_Iva();
            // The barcode panel is shown only when the DestArt.cfg configuration file exists.
            panelBarras.Visible = TiendaComun.KeyData.Existe_cfg("DestArt.cfg");

			// ImportRow copies the row and its RowState into this form's table. The checks below
			// therefore read the state from the original lineaAlbaran.
			this.albaranProvDS.ERP_ALBARAN_PROVEEDOR.ImportRow(lineaAlbaran);

			// Any state other than Added means the note already exists and its lines and breakdown
			// can be loaded.
			if (lineaAlbaran.RowState != DataRowState.Added)
			{
                prov_ant = lineaAlbaran.AlbProveedor_CodProveedor;
                btnimprimir.Visible = true;
                bRecepcion.Enabled = true;
                lblDescProveedor.Text = lineaAlbaran.AlbProveedor_provrazonSocial;
                chRevisado.Checked = lineaAlbaran.AlbProveedor_revisado;
                // The lines must be in albaranProvDS before the breakdown call below, because that
                // call reads ERP_ALB_PROV_LINEAS.
                TiendaNegocio.AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, lineaAlbaran.AlbProveedor_Id);

                // A null RE flag is set to false first, because reading the typed property on a
                // DBNull value would throw when it is passed below.
                if (lineaAlbaran.IsAlbProveedor_aplicaRENull())
                    lineaAlbaran.AlbProveedor_aplicaRE = false;

                // The breakdown is computed from the loaded lines, the header discount percentage
                // and the RE flag, and its first table is bound to the summary grid.
                DataSet ds = TiendaNegocio.AlbaranProveedorCN.ObtenerDesgloseIvaDcto(albaranProvDS.ERP_ALB_PROV_LINEAS,
                                                                                     lineaAlbaran.AlbProveedor_porcDcto,
                                                                                     lineaAlbaran.AlbProveedor_aplicaRE);
                dataGridView1.DataSource = ds.Tables[0];

                // The nested ifs check for null before reading the value. The generate button is
                // enabled only for a non-null, non-zero work number.
                if (!lineaAlbaran.IsAlbProveedor_numObraNull())
                    if (lineaAlbaran.AlbProveedor_numObra != 0)
                        bGeneraAlbaran.Enabled = true;

                // Both branches run the same two loaders with the note id, the new-note branch
                // included.
                cargar_datos_Bussines(lineaAlbaran.AlbProveedor_Id);
                Obtener_Datos_Pedido_Proveedor(lineaAlbaran.AlbProveedor_Id);

                Btnactualizarprecios.Enabled = true;                
			}
			else
			{
                // New note: every action that needs a saved header stays disabled, and the Load
                // handler picks this flag up.
                bNuevo = true;
                btnimprimir.Visible = false;
                Btnactualizarprecios.Enabled = false;
				this.bindingNavigatorAddNewItem.Enabled = false;
				this.tsModLinea.Enabled = false;
                this.btndepartamento.Enabled = false;
                bRecepcion.Enabled = false;
                this.bindingNavigatorDeleteItem.Enabled = false;
                // The configured default series is used only when it is not an empty string.
                if (TiendaComun.SeriesData.SERIEALBPROV != "") albProveedor_SerieTextBox.Text = TiendaComun.SeriesData.SERIEALBPROV;
                // The date is written both to the imported row at index 0 and to the masked text
                // box, in short date format.
                this.albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Fecha = DateTime.Now;
                this.albProveedor_FechaDateTimePicker.Text = DateTime.Now.ToShortDateString();

                // The discount box starts at "0" for new notes.
                this.edtdesc.Text = "0";

                cargar_datos_Bussines(lineaAlbaran.AlbProveedor_Id);

                Obtener_Datos_Pedido_Proveedor(lineaAlbaran.AlbProveedor_Id);
			}
		}

        #endregion

        #region Eventos

        private void eRP_ALB_PROV_LINEASDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
            // Negative indexes mean a header cell was clicked, so those are ignored. Line editing
            // opens only while groupBox1 is enabled.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if(groupBox1.Enabled)
                    tsModLinea_Click(sender, new EventArgs());
            }
		}
        /// <summary>
        /// Builds format strings from the company's purchase decimals. With 3 decimals, column 13
        /// uses the currency format "C3", while price and quantity both use "N3", so 1234.5 appears
        /// as 1,234.500 (separators follow the culture). Both styles are right-aligned.
        /// </summary>
        private void muestra_decimales()
        {
            DataGridViewCellStyle styleprecios = new DataGridViewCellStyle();
            styleprecios.Format = "C" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();

            DataGridViewCellStyle stylcantidad = new DataGridViewCellStyle();
            stylcantidad.Format = "N" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();
            stylcantidad.Alignment = DataGridViewContentAlignment.MiddleRight;
            styleprecios.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = styleprecios;
            this.APLinea_PreciodataGridViewTextBox.DefaultCellStyle = stylcantidad;
            this.APLinea_CantidadataGridViewTextBox.DefaultCellStyle = stylcantidad;
        }
        /// <summary>
        /// Fills the IVA table combo. A new collection is built with "Ninguna" (id 0) first,
        /// followed by the stored tables in ascending code order. A selected value of 0 therefore
        /// means no table.
        /// </summary>
        private void Carga_Combo_Tabla_Iva()
        {
            ErpVistaTablasIvaCollection cbtablaiva = new ErpVistaTablasIvaCollection();
            cbtablaiva.Query.OrderBy(cbtablaiva.Query.TipoIvaCodigo.Ascending);
            cbtablaiva.Query.Load();

            ErpVistaTablasIvaCollection cb = new ErpVistaTablasIvaCollection();
            ErpVistaTablasIva c = cb.AddNew();
            c.TipoIvaId = 0;
            c.TipoIvaNombre = "Ninguna";

            foreach (ErpVistaTablasIva ivaiva in cbtablaiva)
            {
                cb.Add(ivaiva);
            }
            this.cmbTablaIVA.DataSource = cb;
            this.cmbTablaIVA.DisplayMember = "TipoIvaNombre";
            this.cmbTablaIVA.ValueMember = "TipoIvaId";

        }
        /// <summary>
        /// Rebuilds the contract combo from the note's id. The DataSource is cleared before
        /// Items.Clear, because a bound combo does not allow its items to be cleared.
        /// </summary>
        private void recarga_contratos_proveedor(int alb)
        {
            comboBoxContrato.DataSource = null;
            comboBoxContrato.Items.Clear();

            ErpAlbaranProveedor ap = new ErpAlbaranProveedor();
            // The note is loaded by primary key. If it is not found, the else branch offers only
            // "Ninguno".
            if(ap.LoadByPrimaryKey(alb))
            {
                ErpProveedor p = new ErpProveedor();
                p.Query.Where(p.Query.ProveedorCodigo == ap.AlbProveedorCodProveedor);
                // If no supplier matches the note's supplier code, the method leaves the combo
                // empty and unbound.
                if(p.Query.Load())
                {
                    ErpContratoProveedorCollection cc = new ErpContratoProveedorCollection();
                    cc.Query.Where(cc.Query.ContratoProveedorFk == p.ProveedorId.GetValueOrDefault());
                    cc.Query.OrderBy(cc.Query.ContratoNombre.Ascending);

                    if (cc.Query.Load())
                    {
                        foreach(ErpContratoProveedor ccc in cc)
                        {
                            // Deactivated contracts are marked deleted unless they are the one
                            // stored on this note. With A active, B deactivated and assigned, and
                            // C deactivated, only C is marked.
                            if(ccc.ContratoDesactivado.GetValueOrDefault())
                            {
                                if (ccc.ContratoId.GetValueOrDefault() != ap.AlbproveedorContrato.GetValueOrDefault()) ccc.MarkAsDeleted();
                            }
                        }
                    }                    

                    // "Ninguno" is added after the filter loop, so it is never affected by it. Its
                    // -1 value is selected when the note has no contract.
                    ErpContratoProveedor c = cc.AddNew();
                    c.ContratoId = -1;
                    c.ContratoNombre = "Ninguno";

                    comboBoxContrato.DataSource = cc;
                    comboBoxContrato.DisplayMember = "ContratoNombre";
                    comboBoxContrato.ValueMember = "ContratoId";

                    // The note's stored contract is selected when it has one.
                    if (ap.AlbproveedorContrato.HasValue)
                        comboBoxContrato.SelectedValue = ap.AlbproveedorContrato.GetValueOrDefault();
                    else
                        comboBoxContrato.SelectedValue = -1;
                }
            } else
            {
                ErpContratoProveedorCollection cc = new ErpContratoProveedorCollection();
                ErpContratoProveedor c = cc.AddNew();
                c.ContratoId = -1;
                c.ContratoNombre = "Ninguno";

                comboBoxContrato.DataSource = cc;
                comboBoxContrato.DisplayMember = "ContratoNombre";
                comboBoxContrato.ValueMember = "ContratoId";
                comboBoxContrato.SelectedValue = -1;
            }
        }

        /// <summary>
        /// Rebuilds the contract combo for a given supplier code. In both branches that find the
        /// supplier, the selection is reset to -1, so "Ninguno" is chosen even if the note holds a
        /// contract.
        /// </summary>
        private void recarga_contratos_proveedor(string codprov)
        {
            comboBoxContrato.DataSource = null;
            comboBoxContrato.Items.Clear();

            // The cast expects the binding source's current item to be a DataRowView wrapping an
            // ERP_ALBARAN_PROVEEDOR row.
            TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow lineaAlbaran = (TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)this.eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
            ErpAlbaranProveedor ap = new ErpAlbaranProveedor();
            // A saved note keeps its stored contract even if that contract is deactivated. When
            // the note is not in the database, the else branch marks every deactivated contract
            // deleted.
            if(ap.LoadByPrimaryKey(lineaAlbaran.AlbProveedor_Id))
            {
                ErpProveedor p = new ErpProveedor();
                p.Query.Where(p.Query.ProveedorCodigo == codprov);
                // If the supplier code matches no supplier, the combo is left empty and unbound.
                if(p.Query.Load())
                {
                    ErpContratoProveedorCollection cc = new ErpContratoProveedorCollection();
                    cc.Query.Where(cc.Query.ContratoProveedorFk == p.ProveedorId.GetValueOrDefault());
                    cc.Query.OrderBy(cc.Query.ContratoNombre.Ascending);

                    if (cc.Query.Load())
                    {
                        foreach (ErpContratoProveedor ccc in cc)
                        {
                            if (ccc.ContratoDesactivado.GetValueOrDefault())
                            {
                                if (ccc.ContratoId.GetValueOrDefault() != ap.AlbproveedorContrato.GetValueOrDefault()) ccc.MarkAsDeleted();
                            }
                        }
                    }

                    ErpContratoProveedor c = cc.AddNew();
                    c.ContratoId = -1;
                    c.ContratoNombre = "Ninguno";

                    comboBoxContrato.DataSource = cc;
                    comboBoxContrato.DisplayMember = "ContratoNombre";
                    comboBoxContrato.ValueMember = "ContratoId";
                    comboBoxContrato.SelectedValue = -1;
                }
            } else
            {
                ErpProveedor p = new ErpProveedor();
                p.Query.Where(p.Query.ProveedorCodigo == codprov);
                if(p.Query.Load())
                {
                    ErpContratoProveedorCollection cc = new ErpContratoProveedorCollection();
                    cc.Query.Where(cc.Query.ContratoProveedorFk == p.ProveedorId.GetValueOrDefault());
                    cc.Query.OrderBy(cc.Query.ContratoNombre.Ascending);

                    if (cc.Query.Load())
                    {
                        foreach (ErpContratoProveedor ccc in cc)
                        {
                            if (ccc.ContratoDesactivado.GetValueOrDefault())
                            {                               
                                    ccc.MarkAsDeleted();                                
                            }
                        }
                    }

                    ErpContratoProveedor c = cc.AddNew();
                    c.ContratoId = -1;
                    c.ContratoNombre = "Ninguno";

                    comboBoxContrato.DataSource = cc;
                    comboBoxContrato.DisplayMember = "ContratoNombre";
                    comboBoxContrato.ValueMember = "ContratoId";
                    comboBoxContrato.SelectedValue = -1;
                }
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Runs after the constructor. It reads bNuevo, which the constructor set, and clears
        /// on_load at the very end.
        /// </summary>
        private void frmDatosAlbProv_Load(object sender, EventArgs e)
		{
            // Selecting all text on entry makes typing replace the whole date.
            albProveedor_FechaDateTimePicker.Enter += (s, args) => albProveedor_FechaDateTimePicker.SelectAll();
            muestra_decimales();
            madera = Existe_cfg("madera.cfg");
            transforma = Existe_cfg("TransformaAlbaran.cfg");
            if (transforma)
            {
                btnTransforma.Visible = true;
            }
            galriVik.Genericas.Funciones_Estandar.Establece_Configuracion_Rejilla_Datagridview(eRP_ALB_PROV_LINEASDataGridView);
            // New notes get the default series and the current dependent, and the department is
            // resolved last so it sees both.
            if (bNuevo)
            {
                if (TiendaComun.SeriesData.SERIEALBPROV != "")
                {
                    this.albProveedor_SerieTextBox.Text = TiendaComun.SeriesData.SERIEALBPROV;
                }
                // edtdep is filled only when the current dependent code exists in the dependents
                // table. edtdep_Validating is then called directly with null arguments to run its
                // lookup.
                if (comprueba_usuario_es_dependiente(mainSGI.DependActual))
                {
                    edtdep.Text = mainSGI.DependActual.ToString();
                    edtdep_Validating(null, null);
                }
                bHuecos.Visible = true;
                // Runs after the series and dependent are set, because both texts are passed in;
                // id_departamento receives the result by ref.
                inicializa_departamento(this.albProveedor_SerieTextBox.Text, this.edtdep.Text, ref id_departamento);
            }
            else
            {
                // For existing notes, the series and date can no longer be edited.
                this.albProveedor_SerieTextBox.Enabled = false;
                this.albProveedor_FechaDateTimePicker.Enabled = false;
            }
            ConfirCabecera.Visible = TiendaComun.KeyData.Soy_Syvavo;
            on_load = false;
        }
        /// <summary>
        /// Returns true when at least one dependent row with this code loads, and false otherwise.
        /// </summary>
        private Boolean comprueba_usuario_es_dependiente(int codigo)
        {
            ErpDependientes d = new ErpDependientes();
            d.Query.Where(d.Query.Codigo == codigo);
            if (d.Query.Load())
            {
                return true;
            }
            else
                return false;

        }
        #endregion

    }
}
