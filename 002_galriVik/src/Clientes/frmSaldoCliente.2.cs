/*
 * Handles the user actions of a client balance form. Its DevExpress grid lists a client's
 * documents and payments, one row per movement, and each row's Tipo text decides what the row
 * means. Double-clicking a row opens the matching document or payment dialog, and then
 * recargaDatos reloads the grid and totals so edits made there show up at once. An unbound saldo
 * column is a running sum over the rows in their current visible order, so sorting and filtering
 * change its values. Other handlers save the client's initial balance and credit, link a cash
 * payment to a delivery note, and switch between saved grid layouts and preset filter views; the
 * checked entry of listaConfiguraciones is the state those presets reuse.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TiendaDatos;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Globalization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Menu;
using TiendaNegocio;
using BusinessObjects;

namespace galriVik.Clientes
{
    public partial class frmSaldoCliente : ControlFormulario.FormBase
    {
        /// <summary>
        /// Looks up the client whose code is in albaranCliente_CodClienteTextBox and stores the
        /// initial balance typed in txtSaldoInicial. If no client matches, nothing is saved and
        /// only an error message is shown.
        /// </summary>
        private void btnActualizarSaldoIni_Click(object sender, EventArgs e)
        {
            //actualizarmos el saldo vivo del cliente, si existe
            BusinessObjects.ErpCliente cliente = new BusinessObjects.ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo.Like(this.albaranCliente_CodClienteTextBox.Text));

            decimal valor = 0;

            if (cliente.Query.Load())
            {
                // NumberStyles.Currency lets the text carry the current culture's currency symbol
                // and group separators, so a value shown as currency can be read back. Text that
                // decimal.Parse can't read makes it throw FormatException.
                valor = decimal.Parse(this.txtSaldoInicial.Text, NumberStyles.Currency);
                cliente.ClienteSaldoinicial = valor;

                cliente.Save();
                // calcularTotales runs after Save, so the totals are recomputed once the new value
                // has been stored.
                this.calcularTotales();
                mbox.msgbox("Saldo inicial del cliente actualizado", false);
            }
            else
            {
                mbox.msgbox("Código de cliente no válido", false);
            }
        }

        /// <summary>
        /// Opens the detail dialog that fits the focused row's Tipo, using the row's IdOriginal as
        /// the key of the underlying record. Every handled branch waits on a modal dialog, disposes
        /// it and then calls recargaDatos so the grid reflects any edits. An unknown Tipo does
        /// nothing.
        /// </summary>
        private void erpVistaGestioncobrosCollectionGridControl_DoubleClick(object sender, EventArgs e)
        {
            Control sub = (Control)sender;
            GridView vista= (GridView)this.erpVistaGestioncobrosCollectionGridControl.Views[0];
            // A negative handle means no data row is focused, for example a group row or an empty
            // grid, so the double-click is ignored.
            if(vista.FocusedRowHandle>=0)
            {
                // The Tipo strings below are compared exactly, including the accent in ALBARÁN, so
                // they must match the text in the grid's data.
                string tipo = vista.GetRowCellValue(vista.FocusedRowHandle, "Tipo").ToString();
                //en función del tipo seleccionado hacemos una u otra cosa
                switch (tipo)
                {
                    case "ALBARÁN":
                        //cojo el id para abrir el albarán en cuestión
                        galriVik.AlbaranCliente.frmDatosAlbaran frm = new galriVik.AlbaranCliente.frmDatosAlbaran(int.Parse(vista.GetRowCellValue(vista.FocusedRowHandle, "IdOriginal").ToString()));
                        frm.ShowDialog(this);
                        frm.Dispose();
                        recargaDatos();
                        break;
                    // Invoices go through SeleccionFactura, which lets the user choose among
                    // several actions instead of opening a single form.
                    case "FACTURA":
                        //cojo el id para abrir la factura y solo mostramos la opción ver documento
                        SeleccionFactura(int.Parse(vista.GetRowCellValue(vista.FocusedRowHandle, "IdOriginal").ToString()));
                        recargaDatos();
                        break;
                    // This case and the next three payment types all open frmDetalleMovimiento
                    // with the same arguments; only the Tipo text differs.
                    case "COBRO ALBARAN":
                        //hay qu ver de que tipo de cobro se trata y mostrarlo de un modo o de otro hay que indicarle el id al formulario
                        TPV.frmDetalleMovimiento frmmov = new galriVik.TPV.frmDetalleMovimiento(int.Parse(vista.GetRowCellValue(vista.FocusedRowHandle, "IdOriginal").ToString()), true,false);
                        frmmov.ShowDialog(this);
                        frmmov.Dispose();
                        recargaDatos();
                        break;
                    case "A CUENTA PRES.":
                        TPV.frmDetalleMovimiento frmmovpre = new galriVik.TPV.frmDetalleMovimiento(int.Parse(vista.GetRowCellValue(vista.FocusedRowHandle, "IdOriginal").ToString()), true,false);
                        frmmovpre.ShowDialog(this);
                        frmmovpre.Dispose();
                        recargaDatos();
                        break;
                    case "COBRO EFECTIVO":
                        //hay qu ver de que tipo de cobro se trata y mostrarlo de un modo o de otro hay que indicarle el id al formulario
                        TPV.frmDetalleMovimiento frmmovefectivo = new galriVik.TPV.frmDetalleMovimiento(int.Parse(vista.GetRowCellValue(vista.FocusedRowHandle, "IdOriginal").ToString()), true,false);
                        frmmovefectivo.ShowDialog(this);
                        frmmovefectivo.Dispose();
                        recargaDatos();
                        break;
                    case "COBRO FACTURA":
                        //hay qu ver de que tipo de cobro se trata y mostrarlo de un modo o de otro hay que indicarle el id al formulario
                        TPV.frmDetalleMovimiento frm_cob = new galriVik.TPV.frmDetalleMovimiento(int.Parse(vista.GetRowCellValue(vista.FocusedRowHandle, "IdOriginal").ToString()), true,false);
                        frm_cob.ShowDialog(this);
                        frm_cob.Dispose();
                        recargaDatos();
                        break;
                    // Num separates receipts tied to a document from stand-alone ones. A nonzero
                    // Num opens the receipt list filtered by that number, Serie, Ejercicio and
                    // CodCliente. A Num of 0 opens the stand-alone receipt by IdOriginal.
                    case "RECIBO":
                        //hay que mirar si es un recibo generado o es sin documento
                        if (int.Parse(vista.GetRowCellValue(vista.FocusedRowHandle, "Num").ToString()) != 0)
                        {
                            frmListadoRecibos nuevoform = new frmListadoRecibos(int.Parse(vista.GetRowCellValue(vista.FocusedRowHandle, "Num").ToString()), vista.GetRowCellValue(vista.FocusedRowHandle, "Serie").ToString(), vista.GetRowCellValue(vista.FocusedRowHandle, "Ejercicio").ToString(), vista.GetRowCellValue(vista.FocusedRowHandle, "CodCliente").ToString(),-1);
                            nuevoform.ShowDialog(this);
                            nuevoform.Dispose();
                        }
                        else
                        { 
                            //buscando el sin documento
                            Nuevo_Recibo_SinDoc frm2 = new Nuevo_Recibo_SinDoc(int.Parse(vista.GetRowCellValue(vista.FocusedRowHandle, "IdOriginal").ToString()));
                            frm2.ShowDialog();
                            frm2.Dispose();
                        }
                        recargaDatos();
                        break;
                    case "VENCIMIENTO":
                        //cojo el id para abrir el vencimiento en cuestión
                        BusinessObjects.VencimientoEmitidas vencimiento = new VencimientoEmitidas();
                        // The due-date record is loaded first because the due-date form needs the
                        // number, series and year of the invoice it belongs to.
                        vencimiento.LoadByPrimaryKey(int.Parse(vista.GetRowCellValue(vista.FocusedRowHandle, "IdOriginal").ToString()));
                        galriVik.Facturas.Vencimientos.frmVencimientosEmitidas frm3 = new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(vencimiento.FacturaNum.Value, vencimiento.FacturaSerie, vencimiento.FacturaEjercicio, true, int.Parse(vista.GetRowCellValue(vista.FocusedRowHandle, "IdOriginal").ToString()));
                        frm3.ShowDialog(this);
                        frm3.Dispose();
                        recargaDatos();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Turns an invoice id into the full invoice data and runs the actions the user picks in
        /// frmAccionFactura. The invoice is found by primary key, then reloaded by number, series
        /// and year through FacturasCN.CargarFactura. If that yields no row, the user gets a
        /// message and nothing else happens.
        /// </summary>
        private void SeleccionFactura(int idOrig)
        {
            TiendaDatos.AlbaranClienteDS albaranAux = new AlbaranClienteDS();
            BusinessObjects.ErpFacturasEmitidas facturaSeleccionada = new BusinessObjects.ErpFacturasEmitidas();
            facturaSeleccionada.LoadByPrimaryKey(idOrig);

            TiendaDatos.FacturaDS datosFactura = new FacturaDS();
            // The ejercicio argument passed here is the calendar year of FechaFactura.
            TiendaNegocio.FacturasCN.CargarFactura(datosFactura, facturaSeleccionada.NumeroFactura.Value, facturaSeleccionada.SerieFactura, facturaSeleccionada.FechaFactura.Value.Year.ToString());
            if (datosFactura.ERP_FACTURA_CLIENTE.Count == 0)
            {
                mbox.msgbox("No se ha podido cargar la factura", false);
            }
            else
            {
                FacturaDS.ERP_FACTURA_CLIENTERow regAAbrir = datosFactura.ERP_FACTURA_CLIENTE[0];
                //abro factura
                galriVik.Facturas.frmAccionFactura formF = new galriVik.Facturas.frmAccionFactura(regAAbrir);
                // Only an OK result runs any action; any other result just disposes the dialog.
                // Several flags can be set together, and they run in the fixed order below.
                if (formF.ShowDialog() == DialogResult.OK)
                {
                    // Viewing delivery notes returns right after it finishes. No other chosen
                    // action runs on this path, and the Enviado and Listado values are not written
                    // back.
                    if (formF.Ver_Albaran == true)
                    {
                        //si hay mas de un albaran me salen todos, si es el caso en el que solo hay uno sale ese albaran, si no salen todos
                        BusinessObjects.ErpAlbaranClienteCollection coleccionalbaranes = new BusinessObjects.ErpAlbaranClienteCollection();
                        coleccionalbaranes.Query.Where(coleccionalbaranes.Query.AlbaranClienteFacturaFk.Equal(facturaSeleccionada.IdFactura.Value));
                        if (coleccionalbaranes.Query.Load())
                        {
                            // A single linked note opens directly in frmDatosAlbaran, and two or
                            // more open the list of notes for the invoice. If no note is linked,
                            // Load returns false and nothing opens.
                            if (coleccionalbaranes.Count == 1)
                            {
                                //cojo el id para abrir el albarán en cuestión
                                galriVik.AlbaranCliente.frmDatosAlbaran frmalba = new galriVik.AlbaranCliente.frmDatosAlbaran(coleccionalbaranes[0].AlbaranClienteId.GetValueOrDefault());
                                frmalba.ShowDialog();
                                frmalba.Dispose();
                            }
                            else
                            {
                                frmListadoAlbaranes nuevoform = new frmListadoAlbaranes(facturaSeleccionada.IdFactura.Value);
                                nuevoform.ShowDialog();
                                nuevoform.Dispose();
                            }
                        }
                        return;
                    }
                    // Prints through InformeFacturaCliente, bound to a collection loaded with the
                    // invoice and its delegations by id. The id and client-code lists are handed
                    // to the print form together with the report, and copia_factura for the
                    // current company supplies the third constructor argument.
                    if (formF.Imprime)
                    {
                        List<int> ids_Docs = new List<int>();
                        List<string> Cod_Clientes = new List<string>();
                        ids_Docs.Add(facturaSeleccionada.IdFactura.GetValueOrDefault());
                        Cod_Clientes.Add(facturaSeleccionada.CodCliente.ToString());
                        BusinessObjects.ErpFacturasEmitidasCollection facturas = new ErpFacturasEmitidasCollection();
                        facturas.CustomCargaFactura_y_Delegaciones_por_id(facturaSeleccionada.IdFactura.GetValueOrDefault());
                        galriVik.Informes2.FacturaCliente.InformeFacturaCliente Rep = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                        Rep.DataSource = facturas;
                        Rep.RequestParameters = false;
                        galriVik.Informes2.ImprimirInforme frm2 = new galriVik.Informes2.ImprimirInforme(Rep, "FacturaCliente", TiendaNegocio.FacturasCN.copia_factura(TiendaComun.EmpresaData.Empresa));
                        frm2.ids_Docs = ids_Docs;
                        frm2.Cod_clientes = Cod_Clientes;
                        frm2.ShowDialog();
                        frm2.Dispose();
                    }
                    if (formF.VerRecibos)
                    {
                        bool rec_gen = true;
                        // The invoice is checked for generated receipts only when Soy_Syvavo is
                        // set. Otherwise rec_gen stays true and the receipt list opens regardless.
                        if (TiendaComun.KeyData.Soy_Syvavo)
                        {
                            rec_gen = TiendaNegocio.FacturasCN.tiene_recibos_generados(regAAbrir.albaranCliente_serieFactura, regAAbrir.albaranCliente_numeroFactura, regAAbrir.albaranCliente_facturaEjercicio);
                        }
                        if (rec_gen)
                        {
                            // The invoice is loaded again into a fresh dataset, and its first row
                            // supplies the number, series, year and client for the receipt list.
                            TiendaDatos.FacturaDS datosFactura2 = new FacturaDS();
                            TiendaNegocio.FacturasCN.CargarFactura(datosFactura2, regAAbrir.albaranCliente_numeroFactura, regAAbrir.albaranCliente_serieFactura, regAAbrir.albaranCliente_facturaEjercicio);
                            frmListadoRecibos nuevoform = new frmListadoRecibos(datosFactura2.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura, datosFactura2.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura, datosFactura2.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio, datosFactura2.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente, -1);
                            nuevoform.ShowDialog();
                            nuevoform.Dispose();
                        }
                        else
                        {
                            MessageBox.Show("No hay recibos que listar, debe generarlos desde la opción de vencimientos");
                        }
                    }
                    if (formF.VerDetalles)
                    {
                        //Detalles
                        galriVik.Facturas.frmDetalleLineasFactura frmDetallesDocumento = new galriVik.Facturas.frmDetalleLineasFactura(regAAbrir.albaranCliente_numeroFactura, regAAbrir.albaranCliente_serieFactura, regAAbrir.albaranCliente_facturaEjercicio, regAAbrir.albaranCliente_CodCliente);
                        frmDetallesDocumento.ShowDialog();
                        frmDetallesDocumento.Dispose();
                    }
                    if (formF.Ver_Vencimientos)
                    {
                        galriVik.Facturas.Vencimientos.frmVencimientosEmitidas frmCobrosEmitidas = new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(regAAbrir.albaranCliente_numeroFactura, regAAbrir.albaranCliente_serieFactura, regAAbrir.albaranCliente_facturaEjercicio, true,-1);
                        frmCobrosEmitidas.ShowDialog();
                        frmCobrosEmitidas.Dispose();
                    }
                    // albaranAux is replaced here, so the dataset created at the top of the method
                    // is not the one used below.
                    albaranAux = new AlbaranClienteDS();
                    // For accounting, every delivery note of the invoice gets
                    // albaranCliente_traspasado cleared and is saved with the current dependency.
                    // This happens before the Enviado/Listado pass below.
                    if (formF.VerContabilidad)
                    {
                        TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(albaranAux, regAAbrir.albaranCliente_numeroFactura, regAAbrir.albaranCliente_serieFactura, regAAbrir.albaranCliente_facturaEjercicio);
                        for (int i = 0; i < albaranAux.ERP_ALBARAN_CLIENTE.Count; i++)
                        {
                            albaranAux.ERP_ALBARAN_CLIENTE[i].albaranCliente_traspasado = false;
                        }
                        TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranAux, mainSGI.DependActual);
                    }
                    //alabranes
                    TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(albaranAux, regAAbrir.albaranCliente_numeroFactura, regAAbrir.albaranCliente_serieFactura, regAAbrir.albaranCliente_facturaEjercicio);
                    for (int i = 0; i < albaranAux.ERP_ALBARAN_CLIENTE.Count; i++)
                    {
                        albaranAux.ERP_ALBARAN_CLIENTE[i].albaranCliente_Enviado = formF.Enviado;
                        albaranAux.ERP_ALBARAN_CLIENTE[i].albaranCliente_Listado = formF.Listado;
                    }
                    TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranAux, mainSGI.DependActual);
                    //factura
                    regAAbrir.albaranCliente_Enviado = formF.Enviado;
                    regAAbrir.albaranCliente_Listado = formF.Listado;
                }
                formF.Dispose();
            }
        }

        /// <summary>
        /// Refreshes everything that depends on the client code. It updates the client description
        /// label, reloads the movement list through cargar_gestion, and only then recomputes the
        /// totals through calcularTotales.
        /// </summary>
        private void recargaDatos()
        {
            lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(albaranCliente_CodClienteTextBox.Text);
            cargar_gestion();
            calcularTotales();
        }

        /// <summary>
        /// The permission check runs when the form is shown; without VER SALDO DE CLIENTES the form
        /// closes itself.
        /// </summary>
        private void frmSaldoCliente_Shown(object sender, EventArgs e)
        {
            if (!BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER SALDO DE CLIENTES"))
                this.Close();
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {

        }


        private void erpVistaGestioncobrosCollectionBindingSource_PositionChanged(object sender, EventArgs e)
        {

        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// Supplies the unbound saldo column. A row's value is a running balance summed over every
        /// visible row from the top down to and including that row. Each cell repeats the walk from
        /// the first visible row, and the result depends on the current sort and filter.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == colsaldo && e.IsGetData)
            {
                GridView vista = (GridView)sender;

                decimal acum = 0;
                // The data-source index is turned into a row handle and then into a visible index,
                // which is the position where the summing stops.
                int actual = vista.GetVisibleIndex(vista.GetRowHandle(e.ListSourceRowIndex));
                
                for(int cnt=0; cnt<= actual; cnt++)
                {
                    int focusrow = vista.GetVisibleRowHandle(cnt);
                    // Negative handles are group rows, which carry no amounts and are skipped.
                    if (focusrow < 0)
                        continue;

                    string tipo = System.Convert.ToString(vista.GetRowCellValue(focusrow, colTipo));
                    string bfacturado = System.Convert.ToString(vista.GetRowCellValue(focusrow, colFacturado));
                    DateTime fecha = System.Convert.ToDateTime(vista.GetRowCellValue(focusrow, colFecha));
                    bool devuelto = System.Convert.ToBoolean(vista.GetRowCellValue(focusrow, coldevuelto));
                    decimal total = System.Convert.ToDecimal(vista.GetRowCellValue(focusrow, colTotalDoc));
                    decimal cobrado = System.Convert.ToDecimal(vista.GetRowCellValue(focusrow, colCobrado));

                    // FACTURA adds its total, and ALBARÁN adds its total only when Facturado is
                    // not "1". RECIBO subtracts Cobrado only when not invoiced, not returned and
                    // dated after now. VENCIMIENTO subtracts Cobrado only when dated after now,
                    // and any other type always subtracts Cobrado. Example: FACTURA 100, an
                    // uninvoiced ALBARÁN of 50 and a COBRO EFECTIVO of 30 give 100, 150 and 120 on
                    // those rows.
                    if (tipo == "FACTURA")
                        acum = acum + total;
                    else if (tipo == "ALBARÁN")
                    {
                        if (bfacturado != "1")
                            acum = acum + total;
                    }
                    else
                        if (tipo == "RECIBO")
                    {
                        // DateTime.Now is read for each row, so the same data can show a different
                        // saldo once a receipt's or due date's date has passed.
                        if (bfacturado != "1" && !devuelto && fecha>DateTime.Now)
                            acum = acum - cobrado;
                    }
                    else if(tipo == "VENCIMIENTO")
                    {
                        if (fecha>DateTime.Now)
                            acum = acum - cobrado;
                    }
                    else
                        acum = acum - cobrado;
                }
                e.Value = acum;
            }
        }

        private void BtnFiltro_Click(object sender, EventArgs e)
        {
            // Replaces any current filter with one that keeps only invoices whose PteCobro is not
            // zero.
            this.gridView1.ActiveFilterString = "[Tipo]='FACTURA' AND PteCobro<>0";
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
           // Saves the current gridView1 layout through the shared guardaRegilla helper, passing
           // it the listaConfiguraciones menu and listaConfiguraciones_Click_1 as the click
           // handler.
           galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1),"");
           
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
          // Opens the DevExpress column customization window for the grid view.
          gridView1.ShowCustomization();
        }
        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {
 
        }
        /// <summary>
        /// Applies a saved grid configuration whose id is stored in the clicked menu item's Tag. An
        /// item with a null Tag is ignored. An empty Tag unchecks every item and applies nothing.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmilista = (ToolStripMenuItem)sender;
            if (tsmilista.Tag != null)
            {
                //este despliegue se recorre si es una llamada desdel el menú principal y el tag está relleno
                foreach (System.Windows.Forms.ToolStripMenuItem itemdes in this.listaConfiguraciones.DropDownItems)
                {
                    itemdes.Checked = false;
                }

                if (tsmilista.Tag.ToString() != "")
                {
                    
                    //si elijo una configuración que no es la de usuario
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuariotableA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuariods = new TiendaDatos.UsuarioDS();
                    usuariotableA.FillByLogin(usuariods.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS ds1 = new TiendaDatos.ConfiguracionRejillaDS();
                    // ObtenerConfiguracion fills the dataset for that id, and the first row's
                    // configuracion_rejilla_xml bytes are restored into the view as its layout. An
                    // id with no stored row makes Rows[0] throw.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds1, int.Parse(tsmilista.Tag.ToString()));
                    System.IO.MemoryStream layoutStream1 = new System.IO.MemoryStream((byte[])ds1.ERP_CONFIGURACION_REJILLA.Rows[0][ds1.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(layoutStream1);
                    
                    BusinessObjects.ErpConfiguracionRejilla configuracion = new BusinessObjects.ErpConfiguracionRejilla();

                    // The same id is loaded again as a business object to read an optional row
                    // height. That value is applied to both the row height and the footer panel
                    // height; without it, the heights from the restored layout stand.
                    if (configuracion.LoadByPrimaryKey(int.Parse(tsmilista.Tag.ToString())))
                    {
                        if (configuracion.ConfiguracionRejillaRow.HasValue)
                        {
                            this.gridView1.RowHeight = configuracion.ConfiguracionRejillaRow.GetValueOrDefault();
                            this.gridView1.FooterPanelHeight = configuracion.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    // The applied item stays checked, and toolStripMenuItem1_Click and
                    // toolStripMenuItem2_Click look for that check to reapply it.
                    tsmilista.Checked = true;
                }
                
            }
        }

        /// <summary>
        /// Links the focused cash payment to a delivery note chosen in a selector and lowers that
        /// note's pending amount by the payment. Only rows of Tipo COBRO EFECTIVO are accepted.
        /// Unreadable Cobrado or IdOriginal values cancel the assignment with a message.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            GridView vista = (GridView)this.erpVistaGestioncobrosCollectionGridControl.Views[0];
            decimal importe = 0;
            // With no focused row these keep 0 and -1, and the selector still opens.
            int id_cobro = -1;
            if (vista.FocusedRowHandle >= 0)
            {
                //compruebo si es un cobro en efectivo
                string tipo = vista.GetRowCellValue(vista.FocusedRowHandle, "Tipo").ToString();
                if (tipo != "COBRO EFECTIVO")
                {
                    MessageBox.Show("El cobro seleccionado no es del tipo 'COBRO EFECTIVO' que son los únicos que se pueden enlazar con un documento");
                    return;
                }
                try
                {
                    importe = decimal.Parse(vista.GetRowCellValue(vista.FocusedRowHandle, "Cobrado").ToString());
                    id_cobro = int.Parse(vista.GetRowCellValue(vista.FocusedRowHandle, "IdOriginal").ToString());
                }
                catch
                {
                    MessageBox.Show("Error obteniendo el importe, asignación cancelada");
                    return;
                }
            }
            //llamar al formulario de selección ALBARANCLIENTEPAGO
            string cod_sele = "";
            cod_sele = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.AlbaranClientePago, this.albaranCliente_CodClienteTextBox.Text, true, false, true).ToString();
            // The selector returns serie, number and year separated by "|". The code is rewritten
            // with backslashes, which is the form stored in MovCajaDoc and then split to find the
            // note.
            cod_sele = cod_sele.Replace("|", @"\");
            if (cod_sele != "")
            {
                if (MessageBox.Show("¿Está seguro de asignar el importe " + importe.ToString("C2") + " al albarán " + cod_sele + " ?", "Asignación de Documentos", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    //cojo el registro de movimiento_caja y modifico el doc
                    BusinessObjects.ErpMovimientoCaja mov_caja = new ErpMovimientoCaja();
                    // The note is touched only if the cash movement loads. Its Pendiente is
                    // reduced only if a note with that serie, number and year exists. The two
                    // saves are separate, so the movement can be saved even when no note is found.
                    if (mov_caja.LoadByPrimaryKey(id_cobro))
                    {
                        mov_caja.MovCajaDoc = cod_sele;
                        mov_caja.Save();
                        BusinessObjects.ErpAlbaranCliente alb_cli = new BusinessObjects.ErpAlbaranCliente();
                        string[] aux = cod_sele.Split('\\');
                        // aux needs at least three parts; a code with fewer than two separators
                        // makes aux[1] or aux[2] throw.
                        alb_cli.Query.Where(alb_cli.Query.AlbaranClienteSerie.Equal(aux[0]) & alb_cli.Query.AlbaranClienteNum.Equal(aux[1]) & alb_cli.Query.AlbaranClienteEjercicio.Equal(aux[2]));
                        if(alb_cli.Query.Load())
                        {
                            //le resto el importe al pendiente del albaran
                            alb_cli.AlbaranClientePendiente = alb_cli.AlbaranClientePendiente - importe;
                            // Stores the reduced pending amount; for example, 80 pending minus a
                            // cash payment of 30 stores 50.
                            alb_cli.Save();
                        }
                        alb_cli = null;
                    }
                    mov_caja = null;
                }
            }
        }

        private void labelControl9_Click(object sender, EventArgs e)
        {

        }

        private void labelControl18_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {

        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
        }

        /// <summary>
        /// Switches to a pending-collection view that shows invoices with PteCobro not zero and
        /// uninvoiced delivery notes with PteCobro not zero. If a saved configuration is checked,
        /// it is reapplied first and its own filter is joined to each branch with AND. If several
        /// items are checked, the last one in the menu wins.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            bool haydespliegue = false;
            System.Windows.Forms.ToolStripMenuItem tsdespliegue=null;
            foreach (System.Windows.Forms.ToolStripMenuItem itemdes in this.listaConfiguraciones.DropDownItems)
            {
                if (itemdes.Checked)
                {
                    haydespliegue = true;
                    tsdespliegue = itemdes;
                }
            }
            if (haydespliegue)
            {
                listaConfiguraciones_Click_1(tsdespliegue, new EventArgs());

                // Example: a saved filter F becomes (F AND pending invoices) OR (F AND pending
                // uninvoiced notes).
                if (this.gridView1.ActiveFilterString != "")
                    this.gridView1.ActiveFilterString = "(" + this.gridView1.ActiveFilterString + " AND ([Tipo]='FACTURA' AND PteCobro<>0)) OR " +
                                                            " (" + this.gridView1.ActiveFilterString + " AND ([Tipo]='ALBARÁN' AND PteCobro<>0 AND colFacturado=0))";
                else
                    this.gridView1.ActiveFilterString = "([Tipo]='FACTURA' AND PteCobro<>0) OR ([Tipo]='ALBARÁN' AND PteCobro<>0 AND colFacturado=0)";
            }
            else
                this.gridView1.ActiveFilterString = "([Tipo]='FACTURA' AND PteCobro<>0) OR ([Tipo]='ALBARÁN' AND PteCobro<>0 AND colFacturado=0)";
            
            

            // Sorting is cleared, colsaldo and colclavecobro are hidden, and CobradoFactura and
            // PteCobro are shown. Because saldo sums only visible rows, the filter set above would
            // change its values.
            this.gridView1.ClearSorting();
            this.colsaldo.Visible = false;
            this.colclavecobro.Visible = false;
            this.CobradoFactura.Visible = true;
            this.estadorecibo.Visible = false;
            this.PteCobro.Visible = true;
        }

        /// <summary>
        /// Returns to the full movement list with the running balance. It reapplies the checked
        /// configuration or, if none is checked, clears the column filters. It then clears sorting
        /// so saldo sums rows in data order, and swaps PteCobro and CobradoFactura out for
        /// colsaldo, colclavecobro and estadorecibo.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            bool haydespliegue = false;
            System.Windows.Forms.ToolStripMenuItem tsdespliegue = null;
            foreach (System.Windows.Forms.ToolStripMenuItem itemdes in this.listaConfiguraciones.DropDownItems)
            {
                if (itemdes.Checked)
                {
                    haydespliegue = true;
                    tsdespliegue = itemdes;
                }
            }
            if (haydespliegue)
            {
                listaConfiguraciones_Click_1(tsdespliegue, new EventArgs());
            }
            else
                this.gridView1.ClearColumnsFilter();
            this.gridView1.ClearSorting();

            this.colclavecobro.Visible = true;
            this.colsaldo.Visible = true;
            this.CobradoFactura.Visible = false;
            this.PteCobro.Visible = false;
            this.estadorecibo.Visible = true;
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Shows every column except colsaldo, empties the active filter and turns filtering
            // back on. Sorting and the checked configuration are left as they are.
            this.colsaldo.Visible = false;
            this.colclavecobro.Visible = true;
            this.CobradoFactura.Visible = true;
            this.PteCobro.Visible = true;
            this.estadorecibo.Visible = true;

            ((System.Collections.CollectionBase)(this.gridView1.ActiveFilter)).Clear();
            this.gridView1.ActiveFilterEnabled = true;

        }

        /// <summary>
        /// Follows the same flow as btnActualizarSaldoIni_Click, but parses edtriesgo and stores it
        /// as the client's credit in ClienteCredito before recomputing the totals.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //actualizarmos el saldo vivo del cliente, si existe
            BusinessObjects.ErpCliente cliente = new BusinessObjects.ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo.Like(this.albaranCliente_CodClienteTextBox.Text));

            decimal valor = 0;

            if (cliente.Query.Load())
            {
                valor = decimal.Parse(this.edtriesgo.Text, NumberStyles.Currency);
                cliente.ClienteCredito = valor;

                cliente.Save();
                this.calcularTotales();
                mbox.msgbox("Riesgo del cliente actualizado", false);
            }
            else
            {
                mbox.msgbox("Código de cliente no válido", false);
            }
        }
    }
}
