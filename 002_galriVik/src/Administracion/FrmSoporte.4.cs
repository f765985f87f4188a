/*
 * Handles editing of a support request's header on this form: it fills the lookup combos, checks
 * the customer, work, contract, delegation and address codes as the user leaves each field, and
 * shows the customer's credit and hours-balance figures. The combo loaders set the shared
 * iniciando flag so their SelectedIndexChanged handlers ignore the changes made while binding.
 * Each Validating handler writes its results into the bound parte record and ERP_PARTESAVISO_BS.
 * Some of them call other Validating handlers directly, each time with a fresh CancelEventArgs, so
 * a failure in the inner check does not cancel the outer one. Choosing a customer therefore runs
 * the address checks, picks a default contract, lets the contract check set the work and its
 * phases, and ends with reinicia_datos_riesgo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using BusinessObjects;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using TiendaComun;
using EntitySpaces.Interfaces;
using System.Linq;
using ControlFormulario;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraRichEdit;

namespace galriVik.Administracion
{
    public partial class FrmSoporte : FormBase
    {
        private void Carga_Combo_Apartados(int obra)
        {

            ErpObrasFaseCollection coleccion = new ErpObrasFaseCollection();

            coleccion.Query.Where(coleccion.Query.ObraFaseObraFk == obra);
            coleccion.Query.Load();
            // The phases query has already run at this point, but the combo is only bound for a
            // real work id; 0 and -1 both mean no work and leave the combo empty.
            if ((obra != -1) && (obra != 0)) {
                ErpObrasFase nueva_fase = coleccion.AddNew();
                nueva_fase.ObraFaseId = -1;
                nueva_fase.ObraFaseDescripcion = "Todos";
                //fase por defecto
                cmbapartados.DataSource = coleccion;
                cmbapartados.DisplayMember = "ObraFaseDescripcion";
                cmbapartados.ValueMember = "ObraFaseId";
                cmbapartados.SelectedValue = -1;
            }
            else {
                // The DataSource is detached before Items.Clear because Items cannot be cleared
                // while a data source is bound.
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }
        }
        //Inicializa el combo prioridad
        private void Inicializar_Combo_Prioridad()
        {
            // iniciando stays true while the DataSource is set and the first row selected, so the
            // SelectedIndexChanged events raised by binding do not run the change handlers.
            iniciando = true;
            ErpPrioridadParteCollection prioridades = new ErpPrioridadParteCollection();
            prioridades.LoadAll();
            comboBoxPrioridad.DataSource = prioridades;
            comboBoxPrioridad.DisplayMember = "PrioridadNombre";
            comboBoxPrioridad.ValueMember = "PrioridadId";
            comboBoxPrioridad.SelectedIndex = 0;
            // Commits the pending edits on the bound record so the default selection is stored in
            // it as well.
            ERP_PARTESAVISO_BS.EndEdit();
            iniciando = false;
        }
        //Inicializa el combo clasificacion
        private void Inicializar_Combo_clasificacion()
        {
            iniciando = true;
            ErpClasificacionCargosCollection clas = new ErpClasificacionCargosCollection();
            clas.LoadAll();
            // Appends a "Sin Clasificacion" entry with id -1 and selects it, so a record with no
            // classification still has a matching combo value.
            ErpClasificacionCargos clas1 = clas.AddNew();
            clas1.Id = -1;
            clas1.Descripcion = "Sin Clasificacion";
            comboBox2.DataSource = clas;
            comboBox2.DisplayMember = "Descripcion";
            comboBox2.ValueMember = "Id";
            comboBox2.SelectedValue = -1;
            ERP_PARTESAVISO_BS.EndEdit();

            iniciando = false;

        }
        //Inicializa el combo tipo
        private void Inicializar_Combo_Tipo()
        {
            iniciando = true;
            ErpTipoParteCollection tipos = new ErpTipoParteCollection();
            tipos.LoadAll();
            comboBoxTipoParte.DataSource = tipos;
            comboBoxTipoParte.DisplayMember = "TipoParteNombre";
            comboBoxTipoParte.ValueMember = "TipoParteId";
            // comboBoxTipoParte_SelectedIndexChanged checks iniciando, so selecting the first type
            // here does not overwrite the priority chosen in Inicializar_Combo_Prioridad.
            comboBoxTipoParte.SelectedIndex = 0;
            ERP_PARTESAVISO_BS.EndEdit();
            iniciando = false;
        }
        private void comboBoxTipoParte_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Runs only for changes made by the user, or by code, after initialization and while
            // the combo is enabled. It loads the chosen type and copies its default priority into
            // comboBoxPrioridad.
            if ((!iniciando) & comboBoxTipoParte.Enabled)
            {
                ErpTipoParte tipo = new ErpTipoParte();
                tipo.LoadByPrimaryKey((int)comboBoxTipoParte.SelectedValue);
                // A type with no priority gives 0 here.
                comboBoxPrioridad.SelectedValue = tipo.TipoPartePrioridadFk.GetValueOrDefault();

                ERP_PARTESAVISO_BS.EndEdit();
            }
        }
        //Inicializa el combo Servicios
        private void Inicializar_Combo_servicios()
        {
            iniciando = true;
            ErpTipoServiciosCollection serv = new ErpTipoServiciosCollection();
            serv.LoadAll();
            // Appends a "Sin Área" entry with id -1 and selects it. iniciando is still true, so
            // comboBoxservicio_SelectedIndexChanged does not rebuild the subarea combo, and
            // Inicializar_Combo_Subtipo has to be called separately.
            ErpTipoServicios serv1 = serv.AddNew();
            serv1.Id = -1;
            serv1.Nombre = "Sin Área";
            comboBoxservicio.DataSource = serv;
            comboBoxservicio.DisplayMember = "nombre";
            comboBoxservicio.ValueMember = "id";
            comboBoxservicio.SelectedValue = -1;
            ERP_PARTESAVISO_BS.EndEdit();
            iniciando = false;
        }
        //Inicializa el combo subtipo
        private void Inicializar_Combo_Subtipo()
        {

            // Rebuilds comboBoxSubTipo with the subareas whose TipoServicioFk matches the selected
            // area, followed by a "Sin SubÁrea" entry with id -1, which is selected. It does not
            // set iniciando itself.
            ErpSubtipoServiciosCollection serv = new ErpSubtipoServiciosCollection();
            serv.QueryReset();
            // Convert.ToInt32 turns a null SelectedValue into 0, so an unbound area combo filters
            // on area 0.
            serv.Query.Where(serv.Query.TipoServicioFk == Convert.ToInt32(comboBoxservicio.SelectedValue));
            serv.Query.Load();
            ErpSubtipoServicios serv1 = serv.AddNew();
            serv1.Id = -1;
            serv1.Nombre = "Sin SubÁrea";
            comboBoxSubTipo.DataSource = serv;
            comboBoxSubTipo.DisplayMember = "nombre";
            comboBoxSubTipo.ValueMember = "id";
            comboBoxSubTipo.SelectedValue = -1;
            ERP_PARTESAVISO_BS.EndEdit();

        }
        private void comboBoxservicio_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Every area change made after initialization rebuilds the subarea list, including
            // changes set from code such as in EditContrato_Validating.
            if (!iniciando)
            {
                Inicializar_Combo_Subtipo();
            }
        }
        //Valida el cambio de Obra
        private void tCodObra_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty text or "0" means no work and takes the reset branch at the end. Any other
            // value must be an integer and must belong to the customer in tCodCliente.
            if ((tCodObra.Text != "") && (tCodObra.Text != "0"))
            {
                try {
                    // The parse only tests the format. On failure the focus stays in the field and
                    // the text is kept for correction.
                    int x = int.Parse(tCodObra.Text);
                }
                catch (Exception) {
                    MessageBox.Show("El número de obra seleccionado es incorrecto");
                    e.Cancel = true;
                    return;
                }
                // A work number needs a customer. Without one the work is reset and the focus
                // moves to tCodCliente, but the event is not cancelled.
                if (tCodCliente.Text.Trim() != "")
                {
                    // When ObrasCN.Existe_Obra_Cliente accepts the pair (for example work 12 and
                    // customer 340), the id returned by devuelve_id_obra for that pair fills the
                    // description and the phases combo.
                    if (ObrasCN.Existe_Obra_Cliente(Int32.Parse(tCodObra.Text), Int32.Parse(tCodCliente.Text)))
                    {
                        tObra.Text = ObrasCN.Obra_to_String(ObrasCN.devuelve_id_obra(Int32.Parse(tCodObra.Text), Int32.Parse(tCodCliente.Text)));
                        Carga_Combo_Apartados(ObrasCN.devuelve_id_obra(Int32.Parse(tCodObra.Text), Int32.Parse(tCodCliente.Text)));
                    }
                    else
                    {
                        // A work number not accepted for this customer is replaced by "0", and the
                        // event is cancelled so the focus stays on the field.
                        tCodObra.Text = "0";
                        tObra.Text = "Sin Obra";
                        cmbapartados.DataSource = null;
                        cmbapartados.Items.Clear();
                        MessageBox.Show("El número de obra seleccionado es incorrecto");
                        e.Cancel = true;

                    }
                }
                else
                {
                    tCodObra.Text = "0";
                    tObra.Text = "Sin Obra";
                    cmbapartados.DataSource = null;
                    cmbapartados.Items.Clear();
                    MessageBox.Show("El Cliente no puede estar vacío");
                    tCodCliente.Focus();

                }

            }
            else
            {
                // Normalizes an empty field to "0" and clears the phases.
                tCodObra.Text = "0";
                tObra.Text = "Sin Obra";
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }


        }
        //Valida el cambio de Contrato
        private void EditContrato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Checks the contract number against the customer in tCodCliente and copies the
            // contract's data into the form. Empty or "0" resets to "Sin Contrato".
            if ((EditContrato.Text.Trim() != "") && (EditContrato.Text.Trim() != "0"))
            {
                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(tCodCliente.Text.Trim()));
                // If the customer code matches no customer, the contract is reset without a
                // message and without cancelling.
                if (cliente.Query.Load())
                {
                    ErpServicios servicio = new ErpServicios();
                    // The contract is looked up by its id and by the customer's id together, so a
                    // contract that belongs to another customer is not found.
                    servicio.Query.Where(servicio.Query.Id.Equal(int.Parse(EditContrato.Text.Trim())) & servicio.Query.ClienteFk.Equal(cliente.ClienteId.GetValueOrDefault()));
                    if (servicio.Query.Load())
                    {
                        ErpMaestroServicios maestro = new ErpMaestroServicios();
                        maestro.LoadByPrimaryKey(servicio.ServicioFk.GetValueOrDefault());
                        edtdescontrato.Text = maestro.Descripcion;
                        editreferenciacontrato.Text = servicio.Descripcion;
                        if (maestro.TipoServicioFk.HasValue)
                        {
                            // The area is set before the subarea because setting comboBoxservicio
                            // raises comboBoxservicio_SelectedIndexChanged, which rebuilds
                            // comboBoxSubTipo. Setting the subarea first would lose it when the
                            // list is replaced.
                            comboBoxservicio.SelectedValue = maestro.TipoServicioFk;
                            if (maestro.SubtipoServicioFk.HasValue)
                                comboBoxSubTipo.SelectedValue = maestro.SubtipoServicioFk.GetValueOrDefault();
                            else
                                comboBoxSubTipo.SelectedValue = -1;
                        }
                        if (servicio.ObraFk.HasValue)
                        {
                            ErpObras obra = new ErpObras();
                            obra.LoadByPrimaryKey(servicio.ObraFk.GetValueOrDefault());
                            tCodObra.Text = obra.ObraNumero.GetValueOrDefault().ToString();
                            // A contract tied to a work fills its work number and runs the work
                            // check. The fresh CancelEventArgs keeps a failed work check from
                            // cancelling the contract check.
                            tCodObra_Validating(sender, new System.ComponentModel.CancelEventArgs());
                        }

                    }
                    else
                    {
                        EditContrato.Text = "0";
                        edtdescontrato.Text = "Sin Contrato";
                        editreferenciacontrato.Text = "";
                        MessageBox.Show("Contrato Erroneo");
                        e.Cancel = true;
                    }
                }
                else
                {
                    // Leaving the field is allowed here even though the contract was discarded.
                    EditContrato.Text = "0";
                    edtdescontrato.Text = "Sin Contrato";
                    editreferenciacontrato.Text = "";
                    e.Cancel = false;
                }
            }
            else
            {
                EditContrato.Text = "0";
                edtdescontrato.Text = "Sin Contrato";
                editreferenciacontrato.Text = "";
                e.Cancel = false;
            }
            // Commits the changed fields into the bound record on every path.
            ERP_PARTESAVISO_BS.EndEdit();
        }
        //Evento Validating del cliente
        private void tCodCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Runs when a customer code is entered. A changed, existing code reloads the header
            // from that customer. A nonexistent code clears the customer and cancels. The risk
            // panel is refreshed at the end in every case.
            if (tCodCliente.Text != "")
            {
                // Reads the customer code held by parte before EndEdit commits the pending edits,
                // so the comparison below can tell whether the code has changed.
                string codigoantLTM = parte.ParteClienteCodigo.ToString();
                ERP_PARTESAVISO_BS.EndEdit();
                try {
                    int x = int.Parse(tCodCliente.Text);
                }
                catch (Exception) {
                    MessageBox.Show("El código de cliente seleccionado es incorrecto");
                    e.Cancel = true;
                    // nuevo is called after a non-numeric code. The handler returns early, so the
                    // risk panel is not refreshed on this path.
                    nuevo();
                    return;

                }
                // Re-entering the same code skips the reload, so the user's edits to the address,
                // contract and work are kept.
                if (codigoantLTM != tCodCliente.Text.Trim())
                {
                    if (ClienteCN.ExisteCodigo(tCodCliente.Text))
                    {
                        string codcliente = tCodCliente.Text.Trim();
                        // The typed code is kept in a local and written back after nuevo_sin_foco,
                        // and all dependent work and contract fields are then reset before the
                        // customer is read.
                        nuevo_sin_foco();
                        tCodCliente.Text = codcliente;
                        tCliente.Text = ClienteCN.ClienteToString(tCodCliente.Text);
                        tCodObra.Text = "0";
                        tObra.Text = "Sin Obra";
                        EditContrato.Text = "0";
                        edtdescontrato.Text = "Sin Contrato";
                        editreferenciacontrato.Text = "";
                        cmbapartados.DataSource = null;
                        cmbapartados.Items.Clear();
                        ERP_PARTESAVISO_BS.EndEdit();
                        ErpCliente cliente = new ErpCliente();
                        cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(tCodCliente.Text.Trim()));
                        if (cliente.Query.Load())
                        {
                            textNotaInterna.Text = cliente.ClienteObservacion;
                            // aviso is only ever set to true here; a customer without the flag
                            // leaves any earlier value in place.
                            if (cliente.ClienteAviso.GetValueOrDefault())
                            {
                                aviso = true;

                            }
                            // The delegation belongs to the previous customer, so it is cleared.
                            // The visit date becomes now and the address is copied from the
                            // customer's shipping fields.
                            parte.ParteDelegaFk = null;
                            nomdelega.Text = "";
                            coddelega.Text = "";
                            parte.ParteFechavisita = System.DateTime.Now;
                            parte.ParteDireccion = cliente.ClienteCalleEnv;
                            parte.PartePais = cliente.ClientePaisEnvio;
                            parte.ParteCodlocalidad = cliente.ClienteLocalidadEnv;
                            parte.ParteCodprov = cliente.ClienteProvinciaFact;
                            parte.ParteCodpostal = cliente.ClienteCodPostalEnvio;
                            parte.ParteOtralocalidad = cliente.ClienteOLocalidadEnv;
                            // ResetBindings(false) pushes the new parte values into the bound code
                            // boxes. The three address checks that follow then fill the matching
                            // descriptions, each with its own CancelEventArgs, so a failed lookup
                            // only refocuses that box.
                            ERP_PARTESAVISO_BS.ResetBindings(false);


                            //validamos
                            tCodPaisEnv_Validating(sender, new System.ComponentModel.CancelEventArgs());
                            tCodProvEnv_Validating(sender, new System.ComponentModel.CancelEventArgs());
                            tCodLocEnv_Validating(sender, new System.ComponentModel.CancelEventArgs());


                            //seleccion el primer contrato vigente por defecto.

                            ErpServiciosCollection contratos = new ErpServiciosCollection();
                            // Picks the first contract, in load order, whose state is active and
                            // that is either not a maintenance contract or a maintenance contract
                            // expiring today or later. For example, an expired maintenance
                            // contract is skipped and the next one is tried. The chosen id is then
                            // checked through EditContrato_Validating, which may also set the
                            // work.
                            contratos.Query.Where(contratos.Query.ClienteFk.Equal(cliente.ClienteId.GetValueOrDefault()));
                            if (contratos.Query.Load())
                            {
                                foreach (ErpServicios contrato in contratos)
                                {
                                    ErpEstadoServicios estado = new ErpEstadoServicios();
                                    estado.LoadByPrimaryKey(contrato.EstadoServiciosFk.GetValueOrDefault());
                                    if (estado.Activado.GetValueOrDefault())
                                    {
                                        if (!estado.Mantenimiento.GetValueOrDefault())
                                        {
                                            EditContrato.Text = contrato.Id.GetValueOrDefault().ToString();
                                            ERP_PARTESAVISO_BS.EndEdit();
                                            EditContrato_Validating(sender, new System.ComponentModel.CancelEventArgs());
                                            break;
                                        }
                                        else
                                            if (contrato.FechaVencimiento.Value >= DateTime.Today)
                                            {
                                                EditContrato.Text = contrato.Id.GetValueOrDefault().ToString();
                                                ERP_PARTESAVISO_BS.EndEdit();
                                                EditContrato_Validating(sender, new System.ComponentModel.CancelEventArgs());
                                                break;
                                            }
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        // An unknown code clears the customer and everything that depends on it,
                        // disables linkLabelpresup, empties tDoc and keeps the focus in the field.
                        tCodCliente.Text = "";
                        mbox.msgbox("El código de cliente indicado no existe", false);
                        tCliente.Text = "";
                        tCodObra.Text = "0";
                        tObra.Text = "Sin Obra";
                        EditContrato.Text = "0";
                        edtdescontrato.Text = "Sin Contrato";
                        editreferenciacontrato.Text = "";
                        cmbapartados.DataSource = null;
                        cmbapartados.Items.Clear();
                        linkLabelpresup.Enabled = false;
                        tDoc.Text = "";
                        e.Cancel = true;
                    }
                }
            }
            else
            {
                // An empty code only resets the work and its phases.
                tCodObra.Text = "0";
                tObra.Text = "Sin Obra";
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();

            }
            // Runs with the current text on every path except an unparseable code, including an
            // empty code after a failed lookup, which clears the panel.
            reinicia_datos_riesgo(tCodCliente.Text);
        }
        private void tCodPaisEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ExisteCodigo leaves resul empty when nothing is found; the event is then cancelled
            // and the focus returned. An empty field shows "Seleccionar" and is accepted.
            if (tCodPaisEnv.Text != "")
            {
                string resul = "";
                PaisCN.ExisteCodigo(int.Parse(tCodPaisEnv.Text), out resul);

                if (resul != "")
                {
                    tDescPaisEnv.Text = resul;
                }
                else
                {
                    e.Cancel = true;
                    tCodPaisEnv.Focus();
                }

            }
            else
            {
                tDescPaisEnv.Text = "Seleccionar";
            }
        }
        /// <summary>
        /// Same pattern as the country check, using the province code as text.
        /// </summary>
        private void tCodProvEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodProvEnv.Text != "")
            {
                string resul = "";
                ProvinciaCN.ExisteCodigo(tCodProvEnv.Text, out resul);

                if (resul != "")
                {
                    tDescProvEnv.Text = resul;
                }
                else
                {
                    e.Cancel = true;
                    tCodProvEnv.Focus();
                }
            }
            else
            {
                tDescProvEnv.Text = "Seleccionar";
            }
        }
        /// <summary>
        /// Same pattern as the country check, for the locality code.
        /// </summary>
        private void tCodLocEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodLocEnv.Text != "")
            {
                string resul = "";
                LocalidadCN.ExisteCodigo(tCodLocEnv.Text, out resul);

                if (resul != "")
                {
                    tDescLocEnv.Text = resul;
                }
                else
                {
                    e.Cancel = true;
                    tCodLocEnv.Focus();
                }
            }
            else
            {
                tDescLocEnv.Text = "Seleccionar";
            }
        }
        /// <summary>
        /// Fills the risk panel for the given customer code: remaining hours, contract hours,
        /// amount pending invoicing, outstanding balance and that balance as a percentage of the
        /// credit limit. An unknown or empty code clears every field.
        /// </summary>
        private void reinicia_datos_riesgo(string codigo_clt)
        {
            ErpCliente _cliente = new ErpCliente();
            _cliente.Query.Where(_cliente.Query.ClienteCodigo.Equal(codigo_clt));
            if (_cliente.Query.Load())
            {
                ErpVistaBonoCliente bonos = new ErpVistaBonoCliente();
                bonos.Query.Where(bonos.Query.ClienteId.Equal(_cliente.ClienteId.GetValueOrDefault()));
                if (bonos.Query.Load())
                {
                    // This per-customer hours value is only provisional: textBoxBONO is
                    // overwritten below with total hours minus hours consumed.
                    textBoxBONO.Text = bonos.BonoCliente.GetValueOrDefault().ToString("n4");
                }
                else
                    textBoxBONO.Text = "0,00";

                decimal estimadotot;
                estimadotot = 0;
                ErpVistaBonoTotal estimadototal = new ErpVistaBonoTotal();
                estimadototal.Query.Where(estimadototal.Query.ClienteId.Equal(_cliente.ClienteId.GetValueOrDefault()));
                if (estimadototal.Query.Load())
                {
                    estimadotot = estimadototal.TotalBono.GetValueOrDefault();
                }
                // Contract hours come from the contract on parte, so they reflect the contract
                // committed to the record. No contract or id 0 shows zero.
                if (parte.ContratoFk.HasValue && parte.ContratoFk.GetValueOrDefault() != 0)
                {
                    ErpVistaBonoServicios ser = new ErpVistaBonoServicios();
                    ser.Query.Where(ser.Query.Id.Equal(parte.ContratoFk.GetValueOrDefault()));
                    if (ser.Query.Load())
                    {
                        textBoxbonocontrato.Text = ser.Bonodisponible.GetValueOrDefault().ToString("n4");
                    }
                    else
                        textBoxbonocontrato.Text = "0,00";

                }
                else
                {
                    textBoxbonocontrato.Text = "0,00";
                }
                // Converts the decimal-hours text into a clock-style string, for example 2.5 hours
                // becomes 02:30:00.
                textBoxbonocontrato.Text = formato_hora(textBoxbonocontrato.Text);
                //CALCULO CONSUMIDO
                decimal consumido;
                consumido = 0;
                // Consumed hours default to 0 when the view has no row for the customer.
                // textBoxBONO then shows total minus consumed through formato_hora_resta, for
                // example 10 - 7.25 = 02:45.
                ErpVistaBonoConsumido bonosconsumido = new ErpVistaBonoConsumido();
                bonosconsumido.Query.Where(bonosconsumido.Query.ClienteFk.Equal(_cliente.ClienteId.GetValueOrDefault()));
                string numcon = "";
                if (bonosconsumido.Query.Load())
                {
                    numcon = bonosconsumido.BonoConsumido.GetValueOrDefault().ToString("n4");
                    consumido = bonosconsumido.BonoConsumido.GetValueOrDefault();
                }

                //FIN CALCULO CONSUMIDO
                textBoxBONO.Text = formato_hora_resta(estimadotot.ToString("n4"), consumido.ToString("n4"));

                //Calculo riesgo

                string riesgo = "0";
                // The credit limit is kept as a string and parsed back below with
                // NumberStyles.Currency. A customer without one gives "0".
                if (_cliente.ClienteCredito.HasValue)
                    riesgo = _cliente.ClienteCredito.Value.ToString();
                else
                    riesgo = "0";

                //calculo importe pendiente de facturar
                decimal pdtefacturar = 0;
                ErpVistaAuxSaldoclientesPdtefacturar pdte = new ErpVistaAuxSaldoclientesPdtefacturar();
                pdte.Query.Where(pdte.Query.AlbaranClienteCodCliente.Equal(codigo_clt));

                if (pdte.Query.Load())
                {
                    pdtefacturar = pdte.Importe.GetValueOrDefault();
                }

                // A pending amount of zero or less shows green; anything above zero uses
                // mainSGI.Color_Rojo.
                if (pdtefacturar <= 0)
                {
                    edtpenfac.Appearance.ForeColor = Color.Green;

                }
                else
                    edtpenfac.Appearance.ForeColor = mainSGI.Color_Rojo;

                edtpenfac.Text = pdtefacturar.ToString("C2");

                ErpVistaSaldoclientes _saldoclientes = new ErpVistaSaldoclientes();
                // When CustomCargarSaldoCliente returns false, the balance fields are cleared; the
                // pending-invoice amount shown above is blanked as well.
                bool okfull = _saldoclientes.CustomCargarSaldoCliente(_cliente.ClienteCodigo);
                if (okfull)
                {
                    edtsaldoriesgo.Text = _saldoclientes.SaldoPendiente.Value.ToString("c2");
                    decimal porc1;
                    porc1 = 0;
                    // The balance is formatted as currency and parsed back from the text box, so
                    // both sides use the current culture.
                    decimal total2 = decimal.Parse(riesgo, System.Globalization.NumberStyles.Currency);
                    // Percentage = balance × 100 / credit. For example, 1500 against a credit of
                    // 3000 gives 50,00% in green, and 3000 or more gives 100% or above in red. A
                    // zero credit counts as 100%.
                    if (total2 != 0)
                        porc1 = (decimal.Parse(edtsaldoriesgo.Text, System.Globalization.NumberStyles.Currency) * 100) / total2;
                    else
                        porc1 = 100;
                    edtprocenriesgo.Text = porc1.ToString("n2") + "%";

                    if (porc1 >= 100)
                        edtprocenriesgo.Appearance.ForeColor = mainSGI.Color_Rojo;
                    else
                        edtprocenriesgo.Appearance.ForeColor = Color.Green;

                    // A balance of zero or less overrides the percentage to "0,00%" in green,
                    // whatever the credit.
                    if (_saldoclientes.SaldoPendiente.Value <= 0)
                    {
                        edtsaldoriesgo.Appearance.ForeColor = Color.Green;
                        edtprocenriesgo.Appearance.ForeColor = Color.Green;
                        edtprocenriesgo.Text = "0,00%";
                    }
                    else
                        edtsaldoriesgo.Appearance.ForeColor = mainSGI.Color_Rojo;
                }
                else
                {
                    edtpenfac.Text = "";
                    edtsaldoriesgo.Text = "";
                    edtprocenriesgo.Text = "";
                    edtprocenriesgo.Appearance.ForeColor = Color.Green;
                }
            }
            else
            {
                // Customer not found: every figure is blanked and the percentage colour is reset.
                edtpenfac.Text = "";
                edtsaldoriesgo.Text = "";
                edtprocenriesgo.Text = "";
                edtprocenriesgo.Appearance.ForeColor = Color.Green;
                textBoxBONO.Text = "";
                textBoxbonocontrato.Text = "";
            }
        }
        /// <summary>
        /// Turns a decimal number of hours, given as text in the current culture, into the first
        /// eight characters of the TimeSpan string. For example, 1.5 becomes 01:30:00. Zero or
        /// negative gives "00:00".
        /// </summary>
        public string formato_hora(string hora)
        {
            if (Convert.ToDecimal(hora) <= 0)
                return "00:00";
            else
            {
                // Substring(0, 8) keeps hh:mm:ss and drops any fractional seconds that
                // TimeSpan.ToString appends.
                string hora_ = TimeSpan.FromHours(Convert.ToDouble(hora)).ToString();
                return hora_.Substring(0, 8);
            }
        }
        /// <summary>
        /// Subtracts consumed hours from contracted hours, both as decimal-hours text, and returns
        /// hours:minutes. Hours are not limited to 24, for example 30.5 gives "30:30". A result of
        /// zero or less gives "00:00".
        /// </summary>
        public static string formato_hora_resta(string hora_contrato, string hora_consumo)
        {
            double estimadotot = Convert.ToDouble(hora_contrato);
            double vconsumido = Convert.ToDouble(hora_consumo);
            double resto = estimadotot - vconsumido;
            if (resto <= 0)
                return "00:00";
            else
            {
                TimeSpan hora = TimeSpan.FromHours(resto);
                // Leftover seconds round the minutes up. For example, 0.51 hours is 30 min 36 s
                // and is shown as 00:31.
                if (hora.Seconds > 0)
                    hora = hora.Add(TimeSpan.FromMinutes(1));
                // TotalHours is truncated to whole hours, so days are folded into the hour count
                // instead of wrapping.
                return string.Format("{0:00}:{1:00}", (int)hora.TotalHours, hora.Minutes);
            }
        }

        /// <summary>
        /// Links the request to one of the customer's delegations by delegation number. An empty
        /// value, "0" or no customer clears the link without cancelling.
        /// </summary>
        private void coddelega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (coddelega.Text.Trim() != "" && coddelega.Text.Trim() != "0" && tCodCliente.Text.Trim() != "")
            {
                ErpDelegaciones delegacion = new ErpDelegaciones();

                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(tCodCliente.Text.Trim()));
                cliente.Query.Load();

                int codophexdelegacion;
                try
                {
                    // A non-numeric number resets the delegation, cancels and returns the focus to
                    // the field.
                    codophexdelegacion = int.Parse(coddelega.Text.Trim());
                }
                catch (Exception)
                {


                    MessageBox.Show("Imposible realizar la operación, El código delegación no puede contener caracteres");
                    e.Cancel = true;
                    parte.ParteDelegaFk = null;
                    coddelega.Text = "0";
                    nomdelega.Text = "Sin Delegación";
                    coddelega.Focus();
                    return;
                }

                // The delegation must match both the customer's id and the typed number. The same
                // number can therefore exist under several customers.
                delegacion.Query.Where(delegacion.Query.ClienteFk.Equal(cliente.ClienteId.Value) & delegacion.Query.Delegacion.Equal(codophexdelegacion));
                if (delegacion.Query.Load())
                {
                    nomdelega.Text = delegacion.Nombre;
                    // The number is rewritten from the loaded row, and the row's Id is what gets
                    // stored in parte.ParteDelegaFk.
                    coddelega.Text = delegacion.Delegacion.ToString();
                    parte.ParteDelegaFk = delegacion.Id;
                    e.Cancel = false;
                }
                else
                {

                    // A number not found for this customer resets the link to "Sin Delegación" and
                    // cancels, so the focus stays in the field.
                    MessageBox.Show("Imposible realizar la operación, La delegación no corresponde al cliente seleccionado");
                    parte.ParteDelegaFk = null;
                    coddelega.Text = "0";
                    nomdelega.Text = "Sin Delegación";
                    e.Cancel = true;

                }
            }
            else
            {
                // With no usable delegation or customer, the record always ends with no delegation
                // and the field shows "0".
                parte.ParteDelegaFk = null;
                coddelega.Text = "0";
                nomdelega.Text = "Sin Delegación";
                e.Cancel = false;
            }
        }

        private void label44_Click(object sender, EventArgs e)
        {

        }

        private void textBox17_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
