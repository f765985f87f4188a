/*
 * Lists payroll due items (vencimientos de nómina) in a main grid and lets the user edit, delete,
 * toggle paid state and group them into remittances, using a hidden side panel as a draft. Each
 * grid is bound to a business collection. recarga reloads the main one and carga_registros_remesa
 * reloads the draft one, and the handlers that change rows call one or both afterwards. A row
 * joins the draft when its RemesaFk is set to -1, which the marker column paints green. The
 * panel's buttons and context menu move draft rows into a new or existing remittance, or take them
 * back out. The grid layout shown at load is captured first, so a saved view can be applied and
 * later undone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using C1.Win.C1FlexGrid;
using ControlFormulario;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using EntitySpaces.Core;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Properties;

namespace galriVik.Nominas
{
    public class frmListaVencimientosNominas : FormBase
    {

        #region Campos

        private DevExpress.XtraGrid.GridControl ugNomina;
        private GridView gridView1;

        private BindingNavigator ERPVENCIMIENTOSPROVBindingNavigator;

        private ToolStripSeparator bindingNavigatorSeparator1;

        private ToolStripSeparator bindingNavigatorSeparator2;

        private ToolStripButton bindingNavigatorDeleteItem;

        private ToolStripButton bExcel;

        private ToolStripButton bSalir;
        private GridColumn colFecha;
        private GridColumn colImporte;
        private GridColumn colCobrado;
        private GridColumn colContabilizado;
        private GridColumn colFechaLibramiento;
        private GridColumn colRazonSocial;
        private GridColumn colRecibo;
        private GridColumn coltransferencia;
        /// <summary>
        /// Holds the grid layout as it was before any saved view was applied; it is filled on load
        /// and rewound after every write or read so it can be restored any number of times.
        /// </summary>
        private Stream str = new MemoryStream();
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripButton btnentrada;
        private GridColumn colobservaciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripButton btnPagarvencimiento;
        /// <summary>
        /// Hidden column whose display text the handlers parse as the integer key when loading a
        /// vencimiento by primary key.
        /// </summary>
        private GridColumn colid;
        private Panel panelremesas;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView2;
        private GridColumn gridColumn2;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn11;
        private GridColumn gridColumn23;
        private BindingNavigator bindingNavigator1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton5;
        private Label label1;
        private ToolStripButton toolStripButton3;
        private ToolStripButton btncontrato;
        private ToolStripButton toolStripButton6;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator3;
        private GridColumn colIdRemesa;
        private GridColumn colremesado;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private ToolStripMenuItem pasarSeleccionadosABorradorDeRemesaToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem seleccionarTodosToolStripMenuItem1;
        private ToolStripMenuItem quitarAsignaciónBorradorRemesaToolStripMenuItem;
        /// <summary>
        /// Visible, left-fixed column bound to RemesaFk whose cell is drawn by
        /// gridView1_CustomDrawCell as a colour swatch instead of text.
        /// </summary>
        private GridColumn colmarcoremesa;
        /// <summary>
        /// Data source of the main grid; recarga reloads it in place, so the grid keeps its
        /// binding.
        /// </summary>
        private ErpVencimientosNominaCollection vNominasCol;
        /// <summary>
        /// Data source of the draft grid in the side panel; carga_registros_remesa reloads it, and
        /// it is saved directly when draft rows are removed.
        /// </summary>
        private ErpVencimientosNominaCollection vencimientosNominasRemesa;
        private GridColumn colidremesa2;
        private GridColumn colremesaproveedor;
        private GridColumn coltipomov;
        private GridColumn colcodemp;
        private GridColumn colnominafk;
        private ToolStripButton btncambiosglobales;
        private ToolStripButton brefrescar;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public frmListaVencimientosNominas()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventos
        /// <summary>
        /// The layout must be saved before the default configuration is applied, otherwise the
        /// "Desactivar Vista" snapshot would hold the configured view instead of the designer one.
        /// Data loading comes last so it renders under the chosen layout.
        /// </summary>
        private void frmListaVencimientosNominas_Load(object sender, EventArgs e)
        {
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            recarga();
            carga_registros_remesa();
        }
        /// <summary>
        /// QueryReset clears any earlier query state on the collection before the custom load fills
        /// it again; RefreshDataSource then makes the bound grid pick up the new rows.
        /// </summary>
        void recarga()
        {
            vNominasCol.QueryReset();
           vNominasCol.CustomCargarVencimientosNomina();
            ugNomina.RefreshDataSource();
        }
        void recargaconfiltro()
        {
           
        }
        /// <summary>
        /// Shared click handler for the entries under "Cargar vista"; each entry's Tag holds a grid
        /// configuration id. A null Tag does nothing, and an empty Tag only unchecks every entry.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            if (toolStripMenuItem.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (toolStripMenuItem.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA aDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS uSR = new UsuarioDS();
                    aDA.FillByLogin(uSR.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS configuracionRejillaDS = new ConfiguracionRejillaDS();
                    // The configuration is read twice. The dataset row supplies the serialized
                    // layout bytes from its first row, and the entity supplies the optional row
                    // height, which is applied to both rows and footer.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejillaDS, int.Parse(toolStripMenuItem.Tag.ToString()));
                    MemoryStream serializationStream = new MemoryStream((byte[])configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(serializationStream);
                    ErpConfiguracionRejilla erpConfiguracionRejilla = new ErpConfiguracionRejilla();
                    if (erpConfiguracionRejilla.LoadByPrimaryKey(int.Parse(toolStripMenuItem.Tag.ToString())))
                    {
                        if (erpConfiguracionRejilla.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = erpConfiguracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = erpConfiguracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    toolStripMenuItem.Checked = true;
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ugNomina, false, "", true);
        }

        /// <summary>
        /// Acts on the focused row, not on the whole selection; the selection count only gates the
        /// action. Opens the payroll form for the row's NominaFk and reloads when it closes.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
              
                    ErpVencimientosNomina item = (ErpVencimientosNomina)gridView1.GetFocusedRow();
                    FrmNomina fp = new FrmNomina(false, item.NominaFk.GetValueOrDefault());
                    fp.ShowDialog();
                    fp.Dispose();
                    recarga();
            }
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// A positive RemesaFk means the row belongs to a remittance, so the remittance form opens;
        /// zero, missing or the draft marker -1 open the due-item editor instead. Either way the
        /// list reloads afterwards.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            ErpVencimientosNomina dato = (ErpVencimientosNomina)gridView1.GetFocusedRow();
            if (dato.RemesaFk.GetValueOrDefault() <= 0)
            {
                FrmEditaVenNomina ce = new FrmEditaVenNomina(dato.IdVen.GetValueOrDefault());
                ce.ShowDialog();
                ce.Dispose();
            }
            else
            {
                galriVik.Remesas.frmDatosRemesaNomina fr = new galriVik.Remesas.frmDatosRemesaNomina(dato.RemesaFk.GetValueOrDefault());
                fr.ShowDialog();
                fr.Dispose();
            }
            recarga();
        }     

       
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
           
        }
     

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        /// <summary>
        /// Deletes the selected due items in two phases. Every row is first checked and its id
        /// collected, and the first one that is paid or has a positive RemesaFk aborts the whole
        /// operation before anything is deleted. Draft rows (-1) pass the check.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿ Desea eliminar los vencimientos seleccionados ?", "Eliminar Vencimientos", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
           
            ErpVencimientosNomina dato = new ErpVencimientosNomina();
           int[] filas = gridView1.GetSelectedRows();
            List<int> no_imprimir = new List<int>();
            // Fills no_imprimir with the row handles to process from the selected handles; the
            // loop below iterates those, not filas.
            Funciones_Estandar.obtener_hijos_grid(filas, ref this.gridView1, ref no_imprimir);
            List<int> datos = new List<int>();
            for (int i = 0; i < no_imprimir.Count; i++)
            {
                dato.QueryReset();
                dato.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(no_imprimir[i], colid)));
                if (dato.Pagado.GetValueOrDefault() || dato.RemesaFk.GetValueOrDefault() > 0)
                {
                    MessageBox.Show("Existen vencimientos remesados o pagados en la selección, imposible realizar la operación");
                    return;
                }
                datos.Add(dato.IdVen.GetValueOrDefault());
            }
            // The collected ids are loaded in one query and deleted in one save; if the query
            // finds nothing, nothing is saved.
            ErpVencimientosNominaCollection ce = new ErpVencimientosNominaCollection();
            ce.Query.Where(ce.Query.IdVen.In(datos));
            if (ce.Query.Load())
            {
                ce.MarkAllAsDeleted();
                ce.Save();
            }
            recarga();
        }
     
  

        /// <summary>
        /// Restores the snapshot taken on load while a progress window runs on another thread.
        /// FinalizarHilo runs on both paths so the progress window is closed even when the restore
        /// throws.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hiloNuevoCN = new HiloNuevoCN();
            hiloNuevoCN.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinding is required because RestoreLayoutFromStream leaves the position at the
                // end; a second restore would read nothing.
                str.Seek(0, SeekOrigin.Begin);
                hiloNuevoCN.FinalizarHilo(5000);
            }
            catch
            {
                hiloNuevoCN.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

       

        /// <summary>
        /// Toggles the paid state of each selected due item after asking for payment data once. The
        /// first selected row's TipoMovimiento seeds the method dialog, whose metodo of -1 cancels
        /// everything.
        /// </summary>
        private void btnPagarvencimiento_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("¿Deseas Cambiar el Estado de Pago a los Vencimientos seleccionados?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ErpVencimientosNomina dato = (ErpVencimientosNomina)gridView1.GetRow(gridView1.GetSelectedRows()[0]);
                    int metodo = 3;
                    FrmSeleccionaMetodoPago facp = new FrmSeleccionaMetodoPago(metodo, dato.TipoMovimiento.GetValueOrDefault());
                    facp.ShowDialog();
                    facp.Dispose();
                    if (facp.metodo == -1)
                    {
                        MessageBox.Show("Datos de Movimiento no seleccionado");
                        return;
                    }
                    ErpVencimientosNomina vn = new ErpVencimientosNomina();
                    int[] filas = gridView1.GetSelectedRows();
                    List<int> no_imprimir = new List<int>();
                    Funciones_Estandar.obtener_hijos_grid(filas, ref this.gridView1, ref no_imprimir);
                    int agrupacion = 0;
                    // Only a multi-row payment gets a grouping header; it is saved first so its
                    // generated Id can be passed to each payment. With a single row agrupacion
                    // stays 0.
                    if (no_imprimir.Count > 1)
                    {
                        ErpAgrupaCobrosPagosCollection ce = new ErpAgrupaCobrosPagosCollection();
                        var nuevacabecera = ce.AddNew();
                        nuevacabecera.Descripcion = "REMESA NóMINA PAGO MULTIPLE";

                        nuevacabecera.TipoAgrupa = 9;
                        ce.Save();
                        agrupacion = nuevacabecera.Id.Value;
                    }
                    for (int i = 0; i < no_imprimir.Count; i++)
                    {
                        vn.QueryReset();
                        vn.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(no_imprimir[i], colid)));
                        String observaciones;
                        // Empty or null observations are replaced by a text built from the due
                        // number and date, e.g. number 3 due on a given date gives "PAGO VCTO (3)
                        // con vencimiento a " followed by that date.
                        if (vn.Observaciones == null || vn.Observaciones == "")
                        {
                            observaciones = "PAGO VCTO (" + vn.NumeroVen + ") con vencimiento a " + vn.FechaVencimiento.Value.ToShortDateString();
                        }
                        else
                            observaciones = vn.Observaciones;

                        // The new state passed to ReciboCN is the negation of the current one, and
                        // the same negation is stored on the entity right after. Each row flips on
                        // its own, so a mixed selection of one paid and one unpaid row ends with
                        // them swapped.
                        ReciboCN.Dar_Vencimiento_Nomina_Por_Pagado(vn.IdVen.GetValueOrDefault(),mainSGI.UsuarioActual, observaciones, facp.DatosMovimiento,!vn.Pagado.GetValueOrDefault(),agrupacion);
                        vn.Pagado = !vn.Pagado.GetValueOrDefault();
                        vn.Save();
                    }
                    recarga();
                }
            }
        }

        private void tsbRecibo_Click(object sender, EventArgs e)
        {

        }

        private void btncontrato_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpVencimientosNomina dato = (ErpVencimientosNomina)gridView1.GetFocusedRow();
                FrmEditaVenNomina ce = new FrmEditaVenNomina(dato.IdVen.GetValueOrDefault());
                ce.ShowDialog();
                ce.Dispose();
                recarga();
            }
        }



        /// <summary>
        /// The marker column never shows its number: draft rows (RemesaFk -1) get a pale green
        /// fill, matching the green legend button in the toolbar, every other row stays blank, and
        /// Handled stops the default drawing.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colmarcoremesa)
            {
                Rectangle r = e.Bounds;
                if (e.DisplayText == "-1")
                {
                    Brush brc = Brushes.PaleGreen;
                    e.Graphics.FillRectangle(brc, r);
                }
                e.DisplayText = "";
                e.Handled = true;
            }
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.SelectAll();
        }

        /// <summary>
        /// Moves the selected due items into the draft in two passes. The first pass stops at the
        /// first row that already has a remittance, is paid, or does not use a transfer payment
        /// method, and records the message. Only if no row failed does the second pass mark all of
        /// them with RemesaFk -1 and reload both grids.
        /// </summary>
        private void pasarSeleccionadosABorradorDeRemesaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea pasar los vencimientos seleccionados al borrador de remesa?", "Borrador de Remesa", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            HiloNuevoCN hiloNuevoCN = new HiloNuevoCN();
            hiloNuevoCN.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Pasando Vencimientos a Borrador de Remesa..."));
            try
            {
                ErpVencimientosNomina vencimiento = new ErpVencimientosNomina();
                int q;
                string mensaje = "";
                bool sicontinua = true;
                if (gridView1.SelectedRowsCount > 0)
                {
                    int[] filas_seleccionadas = gridView1.GetSelectedRows();
                    for (q = 0; q < filas_seleccionadas.Length; q++)
                    {
                        vencimiento.QueryReset();
                        // Rows whose key loads nothing are skipped silently in both passes.
                        vencimiento.Query.Where(vencimiento.Query.IdVen.Equal((int)gridView1.GetRowCellValue(filas_seleccionadas[q], colid)));
                        if (vencimiento.Query.Load())
                        {
                            if (vencimiento.RemesaFk.GetValueOrDefault() > 0)
                            {
                                sicontinua = false;
                                mensaje = "Alguno/s de los vencimientos seleccionados está ya están asignados a una remesa" +
                                    " y no puede ser incluido en el borrador de remesa, desmárquelos y vuelva a intentarlo";
                                break;
                            }
                            if (vencimiento.Pagado.Value)
                            {
                                sicontinua = false;
                                mensaje = "Alguno/s de los vencimientos seleccionados están ya pagados y no puede ser incluido" +
                                    " en el borrador de remesa, desmárquelos y vuelva a intentarlo";
                                break;
                            }
                            if (!FormasPagoCN.EsFormaPagoTranferencia(vencimiento.TipoMovimiento.GetValueOrDefault()))
                            {
                                sicontinua = false;
                                mensaje = "Alguno/s de los vencimimientos seleccionados no tienen como método de pago la Transferencia Bancaria";
                                break;
                            }
                        }
                    }
                    if (sicontinua)
                    {
                        for (q = 0; q < filas_seleccionadas.Length; q++)
                        {
                            vencimiento.QueryReset();
                            vencimiento.Query.Where(vencimiento.Query.IdVen.Equal((int)gridView1.GetRowCellValue(filas_seleccionadas[q], colid)));
                            if (vencimiento.Query.Load())
                            {
                                vencimiento.RemesaFk = -1;
                                vencimiento.Save();
                            }
                        }
                        recarga();
                        carga_registros_remesa();
                    }
                }
                // The progress window is closed before the message box is shown, so the message is
                // not hidden behind it.
                hiloNuevoCN.FinalizarHilo(5000);
                if(!sicontinua)
                    mbox.msgbox(mensaje, false);
            }
            catch(Exception ex)
            {
                hiloNuevoCN.FinalizarHilo(5000);
                MessageBox.Show("error inexperado, "+ex.Message);
            }
        }
        /// <summary>
        /// Reloads the draft grid with the rows the custom query treats as pending remittance, in
        /// the same reset, load and refresh order as recarga.
        /// </summary>
        void carga_registros_remesa()
        {
            vencimientosNominasRemesa.QueryReset();
            vencimientosNominasRemesa.CustomCargarVencimientosNominaPorRemesar();
            gridControl1.RefreshDataSource();
        }

        private void seleccionarTodosToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.gridView2.SelectAll();
        }

        /// <summary>
        /// Removes the selected rows from the draft by clearing their RemesaFk in the bound
        /// collection, then saves the whole collection and reloads both grids so the main grid's
        /// marker disappears.
        /// </summary>
        private void quitarAsignaciónBorradorRemesaToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            if (gridView2.SelectedRowsCount > 0)
            {
          
                int i;
                int[] filas_seleccionadas = gridView2.GetSelectedRows();
                for (i = 0; i < filas_seleccionadas.Length; i++)
                {
                    gridView2.SetRowCellValue(filas_seleccionadas[i], colidremesa2, null);
                }
                vencimientosNominasRemesa.Save();
                recarga();
                carga_registros_remesa();
                this.gridView1.RefreshData();
            }  
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            panelremesas.Visible = !panelremesas.Visible;
        }

        /// <summary>
        /// Creates a remittance through the remittance form opened with id -1; both grids are
        /// reloaded only when that form returns OK.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea crear una nueva remesa con los vencimientos seleccionados?", "Nueva Remesa", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            galriVik.Remesas.frmDatosRemesaNomina fr = new galriVik.Remesas.frmDatosRemesaNomina(-1);
            fr.ShowDialog();
            fr.Dispose();
            if (fr.DialogResult == DialogResult.OK)
            {
                recarga();
                carga_registros_remesa();
            }
        }

        private void btnfactura_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds the draft to an existing remittance chosen in a selector that returns its id as
        /// text, or null when nothing is picked. A selection in the main grid is required, but the
        /// rows assigned are the ones held by the draft collection.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            string idremesa;
            idremesa = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.RemesaNomina,false,false);
            if (idremesa != null)
            {
                if (gridView1.SelectedRowsCount > 0)
                {
                    ErpRemesaNomina remesa = new ErpRemesaNomina();
                    if (remesa.LoadByPrimaryKey(int.Parse(idremesa)))
                    {
                        // A paid remittance rejects new items outright; one that already has a
                        // FechaC34 only asks for confirmation before continuing.
                        if (remesa.Pagado.GetValueOrDefault())
                        {
                            MessageBox.Show("La remesa ya está pagada , no puede añadir mas vencimientos");
                            return;
                        }
                        if (remesa.FechaC34.HasValue)
                        {
                            if (MessageBox.Show("Ya se ha emitido el cuaderno 34 de esta remesa, ¿ está seguro de añadir mas vencimientos ?", "Añadir Vencimientos a la Remesa", MessageBoxButtons.YesNo) == DialogResult.No)
                                return;
                        }

                    }

                    vencimientosNominasRemesa.Actualiza_Cod_Remesa_de_Vencimientos(remesa.IdRemesaNomina.Value);
                    recarga();
                    // After the items are reassigned, the remittance total is recalculated from
                    // its due items and saved, then both grids are refreshed.
                    remesa.TotalPago = RemesasCN.devuelve_Importe_Remesa_Nomina(remesa.IdRemesaNomina.GetValueOrDefault());
                    remesa.Save();
                    carga_registros_remesa();
                    gridView1.RefreshData();
                }
            }
        }

        /// <summary>
        /// Collects the ids of all selected rows and opens the global-changes form with them; both
        /// grids reload after it closes. With no selection an error message is shown instead.
        /// </summary>
        private void btncambiosglobales_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                List<int> ids = new List<int>();
                int[] filas = this.gridView1.GetSelectedRows();
                for (int i = 0; i < filas.Length; i++)
                {
                    ids.Add(int.Parse(gridView1.GetRowCellDisplayText(filas[i], colid)));
                }
                    galriVik.RecibosEmi.FrmCambiosGlobalesRecibo fr = new galriVik.RecibosEmi.FrmCambiosGlobalesRecibo(ids, true);
                    fr.ShowDialog();
                    fr.Dispose();
                recarga();
                carga_registros_remesa();
            }
            else
                MessageBox.Show("Imposible Realizar la Operación");
        }

        private void brefrescar_Click_1(object sender, EventArgs e)
        {
            this.recarga();
        }
        #endregion


        #region Disposer
        /// <summary>
        /// Disposes the designer container, which owns the binding navigators and context menus
        /// created with it, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Codigo generado

        /// <summary>
        /// The main grid fills the area left of the side panel, which is docked right and starts
        /// hidden until toolStripButton3 toggles it. Three main-grid columns are computed from
        /// RemesaFk: colremesado is true when it is zero or more, colremesaproveedor shows an empty
        /// string for -1 and the value otherwise, and the marker column is painted in code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaVencimientosNominas));
            this.ugNomina = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasarSeleccionadosABorradorDeRemesaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vNominasCol = new BusinessObjects.ErpVencimientosNominaCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContabilizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecibo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaLibramiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltransferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremesado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmarcoremesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremesaproveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipomov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnominafk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ERPVENCIMIENTOSPROVBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btncontrato = new System.Windows.Forms.ToolStripButton();
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.btncambiosglobales = new System.Windows.Forms.ToolStripButton();
            this.btnPagarvencimiento = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panelremesas = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.quitarAsignaciónBorradorRemesaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vencimientosNominasRemesa = new BusinessObjects.ErpVencimientosNominaCollection();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colidremesa2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.brefrescar = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugNomina)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERPVENCIMIENTOSPROVBindingNavigator)).BeginInit();
            this.ERPVENCIMIENTOSPROVBindingNavigator.SuspendLayout();
            this.panelremesas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ugNomina);
            this.gradientPanel1.Controls.Add(this.panelremesas);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 550);
            this.gradientPanel1.Controls.SetChildIndex(this.panelremesas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ugNomina, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Vencimientos de Nóminas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 550);
            // 
            // ugNomina
            // 
            this.ugNomina.ContextMenuStrip = this.contextMenuStrip1;
            this.ugNomina.DataSource = this.vNominasCol;
            this.ugNomina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugNomina.Location = new System.Drawing.Point(0, 33);
            this.ugNomina.MainView = this.gridView1;
            this.ugNomina.Name = "ugNomina";
            this.ugNomina.Size = new System.Drawing.Size(674, 517);
            this.ugNomina.TabIndex = 33;
            this.ugNomina.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.pasarSeleccionadosABorradorDeRemesaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(299, 48);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // pasarSeleccionadosABorradorDeRemesaToolStripMenuItem
            // 
            this.pasarSeleccionadosABorradorDeRemesaToolStripMenuItem.Name = "pasarSeleccionadosABorradorDeRemesaToolStripMenuItem";
            this.pasarSeleccionadosABorradorDeRemesaToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
            this.pasarSeleccionadosABorradorDeRemesaToolStripMenuItem.Text = "Pasar Seleccionados a Borrador de Remesa";
            this.pasarSeleccionadosABorradorDeRemesaToolStripMenuItem.Click += new System.EventHandler(this.pasarSeleccionadosABorradorDeRemesaToolStripMenuItem_Click);
            // 
            // vNominasCol
            // 
            this.vNominasCol.AllowDelete = true;
            this.vNominasCol.AllowEdit = true;
            this.vNominasCol.AllowNew = true;
            this.vNominasCol.EnableHierarchicalBinding = true;
            this.vNominasCol.Filter = "";
            this.vNominasCol.RowStateFilter = System.Data.DataViewRowState.None;
            this.vNominasCol.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFecha,
            this.colImporte,
            this.colCobrado,
            this.colContabilizado,
            this.colRecibo,
            this.colFechaLibramiento,
            this.colRazonSocial,
            this.coltransferencia,
            this.colobservaciones,
            this.colid,
            this.colremesado,
            this.colIdRemesa,
            this.colmarcoremesa,
            this.colremesaproveedor,
            this.coltipomov,
            this.colcodemp,
            this.colnominafk});
            this.gridView1.GridControl = this.ugNomina;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "FechaVencimiento";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 1;
            this.colFecha.Width = 60;
            // 
            // colImporte
            // 
            this.colImporte.DisplayFormat.FormatString = "n2";
            this.colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:n2}")});
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 7;
            this.colImporte.Width = 60;
            // 
            // colCobrado
            // 
            this.colCobrado.Caption = "Pagado";
            this.colCobrado.FieldName = "Pagado";
            this.colCobrado.Name = "colCobrado";
            this.colCobrado.Visible = true;
            this.colCobrado.VisibleIndex = 8;
            this.colCobrado.Width = 60;
            // 
            // colContabilizado
            // 
            this.colContabilizado.FieldName = "Contabilizado";
            this.colContabilizado.Name = "colContabilizado";
            // 
            // colRecibo
            // 
            this.colRecibo.Caption = "Nº Vencimiento";
            this.colRecibo.FieldName = "NumeroVen";
            this.colRecibo.Name = "colRecibo";
            this.colRecibo.Visible = true;
            this.colRecibo.VisibleIndex = 3;
            this.colRecibo.Width = 87;
            // 
            // colFechaLibramiento
            // 
            this.colFechaLibramiento.FieldName = "FechaLibramiento";
            this.colFechaLibramiento.Name = "colFechaLibramiento";
            this.colFechaLibramiento.Visible = true;
            this.colFechaLibramiento.VisibleIndex = 10;
            this.colFechaLibramiento.Width = 98;
            // 
            // colRazonSocial
            // 
            this.colRazonSocial.Caption = "Nombre Empleado";
            this.colRazonSocial.FieldName = "Nombreempnomina";
            this.colRazonSocial.Name = "colRazonSocial";
            this.colRazonSocial.Visible = true;
            this.colRazonSocial.VisibleIndex = 4;
            this.colRazonSocial.Width = 127;
            // 
            // coltransferencia
            // 
            this.coltransferencia.Caption = "Cuenta Transferencia";
            this.coltransferencia.FieldName = "Transferencia";
            this.coltransferencia.Name = "coltransferencia";
            this.coltransferencia.Visible = true;
            this.coltransferencia.VisibleIndex = 9;
            this.coltransferencia.Width = 100;
            // 
            // colobservaciones
            // 
            this.colobservaciones.Caption = "Observaciones";
            this.colobservaciones.FieldName = "Observaciones";
            this.colobservaciones.Name = "colobservaciones";
            this.colobservaciones.Visible = true;
            this.colobservaciones.VisibleIndex = 6;
            this.colobservaciones.Width = 94;
            // 
            // colid
            // 
            this.colid.Caption = "ID";
            this.colid.FieldName = "Idnum";
            this.colid.Name = "colid";
            // 
            // colremesado
            // 
            this.colremesado.Caption = "Remesado";
            this.colremesado.FieldName = "colremesado";
            this.colremesado.Name = "colremesado";
            this.colremesado.UnboundExpression = "[RemesaFk]  >= 0";
            this.colremesado.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colremesado.Visible = true;
            this.colremesado.VisibleIndex = 11;
            // 
            // colIdRemesa
            // 
            this.colIdRemesa.Caption = "id Remesa";
            this.colIdRemesa.FieldName = "RemesaFk";
            this.colIdRemesa.Name = "colIdRemesa";
            // 
            // colmarcoremesa
            // 
            this.colmarcoremesa.Caption = " ";
            this.colmarcoremesa.FieldName = "RemesaFk";
            this.colmarcoremesa.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colmarcoremesa.Name = "colmarcoremesa";
            this.colmarcoremesa.Visible = true;
            this.colmarcoremesa.VisibleIndex = 0;
            this.colmarcoremesa.Width = 34;
            // 
            // colremesaproveedor
            // 
            this.colremesaproveedor.Caption = "Remesa";
            this.colremesaproveedor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colremesaproveedor.FieldName = "gridColumn1";
            this.colremesaproveedor.Name = "colremesaproveedor";
            this.colremesaproveedor.UnboundExpression = "Iif([RemesaFk]==-1,\'\'  ,[RemesaFk] )";
            this.colremesaproveedor.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colremesaproveedor.Visible = true;
            this.colremesaproveedor.VisibleIndex = 12;
            // 
            // coltipomov
            // 
            this.coltipomov.Caption = "Tipo Movimiento";
            this.coltipomov.FieldName = "Tipomovimiento";
            this.coltipomov.Name = "coltipomov";
            this.coltipomov.UnboundExpression = "coltipomovimiento";
            this.coltipomov.Visible = true;
            this.coltipomov.VisibleIndex = 5;
            this.coltipomov.Width = 94;
            // 
            // colcodemp
            // 
            this.colcodemp.Caption = "Cód. Empleado";
            this.colcodemp.FieldName = "Codempnomina";
            this.colcodemp.Name = "colcodemp";
            // 
            // colnominafk
            // 
            this.colnominafk.Caption = "Núm. Nómina";
            this.colnominafk.FieldName = "NominaFk";
            this.colnominafk.Name = "colnominafk";
            this.colnominafk.Visible = true;
            this.colnominafk.VisibleIndex = 2;
            // 
            // ERPVENCIMIENTOSPROVBindingNavigator
            // 
            this.ERPVENCIMIENTOSPROVBindingNavigator.AddNewItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.CountItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.DeleteItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERPVENCIMIENTOSPROVBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripLabel1,
            this.bindingNavigatorSeparator1,
            this.btncontrato,
            this.btnentrada,
            this.bindingNavigatorSeparator2,
            this.toolStripButton3,
            this.btncambiosglobales,
            this.btnPagarvencimiento,
            this.toolStripSeparator3,
            this.brefrescar,
            this.toolStripDropDownButton1,
            this.bExcel,
            this.bindingNavigatorDeleteItem,
            this.bSalir});
            this.ERPVENCIMIENTOSPROVBindingNavigator.Location = new System.Drawing.Point(0, 550);
            this.ERPVENCIMIENTOSPROVBindingNavigator.MoveFirstItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.MoveLastItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.MoveNextItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.MovePreviousItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.Name = "ERPVENCIMIENTOSPROVBindingNavigator";
            this.ERPVENCIMIENTOSPROVBindingNavigator.PositionItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.Size = new System.Drawing.Size(1008, 29);
            this.ERPVENCIMIENTOSPROVBindingNavigator.TabIndex = 30;
            this.ERPVENCIMIENTOSPROVBindingNavigator.Text = "Eliminar Factura";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoSize = false;
            this.toolStripButton6.AutoToolTip = false;
            this.toolStripButton6.BackColor = System.Drawing.Color.PaleGreen;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 26);
            this.toolStripButton6.Text = "  ";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.AutoSize = false;
            this.toolStripLabel1.BackColor = System.Drawing.Color.White;
            this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(185, 26);
            this.toolStripLabel1.Text = "Recibos en el Borrador de Remesa";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btncontrato
            // 
            this.btncontrato.Image = Resource32.accessories_text_editor;
            this.btncontrato.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncontrato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncontrato.Name = "btncontrato";
            this.btncontrato.Size = new System.Drawing.Size(109, 26);
            this.btncontrato.Text = "Ir Vencimiento";
            this.btncontrato.Click += new System.EventHandler(this.btncontrato_Click);
            // 
            // btnentrada
            // 
            this.btnentrada.Image = Resource32.edit_cut;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(145, 26);
            this.btnentrada.Text = "Eliminar Vencimiento";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource32.document_open;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(139, 26);
            this.toolStripButton3.Text = "Borrador de Remesa";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // btncambiosglobales
            // 
            this.btncambiosglobales.Image = Resource32.applications_system;
            this.btncambiosglobales.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncambiosglobales.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncambiosglobales.Name = "btncambiosglobales";
            this.btncambiosglobales.Size = new System.Drawing.Size(127, 26);
            this.btncambiosglobales.Text = "Cambios globales";
            this.btncambiosglobales.ToolTipText = "Cambios Globales";
            this.btncambiosglobales.Click += new System.EventHandler(this.btncambiosglobales_Click);
            // 
            // btnPagarvencimiento
            // 
            this.btnPagarvencimiento.Image = Resource22._1272919951_document_file_g21761_green_icon_2_22;
            this.btnPagarvencimiento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPagarvencimiento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPagarvencimiento.Name = "btnPagarvencimiento";
            this.btnPagarvencimiento.Size = new System.Drawing.Size(165, 26);
            this.btnPagarvencimiento.Text = "Cambiar Estado del Pago";
            this.btnPagarvencimiento.Click += new System.EventHandler(this.btnPagarvencimiento_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control;
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control;
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control;
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(122, 26);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = global::galriVik.Properties.Resources.edit_paste;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(95, 26);
            this.bindingNavigatorDeleteItem.Text = "Ir a Nómina";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // panelremesas
            // 
            this.panelremesas.Controls.Add(this.gridControl1);
            this.panelremesas.Controls.Add(this.bindingNavigator1);
            this.panelremesas.Controls.Add(this.label1);
            this.panelremesas.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelremesas.Location = new System.Drawing.Point(674, 33);
            this.panelremesas.Name = "panelremesas";
            this.panelremesas.Size = new System.Drawing.Size(334, 517);
            this.panelremesas.TabIndex = 34;
            this.panelremesas.Visible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip2;
            this.gridControl1.DataSource = this.vencimientosNominasRemesa;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 36);
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(334, 442);
            this.gridControl1.TabIndex = 33;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem1,
            this.quitarAsignaciónBorradorRemesaToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(263, 48);
            // 
            // seleccionarTodosToolStripMenuItem1
            // 
            this.seleccionarTodosToolStripMenuItem1.Name = "seleccionarTodosToolStripMenuItem1";
            this.seleccionarTodosToolStripMenuItem1.Size = new System.Drawing.Size(262, 22);
            this.seleccionarTodosToolStripMenuItem1.Text = "Seleccionar Todos";
            this.seleccionarTodosToolStripMenuItem1.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem1_Click);
            // 
            // quitarAsignaciónBorradorRemesaToolStripMenuItem
            // 
            this.quitarAsignaciónBorradorRemesaToolStripMenuItem.Name = "quitarAsignaciónBorradorRemesaToolStripMenuItem";
            this.quitarAsignaciónBorradorRemesaToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.quitarAsignaciónBorradorRemesaToolStripMenuItem.Text = "Quitar Asignación Borrador Remesa";
            this.quitarAsignaciónBorradorRemesaToolStripMenuItem.Click += new System.EventHandler(this.quitarAsignaciónBorradorRemesaToolStripMenuItem_Click);
            // 
            // vencimientosNominasRemesa
            // 
            this.vencimientosNominasRemesa.AllowDelete = true;
            this.vencimientosNominasRemesa.AllowEdit = true;
            this.vencimientosNominasRemesa.AllowNew = true;
            this.vencimientosNominasRemesa.EnableHierarchicalBinding = true;
            this.vencimientosNominasRemesa.Filter = "";
            this.vencimientosNominasRemesa.RowStateFilter = System.Data.DataViewRowState.None;
            this.vencimientosNominasRemesa.Sort = "";
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn11,
            this.gridColumn23,
            this.colidremesa2});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsCustomization.AllowRowSizing = true;
            this.gridView2.OptionsDetail.EnableMasterViewMode = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "NumVto";
            this.gridColumn2.FieldName = "IdVen";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Importe";
            this.gridColumn5.DisplayFormat.FormatString = "n2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "Importe";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:n2}")});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 150;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "F. Venci.";
            this.gridColumn6.FieldName = "FechaVencimiento";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 221;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "F. Libra.";
            this.gridColumn11.FieldName = "FechaLibramiento";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn11.Width = 71;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Nombre Empleado";
            this.gridColumn23.FieldName = "Nombreempnomina";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 2;
            this.gridColumn23.Width = 125;
            // 
            // colidremesa2
            // 
            this.colidremesa2.Caption = "gridColumn1";
            this.colidremesa2.FieldName = "RemesaFk";
            this.colidremesa2.Name = "colidremesa2";
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator4,
            this.toolStripButton5});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 478);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(334, 39);
            this.bindingNavigator1.TabIndex = 34;
            this.bindingNavigator1.Text = "Eliminar Factura";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Properties.Resources.UtilityText;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(124, 36);
            this.toolStripButton2.Text = " Nueva Remesa";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::galriVik.Properties.Resources.Web_StyleSheet;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(152, 36);
            this.toolStripButton5.Text = "Asig. a Remesa Exist.";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(334, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "Borrador de Vencimientos a Incluir en una Remesa";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // brefrescar
            // 
            this.brefrescar.Image = Resource22.view_refresh;
            this.brefrescar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.brefrescar.Name = "brefrescar";
            this.brefrescar.Size = new System.Drawing.Size(75, 20);
            this.brefrescar.Text = "Refrescar";
            this.brefrescar.Click += new System.EventHandler(this.brefrescar_Click_1);
            // 
            // frmListaVencimientosNominas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 579);
            this.Controls.Add(this.ERPVENCIMIENTOSPROVBindingNavigator);
            this.Name = "frmListaVencimientosNominas";
            this.Text = "Vencimientos de Nóminas";
            this.Titulo = "Vencimientos de Nóminas";
            this.Load += new System.EventHandler(this.frmListaVencimientosNominas_Load);
            this.Controls.SetChildIndex(this.ERPVENCIMIENTOSPROVBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugNomina)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERPVENCIMIENTOSPROVBindingNavigator)).EndInit();
            this.ERPVENCIMIENTOSPROVBindingNavigator.ResumeLayout(false);
            this.ERPVENCIMIENTOSPROVBindingNavigator.PerformLayout();
            this.panelremesas.ResumeLayout(false);
            this.panelremesas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
