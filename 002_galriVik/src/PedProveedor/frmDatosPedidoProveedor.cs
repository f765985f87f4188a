/*
 * Edits one supplier purchase order: the header row handed in by the caller plus its lines, both
 * held in the form's local typed dataset `pedProveedorDS`. On load, the header's row state picks
 * the path. An existing order gets its lines, VAT breakdown, prices and state loaded, and its
 * header group is locked once goods have been received. A new order gets default series,
 * dependant, department, state and a zero global discount. Keyboard shortcuts are routed to the
 * toolbar handlers. Changing the supplier of a saved order, or recalculating the global discount,
 * rewrites each line's chained discounts, saves the order and reloads its lines. The handlers
 * share `_lineaPedido`, `bNuevo`, `prov_ant` and `on_load`.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using TiendaDatos;
using TiendaDatos.PedProveedorDSTableAdapters;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Data;
using BusinessObjects;
using TiendaNegocio;
using EntitySpaces;
using EntitySpaces.Interfaces;
using TiendaComun;
using galriVik.Informes;
using DevExpress.XtraPrinting;
using System.Runtime;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Infragistics.Win;
using DevExpress.XtraTabbedMdi;
using TiendaNegocioAlmacen;
using ZXing.Common;
using ZXing;
using ZXing.OneD;
using ZXing.QrCode;


namespace galriVik.PedProveedor
{
    using Departamentos = TiendaNegocio.Departamentos;
    public partial class frmDatosPedidoProveedor : ControlFormulario.FormBase
    {
        /// <summary>
        /// Builds the controls only: `_lineaPedido` stays unset and `_decimales` is not assigned
        /// here, unlike the other two constructors.
        /// </summary>
        public frmDatosPedidoProveedor()
        {
            InitializeComponent();                   
        }

        /// <summary>
        /// Header row supplied by the caller; Load imports it into `pedProveedorDS` and uses its
        /// RowState (Added or not) to choose between the new-order and existing-order paths.
        /// </summary>
        private PedProveedorDS.ERP_PEDIDO_PROVEEDORRow _lineaPedido;
        /// <summary>
        /// Set to true in Load only for an order whose row state is Added;
        /// `inicializa_departamento` does nothing while it is false.
        /// </summary>
        private bool bNuevo = false;
        private bool _bCambioPedido = false;
        private bool autoaddlineas = false;
        /// <summary>
        /// Filled in Load from `EmpresaData.Empresa`.
        /// </summary>
        private int idEmpresa = 0;
        /// <summary>
        /// True from construction until the last step of Load, then false for the rest of the
        /// form's life.
        /// </summary>
        private bool on_load = true;
        private int valorTablaIvaAntiguo = -1;
        /// <summary>
        /// Supplier code the order had when it was loaded; the supplier Validating handler compares
        /// against it to decide whether to refill supplier data and recalculate discounts.
        /// </summary>
        private string prov_ant = "";
        /// <summary>
        /// Taken from the current user's warehouse when the form is constructed.
        /// </summary>
        private string almacenpedido = TiendaComun.UsuarioData.Almacen;
        /// <summary>
        /// Department id; `inicializa_departamento` writes it through its ref parameter. The -1
        /// values here and below are the initial values before any lookup.
        /// </summary>
        private int id_departamento = -1;
        private int id_obra = -1;
        private int id_apartado = -1;
        /// <summary>
        /// Code of the product type flagged `tipoProudcto_incompleto=1`; Load resets it to "-1"
        /// when the lookup does not return a string.
        /// </summary>
        private string incompleto_estado = "-1";
        /// <summary>
        /// Set in Load from whether `madera.cfg` exists, as reported by `Existe_cfg`.
        /// </summary>
        private bool madera = false;
        public int id_selec = -1;

        /// <summary>
        /// Stores the purchases decimal count in the inherited `_decimales` before the controls are
        /// built, then keeps the header row for Load.
        /// </summary>
        public frmDatosPedidoProveedor(PedProveedorDS.ERP_PEDIDO_PROVEEDORRow lineapedido)
        {
            _decimales = EmpresaData.DECIMALESCOMPRAS;
            InitializeComponent();            
            _lineaPedido = lineapedido;

        }


        /// <summary>
        /// Same as the single-argument constructor, and also keeps the needs grid view passed by
        /// the caller in `gridviewOrigenNecesidades`.
        /// </summary>
        public frmDatosPedidoProveedor(PedProveedorDS.ERP_PEDIDO_PROVEEDORRow lineapedido,DevExpress.XtraGrid.Views.Grid.GridView _gridviewOrigenNecesidades)
        {
            _decimales = EmpresaData.DECIMALESCOMPRAS;
            InitializeComponent();
            _lineaPedido = lineapedido;
            gridviewOrigenNecesidades = _gridviewOrigenNecesidades;
        }
        DevExpress.XtraGrid.Views.Grid.GridView gridviewOrigenNecesidades;

        private void Permisos()
        {
        }
        /// <summary>
        /// Builds three cell styles from the company's purchase decimal count: currency `"C" + n`,
        /// plain numeric `"N" + n`, and a fixed two-decimal style for VAT percentages. For example,
        /// with `DECIMALESCOMPRAS` = 3 the price column uses `"C3"` and the quantity columns use
        /// `"N3"`, while the VAT columns stay `"N2"`. All three styles are right-aligned.
        /// </summary>
        void muestra_decimales()
        {
            DataGridViewCellStyle estilo = new DataGridViewCellStyle();
            estilo.Format = "C" + EmpresaData.DECIMALESCOMPRAS.ToString();
            DataGridViewCellStyle estilodecimal = new DataGridViewCellStyle();
            estilodecimal.Format = "N" + EmpresaData.DECIMALESCOMPRAS.ToString();
            estilodecimal.Alignment = DataGridViewContentAlignment.MiddleRight;
            estilo.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewCellStyle estiloiva = new DataGridViewCellStyle();
            estiloiva.Format = "N2";
            estiloiva.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn13.DefaultCellStyle = estilo;
            dataGridViewTextBoxColumn9.DefaultCellStyle = estilodecimal;
            dataGridViewTextBoxColumn10.DefaultCellStyle =estilodecimal ;
            dataGridViewTextBoxColumn17.DefaultCellStyle = estilodecimal;
            dataGridViewTextBoxColumn12.DefaultCellStyle = estiloiva;
            PPLinea_PdteRecibir.DefaultCellStyle = estilodecimal;
            dataGridViewTextBoxColumn11.DefaultCellStyle = estiloiva;

        }


        /// <summary>
        /// Runs the whole initial setup. The VAT combo and configuration lookups come first, then
        /// the header is imported. Existing and new orders then take separate branches, and finally
        /// `on_load` is cleared.
        /// </summary>
        private void frmDatosPedidoProveedor_Load(object sender, EventArgs e)
        {
            Carga_Combo_Tabla_Iva();
            madera = Existe_cfg("madera.cfg");
            incompleto_estado = "-1";
            // The common-database lookup returns an object; only a string result is accepted as
            // the incomplete product type code.
            object oo = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_TIPO_PRODUCTO", "tipoProducto_Codigo", "tipoProudcto_incompleto=1");
            if (oo is string) incompleto_estado = (string)oo; else incompleto_estado = "-1";
            idEmpresa =EmpresaData.Empresa;
            muestra_decimales();

            galriVik.Genericas.Funciones_Estandar.Establece_Configuracion_Rejilla_Datagridview(eRP_PED_PROV_LINEASDataGridView);
            this.Permisos();
            
            // `ImportRow` adds a copy of the caller's row, with its row state, to the local
            // dataset. The bound controls therefore edit that copy.
            pedProveedorDS.ERP_PEDIDO_PROVEEDOR.ImportRow( _lineaPedido);
            
            // Existing-order path: every row state other than Added counts as an order that
            // already exists.
            if (_lineaPedido.RowState != DataRowState.Added)
            {
                btnimprimir.Visible = true;
                // Remembered so that a later supplier change can be detected in the supplier
                // Validating handler.
                prov_ant = _lineaPedido.PedProveedor_CodProveedor;

                lblResumenProveedor.Text =
                string.Format("{0}({1})", _lineaPedido.PedProveedor_provrazonSocial, _lineaPedido.PedProveedor_providentificacionFiscal);               

                //carga datos del pedido proveedor
                PedidoProveedorCN.CargarLineasPedido(pedProveedorDS,_lineaPedido.PedProveedor_Id);
                // Computes the VAT breakdown from the lines just loaded; only the first table of
                // the returned DataSet is bound to the summary grid.
                DataSet ds = PedidoProveedorCN.ObtenerDesgloseIva(pedProveedorDS.ERP_PED_PROV_LINEAS);
                dataGridView1.DataSource = ds.Tables[0];
               


                bNecesidad.Enabled = true ;

               EstablecePrecios(_lineaPedido);
                // The state Validating handler is called directly with a new CancelEventArgs to
                // fill the state fields; its Cancel result is not inspected.
                tCodEstado_Validating(sender, new System.ComponentModel.CancelEventArgs());
                // Series, year and number identify a saved order, so they are locked here, while
                // the supplier box gets focus.
                this.pedProveedor_SerieTextBox.Enabled = false;
                this.pedProveedor_EjercicioTextBox.Enabled = false;
                this.pedProveedor_NumTextBox.Enabled = false;
                this.pedProveedor_CodProveedorTextBox.Focus();
                carga_bussines(_lineaPedido.PedProveedor_Id);
                // The header group is enabled only while nothing has been received against this
                // order.
                groupBox1.Enabled  = !PedidoProveedorCN.tiene_algo_recibido(_lineaPedido.PedProveedor_Id);

            }
            else
            {
                // New-order path: printing and the line toolbar buttons are disabled, and the gaps
                // button is shown.
                bNuevo = true;
                btnimprimir.Visible = false;
                bHuecos.Visible = true ;
                bNecesidad.Enabled = false;
                tsbttNuevaLinea.Enabled = false;
                tsModLinea.Enabled = false;
                tsbttSupLinea.Enabled = false;
                
                // The supplier summary is shown only when the row already carries a non-null,
                // non-empty supplier code; otherwise a prompt is shown. In both cases the text is
                // also copied to the tooltip.
                if (!_lineaPedido.IsPedProveedor_CodProveedorNull() && _lineaPedido.PedProveedor_CodProveedor != "")
                {                    
                    lblResumenProveedor.Text =string.Format("{0}({1})",_lineaPedido.PedProveedor_provrazonSocial, _lineaPedido.PedProveedor_providentificacionFiscal);
                    toolTip1.SetToolTip(this.lblResumenProveedor, lblResumenProveedor.Text);
                }
                else
                {                    
                    lblResumenProveedor.Text = "Seleccione Proveedor";
                    toolTip1.SetToolTip(this.lblResumenProveedor, lblResumenProveedor.Text);
                }

                // The default series is applied only when one is configured (non-empty).
                if (SeriesData.SERIEPEDIDOPROV != "")
                    pedProveedor_SerieTextBox.Text = SeriesData.SERIEPEDIDOPROV;


                // The current dependant is filled in only if that code exists in
                // `ErpDependientes`; its Validating handler is then run with null arguments.
                if (comprueba_usuario_es_dependiente(mainSGI.DependActual))
                {
                    edtdep.Text = mainSGI.DependActual.ToString();
                    edtdep_Validating(null,null);
                }
                // Runs after the series and dependant are set, because both are inputs to the
                // department lookup.
                inicializa_departamento(pedProveedor_SerieTextBox.Text, edtdep.Text, ref id_departamento);

                // Default state: the state row marked `estprov_estadodefecto=1`. It is applied,
                // and validated, only when the lookup returns an int.
                oo = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", "estprov_id", "estprov_estadodefecto=1 ");
                if (oo is int)
                {
                    tCodEstado.Text = ((int)oo).ToString();
                    tCodEstado_Validating(sender, new System.ComponentModel.CancelEventArgs());
                }
                // The global discount starts at "0"; EndEdit then pushes the pending control edits
                // into the header row.
                this.edtdesc.Text = "0";
                eRP_PEDIDO_PROVEEDORBindingSource.EndEdit();
                
                this.pedProveedor_EjercicioTextBox.Enabled = false;


            }

            on_load = false;
            ConfirCabecera.Visible = TiendaComun.KeyData.Soy_Syvavo;
        }

        /// <summary>
        /// Only acts on a new order. `id_depar` is passed straight through as the `out` argument,
        /// so it is overwritten by the lookup whenever `bNuevo` is true, even when the returned
        /// code is empty. The department boxes and their Validated handler are touched only when a
        /// non-empty code comes back.
        /// </summary>
        private void inicializa_departamento(string s, string depen,ref int id_depar)
        {
            string nombre;           
            if (bNuevo)
            {
                string res = "";
            res=   Departamentos.devuelve_unidad_negocio_compras(s,depen, out nombre, out  id_depar);
            if (res!="")
            {
                edtdepar.Text = res;
                edtnombredep.Text = nombre;
                edtdepar_Validated(this, new EventArgs());
            }
            }
            
        }

        /// <summary>
        /// Loads every VAT table ordered by code, then builds a second list that starts with an
        /// in-memory "Ninguna" entry with id 0, followed by the loaded rows. For example, tables A
        /// and B give the list [Ninguna(0), A, B]. Selecting index 0 makes "none" the initial
        /// choice.
        /// </summary>
        private void Carga_Combo_Tabla_Iva()
        {
            ErpVistaTablasIvaCollection TablaColl = new ErpVistaTablasIvaCollection();
            TablaColl.Query.OrderBy(TablaColl.Query.TipoIvaCodigo.Ascending);
            TablaColl.Query.Load();

            ErpVistaTablasIvaCollection list = new ErpVistaTablasIvaCollection();

            ErpVistaTablasIva newRecord = list.AddNew();
            newRecord.TipoIvaId = 0;
            newRecord.TipoIvaNombre = "Ninguna";

            foreach (ErpVistaTablasIva TablaRow in TablaColl)
            {
                list.Add(TablaRow);
            }
            cmbTablaIVA.DataSource = list;
            cmbTablaIVA.DisplayMember = "TipoIvaNombre";
            cmbTablaIVA.ValueMember = "TipoIvaId";

            cmbTablaIVA.SelectedIndex = 0;
        }


        /// <summary>
        /// True only when a dependant with exactly this code loads from `ErpDependientes`.
        /// </summary>
        private bool comprueba_usuario_es_dependiente(int codigo)
        {
            ErpDependientes a = new ErpDependientes();
            a.Query.Where(a.Query.Codigo.Equal(codigo));
            if (a.Query.Load())
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Escape is checked on its own, then a single if/else chain handles Ctrl+insert, new line
        /// and delete line, each only when its button is enabled. In the final else branch every
        /// check is independent, so one key can trigger more than one action there. Several actions
        /// check the Enabled state of their button so that a shortcut cannot bypass a disabled
        /// command.
        /// </summary>
        private void frmDatosPedidoProveedor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                bSalir_Click(bSalir, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.tinserta && e.Control)
            {
                e.Handled = true;
                bInfo_Click(sender, e);
            }
            else if (e.KeyCode == KeyData.tnuevo && tsbttNuevaLinea.Enabled)
            {
                tsbttNuevaLinea_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.telimina && tsbttSupLinea.Enabled)
            {
                tsbttSupLinea_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else 
            {
                if (e.KeyCode == KeyData.trefrescar && bNecesidad.Enabled)
                {
                    bNecesidad_Click(sender, e);
                }
                // Save fires only without Ctrl, so a Ctrl combination on the same key does not
                // save.
                if (e.KeyCode == KeyData.tguarda && tsbttGuardarTodo.Enabled && !e.Control)
                {
                    tsbttGuardarTodo_Click(sender, new EventArgs());
                }
                if (e.KeyCode == KeyData.texporta)
                {
                    btnimprimir_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == KeyData.timprime)
                {
                    tsBttFacturar_Click(sender, new EventArgs());
                    e.Handled = true;
                }
               

                if (e.KeyCode == KeyData.tbusca && bBuscar.Enabled )
                {
                    bBuscar_Click(sender, new EventArgs());
                    e.Handled = true;
                }

                if (e.KeyCode == KeyData.ttarifa && tsModLinea.Enabled)
                {
                    tsModLinea_Click(sender, new EventArgs());
                    e.Handled = true;
                }

                // Ctrl+D toggles whether the global discount box is editable, and moves focus into
                // it when it becomes editable.
                if (e.Control && e.KeyCode == Keys.D)
                {
                    edtdesc.ReadOnly = !edtdesc.ReadOnly;
                    if (!edtdesc.ReadOnly)
                        edtdesc.Focus();
                    e.Handled = true;
                }


                // Enter and the arrow keys move focus to the next control through the base form.
                // The observations rich text box is excluded, leaving those keys to it.
                if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && ActiveControl.Name != "richTextBoxobservacion")
                {
                    e.Handled = true;
                    base.mcontrol(1);
                }

                if (e.KeyCode == Keys.F1)
                {
                    e.Handled = true;
                    btnescaner_Click(sender, new EventArgs());
                }
                if (e.KeyCode == Keys.F2)
                {
                    e.Handled = true;
                    btncarpetapersonal_Click(sender, new EventArgs());
                }
                
            }
            
        }


        /// <summary>
        /// Ignores clicks on header cells (index -1); any data cell opens the line editor.
        /// </summary>
        private void eRP_PED_PROV_LINEASDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                tsModLinea_Click(sender, new EventArgs());
            }
        }



        /// <summary>
        /// The edit key in the supplier box opens the supplier search.
        /// </summary>
        private void pedProveedor_CodProveedorTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tedita)
            {
                bttBusqProveedor_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// An empty code from the selector means no choice was made, and nothing changes except the
        /// tooltip refresh at the end. A row with no Original version has never been accepted, so
        /// its supplier data is always filled in. A saved row is refilled only when the chosen code
        /// differs from its original code.
        /// </summary>
        private void bttBusqProveedor_Click(object sender, EventArgs e)
        {
            string codigo = "";
            codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Proveedor);
            if (codigo != "")
            {

                eRP_PEDIDO_PROVEEDORBindingSource.EndEdit();
                this.pedProveedor_CodProveedorTextBox.Text = codigo;
                lblResumenProveedor.Text = ProveedorCN.ProveedorToString(pedProveedor_CodProveedorTextBox.Text);

                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow row = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                row.PedProveedor_CodProveedor = codigo;
                if (!row.HasVersion(DataRowVersion.Original))
                {
                    ProveedorCN.InsertarDatosProveedorPedido(pedProveedor_CodProveedorTextBox.Text, row);
                }
                else
                {
                    if (((DataRow)row)["PedProveedor_CodProveedor", DataRowVersion.Original].ToString() != pedProveedor_CodProveedorTextBox.Text)
                    {
                        ProveedorCN.InsertarDatosProveedorPedido(pedProveedor_CodProveedorTextBox.Text, row);
                    }
                    
                }
            }
            toolTip1.SetToolTip(this.lblResumenProveedor, lblResumenProveedor.Text);
        }

        /// <summary>
        /// Rejects an empty or unknown code with a message; setting Cancel keeps focus in the box.
        /// For an unsaved row, a known code always fills the supplier data and locks the discount
        /// box with the supplier's global discount. For a saved row this happens only when the code
        /// differs from `prov_ant`, and then every line's discounts are recalculated as well.
        /// </summary>
        private void pedProveedor_CodProveedorTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (pedProveedor_CodProveedorTextBox.Text != "")
            {
                if (ProveedorCN.ExisteCodigo(pedProveedor_CodProveedorTextBox.Text))
                {
                    lblResumenProveedor.Text = ProveedorCN.ProveedorToString(pedProveedor_CodProveedorTextBox.Text);

                    PedProveedorDS.ERP_PEDIDO_PROVEEDORRow row = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                    if (!row.HasVersion(DataRowVersion.Original))
                    {
                        ProveedorCN.InsertarDatosProveedorPedido(pedProveedor_CodProveedorTextBox.Text, row);
                        edtdesc.Text = ProveedorCN.Obtener_Descuento_global(pedProveedor_CodProveedorTextBox.Text).ToString();
                        edtdesc.ReadOnly = true;
                    }
                    else
                    {
                        if (prov_ant != pedProveedor_CodProveedorTextBox.Text)
                        {
                            ProveedorCN.InsertarDatosProveedorPedido(pedProveedor_CodProveedorTextBox.Text, row);
                            edtdesc.Text = ProveedorCN.Obtener_Descuento_global(pedProveedor_CodProveedorTextBox.Text).ToString();
                            edtdesc.ReadOnly = true;
                            RecalculaCambioDescuento() ;
                        }

                    }
                }
                else
                {
                    mbox.msgbox("El código de proveedor indicado no existe", false);
                    e.Cancel = true;
                }
            }
            else
            {
                mbox.msgbox("El código de proveedor indicado no existe", false);
                e.Cancel = true;
            }
}


        
        /// <summary>
        /// Shows a progress window through `HiloNuevoCN` while it works. It then rewrites each
        /// line's discounts, refreshes the header prices, saves the dataset, refills data from
        /// tariffs and saves the business data with -1, -1. Finally it reloads the lines and
        /// refreshes the header bindings. `FinalizarHilo` is called on both the success and the
        /// error path so the progress window is closed either way.
        /// </summary>
        public void RecalculaCambioDescuento()
        {
            var manager = new HiloNuevoCN();
            manager.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Recalculando Precios, Espere."));
            try 
            {
                // Commits any pending grid edit before the loop reads the line rows.
                eRP_PED_PROV_LINEASBindingSource.EndEdit();
                foreach (var row in pedProveedorDS.ERP_PED_PROV_LINEAS)
                {
                    RecalculaLineaDescuento(row);
                }
                EstablecePrecios(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0]);
                TiendaNegocio.PedidoProveedorCN.ActualizarDatos(pedProveedorDS,true);
                TiendaNegocio.PedidoProveedorCN.Rellena_Nuevos_Datos_Desde_Tarifas(this.pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
                Guarda_Bussines(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id, -1, -1);
                TiendaNegocio.PedidoProveedorCN.CargarLineasPedido(pedProveedorDS, pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
                eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);
                manager.FinalizarHilo(5000);
            }
            catch (Exception ex)
            {
                manager.FinalizarHilo(5000);
                MessageBox.Show("Error inexperado: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the line's discount chain from its stored value, then forces the first element to
        /// the current global discount. `Items[0]` throws when the chain is empty, and the catch
        /// then inserts the global discount as the only element. The compound percentage goes into
        /// `PPLinea_PorcDto` before the line totals are recalculated.
        /// </summary>
        private void RecalculaLineaDescuento(PedProveedorDS.ERP_PED_PROV_LINEASRow lineapedido)
        {
            eRP_PED_PROV_LINEASBindingSource.ResetBindings(false);
            ListBox listadto = new ListBox();
            carga_descuentos(lineapedido.PPLinea_Id, listadto);

            try
            {
                listadto.Items[0] = edtdesc.Text;
            }
            catch
            {
                listadto.Items.Insert(0, edtdesc.Text); //la primera se mete en el descuento base
            }


            lineapedido.PPLinea_PorcDto = calcula_descuento_final(listadto);

            RecalculaLinea(lineapedido, listadto);

        }


        

        /// <summary>
        /// Recalculates the row's totals, then joins the discount chain with '|' and strips the
        /// trailing separator. For example, "10" and "5" become "10|5", and an empty chain stays
        /// "". The result is stored in `PPLinea_ProdCaracteristica2Nombre`.
        /// </summary>
        private void RecalculaLinea(PedProveedorDS.ERP_PED_PROV_LINEASRow lineapedido, ListBox listadto)
        {
            lineapedido.RecalculaLinea();
            string dtos = "";
            foreach (string dto in listadto.Items)
            {
                dtos += dto + '|';
            }
            if (dtos.Trim() != "")
            {
                dtos = dtos.Substring(0, dtos.Length - 1);
            }
            lineapedido.PPLinea_ProdCaracteristica2Nombre = dtos;
        }



        /// <summary>
        /// Applies each discount to what remains after the previous ones. For 10 and 5: 100 becomes
        /// 90, then 90 − 4.5 = 85.5, so the result is 100 − 85.5 = 14.5. The result is rounded to
        /// two decimals with midpoint values away from zero. An empty list returns 0, and a
        /// non-numeric entry makes `decimal.Parse` throw.
        /// </summary>
        private decimal calcula_descuento_final(ListBox listadto)
        {
            decimal tipo = 100;
            foreach (string dto in listadto.Items)
            {
                tipo = tipo - tipo * decimal.Parse(dto) / 100;
            }

            return Math.Round(100 - tipo, 2, MidpointRounding.AwayFromZero);

        }

        /// <summary>
        /// Reads the chained discounts from the stored line, not from the in-memory dataset row,
        /// splitting `PPLineaDescAnidados` on '|'. Nothing is added when the line is not found or
        /// the field is null or blank.
        /// </summary>
        private void carga_descuentos(int Id_Linea, ListBox listadto)
        {
            ErpPedProvLineas coleccion = new ErpPedProvLineas();
            if (coleccion.LoadByPrimaryKey(Id_Linea))
            {
                if (coleccion.PPLineaDescAnidados != null && coleccion.PPLineaDescAnidados.Trim() != "")
                {
                    string[] iddtos = coleccion.PPLineaDescAnidados.Split('|');
                    foreach (var pos in iddtos) listadto.Items.Add(pos);
                }

            }

        }

        /// <summary>
        /// Enter opens the line editor only when the modify button is enabled.
        /// </summary>
        private void eRP_PED_PROV_LINEASDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && tsModLinea.Enabled)
            {
                tsModLinea_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Local typed dataset holding the imported header copy and the order lines; the binding
        /// sources and the recalculation methods all work on it.
        /// </summary>
        private TiendaDatos.PedProveedorDS pedProveedorDS;
        private System.Windows.Forms.BindingSource eRP_PEDIDO_PROVEEDORBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_PEDIDO_PROVEEDORBindingNavigator;
        private System.Windows.Forms.TextBox pedProveedor_NumTextBox;
        private System.Windows.Forms.TextBox pedProveedor_SerieTextBox;
        private System.Windows.Forms.TextBox pedProveedor_EjercicioTextBox;
        private System.Windows.Forms.TextBox pedProveedor_CodProveedorTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.BindingSource eRP_PED_PROV_LINEASBindingSource;
        private System.Windows.Forms.DataGridView eRP_PED_PROV_LINEASDataGridView;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton tsbttSupLinea;
        private System.Windows.Forms.ToolStripButton tsModLinea;
        private System.Windows.Forms.ToolStripButton tsbttNuevaLinea;
        private System.Windows.Forms.ToolStripButton tsbttGuardarTodo;
        private System.Windows.Forms.ToolStripButton btnimprimir;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Shows the first table of the VAT breakdown computed from the lines.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox pedProveedor_BaseImpTextBox;
        private System.Windows.Forms.TextBox pedProveedor_IVATextBox;
        private System.Windows.Forms.TextBox pedProveedor_ImporteTextBox;
        private System.Windows.Forms.Button bttBusqProveedor;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.MaskedTextBox pedProveedor_FechaDateTimePicker;
        private System.Windows.Forms.ToolStripButton tsBttFacturar;
        private System.Windows.Forms.ToolStripButton bNecesidad;
        private System.Windows.Forms.TextBox tEstado;
        private System.Windows.Forms.TextBox tCodEstado;
        /// <summary>
        /// A text box used as the supplier summary; its text is copied to `toolTip1` whenever it
        /// changes.
        /// </summary>
        private System.Windows.Forms.TextBox lblResumenProveedor;
        private System.Windows.Forms.Button bInfo;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.Button ConfirCabecera;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.ToolStripButton btnGestDoc;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// Dependant code; on a new order it is prefilled from the current dependant and feeds the
        /// department lookup.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit edtdep;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem copiarLíneasAlPortapapelesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pegarLíneasDelPortapapelesToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn PPLinea_RefProveedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn PPLinea_ReferenciaWeb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn PPLinea_PdteRecibir;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        /// <summary>
        /// Global discount; its text becomes the first element of every line's discount chain
        /// during recalculation.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtdesc;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RichTextBox richTextBoxobservacion;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private System.Windows.Forms.ComboBox cmbapartados;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit edtnumobra;
        private System.Windows.Forms.TextBox edtnombreobr;
        private System.Windows.Forms.LinkLabel linkLabelobra;
        private System.Windows.Forms.TextBox edtnombredep;
        private System.Windows.Forms.TextBox nomdep;
        private System.Windows.Forms.ToolStripButton BtnIRObra;
        private System.Windows.Forms.ToolStripButton btnPedProveedor;
        private System.Windows.Forms.ToolStripButton bHuecos;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cancelarEntregaPendienteDeLíneasSeleccionadasToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonprov;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirSeleccionadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btncambio;
        private System.Windows.Forms.ToolStripButton btnpiezasregistradas;
        private System.Windows.Forms.ToolStripMenuItem igualarCantidadPedidaACantidadRecibidaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importarLíneasDelLectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btncambiobra;
        private System.Windows.Forms.TextBox producto_marca_fkTextBox;
        private System.Windows.Forms.TextBox lblMarca;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnmodifampli;
        private System.Windows.Forms.DataGridViewTextBoxColumn base_imponible;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcentaje_iva;
        private System.Windows.Forms.DataGridViewTextBoxColumn cuota_iva;
        private System.Windows.Forms.ToolStripButton btnescaner;
        private System.Windows.Forms.ToolStripButton btncarpetapersonal;
        /// <summary>
        /// VAT table selector whose first item is always the in-memory "Ninguna" entry with id 0.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTablaIVA;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private System.ComponentModel.IContainer components = null;

    }
}
