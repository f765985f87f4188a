/*
 * Handles the point-of-sale ticket form's per-line stock display, its customer-driven defaults,
 * its close checks and a few button actions. Validating the customer code drives a fixed chain:
 * the delegation fields are reset and enabled or disabled, then the series is reapplied (which may
 * renumber the ticket), then the tariff and risk data are reloaded, and existing lines are
 * re-priced. Serie_Actual is the shared marker for the series last applied. It is set when the
 * series box is entered and after each programmatic change, and
 * albaranCliente_SerieTextBox_Validated compares the row's series against it to decide whether to
 * fetch a new virtual ticket number. Closing an unsaved ticket first asks whether pending lines
 * may be discarded, then deletes any piece regularizations held in lista_regularizacion.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TiendaDatos.AlbaranClienteDSTableAdapters;
using TiendaDatos;
using ControlFormulario;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaNegocio;
using TiendaComun;
using TiendaDatos.CajaDSTableAdapters;
using DevExpress.XtraEditors;

namespace galriVik.TPV
{
    public partial class frmGenTicket2 : FormBase
    {
        //Actualización stock
        private void recarga_stock()
        {
            // Runs only when both muestra_stock and fardon are true. Any exception inside is
            // swallowed by the empty catch, so whatever the labels showed at that moment stays on
            // screen.
            if (muestra_stock && fardon)
            {
                try
                {
                    // All four labels are cleared and set to blue first, so a skipped or failed
                    // lookup leaves them blank rather than showing the figures of the previously
                    // selected line.
                    labelstock.Text = "";
                    labelstock.ForeColor = Color.Blue;

                    labelupr.Text = "";
                    labelupr.ForeColor = Color.Blue;

                    labelups.Text = "";
                    labelups.ForeColor = Color.Blue;

                    labeldisponible.Text = "";
                    labeldisponible.ForeColor = Color.Blue;

                    // Reads the row behind the grid's current position; if the binding source has
                    // no current item this cast throws and execution ends in the empty catch.
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((System.Data.DataRowView)this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                    ErpProducto producto = new ErpProducto();
                    if (linea != null && !linea.IsAlbCliLinea_CodArticuloNull() && linea.AlbCliLinea_CodArticulo.Trim() != "")
                    {
                        producto.Query.Where(producto.Query.ProductoCodigo.Equal(linea.AlbCliLinea_CodArticulo));
                        // Stock figures are shown only when the article code matches a product and
                        // its type, compared in upper case, is not Z, T or V.
                        if (producto.Query.Load() && producto.ProductoCodTipo.ToUpper() != "Z" && producto.ProductoCodTipo.ToUpper() != "T" && producto.ProductoCodTipo.ToUpper() != "V")
                        {
                            TiendaNegocioAlmacen.AlmacenClass alm = new TiendaNegocioAlmacen.AlmacenClass();
                            // Real stock for the user's warehouse, using the current calendar year
                            // as the exercise string.
                            Decimal st = alm.getStock(UsuarioData.Almacen, DateTime.Now.Year.ToString(), linea.AlbCliLinea_CodArticulo).dStockReal;
                            // msdg holds a count of decimal places as a string: with msdg "2" the
                            // format is "N2" and 1234.5 prints as 1,234.50 under an English
                            // culture. It is also passed to int.Parse below, so it must be
                            // numeric.
                            labelstock.Text = "Stock: " + st.ToString("N" + msdg);
                            // Turns the stock label red when the line asks for more units than are
                            // in stock.
                            if (linea.AlbCliLinea_Cantidad > st)
                            {
                                labelstock.ForeColor = mainSGI.Color_Rojo;
                            }

                            Decimal upr = 0;
                            ErpPedProvLineasCollection upr_coll = new ErpPedProvLineasCollection();
                            //Pedidos proveedor
                            upr_coll.Query.es.Top = 1;
                            // Sums the pending-to-receive quantity of supplier order lines for
                            // this warehouse and article, skipping zero rows. Top 1 keeps the
                            // single aggregate row; a null sum falls back to 0 through the ??
                            // below.
                            upr_coll.Query.Select(upr_coll.Query.PPLineaPdteRecibir.Sum());
                            upr_coll.Query.Where(upr_coll.Query.PPLineaCodAlmacen.Equal(UsuarioData.Almacen)
                                        & upr_coll.Query.PPLineaCodArticulo.Equal(linea.AlbCliLinea_CodArticulo)
                                        & upr_coll.Query.PPLineaPdteRecibir.NotEqual(0)
                                        );
                            // If no row loads, upr keeps its initial 0.
                            if (upr_coll.Query.Load())
                            {
                                upr = upr_coll[0].PPLineaPdteRecibir ?? 0;
                            }
                            labelupr.Text = "UPR: " + upr.ToString("N" + msdg);

                            Decimal ups = 0;
                            ErpPedidoClienteLineasCollection ups_coll = new ErpPedidoClienteLineasCollection();
                            //Pedidos Clientes
                            ups_coll.Query.es.Top = 1;
                            // Same aggregate as for supplier orders, but over customer order
                            // lines, giving the units already committed to customers.
                            ups_coll.Query.Select(ups_coll.Query.PedCliLineaPdteRecibir.Sum());
                            ups_coll.Query.Where(ups_coll.Query.PedCliLineaCodAlmacen.Equal(UsuarioData.Almacen)
                                        & ups_coll.Query.PedCliLineaCodArticulo.Equal(linea.AlbCliLinea_CodArticulo)
                                        & ups_coll.Query.PedCliLineaPdteRecibir.NotEqual(0)
                                        );
                            if (ups_coll.Query.Load())
                            {
                                ups = ups_coll[0].PedCliLineaPdteRecibir ?? 0;
                            }
                            labelups.Text = "UPS: " + ups.ToString("N" + msdg);

                            // Available = stock + incoming − committed, with each term rounded to
                            // msdg decimals away from zero before adding. Example with msdg "2":
                            // st 10.005 → 10.01, upr 3, ups 4.5 gives 8.51.
                            Decimal estdisponible = Math.Round(st, int.Parse(msdg), MidpointRounding.AwayFromZero) + Math.Round(upr, int.Parse(msdg), MidpointRounding.AwayFromZero) - Math.Round(ups, int.Parse(msdg), MidpointRounding.AwayFromZero);
                            labeldisponible.Text = "Disponible: " + estdisponible.ToString("N" + msdg);
                            // Red when the line quantity exceeds the computed availability, even
                            // if plain stock would have covered it.
                            if (linea.AlbCliLinea_Cantidad > estdisponible)
                            {
                                labeldisponible.ForeColor = mainSGI.Color_Rojo;
                            }
                        }
                    }
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Fires on each grid row change. The trailing-row cleanup runs only when
        /// KeyData.Soy_Syvavo is set; the stock refresh at the end runs in every case.
        /// </summary>
        private void eRP_ALBARAN_CLIENTE_LINEASBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            //codigo para eliminar la última fila
            if (TiendaComun.KeyData.Soy_Syvavo)
            {
                try
                {
                    // Cleanup needs edit mode and must not run while lines are being added
                    // automatically (automatic_add).
                    if (modo_edicion && !automatic_add)
                    {
                        // Acts only when the cursor has left the grid's last row and that row's
                        // first cell is an empty string.
                        if (this.dgLineas.Row != dgLineas.Rows.Count - 1)
                        {
                            if (dgLineas[dgLineas.Rows.Count - 1, 0] != null)
                            {
                                if (dgLineas[dgLineas.Rows.Count - 1, 0].ToString() == "")
                                {
                                    // Removes the binding item at index Rows.Count − 2 and then
                                    // recalculates prices for the header row with a second
                                    // argument of 0; exceptions here are swallowed.
                                    this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveAt(dgLineas.Rows.Count - 2);
                                    this.EstablecePrecios((TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row, 0);
                                }
                            }
                        }
                    }
                }
                catch
                { }
            }
            // Refreshes the stock labels for the newly current line.
            recarga_stock();
        }


        #region Referencias Cliente
        /// <summary>
        /// Opens the customer products dialog without an article filter. A customer code that does
        /// not parse as Int32 makes it return silently; an empty code does nothing.
        /// </summary>
        private void button3_Click_5(object sender, EventArgs e)
        {
            if (albaranCliente_CodClienteTextBox.Text.Trim() != "")
            {
                try
                {
                    //si no se puede, es que no es un numérico
                    Convert.ToInt32(albaranCliente_CodClienteTextBox.Text);
                }
                catch
                {
                    return;
                }

                galriVik.Clientes.frmProductosCliente frm = new galriVik.Clientes.frmProductosCliente(Convert.ToInt32(albaranCliente_CodClienteTextBox.Text), "", false);
                frm.ShowDialog();
                frm.Dispose();
            }
        }
        #endregion

        #region Imprimir tique regalo
        private void button4_Click_1(object sender, EventArgs e)
        {
            // Prints a gift ticket from the whole form dataset for the current till code, passing
            // 0 for the two trailing arguments.
            AlbaranClienteCN.Imprimir_ticket_Regalo(this.albaranClienteDS, _datosCaja.caja_codigo, 0, 0);
        }
        #endregion

        #region tarifas

        /// <summary>
        /// Picks the tariff by precedence: the customer's own tariff (combo index 2), then the
        /// group tariff (index 1), then the zone id (index 0), otherwise none (index 2). If the
        /// code is still empty, the series tariff is used. Ends by reloading risk data.
        /// </summary>
        void reinicia_tarifas_y_riesgo()
        {
            // iniciando stays true for the whole reassignment and is cleared before
            // reinicia_datos_riesgo runs.
            iniciando = true;

            ErpCliente cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(albaranCliente_CodClienteTextBox.Text));
            if (cliente.Query.Load())
            {
                // The previous combo index and tariff code are saved before being overwritten.
                tipo_tarifa_anterior = comboBoxTarifa.SelectedIndex;
                tarifa_anterior = tCodTarifa.Text.Trim();

                //comprobamos tarifa de cliente
                if (cliente.ClienteTarifaFk != null && cliente.ClienteTarifaFk != "")
                {
                    tCodTarifa.Text = cliente.ClienteTarifaFk;
                    string des = "";
                    // Only the out description is used, not the return value; an empty description
                    // shows "Sin Tarifa".
                    TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out des);
                    if (des != String.Empty)
                    {
                        lblDescTarifa.Text = des;
                    }
                    else
                    {
                        lblDescTarifa.Text = "Sin Tarifa";
                    }
                    comboBoxTarifa.SelectedIndex = 2;
                }
                //tarifa de grupo de clientes
                else if (cliente.ClienteGrupoTarifaFk != null && cliente.ClienteGrupoTarifaFk != "")
                {
                    tCodTarifa.Text = cliente.ClienteGrupoTarifaFk;
                    string des = "";
                    TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out des);
                    if (des != String.Empty)
                    {
                        lblDescTarifa.Text = des;
                    }
                    else
                    {
                        lblDescTarifa.Text = "Sin Tarifa";
                    }
                    comboBoxTarifa.SelectedIndex = 1;
                }
                //tarifa de zona
                else if (cliente.ClienteZonaFk != null)
                {
                    // The zone id is written as the tariff code, e.g. zone 5 gives tCodTarifa "5".
                    tCodTarifa.Text = cliente.ClienteZonaFk.Value.ToString();
                    string des = "";
                    TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out des);
                    if (des != String.Empty)
                    {
                        lblDescTarifa.Text = des;
                    }
                    else
                    {
                        lblDescTarifa.Text = "Sin Tarifa";
                    }
                    comboBoxTarifa.SelectedIndex = 0;
                }
                else
                {
                    // A customer with no tariff source clears the code but still selects index 2.
                    tCodTarifa.Text = "";
                    lblDescTarifa.Text = "Sin Tarifa";
                    comboBoxTarifa.SelectedIndex = 2;
                }
            }

            //si está vacío le aplico la tarifa de serie
            if (tCodTarifa.Text == "")
            {
                if (albaranCliente_SerieTextBox.Text.Trim() != "")
                {
                    ErpSeries serie = new ErpSeries();
                    serie.Query.Where(serie.Query.SerieCodigo.Equal(albaranCliente_SerieTextBox.Text.Trim()));
                    if (serie.Query.Load())
                    {
                        if (serie.SerieCodTarifa != null && serie.SerieCodTarifa.Trim() != "")
                        {
                            tCodTarifa.Text = serie.SerieCodTarifa;
                            string des = "";
                            TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out des);
                            if (des != String.Empty)
                            {
                                lblDescTarifa.Text = des;
                            }
                            else
                            {
                                lblDescTarifa.Text = "Sin Tarifa";
                            }
                            // A tariff coming from the series selects the same combo index as a
                            // customer tariff.
                            comboBoxTarifa.SelectedIndex = 2;
                        }
                    }
                }
            }
            iniciando = false;

            reinicia_datos_riesgo();
        }
        #endregion

        #region Códigos de cliente

        /// <summary>
        /// Runs after the customer code box validates. It resets the delegation to "0"/"Sin
        /// Delegación" with delegaciones −1 before any lookup.
        /// </summary>
        private void albaranCliente_CodClienteTextBox_Validated(object sender, EventArgs e)
        {
            coddelega.Text = "0";
            nomdelega.Text = "Sin Delegación";
            delegaciones = -1;

            ErpDelegacionesCollection coll_del = new ErpDelegacionesCollection();
            ErpCliente cli = new ErpCliente();
            cli.Query.Where(cli.Query.ClienteCodigo.Equal(albaranCliente_CodClienteTextBox.Text.Trim()));
            cli.Query.Load();
            // coddelega is enabled only when the customer has at least one delegation row.
            coll_del.Query.Where(coll_del.Query.ClienteFk.Equal(cli.ClienteId.Value));
            if (coll_del.Query.Load())
            {
                coddelega.Enabled = true;
            }
            else
            {
                coddelega.Enabled = false;
            }

            // The order matters: the series is applied first (this may renumber the ticket), then
            // tariffs and risk are reset, and lines are re-priced last so they use the new tariff.
            recarga_serie_cliente();
            //reiniciamos las tarifas
            reinicia_tarifas_y_riesgo();

            if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count > 0)
            {
                RecalculaTarifasLinea();
                // Once lines exist, the tariff code is locked after re-pricing so the lines and
                // the header tariff stay consistent.
                tCodTarifa.Enabled = false;
            }

            recarga_panel_nota(albaranCliente_CodClienteTextBox.Text);
            
            // The CIF entry for the cash customer is enabled only when the code equals
            // _sCodClienteContado exactly, without trimming.
            if (albaranCliente_CodClienteTextBox.Text == _sCodClienteContado) 
                habilita_cif_contado(true);
            else
                habilita_cif_contado(false);

            // Focus moves to the delegation code only when it is editable; otherwise it moves to
            // the lines grid.
            if (coddelega.Enabled)
            {
                coddelega.Focus();
            }
            else
            {
                dgLineas.Focus();
            }
        }

        /// <summary>
        /// With the default −1, recomputes whether the current customer has delegations. With a
        /// ticket id, it shows that saved ticket's delegation. In every branch for a ticket id,
        /// coddelega ends disabled.
        /// </summary>
        private void comprueba_delega(int alb = -1)
        {
            if (alb == -1)
            {
                coddelega.Text = "0";
                nomdelega.Text = "Sin Delegación";
                delegaciones = -1;

                ErpDelegacionesCollection coll_del = new ErpDelegacionesCollection();
                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo.Equal(albaranCliente_CodClienteTextBox.Text.Trim()));
                cli.Query.Load();
                coll_del.Query.Where(coll_del.Query.ClienteFk.Equal(cli.ClienteId.Value));
                if (coll_del.Query.Load())
                {
                    coddelega.Enabled = true;
                }
                else
                {
                    coddelega.Enabled = false;
                }
            }
            else
            {
                ErpAlbaranCliente tic = new ErpAlbaranCliente();
                // A ticket id that does not load falls back to the "Sin Delegación" values.
                if (tic.LoadByPrimaryKey(alb))
                {
                    if (!tic.AlbaranClienteIdDelegacion.HasValue)
                    {
                        coddelega.Text = "0";
                        nomdelega.Text = "Sin Delegación";
                        delegaciones = -1;

                        coddelega.Enabled = false;
                    }
                    else
                    {
                        ErpDelegaciones del = new ErpDelegaciones();
                        del.LoadByPrimaryKey(tic.AlbaranClienteIdDelegacion.GetValueOrDefault());
                        // delegaciones takes the delegation's primary key, while coddelega shows
                        // its Delegacion number.
                        delegaciones = del.Id.GetValueOrDefault();
                        coddelega.Text = del.Delegacion.ToString();
                        nomdelega.Text = del.Nombre;

                        coddelega.Enabled = false;
                    }
                }
                else
                {
                    coddelega.Text = "0";
                    nomdelega.Text = "Sin Delegación";
                    delegaciones = -1;

                    coddelega.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Series precedence: the customer's default series; otherwise, for customers other than
        /// the cash customer, _scodseriecliente when it is non-empty, else _sCodSerieTicket. The
        /// cash customer always gets _sCodSerieTicket. Each branch applies only when the series
        /// differs from Serie_Actual.
        /// </summary>
        private void recarga_serie_cliente()
        {
            if (albaranCliente_CodClienteTextBox.Text != "")
            {
                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(albaranCliente_CodClienteTextBox.Text));
                if (cliente.Query.Load())
                {
                    if (cliente.ClienteSeriepordefecto != null && cliente.ClienteSeriepordefecto.Trim() != "")
                    {
                        if (Serie_Actual != cliente.ClienteSeriepordefecto)
                        {
                            albaranCliente_SerieTextBox.Text = cliente.ClienteSeriepordefecto;
                            // EndEdit pushes the textbox value into the row so the Validated call
                            // reads the new series. Serie_Actual is updated only after that call,
                            // because updating it first would make the comparison equal and skip
                            // renumbering.
                            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                            //lo lanzamos sólo cuando ha cambiado la serie para no machacar la información ya que NO es igual que el real
                            albaranCliente_SerieTextBox_Validated(this, new EventArgs());
                            Serie_Actual = cliente.ClienteSeriepordefecto;
                        }
                    }
                    else
                    {
                        if (cliente.ClienteCodigo != _sCodClienteContado)
                        {
                            if (_scodseriecliente != "")
                            {
                                if (Serie_Actual != _scodseriecliente)
                                {
                                    albaranCliente_SerieTextBox.Text = _scodseriecliente;
                                    eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                                    //lo lanzamos sólo cuando ha cambiado la serie para no machacar la información ya que NO es igual que el real
                                    albaranCliente_SerieTextBox_Validated(this, new EventArgs());
                                    Serie_Actual = _scodseriecliente;
                                }                               
                            }
                            else
                            {
                                if (Serie_Actual != _sCodSerieTicket)
                                {
                                    albaranCliente_SerieTextBox.Text = _sCodSerieTicket;
                                    eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                                    //lo lanzamos sólo cuando ha cambiado la serie para no machacar la información ya que NO es igual que el real
                                    albaranCliente_SerieTextBox_Validated(this, new EventArgs());
                                    Serie_Actual = _sCodSerieTicket;
                                }
                            }
                        }
                        else
                        {
                            if (Serie_Actual != _sCodSerieTicket)
                            {
                                albaranCliente_SerieTextBox.Text = _sCodSerieTicket;
                                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                                //lo lanzamos sólo cuando ha cambiado la serie para no machacar la información ya que NO es igual que el real
                                albaranCliente_SerieTextBox_Validated(this, new EventArgs());
                                Serie_Actual = _sCodSerieTicket;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the given series, or _sCodSerieTicket when the argument is empty, using the same
        /// EndEdit, validate, then set Serie_Actual order as recarga_serie_cliente.
        /// </summary>
        private void recarga_serie(string serie)
        {
            if (serie != "")
            {
                if (Serie_Actual != serie)
                {
                    albaranCliente_SerieTextBox.Text = serie;
                    eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                    //lo lanzamos sólo cuando ha cambiado la serie para no machacar la información ya que NO es igual que el real
                    albaranCliente_SerieTextBox_Validated(this, new EventArgs());
                    Serie_Actual = serie;
                }
            }
            else
            {
                if (Serie_Actual != _sCodSerieTicket)
                {
                    albaranCliente_SerieTextBox.Text = _sCodSerieTicket;
                    eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                    //lo lanzamos sólo cuando ha cambiado la serie para no machacar la información ya que NO es igual que el real
                    albaranCliente_SerieTextBox_Validated(this, new EventArgs());
                    Serie_Actual = _sCodSerieTicket;
                }
            }
        }
        #endregion

        #region BuscarArticulo3
        //BuscarArticulo3
        private void button5_Click(object sender, EventArgs e)
        {
            // Opens the customer products dialog filtered to the current line's article.
            // Non-numeric customer codes return silently; the other failures show a message and
            // open nothing.
            if (albaranCliente_CodClienteTextBox.Text.Trim() != "")
            {
                try
                {
                    //si no se puede, es que no es un numérico
                    Convert.ToInt32(albaranCliente_CodClienteTextBox.Text);
                }
                catch
                {
                    return;
                }

                if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0)
                {
                    MessageBox.Show("El ticket no tiene líneas", "Detalle de ventas");
                }
                else
                {              
                    // Current line as a typed row; the null check that follows is the guard for a
                    // missing selection.
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                    if (linea == null)
                    {
                        MessageBox.Show("No hay seleccionada ninguna línea", "Detalle de ventas");
                    }
                    else
                    {
                        if (linea.AlbCliLinea_CodArticulo.Trim() == "")
                        {
                            MessageBox.Show("Debe introducir un código de artículo", "Detalle de ventas");
                        }
                        else
                        {
                            // The article code is trimmed before being passed to the dialog.
                            galriVik.Clientes.frmProductosCliente frm = new galriVik.Clientes.frmProductosCliente(Convert.ToInt32(albaranCliente_CodClienteTextBox.Text), linea.AlbCliLinea_CodArticulo.Trim(), false);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                }
            }
        }
        #endregion

        #region comprobaciones al tratar de cerrar ventana si está en modo edicion
        /// <summary>
        /// Comprueba si se tiene que mostrar el aviso de que tenemos líneas sin liquidar, debido a que estamos en un albarán existente o a que tenemos líneas
        /// </summary>
        private bool comprueba_lineas_antes_de_limpiar_para_Continuar()
        {
            // Returns whether closing or clearing may proceed. A saved ticket (id > 0) always
            // passes.
            bool continue_proc = true;
            if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id > 0)
                return true;

            // More than one line with the settle button enabled. If Btrad.cfg exists, closing is
            // blocked only when the last line has an article code; otherwise the user confirms.
            // Example: three lines, last one blank, Btrad.cfg present → returns true with no
            // prompt.
            if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Rows.Count > 1 && bLiquidar.Enabled)
            {
                if (KeyData.Existe_cfg("Btrad.cfg"))
                {
                    if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS[albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count - 1].IsAlbCliLinea_CodArticuloNull() == false)
                    {
                        if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS[albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count - 1].AlbCliLinea_CodArticulo != "")
                        {
                            System.Windows.Forms.MessageBox.Show("Hay líneas pendientes de liquidar, debe liquidarlas o eliminarlas antes de cerrar la ventana", "Atención", MessageBoxButtons.OK);
                            return false;
                        }
                    }
                }
                else
                    continue_proc = System.Windows.Forms.MessageBox.Show("Tiene líneas pendientes de liquidar, si continua con la operación que está realizando se eliminarán ¿Desea continuar?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes;
            }
            else
            {
                // Covers zero or one line. With an empty line table, indexing Count − 1 throws and
                // the catch allows closing.
                try
                {
                    if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS[albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count - 1].IsAlbCliLinea_CodArticuloNull() == false)
                    {
                        // A single line with an article and settling enabled is blocked under
                        // Btrad.cfg, or else asks for Yes/No like the multi-line case.
                        if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Rows.Count == 1 && albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS[0].AlbCliLinea_CodArticulo != "" && bLiquidar.Enabled)
                        {
                            if (KeyData.Existe_cfg("Btrad.cfg"))
                            {
                                System.Windows.Forms.MessageBox.Show("Hay líneas pendientes de liquidar, debe liquidarlas o eliminarlas antes de cerrar la ventana", "Atención", MessageBoxButtons.OK);
                                return false;
                            }
                            continue_proc = System.Windows.Forms.MessageBox.Show("Tiene líneas pendientes de liquidar, si continua con la operación que está realizando se eliminarán ¿Desea continuar?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes;
                        }
                    }
                }
                catch
                {
                    continue_proc = true;
                }
            }
            return continue_proc;
        }

        /// <summary>
        /// Cancels the close only for an unsaved ticket whose line check returns false. Any
        /// exception is swallowed and the form closes.
        /// </summary>
        private void frmGenTicket2_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id > 0))
                {
                    if (!comprueba_lineas_antes_de_limpiar_para_Continuar())
                    {
                        e.Cancel = true;
                    }
                }
                if (!e.Cancel)
                {
                    // Deletes the stored regularizations of every line that has any, then empties
                    // the dictionary so they are not removed twice.
                    if (lista_regularizacion.Count > 0)
                    {
                        foreach (KeyValuePair<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, List<ErpPiezasRegularizacion>> ds in lista_regularizacion)
                        {
                            if (ds.Value.Count > 0)
                            {
                                OrdenCN.elimina_regularizaciones(ds.Value);
                            }
                        }
                        lista_regularizacion.Clear();
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region pantalla cliente y Silenciador
        /// <summary>
        /// The change dialog appears only when imp_cambio is non-zero and the company's
        /// empresa_muestra_cambio field reads back as a Boolean true; any non-Boolean result, such
        /// as a database null, counts as false.
        /// </summary>
        private void Pantalla_cambio(decimal venta, decimal entregado, decimal imp_cambio)
        {
            bool muestracambio = false;
            object objeto = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_muestra_cambio", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            if (objeto is Boolean)
                muestracambio = (bool)objeto;

            if (imp_cambio != 0 & muestracambio)
            {
                frmCambio f = new frmCambio(venta, entregado, imp_cambio);
                f.ShowDialog();
                f.Dispose();
                f = null;
            }
        }
        #endregion

        #region reimprimir tickets
        private void btnreimprimir_Click(object sender, EventArgs e)
        {
            // Reprinting reuses the ticket menu item's handler, passing that item as the sender.
            tickectToolStripMenuItem_Click(this.tickectToolStripMenuItem, new EventArgs());
        }
        #endregion

        private void cobrosMúltiplesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UsuarioData.Caja != null)
            {
                // The till code is converted with Convert.ToInt16, so it must fit in a 16-bit
                // value before being widened to int.
                int cod_caja = Convert.ToInt16(UsuarioData.Caja);
                frmCobroMultiple f = new frmCobroMultiple(albaranCliente_cajeroAltaTextBox.Text, cod_caja,"-1");
                f.ShowDialog();
                f.Dispose();
                // Risk data is reloaded after the dialog closes, since collections made there can
                // change the customer's outstanding balance.
                reinicia_datos_riesgo();
            }
            else
                mbox.msgbox("Seleccione una Caja", "Cobro múltiple", false);
        }

        /// <summary>
        /// Requests a new virtual ticket number for the row's exercise, series and company, but
        /// only when the row's series differs from Serie_Actual. The caller is responsible for
        /// updating Serie_Actual afterwards.
        /// </summary>
        private void albaranCliente_SerieTextBox_Validated(object sender, EventArgs e)
        {
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran_row = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            if (albaran_row != null)
            {
                //si cambia la serie
                if (albaran_row.albaranCliente_Serie != Serie_Actual)
                {
                    albaran_row.albaranCliente_Num = TiendaNegocio.TicketCN.ObtenerNumeroVirtualTicket(albaran_row.albaranCliente_Ejercicio,albaran_row.albaranCliente_Serie, TiendaComun.EmpresaData.Empresa);
                    // ResetBindings(false) refreshes the bound controls' values so the new number
                    // is shown; the schema is not reread.
                    eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                }
            }
        }

        private void eRP_ALBARAN_CLIENTEBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
        }

        private void albaranCliente_SerieTextBox_Enter(object sender, EventArgs e)
        {
            // Records the series on entry so that validating without a real change does not
            // renumber the ticket.
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran_row = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            if (albaran_row != null)
                Serie_Actual = albaran_row.albaranCliente_Serie;
        }
    }
}
