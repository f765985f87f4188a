/*
 * Handles actions on the lines of a budget (presupuesto) edit form. The selected line is read from
 * the line view binding source and matched to its row in the form's presupuestoDS dataset by line
 * id. From there, handlers replace an immaterial article with a new product, copy component
 * movements back into the product breakdown, show registered pieces or print the budget after
 * saving. Other handlers import lines from a barcode reader or a package, open the linked part or
 * ticket, and clear date boxes whose text does not parse. Several handlers save through the
 * dataset and then reload business objects by key, so they rely on that save happening first, and
 * they set recalcula_obra so the work is recalculated later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Data.OleDb; 
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.DynamicQuery;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using galriVik.Administracion;
using galriVik.PartesAviso;
using DevExpress.XtraEditors.Controls;
using galriVik.Informes2;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;
using TiendaNegocioAlmacen; 
using static TiendaComun.EmpresaData;

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Swaps the selected line's placeholder article for a newly created product. Only products
        /// of type "Z" other than CODIGOCAPITULO qualify. When the line has a Presto reference, the
        /// new article is copied to every line and component movement in the same budget that
        /// shares that reference.
        /// </summary>
        private void crearArtículoDeLíneaSeleccionadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The empty catch swallows every exception, so the user sees no message and any saves
            // already made stay in the database.
            try
            {
                ErpVistaPresupuestoLineas linea = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;
                if (linea.PreslineaReferenciaPresto != null && linea.PreslineaReferenciaPresto.Trim() != "")
                {
                    // existe_referencia_presto returns a product code, or an empty string when no
                    // product holds the reference; a non-empty result stops the handler before any
                    // dialog opens.
                    string producto = TiendaNegocio.ProductoCN.existe_referencia_presto(linea.PreslineaReferenciaPresto.Trim());
                    if (producto != "")
                    {
                        MessageBox.Show("Ya existe esta referencia para el producto: " + producto + ". Rectifique el Producto y vuelva a intentarlo");
                        return;
                    }
                }
                BusinessObjects.ErpProducto prod = new BusinessObjects.ErpProducto();
                prod.Query.Where(prod.Query.ProductoCodigo.Equal(linea.PresLineaCodArticulo));
                if (prod.Query.Load())
                {
                    // Any other product type reaches the message in the else branch; the chapter
                    // code is also sent there even though it may be type "Z".
                    if (prod.ProductoCodTipo == "Z" && prod.ProductoCodigo != TiendaComun.EmpresaData.CODIGOCAPITULO)
                    {
                        string codprod = "";
                        using (galriVik.Productos.frmNuevoProducto crear_producto = new galriVik.Productos.frmNuevoProducto())
                        {
                            // RecargaUI is subscribed so the product dialog can refresh this form
                            // when it changes product data.
                            crear_producto.CambioDatosProductos += RecargaUI;
                            crear_producto.modo_nuevo = true;
                            crear_producto.linea_pre = linea;
                            crear_producto.ShowDialog();
                            // prod_seleccionado stays empty when no product was created, and then
                            // nothing below runs.
                            codprod = crear_producto.prod_seleccionado;
                        }
                        if (codprod != "")
                        {
                            decimal IVA = 0, Recargo = 0;
                            decimal BI = 0, cuota_iva_producto = 0, cuota_recargo_producto = 0;
                            string cod = "";
                            // GetValueOrDefault turns a null line id into 0, which is looked up
                            // like any other key.
                            PresupuestoDS.ERP_PRESUPUESTO_LINEASRow registro = presupuestoDS.ERP_PRESUPUESTO_LINEAS.FindByPresLinea_Id(linea.PresLineaId.GetValueOrDefault());
                            BusinessObjects.ErpProducto p = new BusinessObjects.ErpProducto();
                            p.Query.Where(p.Query.ProductoCodigo.Equal(codprod));
                            if (p.Query.Load())
                            {
                                // The dataset row gets the new code and short description only
                                // when the new product loads.
                                registro.PresLinea_CodArticulo = codprod;
                                registro.preslinea_prodDescripcion = p.ProductoDescripcion;
                            }
                            // Prices are set and the dataset is written before the reloads below,
                            // because those reload the line by primary key and expect the new
                            // article code to be saved already.
                            EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                            TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                            Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                            // With a Presto reference, the article data spreads by reference;
                            // without one, only the selected line is completed in the else branch.
                            if (linea.PreslineaReferenciaPresto != null && linea.PreslineaReferenciaPresto.Trim() != "")
                            {
                                ErpPresupuestoLineas linea_pres = new ErpPresupuestoLineas();
                                // The line is reloaded from the database so that art is looked up
                                // by the code just saved, not by the view's old value.
                                linea_pres.LoadByPrimaryKey(linea.PresLineaId.GetValueOrDefault());
                                BusinessObjects.ErpProducto art = new BusinessObjects.ErpProducto();
                                art.Query.Where(art.Query.ProductoCodigo.Equal(linea_pres.PresLineaCodArticulo));
                                art.Query.Load();
                                ErpPresupuestoLineasCollection coll_otras_lineas = new ErpPresupuestoLineasCollection();
                                // This matches every line of the same budget with the same
                                // reference, including the selected line itself.
                                coll_otras_lineas.Query.Where(coll_otras_lineas.Query.PreslineaReferenciaPresto.IsNotNull() &
                                    coll_otras_lineas.Query.PresLineaPresupuestoFk.Equal(linea.PresLineaPresupuestoFk.GetValueOrDefault()) &
                                    coll_otras_lineas.Query.PreslineaReferenciaPresto.Equal(linea.PreslineaReferenciaPresto));
                                if(coll_otras_lineas.Query.Load())
                                {
                                    foreach(ErpPresupuestoLineas lin in coll_otras_lineas)
                                    {
                                        lin.PresLineaCodArticulo = art.ProductoCodigo;
					                    lin.PreslineaProdDescripcion = art.ProductoDescripcion;
					                    lin.PresLineaDescLarga = art.ProductoDescLarga;
					                    lin.PresLineaRefProveedor = art.ProductoRefproveedor;
					                    lin.PresLineaReferenciaWeb = art.ProductoReferenciaweb;
                                    }
                                    coll_otras_lineas.Save();
                                }
                                // Only when Articulo_Desglose returns false for the new code are
                                // type 2 component movements with the same budget id and reference
                                // repointed to the new article's id, code and description.
                                if (!TiendaNegocio.ProductoCN.Articulo_Desglose(linea_pres.PresLineaCodArticulo))
                                {
                                    BusinessObjects.ErpMovimientosComponentesCollection coll_componentes = new BusinessObjects.ErpMovimientosComponentesCollection();
                                    coll_componentes.Query.Where(coll_componentes.Query.MovimientosComponentesReferenciaPresto.IsNotNull() &
                                        coll_componentes.Query.MovimientosComponentesIdDoc.Equal(linea_pres.PresLineaPresupuestoFk.GetValueOrDefault()) &
                                        coll_componentes.Query.MovimientosComponentesReferenciaPresto.Equal(linea.PreslineaReferenciaPresto) &
                                        coll_componentes.Query.MovimientosComponentesTipo.Equal(2));
                                    if (coll_componentes.Query.Load())
                                    {
                                        foreach (BusinessObjects.ErpMovimientosComponentes comp in coll_componentes)
                                        {
                                            comp.MovimientosComponentesIdHijo = art.ProductoId.GetValueOrDefault();
                                            comp.MovimientosComponentesCodarticulo = art.ProductoCodigo;
                                            comp.MovimientosComponentesDescripcion = art.ProductoDescripcion;
                                        }
                                        coll_componentes.Save();
                                    }
                                }
                            }
                            else
                            {
                                // No reference: only the long description, supplier reference and
                                // web reference are copied onto the selected line, since the code
                                // and short description were already set through the dataset row.
                                ErpPresupuestoLineas linea_pres = new ErpPresupuestoLineas();
                                linea_pres.LoadByPrimaryKey(linea.PresLineaId.GetValueOrDefault());
                                BusinessObjects.ErpProducto p_desc = new BusinessObjects.ErpProducto();
                                p_desc.Query.Where(p_desc.Query.ProductoCodigo.Equal(linea_pres.PresLineaCodArticulo));
                                p_desc.Query.Load();
                                linea_pres.PresLineaDescLarga = p_desc.ProductoDescLarga;
                                linea_pres.PresLineaRefProveedor = p_desc.ProductoRefproveedor;
                                linea_pres.PresLineaReferenciaWeb = p_desc.ProductoReferenciaweb;
                                linea_pres.Save();
                            }

                            // After the database writes, the average margin and chapters are
                            // recomputed. The change flag is cleared so these saved edits are not
                            // treated as pending, and recalcula_obra asks for the work to be
                            // recalculated.
                            EstableceBeneficioMedio(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                            RecalculaCapitulos(-1);
                            _bCambioPresupuesto = false;
                            recalcula_obra = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show("No se pueden crear artículos sobre productos que no sean inmateriales");
                        return;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Opens the selected part in the ticket form when ticketparte.cfg exists, otherwise in the
        /// part form. Either way it calls evalua_pedido_y_albaran afterwards, because the dialog
        /// may have changed the order and delivery-note state.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The cast needs comboBoxPartes to have an int selected value.
            int rte_id = (int)comboBoxPartes.SelectedValue;
            if (ControlFormulario.FormBase.Existe_cfg("ticketparte.cfg"))
            {
                FrmTicket form_ticket = new FrmTicket(rte_id);
                form_ticket.bNuevo = false;
                form_ticket.ShowDialog(this);
                form_ticket.Dispose();
                evalua_pedido_y_albaran();
            }
            else
            {
                frmFichaParteAviso form_parte = new frmFichaParteAviso(rte_id, -1);
                form_parte.bNuevo = false;
                form_parte.ShowDialog(this);
                form_parte.Dispose();
                evalua_pedido_y_albaran();
            }
        }

        /// <summary>
        /// Prints the budget. Everything is saved first, and the handler stops if guarda_todo
        /// fails. Chapter order is then recalculated; if that reports a change, the tree, lines and
        /// bindings are reloaded. Finally the report reads the breakdown view for this budget.
        /// </summary>
        private void toolStripButton1_Click_2(object sender, EventArgs e)
        {
            if (!guarda_todo()) 
                return;
            BusinessObjects.ErpVistaPresupuestoDesgloseCollection lnq = new BusinessObjects.ErpVistaPresupuestoDesgloseCollection();
            // Only a true result triggers the reload, so an unchanged order keeps the current tree
            // position.
            if (TiendaNegocio.CapitulosCN.Recalcula_Capitulos_Orden(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id))
            {
                cargar_lineas_en_tree(-1);
                treeList1.MoveFirst();
                TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                eRP_PRESUPUESTOBindingSource.ResetBindings(false);
            }
            lnq.Query.Where(lnq.Query.PresupuestoId.Equal(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id));
            // With no breakdown rows for the budget, no report is shown and nothing tells the
            // user.
            if (lnq.Query.Load())
            {
                // Generacion del informe
                galriVik.Informes2.Presupuesto.InformePresupuesto report = new galriVik.Informes2.Presupuesto.InformePresupuesto();
                report.DataSource = lnq;
                report.RequestParameters = false;
                galriVik.Informes2.ImprimirInforme frminforme = new galriVik.Informes2.ImprimirInforme(report, "Presupuesto");
                // The budget's customer code is handed to the print form alongside the report.
                frminforme.Cod_clientes.Add(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_CodCliente);
                frminforme.ShowDialog();
                frminforme.Dispose();
            }
        }

        /// <summary>
        /// Rebuilds the product breakdown of the selected line's article from that line's type 2
        /// component movements, numbered 1, 2, 3… in component order. The two branches differ only
        /// in whether existing breakdown rows are deleted first.
        /// </summary>
        private void actualizarDesgloseDeLíneaSeleccionadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿Desea Actualizar el Desglose del producto de la linea del presupuesto seleccionada?",
                            "Actualizar Desglose", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
            { return; }
            ErpVistaPresupuestoLineas linea = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;
            ErpProducto prod = new ErpProducto();
            prod.Query.Where(prod.Query.ProductoCodigo.Equal(linea.PresLineaCodArticulo));
            // If no product matches, ProductoId stays null and the breakdown rows below get
            // product id 0.
            prod.Query.Load();
            ErpProductoDesgloseCollection coll_deglose = new ErpProductoDesgloseCollection();
            coll_deglose.Query.Where(coll_deglose.Query.ProductoId.Equal(prod.ProductoId.GetValueOrDefault()));
            coll_deglose.Query.OrderBy(coll_deglose.Query.DesgloseOrden.Ascending);
            if (coll_deglose.Query.Load())
            {
                // The whole existing breakdown is deleted and saved before any new row is written,
                // so a failure while writing leaves the product with a partial breakdown.
                coll_deglose.MarkAllAsDeleted();
                coll_deglose.Save();
                //// ACTUALIZAMOS AL MODO DE UTILIZADO POR PRESUPUESTO
                BusinessObjects.ErpMovimientosComponentesCollection coll_componentes = new BusinessObjects.ErpMovimientosComponentesCollection();
                coll_componentes.Query.Where(coll_componentes.Query.MovimientosComponentesLineaAlb.Equal(linea.PresLineaId.GetValueOrDefault()) &
                                            coll_componentes.Query.MovimientosComponentesTipo.Equal(2));
                coll_componentes.Query.OrderBy(coll_componentes.Query.MovimientosComponentesOrden.Ascending);
                int nueva_linea = 1;
                if (coll_componentes.Query.Load())
                {
                    foreach (BusinessObjects.ErpMovimientosComponentes comp in coll_componentes)
                    {
                        BusinessObjects.ErpProductoDesglose desglose = new ErpProductoDesglose();
                        desglose.ProductoId = prod.ProductoId.GetValueOrDefault();
                        desglose.DesgloseId = comp.MovimientosComponentesIdHijo.GetValueOrDefault();
                        desglose.DesgloseCodigo = comp.MovimientosComponentesCodarticulo;
                        // Stores the quantity per unit of the line, for example a component
                        // quantity of 10 on a line of quantity 4 gives 2.5. The line quantity must
                        // not be zero, since decimal division by zero throws and this handler has
                        // no catch.
                        desglose.Cantidad = comp.MovimientosComponentesCantidad.GetValueOrDefault() / linea.PresLineaCantidad.GetValueOrDefault();
                        desglose.Nombre = comp.MovimientosComponentesDescripcion;
                        desglose.DesgloseOrden = nueva_linea;
                        nueva_linea++;
                        desglose.Save();
                    }
                }
            }
            else
            {
                //// Rellenamos el Desglose
                BusinessObjects.ErpMovimientosComponentesCollection coll_componentes = new BusinessObjects.ErpMovimientosComponentesCollection();
                coll_componentes.Query.Where(coll_componentes.Query.MovimientosComponentesLineaAlb.Equal(linea.PresLineaId.GetValueOrDefault()) &
                                            coll_componentes.Query.MovimientosComponentesTipo.Equal(2));
                coll_componentes.Query.OrderBy(coll_componentes.Query.MovimientosComponentesOrden.Ascending);
                if (coll_componentes.Query.Load())
                {
                    int nueva_linea = 1;
                    foreach (BusinessObjects.ErpMovimientosComponentes comp in coll_componentes)
                    {
                        BusinessObjects.ErpProductoDesglose desglose = new ErpProductoDesglose();
                        desglose.ProductoId = prod.ProductoId.GetValueOrDefault();
                        desglose.DesgloseId = comp.MovimientosComponentesIdHijo.GetValueOrDefault();
                        desglose.DesgloseCodigo = comp.MovimientosComponentesCodarticulo;
                        desglose.Cantidad = comp.MovimientosComponentesCantidad.GetValueOrDefault() / linea.PresLineaCantidad.GetValueOrDefault();
                        desglose.Nombre = comp.MovimientosComponentesDescripcion;
                        desglose.DesgloseOrden = nueva_linea;
                        nueva_linea++;
                        desglose.Save();
                    }
                }
            }
        }

        private void controlHorasPresupuestoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            incrementar();
        }

        private void presupuesto_CodClienteTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads codes with the reader dialog, puts them on the clipboard for the current user, and
        /// reuses the paste handler to insert them as lines. This route is not available when
        /// madera is set.
        /// </summary>
        private void insertarLíneasDesdeLectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (madera)
            {
                mbox.msgbox("No Implementado Módulo Madera",false); 
            }else
            { 
            galriVik.Genericas.frmimportapistola form = new galriVik.Genericas.frmimportapistola();
            form.ShowDialog();
            // The dialog is disposed before its DialogResult and leidas are read.
            form.Dispose();
                if (form.DialogResult == DialogResult.OK)
                {
                    if (MessageBox.Show("¿Desea importar los artículos obtenidos del lector?", "Importa Artículos", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // copia_portapapeles_lector returning false means some read codes were
                        // rejected, and then nothing is pasted.
                        if (galriVik.Genericas.PortaPapeles.copia_portapapeles_lector(mainSGI.UsuarioActual, form.leidas))
                        {
                            // Calls the paste menu handler directly, as if the user had chosen
                            // that menu item.
                            pegarLíneasToolStripMenuItem_Click(pegarLíneasToolStripMenuItem, new EventArgs());
                        }else
                        {
                            MessageBox.Show("Hay errores en los códigos leidos, importación cancelada");
                        }
                    }
                }
            }
        }

        private void edtdep_Validated(object sender, EventArgs e)
        {
            // Resolves the department from the series and department text and writes its id into
            // id_departamento by reference.
            inicializa_departamento(presupuesto_SerieTextBox.Text, edtdep.Text, ref id_departamento);
        }

        private void presupuesto_SerieTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void grpCostes_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Convert.ToDateTime parses with the current culture. Text it cannot parse is cleared
        /// rather than cancelling validation, so focus can still leave the box. The same rule
        /// applies to the date boxes below.
        /// </summary>
        private void edtfechaprevinicio_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime valor = Convert.ToDateTime(edtfechaprevinicio.Text);
            }
            catch
            {
                edtfechaprevinicio.Text = "";
            }
        }

        /// <summary>
        /// Same parse-or-clear rule for the expected end date box.
        /// </summary>
        private void edtfechaprevfin_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime valor = Convert.ToDateTime(edtfechaprevfin.Text);
            }
            catch
            {
                edtfechaprevfin.Text = "";
            }
        }

        /// <summary>
        /// Same parse-or-clear rule for the start date box.
        /// </summary>
        private void edtfechaini_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime valor = Convert.ToDateTime(edtfechaini.Text);
            }
            catch
            {
                edtfechaini.Text = "";
            }
        }

        /// <summary>
        /// Same parse-or-clear rule for the sent date box.
        /// </summary>
        private void edtenvia_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime valor = Convert.ToDateTime(edtenvia.Text);
            }
            catch
            {
                edtenvia.Text = "";
            }
        }

        /// <summary>
        /// Same parse-or-clear rule for the rejected date box.
        /// </summary>
        private void edtrechaza_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime valor = Convert.ToDateTime(edtrechaza.Text);
            }
            catch
            {
                edtrechaza.Text = "";
            }
        }

        private void comboBoxSubestado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-checks sub-states whenever the chosen sub-state changes.
            comprobar_subestados();
        }

        /// <summary>
        /// Only when madera is set, builds a piece list from the selected line's stored pieces and
        /// opens the registration form for that line. Each piece gets its count, measure and
        /// package, plus the line's article and warehouse. Without madera, or with no stored
        /// pieces, nothing happens.
        /// </summary>
        private void btnpiezasregistradas_Click(object sender, EventArgs e)
        {
            try
            {
                if (bindingSourceLineasPresupuestoVista.Current != null)
                {
                    TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow registro;
                    ErpVistaPresupuestoLineas linea = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;
                    // If the line is missing from the dataset, registro is null; the first use of
                    // it throws and the empty catch hides it.
                    registro = presupuestoDS.ERP_PRESUPUESTO_LINEAS.FindByPresLinea_Id(linea.PresLineaId.GetValueOrDefault());
                    int idlinea = linea.PresLineaId.GetValueOrDefault();
                    if (madera)
                    {
                        ErpPiezasPresupuestoCollection col = new ErpPiezasPresupuestoCollection();
                        col.Query.Where(col.Query.PreLineaFk.Equal(idlinea)); 
                        if (col.Query.Load())
                        {
                            ErpVistaPiezasComprasCollection piezas = new ErpVistaPiezasComprasCollection();
                            foreach (ErpPiezasPresupuesto pie in col)
                            {
                                ErpVistaPiezasCompras pieza = piezas.AddNew();
                                pieza.Piezas = pie.PreLineaPiezasCantidad;
                                pieza.Medida = pie.PreLineaPiezasMedida;
                                pieza.CodigoArt = registro.PresLinea_CodArticulo;
                                pieza.CodigoAlm = registro.PresLinea_CodAlmacen;
                                pieza.PaqueteFk = pie.PreLineaPiezasPaqueteFk;
                            }
                            // The piece list is built in memory and passed with false; here
                            // nothing is saved.
                            FrmRegistraPiezasPresupuesto frmregistro = new FrmRegistraPiezasPresupuesto(registro, piezas, false);
                            frmregistro.ShowDialog();
                            frmregistro.Dispose();
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Inserts the lines of a chosen package. It does nothing when the form is read-only and
        /// refuses rental or offcut series. The form must validate, and an agent, a series and a
        /// customer must be present, checked in that order with a message for the first one
        /// missing.
        /// </summary>
        private void BtnImportapaquete_Click(object sender, EventArgs e)
        {
            if (!soloLectura)
            {
                if (!es_alquiler && !retal)
                {
                    if (!this.Validate())
                        return;
                    if (edtdep.Text.Trim() == "")
                    {
                        MessageBox.Show("No se ha seleccionado ningún agente, seleccione un agente valido");
                        return;
                    }
                    if (presupuesto_SerieTextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Serie no valida");
                        return;
                    }
                    if (presupuesto_CodClienteTextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Cliente no valido");
                        return;
                    }
                    galriVik.Paquetes.FrmCargaPaquete frm = new galriVik.Paquetes.FrmCargaPaquete();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        bool inserta = inserta_lineas_paquete(frm.seleccionado, frm.descripcion);
                        // A new budget is saved without closing only when lines were inserted; in
                        // every other case recalcula_obra is set instead.
                        if (bNuevo && inserta)
                            bGuardar_sin_salir(); else recalcula_obra = true;
                    }
                    // The package form is disposed whether or not the user confirmed.
                    frm.Dispose();
                }
                else
                    MessageBox.Show("Imposible realizar la operación sobre serie alquiler o retal ");
            }
        }
    }
}
