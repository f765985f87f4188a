/*
 * Edits one budget line row in a dialog. The constructor binds the given ERP_PRESUPUESTO_LINEASRow
 * to a BindingSource and reads configuration flags. It also works out whether the client or
 * delegation, or the document series, is VAT-exempt, and under the wood flag it loads the line's
 * stored pieces into Piezas. The Load handler then sets number masks and currency formats from the
 * company's decimal settings and adapts the layout for module codes. It applies user permissions
 * after the product is loaded, shows the VAT-exemption notice and fills the parent chapter and
 * order fields, using state the constructor left in the fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Ionic.Zip;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.Misc;
using EntitySpaces.Interfaces;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Xml.Linq;
using System.Collections.Generic;
using TiendaDatos;
using TiendaDatos.PresupuestoDSTableAdapters;
namespace galriVik.Presupuestos
{
    public partial class frmDatosLineaPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Pricing mode passed to the constructor; it defaults to Pvp when the caller gives none.
        /// </summary>
        TarifasCN.ModoTarifa modoTarifa;
        /// <summary>
        /// Together with x, the quantity box's location as it stands when Load starts.
        /// </summary>
        int y;
        int x;
        /// <summary>
        /// Order within the parent chapter; recalcula_padre_y_orden copies it into edtordencap.
        /// </summary>
        public decimal orden_capitulo;
        /// <summary>
        /// The row being edited, kept so later steps can read its budget foreign key without going
        /// through the binding source.
        /// </summary>
        TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineaPresupuesto_;

        /// <summary>
        /// Controls created by InitializeComponent; the expiry picker, total, VAT quota and VAT
        /// percent boxes carry data bindings that the constructor and Load adjust.
        /// </summary>
        private System.Windows.Forms.BindingSource presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource;
        private System.Windows.Forms.BindingNavigator presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem;
        private System.Windows.Forms.TextBox presLinea_CodAlmacenTextBox;
        private System.Windows.Forms.TextBox presLinea_CodArticuloTextBox;
        private System.Windows.Forms.DateTimePicker presLinea_FechaCaducidadDateTimePicker;
        private System.Windows.Forms.TextBox presLinea_PorcIVATextBox;
        private System.Windows.Forms.TextBox preslinea_prodDescripcionTextBox;
        private System.Windows.Forms.TextBox presLinea_TotalTextBox;
        private System.Windows.Forms.CheckBox cbComentario;
        private System.Windows.Forms.Button bttBusqalmacen;
        private System.Windows.Forms.Button bttBusqArticulo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem insertarDescripcionLargaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertarDescripcionCortaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertarDescripcionToolStripMenuItem;
        private System.Windows.Forms.TextBox presLinea_CuotaLineaIvaTextBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Button bInfo;
        private System.Windows.Forms.Button bStock;
        private System.Windows.Forms.TextBox tOrden;
        private System.Windows.Forms.Label presLinea_CodAlmacenLabel;
        private System.Windows.Forms.TextBox tTotalIva;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit presLinea_CantidadTextBox;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit presLinea_PorcDtoTextBox;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit presLinea_DctoLinealTextBox;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit presLinea_PrecioTextBox;
        private System.Windows.Forms.ToolStripButton bCambioTarifa;
        private System.Windows.Forms.Label presLinea_DctoLinealLabel;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private DevExpress.XtraEditors.LabelControl lblexentoiva;
        private System.Windows.Forms.Label lblcosto;
        private System.Windows.Forms.ToolStripButton tsVerFichaProducto;
        private System.Windows.Forms.GroupBox GrupoAnidados;
        private System.Windows.Forms.Button btncalcula;
        private System.Windows.Forms.Button btnedit;
        private System.Windows.Forms.Button btnadd;
        private System.Windows.Forms.ListBox listadto;
        private System.Windows.Forms.PictureBox pictureNOcalculado;
        private System.Windows.Forms.ToolStripButton bCambioPrecio;
        private System.Windows.Forms.ToolStripButton btnpacto;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edit_unides_alquiler;
        private System.Windows.Forms.Label presLinea_CodArticuloLabel;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.TextEdit edtcapitulopadre;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.NumericUpDown edtordencap;
        private System.Windows.Forms.ToolStripButton btninsertacap;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtprecioiva;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtcosto;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit editmargen;
        private System.Windows.Forms.Label labelmargen;
        private DevExpress.XtraEditors.LabelControl labelpordebajo;
        private System.Windows.Forms.Button btnhistorial;
        private System.Windows.Forms.ToolStripButton btndesglose;
        private DevExpress.XtraEditors.LabelControl labelstock;
        private System.Windows.Forms.ToolStripButton bNumSerie;
        private DevExpress.XtraEditors.LabelControl editmultiplo;
        private System.Windows.Forms.ToolStripButton btnpiezas;
        private DevExpress.XtraEditors.LabelControl lblControlConver;
        private System.Windows.Forms.ToolStripButton btnmodifampli;
        private System.Windows.Forms.Panel panelalquiler;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraEditors.LabelControl labelStockactual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Client code and tariff code as passed to the constructor; both stay empty when the
        /// caller omits them.
        /// </summary>
        string sCodCliente = "";
        string starifa = "";
        int posicionTarifa = 0;
        int posicionPrecio = 0;

        /// <summary>
        /// Defaults mean no client or tariff, PVP pricing, zero global discount and no rental. The
        /// configuration flags are read before InitializeComponent, and the row's state decides
        /// Linea_Nueva: a row still in Added state is a new line.
        /// </summary>
        public frmDatosLineaPresup(TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineaPresupuesto, bool modulo, string _cliente = "", string _cod_tarifa = "", TarifasCN.ModoTarifa _modoTarifa= TarifasCN.ModoTarifa.Pvp, decimal _desc_global = 0, bool _alquiler=false)
        {
            madera = Existe_cfg("madera.cfg");
            cerovarios = Existe_cfg("cantidadcerovarios.cfg");
            manufactura = Existe_cfg("manufactura.cfg");
            _decimales = TiendaComun.EmpresaData.DECIMALES;
           
            InitializeComponent();
            // The designer creates the expiry date's bindings with formatting on; Mono's Binding
            // constructor drops that flag, so it is set again as .NET has it: an empty expiry date
            // then leaves the picker as it is instead of throwing.
            foreach (Binding b in presLinea_FechaCaducidadDateTimePicker.DataBindings) b.FormattingEnabled = true;

            sCodCliente = _cliente;
            starifa = _cod_tarifa;
            modoTarifa = _modoTarifa;
            desc_global = _desc_global;
            alquiler = _alquiler;
            retal = Existe_cfg("retal.cfg");
            _modulo = modulo;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.DataSource = lineaPresupuesto;
            lineaPresupuesto_ = lineaPresupuesto;
            Linea_Nueva = lineaPresupuesto.RowState == System.Data.DataRowState.Added;

            // For an existing line outside module mode, an article code that is not a known
            // product ticks the comment box, so the line is treated as free text.
            if (lineaPresupuesto.RowState != System.Data.DataRowState.Added)
                if (!_modulo)
                    if (!ProductoCN.ExisteCodigo(lineaPresupuesto.PresLinea_CodArticulo))
                        this.cbComentario.Checked = true;

            StartPosition = FormStartPosition.CenterParent;

            // Delegation and client ids come from the parent budget row, so exemption can be
            // checked for either of them.
            int delegacion = PresupuestoCN.Devuelve_delegacion_presupuesto(lineaPresupuesto.ERP_PRESUPUESTORow.presupuesto_Id);
            int cliente = ClienteCN.devuelve_id_cliente(lineaPresupuesto.ERP_PRESUPUESTORow.presupuesto_CodCliente);

            Cliente_exento_iva = ClienteCN.Cliente_o_Delegacion_Sin_Iva(cliente, delegacion);

            // The budget header is loaded by the line's foreign key; its series sets
            // serie_sin_iva, which Load uses for the exemption notice.
            ErpPresupuesto pres = new ErpPresupuesto();
            pres.LoadByPrimaryKey(lineaPresupuesto.PresLinea_presupuesto_fk);
            serie_sin_iva = SeriesCN.EsSerieOculta(pres.PresupuestoSerie);
            carga_bussines(lineaPresupuesto.PresLinea_Id);

            if (madera)
            {
               
                // Rows in Added state have no Original version, so only lines that already existed
                // can have stored pieces to read.
                if (lineaPresupuesto.HasVersion(System.Data.DataRowVersion.Original))
                {
                    ErpPiezasPresupuestoCollection pz = new ErpPiezasPresupuestoCollection();
                    pz.Query.Where(pz.Query.PreLineaFk == lineaPresupuesto.PresLinea_Id);
                    if (pz.Query.Load())
                    {
                        foreach (ErpPiezasPresupuesto z in pz)
                        {
                            // Each stored piece becomes one entry in Piezas, taking article and
                            // warehouse from the line itself. A single piece tied to a package is
                            // enough to clear edita_piezas, and Load then locks the article and
                            // warehouse boxes.
                            ErpVistaPiezasCompras p = Piezas.AddNew();
                            p.Piezas = z.PreLineaPiezasCantidad;
                            p.Medida = z.PreLineaPiezasMedida;
                            p.CodigoArt = lineaPresupuesto.PresLinea_CodArticulo;
                            p.CodigoAlm = lineaPresupuesto.PresLinea_CodAlmacen;
                            p.PaqueteFk = z.PreLineaPiezasPaqueteFk;
                            if (p.PaqueteFk != null)
                            {
                                //Ya es un lote no se puede modificar
                                edita_piezas = false;

                            }

                        }



                    }

                }
            }
        }

        public string des_ampliada;
        /// <summary>
        /// Only when Soy_Syvavo is set are discounts, cost and margin tied to user permissions.
        /// Otherwise the controls keep their designer state.
        /// </summary>
        void Permisos()
        {
            if (TiendaComun.KeyData.Soy_Syvavo)
            {
                // Both discount boxes and the nested discount group follow the same discount
                // permission, each checked separately.
                presLinea_PorcDtoTextBox.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "PERMITIR DESCUENTOS");
                presLinea_DctoLinealTextBox.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "PERMITIR DESCUENTOS");
                presLinea_DctoLinealLabel.Text = "Dto. en Cantidad:";
                // The label moves 24 pixels left to fit its longer text; calling this method again
                // would shift it again.
                presLinea_DctoLinealLabel.Left = presLinea_DctoLinealLabel.Left - 24;
                presLinea_PorcIVATextBox.Enabled = false;
                // Cost and margin controls copy lblcosto's visibility, which follows the purchase
                // price permission.
                lblcosto.Visible = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA");
                edtcosto.Visible = lblcosto.Visible;
                labelmargen.Visible = lblcosto.Visible;
                editmargen.Visible = lblcosto.Visible;
                GrupoAnidados.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "PERMITIR DESCUENTOS");
            }
        }
        /// <summary>
        /// True when the line is entered by module code; Load then fills the warehouse with the
        /// user's own, hides it and relabels the code field.
        /// </summary>
        bool _modulo = false;
        decimal pcompra = 0;
        /// <summary>
        /// Set in the constructor from the client and delegation of the parent budget; together
        /// with serie_sin_iva it drives the exemption notice.
        /// </summary>
        bool Cliente_exento_iva = false;
        bool desglose = false;
        /// <summary>
        /// True while the bound row is still in Added state when the form is built.
        /// </summary>
        bool Linea_Nueva = false;
        public string descuentos = "";
        bool recalcula = false;
        /// <summary>
        /// Global budget discount and rental flag, both as passed to the constructor.
        /// </summary>
        decimal desc_global = 0;
        string art_ant = "";
        string alm_ant = "";
        bool alquiler = false;
        /// <summary>
        /// Read once when the form is created.
        /// </summary>
        bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        public decimal unidades_alquiler = 0;
        /// <summary>
        /// Parent line id. It defaults to -1, and recalcula_padre_y_orden treats 0 as the root.
        /// </summary>
        public int id_padre = -1;

       
        /// <summary>Shows each text as the hint (tooltip) of the control at the same position.</summary>
        private void Asignar_Hints(Control[] controles, string[] textos)
        {
            ToolTip hints = new ToolTip();
            // Texts or controls beyond the shorter array are ignored; one ToolTip serves every
            // pair.
            for (int i = 0; i < controles.Length && i < textos.Length; i++)
                hints.SetToolTip(controles[i], textos[i]);
        }

        private void frmDatosLineaPresup_Load(object sender, EventArgs e)
        {
            y = presLinea_CantidadTextBox.Location.Y;
            x = presLinea_CantidadTextBox.Location.X;
            labelStockactual.Text = "";
            // The car configuration is only read here, unlike the other flags, which the
            // constructor reads.
            if (Existe_cfg("coche.cfg"))
            {
                soy_coche = true;
            }

            Control[] cs = { bStock, bInfo };
            string[] sz = { "Ampliar información sobre el stock del artículo", "Obtener información sobre los precios de las últimas ventas" };

            Asignar_Hints(cs, sz);


            // Masks follow the company decimals: with DECIMALES 2 the price mask becomes
            // {currency:9.2}, nine integer digits and two decimals. The cost box uses the purchase
            // decimals instead.
            presLinea_DctoLinealTextBox.InputMask = "{currency:9." + TiendaComun.EmpresaData.DECIMALES.ToString() + "}";
            presLinea_PrecioTextBox.InputMask = "{currency:9." + TiendaComun.EmpresaData.DECIMALES.ToString() + "}";
            edtprecioiva.InputMask = "{double:9." + TiendaComun.EmpresaData.DECIMALES.ToString() + "} €";
            edtcosto.InputMask = "{double:9." + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString() + "} €";

            // With DECIMALES 2 the total and VAT quota show as C2 currency, while the VAT percent
            // always shows two decimals (N2).
            presLinea_TotalTextBox.DataBindings[0].FormatString = "C" + TiendaComun.EmpresaData.DECIMALES.ToString();
            presLinea_CuotaLineaIvaTextBox.DataBindings[0].FormatString = "C" + TiendaComun.EmpresaData.DECIMALES.ToString();
            presLinea_PorcIVATextBox.DataBindings[0].FormatString = "N2";

            if (_modulo)
            {
                presLinea_CodAlmacenTextBox.Text = TiendaComun.UsuarioData.Almacen;
                presLinea_CodAlmacenLabel.Visible = false;
                presLinea_CodAlmacenTextBox.Visible = false;
                presLinea_CodArticuloLabel.Text = "Cód.Mód.:";

                // Pending keystrokes are processed before the code box takes focus, so they are
                // not delivered to it afterwards.
                System.Windows.Forms.SendKeys.Flush();
                presLinea_CodArticuloTextBox.Focus();
            }

            if (TiendaComun.KeyData.Soy_Syvavo)
                presLinea_CodArticuloTextBox.Focus();
            // CargaProducto runs before Permisos, so permission-based enabling and visibility are
            // applied on top of whatever the product load sets.
            CargaProducto();
            btndesglose.Visible = desglose;
            edtcosto.Enabled = !desglose;
            Permisos();
            // When both exemptions apply, the client text wins because it is assigned last.
            if ((Cliente_exento_iva) || (serie_sin_iva))
            {
                if (serie_sin_iva)
                    lblexentoiva.Text = "Documento Exento de Iva";
                if (Cliente_exento_iva)
                    lblexentoiva.Text = "Cliente o Delega. Exento de Iva";
                lblexentoiva.Visible = true;
            }
            else
                lblexentoiva.Visible = false;

            recalcula_padre_y_orden();
            // Exactly one price box is visible: the VAT-inclusive one when prices include VAT,
            // otherwise the net one.
            edtprecioiva.Visible = TiendaComun.KeyData.Iva_Inc_Precios;
            presLinea_PrecioTextBox.Visible = !TiendaComun.KeyData.Iva_Inc_Precios;
            if (madera)
            {
                //no dejamos que se ponga el histórico
                btnhistorial.Visible=false;
                // Pieces tied to a package fix the article and warehouse, so both boxes are
                // disabled.
                if (edita_piezas == false)
                {
                    presLinea_CodAlmacenTextBox.Enabled = false;
                    presLinea_CodArticuloTextBox.Enabled = false;

                }
            }
            if (manufactura)
            {
                btnpiezas.Text = "F4 Medidas";
            }
        }

        /// <summary>
        /// Shows the parent chapter's description, or Raíz for 0, then computes maximo as the
        /// chapter maximum under that parent in this budget, and finally puts orden_capitulo in the
        /// order box.
        /// </summary>
        void recalcula_padre_y_orden()
        {
            // Because id_padre_inicio is taken from id_padre just above, the comparison below
            // always holds here, and the decrement depends only on es_modificacion.
            id_padre_inicio = id_padre;
            if (id_padre!=0)
            {
                ErpPresupuestoLineas pls = new ErpPresupuestoLineas();
                pls.LoadByPrimaryKey(id_padre);
                edtcapitulopadre.Text = pls.PreslineaProdDescripcion;
            }
            else
                edtcapitulopadre.Text="Raíz";

            maximo = TiendaNegocio.CapitulosCN.Obtener_Maximo(0, id_padre, lineaPresupuesto_.PresLinea_presupuesto_fk);
            // For a modified line the maximum drops by one: a maximum of 5 becomes 4.
            if (es_modificacion && id_padre == id_padre_inicio)
                maximo -= 1;
           // NumericUpDown.Value throws ArgumentOutOfRangeException when orden_capitulo lies
           // outside the box's Minimum and Maximum.
           edtordencap.Value = orden_capitulo;
            
        }
        /// <summary>
        /// Highest chapter order under the current parent, as set by recalcula_padre_y_orden.
        /// </summary>
        decimal maximo = 0;
        public ErpMovimientosComponentesCollection movimientos_desglose = new ErpMovimientosComponentesCollection();
        bool es_modificacion = false;
        /// <summary>
        /// Parent id captured when the chapter fields were last recalculated.
        /// </summary>
        int id_padre_inicio = -1;
        /// <summary>
        /// Set in the constructor when the budget's series is a hidden one; shown as a
        /// document-level exemption.
        /// </summary>
        bool serie_sin_iva = false;
        public decimal precio_compra_medio = 0;
        decimal margen_ant = 0;
        public string cod_art_empresa_origen = "";
        bool sin_alerta = false;
        public int serie = -1;
        /// <summary>
        /// Set in Load when the car configuration file exists.
        /// </summary>
        bool soy_coche = false;
        /// <summary>
        /// Read in the constructor from its own configuration file, like madera, manufactura and
        /// cerovarios.
        /// </summary>
        bool retal = false;
        public int id_retal = -1;
        public Dictionary<int, Dictionary<int, decimal>> medidas_ = new Dictionary<int, Dictionary<int, decimal>>();
        public Dictionary<string, decimal> medidas_corte = new Dictionary<string, decimal>();
        /// <summary>
        /// Starts true and is cleared only when a stored piece belongs to a package.
        /// </summary>
        public bool edita_piezas = true;
        /// <summary>
        /// Pieces read in the constructor for existing lines under the wood configuration, each
        /// carrying count, measure, article, warehouse and package.
        /// </summary>
        public ErpVistaPiezasComprasCollection Piezas = new ErpVistaPiezasComprasCollection();
        /// <summary>
        /// Under this flag the constructor loads pieces and Load hides the history button.
        /// </summary>
        bool madera = false;
        /// <summary>
        /// Under this flag Load renames the pieces button to F4 Medidas.
        /// </summary>
        bool manufactura = false;
        decimal campoCalculado = 0;
        private bool cerovarios = false;
    }
}
