/*
 * Event handlers for a grid of service quotas (vencimientos). For the focused quota, they open its
 * contract, the document it came from, or the invoice linked to its delivery note. They also turn
 * selected quotas into grouped client delivery notes and stamp a certificate date on resolved
 * revisions. Every handler first checks that the bound collection and the grid view have rows.
 * Grid handles are resolved to child data rows through the Funciones_Estandar helpers, and each
 * record is read from the database by parsing the "Id" cell's display text. KeyData.Soy_Extintor
 * changes what double-click does and which quotas may be billed. The two bulk actions reload the
 * grid through recargaConFiltro while a progress form runs on another thread.
 */
#region Using Directives

using System.Data;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using DevExpress.XtraLayout.Utils;
using System.Collections.Generic;
using System;
using BusinessObjects;
using TiendaNegocio;
using DevExpress.XtraGrid.Columns;
using EntitySpaces.Core;
using galriVik.Clientes;
using galriVik.Genericas;
using galriVik.AlbaranCliente;

#endregion

namespace galriVik.Servicios
{
    // ReSharper disable once InconsistentNaming
    public partial class FrmVencimientosServicios : ControlFormulario.FormBase
    {
        /// <summary>
        /// Opens the contract form for the service that owns the focused quota. filasel starts at
        /// -1 and receives the handle that obtener_primer_hijo_grid resolves from the focused row.
        /// The Id is then read from that handle, not from the focused handle itself, so a focused
        /// group row still leads to a quota.
        /// </summary>
        private void btncontrato_Click(object sender, System.EventArgs e)
        {
            // Both conditions matter: a filter can hide every row while the bound collection is
            // still non-empty, and then DataRowCount is zero and the user gets the error message.
            if (erpVencimientosServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0)
            {
                int filasel=-1;
                Genericas.Funciones_Estandar.obtener_primer_hijo_grid(gridView1.FocusedRowHandle, ref gridView1,ref filasel);
               
                ErpVencimientosServicios epolForm = new ErpVencimientosServicios();
                // The quota is reloaded by primary key rather than taken from the bound
                // collection. The contract form gets its ServicioCltFk together with the fixed
                // arguments -1, false and 0, and is disposed once the modal dialog closes.
                epolForm.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(filasel, this.colId)));
                FrmContratos idForm = new FrmContratos(epolForm.ServicioCltFk.Value,-1,false,0);
                idForm.ShowDialog();
                idForm.Dispose();
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        /// <summary>
        /// Opens the source document of the focused quota. A budget link (PreFk) is checked first,
        /// so when both PreFk and AlbaranFk are set only the budget opens. With neither set, the
        /// user is told the document is unavailable.
        /// </summary>
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            if (erpVencimientosServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0)
            {
                int filasel = -1;
                Genericas.Funciones_Estandar.obtener_primer_hijo_grid(gridView1.FocusedRowHandle, ref gridView1, ref filasel);
                ErpVencimientosServicios epolForm = new ErpVencimientosServicios();
                epolForm.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(filasel, this.colId)));
                if (epolForm.PreFk != null)
                {
                    PresupuestoDS.ERP_PRESUPUESTORow pepolForm;
                    
                    PresupuestoDS feApol = new PresupuestoDS();
                    
                    // CargarPresupuesto fills the typed dataset for that budget key. The first
                    // ERP_PRESUPUESTO row is what the budget detail form receives.
                    PresupuestoCN.CargarPresupuesto(feApol,epolForm.PreFk.GetValueOrDefault());
                    
                    pepolForm = feApol.ERP_PRESUPUESTO[0];
                    
                    Presupuestos.frmDatosPresup impol = new Presupuestos.frmDatosPresup(pepolForm);
                    
                    impol.ShowDialog();
                    
                    impol.Dispose();
                }
                else
                {
                    if (epolForm.AlbaranFk != null)
                    {
                        // Only reached when PreFk is null; the delivery-note form is opened by its
                        // key and disposed after it closes.
                        AlbaranCliente.frmDatosAlbaran ialbspol = new AlbaranCliente.frmDatosAlbaran(epolForm.AlbaranFk.Value);
                        ialbspol.ShowDialog();
                        ialbspol.Dispose();
                    }
                    else
                        MessageBox.Show("Imposible realizar la operación, Documento no disponible");
                }               
            }
            else
            {
              MessageBox.Show("Imposible realizar la operación");
            }
        }

        /// <summary>
        /// Double-click runs the modify handler only when KeyData.Soy_Extintor is set; otherwise it
        /// does nothing.
        /// </summary>
        private void gridView1_DoubleClick(object sender, System.EventArgs e)
        {
            if (KeyData.Soy_Extintor)
            {
                btnmodifica_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the issued invoice behind the focused quota. The chain runs from the quota through
        /// AlbaranFk to the delivery note, then uses the note's invoice series, number and year to
        /// find the ErpFacturasEmitidas row by query.
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            if (erpVencimientosServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0)
            {
                int filasel = -1;
                Genericas.Funciones_Estandar.obtener_primer_hijo_grid(gridView1.FocusedRowHandle, ref gridView1, ref filasel);
                ErpVencimientosServicios epolForm = new ErpVencimientosServicios();
                epolForm.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(filasel, this.colId)));
                // A quota without AlbaranFk has not been turned into a delivery note yet, which is
                // what the final message tells the user.
                if (epolForm.AlbaranFk.HasValue)
                {
                    ErpAlbaranCliente dAlbaranClienteFormAB = new ErpAlbaranCliente();
                    dAlbaranClienteFormAB.LoadByPrimaryKey((epolForm.AlbaranFk.GetValueOrDefault()));
                    // All three invoice fields tested here must be non-null before a query is
                    // built; if any is missing, the invoice is reported as unavailable.
                    if (dAlbaranClienteFormAB.AlbaranClienteNumeroFactura != null && dAlbaranClienteFormAB.AlbaranClienteSerie != null && dAlbaranClienteFormAB.AlbaranClienteEjercicio != null)
                    {
                        ErpFacturasEmitidas facturaEmitida = new ErpFacturasEmitidas();
                        // QueryReset clears earlier conditions on the reused query object. The
                        // three equalities are then joined with &, so only a row matching series,
                        // number and year at once is found.
                        facturaEmitida.QueryReset();
                        facturaEmitida.Query.Where( facturaEmitida.Query.SerieFactura == dAlbaranClienteFormAB.AlbaranClienteSerieFactura & facturaEmitida.Query.NumeroFactura == dAlbaranClienteFormAB.AlbaranClienteNumeroFactura.Value & facturaEmitida.Query.EjercicioFactura == dAlbaranClienteFormAB.AlbaranClienteFacturaEjercicio);
                       
                        // Load returns whether a row came back. Only then is IdFactura used to
                        // open the invoice lines form.
                        if (facturaEmitida.Query.Load())
                        {
                            Facturas.frmDetalleLineasFacturaNew zbFormAB = new Facturas.frmDetalleLineasFacturaNew(facturaEmitida.IdFactura.Value);
                            zbFormAB.ShowDialog();
                            zbFormAB.Dispose();
                        }
                        else
                            MessageBox.Show("Imposible realizar la operación, factura no disponible");
                    }
                    else
                        MessageBox.Show("Imposible realizar la operación, factura no disponible");
                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación, la cuota no está albaraneada");
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        /// <summary>
        /// Turns the selected quotas into client delivery notes. It asks for confirmation and for
        /// the note data, then expands the selection to child rows. It drops quotas that cannot
        /// take part and groups the rest by billing attributes. Finally it calls
        /// AlbaranClienteCN.GenerarAlbaranServicios once per group while a progress form is shown.
        /// The outer try reports, with an "Error:" prefix, any exception not caught by the inner
        /// block.
        /// </summary>
        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Unlike the single-row handlers, this one also needs at least one selected row.
                if (erpVencimientosServiciosCollection1.Count>0  && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount>0)
                {
                    if (MessageBox.Show("¿Deseas Albaranear las Cuotas Seleccionadas?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                         string fecha;
                         string coddep;
                         int departamento = -1;
                         string cod_obra = "0";

                         string cuotasfact="";
                         bool algunafacturada = false;
                         string cuotasinact="";
                         bool algunainactiva = false;

                         // eestadoservAB and eservAB are reused for every selected row during
                         // filtering, so each load is preceded by QueryReset.
                         ErpEstadoServicios eestadoservAB = new ErpEstadoServicios();
                         ErpServicios eservAB = new ErpServicios();

                          
                            // The dialog supplies fecha, coddep, departamento and cod_obra, and
                            // every generated delivery note receives these same values. Any result
                            // other than OK cancels the process before a single quota is read.
                            FrmObtenerFechaVen frmbVenAB = new FrmObtenerFechaVen("Introducir Datos Albarán");
                            frmbVenAB.ShowDialog();

                            if (frmbVenAB.DialogResult == DialogResult.OK)
                            {
                                fecha = frmbVenAB.fecha;
                                coddep = frmbVenAB.coddep;
                                departamento = frmbVenAB.departamento;
                                cod_obra = frmbVenAB.cod_obra;
                                frmbVenAB.Dispose();

                            }
                            else
                            {
                                MessageBox.Show("No se ha elegido una fecha válida para el albarán. Proceso cancelado");
                                frmbVenAB.Dispose();
                                return;
                            } 
                          
                        // eserv1/eserv3/emaestro1 hold the candidate quota, its service and master
                        // service; eserv2/eserv4/emaestro2 hold the same for a group's first
                        // quota. ptserv is the queue of eligible ids and tvtserv the resulting
                        // groups.
                        bool encontradoen = false;
                        ErpVencimientosServicios eserv1 = new ErpVencimientosServicios();
                        ErpVencimientosServicios eserv2 = new ErpVencimientosServicios();
                        ErpServicios eserv3 = new ErpServicios();
                        ErpServicios eserv4 = new ErpServicios();
                        ErpMaestroServicios emaestro1 = new ErpMaestroServicios();
                        ErpMaestroServicios emaestro2 = new ErpMaestroServicios();
                        List<int> ptserv = new List<int>();
                        List<int> tserv = new List<int>();
                        List<List<int>> tvtserv = new List<List<int>>();
                        ErpVencimientosServicios edvt = new ErpVencimientosServicios();
                            // GetSelectedRows returns row handles that may include group rows.
                            // obtener_hijos_grid fills intArrLista with the data-row handles under
                            // them, so a selected group counts as all of its quotas.
                            int[] intArr = gridView1.GetSelectedRows();
                            // se obtienen hijos si los hay
                            List<int> intArrLista = new List<int>();
                            Funciones_Estandar.obtener_hijos_grid(intArr, ref gridView1, ref intArrLista);
                        
                            HiloNuevoCN lhilo;
                        
                            // for normal en array intArrLista
                            for (int i = 0; i < intArrLista.Count; i++ )
                            {
                                // Both branches build the same two warning lists: quotas already
                                // invoiced (Facturado true) and quotas whose service state is
                                // Inactivo. They differ only in the eligibility test that decides
                                // whether the id goes into ptserv.
                                if (!KeyData.Soy_Extintor)
                                {
                                    edvt.QueryReset();
                                    edvt.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(intArrLista[i], "Id")));
                                    if (edvt.Facturado != null && edvt.Facturado.Value == true)
                                    {
                                        algunafacturada = true;

                                        cuotasfact = cuotasfact + " - " + Convert.ToString(edvt.Id.Value) + "\n\r";
                                    }
                                    eservAB.QueryReset();
                                    eestadoservAB.QueryReset();
                                    eservAB.LoadByPrimaryKey(edvt.ServicioCltFk.Value);
                                    eestadoservAB.LoadByPrimaryKey(eservAB.EstadoServiciosFk.Value);
                                    if (eestadoservAB.Inactivo.GetValueOrDefault())
                                    {
                                        algunainactiva = true;
                                        cuotasinact = cuotasinact + " - " + Convert.ToString(edvt.Id.Value) + "\n\r";
                                    }
                                    // Outside extintor mode, a quota is eligible when it is
                                    // neither invoiced nor in an inactive service state. A null
                                    // Facturado or Inactivo counts as false through
                                    // GetValueOrDefault.
                                    if (!edvt.Facturado.GetValueOrDefault() && !eestadoservAB.Inactivo.GetValueOrDefault())
                                    {
                                        ptserv.Add(int.Parse(gridView1.GetRowCellDisplayText(intArrLista[i], "Id")));
                                    }
                                }
                                else
                                {
                                    edvt.QueryReset();
                                    edvt.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(intArrLista[i], "Id")));
                                    if (edvt.Facturado != null && edvt.Facturado.Value == true)
                                    {
                                        algunafacturada = true;

                                        cuotasfact = cuotasfact + " - " + Convert.ToString(edvt.Id.Value) + "\n\r";
                                    }
                                    eservAB.QueryReset();
                                    eestadoservAB.QueryReset();
                                    eservAB.LoadByPrimaryKey(edvt.ServicioCltFk.Value);
                                    eestadoservAB.LoadByPrimaryKey(eservAB.EstadoServiciosFk.Value);
                                    if (eestadoservAB.Inactivo.GetValueOrDefault())
                                    {
                                        algunainactiva = true;
                                        cuotasinact = cuotasinact + " - " + Convert.ToString(edvt.Id.Value) + "\n\r";
                                    }
                                    // In extintor mode, eligibility depends on the state's
                                    // Mantenimiento flag and on the quota not being invoiced;
                                    // Inactivo is not part of this test. For example, a quota that
                                    // is not invoiced, whose state has Mantenimiento and Inactivo
                                    // both true, is added to ptserv and also appears in the
                                    // inactive list.
                                    if (eestadoservAB.Mantenimiento.GetValueOrDefault() && !edvt.Facturado.GetValueOrDefault())
                                    {
                                        ptserv.Add(int.Parse(gridView1.GetRowCellDisplayText(intArrLista[i], "Id")));
                                    }
                                }
                            }
                            // If filtering left no ids, the process ends here, before any progress
                            // form is started.
                            if (ptserv.Count == 0)
                            {
                                MessageBox.Show("No hay cuotas facturables, en la selección");
                                return;
                            }
                            // The warning names whichever lists have entries. Answering No stops
                            // everything; answering Yes continues with just the ids held in
                            // ptserv.
                            if (algunafacturada | algunainactiva)
                            {
                                string preg;
                                if (algunafacturada & algunainactiva)
                                    preg = "Existen Cuotas seleccionadas que no pueden intervenir: \n\r * Cuotas que ya tienen documentos asociados: \n\r" + cuotasfact +
                                           "\n\r\n\r* Cuotas Inactivas: \n\r" + cuotasinact;
                                else if (algunafacturada)
                                    preg = "Existen Cuotas seleccionadas que no pueden intervenir: \n\r * Cuotas que ya tienen documentos asociados: \n\r" + cuotasfact ;

                                else
                                    preg = "Existen Cuotas seleccionadas que no pueden intervenir: \n\r * Cuotas Inactivas: \n\r" + cuotasinact;


                                if (
                                    MessageBox.Show(
                                        preg + "\n\r\n\rSi Continuas la/s cuota/s anterior/es se omitirán. ¿Deseas Continuar?",
                                        "", MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    return;
                                }

                            }
                        
                        #region GENERAR ALBARANES EN PARALELO
                                // HiloDeCarga shows the progress form on its own thread. Both the
                                // normal path and the catch below call FinalizarHilo(5000) to
                                // close it.
                                lhilo = new HiloNuevoCN();
                                lhilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Agrupando Cuotas..."));
                            try
                            {
                                // obligatorio llevar al menos un elemento
                                tvtserv.Add(new List<int>());
                                // Each inner list of tvtserv is a group, and its first id is the
                                // representative that later candidates are compared with. The
                                // first eligible id seeds group 0, so the comparison loop always
                                // has at least one group to test against.
                                tvtserv[0].Add(ptserv[0]);
                                ptserv.RemoveAt(0);
                                
                                int valserv1 = 0;
                                int valserv2 = 0;
                                // Each pass takes the head of ptserv, loads its quota, service and
                                // master service, places the id, and removes it from ptserv. The
                                // loop therefore runs once per remaining id.
                                while (ptserv.Count != 0)
                                {
                                    encontradoen = false;
                                    valserv1 = ptserv[0];
                                    eserv1.QueryReset();
                                    eserv1.LoadByPrimaryKey(valserv1);
                                    eserv3.QueryReset();
                                    eserv3.LoadByPrimaryKey(eserv1.ServicioCltFk.Value);
                                    emaestro1.QueryReset();
                                    emaestro1.LoadByPrimaryKey(eserv3.ServicioFk.Value);

                                    //EVALUACIONES COMO CLT_FK, IDMAESTRO_FK, SERIE_FK, BANCO, ETC.

                                    if (eserv1.Facturado != true)
                                    {
                                        // The candidate is compared only with the first id of each
                                        // group, and the loop stops at the first match. A quota
                                        // therefore joins the earliest group whose representative
                                        // agrees on every attribute.
                                        for (int j = 0; j < tvtserv.Count && !encontradoen; j++)
                                            //evaluar cada posicion del array con el elemento nuevo				
                                            //primero obtenemos los campos de los array para las evaluaciones
                                        {
                                            // The representative's quota, service and master
                                            // service are loaded into the second set of reused
                                            // objects, each after a QueryReset.
                                            valserv2 = tvtserv[j][0];
                                            eserv2.QueryReset();
                                            eserv2.LoadByPrimaryKey(valserv2);
                                            eserv4.QueryReset();
                                            eserv4.LoadByPrimaryKey(eserv2.ServicioCltFk.Value);
                                            emaestro2.QueryReset();
                                            emaestro2.LoadByPrimaryKey(eserv4.ServicioFk.Value);
                                            //Evaluacion:
                                            int clt_fk = -1;
                                            int servicio = -1;
                                            // When the candidate's payment method uses a bank, the
                                            // service's own IdBanco is taken first. Otherwise the
                                            // default bank returned by ClienteCN for the client's
                                            // code is used.
                                            if (
                                                AlbaranClienteCN.tiene_banco(eserv3.FormaPagoFk.GetValueOrDefault()))
                                            {
                                                //por banco del servicio en primer lugar
                                                if (eserv3.IdBanco != null)
                                                {
                                                    clt_fk = (int)eserv3.IdBanco;
                                                }
                                                else //por banco por defecto del cliente
                                                {
                                                    ErpCliente ec = new ErpCliente();
                                                    ec.LoadByPrimaryKey(eserv1.CltFk.GetValueOrDefault());
                                                    clt_fk = ClienteCN.devuelve_banco_defecto_cliente_servicio(
                                                        ec.ClienteCodigo);
                                                }
                                            }
                                            // The same bank resolution is applied to the
                                            // representative and stored in servicio.
                                            if (
                                                AlbaranClienteCN.tiene_banco(eserv4.FormaPagoFk.GetValueOrDefault()))
                                            {
                                                //por banco del servicio en primer lugar
                                                if (eserv4.IdBanco != null)
                                                {
                                                    servicio = (int)eserv4.IdBanco;
                                                }
                                                else //por banco por defecto del cliente
                                                {
                                                    ErpCliente ec = new ErpCliente();
                                                    ec.LoadByPrimaryKey(eserv2.CltFk.GetValueOrDefault());
                                                    servicio = ClienteCN.devuelve_banco_defecto_cliente_servicio(
                                                        ec.ClienteCodigo);
                                                }
                                            }
                                            // Evaluación el resto de comprobaciones, distingue si es el mismo cliente de facturación
                                            if (eserv1.CltFk.Value == eserv2.CltFk.Value &&
                                                eserv3.FormaPagoFk.Value == eserv4.FormaPagoFk.Value &&
                                                eserv3.SerieFk == eserv4.SerieFk &&
                                                emaestro1.RetencionFk.Value == emaestro2.RetencionFk.Value &&
                                                eserv1.ObraFk == eserv2.ObraFk && eserv1.DelegaFk == eserv2.DelegaFk &&
                                                clt_fk == servicio
                                            )
                                            {
                                                //se almacena el valor de la cuota en la tabla existente
                                                tvtserv[j].Add(valserv1);
                                                // A match needs equal client, payment method,
                                                // series, master-service retention, site (ObraFk),
                                                // delegation and resolved bank. For example, ids 10,
                                                // 11 and 12, where 11 has another client and 12
                                                // equals 10 on every field, give groups [10, 12] and
                                                // [11], and so two delivery notes.
                                                encontradoen = true;
                                            }
                                        } //for

                                        //no ha evaluado anterior tabla, creacion de tabla nueva (filas del array) 
                                        if (! encontradoen)
                                        {
                                            // No representative matched, so the candidate opens a
                                            // new group and becomes its representative.
                                            tvtserv.Add(new List<int>());
                                            int last_item = tvtserv.Count - 1;
                                            tvtserv[last_item].Add(valserv1);
                                        } //if
                                    }
                                    // The id is removed whether or not it was placed. A quota that
                                    // reloads with Facturado true skips grouping and is simply
                                    // dropped here.
                                    ptserv.RemoveAt(0);
                                } //while
                                // hilo con mensaje
                                if (lhilo.Iniciado)
                                    lhilo.CambiarTexto("Generando Albaranes...");
                                
                                // generar albaranes 
                                int gral = 0;
                                
                                // One GenerarAlbaranServicios call per group, so the number of
                                // delivery notes equals tvtserv.Count. gral counts the groups
                                // processed and is passed to LimpiaPool with 50.
                                foreach (List<int> valst in tvtserv)
                                {                                    
                                    AlbaranClienteCN.GenerarAlbaranServicios(valst, fecha, coddep, departamento, cod_obra);
                                    // imagenes y recolección de basura
                                    FuncionesComponentes.LimpiaPool(gral, 50);
                                    gral ++;
                                } //foreach
                                // After generation, the grid is reloaded with the current filter,
                                // the progress thread is closed, the form is shown again and a
                                // completion message is displayed.
                                recargaConFiltro();
                                lhilo.FinalizarHilo(5000);
                                base.Show();
                                mbox.msgbox("Proceso finalizado correctamente", false);
                            } catch (Exception e999) {
                                lhilo.FinalizarHilo(5000);
                                MessageBox.Show("error inexperado, " + e999.Message);
                            }
                        #endregion
                    }
                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación");
                }
            }
            catch (Exception E)
            {
                MessageBox.Show("Error: " + E.Message);
            }
        }

        /// <summary>
        /// Sets the certificate date on selected quotas whose revision is resolved and has no
        /// certificate date yet, then prints certificates and reloads the grid. The batch is all or
        /// nothing: one unresolved or already certified quota in the selection stops it before any
        /// record is changed.
        /// </summary>
        private void btnGenerarCertificados_Click(object sender, System.EventArgs e)
        {
                if (erpVencimientosServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
                {
                    if (MessageBox.Show("¿Deseas Generar  los Certificados de las revisiones seleccionadas?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        string fecha;
                        bool intervienenresueltas = false;
                        bool intervienenconcert = false;
                        string resueltas = "";
                        string concert = "";
                        List<int> idinterv = new List<int>();
                        ErpVencimientosServicios edv1 = new ErpVencimientosServicios();
                        int[] intArr = gridView1.GetSelectedRows();
                        // se obtienen hijos si los hay
                        List<int> intArrLista = new List<int>();
                        // Selected group rows are expanded to their child data rows, exactly as in
                        // the delivery-note handler.
                        Funciones_Estandar.obtener_hijos_grid(intArr, ref gridView1, ref intArrLista);
                        
                        // for normal en array intArrLista
                        for (int i = 0; i < intArrLista.Count; i++ )

                        {
                            // Each row gets fresh objects for its quota, its service and that
                            // service's master record.
                            ErpVencimientosServicios eDV1 = new ErpVencimientosServicios();
                            eDV1.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(intArrLista[i], "Id")));
                            ErpServicios eDV3 = new ErpServicios();
                            eDV3.LoadByPrimaryKey((eDV1.ServicioCltFk.Value));
                            ErpMaestroServicios eDV5 = new ErpMaestroServicios();
                            eDV5.LoadByPrimaryKey((eDV3.ServicioFk.Value));
                            
                            // Eligible means Resuelto true and FechaCertificado null; only these
                            // ids go into idinterv.
                            if (eDV1.Resuelto != null && eDV1.Resuelto.Value && eDV1.FechaCertificado == null)
                            {
                                idinterv.Add(eDV1.Id.Value);
                            }
                            else
                            {
                                // Rejected rows are split as follows. Resuelto false with a date
                                // goes into both lists. Resuelto true with a date goes only into
                                // concert. Resuelto false without a date goes only into resueltas.
                                if (eDV1.FechaCertificado != null && eDV1.Resuelto.Value != true)
                                {
                                    intervienenresueltas = true;
                                    resueltas = resueltas + " - " + Convert.ToString(eDV1.Id.Value) + "\n\r ";

                                    intervienenconcert = true;
                                    concert = concert + " - " + Convert.ToString(eDV1.Id.Value) + "\n\r ";
                                }
                                else if (eDV1.FechaCertificado != null)
                                {
                                    intervienenconcert = true;
                                    concert = concert + " - " + Convert.ToString(eDV1.Id.Value) + "\n\r ";
                                }
                                else if (eDV1.Resuelto.Value != true)
                                {
                                    intervienenresueltas = true;
                                    resueltas = resueltas + " - " + Convert.ToString(eDV1.Id.Value) + "\n\r ";
                                }
                            }
                        }
                        // Unresolved revisions are reported first. The already-certified list is
                        // shown only when there are none, and the empty-selection message comes
                        // last.
                        if (intervienenresueltas)
                        {
                            MessageBox.Show(
                                "Imposible Generar el certificado. En la selección existen revisiones NO RESUELTAS, Revise las revisiones de las siguientes cuotas: \n\r " +
                                resueltas);
                        }
                        else if (intervienenconcert)
                        {
                            MessageBox.Show(
                                "Imposible Generar el Certificado. En la selección existen revisiones Con Fecha de Certificado ya establecida, Revise las revisiones de las siguientes cuotas: \n\r " +
                                concert);
                        }
                        else if (idinterv.Count == 0)
                        {
                            MessageBox.Show("No hay revisiones seleccionadas en la selección");
                        }
                        else
                        {

                            // The date is asked for only after validation passes; any result other
                            // than OK cancels with no record changed.
                            FrmFechaCertificado frmcert = new FrmFechaCertificado("Fecha Certificado");
                            frmcert.ShowDialog();

                            if (frmcert.DialogResult == DialogResult.OK)
                            {
                                fecha = frmcert.fecha;
                                frmcert.Dispose();

                            }
                            else
                            {
                                MessageBox.Show(
                                    "No se ha elegido una fecha válida para la certificación. Proceso cancelado");
                                frmcert.Dispose();
                                return;
                            }
                            // Each eligible quota is reloaded by id and gets FechaCertificado from
                            // the dialog's string through Convert.ToDateTime. Each is saved on its
                            // own, and the reused object needs QueryReset before every load.
                            ErpVencimientosServicios edvt = new ErpVencimientosServicios();
                            for (int i = 0; i < idinterv.Count; i++)
                            {
                                edvt.QueryReset();
                                edvt.LoadByPrimaryKey(idinterv[i]);
                                edvt.FechaCertificado = Convert.ToDateTime(fecha);
                                edvt.Save();
                            }

                            // Certificate printing starts only after every date has been saved,
                            // receiving the same sender and a new EventArgs.
                            btnimprimircertificados_Click(sender, new EventArgs());

                            #region RECARGANDO GRID
                            // The grid is reloaded under a progress form. If the reload throws,
                            // the form is closed, both filter edits are emptied and a filter error
                            // is shown.
                            HiloNuevoCN lhilo = new HiloNuevoCN();
                            lhilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Cargando Cuotas de Servicios."));
                            try
                            {
                                recargaConFiltro();
                                lhilo.FinalizarHilo(5000);
                            }
                            catch
                            {
                                lhilo.FinalizarHilo(5000);
                                editini.Text = "";
                                editfin.Text = "";
                                MessageBox.Show("error de filtro");
                            }
                            #endregion
                        }
                    }
                }
                else MessageBox.Show("Imposible realizar la operación");
        }

    }
}
