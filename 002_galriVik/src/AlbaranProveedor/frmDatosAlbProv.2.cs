/*
 * Handles the line and save actions of the supplier delivery note form. Adding or editing a line
 * opens frmDatosLineaAlbProv on a row of albaranProvDS and repeats that dialog until the serial
 * numbers pass numerosDeSerie. It then saves the dataset through
 * AlbaranProveedorCN.ActualizarDatos with both binding sources suspended. Afterwards, keyed by the
 * line id, it updates lots, serials, pieces, cut measures, job charges and the article's purchase
 * price. Saving the header checks the provider, agent and fiscal year before writing, and deleting
 * a line clears its series, tax order, job charge links and lots around the save; each path
 * reloads the lines from the store afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace galriVik.AlbaranProveedor
{
    public partial class frmDatosAlbProv : ControlFormulario.FormBase
    {
        /// <summary>
        /// Adds a line to the current delivery note. The new row is put in the lines table before
        /// the dialog, so the dialog edits a row already in the dataset. On OK the line is saved
        /// and post-processed, then the method calls itself so the user can keep entering lines
        /// until a dialog is cancelled, which deletes the unused row.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            
                
                        // Without a current header row there is nothing to attach the line to, so
                        // the handler does nothing.
                        if (eRP_ALBARAN_PROVEEDORBindingSource.Current != null)
                        {
                            TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow rowAlbaranProv = (TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;

                            TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow nueva;
                            nueva = albaranProvDS.ERP_ALB_PROV_LINEAS.NewERP_ALB_PROV_LINEASRow();

                            // Links the line to the header's id and defaults its warehouse to
                            // almacenalbaran. That field is set to the warehouse of each saved
                            // line further down, so consecutive lines start with the last
                            // warehouse used.
                            nueva.APLinea_AlbProveedor_fk = rowAlbaranProv.AlbProveedor_Id;

                            nueva.APLinea_CodAlmacen = almacenalbaran;
                            // The displayed warehouse name comes from the user's warehouse, not
                            // from almacenalbaran, so code and name can refer to different
                            // warehouses.
                            nueva.APLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(TiendaComun.UsuarioData.Almacen);

                            albaranProvDS.ERP_ALB_PROV_LINEAS.AddERP_ALB_PROV_LINEASRow(nueva);


                            DateTime FechaMuestra;
                            try
                            {
                                // Round-trips the header date through its short date string to
                                // drop the time of day. If the date cannot be read, for instance a
                                // null column on the typed row, today's date is used instead.
                                FechaMuestra = Convert.ToDateTime(rowAlbaranProv.AlbProveedor_Fecha.ToShortDateString());
                            }
                            catch
                            {
                                FechaMuestra = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                            }
                            BusinessObjects.ErpVistaTablasIva filaiva;

                            // The IVA percentage is copied from the selected IVA table entry only
                            // when its type id is positive; otherwise the line keeps its default
                            // percentage.
                            filaiva = (BusinessObjects.ErpVistaTablasIva)cmbTablaIVA.SelectedItem;
                            if(filaiva.TipoIvaId>0)
                            {
                                nueva.APLinea_PorcIVA = filaiva.TipoIvaPorcIva.GetValueOrDefault();
                            }

                            // The dialog receives the row to fill, the general discount parsed
                            // from edtdesc, the day-only date and the provider code.
                            frmDatosLineaAlbProv f = new frmDatosLineaAlbProv(nueva, decimal.Parse( edtdesc.Text.Trim()), FechaMuestra,
                                rowAlbaranProv.AlbProveedor_CodProveedor);
                           
                            

                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                // numerosDeSerie checks the line's serial numbers and receives
                                // dicSeries by ref. While it returns false the line dialog is
                                // shown again and its serials are read anew, so the loop ends only
                                // once the check passes.
                                Dictionary<string, List<string>> dicSeries = f.AdmSeries;
                                while(!this.numerosDeSerie(nueva,ref dicSeries))
                                {
                                    f = new frmDatosLineaAlbProv(nueva, decimal.Parse(edtdesc.Text.Trim()), FechaMuestra,
                                rowAlbaranProv.AlbProveedor_CodProveedor); f.ShowDialog(); f.Dispose();
                                    dicSeries = f.AdmSeries;
                                
                                    

                                }
                                string linea = f.descuentos;
                                // Prices are recalculated from the header row before the save.
                                // Both binding sources are suspended around ActualizarDatos so the
                                // bound controls are not refreshed while the dataset is written.
                                EstablecePrecios(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0]);
                                eRP_ALB_PROV_LINEASBindingSource.SuspendBinding();
                                eRP_ALBARAN_PROVEEDORBindingSource.SuspendBinding();
                                // Article, quantity, cut measures and order are copied into locals
                                // before the dataset is saved and the lines are reloaded, and are
                                // used afterwards for the measures and accessories steps.
                                string codartpedido = nueva.APLinea_CodArticulo;
                                decimal cantidad = nueva.APLinea_Cantidad;
                                Dictionary<string, decimal> medidas_corte = f.medidas_corte;
                                Int32 orden = 0;
                                // A null order column leaves orden at 0.
                                if (!nueva.IsAPLinea_ordenNull()) orden = nueva.APLinea_orden;
                                TiendaNegocio.AlbaranProveedorCN.ActualizarDatos(albaranProvDS, true);

                                eRP_ALBARAN_PROVEEDORBindingSource.ResumeBinding();
                                eRP_ALB_PROV_LINEASBindingSource.ResumeBinding();
                                eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);
                                almacenalbaran = nueva.APLinea_CodAlmacen;
                                List<string> linea2 = new List<string>();
                                linea2.Add(f.descuentos);
                                // Receives the saved line id, the header id, the article and the
                                // discount text from the dialog, and returns the id that every
                                // following step in this branch is keyed on.
                                int id = TiendaNegocio.AlbaranProveedorCN.Rellena_Nuevos_Datos_Linea_Albaran_Prov_Nueva(nueva.APLinea_Id, rowAlbaranProv.AlbProveedor_Id, nueva.APLinea_CodArticulo, linea2, "");
                                // Refreshes the article's purchase price from this line, using the
                                // rules in Actualiza_Ficha_articulo.
                                Actualiza_Ficha_articulo(id);
                                /*ACTUALIZACION LOTES GENERADOS EN LINEA ACTUAL*/
                                TiendaNegocio.Lotes.Actualiza_Lotes_Asignados_Alb_Prov(id, f.AdmLotes, rowAlbaranProv.AlbProveedor_Fecha);
                                // Serials, pieces and cut measures are written only after the line
                                // exists in the store, because each call is keyed by its id.
                                TiendaNegocio.ProductoCN.ActualizarSeriesProducto(id, dicSeries);
                                TiendaNegocio.ProductoCN.ActualizarPiezasProducto(id, f.Piezas, f.regularizacion,mainSGI.DependActual);
                                TiendaNegocio.AlbaranProveedorCN.Rellena_Nuevos_Datos_Medidas(id, medidas_corte);
                                // A job charge is created only when the header has a non-null,
                                // non-zero job number.
                                if (!(rowAlbaranProv.IsAlbProveedor_numObraNull()) && rowAlbaranProv.AlbProveedor_numObra != 0)
                                {
                                    
                                  
                                    BusinessObjects.ErpObras obra = new BusinessObjects.ErpObras();
                                    BusinessObjects.ErpObrasFase fase = new BusinessObjects.ErpObrasFase();
                                    obra.LoadByPrimaryKey(rowAlbaranProv.AlbProveedor_numObra);
                                    int fasedep = obra.ObraIddepartamento.GetValueOrDefault(); //si es partido cambiará de fase
                                    int clasificacion = obra.ObraClasificacionFk.GetValueOrDefault();
                                    // The department starts as the job's own. It is replaced by
                                    // the department of the phase selected in cmbapartados when
                                    // that phase loads. For jobs with ObraControlDepar set, the
                                    // user's choice can replace it again. Example: job department
                                    // 4, phase department 7 and a dialog result of -1 leave 7.
                                    if (fase.LoadByPrimaryKey((int)cmbapartados.SelectedValue))
                                    {
                                        fasedep = fase.ObraFaseDepartamento.GetValueOrDefault();

                                    }
                                    if (obra.ObraControlDepar.GetValueOrDefault())
                                    {
                                        Obras.FrmSeleccionaDepartamentoCargo fs = new Obras.FrmSeleccionaDepartamentoCargo(fasedep, -1, true, false, false, -1);
                                        if (fs.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            if (fs.departamento != -1)
                                            {
                                                fasedep = fs.departamento;
                                            }
                                        }
                                        fs.Dispose();
                                    }
                                    // The charge is inserted with the line id and the resolved
                                    // department.
                                    TiendaNegocio.CargoObraCN.inserta_cargo_de_proveedor(id, fasedep, -1);
                                }
                               
                                // Reloads the header's lines from the store so the grid shows what
                                // was saved, including values filled by the calls above.
                                TiendaNegocio.AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id);
                                eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);
                                //AHORA PROCESO LOS ACCESORIOS DE LA LINEA
                                Procesa_Accesorios(codartpedido, cantidad, orden, id);
                                // Tecla is set before re-entering the handler. The self-call opens
                                // the dialog for the next line, and the chain of calls unwinds
                                // only when the user cancels a dialog.
                                base.Tecla = true;
                                bindingNavigatorAddNewItem_Click(sender, e); // al recalular han desaparecido atributos de l alinea y pueden ser necesarios para añadir otra
                            }
                            else
                            {
                                // Cancelling removes the row added before the dialog, so no empty
                                // line stays in the dataset.
                                nueva.Delete();
                            }
                            f.Dispose();
                            // Recalculation runs whether the dialog was accepted or cancelled,
                            // once for each level of the self-calls as they return.
                            btnrecalcular_Click(sender, e);
                        }
                    
                
        }

        /// <summary>
        /// Saves the header. Each failed check shows a message and returns before anything is
        /// written. On success, a new note stays open and goes straight to adding its first line,
        /// while an existing note closes the form.
        /// </summary>
        private void albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate runs the controls' validation first so bound values are current; a
                // failure cancels the save.
                if (!this.Validate())
                {
                    return;
                }
                if (albProveedor_CodProveedorTextBox.Text.Trim() == "")
                {
                    mbox.msgbox("Rellene Proveedor", false);
                    albProveedor_CodProveedorTextBox.Focus();
                    return;


                }
                eRP_ALBARAN_PROVEEDORBindingSource.EndEdit(); //Aqui paso el valor del combo de nuevo a la propiedad de albarancabecerDSRow
                // These controls are enabled before the remaining checks, so they stay enabled
                // even when an agent or year check below returns early.
                albProveedor_FechaDateTimePicker.Enabled = false;
                bindingNavigatorAddNewItem.Enabled = true;
                tsModLinea.Enabled = true;
                btndepartamento.Enabled = true;
                bindingNavigatorDeleteItem.Enabled = true;
                // The current header row is opened for edit so the defaults below are applied as
                // one change, closed by EndEdit.
                TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow filac = (TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
                filac.BeginEdit();
                bHuecos.Visible = false;

                // The agent code in edtdep must be filled in and must exist. Otherwise the user
                // picks one from the selector and the save stops, so it has to be run again.
                // Non-numeric text makes Int32.Parse throw, which ends in the catch below.
                if (edtdep.Text.Trim() != "")
                {
                    if (!TiendaNegocio.DependientesCN.existe_dependiente(Int32.Parse(edtdep.Text.Trim())))
                    {
                        System.Windows.Forms.MessageBox.Show("El dependiente seleccionado no exite, seleccione un agente valido");
                        edtdep.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Dependientes, false, false);
                        this.edtdep_Validating(null, null);
                        return;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("No se ha seleccionado ningún agente, seleccione un agente valido");
                    edtdep.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Dependientes, false, false);
                    this.edtdep_Validating(null, null);
                    return;
                }
                //Controlar que el año de la factura es el seleccionado
                if (DateTime.Parse(albProveedor_FechaDateTimePicker.Text).Year.ToString() != TiendaComun.Funciones.WorkYear)
                {
                    // Reached when the picker's year, compared as text, differs from
                    // TiendaComun.Funciones.WorkYear; a date from any other year cancels the save.
                    mbox.msgbox("La fecha no pertenece al ejercicio actual. Operación cancelada", false);
                    return;
                }
              
                // Null status and null date get defaults, 0 and the current time, before the row
                // is written.
                if (filac.IsAlbProveedor_statusFacturadoNull()) filac.AlbProveedor_statusFacturado = 0;
                if (filac.IsAlbProveedor_FechaNull())
                {
                    filac.AlbProveedor_Fecha = System.DateTime.Now;
                 }
                 // The provider's note number is taken from the text box in both branches.
                 if (filac.IsAlbProveedor_NumAlbProveedorNull())
                 {
                     filac.AlbProveedor_NumAlbProveedor = albProveedor_NumAlbProveedorTextBox.Text;
                 }
                 else filac.AlbProveedor_NumAlbProveedor = albProveedor_NumAlbProveedorTextBox.Text;
                 filac.AlbProveedor_revisado = chRevisado.Checked;
                filac.EndEdit();
                eRP_ALBARAN_PROVEEDORBindingSource.EndEdit();
                int statusant;
                statusant = filac.AlbProveedor_statusFacturado;


                // Header and lines are saved together with both binding sources suspended, as in
                // the line handlers.
                eRP_ALB_PROV_LINEASBindingSource.SuspendBinding();
                eRP_ALBARAN_PROVEEDORBindingSource.SuspendBinding();
                //nuevo metodo
                TiendaNegocio.AlbaranProveedorCN.ActualizarDatos( albaranProvDS,true);

                eRP_ALBARAN_PROVEEDORBindingSource.ResumeBinding();
                eRP_ALB_PROV_LINEASBindingSource.ResumeBinding();
                //aqui añado la actualización de la tabla BussinesObjects por la adaptación a Entity

                 actualiza_datos_Bussines(filac.AlbProveedor_Id);
                 onCambioDatos(e);
                 bloquea_cambio_obra();
                 // For a note created in this session, the flag is cleared and printing, price
                 // update and reception are enabled. The add-line handler is then started for the
                 // first line, and the series and date fields are locked.
                 if (bNuevo)
                  { 
                     bNuevo = false;
                     btnimprimir.Visible = true;
                     Btnactualizarprecios.Enabled = true;
                     bRecepcion.Enabled = true;
                     // Opens the add-line dialog at once; it keeps reopening until the user
                     // cancels.
                     bindingNavigatorAddNewItem_Click(bindingNavigatorAddNewItem, new System.ComponentModel.CancelEventArgs());
                      albProveedor_SerieTextBox.Enabled = false;
                      albProveedor_FechaDateTimePicker.Enabled = false;
                  }
                  else   this.Close();
            }
            catch (Exception ex)
            {
                // Any exception, including failed parses of the agent code or date, shows its
                // message and resumes the header binding source.
                System.Windows.Forms.MessageBox.Show(ex.Message  );
                eRP_ALBARAN_PROVEEDORBindingSource.ResumeBinding();
            }

        }

        /// <summary>
        /// Refreshes the article's purchase prices from a stored line. It runs only for lines with
        /// a positive quantity, which also keeps the divisions below from dividing by zero. The
        /// price is written only when the article's last purchase is not later than the note's
        /// date, so an older note does not overwrite a newer price.
        /// </summary>
        void Actualiza_Ficha_articulo(int idlinea)
        {
            BusinessObjects.ErpAlbProvLineas linea = new BusinessObjects.ErpAlbProvLineas();
            BusinessObjects.ErpAlbaranProveedor albaran = new BusinessObjects.ErpAlbaranProveedor();
            if (linea.LoadByPrimaryKey(idlinea))
            {
                if (linea.APLineaCantidad.GetValueOrDefault() > 0)
                {
                    albaran.LoadByPrimaryKey(linea.APLineaAlbProveedorFk.GetValueOrDefault());

                    // The warehouse passed to the price rules is the line's trimmed warehouse
                    // code, or -1 when it is null or blank.
                    string almacenl = "-1";
                    if ((linea.APLineaCodAlmacen != null) && (linea.APLineaCodAlmacen.Trim() != "")) almacenl = linea.APLineaCodAlmacen.Trim();
                    BusinessObjects.ErpProducto art = new BusinessObjects.ErpProducto();
                    art.Query.Where(art.Query.ProductoCodigo.Equal(linea.APLineaCodArticulo));
                    if (art.Query.Load())
                    {
                        // Dates are compared without time. An article with no last purchase date
                        // reads as DateTime.MinValue, so it is always updated.
                        if (art.ProductoUltimacompra.GetValueOrDefault().Date <= albaran.AlbProveedorFecha.GetValueOrDefault().Date)
                        {
                            // Unit cost without IVA is the line total over the quantity, rounded
                            // to DECIMALESCOMPRAS places. The cost with IVA multiplies that by 1
                            // plus the percentage over 100. Total 120 and quantity 10 give 12, and
                            // 14.52 at 21 percent.
                            decimal refreshpreciocompra = Math.Round(linea.APLineaTotal.GetValueOrDefault() / (linea.APLineaCantidad.GetValueOrDefault()), TiendaComun.EmpresaData.DECIMALESCOMPRAS);
                            // A zero or negative unit cost leaves the article unchanged.
                            if (refreshpreciocompra > 0)
                            {
                                art.ProductoPrecioCompraSinIva = refreshpreciocompra;
                                art.ProductoPrecioCompra = Math.Round(linea.APLineaTotal.GetValueOrDefault() / (linea.APLineaCantidad.GetValueOrDefault()) * ((decimal)1 + (linea.APLineaPorcIVA.GetValueOrDefault() / 100)), TiendaComun.EmpresaData.DECIMALESCOMPRAS);
                                art.ProductoUltimacompra = albaran.AlbProveedorFecha;
                                art.Save();
                            }

                        }
                        // The price rules are applied whether or not the purchase price changed.
                        TiendaNegocio.ProductoCN.Actualiza_Precio_Segun_Reglas(art.ProductoId.GetValueOrDefault(), almacenl, -1, false);
                            // When the article has a linked retal article, that article gets the
                            // unit cost divided by ProductoDimension. Total 120, quantity 10 and
                            // dimension 3 give 4, or 4.84 at 21 percent.
                            if (art.ProductoRetal.HasValue)
                            {
                                BusinessObjects.ErpProducto artret = new BusinessObjects.ErpProducto();
                                if (artret.LoadByPrimaryKey(art.ProductoRetal.GetValueOrDefault()))
                                {
                                    if (artret.ProductoUltimacompra.GetValueOrDefault().Date <= albaran.AlbProveedorFecha.GetValueOrDefault().Date)
                                    {
                                        // A dimension of zero throws on the division, and the
                                        // empty catch skips this save; the retal's price rules
                                        // below still run.
                                        try
                                        {
                                            artret.ProductoPrecioCompraSinIva = Math.Round(linea.APLineaTotal.GetValueOrDefault() / (linea.APLineaCantidad.GetValueOrDefault()) / art.ProductoDimension.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALESCOMPRAS);
                                            artret.ProductoPrecioCompra = Math.Round(linea.APLineaTotal.GetValueOrDefault() / (linea.APLineaCantidad.GetValueOrDefault()) / art.ProductoDimension.GetValueOrDefault() 
                                                * ((decimal)1 + (linea.APLineaPorcIVA.GetValueOrDefault() / 100)), TiendaComun.EmpresaData.DECIMALESCOMPRAS);
                                            artret.ProductoUltimacompra = albaran.AlbProveedorFecha;
                                            artret.Save();
                                        }
                                        catch { }
                                    }
                              
                                    TiendaNegocio.ProductoCN.Actualiza_Precio_Segun_Reglas(artret.ProductoId.GetValueOrDefault(), almacenl, -1, false);
                                }

                            }
                    }
                }

            }
        }

        /// <summary>
        /// Edits the selected line in the same dialog, with the line's current lots preloaded. On
        /// OK the line is saved and its lots, serials, measures, pieces, article data and job
        /// charge are rewritten by id. On cancel the row's edits are rejected, or an added row is
        /// removed.
        /// </summary>
        private void tsModLinea_Click(object sender, EventArgs e)
        {

            if (eRP_ALB_PROV_LINEASBindingSource.Current != null)
            {
                TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow rowAlbaranProv = (TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
                TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow row = (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)((DataRowView)eRP_ALB_PROV_LINEASBindingSource.Current).Row;
               // When comboBoxAlbaranes has entries and the line price is not 0, the line can be
               // edited only if the ModLinAlbProv.cfg setting exists; the single & evaluates both
               // sides.
               if (comboBoxAlbaranes.Items.Count > 0 & row.APLinea_Precio != 0)
                {
                    if (!TiendaComun.KeyData.Existe_cfg("ModLinAlbProv.cfg"))
                    {
                        System.Windows.Forms.MessageBox.Show("El albarán proviene de un pedido a proveedor, no se puede modificar la línea recepcionada con precio distinto de 0");
                        return;
                    }
                }
               
                // The grid position is kept so it can be restored after the lines are reloaded.
                int posicion=eRP_ALB_PROV_LINEASBindingSource.Position;

                DateTime FechaMuestra;
                try
                {
                    FechaMuestra = Convert.ToDateTime(rowAlbaranProv.AlbProveedor_Fecha.ToShortDateString());
                }
                catch
                {
                    FechaMuestra = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                }

                // The article code before editing is kept so the previous article's last purchase
                // date can be restored and the line data routine receives both the old and the new
                // article.
                string cod_art_anterior = row.APLinea_CodArticulo;

                frmDatosLineaAlbProv f = new frmDatosLineaAlbProv(row, decimal.Parse(edtdesc.Text.Trim()), FechaMuestra,
                    rowAlbaranProv.AlbProveedor_CodProveedor);
                int id = row.APLinea_Id;
                f.AdmLotes = TiendaNegocio.Lotes.Devuelve_Lotes_Linea_Alb_Prov(id);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    Dictionary<string, List<string>> dicSeries = f.AdmSeries;
                    while (!this.numerosDeSerie(row, ref dicSeries))
                    {
                        f = new frmDatosLineaAlbProv(row, decimal.Parse(edtdesc.Text.Trim()), FechaMuestra,
                    rowAlbaranProv.AlbProveedor_CodProveedor); f.ShowDialog(); f.Dispose();
                        dicSeries = f.AdmSeries;



                    }
                    // Runs before the save, with the pre-edit article code and the line id.
                    TiendaNegocio.ProductoCN.RestableceFechaUltimaCompraLinea(cod_art_anterior, id);
                    List<string> linea = new List<string>();
                    byte[] originalrowversion = TiendaNegocio.AlbaranProveedorCN.Devuelve_Rowversion_linea(row.APLinea_Id);
                    string codartpedido = row.APLinea_CodArticulo;
                    decimal cantidad = row.APLinea_Cantidad;
                    Dictionary<string, decimal> medidas_corte = f.medidas_corte;
                    Int32 orden = row.APLinea_orden;
                    linea.Add(f.descuentos);
                    EstablecePrecios(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0]);
                    row.APLinea_Prodatributo2Nombre = id.ToString();
                    eRP_ALB_PROV_LINEASBindingSource.SuspendBinding();
                    eRP_ALBARAN_PROVEEDORBindingSource.SuspendBinding();
                    TiendaNegocio.AlbaranProveedorCN.ActualizarDatos(albaranProvDS, true);

                    eRP_ALBARAN_PROVEEDORBindingSource.ResumeBinding();
                    eRP_ALB_PROV_LINEASBindingSource.ResumeBinding();
                    TiendaNegocio.Lotes.Actualiza_Lotes_Asignados_Alb_Prov(id, f.AdmLotes, albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Fecha);
                    TiendaNegocio.ProductoCN.ActualizarSeriesProducto(id, dicSeries);
                    TiendaNegocio.AlbaranProveedorCN.Rellena_Nuevos_Datos_Medidas(id, medidas_corte);
                    // Pieces are replaced only when madera is set: the old pieces are removed
                    // first, then the dialog's pieces are written.
                    if (madera)
                    {
                        TiendaNegocio.ProductoCN.EliminaPiezas(id);
                        
                        TiendaNegocio.ProductoCN.ActualizarPiezasProducto(id, f.Piezas,f.regularizacion,mainSGI.DependActual);
                    }
                   
                    
                    // This is the edit variant of the line data routine; it also receives the
                    // previous article code, and its result is not used.
                    TiendaNegocio.AlbaranProveedorCN.Rellena_Nuevos_Datos_Linea_Albaran_Prov(id, albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id, codartpedido, linea, cod_art_anterior);
                    Actualiza_Ficha_articulo(id);

                    // The line's existing job charge is always removed. It is recreated below only
                    // when the header still has a job number, using the same department choice as
                    // the add handler.
                    TiendaNegocio.CargoObraCN.Elimina_cargo_de_proveedor(id);
                    TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow row1 = (TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
                    if (!(row1.IsAlbProveedor_numObraNull()) && row1.AlbProveedor_numObra != 0)
                    {


                        BusinessObjects.ErpObras obra = new BusinessObjects.ErpObras();
                        BusinessObjects.ErpObrasFase fase = new BusinessObjects.ErpObrasFase();
                        obra.LoadByPrimaryKey(row1.AlbProveedor_numObra);
                        int fasedep = obra.ObraIddepartamento.GetValueOrDefault(); //si es partido cambiará de fase
                        if (fase.LoadByPrimaryKey((int)cmbapartados.SelectedValue))
                        {
                            fasedep = fase.ObraFaseDepartamento.GetValueOrDefault();

                        }
                        if (obra.ObraControlDepar.GetValueOrDefault())
                        {
                            Obras.FrmSeleccionaDepartamentoCargo fs = new Obras.FrmSeleccionaDepartamentoCargo(fasedep, -1, true, false, false, -1);
                            if (fs.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                if (fs.departamento != -1)
                                {
                                    fasedep = fs.departamento;
                                }
                            }
                            fs.Dispose();
                        }
                        TiendaNegocio.CargoObraCN.inserta_cargo_de_proveedor(id, fasedep, -1);

                    }
                    TiendaNegocio.AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id);
                    eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);
                    // Restores the grid position saved before the dialog, after the reload and
                    // reset.
                    eRP_ALB_PROV_LINEASBindingSource.Position = posicion;
                    

                }
                else
                {
                    // Rows already in the store get their edits rejected; a row still in the Added
                    // state is removed.
                    if (row.RowState != DataRowState.Added) row.RejectChanges();
                    else row.Delete();
                }
                f.Dispose();
            }

        }

        /// <summary>
        /// Deletes the selected line after checks and a confirmation. Series data and tax-chapter
        /// order are cleared first, then the row is removed from the binding source. Links from job
        /// charges are cleared before ActualizarDatos writes the deletion, and the lots, the final
        /// charge cleanup and the reload of lines and orders follow.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {

            if (eRP_ALB_PROV_LINEASBindingSource.Current != null)
            {
                TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow row = (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)((DataRowView)eRP_ALB_PROV_LINEASBindingSource.Current).Row;
               // Here the configuration file is checked first. When EraseLinAlbProv.cfg exists, a
               // line with a non-zero price can be deleted even when comboBoxAlbaranes has
               // entries.
               if (!TiendaComun.KeyData.Existe_cfg("EraseLinAlbProv.cfg"))
                {
                    if (comboBoxAlbaranes.Items.Count > 0 & row.APLinea_Precio != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("El albarán proviene de un pedido a proveedor, no se puede eliminar la línea recepcionada con precio distinto de 0");
                        return;
                    }
                }
                // A line whose lots were used by other documents cannot be deleted.
                if (TiendaNegocio.Lotes.Existen_ventas_de_lote_entrada(row.APLinea_Id, ""))
                {
                    System.Windows.Forms.MessageBox.Show("La lína que está intentando eliminar tiene lotes asociados que están relacionados con otros documentos. Comprueba Vida de un Lote para más información. No se puede eliminar esta línea");
                }
                else
                {
                    if (MessageBox.Show("Desea Eliminar la linea del albaran", "Eliminar Linea", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        // The id is read before RemoveCurrent, because a removed row's current
                        // values can no longer be read.
                        int fila = row.APLinea_Id;
                        //eliminamos antes la información de series de la línea
                        TiendaNegocio.AlbaranProveedorCN.EliminaDatosSerieLinea(row.APLinea_Id);
                        TiendaNegocio.CapitulosCN.Elimina_Orden_Linea_Tasa_Albaran_Proveedor(row.APLinea_Id.ToString(), albaranProvDS);
                        eRP_ALB_PROV_LINEASBindingSource.RemoveCurrent();
                        EstablecePrecios(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0]);
                        eRP_ALB_PROV_LINEASBindingSource.SuspendBinding();
                        eRP_ALBARAN_PROVEEDORBindingSource.SuspendBinding();
                        // The line is loaded from the store by id. It is still there because the
                        // deletion is written only by ActualizarDatos below, so its article and
                        // charge id can be read.
                        BusinessObjects.ErpAlbProvLineas lin = new BusinessObjects.ErpAlbProvLineas();
                        lin.LoadByPrimaryKey(fila);
                        string artant = lin.APLineaCodArticulo;
                        TiendaNegocio.ProductoCN.RestableceFechaUltimaCompraLinea(artant, lin.APLineaId.GetValueOrDefault());
                        int idcargo = lin.APLineaCargoFk.GetValueOrDefault();
                        // If the line's charge exists, that charge and every charge whose
                        // IdPadreTasa points to it lose their IdAlbProv link; a missing or zero
                        // charge id skips this.
                        BusinessObjects.ErpObrCargosMateriales carg = new BusinessObjects.ErpObrCargosMateriales();
                        if (carg.LoadByPrimaryKey(idcargo))
                        {
                            carg.IdAlbProv = null;
                            carg.Save();
                            BusinessObjects.ErpObrCargosMaterialesCollection carmat = new BusinessObjects.ErpObrCargosMaterialesCollection();
                            carmat.Query.Where(carmat.Query.IdPadreTasa.Equal(carg.Id.GetValueOrDefault()));
                            if (carmat.Query.Load())
                            {
                                foreach (BusinessObjects.ErpObrCargosMateriales c in carmat)
                                {
                                    c.IdAlbProv = null;
                                }
                                carmat.Save();
                            }
                            
                        }
                        
                        TiendaNegocio.AlbaranProveedorCN.ActualizarDatos(albaranProvDS, true);
                        eRP_ALBARAN_PROVEEDORBindingSource.ResumeBinding();
                        eRP_ALB_PROV_LINEASBindingSource.ResumeBinding();
                        eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);
                        // An empty lot list clears the lots assigned to the deleted line.
                        TiendaNegocio.Lotes.Actualiza_Lotes_Asignados_Alb_Prov(fila, new List<TiendaNegocio.Lotes>(), albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Fecha);
                        // Final cleanup of the charge whose id was read before the save.
                        TiendaNegocio.CargoObraCN.Elimina_cargo_de_proveedor_final(idcargo);
                        TiendaNegocio.AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id);

                        // After the lines are reloaded, the orders linked to the header are
                        // reloaded through recarga_pedidos.
                        recarga_pedidos(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id);
                    }
                }
            }
        }
    }
}
