/*
 * Lists service fee due items in gridView1, which is bound to erpVencimientosServiciosCollection1,
 * and handles invoicing, deleting, editing and printing them. The invoicing handler starts from
 * the selected grid rows and reloads each due item from the database. It keeps only the items that
 * are not yet invoiced and whose service state passes the active check. It then groups compatible
 * items and calls AlbaranClienteCN.GenerarAlbaranFacturaServicios once per group, after which it
 * lists and optionally prints the resulting invoices. The delete, edit and print handlers work
 * from the focused or selected rows in the same way. The invoicing and edit handlers show a
 * progress form through HiloNuevoCN, reload the grid with recargaConFiltro, and close the progress
 * form in both the success path and the catch path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using galriVik.Genericas;
using galriVik.Informes2;
using TiendaNegocio;
using TiendaComun;
using galriVik.Informes2.FacturaCliente;
using galriVik.Facturas.Vencimientos;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using DevExpress.XtraEditors.Repository;
using Infragistics.Win.UltraWinGrid;
using KeyData = TiendaComun.KeyData;
using VencimientosServicios = galriVik.Informes2.Servicios.VencimientosServicios;

namespace galriVik.Servicios
{
    public partial class FrmVencimientosServicios : ControlFormulario.FormBase
    {
        /// <summary>
        /// Invoices the selected due items in stages: confirm, read billing data from
        /// FrmObtenerFechaVen, classify each selected row, group the accepted ids, generate one
        /// document per group, then offer the result list and printing. Any exception not caught by
        /// the inner try ends up in the final catch, which shows its message.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            string _codcli;
            string _serie;
            // The values taken from the dialog (_serie, _codcli, _cod, _cod_obra) are passed
            // unchanged to every generation call. _id_factura is overwritten by ref on each call.
            int _cod = -1;
            string _cod_obra = "0";
            int _id_factura = 0;
            // Each string collects " - id\n\r" entries for rows that were skipped. Its flag
            // records whether any entry was added, so the warning lists only the categories that
            // actually occurred.
            string _idsnofacturables = "";
            bool _hayinnofacturables = false;
            string _idsinactiva = "";
            bool _hayinactivos = false;

            //Obtenemos si no se deben de facturar aquellos inactivos

            BusinessObjects.ErpEstadoServicios estado_servicio = new BusinessObjects.ErpEstadoServicios();

            // ser and estado_servicio are reused for every row in the classification loop.
            // QueryReset runs before each load so that no data from the previous row remains.
            BusinessObjects.ErpServicios ser = new BusinessObjects.ErpServicios();

            try
            {
                // Needs a loaded collection, visible data rows and at least one selected row.
                // Otherwise the outer else reports that the operation cannot be done.
                if (erpVencimientosServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount>0)
                {
                    if (mbox.msgbox("¿Deseas Facturar las Cuotas Seleccionadas?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The dialog is built with -1,-1 and factura set to true. Its values are
                        // read only when it returns OK.
                        FrmObtenerFechaVen f = new FrmObtenerFechaVen("Introducir Datos Facturación",-1,-1);
                        f.factura = true;
                        f.ShowDialog();

                        if (f.DialogResult == DialogResult.OK)
                        {
                            // The fields are taken as they stand: _serie gets f.fecha and _codcli
                            // gets f.coddep.
                            _serie = f.fecha;
                            _codcli = f.coddep;
                            _cod = f.departamento;
                            _cod_obra = f.cod_obra;
                            f.Dispose();

                        }
                        else
                        {
                            // Closing the dialog without OK aborts the process before any row is
                            // read or any document is created.
                            MessageBox.Show("No se ha elegido una fecha válida para la facturacíon. Proceso cancelado");
                            f.Dispose();
                            return; 
                        }

                        // encontrado records whether the current candidate id joined an existing
                        // group during the grouping loop.
                        bool encontrado = false;

                        // The orig objects hold the candidate due item, its service and its master
                        // service. The comp objects hold the same data for the first member of the
                        // group being compared against.
                        BusinessObjects.ErpVencimientosServicios vencimiento_orig = new BusinessObjects.ErpVencimientosServicios();
                        BusinessObjects.ErpVencimientosServicios vencimiento_comp = new BusinessObjects.ErpVencimientosServicios();

                        BusinessObjects.ErpServicios servicio_orig= new BusinessObjects.ErpServicios();
                        BusinessObjects.ErpServicios servicio_comp = new BusinessObjects.ErpServicios();

                        BusinessObjects.ErpMaestroServicios maestro_orig = new BusinessObjects.ErpMaestroServicios();
                        BusinessObjects.ErpMaestroServicios maestro_comp = new BusinessObjects.ErpMaestroServicios();

                        // lista_ids_orig holds the ids still waiting to be grouped.
                        // lista_facturas_generadas keeps the generation results other than -1 for
                        // the result list. lista_ids_factura keeps the ids returned by ref, which
                        // are used for printing.
                        List<int> lista_ids_orig = new List<int>();
                        List<int> lista_facturas_generadas = new List<int>();
                        List<int> lista_ids_factura = new List<int>();

                        // Each inner list is one group. Its first element is the representative
                        // that every later candidate is compared against.
                        List<List<int>> lista_ids_comp = new List<List<int>>();

                        BusinessObjects.ErpVencimientosServicios rows = new BusinessObjects.ErpVencimientosServicios();

                        // The rows actually processed are the handles that obtener_hijos_grid
                        // writes into _rowhandles_a_procesar, not rowHandles itself. btnimp_Click
                        // uses the same step.
                        int[] rowHandles = gridView1.GetSelectedRows();

                        List<int> _rowhandles_a_procesar = new List<int>();

                        Genericas.Funciones_Estandar.obtener_hijos_grid(rowHandles, ref gridView1, ref _rowhandles_a_procesar);
                       
                      

                        // Each row's Id is read from the grid cell and the due item is reloaded by
                        // primary key. The Facturado and state checks therefore use the stored
                        // values, not the grid contents.
                        for (int _rows = 0; _rows < _rowhandles_a_procesar.Count; _rows++)
                        {
                            // The two branches differ only in the acceptance rule. Here a row is
                            // accepted when it is not invoiced and its service state is not
                            // Inactivo. The other branch accepts rows whose state has
                            // Mantenimiento set.
                            if (!KeyData.Soy_Extintor)
                            {
                                rows.QueryReset();
                                rows.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(_rowhandles_a_procesar[_rows], "Id")));

                                //Comprobamos que no este facturado ya

                                if (rows.Facturado.HasValue && rows.Facturado.Value)
                                {
                                    _hayinnofacturables = true;
                                    // Rows that are already invoiced are only recorded for the
                                    // warning message. This branch never adds them to
                                    // lista_ids_orig.
                                    _idsnofacturables = _idsnofacturables + " - " + Convert.ToString(rows.Id.Value) + "\n\r";
                                }

                                //Obtenemos el estado de la ficha seleccionada 
                                ser.QueryReset();
                                estado_servicio.QueryReset();

                                // The state is reached in two loads: due item → service
                                // (ServicioCltFk) → service state (EstadoServiciosFk).
                                ser.LoadByPrimaryKey(rows.ServicioCltFk.Value);
                                estado_servicio.LoadByPrimaryKey(ser.EstadoServiciosFk.Value);

                                // Example: a row with Facturado false and an Inactivo state is
                                // listed as inactive and skipped. A row that is both invoiced and
                                // in an inactive state appears in both lists.
                                if (estado_servicio.Inactivo.GetValueOrDefault())
                                {
                                    _hayinactivos = true;
                                    _idsinactiva = _idsinactiva + " - " + Convert.ToString(rows.Id.Value) + "\n\r";
                                }

                                if (rows.Facturado.GetValueOrDefault() == false && estado_servicio.Inactivo.GetValueOrDefault() == false)
                                {
                                    lista_ids_orig.Add(int.Parse(gridView1.GetRowCellDisplayText(_rowhandles_a_procesar[_rows], "Id")));
                                }
                            }

                            else
                            {
                                rows.QueryReset();
                                rows.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(_rowhandles_a_procesar[_rows], "Id")));

                                //Comprobamos que no este facturado ya

                                if (rows.Facturado.HasValue && rows.Facturado.Value)
                                {
                                    _hayinnofacturables = true;
                                    _idsnofacturables = _idsnofacturables + " - " + Convert.ToString(rows.Id.Value) + "\n\r";
                                }

                                //Obtenemos el estado de la ficha seleccionada 
                                ser.QueryReset();
                                estado_servicio.QueryReset();

                                ser.LoadByPrimaryKey(rows.ServicioCltFk.Value);
                                estado_servicio.LoadByPrimaryKey(ser.EstadoServiciosFk.Value);

                                if (estado_servicio.Inactivo.GetValueOrDefault())
                                {
                                    _hayinactivos = true;
                                    _idsinactiva = _idsinactiva + " - " + Convert.ToString(rows.Id.Value) + "\n\r";
                                }

                                //para certificados que también puede facturar aunque esten de mantenimiento
                                if (estado_servicio.Mantenimiento.GetValueOrDefault() && rows.Facturado.GetValueOrDefault() == false)
                                {
                                    lista_ids_orig.Add(int.Parse(gridView1.GetRowCellDisplayText(_rowhandles_a_procesar[_rows], "Id")));
                                }
                            }
                        }

                        // If filtering leaves nothing, the method stops here. The grouping below
                        // can therefore assume that lista_ids_orig has at least one element.
                        if (lista_ids_orig.Count == 0)
                        {
                            MessageBox.Show("No hay cuotas facturables, en la selección");
                            return;
                        }

                        // When rows were skipped, the user sees which ones and can abort.
                        // Answering Yes continues with the accepted ids only.
                        if (_hayinnofacturables || _hayinactivos)
                        {
                            string _mensaje = "";

                            if(_hayinnofacturables && _hayinactivos)
                               _mensaje = "Existen Cuotas seleccionadas que no pueden intervenir: \n\r * Cuotas que ya tienen documentos asociados: \n\r" + _idsnofacturables +"\n\r"+"\n\r"+ "* Cuotas Inactivas: \n\r" + _idsinactiva;
                            else if(_hayinnofacturables)
                               _mensaje = "Existen Cuotas seleccionadas que no pueden intervenir: \n\r * Cuotas que ya tienen documentos asociados: \n\r" + _idsnofacturables;
                            else
                                _mensaje = "Existen Cuotas seleccionadas que no pueden intervenir: \n\r * Cuotas Inactivas: \n\r" + _idsinactiva;

                            if ( MessageBox.Show(_mensaje+"\n\r"+"\n\r"+ "Si Continuas la/s cuota/s anterior/es se omitirán. ¿Deseas Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return;
                            }    
                        }

                        // The progress form runs on a separate loading thread. Its text changes
                        // before generation starts, and FinalizarHilo(5000) closes it in both the
                        // success path and the catch path.
                        HiloNuevoCN hilonuevo = new HiloNuevoCN();
                        hilonuevo.HiloDeCarga(() => new frmBarraProgreso("Agrupando Cuotas..."));

                        try
                        {
                            //Ordenamos los ids en grupos y los guardamos en la lista de listas para hacer agrupaciones 

                            lista_ids_comp.Add(new List<int>());

                            // The first accepted id seeds group 0. It is removed from the pending
                            // list so the loop never compares it with itself.
                            lista_ids_comp[0].Add(lista_ids_orig[0]);

                            lista_ids_orig.RemoveAt(0);

                            int val_principal = 0;

                            int k = 0;

                            // Each pass takes the head of lista_ids_orig and compares it with the
                            // representative of each existing group in order. It joins the first
                            // group that matches, or else opens a new group. The head is removed
                            // at the end of every pass, so there is exactly one pass per remaining
                            // id.
                            while (lista_ids_orig.Count != 0)
                            {
                                encontrado = false;

                                val_principal = lista_ids_orig[0];

                                vencimiento_orig.QueryReset();
                                vencimiento_orig.LoadByPrimaryKey(val_principal);

                                servicio_orig.QueryReset();
                                servicio_orig.LoadByPrimaryKey(vencimiento_orig.ServicioCltFk.Value);

                                maestro_orig.QueryReset();
                                maestro_orig.LoadByPrimaryKey(servicio_orig.ServicioFk.Value);


                                // Facturado is read again from the freshly loaded due item before
                                // the candidate is grouped. A candidate that fails this check is
                                // dropped without joining any group.
                                if (!vencimiento_orig.Facturado.Value)
                                {
                                    // encontrado ends the loop at the first matching group, so a
                                    // candidate joins at most one group.
                                    for (int i = 0; i < lista_ids_comp.Count && !encontrado; i++)
                                    {
                                        k = lista_ids_comp[i][0];

                                        vencimiento_comp.QueryReset();
                                        vencimiento_comp.LoadByPrimaryKey(k);

                                        servicio_comp.QueryReset();
                                        servicio_comp.LoadByPrimaryKey(vencimiento_comp.ServicioCltFk.Value);

                                        maestro_comp.QueryReset();
                                        maestro_comp.LoadByPrimaryKey(servicio_comp.ServicioFk.Value);

                                        // The banks stay -1 when AlbaranClienteCN.tiene_banco is
                                        // false for the payment form. Two services without a bank
                                        // therefore match on this criterion.
                                        int banco_orig = -1;
                                        int banco_comp = -1;

                                        // The bank is the service's own IdBanco when it has one.
                                        // Otherwise
                                        // ClienteCN.devuelve_banco_defecto_cliente_servicio
                                        // returns one for the client code of the due item's
                                        // client.
                                        if (AlbaranClienteCN.tiene_banco(servicio_orig.FormaPagoFk.GetValueOrDefault()))
                                        {
                                            if (servicio_orig.IdBanco.HasValue)
                                            {
                                                banco_orig = servicio_orig.IdBanco.GetValueOrDefault();
                                            }
                                            else
                                            {
                                                BusinessObjects.ErpCliente cliente_obtenido = new BusinessObjects.ErpCliente();
                                                cliente_obtenido.LoadByPrimaryKey(vencimiento_orig.CltFk.GetValueOrDefault());

                                                banco_orig = ClienteCN.devuelve_banco_defecto_cliente_servicio(cliente_obtenido.ClienteCodigo);
                                            }
                                        }

                                        // The representative's bank is resolved the same way.
                                        // Nothing is cached, so this is repeated for every
                                        // comparison.
                                        if (AlbaranClienteCN.tiene_banco(servicio_comp.FormaPagoFk.GetValueOrDefault()))
                                        {
                                            if (servicio_comp.IdBanco.HasValue)
                                            {
                                                banco_comp = servicio_comp.IdBanco.GetValueOrDefault();
                                            }
                                            else
                                            {
                                                BusinessObjects.ErpCliente cliente_obtenido = new BusinessObjects.ErpCliente();
                                                cliente_obtenido.LoadByPrimaryKey(vencimiento_comp.CltFk.GetValueOrDefault());

                                                banco_comp = ClienteCN.devuelve_banco_defecto_cliente_servicio(cliente_obtenido.ClienteCodigo);
                                            }
                                        }

                                        // Grouping key: client, payment form, series,
                                        // master-service retention, site (ObraFk), delegation and
                                        // resolved bank. ObraFk is compared with ==, so two items
                                        // without a site match. Example: ids 10 and 11 that share
                                        // everything except banks 3 and 5 form two groups, and so
                                        // two generation calls.
                                        if (vencimiento_orig.CltFk.Value == vencimiento_comp.CltFk.Value && servicio_orig.FormaPagoFk.Value == servicio_comp.FormaPagoFk.Value && servicio_orig.SerieFk==servicio_comp.SerieFk &&
                                        maestro_orig.RetencionFk.Value == maestro_comp.RetencionFk.Value && vencimiento_orig.ObraFk == vencimiento_comp.ObraFk && vencimiento_orig.DelegaFk == vencimiento_comp.DelegaFk && banco_orig == banco_comp)
                                        {
                                            lista_ids_comp[i].Add(val_principal);
                                           
                                            encontrado = true;
                                        }
                                    }

                                    if (encontrado == false)
                                    {
                                        // No group matched, so the candidate opens a new group and
                                        // becomes its representative.
                                        lista_ids_comp.Add(new List<int>());

                                        int pos_ins = lista_ids_comp.Count - 1;

                                        lista_ids_comp[pos_ins].Add(val_principal);
                                    }
                                }

                                lista_ids_orig.RemoveAt(0);
                            }


                            //Pasamos los diferentes grupos a las funciones que nos generan las facturas

                            if (hilonuevo.Iniciado)
                                hilonuevo.CambiarTexto("Generando Factura/s ...");

                            // One generation call per group, passing the group's ids, the dialog
                            // values and mainSGI.DependActual. A return value of -1 is not added
                            // to the result list, but _id_factura is appended after every call
                            // with whatever value the ref left.
                            foreach (List<int> indi_grupo in lista_ids_comp)
                            {
                                int _idfact = AlbaranClienteCN.GenerarAlbaranFacturaServicios(indi_grupo, _serie, _codcli, _cod, _cod_obra, ref _id_factura, mainSGI.DependActual);

                                if (_idfact != -1)
                                    lista_facturas_generadas.Add(_idfact);

                                lista_ids_factura.Add(_id_factura);

                            }

                            //Una vez termanioda el proceso refrescamos el listado y comprobamos que las ya no aparecen las que se han facturado
                            

                            recargaConFiltro();

                            // The grid has just been reloaded with the current filter. The
                            // progress form closes only after the reload, and this.Show brings the
                            // form forward before the final message.
                            hilonuevo.FinalizarHilo(5000);

                            this.Show();
                            mbox.msgbox("Proceso finalizado correctamente", false);
                        }
                        catch (Exception exce)
                        {
                            hilonuevo.FinalizarHilo(5000);
                            // A failure here is reported, but execution still continues to the
                            // result list and the print prompt. Those steps use whatever ids were
                            // collected before the failure.
                            MessageBox.Show("error inexperado, " + exce.Message);
                        }

                        // The result list opens only when at least one generation call returned an
                        // id other than -1.
                        if (lista_facturas_generadas.Count != 0)
                        {
                            frmVencimientosEmitidas lista = new frmVencimientosEmitidas(lista_facturas_generadas, 0);
                            lista.ShowDialog();

                            lista.Dispose();
                        }

                        // The print question is asked whatever the earlier outcome was. Printing
                        // uses lista_ids_factura, not lista_facturas_generadas.
                        if (MessageBox.Show("¿ Deseas imprimir las facturas generadas ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            List<int> idsfacturas = new List<int>();
                            List<string> _listus = new List<string>();

                            ErpFacturasEmitidasCollection colinf = new ErpFacturasEmitidasCollection();

                            String _cadena = "";

                            // Builds a comma-separated id string with no trailing comma; for
                            // example, ids 45, 46 and 47 give "45,46,47". It also fills parallel
                            // lists of ids and client codes, in the same order, for the print
                            // form.
                            for (int i = 0; i < lista_ids_factura.Count; i++)
                            {
                                int _id_emitida = lista_ids_factura[i];
                                
                                BusinessObjects.ErpFacturasEmitidas fact= new BusinessObjects.ErpFacturasEmitidas();
                                // Each invoice is loaded only to read its CodCliente for _listus.
                                fact.LoadByPrimaryKey(lista_ids_factura[i]);

                                string _Cod = Convert.ToString(fact.CodCliente.Value);

                                idsfacturas.Add(_id_emitida);
                                _listus.Add(_Cod);

                                if (i != lista_ids_factura.Count - 1)
                                    _cadena = _cadena + _id_emitida.ToString() + ",";
                                else
                                    _cadena = _cadena + _id_emitida.ToString();
                            }
                            // The collection is loaded from the id string. A false result means
                            // nothing to list, so no report is built.
                            if (colinf.Custom_Carga_Lista_Facturas_Delegaciones_por_id(_cadena))
                            {
                                InformeFacturaCliente alb = new InformeFacturaCliente();
                                alb.DataSource = colinf;

                                // The report is opened under the name "FacturaCliente" with
                                // FacturasCN.copia_factura(EmpresaData.Empresa) as the third
                                // argument. ids_Docs and Cod_clientes must be set before
                                // ShowDialog.
                                ImprimirInforme imp = new ImprimirInforme(alb, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
                                imp.ids_Docs = idsfacturas;
                                imp.Cod_clientes = _listus;
                                imp.ShowDialog();
                                imp.Dispose();
                            }
                            else
                                MessageBox.Show("No hay datos que listar");
                        }
                    }
                }

                else
                {
                    MessageBox.Show("Imposible realizar la operación");
                }
            }

            catch(Exception expp)
            {
                // Catches any exception from the steps outside the inner try, including the row
                // classification and the printing, and shows only its message.
                MessageBox.Show("Error: "+ expp.Message);
             }
        }

        /// <summary>
        /// Deletes the focused due item after confirmation. A focused group row is refused.
        /// Deletion is also refused when a work-order detail row references the item, and the
        /// message then shows that row's ParteFk.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (erpVencimientosServiciosCollection1.Count > 0 && gridView1.DataRowCount>0)
            {
              
                if (MessageBox.Show("¿Desea eliminar el vencimiento?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        if (!this.gridView1.IsGroupRow(this.gridView1.FocusedRowHandle))
                        {

                            // The item is found in the bound collection by the Id of the focused
                            // row. MarkAsDeleted and Save therefore act on the same collection the
                            // grid displays.
                            ErpVencimientosServicios ven = erpVencimientosServiciosCollection1.FindByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)));
                            
                            // Verifico que el Vencimiento no esté en un Parte de Trabajo.
                            ErpParteDetalleRecogida parteRecogidas = new ErpParteDetalleRecogida();
                            // Any ErpParteDetalleRecogida row whose VencimientoFk equals this id
                            // blocks the deletion. Load returns true when at least one row was
                            // loaded.
                            parteRecogidas.Query.Where(parteRecogidas.Query.VencimientoFk == ven.Id.GetValueOrDefault());
                            if (parteRecogidas.Query.Load())
                            {
                                mbox.msgbox("Imposible eliminar el Vencimiento, se ha creado un Parte de Trabajo asociado: " + parteRecogidas.ParteFk.GetValueOrDefault(), false);
                                return;
                            }

                            ErpParteDetalleEntrega parteEntregas = new ErpParteDetalleEntrega();
                            // Top = 1 fetches a single matching row, which is enough to block the
                            // deletion and name its ParteFk. This table links through
                            // IdVencimiento.
                            parteEntregas.Query.es.Top = 1;
                            parteEntregas.Query.Where(parteEntregas.Query.IdVencimiento == ven.Id.GetValueOrDefault());
                            if (parteEntregas.Query.Load())
                            {
                                mbox.msgbox("Imposible eliminar el Vencimientos, se ha creado un Parte de Trabajo asociado: " + parteEntregas.ParteFk.GetValueOrDefault(), false);
                                return;
                            }

                            // Saving the whole collection persists the deletion. The grid is not
                            // reloaded from the database here.
                            ven.MarkAsDeleted();
                            erpVencimientosServiciosCollection1.Save();

                            MessageBox.Show("Se ha eliminado el vencimiento  correctamente");
                        }

                        else
                            MessageBox.Show("No se puede eliminar un grupo");
                    }
                    catch 
                    {
                        // Any exception during the lookup, the checks or the save is reduced to
                        // this generic message.
                        MessageBox.Show("Error al eliminar el vencimiento.");
                    }
                }
            }
            
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }
        /// <summary>
        /// Opens FrmRectificarVencimiento with -1 instead of an id from the grid. It then refreshes
        /// through bRefrescar_Click and moves the grid focus to the last row.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {
            FrmRectificarVencimiento f = new FrmRectificarVencimiento(-1);

            f.ShowDialog();

            f.Dispose();

            bRefrescar_Click(sender, e);
            gridView1.MoveLast();
        }
        /// <summary>
        /// obtener_primer_hijo_grid writes a row handle into handle_grupo_padre, which starts at
        /// -1. That handle's Id cell, not the focused handle's, identifies the due item to open.
        /// </summary>
        private void btnmodifica_Click(object sender, EventArgs e)
        {

            if (erpVencimientosServiciosCollection1.Count > 0 && gridView1.DataRowCount>0)
            {
                int handle_grupo_padre=-1;

                Genericas.Funciones_Estandar.obtener_primer_hijo_grid(this.gridView1.FocusedRowHandle, ref gridView1, ref handle_grupo_padre);

                // Without KeyData.Soy_Extintor the item opens in FrmRectificarVencimiento. With
                // it, the form depends on a service type loaded through the chain due item →
                // ErpServicios → ErpMaestroServicios → ErpTipoServicios.
                if (!KeyData.Soy_Extintor)
                {
                    FrmRectificarVencimiento f = new FrmRectificarVencimiento(int.Parse(gridView1.GetRowCellDisplayText(handle_grupo_padre, colId)));

                    f.ShowDialog();

                    f.Dispose();
                }
                else
                {

                    BusinessObjects.ErpVencimientosServicios vencimiento = new BusinessObjects.ErpVencimientosServicios();
                    vencimiento.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(handle_grupo_padre, colId)));

                    BusinessObjects.ErpServicios idservicio = new BusinessObjects.ErpServicios();
                    idservicio.LoadByPrimaryKey(vencimiento.ServicioCltFk.Value);

                    BusinessObjects.ErpMaestroServicios maestroservicio = new BusinessObjects.ErpMaestroServicios();
                    maestroservicio.LoadByPrimaryKey(idservicio.ServicioFk.Value);

                    BusinessObjects.ErpTipoServicios tiposevicio = new BusinessObjects.ErpTipoServicios();
                    tiposevicio.LoadByPrimaryKey(maestroservicio.TipoServicioFk.Value);

                    // Tipo 1 opens FrmListadoRevisiones, and any other value opens
                    // FrmListadoRevisionesNormal. In both cases an item that is Resuelto,
                    // Descartado or DescartadoTotal opens FrmRevisionElemento for that item
                    // instead.
                    if (tiposevicio.Tipo.Value == 1)
                    {
                        if (vencimiento.Resuelto.GetValueOrDefault() == true || vencimiento.Descartado.GetValueOrDefault() == true || vencimiento.DescartadoTotal.GetValueOrDefault() == true)
                        {
                            FrmRevisionElemento f = new FrmRevisionElemento(vencimiento.Id.Value);
                            f.ShowDialog();
                            f.Dispose();
                        }
                        else
                        {
                            FrmListadoRevisiones f;

                            // When the item has a site, the list form gets the client, the site
                            // and the phase, with -1 passed when FaseFk is empty.
                            if (vencimiento.ObraFk.HasValue)
                            {
                                if (vencimiento.FaseFk.HasValue)
                                    f = new FrmListadoRevisiones(vencimiento.CltFk.Value, vencimiento.ObraFk.Value, vencimiento.FaseFk.Value, false);
                                else
                                    f = new FrmListadoRevisiones(vencimiento.CltFk.Value, vencimiento.ObraFk.Value, -1, false);
                            }
                            else
                                f = new FrmListadoRevisiones(vencimiento.CltFk.Value, vencimiento.ObraFk.Value, vencimiento.FaseFk.Value, false);
                                                   

                            f.ShowDialog();
                            f.Dispose();
                        }

                    }
                    else
                    {
                        if (vencimiento.Resuelto.GetValueOrDefault() == true || vencimiento.Descartado.GetValueOrDefault() == true || vencimiento.DescartadoTotal.GetValueOrDefault() == true)
                        {
                            FrmRevisionElemento f = new FrmRevisionElemento(vencimiento.Id.Value);
                            f.ShowDialog();
                            f.Dispose();
                        }
                        else
                        {
                            FrmListadoRevisionesNormal f;

                            if (vencimiento.ObraFk.HasValue)
                            {
                                if (vencimiento.FaseFk.HasValue)
                                    f = new FrmListadoRevisionesNormal(vencimiento.CltFk.Value, vencimiento.ObraFk.Value, vencimiento.FaseFk.Value, false);
                                else
                                    f = new FrmListadoRevisionesNormal(vencimiento.CltFk.Value, vencimiento.ObraFk.Value, -1, false);
                            }
                            else
                                f = new FrmListadoRevisionesNormal(vencimiento.CltFk.Value, vencimiento.ObraFk.Value, vencimiento.FaseFk.Value, false);

                            f.ShowDialog();
                            f.Dispose();
                        }
                    }
                }

                // Whichever form was shown, the grid reloads with the current filter afterwards.
                // If the reload fails, editini and editfin are cleared and a filter error is
                // shown.
                HiloNuevoCN hilonuevo = new HiloNuevoCN();
                hilonuevo.HiloDeCarga(() => new frmBarraProgreso("Cargando Cuotas de Servicios."));

                try
                {
                    recargaConFiltro();

                    hilonuevo.FinalizarHilo(5000);
                }
                catch
                {
                    hilonuevo.FinalizarHilo(5000);
                    editini.Text = "";
                    editfin.Text = "";
                    MessageBox.Show("error de filtro");
                }
            }

            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }
        /// <summary>
        /// Opens FrmGenerarPrevision modally. The grid is not reloaded after it closes.
        /// </summary>
        private void btnprevision_Click(object sender, EventArgs e)
        {
            FrmGenerarPrevision f = new FrmGenerarPrevision();
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Prints the selected rows. It gathers the Id of every handle produced by
        /// obtener_hijos_grid and loads them through one of two custom loaders chosen by
        /// KeyData.Soy_Extintor. The result is shown as the "Vencimientos_Servicios" report.
        /// </summary>
        private void btnimp_Click(object sender, EventArgs e)
        {
            if (erpVencimientosServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                List<int> idsparalistado = new List<int>();

                int[] rowHandles = gridView1.GetSelectedRows();

                List<int> _rowhandles_a_procesar = new List<int>();

                Genericas.Funciones_Estandar.obtener_hijos_grid(rowHandles, ref gridView1, ref _rowhandles_a_procesar);
               
                for (int i = 0; i < _rowhandles_a_procesar.Count; i++)
                {
                    idsparalistado.Add(int.Parse(gridView1.GetRowCellDisplayText(_rowhandles_a_procesar[i], "Id")));
                }

                ErpVencimientosServiciosCollection coli = new ErpVencimientosServiciosCollection();

                if (KeyData.Soy_Extintor == false)
                    coli.CustomCargarVencimientosGeneradorInformes(idsparalistado);
                else
                    coli.CustomCargarVencimientosGeneradorInformesCertificado(idsparalistado);

                // VencimientosServicios is the alias from the using directives for
                // galriVik.Informes2.Servicios.VencimientosServicios, a report bound to the loaded
                // collection.
                VencimientosServicios informe = new VencimientosServicios();
                informe.DataSource = coli;

                ImprimirInforme informeactual = new ImprimirInforme(informe, "Vencimientos_Servicios");
                informeactual.ShowDialog();

                informeactual.Dispose();
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }

        }
    }
}
