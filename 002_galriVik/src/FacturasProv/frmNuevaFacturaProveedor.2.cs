/*
 * Saves the supplier invoice that is current in bindingSource1, and lets the user pick an existing
 * invoice to load. Both save methods run the same checks in order and stop at the first one that
 * fails: the invoice must not be accounted, a retention change must not touch a paid due entry,
 * there must be no duplicate, the supplier must exist, the contract must match and coherence must
 * hold. They then copy supplier data and control values into the entity, save the collection, and
 * create or update the IRPF retention due entry. guardar_todo also checks and offers to generate
 * payment due entries, then generates charges; guardar_todo_SIN_VENCIMIENTOS stops after the
 * retention step. Both read and reset the shared modo_nuevo flag and compare against
 * Imp_Retencion_Ant and id_departamento.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using BusinessObjects;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Genericas;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraReports.Parameters;
using EntitySpaces.Interfaces;
namespace galriVik.FacturasProv
{
    public partial class frmNuevaFacturaProveedor : ControlFormulario.FormBase
    {
         /// <summary>
         /// The selector returns the chosen invoice as one pipe-separated string of serie, registro
         /// and ejercicio, for example "S1|15|7" fills the fields with S1, 15 and 7. A blank result
         /// means nothing was chosen, and the fields stay as they were.
         /// </summary>
         void edtregistro_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var registro=Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.FacturasProveedor);

            if (registro.Trim() != "")
            {
                var codigo_completo=registro.Split('|');

                edtserie.Text=codigo_completo[0];
                edtregistro.Text = codigo_completo[1];
                edtejercicio.Text = codigo_completo[2];


                // Runs the same handler as button1, so the invoice is loaded exactly as if the
                // user had typed the three keys and pressed that button.
                button1_Click(sender, new EventArgs());
                
            }
        }
       /// <summary>
       /// Looks up the supplier by code and copies its locality and province codes, their names and
       /// its tax id onto the current invoice. If no supplier row loads, the invoice keeps its
       /// previous values. The local is named albaran but holds the current ErpFacturasProveedor.
       /// </summary>
       void obtener_datos_proveedor(string Cod_prov)
        {
            ErpFacturasProveedor albaran = (ErpFacturasProveedor)this.bindingSource1.Current;
            ErpProveedor prov=new ErpProveedor();
            prov.Query.Where(prov.Query.ProveedorCodigo==Cod_prov);
            if (prov.Query.Load())
            {
            
            albaran.CodPoblacionProv=prov.ProveedorLocalidad;
            albaran.NomPoblacionProv=BusinessObjects.DBHelperBusiness.ObtenerLocalidad(prov.ProveedorLocalidad);
            albaran.CodProvinciaProv=prov.ProveedorProvincia;
            albaran.NomProvinciaProv=BusinessObjects.DBHelperBusiness.ObtenerProvincia(prov.ProveedorProvincia);
            albaran.Cif=prov.ProveedorIdentificacionFiscal;
            
            }


        }
        /// <summary>
        /// Returns false as soon as one check fails, after showing its message, and true once the
        /// invoice is saved and its follow-up steps have run.
        /// </summary>
        bool guardar_todo()
        {
            bool retorno=true;
            // Validate runs pending control validation first, so a rejected field aborts the save
            // before the entity is touched.
            if (!Validate()) return false; 
            ErpFacturasProveedor factura_modifica = (ErpFacturasProveedor)this.bindingSource1.Current;
            // EndEdit pushes the bound controls' edits into the entity, so every check below reads
            // the values on screen.
            bindingSource1.EndEdit();
            ErpFacturasProveedor comprobar_conta = new ErpFacturasProveedor();
            // Reads the stored row rather than the edited entity, so the accounted flag reflects
            // the database. Once that flag is set, no change can be saved.
            if (comprobar_conta.LoadByPrimaryKey(factura_modifica.IdFactura.GetValueOrDefault()) && comprobar_conta.CecontaContab.GetValueOrDefault())
            {
                mbox.msgbox("La Factura está contabilizada No se Puede Modificar",false);
                return false;


            }

            // Only existing invoices are checked. The check runs when the old or new retention is
            // non-zero and the two differ. For example, 150 changed to 120 is blocked if the
            // linked due entry is paid, and 0 to 0 is skipped.
            if (!modo_nuevo)
            {
                if (Imp_Retencion_Ant != 0  || factura_modifica.ImportRet.GetValueOrDefault() !=0)
                {
                    if (Imp_Retencion_Ant != factura_modifica.ImportRet.GetValueOrDefault())
                    {
                        if (Vencimimiento_Pagado(factura_modifica))
                        {
                            MessageBox.Show("No se puede modificar el importe de retención porque el vencimiento asociado ya ha sido pagado, debe generar una factura rectificativa");
                            return false;
                        }

                    }
                }
            }

            if (modo_nuevo)
            {

                // For a new invoice, the same Concepto, supplier and ejercicio already stored
                // counts as a repeated invoice number, and the save is refused.
                ErpFacturasProveedor comporbar = new ErpFacturasProveedor();
                comporbar.Query.Where(comporbar.Query.Concepto == factura_modifica.Concepto & comporbar.Query.Proveedor == factura_modifica.Proveedor & comporbar.Query.Ejercicio == factura_modifica.Ejercicio);
                if (comporbar.Query.Load())
                {
                    mbox.msgbox("Imposible Generar la Factura. El número de Factura ya fue registrado",false);
                    return false;
                }


                // A clash on the internal registro number within the same centro and ejercicio is
                // not an error. The invoice takes the next free number for that centro, and this
                // new number is not rechecked here.
                ErpFacturasProveedor comporbar2 = new ErpFacturasProveedor();
                comporbar2.Query.Where(comporbar2.Query.Registro == factura_modifica.Registro & comporbar2.Query.Centro == factura_modifica.Centro & comporbar2.Query.Ejercicio == factura_modifica.Ejercicio);
                if (comporbar2.Query.Load())
                {
                    factura_modifica.Registro = TiendaNegocio.FacturasProveedorCN.devuelve_siguiente_en_centro(factura_modifica.Centro, factura_modifica.Ejercicio.GetValueOrDefault());

                }


            }

           // The supplier lookup returns the text "Sin Proveedor" when the code is unknown, and
           // that text is what blocks the save.
           if ( TiendaNegocio.ProveedorCN.ProveedorToString(factura_modifica.Proveedor)=="Sin Proveedor")
           {
               System.Windows.Forms.MessageBox.Show("El proveedor seleccionado no existe");
               return false;
           }



            //comprobar que el contrato es el mismo que tenian designado los albaranes
            if (!TiendaNegocio.FacturasProveedorCN.CompruebaContratoFactura(factura_modifica.Centro, factura_modifica.Registro.GetValueOrDefault(), factura_modifica.Ejercicio.GetValueOrDefault(), (int)this.comboBoxContrato.SelectedValue))
            {
                // The delivery notes attached to this invoice must carry the contract selected in
                // the combo; otherwise the save stops here.
                MessageBox.Show("Los Albaranes Asociados a la Factura Tienen distinto Contrato al Seleccionado");
                return false;            
            }

            // compruebaCoherencia is the last check; everything below changes the entity and
            // persists it.
            if (!compruebaCoherencia()) return false;

          // Supplier address and tax data are refreshed on every save, so supplier changes made
          // elsewhere reach the invoice.
          obtener_datos_proveedor(factura_modifica.Proveedor);
            try
            {
                // An empty or unknown payment code yields an id of zero or less, or throws; in
                // both cases FPago is cleared.
                var cond_pago = TiendaNegocio.CondPagoCN.Pago(this.editcodfpago.Text.Trim());

                if (cond_pago.CondicionId > 0)
                    factura_modifica.FPago = cond_pago.CondicionId;
                else factura_modifica.FPago = null;
            }
            catch { factura_modifica.FPago = null; }

            // Blank bank text clears the link; otherwise the text is parsed as the bank's id.
            if (this.edtbancoemp.Text.Trim() != "") factura_modifica.BancoEmpresaFk = int.Parse(this.edtbancoemp.Text); else factura_modifica.BancoEmpresaFk = null;
            if (this.edtbancoProv.Text.Trim() != "") factura_modifica.BancoProveedorFk = int.Parse(this.edtbancoProv.Text); else factura_modifica.BancoProveedorFk = null;
            // Both -1 and 0 in id_departamento mean no department.
            if (id_departamento != -1 && id_departamento !=0) factura_modifica.IdDepartamento = id_departamento; else factura_modifica.IdDepartamento = null;
            // The selected index itself is stored, so the order of items in these combos carries
            // the meaning saved.
            factura_modifica.TipoCreaVencimiento = this.comboBoxTipo.SelectedIndex;
            // A section (apartado) is kept only when the invoice has a work (obra); otherwise it
            // is cleared.
            if (factura_modifica.IdObra != null) { factura_modifica.ApartadoFk = (int)this.cmbapartados.SelectedValue; } else factura_modifica.ApartadoFk = null;
            factura_modifica.TipoOpera = cmbTipoOperacion.SelectedIndex;
            factura_modifica.TIpoFac = cmbtipofac.SelectedIndex;
            factura_modifica.MultiDepart = rbmulti.Checked;

            // The contract combo uses -1 as its "no contract" entry, and that entry is stored as
            // null.
            int valor_seleccionado_contrato = (int)comboBoxContrato.SelectedValue;

            if (valor_seleccionado_contrato == -1) factura_modifica.ContratoFk = null;
            else factura_modifica.ContratoFk = valor_seleccionado_contrato;


            // Multi-department mode clears the single department set above.
            if (this.rbmulti.Checked)
            {
                factura_modifica.IdDepartamento = null;
            }
            // The retention due entry below is keyed by IdFactura, so it is written only after
            // this save.
            erpFacturasProveedorCollection1.Save();
         
            // A new invoice with retention gets one IRPF due entry. TipoOpera 2 files it as a rent
            // retention, and any other value files it as a professional retention. Existing
            // invoices, and new ones without retention, take the else branch, which updates only
            // when the amount differs from Imp_Retencion_Ant.
            if (modo_nuevo && factura_modifica.ImportRet.GetValueOrDefault() != 0)
            {

                if (factura_modifica.TipoOpera.GetValueOrDefault() == 2)
                {

                    TiendaNegocio.FacturasProveedorCN.inserta_vencimiento_irpf_retencion(factura_modifica.IdFactura.GetValueOrDefault(), TiendaComun.Enumerados.Tipos_Vencimientos.VenceArrendamiento, "Cuota IRPF , Retenciones de arrendamiento factura:" + factura_modifica.Concepto);

                }
                else
                {
                    TiendaNegocio.FacturasProveedorCN.inserta_vencimiento_irpf_retencion(factura_modifica.IdFactura.GetValueOrDefault(), TiendaComun.Enumerados.Tipos_Vencimientos.VenceImpuestoRetencionIRPFPagoProfesionalIndependiente, "Cuota IRPF , Retenciones de profesionales factura:" +  factura_modifica.Concepto);

                }
            }
            else
            {
                //modificacion el importe de retencion

                if (factura_modifica.ImportRet.GetValueOrDefault() == Imp_Retencion_Ant) { }
                else
                {
                    // The amount changed, and the paid-entry check near the top has already ruled
                    // out a paid due entry.
                    Actualiza_importe_retencion(factura_modifica);
                }

            }
          



                //Se generan los vencimientos si lo desea el usuario
            if ( (factura_modifica.FacturaRectificaA == null && TiendaNegocio.AlbaranClienteCN.Debe_Generar_Vencimientos(factura_modifica.FPago.ToString(), "-1") ))
            {



                // Due entries are considered only for invoices that rectify no other invoice and
                // whose payment terms require them. They are matched by registro, with centro as
                // serie and ejercicio as text.
                VencimientoRecibidasCollection coleccion = new VencimientoRecibidasCollection();
                coleccion.Query.Where(coleccion.Query.FacturaRegistro == factura_modifica.Registro.Value & coleccion.Query.FacturaSerie == factura_modifica.Centro & coleccion.Query.FacturaEjercicio == factura_modifica.Ejercicio.ToString());
                // No due entries exist yet, so the user is offered the due-entry form straight
                // away.
                if (!coleccion.Query.Load())
                {
                    if (System.Windows.Forms.MessageBox.Show("La factura no tiene generado los vencimientos ¿Desea Generarlos ahora?", "Generar Vencimientos", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {

                        // The form opens modally and is disposed of right after it closes.
                        galriVik.FacturasProv.Vencimientos.frmVencimientosRecibidas frm = new galriVik.FacturasProv.Vencimientos.frmVencimientosRecibidas(factura_modifica.Registro.Value, factura_modifica.Centro, factura_modifica.Ejercicio.ToString(), false);

                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
                else //comprueba si los vencimientos generados actuales coinciden con el importe
                {
                    // Only unpaid due entries are summed; paid ones are already covered by Pagado.
                    decimal vencimientos_pendientes_de_pago=0;
                    foreach (VencimientoRecibidas vencimiento in coleccion)
                    {
                        if (vencimiento.Cobrado.GetValueOrDefault() == false)
                        {
                            vencimientos_pendientes_de_pago += vencimiento.Importe.GetValueOrDefault();
                        }

                    }

                    //diferencia cuanto falta por generar
                   decimal cuanto_falta;
                    // Missing amount = TotalCobrar − Pagado − unpaid due entries. For example,
                    // 1000 − 200 − 500 = 300 still to generate, and 1000 − 200 − 800 = 0 triggers
                    // no prompt.
                    cuanto_falta = factura_modifica.TotalCobrar.GetValueOrDefault() - factura_modifica.Pagado.GetValueOrDefault();
                    //le resto la parte que esta ya generada
                    cuanto_falta = cuanto_falta - vencimientos_pendientes_de_pago;
                    //falta pendiente por pagar
                    if (cuanto_falta != 0)
                    {

                        // A positive gap means the existing due entries fall short, and the user
                        // may regenerate them.
                        if (cuanto_falta > 0)
                        {
                            if (System.Windows.Forms.MessageBox.Show("La factura tiene generado vencimientos anteriores, Si continúa se generarán vencimientos según el importe pendiente y los vencimientos previamente creados", "Generar Vencimientos", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {

                                galriVik.FacturasProv.Vencimientos.frmVencimientosRecibidas frm = new galriVik.FacturasProv.Vencimientos.frmVencimientosRecibidas(factura_modifica.Registro.Value, factura_modifica.Centro, factura_modifica.Ejercicio.ToString(), false);

                                frm.ShowDialog();
                                frm.Dispose();
                            }
                        }
                        else //falta pendiente por generar en negativo
                        {
                            //Facturas Negativas
                            if (cuanto_falta < 0 && factura_modifica.TotalCobrar.GetValueOrDefault() < 0) // si la factura es negativa se pregunta
                            {
                                // A negative gap prompts only on a negative invoice, for example
                                // −500 − 0 − (−300) = −200. A positive invoice whose due entries
                                // exceed what is pending gets no prompt.
                                if (System.Windows.Forms.MessageBox.Show("La factura tiene generado vencimientos anteriores, Si continúa se generarán vencimientos según el importe pendiente y los vencimientos previamente creados", "Generar Vencimientos", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {

                                    galriVik.FacturasProv.Vencimientos.frmVencimientosRecibidas frm = new galriVik.FacturasProv.Vencimientos.frmVencimientosRecibidas(factura_modifica.Registro.Value, factura_modifica.Centro, factura_modifica.Ejercicio.ToString(), false);

                                    frm.ShowDialog();
                                    frm.Dispose();
                                }

                            }
                        }
                    }
                
                }

                  //fin de  comprobacion de vencimientos generados
            }//fin de comprobar fpago





            // Charges are generated after the save whether or not due entries were generated.
            genera_cargos_de_factura(factura_modifica);


            // From here on the invoice counts as existing: the duplicate checks are skipped and
            // retention changes are compared on the next save.
            modo_nuevo = false;
            return retorno;
        }

        /// <summary>
        /// Follows guardar_todo step for step up to the retention handling. It never checks or
        /// offers payment due entries and never calls genera_cargos_de_factura.
        /// </summary>
        bool guardar_todo_SIN_VENCIMIENTOS()
        {
            bool retorno = true;
            if (!Validate()) return false;
            ErpFacturasProveedor factura_modifica = (ErpFacturasProveedor)this.bindingSource1.Current;
            bindingSource1.EndEdit();
            ErpFacturasProveedor comprobar_conta = new ErpFacturasProveedor();
            if (comprobar_conta.LoadByPrimaryKey(factura_modifica.IdFactura.GetValueOrDefault()) && comprobar_conta.CecontaContab.GetValueOrDefault())
            {
                mbox.msgbox("La Factura está contabilizada No se Puede Modificar", false);
                return false;


            }

            // Same rule as in guardar_todo: a changed retention is refused once its due entry has
            // been paid.
            if (!modo_nuevo)
            {
                if (Imp_Retencion_Ant != 0 || factura_modifica.ImportRet.GetValueOrDefault() != 0)
                {
                    if (Imp_Retencion_Ant != factura_modifica.ImportRet.GetValueOrDefault())
                    {
                        if (Vencimimiento_Pagado(factura_modifica))
                        {
                            MessageBox.Show("No se puede modificar el importe de retención porque el vencimiento asociado ya ha sido pagado, debe generar una factura rectificativa");
                            return false;
                        }

                    }
                }
            }


            // Same duplicate rule: a repeated Concepto is refused, and a taken registro is
            // replaced by the next free one.
            if (modo_nuevo)
            {

                ErpFacturasProveedor comporbar = new ErpFacturasProveedor();
                comporbar.Query.Where(comporbar.Query.Concepto == factura_modifica.Concepto & comporbar.Query.Proveedor == factura_modifica.Proveedor & comporbar.Query.Ejercicio == factura_modifica.Ejercicio);
                if (comporbar.Query.Load())
                {
                    mbox.msgbox("Imposible Generar la Factura. El número de Factura ya fue registrado", false);
                    return false;
                }


                ErpFacturasProveedor comporbar2 = new ErpFacturasProveedor();
                comporbar2.Query.Where(comporbar2.Query.Registro == factura_modifica.Registro & comporbar2.Query.Centro == factura_modifica.Centro & comporbar2.Query.Ejercicio == factura_modifica.Ejercicio);
                if (comporbar2.Query.Load())
                {
                    factura_modifica.Registro = TiendaNegocio.FacturasProveedorCN.devuelve_siguiente_en_centro(factura_modifica.Centro, factura_modifica.Ejercicio.GetValueOrDefault());

                }


            }
            if (TiendaNegocio.ProveedorCN.ProveedorToString(factura_modifica.Proveedor) == "Sin Proveedor")
            {
                System.Windows.Forms.MessageBox.Show("El proveedor seleccionado no existe");
                return false;
            }



            //comprobar que el contrato es el mismo que tenian designado los albaranes
            if (!TiendaNegocio.FacturasProveedorCN.CompruebaContratoFactura(factura_modifica.Centro, factura_modifica.Registro.GetValueOrDefault(), factura_modifica.Ejercicio.GetValueOrDefault(), (int)this.comboBoxContrato.SelectedValue))
            {
                MessageBox.Show("Los Albaranes Asociados a la Factura Tienen distinto Contrato al Seleccionado");
                return false;
            }


            // The last check before the entity is changed.
            if (!compruebaCoherencia()) return false;

            obtener_datos_proveedor(factura_modifica.Proveedor);
            try
            {
                var cond_pago = TiendaNegocio.CondPagoCN.Pago(this.editcodfpago.Text.Trim());

                if (cond_pago.CondicionId > 0)
                    factura_modifica.FPago = cond_pago.CondicionId;
                else factura_modifica.FPago = null;
            }
            catch { factura_modifica.FPago = null; }

            if (this.edtbancoemp.Text.Trim() != "") factura_modifica.BancoEmpresaFk = int.Parse(this.edtbancoemp.Text); else factura_modifica.BancoEmpresaFk = null;
            if (this.edtbancoProv.Text.Trim() != "") factura_modifica.BancoProveedorFk = int.Parse(this.edtbancoProv.Text); else factura_modifica.BancoProveedorFk = null;
            if (id_departamento != -1 && id_departamento != 0) factura_modifica.IdDepartamento = id_departamento; else factura_modifica.IdDepartamento = null;
            factura_modifica.TipoCreaVencimiento = this.comboBoxTipo.SelectedIndex;
            if (factura_modifica.IdObra != null) { factura_modifica.ApartadoFk = (int)this.cmbapartados.SelectedValue; } else factura_modifica.ApartadoFk = null;
            factura_modifica.TipoOpera =  cmbTipoOperacion.SelectedIndex;
            factura_modifica.TIpoFac =   cmbtipofac.SelectedIndex;
            factura_modifica.MultiDepart = rbmulti.Checked;
            int valor_seleccionado_contrato = (int)comboBoxContrato.SelectedValue;
            

            if (valor_seleccionado_contrato == -1) factura_modifica.ContratoFk =null;
            else factura_modifica.ContratoFk = valor_seleccionado_contrato;
            
            if ( this.rbmulti.Checked)
            {
                factura_modifica.IdDepartamento = null;
            }

     
            // IdFactura is needed by the retention step, so the save must come first.
            erpFacturasProveedorCollection1.Save();

            // Same choice as above: TipoOpera 2 files a rent retention, any other value a
            // professional one.
            if (modo_nuevo && factura_modifica.ImportRet.GetValueOrDefault() != 0)
            {

                if (factura_modifica.TipoOpera.GetValueOrDefault() == 2)
                {

                    TiendaNegocio.FacturasProveedorCN.inserta_vencimiento_irpf_retencion(factura_modifica.IdFactura.GetValueOrDefault(), TiendaComun.Enumerados.Tipos_Vencimientos.VenceArrendamiento, "Cuota IRPF , Retenciones de arrendamiento factura:" + factura_modifica.Concepto);

                }
                else
                {
                    TiendaNegocio.FacturasProveedorCN.inserta_vencimiento_irpf_retencion(factura_modifica.IdFactura.GetValueOrDefault(), TiendaComun.Enumerados.Tipos_Vencimientos.VenceImpuestoRetencionIRPFPagoProfesionalIndependiente, "Cuota IRPF , Retenciones de profesionales factura:" + factura_modifica.Concepto);

                }
            }
            else
            {
                //modificacion el importe de retencion

                if (factura_modifica.ImportRet.GetValueOrDefault() == Imp_Retencion_Ant) { }
                else
                {
                    Actualiza_importe_retencion(factura_modifica);
                }

            }
           
            // Clearing modo_nuevo makes the next save run the modification path.
            modo_nuevo = false;


            return retorno;
        }
    }
}
