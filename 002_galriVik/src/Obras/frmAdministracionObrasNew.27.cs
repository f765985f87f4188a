/*
 * Backs part of the works administration form: it supplies cell values for the third-party charges
 * grid, stores the user's maximized-window choice, opens related dialogs, and runs the workflow
 * triggered by a change of works state. It also unlinks budgets from the works, generates services
 * from material charges and resolves the department code. Most handlers work on the ErpObras
 * record that is current in BsObras and share the form fields iniciando, _estadoObraAnterior,
 * id_obra and id_departamento. The state workflow calls BsObras.EndEdit before it reads the
 * record. When it must undo a state change, it detaches its own handler while it restores the
 * previous combo index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BusinessObjects;
using ControlFormulario;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Genericas;
using TiendaComun;
using galriVik;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using System.Linq;
using galriVik.Facturas.Vencimientos;
using Ionic.Zip;
using galriVik.Facturas;
using galriVik.Presupuestos;
using EntitySpaces.Interfaces;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew :  FormBase
    {
        /// <summary>
        /// Fills unbound columns of the third-party charges view. Cells in the edit and delete
        /// columns get icons from Images. The colfacprovtercero cell gets a reference to the linked
        /// supplier invoice. Every branch acts only when e.IsGetData, so values typed into these
        /// columns are not stored anywhere.
        /// </summary>
        private void gridViewTercero_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
           
            if (e.Column == terceroeditar)
            {
                if (e.IsGetData)
                {
                    e.Value = Images["Edita"];
                     
                }
            }

            if (e.Column == eliminartercero)
            {
                if (e.IsGetData)
                {
                    e.Value = Images["Elimina"];
                }
            }

            if (e.Column == colfacprovtercero)
            {
                if (e.IsGetData)
                {
                    try
                    {
                        // The charge id is parsed from the display text of colidtercero for this
                        // list row, and the charge is then loaded to see whether it points to a
                        // supplier invoice.
                        var idcargo = Convert.ToInt32(gridViewTercero.GetRowCellDisplayText(e.ListSourceRowIndex, this.colidtercero));
                        var erpobrcargostercero = new ErpObrCargosTercero();
                        erpobrcargostercero.LoadByPrimaryKey(idcargo);
                        if (erpobrcargostercero.FacturaProvFk != null)
                        {
                            var erpfactprov = new ErpFacturasProveedor();
                            erpfactprov.LoadByPrimaryKey(erpobrcargostercero.FacturaProvFk .GetValueOrDefault() );
                            // Example: Centro "A", Registro 15 and Ejercicio 7 give "A - 15 / 7".
                            // A null Registro prints as 0 because of GetValueOrDefault.
                            e.Value = erpfactprov.Centro  + " - " + erpfactprov.Registro.GetValueOrDefault().ToString()+ " / " + erpfactprov.Ejercicio.ToString() ;

                        }
                        else
                            e.Value = "";
                    }
                    catch
                    { }
                }
            }
        }

      
        /// <summary>
        /// Maximizes the form and records this form's Name with the current user id through
        /// DBHelperBusiness, so the maximized choice is kept per form and per user.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Counterpart of the maximize item: it restores normal size and removes the form/user
        /// record that the maximize item inserted.
        /// </summary>
        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void frmAdministracionObrasNew_KeyDown(object sender, KeyEventArgs e)
        {
        }

        

        private void frmAdministracionObrasNew_Click(object sender, EventArgs e)
        {
        }

        private void panel35_Click(object sender, EventArgs e)
        {

        }

        private void frmAdministracionObrasNew_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void btnMaterial_Click_1(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// A mouse click on btnMaterial is forwarded to the btnMaterial_Click handler with a new
        /// empty EventArgs.
        /// </summary>
        private void btnMaterial_MouseClick(object sender, MouseEventArgs e)
        {

            btnMaterial_Click(sender, new EventArgs ());
        }

        /// <summary>
        /// Opens the modal document-management dialog for the current works, keyed by "OBRA" and
        /// ObraCodigo (0 when null), with ObraNumero in the title. The dialog is disposed once it
        /// closes.
        /// </summary>
        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            var erpobras = (ErpObras)this.BsObras.Current;
           
                var gestdoc = new Genericas.frmGestionDocumental("Documentos de la obra. : " + erpobras .ObraNumero.ToString(), "OBRA", erpobras .ObraCodigo.GetValueOrDefault ());
                gestdoc.ShowDialog();
                gestdoc.Dispose();
        }

        /// <summary>
        /// Looks up the client whose code equals the trimmed text of Cliente_codigoTextBox. The
        /// contracts form opens for that client id only when the query loads a row; otherwise the
        /// click does nothing.
        /// </summary>
        private void btncontrato_Click(object sender, EventArgs e)
        {
            var erpcliente = new ErpCliente();
            erpcliente.Query.Where(erpcliente.Query.ClienteCodigo.Equal(Cliente_codigoTextBox.Text.Trim() ));
            if (erpcliente.Query.Load ())
            {
                Servicios.FrmContratos f = new galriVik.Servicios.FrmContratos(-1, erpcliente.ClienteId.GetValueOrDefault(), false, 0);
                f.ShowDialog();
                f.Dispose();
            }
        }

        /// <summary>
        /// Uses the same client lookup as the contracts button, but opens the client form for the
        /// matched ClienteId. Nothing opens when no client has that code.
        /// </summary>
        private void btncliente_Click(object sender, EventArgs e)
        {
            var erpcliente = new ErpCliente();
            erpcliente.Query.Where(erpcliente.Query.ClienteCodigo.Equal(Cliente_codigoTextBox.Text.Trim() ));
            if (erpcliente.Query.Load())
            {
                Clientes.frmNuevoCliente2 f = new galriVik.Clientes.frmNuevoCliente2(erpcliente.ClienteId.Value , true);
                f.ShowDialog();
                f.Dispose();
            }
        }

        /// <summary>
        /// Runs on every change of the works state combo. The summary is refreshed and the workflow
        /// runs only when iniciando is false, so loading the form does not trigger it. The workflow
        /// also runs only when comprueba_obra_cerrada returns false. Its steps are: optional
        /// config-file actions, finishing pending budgets, and generating guarantee due dates. A
        /// missing end date or certification date undoes the state change.
        /// </summary>
        private void comboBoxEstadoObra_SelectedIndexChanged(object sender, EventArgs e)
        {
         
            if (!iniciando)
                refrescar_resumen();
            
            // EndEdit pushes pending control values into the current ErpObras first, so the state,
            // ObraFechafin, ObraPorcGarantia and ObraFechaCertificacion read below match what the
            // user just entered.
            this.BsObras.EndEdit();
            if (!iniciando && !comprueba_obra_cerrada ())
            {

                
                // With serel.cfg present, ObraDuracionReal becomes the sum of Cantidad over all
                // labour charges of this works, rounded to two decimals away from zero (3.125
                // becomes 3.13). The works is then saved, but only when editcodobra is not blank.
                if (Existe_cfg("serel.cfg"))
                {
                    var erpobras = (ErpObras)this.BsObras.Current;
                    var erpcargomo = new ErpObrCargosManoObra();
                    // The Sum aggregate leaves a single loaded row whose Cantidad holds the total
                    // rather than a single charge's quantity.
                    erpcargomo.Query.Select(erpcargomo.Query.Cantidad.Sum());
                    erpcargomo.Query.Where(erpcargomo.Query.Obra.Equal (erpobras.ObraId.GetValueOrDefault() ));
                    if (erpcargomo.Query.Load())
                    {
                        try
                        {
                            if (editcodobra.Text.Trim() != "")
                            {
                                erpobras.ObraDuracionReal = Math.Round(erpcargomo.Cantidad.GetValueOrDefault (), 2, MidpointRounding.AwayFromZero);
                                Guarda_Obra();
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                // With lam.cfg present, the parts of works id_obra are scanned. A part sets alerta
                // only when it has rule lines and none of them has the Incorrecto result. A part
                // without rule lines, or with any Incorrecto line, does not set it. The first part
                // that sets alerta ends the scan.
                if (Existe_cfg("lam.cfg"))
                {
                    var erppartavisocoll = new ErpPartesAvisoCollection();
                    erppartavisocoll.Query.Where(erppartavisocoll.Query.ParteObraId.Equal (id_obra ));
                    if (erppartavisocoll.Query.Load())
                    {
                        var alerta = false;
                        var tienereglas = false;
                        foreach (var erppartaviso in erppartavisocoll)
                        {
                            var posibleincorrecto = true;
                            var erpdetaparte = new ErpDetalleReglaParteCollection();
                            erpdetaparte.Query.Where(erpdetaparte.Query.LineareglaParteParteFk.Equal(erppartaviso.ParteId.GetValueOrDefault()));
                            if (erpdetaparte.Query.Load())
                            {
                                tienereglas = true;
                                foreach (var erpdetalleparte in erpdetaparte)
                                {
                                    if (erpdetalleparte.LineareglaParteResultado.GetValueOrDefault() == (int)EstadoDetalleReglaLamPartes.Incorrecto)
                                    {
                                        posibleincorrecto = false;
                                    }
                                }
                            }
                            else
                            {
                                posibleincorrecto = false;
                            }

                            if (posibleincorrecto)
                            {
                                alerta = true;
                                break;
                            }
                        }

                        // Example: two parts, one with no rule lines and one with an Incorrecto
                        // line. tienereglas becomes true and alerta stays false, so the warning
                        // appears. The warning does not stop the state change.
                        if (tienereglas && !alerta)
                        {
                            MessageBox.Show("La Obra No tiene ningun parte con las normas de calidad completa");
                        }
                    }
                }
                
                // Pending budgets are those whose PresupuestoNumobra equals this works' code and
                // whose finalization date is null. If any load and the user answers Yes, they are
                // finished using the works end date, then saved together with one Save call.
                var erpobrasenuso = (ErpObras)this.BsObras.Current;
                var erppresupuestocoll = new ErpPresupuestoCollection();
                erppresupuestocoll.Query.Where(erppresupuestocoll.Query.PresupuestoNumobra.Equal(erpobrasenuso.ObraCodigo.Value) & erppresupuestocoll.Query.PresupuestoFechafinalizacion.IsNull());
                if (erppresupuestocoll.Query.Load())
                {
                    if (
                        MessageBox.Show("¿Deseas Finalizar los Presupuestos Pendientes Asociados a la Obra?", "",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // With no ObraFechafin, the state change is undone. The handler is
                        // detached while SelectedIndex goes back to _estadoObraAnterior, so the
                        // reset does not run this method again. It is then reattached, and the
                        // return skips the guarantee step.
                        if (erpobrasenuso.ObraFechafin.HasValue)
                        {
                            var erpestadopres = new ErpEstadoPresupuesto();
                            erpestadopres.Query.es.Top = 1;
                            erpestadopres.Query.Where(erpestadopres.Query.EstadoPresFinalizado.Equal(true));
                            // Only the first state flagged EstadoPresFinalizado is used. If none
                            // loads, the budgets stay unchanged and no message is shown.
                            if (erpestadopres.Query.Load())
                            {
                                foreach (var erppresupuesto in erppresupuestocoll)
                                {
                                    if (erppresupuesto.PresupuestoFechafinalizacion.HasValue == false)
                                    {
                                        erppresupuesto.PresupuestoEstado = erpestadopres.EstadoPresId.GetValueOrDefault();
                                        erppresupuesto.PresupuestoFechafinalizacion = erpobrasenuso.ObraFechafin.GetValueOrDefault();
                                        // The finishing agent is the current value of
                                        // mainSGI.DependActual, converted to text.
                                        erppresupuesto.PresupuestoAgenteFinaliza = mainSGI.DependActual.ToString();
                                    }
                                }
                                erppresupuestocoll.Save();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Rellene la Fecha Final de Obra");
                            comboBoxEstadoObra.SelectedIndexChanged -= this.comboBoxEstadoObra_SelectedIndexChanged;
                            comboBoxEstadoObra.SelectedIndex = _estadoObraAnterior;
                            comboBoxEstadoObra.SelectedIndexChanged += this.comboBoxEstadoObra_SelectedIndexChanged;
                            return;

                        }
                    }
                }

                // The guarantee step needs a non-zero ObraPorcGarantia, at least one issued
                // invoice whose IdObra is this works, and the user's Yes.
                var erpfacturasemitidascoll = new ErpFacturasEmitidasCollection();
                erpfacturasemitidascoll.Query.Where(erpfacturasemitidascoll.Query.IdObra.Equal (erpobrasenuso.ObraId.GetValueOrDefault() ));
                if (erpobrasenuso.ObraPorcGarantia.GetValueOrDefault() != 0)
                {

                    if (erpfacturasemitidascoll.Query.Load())
                        {
                            
                            if (
                                MessageBox.Show("¿Deseas Generar los Vencimientos de las Garantias de la Obra?", "",
                                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {

                                // A missing certification date undoes the state change with the
                                // same detach, reset and reattach sequence, because each due date
                                // is calculated from that date.
                                if (!erpobrasenuso.ObraFechaCertificacion.HasValue)
                                {
                                    MessageBox.Show("Rellene la Fecha Final de Certificación");
                                    comboBoxEstadoObra.SelectedIndexChanged -= this.comboBoxEstadoObra_SelectedIndexChanged;
                                    comboBoxEstadoObra.SelectedIndex = _estadoObraAnterior;
                                    comboBoxEstadoObra.SelectedIndexChanged += this.comboBoxEstadoObra_SelectedIndexChanged;
                                    return;
                                }


                                // Debe_Generar_Vencimientos is asked whether the guarantee payment
                                // form produces due dates. When it returns false, the else branch
                                // restores the previous state and tells the user.
                                if (
                                    AlbaranClienteCN.Debe_Generar_Vencimientos(
                                        erpobrasenuso.ObraFormaPagoGarantia.GetValueOrDefault().ToString(), "-1"))
                                {
                                    // The works must save through guardar_obra before any due date
                                    // is created. If saving fails, the method returns and the new
                                    // state remains selected.
                                    if (!guardar_obra())
                                        return;
                                    
                                    // VencimientosGarantia is called once per issued invoice with
                                    // its number, series, year, the works id and the certification
                                    // date. Returned ids of -1 are skipped, so nvto holds only
                                    // real due-date ids.
                                    var nvto = new List<int>();
                                    foreach (var erpfactemi in erpfacturasemitidascoll)
                                    {
                                        var idvto = AlbaranClienteCN.VencimientosGarantia(erpfactemi.NumeroFactura.GetValueOrDefault(), erpfactemi.SerieFactura, erpfactemi.EjercicioFactura.GetValueOrDefault().ToString(), erpobrasenuso.ObraId.GetValueOrDefault(), erpobrasenuso.ObraFechaCertificacion.GetValueOrDefault ());
                                        if (idvto != -1)
                                        {
                                            nvto.Add(idvto);
                                        }
                                    }
                                 
                                    // The due-date dialog opens only when at least one id was
                                    // collected, and it shows just those ids.
                                    if (nvto.Count > 0)
                                    {
                                        var vtos = new frmVencimientosEmitidas(nvto, 0);
                                        vtos.ShowDialog();
                                        vtos.Dispose();
                                    }
                                }
                            else
                            {
                                comboBoxEstadoObra.SelectedIndexChanged -= this.comboBoxEstadoObra_SelectedIndexChanged;
                                comboBoxEstadoObra.SelectedIndex = _estadoObraAnterior;
                                comboBoxEstadoObra.SelectedIndexChanged += this.comboBoxEstadoObra_SelectedIndexChanged;
                                MessageBox.Show ("La Forma de Pago de las Garantias, No Genera Vencimientos");
                            }
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Unlinks the selected budgets from the works in two passes. The first pass checks each
        /// budget with es_presupuesto_albaraneado and stops at the first one that has a delivery
        /// note, before anything is changed. Only when none has a note does the second pass clear
        /// PresupuestoNumobra and PresupuestoEjercicioobra and save each budget.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridViewpresupuestos.SelectedRowsCount > 0)
            {
                string albaran = "";
                int linea = -1;
                string empresa = "";
                int fila = 0;

                for (int i = 0; i < gridViewpresupuestos.SelectedRowsCount; i++)
                {
                    // Each selected row is mapped to a budget by parsing the display text of
                    // colpresupuesto_Id. The budget is then loaded by that primary key.
                    fila = gridViewpresupuestos.GetSelectedRows()[i];
                    var erpprestemp = new ErpPresupuesto();
                    erpprestemp.LoadByPrimaryKey(int.Parse(gridViewpresupuestos.GetRowCellDisplayText(fila,
                        this.colpresupuesto_Id)));
                    var serie = erpprestemp.PresupuestoSerie;
                    var numserie = erpprestemp.PresupuestoNum;
                    // albaran, linea and empresa are filled by reference. linea starts at -1, and
                    // any other value after the call means the budget has a delivery note, whose
                    // reference goes into the message.
                    PresupuestoCN.es_presupuesto_albaraneado(serie, numserie.GetValueOrDefault(),
                        erpprestemp.PresupuestoEjercicio, ref albaran, ref linea, ref empresa);

                    if (linea != -1)
                    {
                        MessageBox.Show("El presupuesto:" + erpprestemp.PresupuestoSerie + "-" +
                                        erpprestemp.PresupuestoNum.GetValueOrDefault().ToString() + "/" +
                                        erpprestemp.PresupuestoEjercicio + "  . Tiene un albarán asociado, no se puede realizar la operación. Elimine el albarán: " +
                                        albaran + "-" + linea.ToString() + "/" + empresa);
                        return;
                    }
                }

                for (int i = 0; i < gridViewpresupuestos.SelectedRowsCount; i++)
                {
                    fila = gridViewpresupuestos.GetSelectedRows()[i];
                    var erpprestemp = new ErpPresupuesto();
                    erpprestemp.LoadByPrimaryKey(int.Parse(gridViewpresupuestos.GetRowCellDisplayText(fila,
                        this.colpresupuesto_Id)));
                    var erppres = erpprestemp ;
                    erppres.PresupuestoNumobra = null;
                    erppres.PresupuestoEjercicioobra = null;
                    erppres.Save();
                }
                // After unlinking, the documents and economy views are refreshed. Recalculating
                // the planned figures is offered only when the first works configuration row has
                // EnlaceAuto set.
                refresca_documentos();
                refresca_economia();

                var erpconfig = new ErpConfiguracionObras();
                erpconfig.Query.es.Top = 1;
                erpconfig.Query.Load();

                if (erpconfig.EnlaceAuto.GetValueOrDefault())
                {
                    if (
                        MessageBox.Show("¿Desear recalcular el previsto de la obra?", "", MessageBoxButtons.YesNo) ==
                        DialogResult.Yes)
                    {
                        // A progress window built by the lambda is shown while recalcular_previsto
                        // runs for id_obra. The works collection is then reloaded and the binding
                        // reset so the form shows the new values. FinalizarHilo(5000) runs on both
                        // the success and the error path, so the progress window is closed either
                        // way.
                        HiloNuevoCN hiloActualizacionPrevisto = new HiloNuevoCN();
                        //Un método que instancie el fórmulario barra de progreso o bien ponga el progressBar en visible
                        hiloActualizacionPrevisto.HiloDeCarga(() => new Genericas.frmBarraProgreso("Recalculando Previsto de la Obra."));
                                
                        try
                        {
                            ObrasCN.recalcular_previsto (id_obra);
                            erpObrasCollection1.QueryReset();
                            erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId.Equal(id_obra ));
                            erpObrasCollection1.Query.Load();
                            BsObras.ResetBindings(false);
                            refrescar_resumen();
                            hiloActualizacionPrevisto.FinalizarHilo(5000);
                        }
                        catch(Exception ex)
                        {
                            hiloActualizacionPrevisto.FinalizarHilo(5000);
                            MessageBox.Show("Error de recalculo,"+ ex.Message);
                            return;

                        }
                    }
                }

            }
        }

        /// <summary>
        /// Creates services from material charges. This needs comprueba_obra_cerrada_permisos to
        /// pass and the "GENERAR SERVICIOS OBRA" permission. comprueba_servicios returns the charge
        /// ids to process and reports through comp and mensaje whether the works allows it. With
        /// comp true but no ids, the user is told there are no new services.
        /// </summary>
        private void btn_generar_servicios_Click(object sender, EventArgs e)
        {
            if (!comprueba_obra_cerrada_permisos())
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
            }
            else
            {
                if (ErpPermisosUsuarioCollection.tienepermiso(UsuarioData.Id_Usuario, "GENERAR SERVICIOS OBRA"))
                {
                    var erpobras = (ErpObras)this.BsObras.Current;
                    string mensaje = "";
                    bool comp = true;
                    List<int> alertiser = ServiciosCN.comprueba_servicios (erpobras, out comp, out mensaje);
                    if (comp && alertiser.Count > 0)
                    {
                        List<int> listaservicios = new List<int>();

                        if (
                            MessageBox.Show("¿Deseas Crear los Servicios Asociados a la Obra?", "",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            var erpobrcarmat = new ErpObrCargosMaterialesCollection();
                            erpobrcarmat.Query.Where(erpobrcarmat.Query.Id.In(alertiser));
                            if (erpobrcarmat.Query.Load())
                            {
                                foreach (var carm in erpobrcarmat)
                                {

                                    // The product serial ids linked to this charge through
                                    // ErpCargoSerie are collected and passed on, so the services
                                    // are created for those serials.
                                    List<int> nuemeros = new List<int>();
                                    var erpcargoser = new ErpCargoSerieCollection();
                                    erpcargoser.Query.Where(erpcargoser.Query.CargoFk.Equal(carm.Id.GetValueOrDefault()));
                                    if (erpcargoser.Query.Load())
                                    {
                                        foreach(var erpcargo in erpcargoser)
                                        {
                                            nuemeros.Add(erpcargo.ProductoSerieFk.GetValueOrDefault());
                                        }
                                    }


                                    String mesajee;
                                    List<int> serviciosid;

                                    // When a charge cannot produce services, the user sees its
                                    // article code, phase description and the returned message. No
                                    // deletes every service already created in this run, held in
                                    // listaservicios, and stops. Yes skips this charge and moves
                                    // on to the next.
                                    if (
                                    !ServiciosCN.genera_servicios_desde_cargo(carm, erpobras.ObraTipoContratoFk.GetValueOrDefault(),erpobras.ObraServicioEspecial.GetValueOrDefault(),
                                        nuemeros, out mesajee, out serviciosid))
                                    {
                                        var erpobrcarmatapfase = new ErpObrasFase();
                                        erpobrcarmatapfase.LoadByPrimaryKey(carm.Fase.GetValueOrDefault());
                                        if (MessageBox.Show("Cargo a artículo : " + carm.CodigoArt + ", Apartado: " + erpobrcarmatapfase.ObraFaseDescripcion + ". " + mesajee + " ¿ Deseas omitir la creación del servicio y continuar con el proceso ?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                                        {
                                            ServiciosCN.Elimina_Servicios(listaservicios);
                                            
                                            return;
                                        }

                                    }
                                    else
                                    {
                                        // Ids of successfully created services are accumulated so
                                        // they can be deleted later if the user aborts at a later
                                        // charge.
                                        foreach (var ser in serviciosid)
                                        {
                                            listaservicios.Add(ser);
                                        }
                                    }
                                }
                            }


                        }
                    }
                    else
                    {
                        if (!comp)
                            MessageBox.Show(mensaje);
                        else
                        {                        
                            if (alertiser.Count == 0)
                                MessageBox.Show("No existen Servicios Nuevos");
                        }
                    }

                    // For extinguisher installations, certificates are generated whenever comp was
                    // true and there were ids. This also happens when the user answered No to
                    // creating services, but not after an abort at a failing charge, which returns
                    // earlier.
                    if (KeyData.Soy_Extintor && comp && alertiser.Count > 0)
                    {
                        btnGenerarCertificados_Click();
                    }
                }
                else
                {
                    MessageBox.Show("No tienes permisos, consulte con el administrador");
                }
            }
        }


        private void btnventana_Click(object sender, EventArgs e)
        {
        }

        #region Dpt

        /// <summary>
        /// Opens the department picker modally. The first selected id fills the code and name boxes
        /// and becomes id_departamento. An empty selection keeps the previous values.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Departamentos.FrmSeleccionaDepartamento f = new galriVik.Departamentos.FrmSeleccionaDepartamento(false,false);
            f.ShowDialog();
            f.Dispose();
            if (f.seleccionado.Count > 0)
            {
                rellena_datos_departamento(f.seleccionado[0]);
                id_departamento = f.seleccionado[0];
            }

        }
     
        /// <summary>
        /// Shows the department's code and name in edtdepar and edtnombredep. When devuelve_Nodo
        /// returns null, both boxes keep their current text.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            var erpdpt = Departamentos.FrmAdmDepartamentos.devuelve_Nodo(iddep);
            if (erpdpt != null)
            {
                edtdepar.Text = erpdpt.Codigo;
                edtnombredep.Text = erpdpt.Nombre;
            }
        }
        /// <summary>
        /// Fills the classification code and description from ErpClasificacionCargos by primary
        /// key. If no row loads, edtclasi and nomclasi are left as they were.
        /// </summary>
        private void rellena_datos_clasificacion(int idclasi)
        {
            var erpdpt = new ErpClasificacionCargos();
            if(erpdpt.LoadByPrimaryKey (idclasi))
            {
                edtclasi.Text = erpdpt.Codigo;
                nomclasi.Text = erpdpt.Descripcion;
            }
        }

        /// <summary>
        /// Resolves the typed department code when the box is left. A non-blank code that
        /// devuelve_id_por_codigo maps to -1 is reported as not found, which clears the name, sets
        /// id_departamento to -1 and refocuses the box. A blank code also sets id_departamento to
        /// -1 and clears the name.
        /// </summary>
        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            if (edtdepar.Text.Trim() != "")
            {
                var idteu = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                if (idteu != -1)
                {
                    id_departamento = idteu;
                    rellena_datos_departamento(id_departamento);
                }
                else
                {
                    MessageBox.Show("El departamento seleccionado no se encuentra");
                    edtnombredep.Text = "";
                    id_departamento = -1;
                    edtdepar.Focus();
                }

            }
            else
            {
                id_departamento = -1;
                edtnombredep.Text = "";
            }

        }

        #endregion
        #region pres

        #endregion
        #region material

        #endregion
    }
}
