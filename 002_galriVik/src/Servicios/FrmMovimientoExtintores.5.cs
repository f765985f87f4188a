/*
 * Handles validation of the simple serial-number entry on the extinguisher movement form. The two
 * Validating handlers run the same chain. They find the service for the serial and selected
 * article and show its client and work site. They let a pending movement override that client,
 * pick a warehouse from the client and service state, and check the serial's row in that
 * warehouse. From that row they call Genera_Salida or Genera_Entrada and reset the opposite
 * movement panel. Both handlers first reset Contrato_Entrada and Contrato_Salida to -1 and read
 * the shared fields clt_yo_mismo, alm_servicios, alm_deposito and alm_clientes. The article combo
 * is filled only by the serial handler, so the combo handler does real work only after a serial
 * has loaded it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BusinessObjects;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace galriVik.Servicios
{
    public partial class FrmMovimientoExtintores : ControlFormulario.FormBase
    {
        /// <summary>
        /// Validating handler for editNumSerieSimple. It accepts an empty box after clearing the
        /// related fields. It cancels and keeps focus when no service has the serial. Otherwise it
        /// fills the article combo, resolves the service for the first article and generates a
        /// movement.
        /// </summary>
        private void editNumSerieSimple_Validating(object sender, CancelEventArgs e)
        {
            // Both contract markers are reset at the start of every validation, so values left
            // from a previous serial never carry over into this one.
            Contrato_Entrada = -1;
            Contrato_Salida = -1;

            // The text is trimmed, so a box holding only spaces takes the empty branch, which
            // clears fields without cancelling.
            if (editNumSerieSimple.Text.Trim() != "") //Si ha puesto un número de serie
            {
                ErpServiciosCollection ServicioCollection = new ErpServiciosCollection();
                ServicioCollection.Query
                    .Where(ServicioCollection.Query.NumSerie.Equal(editNumSerieSimple.Text.Trim()));
                // Load returns false when no service row has this serial; that case goes to the
                // else branch, which cancels validation.
                if (ServicioCollection.Query.Load())
                {
                    comboBoxArtSimple.Items.Clear(); 

                    // Adds one product code per service sharing this serial, so the same serial
                    // under two products lists two codes. The casts require ServicioFk and
                    // ProductoFk to be set on every matching row.
                    foreach (ErpServicios Serv in ServicioCollection)
                    {
                        ErpMaestroServicios ms = new ErpMaestroServicios();
                        ms.LoadByPrimaryKey((int)Serv.ServicioFk);

                        ErpProducto pro = new ErpProducto();
                        pro.LoadByPrimaryKey((int)ms.ProductoFk);
                        comboBoxArtSimple.Items.Add(pro.ProductoCodigo);
                    }
                    // Index 0 is what the lookup below uses, so with several matches the first
                    // service's product decides. comboBoxArtSimple_Validating repeats the chain
                    // for another selection.
                    comboBoxArtSimple.SelectedIndex = 0;

                    // The selected code is turned back into a product id because
                    // CustomObtenerServicioExtintor takes the id; ProductoId.Value needs this load
                    // to have found the product.
                    ErpProducto Producto = new ErpProducto();
                    Producto.Query
                        .Where(Producto.Query.ProductoCodigo.Equal(comboBoxArtSimple.SelectedItem.ToString()));                    
                        Producto.Query.Load();

                    ErpServicios ser = new ErpServicios();
                    // The lines after this read ClienteFk, ObraFk, Id, ServicioFk,
                    // EstadoServiciosFk and PropietarioFk from ser, so this call must leave ser
                    // populated for the serial and product.
                    ser.CustomObtenerServicioExtintor(editNumSerieSimple.Text.Trim(), Producto.ProductoId.Value);

                    ErpCliente cliSerie = new ErpCliente();
                    cliSerie.LoadByPrimaryKey((int)ser.ClienteFk);

                    // Shows the service's own client first; a pending movement found below may
                    // replace these texts.
                    editCltserie.Text = cliSerie.ClienteCodigo;
                    editDesCltSerie.Text = cliSerie.ClienteRazonSocial;
                    Inicializar_Combo_Obras_Series(cliSerie.ClienteCodigo);
                    // A service with no work site selects -1 in the work-site combo instead of
                    // keeping the previous selection.
                    if(ser.ObraFk != null)
                        this.comboBoxObraSerie.SelectedValue = (int)ser.ObraFk;
                    else
                        this.comboBoxObraSerie.SelectedValue = -1;

                    // clt_final starts as the service's client and is passed by ref, so a pending
                    // movement can redirect the generated movement to another client.
                    int clt_final = (int)ser.ClienteFk;

                    // GetValueOrDefault passes 0 when the service has no Id.
                    inicializa_cabecera_cliente_pendiente(ser.Id.GetValueOrDefault(), this.editCltserie, this.editDesCltSerie, this.comboBoxObraSerie, ref clt_final);
                                        
                    // Chooses the warehouse to check. alm_servicios is used when the service's
                    // client has ClienteYoMismo set. alm_deposito is used when the state is
                    // active, not in maintenance, and the owner is clt_yo_mismo. alm_clientes is
                    // used otherwise.
                    if (cliSerie.ClienteYoMismo == true)
                    {
                        //buscamos si lo tenemos en servicio 
                        ErpProducto fproducto = new ErpProducto();
                        ErpMaestroServicios fmservicio = new ErpMaestroServicios();
                        // The product is reloaded through the service's master record rather than
                        // reusing Producto, so the warehouse check follows the service's own
                        // product.
                        fmservicio.LoadByPrimaryKey((int)ser.ServicioFk);
                        fproducto.LoadByPrimaryKey((int)fmservicio.ProductoFk);

                        ErpProductoSerie FProSerie = new ErpProductoSerie();
                        // Only one serial row is needed; Load returning true means the serial is
                        // registered in this warehouse.
                        FProSerie.Query.es.Top = 1;
                        FProSerie.Query.Where(FProSerie.Query.ProdSerieCodProducto.Equal(fproducto.ProductoCodigo)
                            & FProSerie.Query.ProdSerieNumSerie.Equal(ser.NumSerie)
                            & FProSerie.Query.ProdSerieCodAlmacen.Equal(Convert.ToString(alm_servicios)));

                        if (FProSerie.Query.Load())
                        {
                            // Estado 1 yields an exit and clears the entry panel. Any other state
                            // yields an entry and clears the exit panel.
                            if (FProSerie.ProdSerieEstado == 1) //no está en el almacen
                            {
                                Genera_Salida((int)ser.Id, alm_servicios, clt_final, (int)comboBoxObraSerie.SelectedValue);
                                reinicia_movimiento_entrada();
                            }
                            else
                            {
                                Genera_Entrada((int)ser.Id, alm_servicios, clt_final, (int)comboBoxObraSerie.SelectedValue);
                                reinicia_movimiento_salida();
                            }
                        }
                        else
                        {
                            // A serial with no row in this warehouse is treated the same as one
                            // present in it: an entry is generated.
                            Genera_Entrada((int)ser.Id, alm_servicios, clt_final, (int)comboBoxObraSerie.SelectedValue);
                            reinicia_movimiento_salida();
                        }
                    }
                    else
                    {
                        ErpEstadoServicios ee = new ErpEstadoServicios();
                        // The service state decides between the deposit and client warehouses;
                        // EstadoServiciosFk must be set for the cast.
                        ee.LoadByPrimaryKey((int)ser.EstadoServiciosFk);
                        
                        // Requires explicit values: Mantenimiento=false, Activado=true and owner
                        // equal to clt_yo_mismo selects alm_deposito. A null Mantenimiento or
                        // Activado, or another owner, falls through to alm_clientes.
                        if (ee.Mantenimiento != null && ee.Mantenimiento == false && ee.Activado != null && ee.Activado == true && ser.PropietarioFk == clt_yo_mismo ) 
                        {
                            //buscamos si lo tenemos en deposito
                            ErpProducto fproducto = new ErpProducto();
                            ErpMaestroServicios fmservicio = new ErpMaestroServicios();
                            fmservicio.LoadByPrimaryKey((int)ser.ServicioFk);
                            fproducto.LoadByPrimaryKey((int)fmservicio.ProductoFk);

                            // Same top-one lookup as the services branch, but against
                            // alm_deposito.
                            ErpProductoSerie FProSerie = new ErpProductoSerie();
                            FProSerie.Query.es.Top = 1;
                            FProSerie.Query.Where(FProSerie.Query.ProdSerieCodProducto.Equal(fproducto.ProductoCodigo)
                                & FProSerie.Query.ProdSerieNumSerie.Equal(ser.NumSerie)
                                & FProSerie.Query.ProdSerieCodAlmacen.Equal(Convert.ToString(alm_deposito)));
                            if (FProSerie.Query.Load())
                            {
                                if (FProSerie.ProdSerieEstado == 1) //no está en el almacen
                                {
                                    Genera_Salida((int)ser.Id, alm_deposito, clt_final, (int)comboBoxObraSerie.SelectedValue);
                                    reinicia_movimiento_entrada();
                                }
                                else
                                {
                                    Genera_Entrada((int)ser.Id, alm_deposito, clt_final, (int)comboBoxObraSerie.SelectedValue);
                                    reinicia_movimiento_salida();
                                }
                            }
                            else
                            {
                                // No row in the deposit warehouse also leads to an entry.
                                Genera_Entrada((int)ser.Id, alm_deposito, clt_final, (int)comboBoxObraSerie.SelectedValue);
                                reinicia_movimiento_salida();
                            }                          
                        }
                        else
                        {
                            //buscamos si lo tenemos en clientes
                            ErpProducto fproducto = new ErpProducto();
                            ErpMaestroServicios fmservicio = new ErpMaestroServicios();
                            fmservicio.LoadByPrimaryKey((int)ser.ServicioFk);
                            fproducto.LoadByPrimaryKey((int)fmservicio.ProductoFk);

                            // Same lookup against alm_clientes, the fallback warehouse for every
                            // other combination of client, state and owner.
                            ErpProductoSerie FProSerie = new ErpProductoSerie();
                            FProSerie.Query.es.Top = 1;
                            FProSerie.Query.Where(FProSerie.Query.ProdSerieCodProducto.Equal(fproducto.ProductoCodigo)
                                & FProSerie.Query.ProdSerieNumSerie.Equal(ser.NumSerie)
                                & FProSerie.Query.ProdSerieCodAlmacen.Equal(Convert.ToString(alm_clientes)));

                            if (FProSerie.Query.Load())
                            {
                                if (FProSerie.ProdSerieEstado == 1) //no está en el almacen
                                {                                 
                                    Genera_Salida((int)ser.Id, alm_clientes, clt_final, (int)comboBoxObraSerie.SelectedValue);
                                    reinicia_movimiento_entrada();
                                }
                                else
                                {
                                    Genera_Entrada((int)ser.Id, alm_clientes, clt_final, (int)comboBoxObraSerie.SelectedValue);
                                    reinicia_movimiento_salida();
                                }
                            }
                            else
                            {
                                // No row in the clients warehouse also leads to an entry.
                                Genera_Entrada((int)ser.Id, alm_clientes, clt_final, (int)comboBoxObraSerie.SelectedValue);
                                reinicia_movimiento_salida();
                            }
                        }                               
                    }
                    // A found serial is accepted whichever branch ran.
                    e.Cancel = false;
                }
                else
                {
                    // Cancelling keeps focus in the box. The serial, article list, client code and
                    // work sites are cleared before the message so no stale data remains on
                    // screen.
                    e.Cancel = true;
                    editNumSerieSimple.Text = "";
                    comboBoxArtSimple.Items.Clear();
                    editCltserie.Text = "";
                    limpiar_obras_Serie();
                    MessageBox.Show("Número de Serie no encontrado");
                    editNumSerieSimple.Focus();
                }
            }
            else 
            { 
                // An empty serial is not an error: validation passes and the dependent fields are
                // cleared.
                e.Cancel = false; 
                editNumSerieSimple.Text = "";
                comboBoxArtSimple.Items.Clear();
                editCltserie.Text = "";
                limpiar_obras_Serie();
            }

            // Runs after every outcome, including the cancelled one, so the movement panels are
            // always brought back to a consistent layout.
            restablecePanelesMovimientos();
        }

        /// <summary>
        /// Looks for a pending movement on the contract. If one exists, its client and work site
        /// replace the shown ones and clt_final. Then the client code and work-site combo are
        /// locked unless the service's own client is clt_yo_mismo.
        /// </summary>
        private void inicializa_cabecera_cliente_pendiente(int contrato, TextEdit cod_cliente, TextEdit nom_clt, ComboBox combo_obra, ref int clt_final)
        {

            ErpMovimientosExtintores Mov = new ErpMovimientosExtintores();
            Mov.Query.Where(Mov.Query.ContratoFk.Equal(contrato)
                & Mov.Query.Pendiente.Equal(true));
            if (Mov.Query.Load())
            {
                ErpCliente clt = new ErpCliente();
                // ClienteFk.Value requires the pending movement to carry a client.
                clt.LoadByPrimaryKey((int)Mov.ClienteFk.Value);

                cod_cliente.Text = clt.ClienteCodigo;
                nom_clt.Text = clt.ClienteRazonSocial;
                // Refills the combo passed in through Inicializar_Combo rather than
                // Inicializar_Combo_Obras_Series, so any work-site combo can be used by callers.
                Inicializar_Combo(clt.ClienteCodigo, combo_obra);
                if (Mov.ObraFk.HasValue)
                    combo_obra.SelectedValue = (int)Mov.ObraFk.Value;
                else
                    combo_obra.SelectedValue = -1;
                                
                // clt_final changes only when a pending movement is found; otherwise the caller's
                // value, the service's client, is kept.
                clt_final = (int)clt.ClienteId.Value;
            }

            ErpServicios buscaS = new ErpServicios();
            // The lock decision uses the service's client, not the pending movement's client.
            // ClienteFk.Value must exist for the loaded contract.
            buscaS.LoadByPrimaryKey(contrato);
                  
            if (buscaS.ClienteFk.Value != clt_yo_mismo)
            {
                // For another client's service the client code is read-only and the work site
                // fixed. For clt_yo_mismo both stay editable.
                cod_cliente.Properties.ReadOnly = true;
                combo_obra.Enabled = false;
            }
            else
            {
                cod_cliente.Properties.ReadOnly = false;
                combo_obra.Enabled = true;
            }

        }


        /// <summary>
        /// Validating handler for the article combo. It reruns the serial handler's chain for the
        /// currently selected article without reloading the list. An empty list is accepted with no
        /// change.
        /// </summary>
        private void comboBoxArtSimple_Validating(object sender, CancelEventArgs e)
        {
            // Reset for the same reason as in the serial handler, before any branch runs.
            Contrato_Entrada = -1;
            Contrato_Salida = -1;

            if (comboBoxArtSimple.Items.Count > 0)
            {
                // Items present but no serial: everything is cleared, including editDesCltSerie,
                // which the serial handler's clear branches leave untouched.
                if (editNumSerieSimple.Text.Trim() != "")
                {
                    ErpProducto Producto = new ErpProducto();
                    Producto.Query
                        .Where(Producto.Query.ProductoCodigo.Equal(comboBoxArtSimple.SelectedItem.ToString()));
                        Producto.Query.Load();

                    ErpServicios ser = new ErpServicios();
                    ser.CustomObtenerServicioExtintor(editNumSerieSimple.Text.Trim(), Producto.ProductoId.Value);

                    ErpCliente cliSerie = new ErpCliente();
                    cliSerie.LoadByPrimaryKey((int)ser.ClienteFk);

                    editCltserie.Text = cliSerie.ClienteCodigo;
                    editDesCltSerie.Text = cliSerie.ClienteRazonSocial;
                    Inicializar_Combo_Obras_Series(cliSerie.ClienteCodigo);
                    if (ser.ObraFk != null)
                        this.comboBoxObraSerie.SelectedValue = (int)ser.ObraFk;
                    else
                        this.comboBoxObraSerie.SelectedValue = -1;

                    // As in the serial handler, the pending-movement lookup may replace this
                    // client through the ref parameter.
                    int clt_final = (int)ser.ClienteFk;

                    inicializa_cabecera_cliente_pendiente(ser.Id.GetValueOrDefault(), this.editCltserie, this.editDesCltSerie, this.comboBoxObraSerie, ref clt_final);

                    // Identical warehouse selection to the serial handler; a change to the branch
                    // rules needs to be made in both handlers to keep them in step.
                    if (cliSerie.ClienteYoMismo == true)
                    {
                        //buscamos si lo tenemos en servicio 
                        ErpProducto fproducto = new ErpProducto();
                        ErpMaestroServicios fmservicio = new ErpMaestroServicios();
                        fmservicio.LoadByPrimaryKey((int)ser.ServicioFk);
                        fproducto.LoadByPrimaryKey((int)fmservicio.ProductoFk);

                        ErpProductoSerie FProSerie = new ErpProductoSerie();
                        FProSerie.Query.es.Top = 1;
                        FProSerie.Query.Where(FProSerie.Query.ProdSerieCodProducto.Equal(fproducto.ProductoCodigo)
                            & FProSerie.Query.ProdSerieNumSerie.Equal(ser.NumSerie)
                            & FProSerie.Query.ProdSerieCodAlmacen.Equal(Convert.ToString(alm_servicios)));

                        if (FProSerie.Query.Load())
                        {
                            // Estado 1 means the serial is out of the warehouse, so an exit is
                            // generated.
                            if (FProSerie.ProdSerieEstado == 1) //estado =1 no está en el almacen
                            {
                                Genera_Salida((int)ser.Id, alm_servicios, clt_final, (int)comboBoxObraSerie.SelectedValue);
                                reinicia_movimiento_entrada();
                            }
                            else
                            {
                                Genera_Entrada((int)ser.Id, alm_servicios, clt_final, (int)comboBoxObraSerie.SelectedValue);
                                reinicia_movimiento_salida();                            
                            }
                        }
                        else
                        {
                            // A missing row in alm_servicios yields an entry.
                            Genera_Entrada((int)ser.Id, alm_servicios, clt_final, (int)comboBoxObraSerie.SelectedValue);
                            reinicia_movimiento_salida();
                            
                        }
                    }
                    else
                    {
                      ErpEstadoServicios ee = new ErpEstadoServicios();
                      ee.LoadByPrimaryKey((int)ser.EstadoServiciosFk);
                      
                      // Same explicit test as in the serial handler: only non-null false
                      // maintenance, non-null true activation and owner clt_yo_mismo select the
                      // deposit warehouse.
                      if (ee.Mantenimiento != null && ee.Mantenimiento == false && ee.Activado != null && ee.Activado == true && ser.PropietarioFk == clt_yo_mismo)
                      {
                          //buscamos si lo tenemos en deposito
                          ErpProducto fproducto = new ErpProducto();
                          ErpMaestroServicios fmservicio = new ErpMaestroServicios();
                          fmservicio.LoadByPrimaryKey((int)ser.ServicioFk);
                          fproducto.LoadByPrimaryKey((int)fmservicio.ProductoFk);

                          ErpProductoSerie FProSerie = new ErpProductoSerie();
                          FProSerie.Query.es.Top = 1;
                          FProSerie.Query.Where(FProSerie.Query.ProdSerieCodProducto.Equal(fproducto.ProductoCodigo)
                              & FProSerie.Query.ProdSerieNumSerie.Equal(ser.NumSerie)
                              & FProSerie.Query.ProdSerieCodAlmacen.Equal(Convert.ToString(alm_deposito)));

                          if (FProSerie.Query.Load())
                          {
                              if (FProSerie.ProdSerieEstado == 1) //no está en el almacen
                              {
                                  Genera_Salida((int)ser.Id, alm_deposito, clt_final, (int)comboBoxObraSerie.SelectedValue);
                                  reinicia_movimiento_entrada();
                              }
                              else
                              {
                                  Genera_Entrada((int)ser.Id, alm_deposito, clt_final, (int)comboBoxObraSerie.SelectedValue);
                                  reinicia_movimiento_salida();
                              }
                          }
                          else
                          {
                              // A missing row in alm_deposito yields an entry.
                              Genera_Entrada((int)ser.Id, alm_deposito, clt_final, (int)comboBoxObraSerie.SelectedValue);
                              reinicia_movimiento_salida();
                          }                  
                      }
                      else
                      {
                        //buscamos si lo tenemos en clientes
                        ErpProducto fproducto = new ErpProducto();
                        ErpMaestroServicios fmservicio = new ErpMaestroServicios();
                        fmservicio.LoadByPrimaryKey((int)ser.ServicioFk);
                        fproducto.LoadByPrimaryKey((int)fmservicio.ProductoFk);

                        ErpProductoSerie FProSerie = new ErpProductoSerie();
                        FProSerie.Query.es.Top = 1;
                        // Fallback lookup in alm_clientes for every other combination.
                        FProSerie.Query.Where(FProSerie.Query.ProdSerieCodProducto.Equal(fproducto.ProductoCodigo)
                            & FProSerie.Query.ProdSerieNumSerie.Equal(ser.NumSerie)
                            & FProSerie.Query.ProdSerieCodAlmacen.Equal(Convert.ToString(alm_clientes)));

                        if (FProSerie.Query.Load())
                        {
                            if (FProSerie.ProdSerieEstado == 1) //no está en el almacen
                            {                              
                                Genera_Salida((int)ser.Id, alm_clientes, clt_final, (int)comboBoxObraSerie.SelectedValue);
                                reinicia_movimiento_entrada();
                            }
                            else
                            {
                                Genera_Entrada((int)ser.Id, alm_clientes, clt_final, (int)comboBoxObraSerie.SelectedValue);
                                reinicia_movimiento_salida();
                            }
                        }
                        else
                        {
                            // A missing row in alm_clientes yields an entry.
                            Genera_Entrada((int)ser.Id, alm_clientes, clt_final, (int)comboBoxObraSerie.SelectedValue);
                            reinicia_movimiento_salida();
                        }
                      }                                    
                    }
                    // After a successful lookup the selection is accepted.
                    e.Cancel = false;
                }
                else
                {
                    // A missing serial does not cancel here, unlike an unknown serial in the
                    // serial handler.
                    e.Cancel = false;                    
                    editNumSerieSimple.Text = "";
                    comboBoxArtSimple.Items.Clear();
                    editCltserie.Text = "";
                    editDesCltSerie.Text = "";
                    limpiar_obras_Serie();
                }
            }
            else { e.Cancel = false; }

            // Runs after every outcome of this handler, as in the serial handler.
            restablecePanelesMovimientos();
        }  
       
    }
}
