/*
 * Event handlers for a contracts form. They print certificate and contract reports for the work
 * selected in comboBoxObra, optionally narrowed to one section. They also validate date and code
 * text boxes, and prefill equipment details from serial-number stock when a reference is typed for
 * a new record. Both report handlers follow the same path: permission check, a date dialog that
 * can override the section, a service query, an optional filter on active state, then a custom
 * data load bound to the ServiciosContratados report. Shared form state read here includes
 * comboBoxObra, comboBoxApartado, modo_nuevo, validando and the bBuscar button that focus handlers
 * show and hide.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace galriVik.Servicios
{
    public partial class FrmContratos : ControlFormulario.FormBase
    {
        /// <summary>
        /// Builds and shows a certificate report for every service of the selected work, or of one
        /// section of it. Nothing is printed when the user lacks the "GENERAR CERTIFICADOS"
        /// permission, cancels the date dialog, or no service qualifies.
        /// </summary>
        private void btnGenerarCertificados_Click(object sender, EventArgs e)
        {
            // The permission is checked by name for the logged-in user id; without it the handler
            // only shows the closing message box.
            if (BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(TiendaComun.UsuarioData.Id_Usuario, "GENERAR CERTIFICADOS"))
            {
                // Collects the ids of the services that will feed the report; its first element
                // later decides the certificate's client.
                List<int> idServicios = new List<int>();
                // A work value of -1 means no work is chosen; the handler then ends without any
                // message.
                if (((int)comboBoxObra.SelectedValue) != -1)
                {
                    BusinessObjects.ErpObras obr = new BusinessObjects.ErpObras();
                    obr.LoadByPrimaryKey((int)comboBoxObra.SelectedValue);
                    string Fechas;
                    // -1 in the section combo means "all sections". The dialog may replace this
                    // value before the query is built.
                    int selec_apart = (int)(comboBoxApartado.SelectedValue);
                    bool activo = false;

                    // The dialog receives the work id and current section so it can offer them.
                    // Its fecha, selec_apart and activo properties are read only after it closes
                    // with OK.
                    galriVik.Servicios.FrmFechaCertificado frm = new FrmFechaCertificado("Informe - Obra : " + obr.ObraNombre,
                           (int)(comboBoxObra.SelectedValue), selec_apart);
                    frm.ShowDialog();
                    // The properties are copied before Dispose so the values stay available for
                    // the rest of the method. Any other result disposes the form and aborts.
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        Fechas = frm.fecha;
                        // The section chosen in the dialog wins over the combo value, so the query
                        // below follows the dialog.
                        selec_apart = frm.selec_apart;
                        activo = frm.activo;
                        frm.Dispose();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("No se ha elegido una fecha válida para el informe. Proceso cancelado");
                        frm.Dispose();
                        return;
                    }
                    // The query always filters by work. Adding FaseFk only when a section is
                    // chosen lets -1 mean all sections of that work.
                    BusinessObjects.ErpServiciosCollection servicios = new BusinessObjects.ErpServiciosCollection();
                    
                    if (selec_apart == -1)
                        servicios.Query.Where(servicios.Query.ObraFk.Equal((int)(comboBoxObra.SelectedValue)));
                    else
                        servicios.Query.Where(servicios.Query.ObraFk.Equal((int)(comboBoxObra.SelectedValue))
                            & servicios.Query.FaseFk.Equal(selec_apart));

                    // Load returns false when no row matches; that case ends with its own message
                    // before the empty-list check below.
                    if (servicios.Query.Load())
                    {
                        // With activo set, each service's state row is loaded one by one and only
                        // services whose state has Activado true are kept. A null Activado counts
                        // as false. Example: services 10, 11 and 12 where 11 is in an inactive
                        // state gives the list [10, 12].
                        if (activo)
                        {
                            foreach (BusinessObjects.ErpServicios item in servicios)
                            {
                                BusinessObjects.ErpEstadoServicios estado = new BusinessObjects.ErpEstadoServicios();
                                estado.LoadByPrimaryKey(item.EstadoServiciosFk.Value);
                                if (estado.Activado.GetValueOrDefault())
                                    idServicios.Add(item.Id.Value);
                            }

                        }
                        else
                        {
                            // Without the active filter, every service found for the work or
                            // section is included.
                            foreach (BusinessObjects.ErpServicios item in servicios)
                            {
                                idServicios.Add(item.Id.Value);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Imposible realizar la operación, no existen elementos válidos para realizar la certificación");
                        return;
                    }

                    

                    // The list can be empty even after a successful load, when the active filter
                    // rejected every service.
                    if (idServicios.Count > 0)
                    {
                        BusinessObjects.ErpServiciosCollection datos = new BusinessObjects.ErpServiciosCollection();

                        // The custom loader fills this second collection from the id list. The
                        // false flag and the chosen date text are passed through unchanged.
                        datos.CustomCargarServiciosGeneradorInformesCertificados(idServicios, false, Fechas);

                        galriVik.Informes2.Servicios.ServiciosContratados informe = new galriVik.Informes2.Servicios.ServiciosContratados();
                        informe.DataSource = datos;

                        // The report is shown through the shared print form. Its clt_certificado
                        // property is set before ShowDialog so the certificate carries a client.
                        galriVik.Informes2.ImprimirInforme imprimir = new galriVik.Informes2.ImprimirInforme(informe, "Servicios");
                        BusinessObjects.ErpServicios serv = new BusinessObjects.ErpServicios();
                        // The client is taken from the first id in the list. With [10, 12] it
                        // comes from service 10, so the services are assumed to share a client.
                        serv.LoadByPrimaryKey(idServicios[0]);
                        // A service with no client passes 0.
                        imprimir.clt_certificado = serv.ClienteFk.GetValueOrDefault();

                        imprimir.ShowDialog();
                        imprimir.Dispose();
                    }
                    else
                    {
                        // Reached only when the active filter left no services, which is why the
                        // message points at inactive services.
                        MessageBox.Show("Imposible realizar la operación, no existen elementos válidos para realizar el informe, revise si existen servicios inactivos");

                    }
                }
            }
            else
                MessageBox.Show("No tienes permisos de usuario, Consulte con el administrador");
            
        }
        /// <summary>
        /// Binds the reminders combo to every master reminder plus one extra row with Id -1 and
        /// description "NINGUNO", so the user can choose no reminder.
        /// </summary>
        private void Inicializa_Combo_Recordatorios()
        {
            BusinessObjects.ErpRecordatoriosAgendaMaestroCollection recordatorios = new BusinessObjects.ErpRecordatoriosAgendaMaestroCollection();
            recordatorios.LoadAll();
            // AddNew appends the placeholder to the loaded collection. It only lives in this bound
            // list here.
            BusinessObjects.ErpRecordatoriosAgendaMaestro recordatorio = recordatorios.AddNew();
            recordatorio.Id = -1;
            recordatorio.Descripcion = "NINGUNO";
           
           

            // Sorting by Id puts the -1 placeholder ahead of any reminder with a non-negative Id,
            // so it appears first.
            recordatorios.Sort = "Id";
            cmbrecordatorio.DataSource = recordatorios;
            // DisplayMember and ValueMember make the combo show Descripcion while SelectedValue
            // returns Id, giving -1 for "NINGUNO".
            cmbrecordatorio.DisplayMember = "Descripcion";
            cmbrecordatorio.ValueMember = "Id";
        }
        /// <summary>
        /// Accepts the last-test date box when it is empty or holds a date that parses. Otherwise
        /// it warns, clears the text and keeps focus in the box.
        /// </summary>
        private void editFUltPrueba_Validating(object sender, CancelEventArgs e)
        {

            try
            {
                // An untouched date mask shows only its separators, "/  /" after trimming, so that
                // text counts as empty and skips the parse.
                if (editFUltPrueba.Text.Trim() != "/  /")
                {
                    // The parsed value is not used. The call exists so a bad date throws and lands
                    // in the catch. DateTime.Parse follows the current culture, so day and month
                    // order depends on the machine settings.
                    System.DateTime dat = System.DateTime.Parse(editFUltPrueba.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                // Clearing the text before cancelling means the next attempt starts from the empty
                // mask.
                MessageBox.Show("Fecha de última revisión no Válida");
                editFUltPrueba.Text = "";
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same rule as the last-test validator, applied to EditFUltRt.
        /// </summary>
        private void EditFUltRt_Validating(object sender, CancelEventArgs e)
        {

            try
            {
                if (EditFUltRt.Text.Trim() != "/  /")
                {
                    System.DateTime dat = System.DateTime.Parse(EditFUltRt.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha de última revisión no Válida");
                EditFUltRt.Text = "";
                e.Cancel = true;
            }
        }
        /// <summary>
        /// When the chosen state equals the first state flagged Baja, the handler ticks
        /// checkBoxBaja. It runs only while validando is false and only for installations where
        /// Soy_Extintor is set.
        /// </summary>
        private void comboBoxEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // validando being true stops this handler from changing checkBoxBaja.
            if(!validando)
                if (TiendaComun.KeyData.Soy_Extintor)
                {
                    try
                    {
                        BusinessObjects.ErpEstadoServicios estado = new BusinessObjects.ErpEstadoServicios();
                        // Top = 1 limits the lookup to a single state with Baja true, so if
                        // several are flagged only one of them is compared.
                        estado.Query.es.Top = 1;
                        estado.Query.Where(estado.Query.Baja.Equal(true));
                        if (estado.Query.Load())
                        {
                            // Choosing the Baja state ticks the box, but choosing any other state
                            // leaves it as it was; it is never unticked here.
                            if ((int)comboBoxEstado.SelectedValue == estado.Id.Value)
                            {
                                checkBoxBaja.Checked = true;
                            }
                        }
                    }
                    catch { }
                }
        }
        /// <summary>
        /// Has two modes. When "coche.cfg" exists it prints the focused grid row's service.
        /// Otherwise it follows the certificate flow's permission, dialog and filter steps but
        /// loads contract data instead.
        /// </summary>
        private void btnimprimirContrato_Click(object sender, EventArgs e)
        {
            // The presence of the configuration file alone picks the mode; no permission check
            // applies to that branch.
            if (ControlFormulario.FormBase.Existe_cfg("coche.cfg"))
            {

                try
                {
                    // The service id is read from the displayed text of the Id column in the
                    // focused row. Any failure from here to the end of printing is caught and
                    // ignored, so nothing is shown.
                    int idServicio = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId));


                    BusinessObjects.ErpServiciosCollection datos = new BusinessObjects.ErpServiciosCollection();
                    List<int> prueba = new List<int>();
                    prueba.Add(idServicio);
                    // A one-element list is built because the loader takes a list of ids.
                    datos.CustomCargarServiciosGeneradorCoche(prueba);

                    galriVik.Informes2.Servicios.ServiciosContratados informe = new galriVik.Informes2.Servicios.ServiciosContratados();
                    informe.DataSource = datos;


                    galriVik.Informes2.ImprimirInforme imprimir = new galriVik.Informes2.ImprimirInforme(informe, "Servicios");

                    imprimir.ShowDialog();
                    imprimir.Dispose();

                }
                catch { }
                   
            }
            else
                if (BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(TiendaComun.UsuarioData.Id_Usuario, "GENERAR CERTIFICADOS"))
                {
                    // From here the steps match the certificate handler: -1 work aborts silently,
                    // the dialog can change the section, and activo keeps only services whose
                    // state is Activado.
                    List<int> idServicios = new List<int>();
                    if (((int)comboBoxObra.SelectedValue) != -1)
                    {
                        BusinessObjects.ErpObras obr = new BusinessObjects.ErpObras();
                        obr.LoadByPrimaryKey((int)comboBoxObra.SelectedValue);
                        string Fechas;
                        int selec_apart = (int)(comboBoxApartado.SelectedValue);
                        bool activo = false;

                        // Only the dialog title differs from the certificate flow; the same fecha,
                        // selec_apart and activo values are read back on OK.
                        galriVik.Servicios.FrmFechaCertificado frm = new FrmFechaCertificado("Informe Contrato- Obra : " + obr.ObraNombre,
                               (int)(comboBoxObra.SelectedValue), selec_apart);
                        frm.ShowDialog();
                        if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            Fechas = frm.fecha;
                            selec_apart = frm.selec_apart;
                            activo = frm.activo;
                            frm.Dispose();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("No se ha elegido una fecha válida para el informe. Proceso cancelado");
                            frm.Dispose();
                            return;
                        }
                        BusinessObjects.ErpServiciosCollection servicios = new BusinessObjects.ErpServiciosCollection();

                        // A section of -1 queries the whole work; any other value also filters on
                        // FaseFk.
                        if (selec_apart == -1)
                            servicios.Query.Where(servicios.Query.ObraFk.Equal((int)(comboBoxObra.SelectedValue)));
                        else
                            servicios.Query.Where(servicios.Query.ObraFk.Equal((int)(comboBoxObra.SelectedValue))
                                & servicios.Query.FaseFk.Equal(selec_apart));

                        if (servicios.Query.Load())
                        {
                            // A null Activado on the state row counts as inactive, so such
                            // services are left out when activo is set.
                            if (activo)
                            {
                                foreach (BusinessObjects.ErpServicios item in servicios)
                                {
                                    BusinessObjects.ErpEstadoServicios estado = new BusinessObjects.ErpEstadoServicios();
                                    estado.LoadByPrimaryKey(item.EstadoServiciosFk.Value);
                                    if (estado.Activado.GetValueOrDefault())
                                        idServicios.Add(item.Id.Value);
                                }

                            }
                            else
                            {
                                foreach (BusinessObjects.ErpServicios item in servicios)
                                {
                                    idServicios.Add(item.Id.Value);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Imposible realizar la operación, no existen elementos válidos para imprimir el Contrato");
                            return;
                        }



                        if (idServicios.Count > 0)
                        {
                            BusinessObjects.ErpServiciosCollection datos = new BusinessObjects.ErpServiciosCollection();

                            // Contract data is loaded from the ids and the chosen date text.
                            // Unlike the certificate flow, no client is set on the print form.
                            datos.CustomCargarServiciosGeneradorInformesContratoIntegral(idServicios, Fechas);

                            galriVik.Informes2.Servicios.ServiciosContratados informe = new galriVik.Informes2.Servicios.ServiciosContratados();

                            informe.DataSource = datos;

                            galriVik.Informes2.ImprimirInforme imprimir = new galriVik.Informes2.ImprimirInforme(informe, "Servicios");

                            imprimir.ShowDialog();
                            imprimir.Dispose();
                        }
                        else
                        {
                            // Reached when the query found services but the active filter rejected
                            // them all.
                            MessageBox.Show("Imposible realizar la operación, no existen contratros válidos para realizar el informe, revise si existen servicios inactivos");

                        }
                    }
                }
                else
                    MessageBox.Show("No tienes permisos de usuario, consulte con el administrador");
        }
        /// <summary>
        /// Looks up a manufacturer by the numeric code typed in the box. On a match it writes the
        /// code and description back; on a miss it clears both boxes and keeps focus. An empty box
        /// passes without a lookup.
        /// </summary>
        private void editFabricanteBie_Validating(object sender, CancelEventArgs e)
        {

            if (editFabricanteBie.Text.Trim() != "")
            {
                BusinessObjects.ErpAux2 aux2 = new BusinessObjects.ErpAux2();
                // The text is parsed as an integer because the lookup compares it with a numeric
                // code.
                aux2.Query.Where(aux2.Query.Codigo.Equal(int.Parse(editFabricanteBie.Text)));
                if (aux2.Query.Load())
                {

                    // Writing the stored code back normalises what was typed, so "007" becomes
                    // "7".
                    editFabricanteBie.Text = Convert.ToString(aux2.Codigo.Value);
                    editDesFabricanteBie.Text = aux2.Descripcion;
                    e.Cancel = false;
                }
                else
                {
                    editFabricanteBie.Text = "";
                    editDesFabricanteBie.Text = "";
                    MessageBox.Show("Error, Fabricante no válida");
                    e.Cancel = true;

                }

            }

        }
        /// <summary>
        /// The search button is visible only while one of the lookup boxes has focus; each Enter
        /// shows it and the matching Leave hides it.
        /// </summary>
        private void editFabricanteBie_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }
        private void editFabricanteBie_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }
        private void editpropietarioBie_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }
        private void editpropietarioBie_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }
        /// <summary>
        /// Same empty-mask and parse rule as the other date validators, applied to the last test
        /// date of the Bie panel.
        /// </summary>
        private void editFUltPruebaBie_Validating(object sender, CancelEventArgs e)
        {

            try
            {
                if (editFUltPruebaBie.Text.Trim() != "/  /")
                {
                    System.DateTime dat = System.DateTime.Parse(editFUltPruebaBie.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha de última revisión no Válida");
                editFUltPruebaBie.Text = "";
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same rule, applied to the manufacture date of the Bie panel, with its own message.
        /// </summary>
        private void editFfabricaBie_Validating(object sender, CancelEventArgs e)
        {

            try
            {
                if (editFfabricaBie.Text.Trim() != "/  /")
                {
                    System.DateTime dat = System.DateTime.Parse(editFfabricaBie.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha de Fabricación  no Válida");
                editFfabricaBie.Text = "";
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same rule, applied to EditFUltRtBie.
        /// </summary>
        private void EditFUltRtBie_Validating(object sender, CancelEventArgs e)
        {

            try
            {
                if (EditFUltRtBie.Text.Trim() != "/  /")
                {
                    System.DateTime dat = System.DateTime.Parse(EditFUltRtBie.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha de última revisión no Válida");
                EditFUltRtBie.Text = "";
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Resolves an owner by client code and shows its company name. An unknown code clears both
        /// boxes, refocuses and cancels. An empty box clears the description and passes.
        /// </summary>
        private void editpropietarioBie_Validating(object sender, CancelEventArgs e)
        {

            if (editpropietarioBie.Text.Trim() != "")
            {
                BusinessObjects.ErpCliente cliente = new BusinessObjects.ErpCliente();
                // The code is matched as text, so it is not converted to a number the way the
                // manufacturer code is.
                cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(editpropietarioBie.Text));
                if (cliente.Query.Load())
                {

                    editdespropietarioBie.Text = cliente.ClienteRazonSocial;
                }
                else
                {
                    editpropietarioBie.Text = "";
                    editdespropietarioBie.Text = "";
                    MessageBox.Show("Error, propietario no válido");
                    // Focus is set explicitly as well as cancelling, so the cursor returns to the
                    // owner box.
                    editpropietarioBie.Focus();
                    e.Cancel = true;

                }
            }
            else
            {
                // Clearing the description keeps it from showing an owner that no longer matches
                // the empty code.
                editpropietarioBie.Text = "";
                editdespropietarioBie.Text = "";
            }

        }
        private void editFVen_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }
        /// <summary>
        /// Maximises the form and passes the form Name and current user id to the helper. The
        /// restore handler passes the same pair to the matching removal call.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }
        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }
        /// <summary>
        /// Runs only for a new record with a non-empty reference. It treats the reference as a
        /// serial number of the product tied to the service model in EditcodSer, checks that the
        /// serial is usable and unassigned, then copies its stock details into the Bie or Normal
        /// panel depending on the service type.
        /// </summary>
        private void editreferencia_Validating(object sender, CancelEventArgs e)
        {
            if (modo_nuevo)
            {
                if (editreferencia.Text.Trim() != "")
                {
                    BusinessObjects.ErpMaestroServicios maestro = new BusinessObjects.ErpMaestroServicios();
                    // The model is found by the code in EditcodSer, not by the reference itself,
                    // so an unknown model code is rejected even when the serial exists.
                    maestro.Query.Where(maestro.Query.Codigo.Equal(EditcodSer.Text.Trim()));
                    if (maestro.Query.Load())
                    {
                        BusinessObjects.ErpTipoServicios tipo = new BusinessObjects.ErpTipoServicios();
                        tipo.LoadByPrimaryKey(maestro.TipoServicioFk.GetValueOrDefault());
                        // Type 1 skips every serial check, so the reference is accepted as typed.
                        // Products that do not control serials are also accepted without checks.
                        if (tipo.Tipo.GetValueOrDefault() != 1)
                        {
                            BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
                            producto.LoadByPrimaryKey(maestro.ProductoFk.GetValueOrDefault());

                            if (producto.ProductoControlaSerie.GetValueOrDefault())
                            {
                                BusinessObjects.ErpProductoSerie productoSerie = new BusinessObjects.ErpProductoSerie();
                                bool existe_Almacen_predeterminado;
                                // When a warehouse is marked as default, the serial must be
                                // stocked there. Without one, a matching serial in any warehouse
                                // is enough.
                                BusinessObjects.ErpAlmacen almacen = new BusinessObjects.ErpAlmacen();
                                almacen.Query.Where(almacen.Query.AlmacenPredeterminado.Equal(true));
                                existe_Almacen_predeterminado = almacen.Query.Load();


                                if (!existe_Almacen_predeterminado)
                                    productoSerie.Query.Where(productoSerie.Query.ProdSerieCodProducto.Equal(producto.ProductoCodigo)
                                                    & productoSerie.Query.ProdSerieNumSerie.Equal(editreferencia.Text.Trim()));
                                else
                                    productoSerie.Query.Where(productoSerie.Query.ProdSerieCodProducto.Equal(producto.ProductoCodigo)
                                                    & productoSerie.Query.ProdSerieNumSerie.Equal(editreferencia.Text.Trim()) & productoSerie.Query.ProdSerieCodAlmacen.Equal(almacen.AlmacenCodigo));

                                if (productoSerie.Query.Load())
                                {

                                    // A stored serial state of 0 means the item cannot be used. A
                                    // null state does not block it. The box is cleared and focus
                                    // kept.
                                    if (productoSerie.ProdSerieEstado.HasValue && productoSerie.ProdSerieEstado.GetValueOrDefault() == 0)
                                    {
                                        MessageBox.Show("Imposible realizar la operación, el elemento seleccionado no esta disponible");
                                        e.Cancel = true;
                                        editreferencia.Text = "";
                                        return;
                                    }
                                    BusinessObjects.ErpServicios servicio = new BusinessObjects.ErpServicios();
                                    // The custom lookup returns true when a service already holds
                                    // this reference for the product; servicio is then loaded and
                                    // its Id is shown to the user.
                                    if (!servicio.CustomObtenerServicioReferencia(editreferencia.Text.Trim(), producto.ProductoId.Value))
                                    {
                                        // Types 2 and 4 fill the Bie panel, including agent,
                                        // efficacy and capacity. Every other type that reaches
                                        // here fills only the Normal panel's manufacturer and
                                        // dates.
                                        if (tipo.Tipo.GetValueOrDefault() == 2 || tipo.Tipo.GetValueOrDefault() == 4)
                                        {
                                            BusinessObjects.ErpAux2 auxx = new BusinessObjects.ErpAux2();
                                            if (productoSerie.ProdSerieFabricante.HasValue)
                                            {
                                                auxx.LoadByPrimaryKey(productoSerie.ProdSerieFabricante.GetValueOrDefault());

                                                // The manufacturer is shown by its code, loaded from
                                                // the serial's stored key; a missing key clears both
                                                // boxes.
                                                editFabricanteBie.Text = auxx.Codigo.GetValueOrDefault().ToString();
                                                editDesFabricanteBie.Text = auxx.Descripcion;
                                            }
                                            else
                                            {
                                                editFabricanteBie.Text = "";
                                                editDesFabricanteBie.Text = "";
                                            }

                                            if (productoSerie.ProdSerieFechaFabricacion.HasValue)
                                            {
                                                editFfabricaBie.Text = productoSerie.ProdSerieFechaFabricacion.Value.ToShortDateString();
                                                // The Bie panel takes its EditFUltRtBie date from
                                                // the manufacture date as well, so both boxes start
                                                // equal.
                                                EditFUltRtBie.Text = productoSerie.ProdSerieFechaFabricacion.Value.ToShortDateString();
                                            }
                                            else
                                            {
                                                editFfabricaBie.Text = "";
                                                EditFUltRtBie.Text = "";
                                            }

                                            // The last-test date starts as today, formatted with
                                            // the current culture's short date.
                                            editFUltPruebaBie.Text = System.DateTime.Now.ToShortDateString();
                                            // A serial with no capacity shows 0.
                                            editCapacidadc.Text = Convert.ToString(productoSerie.ProdSerieCapacidad.GetValueOrDefault());
                                            if (productoSerie.ProdSerieAgente.HasValue)
                                            {
                                                BusinessObjects.ErpAux1 agente = new BusinessObjects.ErpAux1();
                                                agente.LoadByPrimaryKey(productoSerie.ProdSerieAgente.Value);
                                                editDesAgentec.Text = agente.Descripcion;
                                                editAgentec.Text = Convert.ToString(agente.Codigo.Value);
                                            }
                                            else
                                            {
                                                editAgentec.Text = "";
                                                editDesAgentec.Text = "";
                                            }
                                            if (productoSerie.ProdSerieEficacia.HasValue)
                                            {
                                                BusinessObjects.ErpAux3 eficacia = new BusinessObjects.ErpAux3();
                                                eficacia.LoadByPrimaryKey(productoSerie.ProdSerieEficacia.Value);
                                                editDesEfic.Text = eficacia.Descripcion;
                                                editEficaciac.Text = Convert.ToString(eficacia.Codigo.Value);
                                            }
                                            else
                                            {
                                                editEficaciac.Text = "";
                                                editDesEfic.Text = "";
                                            }

                                        }
                                        else
                                        {
                                            // The Normal panel takes the same manufacturer and
                                            // manufacture date as the Bie panel, but has no agent,
                                            // efficacy or capacity.
                                            BusinessObjects.ErpAux2 auxx = new BusinessObjects.ErpAux2();
                                            if (productoSerie.ProdSerieFabricante.HasValue)
                                            {
                                                auxx.LoadByPrimaryKey(productoSerie.ProdSerieFabricante.GetValueOrDefault());

                                                editFabricanteNormal.Text = auxx.Codigo.GetValueOrDefault().ToString();
                                                editDesFabricanteNormal.Text = auxx.Descripcion;
                                            }
                                            else
                                            {
                                                editFabricanteNormal.Text = "";
                                                editDesFabricanteNormal.Text = "";
                                            }
                                            if (productoSerie.ProdSerieFechaFabricacion.HasValue)
                                            {
                                                editFfabricaNormal.Text = productoSerie.ProdSerieFechaFabricacion.Value.ToShortDateString();

                                            }
                                            else
                                            {
                                                editFfabricaNormal.Text = "";

                                            }

                                            editFUltPruebaNormal.Text = System.DateTime.Now.ToShortDateString();
                                        }
                                    }
                                    else
                                    {
                                        // The reference is cleared but e.Cancel is left unchanged,
                                        // so focus may leave with an empty reference.
                                        MessageBox.Show("Imposible realizar la operación, el elemento seleccionado ha sido asignado con anterioridad, Contrato ---> " + servicio.Id.Value);
                                        editreferencia.Text = "";
                                    }

                                }
                                else
                                {
                                    // The serial was not found for this product, or not in the
                                    // default warehouse when one exists. The text is kept and
                                    // focus stays.
                                    MessageBox.Show("El Número de serie Introducido no Corresponde al módelo de servicio introducido o no existe en almacen predeterminado");
                                    e.Cancel = true;
                                }
                            }
                        }

                    }
                    else
                    {
                        // Shown when no master service matches the code in EditcodSer.
                        MessageBox.Show("El Servicio seleccionado no es correcto, seleccione un modelo válido");
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the other lookup boxes, the reference box shows and hides the search button only
        /// while modo_nuevo is true.
        /// </summary>
        private void editreferencia_Enter(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                bBuscar.Visible = true;
            }
        }
        private void editreferencia_Leave(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                bBuscar.Visible = false;
            }
        }
        /// <summary>
        /// The Normal panel's manufacturer box shows the search button while focused and hides it
        /// on leave.
        /// </summary>
        private void editFabricanteNormal_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }
        private void editFabricanteNormal_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }
        /// <summary>
        /// Same empty-mask and parse rule as the other date validators, applied to the Normal
        /// panel's manufacture date.
        /// </summary>
        private void editFfabricaNormal_Validating(object sender, CancelEventArgs e)
        {

            try
            {
                if (editFfabricaNormal.Text.Trim() != "/  /")
                {
                    System.DateTime dat = System.DateTime.Parse(editFfabricaNormal.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha de Fabricación  no Válida");
                editFfabricaNormal.Text = "";
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same lookup as the Bie manufacturer validator, writing to the Normal panel's code and
        /// description boxes.
        /// </summary>
        private void editFabricanteNormal_Validating(object sender, CancelEventArgs e)
        {

            if (editFabricanteNormal.Text.Trim() != "")
            {
                BusinessObjects.ErpAux2 aux2 = new BusinessObjects.ErpAux2();
                aux2.Query.Where(aux2.Query.Codigo.Equal(int.Parse(editFabricanteNormal.Text)));
                if (aux2.Query.Load())
                {

                    editFabricanteNormal.Text = Convert.ToString(aux2.Codigo.Value);
                    editDesFabricanteNormal.Text = aux2.Descripcion;
                    e.Cancel = false;
                }
                else
                {
                    editFabricanteNormal.Text = "";
                    editDesFabricanteNormal.Text = "";
                    MessageBox.Show("Error, Fabricante no válida");
                    e.Cancel = true;

                }

            }
        }
        private void toolStripDropDownButton3_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Same empty-mask and parse rule, applied to the Normal panel's last-test date, which the
        /// reference validator presets to today.
        /// </summary>
        private void editFUltPruebaNormal_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (editFUltPruebaNormal.Text.Trim() != "/  /")
                {
                    System.DateTime dat = System.DateTime.Parse(editFUltPruebaNormal.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha de última revisión no Válida");
                editFUltPruebaNormal.Text = "";
                e.Cancel = true;
            }
        }
    }
}
