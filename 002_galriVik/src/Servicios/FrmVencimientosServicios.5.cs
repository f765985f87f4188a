/*
 * Event handlers for a grid of service instalments. The first opens the document manager for the
 * client of the focused row. The next turns selected instalments into pro-forma invoices and can
 * then print collection notices for them. Another exports the grid to Excel, and the last
 * generates collection work orders for extinguisher revisions. The selection handlers share one
 * path: expand the selected handles to child rows, reload each instalment by its Id cell, and drop
 * the ones that cannot take part. The remaining ids are then clustered greedily: the first id
 * seeds a group, each later id joins the first group whose first member matches it, and otherwise
 * it starts a new group. Each group goes to one business-layer call, while an HiloNuevoCN progress
 * window stays open; FinalizarHilo(5000) closes it on both the success and the error path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core.MetaMaps;
using EntitySpaces.Core;
using galriVik.Genericas;
using TiendaNegocio;
using TiendaDatos;
using galriVik.Facturas.Vencimientos;
using galriVik.Informes2;
using VencimientosServicios = galriVik.Informes2.Servicios.VencimientosServicios;

namespace galriVik.Servicios
{
    public partial class FrmVencimientosServicios : ControlFormulario.FormBase
    {
        /// <summary>
        /// Works only when both the bound collection and the grid have rows. The instalment comes
        /// from the Id cell of the row that obtener_primer_hijo_grid resolves from the focused
        /// handle, and its client is the owner of the documents that are shown.
        /// </summary>
        private void gestiónDocumentalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (erpVencimientosServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0)
            {
                int fila = -1;
                // fila starts at -1 and is filled through the ref parameter; the Id cell of that
                // row is parsed with int.Parse, so a non-numeric cell throws here.
                Funciones_Estandar.obtener_primer_hijo_grid(gridView1.FocusedRowHandle, ref gridView1, ref fila);

                ErpVencimientosServicios obj_line = new ErpVencimientosServicios();
                obj_line.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(fila, colId)));

                ErpCliente cli = new ErpCliente();
                // A null CltFk falls back to key 0.
                cli.LoadByPrimaryKey(obj_line.CltFk ?? 0);

                // The client code is a string column and must parse as an int; the "CLIENTE" tag
                // and that number select the documents that are listed.
                Genericas.frmGestionDocumental frm = new frmGestionDocumental("Documentos del Cliente. :" + cli.ClienteRazonSocial, "CLIENTE",
                    int.Parse(cli.ClienteCodigo));
                frm.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // explicitly here.
                frm.Dispose();
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
                return;
            }
        }

        /// <summary>
        /// Runs in two phases. The first validates the selection and groups the billable
        /// instalments by their billing attributes, then generates one pro-forma per group and
        /// shows the created documents. The second, if the user agrees, regroups the instalments of
        /// those pro-formas by client only and opens the notice report. The grid is reloaded at the
        /// end, and any exception outside the inner try blocks ends in the outer message.
        /// </summary>
        private void btnfacturaproforma_Click(object sender, EventArgs e)
        {
            string fecha_operacion, cod_departamento;
            int departamento = -1;
            string cod_obra = "0";
            string cadena = "";
            bool proformadas = false;
            string cadena2 = "";
            bool servicio_inactivo = false;

            ErpEstadoServicios estados = new ErpEstadoServicios();
            ErpServicios serv = new ErpServicios();

            try
            {
                if (erpVencimientosServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
                {
                    if (mbox.msgbox("¿Deseas Generar la Factura Proforma de las Cuotas Seleccionadas?", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                    {
                        // The -1 arguments open the data dialog without a preset. Date, department
                        // code, department id and site code are copied out before Dispose and then
                        // reused for every pro-forma in this run.
                        FrmObtenerFechaVen frm = new FrmObtenerFechaVen("Introducir Datos Facturación", -1, -1);
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            fecha_operacion = frm.fecha;
                            cod_departamento = frm.coddep;
                            departamento = frm.departamento;
                            cod_obra = frm.cod_obra;
                            frm.Dispose();
                        }
                        else
                        {
                            MessageBox.Show("No se ha elegido una fecha válida para la facturacíon. Proceso cancelado");
                            frm.Dispose();
                            // A cancel leaves departamento at -1 and cod_obra at "0", but nothing
                            // is generated because the handler returns here.
                            return;
                        }


                        #region busqueda de facturas proformas de generar

                        bool encontrado_agrupar = false;

                        ErpVencimientosServicios venciaux = new ErpVencimientosServicios();
                        ErpVencimientosServicios vencimiento_element_grupo = new ErpVencimientosServicios();
                        ErpServicios serviciovenciaux = new ErpServicios();
                        ErpServicios servicio_element_grupo = new ErpServicios();
                        ErpMaestroServicios maestroaux = new ErpMaestroServicios();
                        ErpMaestroServicios maestroelementogrupo = new ErpMaestroServicios();

                        List<int> vencifacturar = new List<int>();
                        List<int> proformas = new List<int>();
                        List<int> proformas_generacion_informes = new List<int>();

                        List<List<int>> proformasagrupar = new List<List<int>>();
                        ErpVencimientosServicios ven_aux = new ErpVencimientosServicios();

                        int[] filas = gridView1.GetSelectedRows();
                        List<int> lista_filas_hijas = new List<int>();
                        // Selected handles are expanded into child data rows; only those rows are
                        // read below, so a selected group row counts through its children.
                        Funciones_Estandar.obtener_hijos_grid(filas, ref gridView1, ref lista_filas_hijas);

                        for (int i = 0; i < lista_filas_hijas.Count; i++)
                        {
                            // The same entity object is reused for every row, so QueryReset clears
                            // the previous query before the next load.
                            ven_aux.QueryReset();
                            ven_aux.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(lista_filas_hijas[i], "Id")));

                            // An instalment that is already billed is listed in cadena for the
                            // warning and, through the check further down, is kept out of
                            // vencifacturar.
                            if (ven_aux.Facturado != null && ven_aux.Facturado == true)
                            {
                                proformadas = true;
                                cadena = cadena + " - " + System.Convert.ToString(ven_aux.Id) + "\n\r";
                            }
                            ErpServicios obj_serv = new ErpServicios();
                            obj_serv.LoadByPrimaryKey(ven_aux.ServicioCltFk ?? 0);

                            // The series lookup matches SerieFacturacion against the service's
                            // SerieFk. If any selected service has no such series, the whole
                            // process stops before anything is generated.
                            ErpSeriesCollection obj_serie = new ErpSeriesCollection();
                            obj_serie.Query.Where(obj_serie.Query.SerieFacturacion == obj_serv.SerieFk);
                            if (!obj_serie.Query.Load())
                            {
                                MessageBox.Show("Serie Proforma no Registrada Servicio: " + (obj_serv.Id ?? 0));
                                return;
                            }

                            serv.QueryReset();
                            estados.QueryReset();
                            serv.LoadByPrimaryKey(ven_aux.ServicioCltFk ?? 0);
                            // A null EstadoServiciosFk loads state 0, and a null Inactivo flag
                            // counts as active.
                            estados.LoadByPrimaryKey(serv.EstadoServiciosFk ?? 0);

                            if (estados.Inactivo ?? false)
                            {
                                servicio_inactivo = true;
                                cadena2 = cadena2 + " - " + System.Convert.ToString(ven_aux.Id) + "\n\r";
                            }

                            // Only instalments that are not billed (null counts as not billed) and
                            // whose state is not inactive are queued. For example, with three rows
                            // where one is billed and one is inactive, a single id is queued and
                            // both warnings are shown.
                            if (ven_aux.Facturado != true && estados.Inactivo != true)
                                vencifacturar.Add(int.Parse(gridView1.GetRowCellDisplayText(lista_filas_hijas[i], ErpVencimientosServicios.ColumnNames.Id)));
                        }

                        //comprobamos que tenemos vencimientos que facturar, 
                        if (vencifacturar.Count == 0)
                        {
                            // Reached when every selected row was billed or inactive, or when the
                            // selection expanded to no child rows.
                            MessageBox.Show("No hay cuotas facturables, en la selección");
                            return;
                        }

                        //vemos si ha seleccionado alguna ya proformada o inactiva, pq en ese caso antes de facturar pedimos confirmación
                        if (proformadas || servicio_inactivo)
                        {
                            string mensaje = "";
                            if (proformadas && servicio_inactivo) mensaje = "Existen Cuotas seleccionadas que no pueden intervenir: \n\r * Cuotas que ya tienen documentos asociados: \n\r" + cadena +
                                "\n\r\n\r* Cuotas Inactivas: \n\r" + cadena2;
                            else if (proformadas) mensaje = "Existen Cuotas seleccionadas que no pueden intervenir: \n\r * Cuotas que ya tienen documentos asociados: \n\r" + cadena;
                            else mensaje = "Existen Cuotas seleccionadas que no pueden intervenir: \n\r * Cuotas Inactivas: \n\r" + cadena2;

                            // Answering No aborts with nothing generated; Yes goes on with only
                            // the queued ids.
                            if (MessageBox.Show(mensaje + "\n\r\n\rSi Continuas la/s cuota/s anterior/es se omitirán. ¿Deseas Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.No) return;
                        }

                        HiloNuevoCN hilo = new HiloNuevoCN();
                        hilo.HiloDeCarga(() => new frmBarraProgreso("Agrupando Cuotas..."));
                        try
                        {
                            proformasagrupar.Add(new List<int>());
                            // vencifacturar is known to be non-empty here, so its first id always
                            // seeds group 0 without any checks.
                            proformasagrupar[0].Add(vencifacturar[0]);
                            vencifacturar.RemoveAt(0);

                            int codigovenci = 0;
                            int numeroreferencia = 0;

                            while (vencifacturar.Count != 0)
                            {
                                encontrado_agrupar = false;
                                codigovenci = vencifacturar[0];

                                venciaux.QueryReset();
                                venciaux.LoadByPrimaryKey(codigovenci);
                                serviciovenciaux.QueryReset();
                                serviciovenciaux.LoadByPrimaryKey(venciaux.ServicioCltFk ?? 0);
                                maestroaux.QueryReset();
                                maestroaux.LoadByPrimaryKey(serviciovenciaux.ServicioFk ?? 0);

                                // Only an explicit false enters a group; with a nullable bool a
                                // null Facturado compares unequal to false, so that id is just
                                // removed at the bottom of the loop.
                                if (venciaux.Facturado == false)
                                {
                                    // Each candidate is compared with the first member of every
                                    // group in turn, and the loop stops at the first match.
                                    for (int i = 0; i < proformasagrupar.Count && !encontrado_agrupar; i++)
                                    {
                                        numeroreferencia = proformasagrupar[i][0];
                                        vencimiento_element_grupo.QueryReset();
                                        vencimiento_element_grupo.LoadByPrimaryKey(numeroreferencia);

                                        servicio_element_grupo.QueryReset();
                                        servicio_element_grupo.LoadByPrimaryKey(vencimiento_element_grupo.ServicioCltFk ?? 0);
                                        maestroelementogrupo.QueryReset();
                                        maestroelementogrupo.LoadByPrimaryKey(servicio_element_grupo.ServicioFk ?? 0);

                                        // -1 means the payment method carries no bank, so two
                                        // instalments without a bank still compare equal.
                                        int banco_cliente_aux = -1, banco_cliente_elementogrupo = -1;

                                        // When the payment method needs a bank, the service's own
                                        // IdBanco wins, and otherwise the client's default service
                                        // bank is used. For example, a service with IdBanco 5 and
                                        // another with a null IdBanco whose client default is 5
                                        // both resolve to 5 and can share a pro-forma.
                                        if (AlbaranClienteCN.tiene_banco(serviciovenciaux.FormaPagoFk ?? 0))
                                        {
                                            if (serviciovenciaux.IdBanco != null)
                                                banco_cliente_aux = serviciovenciaux.IdBanco ?? 0;
                                            else
                                            {
                                                ErpCliente cliobj1 = new ErpCliente();
                                                cliobj1.LoadByPrimaryKey(venciaux.CltFk ?? 0);
                                                banco_cliente_aux = ClienteCN.devuelve_banco_defecto_cliente_servicio(cliobj1.ClienteCodigo);
                                            }
                                        }

                                        if (AlbaranClienteCN.tiene_banco(servicio_element_grupo.FormaPagoFk ?? 0))
                                        {
                                            if (servicio_element_grupo.IdBanco != null)
                                                banco_cliente_elementogrupo = servicio_element_grupo.IdBanco ?? 0;
                                            else
                                            {
                                                ErpCliente cliobj2 = new ErpCliente();
                                                cliobj2.LoadByPrimaryKey(vencimiento_element_grupo.CltFk ?? 0);
                                                banco_cliente_elementogrupo = ClienteCN.devuelve_banco_defecto_cliente_servicio(cliobj2.ClienteCodigo);
                                            }
                                        }

                                        // The group key is: same client, payment method, series,
                                        // retention of the master service, site, delegation and
                                        // resolved bank. Two null foreign keys compare equal under
                                        // C# nullable equality, so two instalments that both lack
                                        // a site still match.
                                        if (venciaux.CltFk == vencimiento_element_grupo.CltFk && serviciovenciaux.FormaPagoFk == servicio_element_grupo.FormaPagoFk && serviciovenciaux.SerieFk == servicio_element_grupo.SerieFk &&
                                            maestroaux.RetencionFk == maestroelementogrupo.RetencionFk && venciaux.ObraFk == vencimiento_element_grupo.ObraFk && venciaux.DelegaFk == vencimiento_element_grupo.DelegaFk &&
                                            banco_cliente_aux == banco_cliente_elementogrupo)
                                        {
                                            proformasagrupar[i].Add(codigovenci);
                                            encontrado_agrupar = true;
                                        }
                                    }
                                    // When no group matched, the id starts a new group, which
                                    // becomes a reference for later ids.
                                    if (!encontrado_agrupar)
                                    {
                                        proformasagrupar.Add(new List<int>());
                                        int index = proformasagrupar.Count - 1;
                                        proformasagrupar[index].Add(codigovenci);
                                    }
                                }

                                // The head is always removed, whether it was grouped or skipped,
                                // so the loop ends after one pass over the queue.
                                vencifacturar.RemoveAt(0);
                            }

                            if (hilo.Iniciado)
                                hilo.CambiarTexto("Generando Factura/s Proforma ...");

                            foreach (List<int> lista in proformasagrupar)
                            {
                                int resultado = 0;

                                // One call per group. A return of -1 means no pro-forma id is
                                // listed for display, but the ref value is always kept, because
                                // the notice phase finds instalments through PreFk by those
                                // values.
                                int resultado2 = AlbaranClienteCN.GenerarProformaServicios(lista, fecha_operacion, cod_departamento, departamento, cod_obra, ref resultado);
                                if (resultado2 != -1) proformas.Add(resultado2);

                                proformas_generacion_informes.Add(resultado);
                            }

                            // The grid is reloaded so that the newly billed instalments show their
                            // state before the results window opens.
                            recargaConFiltro();
                            this.Show();

                            hilo.FinalizarHilo(5000);
                            mbox.msgbox("Proceso finalizado correctamente", false);
                        }
                        catch (Exception exl)
                        {
                            // This catch does not return, so the created pro-formas are still
                            // shown and the notice prompt still appears after a partial failure.
                            hilo.FinalizarHilo(5000);
                            MessageBox.Show("error inexperado, " + exl.Message);
                        }

                        //por ultimo mostrar facturas emitidas
                        if (proformas.Count != 0)
                        {
                            // The ids collected at 250 are shown in the issued-documents window.
                            frmVencimientosEmitidas frmfacturas = new frmVencimientosEmitidas(proformas, 1);
                            frmfacturas.ShowDialog();
                            frmfacturas.Dispose();
                        }

                        #endregion

                        #region facturas proforma por cliente

                        // The notice phase works on the instalments linked to the generated
                        // pro-formas, not on the grid selection.
                        if (MessageBox.Show("¿ Deseas imprimir el aviso de cobro de las facturas Proformas generadas ?", "", MessageBoxButtons.YesNo) ==
                            DialogResult.Yes
                            )
                        {
                            encontrado_agrupar = false;
                            // The working objects and lists are replaced instead of being reset,
                            // because the first phase has already emptied vencifacturar and filled
                            // proformasagrupar.
                            venciaux = new ErpVencimientosServicios();
                            vencimiento_element_grupo = new ErpVencimientosServicios();
                            vencifacturar = new List<int>();
                            List<int> vencifacturar_generar_informes = new List<int>();
                            proformasagrupar = new List<List<int>>();

                            ErpVencimientosServiciosCollection col = new ErpVencimientosServiciosCollection();
                            col.Query.es.Connection.CommandTimeout = 0;

                            // Loads every instalment whose PreFk is one of the values returned
                            // through ref in the first phase.
                            col.Query.Where(col.Query.PreFk.In(proformas_generacion_informes));

                            if (col.Query.Load())
                            {
                                foreach (ErpVencimientosServicios vene in col)
                                {
                                    vencifacturar.Add(vene.Id ?? 0);
                                    // The ids are kept twice: vencifacturar is consumed by the
                                    // grouping loop, while vencifacturar_generar_informes feeds
                                    // the report.
                                    vencifacturar_generar_informes.Add(vene.Id ?? 0);
                                }
                            }

                            if (!(vencifacturar.Count > 0))
                            {
                                MessageBox.Show("No existen cuotas disponibles para el envío en la selección");
                                // Returning here also skips the final grid reload further down.
                                return;
                            }
                            proformasagrupar.Add(new List<int>());
                            proformasagrupar[0].Add(vencifacturar[0]);
                            vencifacturar.RemoveAt(0);
                            int codigovenci = 0;
                            int numeroreferencia = 0;

                            while (vencifacturar.Count != 0)
                            {
                                encontrado_agrupar = false;
                                codigovenci = vencifacturar[0];
                                venciaux.QueryReset();
                                venciaux.LoadByPrimaryKey(codigovenci);

                                for (int i = 0; i < proformasagrupar.Count && !encontrado_agrupar; i++)
                                {
                                    numeroreferencia = proformasagrupar[i][0];

                                    vencimiento_element_grupo.QueryReset();
                                    vencimiento_element_grupo.LoadByPrimaryKey(numeroreferencia);

                                    // Here the only grouping key is the client, so each group
                                    // becomes one client's set of notices.
                                    if (venciaux.CltFk == vencimiento_element_grupo.CltFk)
                                    {
                                        proformasagrupar[i].Add(codigovenci);
                                        encontrado_agrupar = true;
                                    }
                                }
                                if (!encontrado_agrupar)
                                {
                                    proformasagrupar.Add(new List<int>());
                                    int index = proformasagrupar.Count - 1;
                                    proformasagrupar[index].Add(codigovenci);
                                }

                                vencifacturar.RemoveAt(0);
                            }

                            col = new ErpVencimientosServiciosCollection();
                            // A fresh collection is loaded with every notice id for the report
                            // data source, independent of the grouping.
                            col.CustomCargarVencimientosGeneradorInformes(vencifacturar_generar_informes);

                            VencimientosServicios inf = new VencimientosServicios();
                            inf.DataSource = col;

                            // The per-client groups are handed to the print window in
                            // vencimiento_Cli before it is shown, for mass sending.
                            ImprimirInforme frm2 = new ImprimirInforme(inf, "Vencimientos_Servicios");

                            //rellena variables extra para envío masivo
                            frm2.vencimiento_Cli = proformasagrupar;

                            frm2.ShowDialog();
                            frm2.Dispose();
                        }

                        #endregion

                        // Reloads the grid under a second progress window after the notice step,
                        // or straight after the first phase when the user declined printing.
                        HiloNuevoCN hilo2 = new HiloNuevoCN();
                        hilo2.HiloDeCarga(() => new frmBarraProgreso("Cargando Cuotas de Servicios."));

                        try
                        {
                            recargaConFiltro();
                            hilo2.FinalizarHilo(5000);

                            this.Show();

                            mbox.msgbox("Proceso finalizado correctamente", false);
                        }
                        catch
                        {
                            hilo2.FinalizarHilo(5000);
                            this.Show();
                            // If the reload throws, the two date filter fields are cleared before
                            // the error is reported.
                            editini.Text = "";
                            editfin.Text = "";
                            mbox.msgbox("error de filtro", false);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner try blocks, such as a failed series or state
                // load or a non-numeric Id cell.
                MessageBox.Show("Error: " + ex.Message);
                return;
            }
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            // Exports the whole GridVencimientos control through the shared helper.
            FuncionesComponentes.ExportaExcel(GridVencimientos, false, "", true);
        }

        /// <summary>
        /// Validates every selected revision before anything is created. The selection must contain
        /// only extinguisher-type services, and each revision must be neither resolved nor already
        /// attached to a delivery or collection part. Valid revisions are grouped by client, site
        /// and phase, and each group becomes work orders of the type chosen in Frmseleccionames.
        /// </summary>
        private void btngenerapartes_Click(object sender, EventArgs e)
        {
            int tiposel = -1;
            string registros_cerrados = "";
            string registros_asignados = "";
            if (erpVencimientosServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("¿Deseas Generar  los Partes de Recogida de las revisiones seleccionadas?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // seleccionamos si queremos generar partes manteniamiento
                    Frmseleccionames frm = new Frmseleccionames();
                    frm.ShowDialog();
                    frm.Dispose();
                    // tipo -1 means no type was chosen and the handler stops; any other value is
                    // passed to genera_Partes_Trabajo.
                    if (frm.tipo == -1) return;
                    tiposel = frm.tipo;

                    List<int> lista_vencupd = new List<int>();
                    ErpVencimientosServicios obj_line = new ErpVencimientosServicios();
                    int[] filas = gridView1.GetSelectedRows();
                    List<int> lista_filas_hijas = new List<int>();
                    Funciones_Estandar.obtener_hijos_grid(filas, ref gridView1, ref lista_filas_hijas);

                    for (int i = 0; i < lista_filas_hijas.Count; i++)
                    {
                        ErpVencimientosServicios obj_line1 = new ErpVencimientosServicios();
                        int codigo_vto = int.Parse(gridView1.GetRowCellDisplayText(lista_filas_hijas[i], "Id"));
                        obj_line1.LoadByPrimaryKey(codigo_vto);
                        ErpServicios ser = new ErpServicios();
                        // .Value on a null foreign key throws InvalidOperationException, and this
                        // handler has no try block around the validation loop.
                        ser.LoadByPrimaryKey(obj_line1.ServicioCltFk.Value);
                        ErpMaestroServicios mser = new ErpMaestroServicios();
                        mser.LoadByPrimaryKey(ser.ServicioFk.Value);

                        ErpTipoServicios tipo_ser = new ErpTipoServicios();
                        tipo_ser.LoadByPrimaryKey(mser.TipoServicioFk.Value);
                        // Any instalment whose service type is not 1 stops the whole handler with
                        // a message, even if earlier rows were valid.
                        if (tipo_ser.Tipo.Value != 1)
                        {
                            mbox.msgbox("Se ha seleccionado elementos que no son extintores", false);
                            return;
                        }
                        ErpParteDetalleRecogidaCollection partes = new ErpParteDetalleRecogidaCollection();
                        partes.Query.Where(partes.Query.VencimientoFk == codigo_vto);
                        ErpParteDetalleEntregaCollection partent = new ErpParteDetalleEntregaCollection();
                        partent.Query.Where(partent.Query.IdVencimiento == codigo_vto);
                        // The checks short-circuit: the delivery lookup runs only for unresolved
                        // revisions, and the collection lookup only when no delivery detail
                        // exists. A rejected revision is listed as closed if it is resolved,
                        // otherwise as already assigned.
                        if (obj_line1.Resuelto != true && !partent.Query.Load() && !partes.Query.Load()) lista_vencupd.Add(obj_line1.Id.Value);
                        else
                        {
                            if (obj_line1.Resuelto == true) registros_cerrados = registros_cerrados + " - " + System.Convert.ToString(obj_line1.Id.Value) + "\n\r ";
                            else registros_asignados = registros_asignados + " - " + System.Convert.ToString(obj_line1.Id.Value) + "\n\r ";
                        }
                    }
                    // A single closed or assigned revision blocks generation for the whole
                    // selection; the closed list is reported first and hides the assigned one.
                    if (registros_cerrados != "") mbox.msgbox("Imposible Generar Partes de Recogida. En la selección existen revisiones " +
                         " RESUELTAS, Revise las revisiones de las siguientes cuotas: \n\r " + registros_cerrados, false);
                    else if (registros_asignados != "") mbox.msgbox("Imposible Generar Partes de Recogida. En la selección existen revisiones " +
                      "Con Partes de Trabajo Ya Asignados, Revise las revisiones de las siguientes cuotas: \n\r " + registros_asignados, false);
                    else if (lista_vencupd.Count == 0) MessageBox.Show("No hay revisiones seleccionadas en la selección");
                    else
                    {
                        // Same greedy grouping as for pro-formas, keyed on client, site and phase;
                        // nulls match nulls.
                        List<List<int>> lista_gest = new List<List<int>>();
                        lista_gest.Add(new List<int>());
                        lista_gest[0].Add(lista_vencupd[0]);
                        lista_vencupd.RemoveAt(0);
                        int codigo_vto = 0;
                        int gest_devto = 0;

                        bool encontrado_agrupar = false;

                        ErpVencimientosServicios obj_linegest = new ErpVencimientosServicios();
                        ErpVencimientosServicios obj_linegest2 = new ErpVencimientosServicios();


                        while (lista_vencupd.Count != 0)
                        {
                            encontrado_agrupar = false;
                            codigo_vto = lista_vencupd[0];

                            obj_linegest.QueryReset();
                            obj_linegest.LoadByPrimaryKey(codigo_vto);

                            for (int i = 0; i < lista_gest.Count && !encontrado_agrupar; i++)
                            {
                                gest_devto = lista_gest[i][0];
                                obj_linegest2.QueryReset();
                                obj_linegest2.LoadByPrimaryKey(gest_devto);

                                if (obj_linegest.CltFk == obj_linegest2.CltFk && obj_linegest.ObraFk == obj_linegest2.ObraFk &&
                                    obj_linegest.FaseFk == obj_linegest2.FaseFk)
                                {
                                    lista_gest[i].Add(codigo_vto);
                                    encontrado_agrupar = true;
                                }
                            }
                            if (!encontrado_agrupar)
                            {
                                lista_gest.Add(new List<int>());
                                int index = lista_gest.Count - 1;
                                lista_gest[index].Add(codigo_vto);
                            }
                            lista_vencupd.RemoveAt(0);
                        }
                        string info = "";
                        HiloNuevoCN hilo = new HiloNuevoCN();
                        hilo.HiloDeCarga(() => new frmBarraProgreso("Generando Parte/es ..."));
                        try
                        {
                            foreach (List<int> lista in lista_gest)
                            {
                                int resultado = 0;
                                // One call per group. A resultado of 0 from any group sets a
                                // warning about orders without an assigned employee.
                                ServiciosCN.genera_Partes_Trabajo(lista, ref resultado, tiposel);
                                if (resultado == 0) info = "Revise los Partes de Trabajo, en la selección existen sin empleado asignado";
                            }
                            hilo.FinalizarHilo(5000);
                            mbox.msgbox("Generación de Partes de Trabajo Completada", false);
                        }
                        catch (Exception exl)
                        {
                            // On error the progress window is closed and the handler returns
                            // without the employee warning.
                            hilo.FinalizarHilo(5000);
                            MessageBox.Show("error inexperado, " + exl.Message);
                            return;
                        }
                        // The warning is shown only after the progress window has closed and the
                        // completion message has appeared.
                        if (info != "") mbox.msgbox(info, false);
                    }
                }
            }
            else MessageBox.Show("Imposible realizar la operación");
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from the finalizer
            // path where disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
