/*
 * Validates each edit in the ticket line grid before it is committed, writes the accepted value
 * into the bound delivery-note line row, and asks the rest of the form to recalculate the line and
 * the ticket totals. dgLineas_ValidateEdit branches on the edited column. The code column resolves
 * and checks a product, including scale-barcode decoding, the blocked-for-sale rule and stock. The
 * quantity, discount and price columns update the row and recalculate it. In fast-sale mode, the
 * reference column commits the line. The ModoValidacionGeneral and no_entres flags wrap
 * recalculation, new-line creation and column moves so that the validations these fire return
 * early. Dictionaries keyed by line id or by row hold per-line extras that are dropped when a
 * line's product changes. repasa_estilo and calcula_estilo colour the name cell of lines whose
 * cost exceeds their total.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.TPV
{
    public partial class frmGenTicket2 : FormBase
    {
        /// <summary>
        /// Handles the grid's ValidateEdit event, which fires before an edited cell is committed.
        /// Setting e.Cancel to true rejects the value and keeps the editor open. Every exception
        /// thrown inside is caught at the end and shown in a message box, so none reaches the grid.
        /// </summary>
        private void dgLineas_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
        {

            bool ofertado = false;

            try
            {
                // no_entres is raised around programmatic column changes in this handler, so the
                // validation those changes fire leaves at once.
                if (no_entres) return;


                // The code column is validated only outside ModoValidacionGeneral. That flag is
                // set while this handler itself commits lines, recalculates them or adds a new
                // line.
                if (e.Col == (int)enuVistaTpv.ivVistaTpvCodigo && !ModoValidacionGeneral)
                {


                    // A blank or whitespace-only code skips all product handling and goes to the
                    // branch near the end that empties the editor.
                    if (dgLineas.Editor != null && dgLineas.Editor.Text.Trim() != "")
                    {
                        // EndEdit pushes pending binding-source edits into the row, so Current and
                        // the row read below hold the latest values.
                        eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                        if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
                        {

                            // All product data for the edited code is written into this typed row,
                            // which the grid's current binding item points to.
                            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow eRP_ALBARAN_CLIENTE_LINEASRow = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;




                            if (!ModoValidacionGeneral)
                            {
                                // Quantity defaults to 1. If the quantity cell is empty or cannot
                                // be parsed, the exception is swallowed by the empty catch and 1
                                // is kept.
                                decimal dCantidad = 1;

                                try
                                {
                                    dCantidad = decimal.Parse(dgLineas.GetData(e.Row, (int)enuVistaTpv.ivVistaTpvCantidad).ToString());

                                    // Zero is rejected unless Permite0.cfg exists. This check sits
                                    // inside the try, so only the parse failure is silenced, not
                                    // the rejection.
                                    if (!KeyData.Existe_cfg("Permite0.cfg"))
                                    {
                                        if (dCantidad == 0)
                                        {
                                            mbox.msgbox("La cantidad no puede ser 0", true);
                                            e.Cancel = true;
                                            return;
                                        }
                                    }
                                }
                                catch{
                                }

                                string codigo = "";
                                
                                // A code containing an asterisk is handed to
                                // ProductoCN.remplaza_asterico together with the company
                                // product-code length. Otherwise the typed text is used unchanged.
                                if (dgLineas.Editor.Text.IndexOf("*") != -1)
                                {
                                    codigo = ProductoCN.remplaza_asterico(dgLineas.Editor.Text, TiendaComun.EmpresaData.LONCODPRODUCTO);
                                }
                                else{
                                    codigo = dgLineas.Editor.Text;
                                }
                                // Entering the CODIGOVARIOS code turns off TpvData.VentaRapida,
                                // which every later fast-sale branch reads.
                                if ((TiendaComun.EmpresaData.CODIGOVARIOS == codigo) && (TiendaComun.TpvData.VentaRapida))
                                {
                                    TiendaComun.TpvData.VentaRapida = false;
                                }

                                string ent = "";
                                string real = "";
                                decimal dPrecioTotal = 0;
                                
                                // tam is the minimum code length needed for barcode decoding. It
                                // is pos_fin_real when that exceeds pos_precio_fin_real, otherwise
                                // the larger of pos_precio_fin_real and pos_fin_cod. Example:
                                // pos_fin_real 5, pos_precio_fin_real 12, pos_fin_cod 7 gives tam
                                // = 12.
                                int tam=0;

                                if (conf_balanza.pos_fin_real > conf_balanza.pos_precio_fin_real)
                                    tam = conf_balanza.pos_fin_real;
                                else
                                {
                                    if (conf_balanza.pos_precio_fin_real > conf_balanza.pos_fin_cod) tam = conf_balanza.pos_precio_fin_real; else tam = conf_balanza.pos_fin_cod;
                                }

                                // With chkcbarras checked, the entry is read as a scale barcode.
                                // The conf_balanza positions are 1-based and inclusive, hence the
                                // -1 on the start and +1 on the length. Example: start 8 and end
                                // 10 give Substring(7, 3), which is characters 8 to 10.
                                if (chkcbarras.Checked)
                                {
                                    if (codigo.Length >= tam)
                                    {
                                        // The quantity stays "1" unless all four quantity
                                        // positions are non-zero.
                                        ent = "1";

                                        // The total price is built as integer digits, a comma,
                                        // then decimal digits, and is parsed later with
                                        // decimal.Parse under the current culture. Example:
                                        // segments "012" and "50" give "012,50".
                                        real = codigo.Substring(conf_balanza.pos_precio_ini_ent - 1, conf_balanza.pos_precio_fin_ent - conf_balanza.pos_precio_ini_ent + 1)
                                            + "," + codigo.Substring(conf_balanza.pos_precio_ini_real - 1, conf_balanza.pos_precio_fin_real - conf_balanza.pos_precio_ini_real + 1);

                                        if ((conf_balanza.pos_ini_ent != 0) && (conf_balanza.pos_fin_ent != 0) && (conf_balanza.pos_ini_real != 0) && (conf_balanza.pos_fin_real != 0))
                                            ent = codigo.Substring(conf_balanza.pos_ini_ent - 1, conf_balanza.pos_fin_ent - conf_balanza.pos_ini_ent + 1)
                                                + "," + codigo.Substring(conf_balanza.pos_ini_real - 1, conf_balanza.pos_fin_real - conf_balanza.pos_ini_real + 1);

                                        // The code is cut down to its product segment only after
                                        // the quantity and price were taken from the full entry.
                                        // Doing this earlier would make the other substrings read
                                        // the wrong text.
                                        codigo = codigo.Substring(conf_balanza.pos_ini_cod - 1, conf_balanza.pos_fin_cod - conf_balanza.pos_ini_cod + 1);

                                        dCantidad = decimal.Parse(ent);
                                        dPrecioTotal = decimal.Parse(real);

                                        // The zero-quantity rule is applied again to the quantity
                                        // decoded from the barcode.
                                        if (!KeyData.Existe_cfg("Permite0.cfg"))
                                        {
                                            if (dCantidad == 0)
                                            {
                                                mbox.msgbox("La cantidad no puede ser 0", true);
                                                e.Cancel = true;
                                                return;
                                            }
                                        }
                                    }

                                    // The checkbox is cleared after every use, even when the entry
                                    // was too short to decode, so barcode mode applies to one
                                    // entry only.
                                    chkcbarras.Checked = false;
                                    
                                }
                                // Any result other than "-1" from devuelve_cod_articulo_new
                                // replaces the code before the existence check.
                                string Cod = Genericas.Funciones_Estandar.devuelve_cod_articulo_new(codigo, 1);
                                if (Cod != "-1")
                                    codigo = Cod;

                                // An unknown code leads to the else branch, which restores the
                                // previous code and rejects the edit.
                                if (ProductoCN.ExisteCodigo(codigo))
                                {
                                    string cod_ant = "";
                                    // cambios records whether the line's product changed. It is
                                    // passed to InsertaDatosEnAlbaranClienteTPV and also gates the
                                    // tintoreria piece-count prompt.
                                    bool cambios = false;

                                    if (!eRP_ALBARAN_CLIENTE_LINEASRow.IsAlbCliLinea_CodArticuloNull())
                                        cod_ant = eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo;

                                    if (cod_ant != codigo)
                                    {
                                        cambios = true;
                                        // When the product changes, per-line extras keyed by
                                        // AlbCliLinea_Id are dropped so they do not carry over to
                                        // the new article. The selection dictionaries are cleared
                                        // only when desglose held the id.
                                        if (desglose.ContainsKey(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Id))
                                        {
                                            desglose.Remove(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Id);
                                            if (seleccionados_desglose.ContainsKey(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Id))
                                            {
                                                seleccionados_desglose.Remove(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Id);
                                            }
                                            if (seleccionados_lotes.ContainsKey(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Id))
                                            {
                                                seleccionados_lotes.Remove(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Id);
                                            }

                                        }
                                        // cantidad_medidas and ids_retal are cleared only when
                                        // medidas_ holds the line id; medidas_ itself is removed
                                        // last.
                                        if (medidas_.ContainsKey(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Id))
                                        {
                                            if (cantidad_medidas.ContainsKey(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Id))
                                            {
                                                cantidad_medidas.Remove(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Id);
                                            }
                                            if (ids_retal.ContainsKey(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Id))
                                            {
                                                ids_retal.Remove(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Id);
                                            }
                                            medidas_.Remove(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Id);
                                        }

                                        // These two dictionaries are keyed by the row object
                                        // rather than its id. suborden_consumo is keyed by the
                                        // value stored in sub_ordenes, so it must be cleared
                                        // before that entry is removed.
                                        if (sub_ordenes.ContainsKey(eRP_ALBARAN_CLIENTE_LINEASRow))
                                        {
                                            suborden_consumo.Remove(sub_ordenes[eRP_ALBARAN_CLIENTE_LINEASRow]);
                                            sub_ordenes.Remove(eRP_ALBARAN_CLIENTE_LINEASRow);
                                        }
                                        if (lista_regularizacion.ContainsKey(eRP_ALBARAN_CLIENTE_LINEASRow))
                                        {
                                            // Only a non-empty regularisation list is passed to
                                            // OrdenCN.elimina_regularizaciones before the row's
                                            // entry is removed.
                                            if (lista_regularizacion[eRP_ALBARAN_CLIENTE_LINEASRow].Count > 0)
                                            {
                                                OrdenCN.elimina_regularizaciones(lista_regularizacion[eRP_ALBARAN_CLIENTE_LINEASRow]);
                                            }
                                            lista_regularizacion.Remove(eRP_ALBARAN_CLIENTE_LINEASRow);
                                        }

                                        //la mejor oferta:
                                        elimina_ofertas(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Id);                                   
                                        eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_oferta = false;

                                    }



                                    eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo = codigo;
                                    dgLineas.Editor.Text = codigo;


                                    ProductosDS productosDS = new ProductosDS();
                                    ProductoCN.CargarProductoCodigo(productosDS, eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo);

                                    // When the text is not a product code, it is looked up as a
                                    // barcode in the same dataset.
                                    if (productosDS.ERP_PRODUCTO.Rows.Count == 0)
                                    {
                                        //si no encontramos el producto buscamos en la tabla de códigos de barras (Comprueba si existe código de barras)
                                        ProductoCN.CargarProductoCodigoBarras(productosDS, eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo);
                                    }
                                    string cod_tarifa;
                                    TarifasCN.ModoTarifa modo_tarifa;
                                    // For Soy_Syvavo, a barcode shared by more than one article
                                    // opens frmSeleccionarArt. If nothing is chosen, the product
                                    // loaded earlier is kept.
                                    if (KeyData.Soy_Syvavo)
                                    {
                                        string[] codigos = null;

                                        codigos = ProductoCN.Dev_Cod_Barras_Repetido(codigo);
                                        if (codigos.Length > 1)
                                        {
                                            frmSeleccionarArt f = new frmSeleccionarArt(codigos);
                                            f.ShowDialog();
                                            f.Dispose();
                                            if (f.seleccionado != null)
                                                ProductoCN.CargarProductoCodigo(productosDS, f.seleccionado);
                                        }
                                    }
                                    
                                    // Still no product row after the code and barcode lookups
                                    // means the edit is rejected.
                                    if (productosDS.ERP_PRODUCTO.Rows.Count == 0)
                                    {  
                                        MessageBox.Show("El código de producto no existe", "Atención");
                                        e.Cancel = true;
                                        return;
                                    }


                                    
                                    // Products flagged producto_identificaCliente cannot be sold
                                    // to the counter customer whose code is in
                                    // _sCodClienteContado.
                                    if (!productosDS.ERP_PRODUCTO[0].Isproducto_identificaClienteNull())
                                    {
                                        if (productosDS.ERP_PRODUCTO[0].producto_identificaCliente)
                                        {
                                            if (albaranCliente_CodClienteTextBox.Text == _sCodClienteContado)
                                            {
                                                MessageBox.Show("Este producto no puede venderse al cliente de contado, debe identificar al cliente", "Atención");
                                                e.Cancel = true;
                                                return;
                                            }
                                        }

                                    }

                                    // A product blocked for sale is rejected only for positive
                                    // quantities; zero or negative quantities pass.
                                    if (productosDS.ERP_PRODUCTO[0].producto_bloqueadoVenta)
                                    {
                                        if (dCantidad > 0)
                                        {
                                            mbox.msgbox("Producto bloqueado para la venta", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this, false);
                                            e.Cancel = true;
                                            return;
                                        }
                                    }
                                    // Products of type "Z" skip the stock check. Others fail when
                                    // real stock is negative or below stockEnTicket(codigo),
                                    // unless TpvData.DebajoStock allows it or the product has a
                                    // non-empty producto_relacionpadre.
                                    if (productosDS.ERP_PRODUCTO[0].producto_codTipo != "Z")
                                    {

                                        Enumerados.StockRealVirtual Stock_real_virtual = ProductoCN.ConsultarStockProducto(productosDS.ERP_PRODUCTO[0].producto_codigo, Funciones.WorkYear, Funciones.PERIODO_99, UsuarioData.Almacen);

                                        if ((Stock_real_virtual.dStockReal < 0) || (Stock_real_virtual.dStockReal < stockEnTicket(codigo)))
                                        {
                                            if (!TiendaComun.TpvData.DebajoStock)
                                            {
                                                if ((productosDS.ERP_PRODUCTO[0].Isproducto_relacionpadreNull()) || (productosDS.ERP_PRODUCTO[0].producto_relacionpadre.Length == 0))
                                                {
                                                    mbox.msgbox("No se permite vender por debajo de stock. La cantidad indicada es mayor que el stock actual del producto", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, this, false);
                                                    e.Cancel = true;
                                                    return;
                                                }
                                            }
                                        }
                                    }


                                    // The row and editor take the product's own code, so an entry
                                    // typed as a barcode is stored as the product code.
                                    eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo = productosDS.ERP_PRODUCTO[0].producto_codigo;
                                    dgLineas.Editor.Text = eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo;

                                    eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Cantidad = dCantidad;


                                    #region Recupera Tarifa seleccionada
                                    cod_tarifa = "";

                                    // An empty tariff box is passed on as "-1".
                                    if (tCodTarifa.Text != "") cod_tarifa = tCodTarifa.Text; else cod_tarifa = "-1";


                                    modo_tarifa = TarifasCN.ModoTarifa.mtBase;
                                    // Combo index 0 selects the customer tariff, 1 the chosen
                                    // tariff and 2 the base. Any other index, including -1 for no
                                    // selection, keeps mtBase.
                                    switch (comboBoxTarifa.SelectedIndex)
                                    {
                                        case 0: modo_tarifa = TarifasCN.ModoTarifa.mtCliente; break;
                                        case 1: modo_tarifa = TarifasCN.ModoTarifa.mtTarifa; break;
                                        case 2: modo_tarifa = TarifasCN.ModoTarifa.mtBase; break;

                                    }
                                    #endregion

                                    // The line is filled from the product first, then
                                    // recalculated, then the header totals are set. Recalculating
                                    // before InsertaDatosEnAlbaranClienteTPV would work on the old
                                    // values.
                                    ProductoCN.InsertaDatosEnAlbaranClienteTPV(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo, eRP_ALBARAN_CLIENTE_LINEASRow, albaranCliente_CodClienteTextBox.Text, cod_tarifa, modo_tarifa, cambios);
                                    RecalculaLinea();
                                    EstablecePrecios(eRP_ALBARAN_CLIENTE_LINEASRow.ERP_ALBARAN_CLIENTERow, 0);

                                    // dPrecioTotal is non-zero only after barcode decoding. It
                                    // overrides the prices computed just above without another
                                    // recalculation. Example: total 12.10, quantity 2, VAT 21,
                                    // DECIMALES 2 give PrecioIva 6.05, Precio 5.00, TotalIva 12.10
                                    // and Total 10.00.
                                    if (dPrecioTotal != 0)
                                    {
                                        //Como se introduce el precio total recalculamos el coste unitario y base imponible
                                        //el iva unitario también, pero el total de iva se mantiene
                                        eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_PrecioIva = Math.Round(dPrecioTotal / dCantidad, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Precio = Math.Round(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_PrecioIva / (1 + eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_PorcIVA / 100), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                        eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_TotalIva = dPrecioTotal;
                                        eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Total = dPrecioTotal / (1 + eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_PorcIVA / 100);
                                    }


                                    // Outside Soy_Syvavo the line is accepted only when
                                    // numerosDeSerie returns true; otherwise the edit is cancelled
                                    // and the grid returns to the code column.
                                    if (!KeyData.Soy_Syvavo)
                                    {
                                        if (numerosDeSerie())
                                        {

                                            if (TiendaComun.TpvData.VentaRapida)
                                            {
                                                // ModoValidacionGeneral is held true while the line
                                                // is committed and a new line is added, so the
                                                // validations those steps trigger skip their
                                                // branches.
                                                ModoValidacionGeneral = true;

                                                eRP_ALBARAN_CLIENTE_LINEASRow.LineaInsertada = true;
                                                eRP_ALBARAN_CLIENTE_LINEASRow.AcceptChanges();
                                                NuevaLinea();
                                                ModoValidacionGeneral = false;

                                            }
                                            e.Cancel = false;
                                        }
                                        else
                                        {
                                            dgLineas.Col = (int)enuVistaTpv.ivVistaTpvCodigo;
                                            e.Cancel = true;
                                        }
                                    }
                                    else
                                    {
                                        e.Cancel = false;
                                    }

                                    // Every path that reaches this point marks the line as
                                    // inserted.
                                    eRP_ALBARAN_CLIENTE_LINEASRow.LineaInsertada = true;
                                    // Outside fast sale, with salto set and a code that
                                    // comprueba_varios rejects, focus jumps to the reference
                                    // column. no_entres makes the validation fired by that move
                                    // return at once.
                                    if (!TiendaComun.TpvData.VentaRapida)
                                        if (salto)
                                            if (!comprueba_varios(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo))
                                            {
                                                no_entres = true;
                                                dgLineas.Col = (int)enuVistaTpv.ivVistaTpvReferencia;
                                                no_entres = false;
                                            }
                                    // When tintoreria is on and the product changed to one for
                                    // which numero_piezas_repeticion is true, the user is asked
                                    // for a piece count.
                                    if (tintoreria)
                                    {
                                        if (cambios)
                                        {
                                            decimal ncantidad = 1;
                                            if (ProductoCN.numero_piezas_repeticion(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo))
                                            {
                                                FrmInputTactilNumerico f = new FrmInputTactilNumerico("Cantidad Solicitada ", "Introduzca la Cantidad Solicitada", 1, 0, false);
                                                f.sin_teclado = true;
                                                if (f.ShowDialog() == DialogResult.OK)
                                                {
                                                    ncantidad = f.valor;
                                                    // Counts below 1 become 1. A count n above 1 inserts
                                                    // n - 1 extra lines, since i runs from 0 to n - 2.
                                                    // Example: 3 runs i = 0 and 1, giving two copies
                                                    // plus the original.
                                                    if (ncantidad < 1)
                                                    {
                                                        ncantidad = 1;
                                                    }
                                                    if (ncantidad > 1)
                                                    {
                                                        // no_agrupes stays true while the copies are
                                                        // inserted and the new line is added, and is reset
                                                        // afterwards.
                                                        no_agrupes = true;
                                                        for (int i = 0; i <= (ncantidad - 2); i++)
                                                        {
                                                            inserta_linea_tintoreria(eRP_ALBARAN_CLIENTE_LINEASRow);
                                                        }
                                                        EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0], 0);
                                                        dgLineas.Focus();
                                                        tabControl1.Focus();
                                                        NuevaLinea();
                                                        no_agrupes = false;
                                                    }

                                                }
                                                f.Dispose();
                                            }
                                        }
                                    }



                                }
                                else
                                {
                                    // For an unknown code the edit is rejected and Tecla is set.
                                    // The editor gets back the row's previous code, if any, before
                                    // the optional beep and the message.
                                    e.Cancel = true;
                                    Tecla = true;
                                    if (!eRP_ALBARAN_CLIENTE_LINEASRow.IsAlbCliLinea_CodArticuloNull())
                                        dgLineas.Editor.Text = eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo;
                                    if (pitido)
                                    {
                                        Funciones_Estandar.pitido();
                                    }
                                    mbox.msgbox("El código de producto introducido no existe", true);

                                }
                            }
                            else
                            {
                                // With no current binding item there is no row to fill, so the
                                // edit is rejected.
                                e.Cancel = true;
                            }
                        }
                    }
                    else
                    {
                        // A blank code leaves the editor empty rather than keeping whitespace.
                        if (dgLineas.Editor != null && dgLineas.Editor.Text != "")
                        {
                            dgLineas.Editor.Text = "";
                        }
                    }
                }
                else if (e.Col >= (int)enuVistaTpv.ivVistaTpvDescripcion)
                {


                    // The editor text in this column is parsed as the line's new quantity. Text
                    // that does not parse throws and ends in the outer catch's message box.
                    if (e.Col == (int)enuVistaTpv.ivVistaTpvDescripcion)
                    {
                        TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow eRP_ALBARAN_CLIENTE_LINEASRow = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                        if (dgLineas.Editor == null) return;
                        // Zero is rejected here too unless Permite0.cfg exists.
                        if (!KeyData.Existe_cfg("Permite0.cfg"))
                        {
                            if (decimal.Parse(dgLineas.Editor.Text) == 0)
                            {
                                mbox.msgbox("La cantidad no puede ser 0", true);
                                e.Cancel = true;
                                return;
                            }
                        }

                        // Only a quantity different from the row's runs the checks. An unchanged
                        // quantity takes the else branch, which may still commit a new line.
                        if (eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Cantidad != decimal.Parse(dgLineas.Editor.Text))
                        {
                            eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();

                            //Recuperamos el artículo que hay en la línea para comprobar si está bloqueado para la venta.
                            //En el caso de que esté bloqueado no permitimos enviarlo al TPV
                            ProductosDS productosDS_art = new ProductosDS();
                            ProductoCN.CargarProductoCodigo(productosDS_art, eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo);

                            // A product blocked for sale cannot have its quantity raised above
                            // zero.
                            if (productosDS_art.ERP_PRODUCTO[0].producto_bloqueadoVenta && decimal.Parse(dgLineas.Editor.Text) > 0)
                            {
                                mbox.msgbox("Producto bloqueado para la venta", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this, false);
                                e.Cancel = true;
                                return;
                            }




                            if (productosDS_art.ERP_PRODUCTO[0].producto_codTipo != "Z")
                            {
                                Enumerados.StockRealVirtual Stock_real_virtual = ProductoCN.ConsultarStockProducto(productosDS_art.ERP_PRODUCTO[0].producto_codigo, Funciones.WorkYear, Funciones.PERIODO_99, UsuarioData.Almacen);

                                // The new quantity is written into the grid's quantity cell before
                                // the stock comparison, so the grid already holds it when
                                // stockEnTicket is called with the line's code.
                                dgLineas.SetData(e.Row, (int)enuVistaTpv.ivVistaTpvCantidad, dgLineas.Editor.Text);



                                // Unlike the code branch, this check compares real stock only with
                                // stockEnTicket and does not test for negative stock on its own.
                                if (Stock_real_virtual.dStockReal < stockEnTicket(dgLineas.GetData(e.Row, (int)enuVistaTpv.ivVistaTpvCodigo).ToString()))
                                {
                                    if (!TiendaComun.TpvData.DebajoStock)
                                    {
                                        if ((productosDS_art.ERP_PRODUCTO[0].Isproducto_relacionpadreNull()) || (productosDS_art.ERP_PRODUCTO[0].producto_relacionpadre.Length == 0))
                                        {
                                            mbox.msgbox("No se permite vender por debajo de stock. El stock del producto es de " + Stock_real_virtual.dStockReal.ToString() + " unidades", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, this, false);
                                            e.Cancel = true;
                                            return;
                                        }
                                    }
                                }
                            }

                            //la mejor oferta:
                            elimina_ofertas(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Id);
                            // The offer flag is cleared only when the line is not tied to an offer
                            // line through AlbCliLinea_idLineaOferta.
                            if (eRP_ALBARAN_CLIENTE_LINEASRow.IsAlbCliLinea_idLineaOfertaNull())
                                eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_oferta = false;


                            // The row takes the new quantity only after every rejection check has
                            // passed, so a rejected edit leaves the row unchanged.
                            eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Cantidad = decimal.Parse(dgLineas.Editor.Text);

                            #region Comprobar Si Cantidad correcta en retales.
                            // When comprueba_retales returns true, the row's quantity is copied
                            // back into the editor and the quantity cell, so the grid shows the
                            // row's value.
                            if (comprueba_retales())
                            {
                                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = ((TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row);
                                C1.Win.C1FlexGrid.CellRange cellrange = dgLineas.GetCellRange(dgLineas.Row, (int)enuVistaTpv.ivVistaTpvCantidad);
                                dgLineas.Editor.Text = linea.AlbCliLinea_Cantidad.ToString();
                                dgLineas.SetData(cellrange, dgLineas.Editor.Text);
                            }
                            #endregion

                            #region Comprobar Si Cantidad correcta en madera.
                            // With madera on, madera articles for which comprueba_Piezas returns
                            // true get the same copy of the row's quantity back into the grid.
                            if (madera)
                            {
                                if (OrdenCN.articulo_madera(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo))
                                {
                                    if (comprueba_Piezas())
                                    {
                                        TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = ((TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row);
                                        C1.Win.C1FlexGrid.CellRange cellrange = dgLineas.GetCellRange(dgLineas.Row, (int)enuVistaTpv.ivVistaTpvCantidad);
                                        dgLineas.Editor.Text = linea.AlbCliLinea_Cantidad.ToString();
                                        dgLineas.SetData(cellrange, dgLineas.Editor.Text);
                                    }
                                }
                            }

                            #endregion

                            // recalcula is raised for articles that ArticuloDesglose reports as
                            // having a breakdown.
                            if (ProductoCN.Articulo_Desglose(eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_CodArticulo))
                            {
                                recalcula = true;
                            }

                            // After numerosDeSerie succeeds, the line is committed and
                            // recalculated under ModoValidacionGeneral. A new line follows in fast
                            // sale or when SaltaTpvCantidad.cfg exists.
                            if (numerosDeSerie())
                            {

                                ModoValidacionGeneral = true;

                                eRP_ALBARAN_CLIENTE_LINEASRow.LineaInsertada = true;
                                eRP_ALBARAN_CLIENTE_LINEASRow.AcceptChanges();
                                RecalculaLinea();
                                EstablecePrecios(eRP_ALBARAN_CLIENTE_LINEASRow.ERP_ALBARAN_CLIENTERow, 0);

                                if (TiendaComun.TpvData.VentaRapida || KeyData.Existe_cfg("SaltaTpvCantidad.cfg"))
                                    NuevaLinea();
                                ModoValidacionGeneral = false;
                            }
                            else
                            {
                                dgLineas.Col = (int)enuVistaTpv.ivVistaTpvCodigo;
                                e.Cancel = true;
                            }



                        }
                        else
                        {
                            // An unchanged quantity on a freshly added line that is not yet marked
                            // inserted still commits and recalculates that line.
                            if ((!eRP_ALBARAN_CLIENTE_LINEASRow.LineaInsertada) && (eRP_ALBARAN_CLIENTE_LINEASRow.RowState == DataRowState.Added))
                            {
                                if ((!ModoValidacionGeneral) && (e.Col > 0))
                                {
                                    eRP_ALBARAN_CLIENTE_LINEASRow.LineaInsertada = true;
                                    eRP_ALBARAN_CLIENTE_LINEASRow.AcceptChanges();
                                    ModoValidacionGeneral = true;

                                    RecalculaLinea();
                                    EstablecePrecios(eRP_ALBARAN_CLIENTE_LINEASRow.ERP_ALBARAN_CLIENTERow, 0);

                                    if (TiendaComun.TpvData.VentaRapida)
                                        NuevaLinea();
                                    ModoValidacionGeneral = false;

                                }
                            }
                            else
                            {
                                // For an already inserted line in fast sale, a Left key is sent to
                                // move the cursor, unless trinfinity is set.
                                if (TiendaComun.TpvData.VentaRapida)
                                {
                                    if (!trinfinity)
                                        SendKeys.Send("{LEFT}");
                                }
                            }


                        }
                    }
                    else if ((!ModoValidacionGeneral) && (e.Col == (int)enuVistaTpv.ivVistaTpvDescuento1))
                    {
                        if (dgLineas.Editor == null) return;
                        // Validation runs only when the editor text differs from the cell's
                        // current text, so an untouched cell changes nothing.
                        if (dgLineas.Editor.Text != dgLineas[dgLineas.Row, e.Col].ToString())
                        {
                            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow eRP_ALBARAN_CLIENTE_LINEASRow = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                            // The percentage discount is also written into
                            // AlbCliLinea_ProdCaracteristica2Nombre. Example: 10 gives "0,00|10",
                            // while 0 gives "0,00".
                            eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_PorcDto = decimal.Parse(dgLineas.Editor.Text);
                            if (eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_PorcDto != 0)
                                eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_ProdCaracteristica2Nombre = "0,00|" + eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_PorcDto.ToString();
                            else eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                            ModoValidacionGeneral = true;

                            // Recalculation is skipped while chkcbarras is checked, leaving the
                            // row's prices as they are.
                            if (!chkcbarras.Checked)
                            {
                                RecalculaLinea();
                                EstablecePrecios(eRP_ALBARAN_CLIENTE_LINEASRow.ERP_ALBARAN_CLIENTERow, 0);
                            }

                            if (TiendaComun.TpvData.VentaRapida)
                                NuevaLinea();
                            ModoValidacionGeneral = false;
                        }
                    }
                    else if ((!ModoValidacionGeneral) && (e.Col == (int)enuVistaTpv.ivVistaTpvDescuento))
                    {
                        if (dgLineas.Editor == null) return;
                        // This compares with the cell at e.Row, while the percentage branch
                        // compares with dgLineas.Row.
                        if (dgLineas.Editor.Text != dgLineas[e.Row, e.Col].ToString())
                        {
                            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow eRP_ALBARAN_CLIENTE_LINEASRow = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                            // The linear discount is stored as typed and applied by RecalculaLinea
                            // when barcode mode is off.
                            eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_DctoLineal = decimal.Parse(dgLineas.Editor.Text);

                            ModoValidacionGeneral = true;
                            if (!chkcbarras.Checked)
                            {
                                RecalculaLinea();
                                EstablecePrecios(eRP_ALBARAN_CLIENTE_LINEASRow.ERP_ALBARAN_CLIENTERow, 0);
                            }
                            if (TiendaComun.TpvData.VentaRapida)
                                NuevaLinea();
                            ModoValidacionGeneral = false;
                        }
                    }
                    else
                    {
                        // In this column, the editor text is always replaced by the row's net
                        // price.
                        if (e.Col == (int)enuVistaTpv.ivVistaTpvImporteLineaIVA)
                        {
                            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                            if (dgLineas.Editor != null)
                                dgLineas.Editor.Text = linea.AlbCliLinea_Precio.ToString();
                        }
                        // A price typed with VAT is stored rounded, and the net price is derived
                        // from it. Example: 12.10 with VAT 21 and two decimals gives Precio 10.00
                        // and PrecioIva 12.10.
                        if ((!ModoValidacionGeneral) && (e.Col == (int)enuVistaTpv.ivVistaTpvPrecioLinIva))
                        {
                            if (dgLineas.Editor == null) return;
                            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow eRP_ALBARAN_CLIENTE_LINEASRow = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                            eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_Precio = Math.Round(decimal.Parse(dgLineas.Editor.Text) / (1 + eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_PorcIVA / 100), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); ;
                            eRP_ALBARAN_CLIENTE_LINEASRow.AlbCliLinea_PrecioIva = Math.Round(decimal.Parse(dgLineas.Editor.Text), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            ModoValidacionGeneral = true;

                            if (!chkcbarras.Checked)
                            {
                                RecalculaLinea();
                                EstablecePrecios(eRP_ALBARAN_CLIENTE_LINEASRow.ERP_ALBARAN_CLIENTERow, 0);
                            }

                            if (TiendaComun.TpvData.VentaRapida)
                                NuevaLinea();
                            ModoValidacionGeneral = false;

                        }
                    }
                }
                else if (e.Col == (int)enuVistaTpv.ivVistaTpvReferencia)
                {
                    // In fast sale, leaving the reference column commits a line that has a code,
                    // recalculates it and adds a new line, unless Btrad.cfg exists.
                    if (TiendaComun.TpvData.VentaRapida)
                    {
                        if (!ModoValidacionGeneral)
                        {
                            if (!TiendaComun.KeyData.Existe_cfg("Btrad.cfg"))
                            {
                                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lin = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                                if (lin.AlbCliLinea_CodArticulo != "")
                                {
                                    ModoValidacionGeneral = true;
                                    lin.LineaInsertada = true;
                                    lin.AcceptChanges();
                                    RecalculaLinea();
                                    EstablecePrecios(lin.ERP_ALBARAN_CLIENTERow, 0);
                                    NuevaLinea();
                                    ModoValidacionGeneral = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure anywhere in the handler is shown as its full text. e.Cancel keeps
                // whatever value it had when the exception was thrown.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Styles the name cell of the grid's current row, dgLineas.Row, using the given line.
        /// estilo_hijo marks a line whose cost times quantity exceeds its total. Example: cost 4
        /// times quantity 3 is 12, above a total of 10, so estilo_hijo is used. Lines with no code,
        /// codes that comprueba_varios accepts and the CODIGOCAPITULO code get estilo_padre.
        /// </summary>
        private void repasa_estilo(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea)
        {
            if (linea != null)
            {
                if ((!linea.IsAlbCliLinea_CodArticuloNull()) &&
                    (!comprueba_varios(linea.AlbCliLinea_CodArticulo)) &&
                     (linea.AlbCliLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO))
                {
                    if (linea.AlbCliLinea_precioCosto * linea.AlbCliLinea_Cantidad > linea.AlbCliLinea_Total)
                    {
                        dgLineas.SetCellStyle(dgLineas.Row, (int)enuVistaTpv.ivVistaTpvNombre, estilo_hijo);
                    }
                    else
                        dgLineas.SetCellStyle(dgLineas.Row, (int)enuVistaTpv.ivVistaTpvNombre, estilo_padre);
                }
                else
                    dgLineas.SetCellStyle(dgLineas.Row, (int)enuVistaTpv.ivVistaTpvNombre, estilo_padre);
            }
        }
        /// <summary>
        /// Applies the same cost-versus-total styling to every grid row. Grid row i is paired with
        /// binding-source item i - 1, so the first grid row is skipped, and the grid and binding
        /// source are expected to list lines in the same order.
        /// </summary>
        private void calcula_estilo()
        {
            for (int i = 1; i < dgLineas.Rows.Count; i++)
            {
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea=(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource[i - 1]).Row;
                if (linea != null)
                {
                    if ((!linea.IsAlbCliLinea_CodArticuloNull()) &&
                        (!comprueba_varios(linea.AlbCliLinea_CodArticulo)) &&
                        ( linea.AlbCliLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO))
                    {
                        if (linea.AlbCliLinea_precioCosto * linea.AlbCliLinea_Cantidad > linea.AlbCliLinea_Total)
                        {
                            dgLineas.SetCellStyle(i, (int)enuVistaTpv.ivVistaTpvNombre, estilo_hijo);
                        }
                        else
                            dgLineas.SetCellStyle(i, (int)enuVistaTpv.ivVistaTpvNombre, estilo_padre);
                    }
                    else
                        dgLineas.SetCellStyle(i, (int)enuVistaTpv.ivVistaTpvNombre, estilo_padre);
                }
            }
        }
    }
}
