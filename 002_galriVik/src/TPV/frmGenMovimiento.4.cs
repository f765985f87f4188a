/*
 * Records a treasury cash movement from the form's current movement row and its treasury controls,
 * in one or two linked records. A new movement copies the row's fields, takes its amount from
 * edtcantTesoreria with a sign set by the radio buttons, and is saved through a shared
 * ErpMovimientoCajaCollection. The tesoreria_banco flag picks the outer branch, and the
 * radioBanco, radioCaja and rbCuadre buttons pick the case inside it. Caja-to-caja and
 * bank-to-employee transfers first save an ErpAgrupaCobrosPagos group and stamp its id on both
 * mirror records. The method returns the saved movement id, or -1 when a bank transfer fails
 * validation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Data.OleDb;
using TiendaDatos;
using TiendaNegocio;
using BusinessObjects;
using TiendaComun;
using Infragistics.Win;
using DevExpress.XtraEditors;
using ControlFormulario;
using Font = System.Drawing.Font;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinMaskedEdit;


namespace galriVik.TPV
{
    /// <summary>
    /// Summary description for frmGenMovimiento
    /// </summary>
    public partial class frmGenMovimiento : ControlFormulario.FormBase
    {
        /// <summary>
        /// Returns the id of the last movement saved in the chosen branch. That is the first record
        /// for caja-to-caja and the second record for the two-record bank branches. It returns -1
        /// after showing a message when a bank branch fails validation, and 0 when a saved record
        /// has no MovCajaId. No validation happens before the non-bank branches, so a non-numeric
        /// edtActorCod or amount text throws from Int32.Parse or Convert.ToDecimal.
        /// </summary>
        private int crea_movimientos_de_tesoreria()
        {
            // Stays 0 unless a branch saves a movement and overwrites it, so callers can tell 0
            // (nothing saved or no id) from -1 (validation refused).
            int movimiento_caja_id = 0;
            // The template for every new record is the row under the binding source's cursor. If
            // Current is not a DataRowView over an ERP_MOVIMIENTO_CAJA row, the casts throw before
            // anything is saved.
            TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow eRPMovimientoCajaRow = ((TiendaDatos.MovCajaDS.ERP_MOVIMIENTO_CAJARow)(((DataRowView)eRP_MOVIMIENTO_CAJABindingSource.Current).Row));
            // One collection is shared by every record created below. Each AddNew is followed by
            // its own Save, so a mirror record is written only after the record before it has been
            // saved.
            BusinessObjects.ErpMovimientoCajaCollection eRPMovimientoCajaCollectionMovCaja = new BusinessObjects.ErpMovimientoCajaCollection();
            // When tesoreria_banco is false, the movement starts from the caja of the current row:
            // a bank deposit or withdrawal, a transfer to another caja, or an employee payment.
            if (!tesoreria_banco)
            {
                // Caja-to-bank creates a single record. The bank is the integer typed in
                // edtActorCod, and every other header field is copied unchanged from the template
                // row.
                if (this.radioBanco.Checked)
                {
                    BusinessObjects.ErpMovimientoCaja nuevoMovimiento = eRPMovimientoCajaCollectionMovCaja.AddNew();
                    nuevoMovimiento.MovCajaCajaFk = eRPMovimientoCajaRow.movCaja_caja_fk;
                    nuevoMovimiento.MovCajaCodCajero = eRPMovimientoCajaRow.movCaja_CodCajero;
                    nuevoMovimiento.MovCajaArqueo = eRPMovimientoCajaRow.movCaja_arqueo;
                    nuevoMovimiento.MovCajaDetalleCajaFk = eRPMovimientoCajaRow.movCaja_detalleCaja_fk;
                    nuevoMovimiento.MovCajaEjercicio = eRPMovimientoCajaRow.movCaja_ejercicio;
                    nuevoMovimiento.MovCajaFCreacion = eRPMovimientoCajaRow.movCaja_fCreacion;
                    nuevoMovimiento.MovCajaFecha = eRPMovimientoCajaRow.movCaja_Fecha;
                    nuevoMovimiento.MovCajaHora = eRPMovimientoCajaRow.movCaja_hora;
                    nuevoMovimiento.MovCajaTipo = eRPMovimientoCajaRow.movCaja_tipo;
                    nuevoMovimiento.MovCajaDoc = eRPMovimientoCajaRow.movCaja_Doc;
                    nuevoMovimiento.MovCajaObservacion = eRPMovimientoCajaRow.movCaja_observacion;
                    nuevoMovimiento.CecontaContab = this.chkcontab.Checked;
                    // Int32.Parse throws if edtActorCod is empty or not an integer. Nothing has
                    // been saved at that point.
                    nuevoMovimiento.MovCajaBanco = Int32.Parse(this.edtActorCod.Text);
                    nuevoMovimiento.MovCajaFpagoFk = System.Convert.ToInt32(movCaja_fpago_fkComboBox.SelectedValue);
                    // The typed sign is discarded by Math.Abs and replaced by the radio choice.
                    // For example, "-50" or "50" becomes -50 when rbpago is checked and 50
                    // otherwise.
                    if (rbpago.Checked)
                        nuevoMovimiento.MovCajaCantidad = (-1) * Math.Abs(Convert.ToDecimal(edtcantTesoreria.Text));
                    else
                        nuevoMovimiento.MovCajaCantidad = Math.Abs(Convert.ToDecimal(edtcantTesoreria.Text));
                    // The clave is taken only when the combo is visible and its index is above 0,
                    // so index 0 and no selection leave MovCajaClaveCobro unset. Index 2 stores
                    // lista_claves[2], which assumes lista_claves is filled in the combo's item
                    // order.
                    if (comboBoxclavetesoreria.SelectedIndex != -1 && comboBoxclavetesoreria.SelectedIndex > 0 && comboBoxclavetesoreria.Visible)
                        nuevoMovimiento.MovCajaClaveCobro = lista_claves[comboBoxclavetesoreria.SelectedIndex];


                    // Saving is expected to fill MovCajaId. GetValueOrDefault turns a missing id
                    // into 0.
                    eRPMovimientoCajaCollectionMovCaja.Save();
                    movimiento_caja_id = nuevoMovimiento.MovCajaId.GetValueOrDefault();
                }
                else
                {
                    // Caja-to-caja writes two mirror records linked by a group of type 10. The
                    // first is on the current caja and names the target caja as
                    // MovCajaCajaOperacion. The second is on the target caja and names the current
                    // caja back.
                    if (radioCaja.Checked)
                    {
                        // The group is created and saved before any movement, because its Id is
                        // needed on both records.
                        BusinessObjects.ErpAgrupaCobrosPagosCollection eRPAgrupaCollection = new BusinessObjects.ErpAgrupaCobrosPagosCollection();
                        BusinessObjects.ErpAgrupaCobrosPagos eRPAgrupa = eRPAgrupaCollection.AddNew();
                        eRPAgrupa.Descripcion = "MOV. TESORERIA CAJA-CAJA";
                        eRPAgrupa.TipoAgrupa = 10;
                        eRPAgrupaCollection.Save();
                        // Id.Value is read right after Save. A group that comes back without an id
                        // throws here, before any movement is created.
                        Int32 iIdAgrupa = (Int32)eRPAgrupa.Id.Value;

                        BusinessObjects.ErpMovimientoCaja nuevoMovimiento = eRPMovimientoCajaCollectionMovCaja.AddNew();
                        nuevoMovimiento.MovCajaCajaFk = eRPMovimientoCajaRow.movCaja_caja_fk;
                        nuevoMovimiento.MovCajaCodCajero = eRPMovimientoCajaRow.movCaja_CodCajero;
                        nuevoMovimiento.MovCajaArqueo = eRPMovimientoCajaRow.movCaja_arqueo;
                        nuevoMovimiento.MovCajaDetalleCajaFk = eRPMovimientoCajaRow.movCaja_detalleCaja_fk;
                        nuevoMovimiento.MovCajaEjercicio = eRPMovimientoCajaRow.movCaja_ejercicio;
                        nuevoMovimiento.MovCajaFCreacion = eRPMovimientoCajaRow.movCaja_fCreacion;
                        nuevoMovimiento.MovCajaFecha = eRPMovimientoCajaRow.movCaja_Fecha;
                        nuevoMovimiento.MovCajaHora = eRPMovimientoCajaRow.movCaja_hora;
                        nuevoMovimiento.MovCajaTipo = eRPMovimientoCajaRow.movCaja_tipo;
                        nuevoMovimiento.MovCajaDoc = eRPMovimientoCajaRow.movCaja_Doc;

                        nuevoMovimiento.MovCajaObservacion = eRPMovimientoCajaRow.movCaja_observacion;
                        nuevoMovimiento.CecontaContab = this.chkcontab.Checked;
                        // CajaToId converts the caja code typed in edtActorCod into the target
                        // caja's id. The same conversion is used again for the mirror record and
                        // its detail lookup.
                        nuevoMovimiento.MovCajaCajaOperacion = CajaCN.CajaToId(this.edtActorCod.Text);
                        nuevoMovimiento.MovCajaFpagoFk = System.Convert.ToInt32(movCaja_fpago_fkComboBox.SelectedValue);
                        if (rbpago.Checked)
                            nuevoMovimiento.MovCajaCantidad = (-1) * Math.Abs(Convert.ToDecimal(edtcantTesoreria.Text));
                        else
                            nuevoMovimiento.MovCajaCantidad = Math.Abs(Convert.ToDecimal(edtcantTesoreria.Text));

                        // The negated amount is captured before Save and used for the target caja.
                        // For example, rbpago with 50 gives -50 on the current caja and +50 on the
                        // target, so the two records net to zero.
                        Decimal cant_operacion = (-1) * nuevoMovimiento.MovCajaCantidad.GetValueOrDefault();
                        nuevoMovimiento.MovCajaIdAgrupa = iIdAgrupa;
                        // The first record is saved and its id is kept as the return value.
                        // Nothing saved later in this branch overwrites it.
                        eRPMovimientoCajaCollectionMovCaja.Save();
                        movimiento_caja_id = nuevoMovimiento.MovCajaId.GetValueOrDefault();

                        BusinessObjects.ErpMovimientoCaja nuevoMovimientoOp = null;
                        // The mirror record belongs to the target caja. Its detail row comes from
                        // the current detail of that caja for cashier m_sCodCajero, not from the
                        // template row.
                        TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow cajaDetalle = CajaCN.ObtenerDetalleCajaActual(m_sCodCajero, CajaCN.CajaToId(this.edtActorCod.Text));
                        nuevoMovimientoOp = eRPMovimientoCajaCollectionMovCaja.AddNew();
                        nuevoMovimientoOp.MovCajaCajaFk = CajaCN.CajaToId(this.edtActorCod.Text);
                        nuevoMovimientoOp.MovCajaCodCajero = eRPMovimientoCajaRow.movCaja_CodCajero;
                        nuevoMovimientoOp.MovCajaArqueo = eRPMovimientoCajaRow.movCaja_arqueo;
                        // The cast assumes detalleCaja_id fits in an int, and it needs a non-null
                        // cajaDetalle from the lookup above.
                        nuevoMovimientoOp.MovCajaDetalleCajaFk = (int)cajaDetalle.detalleCaja_id;
                        nuevoMovimientoOp.MovCajaEjercicio = eRPMovimientoCajaRow.movCaja_ejercicio;
                        nuevoMovimientoOp.MovCajaFCreacion = eRPMovimientoCajaRow.movCaja_fCreacion;
                        nuevoMovimientoOp.MovCajaFecha = eRPMovimientoCajaRow.movCaja_Fecha;
                        nuevoMovimientoOp.MovCajaHora = eRPMovimientoCajaRow.movCaja_hora;
                        nuevoMovimientoOp.MovCajaTipo = eRPMovimientoCajaRow.movCaja_tipo;
                        nuevoMovimientoOp.MovCajaDoc = eRPMovimientoCajaRow.movCaja_Doc;

                        nuevoMovimientoOp.MovCajaObservacion = eRPMovimientoCajaRow.movCaja_observacion;
                        nuevoMovimientoOp.CecontaContab = this.chkcontab.Checked;
                        // The caja link points back to the current caja, so each record names the
                        // other caja as its counterpart.
                        nuevoMovimientoOp.MovCajaCajaOperacion = eRPMovimientoCajaRow.movCaja_caja_fk;
                        nuevoMovimientoOp.MovCajaFpagoFk = System.Convert.ToInt32(movCaja_fpago_fkComboBox.SelectedValue);
                        // The mirror amount is the opposite of the saved first amount, with the
                        // same payment form and group id.
                        nuevoMovimientoOp.MovCajaCantidad = cant_operacion;
                        nuevoMovimientoOp.MovCajaIdAgrupa = iIdAgrupa;
                        // If this Save fails, the first record and the group have already been
                        // stored, and nothing here removes them.
                        eRPMovimientoCajaCollectionMovCaja.Save();
                    }
                    else
                    {
                        // Any other choice is treated as an employee movement. edtActorCod is
                        // parsed as the employee id, and the record carries the anticipo and
                        // nomina flags.
                        BusinessObjects.ErpMovimientoCaja nuevoMovimiento = eRPMovimientoCajaCollectionMovCaja.AddNew();
                        nuevoMovimiento.MovCajaCajaFk = eRPMovimientoCajaRow.movCaja_caja_fk;
                        nuevoMovimiento.MovCajaCodCajero = eRPMovimientoCajaRow.movCaja_CodCajero;
                        nuevoMovimiento.MovCajaArqueo = eRPMovimientoCajaRow.movCaja_arqueo;
                        nuevoMovimiento.MovCajaDetalleCajaFk = eRPMovimientoCajaRow.movCaja_detalleCaja_fk;
                        nuevoMovimiento.MovCajaEjercicio = eRPMovimientoCajaRow.movCaja_ejercicio;
                        nuevoMovimiento.MovCajaFCreacion = eRPMovimientoCajaRow.movCaja_fCreacion;
                        nuevoMovimiento.MovCajaFecha = eRPMovimientoCajaRow.movCaja_Fecha;
                        nuevoMovimiento.MovCajaHora = eRPMovimientoCajaRow.movCaja_hora;
                        nuevoMovimiento.MovCajaTipo = eRPMovimientoCajaRow.movCaja_tipo;
                        nuevoMovimiento.MovCajaDoc = eRPMovimientoCajaRow.movCaja_Doc;
                        nuevoMovimiento.MovCajaObservacion = eRPMovimientoCajaRow.movCaja_observacion ;
                        nuevoMovimiento.CecontaContab = this.chkcontab.Checked;
                        nuevoMovimiento.MovCajaEmpleado = Int32.Parse(this.edtActorCod.Text);
                        nuevoMovimiento.MovCajaFpagoFk = System.Convert.ToInt32(movCaja_fpago_fkComboBox.SelectedValue);
                        if (rbpago.Checked)
                            nuevoMovimiento.MovCajaCantidad = (-1) * Math.Abs(Convert.ToDecimal(edtcantTesoreria.Text));
                        else
                            nuevoMovimiento.MovCajaCantidad = Math.Abs(Convert.ToDecimal(edtcantTesoreria.Text));
                        // Same clave rule as the bank case: the combo must be visible and its
                        // index above 0.
                        if (comboBoxclavetesoreria.SelectedIndex != -1 && comboBoxclavetesoreria.SelectedIndex > 0 && comboBoxclavetesoreria.Visible)
                            nuevoMovimiento.MovCajaClaveCobro = lista_claves[comboBoxclavetesoreria.SelectedIndex];
                        // A hidden anticipo checkbox forces false, so a stale checked state cannot
                        // be saved while the control is not shown.
                        if (checkBoxAnticipo.Visible)
                            nuevoMovimiento.MovcajaEsAnticipo = checkBoxAnticipo.Checked;
                        else
                            nuevoMovimiento.MovcajaEsAnticipo = false;

                        // The value -1 of id_nomina means no link. Any other value, including 0,
                        // is written as MovcajaIdnomina.
                        if (id_nomina != -1)
                            nuevoMovimiento.MovcajaIdnomina = this.id_nomina;

                        eRPMovimientoCajaCollectionMovCaja.Save();
                        movimiento_caja_id = nuevoMovimiento.MovCajaId.GetValueOrDefault();
                    }
                }
            }
            else
            {//SE TRATA DE MOVIMIENTOS DE TESORERIA ENTRE BANCOS
                // The bank side has three cases. A cuadre adjustment is one record on the selected
                // bank. A bank-to-bank transfer is two mirror records. Bank-to-employee is two
                // records linked by a group.
                if (rbCuadre.Checked)
                {
                    // The payment form's Tranferencia column is read from ERP_FORMA_PAGO using the
                    // selected fpago id in the filter.
                    object val_tranfer = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_FORMA_PAGO", "Tranferencia", "fpago_id=" + System.Convert.ToInt32(movCaja_fpago_fkComboBox.SelectedValue).ToString());
                    bool tranfer = false;
                    // Only a boxed Boolean true passes. Null, DBNull or any other type leaves
                    // tranfer false, so the cuadre is refused with a message and -1.
                    if (val_tranfer is Boolean)
                    {
                        tranfer = (Boolean)val_tranfer;
                    }
                    if (!tranfer)
                    {
                        mbox.msgbox("Para realizar apuntes de cuadre la forma de pago seleccionada debe ser transferencia", false);
                        return -1;
                    }

                    // Unlike the caja branches, this record does not copy the row's arqueo,
                    // ejercicio, creation time, date or type. It uses false, the user's ejercicio,
                    // the current time, the picker date and type 5.
                    BusinessObjects.ErpMovimientoCaja nuevoMovimiento = eRPMovimientoCajaCollectionMovCaja.AddNew();
                    nuevoMovimiento.MovCajaCajaFk = eRPMovimientoCajaRow.movCaja_caja_fk;
                    nuevoMovimiento.MovCajaCodCajero = eRPMovimientoCajaRow.movCaja_CodCajero;
                    nuevoMovimiento.MovCajaArqueo = false;
                    nuevoMovimiento.MovCajaDetalleCajaFk = eRPMovimientoCajaRow.movCaja_detalleCaja_fk;
                    nuevoMovimiento.MovCajaEjercicio = TiendaComun.UsuarioData.Ejercicio;
                    nuevoMovimiento.MovCajaFCreacion = DateTime.Now;
                    // The date is stored as the short date string of the current culture, not as a
                    // DateTime.
                    nuevoMovimiento.MovCajaFecha = this.dateTimePicker1.Value.ToShortDateString();
                    nuevoMovimiento.MovCajaHora = eRPMovimientoCajaRow.movCaja_hora;
                    nuevoMovimiento.MovCajaTipo = 5;
                    nuevoMovimiento.MovCajaDoc = eRPMovimientoCajaRow.movCaja_Doc;
                    nuevoMovimiento.MovCajaObservacion = eRPMovimientoCajaRow.movCaja_observacion;
                    nuevoMovimiento.CecontaContab = this.chkcontab.Checked;
                    nuevoMovimiento.MovCajaFpagoFk = System.Convert.ToInt32(movCaja_fpago_fkComboBox.SelectedValue);
                    // No Math.Abs or radio sign is applied here, so the amount keeps the sign as
                    // typed: "-50" is stored as -50.
                    nuevoMovimiento.MovCajaCantidad = Convert.ToDecimal(this.edtcantTesoreria.Text);
                    string iban, cuenta, clave;
                    // The clave comes from the selected bank's own data. iban and cuenta are
                    // fetched but not used. A cmbbanco index with no matching entry in ids_bancos
                    // fails here.
                    TiendaNegocio.BancoCN.obtener_datos_banco_by_id(this.ids_bancos[cmbbanco.SelectedIndex], out iban, out cuenta, out clave);
                    nuevoMovimiento.MovCajaClaveCobro = clave;
                    
                    // The record itself has no MovCajaBanco set. The bank appears only as
                    // MovcajaBancoOrig, taken from the selected cmbbanco entry.
                    nuevoMovimiento.MovcajaBancoOrig = ids_bancos[cmbbanco.SelectedIndex];

                    eRPMovimientoCajaCollectionMovCaja.Save();
                    movimiento_caja_id = nuevoMovimiento.MovCajaId.GetValueOrDefault();
                }
                else if (this.radioBanco.Checked)
                {
                    // The destination bank is the integer in edtActorCod and the origin is the
                    // selected cmbbanco entry. The same bank on both sides is refused before the
                    // transfer check or any save.
                    if (Int32.Parse(this.edtActorCod.Text) == ids_bancos[cmbbanco.SelectedIndex])
                    {
                        mbox.msgbox("El banco origen y el destino del traspaso no puede ser el mismo", false);
                        return -1;
                    }
                    // Same transfer-form check as the cuadre. A form whose Tranferencia value is
                    // not a true Boolean ends the method with -1.
                    object val_tranfer = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_FORMA_PAGO", "Tranferencia", "fpago_id=" + System.Convert.ToInt32(movCaja_fpago_fkComboBox.SelectedValue).ToString());
                    bool tranfer = false;
                    if (val_tranfer is Boolean)
                    {
                        tranfer = (Boolean)val_tranfer;
                    }
                    if (!tranfer)
                    {
                        mbox.msgbox("Para realizar movimientos entre bancos la forma de pago seleccionada debe ser transferencia", false);
                        return -1;
                    }
                    // The first record books the transfer on the destination bank (edtActorCod),
                    // with the selected bank as origin.
                    BusinessObjects.ErpMovimientoCaja nuevoMovimiento = eRPMovimientoCajaCollectionMovCaja.AddNew();
                    nuevoMovimiento.MovCajaCajaFk = eRPMovimientoCajaRow.movCaja_caja_fk;
                    nuevoMovimiento.MovCajaCodCajero = eRPMovimientoCajaRow.movCaja_CodCajero;
                    nuevoMovimiento.MovCajaArqueo = false;
                    nuevoMovimiento.MovCajaDetalleCajaFk = eRPMovimientoCajaRow.movCaja_detalleCaja_fk;
                    nuevoMovimiento.MovCajaEjercicio = TiendaComun.UsuarioData.Ejercicio;
                    nuevoMovimiento.MovCajaFCreacion = DateTime.Now;
                    nuevoMovimiento.MovCajaFecha = this.dateTimePicker1.Value.ToShortDateString();
                    nuevoMovimiento.MovCajaHora = eRPMovimientoCajaRow.movCaja_hora;
                    nuevoMovimiento.MovCajaTipo = 5;
                    nuevoMovimiento.MovCajaDoc = eRPMovimientoCajaRow.movCaja_Doc;
                    nuevoMovimiento.MovCajaObservacion = eRPMovimientoCajaRow.movCaja_observacion;
                    nuevoMovimiento.CecontaContab = this.chkcontab.Checked;
                    nuevoMovimiento.MovCajaBanco = Int32.Parse(this.edtActorCod.Text);
                    nuevoMovimiento.MovCajaFpagoFk = System.Convert.ToInt32(movCaja_fpago_fkComboBox.SelectedValue);
                    // Here the sign follows rbcobro rather than rbpago. For example, 100 with
                    // rbcobro gives -100 on the destination and +100 on the origin record below.
                    // Without rbcobro the signs are reversed.
                    if (rbcobro.Checked)
                        nuevoMovimiento.MovCajaCantidad = (-1) * Math.Abs(Convert.ToDecimal(edtcantTesoreria.Text));
                    else
                        nuevoMovimiento.MovCajaCantidad = Math.Abs(Convert.ToDecimal(edtcantTesoreria.Text));
                    if (comboBoxclavetesoreria.SelectedIndex != -1 && comboBoxclavetesoreria.SelectedIndex > 0 && comboBoxclavetesoreria.Visible)
                        nuevoMovimiento.MovCajaClaveCobro = lista_claves[comboBoxclavetesoreria.SelectedIndex];
                    // Origin is the selected cmbbanco entry. The mirror record below swaps bank
                    // and origin.
                    nuevoMovimiento.MovcajaBancoOrig = ids_bancos[cmbbanco.SelectedIndex];


                    // The id saved here is overwritten by the mirror's id, so this branch returns
                    // the second record. No group links the pair.
                    eRPMovimientoCajaCollectionMovCaja.Save();
                    movimiento_caja_id = nuevoMovimiento.MovCajaId.GetValueOrDefault();


                    //nuevo
                    nuevoMovimiento = eRPMovimientoCajaCollectionMovCaja.AddNew();
                    // The mirror record repeats the header values of the first one: arqueo false,
                    // the user's ejercicio, now, the picker date and type 5.
                    nuevoMovimiento.MovCajaCajaFk = eRPMovimientoCajaRow.movCaja_caja_fk;
                    nuevoMovimiento.MovCajaCodCajero = eRPMovimientoCajaRow.movCaja_CodCajero;
                    nuevoMovimiento.MovCajaArqueo = false;
                    nuevoMovimiento.MovCajaDetalleCajaFk = eRPMovimientoCajaRow.movCaja_detalleCaja_fk;
                    nuevoMovimiento.MovCajaEjercicio = TiendaComun.UsuarioData.Ejercicio;
                    nuevoMovimiento.MovCajaFCreacion = DateTime.Now;
                    nuevoMovimiento.MovCajaFecha = this.dateTimePicker1.Value.ToShortDateString();
                    nuevoMovimiento.MovCajaHora = eRPMovimientoCajaRow.movCaja_hora;
                    nuevoMovimiento.MovCajaTipo = 5;
                    nuevoMovimiento.MovCajaDoc = eRPMovimientoCajaRow.movCaja_Doc;
                    nuevoMovimiento.MovCajaObservacion = eRPMovimientoCajaRow.movCaja_observacion;
                    nuevoMovimiento.CecontaContab = this.chkcontab.Checked;
                    // The mirror sits on the selected origin bank, the reverse of the first
                    // record's MovCajaBanco.
                    nuevoMovimiento.MovCajaBanco = ids_bancos[cmbbanco.SelectedIndex];
                    nuevoMovimiento.MovCajaFpagoFk = System.Convert.ToInt32(movCaja_fpago_fkComboBox.SelectedValue);
                    // The sign is the opposite of the first record, so the two amounts always sum
                    // to zero.
                    if (rbcobro.Checked)
                        nuevoMovimiento.MovCajaCantidad = Math.Abs(Convert.ToDecimal(edtcantTesoreria.Text));
                    else
                        nuevoMovimiento.MovCajaCantidad = (-1) * Math.Abs(Convert.ToDecimal(edtcantTesoreria.Text));

                    

                    // The mirror's clave comes from the origin bank's data, not from the clave
                    // combo used on the first record.
                    string iban, cuenta, clave;
                    TiendaNegocio.BancoCN.obtener_datos_banco_by_id(this.ids_bancos[cmbbanco.SelectedIndex], out iban, out cuenta, out clave);
                    nuevoMovimiento.MovCajaClaveCobro = clave;
                    // Parsing edtActorCod again is safe here, because it already parsed in the
                    // same-bank check above.
                    nuevoMovimiento.MovcajaBancoOrig = Int32.Parse(this.edtActorCod.Text);

                    eRPMovimientoCajaCollectionMovCaja.Save();
                    // This id becomes the method's result for the bank-to-bank case.
                    movimiento_caja_id = nuevoMovimiento.MovCajaId.GetValueOrDefault();
                }
                else // TRASPASO ENTRE BANCO Y EMPLEADO O VICEVERSA
                {
                    // A bank-to-employee transfer writes two records under a group of type 11. The
                    // first holds the employee and bank. The second holds the counter amount with
                    // the bank as origin.
                    BusinessObjects.ErpAgrupaCobrosPagosCollection eRPAgrupaCollection = new BusinessObjects.ErpAgrupaCobrosPagosCollection();
                    BusinessObjects.ErpAgrupaCobrosPagos eRPAgrupa = eRPAgrupaCollection.AddNew();
                    eRPAgrupa.Descripcion = "MOV. TESORERIA BANCO-EMPLEADO";
                    eRPAgrupa.TipoAgrupa = 11;
                    eRPAgrupaCollection.Save();
                    Int32 iIdAgrupa = (Int32)eRPAgrupa.Id.Value;

                    // Unlike the bank-to-bank case, both records copy their header fields from the
                    // template row, including arqueo, ejercicio, creation time, date and type.
                    BusinessObjects.ErpMovimientoCaja nuevoMovimiento = eRPMovimientoCajaCollectionMovCaja.AddNew();
                    nuevoMovimiento.MovCajaCajaFk = eRPMovimientoCajaRow.movCaja_caja_fk;
                    nuevoMovimiento.MovCajaCodCajero = eRPMovimientoCajaRow.movCaja_CodCajero;
                    nuevoMovimiento.MovCajaArqueo = eRPMovimientoCajaRow.movCaja_arqueo;
                    nuevoMovimiento.MovCajaDetalleCajaFk = eRPMovimientoCajaRow.movCaja_detalleCaja_fk;
                    nuevoMovimiento.MovCajaEjercicio = eRPMovimientoCajaRow.movCaja_ejercicio;
                    nuevoMovimiento.MovCajaFCreacion = eRPMovimientoCajaRow.movCaja_fCreacion;
                    nuevoMovimiento.MovCajaFecha = eRPMovimientoCajaRow.movCaja_Fecha;
                    nuevoMovimiento.MovCajaHora = eRPMovimientoCajaRow.movCaja_hora;
                    nuevoMovimiento.MovCajaTipo = eRPMovimientoCajaRow.movCaja_tipo;
                    nuevoMovimiento.MovCajaDoc = eRPMovimientoCajaRow.movCaja_Doc;
                    nuevoMovimiento.MovCajaObservacion = eRPMovimientoCajaRow.movCaja_observacion;
                    nuevoMovimiento.CecontaContab = this.chkcontab.Checked;
                    nuevoMovimiento.MovCajaIdAgrupa = iIdAgrupa;
                    // edtActorCod is the employee here. Int32.Parse throws on non-numeric text,
                    // after the group has already been saved.
                    nuevoMovimiento.MovCajaEmpleado = Int32.Parse(this.edtActorCod.Text);
                    nuevoMovimiento.MovCajaFpagoFk = System.Convert.ToInt32(movCaja_fpago_fkComboBox.SelectedValue);
                    // For example, 100 with rbpago gives -100 on the employee record and +100 on
                    // the second record. Without rbpago the signs are reversed.
                    if(rbpago.Checked)
                        nuevoMovimiento.MovCajaCantidad = (-1) * Math.Abs(Convert.ToDecimal(edtcantTesoreria.Text));
                    else
                        nuevoMovimiento.MovCajaCantidad = Math.Abs(Convert.ToDecimal(edtcantTesoreria.Text));
                    // This is the only record in the pair with MovCajaBanco set, to the selected
                    // bank.
                    nuevoMovimiento.MovCajaBanco = ids_bancos[cmbbanco.SelectedIndex];
                    if (checkBoxAnticipo.Visible)
                        nuevoMovimiento.MovcajaEsAnticipo = checkBoxAnticipo.Checked;
                    else
                        nuevoMovimiento.MovcajaEsAnticipo = false;

                    if (id_nomina != -1)
                        nuevoMovimiento.MovcajaIdnomina = this.id_nomina;

                    // The first record's clave always comes from the selected bank's data. The
                    // clave combo is applied only to the second record.
                    string iban, cuenta, clave;
                    TiendaNegocio.BancoCN.obtener_datos_banco_by_id(this.ids_bancos[cmbbanco.SelectedIndex], out iban, out cuenta, out clave);
                    nuevoMovimiento.MovCajaClaveCobro = clave;

                    // This id is overwritten by the second Save, so the branch returns the second
                    // record's id.
                    eRPMovimientoCajaCollectionMovCaja.Save();
                    movimiento_caja_id = nuevoMovimiento.MovCajaId.GetValueOrDefault();

                    // The second record has no MovCajaEmpleado, anticipo or nomina values. It is
                    // tied to the first only through iIdAgrupa.
                    nuevoMovimiento = eRPMovimientoCajaCollectionMovCaja.AddNew();
                    nuevoMovimiento.MovCajaCajaFk = eRPMovimientoCajaRow.movCaja_caja_fk;
                    nuevoMovimiento.MovCajaCodCajero = eRPMovimientoCajaRow.movCaja_CodCajero;
                    nuevoMovimiento.MovCajaArqueo = eRPMovimientoCajaRow.movCaja_arqueo;
                    nuevoMovimiento.MovCajaDetalleCajaFk = eRPMovimientoCajaRow.movCaja_detalleCaja_fk;
                    nuevoMovimiento.MovCajaEjercicio = eRPMovimientoCajaRow.movCaja_ejercicio;
                    nuevoMovimiento.MovCajaFCreacion = eRPMovimientoCajaRow.movCaja_fCreacion;
                    nuevoMovimiento.MovCajaFecha = eRPMovimientoCajaRow.movCaja_Fecha;
                    nuevoMovimiento.MovCajaHora = eRPMovimientoCajaRow.movCaja_hora;
                    nuevoMovimiento.MovCajaTipo = eRPMovimientoCajaRow.movCaja_tipo;
                    nuevoMovimiento.MovCajaDoc = eRPMovimientoCajaRow.movCaja_Doc;
                    nuevoMovimiento.MovCajaObservacion = eRPMovimientoCajaRow.movCaja_observacion;
                    nuevoMovimiento.CecontaContab = this.chkcontab.Checked;
                    nuevoMovimiento.MovCajaIdAgrupa = iIdAgrupa;
                    nuevoMovimiento.MovCajaFpagoFk = System.Convert.ToInt32(movCaja_fpago_fkComboBox.SelectedValue);
                    // The sign is the reverse of the employee record, so both amounts net to zero
                    // within the group.
                    if (rbpago.Checked)
                        nuevoMovimiento.MovCajaCantidad = Math.Abs(Convert.ToDecimal(edtcantTesoreria.Text));
                    else
                        nuevoMovimiento.MovCajaCantidad = (-1) * Math.Abs(Convert.ToDecimal(edtcantTesoreria.Text));
                    // The clave comes from the combo only when it is visible and its index is
                    // above 0. Otherwise MovCajaClaveCobro stays unset on this record.
                    if (comboBoxclavetesoreria.SelectedIndex != -1 && comboBoxclavetesoreria.SelectedIndex > 0 && comboBoxclavetesoreria.Visible)
                        nuevoMovimiento.MovCajaClaveCobro = lista_claves[comboBoxclavetesoreria.SelectedIndex];
                    nuevoMovimiento.MovcajaBancoOrig = ids_bancos[cmbbanco.SelectedIndex];


                    eRPMovimientoCajaCollectionMovCaja.Save();
                    // This id is the result for the bank-to-employee case.
                    movimiento_caja_id = nuevoMovimiento.MovCajaId.GetValueOrDefault();

                }
            }
            // At this point the value is 0 or the saved id. The -1 results leave the method
            // earlier, from the bank validations.
            return movimiento_caja_id;
        }
    }
}
