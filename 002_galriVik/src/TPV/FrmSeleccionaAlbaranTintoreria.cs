/*
 * Lists the dry-cleaning tickets of the series returned by
 * TiendaNegocio.SeriesCN.serie_tintoreria() in a DevExpress grid, and lets the operator act on the
 * selected row. recarga reloads the shared erpAlbaranClienteCollection1 into bindingSource1, and
 * the grid reads from that binding source. The available actions are settling the ticket, viewing
 * its detail, starting a new sale from it, printing it and printing its labels. Each of these
 * handlers first checks that the collection and grid hold rows and that a row is selected. Every
 * handler except settlement takes the ticket id from the focused row's Id column and reloads the
 * record from the database by primary key. The detail and settlement dialogs reload the list when
 * they return OK, and the new-sale dialog reloads it every time. Saved grid layouts are listed
 * under the view-options menu and restored from XML stored in the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.TPV
{
    public class FrmSeleccionaAlbaranTintoreria : ControlFormulario.FormBase
    {
        /// <summary>
        /// In editcodclt_KeyUp, a Return key triggers validation only while this flag is false; any
        /// other key sets it back to false.
        /// </summary>
        bool para_tabulador = false;
        /// <summary>
        /// The cash desk passed in by the caller and handed unchanged to the payment form in
        /// bAceptar_Click.
        /// </summary>
        int caja = 0;
        /// <summary>
        /// The cashier passed in by the caller and copied into FrmTintoreriaPos.cajero when a new
        /// sale is generated.
        /// </summary>
        int cajero = 0;
        private System.Windows.Forms.BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bAceptar;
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
        /// <summary>
        /// The business collection behind bindingSource1; recarga resets its query and refills it,
        /// so row counts checked by the action handlers come from the last reload.
        /// </summary>
        private ErpAlbaranClienteCollection erpAlbaranClienteCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colnumfac;
        private DevExpress.XtraGrid.Columns.GridColumn colseriefac;
        private DevExpress.XtraGrid.Columns.GridColumn colejerfac;
        private DevExpress.XtraGrid.Columns.GridColumn colstatus;
        private DevExpress.XtraGrid.Columns.GridColumn colfactu;
        private DevExpress.XtraGrid.Columns.GridColumn colhora;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btndetalleticke;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaentrega;
        private DevExpress.XtraGrid.Columns.GridColumn colfecharecogida;
        private DevExpress.XtraGrid.Columns.GridColumn colperchas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btrecarga;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnimprime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private DevExpress.XtraGrid.Columns.GridColumn coltlf1;
        private DevExpress.XtraGrid.Columns.GridColumn coltelfono2;
        private DevExpress.XtraGrid.Columns.GridColumn colmovil;
        private DevExpress.XtraGrid.Columns.GridColumn colemail;

        /// <summary>
        /// InitializeComponent must run first, because it builds the grid, the collection and the
        /// toolbar that the Load handler fills.
        /// </summary>
        public FrmSeleccionaAlbaranTintoreria(int caja_, int cajero_)
        {
            this.InitializeComponent();
            this.caja = caja_;
            this.cajero = cajero_;
        }

        #region Form
        private void FrmSeleccionaAlbaranTintoreria_Load(object sender, EventArgs e)
        {
            // The saved-layout entries are built before the default layout is applied, so
            // cargarCondefecto has menu items to choose from. The data is loaded last.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            refrescar_grid();


        }

        /// <summary>
        /// Every refresh path in the form ends here: the refresh button, refrescar_grid, and each
        /// dialog that reports a change.
        /// </summary>
        private void recarga()
        {
            // Clears the previous query state so the custom load starts from scratch rather than
            // combining with earlier criteria.
            this.erpAlbaranClienteCollection1.QueryReset();
            if (this.erpAlbaranClienteCollection1.CustomCargaAlbaranesTintoreria(TiendaNegocio.SeriesCN.serie_tintoreria()))
                bindingSource1.DataSource = this.erpAlbaranClienteCollection1;

            // Runs whether or not the load succeeded, so the grid re-reads the binding source and
            // shows whatever the collection now holds.
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// The menu item's Tag holds the id of the saved grid configuration. A null Tag leaves the
        /// current check marks untouched, while an empty Tag clears every check mark and loads
        /// nothing.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;

            //miramos si el menu que queremos cargar su configuración 
            if (menu.Tag == null) return;//no es ningún menú que cargue configuración

            /*Desmarcamos todos los menus*/
            foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
            {
                item.Checked = false;
            }


            //hay menus que no tienen configuración
            if (menu.Tag.ToString() == "") return;


            /*Leemos el sxml de base datos*/
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuAdapter = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();//temporal
            TiendaDatos.UsuarioDS usuaDataSet = new TiendaDatos.UsuarioDS();
            usuAdapter.FillByLogin(usuaDataSet.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
            TiendaDatos.ConfiguracionRejillaDS confRejillaDataSet = new TiendaDatos.ConfiguracionRejillaDS();
            // The configuration id must have a row in ERP_CONFIGURACION_REJILLA, because the first
            // row's XML column is read directly below.
            TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(confRejillaDataSet, Int32.Parse(menu.Tag.ToString()));

            System.IO.MemoryStream str = new System.IO.MemoryStream((byte[])confRejillaDataSet.ERP_CONFIGURACION_REJILLA.Rows[0][confRejillaDataSet.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
            // The layout bytes are stored as XML in the database and are replayed through a memory
            // stream into the view.
            gridView1.RestoreLayoutFromStream(str);



            //cambiamos la altura de las filas y del footer por la del xml
            ErpConfiguracionRejilla confRej = new ErpConfiguracionRejilla();
            // The row height is held separately from the XML layout. When present, it sets both
            // the data row height and the footer height to the same value.
            if (confRej.LoadByPrimaryKey(Int32.Parse(menu.Tag.ToString())))
            {
                if (confRej.ConfiguracionRejillaRow.HasValue)
                {
                    gridView1.RowHeight = confRej.ConfiguracionRejillaRow.GetValueOrDefault();
                    gridView1.FooterPanelHeight = confRej.ConfiguracionRejillaRow.GetValueOrDefault();
                }
            }


            // The menu item is marked as checked only after the layout has been applied, so an
            // exception above leaves no item checked.
            menu.Checked = true;
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current layout of gridView1 and rebuilds the list of configurations,
            // wiring each new entry to listaConfiguraciones_Click_1.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Settles the current ticket. Before the payment form opens, the company's
        /// simplified-invoice and cash limits are read from ERP_EMPRESAS.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            if (erpAlbaranClienteCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                decimal limite_simpl = 0;
                decimal limite_efectivo = 0;
                object oeval = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_simpli", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                // Only a decimal value is accepted; a null, DBNull or other type leaves the limit
                // at 0.
                try { if (oeval is decimal) limite_simpl = (decimal)oeval; }
                catch { }
                oeval = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                try { if (oeval is decimal) limite_efectivo = (decimal)oeval; }
                catch { }

                ErpAlbaranCliente ticket, ticket2;
                // Unlike the other actions, this one takes the row from bindingSource1.Current
                // rather than from the focused row's Id cell.
                ticket = (ErpAlbaranCliente)this.bindingSource1.Current;
                //ESTE ALBARANCLIENTECOLLECTION ES PARA EL CALCULO DE REPARTO DE GASTOS EN PAGOS, PERO TIENE QUE SER UNA COLECCION Y TENER TAN SOLO EL ALBARAN EN CUESTION
                ErpAlbaranClienteCollection albs = new ErpAlbaranClienteCollection();

                ticket2 = new ErpAlbaranCliente();
                // The ticket is reloaded by id so the payment form works on current database
                // values rather than on the grid's copy.
                ticket2.LoadByPrimaryKey(ticket.AlbaranClienteId.GetValueOrDefault());

                // en al caja ponemos la caja del albarancliente
                ErpCaja CAJA = new ErpCaja();
                // The cash desk is taken from the ticket itself; its cash-customer code is passed
                // to the payment form.
                CAJA.LoadByPrimaryKey(ticket2.AlbaranClienteCaja.GetValueOrDefault());

                albs.Add(ticket2);

                // Tickets whose invoiced status is 1 are skipped silently, with no dialog and no
                // message.
                if (ticket2.AlbaranClienteStatusFacturado.GetValueOrDefault() != 1)
                {
                    string cliente_contado = CAJA.CajaCodclientecontado;
                    frmPagarbusinesTintoreria pagar = new frmPagarbusinesTintoreria(ticket2, this.caja, TiendaComun.Enumerados.AccionPostPago.Ninguna, cliente_contado, albs, limite_simpl, limite_efectivo);
                    if (pagar.ShowDialog() == DialogResult.OK)
                        this.recarga();
                    pagar.Dispose();
                }

            }
            else
            {
                mbox.msgbox("Seleccione Tickets", false);
            }
        }

        /// <summary>
        /// Escape closes the form. The key held in TiendaComun.KeyData.tguarda, pressed without
        /// Ctrl, runs the same settlement as the Liquidar button.
        /// </summary>
        private void FrmSeleccionaAlbaranTintoreria_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }

        }

        /// <summary>
        /// Routes a double-click to settlement. InitializeComponent, however, wires the view's
        /// DoubleClick event to gridView1_DoubleClick_1, which opens the detail instead.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.bAceptar_Click(sender, e);
        }

        #endregion

        #region Rejillas
        /// <summary>
        /// Colors the pending-amount cell by comparing the formatted pending and total-to-collect
        /// texts. With a total of 20.00, a pending of 20.00 turns red, a pending of 8.00 turns
        /// yellow, and a pending of 0.00 keeps the default color.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colalbaranCliente_Pendiente)
            {
                try
                {
                    // Both values are parsed from display text in the "n2" format with the current
                    // culture. Any parse failure is swallowed by the catch below and leaves the
                    // cell uncolored.
                    decimal pendiente = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colalbaranCliente_Pendiente));
                    decimal total_cobrar = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colalbaranCliente_totalCobrar));

                    if (pendiente == total_cobrar && pendiente != 0)
                    {
                        e.Appearance.BackColor = mainSGI.Color_Rojo;
                    }
                    if (pendiente != total_cobrar && pendiente != 0)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    }
                }
                catch { }
            }
        }
        #endregion

        private void editcodclt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
           

        }

        private void btnfiltrar_MouseClick(object sender, MouseEventArgs e)
        {
            this.refrescar_grid();
        }

        /// <summary>
        /// A single refresh entry point for the filter and validation paths; it only delegates to
        /// recarga.
        /// </summary>
        private void refrescar_grid()
        {
            this.recarga();
        }

        private void gridView1_DoubleClick_1(object sender, EventArgs e)
        {
            btndetalleticke_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Return calls Validate, which raises the validation events of the focused control and so
        /// reaches editcodclt_Validated. The key is always marked handled.
        /// </summary>
        private void editcodclt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !this.para_tabulador)
            {
                e.Handled = true;
                this.Validate();
            }
            else
                this.para_tabulador = false;
            e.Handled = true;
        }

        /// <summary>
        /// After validation, the list is reloaded and focus moves to the grid so the operator can
        /// pick a row.
        /// </summary>
        private void editcodclt_Validated(object sender, EventArgs e)
        {
            refrescar_grid();
            this.gridControl1.Focus();
        }

        /// <summary>
        /// Opens the ticket in FrmTintoreria. The hidden Id column still yields its display text,
        /// which is parsed into the ticket number.
        /// </summary>
        private void btndetalleticke_Click(object sender, EventArgs e)
        {
           
            if (erpAlbaranClienteCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                int cod_ticke = Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colalbaranCliente_Id));
                FrmTintoreria frm = new FrmTintoreria(cod_ticke,false);
                if (frm.ShowDialog() == DialogResult.OK)
                    this.recarga();
                frm.Dispose();
            }
        }

        private void btrecarga_Click(object sender, EventArgs e)
        {
            this.recarga();
        }

        /// <summary>
        /// The print path depends on whether the configuration file impalbliq.cfg exists. With the
        /// file, the output-device dialog chooses the route; without it, the printer chooser is
        /// shown and the copy count comes from the business layer.
        /// </summary>
        private void btnimprime_Click(object sender, EventArgs e)
        {
            if (erpAlbaranClienteCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                int cod_ticke = Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colalbaranCliente_Id));
                BusinessObjects.ErpAlbaranCliente factu = new ErpAlbaranCliente();
                factu.LoadByPrimaryKey(cod_ticke);
                bool existe_cfg_ = galriVik.Genericas.Funciones_Estandar.existe_cfg("impalbliq.cfg");
                if (existe_cfg_)
                {
                    galriVik.Informes2.FPregunta_dispositivo_salida dlg = new galriVik.Informes2.FPregunta_dispositivo_salida(0, cod_ticke, "", -1);
                    dlg.ShowDialog();
                    dlg.Dispose();
                    // A salida of 0 prints directly with dlg.copias copies, a salida of 2 does
                    // nothing, and any other value opens a report preview.
                    if (dlg.salida == 0)
                    {
                        galriVik.Informes.frmImpresoras sele = new galriVik.Informes.frmImpresoras(true);
                        sele.ShowDialog();
                        sele.Dispose();
                        ErpAlbaranCliente factura = new ErpAlbaranCliente();
                        factura.LoadByPrimaryKey( cod_ticke);

                        // The cash desk is reloaded on every copy to get its code for
                        // Imprimir_Albaran_Tintoreria. With dlg.copias of 0, nothing is printed.
                        for (int i = 0; i < dlg.copias; i++)
                        {
                            ErpCaja caj = new ErpCaja();
                            caj.LoadByPrimaryKey(factura.AlbaranClienteCaja.GetValueOrDefault());
                            TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Tintoreria(factura, caj.CajaCodigo,0,0);
                        }

                        // Restores the printer that was active before frmImpresoras changed it.
                        sele.restablecer_impresora();
                    }
                    else if (dlg.salida != 2)
                    {
                        BusinessObjects.ErpAlbaranClienteCollection all = new ErpAlbaranClienteCollection();
                        // The report needs a collection, so a query by the single ticket id is
                        // used. Its rows have their codes replaced by text before binding.
                        all.Query.Where(all.Query.AlbaranClienteId.Equal(cod_ticke));

                        if (all.Query.Load())
                        {
                            foreach (ErpAlbaranCliente ff in all)
                            {
                                ff.cambiaCodigosPorTexto();
                            }
                            galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado report = new galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado();
                            report.DataSource = all;
                            // The packaging lookup key is the number, series and year concatenated
                            // without separators; for example, number 15, series "A" and year 7
                            // give "15A7".
                            report.lblpie.Value = BusinessObjects.ErpLineaembalajeCollection.detalleEmbalajesToString(all[0].AlbaranClienteNum.GetValueOrDefault().ToString() + all[0].AlbaranClienteSerie + all[0].AlbaranClienteEjercicio) + "\r\n";  //localizacion de enbalajes
                            report.RequestParameters = false;

                            galriVik.Informes2.ImprimirInforme inf = new galriVik.Informes2.ImprimirInforme(report, "AlbaranCliente", dlg.copias);
                            // The ticket's customer code is passed to the print dialog together
                            // with the report.
                            inf.Cod_clientes.Add(all[0].AlbaranClienteCodCliente);
                            inf.ShowDialog();
                            inf.Dispose();
                        }
                    }
                    dlg = null;
                }
                else
                {
                    BusinessObjects.ErpAlbaranCliente factura = new ErpAlbaranCliente();
                    factura.LoadByPrimaryKey(cod_ticke);


                    galriVik.Informes.frmImpresoras sele = new galriVik.Informes.frmImpresoras(true);
                    sele.ShowDialog();
                    sele.Dispose();

                    // Numero_copia_venta is evaluated again at every loop check, so it sets the
                    // number of copies on each pass.
                    for (int i = 0; i < TiendaNegocio.AlbaranClienteCN.Numero_copia_venta(TiendaComun.EmpresaData.Empresa, 0, cod_ticke); i++)
                    {
                        ErpCaja caj = new ErpCaja();
                        caj.LoadByPrimaryKey(factura.AlbaranClienteCaja.GetValueOrDefault());
                        TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Tintoreria(factura, caj.CajaCodigo,0,0);
                    }
                    sele.restablecer_impresora();
                }
            }
        }

        /// <summary>
        /// Prints labels for the focused ticket, after reloading it by id from the database.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (erpAlbaranClienteCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                int cod_ticke = Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colalbaranCliente_Id));
                BusinessObjects.ErpAlbaranCliente factu = new ErpAlbaranCliente();
                factu.LoadByPrimaryKey(cod_ticke);
                TiendaNegocio.AlbaranClienteCN.Imprimir_Etiquetas_Tintoreria(factu);

            }
        }

        /// <summary>
        /// Starts a new sale from the focused ticket, but only while nothing has been collected,
        /// meaning pending equals the total to collect. With a total of 30, a pending of 30 is
        /// allowed, while a pending of 10 shows the message below.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (erpAlbaranClienteCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                int cod_ticke = Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colalbaranCliente_Id));
                BusinessObjects.ErpAlbaranCliente factu = new ErpAlbaranCliente();
                if (factu.LoadByPrimaryKey(cod_ticke))
                {
                    if (factu.AlbaranClientePendiente.GetValueOrDefault() == factu.AlbaranClienteTotalCobrar.GetValueOrDefault())
                    {
                        FrmTintoreriaPos frm = new FrmTintoreriaPos(cod_ticke);
                        // The cashier is set on the form's field after construction and before the
                        // dialog is shown.
                        frm.cajero = cajero;
                        if (frm.ShowDialog() == DialogResult.OK) { }
                            // Runs after the dialog closes whatever its result, because the if
                            // above has an empty body.
                            recarga();
                        frm.Dispose();
                    }
                    else
                        mbox.msgbox("El documento esta cobrado total o parcialmente, imposible realizar la operación. Elimine el Cobro anterior y vuelve a intentarlo", false);
                }
            }
        }

        #region Codigo no tocar
        /// <summary>
        /// Disposes the designer's component container, which owns the binding navigator and
        /// bindingSource1, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the bottom toolbar and the grid. The grid is read-only, with an auto-filter row
        /// and a footer. Nine columns are visible, ordered date, number, time, name, total,
        /// pending, delivery, pickup and hanger. The time column binds the same date field, shown
        /// as hh:mm. The Facturado column is an unbound boolean that is true when
        /// AlbaranClienteStatusFacturado equals 1. A double-click on the view opens the detail.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionaAlbaranTintoreria));
            this.eRP_FACTURA_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btndetalleticke = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btrecarga = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnimprime = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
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
            this.colhora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaentrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecharecogida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colperchas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltlf1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelfono2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.erpAlbaranClienteCollection1 = new BusinessObjects.ErpAlbaranClienteCollection();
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
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 616);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Lista de Tickets de Titorería Pendientes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 616);
            // 
            // eRP_FACTURA_CLIENTEBindingNavigator
            // 
            this.eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.btndetalleticke,
            this.toolStripSeparator2,
            this.toolStripButton1,
            this.toolStripSeparator3,
            this.btrecarga,
            this.toolStripSeparator4,
            this.btnimprime,
            this.toolStripSeparator5,
            this.toolStripButton2,
            this.toolStripDropDownButton1,
            this.bSalir});
            this.eRP_FACTURA_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 577);
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
            this.eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Size = new System.Drawing.Size(1008, 39);
            this.eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 32;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
            // 
            // bAceptar
            // 
            this.bAceptar.AutoSize = false;
            this.bAceptar.Image = global::galriVik.Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(125, 36);
            this.bAceptar.Text = "F3 Liquidar Ticket";
            this.bAceptar.ToolTipText = "F3 Liquidar Ticket";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btndetalleticke
            // 
            this.btndetalleticke.AutoSize = false;
            this.btndetalleticke.Image = global::galriVik.Resource32.edit_find;
            this.btndetalleticke.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btndetalleticke.Name = "btndetalleticke";
            this.btndetalleticke.RightToLeftAutoMirrorImage = true;
            this.btndetalleticke.Size = new System.Drawing.Size(125, 36);
            this.btndetalleticke.Text = "Detalle Ticket";
            this.btndetalleticke.ToolTipText = "F3 Liquidar Ticket";
            this.btndetalleticke.Click += new System.EventHandler(this.btndetalleticke_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource32.accessories_text_editor;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(276, 36);
            this.toolStripButton1.Text = "Generar Nueva Venta de Ticket Seleccionado";
            this.toolStripButton1.ToolTipText = "F3 Liquidar Ticket";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // btrecarga
            // 
            this.btrecarga.Image = global::galriVik.Resource22.view_refresh;
            this.btrecarga.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btrecarga.Name = "btrecarga";
            this.btrecarga.RightToLeftAutoMirrorImage = true;
            this.btrecarga.Size = new System.Drawing.Size(91, 36);
            this.btrecarga.Text = "Refrescar";
            this.btrecarga.Click += new System.EventHandler(this.btrecarga_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // btnimprime
            // 
            this.btnimprime.Image = global::galriVik.Resource32.document_print;
            this.btnimprime.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimprime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprime.Name = "btnimprime";
            this.btnimprime.Size = new System.Drawing.Size(126, 36);
            this.btnimprime.Text = " Imprimir Ticket";
            this.btnimprime.Click += new System.EventHandler(this.btnimprime_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Resource32.document_print;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(143, 36);
            this.toolStripButton2.Text = " Imprimir Etiquetas";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource32.format_indent_less;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(134, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.gridControl1.Size = new System.Drawing.Size(1008, 544);
            this.gridControl1.TabIndex = 33;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.colhora,
            this.colfechaentrega,
            this.colfecharecogida,
            this.colperchas,
            this.coltlf1,
            this.coltelfono2,
            this.colmovil,
            this.colemail});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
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
            // 
            // colalbaranCliente_Fecha
            // 
            this.colalbaranCliente_Fecha.Caption = "Fecha";
            this.colalbaranCliente_Fecha.FieldName = "AlbaranClienteFecha";
            this.colalbaranCliente_Fecha.Name = "colalbaranCliente_Fecha";
            this.colalbaranCliente_Fecha.Visible = true;
            this.colalbaranCliente_Fecha.VisibleIndex = 0;
            // 
            // colalbaranCliente_Serie
            // 
            this.colalbaranCliente_Serie.Caption = "Serie Alb";
            this.colalbaranCliente_Serie.FieldName = "AlbaranClienteSerie";
            this.colalbaranCliente_Serie.Name = "colalbaranCliente_Serie";
            this.colalbaranCliente_Serie.Width = 57;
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
            this.colalbaranCliente_Ejercicio.Width = 85;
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
            this.colalbaranCliente_Caja.Width = 49;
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
            this.colalbaranCliente_Pendiente.VisibleIndex = 5;
            this.colalbaranCliente_Pendiente.Width = 109;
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
            this.colalbaranCliente_Agente_fk.Width = 125;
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
            this.colalbaranCliente_totalCobrar.VisibleIndex = 4;
            this.colalbaranCliente_totalCobrar.Width = 112;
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
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Razón";
            this.gridColumn2.FieldName = "AlbaranClienteClirazonSocial";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 236;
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
            this.colnumfac.Width = 65;
            // 
            // colseriefac
            // 
            this.colseriefac.Caption = "Serie. Fac";
            this.colseriefac.FieldName = "AlbaranClienteSerieFactura";
            this.colseriefac.Name = "colseriefac";
            this.colseriefac.Width = 65;
            // 
            // colejerfac
            // 
            this.colejerfac.Caption = "Ejercicio. Fac";
            this.colejerfac.FieldName = "AlbaranClienteFacturaEjercicio";
            this.colejerfac.Name = "colejerfac";
            this.colejerfac.Width = 70;
            // 
            // colstatus
            // 
            this.colstatus.Caption = "Facturado";
            this.colstatus.FieldName = "colstatus";
            this.colstatus.Name = "colstatus";
            this.colstatus.UnboundExpression = "Iif([AlbaranClienteStatusFacturado]==1,True  ,False )";
            this.colstatus.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colstatus.Width = 86;
            // 
            // colfactu
            // 
            this.colfactu.Caption = "Facturado num";
            this.colfactu.FieldName = "AlbaranClienteStatusFacturado";
            this.colfactu.Name = "colfactu";
            // 
            // colhora
            // 
            this.colhora.Caption = "Hora";
            this.colhora.DisplayFormat.FormatString = "hh:mm";
            this.colhora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colhora.FieldName = "AlbaranClienteFecha";
            this.colhora.Name = "colhora";
            this.colhora.Visible = true;
            this.colhora.VisibleIndex = 2;
            this.colhora.Width = 63;
            // 
            // colfechaentrega
            // 
            this.colfechaentrega.Caption = "F. Entrega";
            this.colfechaentrega.FieldName = "Fentrega";
            this.colfechaentrega.Name = "colfechaentrega";
            this.colfechaentrega.Visible = true;
            this.colfechaentrega.VisibleIndex = 6;
            this.colfechaentrega.Width = 80;
            // 
            // colfecharecogida
            // 
            this.colfecharecogida.Caption = "F. Recogida";
            this.colfecharecogida.FieldName = "Frecogida";
            this.colfecharecogida.Name = "colfecharecogida";
            this.colfecharecogida.Visible = true;
            this.colfecharecogida.VisibleIndex = 7;
            this.colfecharecogida.Width = 89;
            // 
            // colperchas
            // 
            this.colperchas.AppearanceCell.Options.UseTextOptions = true;
            this.colperchas.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colperchas.Caption = "Percha";
            this.colperchas.FieldName = "Percha";
            this.colperchas.Name = "colperchas";
            this.colperchas.Visible = true;
            this.colperchas.VisibleIndex = 8;
            this.colperchas.Width = 125;
            // 
            // coltlf1
            // 
            this.coltlf1.Caption = "Teléfono1";
            this.coltlf1.FieldName = "Tlf1";
            this.coltlf1.Name = "coltlf1";
            // 
            // coltelfono2
            // 
            this.coltelfono2.Caption = "Teléfono2";
            this.coltelfono2.FieldName = "Tlfn2";
            this.coltelfono2.Name = "coltelfono2";
            // 
            // colmovil
            // 
            this.colmovil.Caption = "Móvil";
            this.colmovil.FieldName = "Movil";
            this.colmovil.Name = "colmovil";
            // 
            // colemail
            // 
            this.colemail.Caption = "Email";
            this.colemail.FieldName = "Email";
            this.colemail.Name = "colemail";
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
            // FrmSeleccionaAlbaranTintoreria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 616);
            this.Name = "FrmSeleccionaAlbaranTintoreria";
            this.Text = "Lista de Tickets de Titorería Pendientes";
            this.Titulo = "Lista de Tickets de Titorería Pendientes";
            this.Load += new System.EventHandler(this.FrmSeleccionaAlbaranTintoreria_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeleccionaAlbaranTintoreria_KeyUp);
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
            this.ResumeLayout(false);

        }
        #endregion
    }

}
