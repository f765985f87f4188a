/*
 * Handles the screen for a single "parte de aviso" record, the fields of which are bound through
 * ERP_PARTESAVISO_BS and held in `parte`, loaded from erpPartesAvisoCollection1. The code
 * recomputes the duration from the date and time editors and finishes, deletes or closes the
 * record. It also turns the record's charges into a delivery note (albarán) or an invoice, or
 * opens the linked works, charges, budget or delivery note. Shared flags (bNuevo, eliminado,
 * guardaynuevo, imprimiendo, bGuardar.Enabled) decide which checks and prompts apply. Every action
 * that opens another document saves the record first and calls cargar_datos_aviso afterwards so
 * the screen shows what that action changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;


using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using TiendaDatos;
using galriVik.Genericas;

using EntitySpaces.Interfaces;

using galriVik.AlbaranCliente;
using galriVik.Oportunidad.PartesAviso;
using galriVik.Obras;
using galriVik.Facturas.Vencimientos;
using galriVik.Informes2;
using galriVik.Informes2.FacturaCliente;
using galriVik.Presupuestos;
using galriVik.Informes;

namespace galriVik.PartesAviso
{
    using FrmObtenerDatosFactura = galriVik.Oportunidad.PartesAviso.FrmObtenerDatosFactura;

    public partial class frmFichaParteAviso : ControlFormulario.FormBase
    {
        /// <summary>
        /// Sets tDuracion to the hours between start and end, each parsed from its date text joined
        /// to its time text. For example, start 08:00 and end 10:30 on the same day gives 2.5
        /// hours, shown as "2,50" when the culture uses a decimal comma, because "n2" formats with
        /// the current culture. A parse failure leaves the old duration, except that an empty box
        /// becomes "0,00".
        /// </summary>
        void recalcula()
        {
            try
            {
                DateTime Inicio = DateTime.Parse(dateEditFechaIni.Text + " " + timeEditHoraIni.Text);
                DateTime Fin = DateTime.Parse(dateEditFechaFin.Text + " " + timeEditHoraFin.Text);

                // The prompt can only appear for a saved record whose duration is still zero or
                // blank, and only when preguntaparterecalculo.cfg exists. A record that already
                // has a non-zero duration is recalculated without asking.
                if (!bNuevo)
                {
                    if (tDuracion.Text == "0,00" || tDuracion.Text.Trim() == "")
                    {
                        if (Genericas.Funciones_Estandar.existe_cfg("preguntaparterecalculo.cfg"))
                        {
                            if (mbox.msgbox("¿Desea Recalcular la Duración del Parte?", "Syvavo", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.No)
                            {
                                // Answering No keeps the current duration unchanged.
                                return;
                            }
                        }
                    }
                }

                double horas = (Fin - Inicio).TotalHours;
                tDuracion.Text = horas.ToString("n2");
                
            }
            catch 
            {
                if (tDuracion.Text.Trim() == "")
                    tDuracion.Text = "0,00";
            }
        }
      
        /// <summary>
        /// EndEdit pushes pending control edits into the bound record and ResetBindings(false)
        /// refreshes the controls from its values (not its schema), so the record holds the new
        /// date before the duration is recomputed.
        /// </summary>
        private void dateEdit4_Validating(object sender, CancelEventArgs e)
        {
            ERP_PARTESAVISO_BS.EndEdit();
            ERP_PARTESAVISO_BS.ResetBindings(false);

            this.recalcula();

        }

        /// <summary>
        /// guardando_antes_cargos must succeed before charges are edited, so the charges forms
        /// always work against a saved record with a valid ParteId.
        /// </summary>
        private void btnaddobra_Click(object sender, EventArgs e)
        {

            if (guardando_antes_cargos())
            {
                // A record tied to a works (ParteObraId set) manages its charges through the works
                // administration form, which is given both the works id and the record id.
                // Otherwise the record's own charges form opens.
                if (parte.ParteObraId.HasValue) //HAY OBRAAAAAAAAAAA
                {
                    frmAdministracionObrasNew f = new frmAdministracionObrasNew((int)parte.ParteObraId.Value,(int)parte.ParteId);
                    f.ShowDialog();
                    f.Dispose();
                }
                else
                {
                    FrmCargosAviso f = new FrmCargosAviso((int)parte.ParteId);
                    f.ShowDialog();
                    f.Dispose();
                }

                // Reloads the record data so that charges added or removed in the dialog are
                // shown.
                cargar_datos_aviso();
            }

        }

        /// <summary>
        /// Finishes the record. It validates, then saves, then marks the record attended with the
        /// finished state, locks the form into finished mode and persists the collection. The
        /// checks run in order and the first one that fails stops the click before anything is
        /// saved.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate() raises validation on the focused control first, so a pending date or time
            // edit has already recalculated the duration.
            if (!Validate())
                return;

            if (tCodUsuario.Text.Trim() == "")
            {
                MessageBox.Show("Imposible Realizar la operación, el empleado a realizar el trabajo no puede estar vacio");
                return;
            }
            if (tCodCliente.Text.Trim() == "")
            {
                MessageBox.Show("El cliente no puede estar vacío");
                tCodCliente.Focus();
                return;
            }

            // The department is required only when serel.cfg exists.
            if (ControlFormulario.FormBase.Existe_cfg("serel.cfg"))
            {
                if (edtdepar.Text.Trim() == "")
                {
                    MessageBox.Show("El Departamento no Puede Estar Vacio");
                    edtdepar.Focus();
                    return;
                }
            }



            // Refuses to save when the location has changed but some charges already have
            // documents attached and so cannot be moved.
            if (!comprobar_cambio_ubicacion())
            {
                MessageBox.Show("Imposible Cambiar los Cargos del Parte a la nueva ubicación, existen cargos con documentos asociados");
                return;
            }

            
            guardar();

            // Only a record that is not yet attended gets a new state. Pressing accept again on an
            // attended record just re-saves it.
            if (!parte.ParteAtendido.GetValueOrDefault())
            {
                parte.ParteAtendido = true;

                // Looks up the id of the state flagged estado_finalizado = 1. If the value cannot
                // be cast to int (for example when no row matches), the catch swallows the error,
                // the state stays as it was and cargar_datos_aviso is skipped.
                object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_id", "estado_finalizado= 1");
                try
                {
                    parte.ParteEstadoId = (int)obj;
                    cargar_datos_aviso();
                }
                catch { }
            }

            modo_finalizado(true);

            // The attended flag and state were set after guardar(), so this save is what stores
            // them. `parte` is an item of this collection (see recarga_parte).
            erpPartesAvisoCollection1.Save();

        }

        /// <summary>
        /// Decides whether closing needs confirmation. A deleted record closes silently. A new
        /// record warns that it will not be created. A saved record warns only if it is unattended
        /// and comprobar_cambios_generales reports changes.
        /// </summary>
        private void frmFichaParteAviso_FormClosing(object sender, FormClosingEventArgs e)
        {
            

            if (!eliminado)
            {
                if (bNuevo)
                {
                    // When guardaynuevo and imprimiendo are both set, one close request is
                    // cancelled without a prompt and imprimiendo is cleared. The next close then
                    // goes through the normal prompt.
                    if (guardaynuevo && imprimiendo)
                    {
                        e.Cancel = true;
                        imprimiendo = false;
                    }
                    else
                    {
                        if (MessageBox.Show("El parte de aviso no se ha guardado, Si continuas no se creará. ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)                        
                            e.Cancel = false;                        
                        else
                            e.Cancel = true;
                    }
                }
                else
                {
                    // Attended (finished) records close without checking for changes.
                    if (!parte.ParteAtendido.GetValueOrDefault())
                    {
                        if (comprobar_cambios_generales())
                        {
                            if (MessageBox.Show("El parte de aviso ha sido modificado, Si continuas no se guardaran los cambios. ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                e.Cancel = false;
                            else
                                e.Cancel = true;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// The body returns true, so callers always carry on.
        /// </summary>
        bool comprobar_cargos()
        {
            bool ret = true;
           
            return ret;
        }

        /// <summary>
        /// The charge check runs only for records already saved (bNuevo false).
        /// </summary>
        private void tCodObra_Validated(object sender, EventArgs e)
        {
            if (!bNuevo)
            {
                if (!comprobar_cargos())
                    return;
            }
        }

        /// <summary>
        /// Deletes the record after confirmation. The progress form is closed with
        /// FinalizarHilo(5000) on every exit path, whether the delete succeeds, returns false or
        /// throws.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Si continuas se eliminará el Parte de Aviso. ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                HiloNuevoCN hnc = new HiloNuevoCN() ;
                hnc.HiloDeCarga(() => new frmBarraProgreso("Eliminando Parte de Aviso."));

                try
                {
                    // A false result closes the progress form and returns with no message, leaving
                    // the form open and eliminado unset.
                    if (!TiendaNegocio.ObrasCN.Eliminar_Parte(id_parte))
                    {
                        hnc.FinalizarHilo(5000);
                        return;
                    }
                    hnc.FinalizarHilo(5000);
                    
                }
                catch (Exception ex)
                {
                    hnc.FinalizarHilo(5000);
                    MessageBox.Show("Error eliminando parte de aviso," + ex.Message);
                    return;
                }
                
                // Setting eliminado makes FormClosing skip its unsaved-changes prompts.
                eliminado = true;
                MessageBox.Show("El Parte de Aviso se eliminó correctamente");

                // Setting DialogResult closes a form shown with ShowDialog and gives Abort to the
                // caller.
                this.DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Creates a delivery note from the record's charges. Unsaved edits are saved first,
        /// subject to the same location and ISO checks as other saves. Then there must be charges,
        /// article codes must be defined, the user must confirm and the delivery data dialog must
        /// end with OK. Budget rules and the customer's credit risk are checked before
        /// genera_albaran runs.
        /// </summary>
        private void btnalbaran_Click(object sender, EventArgs e)
        {
            if (!Validate())
                return;

            if (tCodCliente.Text.Trim() == "")
            {
                MessageBox.Show("El cliente no puede estar vacío");
                tCodCliente.Focus();
                return;
            }
            else
            {
                // Saving happens only while the save button is enabled. The location and ISO-state
                // checks apply only to records that already exist.
                if (bGuardar.Enabled)
                {
                    if (!bNuevo)
                    {
                        if (!comprobar_cambio_ubicacion())
                        {
                            MessageBox.Show("Imposible Cambiar los Cargos del Parte a la nueva ubicación, existen cargos con documentos asociados");
                            return;
                        }

                        // comprueba_no_iso is given the current state id, with 0 when none is set.
                        // A false result blocks the save until another state is chosen.
                        if (!comprueba_no_iso(parte.ParteEstadoId.GetValueOrDefault()))
                        {
                            MessageBox.Show("El Parte cumple las Normas Iso, debe seleccionar otro estado");
                            return;
                        }                      

                    }

                    this.guardar();
                }

                // Stays -1 unless a delivery note is actually generated. Later steps test for -1
                // before using it.
                int id_albaran = -1;              


                if (!CargoObraCN.CargosParteVacio(id_parte))
                {
                    if (CargoObraCN.DefinidoCodigoArticuloParte(id_parte))
                    {
                        if (MessageBox.Show("¿ Deseas Albaranear el Parte ?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {

                            // Loads the customer by the code typed in tCodCliente. ClienteId is
                            // then passed to the data dialog and to the risk check.
                            ErpCliente ocliente = new ErpCliente();
                            ocliente.Query.Where(ocliente.Query.ClienteCodigo.Equal(tCodCliente.Text.Trim()));
                            ocliente.Query.Load();                            

                            {
                                // The third argument is false for the delivery-note path and true
                                // in btnfacturar_Click, so the same dialog serves both documents.
                                FrmObtenerDatosFactura fr = new FrmObtenerDatosFactura((int)ocliente.ClienteId, "Introducir Datos Albarán", false);
                                fr.idparte = id_parte;
                                fr.ShowDialog();
                                fr.Dispose();
                                if (fr.DialogResult != DialogResult.OK)
                                {
                                    MessageBox.Show("No se han rellenado correctamente los datos del albarán. Proceso cancelado");
                                    fr.Dispose();
                                }
                                else
                                {
                                    // A "Presupuesto" value of "1" in the dialog data means the
                                    // document is generated from the linked budget. That budget
                                    // must exist, be in the accepted state and have no customer
                                    // order, no certifications and no earlier delivery notes.
                                    if (fr.DatosFactura["Presupuesto"] == "1")
                                    {
                                        if (parte.PartePresupFk.HasValue)
                                        {

                                            ErpPresupuesto o_pre = new ErpPresupuesto();
                                            o_pre.LoadByPrimaryKey((int)parte.PartePresupFk);

                                            if (EstadoPresupuestoCN.DameAceptado() != o_pre.PresupuestoEstado.GetValueOrDefault())
                                            {
                                                mbox.msgbox("El Presupuesto es distinto a Aceptado", false);
                                                return;
                                            }




                                            string docuref = "";
                                            string cod_cli = "";
                                            int ped_id = -1;

                                            // ped_id starts at -1. Any other value after the call
                                            // means the budget has already become a customer
                                            // order.
                                            ErpPedidoClienteCollection opedcol = PresupuestoCN.es_presupuesto_pasado_ped_cliente((int)parte.PartePresupFk, ref docuref, ref ped_id, ref cod_cli);

                                            if (ped_id != -1)
                                            {
                                                mbox.msgbox("Existe un Pedido de Cliente Asociado al Presupuesto, Imposible Generar Albarán", false);
                                                return;
                                            }





                                            if (o_pre.PresupuestoCertificacion.GetValueOrDefault())
                                            {
                                                mbox.msgbox("Imposible Generar Albarán, el Presupuesto Tiene Certificaciones", false);
                                                return;
                                            }


                                            ErpAlbaranClienteCollection oac = new ErpAlbaranClienteCollection();

                                            if (oac.CustomCargarAlbaranesDePresupuesto(o_pre.PresupuestoSerie, o_pre.PresupuestoNum.GetValueOrDefault(), o_pre.PresupuestoEjercicio))
                                            {
                                                mbox.msgbox("Imposible Generar Albarán, el Presupuesto Tiene Albaranes Previos", false);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            mbox.msgbox("El Parte no tiene asignado Presupuesto", false);
                                            return;
                                        }
                                    }

                                    // Only charges not yet invoiced, filtered by the dialog data,
                                    // can be turned into the document. With none, the operation
                                    // stops with a message.
                                    if (CargoObraCN.ExisteNoFacturadosParte(id_parte, fr.DatosFactura))
                                    {
                                        decimal importe;
                                        decimal diferencia;
                                        decimal porcentaje;
                                        bool riesgo_activo;

                                        // SuperaRiesgo is given the amount that would be added
                                        // (importe_a_albaranerarParte with 0 as its last
                                        // argument). When it returns true, diferencia and
                                        // porcentaje fill the warning and the user decides whether
                                        // to continue.
                                        if (TiendaNegocio.ClienteCN.SuperaRiesgo((int)ocliente.ClienteId, out importe, out diferencia, out porcentaje, out riesgo_activo, CargoObraCN.importe_a_albaranerarParte(id_parte, fr.DatosFactura, 0)))
                                        {
                                            if (MessageBox.Show("Si continua el riesgo máximo del cliente se verá superado en " + diferencia.ToString("C2") + ", el porcentaje de riesgo actual es: " + porcentaje.ToString("n2") + "%" + "¿Desea continuar con la generación del albarán?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                id_albaran = genera_albaran(id_parte, fr.DatosFactura);
                                            }
                                            else return;
                                        }
                                        else
                                            id_albaran = genera_albaran(id_parte, fr.DatosFactura);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Imposible realizar la operación, no existen cargos para albaranear");
                                        return;
                                    }

                                    // When a delivery note was created and the record has a
                                    // non-zero budget id, collections recorded against the budget
                                    // are created for that delivery note.
                                    if (id_albaran != -1)
                                    {
                                        if (parte.PartePresupFk.GetValueOrDefault()!=0 )
                                            MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran((int)parte.PartePresupFk.GetValueOrDefault(), id_albaran);
                                    }                                                                       

                                    if (mbox.msgbox("¿ Deseas ver el albarán generado ?",
                                                          "",
                                                          System.Windows.Forms.MessageBoxButtons.YesNo,
                                                          System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        // The viewer opens only when a delivery note exists.
                                        // Answering Yes after a failed generation does nothing.
                                        if (id_albaran != -1)
                                        {
                                            frmDatosAlbaran fr_a = new frmDatosAlbaran(id_albaran);
                                            fr_a.ShowDialog();
                                            fr_a.Dispose();

                                        }
                                    }

                                    cargar_datos_aviso();

                                }
                            }
                        }
                    }
                    else
                        MessageBox.Show("Imposible realizar la operación, error en la definición de los códigos de artículos. Configure los paramentros generales de la obra");
                }
                else
                    MessageBox.Show("Imposible Realizar la operación, no existen cargos sobre la obra");
            }

        }

        /// <summary>
        /// Generates the delivery note through CargoObraCN.AlbaranearParte, passing false and the
        /// current branch (mainSGI.DependActual), while a progress form is shown. On error it
        /// closes the progress form, shows the message and returns -1, which callers treat as
        /// "nothing created".
        /// </summary>
        int genera_albaran(int id_parte, Dictionary<string, string> DatosFactura)
        {
            int id_albaran = -1;

            HiloNuevoCN hnc = new HiloNuevoCN();
            hnc.HiloDeCarga(() => new frmBarraProgreso("Generando Albarán del Parte de Aviso."));


            try
            {
                id_albaran = CargoObraCN.AlbaranearParte(id_parte, false, DatosFactura,mainSGI.DependActual);
                hnc.FinalizarHilo(5000);

            }
            catch (Exception ex)
            {
                hnc.FinalizarHilo(5000);
                MessageBox.Show("Error al crear el albarán," + ex.Message);
                return -1;
            }

            
            return id_albaran;

        }

        /// <summary>
        /// Invoice counterpart of genera_albaran, returning -1 on error. creo_vencimientos reports
        /// whether payment maturities were created, so the caller knows whether to open the
        /// maturities screen.
        /// </summary>
        int genera_Factura(int id_parte, Dictionary<string, string> DatosFactura, out bool creo_vencimientos)
        {
            int id_factura = -1;
            // Assigned up front because an out parameter must be set before any return.
            creo_vencimientos = false;
            
            HiloNuevoCN hnc = new HiloNuevoCN();
            hnc.HiloDeCarga(() => new frmBarraProgreso("Generando Factura del Parte de Aviso."));


            try
            {
                id_factura = CargoObraCN.FacturarParte(id_parte, false, DatosFactura, out creo_vencimientos,mainSGI.DependActual);
                hnc.FinalizarHilo(5000);
            }
            catch (Exception ex)
            {
                hnc.FinalizarHilo(5000);
                MessageBox.Show("Error de facturación," + ex.Message);
                return -1;
            }
                      
            
            return id_factura;

        }

        /// <summary>
        /// Invoices the record's charges. It follows the same save, charge, article-code, budget
        /// and credit-risk checks as btnalbaran_Click, and also requires a tax id for customers who
        /// are not cash customers. Afterwards it can open the created maturities and print the
        /// invoice.
        /// </summary>
        private void btnfacturar_Click(object sender, EventArgs e)
        {
            if (!Validate())
                return;

            if (tCodCliente.Text.Trim() == "")
            {
                MessageBox.Show("El cliente no puede estar vacío");
                tCodCliente.Focus();
                return;
            }
            else
            {
                if (bGuardar.Enabled)
                {
                    if (!bNuevo)
                    {
                        if (!comprobar_cambio_ubicacion())
                        {
                            MessageBox.Show("Imposible Cambiar los Cargos del Parte a la nueva ubicación, existen cargos con documentos asociados");
                            return;
                        }

                        if (!comprueba_no_iso(parte.ParteEstadoId.GetValueOrDefault()))
                        {
                            MessageBox.Show("El Parte cumple las Normas Iso, debe seleccionar otro estado");
                            return;
                        }
                    }

                    this.guardar();

                }

                int id_factura = -1;
                bool creo_vencimientos = false;

                if (!CargoObraCN.CargosParteVacio(id_parte))
                {
                    if (CargoObraCN.DefinidoCodigoArticuloParte(id_parte))
                    {
                        if (MessageBox.Show("¿Deseas Facturar el Parte?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {

                            ErpCliente ocliente = new ErpCliente();
                            ocliente.Query.Where(ocliente.Query.ClienteCodigo.Equal(tCodCliente.Text.Trim()));
                            // The tax-id check runs only when the customer code loads. Cash
                            // customers (Es_Contado) are exempt.
                            if (ocliente.Query.Load())
                            {
                                if (!TiendaNegocio.ClienteCN.Es_Contado(ocliente.ClienteCodigo))
                                {
                                    // SinCifFactura.cfg turns off the tax-id requirement. Without
                                    // it, a null or blank ClienteIdentificacionFiscal stops the
                                    // invoice.
                                    if (!Genericas.Funciones_Estandar.existe_cfg("SinCifFactura.cfg") && (((ErpCliente)ocliente).ClienteIdentificacionFiscal == null || ((ErpCliente)ocliente).ClienteIdentificacionFiscal.Trim() == ""))
                                    {
                                        MessageBox.Show("Imposible Realizar la Operación, Rellene el CIF del Cliente");
                                        return;
                                    }
                                }
                            }

                            // The third argument is true here, against false in the delivery-note
                            // path.
                            FrmObtenerDatosFactura fr = new FrmObtenerDatosFactura((int)ocliente.ClienteId, "Introducir Datos Facturación", true);
                            fr.idparte = id_parte;
                            fr.ShowDialog();
                            fr.Dispose();
                            if (fr.DialogResult != DialogResult.OK)
                            {
                                MessageBox.Show("No se han rellenado correctamente los datos de facturación. Proceso cancelado");
                                fr.Dispose();
                            }
                            else
                            {
                                // Same budget rules as the delivery-note path. The budget must be
                                // accepted and have no customer order, no certifications and no
                                // earlier delivery notes.
                                if (fr.DatosFactura["Presupuesto"] == "1")
                                {
                                    if (parte.PartePresupFk.HasValue)
                                    {
                                        ErpPresupuesto o_pre = new ErpPresupuesto();
                                        o_pre.LoadByPrimaryKey((int)parte.PartePresupFk);

                                        if (EstadoPresupuestoCN.DameAceptado() != o_pre.PresupuestoEstado.GetValueOrDefault())
                                        {
                                            mbox.msgbox("El Presupuesto es distinto a Aceptado", false);
                                            return;
                                        }

                                        string docuref = "";
                                        string cod_cli = "";
                                        int ped_id = -1;

                                        ErpPedidoClienteCollection opedcol = PresupuestoCN.es_presupuesto_pasado_ped_cliente((int)parte.PartePresupFk, ref docuref, ref ped_id, ref cod_cli);

                                        if (ped_id != -1)
                                        {
                                            mbox.msgbox("Existe un Pedido de Cliente Asociado al Presupuesto, Imposible Generar Albarán", false);
                                            return;
                                        }





                                        if (o_pre.PresupuestoCertificacion.GetValueOrDefault())
                                        {
                                            mbox.msgbox("Imposible Generar Albarán, el Presupuesto Tiene Certificaciones", false);
                                            return;
                                        }


                                        ErpAlbaranClienteCollection oac = new ErpAlbaranClienteCollection();

                                        if (oac.CustomCargarAlbaranesDePresupuesto(o_pre.PresupuestoSerie, o_pre.PresupuestoNum.GetValueOrDefault(), o_pre.PresupuestoEjercicio))
                                        {
                                            mbox.msgbox("Imposible Generar Albarán, el Presupuesto Tiene Albaranes Previos", false);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        mbox.msgbox("El Parte no tiene asignado Presupuesto", false);
                                        return;
                                    }
                                }

                                if (CargoObraCN.ExisteNoFacturadosParte(id_parte, fr.DatosFactura))
                                {
                                    decimal importe;
                                    decimal diferencia;
                                    decimal porcentaje;
                                    bool riesgo_activo;

                                    if (TiendaNegocio.ClienteCN.SuperaRiesgo((int)ocliente.ClienteId, out importe, out diferencia, out porcentaje, out riesgo_activo, CargoObraCN.importe_a_albaranerarParte(id_parte, fr.DatosFactura, 0)))
                                    {
                                        if (MessageBox.Show("Si continua el riesgo máximo del cliente se verá superado en " + diferencia.ToString("C2") + ", el porcentaje de riesgo actual es: " + porcentaje.ToString("n2") + "%" + "¿Desea continuar con la generación del albarán?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            id_factura = genera_Factura(id_parte, fr.DatosFactura, out creo_vencimientos);
                                        }
                                        else return;
                                    }
                                    else
                                        id_factura = genera_Factura(id_parte, fr.DatosFactura, out creo_vencimientos);
                                }
                                else
                                {
                                    MessageBox.Show("Imposible realizar la operación, no existen cargos para facturar");
                                    return;
                                }

                                // When invoicing created maturities, the maturities screen opens
                                // for this single invoice id so that they can be reviewed.
                                if (creo_vencimientos)
                                {
                                    List<int> ids = new List<int>();
                                    ids.Add(id_factura);
                                    frmVencimientosEmitidas f_ev = new frmVencimientosEmitidas(ids, 0);
                                    f_ev.ShowDialog();
                                    f_ev.Dispose();
                                }

                                if (mbox.msgbox("¿ Deseas imprimir la factura generada ?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    ErpFacturasEmitidasCollection ofa = new ErpFacturasEmitidasCollection();

                                    // Loads the invoice by id together with its branch data. Only
                                    // the first row supplies the id and customer code handed to
                                    // the print dialog.
                                    if (ofa.CustomCargaFactura_y_Delegaciones_por_id(id_factura))
                                    {
                                        List<int> ids = new List<int>();
                                        List<string> cod_cli = new List<string>();

                                        ids.Add(((ErpFacturasEmitidas)ofa[0]).IdFactura.GetValueOrDefault());
                                        cod_cli.Add(((ErpFacturasEmitidas)ofa[0]).CodCliente.ToString());

                                        InformeFacturaCliente ir = new InformeFacturaCliente();

                                        ir.DataSource = ofa;
                                        ir.RequestParameters = false;

                                        // The report uses the "FacturaCliente" layout, with the
                                        // collection as data source and no parameter prompt. The
                                        // third argument comes from FacturasCN.copia_factura for
                                        // the current company.
                                        ImprimirInforme fm = new ImprimirInforme(ir, "FacturaCliente", FacturasCN.copia_factura(TiendaComun.EmpresaData.Empresa));
                                        fm.ids_Docs = ids;
                                        fm.Cod_clientes = cod_cli;
                                        fm.ShowDialog();
                                        fm.Dispose();
                                    }
                                    else
                                        MessageBox.Show("No hay datos que listar");
                                }

                                cargar_datos_aviso();

                            }
                        }
                    }
                    else
                        MessageBox.Show("Imposible realizar la operación, error en la definición de los códigos de artículos. Configure los paramentros generales de la obra");
                }
                else
                    MessageBox.Show("Imposible Realizar la operación, no existen cargos sobre la obra");

            }
        }

        /// <summary>
        /// Recomputes the duration directly, without the EndEdit and ResetBindings step the date
        /// handlers perform.
        /// </summary>
        private void timeEditHoraIni_Validating(object sender, CancelEventArgs e)
        {
            this.recalcula();
        }

        private void timeEditHoraFin_Validating(object sender, CancelEventArgs e)
        {
            this.recalcula();
        }

        /// <summary>
        /// Same commit-refresh-recompute order as dateEdit4_Validating, so the bound end date is
        /// current before the duration changes.
        /// </summary>
        private void dateEditFechaFin_Validating(object sender, CancelEventArgs e)
        {
            ERP_PARTESAVISO_BS.EndEdit();
            ERP_PARTESAVISO_BS.ResetBindings(false);

            this.recalcula();
           
        }

        private void tCodCliente_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores in obra_ant the works code the field held when it gained focus.
        /// </summary>
        private void tCodObra_Enter(object sender, EventArgs e)
        {
            obra_ant = tCodObra.Text;
        }
        /// <summary>
        /// Opens the linked budget when id_pre is not -1. The record is saved first, and afterwards
        /// it is reloaded from the database so that changes made in the budget form appear.
        /// </summary>
        private void linkLabelpresup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (id_pre != -1)
            {
                if (guardando_antes_cargos())
                {
                    PresupuestoDS.ERP_PRESUPUESTORow fila;
                    PresupuestoDS dspresup = new PresupuestoDS();
                    PresupuestoCN.CargarPresupuesto(dspresup, id_pre);
                    // Takes the first row that CargarPresupuesto loaded for id_pre.
                    fila = dspresup.ERP_PRESUPUESTO[0];

                    frmDatosPresup fp = new frmDatosPresup(fila);
                    // Passes the record id so the budget form knows which record it was opened
                    // from.
                    fp.id_parte = parte.ParteId.GetValueOrDefault();

                    fp.ShowDialog();
                    fp.Dispose();
                    recarga_parte();
                }
            }

        }

        /// <summary>
        /// Reloads a saved record from the database and rebuilds the screen state around it. A new
        /// record has nothing stored yet, so it is skipped.
        /// </summary>
        void recarga_parte()
        {


            if (!bNuevo)
            {
                // QueryReset clears earlier criteria so that this Where stands alone instead of
                // adding to a previous query.
                erpPartesAvisoCollection1.QueryReset();
                erpPartesAvisoCollection1.Query.Where(erpPartesAvisoCollection1.Query.ParteId.Equal(id_parte));
                if (erpPartesAvisoCollection1.Query.Load())
                {
                    // `parte` is replaced with the fresh entity. If the load finds no row, the
                    // previous object stays in place.
                    parte = erpPartesAvisoCollection1[0];
                    cargar_datos_aviso();
                    // The finished mode is reapplied from the reloaded attended flag, because the
                    // budget form may have changed the record.
                    modo_finalizado(parte.ParteAtendido.GetValueOrDefault());
                    rellena_empleados(parte);
                    ERP_PARTESAVISO_BS.ResetBindings(false);

                }

            }

        }

        /// <summary>
        /// Opens the delivery note selected in comboBoxAlbaranes. Pending edits are saved first
        /// under the same location and ISO checks, and the record data is reloaded afterwards.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(bGuardar.Enabled )
            {
                if (!bNuevo)
                {
                    if (!comprobar_cambio_ubicacion())
                    {
                        MessageBox.Show("Imposible Cambiar los Cargos del Parte a la nueva ubicación, existen cargos con documentos asociados");
                        return;
                    }

                    if (!comprueba_no_iso(parte.ParteEstadoId.GetValueOrDefault()))
                    {
                        MessageBox.Show("El Parte cumple las Normas Iso, debe seleccionar otro estado");
                        return;
                    }
                }

                this.guardar();
            }
            
            {
                // The selected value of the combo is cast to int and used as the delivery note id.
                frmDatosAlbaran fp = new frmDatosAlbaran((int)comboBoxAlbaranes.SelectedValue);
                fp.ShowDialog();
                fp.Dispose();
            }


            cargar_datos_aviso();
        }
    }
}
