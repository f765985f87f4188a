/*
 * Bulk actions for a list of customer delivery notes (albaranes). Most handlers follow one path:
 * they read the selected grid rows, expand them with obtener_hijos_grid, and reload each note from
 * the id in its colalbaranCliente_Id cell. Each handler then edits that note or builds new
 * documents from it. Carrier settlement checks every note before it writes anything, creates one
 * supplier note per customer note, and then turns each carrier's group into one supplier invoice.
 * Button enablement has two steps: cargar_botones_habilitados fills the parallel lists Lbotones
 * and bot_enabled, and habilita_deshabilita_botonera only has an effect after they are filled.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace galriVik.AlbaranCliente
{
    public partial class ctrlListadoAlbaranes : UserControl
    {
        /// <summary>
        /// Settles carriers in three phases. First it validates the whole selection, then it asks
        /// for a date and a confirmation, and then it generates documents while a progress form
        /// runs on a separate thread.
        /// </summary>
        private void crearComisionesDeTransportistasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With nothing selected the handler returns without any message.
            if (gridView1.SelectedRowsCount == 0)
                return;
            List<ErpAlbaranCliente> seleccion_albaranes = new List<ErpAlbaranCliente>();
            int[] selected_rows = gridView1.GetSelectedRows();
            List<int> selected_year_childrens = new List<int>();
            // Every loop below reads the row handles in selected_year_childrens, not
            // selected_rows.
            Genericas.Funciones_Estandar.obtener_hijos_grid(selected_rows, ref gridView1, ref selected_year_childrens);

            // Maps each carrier id to the ids of the supplier notes made for it. For example, two
            // notes with carrier 4 and one with carrier 7 give {4:[a,b], 7:[c]}, which later
            // produces two invoices.
            Dictionary<int, List<int>> fras_agrupar_x_transportista = new Dictionary<int, List<int>>();
            for (int i = 0; i < selected_year_childrens.Count; i++)
            {
                ErpAlbaranCliente objAlbaranCliente = new ErpAlbaranCliente();
                // The id is parsed from the cell's display text, so int.Parse throws if that text
                // is not an integer.
                objAlbaranCliente.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(selected_year_childrens[i], colalbaranCliente_Id)));
                if (objAlbaranCliente.AlbaranclienteTransportistaFk == null)
                {
                    mbox.msgbox("Existen documentos si definir transportista", false);
                    return;
                }
                // A note that already links to a supplier note is reported as already settled. The
                // handler stops so that no second supplier note is made for it.
                if (objAlbaranCliente.AlbaranclienteAlbProvFk != null)
                {
                    mbox.msgbox("Existen Documentos Ya liquidados  en la selección", false);
                    return;
                }
                ErpTransportistas objTransportistas = new ErpTransportistas();
                // GetValueOrDefault is reached only after the null check above. A carrier id that
                // does not load falls to the else branch with the missing-carrier message.
                if (objTransportistas.LoadByPrimaryKey(objAlbaranCliente.AlbaranclienteTransportistaFk.GetValueOrDefault()))
                {
                    if (objTransportistas.ProveedorFk == null)
                    {
                        mbox.msgbox("Existen Transportistas sin definir Proveedor", false);
                        return;
                    }
                    // A series that is null or only whitespace counts as undefined.
                    if (objTransportistas.Serie == null || objTransportistas.Serie.Trim() == "")
                    {
                        mbox.msgbox("Existen Transportistas sin definir Serie", false);
                        return;
                    }
                }
                else
                {
                    mbox.msgbox("Existen documentos si definir transportista", false);
                    return;
                }
                // Any failed check returns before this point, so generation only starts when every
                // selected note has passed.
                seleccion_albaranes.Add(objAlbaranCliente);
            }

            // The dialog supplies the settlement date (fecha) and the cobrados flag used in the
            // loop below.
            Genericas.FrmSeleccionFecha frmfecha = new Genericas.FrmSeleccionFecha("Selecciona Datos Liquidación Transportista",false,true);
            if (frmfecha.ShowDialog() == DialogResult.OK)
            {
                if (mbox.msgbox("Se Procederá a la Liquidación de los Albaranes Seleccionados. ¿Deseas continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                HiloNuevoCN hilonuevoCN = new HiloNuevoCN();
                // The progress form runs through HiloDeCarga. Both the success path and the catch
                // path end it with FinalizarHilo.
                hilonuevoCN.HiloDeCarga(new Func<Form>(() => new Genericas.frmBarraProgreso("Generando Liquidación Transportista")));
                try
                {
                    // If incrementing the load counter throws, the counter restarts at zero.
                    Genericas.Funciones_Estandar.contador_carga++;
                }
                catch
                {
                    Genericas.Funciones_Estandar.contador_carga = 0;
                }
                try
                {
                    foreach (var objAlbaranCliente in seleccion_albaranes)
                    {
                        // With cobrados set, only notes whose pending amount is zero are settled.
                        // A note with 12.50 pending is skipped without a message and gets no
                        // supplier note.
                        if (frmfecha.cobrados)
                        {
                            if (objAlbaranCliente.AlbaranClientePendiente.GetValueOrDefault() == 0)
                            {
                                // Creates the carrier's supplier note from this customer note,
                                // using the current dependency, the chosen date and the current
                                // user. It returns the new note's id for grouping.
                                int id_apg = TiendaNegocio.AlbaranClienteCN.Genera_albaran_proveedor_trasportista(objAlbaranCliente, mainSGI.DependActual, frmfecha.fecha, TiendaComun.UsuarioData.Id_Usuario);
                                // Appends the new id to the carrier's list, or starts a new list
                                // the first time that carrier appears.
                                if (fras_agrupar_x_transportista.ContainsKey(objAlbaranCliente.AlbaranclienteTransportistaFk.GetValueOrDefault()))
                                {
                                    fras_agrupar_x_transportista[objAlbaranCliente.AlbaranclienteTransportistaFk.GetValueOrDefault()].Add(id_apg);
                                }
                                else
                                {
                                    List<int> lista_apg = new List<int>();
                                    lista_apg.Add(id_apg);
                                    fras_agrupar_x_transportista.Add(objAlbaranCliente.AlbaranclienteTransportistaFk.GetValueOrDefault(), lista_apg);
                                }
                            }
                        }
                        else
                        {
                            // Without cobrados, every validated note is settled whatever its
                            // pending amount.
                            int id_apg = TiendaNegocio.AlbaranClienteCN.Genera_albaran_proveedor_trasportista(objAlbaranCliente, mainSGI.DependActual, frmfecha.fecha, TiendaComun.UsuarioData.Id_Usuario);
                            if (fras_agrupar_x_transportista.ContainsKey(objAlbaranCliente.AlbaranclienteTransportistaFk.GetValueOrDefault()))
                            {
                                fras_agrupar_x_transportista[objAlbaranCliente.AlbaranclienteTransportistaFk.GetValueOrDefault()].Add(id_apg);
                            }
                            else
                            {
                                List<int> lista_apg = new List<int>();
                                lista_apg.Add(id_apg);
                                fras_agrupar_x_transportista.Add(objAlbaranCliente.AlbaranclienteTransportistaFk.GetValueOrDefault(), lista_apg);
                            }
                        }

                    }
                    // Builds one supplier invoice per carrier from that carrier's supplier notes.
                    foreach (var item in fras_agrupar_x_transportista)
                    {
                        ErpAlbaranProveedor obj = new ErpAlbaranProveedor();
                        // The first supplier note of the group supplies the series, the date and
                        // the RE flag for the whole invoice.
                        obj.LoadByPrimaryKey(item.Value[0]);//El estado de aplica re seria comun para todos ya que el cliente seria comun y solo los que sea aplica RE
                        Dictionary<string, string> serie_fra = new Dictionary<string, string>();
                        serie_fra.Add("Serie", obj.AlbProveedorSerie);
                        serie_fra.Add("Numero", "");
                        serie_fra.Add("Fecha", obj.AlbProveedorFecha.GetValueOrDefault().ToShortDateString());

                        // Returns the id of the new invoice, which is reloaded below so its text
                        // fields can be completed.
                        int id_gen = TiendaNegocio.FacturasProveedorCN.CreaFacturaDeAlbaranes(item.Value, serie_fra, obj.AlbProveedorAplicaRE.GetValueOrDefault());
                        ErpFacturasProveedor obj2 = new ErpFacturasProveedor();
                        if (obj2.LoadByPrimaryKey(id_gen))
                        {
                            // Concepto is built as Centro-Registro/Ejercicio. For example, Centro
                            // "C1", Registro 57 and Ejercicio 3 give "C1-57/3". A null Registro
                            // prints as 0.
                            obj2.Concepto = obj2.Centro + "-" + obj2.Registro.GetValueOrDefault().ToString() +"/"+obj2.Ejercicio.ToString();
                            obj2.Comentario = "AutoLiquidación Transportista";
                            obj2.Save();
                            // A nonzero withholding adds a retention due entry. TipoOpera 2 uses
                            // the leasing type and every other value uses the professionals type.
                            // Both descriptions include the Concepto built above.
                            if (obj2.ImportRet.GetValueOrDefault() != 0)
                            {
                                //insertamos el vencimiento de retención 
                                if (obj2.TipoOpera.GetValueOrDefault() == 2)
                                    TiendaNegocio.FacturasProveedorCN.inserta_vencimiento_irpf_retencion(obj2.IdFactura.GetValueOrDefault(), TiendaComun.Enumerados.Tipos_Vencimientos.IRPF_Arrendamientos, "Cuota IRPF , Retenciones de arrendamiento factura:" + obj2.Concepto);
                                else
                                    TiendaNegocio.FacturasProveedorCN.inserta_vencimiento_irpf_retencion(obj2.IdFactura.GetValueOrDefault(), TiendaComun.Enumerados.Tipos_Vencimientos.IRPF_Profesionales, "Cuota IRPF , Retenciones de profesionales factura:" + obj2.Concepto);
                            }
                            // When the payment method calls for due dates, the received-invoice
                            // due-date form is only constructed, never shown. Registro.Value
                            // throws if Registro is null, and the outer catch handles that.
                            if (TiendaNegocio.AlbaranClienteCN.Debe_Generar_Vencimientos(obj2.FPago.ToString(), "-1"))
                            {
                                //tenemos que generar los vencimientos de la factura 
                                FacturasProv.Vencimientos.frmVencimientosRecibidas frm = new FacturasProv.Vencimientos.frmVencimientosRecibidas(obj2.Registro.Value, obj2.Centro, obj2.Ejercicio.ToString(),false);
                            }
                        }
                    }
                    // The progress form is ended before the final message so the message is not
                    // hidden behind it.
                    hilonuevoCN.FinalizarHilo(5000);
                    try
                    {
                        // A failure while showing the final message is ignored.
                        mbox.msgbox("Proceso Finalizado", false);
                    }
                    catch
                    {
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during generation ends the progress form and shows the
                    // exception text.
                    hilonuevoCN.FinalizarHilo(5000);
                    MessageBox.Show("error inexperado," + ex.Message);
                }
            }
            else
                mbox.msgbox("Proceso Cancelado", false);
            // Reached after the date dialog is either accepted or cancelled.
            frmfecha.Dispose();
        }

        /// <summary>
        /// Loads the stored button options for this form name and the current user. For each record
        /// it appends the button name to Lbotones and its flag to bot_enabled, so the same index
        /// refers to the same button in both lists. A null Habilitado becomes false. The lists are
        /// not cleared first, so a repeat call adds duplicates, and IndexOf then finds the first
        /// copy. Errors are swallowed, which leaves whatever was appended so far.
        /// </summary>
        void cargar_botones_habilitados()
        {
            try
            {
                    ErpOpcionesBotonesCollection coleccion = new ErpOpcionesBotonesCollection();
                    coleccion.Query.Where(coleccion.Query.Formulario == "galriVik.AlbaranCliente.frmListadoAlbaranes" & coleccion.Query.IdUsuario == DBHelperBusiness.id_usuario);
                    if (coleccion.Query.Load())
                    {
                        foreach (ErpOpcionesBotones item in coleccion)
                        {
                            Lbotones.Add(item.NombreBoton);
                            bot_enabled.Add(item.Habilitado.GetValueOrDefault());
                        }
                    }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Matches each navigator item by Name against Lbotones and applies the flag at the same
        /// index. For example, if an item's name is at index 2, it takes bot_enabled[2]. Items that
        /// are not listed keep their current Enabled state.
        /// </summary>
        void habilita_deshabilita_botonera()
        {
           
                for (int i = 0; i < eRP_ALBARAN_CLIENTEBindingNavigator.Items.Count; i++)
                    {
                        int index = Lbotones.IndexOf(eRP_ALBARAN_CLIENTEBindingNavigator.Items[i].Name);
                        if (index != -1)
                        {
                            eRP_ALBARAN_CLIENTEBindingNavigator.Items[i].Enabled = bot_enabled[index];
                        }
                    }
            
           
        }
        
        /// <summary>
        /// Copies the lines of the selected notes into the current user's clipboard records, which
        /// are later read by document type.
        /// </summary>
        private void copiarLíneasDeDocumentosSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
                return;
            int[] selected_rows = gridView1.GetSelectedRows();
            List<int> selected_year_childrens = new List<int>();
            Genericas.Funciones_Estandar.obtener_hijos_grid(selected_rows, ref gridView1, ref selected_year_childrens);

            //primero eliminamos si quedan residuales anteriores en el portapapeles
            ErpPortapapelesCollection portapapelesCollection = new ErpPortapapelesCollection();
            // Deletes this user's earlier clipboard records first, so the clipboard holds only the
            // lines from this run. The same collection is then reused for the new rows.
            portapapelesCollection.Query.Where(portapapelesCollection.Query.Usuario == mainSGI.UsuarioActual);
            if (portapapelesCollection.Query.Load())
            {
                portapapelesCollection.MarkAllAsDeleted();
                portapapelesCollection.Save();
            }            
            // Becomes true once any line is copied, and picks which closing message is shown.
            bool todo_ok = false;
            for (int i = 0; i < selected_year_childrens.Count; i++)
            {
                int id_albaran = int.Parse(gridView1.GetRowCellDisplayText(selected_year_childrens[i], colalbaranCliente_Id));
                // Runs for each note before its lines are loaded.
                TiendaNegocio.CapitulosCN.Recalcula_Capitulos_Orden(1, id_albaran);
                ErpAlbaranClienteLineasCollection lineas = new ErpAlbaranClienteLineasCollection();
                lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk == id_albaran);
                // Ascending AlbCliLineaOrden keeps the clipboard rows in the same order as the
                // document's lines.
                lineas.Query.OrderBy(lineas.Query.AlbCliLineaOrden.Ascending);
                if (lineas.Query.Load())
                {
                    foreach (var item in lineas)
                    {
                        // Lines that carry the chapter article code are skipped.
                        if (item.AlbCliLineaCodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO) //no queremos que se copien los capitulos
                        {
                            // A line is copied only if its article has no serial numbers, no lots,
                            // no unit of measure and no breakdown. If any one of these holds, the
                            // line is skipped.
                            if (!TiendaNegocio.ProductoCN.producto_con_numero_de_serie(item.AlbCliLineaCodArticulo)&&
                                !TiendaNegocio.ProductoCN.Producto_con_lotes(item.AlbCliLineaCodArticulo)&&
                                !TiendaNegocio.ProductoCN.Tiene_Unidad_Medida(item.AlbCliLineaCodArticulo)&&
                                !TiendaNegocio.ProductoCN.Articulo_Desglose(item.AlbCliLineaCodArticulo))
                            {
                                todo_ok = true;
                                ErpPortapapeles obj = portapapelesCollection.AddNew();
                                obj.Usuario = mainSGI.UsuarioActual;
                                // Saving right after AddNew gives obj an Id. Root lines store that
                                // Id as IdComienzoCapitulo further down.
                                portapapelesCollection.Save();//guardamos el usuario y obtenemos el id para asignarlo
                                obj.CodArt = item.AlbCliLineaCodArticulo;
                                obj.DescArt = item.AlbCliLineaProdDescripcion;
                                obj.Cantidad = item.AlbCliLineaCantidad.GetValueOrDefault();
                                obj.DtoCant = item.AlbCliLineaDctoLineal.GetValueOrDefault();
                                // Price and amount must come from the same side of the tax. With
                                // VAT-inclusive prices both include VAT, and otherwise both are
                                // net.
                                if (TiendaComun.KeyData.Iva_Inc_Precios) // si no lo aplicasemos saldria mal por las dos caras del impuesto
                                {
                                    obj.Precio = item.AlbCliLineaPrecioIva.GetValueOrDefault(); //si tratamos con iva inc pasamos el precio iva y el total tambien incluye
                                    obj.Importe = item.AlbCliLineaTotalIva.GetValueOrDefault(); //totales iva inc
                                }
                                else
                                {
                                    obj.Importe = item.AlbCliLineaTotal.GetValueOrDefault();// Esta linea es la que te da el precio final
                                    obj.Precio = item.AlbCliLineaPrecio.GetValueOrDefault();
                                }
                                obj.DtoPor = item.AlbCliLineaPorcDto.GetValueOrDefault();
                                obj.DescAmpliada = item.AlbCliLineaDescLarga;
                                obj.DtoAnidados = item.AlbCliLineaDescAnidados;
                                obj.Iva = item.AlbCliLineaPorcIVA.GetValueOrDefault();
                                obj.PrecioCompra = item.AlbCliLineaPrecioCosto.GetValueOrDefault();
                                obj.OrdenCapitulo = item.AlbcliLineaOrdenCapitulo.GetValueOrDefault();
                                obj.IdLinea = item.AlbCliLineaId.GetValueOrDefault();
                                obj.IdPadre = item.AlbcliLineaIdPadre.GetValueOrDefault();
                                // TipoDoc 1 marks the rows as coming from a customer delivery
                                // note.
                                obj.TipoDoc = 1;
                                obj.UnidadesPiezas = item.AlbclilineaUnidadesPiezas.GetValueOrDefault();
                                obj.Medida1 = item.AlbclilineaMedida1.GetValueOrDefault();
                                obj.Medida2 = item.AlbclilineaMedida2.GetValueOrDefault();
                                obj.Medida3 = item.AlbclilineaMedida3.GetValueOrDefault();
                                obj.Libre = item.AlbclilineaLibre.GetValueOrDefault();
                                // A line without a parent starts a chapter and records its own Id,
                                // which its child rows are matched against.
                                if (item.AlbcliLineaIdPadre == null)
                                    obj.IdComienzoCapitulo = obj.Id.GetValueOrDefault(); //guardamos al crear el registro el id del primer padre del capítulo (el que no tiene id padre) para que el resto de elementos del capítulo lo usen. Si de un registro del portapapeles le falta pues te saldra desconocido fuera
                            }
                        }
                    }
                }
            }
            // The per-row save inside the loop ran before the line fields were set, so this save
            // stores those values.
            portapapelesCollection.Save();
            if (todo_ok)
                mbox.msgbox("Proceso Finalizado. Líneas Copiadas al Portapapeles", false);
            else
                mbox.msgbox("Proceso Finalizado. No Se Copiaron Líneas al Portapapeles. Revise que los artículos de los documentos no tengan características especiales", false);
        }

        /// <summary>
        /// Sets the carrier picked in the selector on every selected note. Any carrier those notes
        /// already had is replaced.
        /// </summary>
        private void asignarTransportistaALosAlbaranesSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
                return;
            int[] selected_rows = gridView1.GetSelectedRows();
            List<int> selected_year_childrens = new List<int>();
            Genericas.Funciones_Estandar.obtener_hijos_grid(selected_rows, ref gridView1, ref selected_year_childrens);
            // An empty or whitespace-only code means the selector was left without a choice, and
            // the handler returns.
            string cod_tra=Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Trasportista);
            if (cod_tra.Trim().Equals(""))
                return;
            ErpTransportistas objTrans = new ErpTransportistas();
            objTrans.Query.Where(objTrans.Query.Codigo == cod_tra);
            // If no carrier has that code, no note changes, but the grid is still refreshed.
            if(objTrans.Query.Load())
            {
                for (int i = 0; i < selected_year_childrens.Count; i++)
                {
                    ErpAlbaranCliente objAlbaranCliente = new ErpAlbaranCliente();
                    objAlbaranCliente.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(selected_year_childrens[i], colalbaranCliente_Id)));
                    objAlbaranCliente.AlbaranclienteTransportistaFk = objTrans.IdTrans;
                    objAlbaranCliente.Save();
                }
            }
            // Reloads the list so the new carrier values are shown.
            bRefrescar_Click(sender, e);
        }

        /// <summary>
        /// Clears the signature and the reception date of each selected note, saving each note on
        /// its own, and then refreshes the list.
        /// </summary>
        private void restablecerFirmaDeLosAlbaranesSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
                return;
            int[] selected_rows = gridView1.GetSelectedRows();
            List<int> selected_year_childrens = new List<int>();
            Genericas.Funciones_Estandar.obtener_hijos_grid(selected_rows, ref gridView1, ref selected_year_childrens);

            for (int i = 0; i < selected_year_childrens.Count; i++)
            {
                ErpAlbaranCliente objAlbaranCliente = new ErpAlbaranCliente();
                objAlbaranCliente.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(selected_year_childrens[i], colalbaranCliente_Id)));
                objAlbaranCliente.AlbaranclienteFirma = null;
                objAlbaranCliente.AlbaranclienteFechaRecepcion = null;
                objAlbaranCliente.Save();
            }
            bRefrescar_Click(sender, e);
        }

        /// <summary>
        /// Toggles the draft-collections panel. Visibility is read before the reload, so the branch
        /// depends on the state when the click happened. The reload runs on every click, including
        /// clicks that only hide the panel.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            bool visible = panelControl1.Visible;
            recargarAlbaranes();
            // The panel opens only if drafts exist. It gets half the control's width, is reloaded
            // after the editor closes, and then focuses the first row with its editor open.
            if(visible==false && erpAlbaranClienteCollection2.Count()>0)
            {
                panelControl1.Width = this.Width / 2;   
                gridView2.CloseEditor();
                recargarAlbaranes();                
                panelControl1.Visible = true;
                gridView2.MoveFirst();
                FuncionesComponentes.Fuerza_Foco(gridView2);
                gridView2.ShowEditor();
            }else if(visible==false && erpAlbaranClienteCollection2.Count() <=0)
                {
                    // When the panel was hidden and the user has no drafts, only this message is
                    // shown.
                    mbox.msgbox("No existen albaranes de la rejilla principal para este usuario en el borrador de cobros", false);
                }
            else
            {
                panelControl1.Visible = false;
            }

        }

        /// <summary>
        /// Loads the notes marked as in draft for the current user and builds the second grid's
        /// collection from them.
        /// </summary>
        void recargarAlbaranes()
        {
            // Each note's assigned amount is reset to 0 before it is shown. These values are only
            // set in memory and are not saved here.
            ErpAlbaranClienteCollection col = new ErpAlbaranClienteCollection();
            col.Query.Where(col.Query.AlbaranclienteEnBorrador == true&col.Query.AlbaranclienteUsuarioBorrador==mainSGI.UsuarioActual);
            col.Query.Load();
            erpAlbaranClienteCollection2 = new ErpAlbaranClienteCollection();
            List<int> ids_fras = new List<int>();
            // A note with no invoice is added as it is. For invoiced notes only the first note per
            // invoice is added, so two notes on invoice 15 appear as one row.
            foreach (ErpAlbaranCliente item in col)
                if (item.AlbaranClienteStatusFacturado == 0) //son sin factura los de aqui
                {
                    item.AlbaranClienteImpAsig = 0;
                    erpAlbaranClienteCollection2.Add(item);
                }
                else if (!ids_fras.Contains(item.AlbaranClienteFacturaFk.GetValueOrDefault()))
                {
                    // An invoiced row takes the invoice's figures. Pending is TotalCobrar minus
                    // Cobrado, for example 100 - 40 = 60. If the invoice does not load, the note
                    // keeps its own figures but its invoice id is still recorded.
                    ErpFacturasEmitidas fq = new ErpFacturasEmitidas();
                    if (fq.LoadByPrimaryKey(item.AlbaranClienteFacturaFk.GetValueOrDefault()))
                    {
                        item.AlbaranClienteTotalCobrar = fq.TotalCobrar;
                        item.AlbaranClientePendiente = fq.TotalCobrar.GetValueOrDefault() - fq.Cobrado.GetValueOrDefault(); //si va tiene pendiente
                        item.AlbaranClienteFecha = fq.FechaFactura;
                        item.AlbaranClienteTotalCobrar = fq.TotalCobrar;
                        item.AlbaranClienteImpAsig = 0;
                    }
                    erpAlbaranClienteCollection2.Add(item);
                    ids_fras.Add(item.AlbaranClienteFacturaFk.GetValueOrDefault());
                }
            // ResetBindings(false) makes the grid re-read the values from the newly built
            // collection.
            bindingSource2.DataSource = erpAlbaranClienteCollection2;
            bindingSource2.ResetBindings(false);
            // Focus is moved only when the grid is visible.
            if (gridControl2.Visible)
            {
                gridView2.Focus();
                FuncionesComponentes.Fuerza_Foco(gridView2);
            }
        }
    }
}
