/*
 * Handles the form's validation and button events for moving a serial-numbered service between
 * stores. When the client field or the works combo is validated, the client code and serial are
 * looked up, and one of three stores (alm_servicios, alm_deposito, alm_clientes) is picked from
 * the service's client, status and owner. The stock serial row in that store then decides whether
 * Genera_Salida or Genera_Entrada is called. Both validators first set Contrato_Entrada and
 * Contrato_Salida to -1 and end with restablecePanelesMovimientos, which resets any movement panel
 * whose contract field is still -1. The search button opens a client or serial picker chosen by
 * the focused field, and the remaining handlers delegate to selecciona_metodo, recargaSinFiltro or
 * Close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EntitySpaces.Interfaces;


using BusinessObjects;


namespace galriVik.Servicios
{
    /// <summary>
    /// Menú para mostrar y modificar las series/servicios.
    /// </summary>
    public partial class FrmMovimientoExtintores : ControlFormulario.FormBase
    {
        /// ------------------------ EVENTOS ---------------------------------------
       
        #region Eventos suscritos para Validación de altas/cursos.
        //Cliente a tramitar número de serie.
        private void editCltserie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both contracts are marked as unset before any work, so restablecePanelesMovimientos
            // at the end resets each panel whose contract is still -1 after the branches below
            // have run.
            Contrato_Entrada = -1;
            Contrato_Salida = -1;

            // An empty client code skips every lookup: validation passes and only the final panel
            // reset runs.
            if (editCltserie.Text.Trim() != "")
            {
                // The client is searched by its trimmed code; Query.Load returns false when no row
                // matches, and that is the only path in this method that cancels validation.
                ErpCliente clientebuscado = new ErpCliente();
                clientebuscado.Query.Where(clientebuscado.Query.ClienteCodigo == editCltserie.Text.Trim());
                if (clientebuscado.Query.Load())
                {
                    if (editNumSerieSimple.Text.Trim() != "")
                    {
                        // The works combo is filled for this client before any branch below reads
                        // comboBoxObraSerie.SelectedValue, which is cast to int when the movement
                        // is generated.
                        Inicializar_Combo_Obras_Series(editCltserie.Text.Trim());
                        // The product comes from the text of the article combo's selected item;
                        // its ProductoId and the trimmed serial are passed to
                        // CustomObtenerServicioExtintor, whose loaded servicio fields are read in
                        // the branches below.
                        ErpProducto producto_serie = new ErpProducto();
                        producto_serie.Query.Where(producto_serie.Query.ProductoCodigo == comboBoxArtSimple.SelectedItem.ToString());
                        producto_serie.Query.Load();
                        ErpServicios servicio = new ErpServicios();
                        if (!servicio.CustomObtenerServicioExtintor(editNumSerieSimple.Text.Trim(), producto_serie.ProductoId.Value))
                        {
                            // An unknown serial does not cancel validation; the client fields and
                            // works are cleared and focus is sent back to the serial field so it
                            // can be re-entered.
                            MessageBox.Show("El numero de serie no existe");
                            e.Cancel = false;
                            editCltserie.Text = "";
                            editDesCltSerie.Text = "";
                            limpiar_obras_Serie();
                            editNumSerieSimple.Focus();
                        }
                        else
                        {
                            // The client that owns the service record picks the store: a client
                            // with ClienteYoMismo set to true uses alm_servicios; otherwise the
                            // service status and owner choose between alm_deposito and
                            // alm_clientes.
                            ErpCliente cliente_serie = new ErpCliente();
                            cliente_serie.LoadByPrimaryKey(servicio.ClienteFk.Value);
                            if (cliente_serie.ClienteYoMismo.HasValue && cliente_serie.ClienteYoMismo.Value)
                            {
                                // The product code for the stock lookup is taken from the master
                                // service behind ServicioFk, not from the article combo.
                                ErpProducto producto = new ErpProducto();
                                ErpMaestroServicios extintor = new ErpMaestroServicios();
                                extintor.LoadByPrimaryKey(servicio.ServicioFk.Value);
                                producto.LoadByPrimaryKey(extintor.ProductoFk.Value);

                                ErpProductoSerie serieProducto = new ErpProductoSerie();
                                // Top = 1 limits the query to a single row, so if several stock
                                // serial rows share product, serial and store, only the first one
                                // returned is checked.
                                serieProducto.Query.es.Top = 1;
                                // ProdSerieCodAlmacen is compared as text, so the numeric store
                                // alm_servicios is converted with Convert.ToString before
                                // matching.
                                serieProducto.Query.Where(serieProducto.Query.ProdSerieCodProducto == producto.ProductoCodigo & serieProducto.Query.ProdSerieNumSerie == servicio.NumSerie & serieProducto.Query.ProdSerieCodAlmacen == Convert.ToString(alm_servicios));
                                if (serieProducto.Query.Load())
                                {
                                    // A stock row in state 1 produces Genera_Salida and then
                                    // clears the entrada panel; any other state produces
                                    // Genera_Entrada and clears the salida panel.
                                    if (serieProducto.ProdSerieEstado.Value == 1)
                                    {
                                        Genera_Salida(servicio.Id.Value, alm_servicios, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                        reinicia_movimiento_entrada();
                                    }
                                    else
                                    {
                                        Genera_Entrada(servicio.Id.Value, alm_servicios, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                        reinicia_movimiento_salida();
                                    }
                                }
                                else
                                {
                                    // When the serial has no stock row in alm_servicios, it is
                                    // handled like a state other than 1 and an entrada is
                                    // generated.
                                    Genera_Entrada(servicio.Id.Value, alm_servicios, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                    reinicia_movimiento_salida();
                                }
                            }
                            else
                            {
                                // For any other owning client, the service status is loaded to
                                // choose between alm_deposito and alm_clientes.
                                ErpEstadoServicios estado = new ErpEstadoServicios();
                                estado.LoadByPrimaryKey(servicio.EstadoServiciosFk.Value);
                                // alm_deposito is chosen only when Mantenimiento is false,
                                // Activado is true and PropietarioFk equals clt_yo_mismo. For
                                // example, Mantenimiento false, Activado true and an owner equal
                                // to clt_yo_mismo gives alm_deposito; the same status with
                                // Activado null, or with a different owner, falls through to
                                // alm_clientes.
                                if (estado.Mantenimiento.HasValue &&
                                    !estado.Mantenimiento.Value &&
                                    estado.Activado.HasValue &&
                                    estado.Activado.Value &&
                                    servicio.PropietarioFk == clt_yo_mismo)
                                {
                                    // Same lookup as the alm_servicios branch, run against
                                    // alm_deposito: the product comes from the master service, and
                                    // the first matching stock row decides the movement.
                                    ErpMaestroServicios extintor = new ErpMaestroServicios();
                                    extintor.LoadByPrimaryKey(servicio.ServicioFk.Value);
                                    ErpProducto producto = new ErpProducto();
                                    producto.LoadByPrimaryKey(extintor.ProductoFk.Value);
                                    ErpProductoSerie serieProducto = new ErpProductoSerie();
                                    serieProducto.Query.es.Top = 1;
                                    serieProducto.Query.Where(serieProducto.Query.ProdSerieCodProducto == producto.ProductoCodigo & serieProducto.Query.ProdSerieNumSerie == servicio.NumSerie & serieProducto.Query.ProdSerieCodAlmacen == Convert.ToString(alm_deposito));
                                    if (serieProducto.Query.Load())
                                    {
                                        // State 1 leads to a salida from alm_deposito; any other
                                        // state, or no row at all, leads to an entrada.
                                        if (serieProducto.ProdSerieEstado.Value == 1)
                                        {
                                            Genera_Salida(servicio.Id.Value, alm_deposito, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                            reinicia_movimiento_entrada();
                                        }
                                        else
                                        {
                                            Genera_Entrada(servicio.Id.Value, alm_deposito, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                            reinicia_movimiento_salida();
                                        }
                                    }
                                    else
                                    {
                                        Genera_Entrada(servicio.Id.Value, alm_deposito, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                        reinicia_movimiento_salida();
                                    }
                                }
                                else
                                {
                                    // Fallback store: the serial is looked up in alm_clientes and
                                    // the same state-1 rule picks salida or entrada.
                                    ErpMaestroServicios extintor = new ErpMaestroServicios();
                                    extintor.LoadByPrimaryKey(servicio.ServicioFk.Value);
                                    ErpProducto producto = new ErpProducto();
                                    producto.LoadByPrimaryKey(extintor.ProductoFk.Value);
                                    ErpProductoSerie serieProducto = new ErpProductoSerie();
                                    serieProducto.Query.es.Top = 1;
                                    serieProducto.Query.Where(serieProducto.Query.ProdSerieCodProducto == producto.ProductoCodigo & serieProducto.Query.ProdSerieNumSerie == servicio.NumSerie & serieProducto.Query.ProdSerieCodAlmacen == Convert.ToString(alm_clientes));
                                    if (serieProducto.Query.Load())
                                    {
                                        if (serieProducto.ProdSerieEstado.Value == 1)
                                        {
                                            Genera_Salida(servicio.Id.Value, alm_clientes, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                            reinicia_movimiento_entrada();
                                        }
                                        else
                                        {
                                            Genera_Entrada(servicio.Id.Value, alm_clientes, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                            reinicia_movimiento_salida();
                                        }
                                    }
                                    else
                                    {
                                        Genera_Entrada(servicio.Id.Value, alm_clientes, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                        reinicia_movimiento_salida();
                                    }
                                }
                            }
                            // Once a service has been found, validation is never cancelled,
                            // whichever movement was generated.
                            e.Cancel = false;
                        }
                    }
                    else
                    {
                        // Without a serial number nothing can be moved, so the client entry is
                        // discarded and focus returns to the serial field, while validation is
                        // still allowed to pass.
                        e.Cancel = false;
                        MessageBox.Show("rellene el número de serie a tramitar");
                        editCltserie.Text = "";
                        editDesCltSerie.Text = "";
                        limpiar_obras_Serie();
                        editNumSerieSimple.Focus();
                    }
                }
                else
                {
                    // An unknown client code cancels validation, which keeps focus in editCltserie
                    // after its text and the works have been cleared.
                    e.Cancel = true;
                    MessageBox.Show("cliente inexistente");
                    editCltserie.Text = "";
                    editDesCltSerie.Text = "";
                    limpiar_obras_Serie();
                }
            }
            // Runs on every path, including the empty-code path, so each panel whose contract is
            // still -1 is reset.
            restablecePanelesMovimientos();
        }
        #endregion

        #region Eventos suscritos para Validación de servicios
        /// <summary>
        /// Repeats the logic of editCltserie_Validating for when the works combo is validated, with
        /// these differences: it does not check for an empty client code, does not refill the works
        /// combo, never moves focus and never cancels. An unknown client only clears the client
        /// fields, without a message.
        /// </summary>
        private void comboBoxObraSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reset for the same reason as in editCltserie_Validating, so that
            // restablecePanelesMovimientos can clear the panels afterwards.
            Contrato_Entrada = -1;
            Contrato_Salida = -1;

            ErpCliente clientebuscado = new ErpCliente();
            clientebuscado.Query.Where(clientebuscado.Query.ClienteCodigo == editCltserie.Text.Trim());
            // An empty or unknown client code fails to load and ends in the silent clear in the
            // final else branch.
            if (clientebuscado.Query.Load())
            {
                if (editNumSerieSimple.Text.Trim() != "")
                {
                    // The works combo is not refilled here, so the SelectedValue cast to int below
                    // is whichever work the user picked from those already loaded.
                    ErpProducto producto_serie = new ErpProducto();
                    producto_serie.Query.Where(producto_serie.Query.ProductoCodigo == comboBoxArtSimple.SelectedItem.ToString());
                    producto_serie.Query.Load();
                    ErpServicios servicio = new ErpServicios();
                    if (!servicio.CustomObtenerServicioExtintor(editNumSerieSimple.Text.Trim(), producto_serie.ProductoId.Value))
                    {
                        // As in the client validator, an unknown serial clears the client and
                        // works but lets focus leave the combo.
                        MessageBox.Show("El numero de serie no existe");
                        e.Cancel = false;
                        editCltserie.Text = "";
                        editDesCltSerie.Text = "";
                        limpiar_obras_Serie();
                    }
                    else
                    {
                        // The store is chosen exactly as in editCltserie_Validating: alm_servicios
                        // for a ClienteYoMismo client, alm_deposito for an activated,
                        // non-maintenance service owned by clt_yo_mismo, and alm_clientes
                        // otherwise.
                        ErpCliente cliente_serie = new ErpCliente();
                        cliente_serie.LoadByPrimaryKey(servicio.ClienteFk.Value);
                        if (cliente_serie.ClienteYoMismo.HasValue && cliente_serie.ClienteYoMismo.Value)
                        {
                            ErpProducto producto = new ErpProducto();
                            ErpMaestroServicios extintor = new ErpMaestroServicios();
                            extintor.LoadByPrimaryKey(servicio.ServicioFk.Value);
                            producto.LoadByPrimaryKey(extintor.ProductoFk.Value);

                            ErpProductoSerie serieProducto = new ErpProductoSerie();
                            serieProducto.Query.es.Top = 1;
                            serieProducto.Query.Where(serieProducto.Query.ProdSerieCodProducto == producto.ProductoCodigo & serieProducto.Query.ProdSerieNumSerie == servicio.NumSerie & serieProducto.Query.ProdSerieCodAlmacen == Convert.ToString(alm_servicios));
                            if (serieProducto.Query.Load())
                            {
                                // State 1 in the first matching stock row gives Genera_Salida; any
                                // other state, or no row, gives Genera_Entrada.
                                if (serieProducto.ProdSerieEstado.Value == 1)
                                {
                                    Genera_Salida(servicio.Id.Value, alm_servicios, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                    reinicia_movimiento_entrada();
                                }
                                else
                                {
                                    Genera_Entrada(servicio.Id.Value, alm_servicios, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                    reinicia_movimiento_salida();
                                }
                            }
                            else
                            {
                                Genera_Entrada(servicio.Id.Value, alm_servicios, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                reinicia_movimiento_salida();
                            }
                        }
                        else
                        {
                            ErpEstadoServicios estado = new ErpEstadoServicios();
                            estado.LoadByPrimaryKey(servicio.EstadoServiciosFk.Value);
                            // Every null or false flag, or an owner other than clt_yo_mismo, sends
                            // the serial to the alm_clientes branch.
                            if (estado.Mantenimiento.HasValue &&
                                !estado.Mantenimiento.Value &&
                                estado.Activado.HasValue &&
                                estado.Activado.Value &&
                                servicio.PropietarioFk == clt_yo_mismo)
                            {
                                ErpMaestroServicios extintor = new ErpMaestroServicios();
                                extintor.LoadByPrimaryKey(servicio.ServicioFk.Value);
                                ErpProducto producto = new ErpProducto();
                                producto.LoadByPrimaryKey(extintor.ProductoFk.Value);
                                ErpProductoSerie serieProducto = new ErpProductoSerie();
                                serieProducto.Query.es.Top = 1;
                                serieProducto.Query.Where(serieProducto.Query.ProdSerieCodProducto == producto.ProductoCodigo & serieProducto.Query.ProdSerieNumSerie == servicio.NumSerie & serieProducto.Query.ProdSerieCodAlmacen == Convert.ToString(alm_deposito));
                                if (serieProducto.Query.Load())
                                {
                                    // Same state-1 rule as in the alm_servicios branch, applied to
                                    // alm_deposito.
                                    if (serieProducto.ProdSerieEstado.Value == 1)
                                    {
                                        Genera_Salida(servicio.Id.Value, alm_deposito, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                        reinicia_movimiento_entrada();
                                    }
                                    else
                                    {
                                        Genera_Entrada(servicio.Id.Value, alm_deposito, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                        reinicia_movimiento_salida();
                                    }
                                }
                                else
                                {
                                    Genera_Entrada(servicio.Id.Value, alm_deposito, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                    reinicia_movimiento_salida();
                                }
                            }
                            else
                            {
                                ErpMaestroServicios extintor = new ErpMaestroServicios();
                                extintor.LoadByPrimaryKey(servicio.ServicioFk.Value);
                                ErpProducto producto = new ErpProducto();
                                producto.LoadByPrimaryKey(extintor.ProductoFk.Value);
                                ErpProductoSerie serieProducto = new ErpProductoSerie();
                                serieProducto.Query.es.Top = 1;
                                serieProducto.Query.Where(serieProducto.Query.ProdSerieCodProducto == producto.ProductoCodigo & serieProducto.Query.ProdSerieNumSerie == servicio.NumSerie & serieProducto.Query.ProdSerieCodAlmacen == Convert.ToString(alm_clientes));
                                if (serieProducto.Query.Load())
                                {
                                    // Same state-1 rule, applied to alm_clientes.
                                    if (serieProducto.ProdSerieEstado.Value == 1)
                                    {
                                        Genera_Salida(servicio.Id.Value, alm_clientes, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                        reinicia_movimiento_entrada();
                                    }
                                    else
                                    {
                                        Genera_Entrada(servicio.Id.Value, alm_clientes, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                        reinicia_movimiento_salida();
                                    }
                                }
                                else
                                {
                                    Genera_Entrada(servicio.Id.Value, alm_clientes, clientebuscado.ClienteId.Value, (int)comboBoxObraSerie.SelectedValue);
                                    reinicia_movimiento_salida();
                                }
                            }
                        }
                        // A found service always lets the combo validation pass.
                        e.Cancel = false;
                    }
                }
                else
                {
                    // A missing serial clears the client fields, but unlike the client validator
                    // it does not move focus.
                    e.Cancel = false;
                    MessageBox.Show("rellene el número de serie a tramitar");
                    editCltserie.Text = "";
                    editDesCltSerie.Text = "";
                    limpiar_obras_Serie();
                }
            }
            else
            {
                // An unknown client is cleared without a message, and validation still passes.
                e.Cancel = false;
                editCltserie.Text = "";
                editDesCltSerie.Text = "";
                limpiar_obras_Serie();
            }
            // Runs on every path, like the closing call in editCltserie_Validating.
            restablecePanelesMovimientos();
        }
        #endregion

        /// <summary>
        /// Resets the entrada and salida panels independently, each only when its contract field
        /// equals -1. Both validators set these fields to -1 before doing any work, so a panel
        /// whose contract was not changed since then is cleared here.
        /// </summary>
        public void restablecePanelesMovimientos()
        {
            if (Contrato_Entrada == -1)
                reinicia_movimiento_entrada();
            if (Contrato_Salida == -1)
                reinicia_movimiento_salida();
        }
        #region Métodos de eventos
        /// <summary>
        /// Evento para lanzar el menú de buscar referido al método seleccionado.
        /// </summary>
        /// <param name="sender">Objeto notificador.</param>
        /// <param name="e">Parámetro relacionado con los evento recibidos.</param>
        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            // Dispatches on the name of the focused control's parent, so the search targets
            // whichever edit field currently holds focus; a focus outside the listed names does
            // nothing.
            switch (this.ActiveControl.Parent.Name)
            {
                case "editcltContrato":
                    {
                        // An empty result from Selecciona_cliente leaves the client field
                        // unchanged.
                        var num_cliente = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
                        if (num_cliente != "")
                        {
                            editcltContrato.Text = num_cliente;
                        }
                    }
                    break;
                case "editCltserie":
                    {
                        var num_cliente = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
                        if (num_cliente != "")
                        {
                            editCltserie.Text = num_cliente;
                        }
                    }
                    break;
                case "editNumSerieClt":
                    {
                        // FrmSeriesServicios is opened modally, with 0 as first argument for
                        // serial fields and 1 for contract fields. num_serie_sel is read after
                        // Dispose, and -1 is treated as no selection.
                        var frm = new FrmSeriesServicios(0, -1, true);
                        frm.ShowDialog();
                        frm.Dispose();
                        if (frm.num_serie_sel != -1)
                        {
                            var serie = new ErpServicios();
                            // The selection is a service id, so the service is loaded in order to
                            // show its NumSerie rather than the id.
                            serie.LoadByPrimaryKey(frm.num_serie_sel);
                            editNumSerieClt.Text = serie.NumSerie;
                        }
                    }
                    break;
                case "editNumSerieServ":
                    {
                        // Passing clt_yo_mismo instead of -1 is the only difference from the
                        // editNumSerieClt case.
                        var frm = new FrmSeriesServicios(0, clt_yo_mismo, true);
                        frm.ShowDialog();
                        frm.Dispose();
                        if (frm.num_serie_sel != -1)
                        {
                            var serie = new ErpServicios();
                            serie.LoadByPrimaryKey(frm.num_serie_sel);
                            editNumSerieServ.Text = serie.NumSerie;
                        }
                    }
                    break;
                case "editNumSerieSimple":
                    {
                        // Same picker as editNumSerieClt; the chosen serial goes into
                        // editNumSerieSimple, which the validators above read.
                        var frm = new FrmSeriesServicios(0, -1, true);
                        frm.ShowDialog();
                        frm.Dispose();
                        if (frm.num_serie_sel != -1)
                        {
                            var serie = new ErpServicios();
                            serie.LoadByPrimaryKey(frm.num_serie_sel);
                            editNumSerieSimple.Text = serie.NumSerie;
                        }
                    }
                    break;
                case "editcontratoInterClt":
                    {
                        // Contract fields receive the selected id itself as text, with no record
                        // loaded.
                        var frm = new FrmSeriesServicios(1, -1, true);
                        frm.ShowDialog();
                        frm.Dispose();
                        if (frm.num_serie_sel != -1)
                        {
                            editcontratoInterClt.Text = Convert.ToString(frm.num_serie_sel);
                        }
                    }
                    break;
                case "editcontratoInterServ":
                    {
                        // Passes clt_yo_mismo, like the editNumSerieServ case.
                        var frm = new FrmSeriesServicios(1, clt_yo_mismo, true);
                        frm.ShowDialog();
                        frm.Dispose();
                        if (frm.num_serie_sel != -1)
                        {
                            editcontratoInterServ.Text = Convert.ToString(frm.num_serie_sel);
                        }
                    }
                    break;
                case "editContratoSimple":
                    {
                        // Same as editcontratoInterClt, writing into editContratoSimple.
                        var frm = new FrmSeriesServicios(1, -1, true);
                        frm.ShowDialog();
                        frm.Dispose();
                        if (frm.num_serie_sel != -1)
                        {
                            editContratoSimple.Text = Convert.ToString(frm.num_serie_sel);
                        }
                    }
                    break;
            }
        }
        private void comboBoxMetodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change in either the method combo or the type combo reruns selecciona_metodo.
            selecciona_metodo();
        }

        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            selecciona_metodo();
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // Reloads the data through recargaSinFiltro.
            recargaSinFiltro();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
