/*
 * A selection dialog that lists customer delivery notes for one till and returns the id of the row
 * the user accepts. The grid is bound through bindingSource1 to erpAlbaranClienteCollection1, and
 * recarga refills that collection using the combo index, the till id and the current till-detail
 * id. Load resolves the till detail and applies the saved grid layouts before the final refresh.
 * Aceptar, Enter, double-click and the save key all store the focused row's AlbaranClienteId in
 * seleccionado and close the dialog with OK. Print rebuilds the ticket from stored cash movements
 * without closing the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;
using BusinessObjects;

namespace galriVik.AlbaranCliente
{
    /// <summary>
    /// Summary description for FrmSeleccionaVenta.
    /// </summary>
    public class FrmSeleccionaVenta : ControlFormulario.FormBase
    {
        /// <summary>
        /// Public result of the dialog. It stays -1 until Aceptar succeeds, and the print button
        /// also overwrites it with the focused row's id.
        /// </summary>
        public int seleccionado = -1;
        /// <summary>
        /// Cashier code given to the two-argument constructor. Load passes it to
        /// CajaCN.ObtenerDetalleCajaActual, and with the parameterless constructor it stays null.
        /// </summary>
        private string m_sCodCajero;

        private BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripButton bSalir;
        private ToolStripButton bAceptar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Num;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Serie;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_BaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_RE;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Ejercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_documento;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Activo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_tipo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Caja;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Pendiente;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Agente_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_detallecaja_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_arqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numPresup;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_seriePresup;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_ejercicioPresup;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numObra;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_ejercicioObra;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_albProv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_porcRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_importeRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_totalCobrar;
        private DevExpress.XtraGrid.Columns.GridColumn FormaPagoWeb;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_Env;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Env;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Fac;
        private DevExpress.XtraGrid.Columns.GridColumn colDelegacion;
        private DevExpress.XtraGrid.Columns.GridColumn ColNombreDelega;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreobra;
        private DevExpress.XtraGrid.Columns.GridColumn colnumobra;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private Panel panel3;
        private ErpAlbaranClienteCollection erpAlbaranClienteCollection1;
        private BindingSource bindingSource1;
        /// <summary>
        /// Till id used both as a load filter and, when printing, to load the ErpCaja whose
        /// CajaCodigo goes on the ticket. It is -1 unless the two-argument constructor sets it.
        /// </summary>
        private int id_caja = -1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn colnombre;
        private GridColumn colnumfac;
        private GridColumn colseriefac;
        private GridColumn colejerfac;
        private GridColumn colstatus;
        private GridColumn colfactu;
        private ComboBox comboBoxTipo;
        private GridColumn gridColumn3;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private ToolStripButton btnexportar;
        private ToolStripButton btnimprimir;
        private GridColumn colhora;

        private bool para_tabulador = false;
        /// <summary>
        /// Till-detail id read in Load from the current till detail. recarga passes it as the third
        /// filter argument, so it must be set before the final refresh in Load.
        /// </summary>
        private int detalle = -1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves id_caja at -1 and m_sCodCajero null, and Load still queries with those values.
        /// </summary>
        public FrmSeleccionaVenta()
        {
            InitializeComponent();
        }
        public FrmSeleccionaVenta(int _caja, string cajero)
        {
            InitializeComponent();
            id_caja = _caja;
            m_sCodCajero = cajero;
        }

        /// <summary>
        /// Setting SelectedIndex to 0 raises comboBoxTipo_SelectedIndexChanged, which already
        /// reloads the grid while detalle is still -1. The grid is therefore loaded again at the
        /// end, once detalle holds the real till-detail id.
        /// </summary>
        private void FrmSeleccionaVenta_Load(object sender, System.EventArgs e)
        {
            comboBoxTipo.SelectedIndex = 0;
            // The returned row is dereferenced directly, so a current till detail must exist for
            // this cashier and till.
            TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow row = CajaCN.ObtenerDetalleCajaActual(m_sCodCajero, id_caja);
            detalle = row.detalleCaja_id;

            // Fills the "Cargar vista" submenu with the saved layouts for gridView1, each item
            // wired to listaConfiguraciones_Click_1. The next call applies the default layout
            // through that same handler.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, ""); //cargamos el combo con la lista
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            refrescar_grid();
        }
        


        /// <summary>
        /// Reload shared by every refresh path. Validate first commits any pending control edit.
        /// QueryReset then drops the previous query before the custom load runs with the combo
        /// index (0 "Sección Actual", 1 "Todas las Secciones"), id_caja and detalle.
        /// </summary>
        private void recarga()
        {
            this.Validate();

            erpAlbaranClienteCollection1.QueryReset();
            erpAlbaranClienteCollection1.CustomCargaAlbaranesTPVCliente(comboBoxTipo.SelectedIndex, id_caja, detalle);
            // Passing false tells the bound grid that the values changed but the column schema did
            // not, so the columns and the restored layout stay in place.
            bindingSource1.ResetBindings(false); 
         
        }
        /// <summary>
        /// Applies a saved grid layout whose id is stored as text in the clicked item's Tag. A null
        /// Tag does nothing. An empty Tag only unchecks every item. Any other Tag unchecks all
        /// siblings and checks the clicked one, so at most one layout appears selected.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            if (menu.Tag != null)
            {
                foreach (ToolStripMenuItem mnu in listaConfiguraciones.DropDownItems) mnu.Checked = false;
                if (menu.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA daU = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsU = new UsuarioDS();
                    daU.FillByLogin(dsU.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS dsConfRej = new ConfiguracionRejillaDS();
                    // int.Parse requires the Tag to hold a numeric id, and it throws otherwise.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(dsConfRej, int.Parse(menu.Tag.ToString()));
                    // Rows[0] is read without a count check, so a configuration must exist for
                    // that id. Its XML column holds the serialized layout bytes that
                    // RestoreLayoutFromStream reads.
                    System.IO.MemoryStream streamMemoria = new System.IO.MemoryStream((byte[])dsConfRej.ERP_CONFIGURACION_REJILLA.Rows[0][dsConfRej.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(streamMemoria);

                    //RECUPERAR ALTO FILAS

                    ErpConfiguracionRejilla cr = new ErpConfiguracionRejilla();
                    // The row height is kept apart from the layout XML, so the record is loaded
                    // again by key. The height is applied to both rows and footer only when it has
                    // a value.
                    if (cr.LoadByPrimaryKey(int.Parse(menu.Tag.ToString())))
                    {
                        if (cr.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = cr.ConfiguracionRejillaRow.GetValueOrDefault();
                            this.gridView1.FooterPanelHeight = cr.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    menu.Checked = true;
                }
            }
        }

        /// <summary>
        /// The shared helper receives the same menu and click handler as at load time, so a newly
        /// saved layout can be listed and applied like the others.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Accepts only when the collection has items, the grid still shows rows after its
        /// auto-filter, and a row is selected. Otherwise the result is Cancel. Setting DialogResult
        /// on a modal form also closes it.
        /// </summary>
        private void bAceptar_Click(object sender, System.EventArgs e)
        {

            if (erpAlbaranClienteCollection1.Count > 0
                && gridView1.DataRowCount > 0
                && gridView1.SelectedRowsCount > 0)
            {
                // The id is parsed from the focused row's display text, so a row showing "1532"
                // yields seleccionado = 1532.
                seleccionado = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colalbaranCliente_Id));
                this.DialogResult = DialogResult.OK;
            }
            else this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Keyboard shortcuts for the form: Escape closes it, Enter or KeyData.tguarda accepts, and
        /// KeyData.texporta and KeyData.timprime run export and print.
        /// </summary>
        private void FrmSeleccionaVenta_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            // Enter is ignored while the combo has focus, so choosing a section with the keyboard
            // does not also accept the focused row.
            if (e.KeyCode == System.Windows.Forms.Keys.Return && !comboBoxTipo.Focused)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
            // This key accepts only when Ctrl is not held.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && e.Control == false)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }

            // From here the key is marked handled whatever it was, including keys that match no
            // shortcut.
            e.Handled = true;
            if (e.KeyCode == TiendaComun.KeyData.texporta)
            {
                btnexportar_Click(sender, new System.EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.timprime)
            {
                btnimprimir_Click(sender, new System.EventArgs());
                e.Handled = true;
            }
        }


        private void gridView1_DoubleClick(object sender, System.EventArgs e)
        {
            bAceptar_Click(sender, e);
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colalbaranCliente_Pendiente)
            {
                try
                {
                    decimal d = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colalbaranCliente_Pendiente));
                    decimal f = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colalbaranCliente_totalCobrar));
                    if (d == f && d != 0)
                    {
                        e.Appearance.BackColor = galriVik.mainSGI.Color_Rojo;
                    }
                    if (d != f && d != 0)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    }
                }
                catch { }
            }
        }

        private void editcodclt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void btnfiltrar_MouseClick(object sender, MouseEventArgs e)
        {
            refrescar_grid();
        }

        private void refrescar_grid()
        {
            recarga();
        }

        /// <summary>
        /// The handler wired to gridView1.DoubleClick. It accepts the focused row exactly as the
        /// Aceptar button does.
        /// </summary>
        private void gridView1_DoubleClick_1(object sender, System.EventArgs e)
        {
            bAceptar_Click(sender, new System.EventArgs());
        }

        private void editcodclt_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && !para_tabulador)
            {
                e.Handled = true;
                this.Validate();
            }
            else para_tabulador = false;
            e.Handled = true;
        }

        private void editcodclt_Validated(object sender, System.EventArgs e)
        {
            refrescar_grid();
            gridControl1.Focus();
        }

        private void comboBoxTarifa_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Switching between the current section and all sections reloads the list. Focus then
        /// moves to the grid so the row shortcuts act on it at once.
        /// </summary>
        private void comboBoxTipo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            refrescar_grid();
            gridControl1.Focus();
        }

        /// <summary>
        /// Stores this form name for the current user, and the Shown handler passes the same user
        /// id to the shared maximise helper.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Removes the stored form-name and user pair that the maximise item added.
        /// </summary>
        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void FrmSeleccionaAlbaran_Shown(object sender, System.EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        }        
        /// <summary>
        /// Exports the grid control through the shared Excel helper, which receives the grid
        /// itself.
        /// </summary>
        private void btnexportar_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        /// <summary>
        /// Reprints the ticket of the focused row. It reloads the delivery note by id and the till
        /// for its code. A note that is not invoiced (status other than 1) takes tendered and
        /// change from its own cash movements; an invoiced one takes them from the movements of its
        /// invoice. It does nothing when no row is selected.
        /// </summary>
        private void btnimprimir_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                galriVik.Informes.frmImpresoras imp = new galriVik.Informes.frmImpresoras(true);
                seleccionado = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colalbaranCliente_Id));

                int idAlb = seleccionado;
                AlbaranClienteDS dsAlbaran = new AlbaranClienteDS();
                AlbaranClienteCN.CargarDatosTicket(dsAlbaran, idAlb);
                

                //recuperamos los datos de la caja
                ErpCaja caja = new ErpCaja();
                caja.LoadByPrimaryKey(id_caja);
                // No delivery-note row came back for the id, so a message is shown instead of
                // printing.
                if (dsAlbaran.ERP_ALBARAN_CLIENTE.Count == 0)
                {
                    Tecla = true;
                    mbox.msgbox("Seleccione la venta.", "Imprimir Albarán", MessageBoxButtons.OK, MessageBoxIcon.Information, false);

                }

                else
                {
                    if (dsAlbaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_statusFacturado != 1)
                    {

                        TiendaDatos.MovCajaDS dsMovimiento = new MovCajaDS();
                        MovimientoCajaCN.ObtenerMovimientosAlbaran(dsAlbaran, dsMovimiento, idAlb);

                        // Without at least one movement nothing is printed and the user is told
                        // so. This also keeps the index-0 reads below in range.
                        if (dsMovimiento.ERP_MOVIMIENTO_CAJA.Count > 0)
                        {

                            decimal entregado = 0;
                            decimal cambio = 0;
                            // In the Soy_Syvavo mode, every movement's tendered amount is summed,
                            // for example 20 + 30 = 50. Otherwise only the first movement counts.
                            // Change is always read from movement 0 alone.
                            if (KeyData.Soy_Syvavo == true)
                            { 
                                entregado = 0;
                                for (int i = 0; i < dsMovimiento.ERP_MOVIMIENTO_CAJA.Count; i++)
                                {
                                    if (!dsMovimiento.ERP_MOVIMIENTO_CAJA[i].IsmovCaja_cantidadEntregadaNull())
                                    {
                                        entregado += decimal.Parse(dsMovimiento.ERP_MOVIMIENTO_CAJA[i][dsMovimiento.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                                    }

                                }
                            }
                            else
                            {
                                if (!dsMovimiento.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadEntregadaNull())
                                {
                                    entregado = decimal.Parse(dsMovimiento.ERP_MOVIMIENTO_CAJA[0][dsMovimiento.ERP_MOVIMIENTO_CAJA.movCaja_cantidadEntregadaColumn.ColumnName].ToString());
                                }
                            }
                                cambio = 0;
                            // When that column is null, change stays 0.
                            if (!dsMovimiento.ERP_MOVIMIENTO_CAJA[0].IsmovCaja_cantidadCambioNull())
                            {
                                cambio = decimal.Parse(dsMovimiento.ERP_MOVIMIENTO_CAJA[0][dsMovimiento.ERP_MOVIMIENTO_CAJA.movCaja_cantidadCambioColumn.ColumnName].ToString());
                            }

                            // Prints using the till code loaded above together with the tendered
                            // and change amounts just worked out.
                            AlbaranClienteCN.Imprimir_Albaran_Factura(dsAlbaran, caja.CajaCodigo, entregado, cambio);
                        }
                        else
                        {
                            Tecla = true;
                            mbox.msgbox("El ticket actual no ha generado aún ningún movimiento de caja.", "Imprimir ticket", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                        }
                    }
                    else
                    {

                        //recuperamos el número del ticket de este albarán si está facturado, para pedir imprimir en base al documento asociado al número del ticket
                        ErpMovimientoCajaCollection coll = new ErpMovimientoCajaCollection();
                        // Builds the invoice document key from series, number and fiscal year
                        // joined by backslashes, so series A, number 125 and year Y give
                        // "A\125\Y".
                        string doc = dsAlbaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura + "\\" + dsAlbaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura.ToString() + "\\" + dsAlbaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_facturaEjercicio;
                        // Only movements carrying that document key, a non-null customer code and
                        // document type 3 are selected.
                        coll.Query.Where(coll.Query.MovCajaDoc == doc & coll.Query.MovCajaCodCliente.IsNotNull() & coll.Query.MovCajaTipoDoc == 3);
                        decimal entregado = 0;
                        decimal cambio = 0;
                        // All tendered amounts are summed (for example 20 + 30 = 50), and change
                        // is taken from the first loaded movement alone. If nothing loads, the
                        // ticket prints with 0 tendered and 0 change.
                        if (coll.Query.Load())
                        {
                            entregado = 0;
                            foreach (ErpMovimientoCaja movIter in coll)
                            {
                                if (movIter.MovCajaCantidadEntregada != null) entregado += movIter.MovCajaCantidadEntregada.GetValueOrDefault();
                            }
                            cambio = coll[0].MovCajaCantidadCambio.GetValueOrDefault();
                        }
                        AlbaranClienteCN.Imprimir_Albaran_Factura(dsAlbaran, caja.CajaCodigo, entregado, cambio);
                    }

                }
            }

        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, which holds the binding navigator and the binding
        /// source, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It binds gridControl1 to bindingSource1 over
        /// erpAlbaranClienteCollection1 and hides AlbaranClienteId while the code still reads it.
        /// It adds an unbound "Facturado" column that is true when AlbaranClienteStatusFacturado is
        /// 1, and it wires Load, Shown, KeyUp, the grid's DoubleClick and the combo's
        /// SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label8;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionaVenta));
            this.eRP_FACTURA_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.btnexportar = new System.Windows.Forms.ToolStripButton();
            this.btnimprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpAlbaranClienteCollection1 = new BusinessObjects.ErpAlbaranClienteCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colalbaranCliente_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Serie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_BaseImp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_RE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Ejercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clitelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_documento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Activo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colalbaranCliente_tipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Caja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Pendiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Agente_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_detallecaja_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_arqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_numPresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_seriePresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_ejercicioPresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_numObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_ejercicioObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_albProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_porcRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_importeRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_totalCobrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FormaPagoWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Provincia_fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Provincia_Env = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Localidad_Env = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Localidad_Fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelegacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNombreDelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseriefac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colejerfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfactu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.colhora = new DevExpress.XtraGrid.Columns.GridColumn();
            label8 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(943, 616);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(943, 33);
            this.lblTitulo.Text = "Selecciona Venta";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(943, 616);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(28, 31);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(55, 13);
            label8.TabIndex = 139;
            label8.Text = "Selección:";
            // 
            // eRP_FACTURA_CLIENTEBindingNavigator
            // 
            this.eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.btnexportar,
            this.btnimprimir,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.bSalir});
            this.eRP_FACTURA_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 577);
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
            this.eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Size = new System.Drawing.Size(943, 39);
            this.eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 32;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(89, 36);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // btnexportar
            // 
            this.btnexportar.Image = Resource22.x_office_spreadsheet;
            this.btnexportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnexportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnexportar.Name = "btnexportar";
            this.btnexportar.Size = new System.Drawing.Size(120, 36);
            this.btnexportar.Text = "F7 Exportar Excel";
            this.btnexportar.ToolTipText = "CTRL + E";
            this.btnexportar.Click += new System.EventHandler(this.btnexportar_Click);
            // 
            // btnimprimir
            // 
            this.btnimprimir.Image = Resource22.document_print;
            this.btnimprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(129, 36);
            this.btnimprimir.Text = "F8 Imprimir Ticket";
            this.btnimprimir.ToolTipText = "CTRL + I";
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton2.Image = Resource22.video_display;
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(147, 36);
            this.toolStripDropDownButton2.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 102);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.gridControl1.Size = new System.Drawing.Size(943, 475);
            this.gridControl1.TabIndex = 33;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpAlbaranClienteCollection1;
            // 
            // erpAlbaranClienteCollection1
            // 
            this.erpAlbaranClienteCollection1.AllowDelete = true;
            this.erpAlbaranClienteCollection1.AllowEdit = true;
            this.erpAlbaranClienteCollection1.AllowNew = true;
            this.erpAlbaranClienteCollection1.EnableHierarchicalBinding = true;
            this.erpAlbaranClienteCollection1.Filter = "";
            this.erpAlbaranClienteCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpAlbaranClienteCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colalbaranCliente_Id,
            this.colalbaranCliente_Num,
            this.colalbaranCliente_Fecha,
            this.colalbaranCliente_Serie,
            this.colalbaranCliente_BaseImp,
            this.colalbaranCliente_IVA,
            this.colalbaranCliente_RE,
            this.colalbaranCliente_Ejercicio,
            this.colalbaranCliente_clitelefono,
            this.colalbaranCliente_documento,
            this.colalbaranCliente_Activo,
            this.colalbaranCliente_tipo,
            this.colalbaranCliente_Caja,
            this.colalbaranCliente_Pendiente,
            this.colalbaranCliente_Importe,
            this.colalbaranCliente_Agente_fk,
            this.colalbaranCliente_detallecaja_fk,
            this.colalbaranCliente_arqueado,
            this.colalbaranCliente_numPresup,
            this.colalbaranCliente_seriePresup,
            this.colalbaranCliente_ejercicioPresup,
            this.colalbaranCliente_numObra,
            this.colalbaranCliente_ejercicioObra,
            this.colalbaranCliente_albProv,
            this.colalbaranCliente_porcRetencion,
            this.colalbaranCliente_importeRetencion,
            this.colalbaranCliente_totalCobrar,
            this.FormaPagoWeb,
            this.Nombre_Provincia_fac,
            this.Nombre_Provincia_Env,
            this.Nombre_Localidad_Env,
            this.Nombre_Localidad_Fac,
            this.colDelegacion,
            this.ColNombreDelega,
            this.colnombreobra,
            this.colnumobra,
            this.gridColumn1,
            this.gridColumn2,
            this.colnombre,
            this.colnumfac,
            this.colseriefac,
            this.colejerfac,
            this.colstatus,
            this.colfactu,
            this.gridColumn3,
            this.colhora});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick_1);
            // 
            // colalbaranCliente_Id
            // 
            this.colalbaranCliente_Id.FieldName = "AlbaranClienteId";
            this.colalbaranCliente_Id.Name = "colalbaranCliente_Id";
            this.colalbaranCliente_Id.OptionsColumn.ReadOnly = true;
            // 
            // colalbaranCliente_Num
            // 
            this.colalbaranCliente_Num.Caption = "Num. Alb";
            this.colalbaranCliente_Num.FieldName = "AlbaranClienteNum";
            this.colalbaranCliente_Num.Name = "colalbaranCliente_Num";
            this.colalbaranCliente_Num.Visible = true;
            this.colalbaranCliente_Num.VisibleIndex = 1;
            this.colalbaranCliente_Num.Width = 61;
            // 
            // colalbaranCliente_Fecha
            // 
            this.colalbaranCliente_Fecha.Caption = "Fecha";
            this.colalbaranCliente_Fecha.FieldName = "AlbaranClienteFecha";
            this.colalbaranCliente_Fecha.Name = "colalbaranCliente_Fecha";
            this.colalbaranCliente_Fecha.Visible = true;
            this.colalbaranCliente_Fecha.VisibleIndex = 0;
            this.colalbaranCliente_Fecha.Width = 66;
            // 
            // colalbaranCliente_Serie
            // 
            this.colalbaranCliente_Serie.Caption = "Serie Alb";
            this.colalbaranCliente_Serie.FieldName = "AlbaranClienteSerie";
            this.colalbaranCliente_Serie.Name = "colalbaranCliente_Serie";
            this.colalbaranCliente_Serie.Visible = true;
            this.colalbaranCliente_Serie.VisibleIndex = 2;
            this.colalbaranCliente_Serie.Width = 43;
            // 
            // colalbaranCliente_BaseImp
            // 
            this.colalbaranCliente_BaseImp.Caption = "Base Imp.";
            this.colalbaranCliente_BaseImp.FieldName = "AlbaranClienteBaseImp";
            this.colalbaranCliente_BaseImp.Name = "colalbaranCliente_BaseImp";
            this.colalbaranCliente_BaseImp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_BaseImp", "{0:n2}")});
            this.colalbaranCliente_BaseImp.Width = 63;
            // 
            // colalbaranCliente_IVA
            // 
            this.colalbaranCliente_IVA.Caption = "Cuota IVA";
            this.colalbaranCliente_IVA.FieldName = "AlbaranClienteIVA";
            this.colalbaranCliente_IVA.Name = "colalbaranCliente_IVA";
            this.colalbaranCliente_IVA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_IVA", "{0:n2}")});
            this.colalbaranCliente_IVA.Width = 54;
            // 
            // colalbaranCliente_RE
            // 
            this.colalbaranCliente_RE.Caption = "Cuota Rec.";
            this.colalbaranCliente_RE.FieldName = "AlbaranClienteRE";
            this.colalbaranCliente_RE.Name = "colalbaranCliente_RE";
            this.colalbaranCliente_RE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_RE", "{0:n2}")});
            this.colalbaranCliente_RE.Width = 56;
            // 
            // colalbaranCliente_Ejercicio
            // 
            this.colalbaranCliente_Ejercicio.Caption = "Ejercicio. Alb";
            this.colalbaranCliente_Ejercicio.FieldName = "AlbaranClienteEjercicio";
            this.colalbaranCliente_Ejercicio.Name = "colalbaranCliente_Ejercicio";
            this.colalbaranCliente_Ejercicio.Visible = true;
            this.colalbaranCliente_Ejercicio.VisibleIndex = 3;
            this.colalbaranCliente_Ejercicio.Width = 65;
            // 
            // colalbaranCliente_clitelefono
            // 
            this.colalbaranCliente_clitelefono.FieldName = "albaranCliente_clitelefono";
            this.colalbaranCliente_clitelefono.Name = "colalbaranCliente_clitelefono";
            // 
            // colalbaranCliente_documento
            // 
            this.colalbaranCliente_documento.FieldName = "AlbaranClienteDocumento";
            this.colalbaranCliente_documento.Name = "colalbaranCliente_documento";
            this.colalbaranCliente_documento.OptionsColumn.ReadOnly = true;
            // 
            // colalbaranCliente_Activo
            // 
            this.colalbaranCliente_Activo.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colalbaranCliente_Activo.FieldName = "AlbaranClienteActivo";
            this.colalbaranCliente_Activo.Name = "colalbaranCliente_Activo";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colalbaranCliente_tipo
            // 
            this.colalbaranCliente_tipo.FieldName = "AlbaranClienteTipo";
            this.colalbaranCliente_tipo.Name = "colalbaranCliente_tipo";
            // 
            // colalbaranCliente_Caja
            // 
            this.colalbaranCliente_Caja.Caption = "Caja";
            this.colalbaranCliente_Caja.FieldName = "AlbaranClienteCaja";
            this.colalbaranCliente_Caja.Name = "colalbaranCliente_Caja";
            this.colalbaranCliente_Caja.Visible = true;
            this.colalbaranCliente_Caja.VisibleIndex = 4;
            this.colalbaranCliente_Caja.Width = 37;
            // 
            // colalbaranCliente_Pendiente
            // 
            this.colalbaranCliente_Pendiente.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colalbaranCliente_Pendiente.AppearanceCell.Options.UseFont = true;
            this.colalbaranCliente_Pendiente.Caption = "Pdte. Cobro";
            this.colalbaranCliente_Pendiente.DisplayFormat.FormatString = "n2";
            this.colalbaranCliente_Pendiente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalbaranCliente_Pendiente.FieldName = "AlbaranClientePendiente";
            this.colalbaranCliente_Pendiente.Name = "colalbaranCliente_Pendiente";
            this.colalbaranCliente_Pendiente.Visible = true;
            this.colalbaranCliente_Pendiente.VisibleIndex = 13;
            this.colalbaranCliente_Pendiente.Width = 84;
            // 
            // colalbaranCliente_Importe
            // 
            this.colalbaranCliente_Importe.Caption = "Importe";
            this.colalbaranCliente_Importe.FieldName = "AlbaranClienteImporte";
            this.colalbaranCliente_Importe.Name = "colalbaranCliente_Importe";
            this.colalbaranCliente_Importe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_Importe", "{0:n2}")});
            this.colalbaranCliente_Importe.Width = 62;
            // 
            // colalbaranCliente_Agente_fk
            // 
            this.colalbaranCliente_Agente_fk.Caption = "Dependiente";
            this.colalbaranCliente_Agente_fk.FieldName = "AlbaranClienteAgenteFk";
            this.colalbaranCliente_Agente_fk.Name = "colalbaranCliente_Agente_fk";
            this.colalbaranCliente_Agente_fk.Visible = true;
            this.colalbaranCliente_Agente_fk.VisibleIndex = 5;
            this.colalbaranCliente_Agente_fk.Width = 68;
            // 
            // colalbaranCliente_detallecaja_fk
            // 
            this.colalbaranCliente_detallecaja_fk.Caption = "Det. Caja";
            this.colalbaranCliente_detallecaja_fk.FieldName = "AlbaranClienteDetallecajaFk";
            this.colalbaranCliente_detallecaja_fk.Name = "colalbaranCliente_detallecaja_fk";
            this.colalbaranCliente_detallecaja_fk.Width = 28;
            // 
            // colalbaranCliente_arqueado
            // 
            this.colalbaranCliente_arqueado.FieldName = "AlbaranClienteArqueado";
            this.colalbaranCliente_arqueado.Name = "colalbaranCliente_arqueado";
            // 
            // colalbaranCliente_numPresup
            // 
            this.colalbaranCliente_numPresup.FieldName = "AlbaranClienteNumPresup";
            this.colalbaranCliente_numPresup.Name = "colalbaranCliente_numPresup";
            // 
            // colalbaranCliente_seriePresup
            // 
            this.colalbaranCliente_seriePresup.FieldName = "AlbaranClienteSeriePresup";
            this.colalbaranCliente_seriePresup.Name = "colalbaranCliente_seriePresup";
            // 
            // colalbaranCliente_ejercicioPresup
            // 
            this.colalbaranCliente_ejercicioPresup.FieldName = "AlbaranClienteEjercicioPresup";
            this.colalbaranCliente_ejercicioPresup.Name = "colalbaranCliente_ejercicioPresup";
            // 
            // colalbaranCliente_numObra
            // 
            this.colalbaranCliente_numObra.Caption = "Cod. Obra";
            this.colalbaranCliente_numObra.FieldName = "AlbaranClienteNumObra";
            this.colalbaranCliente_numObra.Name = "colalbaranCliente_numObra";
            // 
            // colalbaranCliente_ejercicioObra
            // 
            this.colalbaranCliente_ejercicioObra.FieldName = "AlbaranClienteEjercicioObra";
            this.colalbaranCliente_ejercicioObra.Name = "colalbaranCliente_ejercicioObra";
            // 
            // colalbaranCliente_albProv
            // 
            this.colalbaranCliente_albProv.FieldName = "AlbaranClienteAlbProv";
            this.colalbaranCliente_albProv.Name = "colalbaranCliente_albProv";
            // 
            // colalbaranCliente_porcRetencion
            // 
            this.colalbaranCliente_porcRetencion.FieldName = "AlbaranClientePorcRetencion";
            this.colalbaranCliente_porcRetencion.Name = "colalbaranCliente_porcRetencion";
            // 
            // colalbaranCliente_importeRetencion
            // 
            this.colalbaranCliente_importeRetencion.Caption = "Importe Retencion";
            this.colalbaranCliente_importeRetencion.FieldName = "AlbaranClienteImporteRetencion";
            this.colalbaranCliente_importeRetencion.Name = "colalbaranCliente_importeRetencion";
            this.colalbaranCliente_importeRetencion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_importeRetencion", "{0:n2}")});
            // 
            // colalbaranCliente_totalCobrar
            // 
            this.colalbaranCliente_totalCobrar.Caption = "Total Cobrar";
            this.colalbaranCliente_totalCobrar.DisplayFormat.FormatString = "n2";
            this.colalbaranCliente_totalCobrar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalbaranCliente_totalCobrar.FieldName = "AlbaranClienteTotalCobrar";
            this.colalbaranCliente_totalCobrar.Name = "colalbaranCliente_totalCobrar";
            this.colalbaranCliente_totalCobrar.Visible = true;
            this.colalbaranCliente_totalCobrar.VisibleIndex = 12;
            this.colalbaranCliente_totalCobrar.Width = 80;
            // 
            // FormaPagoWeb
            // 
            this.FormaPagoWeb.Caption = "Forma de Pago Web";
            this.FormaPagoWeb.FieldName = "AlbaranclienteFormaPagoWeb";
            this.FormaPagoWeb.Name = "FormaPagoWeb";
            // 
            // Nombre_Provincia_fac
            // 
            this.Nombre_Provincia_fac.Caption = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.FieldName = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.Name = "Nombre_Provincia_fac";
            // 
            // Nombre_Provincia_Env
            // 
            this.Nombre_Provincia_Env.Caption = "Nombre_Provincia_Env";
            this.Nombre_Provincia_Env.FieldName = "Nombre_Provincia_Env";
            this.Nombre_Provincia_Env.Name = "Nombre_Provincia_Env";
            // 
            // Nombre_Localidad_Env
            // 
            this.Nombre_Localidad_Env.Caption = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.FieldName = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.Name = "Nombre_Localidad_Env";
            // 
            // Nombre_Localidad_Fac
            // 
            this.Nombre_Localidad_Fac.Caption = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.FieldName = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.Name = "Nombre_Localidad_Fac";
            // 
            // colDelegacion
            // 
            this.colDelegacion.Caption = "Cod. Delegación";
            this.colDelegacion.FieldName = "delegacion";
            this.colDelegacion.Name = "colDelegacion";
            // 
            // ColNombreDelega
            // 
            this.ColNombreDelega.Caption = "Nombre Delegación";
            this.ColNombreDelega.FieldName = "nombre";
            this.ColNombreDelega.Name = "ColNombreDelega";
            // 
            // colnombreobra
            // 
            this.colnombreobra.Caption = "Nombre Obra";
            this.colnombreobra.FieldName = "Nobra";
            this.colnombreobra.Name = "colnombreobra";
            // 
            // colnumobra
            // 
            this.colnumobra.Caption = "Num. Obra";
            this.colnumobra.FieldName = "Numobra";
            this.colnumobra.Name = "colnumobra";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Cód Cliente";
            this.gridColumn1.FieldName = "AlbaranClienteCodCliente";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
            this.gridColumn1.Width = 64;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Razón";
            this.gridColumn2.FieldName = "AlbaranClienteClirazonSocial";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 10;
            this.gridColumn2.Width = 130;
            // 
            // colnombre
            // 
            this.colnombre.Caption = "Nombre Comercial";
            this.colnombre.FieldName = "AlbaranClienteClinombre";
            this.colnombre.Name = "colnombre";
            // 
            // colnumfac
            // 
            this.colnumfac.Caption = "Num. Fac";
            this.colnumfac.FieldName = "AlbaranClienteNumeroFactura";
            this.colnumfac.Name = "colnumfac";
            this.colnumfac.Visible = true;
            this.colnumfac.VisibleIndex = 6;
            this.colnumfac.Width = 55;
            // 
            // colseriefac
            // 
            this.colseriefac.Caption = "Serie. Fac";
            this.colseriefac.FieldName = "AlbaranClienteSerieFactura";
            this.colseriefac.Name = "colseriefac";
            this.colseriefac.Visible = true;
            this.colseriefac.VisibleIndex = 7;
            this.colseriefac.Width = 55;
            // 
            // colejerfac
            // 
            this.colejerfac.Caption = "Ejercicio. Fac";
            this.colejerfac.FieldName = "AlbaranClienteFacturaEjercicio";
            this.colejerfac.Name = "colejerfac";
            this.colejerfac.Visible = true;
            this.colejerfac.VisibleIndex = 8;
            this.colejerfac.Width = 60;
            // 
            // colstatus
            // 
            this.colstatus.Caption = "Facturado";
            this.colstatus.FieldName = "colstatus";
            this.colstatus.Name = "colstatus";
            this.colstatus.UnboundExpression = "Iif([AlbaranClienteStatusFacturado]==1,True  ,False )";
            this.colstatus.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colstatus.Visible = true;
            this.colstatus.VisibleIndex = 11;
            this.colstatus.Width = 57;
            // 
            // colfactu
            // 
            this.colfactu.Caption = "Facturado num";
            this.colfactu.FieldName = "AlbaranClienteStatusFacturado";
            this.colfactu.Name = "colfactu";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Identificacion Fiscal";
            this.gridColumn3.FieldName = "AlbaranClienteCliidentificacionFiscal";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.ReadOnly = true;
            this.repositoryItemCheckEdit4.ValueChecked = 1;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.comboBoxTipo);
            this.panel3.Controls.Add(label8);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(943, 69);
            this.panel3.TabIndex = 34;
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Sección Actual",
            "Todas las Secciones"});
            this.comboBoxTipo.Location = new System.Drawing.Point(89, 28);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(161, 21);
            this.comboBoxTipo.TabIndex = 140;
            this.comboBoxTipo.TabStop = false;
            this.comboBoxTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            // 
            // colhora
            // 
            this.colhora.Caption = "Hora";
            this.colhora.DisplayFormat.FormatString = "hh:mm";
            this.colhora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colhora.FieldName = "AlbaranClienteFecha";
            this.colhora.Name = "colhora";
            this.colhora.Visible = true;
            this.colhora.VisibleIndex = 14;
            // 
            // FrmSeleccionaVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 616);
            this.Name = "FrmSeleccionaVenta";
            this.Text = "Selecciona Venta";
            this.Titulo = "Selecciona Venta";
            this.Load += new System.EventHandler(this.FrmSeleccionaVenta_Load);
            this.Shown += new System.EventHandler(this.FrmSeleccionaAlbaran_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeleccionaVenta_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).EndInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
