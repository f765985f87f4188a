/*
 * Prepares a swap of two extinguishers, one on a client contract and one on a service contract, by
 * deciding for each whether it needs an entry or an exit movement and then filling the movement
 * forms for both. Both swap methods load the two contracts and read the client contract's state.
 * They then look up each serial number's stock record in a warehouse chosen from that state, and
 * turn the record's status into an operation: 0 for entry, 1 for exit. A swap is refused when both
 * operations match; otherwise the client contract is passed to Genera_Entrada or Genera_Salida,
 * and then the service contract is. Genera_Entrada fills the entry panel and records the contract
 * in Contrato_Entrada, or refuses when the contract already has a pending movement for a different
 * client.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.Servicios
{   
    public partial class FrmMovimientoExtintores : ControlFormulario.FormBase
    {
        /// <summary>
        /// Reads both contract ids from the editcontratoInterServ and editcontratoInterClt text
        /// boxes and runs the swap. It returns false when the two extinguishers need the same
        /// operation or when either movement call returns false. Any path that reaches the end
        /// returns true.
        /// </summary>
        private bool operacionIntercambioContrato()
        {
            // Nothing reassigns this flag, so it is still true at the final return. Every refusal
            // leaves through an early return false instead.
            bool downloadMail = true;

            ErpServicios contratoInterServ = new ErpServicios();
            // Convert.ToInt32 throws FormatException when the trimmed text is empty or not a whole
            // number. The result of LoadByPrimaryKey is not checked, so an unknown id is only
            // noticed later, when a nullable field's Value is read.
            contratoInterServ.LoadByPrimaryKey(Convert.ToInt32(editcontratoInterServ.Text.Trim()));
            int Operacion_interServ; //0 Entrada, 1 Salida

            ErpServicios contratoInterClt = new ErpServicios();
            contratoInterClt.LoadByPrimaryKey(Convert.ToInt32(editcontratoInterClt.Text.Trim()));

            ErpEstadoServicios cond_intercambio = new ErpEstadoServicios();
            // EstadoServiciosFk.Value throws InvalidOperationException when the client contract
            // has no state, so a client contract without a state cannot be swapped.
            cond_intercambio.LoadByPrimaryKey(contratoInterClt.EstadoServiciosFk.Value);
            int Operacion_interCli; //0 Entrada, 1 Salida

            // Chooses which warehouse holds the client extinguisher's stock record. If the state
            // is neither in maintenance nor deactivated and the owner is clt_yo_mismo, the record
            // is looked up in alm_deposito; otherwise it is looked up in alm_clientes. A null
            // Mantenimiento, Activado or PropietarioFk fails its test and sends control to the
            // else branch.
            if (
                ((cond_intercambio.Mantenimiento != null) && (cond_intercambio.Mantenimiento == false))
                    &&
                ((cond_intercambio.Activado != null) && (cond_intercambio.Activado == true))
                    &&
                ((contratoInterClt.PropietarioFk != null) && (contratoInterClt.PropietarioFk == clt_yo_mismo))
                    
                )
            {

                // Walks from contract to master service to product, because the stock record is
                // keyed by product code and not by contract.
                ErpMaestroServicios serv_maestro_1 = new ErpMaestroServicios();
                serv_maestro_1.LoadByPrimaryKey(contratoInterClt.ServicioFk.Value);

                ErpProducto producto_1 = new ErpProducto();
                producto_1.LoadByPrimaryKey(serv_maestro_1.ProductoFk.Value);

                ErpProductoSerie kardex_nserie = new ErpProductoSerie();
                // Top = 1 limits the query to one row, so if several rows match, only one of them
                // sets the operation.
                kardex_nserie.Query.es.Top = 1;
                // A stock row matches on product code, serial number and warehouse code. The
                // warehouse number is turned into a string because ProdSerieCodAlmacen is compared
                // as text.
                kardex_nserie.Query.Where(
                             kardex_nserie.Query.ProdSerieCodProducto == producto_1.ProductoCodigo
                                &&
                             kardex_nserie.Query.ProdSerieNumSerie == contratoInterClt.NumSerie
                                &&
                             kardex_nserie.Query.ProdSerieCodAlmacen == Convert.ToString(this.alm_deposito)
                        );

                // A status of 1 gives operation 1 (exit); any other status, or no matching row,
                // gives 0 (entry). For example, a serial with no row in alm_deposito counts as an
                // entry.
                if (kardex_nserie.Query.Load())
                {
                    // ProdSerieEstado.Value throws if a row was found but its status is null.
                    if (kardex_nserie.ProdSerieEstado.Value == 1)
                    {
                        Operacion_interCli = 1;
                    }
                    else
                    {
                        Operacion_interCli = 0; 
                    }
                }
                else
                {
                    Operacion_interCli = 0;
                }




                // The service extinguisher is always looked up in alm_servicios, whatever the
                // client contract's state.
                ErpMaestroServicios serv_maestro_2 = new ErpMaestroServicios();
                serv_maestro_2.LoadByPrimaryKey(contratoInterServ.ServicioFk.Value);

                ErpProducto producto_3 = new ErpProducto();
                producto_3.LoadByPrimaryKey(serv_maestro_2.ProductoFk.Value);

                ErpProductoSerie kardex_nserie_2 = new ErpProductoSerie();
                kardex_nserie_2.Query.es.Top = 1;
                kardex_nserie_2.Query.Where(
                             kardex_nserie_2.Query.ProdSerieCodProducto == producto_3.ProductoCodigo
                                &&
                             kardex_nserie_2.Query.ProdSerieNumSerie == contratoInterServ.NumSerie
                                &&
                             kardex_nserie_2.Query.ProdSerieCodAlmacen == Convert.ToString(this.alm_servicios)
                        );

                if (kardex_nserie_2.Query.Load())
                {
                    if (kardex_nserie_2.ProdSerieEstado.Value == 1)
                    {
                        Operacion_interServ = 1;
                    }
                    else
                    {
                        Operacion_interServ = 0;
                    }
                }
                else
                {
                    Operacion_interServ = 0;
                }


                // A swap needs one entry and one exit. If both operations are 0, the ENTRADA
                // message is shown; if both are 1, the SALIDA message is shown. No movement is
                // generated in either case.
                if (Operacion_interCli == Operacion_interServ)
                {

                    if (Operacion_interCli == 0)
                        System.Windows.Forms.MessageBox.Show("Imposible realizar la operación los dos extintores comparten el mismo tipo de operación, Operación ENTRADA  ");
                    else
                        System.Windows.Forms.MessageBox.Show("Imposible realizar la operación los dos extintores comparten el mismo tipo de operación, Operación SALIDA ");

                    return false;
                }

                // -1 stands for "no obra". Genera_Entrada shows it as code "-1" with the
                // description "Ninguna".
                int destino_obra = -1;
                if (contratoInterClt.ObraFk != null)
                {
                    destino_obra = contratoInterClt.ObraFk.Value;
                }

                //ENTRADA o SALIDA en el almacen origen - ENTRADA o SALIDA en el almacen entrada de las Oper
                if (Operacion_interCli == 0)
                {
                    // The client contract is handled first, against the same warehouse its stock
                    // record was looked up in. If this call returns false, the service contract is
                    // never processed.
                    if (!this.Genera_Entrada(contratoInterClt.Id.Value, alm_deposito, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;
                }
                else
                {
                    // Genera_Salida gets the same arguments Genera_Entrada would get; only the
                    // operation differs.
                    if (!this.Genera_Salida(contratoInterClt.Id.Value, alm_deposito, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;
                }


                //ENTRADA o SALIDA en el almacen destino - ENTRADA o SALIDA en el almacen entrada de las Oper

                if (Operacion_interServ == 0)
                {
                    // The service extinguisher is booked with the client contract's customer and
                    // obra, not with those of the service contract. If this second call returns
                    // false, the first call has already run, and the method still returns false.
                    if (!this.Genera_Entrada(contratoInterServ.Id.Value, alm_servicios, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;

                }
                else
                {
                    if (!this.Genera_Salida(contratoInterServ.Id.Value, alm_servicios, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;
                }
            }
            else
            {


                // Branch for contracts that fail the state or owner test. The client extinguisher
                // is searched in alm_clientes instead of alm_deposito. The two lookups run in the
                // opposite order to the first branch, but they are independent, so the order does
                // not change either operation.
                ErpMaestroServicios serv_maestro_2 = new ErpMaestroServicios();
                serv_maestro_2.LoadByPrimaryKey(contratoInterClt.ServicioFk.Value);

                ErpProducto producto_3 = new ErpProducto();
                producto_3.LoadByPrimaryKey(serv_maestro_2.ProductoFk.Value);

                ErpProductoSerie kardex_nserie_2 = new ErpProductoSerie();
                kardex_nserie_2.Query.es.Top = 1;
                kardex_nserie_2.Query.Where(
                             kardex_nserie_2.Query.ProdSerieCodProducto == producto_3.ProductoCodigo
                                &&
                             kardex_nserie_2.Query.ProdSerieNumSerie == contratoInterClt.NumSerie
                                &&
                             kardex_nserie_2.Query.ProdSerieCodAlmacen == Convert.ToString(this.alm_clientes)
                        );

                // As in the first branch, a status of 1 means exit, and any other status or a
                // missing row means entry.
                if (kardex_nserie_2.Query.Load())
                {
                    if (kardex_nserie_2.ProdSerieEstado.Value == 1)
                    {
                        Operacion_interCli = 1;
                    }
                    else
                    {
                        Operacion_interCli = 0;
                    }
                }
                else
                {
                    Operacion_interCli = 0;
                }


                ErpMaestroServicios serv_maestro_1 = new ErpMaestroServicios();
                serv_maestro_1.LoadByPrimaryKey(contratoInterServ.ServicioFk.Value);

                ErpProducto producto_1 = new ErpProducto();
                producto_1.LoadByPrimaryKey(serv_maestro_1.ProductoFk.Value);

                ErpProductoSerie kardex_nserie = new ErpProductoSerie();
                // Service-contract lookup, identical to the one in the first branch.
                kardex_nserie.Query.es.Top = 1;
                kardex_nserie.Query.Where(
                             kardex_nserie.Query.ProdSerieCodProducto == producto_1.ProductoCodigo
                                &&
                             kardex_nserie.Query.ProdSerieNumSerie == contratoInterServ.NumSerie
                                &&
                             kardex_nserie.Query.ProdSerieCodAlmacen == Convert.ToString(this.alm_servicios)
                        );

                if (kardex_nserie.Query.Load())
                {
                    if (kardex_nserie.ProdSerieEstado.Value == 1)
                    {
                        Operacion_interServ = 1;
                    }
                    else
                    {
                        Operacion_interServ = 0;
                    }
                }
                else
                {
                    Operacion_interServ = 0;
                }

                // The same refusal rule applies: equal operations show a message and return false
                // before any movement is generated.
                if (Operacion_interCli == Operacion_interServ)
                {

                    if (Operacion_interCli == 0)
                        System.Windows.Forms.MessageBox.Show("Imposible realizar la operación los dos extintores comparten el mismo tipo de operación, Operación ENTRADA  ");
                    else
                        System.Windows.Forms.MessageBox.Show("Imposible realizar la operación los dos extintores comparten el mismo tipo de operación, Operación SALIDA ");

                    return false;
                }

                // The obra again comes only from the client contract; it falls back to -1 when
                // ObraFk is null.
                int destino_obra = -1;
                if (contratoInterClt.ObraFk != null)
                {
                    destino_obra = contratoInterClt.ObraFk.Value;
                }

                //ENTRADA o SALIDA en el almacen origen - ENTRADA o SALIDA en el almacen entrada de las Oper
                if (Operacion_interCli == 0)
                {
                    // The client contract's movement uses alm_clientes here, matching the
                    // warehouse where its stock record was searched.
                    if (!this.Genera_Entrada(contratoInterClt.Id.Value, alm_clientes, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;
                }
                else
                {
                    if (!this.Genera_Salida(contratoInterClt.Id.Value, alm_clientes, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;
                }


                //ENTRADA o SALIDA en el almacen destino - ENTRADA o SALIDA en el almacen entrada de las Oper

                if (Operacion_interServ == 0)
                {
                    // The service contract's movement always goes to alm_servicios, with the
                    // client contract's customer and obra.
                    if (!this.Genera_Entrada(contratoInterServ.Id.Value, alm_servicios, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;

                }
                else
                {
                    if (!this.Genera_Salida(contratoInterServ.Id.Value, alm_servicios, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;
                }
            }


            // Reached only when both movement calls returned true.
            return downloadMail;
        }


        /// <summary>
        /// Runs the same swap logic as operacionIntercambioContrato, but takes both contract ids as
        /// arguments instead of parsing them from the form's text boxes. Callers must pass the
        /// client contract id first and the service contract id second, because only the client
        /// contract's state and owner choose the warehouse.
        /// </summary>
        private bool operacionIntercambioNumeroSerie(int idcontratoclt, int idcontratoserv)
        {
            bool downloadMail = true;

            ErpServicios contratoInterServ = new ErpServicios();
            // The ids are used as given; neither existence nor a positive value is checked before
            // loading.
            contratoInterServ.LoadByPrimaryKey(idcontratoserv);
            int Operacion_interServ; //0 Entrada, 1 Salida

            ErpServicios contratoInterClt = new ErpServicios();
            contratoInterClt.LoadByPrimaryKey(idcontratoclt);

            ErpEstadoServicios cond_intercambio = new ErpEstadoServicios();
            // Throws when the client contract has no state, as in the text-box version.
            cond_intercambio.LoadByPrimaryKey(contratoInterClt.EstadoServiciosFk.Value);
            int Operacion_interCli; //0 Entrada, 1 Salida

            // Same rule as the other method: an active, non-maintenance contract owned by
            // clt_yo_mismo is searched in alm_deposito, and anything else in alm_clientes.
            if (
                ((cond_intercambio.Mantenimiento != null) && (cond_intercambio.Mantenimiento == false))
                    &&
                ((cond_intercambio.Activado != null) && (cond_intercambio.Activado == true))
                    &&
                ((contratoInterClt.PropietarioFk != null) && (contratoInterClt.PropietarioFk == clt_yo_mismo))
                    
                )
            {

                ErpMaestroServicios serv_maestro_1 = new ErpMaestroServicios();
                serv_maestro_1.LoadByPrimaryKey(contratoInterClt.ServicioFk.Value);

                ErpProducto producto_1 = new ErpProducto();
                producto_1.LoadByPrimaryKey(serv_maestro_1.ProductoFk.Value);

                ErpProductoSerie kardex_nserie = new ErpProductoSerie();
                kardex_nserie.Query.es.Top = 1;
                kardex_nserie.Query.Where(
                             kardex_nserie.Query.ProdSerieCodProducto == producto_1.ProductoCodigo
                                &&
                             kardex_nserie.Query.ProdSerieNumSerie == contratoInterClt.NumSerie
                                &&
                             kardex_nserie.Query.ProdSerieCodAlmacen == Convert.ToString(this.alm_deposito)
                        );

                // Maps status 1 to exit and anything else, or no row, to entry.
                if (kardex_nserie.Query.Load())
                {
                    if (kardex_nserie.ProdSerieEstado.Value == 1)
                    {
                        Operacion_interCli = 1;
                    }
                    else
                    {
                        Operacion_interCli = 0;
                    }
                }
                else
                {
                    Operacion_interCli = 0;
                }




                ErpMaestroServicios serv_maestro_2 = new ErpMaestroServicios();
                serv_maestro_2.LoadByPrimaryKey(contratoInterServ.ServicioFk.Value);

                ErpProducto producto_3 = new ErpProducto();
                producto_3.LoadByPrimaryKey(serv_maestro_2.ProductoFk.Value);

                ErpProductoSerie kardex_nserie_2 = new ErpProductoSerie();
                kardex_nserie_2.Query.es.Top = 1;
                kardex_nserie_2.Query.Where(
                             kardex_nserie_2.Query.ProdSerieCodProducto == producto_3.ProductoCodigo
                                &&
                             kardex_nserie_2.Query.ProdSerieNumSerie == contratoInterServ.NumSerie
                                &&
                             kardex_nserie_2.Query.ProdSerieCodAlmacen == Convert.ToString(this.alm_servicios)
                        );

                // Service extinguisher status read from alm_servicios in the same way.
                if (kardex_nserie_2.Query.Load())
                {
                    if (kardex_nserie_2.ProdSerieEstado.Value == 1)
                    {
                        Operacion_interServ = 1;
                    }
                    else
                    {
                        Operacion_interServ = 0;
                    }
                }
                else
                {
                    Operacion_interServ = 0;
                }


                // Refuses the swap when both extinguishers need the same operation, showing
                // ENTRADA or SALIDA to match.
                if (Operacion_interCli == Operacion_interServ)
                {

                    if (Operacion_interCli == 0)
                        System.Windows.Forms.MessageBox.Show("Imposible realizar la operación los dos extintores comparten el mismo tipo de operación, Operación ENTRADA  ");
                    else
                        System.Windows.Forms.MessageBox.Show("Imposible realizar la operación los dos extintores comparten el mismo tipo de operación, Operación SALIDA ");

                    return false;
                }

                int destino_obra = -1;
                if (contratoInterClt.ObraFk != null)
                {
                    destino_obra = contratoInterClt.ObraFk.Value;
                }

                //ENTRADA o SALIDA en el almacen origen - ENTRADA o SALIDA en el almacen entrada de las Oper
                if (Operacion_interCli == 0)
                {
                    // Generates the client extinguisher's movement first; the service
                    // extinguisher's movement runs only if this one returns true.
                    if (!this.Genera_Entrada(contratoInterClt.Id.Value, alm_deposito, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;
                }
                else
                {
                    if (!this.Genera_Salida(contratoInterClt.Id.Value, alm_deposito, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;
                }


                //ENTRADA o SALIDA en el almacen destino - ENTRADA o SALIDA en el almacen entrada de las Oper

                if (Operacion_interServ == 0)
                {
                    // The service extinguisher is booked under the client contract's customer and
                    // obra.
                    if (!this.Genera_Entrada(contratoInterServ.Id.Value, alm_servicios, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;

                }
                else
                {
                    if (!this.Genera_Salida(contratoInterServ.Id.Value, alm_servicios, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;
                }
            }
            else
            {


                // Fallback branch that uses alm_clientes for the client extinguisher, mirroring
                // the else branch of the text-box version.
                ErpMaestroServicios serv_maestro_2 = new ErpMaestroServicios();
                serv_maestro_2.LoadByPrimaryKey(contratoInterClt.ServicioFk.Value);

                ErpProducto producto_3 = new ErpProducto();
                producto_3.LoadByPrimaryKey(serv_maestro_2.ProductoFk.Value);

                ErpProductoSerie kardex_nserie_2 = new ErpProductoSerie();
                kardex_nserie_2.Query.es.Top = 1;
                kardex_nserie_2.Query.Where(
                             kardex_nserie_2.Query.ProdSerieCodProducto == producto_3.ProductoCodigo
                                &&
                             kardex_nserie_2.Query.ProdSerieNumSerie == contratoInterClt.NumSerie
                                &&
                             kardex_nserie_2.Query.ProdSerieCodAlmacen == Convert.ToString(this.alm_clientes)
                        );

                if (kardex_nserie_2.Query.Load())
                {
                    if (kardex_nserie_2.ProdSerieEstado.Value == 1)
                    {
                        Operacion_interCli = 1;
                    }
                    else
                    {
                        Operacion_interCli = 0;
                    }
                }
                else
                {
                    Operacion_interCli = 0;
                }


                ErpMaestroServicios serv_maestro_1 = new ErpMaestroServicios();
                serv_maestro_1.LoadByPrimaryKey(contratoInterServ.ServicioFk.Value);

                ErpProducto producto_1 = new ErpProducto();
                producto_1.LoadByPrimaryKey(serv_maestro_1.ProductoFk.Value);

                ErpProductoSerie kardex_nserie = new ErpProductoSerie();
                kardex_nserie.Query.es.Top = 1;
                kardex_nserie.Query.Where(
                             kardex_nserie.Query.ProdSerieCodProducto == producto_1.ProductoCodigo
                                &&
                             kardex_nserie.Query.ProdSerieNumSerie == contratoInterServ.NumSerie
                                &&
                             kardex_nserie.Query.ProdSerieCodAlmacen == Convert.ToString(this.alm_servicios)
                        );

                if (kardex_nserie.Query.Load())
                {
                    if (kardex_nserie.ProdSerieEstado.Value == 1)
                    {
                        Operacion_interServ = 1;
                    }
                    else
                    {
                        Operacion_interServ = 0;
                    }
                }
                else
                {
                    Operacion_interServ = 0;
                }

                // Same equal-operation refusal as above.
                if (Operacion_interCli == Operacion_interServ)
                {

                    if (Operacion_interCli == 0)
                        System.Windows.Forms.MessageBox.Show("Imposible realizar la operación los dos extintores comparten el mismo tipo de operación, Operación ENTRADA  ");
                    else
                        System.Windows.Forms.MessageBox.Show("Imposible realizar la operación los dos extintores comparten el mismo tipo de operación, Operación SALIDA ");

                    return false;
                }

                int destino_obra = -1;
                if (contratoInterClt.ObraFk != null)
                {
                    destino_obra = contratoInterClt.ObraFk.Value;
                }

                //ENTRADA o SALIDA en el almacen origen - ENTRADA o SALIDA en el almacen entrada de las Oper
                if (Operacion_interCli == 0)
                {
                    // The movement warehouse matches the lookup warehouse alm_clientes.
                    if (!this.Genera_Entrada(contratoInterClt.Id.Value, alm_clientes, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;
                }
                else
                {
                    if (!this.Genera_Salida(contratoInterClt.Id.Value, alm_clientes, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;
                }


                //ENTRADA o SALIDA en el almacen destino - ENTRADA o SALIDA en el almacen entrada de las Oper

                if (Operacion_interServ == 0)
                {
                    // Second movement, for the service contract in alm_servicios.
                    if (!this.Genera_Entrada(contratoInterServ.Id.Value, alm_servicios, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;

                }
                else
                {
                    if (!this.Genera_Salida(contratoInterServ.Id.Value, alm_servicios, contratoInterClt.ClienteFk.Value, destino_obra))
                        return false;
                }
            }


            // Always true when reached.
            return downloadMail;
        }

        /// <summary>
        /// Fills the entry-movement panel for one contract and shows it. The caller's customer,
        /// warehouse and obra are written into the panel fields, and Contrato_Entrada is set. It
        /// returns false only when the contract has a pending movement that belongs to a different
        /// customer.
        /// </summary>
        bool Genera_Entrada(int _contrato, int _almacen, int _cliente, int _obra)
        {
            ErpMovimientosExtintores movimiento_entrada_pte = new ErpMovimientosExtintores();
            // Query for a movement of this contract still marked Pendiente. It is only built here
            // and is not run until the check further down.
            movimiento_entrada_pte.Query.Where(movimiento_entrada_pte.Query.ContratoFk == _contrato
                                         &&
                                               movimiento_entrada_pte.Query.Pendiente == true);

            ErpServicios miServicio = new ErpServicios();
            miServicio.LoadByPrimaryKey(_contrato);

            // The warehouse and customer fields are filled before the pending check, so they keep
            // these values even when the method returns false.
            editCodAlmEntrada.Text = Convert.ToString(_almacen);
            ErpAlmacen miAlmacen = new ErpAlmacen();
            miAlmacen.Query.Where(
                miAlmacen.Query.AlmacenCodigo == Convert.ToString(_almacen)
                    );
            // The Load result is ignored; if no warehouse has this code, AlmacenNombre is whatever
            // the unloaded entity returns.
            miAlmacen.Query.Load();
            editDesAlmacenEntrada.Text = miAlmacen.AlmacenNombre;

            ErpCliente miCliente = new ErpCliente();
            // The customer comes from the caller, not from the contract being moved. In the swap
            // this is the client contract's customer for both extinguishers.
            miCliente.LoadByPrimaryKey(_cliente);
            editcodClienteEntrada.Text = miCliente.ClienteCodigo;
            editdesClienteEntrada.Text = miCliente.ClienteRazonSocial;
                

            // With no pending movement, the method goes straight on with the caller's customer and
            // obra.
            if (movimiento_entrada_pte.Query.Load())
            {

                // A pending movement with a null ClienteFk compares as 0, so it is treated as
                // belonging to another customer unless _cliente is also 0.
                if (_cliente != movimiento_entrada_pte.ClienteFk.GetValueOrDefault())
                {
                    ErpCliente miClienteMsg = new ErpCliente();
                    // Loads the customer that owns the pending movement, so the message can name
                    // who the entry has to be made for.
                    miClienteMsg.LoadByPrimaryKey(movimiento_entrada_pte.ClienteFk.GetValueOrDefault());
                    System.Windows.Forms.MessageBox.Show("Imposible realizar la operación, el extintor " + miServicio.NumSerie + "tiene que realizar la entrada del cliente: " + miClienteMsg.ClienteRazonSocial);
                    // selecciona_metodo is called before the refusal is returned, so it runs on
                    // every rejected entry.
                    this.selecciona_metodo();
                    return false;
                }
                else
                {
                    if (movimiento_entrada_pte.ObraFk != null)
                    {
                        // When the pending movement has an obra, it replaces the obra passed in,
                        // including the -1 "none" value.
                        _obra = movimiento_entrada_pte.ObraFk.GetValueOrDefault();
                    }
                }
            }

            // Contrato_Entrada is set only after the pending check has passed, so a refused entry
            // leaves its previous value.
            Contrato_Entrada = _contrato;
            // Example: a client contract with no ObraFk and no pending obra arrives here with -1,
            // and the panel shows code "-1" and "Ninguna".
            if (_obra == -1)
            {
                editCodObraEntrada.Text = "-1";
                editDesObraEntrada.Text = "Ninguna";
            }
            else
            {
                ErpObras miObra = new ErpObras();
                miObra.LoadByPrimaryKey(_obra);
                // ObraCodigo.Value throws if the loaded obra has no code or the id was not found.
                editCodObraEntrada.Text = Convert.ToString(miObra.ObraCodigo.Value);
                editDesObraEntrada.Text = miObra.ObraNombre;
            }
                
            editNumSerieEntrada.Text = miServicio.NumSerie;

            ErpMaestroServicios miMaestroServicio = new ErpMaestroServicios();
            // Walks from contract to master service to product to get the model description and
            // article code shown in the panel, the same chain the swap methods use for their stock
            // lookups.
            miMaestroServicio.LoadByPrimaryKey(miServicio.ServicioFk.Value);
            editModeloEntrada.Text = miMaestroServicio.Descripcion;

            ErpProducto miProducto = new ErpProducto();
            miProducto.LoadByPrimaryKey(miMaestroServicio.ProductoFk.Value);
            editcodArtEntrada.Text = miProducto.ProductoCodigo;

            // The panel is shown only on success; the refusal path returns before this point.
            panelMovimientoEntrada.Visible = true;

            return true;
        }
    }
}
