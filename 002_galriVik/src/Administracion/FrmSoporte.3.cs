/*
 * Part of the support form that shows a customer's history: past support notices plus the
 * customer's quotes, delivery notes, invoices, works and vouchers, each filtered by the code typed
 * in tCodCliente. Validating the code or opening the documents tab calls refresca_documentos, and
 * every dialog opened from a grid calls it again on close, so the grids show changes made in that
 * dialog. Each grid can save named layouts, restore a stored one from a menu, or go back to a
 * default layout held in a per-grid stream. The remaining handlers invoice selected delivery notes
 * and run the actions chosen on an invoice.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using C1.Win.C1FlexGrid;
using ControlFormulario;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.PresupuestoDSTableAdapters;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaNegocio;
using galriVik;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using galriVik.Genericas;
using galriVik.Facturas;
using galriVik.Facturas.Vencimientos;
using galriVik.Presupuestos;
using galriVik.Obras;
using galriVik.PartesAviso;
using galriVik.Informes2;
using galriVik.Informes2.FacturaCliente;
using Ionic.Zip;
using TiendaNegocioAlmacen;
using EntitySpaces.Core;
using System.Data.SqlTypes;
using KeyData = TiendaComun.KeyData;
#endregion
namespace galriVik.Administracion
{
    public partial class FrmSoporte : FormBase
    {
        //Vistas configuradas
        #region configuraciones
        private void listaConfiguraciones_Click_facturas(Object sender, EventArgs e)
        {
            // The sender must be a ToolStripMenuItem, because any other sender makes this cast
            // throw; its Tag holds the id of a stored grid configuration.
            ToolStripMenuItem mnuItemClicked = (ToolStripMenuItem)sender;
            // An item with a null Tag does nothing at all, so the current check marks stay as they
            // are.
            if (mnuItemClicked.Tag != null)
            {
                // Clears every check mark first so that at most one configuration appears checked;
                // every drop-down entry must be a ToolStripMenuItem or this cast throws.
                foreach (ToolStripMenuItem itemchecked in listaConfiguracionesfacturas.DropDownItems)
                {
                    itemchecked.Checked = false;
                }
                if (mnuItemClicked.Tag.ToString() != "")
                {
                    UsuarioDS vUsuario = new UsuarioDS();
                    ERP_USUARIOTableAdapter vAdaptador = new UsuarioDA();
                    vAdaptador.FillByLogin(vUsuario.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS vConfiRejilla = new ConfiguracionRejillaDS();
                    // The Tag text is parsed as the configuration id, so a non-numeric Tag throws
                    // FormatException here.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(vConfiRejilla, int.Parse(mnuItemClicked.Tag.ToString()));
                    // Reads the stored layout bytes from the first returned row, which assumes the
                    // id matched a row; the byte array is wrapped in a stream because the grid
                    // restores layouts only from a stream.
                    MemoryStream localStream = new MemoryStream((byte[])vConfiRejilla.ERP_CONFIGURACION_REJILLA.Rows[0][vConfiRejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridViewfacturas.RestoreLayoutFromStream(localStream);
                    // The item is checked only after the layout was applied, so a failed restore
                    // leaves nothing checked.
                    mnuItemClicked.Checked = true;
                }
            }
        }
        #endregion
        private void personalizarVistaToolStripMenuItemMano_Click(object sender, EventArgs e)
        {
            gridViewparte.ShowCustomization();

        }

        private void FrmSoporte_Load(object sender, EventArgs e)
        {
         
            // The saved views are reloaded before either branch runs, so both modal and normal
            // opening start with the current layouts.
            recarga_vistas();
            // In modal mode the form is prefilled for the given customer and notice HTML and
            // toolStripButton2 is disabled; otherwise a blank record is started.
            if (modo_modal)
            {
                toolStripButton2.Enabled = false;
                nuevoClt(cliente_clita);
                re_aviso.HtmlText = hmtlcita;
             
            }
            else
            {
               
                nuevo();
            }

        }

        private void desactivarVistaToolStripMenuItemMano_Click(object sender, EventArgs e)
        {
            
            var hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // strparte holds the default layout; restoring reads it to its end, so it is
                // rewound straight after, or the next restore would find nothing left to read.
                gridViewparte.RestoreLayoutFromStream(strparte);
                strparte.Seek(0, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }


        }

        private void contraerTodoToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            gridViewparte.CollapseAllGroups();

        }

        private void expandirTodoToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            gridViewparte.ExpandAllGroups();

        }

        #region carga combos y jerarquía
        private void CargaPartesAviso()
        {
            // Resets the query so that filters from the previous customer do not carry into this
            // load.
            erpPartesAvisoCollectionhistorial.QueryReset();
            // A blank code short-circuits before the custom load runs, so no query is issued; a
            // blank code or a load that returns false both leave the grid unbound.
            if (tCodCliente.Text.Trim() != "" && erpPartesAvisoCollectionhistorial.CustomCargarPartesAvisosSoporte(tCodCliente.Text.Trim()))
            {
                ERP_PARTESAVISO_BS_historial.DataSource = erpPartesAvisoCollectionhistorial;
            }
            else ERP_PARTESAVISO_BS_historial.DataSource = null;

            // ResetBindings(false) makes the bound grid re-read its data source, which is needed
            // when the DataSource reference did not change.
            ERP_PARTESAVISO_BS_historial.ResetBindings(false);
            
           
         
        }




        #endregion


        //Eventos Combos
        #region eventos de los componentes

       
        #endregion


        #region Eventos de la ficha del cliente
        private void tCodCliente_Validated(object sender, EventArgs e)
        {
          
           
            
            // Order matters: the notice history is loaded first, then the document tabs, then
            // button1's handler runs with a fresh EventArgs.
            CargaPartesAviso();
            refresca_documentos();
            button1_Click(sender, new EventArgs());
        }

        #endregion

        #region eventos tabs de la ficha del cliente

        

        /// <summary>
        /// Reloads each document tab for the code in tCodCliente, comparing against the trimmed
        /// text. Quotes, delivery notes and invoices are each filtered by customer code and sorted
        /// by date, oldest first, then their grid views are refreshed. Works go through a custom
        /// query and vouchers through a plain filter with no sort.
        /// </summary>
        private void refresca_documentos()
        {
            if (tCodCliente.Text.Trim() != "")
            {
                erpPresupuestoCollection1.QueryReset();
                erpPresupuestoCollection1.Query.Where(erpPresupuestoCollection1.Query.PresupuestoCodCliente == tCodCliente.Text.Trim());
                erpPresupuestoCollection1.Query.OrderBy(erpPresupuestoCollection1.Query.PresupuestoFecha.Ascending);
                erpPresupuestoCollection1.Query.Load();
                gridViewpresupuesto.RefreshData();

                erpAlbaranClienteCollection1.QueryReset();
                erpAlbaranClienteCollection1.Query.Where(erpAlbaranClienteCollection1.Query.AlbaranClienteCodCliente == tCodCliente.Text.Trim());
                erpAlbaranClienteCollection1.Query.OrderBy(erpAlbaranClienteCollection1.Query.AlbaranClienteFecha.Ascending);
                erpAlbaranClienteCollection1.Query.Load();
                gridViewAlbaran.RefreshData();

                erpFacturasEmitidasCollection1.QueryReset();
                erpFacturasEmitidasCollection1.Query.Where(erpFacturasEmitidasCollection1.Query.CodCliente == tCodCliente.Text.Trim());
                erpFacturasEmitidasCollection1.Query.OrderBy(erpFacturasEmitidasCollection1.Query.FechaFactura.Ascending);
                erpFacturasEmitidasCollection1.Query.Load();
                gridViewfacturas.RefreshData();

                erpObrasCollection1.QueryReset();
                // The custom works query reports whether it loaded anything; when it returns false
                // the binding source is cleared rather than left pointing at stale rows.
                if (erpObrasCollection1.CustomObrasCliente(tCodCliente.Text.Trim()))
                {
                    bindingSourceobra.DataSource = erpObrasCollection1;
                }
                else bindingSourceobra.DataSource = null;

                bindingSourceobra.ResetBindings(false);




                // Bonos are not rebound here: the binding source keeps the collection instance it
                // was given, which the blank-code branch below also keeps in step.
                erpVistaBonoCollection1.QueryReset();
                erpVistaBonoCollection1.Query.Where(erpVistaBonoCollection1.Query.ParteClienteCodigo ==tCodCliente.Text.Trim());
                erpVistaBonoCollection1.Query.Load();
               
                bindingSourcebonos.ResetBindings(false);
            }
            else
            {
                // With a blank code every tab is cleared, so switching to a blank customer never
                // shows the previous customer's documents.
                bindingSourceobra.DataSource = null;
                bindingSourceobra.ResetBindings(false);

                erpFacturasEmitidasCollection1.QueryReset();
                gridViewfacturas.RefreshData();

                erpAlbaranClienteCollection1.QueryReset();
                gridViewAlbaran.RefreshData();

                erpPresupuestoCollection1.QueryReset();
                gridViewpresupuesto.RefreshData();

                // A new empty voucher collection replaces the old one and is bound again, so the
                // grid and later loads share this same instance.
                erpVistaBonoCollection1 = new ErpVistaBonoCollection();
                bindingSourcebonos.DataSource = erpVistaBonoCollection1;
                bindingSourcebonos.ResetBindings(false);


            }
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // The check is against the fourth tab, at index 3, of tabControl1, and only that tab
            // triggers a reload; the documents are reloaded every time it is selected.
            if (tabControl1.SelectedTab == tabControl1.Tabs[3])
            {
                refresca_documentos();
            }
        }

        #endregion

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            // Exports the quotes grid to Excel.
            FuncionesComponentes.ExportaExcel(ugPresupuestos, false, "", true);

        }


        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Each save handler passes its grid view together with that grid's configuration menu
            // and click handler, so each grid keeps its own list of layouts.
            Funciones_Estandar.guardaRegilla(this, gridViewpresupuesto, listaConfiguracionesPresupuesto, new EventHandler(listaConfiguraciones_Click_presupuesto), "");
        }
        #region vistas obras
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridViewobra, listaConfiguracionesobra, new EventHandler(listaConfiguraciones_Click_obras), "");
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridViewAlbaran, listaConfiguracionesalbaranes, new EventHandler(listaConfiguraciones_Click_albaranes), "");
        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridViewfacturas, listaConfiguracionesfacturas, new EventHandler(listaConfiguraciones_Click_facturas), "");
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // The three export handlers below each send a different grid control to the same Excel
            // export helper.
            FuncionesComponentes.ExportaExcel(gridControl3, false, "", true);
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl2, false, "", true);
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(xtra, false, "", true);
        }


        #endregion

        #region restaurarvistas por defecto
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            var hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try 
            {
                // Same default-restore pattern as for the notices grid: restore from the stored
                // stream, then rewind it so it can be used again.
                gridViewpresupuesto.RestoreLayoutFromStream(strpresupuestos);
                strpresupuestos.Seek(0, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
	        catch
	        {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
	        }
            
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            var hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // The default layout for works lives in strobras and is rewound after each use.
                gridViewobra.RestoreLayoutFromStream(strobras);
                strobras.Seek(0, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
            
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            var hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try 
            {
                // The default layout for delivery notes lives in stralbaranes and is rewound after
                // each use.
                gridViewAlbaran.RestoreLayoutFromStream(stralbaranes);
                stralbaranes.Seek(0, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
	        catch
	        {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
	        }
            
        }

        private void toolStripMenuItem28_Click(object sender, EventArgs e)
        {
            var hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try 
            { 
                          // The default layout for invoices lives in strfacturas and is rewound
                          // after each use.
                          gridViewfacturas.RestoreLayoutFromStream(strfacturas);
                strfacturas.Seek(0, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
	        catch
	        {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
	        }
            
        }
        #endregion

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            gridViewAlbaran.SelectAll();

        }

        private void facturarSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Invoices all selected delivery notes at once: validate, collect the ids, ask for the
            // invoice data, invoice them, then maybe create due dates and print.
            if (gridViewAlbaran.SelectedRowsCount > 0)
            {
                int indice = 0;

                // The first pass rejects the whole selection if any row is already invoiced,
                // meaning its status text parses to 1; a status that is not numeric throws.
                for (int i = 0; i < gridViewAlbaran.SelectedRowsCount; i++)
                {
                    indice = gridViewAlbaran.GetSelectedRows()[i];

                    if (int.Parse(gridViewAlbaran.GetRowCellDisplayText(indice, colalbaranCliente_statusFacturado)) == 1)
                    {
                        MessageBox.Show("Existen albaranes facturados en la selección");
                        return;
                    }
                }

                // The array is sized to the selection, so position i matches the i-th selected
                // row.
                int[] albaranesFact = new int[gridViewAlbaran.SelectedRowsCount];
                string codserie = "";

                indice = 0;
                for (int i = 0; i < gridViewAlbaran.SelectedRowsCount; i++)
                {

                    // After this loop codserie and indice both come from the last selected row;
                    // for example, selecting rows with ids 10, 11 and 12 gives albaranesFact =
                    // [10, 11, 12] and the series of the row with id 12.
                    indice = gridViewAlbaran.GetSelectedRows()[i];
                    albaranesFact[i] = int.Parse(gridViewAlbaran.GetRowCellDisplayText(indice, colalbaranCliente_Id));
                    codserie = gridViewAlbaran.GetRowCellDisplayText(indice, colalbaranCliente_Serie);
                }

                int vNumFac = 0;

                // The number read before the dialog is the default; once the dialog is accepted, a
                // non-zero number and a non-empty series from it replace the defaults.
                galriVik.AlbaranCliente.frmFactRapida fRapida = new galriVik.AlbaranCliente.frmFactRapida(codserie, true);
                vNumFac = fRapida.NumFactura;
                // The payment terms are taken from the customer of the last selected row (indice).
                fRapida.CondicionPago = ClienteCN.ClienteCondicionPago(gridViewAlbaran.GetRowCellDisplayText(indice, colalbaranCliente_CodCliente));

                fRapida.SerieFactura = codserie;
                fRapida.StartPosition = FormStartPosition.CenterParent;

                if (fRapida.ShowDialog() == DialogResult.OK)
                {
                    if (fRapida.NumFactura != 0)
                        vNumFac = fRapida.NumFactura;
                    if (fRapida.SerieFactura != "")
                        codserie = fRapida.SerieFactura;

                    string codaccion = "";

                    // vNumFac and codaccion are passed by ref, so the number used for the due
                    // dates and the print prompt below is the one left after invoicing.
                    FacturasCN.FacturarAlbaranCliente(ref vNumFac, fRapida.FechaFactura, codserie, ref codaccion, fRapida.CondicionPago.ToString(), -1, albaranesFact);

                    // Due dates are created only when the business rule says these payment terms
                    // need them, using natural months.
                    if (AlbaranClienteCN.Debe_Generar_Vencimientos(fRapida.CondicionPago.ToString(), ((int)eMensualidades.naturales).ToString()))
                    {

                        
                        frmVencimientosEmitidas vvFormNuevo = new frmVencimientosEmitidas(vNumFac, codserie, fRapida.FechaFactura.Year.ToString(), false, (int)eMensualidades.naturales);
                        
                        
                        vvFormNuevo.ShowDialog();
                        vvFormNuevo.Dispose();
                    }
                }
                fRapida.Dispose();

              
                if (mbox.msgbox("¿Desea Imprimir la factura?", "Factura " + vNumFac + " " + codserie, MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {

                    int sfijado = vNumFac;
                    string serie1 = codserie;
                    string ejercicioFijado = fRapida.FechaFactura.Year.ToString();
                    galriVik.Informes2.FacturaCliente.InformeFacturaCliente vinforme = new InformeFacturaCliente();
                    List<String> lstcadenas = new List<String>();
                    List<int> lstid = new List<int>();
                    List<string> lstcod = new List<string>();

                    ErpFacturasEmitidasCollection facCol = new ErpFacturasEmitidasCollection();
                    // Reloads the invoice by series, number and year, with its delegation data, as
                    // the report's data source.
                    facCol.Custom_Carga_Factura_y_Delegacion_por_numero(codserie, sfijado, int.Parse(ejercicioFijado));

                    vinforme.DataSource = facCol;
                    // RequestParameters is false so the report opens without asking for
                    // parameters.
                    vinforme.RequestParameters = false;

                    var iForm = new ImprimirInforme(vinforme, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
                    iForm.ids_Docs = lstid;
                    iForm.Cod_clientes = lstcod;


                    iForm.ShowDialog();
                    iForm.Dispose();
                }
                // Reloads the tabs so the newly invoiced notes and the new invoice show up.
                refresca_documentos();


            }
            else MessageBox.Show("Imposible realizar la operación, No existen elementos seleccionados");
        }

        private void gridViewAlbaran_DoubleClick(object sender, EventArgs e)
        {

            // Requires at least one data row; the id comes from the focused row, not from the
            // selection.
            if (gridViewAlbaran.DataRowCount > 0)
            {

                // The id column's display text is parsed as the delivery note id.
                galriVik.AlbaranCliente.frmDatosAlbaran vvFormDatosAlbaran = new galriVik.AlbaranCliente.frmDatosAlbaran(int.Parse(gridViewAlbaran.GetRowCellDisplayText(gridViewAlbaran.FocusedRowHandle, colalbaranCliente_Id)));
                vvFormDatosAlbaran.ShowDialog();
                vvFormDatosAlbaran.Dispose();
                refresca_documentos();
            }
        }

        /// <summary>
        /// Bound to a single click, so any click on a non-empty quotes grid opens the focused
        /// quote.
        /// </summary>
        private void gridViewpresupuesto_Click(object sender, EventArgs e)
        {

            if (gridViewpresupuesto.DataRowCount > 0)
            {

                PresupuestoDS vPresupuesto = new PresupuestoDS();
                PresupuestoCN.CargarPresupuesto(vPresupuesto, int.Parse(gridViewpresupuesto.GetRowCellDisplayText(gridViewpresupuesto.FocusedRowHandle, colpresupuesto_Id)));
                // Takes the first loaded row, so the id must match an existing quote.
                PresupuestoDS.ERP_PRESUPUESTORow vPresupuestoRow = vPresupuesto.ERP_PRESUPUESTO[0];
                frmDatosPresup vFormHistorial = new frmDatosPresup(vPresupuestoRow);
                vFormHistorial.ShowDialog();
                vFormHistorial.Dispose();
                refresca_documentos();
            }


        }

        private void gridViewfacturas_DoubleClick(object sender, EventArgs e)
        {
            // The selection count gates the action, but the invoice id comes from the focused row.
            if (gridViewfacturas.SelectedRowsCount > 0)
            {


                SeleccionFactura(int.Parse(gridViewfacturas.GetRowCellDisplayText(gridViewfacturas.FocusedRowHandle, colIdFactura)));
                refresca_documentos();

            }
            else MessageBox.Show("Imposible Realizar la operación");
        }

        /// <summary>
        /// Opens the actions dialog for one invoice and carries out each option the user chose. The
        /// entity is loaded by primary key only to get the number, series and year that
        /// FacturasCN.CargarFactura needs.
        /// </summary>
        private void SeleccionFactura(int idOrig)
        {
            ErpFacturasEmitidas objeto = new ErpFacturasEmitidas();
            objeto.LoadByPrimaryKey(idOrig);

            FacturaDS vFactura = new FacturaDS();
            FacturasCN.CargarFactura(vFactura, objeto.NumeroFactura.Value, objeto.SerieFactura, objeto.FechaFactura.Value.Year.ToString());

            // An empty result means the number, series and year matched no invoice, so the user is
            // told and no dialog opens.
            if (vFactura.ERP_FACTURA_CLIENTE.Count == 0)
            {
                mbox.msgbox("No se ha podido cargar la factura",false);
            }
            else
            {
                FacturaDS.ERP_FACTURA_CLIENTERow vFacturaRow = vFactura.ERP_FACTURA_CLIENTE[0];
                frmAccionFactura fFicha = new frmAccionFactura(vFacturaRow);

                if (fFicha.ShowDialog() == DialogResult.OK)
                {
                    // Viewing delivery notes excludes every other action: it returns early, which
                    // also skips the sent and listed update at the end.
                    if (fFicha.Ver_Albaran)
                    {
                        ErpAlbaranClienteCollection albaranes = new ErpAlbaranClienteCollection();
                        albaranes.Query.Where(albaranes.Query.AlbaranClienteFacturaFk == objeto.IdFactura.Value);
                       // A single delivery note opens its detail form directly; several open a
                       // list filtered by invoice id; if the load finds none, nothing is shown.
                       if( albaranes.Query.Load()) {if (albaranes.Count == 1)
                        {
                            galriVik.AlbaranCliente.frmDatosAlbaran vFAlbaran = new galriVik.AlbaranCliente.frmDatosAlbaran(albaranes[0].AlbaranClienteId.GetValueOrDefault());
                            vFAlbaran.ShowDialog();
                            vFAlbaran.Dispose();
                        }
                        else
                        {
                            
                            var falb = new galriVik.Clientes.frmListadoAlbaranes(objeto.IdFactura.Value);
                            falb.ShowDialog();
                            falb.Dispose();
                        }
                       }
                        return;
                    }
                    // Print, receipts, details and due dates are checked one after another, so
                    // several chosen options run in that order.
                    if (fFicha.Imprime)
                    {
                        List<int> lstid = new List<int>();
                        List<string> lstcadenas = new List<String>();


                        lstid.Add(objeto.IdFactura.GetValueOrDefault());
                        lstcadenas.Add(objeto.CodCliente.ToString());
                        ErpFacturasEmitidasCollection facCol = new ErpFacturasEmitidasCollection();
                        // The print data is loaded by invoice id together with its delegations.
                        facCol.CustomCargaFactura_y_Delegaciones_por_id(objeto.IdFactura.GetValueOrDefault());


                        var informe = new InformeFacturaCliente();

                        informe.DataSource = facCol;
                        informe.RequestParameters = false;


                        var iForm = new ImprimirInforme(informe, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));

                        iForm.ids_Docs = lstid;
                        iForm.Cod_clientes = lstcadenas;

                        iForm.ShowDialog();
                        iForm.Dispose();
                    }

                    if (fFicha.VerRecibos)
                    {
                        bool tiene = true;
                        // Existing receipts are checked only when KeyData.Soy_Syvavo is set;
                        // otherwise tiene stays true and the receipts list always opens.
                        if (KeyData.Soy_Syvavo)
                            tiene = FacturasCN.tiene_recibos_generados(vFacturaRow.albaranCliente_serieFactura, vFacturaRow.albaranCliente_numeroFactura, vFacturaRow.albaranCliente_facturaEjercicio);
                        if (tiene)
                        {
                            FacturaDS vFactur2a = new FacturaDS();
                            // The invoice is loaded again into a new dataset, and the list form
                            // takes its values from that fresh row.
                            FacturasCN.CargarFactura(vFactur2a, vFacturaRow.albaranCliente_numeroFactura, vFacturaRow.albaranCliente_serieFactura, vFacturaRow.albaranCliente_facturaEjercicio);
                            galriVik.Clientes.frmListadoRecibos vListado = new galriVik.Clientes.frmListadoRecibos(vFactur2a.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura, vFactur2a.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura, vFactur2a.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio, vFactur2a.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente, -1);
                            vListado.ShowDialog();
                            vListado.Dispose();
                        }
                        else
                        {
                            MessageBox.Show("No hay recibos que listar, debe generarlos desde la opción de vencimientos");
                        }
                    }

                    if (fFicha.VerDetalles)
                    {
                        galriVik.Facturas.frmDetalleLineasFactura vDetalles = new galriVik.Facturas.frmDetalleLineasFactura(vFacturaRow.albaranCliente_numeroFactura, vFacturaRow.albaranCliente_serieFactura, vFacturaRow.albaranCliente_facturaEjercicio, vFacturaRow.albaranCliente_CodCliente);
                        vDetalles.ShowDialog();
                        vDetalles.Dispose();
                    }
                    if (fFicha.Ver_Vencimientos)
                    {
                        // The due dates form gets true and -1 here, unlike the false and
                        // natural-month values used right after invoicing.
                        galriVik.Facturas.Vencimientos.frmVencimientosEmitidas vFactura2 = new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(vFacturaRow.albaranCliente_numeroFactura, vFacturaRow.albaranCliente_serieFactura, vFacturaRow.albaranCliente_facturaEjercicio, true, -1);
                        vFactura2.ShowDialog();
                        vFactura2.Dispose();

                    }

                    #region contabilidad
                    AlbaranClienteDS vAlbaran = new AlbaranClienteDS();
                    int i = 0;
                    // For accounting, every delivery note on the invoice has its transferred flag
                    // cleared and is saved.
                    if (fFicha.VerContabilidad)
                    {
                        AlbaranClienteCN.ObtenerTodosAlbFactura(vAlbaran, vFacturaRow.albaranCliente_numeroFactura, vFacturaRow.albaranCliente_serieFactura, vFacturaRow.albaranCliente_facturaEjercicio);
                        for (i = 0; i < vAlbaran.ERP_ALBARAN_CLIENTE.Count; i++)
                        {
                            vAlbaran.ERP_ALBARAN_CLIENTE[i].albaranCliente_traspasado = false;
                        }
                        AlbaranClienteCN.ActualizarDatos(vAlbaran, mainSGI.DependActual);
                    }

                    #endregion

                    // Runs for every accepted dialog that did not return early: reloads the
                    // invoice's delivery notes and copies the sent and listed flags from the
                    // dialog onto each one before saving.
                    AlbaranClienteCN.ObtenerTodosAlbFactura(vAlbaran, vFacturaRow.albaranCliente_numeroFactura, vFacturaRow.albaranCliente_serieFactura, vFacturaRow.albaranCliente_facturaEjercicio);

                    for (i = 0; i < vAlbaran.ERP_ALBARAN_CLIENTE.Count; i++)
                    {
                        vAlbaran.ERP_ALBARAN_CLIENTE[i].albaranCliente_Enviado = fFicha.Enviado;
                        vAlbaran.ERP_ALBARAN_CLIENTE[i].albaranCliente_Listado = fFicha.Listado;
                    }
                    AlbaranClienteCN.ActualizarDatos(vAlbaran, mainSGI.DependActual);
                    // Only the in-memory invoice row is updated here; nothing in this method saves
                    // it.
                    vFacturaRow.albaranCliente_Enviado = fFicha.Enviado;
                    vFacturaRow.albaranCliente_Listado = fFicha.Listado;
                }
                fFicha.Dispose();

            }
        }
        private void gridViewobra_DoubleClick(object sender, EventArgs e)
        {




            // The guard checks the works collection and gridView1, and the works id comes from
            // gridView1's focused row.
            if (erpObrasCollection1.Count > 0 && gridView1.DataRowCount > 0)
            {
                frmAdministracionObrasNew fObra = new frmAdministracionObrasNew(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colObraId)), "");
                fObra.ShowDialog();
                fObra.Dispose();
                refresca_documentos();

            }
            else MessageBox.Show("Imposible realizar la operación");
        }

        #region campos gestión
        private void gridViewparte_DoubleClick(object sender, EventArgs e)
        {
            if (gridViewparte.SelectedRowsCount > 0)
            {
                // The focused row is cast straight to ErpPartesAviso, so the grid must be bound to
                // those entities.
                ErpPartesAviso p = (ErpPartesAviso)gridViewparte.GetFocusedRow();


                galriVik.PartesAviso.frmFichaParteAviso vfrmParteNuevo = new galriVik.PartesAviso.frmFichaParteAviso(p.ParteId.Value, -1);
                
                // bNuevo is false so the form opens the existing notice rather than creating a new
                // one.
                vfrmParteNuevo.bNuevo = false;
                vfrmParteNuevo.ShowDialog(this);
                vfrmParteNuevo.Dispose();
                // After the form closes, the customer code goes through validation again; the full
                // reload through tCodCliente_Validated runs only if validation did not cancel.
                System.ComponentModel.CancelEventArgs ev = new System.ComponentModel.CancelEventArgs();
                tCodCliente_Validating(sender, ev);

                if (ev.Cancel == false)
                {
                    tCodCliente_Validated(sender, new EventArgs());

                }
            }

        }
    #endregion


        #region Botones tops
        
        #endregion

        private void carga_combos_inicio()
        {
           
            // The type combo's change handler is called directly once the type and priority combos
            // are filled, before services, subtype and classification are loaded.
            Inicializar_Combo_Tipo();
            Inicializar_Combo_Prioridad();
            comboBoxTipoParte_SelectedIndexChanged(this, new EventArgs());
            Inicializar_Combo_servicios();
            Inicializar_Combo_Subtipo();
            Inicializar_Combo_clasificacion();

        }

     

      
    }


}
