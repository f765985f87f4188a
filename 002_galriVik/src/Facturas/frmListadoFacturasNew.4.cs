/*
 * Handles toolbar actions on the issued-invoice grid: collecting payment for one or several
 * selected invoices, refreshing the client's fiscal data on an invoice, changing the list filter
 * and manually marking invoices as posted to accounting. Collecting payment may first apply the
 * client's on-account amounts. It then keeps asking until the point-of-sale configuration is valid
 * or the user gives up, and resolves a cashier whose password Comprueba_Pass verifies before a
 * movement or payment-method dialog opens. For several invoices it adds up the outstanding amounts
 * and checks the company cash limit and unpaid receipts before anything is written. Only then does
 * it save one grouping record that links every invoice it marks as paid. Row edits are saved
 * through erpFacturasEmitidasCollection1, and the edit and filter actions end by calling
 * bRefrescar_Click so the grid reloads.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using Funciones_Estandar = galriVik.Genericas.Funciones_Estandar;
using galriVik.TPV;
using galriVik.Administracion;

#endregion

namespace galriVik.Facturas
{
    public partial class frmListadoFacturasNew : FormBase
    {
        /// <summary>
        /// Collects payment for the selected invoices. Exactly one resolved row opens a single cash
        /// movement, and more than one opens a combined payment-method dialog. With no selection,
        /// or with selected rows that resolve to no handles, nothing happens.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                int[] selected = gridView1.GetSelectedRows();
                List<int> handles = new List<int>();
                // obtener_hijos_grid turns the selected row handles into the list in handles, and
                // that count picks the single or multiple path below.
                Funciones_Estandar.obtener_hijos_grid(selected, ref gridView1, ref handles);

                if (handles.Count == 1)
                {
                    // The single path reads the focused row, not the handle in the list, and
                    // reloads the invoice by primary key so that the amounts compared below are
                    // the stored ones and not the grid copy.
                    ErpFacturasEmitidas fila = (ErpFacturasEmitidas)this.gridView1.GetFocusedRow();
                    ErpFacturasEmitidas fact = new ErpFacturasEmitidas();
                    fact.LoadByPrimaryKey(fila.IdFactura.GetValueOrDefault());

                    // Absolute values are compared, so an invoice with TotalCobrar -50 and Cobrado
                    // -50 counts as settled and goes to the rectification branch, while
                    // TotalCobrar 100 with Cobrado 40 goes into this pending branch.
                    if (Math.Abs(fact.Cobrado.GetValueOrDefault()) != Math.Abs(fact.TotalCobrar.GetValueOrDefault()))
                    {

                        ErpMovimientoCajaCollection cobros = new ErpMovimientoCajaCollection();
                   

                        // On-account amounts are offered first only when all four hold: a positive
                        // total to collect, on-account collections returned for the client code,
                        // no unpaid receipts and no unpaid due dates for the invoice's series,
                        // number and fiscal year.
                        if (fact.TotalCobrar.GetValueOrDefault() > 0 && cobros.CustomObtenerCobrosACuenta(fact.CodCliente.GetValueOrDefault().ToString()) && !FacturasCN.comprueba_recibos_impagados(fact.SerieFactura, fact.NumeroFactura.GetValueOrDefault(), fact.EjercicioFactura.GetValueOrDefault()) && !FacturasCN.comprueba_vencimientos_impagados(fact.SerieFactura, fact.NumeroFactura.GetValueOrDefault(), fact.EjercicioFactura.GetValueOrDefault()))
                        {
                            //Si tiene acuentas, asignamos primero las acuentas

                            FrmAsignacionAcuentaFactura frm = new FrmAsignacionAcuentaFactura(fact.IdFactura.GetValueOrDefault());
                            // The assignment dialog can change the amount collected, which is why
                            // the invoice is loaded again into fact1 before it is checked once
                            // more.
                            frm.ShowDialog();
                            frm.Dispose();

                            ErpFacturasEmitidas fact1 = new ErpFacturasEmitidas();
                            fact1.LoadByPrimaryKey(fact.IdFactura.GetValueOrDefault());

                            // Still unsettled after the assignment: the user chooses whether to go
                            // on to a normal cash collection, and answering No ends the whole
                            // action.
                            if (Math.Abs(fact1.Cobrado.GetValueOrDefault()) != Math.Abs(fact1.TotalCobrar.GetValueOrDefault()))
                            {
                                if (mbox.msgbox("El Documento no está saldado. ¿Desea realizar el cobro?", "Cobro Factura", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == System.Windows.Forms.DialogResult.No)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                //Si ya esta saldado, verificar que las a cuentas estan todas imputadas.

                                cobros = new ErpMovimientoCajaCollection();

                                // The collection is queried again from scratch, because the
                                // invoice is now settled but the client may still hold on-account
                                // amounts that were never imputed.
                                if (cobros.CustomObtenerCobrosACuenta(fact.CodCliente.GetValueOrDefault().ToString()))
                                {
                                    if (mbox.msgbox("El Documento  está saldado. Pero Existen Acuentas Asignados al Cliente. ¿Deseas revisarlos?", "Cobro Factura", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        // The return dialog receives only the invoice id and lets
                                        // the user review the remaining on-account amounts.
                                        FrmDevoluciónAcuentas frm2 = new FrmDevoluciónAcuentas(fact.IdFactura.GetValueOrDefault());
                                        frm2.ShowDialog();
                                        frm2.Dispose();
                                    }

                                    // Both exits return, so an invoice settled by on-account
                                    // amounts never reaches the cash movement dialog.
                                    return;
                                }

                                return;
                            }




                        }

                        // Repeats until configuracionValida passes or the user declines. Each Yes
                        // opens the current user's data form and validates again, so the loop can
                        // run any number of times.
                        bool resultado = configuracionValida();

                        bool cerrar = false;
                        while (!resultado)
                        {
                            if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                frmDatosUsuario dfu = new frmDatosUsuario(mainSGI.UsuarioActual);
                                dfu.ShowDialog();
                                dfu.Dispose();
                                resultado = configuracionValida();
                                cerrar = false;
                                Cursor = Cursors.Arrow;
                            }
                            else
                            {
                                // Declining sets resultado only to leave the loop. cerrar then
                                // makes the check below skip the cashier step and the movement.
                                resultado = true;
                                cerrar = true;
                                Cursor = Cursors.Arrow;
                            }
                        }
                        if (resultado && !cerrar)
                        {


                            string cajero = "";

                            // The cashier is the current dependent when that record loads and is
                            // flagged as cashier. Any other dependent must pick a cashier from the
                            // selector.
                            ErpDependientes dep = new ErpDependientes();
                            dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
                            if (dep.Query.Load() && dep.EsCajero.GetValueOrDefault())
                            {
                                cajero = mainSGI.DependActual.ToString();
                                // A wrong or cancelled password for the current dependent ends the
                                // action without a movement.
                                if (!Comprueba_Pass(cajero))
                                {
                                    return;
                                }
                            }
                            else
                            {
                                // A selected cashier whose password fails is cleared to an empty
                                // code, so the loop below asks again.
                                cajero =
                               frmSelectorCodigos.SeleccionaCodigoDeseado(
                               VentanasSeleccion.Cajeros, cajero, true, false, true);
                                if (!Comprueba_Pass(cajero))
                                {
                                    cajero = "";
                                }

                                // The loop runs while no cashier is set. Inside it, a failed
                                // password check ends the action instead of asking again.
                                while (cajero == "")
                                {
                                    Tecla = true;
                                    mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                                    cajero =
                                    frmSelectorCodigos.SeleccionaCodigoDeseado(
                                    VentanasSeleccion.Cajeros, false, false);
                                    if (!Comprueba_Pass(cajero))
                                    {
                                        return;
                                    }
                                }
                            }

                            // The cash register number comes from the current user's data and is
                            // converted to an integer for the movement form.
                            Int32 caja = Convert.ToInt32(UsuarioData.Caja);

                            // The concept joins series, number and fiscal year with backslashes,
                            // so series A, number 15 and fiscal year 3 give "Cobro Factura
                            // A\15\3". The invoice id ties the movement to the invoice.
                            frmGenMovimiento frm = new frmGenMovimiento(cajero, caja, true, "Cobro Factura " + fila.SerieFactura + "\\" + fila.NumeroFactura.ToString() + "\\" + fila.EjercicioFactura.ToString(), fila.IdFactura.Value);
                            frm.ShowDialog();
                            frm.Dispose();
                        }

                    }
                    else
                    {
                        // The invoice is already settled (equal absolute amounts). The
                        // configuration and cashier steps match the pending branch, but the
                        // movement is recorded as a rectification.
                        bool resultado = configuracionValida();

                        bool cerrar = false;
                        while (!resultado)
                        {
                            if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                frmDatosUsuario dfu = new frmDatosUsuario(mainSGI.UsuarioActual);
                                dfu.ShowDialog();
                                dfu.Dispose();
                                resultado = configuracionValida();
                                cerrar = false;
                                Cursor = Cursors.Arrow;
                            }
                            else
                            {
                                resultado = true;
                                cerrar = true;
                                Cursor = Cursors.Arrow;
                            }
                        }
                        if (resultado && !cerrar)
                        {


                            string cajero = "";

                            ErpDependientes dep = new ErpDependientes();
                            dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
                            if (dep.Query.Load() && dep.EsCajero.GetValueOrDefault())
                            {
                                cajero = mainSGI.DependActual.ToString();
                                if (!Comprueba_Pass(cajero))
                                {
                                    return;
                                }
                            }
                            else
                            {
                                cajero =
                               frmSelectorCodigos.SeleccionaCodigoDeseado(
                               VentanasSeleccion.Cajeros, cajero, true, false, true);
                                if (!Comprueba_Pass(cajero))
                                {
                                    cajero = "";
                                }

                                while (cajero == "")
                                {
                                    Tecla = true;
                                    mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                                    cajero =
                                    frmSelectorCodigos.SeleccionaCodigoDeseado(
                                    VentanasSeleccion.Cajeros, false, false);
                                    if (!Comprueba_Pass(cajero))
                                    {
                                        return;
                                    }
                                }
                            }

                            Int32 caja = Convert.ToInt32(UsuarioData.Caja);

                            // The concept is prefixed "Rectificación Cobro Factura", e.g.
                            // "Rectificación Cobro Factura A\15\3", and is linked by the same
                            // invoice id.
                            frmGenMovimiento frm = new frmGenMovimiento(cajero, caja, true, "Rectificación Cobro Factura " + fila.SerieFactura + "\\" + fila.NumeroFactura.ToString() + "\\" + fila.EjercicioFactura.ToString(), fila.IdFactura.Value);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                }
                else
                {
                    // Several rows: each invoice is reloaded, and only those with something
                    // outstanding are collected together.
                    if (handles.Count > 1)
                    {
                        decimal total = 0;
                        List<int> idfacturas = new List<int>();
                        for (int fila = 0; fila < handles.Count; fila++)
                        {
                            ErpFacturasEmitidas fact = new ErpFacturasEmitidas();
                            // The invoice id is read from the display text of colIdFactura for
                            // each handle. A display text that is not an integer makes Int32.Parse
                            // throw.
                            fact.LoadByPrimaryKey(Int32.Parse(gridView1.GetRowCellDisplayText(handles[fila], this.colIdFactura)));
                            // The outstanding amount keeps its sign. For invoices 100 with 40
                            // collected, 50 with 80 collected and 20 with 20 collected, the total
                            // is 60 + (-30) = 30. Only the first two ids are kept, and the fully
                            // paid one is skipped.
                            if (fact.TotalCobrar.GetValueOrDefault() - fact.Cobrado.GetValueOrDefault() != 0)
                            {
                                total = total + (fact.TotalCobrar.GetValueOrDefault() - fact.Cobrado.GetValueOrDefault());
                                idfacturas.Add(fact.IdFactura.GetValueOrDefault());
                            }
                        }

                        // With no outstanding invoice, only the "nothing pending" message is shown
                        // at the else branch.
                        if (idfacturas.Count > 0)
                        {
                            // Same configuration loop and cashier resolution as the single path.
                            // Declining or failing a password writes nothing.
                            bool resultado = configuracionValida();

                            bool cerrar = false;
                            while (!resultado)
                            {
                                if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                {
                                    frmDatosUsuario dfu = new frmDatosUsuario(mainSGI.UsuarioActual);
                                    dfu.ShowDialog();
                                    dfu.Dispose();
                                    resultado = configuracionValida();
                                    cerrar = false;
                                    Cursor = Cursors.Arrow;
                                }
                                else
                                {
                                    resultado = true;
                                    cerrar = true;
                                    Cursor = Cursors.Arrow;
                                }
                            }
                            if (resultado && !cerrar)
                            {
                                string cajero = "";
                                ErpDependientes dep = new ErpDependientes();
                                dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
                                if (dep.Query.Load() && dep.EsCajero.GetValueOrDefault())
                                {
                                    cajero = mainSGI.DependActual.ToString();
                                    if (!Comprueba_Pass(cajero))
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    cajero =
                                    frmSelectorCodigos.SeleccionaCodigoDeseado(
                                     VentanasSeleccion.Cajeros, cajero, true, false, true);
                                    if (!Comprueba_Pass(cajero))
                                    {
                                        cajero = "";
                                    }

                                    while (cajero == "")
                                    {
                                        Tecla = true;
                                        mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                                        cajero =
                                            frmSelectorCodigos.SeleccionaCodigoDeseado(
                                                VentanasSeleccion.Cajeros, false, false);
                                        if (!Comprueba_Pass(cajero))
                                        {
                                            return;
                                        }
                                    }
                                }

                                Int32 caja = Convert.ToInt32(UsuarioData.Caja);

                                // The payment-method dialog gets the cashier, the register and the
                                // combined outstanding total.
                                FrmSeleccionaMetodoPagoFactura frm = new FrmSeleccionaMetodoPagoFactura(cajero, caja, total,0);

                                // All checks and writes below happen only when the dialog returns
                                // OK.
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    decimal limite_efectivo = 0;
                                    // The company's cash limit is read from ERP_EMPRESAS for the
                                    // current company id.
                                    object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS","empresa_limite_efectivo","empresa_id=" +  EmpresaData.Empresa.ToString());

                                    try
                                    {
                                        // The limit is used only when the returned object is a
                                        // decimal. Any other result leaves it at 0, and then any
                                        // cash collection with a nonzero amount fails the check
                                        // below.
                                        if (o is decimal) limite_efectivo = (decimal)o;
                                    }
                                    catch
                                    {
                                    }

                                    // The limit check applies only when the chosen method, parsed
                                    // from DatosMovimiento["metodo"], equals the cash payment
                                    // method.
                                    if (Int32.Parse(frm.DatosMovimiento["metodo"]) == FormasPagoCN.FormaPagoEfectivo())
                                    {
                                        //Debemos controlar si el importe que se esta cobrando esta dentro del límite de cobros en efectivo de la empresa.
                                        foreach (int item in idfacturas)
                                        {
                                            ErpFacturasEmitidas fact = new ErpFacturasEmitidas();
                                            if (fact.LoadByPrimaryKey(item))
                                            {
                                                // The amount checked is what would be collected in
                                                // cash in total: the outstanding amount plus earlier
                                                // cash collections. TotalCobrar 1500, Cobrado 500
                                                // and earlier cash 500 give |1000 + 500| = 1500.
                                                // Against a limit of 1000, the message reports an
                                                // excess of 500 and the action stops.
                                                decimal imp_pendiente = Math.Abs(fact.TotalCobrar.GetValueOrDefault() - fact.Cobrado.GetValueOrDefault() + FacturasCN.cobros_factura_efectivo(fact.SerieFactura, fact.NumeroFactura.GetValueOrDefault(), fact.EjercicioFactura.ToString()));
                                                if (imp_pendiente > Math.Abs(limite_efectivo))
                                                {
                                                    decimal importe_adicional = Math.Abs(imp_pendiente) - Math.Abs(limite_efectivo);
                                                    mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento: " + fact.SerieFactura + "-" + fact.NumeroFactura.ToString() + "/" + fact.EjercicioFactura.ToString() + ". Superará en: " + importe_adicional.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación", false);
                                                    return;
                                                }
                                            }
                                        }
                                    }

                                    #region "Comprueba que las facturas no tengan recibos impagados asociados"

                                    // Any selected invoice with unpaid receipts aborts the whole
                                    // batch. Because this runs before the grouping record is
                                    // created, an abort leaves nothing written.
                                    foreach (int item in idfacturas)
                                    {
                                        ErpFacturasEmitidas fact = new ErpFacturasEmitidas();
                                        fact.LoadByPrimaryKey(item);
                                        if (FacturasCN.comprueba_recibos_impagados(fact.SerieFactura, fact.NumeroFactura.GetValueOrDefault(), fact.EjercicioFactura.GetValueOrDefault()))
                                        {
                                            MessageBox.Show("Imposible realizar la operación, existen facturas en la selección que tiene recibos creados e impagados");
                                            return;
                                        }
                                    }
                                    #endregion

                                    // One grouping record of type 1 is created and saved before
                                    // the loop, so that its database id exists and can be passed
                                    // for every invoice in the batch.
                                    ErpAgrupaCobrosPagosCollection agrupa = new ErpAgrupaCobrosPagosCollection();
                                    ErpAgrupaCobrosPagos fila_agrupa = agrupa.AddNew();
                                    fila_agrupa.Descripcion = "COBRO MULTIPLE";
                                    fila_agrupa.TipoAgrupa = 1;
                                    agrupa.Save();
                                    int id_agrupa = fila_agrupa.Id.Value;

                                    foreach (int item in idfacturas)
                                    {
                                        ErpFacturasEmitidas fact = new ErpFacturasEmitidas();
                                        fact.LoadByPrimaryKey(item);

                                      

                                        // Only due dates of this invoice's series, number and
                                        // fiscal year that are not flagged as issued are marked as
                                        // collected, and they are saved as one collection.
                                        VencimientoEmitidasCollection vtos = new VencimientoEmitidasCollection();
                                        vtos.Query.Where(vtos.Query.FacturaSerie == fact.SerieFactura & vtos.Query.FacturaNum == fact.NumeroFactura & vtos.Query.FacturaEjercicio == fact.EjercicioFactura & vtos.Query.Emitido == false);
                                        if (vtos.Query.Load())
                                        {
                                            foreach (VencimientoEmitidas v in vtos)
                                            {
                                                v.Cobrado = true;
                                            }
                                            vtos.Save();
                                        }

                                        // Each invoice is marked as paid with the current user,
                                        // the observations and the full movement data from the
                                        // dialog, and is linked to the shared grouping id.
                                        ReciboCN.Dar_Documento_Por_Pagado(item, mainSGI.UsuarioActual, frm.DatosMovimiento["observaciones"], frm.DatosMovimiento,id_agrupa);
                                    }
                                }
                                // The dialog is disposed only when the method gets this far. The
                                // earlier returns inside the OK branch leave it undisposed.
                                frm.Dispose();
                            }
                        }
                        else MessageBox.Show("Los Documentos Seleccionados No Tienen Nada Pendiente De Cobrar");
                    }
                }
            }
        }

        /// <summary>
        /// Returns whether cashier code cod may go on. Empty code or unknown dependent gives false,
        /// and a company without dependent control gives true without any prompt. Otherwise the
        /// password must match within at most two checked entries.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool resultado = true;
            bool pass_correcto = false;
            int nintentos = 1;

            // An empty code is rejected before Int32.Parse, which would throw on it. Any other
            // non-numeric code still throws.
            if (cod == "") return false;

            ErpDependientes dep = new ErpDependientes();
            dep.Query.Where(dep.Query.Codigo == Int32.Parse(cod));
            if (dep.Query.Load())
            {
                // The password is requested only when the current company has dependent control
                // enabled.
                if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                {
                    string pass = "";

                    pass = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);

                    // Cancelling the first prompt (null) returns false at once.
                    if (pass != null)
                    {
                        // nintentos starts at 1 and the loop runs while it is below 3, so the
                        // first entry and one re-entry are checked. Each failure shows a message
                        // and prompts again.
                        while (!pass_correcto && nintentos < 3)
                        {
                            if (DependientesCN.Comprueba_Pass(dep.Password, pass))
                            {
                                pass_correcto = true;
                                resultado = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                pass = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                            }
                            nintentos += 1;
                        }
                        // If neither checked entry matched, the result is false even though
                        // resultado started as true.
                        if (!pass_correcto) resultado = false;
                    }
                    else resultado = false;
                }
                else
                {
                    resultado = true;
                }
            }
            else
            {
                resultado = false;
            }
            return resultado;
        }

        /// <summary>
        /// Copies the client's current fiscal and billing data into the focused invoice, logs the
        /// invoice and its lines first, then saves and reloads the grid.
        /// </summary>
        private void btnActualizaDatosCliente_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // Only Yes proceeds. No and Cancel both leave the invoice untouched.
                if (MessageBox.Show("¿Desea actualizar los datos del cliente en la factura seleccionada?. Si continua el Sistema Registrará la operación de edición." , "Actualizar Datos de Factura", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    ErpFacturasEmitidas fila = (ErpFacturasEmitidas)gridView1.GetFocusedRow();
                    // An invoice with any non-blank Verifactu submission state is refused, and the
                    // message points the user to a return plus a new invoice.
                    if (fila.VerifactuEstadoPresenta != null && fila.VerifactuEstadoPresenta.Trim() != "")
                    {
                        mbox.msgbox("Factura Enviada a Verifactu. Proceda a Generar una Devolución desde la opción 'Devolver Factura', Y facturando un nuevo albarán  para los datos fiscales correctos", false);
                        return;
                    }
                    // An invoice with a recorded delivery date is refused in the same way.
                    if (fila.FechaEnvioCliente.HasValue)
                    {
                        mbox.msgbox("Imposible  actualizar los datos del cliente de una Factura con fecha de entrega registrada. Proceda a Generar una Devolución desde la opción 'Devolver Factura', Y facturando un nuevo albarán  para los datos fiscales correctos",false);
                        return;
                    }

                    // The header is logged as an edit before any field changes. The returned log
                    // id becomes the parent of each line's log entry.
                    int idlog = Funciones_Estandar.Inserta_Registro_En_Log("cabfacturascli", "Editar", fila,-1);

                    foreach (ErpFacturasEmitidasLineas item in fila.ErpFacturasEmitidasLineasCollectionByIdCabeceraFk)
                    {
                        Funciones_Estandar.Inserta_Registro_En_Log("linfacturascli", "", item, idlog);
                    }
                 
                    ErpCliente cli = new ErpCliente();
                    // The client is found by the invoice's client code turned into a string. The
                    // result of Load is not checked before its fields are copied.
                    cli.Query.Where(cli.Query.ClienteCodigo == fila.CodCliente.GetValueOrDefault().ToString());
                    cli.Query.Load();
                    fila.CliNombre = cli.ClienteNombre;
                    fila.CliRazonSocial = cli.ClienteRazonSocial;
                    fila.CliIdentificacionFiscal = cli.ClienteIdentificacionFiscal;
                    // The payment terms are copied as the client's payment-condition key turned
                    // into text, with 0 when it is null.
                    fila.FormaPagoFk = cli.ClienteCondicionPagoFk.GetValueOrDefault().ToString(); 
                    fila.CliCalleFac = cli.ClienteCalleFact;
                    fila.CliLocalidadFac = cli.ClienteLocalidadFact;
                    fila.CliProvinciaFac = cli.ClienteProvinciaFact;
                    fila.CliPaisFac = cli.ClientePaisFact;
                    // The province and town names are looked up from the client's billing codes,
                    // not copied.
                    fila.CliNombreProvincia =  DBHelperBusiness.ObtenerProvincia(cli.ClienteProvinciaFact);
                    fila.CLiNombreLocalidad = DBHelperBusiness.ObtenerLocalidad(cli.ClienteLocalidadFact);
                    fila.CliCodPostalFac = cli.ClienteCodPostalFact;
                    fila.CliTipoCalleFac = cli.ClienteTipoCalleFact;
                    fila.CliOLocalidadFac = cli.ClienteOLocalidadFact;
                    // The change is saved through the grid's whole collection, so any other
                    // pending edits in it are saved as well.
                    erpFacturasEmitidasCollection1.Save();

                    MessageBox.Show("Proceso completado correctamente");

                    // The grid reloads from the data source, so it shows the saved values.
                    bRefrescar_Click(sender, new EventArgs());
                    
                }

            }
            else MessageBox.Show("Imposible Realizar la Operación");

        }

        /// <summary>
        /// Opens the filter dialog with the current filter. The filter, exigible and calcula_estado
        /// change only on OK.
        /// </summary>
        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            frmFiltroFac frm = new frmFiltroFac(filtro);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // All three values are read before Dispose, and then the grid is refreshed so it
                // reflects the new filter.
                filtro = frm._FiltroFac;
                exigible = frm.calcula_exigible;
                calcula_estado = frm.calcula_estado;
                frm.Dispose();
                bRefrescar_Click(sender, new EventArgs());
            }

        }

        /// <summary>
        /// Marks each selected invoice as posted to accounting and adds one unread revision record
        /// per invoice describing the manual mark.
        /// </summary>
        private void btnconta_Click(object sender, EventArgs e)
        {
            ErpEnlaceRevisionCollection errc = new ErpEnlaceRevisionCollection();
            // With no selection only the message is shown, and the loop below runs zero times.
            if (gridView1.SelectedRowsCount == 0)
                MessageBox.Show("No se ha seleccionado ninguna factura");
            else
            {
                if (MessageBox.Show("Se va a poner la marca de contabilizado a las facturas seleccionadas y esto puede provocar errores en la contabilidad, ¿Está seguro de continuar?", "Quitar marca de contabilizado", MessageBoxButtons.YesNo) == DialogResult.No) return;
            }
            

            // The selected handles are fetched again on each pass. Position fila picks the handle,
            // and GetRow returns the bound invoice object so that it can be modified directly.
            for (int fila = 0; fila < gridView1.SelectedRowsCount; fila++)
            {
                int[] handles;
                handles = gridView1.GetSelectedRows();

                ErpFacturasEmitidas fact = (ErpFacturasEmitidas)gridView1.GetRow(handles[fila]);
                fact.CecontaContab = true;

                ErpEnlaceRevision f = errc.AddNew();
                // The client code is placed directly before the series with no separator, so
                // client 120, series A, number 5 and fiscal year 3 read "cliente:120A-5/3".
                f.Descripcion = "La factura del cliente:" + fact.CodCliente.GetValueOrDefault().ToString() + fact.SerieFactura + "-" + fact.NumeroFactura.GetValueOrDefault().ToString() + "/" + fact.EjercicioFactura.GetValueOrDefault().ToString() + " ha sido MARCADA como contabilizada manualmente";
                f.Visto = false;
            }
            // The invoices are saved first, then the revision records. Each collection is saved in
            // its own call.
            erpFacturasEmitidasCollection1.Save();
            errc.Save();
            MessageBox.Show("Proceso finalizado");
        }
    }
}
