/*
 * Drives the detail behaviour of the supplier delivery-note form. cargar_datos_Bussines reads the
 * saved header through ErpAlbaranProveedor into separate controls and locks editing when the note
 * is invoiced, accounted or comes from a transfer. The lines live in the typed albaranProvDS,
 * bound through eRP_ALBARAN_PROVEEDORBindingSource and eRP_ALB_PROV_LINEASBindingSource. A change
 * to the header discount, or lines pasted from the clipboard, rebuilds each line's chain of nested
 * discounts and then follows one fixed order: EstablecePrecios, AlbaranProveedorCN.ActualizarDatos
 * to save, a fill by note id, CargarLineasAlbaran to reload, and ResetBindings to refresh the
 * grid. Other handlers show the barcode and supplier reference of the current line, unlink the
 * supplier invoice, validate dependiente and department codes, and show the linked orders and
 * obra.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlTypes;

namespace galriVik.AlbaranProveedor
{
    public partial class frmDatosAlbProv : ControlFormulario.FormBase
    {
        /// <summary>
        /// Fills the header controls from the database copy of note id_albaran, not from
        /// albaranProvDS, so they show what was last saved. When no row exists, only the discount
        /// box is set, to "0". The supplier contracts are reloaded in both cases.
        /// </summary>
        private void cargar_datos_Bussines(int id_albaran)
        {
            ErpAlbaranProveedor albProveedor = new ErpAlbaranProveedor();
            if (albProveedor.LoadByPrimaryKey(id_albaran))
            {
                // The percentage is shown with two decimals (N2) and the expenses amount as
                // currency (C2), both in the current culture. A null column shows as 0.
                edtporc.Text = albProveedor.AlbProveedorGastosGestion.GetValueOrDefault().ToString("N2");
                edtimp.Text = albProveedor.AlbProveedorImpGastos.GetValueOrDefault().ToString("C2");
                edtdep.Text = albProveedor.AlbProveedorCodDep.GetValueOrDefault().ToString();
                nomdep.Text = albProveedor.AlbProveedorNombreDep;
                edtdesc.Text = albProveedor.AlbProveedorPorcDcto.GetValueOrDefault().ToString();                
                richTextBoxobservacion.Text = albProveedor.AlbProveedorNotaInterna;
                lblDescProveedor.Text = ProveedorCN.ProveedorToString(albProveedor.AlbProveedorCodProveedor);
                // serie_ant and id_departamento are form state. The series box's Enter handler and
                // the department selectors also write them. A null department becomes 0 here.
                serie_ant = albProveedor.AlbProveedorSerie;
                id_departamento = albProveedor.AlbProveedorIdDepartamento.GetValueOrDefault();
                // A null obra id becomes 0, which rellena_datos_obra shows as the unassigned
                // state.
                rellena_datos_obra(albProveedor.AlbProveedorNumObra.GetValueOrDefault());
                rellena_datos_departamento(id_departamento);
                // The sections combo is filled before its SelectedValue is set; otherwise the
                // stored value would have no item to match.
                Carga_Combo_Apartados();
                if (albProveedor.AlbproveedorApartadoFk.HasValue)
                {
                    cmbapartados.SelectedValue = albProveedor.AlbproveedorApartadoFk.GetValueOrDefault();
                }

                if (albProveedor.AlbProveedorTablaIvaFk.HasValue)
                {
                    cmbTablaIVA.SelectedValue = albProveedor.AlbProveedorTablaIvaFk.GetValueOrDefault();
                }
                else
                {
                    // A note without a VAT table selects value 0 in cmbTablaIVA.
                    cmbTablaIVA.SelectedValue = 0;
                }

                bloquea_cambio_obra();

                // Editing is locked when any of three conditions holds: the facturado status
                // equals exactly 1, the accounting flag is true, or the note comes from a
                // transfer. Null flags count as not set. desactiva_controles calls
                // bloquea_cambio_obra again after changing the controls.
                if (albProveedor.AlbProveedorStatusFacturado.GetValueOrDefault() == 1 || albProveedor.CecontaContab.GetValueOrDefault() || albProveedor.AlbproveedorDeTraspaso.GetValueOrDefault())
                {
                    desactiva_controles(true);
                }
                else
                    desactiva_controles(false);
            }
            else
                edtdesc.Text = "0";

            recarga_contratos_proveedor(id_albaran);
        }

        /// <summary>
        /// hab true locks the form: the edit group, the toolbars and the action buttons are
        /// disabled. btnfacturaprov is visible only in the locked state, and Edtabrirfactura is
        /// enabled in both states.
        /// </summary>
        private void desactiva_controles(bool hab)
        {
            groupBox1.Enabled = !hab;
            toolStrip2.Enabled = !hab;

            albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Enabled = !hab;
            tsBttFacturar.Enabled = !hab;
            btnFac.Enabled = !hab;
            bGeneraAlbaran.Enabled = !hab;
            toolStripDropDownButton1.Enabled = !hab;
            btncambio.Enabled = !hab;
            toolStripButton2.Enabled = !hab;
            btnfacturaprov.Visible = hab;
            bRecepcion.Enabled = !hab;
            pegarLíneasDelPortapapelesToolStripMenuItem.Enabled = !hab;
            Edtabrirfactura.Enabled = true;
            bloquea_cambio_obra();
        }

        /// <summary>
        /// Only delegates to recarga_pedidos with the same note id.
        /// </summary>
        private void Obtener_Datos_Pedido_Proveedor(int id_albaran)
        {
            recarga_pedidos(id_albaran);
        }

        /// <summary>
        /// Rebinds the combo to the purchase orders linked to note id. The panel holding the combo
        /// is shown only when CustomCargarPedidosDeAlbaran reports success.
        /// </summary>
        private void recarga_pedidos(int id)
        {
            ErpVistaPedidoAlbaranProvCollection coleccion = new ErpVistaPedidoAlbaranProvCollection();
            // DataSource must be cleared first, because WinForms refuses to modify Items while a
            // data source is bound.
            comboBoxAlbaranes.DataSource = null;
            comboBoxAlbaranes.Items.Clear();
            if (coleccion.CustomCargarPedidosDeAlbaran(id))
            {
                panelalb.Visible = true;
                comboBoxAlbaranes.DataSource = coleccion;
                comboBoxAlbaranes.DisplayMember = "Documento";
                // IdPed becomes the SelectedValue that linkLabel1_LinkClicked casts to int to open
                // the order.
                comboBoxAlbaranes.ValueMember = "IdPed";
            }
            else
            {
                panelalb.Visible = false;
            }
        }



        private void btnpedido_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unlinks the supplier invoice from the current note after the user confirms. This is only
        /// possible while chfacturado is checked.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (chfacturado.Checked)
            {
                if (MessageBox.Show("¿Está seguro de quitar el enlace con la factura de proveedor?", "Quitar factura", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow row = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
                    // Clearing the invoice reference, setting the status to 0 and nulling the
                    // invoice date resets all three invoice fields. Status 0 lets
                    // cargar_datos_Bussines unlock the form afterwards, unless the accounting or
                    // transfer flag still holds.
                    row.AlbProveedor_FactProveedor = null;
                    row.AlbProveedor_statusFacturado = 0;
                    row.SetAlbProveedor_FechaFacturaNull();
                    eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);
                    // The id is read before saving because, on success, albaranProvDS is replaced
                    // by a new dataset and this row no longer belongs to the bound data.
                    int Id_AlbProv = row.AlbProveedor_Id;
                    // Nothing is reloaded if guarda_todo returns false, so the cleared values stay
                    // in the bound row.
                    if (guarda_todo())
                    {
                        // Header and lines are reloaded into a fresh dataset and the header
                        // binding is pointed at it. cargar_datos_Bussines then re-evaluates
                        // locking from the saved state.
                        albaranProvDS = new AlbaranProvDS();
                        TiendaNegocio.AlbaranProveedorCN.CargarAlbaran(albaranProvDS, Id_AlbProv);
                        eRP_ALBARAN_PROVEEDORBindingSource.DataSource = albaranProvDS;
                        eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);
                        TiendaNegocio.AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, Id_AlbProv);
                        eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);                        
                        cargar_datos_Bussines(Id_AlbProv);
                    }
                }
            }
            else
            {
                MessageBox.Show("El albarán no tiene factura asignada");
            }
        }

        /// <summary>
        /// Runs on every change of the current line. While the barcode panel is visible, it fills
        /// the barcode, supplier reference and destination for that line. With madera set, it shows
        /// btnpiezasregistradas only for articles that OrdenCN.articulo_madera accepts. Exceptions
        /// in the first block, such as having no current row, are swallowed and leave the boxes as
        /// cleared.
        /// </summary>
        private void eRP_ALB_PROV_LINEASBindingSource_CurrentChanged(object sender, EventArgs e)
        {

            if (panelBarras.Visible)
            {
                // The button is hidden first so that only the madera block below can show it
                // again.
                btnpiezasregistradas.Visible = false;
                try
                {
                    edtbarras.Text = "";
                    editreferencia.Text = "";
                    edtdestino.Text = "";

                    AlbaranProvDS.ERP_ALB_PROV_LINEASRow lineaalbaran = (AlbaranProvDS.ERP_ALB_PROV_LINEASRow)((DataRowView)eRP_ALB_PROV_LINEASBindingSource.Current).Row;
                    ErpProducto producto = new ErpProducto();
                    producto.QueryReset();
                    producto.Query.Where(producto.Query.ProductoCodigo.Equal(lineaalbaran.APLinea_CodArticulo));
                    // The barcode comes from the product whose code equals the line's article
                    // code. If none matches, the box stays empty.
                    if (producto.Query.Load())
                        edtbarras.Text = producto.ProductoCodigoBarras;
                    ErpAlbProvLineas el = new ErpAlbProvLineas();
                    // Lines copied from a purchase order take their destination and supplier
                    // reference from that order line. For any other line the destination stays
                    // empty.
                    if (!lineaalbaran.IsAPLinea_PedidoLinea_idNull())
                    {
                        ErpPedProvLineas ppl = new ErpPedProvLineas();
                        if (ppl.LoadByPrimaryKey((int)lineaalbaran.APLinea_PedidoLinea_id))
                        {
                            edtdestino.Text = ppl.PPLineaDestinoArt;
                            editreferencia.Text = ppl.PPLineaRefProveedor;
                        }
                    }
                    else
                    {
                        // The header is taken as row 0 of the header table.
                        AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow cab = albaranProvDS.ERP_ALBARAN_PROVEEDOR[0];
                        string referencia = "";                       
                        // When PactoCN.aplica_pacto holds for the company, the agreement reference
                        // for date, article, supplier and quantity is tried first. A blank result
                        // falls back to the same lookups as the else branch.
                        if (PactoCN.aplica_pacto(EmpresaData.Empresa))
                        {
                            DateTime diapedido;
                            try
                            {
                                // ToShortDateString followed by Convert.ToDateTime drops the time
                                // of day through a round trip in the current culture. If that
                                // fails, today's date is used instead.
                                diapedido = Convert.ToDateTime(cab.AlbProveedor_Fecha.ToShortDateString());
                            }
                            catch
                            {
                                diapedido = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                            }
                            PactoCN.ObtenReferenciaPacto(diapedido, lineaalbaran.APLinea_CodArticulo, cab.AlbProveedor_CodProveedor, lineaalbaran.APLinea_Cantidad, ref referencia);                         
                            if (referencia.Trim() == "")
                            {
                                // Fallback lookup: the first ErpProductoReferencias row with
                                // TipoPer 0 for this article and supplier code, or the product's
                                // own supplier reference if there is none.
                                ErpProductoReferencias pr = new ErpProductoReferencias();
                                pr.Query.es.Top = 1;
                                pr.Query.Where(pr.Query.TipoPer.Equal(0) & pr.Query.CodArticulo.Equal(lineaalbaran.APLinea_CodArticulo) & pr.Query.CodFabPro.Equal(cab.AlbProveedor_CodProveedor));
                                if (pr.Query.Load())
                                {
                                    referencia = pr.Referencia;                                    
                                }
                                else
                                    referencia = producto.ProductoRefproveedor;
                            }
                            editreferencia.Text = referencia;
                        }
                        else
                        {
                            ErpProductoReferencias pr = new ErpProductoReferencias();
                            pr.Query.es.Top = 1;
                            pr.Query.Where(pr.Query.TipoPer.Equal(0) & pr.Query.CodArticulo.Equal(lineaalbaran.APLinea_CodArticulo) & pr.Query.CodFabPro.Equal(cab.AlbProveedor_CodProveedor));
                            if (pr.Query.Load())
                            {
                                editreferencia.Text = pr.Referencia;
                            }
                            else
                                editreferencia.Text = producto.ProductoRefproveedor;
                        }
                    }
                }
                catch { }
            }
            if (madera)
            {
                // Hides the button on any exception, for example when the grid has no current row.
                try
                {
                    AlbaranProvDS.ERP_ALB_PROV_LINEASRow lineaalbaran = (AlbaranProvDS.ERP_ALB_PROV_LINEASRow)((DataRowView)eRP_ALB_PROV_LINEASBindingSource.Current).Row;
                    if (OrdenCN.articulo_madera(lineaalbaran.APLinea_CodArticulo))
                    {
                        btnpiezasregistradas.Visible = true;
                    }
                    else
                        btnpiezasregistradas.Visible = false;
                }
                catch
                {
                    btnpiezasregistradas.Visible = false;
                }
            }
        }

        private void copiarLíneasAlPortapapelesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the listed columns of the lines grid through PortaPapeles.Copia_PortaPapeles
            // for the current user, passing "colid" and 5 unchanged.
            galriVik.Genericas.PortaPapeles.Copia_PortaPapeles(mainSGI.UsuarioActual, new string[]{"APLinea_CodArticulodataGridViewTextBox", "dataGridViewTextBoxColumn18","APLinea_CantidadataGridViewTextBox",
            "APLinea_PreciodataGridViewTextBox","dataGridViewTextBoxColumn17","dataGridViewTextBoxColumn11","dataGridViewTextBoxColumn12","dataGridViewTextBoxColumn13"}, eRP_ALB_PROV_LINEASDataGridView,"colid",5);
        }

        private void pegarLíneasDelPortapapelesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            inserta_lineas_portapapeles(mainSGI.UsuarioActual);
        }

        /// <summary>
        /// Appends clipboard lines to the current note, saves them and then recomputes their
        /// discounts. It is refused when madera.cfg exists. A null result from Pega_PortaPapeles
        /// ends the call before the progress window opens.
        /// </summary>
        private void inserta_lineas_portapapeles(int usuario)
        {
            if (Existe_cfg("madera.cfg"))
            {
                mbox.msgbox("No Implementado para módulo de madera", false);
            }
            else
            {
                string[] lineas = galriVik.Genericas.PortaPapeles.Pega_PortaPapeles(usuario, "");
                if (lineas == null) return;
                HiloNuevoCN h = new HiloNuevoCN();
                // The progress window runs through HiloNuevoCN and is closed with FinalizarHilo on
                // both the success and the error path.
                h.HiloDeCarga(delegate() { return new galriVik.Genericas.frmBarraProgreso("Pegando Líneas del Portapapeles."); });
                try
                {

                    for (int i = 0; i < lineas.Length; i++)
                    {
                        // Each line is a '|'-separated record read by position: 0 article code, 1
                        // description, 2 quantity, 3 price, 4 linear discount, 5 percentage
                        // discount, 6 VAT percent, 7 total, 8 text kept after the "porta-" prefix.
                        // Fewer than nine fields, or a number that is not valid in the current
                        // culture, throws and jumps to the catch. Rows already added stay in the
                        // table, but the save below is not reached.
                        string[] campos = lineas[i].Split('|');

                        AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow cab = albaranProvDS.ERP_ALBARAN_PROVEEDOR[0];
                        // The header actually used is the binding's current row, which replaces
                        // row 0 read on the line above.
                        cab = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
                        AlbaranProvDS.ERP_ALB_PROV_LINEASRow lin = albaranProvDS.ERP_ALB_PROV_LINEAS.NewERP_ALB_PROV_LINEASRow();
                        int Id_AlbProv = albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id;
                        lin.APLinea_AlbProveedor_fk = cab.AlbProveedor_Id;
                        // Pasted lines go to the current user's warehouse with an empty lot and
                        // APLinea_ProdtallaColor set to false.
                        lin.APLinea_CodAlmacen = UsuarioData.Almacen;
                        lin.APLinea_AlmacenNombre = AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                        lin.APLinea_LoteProducto = "";
                        lin.APLinea_ProdtallaColor = false;
                        lin.APLinea_CodArticulo = campos[0];
                        string codprod = lin.APLinea_CodArticulo;
                        string codalm = UsuarioData.Almacen;
                        lin.APLinea_ArticuloDescripcion = campos[1];
                        lin.APLinea_Cantidad = decimal.Parse(campos[2]);
                        lin.APLinea_Precio = decimal.Parse(campos[3]);
                        lin.APLinea_PorcDto = decimal.Parse(campos[5]);
                        lin.APLinea_DctoLineal = decimal.Parse(campos[4]);
                        lin.APLinea_PorcIVA = decimal.Parse(campos[6]);
                        lin.APLinea_Total = decimal.Parse(campos[7]);
                        // The "porta-" prefix marks the line as pasted, and
                        // RecalculaCambioTarifasDesdePortapapeles selects lines by it.
                        lin.APLinea_ProdCaracteristica2Nombre = "porta-" + campos[8];

                        // dtobase holds the percentage discount and pordto the linear discount,
                        // whatever the names suggest.
                        decimal dtobase, pordto;
                        dtobase = 0; pordto = 0;
                        if (!lin.IsAPLinea_PorcDtoNull()) dtobase = lin.APLinea_PorcDto;
                        if (!lin.IsAPLinea_DctoLinealNull()) pordto = lin.APLinea_DctoLineal;
                        // Net unit base: the price less the percentage discount, rounded to
                        // DECIMALESCOMPRAS, then less the linear discount, which is taken as
                        // VAT-inclusive and converted to net. Example with DECIMALESCOMPRAS 2:
                        // price 10, 10% discount and linear discount 1.21 at 21% VAT give 9.00 -
                        // 1.21/1.21 = 8.00, so CuotaIva is 1.68.
                        decimal basemasdto = Math.Round((lin.APLinea_Precio - lin.APLinea_Precio * (dtobase / 100)),
                            EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                        basemasdto -= pordto / (1 + (lin.APLinea_PorcIVA / 100)); //dtoproducto
                        lin.APLinea_CuotaIva = Math.Round((basemasdto * (lin.APLinea_PorcIVA / 100)),
                            EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                        // The line's VAT totals come from the pasted total, not from the base
                        // above. A total of 16 at 21% gives CuotaIvaTotal 3.36 and TotalIva 19.36.
                        // TotalIva is always rounded to 2 decimals, whatever DECIMALESCOMPRAS is.
                        lin.APLinea_CuotaIvaTotal = Math.Round((lin.APLinea_Total * (lin.APLinea_PorcIVA / 100)),
                            EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                        lin.APLinea_TotalIva = Math.Round((lin.APLinea_Total * (1 + (lin.APLinea_PorcIVA / 100))),
                            2, MidpointRounding.AwayFromZero);

                        albaranProvDS.ERP_ALB_PROV_LINEAS.AddERP_ALB_PROV_LINEASRow(lin);
                    }
                    // Order matters here. The header prices are set and the dataset saved first,
                    // so the new lines exist in the database for the fill by note id. The reload
                    // then brings back the saved lines, whose APLinea_Id carga_descuentos looks up
                    // during the recalculation that follows.
                    EstablecePrecios(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0]);
                    TiendaNegocio.AlbaranProveedorCN.ActualizarDatos(albaranProvDS, true);
                    TiendaNegocio.AlbaranProveedorCN.Rellena_Nuevos_Datos_Desde_Portapapeles(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id);
                    TiendaNegocio.AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id);
                    eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);
                    RecalculaCambioTarifasDesdePortapapeles();
                    h.FinalizarHilo(5000);
                }
                catch (Exception exp)
                {
                    h.FinalizarHilo(5000);
                    // DoEvents lets the form process pending messages after the progress window
                    // closes and before the modal error message.
                    Application.DoEvents();
                    MessageBox.Show("error inexperado:" + exp.Message);
                }
            }            
        }

        /// <summary>
        /// Rebuilds the discount chain only for pasted lines, meaning those whose
        /// ProdCaracteristica2Nombre contains "porta-", and skips any whose APLinea_Caracteristica2
        /// equals "2". It then saves and reloads in the same order as the paste, using the tariff
        /// fill for pasted lines.
        /// </summary>
        public void RecalculaCambioTarifasDesdePortapapeles()
        {
            // EndEdit commits any pending grid edit so that the loop and the save see it.
            eRP_ALB_PROV_LINEASBindingSource.EndEdit();            
            foreach (AlbaranProvDS.ERP_ALB_PROV_LINEASRow lal in albaranProvDS.ERP_ALB_PROV_LINEAS)
            {                
                if (!lal.IsAPLinea_ProdCaracteristica2NombreNull() && lal.APLinea_ProdCaracteristica2Nombre.Contains("porta-"))
                {
                    if (lal.IsAPLinea_Caracteristica2Null() || lal.APLinea_Caracteristica2 != "2")
                    {
                        RecalculaLineaDescuento(lal);
                        // RecalculaLineaDescuento overwrites this column with the discount chain,
                        // so the prefix is put back to keep the line marked as pasted. For
                        // example, the chain "10|5" becomes "porta-10|5".
                        lal.APLinea_ProdCaracteristica2Nombre = "porta-" + lal.APLinea_ProdCaracteristica2Nombre;
                    }
                }
            }
            
            EstablecePrecios(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0]);
            TiendaNegocio.AlbaranProveedorCN.ActualizarDatos(albaranProvDS, false);             
            TiendaNegocio.AlbaranProveedorCN.Rellena_Nuevos_Datos_Portapapeles_Desde_Tarifas(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id);   
            TiendaNegocio.AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id);
            eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);            
        }
                        
        private void eRP_ALB_PROV_LINEASDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void albProveedor_CodProveedorTextBox_Enter(object sender, EventArgs e)
        {
            // Stores the trimmed supplier code in prov_ant when the box is entered.
            prov_ant = albProveedor_CodProveedorTextBox.Text.Trim();
        }

        private void edtdesc_Validating(object sender, CancelEventArgs e)
        {
            // A blank discount becomes "0" because every discount step is later parsed with
            // decimal.Parse in calcula_descuento_final.
            if (edtdesc.Text.Trim() == "") edtdesc.Text = "0";
        }

        private void edtdesc_Validated(object sender, EventArgs e)
        {
            // Acts only for a saved note whose discount box is editable. With lines present, every
            // line's discount chain is recomputed. Without lines, only the header is saved, and
            // the business fields and lines are reloaded.
            if (!bNuevo && !edtdesc.ReadOnly)
            {
                if (eRP_ALB_PROV_LINEASBindingSource.Count > 0)
                {
                    RecalculaCambioDescuento();
                }
                else
                {
                    TiendaNegocio.AlbaranProveedorCN.ActualizarDatos(albaranProvDS, false);
                    actualiza_datos_Bussines(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id);
                    TiendaNegocio.AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id);
                    eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Applies the header discount to every line except those whose APLinea_Caracteristica2 is
        /// "2". It then runs EstablecePrecios, ActualizarDatos, Rellena_Nuevos_Datos_Desde_Tarifas,
        /// actualiza_datos_Bussines and CargarLineasAlbaran in that order. On an error, lines
        /// already recalculated keep their new values in the dataset and the message is shown.
        /// </summary>
        public void RecalculaCambioDescuento()
        {
            HiloNuevoCN h = new HiloNuevoCN();
            h.HiloDeCarga(delegate() { return new galriVik.Genericas.frmBarraProgreso("Recalculando Precios, Espere."); });
            try
            {
                eRP_ALB_PROV_LINEASBindingSource.EndEdit();

                foreach (AlbaranProvDS.ERP_ALB_PROV_LINEASRow ln in albaranProvDS.ERP_ALB_PROV_LINEAS)
                {
                    if (ln.IsAPLinea_Caracteristica2Null() || ln.APLinea_Caracteristica2 != "2")
                    RecalculaLineaDescuento(ln);
                }

                EstablecePrecios(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0]);

                TiendaNegocio.AlbaranProveedorCN.ActualizarDatos(albaranProvDS, false);               
                TiendaNegocio.AlbaranProveedorCN.Rellena_Nuevos_Datos_Desde_Tarifas(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id);   
                actualiza_datos_Bussines(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id);
                TiendaNegocio.AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id);
                eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);
                // The Activated handler is called directly. Show is called after the progress
                // window finishes, on both the success and the error path.
                frmDatosAlbProv_Activated(this, new EventArgs());
                h.FinalizarHilo(5000);
                Show();
            }
            catch (Exception Exp)
            {
                h.FinalizarHilo(5000);
                Show();
                MessageBox.Show("Error inexperado: " + Exp.Message);
            }
        }

        /// <summary>
        /// Builds the line's discount chain from the nested discounts saved for APLinea_Id, with
        /// the header discount as its first step. It then stores the compound percentage in
        /// APLinea_PorcDto and recomputes the line.
        /// </summary>
        private void RecalculaLineaDescuento(AlbaranProvDS.ERP_ALB_PROV_LINEASRow lineaalbaran)
        {
            eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);            
            // The ListBox serves only as a string list and is never added to the form.
            ListBox listadto = new ListBox();
            carga_descuentos(lineaalbaran.APLinea_Id, listadto);
            try
            {                
                // Replaces the first saved step with the header discount. When the line has no
                // saved steps, the indexer throws and the header discount is inserted instead, so
                // the chain always has at least one step.
                listadto.Items[0] = edtdesc.Text;
            }
            catch
            {
                listadto.Items.Insert(0, edtdesc.Text);
            }
            // Example: a header discount of 10 over saved steps "20|5" gives the chain 10, 5 and a
            // PorcDto of 14.50.
            lineaalbaran.APLinea_PorcDto = calcula_descuento_final(listadto);            
            RecalculaLinea(lineaalbaran, listadto);
        }

        /// <summary>
        /// Lets the typed row recompute its own amounts, then stores the chain joined by '|' in
        /// APLinea_ProdCaracteristica2Nombre. Steps "10" and "5" become "10|5", and an empty list
        /// stores "".
        /// </summary>
        private void RecalculaLinea(AlbaranProvDS.ERP_ALB_PROV_LINEASRow lineaalbaran, ListBox listadto)
        {
            lineaalbaran.RecalculaLinea();
            string dtotext = "";
            foreach (string s in listadto.Items)
            {
                dtotext += s + "|";
            }
            if (dtotext.Trim() != "")
            {
                // Removes the trailing separator added by the loop.
                dtotext = dtotext.Substring(0, dtotext.Length - 1);
            }
            lineaalbaran.APLinea_ProdCaracteristica2Nombre = dtotext;
        }

        /// <summary>
        /// Compound discount: each step is applied to what remains of 100 rather than added. Steps
        /// 10 and 5 take 100 to 90 and then to 85.5, so the result is 14.50, rounded to 2 decimals
        /// away from zero. A step that decimal.Parse rejects throws to the caller.
        /// </summary>
        private decimal calcula_descuento_final(ListBox listadto)
        {
            decimal dto = 100;
            foreach (string s in listadto.Items)
            {
                dto -= (dto * decimal.Parse(s) / 100);
            }            
            return Math.Round((100 - dto), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Adds each '|'-separated step of APLineaDescAnidados from the database row. A missing row
        /// or an empty value leaves the list unchanged.
        /// </summary>
        private void carga_descuentos(int Id_Linea, ListBox listadto)
        {
            ErpAlbProvLineas linea = new ErpAlbProvLineas();
            if (linea.LoadByPrimaryKey((int)Id_Linea))
            {
                if (linea.APLineaDescAnidados != null && linea.APLineaDescAnidados.Trim() != "")
                {
                    string[] split = linea.APLineaDescAnidados.Split('|');
                    foreach (string s in split)
                        listadto.Items.Add(s);
                }
            }
        }

        private void edtporc_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Clears the name, then accepts only a code that fits in Int16 and names an existing
        /// dependiente. Any other code is blanked after a message. e.Cancel is never set, so focus
        /// can still leave the box.
        /// </summary>
        private void edtdep_Validating(object sender, CancelEventArgs e)
        {
            nomdep.Text = "";
            if (edtdep.Text.Trim() != "")
            {
                try
                {                    
                    Convert.ToInt16(edtdep.Text);
                }
                catch
                {
                    MessageBox.Show("El código de dependiente seleccionado es incorrecto");
                    edtdep.Text = "";
                    return;
                }
                if (DependientesCN.existe_dependiente(Convert.ToInt16(edtdep.Text)))
                {
                    nomdep.Text = DependientesCN.Dependiente_toString(edtdep.Text);
                }
                else
                {
                    MessageBox.Show("El dependiente seleccionado no existe");
                    edtdep.Text = "";
                }                
            }
        }

        private void edtdep_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            edtdep.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Dependientes);
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // Maximising stores the form name and user id through DBHelperBusiness, and restoring
            // removes that entry again.
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void albProveedor_SerieTextBox_Enter(object sender, EventArgs e)
        {
            // Keeps the series as it was before editing, in the same field that
            // cargar_datos_Bussines sets on load.
            serie_ant = albProveedor_SerieTextBox.Text;
        }
        
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {            
                // Opens the purchase order chosen in comboBoxAlbaranes as a modal dialog and
                // disposes it afterwards. SelectedValue must hold an IdPed from the binding in
                // recarga_pedidos for the int cast to succeed.
                TiendaDatos.PedProveedorDS pedidoProveedorDS1 = new PedProveedorDS();
                PedidoProveedorCN.CargarPedido(pedidoProveedorDS1, (int)comboBoxAlbaranes.SelectedValue);
                galriVik.PedProveedor.frmDatosPedidoProveedor f = new galriVik.PedProveedor.frmDatosPedidoProveedor(pedidoProveedorDS1.ERP_PEDIDO_PROVEEDOR[0]);
                f.ShowDialog();
                f.Dispose();
        }

        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            galriVik.Departamentos.FrmSeleccionaDepartamento f = new galriVik.Departamentos.FrmSeleccionaDepartamento(false, true);
            f.ShowDialog();
            f.Dispose();
            // The selection list is read after Dispose. Only the first selected id is used, and
            // nothing changes if none was chosen.
            if (f.seleccionado.Count > 0)
            {
                rellena_datos_departamento(f.seleccionado[0]);
                id_departamento = f.seleccionado[0];
            }
        }

        /// <summary>
        /// Shows the code and name of department iddep. An id that devuelve_Nodo cannot resolve
        /// leaves both boxes unchanged.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            ErpDepartamentos dep = galriVik.Departamentos.FrmAdmDepartamentos.devuelve_Nodo(iddep);
            if (dep != null)
            {
                edtdepar.Text = dep.Codigo;
                edtnombredep.Text = dep.Nombre;
            }
        }

        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {                    
            // A non-empty code must be a business unit according to
            // Departamentos.es_unidad_negocio. Otherwise the boxes are cleared, id_departamento is
            // set to -1 and focus returns to the box. An empty code also gives -1, whereas
            // cargar_datos_Bussines stores 0 for a note without a department.
            if (edtdepar.Text.Trim() != "")
            {
                if (!TiendaNegocio.Departamentos.es_unidad_negocio(edtdepar.Text.Trim()))
                {
                    MessageBox.Show("El Departamento Introducido no es una unidad de negocio válida");
                    edtdepar.Text = "";
                    edtnombredep.Text = "";
                    id_departamento = -1;
                    edtdepar.Focus();
                }
                else
                {
                    edtnombredep.Text = TiendaNegocio.Departamentos.devuelveNombre(edtdepar.Text.Trim());
                    id_departamento = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                }
            }
            else
            {
                id_departamento = -1;
                edtnombredep.Text = "";
            }
        }

        private void frmDatosAlbProv_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Id 0 means no obra: the link offers "Asignar Obra" and the go-to button is disabled.
        /// Otherwise the link reads "Cancelar" and the number is shown as client code and obra
        /// number, so client 430 with number 12 shows as "430 / 12".
        /// </summary>
        private void rellena_datos_obra(int id_obra)
        {
            if (id_obra == 0)
            {
                linkLabelobra.Text = "Asignar Obra";
                edtnumobra.Text = "";
                edtnombreobr.Text = "";
                BtnIRObra.Enabled = false;
            }
            else
            {
                ErpObras obra = new ErpObras();
                obra.LoadByPrimaryKey(id_obra);
                linkLabelobra.Text = "Cancelar";
                edtnumobra.Text = obra.ObraCodCliente + " / " + obra.ObraNumero.ToString();
                edtnombreobr.Text = obra.ObraNombre;
                BtnIRObra.Enabled = true;
            }
        }
    }
}
