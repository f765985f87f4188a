/*
 * Validating handlers for the exchange fields check what the user enters against ErpServicios and
 * ErpCliente, and Genera_Salida fills the exit panel for one contract. One side of the exchange
 * takes contracts or serials whose client has ClienteYoMismo true. The client side takes serials
 * whose client has that flag false or null. Every handler first resets Contrato_Entrada and
 * Contrato_Salida to -1, empties a field it rejects, and ends with restablecePanelesMovimientos.
 * The serial handlers fill the article combo boxes with product codes and find the exact service
 * with CustomObtenerServicioExtintor, using serial plus product id. Once both serial fields hold
 * text, the two service ids go to operacionIntercambioNumeroSerie, client side first.
 * Genera_Salida refuses when a pending movement ties the extinguisher to another client outside
 * the alm_servicios warehouse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.DXErrorProvider;

namespace galriVik.Servicios
{
    public partial class FrmMovimientoExtintores : FormBase
    {

        private void editcontratoInterServ_Validating(object sender, CancelEventArgs e)
        {
            // Any edit here drops a previously chosen entry or exit contract, so a contract picked
            // before this change is no longer kept.
            Contrato_Entrada = -1;
            Contrato_Salida = -1;

            if (editcontratoInterServ.Text.Trim() != "")
            {

                ErpServicios contratoServ = new ErpServicios();

                // int.Parse throws FormatException on non-numeric text, so only a numeric id with
                // no row reaches the "does not exist" branch.
                if (!contratoServ.LoadByPrimaryKey(int.Parse(editcontratoInterServ.Text)))
                {
                    System.Windows.Forms.MessageBox.Show("El contrato no existe");
                    e.Cancel = true;
                    editcontratoInterServ.Text = "";
                }
                else
                {
                    ErpCliente clienteServ = new ErpCliente();
                    clienteServ.LoadByPrimaryKey((int)contratoServ.ClienteFk);

                    // A null flag counts as false, so only clients explicitly marked
                    // ClienteYoMismo are accepted for this contract field.
                    if (clienteServ.ClienteYoMismo == null || clienteServ.ClienteYoMismo == false)
                    {
                        System.Windows.Forms.MessageBox.Show("El contrato no pertenece al cliente empresa");
                        // The text is emptied but cancel is false, so focus may leave the field;
                        // the emptied text then makes the both-filled check below skip the
                        // exchange.
                        e.Cancel = false;
                        editcontratoInterServ.Text = "";
                    }
                    // With only this contract field filled nothing more happens; the exchange
                    // needs both contract fields to hold text.
                    if (editcontratoInterClt.Text.Trim() != "" && editcontratoInterServ.Text.Trim() != "")
                    {
                        // When the exchange fails, both contract fields are emptied and focus
                        // stays, so the pair must be entered again.
                        if (!operacionIntercambioContrato())
                        {
                            editcontratoInterClt.Text = "";
                            editcontratoInterServ.Text = "";
                            e.Cancel = true;
                        }
                        else
                            e.Cancel = false;
                    }

                }
            }
            else
            {
                // An empty field is accepted and leaves both contract ids at -1.
                e.Cancel = false;
            }
            // This runs on every path, including rejections, after the contract ids were reset.
            restablecePanelesMovimientos();

        }

        /// <summary>
        /// Validates the client-side serial. It lists, in comboBoxArtInterclt, the product codes of
        /// services with that serial that belong to ordinary clients, selects the first, resolves
        /// that service, and tries the exchange if the other serial is filled.
        /// </summary>
        private void editNumSerieClt_Validating(object sender, CancelEventArgs e)
        {
            Contrato_Entrada = -1;
            Contrato_Salida = -1;

            if (editNumSerieClt.Text.Trim() != "")
            {

                ErpServiciosCollection numserieServCol = new ErpServiciosCollection();
                // One serial can match several services, for example the same serial registered
                // under two products, and each match is checked in the loop.
                numserieServCol.Query.Where(numserieServCol.Query.NumSerie == editNumSerieClt.Text.Trim());


                // Load returns false when no service has this serial, which leads to the "not
                // found" branch.
                if (numserieServCol.Query.Load())
                {
                    // The combo is cleared only once matches exist; the other branches clear it
                    // themselves.
                    comboBoxArtInterclt.Items.Clear();
                    foreach (ErpServicios numericoServ in numserieServCol)
                    {
                        ErpCliente clienteServ = new ErpCliente();
                        clienteServ.LoadByPrimaryKey((int)numericoServ.ClienteFk);

                        // Keeps only services of ordinary clients, with a null flag counted as
                        // ordinary.
                        if (clienteServ.ClienteYoMismo == null || clienteServ.ClienteYoMismo == false)
                        {
                            ErpMaestroServicios masterServ = new ErpMaestroServicios();
                            masterServ.LoadByPrimaryKey((int)numericoServ.ServicioFk);

                            ErpProducto prod = new ErpProducto();
                            prod.LoadByPrimaryKey((int)masterServ.ProductoFk);

                            // Two matching services with the same product add the same code twice.
                            comboBoxArtInterclt.Items.Add(prod.ProductoCodigo);
                        }
                    }
                    // An empty list here means every service with this serial belongs to a
                    // ClienteYoMismo client.
                    if (comboBoxArtInterclt.Items.Count > 0)
                    {
                        comboBoxArtInterclt.SelectedIndex = 0;

                        //Obtenemos ServicioExtintor

                        ErpProducto prod = new ErpProducto();
                        // The product is looked up again by code, because the combo holds only the
                        // code string.
                        prod.Query.Where(prod.Query.ProductoCodigo == comboBoxArtInterclt.SelectedItem.ToString());
                        prod.Query.Load();

                        ErpServicios servInter = new ErpServicios();
                        // The service is found from serial plus product id, not taken from the
                        // loop, so the selected combo entry decides which service is used.
                        servInter.CustomObtenerServicioExtintor(this.editNumSerieClt.Text.Trim(), (int)prod.ProductoId);

                        ErpCliente clienteServ = new ErpCliente();
                        clienteServ.LoadByPrimaryKey((int)servInter.ClienteFk);

                        // The found service's own client is checked again, and a ClienteYoMismo
                        // client rejects the serial.
                        if (clienteServ.ClienteYoMismo != null && clienteServ.ClienteYoMismo == true)
                        {
                            System.Windows.Forms.MessageBox.Show("El número de serie no pertenece a un cliente normal");
                            e.Cancel = true;
                            editNumSerieClt.Text = "";
                            comboBoxArtInterclt.Items.Clear();
                        }
                        else
                        {
                            // With both serials present, the exchange is tried at once, using the
                            // product currently selected in the company-side combo.
                            if (editNumSerieClt.Text != "" && editNumSerieServ.Text != "")
                            {

                                ErpProducto prodServ = new ErpProducto();
                                prodServ.Query.Where(prodServ.Query.ProductoCodigo == comboBoxArtInterServ.SelectedItem.ToString());
                                prodServ.Query.Load();

                                ErpServicios servInterServ = new ErpServicios();
                                servInterServ.CustomObtenerServicioExtintor(this.editNumSerieServ.Text.Trim(), (int)prodServ.ProductoId);

                                // Argument order is the client-side service id first and the
                                // company-side id second.
                                if (!operacionIntercambioNumeroSerie((int)servInter.Id, (int)servInterServ.Id))
                                {
                                    editNumSerieClt.Text = "";
                                    editNumSerieServ.Text = "";
                                    comboBoxArtInterclt.Items.Clear();
                                    comboBoxArtInterServ.Items.Clear();
                                    e.Cancel = true;
                                }
                                else
                                    e.Cancel = false;
                            }
                            else
                                e.Cancel = false;
                        }
                    }
                    else
                    {
                        // No service with this serial belongs to an ordinary client, so the serial
                        // is rejected.
                        System.Windows.Forms.MessageBox.Show("El número de serie no pertenece a un cliente normal");
                        e.Cancel = true;
                        editNumSerieClt.Text = "";
                        comboBoxArtInterclt.Items.Clear();
                    }
                }
                else
                {
                    // An unknown serial keeps focus in the field and empties it.
                    e.Cancel = true;
                    editNumSerieClt.Text = "";
                    comboBoxArtInterclt.Items.Clear();
                    System.Windows.Forms.MessageBox.Show("Número de Serie no encontrado");
                }
            }
            else
                comboBoxArtInterclt.Items.Clear();
            restablecePanelesMovimientos();

        }

        /// <summary>
        /// Company-side mirror of editNumSerieClt_Validating. Only services whose client has
        /// ClienteYoMismo true are listed in comboBoxArtInterServ.
        /// </summary>
        private void editNumSerieServ_Validating(object sender, CancelEventArgs e)
        {
            Contrato_Entrada = -1;
            Contrato_Salida = -1;

            if (editNumSerieServ.Text.Trim() != "")
            {

                ErpServiciosCollection numserieServCol = new ErpServiciosCollection();
                numserieServCol.Query.Where(numserieServCol.Query.NumSerie == editNumSerieServ.Text.Trim());


                if (numserieServCol.Query.Load())
                {
                    comboBoxArtInterServ.Items.Clear();
                    foreach (ErpServicios numericoServ in numserieServCol)
                    {
                        ErpCliente clienteServ = new ErpCliente();
                        clienteServ.LoadByPrimaryKey((int)numericoServ.ClienteFk);

                        // This is the opposite filter to the client side: here only explicitly
                        // flagged clients pass.
                        if (clienteServ.ClienteYoMismo != null && clienteServ.ClienteYoMismo == true)
                        {
                            ErpMaestroServicios masterServ = new ErpMaestroServicios();
                            masterServ.LoadByPrimaryKey((int)numericoServ.ServicioFk);

                            ErpProducto prod = new ErpProducto();
                            prod.LoadByPrimaryKey((int)masterServ.ProductoFk);

                            comboBoxArtInterServ.Items.Add(prod.ProductoCodigo);
                        }
                    }
                    if (comboBoxArtInterServ.Items.Count > 0)
                    {
                        comboBoxArtInterServ.SelectedIndex = 0;

                        //Obtenemos ServicioExtintor

                        ErpProducto prod = new ErpProducto();
                        prod.Query.Where(prod.Query.ProductoCodigo == comboBoxArtInterServ.SelectedItem.ToString());
                        prod.Query.Load();

                        ErpServicios servInter = new ErpServicios();
                        servInter.CustomObtenerServicioExtintor(this.editNumSerieServ.Text.Trim(), (int)prod.ProductoId);


                        ErpCliente clienteServ = new ErpCliente();
                        clienteServ.LoadByPrimaryKey((int)servInter.ClienteFk);

                        // A null or false flag on the found service's client rejects the serial
                        // for this side.
                        if (clienteServ.ClienteYoMismo == null || clienteServ.ClienteYoMismo == false)
                        {
                            System.Windows.Forms.MessageBox.Show("El número de serie no pertenece al cliente empresa");
                            e.Cancel = true;
                            editNumSerieServ.Text = "";
                            comboBoxArtInterServ.Items.Clear();
                        }
                        else
                        {
                            // The client-side service is found from comboBoxArtInterclt's current
                            // selection and the client serial text.
                            if (editNumSerieClt.Text != "" && editNumSerieServ.Text != "")
                            {

                                ErpProducto prodClt = new ErpProducto();
                                prodClt.Query.Where(prodClt.Query.ProductoCodigo == comboBoxArtInterclt.SelectedItem.ToString());
                                prodClt.Query.Load();


                                ErpServicios servIntercl = new ErpServicios();
                                servIntercl.CustomObtenerServicioExtintor(this.editNumSerieClt.Text.Trim(), (int)prodClt.ProductoId);

                                // servIntercl is the client-side service and is passed first, and
                                // servInter second, the same order as in
                                // editNumSerieClt_Validating.
                                if (!operacionIntercambioNumeroSerie((int)servIntercl.Id, (int)servInter.Id))
                                {
                                    editNumSerieClt.Text = "";
                                    editNumSerieServ.Text = "";
                                    comboBoxArtInterclt.Items.Clear();
                                    comboBoxArtInterServ.Items.Clear();
                                    e.Cancel = true;
                                }
                                else
                                    e.Cancel = false;
                            }
                            else
                                e.Cancel = false;
                        }
                    }
                    else
                    {
                        // No service with this serial belongs to a ClienteYoMismo client, so the
                        // serial is rejected.
                        System.Windows.Forms.MessageBox.Show("El número de serie no pertenece al cliente empresa");
                        e.Cancel = true;
                        editNumSerieServ.Text = "";
                        comboBoxArtInterServ.Items.Clear();
                    }
                }
                else
                {
                    e.Cancel = true;
                    editNumSerieServ.Text = "";
                    comboBoxArtInterServ.Items.Clear();
                    System.Windows.Forms.MessageBox.Show("Número de Serie no encontrado");
                }
            }
            else
                comboBoxArtInterServ.Items.Clear();
            restablecePanelesMovimientos();


        }

        /// <summary>
        /// Fills the exit panel for contract _contrato and sets Contrato_Salida. It returns false,
        /// without showing the panel, when a pending movement blocks the exit. An _obra of -1 means
        /// no work site.
        /// </summary>
        private bool Genera_Salida(int _contrato, int _almacen, int _cliente, int _obra)
        {
            ErpMovimientosExtintores movimientoExtintor = new ErpMovimientosExtintores();
            // The query for the contract's pending movement is only built here; it runs in the if
            // further down.
            movimientoExtintor.Query.Where(movimientoExtintor.Query.ContratoFk == _contrato & movimientoExtintor.Query.Pendiente == true);

            ErpServicios servContrato = new ErpServicios();
            servContrato.LoadByPrimaryKey(_contrato);

            // The warehouse number is both shown and used as the string code for the ErpAlmacen
            // lookup, for example 3 looks up AlmacenCodigo "3".
            editcodAlmacenSalida.Text = Convert.ToString(_almacen);

            ErpAlmacen almacen = new ErpAlmacen();
            almacen.Query.Where(almacen.Query.AlmacenCodigo == Convert.ToString(_almacen));
            almacen.Query.Load();
            editdesAlmacenSalida.Text = almacen.AlmacenNombre;


            // This is set before the pending-movement check, so it stays set, along with the
            // fields filled above, even when the method returns false.
            Contrato_Salida = _contrato;

            ErpCliente cliente = new ErpCliente();
            cliente.LoadByPrimaryKey(_cliente);
            editcodClienteSalida.Text = cliente.ClienteCodigo;
            editdesClienteSalida.Text = cliente.ClienteRazonSocial;


            if (movimientoExtintor.Query.Load())
            {
                // A pending movement for a different client blocks the exit unless its warehouse
                // is alm_servicios. For example, _cliente 5, pending client 7, Codalmacen "3" and
                // alm_servicios 1 return false; with Codalmacen "1" it continues.
                if (_cliente != movimientoExtintor.ClienteFk.GetValueOrDefault())
                {
                    // int.Parse throws if Codalmacen is null or not numeric.
                    if (int.Parse(movimientoExtintor.Codalmacen) != this.alm_servicios)
                    {
                        ErpCliente clienteSalida = new ErpCliente();
                        clienteSalida.LoadByPrimaryKey(movimientoExtintor.ClienteFk.GetValueOrDefault());


                        System.Windows.Forms.MessageBox.Show("Imposible realizar la operación, el extintor " + servContrato.NumSerie + "tiene que realizar la salida al cliente: " + clienteSalida.ClienteRazonSocial);
                        this.selecciona_metodo();
                        return false;
                    }
                }
                // A work site on the pending movement overrides the _obra argument.
                if (movimientoExtintor.ObraFk != null)
                {
                    _obra = movimientoExtintor.ObraFk.GetValueOrDefault();
                }

            }

            // -1 is the no-site marker, shown as "Ninguna" instead of loading an ErpObras row.
            if (_obra == -1)
            {
                editObraCodSalida.Text = "-1";
                editObradesSalida.Text = "Ninguna";
            }
            else
            {
                ErpObras obra = new ErpObras();
                obra.LoadByPrimaryKey(_obra);
                // ObraCodigo.Value throws InvalidOperationException if the loaded work site has no
                // code.
                editObraCodSalida.Text = Convert.ToString(obra.ObraCodigo.Value);
                editObradesSalida.Text = obra.ObraNombre;
            }

            editNumSerieSalida.Text = servContrato.NumSerie;


            ErpMaestroServicios mastercolServ = new ErpMaestroServicios();
            // .Value on ServicioFk and ProductoFk throws InvalidOperationException if the service
            // has no master entry or the master entry has no product.
            mastercolServ.LoadByPrimaryKey(servContrato.ServicioFk.Value);
            editModeloSalida.Text = mastercolServ.Descripcion;


            ErpProducto producto = new ErpProducto();
            producto.LoadByPrimaryKey(mastercolServ.ProductoFk.Value);
            editcodArtSalida.Text = producto.ProductoCodigo;

            // The panel is shown only on this successful path.
            panelMovimientoSalida.Visible = true;

            return true;
        }

        /// <summary>
        /// Runs when the client-side article choice is left. It finds the service again for the
        /// chosen product code and retries the exchange with it.
        /// </summary>
        private void comboBoxArtInterclt_Validating(object sender, CancelEventArgs e)
        {
            Contrato_Entrada = -1;
            Contrato_Salida = -1;

            // An empty combo means no valid client serial is loaded, so only the panel reset runs.
            if (comboBoxArtInterclt.Items.Count > 0)
            {
                ErpProducto productoClt = new ErpProducto();
                // SelectedItem is the code the user picked, not necessarily the first entry set by
                // editNumSerieClt_Validating.
                productoClt.Query.Where(productoClt.Query.ProductoCodigo == comboBoxArtInterclt.SelectedItem.ToString());
                productoClt.Query.Load();

                ErpServicios serviciocollClt = new ErpServicios();
                serviciocollClt.CustomObtenerServicioExtintor(this.editNumSerieClt.Text.Trim(), (int)productoClt.ProductoId);

                ErpCliente clienteServ = new ErpCliente();
                clienteServ.LoadByPrimaryKey((int)serviciocollClt.ClienteFk);

                if (clienteServ.ClienteYoMismo != null && clienteServ.ClienteYoMismo == true)
                {
                    System.Windows.Forms.MessageBox.Show("El número de serie no pertenece a un cliente normal");
                    // The serial and combo are emptied but cancel is false; the emptied serial
                    // then makes the both-filled check below skip the exchange.
                    e.Cancel = false;
                    editNumSerieClt.Text = "";
                    comboBoxArtInterclt.Items.Clear();
                }

                // The company-side service is found from comboBoxArtInterServ's current selection
                // and the company serial text.
                if (editNumSerieClt.Text != "" && editNumSerieServ.Text != "")
                {
                    ErpProducto productoServ = new ErpProducto();
                    productoServ.Query.Where(productoServ.Query.ProductoCodigo == comboBoxArtInterServ.SelectedItem.ToString());
                    productoServ.Query.Load();

                    ErpServicios serviciocollServ = new ErpServicios();
                    serviciocollServ.CustomObtenerServicioExtintor(this.editNumSerieServ.Text.Trim(), (int)productoServ.ProductoId);

                    // The client-side id is passed first, the same order used by the serial
                    // handlers.
                    if (!operacionIntercambioNumeroSerie((int)serviciocollClt.Id, (int)serviciocollServ.Id))
                    {
                        editNumSerieClt.Text = "";
                        editNumSerieServ.Text = "";
                        comboBoxArtInterclt.Items.Clear();
                        comboBoxArtInterServ.Items.Clear();
                        e.Cancel = true;
                    }
                    else
                        e.Cancel = false;
                }

            }
            // Runs whether or not the combo had items.
            restablecePanelesMovimientos();


        }



        /// <summary>
        /// Company-side mirror of comboBoxArtInterclt_Validating. It finds the service again for
        /// the chosen product and retries the exchange.
        /// </summary>
        private void comboBoxArtInterServ_Validating(object sender, CancelEventArgs e)
        {
            Contrato_Entrada = -1;
            Contrato_Salida = -1;

            if (comboBoxArtInterServ.Items.Count > 0)
            {
                ErpProducto productoServ = new ErpProducto();
                productoServ.Query.Where(productoServ.Query.ProductoCodigo == comboBoxArtInterServ.SelectedItem.ToString());
                productoServ.Query.Load();

                ErpServicios serviciocollServ = new ErpServicios();
                serviciocollServ.CustomObtenerServicioExtintor(this.editNumSerieServ.Text.Trim(), (int)productoServ.ProductoId);

                ErpCliente clienteServ = new ErpCliente();
                clienteServ.LoadByPrimaryKey((int)serviciocollServ.ClienteFk);

                // A null or false flag rejects the choice, because this side accepts only
                // ClienteYoMismo clients.
                if (clienteServ.ClienteYoMismo == null || clienteServ.ClienteYoMismo == false)
                {
                    System.Windows.Forms.MessageBox.Show("El número de serie no pertenece al cliente empresa");
                    // The serial and combo are emptied while cancel stays false, so the exchange
                    // check below is skipped.
                    e.Cancel = false;
                    editNumSerieServ.Text = "";
                    comboBoxArtInterServ.Items.Clear();
                }

                if (editNumSerieClt.Text != "" && editNumSerieServ.Text != "")
                {
                    ErpProducto productoClt = new ErpProducto();
                    productoClt.Query.Where(productoClt.Query.ProductoCodigo == comboBoxArtInterclt.SelectedItem.ToString());
                    productoClt.Query.Load();

                    ErpServicios serviciocollClt = new ErpServicios();
                    serviciocollClt.CustomObtenerServicioExtintor(this.editNumSerieClt.Text.Trim(), (int)productoClt.ProductoId);

                    // The client-side service is passed first even though this handler belongs to
                    // the company side.
                    if (!operacionIntercambioNumeroSerie((int)serviciocollClt.Id, (int)serviciocollServ.Id))
                    {

                        editNumSerieClt.Text = "";
                        editNumSerieServ.Text = "";
                        comboBoxArtInterclt.Items.Clear();
                        comboBoxArtInterServ.Items.Clear();
                        e.Cancel = true;
                    }
                    else
                        e.Cancel = false;
                }

            }
            // This reset runs after every outcome of this handler.
            restablecePanelesMovimientos();


        }

    }
}
