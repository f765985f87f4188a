/*
 * Lists the due dates of received supplier invoices in the main grid and lets the user open,
 * print, export and mark them paid or unpaid, and collect them into a draft remittance shown in a
 * side panel. On load the designer layout is captured in a stream, saved grid views are offered in
 * a menu, and both grids are filled. Most actions open a modal form and then call recarga so the
 * grid re-reads the database. Main grid and side panel share one convention: a vencimiento whose
 * RemesaProveedorFk is -1 sits in the draft, a positive value means it belongs to a real
 * remittance, and null means neither.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraGrid.Columns;
using EntitySpaces.Interfaces;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using TiendaDatos;
using TiendaDatos.ConfiguracionRejillaDSTableAdapters;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.Informes2.VencimientosRecibidas;
using galriVik.Remesas;

namespace galriVik.FacturasProv.Vencimientos
{
    public partial class frmListaVencimientosRecibidas : FormBase
    {
        /// <summary>
        /// Holds the grid layout captured at load, before any saved view is applied;
        /// desactivarVistaToolStripMenuItem_Click restores it. The stream must be rewound after
        /// every save or restore, because the next RestoreLayoutFromStream reads from the current
        /// position.
        /// </summary>
        private Stream str = new MemoryStream();

        public frmListaVencimientosRecibidas()
        {
            InitializeComponent();
        }

        private void frmListaVencimientosRecibidas_Load(object sender, EventArgs e)
        {
            // Taken before the saved configurations are loaded, so the snapshot is the designer
            // layout and not a user view; moving this after cargarCondefecto would change what
            // "Desactivar Vista" returns to.
            this.gridView1.SaveLayoutToStream(str);
            // Rewind so the first restore reads the layout from its start.
            str.Seek(0, SeekOrigin.Begin);

            Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
            Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));
            // The side panel is filled here even though it starts hidden, so toggling it later
            // shows current data without another query.
            recarga();

            carga_registros_remesa();
        }

        /// <summary>
        /// Reloads the main grid. QueryReset clears any conditions left from the previous load, so
        /// the custom loader starts from a clean query. RefreshDataSource then makes ugFacturas
        /// re-read vRecibidasCol, the same object bound in the designer.
        /// </summary>
        private void recarga()
        {

            vRecibidasCol.QueryReset();

            vRecibidasCol.CustomCargarVencimientosRecibidas();

            ugFacturas.RefreshDataSource();
        }
        private void recargaconfiltro()
        {



        }

        /// <summary>
        /// Handler shared by every saved-view menu item; the item's Tag carries the configuration
        /// id. A null Tag does nothing. An empty Tag unchecks every item but applies no layout.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem itemsel = (ToolStripMenuItem)sender;

            if (itemsel.Tag != null)
            {
                // Each entry is cast to ToolStripMenuItem. All are unchecked first, so only the
                // chosen item ends up checked at 1091.
                foreach (ToolStripMenuItem item_con in this.listaConfiguraciones.DropDownItems)
                {
                    item_con.Checked = false;
                }

                if (itemsel.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA u_da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS us_ds = new UsuarioDS();
                    u_da.FillByLogin(us_ds.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS confi_rejilla = new ConfiguracionRejillaDS();

                    ConfiguracionRejillaCN.ObtenerConfiguracion(confi_rejilla, Int32.Parse(itemsel.Tag.ToString()));

                    // The stored layout is a byte array in the first row of the configuration
                    // table; it is wrapped in a stream and applied to gridView1.
                    MemoryStream xmlStream = new MemoryStream((Byte[])confi_rejilla.ERP_CONFIGURACION_REJILLA.Rows[0][confi_rejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(xmlStream);

                    ErpConfiguracionRejilla conf = new ErpConfiguracionRejilla();

                    // The same configuration is loaded again as an entity to read its row height.
                    // When that height is set, it sizes both the data rows and the footer panel.
                    if (conf.LoadByPrimaryKey(int.Parse(itemsel.Tag.ToString())))
                    {
                        if (conf.ConfiguracionRejillaRow.HasValue)
                        {
                            this.gridView1.RowHeight = conf.ConfiguracionRejillaRow.GetValueOrDefault();
                            this.gridView1.FooterPanelHeight = conf.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    itemsel.Checked = true;
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ugFacturas, false, "", true);
        }

        /// <summary>
        /// Opens the supplier invoice of the focused row, not of each selected row.
        /// SelectedRowsCount only gates the action. FacturaEjercicio is converted to Int16 for the
        /// form's constructor. The grid is reloaded afterwards.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
                if (gridView1.SelectedRowsCount > 0)
                {
                    VencimientoRecibidas venci = (VencimientoRecibidas)gridView1.GetFocusedRow();

                    frmNuevaFacturaProveedor f = new frmNuevaFacturaProveedor(venci.FacturaSerie,venci.FacturaRegistro.Value, Convert.ToInt16(venci.FacturaEjercicio));
                    f.ShowDialog();
                    f.Dispose();

                    recarga();
                }
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Routes by the focused row. With RemesaProveedorFk above 0 it opens that remittance.
        /// Otherwise, including the draft marker -1, it opens an editor: the stand-alone
        /// vencimiento form (by NumVto) when the row has no invoice number (null or 0), else the
        /// invoice's vencimientos form.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            VencimientoRecibidas venci = (VencimientoRecibidas)gridView1.GetFocusedRow();
            if (venci.RemesaProveedorFk > 0)
            {
                frmDatosRemesaProveedor datos_remesa = new frmDatosRemesaProveedor(venci.RemesaProveedorFk.GetValueOrDefault());
                datos_remesa.ShowDialog();
                datos_remesa.Dispose();

            }
            else
            {

                if (venci.FacturaRegistro == null || venci.FacturaRegistro == 0)
                {
                    frmNuevoVenciRecibidas f = new frmNuevoVenciRecibidas(venci.NumVto.Value);
                    f.ShowDialog();
                    f.Dispose();
                }
                else
                {
                    frmVencimientosRecibidas f = new frmVencimientosRecibidas(venci.FacturaRegistro.Value, venci.FacturaSerie, venci.FacturaEjercicio,true);
                    f.ShowDialog();
                    f.Dispose();
                }
            }

            // Reload on every path, because any of the three dialogs may have changed the row.
            recarga();
        }

        /// <summary>
        /// Fills three columns per row on demand. Each value rebuilds serie, número and ejercicio
        /// from the row's display text and runs its own Top 1 query on supplier invoices, so one
        /// cell costs one database round trip. IsGetData limits this to reads. Any exception, such
        /// as int.Parse on an empty Número, is swallowed and the cell stays empty.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            try
            {
                if (e.Column == coltransferencia && e.IsGetData)
                {
                    string serie = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colFacturaSerie);
                    string registro = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colFacturaRegistro);
                    string ejercicio = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colFacturaEjercicio);

                    ErpFacturasProveedor fac = new ErpFacturasProveedor();
                    fac.Query.es.Top = 1;
                    fac.Query.Where(fac.Query.Centro == serie &&
                        fac.Query.Registro == int.Parse(registro) &&
                        fac.Query.Ejercicio == ejercicio);
                    if (fac.Query.Load())
                    {
                        if (fac.BancoProveedorFk.HasValue)
                        {
                            String BancoDom = "";
                            String Bancotrans = "";

                            // The Cuenta Transferencia column shows the first out value returned
                            // for the invoice's supplier bank. When the lookup returns false,
                            // e.Value is left unset.
                            if (BancoCN.obtener_datos_banco_by_id_prov(fac.BancoProveedorFk.Value, out BancoDom, out Bancotrans))
                            {
                                e.Value = BancoDom;
                            }

                        }

                    }
                    fac = null;

                }

                if (e.Column == coldomiciliacion && e.IsGetData)
                {
                    string serie = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colFacturaSerie);
                    string registro = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colFacturaRegistro);
                    string ejercicio = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colFacturaEjercicio);

                    ErpFacturasProveedor fac = new ErpFacturasProveedor();
                    fac.Query.es.Top = 1;
                    fac.Query.Where(fac.Query.Centro == serie &&
                        fac.Query.Registro == int.Parse(registro) &&
                        fac.Query.Ejercicio == ejercicio);
                    if (fac.Query.Load())
                    {
                        if (fac.BancoEmpresaFk.HasValue)
                        {
                            String Bancoempresa = "";
                            String BancoEmpresaTrans = "";

                            // The Cuenta Domiciliación column shows the first out value returned
                            // for the invoice's company bank, not the supplier bank used above.
                            if (BancoCN.obtener_datos_banco_by_id(fac.BancoEmpresaFk.Value, out Bancoempresa, out BancoEmpresaTrans))
                            {
                                e.Value = Bancoempresa;
                            }
                        }
                    }
                    fac = null;

                }

                if (e.Column == colconcepto && e.IsGetData)
                {
                    string serie = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colFacturaSerie);
                    string registro = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colFacturaRegistro);
                    string ejercicio = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colFacturaEjercicio);

                    ErpFacturasProveedor fac = new ErpFacturasProveedor();
                    fac.Query.es.Top = 1;
                    fac.Query.Where(fac.Query.Centro == serie &&
                        fac.Query.Registro == int.Parse(registro) &&
                        fac.Query.Ejercicio == ejercicio);
                    // Concepto is copied only when the invoice is found and the field is not null.
                    if (fac.Query.Load())
                    {
                        if (fac.Concepto != null)
                        {
                            e.Value = fac.Concepto;
                        }
                    }
                    fac = null;

                }


            }
            catch { }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the grid's column chooser; changes are not persisted until the view is saved.
            gridView1.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current layout through the shared helper, passing the same click handler
            // so the rebuilt menu entries still apply views through listaConfiguraciones_Click_1.
            Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void btnentrada_Click(object sender, EventArgs e)
        {
            frmNuevoVenciRecibidas f = new frmNuevoVenciRecibidas();
            f.ShowDialog();
            f.Dispose();
            recarga();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hcn = new HiloNuevoCN();

            // A progress window runs on another thread; FinalizarHilo(5000) is called on both the
            // success and the error path so it always closes.
            hcn.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));            
            try
            {                

                this.gridView1.RestoreLayoutFromStream(str);
                // Rewind so the default layout can be restored again later.
                str.Seek(0, SeekOrigin.Begin);


                hcn.FinalizarHilo(5000);
            }
            catch {
                hcn.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
            
        }

        /// <summary>
        /// Toggles the paid state of the selected vencimientos after the user picks a payment
        /// method. Defaults for the picker come from the first selected row only. Cash payments are
        /// limited to one row and to the company's cash limit. Several rows are grouped under one
        /// "PAGO MULTIPLE" record. Each row is then passed to ReciboCN and its Cobrado flag
        /// flipped.
        /// </summary>
        private void btnPagarvencimiento_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("¿Deseas Cambiar el Estado de Pago a los Vencimientos seleccionados?", "",
                   MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    VencimientoRecibidas venci = (VencimientoRecibidas)gridView1.GetRow(gridView1.GetSelectedRows()[0]);
                    // Default method: 0 when the row has a company bank, 1 when it only has a
                    // supplier bank, otherwise 2. For example, a row with only BancoProveedorFk
                    // set gives 1.
                    int metodo_default = 2;

                    if (venci.BancoEmpresaFk.HasValue)
                        metodo_default = 0;
                    else
                        if (venci.BancoProveedorFk.HasValue)
                            metodo_default = 1;

                    int tipo_default = -1;

                    if (venci.FormaPago.HasValue)
                    {
                        // Movement type of the row's payment condition. If the lookup returns
                        // something that is not a boxed int, the cast throws, is caught, and
                        // tipo_default stays -1.
                        object t_mov = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "codicion_tipo_mov_fk", "condicion_id=" + venci.FormaPago.GetValueOrDefault().ToString());
                        try
                        {
                            int tipo_ = (int)t_mov;
                            tipo_default = tipo_;
                        }
                        catch { }
                    }

                    FrmSeleccionaMetodoPago frm = new FrmSeleccionaMetodoPago(metodo_default, tipo_default);
                    // The company bank is preselected only for method 0.
                    if (metodo_default == 0)
                        frm.id_banco_prov = venci.BancoEmpresaFk.GetValueOrDefault();

                    frm.ShowDialog();
                    frm.Dispose();



                    // A metodo of -1 means no movement data was chosen, so nothing is written.
                    if (frm.metodo == -1)
                    {
                        MessageBox.Show("Datos de Movimiento no seleccionado");
                        return;
                    }

                    VencimientoRecibidas vencimiento_ = new VencimientoRecibidas();
                    int[] funcion_ = gridView1.GetSelectedRows();
                    List<int> listaids_vencimientos = new List<int>();

                    // The helper turns the selected row handles into the list processed below. Its
                    // count, not SelectedRowsCount, decides the cash check and the grouping.
                    Funciones_Estandar.obtener_hijos_grid(funcion_, ref gridView1, ref listaids_vencimientos);

                    int id_agrupa = 0;

                    int id_efe_tipo = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();
                    int cuantos_registrados = listaids_vencimientos.Count;

                    // Cash is only allowed for a single vencimiento, so the limit check below
                    // works on exactly one row.
                    if (frm.metodo == id_efe_tipo && cuantos_registrados > 1)
                    {
                        mbox.msgbox("Esta opción solo se puede ejecutar de uno en uno. Seleccione solo un Vencimiento",false);
                        return;
                    }
                    
                    if (frm.metodo == id_efe_tipo)
                    {                        
                        vencimiento_.QueryReset();               
                        // The row is reloaded from the database by its Idnum instead of trusting
                        // the grid copy; this also replaces venci.
                        vencimiento_.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(listaids_vencimientos[0], colid)));

                        venci = vencimiento_;

                        // The cash limit applies only to vencimientos tied to an invoice;
                        // stand-alone ones skip the check.
                        if (venci.FacturaRegistro.HasValue && venci.FacturaRegistro.Value != 0)
                        {
                            ErpFacturasProveedor fac_prov = new ErpFacturasProveedor();
                            fac_prov.Query.Where(fac_prov.Query.Centro == venci.FacturaSerie && fac_prov.Query.Registro == venci.FacturaRegistro &&
                                fac_prov.Query.Ejercicio == venci.FacturaEjercicio);

                            if (fac_prov.Query.Load())
                            {
                                // If the company limit is not a decimal, it stays 0, so any
                                // non-zero cash amount exceeds it.
                                decimal limite_efectivo = 0;
                                object lim_efec = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" + EmpresaData.Empresa.ToString());

                                try
                                {
                                    if (lim_efec is decimal)
                                        limite_efectivo = (decimal)lim_efec;
                                }
                                catch { }

                                decimal importe_efectivo = 0;

                                // An already paid row is being unpaid, so its amount counts
                                // negatively. Example: with a limit of 1000 and 800 already paid
                                // in cash, a pending 300 gives 1100, which is 100 over, and the
                                // operation aborts. Unpaying a 300 row gives -300 + 800 = 500,
                                // which passes.
                                if (venci.Cobrado.GetValueOrDefault())
                                    importe_efectivo = venci.Importe.GetValueOrDefault() * -1;
                                else
                                    importe_efectivo = venci.Importe.GetValueOrDefault();

                                decimal importe_total_efectivo = importe_efectivo + TiendaNegocio.FacturasProveedorCN.pagos_factura_efectivo(fac_prov.Centro, fac_prov.Registro.GetValueOrDefault(), fac_prov.Ejercicio.ToString());

                                if (Math.Abs(importe_total_efectivo) > Math.Abs(limite_efectivo))
                                {
                                    decimal diferencia = Math.Abs(importe_total_efectivo) - Math.Abs(limite_efectivo);
                                    mbox.msgbox("El Importe Total Pagado en Efectivo del Documento: " + fac_prov.Centro + "-" + fac_prov.Registro.GetValueOrDefault().ToString() + "/" + fac_prov.Ejercicio.ToString() + ". Superará en: " + diferencia.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación Para Tipo de Movimiento Efectivo.",false);
                                    return;
                                }
                            }                        
                        }
                    }

                    // For several rows, a grouping record of type 2 is saved first so its Id
                    // exists and can be passed to every payment call. A single row keeps id_agrupa
                    // at 0.
                    if (listaids_vencimientos.Count > 1)
                    {
                        ErpAgrupaCobrosPagosCollection ag_cob_pago = new ErpAgrupaCobrosPagosCollection();
                        ErpAgrupaCobrosPagos ag_ = ag_cob_pago.AddNew();
                        ag_.Descripcion = "PAGO MULTIPLE";
                        ag_.TipoAgrupa = 2;

                        ag_cob_pago.Save();

                        id_agrupa = ag_.Id.Value;

                        
                    }

                    for (int i = 0; i < listaids_vencimientos.Count; i++)
                    {
                        // One entity is reused for every row; QueryReset before each load keeps
                        // conditions from piling up.
                        vencimiento_.QueryReset();
                        vencimiento_.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(listaids_vencimientos[i], colid)));

                        String observaciones = "";

                        if (vencimiento_.Observaciones == null || vencimiento_.Observaciones == "")
                        {                        
                            // Default observation built from the vencimiento number and due date
                            // when the row has none.
                            observaciones = "PAGO VCTO (" + vencimiento_.Recibo + ") con vencimiento a " + vencimiento_.Fecha.Value.ToShortDateString();
                        }
                        else
                        {
                            observaciones = vencimiento_.Observaciones;
                        }

                        // The flag passed is the new state, the opposite of the current one. A
                        // selection mixing paid and unpaid rows therefore flips each row
                        // individually rather than setting all to one state. Rows without an
                        // invoice use the variant that takes no document key.
                        if (vencimiento_.FacturaRegistro.HasValue && vencimiento_.FacturaRegistro.Value != 0)
                            ReciboCN.Dar_Vencimiento_Recibido_Por_Pagado(vencimiento_.NumVto.Value, vencimiento_.FacturaRegistro.Value, vencimiento_.FacturaSerie, vencimiento_.FacturaEjercicio, mainSGI.UsuarioActual, observaciones, frm.DatosMovimiento, !vencimiento_.Cobrado.GetValueOrDefault(), id_agrupa);
                        else
                            ReciboCN.Dar_Vencimiento_Recibido_Por_Pagado_Sin_Doc(vencimiento_.NumVto.Value, mainSGI.UsuarioActual, observaciones, frm.DatosMovimiento, !vencimiento_.Cobrado.GetValueOrDefault(), id_agrupa);

                        // The local flag is flipped and saved only after ReciboCN has recorded the
                        // movement.
                        vencimiento_.Cobrado = !vencimiento_.Cobrado.GetValueOrDefault();

                        vencimiento_.Save();
                    }



                    recarga();
                }
            }
        }

        private void tsbRecibo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same routing as the double-click editor branch but without the remittance case: rows
        /// with no invoice number (0 or null) open the stand-alone vencimiento form, the rest open
        /// the invoice's vencimientos.
        /// </summary>
        private void btncontrato_Click(object sender, EventArgs e)
        {
            VencimientoRecibidas venci = (VencimientoRecibidas)gridView1.GetFocusedRow();

            if (venci.FacturaRegistro == 0 || venci.FacturaRegistro == null)
            {
                frmNuevoVenciRecibidas f = new frmNuevoVenciRecibidas(venci.NumVto.Value);
                f.ShowDialog();
                f.Dispose();
            }
            else
            {
                frmVencimientosRecibidas f = new frmVencimientosRecibidas(venci.FacturaRegistro.Value, venci.FacturaSerie, venci.FacturaEjercicio,true);
                f.ShowDialog();
                f.Dispose();
            }

            recarga();
        }




        /// <summary>
        /// colmarcoremesa is bound to RemesaProveedorFk and acts as a marker. The display text "-1"
        /// means the row is in the draft and gets a PaleGreen fill. The text is cleared and Handled
        /// set for every value, so the number never shows and other rows are left unfilled.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colmarcoremesa)
            {
                Rectangle r = e.Bounds;

                if (e.DisplayText == "-1")
                {
                    Brush b = Brushes.PaleGreen;
                    e.Graphics.FillRectangle(b, r);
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
        /// Puts the selected vencimientos in the draft by setting RemesaProveedorFk to -1. The
        /// first pass validates every row and stops at the first failure: already in a real
        /// remittance (above 0), already paid, or no supplier bank. The second pass writes only if
        /// all rows passed, so a failing selection changes nothing. A row already at -1 passes and
        /// is simply written again.
        /// </summary>
        private void pasarSeleccionadosABorradorDeRemesaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea pasar los vencimientos seleccionados al borrador de remesa?", "Borrador de Remesa", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            HiloNuevoCN hcn = new HiloNuevoCN();
            hcn.HiloDeCarga(() => new frmBarraProgreso("Pasando Vencimientos a Borrador de Remesa..."));
            try
            {
                VencimientoRecibidas venci = new VencimientoRecibidas();
                String mensaje = "";
                bool correcto = true;

                if (this.gridView1.SelectedRowsCount > 0)
                {
                    int[] rows = gridView1.GetSelectedRows();

                    for (int i = 0; i < rows.Length; i++)
                    {
                        venci.QueryReset();
                        // The row's Idnum cell value is matched against NumVto and cast straight
                        // to int.
                        venci.Query.Where(venci.Query.NumVto == (int)gridView1.GetRowCellValue(rows[i], colid));
                        if (venci.Query.Load())
                        {
                            if (venci.RemesaProveedorFk.GetValueOrDefault() > 0)
                            {
                                correcto = false;
                                mensaje = "Alguno/s de los recibos seleccionados está ya están asignados a una remesa y no puede ser incluido en el borrador de remesa, desmárquelos y vuelva a intentarlo";
                                break;
                            }

                            if (venci.Cobrado.Value)
                            {
                                correcto = false;
                                mensaje = "Alguno/s de los vencimientos seleccionados están ya pagados y no puede ser incluido en el borrador de remesa, desmárquelos y vuelva a intentarlo";
                                break;
                            }

                            if (!venci.BancoProveedorFk.HasValue)
                            {
                                correcto = false;
                                mensaje = "Alguno/s de los vencimimientos seleccionados no tienen como método de pago la Trasferencia Bancaria, añada el banco del proveedor en el vencimiento e intentelo de nuevo";
                                break;
                            }
                        }
                    }

                    if (correcto)
                    {
                        for (int i = 0; i < rows.Length; i++)
                        {
                            venci.QueryReset();
                            venci.Query.Where(venci.Query.NumVto == (int)gridView1.GetRowCellValue(rows[i], colid));
                            if (venci.Query.Load())
                            {
                                venci.RemesaProveedorFk = -1;
                                venci.Save();
                            }
                        }


                        recarga();
                        carga_registros_remesa();
                    }
                }

                // The progress window is closed before any validation message so the message box
                // is not hidden behind it.
                hcn.FinalizarHilo(5000);

                if (!correcto)
                    mbox.msgbox(mensaje, false);

            }
            catch (Exception ex)
            {
                hcn.FinalizarHilo(5000);
                MessageBox.Show("error inexperado, " + ex.Message);
            }
        }

        /// <summary>
        /// The draft is held in the database itself: it is every vencimiento whose
        /// RemesaProveedorFk is -1, with no other filter in this query.
        /// </summary>
        private void carga_registros_remesa()
        {
            vencimientoRecibidasRemesa.QueryReset();
            vencimientoRecibidasRemesa.Query.Where(vencimientoRecibidasRemesa.Query.RemesaProveedorFk == -1);
            vencimientoRecibidasRemesa.Query.Load();

            gridControl1.RefreshDataSource();
        }






        private void seleccionarTodosToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.gridView2.SelectAll();
        }

        /// <summary>
        /// Clearing the foreign key in the draft grid writes through to the bound collection.
        /// Saving it returns those vencimientos to unassigned. After the reload they drop out of
        /// the draft because they are no longer -1, and the main grid loses their green marker.
        /// </summary>
        private void quitarAsignaciónBorradorRemesaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gridView2.SelectedRowsCount > 0)
            {
                int[] rows = gridView2.GetSelectedRows();

                for (int i = 0; i < rows.Length; i++)
                {
                    gridView2.SetRowCellValue(rows[i], colidremesa2, null);
                }

                vencimientoRecibidasRemesa.Save();

                recarga();
                carga_registros_remesa();

                gridView1.RefreshData();
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Only shows or hides the panel; its data is loaded independently.
            this.panelremesas.Visible = !this.panelremesas.Visible;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea crear una nueva remesa con los vencimientos seleccionados?", "Nueva Remesa", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                // -1 opens the remittance form for a new record. Both grids are reloaded only when
                // it closes with OK.
                frmDatosRemesaProveedor f = new frmDatosRemesaProveedor(-1);
                f.ShowDialog();
                f.Dispose();

                if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    recarga();
                    carga_registros_remesa();
                }
            }
        }

        /// <summary>
        /// Assigns the draft to an existing remittance chosen from the code selector. A paid
        /// remittance is refused, and one whose C34 date is already set asks for confirmation. The
        /// remittance code is applied to the whole draft collection, not to the main grid's
        /// selection, which only gates the action.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            String id = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.RemesaProveedor, false, false);

            if (id != null)
            {
                if (this.gridView1.SelectedRowsCount > 0)
                {
                    ErpRemesaProveedor remesa = new ErpRemesaProveedor();

                    if (remesa.LoadByPrimaryKey(int.Parse(id)))
                    {
                        if (remesa.Pagado.GetValueOrDefault())
                        {
                            MessageBox.Show("La remesa ya está cobrada , no puede añadir mas vencimientos");
                            return;
                        }

                        if (remesa.FechaC34.HasValue)
                        {
                            if (MessageBox.Show("Ya se ha emitido el cuaderno 34 de esta remesa, ¿está seguro de añadir mas recibos?", "Añadir Recibos", MessageBoxButtons.YesNo) == DialogResult.No)
                                return;
                        }
                    }

                    vencimientoRecibidasRemesa.Actualiza_Cod_Remesa_de_Vencimientos(remesa.IdRemesaProveedor.Value);                    
                    recarga();                    

                    // The total is recomputed after the vencimientos are assigned, so it includes
                    // the rows just added; doing it earlier would save the old amount.
                    remesa.TotalPago = RemesasCN.devuelve_Importe_Remesa_Proveedor(remesa.IdRemesaProveedor.GetValueOrDefault());
                    remesa.Save();

                    carga_registros_remesa();

                    gridView1.RefreshData();


                }
            }
        }

        private void btnfactura_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                int[] rows = gridView1.GetSelectedRows();
                List<int> lista_ids = new List<int>();

                for (int i = 0; i < rows.Length; i++)
                {
                    // Ids come from the display text of the hidden Idnum column, parsed per
                    // selected row.
                    lista_ids.Add(int.Parse(gridView1.GetRowCellDisplayText(rows[i], colid)));
                }

                VencimientosRecibidas recibos = new VencimientosRecibidas();

                VencimientoRecibidasCollection recicol = new VencimientoRecibidasCollection();

                // When the custom loader returns false, nothing is printed and the user is told
                // there are no records.
                if (recicol.CustomCargarVencimientos(lista_ids))
                {
                    recibos.DataSource = recicol;
                    ImprimirInforme f = new ImprimirInforme(recibos, "VencimientosRecibidas");
                    f.ShowDialog();
                    f.Dispose();

                }
                else
                    MessageBox.Show("No hay registros a imprimir");



                recicol = null;
            }
            else
                MessageBox.Show("No hay recibos seleccionados");
        }

        private void frmListaVencimientosRecibidas_KeyUp(object sender, KeyEventArgs e)
        {
                       
            // Only the print key is handled here; it reuses the print button handler with an empty
            // EventArgs.
            if (e.KeyCode == KeyData.timprime)
            {
                btnfactura_Click(sender, new EventArgs());
                e.Handled = true;
            }
            
        }

        /// <summary>
        /// Unlike recarga alone, this also reloads the draft panel.
        /// </summary>
        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            recarga();

            carga_registros_remesa();
        }
    }
}
