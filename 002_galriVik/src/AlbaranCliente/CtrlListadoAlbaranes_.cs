/*
 * Handles the menu, toolbar and grid events of a user control that lists customer delivery notes
 * (albaranes): printing, previewing, route assignment, ticket printing, saved grid layouts, cell
 * colouring and payment collection. Most handlers read the selected row handles from gridView1 and
 * take each note's id from its display text. They then load business objects by those ids and hand
 * them to a modal report or form, which is disposed once closed. Payment collection takes one of
 * two paths: a single note uses the binding source's current row, and several notes have their
 * pending amounts added up. Both paths need a valid TPV cash-register setting from
 * configuracionValida and a cashier who passes Comprueba_Pass before any movement is created.
 * Every layout change resets coltotalseleccionado.SummaryItem.Tag to "IMP", and the default layout
 * comes from the shared stream str.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.IO;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace galriVik.AlbaranCliente
{
    public partial class ctrlListadoAlbaranes : System.Windows.Forms.UserControl
    {

        #region eventos_definidos
        /// <summary>
        /// Evento para tratar la impresión del albarán
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imprimirToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Collects the lines of every selected note into one collection, so the grouped report
            // shows them together.
            BusinessObjects.ErpAlbaranClienteLineasCollection lin_a = new BusinessObjects.ErpAlbaranClienteLineasCollection();
            // The array is sized to the selection count and item advances once per loop pass, so
            // item always equals i and every slot is filled.
            int[] ids = new int[gridView1.SelectedRowsCount];
            int item = 0;
            int inter;

            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                // Row handles come from GetSelectedRows; the id is read as cell display text, so
                // Int32.Parse throws if that text is not an integer, and nothing in this handler
                // catches it.
                inter = gridView1.GetSelectedRows()[i];
                ids[item] = Int32.Parse(gridView1.GetRowCellDisplayText(inter, "albaranCliente_Id"));
                item = item + 1;
            }
            // Filters lines by their foreign key to the note header, matching any of the selected
            // header ids.
            lin_a.Query.Where(lin_a.Query.AlbCliLineaAlbaranFk.In(ids));
            lin_a.Query.Load();

            // The report's DataSource must be assigned before the preview form is built and shown.
            Informes2.LineasAlbaran.lineasalbaranagrupadas doc = new galriVik.Informes2.LineasAlbaran.lineasalbaranagrupadas();
            doc.DataSource = lin_a;

            // The preview is modal, so Dispose runs only after the user closes it.
            Informes2.ImprimirInforme frmPrev = new galriVik.Informes2.ImprimirInforme(doc, "LineasAlbaran");
            frmPrev.ShowDialog();
            frmPrev.Dispose();
        }
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Current is null when the grid has no rows, and then a double click does nothing.
            if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
                AbrirAlbSeleccionado();
        }
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter reacts, and Handled is set only when a note was opened, so the grid still
            // processes Enter when there is no current row.
            if (e.KeyCode == Keys.Enter)
                if (eRP_ALBARAN_CLIENTEBindingSource.Current != null)
                {
                    AbrirAlbSeleccionado();
                    e.Handled = true;
                }
        }
        /// <summary>
        /// Evento para tratar la configuración de la rejilla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // The clicked item's Tag holds the saved layout id as a string; a null Tag makes the
            // whole click a no-op.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                // Every item is unchecked first, so at most the clicked item ends up checked; an
                // empty Tag leaves all of them unchecked.
                foreach (ToolStripMenuItem i in this.listaConfiguraciones.DropDownItems)
                    i.Checked = false;
                if (item.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA da = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS ds = new UsuarioDS();
                    da.FillByLogin(ds.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS cr = new ConfiguracionRejillaDS();
                    // Fills cr with the configuration for this id; Rows[0] assumes the query
                    // returned at least one row, otherwise an exception escapes the handler.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(cr, Int32.Parse(item.Tag.ToString()));
                    // The layout is stored as a byte array in the XML column, and it is wrapped in
                    // a MemoryStream so the grid can read it.
                    MemoryStream stream = new MemoryStream((Byte[])cr.ERP_CONFIGURACION_REJILLA.Rows[0][cr.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(stream);
                    BusinessObjects.ErpConfiguracionRejilla config = new BusinessObjects.ErpConfiguracionRejilla();
                    // Loads the same id a second time through the business object to get the row
                    // value, which is cast to int and used for both row height and footer height.
                    if (config.LoadByPrimaryKey(Int32.Parse(item.Tag.ToString())))
                    {
                        if (config.ConfiguracionRejillaRow != null)
                        {
                            gridView1.RowHeight = (int)config.ConfiguracionRejillaRow;
                            gridView1.FooterPanelHeight = (int)config.ConfiguracionRejillaRow;
                        }
                    }
                    item.Checked = true;
                }
                // Reset whenever the Tag is not null, including when it was empty and no layout
                // was loaded.
                coltotalseleccionado.SummaryItem.Tag = "IMP";
            }
        }

        /// <summary>
        /// Mirrors listaConfiguraciones_Click_1, but restores the layout onto gridView2 and sets
        /// only its row height; it still resets the summary tag of coltotalseleccionado.
        /// </summary>
        private void listaConfiguraciones_Click_2(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                foreach (ToolStripMenuItem i in this.listaConfiguraciones.DropDownItems)
                    i.Checked = false;

                if (item.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA da = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS ds = new UsuarioDS();
                    da.FillByLogin(ds.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS cr = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(cr, Int32.Parse(item.Tag.ToString()));
                    MemoryStream stream = new MemoryStream((Byte[])cr.ERP_CONFIGURACION_REJILLA.Rows[0][cr.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView2.RestoreLayoutFromStream(stream);
                    BusinessObjects.ErpConfiguracionRejilla config = new BusinessObjects.ErpConfiguracionRejilla();
                    if (config.LoadByPrimaryKey(Int32.Parse(item.Tag.ToString())))
                    {
                        if (config.ConfiguracionRejillaRow != null)
                            gridView2.RowHeight = (int)config.ConfiguracionRejillaRow;
                    }
                    item.Checked = true;
                }
                coltotalseleccionado.SummaryItem.Tag = "IMP";
            }
        }
        /// <summary>
        /// Evento para tratar la personalización de la vista
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the grid's own column customization window; the summary tag is reset
            // afterwards, as after the other layout changes in this class.
            this.gridView1.ShowCustomization();
            coltotalseleccionado.SummaryItem.Tag = "IMP";
        }
        /// <summary>
        /// Evento para tratar la selección de campos no estandarizados en la rejilla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
        }
        /// <summary>
        /// Evento para mostrar la selección de documentos a imprimir en el botón de Vista previa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Builds a semicolon-joined id string; for example, selected ids 12, 15 and 20 give
            // "12;15;20". No separator is added before the first id.
            int i; string ids = "";
            int[] fff = gridView1.GetSelectedRows();
            //recorremos la lista para los filtros
            for (i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                if (ids == "")
                    ids = gridView1.GetRowCellDisplayText(fff[i], colalbaranCliente_Id);
                else
                    ids = ids + ";" + gridView1.GetRowCellDisplayText(fff[i], colalbaranCliente_Id);
            }

            BusinessObjects.ErpAlbaranClienteCollection alb = new BusinessObjects.ErpAlbaranClienteCollection();
            // Splitting the string turns it back into an array for the In filter; an empty
            // selection gives an array holding one empty string.
            alb.Query.Where(alb.Query.AlbaranClienteId.In(ids.Split(';')));
            // Load returns false when no note matched, and the user is then told there is nothing
            // to list instead of seeing an empty report.
            if (alb.Query.Load())
            {
                galriVik.Informes2.ListadoAlbaranes.ListadoAlbaranes doc = new galriVik.Informes2.ListadoAlbaranes.ListadoAlbaranes();
                doc.DataSource = alb;
                galriVik.Informes2.ImprimirInforme frmPrev = new galriVik.Informes2.ImprimirInforme(doc, "ListadoAlbaranes");
                frmPrev.ShowDialog();
                frmPrev.Dispose();
            }
            else
                MessageBox.Show("No hay datos que listar");
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every row so that the print, preview and collection handlers act on the
            // whole list.
            this.gridView1.SelectAll();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // HiloDeCarga shows a progress-bar form on another thread while the layout is
            // restored; FinalizarHilo(5000) ends it on both the success and error paths.
            HiloNuevoCN hiloBarProgreso = new HiloNuevoCN(); hiloBarProgreso.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                // str holds the default layout; it is rewound to position 0 after each restore so
                // the next restore can read it again from the start.
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, SeekOrigin.Begin);
                coltotalseleccionado.SummaryItem.Tag = "IMP";
                hiloBarProgreso.FinalizarHilo(5000);
                this.Show();
            }
            catch
            {
                hiloBarProgreso.FinalizarHilo(5000);
                this.Show();
                // Any exception from the restore ends here with a generic message, after the
                // progress form has been closed and the control shown again.
                MessageBox.Show("error inexperado");
            }
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only cells of the pending column get custom colours; all other cells keep their
            // default appearance.
            if(e.Column== colalbaranCliente_Pendiente)
            {
                try
                {
                    // Both values are parsed from display text. Pending 100 with total 100 gives
                    // red (nothing paid yet), and pending 40 with total 100 gives yellow (part
                    // paid). Pending 0 keeps the default colour, and a parse failure is swallowed
                    // so the cell is drawn normally.
                    decimal pendiente = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colalbaranCliente_Pendiente));
                    decimal total_cobrar= decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colalbaranCliente_totalCobrar));
                    if (pendiente== total_cobrar && pendiente!=0)
                    {
                        e.Appearance.BackColor = mainSGI.Color_Rojo;
                    }
                    if (pendiente!=total_cobrar && pendiente!=0)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    }
                }
                catch { }
            }

        }

        private void toolStripButtonticket_Click(object sender, EventArgs e)
        {
            // With no selection the handler returns silently, without asking for confirmation.
            if (gridView1.SelectedRowsCount == 0)
                return;

            if (MessageBox.Show("¿ Deseas Imprimir los Documentos Seleccionado en Formato Ticket ?", "Albaran Cliente", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                int i = 0;
                int[] indexs = gridView1.GetSelectedRows();
                for (i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    try
                    {
                        // Each note is printed on its own; a failure on one row is swallowed so
                        // the remaining selected notes are still printed.
                        imprimir_ticket(int.Parse(gridView1.GetRowCellDisplayText(indexs[i], colalbaranCliente_Id)));
                    }
                    catch { }

                }
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún albarán seleccionado");
                return;
            }
            else
            {
                int i;
                string ids = "";
                int[] selectedRows = gridView1.GetSelectedRows();

                // The same semicolon-joined id string as in the preview handler, here passed to
                // the route selector together with the delivery-note document type.
                for (i = 0; i < selectedRows.Length; i++)
                {
                    if (ids == "")
                        ids = gridView1.GetRowCellDisplayText(selectedRows[i], colalbaranCliente_Id);
                    else
                        ids = ids + ";" + gridView1.GetRowCellDisplayText(selectedRows[i], colalbaranCliente_Id);
                }

                galriVik.Rutas.FrmSelRuta form = new Rutas.FrmSelRuta((int)TiendaComun.TipoDocAsoc.AlbaranCliente, ids, -1);
                form.ShowDialog();
                form.Dispose();
            }
        }

        private void btnretificar_Click(object sender, EventArgs e)
        {
            // Opens the re-association form modally and disposes it once closed.
            Frmreasociar reasociar = new Frmreasociar();
            reasociar.ShowDialog();
            reasociar.Dispose();
        }

        /// <summary>
        /// Chequea si los parámetros del TPV están correctos
        /// </summary>
        /// <returns></returns>
        private bool configuracionValida()
        {
            // The register counts as configured only when UsuarioData.Caja is neither empty nor
            // "0"; otherwise the user is warned and false is returned. The collection paths call
            // this again after each attempt to configure it.
            bool tpvCorrecto = true;
            if (UsuarioData.Caja == "" || UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tpvCorrecto = false;
            }
            return tpvCorrecto;
        }
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // obtener_hijos_grid fills lista by reference from the selected handles; the mass path
            // later reads lista entries as row handles.
            int[] rows = gridView1.GetSelectedRows();
            List<int> lista = new List<int>();
            Genericas.Funciones_Estandar.obtener_hijos_grid(rows, ref gridView1, ref lista);

            // One entry starts a single-note collection, more than one starts a mass collection,
            // and zero does nothing.
            if (lista.Count == 1)
            {
                // cobro de albaran
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow current_row = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                // The note is reloaded from the database by the current row's id, so the checks
                // below use stored amounts rather than grid values.
                BusinessObjects.ErpAlbaranCliente album = new BusinessObjects.ErpAlbaranCliente();
                album.LoadByPrimaryKey(current_row.albaranCliente_Id);

                // A note with no invoice number and a non-zero pending amount is collected. One
                // with no invoice number and zero pending goes to the rectification branch, and
                // anything else is rejected as invoiced or already paid.
                if (album.AlbaranClienteNumeroFactura == null && album.AlbaranClientePendiente.GetValueOrDefault() != 0)
                {
                    BusinessObjects.ErpMovimientoCajaCollection coll = new BusinessObjects.ErpMovimientoCajaCollection();
                    // When the note's total is positive and the customer has on-account payments,
                    // the assignment form runs first so those payments can be applied to this
                    // note.
                    if (album.AlbaranClienteTotalCobrar > 0 && coll.CustomObtenerCobrosACuenta(album.AlbaranClienteCodCliente))
                    {
                        galriVik.Clientes.FrmAsignacionAcuenta form_asignar = new Clientes.FrmAsignacionAcuenta(album.AlbaranClienteId.GetValueOrDefault());
                        form_asignar.ShowDialog();
                        form_asignar.Dispose();

                        // The note is reloaded because the assignment form may have changed its
                        // pending amount. If it is now zero the handler stops; otherwise the user
                        // chooses whether to collect the rest.
                        BusinessObjects.ErpAlbaranCliente album_actualizada = new BusinessObjects.ErpAlbaranCliente();
                        album_actualizada.LoadByPrimaryKey(album.AlbaranClienteId.GetValueOrDefault());
                        if (album_actualizada.AlbaranClientePendiente.GetValueOrDefault() != 0)
                        {
                            if (mbox.msgbox("El Documento no está saldado. ¿Desea realizar el cobro?", "Cobro Albarán", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        else { return; }
                    }
                    // Repeats until the register setting is valid or the user declines. Declining
                    // sets tpvCorrecto to true only to leave the loop, and cancelar then blocks
                    // the collection.
                    bool tpvCorrecto = configuracionValida(); bool cancelar = false;
                    while (!tpvCorrecto)
                    {
                        if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            galriVik.Administracion.frmDatosUsuario dusr = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                            dusr.ShowDialog();
                            dusr.Dispose();
                            tpvCorrecto = configuracionValida();
                            cancelar = false;
                            this.Cursor = Cursors.Arrow ;
                        }
                        else { tpvCorrecto = true; cancelar = true; this.Cursor = Cursors.Arrow; }
                    }
                    if (tpvCorrecto && !cancelar)
                    {
                        string usrObligado = "";

                        BusinessObjects.ErpDependientes dep = new BusinessObjects.ErpDependientes();
                        dep.Query.Where(dep.Query.Codigo.Equal(mainSGI.DependActual));
                        // If the current dependent is a cashier, the payment is tied to that
                        // cashier, and a failed password check ends the handler.
                        if (dep.Query.Load() && dep.EsCajero.GetValueOrDefault()) //el cobro se vincula a quien esta en el TPV
                        {
                            usrObligado = mainSGI.DependActual.ToString();
                            if (!Comprueba_Pass(usrObligado))
                            { return; }
                        }
                        else //usuario de gestion o que nunca fue cajero
                        {
                            // Otherwise a cashier must be picked. A first failed password clears
                            // the choice and enters the loop, where a further failed check ends
                            // the handler.
                            usrObligado = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Cajeros, usrObligado, true, false,true);
                            if (!Comprueba_Pass(usrObligado))
                            {
                                usrObligado = "";
                            }
                            while (usrObligado == "")
                            {
                                mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                                usrObligado = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Cajeros, false, false);
                                if (!Comprueba_Pass(usrObligado))
                                { return; }
                            }
                        }

                        // configuracionValida rules out an empty or "0" register, but a
                        // non-numeric value would still make Convert.ToInt32 throw.
                        int numCaja = Convert.ToInt32(UsuarioData.Caja);
                        // The movement text joins series, number and year with backslashes; for
                        // example, series A, number 15 and year value 1 give "Cobro Albarán
                        // A\15\1".
                        galriVik.TPV.frmGenMovimiento genMovi = new galriVik.TPV.frmGenMovimiento(usrObligado, numCaja, true, "Cobro Albarán " + current_row.albaranCliente_Serie + "\\" + current_row.albaranCliente_Num.ToString() + "\\" + current_row.albaranCliente_Ejercicio.ToString(), current_row.albaranCliente_Id, 0);
                        genMovi.ShowDialog();
                        genMovi.Dispose();
                    }
                    else MessageBox.Show("Imposible Realizar el Cobro.");
                }
                else if (album.AlbaranClienteNumeroFactura == null && album.AlbaranClientePendiente.GetValueOrDefault() == 0) //Rectificar Cobro
                {
                    // The rectification branch repeats the register and cashier steps of the
                    // collection branch and differs only in the movement text below.
                    bool tpvCorrecto = configuracionValida(); bool cancelar = false;
                    while (!tpvCorrecto)
                    {
                        if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            galriVik.Administracion.frmDatosUsuario dusr = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                            dusr.ShowDialog();
                            dusr.Dispose();
                            tpvCorrecto = configuracionValida();
                            cancelar = false;
                            this.Cursor = Cursors.Arrow;
                        }
                        else { tpvCorrecto = true; cancelar = true; this.Cursor = Cursors.Arrow; }
                    }
                    if (tpvCorrecto && !cancelar)
                    {
                        string usrObligado = "";

                        BusinessObjects.ErpDependientes dep = new BusinessObjects.ErpDependientes();
                        dep.Query.Where(dep.Query.Codigo.Equal(mainSGI.DependActual));
                        if (dep.Query.Load() && dep.EsCajero.GetValueOrDefault()) //el cobro se vincula a quien esta en el TPV
                        {
                            usrObligado = mainSGI.DependActual.ToString();
                            if (!Comprueba_Pass(usrObligado))
                            { return; }
                        }
                        else //usuario de gestion o que nunca fue cajero
                        {
                            usrObligado = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Cajeros, usrObligado, true, false,true);
                            if (!Comprueba_Pass(usrObligado))
                            {
                                usrObligado = "";
                            }
                            while (usrObligado == "")
                            {
                                mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                                usrObligado = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Cajeros, false, false);
                                if (!Comprueba_Pass(usrObligado))
                                { return; }
                            }
                        }

                        int numCaja = Convert.ToInt32(UsuarioData.Caja);
                        // The same movement form as a normal collection, distinguished only by the
                        // "Rectificación" prefix in its description.
                        galriVik.TPV.frmGenMovimiento genMovi = new galriVik.TPV.frmGenMovimiento(usrObligado, numCaja, true, "Rectificación Cobro Albarán " + current_row.albaranCliente_Serie + "\\" + current_row.albaranCliente_Num.ToString() + "\\" + current_row.albaranCliente_Ejercicio.ToString(), current_row.albaranCliente_Id, 0);
                        genMovi.ShowDialog();
                        genMovi.Dispose();
                    }
                    else MessageBox.Show("Imposible Realizar el Cobro.");
                }
                else

                { MessageBox.Show("Imposible Generar el Cobro, Albarán Facturado o Cobrado..."); }
            }
            else
            {
                if (lista.Count > 1)
                {
                    // cobro masivo
                    decimal pendienteTodo = 0;
                    List<int> idsDocs = new List<int>();
                    for (int cont = 0; cont < lista.Count; cont++)
                    {
                        BusinessObjects.ErpAlbaranCliente album = new BusinessObjects.ErpAlbaranCliente();
                        album.LoadByPrimaryKey(Int32.Parse(gridView1.GetRowCellDisplayText(lista[cont], colalbaranCliente_Id)));
                        // Only notes not marked Con_Factura with a non-zero pending amount are
                        // kept. For example, pending amounts of 50, 0 and 30 give pendienteTodo 80
                        // and two ids.
                        if (album.AlbaranClienteStatusFacturado.GetValueOrDefault() != (int)BusinessObjects.ErpAlbaranCliente.AlbaranClienteStatusFacturadoEnum.Con_Factura && album.AlbaranClientePendiente.GetValueOrDefault() != 0)
                        {
                            pendienteTodo += album.AlbaranClientePendiente.GetValueOrDefault();
                            idsDocs.Add(album.AlbaranClienteId.GetValueOrDefault());
                        }
                    }
                    if (idsDocs.Count > 0)
                    {
                        bool tpvCorrecto = configuracionValida(); bool cancelar = false;
                        while (!tpvCorrecto)
                        {
                            if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                galriVik.Administracion.frmDatosUsuario dusr = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                                dusr.ShowDialog();
                                dusr.Dispose();
                                tpvCorrecto = configuracionValida();
                                cancelar = false;
                                this.Cursor = Cursors.Arrow;
                            }
                            else { tpvCorrecto = true; cancelar = true; this.Cursor = Cursors.Arrow; }
                        }
                        if (tpvCorrecto && !cancelar)
                        {
                            string usrObligado = "";

                            BusinessObjects.ErpDependientes dep = new BusinessObjects.ErpDependientes();
                            dep.Query.Where(dep.Query.Codigo.Equal(mainSGI.DependActual));
                            if (dep.Query.Load() && dep.EsCajero.GetValueOrDefault()) //el cobro se vincula a quien esta en el TPV
                            {
                                usrObligado = mainSGI.DependActual.ToString();
                                if (!Comprueba_Pass(usrObligado))
                                { return; }
                            }
                            else //usuario de gestion o que nunca fue cajero
                            {
                                usrObligado = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Cajeros, usrObligado, true, false,true);
                                if (!Comprueba_Pass(usrObligado))
                                {
                                    usrObligado = "";
                                }
                                while (usrObligado == "")
                                {
                                    mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                                    usrObligado = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Cajeros, false, false);
                                    if (!Comprueba_Pass(usrObligado))
                                    { return; }
                                }
                            }
                            int numCaja = Convert.ToInt32(UsuarioData.Caja);
                            // The payment-method form receives the combined pending total; only an
                            // OK result goes on to create movements.
                            galriVik.Facturas.FrmSeleccionaMetodoPagoFactura nform = new Facturas.FrmSeleccionaMetodoPagoFactura(usrObligado, numCaja, pendienteTodo, (int)TiendaComun.TipoDocAsoc.AlbaranCliente);
                            if (nform.ShowDialog() == DialogResult.OK)
                            {
                                // Recuperamos decimal.
                                decimal limiteEfectivo = 0;
                                // The company's cash limit is read from the common database and
                                // stays 0 when the value is not a decimal.
                                object tmpVal = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" + EmpresaData.Empresa.ToString());
                                try { if (tmpVal is decimal) limiteEfectivo = (decimal)tmpVal; }
                                catch { }


                                // The cash limit is checked only when the chosen method is the
                                // cash method.
                                if (Int32.Parse(nform.DatosMovimiento["metodo"]) == TiendaNegocio.FormasPagoCN.FormaPagoEfectivo())
                                {
                                    // hay que comprobar que no superamos el maximo en efectivo por albaran
                                    foreach (int idDoc in idsDocs)
                                    {
                                        BusinessObjects.ErpAlbaranCliente album = new BusinessObjects.ErpAlbaranCliente();
                                        if (album.LoadByPrimaryKey(idDoc))
                                        {
                                            // Cash for a note is the absolute value of its pending
                                            // amount plus the cash already collected on it. With
                                            // pending 600, prior cash 500 and limit 1000, the
                                            // result of 1100 exceeds the limit by 100, and the
                                            // handler stops before any movement is written. A
                                            // limit of 0 blocks any non-zero amount.
                                            decimal liquidarEfectivoAlbaran = Math.Abs((decimal)(album.AlbaranClientePendiente.GetValueOrDefault() + AlbaranClienteCN.cobros_albaran_efectivo(album.AlbaranClienteSerie, album.AlbaranClienteNum.GetValueOrDefault(), album.AlbaranClienteEjercicio)));
                                            if (liquidarEfectivoAlbaran > Math.Abs(limiteEfectivo))
                                            {
                                                decimal aSuperar = Math.Abs(liquidarEfectivoAlbaran) - Math.Abs(limiteEfectivo);
                                                mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento: " + album.AlbaranClienteSerie + "-" + album.AlbaranClienteNum.ToString() + "/" + album.AlbaranClienteEjercicio + ". Superará en: " + aSuperar.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación", false);
                                                return;
                                            }
                                        }
                                    }
                                }

                                // Movements are written only after every note has passed the cash
                                // check, one per note, all with the same payment data.
                                foreach (int idDoc in idsDocs)
                                {
                                    MovimientoCajaCN.Apunte_Cobrar_Albaran(idDoc, mainSGI.UsuarioActual, nform.DatosMovimiento["observaciones"], nform.DatosMovimiento, false, 0);
                                }
                                BusinessObjects.ErpAlbaranClienteCollection alm_alb = new BusinessObjects.ErpAlbaranClienteCollection();
                                // The paid notes are reloaded with their branch data, and their
                                // codes are swapped for display text before the summary report is
                                // built.
                                if (alm_alb.CustomCargaAlbaran_y_Delegaciones_por_id(idsDocs))
                                {
                                    foreach (BusinessObjects.ErpAlbaranCliente a in alm_alb)
                                    {
                                        a.cambiaCodigosPorTexto();
                                    }
                                    galriVik.Informes2.ListadoAlbaranes.ListadoAlbaranes doc = new galriVik.Informes2.ListadoAlbaranes.ListadoAlbaranes();
                                    doc.DataSource = alm_alb;
                                    galriVik.Informes2.ImprimirInforme frmPrev = new galriVik.Informes2.ImprimirInforme(doc, "ListadoAlbaranes");
                                    doc.RequestParameters = false;
                                    // The preview receives the first note's customer code and the
                                    // full list of paid ids.
                                    frmPrev.Cod_clientes.Add((((BusinessObjects.esErpAlbaranClienteCollection) (alm_alb))[0]).AlbaranClienteCodCliente);
                                    frmPrev.ids_Docs_alb = idsDocs;
                                    frmPrev.ShowDialog();
                                    frmPrev.Dispose();
                                }
                                // The list is reloaded after the movements are written, whether or
                                // not the summary report was shown.
                                CargarAlbaran();
                            }
                            nform.Dispose();
                        }
                    }
                    else
                    { MessageBox.Show("Los Documentos Seleccionados No Tienen Nada Pendiente De Cobrar o están Facturado"); }
                }
            }
        }
        #endregion
    }
}
