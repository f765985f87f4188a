/*
 * Shows one supplier's account as a grid of rows from ErpVistaGestionpagosCollection (invoices,
 * delivery notes, due dates and payments), with labels above the grid that summarise totals and
 * pending balances. The constructor only stores the supplier code. Load first saves the designer
 * grid layout and builds the saved-layout menu. It then fills the year combo, clears primera_carga
 * and calls recarga_datos, which reloads rows through cargar_gestion and recomputes the labels in
 * Calcula_Totales. Footer totals come from gridView1_CustomSummaryCalculate, the unbound Saldo
 * column is a running balance over visible rows, and double-clicking a row opens the editor for
 * its Tipo and reloads afterwards.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using BusinessObjects;
using galriVik.Informes;
using EntitySpaces.Interfaces;
using TiendaNegocio;
using EntitySpaces.Core;
using TiendaDatos;
using galriVik.Genericas;
using DevExpress.Data;
using System.IO;
using DevExpress.XtraGrid;
using System.Linq;
using galriVik.TPV;
using galriVik.AlbaranProveedor;
using galriVik.FacturasProv;
using galriVik.FacturasProv.Vencimientos;
using galriVik.Properties;
using TiendaDatos.UsuarioDSTableAdapters;
using DevExpress.XtraGrid;

namespace galriVik.Proveedores
{
    public class frmSaldoProveedor : ControlFormulario.FormBase
    {
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblpagado;
        private DevExpress.XtraEditors.LabelControl lblTotalFacturado;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Accumulators shared by the Start, Calculate and Finalize calls of
        /// gridView1_CustomSummaryCalculate; Start resets both before a pass.
        /// </summary>
        private decimal totalCargo = 0;
        private decimal totalAbono = 0;
        private ErpFacturasProveedorCollection erpFacturasProveedorCollection1;
        private CachedpruebasCrystal cachedpruebasCrystal1;
        private DevExpress.XtraEditors.LabelControl lblnprov;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Stays true until Load has filled the year combo, so the SelectedIndexChanged events
        /// raised while items and the selection are set do not run queries.
        /// </summary>
        private bool primera_carga = true;
        private CachedpruebasCrystal cachedpruebasCrystal2;
        private DevExpress.XtraEditors.LabelControl labelvtos;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblPdteCobrarNeto;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblPdteCobrar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelvtosNopago;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private BindingNavigator erpVistaGestioncobrosCollectionBindingNavigator;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton tsExcel;
        private ToolStripButton bBuscar;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem bSelector;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripButton bSalir;
        private CachedCRListadotikectsNoA cachedCRListadotikectsNoA1;
        private ErpVistaGestionpagosCollection erpVistaGestionpagosCollection1;
        private DevExpress.XtraEditors.LabelControl lblPdteFacturar;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private GridControl erpVistaGestionpagosCollectionGridControl;
        private GridView gridView1;
        private GridColumn colFecha;
        private GridColumn colSerie;
        private GridColumn colNum;
        private GridColumn colEjercicio;
        private GridColumn colCodProveedor;
        private GridColumn colTotalDoc;
        private GridColumn colPagado;
        private GridColumn colFacturado;
        private GridColumn colDescripcion;
        private GridColumn colTipo;
        private GridColumn colIdOriginal;
        private GridColumn CobradoFactura;
        private GridColumn PtePago;
        private GridView gridView2;
        private GridColumn colFecha1;
        private GridColumn colSerie1;
        private GridColumn colNum1;
        private GridColumn colEjercicio1;
        private GridColumn colCodCliente1;
        private GridColumn colTotalDoc1;
        private GridColumn colCobrado1;
        private GridColumn colFacturado1;
        private GridColumn colDescripcion1;
        private GridColumn colTipo1;
        private GridColumn colIdOriginal1;
        private GridColumn colFacCobrado;
        private GridColumn colPteCobro;
        private GridColumn colTipoCobro;
        private BindingSource bindingSourcePagos;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem activFiltroPdtePagoFacturaToolStripMenuItem;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;

        private GridColumn ColSaldo;
        private ToolStripMenuItem activFiltroSaldoToolStripMenuItem;
        private GridColumn colconcepto;
        private GridColumn colclave;
        private System.Windows.Forms.ComboBox comboBoxEjercicio;
        /// <summary>
        /// Supplier code that filters every query on this form; bBuscar_Click can replace it.
        /// </summary>
        String prov = "";
        /// <summary>
        /// Holds the designer-time layout of gridView1, written once in Load and rewound after each
        /// use so the default view can be restored more than once.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only stores the supplier code; no data is queried until the Load event.
        /// </summary>
        public frmSaldoProveedor(string _prov)
        {
            InitializeComponent();
            prov = _prov;
        }
        /// <summary>
        /// Full refresh: title, supplier description, rows and summary labels. It runs after every
        /// dialog that may have changed data, and after a new supplier is chosen.
        /// </summary>
        private void recarga_datos()
        {
            lblTitulo.Text = "Saldo Proveedor " + prov;
            lblnprov.Text = ProveedorCN.ProveedorToString(prov);

            cargar_gestion();

            Calcula_Totales();
        }
        private void cargar_gestion()
        {
            // QueryReset drops the previous Where clauses, so changing supplier or year rebuilds
            // the filter instead of adding to it.
            erpVistaGestionpagosCollection1.QueryReset();
            erpVistaGestionpagosCollection1.Query.Where(erpVistaGestionpagosCollection1.Query.CodProv == prov);
            if (comboBoxEjercicio.SelectedItem.ToString() != "Todos")
            {
                erpVistaGestionpagosCollection1.Query.Where(erpVistaGestionpagosCollection1.Query.Ejercicio == int.Parse(comboBoxEjercicio.SelectedItem.ToString()));
                groupControl1.Text = "Resumen " + comboBoxEjercicio.SelectedItem.ToString();
            }
            else
            {
                groupControl1.Text = "Resumen ";
            }
            // Rows arrive ordered by Fecha, then Orden. This is the order the grid shows once its
            // own sorting has been cleared by the filter menus.
            erpVistaGestionpagosCollection1.Query.OrderBy(erpVistaGestionpagosCollection1.Query.Fecha.Ascending, erpVistaGestionpagosCollection1.Query.Orden.Ascending);
            erpVistaGestionpagosCollection1.Query.Load();

           
            // Tells the binding source that the list contents changed so the grid re-reads every
            // row; false because the columns are the same.
            bindingSourcePagos.ResetBindings(false);
        }
        /// <summary>
        /// Shared click handler for every saved-layout submenu item; the item's Tag holds the
        /// configuration id. A null Tag does nothing, and an empty Tag only unchecks the items.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;

            if (menu.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (menu.Tag.ToString() != "")
                {
                    UsuarioDA da = new UsuarioDA();
                    UsuarioDS ds = new UsuarioDS();
                    da.FillByLogin(ds.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS rejilla = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(rejilla, int.Parse(menu.Tag.ToString()));

                    // The stored layout bytes are taken from the first row returned for that id
                    // and replayed into gridView1.
                    System.IO.MemoryStream st = new System.IO.MemoryStream((byte[])rejilla.ERP_CONFIGURACION_REJILLA.Rows[0][rejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(st);

                    ErpConfiguracionRejilla or = new ErpConfiguracionRejilla();
                    if (or.LoadByPrimaryKey(int.Parse(menu.Tag.ToString())))
                    {
                        if (or.ConfiguracionRejillaRow != null)
                        {
                            // The same stored value is used for both the row height and the footer
                            // height.
                            gridView1.RowHeight = or.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = or.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    // Only the applied layout stays checked, because all items were unchecked
                    // above.
                    menu.Checked = true;
                }
            }
        }

        private void cargar_combo_ejercicio()
        {
            ErpVistaGestioncobrosCollection recibos = new ErpVistaGestioncobrosCollection();
            recibos.Query.es.Distinct = true;
            recibos.Query.Select(recibos.Query.Ejercicio);
            recibos.Query.OrderBy(recibos.Query.Ejercicio.Descending);
            recibos.Query.Load();

            comboBoxEjercicio.Items.Add("Todos");
            foreach (ErpVistaGestioncobros item in recibos)
            {
                // Rows with a null year add no item.
                if (item.Ejercicio.HasValue)comboBoxEjercicio.Items.Add(item.Ejercicio.GetValueOrDefault().ToString());
            }
            // This raises SelectedIndexChanged, but primera_carga is still true here, so no data
            // is loaded yet.
            comboBoxEjercicio.SelectedIndex = 0;

            bool resumenEjericio = false;
            object resultadoSelectResumenEjercicio = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ResumenPorEjercicioSaldo", "empresa_id=" + EmpresaData.Empresa.ToString());
            if (resultadoSelectResumenEjercicio is bool)
                resumenEjericio = (bool)resultadoSelectResumenEjercicio;

            if (resumenEjericio)
            {
                // The user's year is only preselected when the combo already contains it.
                if (comboBoxEjercicio.Items.Contains(UsuarioData.Ejercicio))
                {
                    comboBoxEjercicio.SelectedItem = UsuarioData.Ejercicio;
                }
            }
        }
        /// <summary>
        /// The order matters. The layout is saved before any saved configuration is applied, so str
        /// keeps the designer default. The combo is filled before primera_carga is cleared, so the
        /// first load uses its selection. The pending-payment filter is applied last.
        /// </summary>
        private void SaldoProveedor_Load(object sender, EventArgs e)
        {
            gridView1.SaveLayoutToStream(str);
            // Rewinds the stream after writing so the first RestoreLayoutFromStream reads it from
            // the start.
            str.Seek(0, System.IO.SeekOrigin.Begin);

            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");

            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            cargar_combo_ejercicio();

            primera_carga = false;
            recarga_datos();

            toolStripMenuItem1_Click(sender, e);
        }

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
        }

        /// <summary>
        /// Runs two passes with the same rules. The first pass uses the loaded, year-filtered rows
        /// and fills the Resumen labels. The second loads every row of the supplier without a year
        /// filter and fills the two Saldo labels. A VENCIMIENTO goes to vtop when its date is later
        /// than now and to vtopnp otherwise; an ALBARÁN adds TotalDoc only while Facturado is not
        /// 1; a FACTURA always adds TotalDoc.
        /// </summary>
        private void Calcula_Totales()
        {
            decimal total = 0;
            decimal pdteFacturar = 0;
            decimal pagado = 0;
            decimal vtop = 0;
            decimal vtopnp = 0;

            foreach (ErpVistaGestionpagos gestion in erpVistaGestionpagosCollection1)
            {
                if (gestion.Tipo == "VENCIMIENTO")
                {
                    if (gestion.Fecha.Value > DateTime.Now)
                    {
                        vtop += gestion.Pagado.GetValueOrDefault();
                    }
                    else
                    {
                        vtopnp += gestion.Pagado.GetValueOrDefault();
                    }
                }
                else if (gestion.Tipo == "ALBARÁN")
                {
                    if (gestion.Facturado.GetValueOrDefault() != 1)
                    {   
                        pdteFacturar += gestion.TotalDoc.GetValueOrDefault();
                    }
                }
                else if (gestion.Tipo == "FACTURA")
                {
                    total += gestion.TotalDoc.GetValueOrDefault();
                }
                // Applies independently of Tipo: any row with TipoCobro 1 adds its Pagado to
                // pagado, so such a VENCIMIENTO counts in pagado as well as in vtop or vtopnp.
                switch (gestion.TipoCobro)
                {
                    case 1:
                        pagado += gestion.Pagado.GetValueOrDefault();
                        break;
                }
            }

            // "C2" formats as currency with two decimals using the current culture.
            lblTotalFacturado.Text = total.ToString("C2");
            lblPdteFacturar.Text = pdteFacturar.ToString("C2");
            labelvtos.Text = vtop.ToString("C2"); ;
            labelvtosNopago.Text = vtopnp.ToString("C2");;
            lblpagado.Text = pagado.ToString("C2");


            // Reset so the second pass starts from zero and does not add to the year-filtered
            // figures.
            total = 0;
            pdteFacturar = 0;
            pagado = 0;
            vtop = 0;
            vtopnp = 0;

            ErpVistaGestionpagosCollection gesPa = new ErpVistaGestionpagosCollection();
            gesPa.Query.Where(gesPa.Query.CodProv == prov);
            // If the load returns no rows, every figure stays zero and both Saldo labels show
            // zero.
            if (gesPa.Query.Load())
            {
                foreach (ErpVistaGestionpagos gestion in gesPa)
                {
                    if (gestion.Tipo == "VENCIMIENTO")
                    {
                        if (gestion.Fecha.Value > DateTime.Now)
                        {
                            vtop += gestion.Pagado.GetValueOrDefault();
                        }
                        else
                        {
                            vtopnp += gestion.Pagado.GetValueOrDefault();
                        }
                    }
                    else if (gestion.Tipo == "ALBARÁN")
                    {
                        if (gestion.Facturado.GetValueOrDefault() != 1)
                        {
                            pdteFacturar += gestion.TotalDoc.GetValueOrDefault();
                        }
                    }
                    else if (gestion.Tipo == "FACTURA")
                    {
                        total += gestion.TotalDoc.GetValueOrDefault();
                    }
                    switch (gestion.TipoCobro)
                    {
                        case 1:
                            pagado += gestion.Pagado.GetValueOrDefault();
                            break;
                    }
                }
            }
            // Net pending also subtracts future due dates. Example: total 1000, pdteFacturar 200,
            // pagado 300 and vtop 150 give a net of 1200 - 450 = 750, and the next label shows
            // 1200 - 300 = 900.
            lblPdteCobrarNeto.Text = ((total + pdteFacturar) - (pagado + vtop)).ToString("C2"); ;
            lblPdteCobrar.Text = ((total + pdteFacturar) - (pagado )).ToString("C2"); ;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The summary item's Tag picks the total. The designer sets Tag 1 on the TotalDoc footer
        /// (cargo) and Tag 2 on the Pagado footer (abono). Example with rows FACTURA 500, unbilled
        /// ALBARÁN 100 and a payment of 200: cargo 600, abono 200.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;

            //Recoge el numero totalizador
            int numSummary = Convert.ToInt32((e.Item as GridSummaryItem).Tag);
            //Obtine los valores a tener en cuenta en el calculo del totalizador
            string valorTipo = Convert.ToString(view.GetRowCellValue(e.RowHandle, colTipo));
            string valorFacturado = Convert.ToString(view.GetRowCellValue(e.RowHandle, colFacturado));
            DateTime fechaVto = Convert.ToDateTime(view.GetRowCellValue(e.RowHandle, colFecha));
            // Start clears both accumulators, Calculate runs once per row, and Finalize hands the
            // accumulated value to the footer.
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                totalAbono = 0;
                totalCargo = 0;
            }
            if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                switch (numSummary)
                {
                    case 1:
                        if (valorTipo == "FACTURA")
                        {
                            totalCargo += Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, colTotalDoc));

                        }
                        else if (valorTipo == "ALBARÁN")
                        {
                            // Facturado is compared as text, so any value whose string is not "1",
                            // including null, counts as not yet invoiced.
                            if (valorFacturado != "1")
                                totalCargo += Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, colTotalDoc));
                        }
                        break;
                    case 2:
                        // Invoices and delivery notes add nothing to abono. Due dates add their
                        // Pagado only when dated after now, and every other Tipo, such as
                        // payments, always adds it.
                        if (valorTipo == "FACTURA")
                        {
                        }
                        else if (valorTipo == "ALBARÁN")
                        {
                        }
                        else if (valorTipo == "VENCIMIENTO")
                        {
                            if (fechaVto > DateTime.Now)
                                totalAbono += Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, colPagado));
                        }
                        else
                        {
                            totalAbono += Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, colPagado));
                        }
                        break;
                }
            }
            if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                switch (numSummary)
                {
                    case 1:
                        e.TotalValue = totalCargo;
                        break;
                    case 2:
                        e.TotalValue = totalAbono;
                        break;
                }
            }
        }

        /// <summary>
        /// An empty or cancelled selection keeps the current supplier. Otherwise the new code
        /// replaces prov and everything is reloaded with the current year selection.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            string codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor);
            if (codigo != null && codigo != "")
            {
                prov = codigo;
                recarga_datos();
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the same click handler so the newly saved layout appears in the menu and can
            // be loaded like the others.
            Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }
        private void tsExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(erpVistaGestionpagosCollectionGridControl, false, "", true);
        }

        /// <summary>
        /// Shows invoices that still have an amount pending, plus delivery notes not yet invoiced.
        /// ClearSorting also removes the designer sort on Fecha and Tipo, so rows follow the data
        /// source order set in cargar_gestion. The paid and pending invoice columns are shown,
        /// while Saldo and Clave are hidden.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            gridView1.ActiveFilterString = "([Tipo]='FACTURA' AND PtePago<>0) OR ([Tipo]='ALBARÁN' AND [Facturado] = 0)";

            gridView1.ClearSorting();
            CobradoFactura.Visible = true;
            PtePago.Visible = true;
            ColSaldo.Visible = false;
            colclave.Visible = false;
        }

        /// <summary>
        /// Removes every column filter and sort and shows the paid, pending and Clave columns;
        /// Saldo stays hidden.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            gridView1.ClearSorting();
            gridView1.ClearColumnsFilter();
            CobradoFactura.Visible = true;
            PtePago.Visible = true;
            ColSaldo.Visible = false;
            colclave.Visible = true;
        }

        /// <summary>
        /// Negative row handles, such as group or filter rows, are ignored. Tipo selects the
        /// editor, IdOriginal is the key of the source record, and each branch reloads after the
        /// modal dialog closes. Unknown types do nothing.
        /// </summary>
        private void erpVistaGestionpagosCollectionGridControl_DoubleClick(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            GridView view = (GridView)erpVistaGestionpagosCollectionGridControl.Views[0];
            if (view.FocusedRowHandle >= 0)
            {
                string tipo = view.GetRowCellValue(view.FocusedRowHandle, "Tipo").ToString();
                switch (tipo)
                {
                    case "ALBARÁN":
                        AlbaranProvDS albaran = new AlbaranProvDS();
                        AlbaranProveedorCN.CargarAlbaran(albaran, int.Parse(view.GetRowCellValue(view.FocusedRowHandle, "IdOriginal").ToString()));
                        AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow albaranRow = albaran.ERP_ALBARAN_PROVEEDOR[0];
                        frmDatosAlbProv frm = new frmDatosAlbProv(albaranRow);
                        frm.ShowDialog(this);
                        frm.Dispose();
                        recarga_datos();
                        break;

                    case "FACTURA":
                        ErpFacturasProveedor facturaProv = new ErpFacturasProveedor();
                        facturaProv.LoadByPrimaryKey(int.Parse(view.GetRowCellValue(view.FocusedRowHandle, "IdOriginal").ToString()));
                        // The invoice editor is opened by Centro, Registro and Ejercicio, so the
                        // invoice is loaded first to get those keys from IdOriginal.
                        string cf = facturaProv.Centro; int rf = facturaProv.Registro.Value;int ef =facturaProv.Ejercicio.Value;
                        frmNuevaFacturaProveedor ff = new frmNuevaFacturaProveedor(cf,rf,ef);
                        ff.ShowDialog();
                        ff.Dispose();
                        recarga_datos();
                        break;
                    case "PAGO DOCUMENTO":
                        frmDetalleMovimiento fcd = new frmDetalleMovimiento(int.Parse(view.GetRowCellValue(view.FocusedRowHandle, "IdOriginal").ToString()), true, false);
                        fcd.ShowDialog(this);
                        fcd.Dispose();
                        recarga_datos();
                        break;
                    case "PAGO SIN DOCUMENTO":
                        frmDetalleMovimiento fcsd = new frmDetalleMovimiento(int.Parse(view.GetRowCellValue(view.FocusedRowHandle, "IdOriginal").ToString()), true, false);
                        fcsd.ShowDialog(this);
                        fcsd.Dispose();
                        recarga_datos();
                        break;
                    case "VENCIMIENTO":
                        VencimientoRecibidas v = new VencimientoRecibidas();
                        v.LoadByPrimaryKey(int.Parse(view.GetRowCellValue(view.FocusedRowHandle, "IdOriginal").ToString()));
                        // A due date with no invoice registro (null or 0) opens on its own by
                        // NumVto; otherwise the due dates of its invoice are opened by registro,
                        // serie and ejercicio.
                        if (!v.FacturaRegistro.HasValue || v.FacturaRegistro == 0)
                        {
                            frmNuevoVenciRecibidas frmv = new frmNuevoVenciRecibidas(v.NumVto.Value);
                            frmv.ShowDialog();
                            frmv.Dispose();
                        }
                        else
                        {
                            frmVencimientosRecibidas fv = new frmVencimientosRecibidas(v.FacturaRegistro.Value, v.FacturaSerie, v.FacturaEjercicio, true);
                            fv.ShowDialog(this);
                            fv.Dispose();
                        }
                        recarga_datos();
                        break;

                    default:
                        break;
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each key is checked by a separate if, so a key code equal to several of these constants
        /// triggers each matching action. The search key does nothing while the search button is
        /// disabled or hidden.
        /// </summary>
        private void frmSaldoProveedor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                if (bBuscar.Enabled && bBuscar.Visible)
                {
                    e.Handled = true;
                    bBuscar_Click(sender, e);
                }
            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            if (e.KeyCode == KeyData.texporta)
            {
                e.Handled = true;
                tsExcel_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Acts only when the focused row is a payment. The id is taken from the cell's display
        /// text and parsed as int, and the detail form is opened with its last argument false.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount >= 0)
            {
                string tipo = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colTipo);
                switch (tipo)
                {
                    case "PAGO DOCUMENTO":
                        frmDetalleMovimiento fcd = new frmDetalleMovimiento(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdOriginal)), true, false);
                        fcd.ShowDialog(this);
                        fcd.Dispose();
                        recarga_datos();
                        break;
                    case "PAGO SIN DOCUMENTO":
                        frmDetalleMovimiento fcsd = new frmDetalleMovimiento(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdOriginal)), true, false);
                        fcsd.ShowDialog(this);
                        fcsd.Dispose();
                        recarga_datos();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Same as the assign action, but asks for confirmation first and opens the detail form
        /// with its last argument true.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount >= 0)
            {
                string tipo = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colTipo);
                switch (tipo)
                {
                    case "PAGO DOCUMENTO":
                        if (MessageBox.Show("¿Desea duplicar el apunte de pago?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            frmDetalleMovimiento fcd = new frmDetalleMovimiento(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdOriginal)), true, true);
                            fcd.ShowDialog(this);
                            fcd.Dispose();
                            recarga_datos();
                        }
                        break;
                    case "PAGO SIN DOCUMENTO":
                        if (MessageBox.Show("¿Desea duplicar el apunte de pago?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            frmDetalleMovimiento fcsd = new frmDetalleMovimiento(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdOriginal)), true, true);
                            fcsd.ShowDialog(this);
                            fcsd.Dispose();
                            recarga_datos();
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Narrower than the pending-payment filter: only invoices with a nonzero PtePago, without
        /// delivery notes.
        /// </summary>
        private void activFiltroPdtePagoFacturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ActiveFilterString = "[Tipo]='FACTURA' AND PtePago<>0";

            gridView1.ClearSorting();
            CobradoFactura.Visible = true;
            PtePago.Visible = true;
            ColSaldo.Visible = false;
            colclave.Visible = false;
        }

        /// <summary>
        /// Shows a progress window while gridView1 takes back the layout saved in Load. The stream
        /// is rewound so the next restore reads it again, and both paths close the progress window
        /// with a 5000 timeout.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilocarga = new HiloNuevoCN();
            hilocarga.HiloDeCarga(() => { return new frmBarraProgreso("Restaurando vista por defecto."); });

            try
            {
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);

                hilocarga.FinalizarHilo(5000);
            }
            catch
            {
                hilocarga.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// For Saldo cells, sets the column appearance to bold Tahoma, which applies to every cell
        /// of that column.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Saldo")
            {
                ColSaldo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
                ColSaldo.AppearanceCell.Options.UseFont = true;
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

        }

        /// <summary>
        /// Balance view: clears filters and sorting so the running balance follows the data source
        /// order. Saldo and Clave are shown, and the invoice paid and pending columns are hidden.
        /// </summary>
        private void activFiltroSaldoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ClearColumnsFilter();
            gridView1.ClearSorting();
            colclave.Visible = true;
            ColSaldo.Visible = true;
            CobradoFactura.Visible = false;
            PtePago.Visible = false;
        }

        /// <summary>
        /// Skipped during Load. Afterwards a year change reloads rows and labels without calling
        /// recarga_datos, since the supplier and title are unchanged.
        /// </summary>
        private void comboBoxEjercicio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!primera_carga)
            {
                cargar_gestion();
                Calcula_Totales();
            }
        }

        /// <summary>
        /// Computes Saldo for one row by summing every visible row from the top down to that row's
        /// visible index. FACTURA and unbilled ALBARÁN add TotalDoc, a future VENCIMIENTO subtracts
        /// Pagado, and other types subtract Pagado. The result therefore depends on the current
        /// sort and filter. Example: FACTURA 500, then a payment of 200, then an unbilled ALBARÁN
        /// 100 give 500, 300 and 400.
        /// </summary>
        private void gridView1_CustomUnboundColumnData_1(object sender, CustomColumnDataEventArgs e)
        {
            if (ReferenceEquals(e.Column, ColSaldo) && e.IsGetData)
            {
                GridView view2 = (GridView)sender;
                decimal saldoAnterior=0;
                
                int listSourceRowIndex = view2.GetVisibleIndex(view2.GetRowHandle(e.ListSourceRowIndex));

                for (int i = 0; i <= listSourceRowIndex; i++)
                {
                    var visibleRowHandle = view2.GetVisibleRowHandle(i);
                    // Negative handles are group rows and carry no amounts, so they are skipped.
                    if (visibleRowHandle < 0)
                    {
                        continue;
                    }
                    string valorTipo = Convert.ToString(view2.GetRowCellValue(visibleRowHandle, colTipo));
                    string valorFacturado = Convert.ToString(view2.GetRowCellValue(visibleRowHandle, colFacturado));
                    DateTime fechaVto = Convert.ToDateTime(view2.GetRowCellValue(visibleRowHandle, colFecha));
                    decimal importe = Convert.ToDecimal(view2.GetRowCellValue(visibleRowHandle, colTotalDoc));
                    decimal importePagado = Convert.ToDecimal(view2.GetRowCellValue(visibleRowHandle, colPagado));


                    if (valorTipo == "FACTURA")
                    {
                        saldoAnterior += importe;
                    }
                    else if (valorTipo == "ALBARÁN")
                    {
                        if (valorFacturado != "1")
                            saldoAnterior += importe;
                    }
                    else if (valorTipo == "VENCIMIENTO")
                    {
                        if (fechaVto > DateTime.Now)
                            saldoAnterior -= importePagado;
                    }
                    else
                    {
                        saldoAnterior -= importePagado;
                    }
                   
                }
                
                e.Value = saldoAnterior;
            }

        }

        /// <summary>
        /// Releases the designer components container before the base form disposes.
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
        /// Designer setup. It binds the grid to bindingSourcePagos over
        /// erpVistaGestionpagosCollection1, sets the footer summary tags 1 and 2 read by the custom
        /// summary handler, adds the row colouring conditions and wires the event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaldoProveedor));
            System.Windows.Forms.Label label5;
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition6 = new DevExpress.XtraGrid.StyleFormatCondition();
            colPagado = new DevExpress.XtraGrid.Columns.GridColumn();
            panel3 = new System.Windows.Forms.Panel();
            comboBoxEjercicio = new System.Windows.Forms.ComboBox();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            lblPdteCobrarNeto = new DevExpress.XtraEditors.LabelControl();
            lblPdteCobrar = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            lblnprov = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            lblPdteFacturar = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelvtosNopago = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelvtos = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            lblpagado = new DevExpress.XtraEditors.LabelControl();
            lblTotalFacturado = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            erpFacturasProveedorCollection1 = new BusinessObjects.ErpFacturasProveedorCollection();
            cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            erpVistaGestioncobrosCollectionBindingNavigator = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            tsExcel = new System.Windows.Forms.ToolStripButton();
            bBuscar = new System.Windows.Forms.ToolStripButton();
            toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            activFiltroPdtePagoFacturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            activFiltroSaldoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bSelector = new System.Windows.Forms.ToolStripMenuItem();
            listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bSalir = new System.Windows.Forms.ToolStripButton();
            cachedCRListadotikectsNoA1 = new galriVik.Informes.CachedCRListadotikectsNoA();
            erpVistaGestionpagosCollection1 = new BusinessObjects.ErpVistaGestionpagosCollection();
            erpVistaGestionpagosCollectionGridControl = new DevExpress.XtraGrid.GridControl();
            bindingSourcePagos = new System.Windows.Forms.BindingSource(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            colSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            colNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            colFacturado = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            colIdOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            CobradoFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            PtePago = new DevExpress.XtraGrid.Columns.GridColumn();
            ColSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            colconcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            colclave = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colFecha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSerie1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEjercicio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodCliente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalDoc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCobrado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colFacturado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescripcion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIdOriginal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colFacCobrado = new DevExpress.XtraGrid.Columns.GridColumn();
            colPteCobro = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipoCobro = new DevExpress.XtraGrid.Columns.GridColumn();
            label5 = new System.Windows.Forms.Label();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl3)).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(erpVistaGestioncobrosCollectionBindingNavigator)).BeginInit();
            erpVistaGestioncobrosCollectionBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(erpVistaGestionpagosCollectionGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourcePagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(erpVistaGestionpagosCollectionGridControl);
            gradientPanel1.Controls.Add(erpVistaGestioncobrosCollectionBindingNavigator);
            gradientPanel1.Controls.Add(panel3);
            gradientPanel1.Size = new System.Drawing.Size(1008, 575);
            gradientPanel1.Controls.SetChildIndex(panel3, 0);
            gradientPanel1.Controls.SetChildIndex(erpVistaGestioncobrosCollectionBindingNavigator, 0);
            gradientPanel1.Controls.SetChildIndex(erpVistaGestionpagosCollectionGridControl, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTitulo.Appearance.Options.UseBackColor = true;
            lblTitulo.Appearance.Options.UseFont = true;
            lblTitulo.Appearance.Options.UseForeColor = true;
            lblTitulo.Appearance.Options.UseImage = true;
            lblTitulo.Appearance.Options.UseImageAlign = true;
            lblTitulo.Size = new System.Drawing.Size(1008, 33);
            lblTitulo.Text = "Saldo de Proveedores";
            // 
            // pannel3
            // 
            pannel3.Size = new System.Drawing.Size(1008, 575);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(14, 52);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(50, 13);
            label5.TabIndex = 81;
            label5.Text = "Ejercicio:";
            // 
            // colPagado
            // 
            colPagado.Caption = "Abono";
            colPagado.DisplayFormat.FormatString = "n2";
            colPagado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPagado.FieldName = "Pagado";
            colPagado.Name = "colPagado";
            colPagado.OptionsColumn.AllowEdit = false;
            colPagado.OptionsColumn.ReadOnly = true;
            colPagado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Pagado", "{0:n2}", new decimal(new int[] {2, 0, 0, 0}))});
            colPagado.Visible = true;
            colPagado.VisibleIndex = 8;
            colPagado.Width = 100;
            // 
            // panel3
            // 
            panel3.Controls.Add(comboBoxEjercicio);
            panel3.Controls.Add(label5);
            panel3.Controls.Add(groupControl3);
            panel3.Controls.Add(lblnprov);
            panel3.Controls.Add(labelControl4);
            panel3.Controls.Add(groupControl1);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 33);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(1008, 185);
            panel3.TabIndex = 65;
            // 
            // comboBoxEjercicio
            // 
            comboBoxEjercicio.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBoxEjercicio.DropDownHeight = 85;
            comboBoxEjercicio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxEjercicio.FormattingEnabled = true;
            comboBoxEjercicio.IntegralHeight = false;
            comboBoxEjercicio.Location = new System.Drawing.Point(70, 49);
            comboBoxEjercicio.MaxDropDownItems = 5;
            comboBoxEjercicio.Name = "comboBoxEjercicio";
            comboBoxEjercicio.Size = new System.Drawing.Size(116, 22);
            comboBoxEjercicio.TabIndex = 82;
            comboBoxEjercicio.SelectedIndexChanged += new System.EventHandler(comboBoxEjercicio_SelectedIndexChanged);
            // 
            // groupControl3
            // 
            groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            groupControl3.AppearanceCaption.Options.UseFont = true;
            groupControl3.Controls.Add(labelControl3);
            groupControl3.Controls.Add(lblPdteCobrarNeto);
            groupControl3.Controls.Add(lblPdteCobrar);
            groupControl3.Controls.Add(labelControl6);
            groupControl3.Location = new System.Drawing.Point(704, 76);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(281, 94);
            groupControl3.TabIndex = 75;
            groupControl3.Text = "Saldo";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Location = new System.Drawing.Point(18, 26);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(68, 14);
            labelControl3.TabIndex = 67;
            labelControl3.Text = "Pdte. Pago";
            // 
            // lblPdteCobrarNeto
            // 
            lblPdteCobrarNeto.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            lblPdteCobrarNeto.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            lblPdteCobrarNeto.Appearance.Options.UseFont = true;
            lblPdteCobrarNeto.Appearance.Options.UseForeColor = true;
            lblPdteCobrarNeto.AutoEllipsis = true;
            lblPdteCobrarNeto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblPdteCobrarNeto.Location = new System.Drawing.Point(156, 44);
            lblPdteCobrarNeto.Name = "lblPdteCobrarNeto";
            lblPdteCobrarNeto.Size = new System.Drawing.Size(120, 44);
            lblPdteCobrarNeto.TabIndex = 70;
            lblPdteCobrarNeto.Text = "0,00 €";
            // 
            // lblPdteCobrar
            // 
            lblPdteCobrar.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            lblPdteCobrar.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            lblPdteCobrar.Appearance.Options.UseFont = true;
            lblPdteCobrar.Appearance.Options.UseForeColor = true;
            lblPdteCobrar.AutoEllipsis = true;
            lblPdteCobrar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblPdteCobrar.Location = new System.Drawing.Point(21, 44);
            lblPdteCobrar.Name = "lblPdteCobrar";
            lblPdteCobrar.Size = new System.Drawing.Size(124, 44);
            lblPdteCobrar.TabIndex = 68;
            lblPdteCobrar.Text = "0,00 €";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Location = new System.Drawing.Point(149, 25);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(101, 14);
            labelControl6.TabIndex = 69;
            labelControl6.Text = "Pdte. Pago Neto";
            // 
            // lblnprov
            // 
            lblnprov.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblnprov.Appearance.Options.UseFont = true;
            lblnprov.Location = new System.Drawing.Point(101, 22);
            lblnprov.Name = "lblnprov";
            lblnprov.Size = new System.Drawing.Size(63, 14);
            lblnprov.TabIndex = 66;
            lblnprov.Text = "Proveedor";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Location = new System.Drawing.Point(23, 22);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(63, 14);
            labelControl4.TabIndex = 65;
            labelControl4.Text = "Proveedor";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(lblPdteFacturar);
            groupControl1.Controls.Add(labelControl12);
            groupControl1.Controls.Add(labelvtosNopago);
            groupControl1.Controls.Add(labelControl10);
            groupControl1.Controls.Add(labelvtos);
            groupControl1.Controls.Add(labelControl8);
            groupControl1.Controls.Add(lblpagado);
            groupControl1.Controls.Add(lblTotalFacturado);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Location = new System.Drawing.Point(12, 76);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(680, 94);
            groupControl1.TabIndex = 64;
            groupControl1.Text = "Resumen";
            // 
            // lblPdteFacturar
            // 
            lblPdteFacturar.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            lblPdteFacturar.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            lblPdteFacturar.Appearance.Options.UseFont = true;
            lblPdteFacturar.Appearance.Options.UseForeColor = true;
            lblPdteFacturar.AutoEllipsis = true;
            lblPdteFacturar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblPdteFacturar.Location = new System.Drawing.Point(144, 44);
            lblPdteFacturar.Name = "lblPdteFacturar";
            lblPdteFacturar.Size = new System.Drawing.Size(119, 44);
            lblPdteFacturar.TabIndex = 13;
            lblPdteFacturar.Text = "0,00 €";
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl12.Appearance.Options.UseFont = true;
            labelControl12.Location = new System.Drawing.Point(139, 26);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(87, 14);
            labelControl12.TabIndex = 12;
            labelControl12.Text = "Pdte. Facturar";
            // 
            // labelvtosNopago
            // 
            labelvtosNopago.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            labelvtosNopago.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            labelvtosNopago.Appearance.Options.UseFont = true;
            labelvtosNopago.Appearance.Options.UseForeColor = true;
            labelvtosNopago.AutoEllipsis = true;
            labelvtosNopago.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelvtosNopago.Location = new System.Drawing.Point(547, 44);
            labelvtosNopago.Name = "labelvtosNopago";
            labelvtosNopago.Size = new System.Drawing.Size(115, 44);
            labelvtosNopago.TabIndex = 11;
            labelvtosNopago.Text = "0,00 €";
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl10.Appearance.Options.UseFont = true;
            labelControl10.Location = new System.Drawing.Point(541, 26);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(84, 14);
            labelControl10.TabIndex = 10;
            labelControl10.Text = "Vto. Vencidos";
            // 
            // labelvtos
            // 
            labelvtos.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            labelvtos.Appearance.ForeColor = System.Drawing.Color.Green;
            labelvtos.Appearance.Options.UseFont = true;
            labelvtos.Appearance.Options.UseForeColor = true;
            labelvtos.AutoEllipsis = true;
            labelvtos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelvtos.Location = new System.Drawing.Point(414, 44);
            labelvtos.Name = "labelvtos";
            labelvtos.Size = new System.Drawing.Size(117, 44);
            labelvtos.TabIndex = 9;
            labelvtos.Text = "0,00 €";
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl8.Appearance.Options.UseFont = true;
            labelControl8.Location = new System.Drawing.Point(409, 25);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(104, 14);
            labelControl8.TabIndex = 8;
            labelControl8.Text = "Vtos. Pendientes";
            // 
            // lblpagado
            // 
            lblpagado.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            lblpagado.Appearance.ForeColor = System.Drawing.Color.Green;
            lblpagado.Appearance.Options.UseFont = true;
            lblpagado.Appearance.Options.UseForeColor = true;
            lblpagado.AutoEllipsis = true;
            lblpagado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblpagado.Location = new System.Drawing.Point(284, 44);
            lblpagado.Name = "lblpagado";
            lblpagado.Size = new System.Drawing.Size(120, 44);
            lblpagado.TabIndex = 4;
            lblpagado.Text = "0,00 €";
            // 
            // lblTotalFacturado
            // 
            lblTotalFacturado.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            lblTotalFacturado.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            lblTotalFacturado.Appearance.Options.UseFont = true;
            lblTotalFacturado.Appearance.Options.UseForeColor = true;
            lblTotalFacturado.AutoEllipsis = true;
            lblTotalFacturado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblTotalFacturado.Location = new System.Drawing.Point(14, 44);
            lblTotalFacturado.Name = "lblTotalFacturado";
            lblTotalFacturado.Size = new System.Drawing.Size(119, 44);
            lblTotalFacturado.TabIndex = 3;
            lblTotalFacturado.Text = "0,00 €";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new System.Drawing.Point(275, 26);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(46, 14);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Pagado";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(5, 26);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(96, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Total Facturado";
            // 
            // erpFacturasProveedorCollection1
            // 
            erpFacturasProveedorCollection1.AllowDelete = true;
            erpFacturasProveedorCollection1.AllowEdit = true;
            erpFacturasProveedorCollection1.AllowNew = true;
            erpFacturasProveedorCollection1.EnableHierarchicalBinding = true;
            erpFacturasProveedorCollection1.Filter = "";
            erpFacturasProveedorCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            erpFacturasProveedorCollection1.Sort = "";
            // 
            // erpVistaGestioncobrosCollectionBindingNavigator
            // 
            erpVistaGestioncobrosCollectionBindingNavigator.AddNewItem = null;
            erpVistaGestioncobrosCollectionBindingNavigator.AutoSize = false;
            erpVistaGestioncobrosCollectionBindingNavigator.CountItem = bindingNavigatorCountItem;
            erpVistaGestioncobrosCollectionBindingNavigator.DeleteItem = null;
            erpVistaGestioncobrosCollectionBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            erpVistaGestioncobrosCollectionBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            bindingNavigatorMoveFirstItem,
            bindingNavigatorMovePreviousItem,
            bindingNavigatorSeparator,
            bindingNavigatorPositionItem,
            bindingNavigatorCountItem,
            bindingNavigatorSeparator1,
            bindingNavigatorMoveNextItem,
            bindingNavigatorMoveLastItem,
            bindingNavigatorSeparator2,
            tsExcel,
            bBuscar,
            toolStripDropDownButton3,
            toolStripDropDownButton2,
            toolStripDropDownButton1,
            bSalir});
            erpVistaGestioncobrosCollectionBindingNavigator.Location = new System.Drawing.Point(0, 538);
            erpVistaGestioncobrosCollectionBindingNavigator.MoveFirstItem = bindingNavigatorMoveFirstItem;
            erpVistaGestioncobrosCollectionBindingNavigator.MoveLastItem = bindingNavigatorMoveLastItem;
            erpVistaGestioncobrosCollectionBindingNavigator.MoveNextItem = bindingNavigatorMoveNextItem;
            erpVistaGestioncobrosCollectionBindingNavigator.MovePreviousItem = bindingNavigatorMovePreviousItem;
            erpVistaGestioncobrosCollectionBindingNavigator.Name = "erpVistaGestioncobrosCollectionBindingNavigator";
            erpVistaGestioncobrosCollectionBindingNavigator.PositionItem = bindingNavigatorPositionItem;
            erpVistaGestioncobrosCollectionBindingNavigator.Size = new System.Drawing.Size(1008, 37);
            erpVistaGestioncobrosCollectionBindingNavigator.TabIndex = 67;
            erpVistaGestioncobrosCollectionBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 34);
            bindingNavigatorCountItem.Text = "de {0}";
            bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            bindingNavigatorCountItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 34);
            bindingNavigatorMoveFirstItem.Text = "Mover primero";
            bindingNavigatorMoveFirstItem.Visible = false;
            // 
            // bindingNavigatorMovePreviousItem
            // 
            bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 34);
            bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            bindingNavigatorMovePreviousItem.Visible = false;
            // 
            // bindingNavigatorSeparator
            // 
            bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 37);
            bindingNavigatorSeparator.Visible = false;
            // 
            // bindingNavigatorPositionItem
            // 
            bindingNavigatorPositionItem.AccessibleName = "Posición";
            bindingNavigatorPositionItem.AutoSize = false;
            bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            bindingNavigatorPositionItem.Text = "0";
            bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            bindingNavigatorPositionItem.Visible = false;
            // 
            // bindingNavigatorSeparator1
            // 
            bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 37);
            bindingNavigatorSeparator1.Visible = false;
            // 
            // bindingNavigatorMoveNextItem
            // 
            bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 34);
            bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            bindingNavigatorMoveNextItem.Visible = false;
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 34);
            bindingNavigatorMoveLastItem.Text = "Mover último";
            bindingNavigatorMoveLastItem.Visible = false;
            // 
            // bindingNavigatorSeparator2
            // 
            bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 37);
            bindingNavigatorSeparator2.Visible = false;
            // 
            // tsExcel
            // 
            tsExcel.Image = Resource22.x_office_spreadsheet;
            tsExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            tsExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsExcel.Name = "tsExcel";
            tsExcel.Size = new System.Drawing.Size(131, 34);
            tsExcel.Text = "F7 Exportar a Excel";
            tsExcel.Click += new System.EventHandler(tsExcel_Click);
            // 
            // bBuscar
            // 
            bBuscar.Image = Resource22.system_search;
            bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            bBuscar.Name = "bBuscar";
            bBuscar.Size = new System.Drawing.Size(89, 34);
            bBuscar.Text = "F12 Buscar";
            bBuscar.Click += new System.EventHandler(bBuscar_Click);
            // 
            // toolStripDropDownButton3
            // 
            toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem2,
            toolStripMenuItem4});
            toolStripDropDownButton3.Image = Resource22.document_open;
            toolStripDropDownButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            toolStripDropDownButton3.Size = new System.Drawing.Size(127, 34);
            toolStripDropDownButton3.Text = "Apunte de Pago";
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Image = Resource32.accessories_text_editor;
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(231, 22);
            toolStripMenuItem2.Text = "Asignar Documento a Apunte";
            toolStripMenuItem2.Click += new System.EventHandler(toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Image = Resource22.emblem_system;
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(231, 22);
            toolStripMenuItem4.Text = "Duplicar Apunte";
            toolStripMenuItem4.Click += new System.EventHandler(toolStripMenuItem4_Click);
            // 
            // toolStripDropDownButton2
            // 
            toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem1,
            activFiltroPdtePagoFacturaToolStripMenuItem,
            activFiltroSaldoToolStripMenuItem,
            toolStripMenuItem3});
            toolStripDropDownButton2.Image = Resource22.document_open;
            toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            toolStripDropDownButton2.Size = new System.Drawing.Size(137, 34);
            toolStripDropDownButton2.Text = "Seleccionar Filtros";
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Image = Resource22.emblem_system;
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(233, 22);
            toolStripMenuItem1.Text = "Activ.Filtro Pdte. Pago";
            toolStripMenuItem1.Click += new System.EventHandler(toolStripMenuItem1_Click);
            // 
            // activFiltroPdtePagoFacturaToolStripMenuItem
            // 
            activFiltroPdtePagoFacturaToolStripMenuItem.Image = Resource22.emblem_system;
            activFiltroPdtePagoFacturaToolStripMenuItem.Name = "activFiltroPdtePagoFacturaToolStripMenuItem";
            activFiltroPdtePagoFacturaToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            activFiltroPdtePagoFacturaToolStripMenuItem.Text = "Activ.Filtro Pdte. Pago Factura";
            activFiltroPdtePagoFacturaToolStripMenuItem.Click += new System.EventHandler(activFiltroPdtePagoFacturaToolStripMenuItem_Click);
            // 
            // activFiltroSaldoToolStripMenuItem
            // 
            activFiltroSaldoToolStripMenuItem.Image = Resource22.emblem_system;
            activFiltroSaldoToolStripMenuItem.Name = "activFiltroSaldoToolStripMenuItem";
            activFiltroSaldoToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            activFiltroSaldoToolStripMenuItem.Text = "Activ.Filtro Saldo";
            activFiltroSaldoToolStripMenuItem.Click += new System.EventHandler(activFiltroSaldoToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Image = Resource22.system_shutdown;
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(233, 22);
            toolStripMenuItem3.Text = "Desactivar Filtros";
            toolStripMenuItem3.Click += new System.EventHandler(toolStripMenuItem3_Click);
            // 
            // toolStripDropDownButton1
            // 
            toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            guardarVistaToolStripMenuItem,
            bSelector,
            listaConfiguraciones,
            desactivarVistaToolStripMenuItem});
            toolStripDropDownButton1.Image = Resource22.doc_flecha;
            toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new System.Drawing.Size(96, 34);
            toolStripDropDownButton1.Text = "Columnas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            guardarVistaToolStripMenuItem.Text = "Guardar vista";
            guardarVistaToolStripMenuItem.Click += new System.EventHandler(guardarVistaToolStripMenuItem_Click);
            // 
            // bSelector
            // 
            bSelector.Name = "bSelector";
            bSelector.Size = new System.Drawing.Size(189, 22);
            bSelector.Text = "Seleccionar columnas";
            bSelector.Click += new System.EventHandler(bSelector_Click);
            // 
            // listaConfiguraciones
            // 
            listaConfiguraciones.Name = "listaConfiguraciones";
            listaConfiguraciones.Size = new System.Drawing.Size(189, 22);
            listaConfiguraciones.Text = "Cargar vista -->";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            desactivarVistaToolStripMenuItem.Click += new System.EventHandler(desactivarVistaToolStripMenuItem_Click);
            // 
            // bSalir
            // 
            bSalir.Image = Resource22.system_log_out;
            bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            bSalir.Name = "bSalir";
            bSalir.Size = new System.Drawing.Size(78, 34);
            bSalir.Text = "ESC Salir";
            bSalir.Click += new System.EventHandler(bSalir_Click);
            // 
            // erpVistaGestionpagosCollection1
            // 
            erpVistaGestionpagosCollection1.AllowDelete = true;
            erpVistaGestionpagosCollection1.AllowEdit = true;
            erpVistaGestionpagosCollection1.AllowNew = true;
            erpVistaGestionpagosCollection1.EnableHierarchicalBinding = true;
            erpVistaGestionpagosCollection1.Filter = "";
            erpVistaGestionpagosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            erpVistaGestionpagosCollection1.Sort = "";
            // 
            // erpVistaGestionpagosCollectionGridControl
            // 
            erpVistaGestionpagosCollectionGridControl.DataSource = bindingSourcePagos;
            erpVistaGestionpagosCollectionGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            erpVistaGestionpagosCollectionGridControl.Location = new System.Drawing.Point(0, 218);
            erpVistaGestionpagosCollectionGridControl.MainView = gridView1;
            erpVistaGestionpagosCollectionGridControl.Name = "erpVistaGestionpagosCollectionGridControl";
            erpVistaGestionpagosCollectionGridControl.Size = new System.Drawing.Size(1008, 320);
            erpVistaGestionpagosCollectionGridControl.TabIndex = 68;
            erpVistaGestionpagosCollectionGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1,
            gridView2});
            erpVistaGestionpagosCollectionGridControl.DoubleClick += new System.EventHandler(erpVistaGestionpagosCollectionGridControl_DoubleClick);
            // 
            // bindingSourcePagos
            // 
            bindingSourcePagos.DataSource = erpVistaGestionpagosCollection1;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colFecha,
            colSerie,
            colNum,
            colEjercicio,
            colCodProveedor,
            colTotalDoc,
            colPagado,
            colFacturado,
            colDescripcion,
            colTipo,
            colIdOriginal,
            CobradoFactura,
            PtePago,
            ColSaldo,
            colconcepto,
            colclave});
            gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 293, 216, 199);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = colPagado;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[Tipo] Like 'RE%' And [Facturado] != 1 AND [Fecha]<=Today()";
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[Tipo] Like 'AL%'";
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[Tipo] Like 'AL%' And [Facturado] == 1";
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.ApplyToRow = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "[Tipo] Like 'FA%'";
            styleFormatCondition5.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            styleFormatCondition5.Appearance.Options.UseForeColor = true;
            styleFormatCondition5.Column = colPagado;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "[Tipo] Like 'VEN%' AND [Fecha]<=Today()";
            styleFormatCondition6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            styleFormatCondition6.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition6.Appearance.Options.UseFont = true;
            styleFormatCondition6.Appearance.Options.UseForeColor = true;
            styleFormatCondition6.ApplyToRow = true;
            styleFormatCondition6.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition6.Expression = "[Tipo] Like 'RE%' And [ReciboDevuelto]";
            gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5,
            styleFormatCondition6});
            gridView1.GridControl = erpVistaGestionpagosCollectionGridControl;
            gridView1.Name = "gridView1";
            gridView1.OptionsMenu.EnableFooterMenu = false;
            gridView1.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colFecha, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colTipo, DevExpress.Data.ColumnSortOrder.Ascending)});
            gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
            gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gridView1_CustomSummaryCalculate);
            gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridView1_CustomUnboundColumnData_1);
            gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            // 
            // colFecha
            // 
            colFecha.FieldName = "Fecha";
            colFecha.Name = "colFecha";
            colFecha.OptionsColumn.AllowEdit = false;
            colFecha.OptionsColumn.ReadOnly = true;
            colFecha.Visible = true;
            colFecha.VisibleIndex = 0;
            colFecha.Width = 96;
            // 
            // colSerie
            // 
            colSerie.FieldName = "Serie";
            colSerie.Name = "colSerie";
            colSerie.OptionsColumn.AllowEdit = false;
            colSerie.OptionsColumn.ReadOnly = true;
            colSerie.Visible = true;
            colSerie.VisibleIndex = 2;
            colSerie.Width = 80;
            // 
            // colNum
            // 
            colNum.FieldName = "Num";
            colNum.Name = "colNum";
            colNum.OptionsColumn.AllowEdit = false;
            colNum.OptionsColumn.ReadOnly = true;
            colNum.Visible = true;
            colNum.VisibleIndex = 3;
            colNum.Width = 80;
            // 
            // colEjercicio
            // 
            colEjercicio.FieldName = "Ejercicio";
            colEjercicio.Name = "colEjercicio";
            colEjercicio.OptionsColumn.AllowEdit = false;
            colEjercicio.OptionsColumn.ReadOnly = true;
            colEjercicio.Visible = true;
            colEjercicio.VisibleIndex = 4;
            colEjercicio.Width = 80;
            // 
            // colCodProveedor
            // 
            colCodProveedor.Caption = "Cod Proveeedor";
            colCodProveedor.FieldName = "CodProv";
            colCodProveedor.Name = "colCodProveedor";
            colCodProveedor.OptionsColumn.AllowEdit = false;
            colCodProveedor.OptionsColumn.ReadOnly = true;
            // 
            // colTotalDoc
            // 
            colTotalDoc.Caption = "Cargo";
            colTotalDoc.DisplayFormat.FormatString = "n2";
            colTotalDoc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalDoc.FieldName = "TotalDoc";
            colTotalDoc.Name = "colTotalDoc";
            colTotalDoc.OptionsColumn.AllowEdit = false;
            colTotalDoc.OptionsColumn.ReadOnly = true;
            colTotalDoc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "TotalDoc", "{0:n2}", new decimal(new int[] {1, 0, 0, 0}))});
            colTotalDoc.Visible = true;
            colTotalDoc.VisibleIndex = 7;
            colTotalDoc.Width = 100;
            // 
            // colFacturado
            // 
            colFacturado.Caption = "Estado";
            colFacturado.FieldName = "Facturado";
            colFacturado.Name = "colFacturado";
            colFacturado.OptionsColumn.AllowEdit = false;
            colFacturado.OptionsColumn.ReadOnly = true;
            // 
            // colDescripcion
            // 
            colDescripcion.FieldName = "Descripcion";
            colDescripcion.Name = "colDescripcion";
            colDescripcion.OptionsColumn.AllowEdit = false;
            colDescripcion.OptionsColumn.ReadOnly = true;
            colDescripcion.Visible = true;
            colDescripcion.VisibleIndex = 6;
            colDescripcion.Width = 103;
            // 
            // colTipo
            // 
            colTipo.FieldName = "Tipo";
            colTipo.Name = "colTipo";
            colTipo.OptionsColumn.AllowEdit = false;
            colTipo.OptionsColumn.ReadOnly = true;
            colTipo.Visible = true;
            colTipo.VisibleIndex = 1;
            colTipo.Width = 96;
            // 
            // colIdOriginal
            // 
            colIdOriginal.FieldName = "IdOriginal";
            colIdOriginal.Name = "colIdOriginal";
            colIdOriginal.OptionsColumn.AllowEdit = false;
            colIdOriginal.OptionsColumn.ReadOnly = true;
            // 
            // CobradoFactura
            // 
            CobradoFactura.Caption = "Pagado Fac.";
            CobradoFactura.DisplayFormat.FormatString = "n2";
            CobradoFactura.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CobradoFactura.FieldName = "FacPagado";
            CobradoFactura.Name = "CobradoFactura";
            CobradoFactura.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FacPagado", "{0:n2}")});
            CobradoFactura.Visible = true;
            CobradoFactura.VisibleIndex = 9;
            CobradoFactura.Width = 77;
            // 
            // PtePago
            // 
            PtePago.Caption = "Pte. Pago Fac";
            PtePago.DisplayFormat.FormatString = "n2";
            PtePago.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            PtePago.FieldName = "PtePago";
            PtePago.Name = "PtePago";
            PtePago.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PtePago", "{0:n2}")});
            PtePago.Visible = true;
            PtePago.VisibleIndex = 10;
            PtePago.Width = 100;
            // 
            // ColSaldo
            // 
            ColSaldo.Caption = "Saldo";
            ColSaldo.DisplayFormat.FormatString = "n2";
            ColSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ColSaldo.FieldName = "Saldo";
            ColSaldo.Name = "ColSaldo";
            ColSaldo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            ColSaldo.Visible = true;
            ColSaldo.VisibleIndex = 12;
            // 
            // colconcepto
            // 
            colconcepto.Caption = "Concepto";
            colconcepto.FieldName = "Concepto";
            colconcepto.Name = "colconcepto";
            colconcepto.Visible = true;
            colconcepto.VisibleIndex = 5;
            // 
            // colclave
            // 
            colclave.Caption = "Clave";
            colclave.FieldName = "ClaveCobro";
            colclave.Name = "colclave";
            colclave.Visible = true;
            colclave.VisibleIndex = 11;
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colFecha1,
            colSerie1,
            colNum1,
            colEjercicio1,
            colCodCliente1,
            colTotalDoc1,
            colCobrado1,
            colFacturado1,
            colDescripcion1,
            colTipo1,
            colIdOriginal1,
            colFacCobrado,
            colPteCobro,
            colTipoCobro});
            gridView2.GridControl = erpVistaGestionpagosCollectionGridControl;
            gridView2.Name = "gridView2";
            // 
            // colFecha1
            // 
            colFecha1.FieldName = "Fecha";
            colFecha1.Name = "colFecha1";
            colFecha1.Visible = true;
            colFecha1.VisibleIndex = 0;
            // 
            // colSerie1
            // 
            colSerie1.FieldName = "Serie";
            colSerie1.Name = "colSerie1";
            colSerie1.Visible = true;
            colSerie1.VisibleIndex = 1;
            // 
            // colNum1
            // 
            colNum1.FieldName = "Num";
            colNum1.Name = "colNum1";
            colNum1.Visible = true;
            colNum1.VisibleIndex = 2;
            // 
            // colEjercicio1
            // 
            colEjercicio1.FieldName = "Ejercicio";
            colEjercicio1.Name = "colEjercicio1";
            colEjercicio1.Visible = true;
            colEjercicio1.VisibleIndex = 3;
            // 
            // colCodCliente1
            // 
            colCodCliente1.FieldName = "CodCliente";
            colCodCliente1.Name = "colCodCliente1";
            colCodCliente1.Visible = true;
            colCodCliente1.VisibleIndex = 4;
            // 
            // colTotalDoc1
            // 
            colTotalDoc1.FieldName = "TotalDoc";
            colTotalDoc1.Name = "colTotalDoc1";
            colTotalDoc1.Visible = true;
            colTotalDoc1.VisibleIndex = 5;
            // 
            // colCobrado1
            // 
            colCobrado1.FieldName = "Cobrado";
            colCobrado1.Name = "colCobrado1";
            colCobrado1.Visible = true;
            colCobrado1.VisibleIndex = 6;
            // 
            // colFacturado1
            // 
            colFacturado1.FieldName = "Facturado";
            colFacturado1.Name = "colFacturado1";
            colFacturado1.Visible = true;
            colFacturado1.VisibleIndex = 7;
            // 
            // colDescripcion1
            // 
            colDescripcion1.FieldName = "Descripcion";
            colDescripcion1.Name = "colDescripcion1";
            colDescripcion1.Visible = true;
            colDescripcion1.VisibleIndex = 8;
            // 
            // colTipo1
            // 
            colTipo1.FieldName = "Tipo";
            colTipo1.Name = "colTipo1";
            colTipo1.Visible = true;
            colTipo1.VisibleIndex = 9;
            // 
            // colIdOriginal1
            // 
            colIdOriginal1.FieldName = "IdOriginal";
            colIdOriginal1.Name = "colIdOriginal1";
            colIdOriginal1.Visible = true;
            colIdOriginal1.VisibleIndex = 10;
            // 
            // colFacCobrado
            // 
            colFacCobrado.FieldName = "FacCobrado";
            colFacCobrado.Name = "colFacCobrado";
            colFacCobrado.Visible = true;
            colFacCobrado.VisibleIndex = 11;
            // 
            // colPteCobro
            // 
            colPteCobro.FieldName = "PteCobro";
            colPteCobro.Name = "colPteCobro";
            colPteCobro.Visible = true;
            colPteCobro.VisibleIndex = 12;
            // 
            // colTipoCobro
            // 
            colTipoCobro.FieldName = "TipoCobro";
            colTipoCobro.Name = "colTipoCobro";
            colTipoCobro.Visible = true;
            colTipoCobro.VisibleIndex = 13;
            // 
            // frmSaldoProveedor
            // 
            Appearance.BackColor = System.Drawing.Color.Gainsboro;
            Appearance.ForeColor = System.Drawing.Color.Black;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            Appearance.Options.UseForeColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1008, 575);
            IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmSaldoProveedor.IconOptions.Icon")));
            IconOptions.ShowIcon = false;
            Name = "frmSaldoProveedor";
            Text = "Saldo de Proveedores";
            Titulo = "Saldo de Proveedores";
            Load += new System.EventHandler(SaldoProveedor_Load);
            KeyUp += new System.Windows.Forms.KeyEventHandler(frmSaldoProveedor_KeyUp);
            gradientPanel1.ResumeLayout(false);
            pannel3.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl3)).EndInit();
            groupControl3.ResumeLayout(false);
            groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(erpVistaGestioncobrosCollectionBindingNavigator)).EndInit();
            erpVistaGestioncobrosCollectionBindingNavigator.ResumeLayout(false);
            erpVistaGestioncobrosCollectionBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(erpVistaGestionpagosCollectionGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourcePagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ResumeLayout(false);
        }
    }
}
