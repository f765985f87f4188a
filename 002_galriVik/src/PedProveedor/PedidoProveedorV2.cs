/*
 * A Windows Forms editor for one supplier order (header fields bound through a BindingSource) and
 * its line grid. Load either reads the order whose id was passed to the constructor or adds a new
 * order with default dates, year, period and users. Validating and KeyUp handlers on the header
 * editors act as field rules and lookups: the search key opens a code selector, and leaving a
 * field checks the value and fills dependent fields such as the order number, supplier data or
 * status text. The Save button commits the pending edit to the bound collection and saves it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace galriVik.PedProveedor
{
    public partial class PedidoProveedorV2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Id of the order to edit; -1 means no order was given, which Load treats as creating a
        /// new one.
        /// </summary>
        private int idPedido = -1;
        /// <summary>
        /// Captured from the user's shared session data when the form instance is created, so later
        /// changes to that value don't reach this form.
        /// </summary>
        private string almacenactual = TiendaComun.UsuarioData.Almacen;
        private bool flagCambiandoValor = false;

        #region Member declarations

        /// <summary>
        /// Navigator, binding sources, editors, layout items and grid columns below are the form's
        /// designer-created controls, assigned in InitializeComponent.
        /// </summary>
        private BindingNavigator erpPedidoProveedorBindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private BindingSource erpPedidoProveedorBindingSource;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton erpPedidoProveedorBindingNavigatorSaveItem;
        /// <summary>
        /// Entity collection holding the order being edited; Load fills it, and Save writes it
        /// back. The header binding source's Current item is cast to ErpPedidoProveedor in the date
        /// check.
        /// </summary>
        private BusinessObjects.ErpPedidoProveedorCollection erpPedidoProveedorCollection1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private TextEdit PedProveedorIdTextEdit;
        private TextEdit PedProveedorNumTextEdit;
        private TextEdit PedProveedorSerieTextEdit;
        private TextEdit PedProveedorFCreacionTextEdit;
        private TextEdit PedProveedorCodProveedorTextEdit;
        private TextEdit PedProveedorFechaModTextEdit;
        private TextEdit PedProveedorActivoTextEdit;
        private TextEdit PedProveedorBaseImpTextEdit;
        private TextEdit PedProveedorIVATextEdit;
        private TextEdit PedProveedorImporteTextEdit;
        private TextEdit PedProveedorNumPedProveedorTextEdit;
        private TextEdit PedProveedorEjercicioTextEdit;
        /// <summary>
        /// Shows the row version field of the order as a picture edit.
        /// </summary>
        private PictureEdit PedProveedorRowVersionPictureEdit;
        private TextEdit PedProveedorPeriodoTextEdit;
        private TextEdit PedProveedorUserAltaTextEdit;
        private TextEdit PedProveedorUserModTextEdit;
        private TextEdit PedProveedorProvdescuentoTextEdit;
        private TextEdit PedProveedorProvnombreTextEdit;
        private TextEdit PedProveedorProvrazonSocialTextEdit;
        private TextEdit PedProveedorProvtipoIdentificacionTextEdit;
        private TextEdit PedProveedorProvidentificacionFiscalTextEdit;
        private TextEdit PedProveedorProvtipoCalleTextEdit;
        private TextEdit PedProveedorProvcalleTextEdit;
        private TextEdit PedProveedorProvlocalidadTextEdit;
        private TextEdit PedProveedorProvprovinciaTextEdit;
        private TextEdit PedProveedorProvpaisTextEdit;
        private TextEdit PedProveedorProvoLocalidadTextEdit;
        private TextEdit PedProveedorProvcodPostalTextEdit;
        private TextEdit PedProveedorProvemailTextEdit;
        private TextEdit PedProveedorProvtelefono1TextEdit;
        private TextEdit PedProveedorProvbancoTextEdit;
        private TextEdit PedProveedorRETextEdit;
        private TextEdit PedProveedorStatusFacturadoTextEdit;
        private TextEdit PedProveedorFactProveedorTextEdit;
        private TextEdit PedProveedorFechaFacturaTextEdit;
        private TextEdit PedProveedorUserFacturaTextEdit;
        private TextEdit PedProveedorFechaUserFacturaTextEdit;
        private TextEdit PedProveedorFVencimientoTextEdit;
        private TextEdit PedProveedorFpagoTextEdit;
        private TextEdit PedProveedorPorcDctoTextEdit;
        private TextEdit PedProveedorPortesTextEdit;
        private TextEdit PedProveedorPagadoTextEdit;
        private TextEdit PedProveedorProvCondPagoTextEdit;
        private TextEdit PedProveedorEstadoFkTextEdit;
        private TextEdit PedProveedorEstadoDescTextEdit;
        private LayoutControlItem ItemForPedProveedorId;
        private LayoutControlItem ItemForPedProveedorFCreacion;
        private LayoutControlItem ItemForPedProveedorFechaMod;
        private LayoutControlItem ItemForPedProveedorRowVersion;
        private LayoutControlItem ItemForPedProveedorPeriodo;
        private LayoutControlItem ItemForPedProveedorProvdescuento;
        private LayoutControlItem ItemForPedProveedorProvnombre;
        private LayoutControlItem ItemForPedProveedorProvtipoCalle;
        private LayoutControlItem ItemForPedProveedorProvcalle;
        private LayoutControlItem ItemForPedProveedorProvlocalidad;
        private LayoutControlItem ItemForPedProveedorProvprovincia;
        private LayoutControlItem ItemForPedProveedorProvpais;
        private LayoutControlItem ItemForPedProveedorProvoLocalidad;
        private LayoutControlItem ItemForPedProveedorProvcodPostal;
        private LayoutControlItem ItemForPedProveedorActivo;
        private LayoutControlItem ItemForPedProveedorUserAlta;
        private LayoutControlItem ItemForPedProveedorProvtipoIdentificacion;
        private LayoutControlGroup layoutControlGroup1;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem ItemForPedProveedorFechaEntrada;
        private LayoutControlItem ItemForPedProveedorFechaEntradaReal;
        private LayoutControlItem ItemForPedProveedorUserMod;
        private LayoutControlGroup autoGeneratedGroup0;
        private LayoutControlItem ItemForPedProveedorNum;
        private LayoutControlItem ItemForPedProveedorCodProveedor;
        private LayoutControlItem ItemForPedProveedorBaseImp;
        private LayoutControlItem ItemForPedProveedorIVA;
        private LayoutControlItem ItemForPedProveedorImporte;
        private LayoutControlItem ItemForPedProveedorProvemail;
        private LayoutControlItem ItemForPedProveedorSerie;
        private LayoutControlItem ItemForPedProveedorFecha;
        private LayoutControlItem ItemForPedProveedorProvrazonSocial;
        private LayoutControlItem ItemForPedProveedorNumPedProveedor;
        private LayoutControlItem ItemForPedProveedorEjercicio;
        private LayoutControlItem ItemForPedProveedorProvidentificacionFiscal;
        private LayoutControlGroup autoGeneratedGroup1;
        private LayoutControlItem ItemForPedProveedorProvtelefono1;
        private LayoutControlItem ItemForPedProveedorProvbanco;
        private LayoutControlItem ItemForPedProveedorRE;
        private LayoutControlItem ItemForPedProveedorStatusFacturado;
        private LayoutControlItem ItemForPedProveedorFactProveedor;
        private LayoutControlItem ItemForPedProveedorFechaFactura;
        private LayoutControlItem ItemForPedProveedorUserFactura;
        private LayoutControlItem ItemForPedProveedorFechaUserFactura;
        private LayoutControlItem ItemForPedProveedorFVencimiento;
        private LayoutControlItem ItemForPedProveedorFpago;
        private LayoutControlItem ItemForPedProveedorPorcDcto;
        private LayoutControlItem ItemForPedProveedorPortes;
        private LayoutControlItem ItemForPedProveedorPagado;
        private LayoutControlItem ItemForPedProveedorProvCondPago;
        private LayoutControlItem ItemForPedProveedorNotaInterna;
        private LayoutControlItem ItemForPedProveedorEstadoFk;
        private LayoutControlItem ItemForPedProveedorEstadoDesc;
        private LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Grid for the order's lines, fed by the binding sources named after the
        /// lines-by-order-key relation.
        /// </summary>
        private GridControl erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl;
        private BindingSource erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource1;
        private GridView gridView1;

        /// <summary>
        /// Columns of the order-lines grid, one per line field, including descriptive fields copied
        /// from product, family and warehouse data.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colUpToErpPedidoProveedorByPPLineaPEDProveedorFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaId;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaPEDProveedorFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaCodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaAtributo1;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaAtributo2;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaCaracteristica1;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaCaracteristica2;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaLoteProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaPorcDto;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaPorcIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaCodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaRowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaFechaCaducidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaMovimientoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaDctoLineal;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaArticuloDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaProdatributo1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaProdatributo2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaProdCaracteristica1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaProdCaracteristica2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaProdcodFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaProdFamiliaDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaAlmacenNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaProdcaduca;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaProdlote;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaProdtallaColor;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaOrden;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaProdNumSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaPdteRecibir;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaRefProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaRecibido;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaCuotaIva;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaCuotaIvaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaPrecioIva;
        private DevExpress.XtraGrid.Columns.GridColumn colPPLineaTotalIva;
        private BindingSource erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource;
        private DateEdit PedProveedorFechaTextEdit;
        private DateEdit PedProveedorFechaEntradaRealTextEdit;
        private DateEdit PedProveedorFechaEntradaTextEdit;
        private MemoEdit PedProveedorNotaInternaTextEdit;
        /// <summary>
        /// Designer container for components that need disposing with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem eliminarLineasSeleccionadasToolStripMenuItem;
        private ToolStripButton toolStripButton1;
        private galriVik.Productos.ctrlProductoInformacion ctrlProductoInformacion1;
        private ToolStripButton toolStripButton2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private ToolStripButton toolStripButton3;

        #endregion

        #region Class Methods

        /// <summary>
        /// Parameterless form: idPedido stays -1, so Load opens it on a new empty order.
        /// </summary>
        public PedidoProveedorV2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form on an existing order; the id must be set before Load runs, which happens
        /// after construction when the form is shown.
        /// </summary>
        public PedidoProveedorV2(int _idPedido)
        {
            idPedido = _idPedido;
            InitializeComponent();

        }

        /// <summary>
        /// Runs once when the form loads; it must finish before the user edits, since the header
        /// editors read the collection's current item.
        /// </summary>
        private void PedidoProveedorV2_Load(object sender, EventArgs e)
        {
            if (idPedido != -1)
            {
                // Restricts the query to the requested order id and loads the matching rows into
                // the bound collection.
                erpPedidoProveedorCollection1.Query.Where(erpPedidoProveedorCollection1.Query.PedProveedorId.Equal(idPedido));
                erpPedidoProveedorCollection1.Query.Load();
            }
            else
            {
                // With no id given, the same query runs with -1 as the filter; the new order is
                // appended below with AddNew.
                erpPedidoProveedorCollection1.Query.Where(erpPedidoProveedorCollection1.Query.PedProveedorId.Equal(-1));
                erpPedidoProveedorCollection1.Query.Load();
            }

            if (idPedido == -1)
            {
                // AddNew adds the entity to the bound collection, so the defaults set next appear
                // in the editors once bindings are reset.
                var pedido = erpPedidoProveedorCollection1.AddNew();
                pedido.PedProveedorActivo = 1;
                DateTime fecha = DateTime.Now;
                // Year and month are stored as plain strings: a creation in month 3 gives Periodo
                // "3", with no leading zero, and the date handler later compares against these
                // strings.
                pedido.PedProveedorEjercicio = fecha.Year.ToString();
                pedido.PedProveedorPeriodo = fecha.Month.ToString();
                pedido.PedProveedorFCreacion = fecha;
                pedido.PedProveedorFecha = fecha;
                pedido.PedProveedorFechaMod = fecha;
                // Planned entry date defaults to three days after now. Day 30 of a 31-day month
                // gives day 2 of the next month. This satisfies the entry-date rule that it must
                // not precede the order date.
                pedido.PedProveedorFechaEntrada = fecha.AddDays(3);
                // Both creator and last modifier start as the current company-session user.
                pedido.PedProveedorUserAlta = TiendaComun.EmpresaData.Usuario;
                pedido.PedProveedorUserMod = TiendaComun.EmpresaData.Usuario;
                // Puts the cursor on the series editor, whose Validating handler assigns the order
                // number for a new order.
                PedProveedorSerieTextEdit.Focus();
            }

            // Refreshes the bound editors so they show values set directly on the entity; false
            // means only the values changed, not the list's schema.
            erpPedidoProveedorBindingSource.ResetBindings(false);

        }

        /// <summary>
        /// Keeps the order date consistent with the order's fiscal year (Ejercicio) and period.
        /// Cancelling keeps focus in the date editor.
        /// </summary>
        private void PedProveedorFechaTextEdit_Validating(object sender, CancelEventArgs e)
        {
            // An empty date is rejected outright.
            if (PedProveedorFechaTextEdit.EditValue == null)
            {
                e.Cancel = true;
            }
            else
            {
                // Case 1: the date's year, as text, equals the order's stored Ejercicio. Only the
                // period is rewritten, e.g. a date in month 11 sets Periodo to "11".
                if (PedProveedorFechaTextEdit.DateTime.Year.ToString() == ((BusinessObjects.ErpPedidoProveedor)erpPedidoProveedorBindingSource.Current).PedProveedorEjercicio)
                {
                    PedProveedorPeriodoTextEdit.Text = PedProveedorFechaTextEdit.DateTime.Month.ToString();
                    e.Cancel = false;
                }
                else if (PedProveedorFechaTextEdit.DateTime.Year.ToString() == TiendaComun.UsuarioData.Ejercicio)
                {
                    PedProveedorPeriodoTextEdit.Text = PedProveedorFechaTextEdit.DateTime.Month.ToString();
                    PedProveedorEjercicioTextEdit.Text = PedProveedorFechaTextEdit.DateTime.Year.ToString();
                }
                else
                {
                    // Any other year, one matching neither the order nor the user's working year,
                    // is refused.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Pressing the configured search key opens a series selector dialog. A confirmed choice
        /// replaces the text, and the Validating handler checks it when focus leaves.
        /// </summary>
        private void PedProveedorSerieTextEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                galriVik.Genericas.frmSelectorCodigos selector = new galriVik.Genericas.frmSelectorCodigos(galriVik.Genericas.VentanasSeleccion.Series, false, 0);
                if (selector.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    PedProveedorSerieTextEdit.Text = selector.SeleccionCodigo;
                }
            }
        }

        /// <summary>
        /// Assigns the order number when the series is first set. This only happens while the
        /// number editor is empty and a period exists, which Load ensures for new orders.
        /// </summary>
        private void PedProveedorSerieTextEdit_Validating(object sender, CancelEventArgs e)
        {
            if (PedProveedorNumTextEdit.Text.Length == 0 && PedProveedorPeriodoTextEdit.Text.Length > 0)
            {
                // Focus is held if the typed series does not exist in the series table.
                e.Cancel = !(BusinessObjects.ErpSeriesCollection.ExisteSerie(PedProveedorSerieTextEdit.Text));

                // Next number comes from the business layer for the user's working year, this
                // series and the session company, not from the order's own Ejercicio field. Once
                // filled, the number editor is no longer empty, so this branch won't run again for
                // the order.
                PedProveedorNumTextEdit.Text = TiendaNegocio.PedidoProveedorCN.SiguienteNumPedido(TiendaComun.UsuarioData.Ejercicio, PedProveedorSerieTextEdit.Text, TiendaComun.EmpresaData.Empresa).ToString();
            }
            else
            {
                // Once a number exists, this branch only sets an error message on the series
                // editor; it does not set Cancel.
                PedProveedorSerieTextEdit.ErrorText = "No está permitido cambiar la serie";
            }
        }

        /// <summary>
        /// Same search-key pattern as the series editor, opening the supplier selector; the chosen
        /// code is checked by the Validating handler below.
        /// </summary>
        private void PedProveedorCodProveedorTextEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                galriVik.Genericas.frmSelectorCodigos selector = new galriVik.Genericas.frmSelectorCodigos(galriVik.Genericas.VentanasSeleccion.Proveedor);
                if (selector.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    PedProveedorCodProveedorTextEdit.Text = selector.SeleccionCodigo;
                }
            }
        }

        /// <summary>
        /// When a supplier code is present, copies that supplier's data into the order's supplier
        /// fields; an empty code skips every check.
        /// </summary>
        private void PedProveedorCodProveedorTextEdit_Validating(object sender, CancelEventArgs e)
        {
            if (PedProveedorCodProveedorTextEdit.Text.Length > 0)
            {
                // dameNombre returns either a name or the literal text tested below, which this
                // method uses as the invalid-code marker.
                PedProveedorProvrazonSocialTextEdit.Text = BusinessObjects.ErpProveedorCollection.dameNombre(PedProveedorCodProveedorTextEdit.Text);

                //Comprobamos que el codigo de proveedor es valido
                if (PedProveedorProvrazonSocialTextEdit.Text == "PROVEEDOR NO VÁLIDO")
                {
                    PedProveedorCodProveedorTextEdit.ErrorText = "PROVEEDOR NO VÁLIDO";
                    e.Cancel = true;
                    return;
                }

                //Cogemos los datos del proveedor
                BusinessObjects.ErpProveedorCollection col = new BusinessObjects.ErpProveedorCollection();
                // Second lookup loads the full supplier record matching the code.
                col.Query.Where(col.Query.ProveedorCodigo.Equal(PedProveedorCodProveedorTextEdit.Text));
                // Load returns whether rows were read; with no row the copied fields keep their
                // previous values.
                if (col.Query.Load())
                {
                    // Only the first matching record is used. Numeric and foreign-key fields such
                    // as payment terms, discount, street type and identification type are written
                    // as their ToString text.
                    PedProveedorProvbancoTextEdit.Text = col[0].ProveedorBanco;
                    PedProveedorProvcalleTextEdit.Text = col[0].ProveedorCalle;
                    PedProveedorProvcodPostalTextEdit.Text = col[0].ProveedorCodPostal;
                    PedProveedorProvCondPagoTextEdit.Text = col[0].ProveedorCondPagoFk.ToString();
                    PedProveedorProvdescuentoTextEdit.Text = col[0].ProveedorDescuento.ToString();
                    PedProveedorProvemailTextEdit.Text = col[0].ProveedorEmail;
                    PedProveedorProvidentificacionFiscalTextEdit.Text = col[0].ProveedorIdentificacionFiscal;
                    PedProveedorProvlocalidadTextEdit.Text = col[0].ProveedorLocalidad;
                    PedProveedorProvnombreTextEdit.Text = col[0].ProveedorNombre;
                    PedProveedorProvoLocalidadTextEdit.Text = col[0].ProveedorOLocalidad;
                    PedProveedorProvpaisTextEdit.Text = col[0].ProveedorPais;
                    PedProveedorProvprovinciaTextEdit.Text = col[0].ProveedorProvincia;
                    // The company name from dameNombre is overwritten here by the record's own
                    // RazonSocial field.
                    PedProveedorProvrazonSocialTextEdit.Text = col[0].ProveedorRazonSocial;
                    PedProveedorProvtelefono1TextEdit.Text = col[0].ProveedorTelefono1;
                    PedProveedorProvtipoCalleTextEdit.Text = col[0].ProveedorTipoCalle.ToString();
                    PedProveedorProvtipoIdentificacionTextEdit.Text = col[0].ProveedorTipoIdentificacion.ToString();

                    // Selecting a supplier also stamps the current company-session user as the
                    // creating user.
                    PedProveedorUserAltaTextEdit.Text = TiendaComun.EmpresaData.Usuario;

                }
            }
        }

        /// <summary>
        /// Search key opens the order-status selector; the chosen code is validated and described
        /// on leaving the field.
        /// </summary>
        private void PedProveedorEstadoFkTextEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                galriVik.Genericas.frmSelectorCodigos selector = new galriVik.Genericas.frmSelectorCodigos(galriVik.Genericas.VentanasSeleccion.EstPedProv);
                if (selector.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    PedProveedorEstadoFkTextEdit.Text = selector.SeleccionCodigo;
                }
            }
        }

        /// <summary>
        /// Turns a numeric status code into its description. An empty description counts as an
        /// unknown status and keeps focus here.
        /// </summary>
        private void PedProveedorEstadoFkTextEdit_Validating(object sender, CancelEventArgs e)
        {
            if (PedProveedorEstadoFkTextEdit.Text.Length > 0)
            {
                int idestado = 0;
                // Text that isn't an integer skips the lookup entirely, so validation passes and
                // the description is left as it was.
                if (int.TryParse(PedProveedorEstadoFkTextEdit.Text, out idestado))
                {
                    PedProveedorEstadoDescTextEdit.Text = TiendaNegocio.EstPedProvCN.EstadoToString(idestado);
                    if (PedProveedorEstadoDescTextEdit.Text == "")
                    {
                        PedProveedorEstadoFkTextEdit.ErrorText = "ESTADO NO VÁLIDO";
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The planned entry date may equal the order date but not precede it. The comparison uses
        /// the full DateTime, so an earlier time on the same day is also refused.
        /// </summary>
        private void PedProveedorFechaEntradaTextEdit_Validating(object sender, CancelEventArgs e)
        {
            if (PedProveedorFechaEntradaTextEdit.DateTime < PedProveedorFechaTextEdit.DateTime)
            {
                PedProveedorFechaEntradaTextEdit.ErrorText = "La fecha prevista entrada debe ser posterior a la fecha del pedido";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Save button handler; the order of the two calls matters.
        /// </summary>
        private void erpPedidoProveedorBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // EndEdit pushes any value still being edited in the current item into the entity.
            // Without it, the last change typed before clicking could be left out of the save.
            erpPedidoProveedorBindingSource.EndEdit();
            // Writes the collection, holding the loaded or newly added order, through the
            // business-object layer.
            erpPedidoProveedorCollection1.Save();
        }



        #endregion


    }
}
