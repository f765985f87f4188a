/*
 * Event handlers for a client editing form. They assign the client, or one of its delegations, to
 * routes and remove those assignments; they validate the route, delegation, accounting code and
 * shipping postal code fields; and they run actions that first save the form through guarda_todo:
 * requesting a data protection signature, printing the client sheet and taking a payment on
 * account at the TPV. Route and delegation lookups go through query objects keyed by cod_cliente
 * and the text boxes. After an action, most handlers reload the client with recarga_rutas or
 * recarga_cliente and Cargar_Datos_Bussines, clearing bCambioCliente before and after the reload.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using ControlFormulario;
using TiendaComun;
using System.Data;
using BusinessObjects;
using System.Collections.Generic;
using TiendaDatos;
using galriVik.Genericas;
using TiendaNegocio;

namespace galriVik.Clientes
{
    public partial class frmNuevoCliente2 : FormBase
    {
        /// <summary>
        /// Adds the client to the route typed in edtcodruta, optionally for one delegation, placing
        /// it after the route's existing stops. In new mode the client is saved first through
        /// guarda_todo, because the route detail needs a stored client; if saving fails nothing
        /// else happens.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            
            
            if (modo_nuevo) {
                if (guarda_todo())
                {
                    // bCambioCliente is cleared both before and after the reload, so it ends false
                    // whatever the reload does to it.
                    bCambioCliente = false;
                    recarga_cliente(m_iClienteId);
                    Cargar_Datos_Bussines(m_iClienteId, false);
                    bCambioCliente = false;
                }
                else
                    return;
            }

            //Añadir Ruta//
            if (edtcodruta.Text.Trim() == "")
                return;

            // The route is looked up by its code; an unknown code silently does nothing.
            ErpRutas ruta = new ErpRutas ();
            ruta.Query.Where(ruta.Query.RutaCodigo == edtcodruta.Text);
            if (ruta.Query.Load())
            {
                ErpDetalleRutaCollection detalles = new ErpDetalleRutaCollection();
                detalles.Query.Where(detalles.Query.RutadetalleRutaFk == ruta.RutaId);
                detalles.Query.Load();
                // The new stop goes last: with 4 details already loaded for this route, the new
                // one gets order 5. Only the count is used, so gaps or repeats in the existing
                // orders are not taken into account.
                int orden = detalles.Count + 1;

                // The client is fetched by cod_cliente to get the ClienteId used for the foreign
                // keys and the preventa check.
                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo == this.cod_cliente);
                cliente.Query.Load();

                if (!cliente.Query.Load())
                {
                    MessageBox.Show("No se ha encontrado el cliente");
                    return;
                }

                // -1 means "no delegation" for the preventa check; a delegation code that is blank
                // or "0" means the whole client.
                int iddelegacion = -1;

                ErpDelegaciones delegacion = new ErpDelegaciones();
                if ((coddelega.Text.Trim() != "0") && (coddelega.Text.Trim() != ""))
                {
                    // The delegation must belong to this client; it is matched on the client id
                    // and the trimmed code text.
                    delegacion.Query.Where(delegacion.Query.ClienteFk == cliente.ClienteId.GetValueOrDefault() && delegacion.Query.Delegacion == coddelega.Text.Trim());
                    if (!delegacion.Query.Load())
                    {
                        MessageBox.Show("La delegación seleccionada no se encuentra");
                        return;
                    }
                    iddelegacion = delegacion.Id.GetValueOrDefault();
                }

                ErpRutasCollection rutas = new ErpRutasCollection();
                // Refuses the insert when the client, or this client and delegation pair, is
                // already on another route marked for preventa/autoventa. The two messages differ
                // only by whether a delegation was given.
                if (rutas.CustomClienteAsignadoRutaPreventa(cliente.ClienteId.GetValueOrDefault(), iddelegacion))
                {
                    if (iddelegacion == -1)
                        MessageBox.Show("Este cliente ya está asignado a otra ruta marcada para preventa/autoventa y solo puede estar asignada a una");
                    else
                        MessageBox.Show("Este cliente/delegación ya está asignado a otra ruta marcada para preventa/autoventa y solo puede estar asignada a una");
                }
                else
                {
                    // The new detail is added to the collection loaded above and persisted by that
                    // collection's Save.
                    ErpDetalleRuta rd = detalles.AddNew();
                    rd.RutadetalleRutaFk = ruta.RutaId.GetValueOrDefault();
                    rd.RutadetalleClienteFk = cliente.ClienteId.GetValueOrDefault();
                    rd.RutadetalleOrden = orden;

                    // The same blank or "0" test as above decides whether the delegation foreign
                    // key is set or left null.
                    if ((coddelega.Text.Trim() != "0") && (coddelega.Text.Trim() != ""))
                        rd.RutadetalleDelegacionFk = delegacion.Id.GetValueOrDefault();
                    else
                        rd.RutadetalleDelegacionFk = null;

                    detalles.Save();
                    // Refreshes the routes grid for this client after saving.
                    recarga_rutas(this.cod_cliente);
                }
            }
        }

        /// <summary>
        /// Supplies the image for the unbound remove column of the routes grid. That column is the
        /// target of the removal click in gridControl2_Click.
        /// </summary>
        private void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The grid asks for the value of each row through this event; e.IsGetData limits the
            // handler to reads, so every row gets the "Elimina" image.
            if (e.Column == colquitaruta && e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }
        }

        /// <summary>
        /// Removes a route assignment when the user clicks a cell in the column captioned "Quitar"
        /// and confirms. Nothing happens when no row is selected.
        /// </summary>
        private void gridControl2_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0)
            { }
            else
            {
                // The screen mouse position is converted to grid coordinates, so CalcHitInfo can
                // tell which row and column were clicked.
                Point p = gridControl2.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView4.CalcHitInfo(p);
                if (info.InRowCell)
                {
                    int fila = info.RowHandle;
                    DevExpress.XtraGrid.Columns.GridColumn gridcolumn = info.Column;
                    // The column is recognised by its caption text, so renaming the caption
                    // disables removal.
                    if (gridcolumn.Caption == "Quitar")
                    {
                        if (MessageBox.Show("¿Desea Quitar la asociación de la ruta del Cliente?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                ErpDetalleRuta dt = new ErpDetalleRuta();
                                // The detail id is read from the colidruta cell of the focused row
                                // and parsed as an int. Any exception while loading, parsing,
                                // deleting or saving is swallowed, and then the grid is not
                                // reloaded.
                                dt.LoadByPrimaryKey(int.Parse(gridView4.GetRowCellDisplayText(gridView4.FocusedRowHandle, colidruta)));
                                dt.MarkAsDeleted();
                                dt.Save();
                                recarga_rutas(this.cod_cliente);
                            }
                            catch
                            { }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the typed route code to its name. An unknown code clears both fields, cancels
        /// validation and keeps the focus in the code box. A blank code only clears the name.
        /// </summary>
        private void edtcodruta_Validating(object sender, CancelEventArgs e)
        {
            if (edtcodruta.Text.Trim() != "")
            {
                ErpRutas ruta = new ErpRutas();
                ruta.Query.Where(ruta.Query.RutaCodigo == edtcodruta.Text);
                if (ruta.Query.Load())
                {
                    // The route name is shown next to the code; button3_Click looks the route up
                    // again by code when adding it.
                    editnomruta.Text = ruta.RutaNombre;
                }
                else
                {
                    MessageBox.Show("Ruta Incorrecta");
                    editnomruta.Text = "";
                    edtcodruta.Text = "";
                    e.Cancel = true;
                    edtcodruta.Focus();
                }
            }
            else
                editnomruta.Text = "";
        }

        /// <summary>
        /// Accepts a delegation code only if it is numeric and belongs to the client found by
        /// cod_cliente. A blank code, "0", or an empty cod_cliente resets the field to "0" with the
        /// placeholder text and lets validation pass.
        /// </summary>
        private void coddelega_Validating(object sender, CancelEventArgs e)
        {
            if ((coddelega.Text.Trim() != "") && (coddelega.Text.Trim() != "0") && (cod_cliente != ""))
            {
                //Comprobar que el código corresponde a este cliente//
                ErpDelegaciones delegacion = new ErpDelegaciones();
                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo == this.cod_cliente);
                // ClienteId.Value is read below, so this load must find the client.
                cliente.Query.Load();

                int cod = -1;
                try
                {
                    // Text that is not numeric, such as "A1", makes int.Parse throw; the field is
                    // then reset to "0" and validation is cancelled.
                    cod = int.Parse(coddelega.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Imposible realizar la operación, El código delegación no puede contener caracteres");
                    e.Cancel = true;
                    coddelega.Text = "0";
                    nomdelega.Text = "Seleccionar Delegación";
                    coddelega.Focus(); return;
                }
                
                // Here the delegation is matched by its numeric code, whereas button3_Click
                // compares it with the trimmed text.
                delegacion.Query.Where(delegacion.Query.ClienteFk == cliente.ClienteId.Value && delegacion.Query.Delegacion == cod);
                if (delegacion.Query.Load())
                {
                    nomdelega.Text = delegacion.Nombre;
                    // The field is rewritten with the stored number, so "007" becomes "7".
                    coddelega.Text = delegacion.Delegacion.ToString();
                    e.Cancel = false;
                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación, La delegación no corresponde al cliente");
                    coddelega.Text = "0";
                    nomdelega.Text = "Seleccionar Delegación";
                    e.Cancel = true;
                }
            }
            else
            {
                coddelega.Text = "0";
                nomdelega.Text = "Seleccionar Delegación";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// bBuscar is enabled only while the route or the delegation field has focus, and it is
        /// disabled when either field is left.
        /// </summary>
        private void edtcodruta_Enter(object sender, EventArgs e)
        {
            bBuscar.Enabled = true;
        }

        private void edtcodruta_Leave(object sender, EventArgs e)
        {
            bBuscar.Enabled = false;
        }

        private void coddelega_Enter(object sender, EventArgs e)
        {
            bBuscar.Enabled = true;
        }

        private void coddelega_Leave(object sender, EventArgs e)
        {
            bBuscar.Enabled = false;
        }

        /// <summary>
        /// Sales figures are recalculated each time the risk field is validated.
        /// </summary>
        private void clienteRiesgo_Validating_1(object sender, CancelEventArgs e)
        {
            CalcularDatosVenta();
        }

        private void clienteRiesgo_Enter(object sender, EventArgs e)
        {
            clienteRiesgo.SelectAll();
        }

        private void chkclienteB2B_CheckedChanged(object sender, EventArgs e)
        {
            // The B2B password box can be edited only while the B2B check is ticked.
            edtpassB2B.Enabled = chkclienteB2B.Checked;
        }

        /// <summary>
        /// Saves the form, then, after the user confirms, inserts a pending signature record for
        /// this client and the current user's employee. It then waits until something outside this
        /// form marks that record as processed, or until the user cancels the progress window.
        /// </summary>
        private void btnsolicitafirma_Click(object sender, EventArgs e) {
            if (guarda_todo()) {
                if (eRP_CLIENTEBindingSource.Current != null) {
                    // Answering No returns before the reload at the end of the method.
                    if (mbox.msgbox("¿ Deseas Solicitar Firma ?", "Protección de Datos", MessageBoxButtons.YesNo, MessageBoxIcon.Question,false) == System.Windows.Forms.DialogResult.No) {
                        return;
                    }

                    ErpFirmaClientePendiente firma = new ErpFirmaClientePendiente();

                    // -1 means the logged-in user has no linked employee; in that case no record
                    // is created.
                    int idempleado = EmpleadosCN.ObtenerIDempleadoDeUuario(UsuarioData.Id_Usuario);
                    if (idempleado == -1) {
                        mbox.msgbox("error de configuracion de usuario",false);
                        return;
                    }

                    firma.FirmaClientePendienteEmpleadoFk = idempleado;
                    firma.FirmaClientePendienteClienteFk = m_iClienteId;
                    firma.FirmaClientePendienteFecha = System.DateTime.Now;
                    // The record starts unprocessed and with the current time; the loop below
                    // waits for the processed flag to become true.
                    firma.FirmaClientePendienteProcesado = false;
                    firma.Save();

                    // The id of the inserted record, reloaded on each poll to read its processed
                    // flag.
                    int idfirmapte = firma.FirmaClientePendienteId.GetValueOrDefault();

                    galriVik.Genericas.frmBarraProgreso frm = new frmBarraProgreso("Solicitando Firma Protección de Datos");
                    HiloCN hilo = new TiendaNegocio.HiloCN();
                    hilo.HiloDeCarga(frm, null);
                    frm.cancela = true;
                    // Appending the load counter and the current user to the progress form's name
                    // gives each progress window its own name; the counter goes up on every
                    // request.
                    frm.Name = frm.Name + Funciones_Estandar.contador_carga.ToString() + mainSGI.UsuarioActual.ToString();
                    try {
                        galriVik.Genericas.Funciones_Estandar.contador_carga++;
                    } catch {
                        galriVik.Genericas.Funciones_Estandar.contador_carga = 0;
                    }

                    // Makes the progress window cancellable; hilo.Cancelado() reports the cancel
                    // to the loop below.
                    hilo.HiloDeCargaCancelar(frm, null);
                    try {

                        bool procesado = false;

                        // Polls every 2 seconds on this thread: the record is reloaded by id, and
                        // polling stops when FirmaClientePendienteProcesado is true. If the record
                        // cannot be loaded, the loop keeps going until the user cancels.
                        while (!hilo.Cancelado() && !procesado) {

                            System.Threading.Thread.Sleep(2000);

                            ErpFirmaClientePendiente fp = new ErpFirmaClientePendiente();
                            if (fp.LoadByPrimaryKey(idfirmapte)) {
                                if (fp.FirmaClientePendienteProcesado.GetValueOrDefault()) {
                                    procesado = true;
                                }
                                
                            }
                        }

                        // The progress window is closed before any result message is shown.
                        hilo.FinalizarHilo();

                        try {
                            if (procesado) {
                                mbox.msgbox("Proceso Finalizado",false);
                            }
                            else {
                                // On cancel the pending record is deleted so it is not processed
                                // later. Exceptions while showing the result are ignored.
                                firma.MarkAsDeleted();
                                firma.Save();
                                mbox.msgbox("Proceso Cancelado",false);
                            }
                        } catch {}

                    } catch (Exception ex) {
                        // On any other error the progress window is closed and the pending record
                        // is deleted before the message is shown.
                        hilo.FinalizarHilo();
                        firma.MarkAsDeleted();
                        firma.Save();
                        MessageBox.Show("error inexperado," + ex.Message);
                    }
                }

                // Reached after completion, cancellation or an error, and also when there is no
                // current client row. Answering No, or a missing employee, returns before this
                // point.
                bCambioCliente = false;
                recarga_cliente(m_iClienteId);
                Cargar_Datos_Bussines(m_iClienteId, false);
                bCambioCliente = false;
            }
        }

        /// <summary>
        /// Only reloads the client and its business data, using the same sequence the button
        /// handlers run after their actions.
        /// </summary>
        private void solicita_firma() {
            bCambioCliente = false;
            recarga_cliente(m_iClienteId);
            Cargar_Datos_Bussines(m_iClienteId, false);
            bCambioCliente = false;
        }

        /// <summary>
        /// Saves, then prints the client report for this one client. The report's data come from
        /// CustomCargarClientesConSaldo given a one-element id list, and the same list is passed to
        /// the print form.
        /// </summary>
        private void btnimprimr_Click(object sender, EventArgs e) { //comienza guardado rapido del formulario

            if (guarda_todo()) {
                List<int> lista = new List<int>();
                lista.Add(m_iClienteId);

                ErpClienteProteccionCollection ncc = new ErpClienteProteccionCollection();
                ncc.CustomCargarClientesConSaldo(lista);

                galriVik.Informes2.Clientes.Clientes rpt = new galriVik.Informes2.Clientes.Clientes();
                rpt.DataSource = ncc;

                // The print form is modal; the client is reloaded only after it closes.
                galriVik.Informes2.ImprimirInforme frm = new galriVik.Informes2.ImprimirInforme(rpt, "Clientes");
                frm.ids_clientes = lista;
                frm.ShowDialog();
                frm.Dispose();

                bCambioCliente = false;
                recarga_cliente(m_iClienteId);
                Cargar_Datos_Bussines(m_iClienteId, false);
                bCambioCliente = false;
            }
        } //termina btnimprimir_click

        /// <summary>
        /// Ticking the data protection box starts the signature request, but only when the
        /// firma.cfg configuration exists; any exception from the request is ignored. Unticking
        /// does nothing here.
        /// </summary>
        private void checkBoxprotecciondatos_Click(object sender, EventArgs e) {
            
            if (checkBoxprotecciondatos.Checked) {
                if (Existe_cfg("firma.cfg")) {
                    try {
                        btnsolicitafirma_Click(sender, new EventArgs());
                    } catch { 
                    }
                }
            }
        }

        //****************************************************************************//
        //****************************************************************************//
        //*                               TPV                                        *//
        //****************************************************************************//
        //****************************************************************************//

        bool configuracionValida()
        {
            // The TPV box setting is valid unless it is empty or "0"; otherwise the user is told
            // to set it.
            bool correcto = true;
            if (UsuarioData.Caja == "" || UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
                correcto = false;
            }
            return correcto;
        }

        /// <summary>
        /// Comprueba el pass del cajero seleccionado
        /// </summary>
        /// <returns>Comprueba el pass del cajero seleccionado</returns>
        bool Comprueba_Pass(string cod)
        {
            // Returns false for an empty code or an unknown dependiente. When EmpresaControlDep is
            // off for the company, it returns true without asking for a password. Otherwise the
            // password must be confirmed.
            bool correcto = true;
            bool enc = false;
            // i starts at 1 and the loop runs while i < 3, so at most two comparisons with
            // dependiente.Password are made. Cancelling the first prompt (null) fails at once.
            int i = 1;

            if (cod == "")
                return false;

            ErpDependientes dependiente = new ErpDependientes();
            // cod must be numeric, because it is compared with the dependiente code as an int.
            dependiente.Query.Where(dependiente.Query.Codigo == int.Parse(cod));
            if (dependiente.Query.Load())
            {
                if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                {										
                    //Petición del pass para el cajero seleccionado//									
                    string pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                    if (pass != null)
                    {
                        while (!enc && i < 3)
                        {
                            if (DependientesCN.Comprueba_Pass(dependiente.Password, pass))
                            {
                                enc = true;
                                correcto = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                            }
                            i++;
                        }
                        if (!enc)
                            correcto = false;
                    }
                    else
                        correcto = false;									
                }
                else
                    correcto = true;
            }
            else
                correcto = false;

            return correcto;
        }

        /// <summary>
        /// Saves, makes sure the TPV box is configured, chooses and verifies a cashier, then opens
        /// the movement form to take a payment on account from this client.
        /// </summary>
        private void btncobrartpv_Click(object sender, EventArgs e) {

            if (guarda_todo()) {

                bool opciondevuelta = configuracionValida();
                bool canceladevuelta = false;
                // Loops until the box setting is valid. Yes opens the user settings form and
                // checks again; No ends the loop with canceladevuelta set, which leads to the
                // "Imposible Realizar el Cobro" message.
                while (!opciondevuelta) {

                    if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        galriVik.Administracion.frmDatosUsuario frmdatos = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                        frmdatos.ShowDialog();
                        frmdatos.Dispose();
                        opciondevuelta = configuracionValida();
                        canceladevuelta = false;
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        opciondevuelta = true;
                        canceladevuelta = true;
                        this.Cursor = Cursors.Arrow;
                    }
                }
                if (opciondevuelta && !canceladevuelta)
                {

                    string cod_depend = "";
                    ErpDependientes ed = new ErpDependientes();
                    ed.Query.Where(ed.Query.Codigo == mainSGI.DependActual);
                    // If the current dependiente is a cashier, only their password is asked for,
                    // and a failed check ends the method here.
                    if (ed.Query.Load() && ed.EsCajero == true)
                    {
                        cod_depend = mainSGI.DependActual.ToString();

                        if (!this.Comprueba_Pass(cod_depend))
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Otherwise a cashier is chosen in the selector; a failed check blanks the
                        // code so that the loop below asks again.
                        cod_depend = frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Cajeros, cod_depend, true, false, true);

                        if (!this.Comprueba_Pass(cod_depend))
                        {
                            cod_depend = "";
                        }

                        // Comprueba_Pass returns false for "", so each pass either gets a verified
                        // cashier or returns; the loop body runs at most once.
                        while (cod_depend == "")
                        {
                            mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information,false);

                            cod_depend = frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Cajeros, false, false);

                            if (!this.Comprueba_Pass(cod_depend))
                            {
                                return;
                            }
                        }
                    }

                    // configuracionValida has already ruled out "" and "0" for UsuarioData.Caja;
                    // Convert.ToInt32 still needs the value to be numeric.
                    int codCaja = Convert.ToInt32(UsuarioData.Caja);
                    // The concept text is built from the current razón social and is passed with
                    // m_iClienteId and the fixed last argument 6.
                    galriVik.TPV.frmGenMovimiento frm1 = new galriVik.TPV.frmGenMovimiento(cod_depend, codCaja, true, "Cobro A Cuenta Cliente: " + this.Cliente_razonSocialTextBox.Text.Trim(), m_iClienteId, 6);
                    frm1.ShowDialog();
                    frm1.Dispose();
                   
                    bCambioCliente = false;
                    recarga_cliente(m_iClienteId);
                    Cargar_Datos_Bussines(m_iClienteId, false);
                    bCambioCliente = false;
                }
                else
                    MessageBox.Show("Imposible Realizar el Cobro.");
            }
        }

        /// <summary>
        /// The client code must parse as an int, otherwise the click does nothing. Invariant
        /// formatting keeps the number free of culture-specific separators; code 1234 gives the
        /// filter " TipoCli='R' And CodCli = 1234".
        /// </summary>
        private void btnvercitas_Click(object sender, EventArgs e) {
            int codcli;
            if (!int.TryParse(Cliente_codigoTextBox.Text.Trim(), out codcli))
                return;
            galriVik.CRM.frmlistadoActividades frm = new galriVik.CRM.frmlistadoActividades(" TipoCli='R' And CodCli = " + codcli.ToString(System.Globalization.CultureInfo.InvariantCulture));
            frm.cliente = Cliente_codigoTextBox.Text;
            frm.tipo = "R"; 
            frm.ShowDialog();
            frm.Dispose();
        }

        private void chkEnvioPorAgencia_CheckedChanged(object sender, EventArgs e) {

        }

        private void label50_Click(object sender, EventArgs e) {

        }

        private void Cliente_identificacionFiscalTextBox_Enter(object sender, EventArgs e) {
            // Stores the tax id as it was when the field got focus. Both tax id fields write to
            // dni_anterior, so it holds the value of whichever field was entered last.
            this.dni_anterior = Cliente_identificacionFiscalTextBox.Text.Trim();

        }


        private void edtresponsableidentificacionfiscal_Enter(object sender, EventArgs e)
        {
            dni_anterior = edtresponsableidentificacionfiscal.Text;
        }

        //****************************************************************************//
        //****************************************************************************//
        //*                     Buscador de Ultimas Ventas                           *//
        //****************************************************************************//
        //****************************************************************************//


        private void btnultimasventas_Click(object sender, EventArgs e)
        {
            // Works only for clients already stored; the code must convert to an int, or the click
            // does nothing.
            if (!modo_nuevo)
            {
                if (Cliente_codigoTextBox.Text.Trim() != "")
                {
                    try { Convert.ToInt32(Cliente_codigoTextBox.Text); }
                    catch { return; }
                    frmProductosCliente frm = new frmProductosCliente(Convert.ToInt32(Cliente_codigoTextBox.Text), "", false);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else
            {
                MessageBox.Show("Aún el Cliente no ha sido registrado en el sistema");
            }
        }

        //****************************************************************************//
        //****************************************************************************//
        //*                          Codigo contable                                 *//
        //****************************************************************************//
        //****************************************************************************//

        private void Cliente_codigoContableTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A blank accounting code is accepted as it is.
            if (Cliente_codigoContableTextBox.Text.Trim() != "")
            {
                string aux = Cliente_codigoContableTextBox.Text.Trim();
                // A trailing '*' asks for a new accounting code. The text, with '*' and spaces
                // trimmed, is passed as a prefix together with LONCODCONTABLE and m_iClienteId,
                // and EndEdit pushes the result into the bound row.
                if (Cliente_codigoContableTextBox.Text.Contains("*") && aux[aux.Length - 1] == '*')
                {
                    char[] restar = new char[2] { '*', ' ' };
                    Cliente_codigoContableTextBox.Text = ErpClienteCollection.nuevocodigoContableCliente(Cliente_codigoContableTextBox.Text.Trim(restar), EmpresaData.LONCODCONTABLE, m_iClienteId);
                    eRP_CLIENTEBindingSource.EndEdit();
                }
                else
                {
                    string snc = Cliente_codigoContableTextBox.Text.Trim();
                    // Otherwise remplaza_asterico is applied with LONCODCONTABLE, and the result
                    // must be exactly that many characters long, or the field is cleared and
                    // validation is cancelled.
                    snc = TiendaNegocio.ProductoCN.remplaza_asterico(snc, EmpresaData.LONCODCONTABLE);
                    if (snc.Length != EmpresaData.LONCODCONTABLE)
                    {
                        mbox.msgbox("Digitos Contables No Correctos",false);
                        Cliente_codigoContableTextBox.Text = "";
                        e.Cancel = true;
                    }
                    else
                    {
                        ErpCliente cliente = new ErpCliente();
                        cliente.Query.es.Top = 1;
                        // Looks for one other client with the same accounting code but a different
                        // client code. If one exists and es_cuenta_contable_contado does not
                        // accept the code, the user must confirm; No clears the field and cancels
                        // validation.
                        cliente.Query.Where(cliente.Query.ClienteCodigoContable == snc & cliente.Query.ClienteCodigo != Cliente_codigoTextBox.Text);
                        if (cliente.Query.Load() && (!ClienteCN.es_cuenta_contable_contado(snc))) {
                            if (mbox.msgbox("Ya existe un cliente con la  Cuenta Contable, " + snc + ". Cliente: " + cliente.ClienteCodigo + ", " + cliente.ClienteRazonSocial + ". ¿Desea continuar con esta Cuenta contable?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, false) == System.Windows.Forms.DialogResult.No) {
                                Cliente_codigoContableTextBox.Text = "";
                                e.Cancel = true;
                            }
                            else
                                Cliente_codigoContableTextBox.Text = snc;
                        }
                        else
                            Cliente_codigoContableTextBox.Text = snc;
                    }//fin else de longcuneta
                }
            }
        }

        //****************************************************************************//
        //****************************************************************************//
        //*                         Codpostal y localidad Envio                      *//
        //****************************************************************************//
        //****************************************************************************//

        private void Cliente_codPostalEnvioTextBox_Validated(object sender, EventArgs e)
        {
            string codpost = Cliente_codPostalEnvioTextBox.Text.Trim();
            // Acts only when the shipping postal code differs from cod_postal_env_ant; empty text
            // changes nothing.
            if (codpost != cod_postal_env_ant)
            {
                if (codpost.Length > 0)
                {
                    string tos = "00000";
                    if (codpost.Length < 5)
                    {
                        // Pads on the left to five digits: "8001" takes "00000".Substring(1, 1) =
                        // "0" and becomes "08001"; "1" takes four zeros and becomes "00001".
                        codpost = tos.Substring(1, 5 - codpost.Length) + codpost;
                    }
                    ErpVistaCodpostalCollection pos = new ErpVistaCodpostalCollection();
                    pos.Query.Where(pos.Query.CodPostal == codpost);
                    if (pos.Query.Load())
                    {
                        if (pos.Count == 1)
                        {
                            // With exactly one match, province and locality are filled only if its
                            // CodPoblacion is not blank.
                            if (((ErpVistaCodpostal)(pos[0])).CodPoblacion.Trim() != "")
                            {
                                ClienteDS.ERP_CLIENTERow cr = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
                                // The province is the first two digits of the postal code.
                                // Province and locality are written to both the text boxes and the
                                // bound row, and their Validating handlers are called directly
                                // because setting Text in code does not raise validation.
                                tCodProvEnv.Text = codpost.Substring(0, 2);
                                cr.cliente_provEnvio = tCodProvEnv.Text;
                                tCodProvEnv_Validating(tCodProvEnv, new CancelEventArgs());
                                tCodLocEnv.Text = ((ErpVistaCodpostal)(pos[0])).CodPoblacion;
                                cr.cliente_localidadEnv = tCodLocEnv.Text;
                                tCodLocEnv_Validating(tCodLocEnv, new CancelEventArgs());
                            }
                        }
                        else
                        {
                            // With several matches the user picks one in FrmListadoPostal;
                            // seleccionado holds the chosen Id, or -1 when nothing was chosen.
                            FrmListadoPostal frm = new FrmListadoPostal(codpost);
                            frm.ShowDialog();
                            frm.Dispose();
                            if (frm.seleccionado != -1)
                            {
                                ErpVistaCodpostal vc = new ErpVistaCodpostal();
                                vc.Query.Where(vc.Query.Id == frm.seleccionado);
                                if (vc.Query.Load())
                                {
                                    // The chosen entry's postal code replaces the typed one, and
                                    // the province and locality are then filled from that entry.
                                    Cliente_codPostalEnvioTextBox.Text = vc.CodPostal;

                                    ClienteDS.ERP_CLIENTERow cr = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
                                    tCodProvEnv.Text = vc.CodPostal.Substring(0, 2);
                                    cr.cliente_provEnvio = tCodProvEnv.Text;
                                    tCodProvEnv_Validating(tCodProvEnv, new CancelEventArgs());
                                    tCodLocEnv.Text = vc.CodPoblacion;
                                    cr.cliente_localidadEnv = tCodLocEnv.Text;
                                    tCodLocEnv_Validating(tCodLocEnv, new CancelEventArgs());
                                }
                            }
                            else
                            {
                                // If nothing was chosen, the province comes from the typed code
                                // and the locality from the first match.
                                ClienteDS.ERP_CLIENTERow cr = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
                                tCodProvEnv.Text = codpost.Substring(0, 2);
                                cr.cliente_provEnvio = tCodProvEnv.Text;
                                tCodProvEnv_Validating(tCodProvEnv, new CancelEventArgs());
                                tCodLocEnv.Text = ((ErpVistaCodpostal)(pos[0])).CodPoblacion;
                                cr.cliente_localidadEnv = tCodLocEnv.Text;
                                tCodLocEnv_Validating(tCodLocEnv, new CancelEventArgs());
                            }
                        }
                    }
                    else
                    {
                        // An unknown postal code clears the shipping province and locality, in
                        // both the text boxes and the bound row.
                        ClienteDS.ERP_CLIENTERow cr = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
                        tCodProvEnv.Text = "";
                        cr.cliente_provEnvio = "";
                        tCodProvEnv_Validating(tCodProvEnv, new CancelEventArgs());
                        tCodLocEnv.Text = "";
                        cr.cliente_localidadEnv = tCodLocEnv.Text;
                        tCodLocEnv_Validating(tCodLocEnv, new CancelEventArgs());
                    }
                }
            }
        }
    } // fin clase
} //fin namspace
