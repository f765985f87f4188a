/*
 * Holds frmDatosEmpresa's save path: committing the bound edits, creating the database for a new
 * company, and writing the unbound settings into the ERP_EMPRESAS row before the dataset is saved.
 * Entero and Importe turn box text into a typed value, or DBNull when it does not parse, so an
 * unreadable number clears its column. The handler leans on form state shared with the other
 * parts: modo_nuevo decides whether CrearBBDD runs and whether the session sync happens. It also
 * resets modo_nuevo and _bCambioEmpresa once the save is done.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaComun;
using TiendaNegocio;

namespace galriVik.Administracion
{
    public partial class frmDatosEmpresa
    {
        /// <summary>
        /// Saves the company, the handler that the save button, the save key and the closing prompt call and
        /// no piece holds. A new company first gets its database (CrearBBDD, which copies the current one);
        /// nothing is saved when that is cancelled or fails. The settings the load reads one by one go back
        /// into the row's columns, the row is saved, the affiliation numbers are synced and, when the form
        /// edits the session's company, the session takes the new defaults (GuardaConf).
        /// </summary>
        private void eRP_EMPRESASBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Validate pushes pending control edits into their bindings, and EndEdit commits them
            // to the row. Without both, the last edited field would be lost.
            Validate();
            eRP_EMPRESASBindingSource.EndEdit();
            // With no current row there is nothing to save.
            if (eRP_EMPRESASBindingSource.Current == null)
                return;
            EmpresaDS.ERP_EMPRESASRow fila = (EmpresaDS.ERP_EMPRESASRow)((DataRowView)eRP_EMPRESASBindingSource.Current).Row;
            // The finally restores the cursor on every exit, including the early return after a
            // failed CrearBBDD and any exception.
            Cursor = Cursors.WaitCursor;
            try
            {
                // modo_nuevo is still true here for a new company.
                if (modo_nuevo && !CrearBBDD())
                    return;
                // The unbound settings go into the row before ActualizarDatos, so they are saved
                // in the same update as the bound fields.
                guarda_ajustes(fila);
                EmpresaCN.ActualizarDatos(empresaDS);
                // Read after the update, so it reflects the saved row.
                Id_empresa_alma = fila.empresa_id;
                // A new company skips this, because modo_nuevo is reset only further down. So does
                // any company other than the session's.
                if (!modo_nuevo && Id_empresa_alma == EmpresaData.Empresa)
                {
                    guarda_numeros_afiliacion();
                    GuardaConf();
                }
                // Leaves new mode and clears the pending-change flag only after everything above
                // has succeeded.
                _bCambioEmpresa = false;
                modo_nuevo = false;
                barraMenu(modo_nuevo);
                onCambioDatosEmpresa(e);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// For example, "12" gives 12, while "" or "1,5" gives DBNull. Parsing uses the current
        /// culture.
        /// </summary>
        private static object Entero(string texto)
        {
            int valor;
            return int.TryParse(texto, out valor) ? (object)valor : DBNull.Value;
        }

        /// <summary>
        /// Uses the current culture. Under one with a comma decimal separator, "1,5" gives 1.5;
        /// text that does not parse gives DBNull.
        /// </summary>
        private static object Importe(string texto)
        {
            decimal valor;
            return decimal.TryParse(texto, out valor) ? (object)valor : DBNull.Value;
        }

        /// <summary>The settings frmDatosEmpresa_Load reads column by column, written back into the row.</summary>
        private void guarda_ajustes(EmpresaDS.ERP_EMPRESASRow fila)
        {
            // Checkbox states are written straight into boolean columns.
            fila["empresa_tarjeta_fidelidad"] = chkfidelidad.Checked;
            fila["empresa_fidelidad_euros_1_puntos"] = Importe(edtpuntos.Text);
            fila["empresa_ResumenPorEjercicioSaldo"] = checkejerciciosaldo.Checked;
            fila["empresa_pedir_desglose"] = checkBoxdesglose.Checked;
            fila["empresa_comision_auto"] = checkBoxautotercero.Checked;
            fila["empresa_presupuesto_rapido"] = checkBoxpresrapido.Checked;
            fila["empresa_riesgo_estricto"] = edtriesgo.Checked;
            fila["empresa_salto_linea_doc"] = checkBoxsaltolineadoc.Checked;
            // 0 when the average-cost option is checked, otherwise 1.
            fila["empresa_benef_costo_linea"] = rbcostemedio.Checked ? 0 : 1;
            fila["empresa_ajuste_rejilla_documento"] = checkBoxAjusteRejilla.Checked;
            fila["empresa_fidelidad_puntos_euros"] = Importe(edteurosdto.Text);
            fila["empresa_muestra_cambio"] = chkpantallacambio.Checked;
            fila["empresa_dtomarcas"] = chkdtoprov.Checked;
            fila["empresa_puntos_nueva_tarjeta"] = Entero(edtpuntosnueva.Text);
            fila["empresa_sjtoRet"] = chkretencion.Checked;
            fila["empresa_ivainc"] = chkivaincluido.Checked;
            fila["empresa_autentifica"] = chkautentifica.Checked;
            fila["empresa_enablessl"] = chkssl.Checked;
            fila["empresa_cltr_dep"] = checkBoxCtrolDep.Checked;
            fila["empresa_aplicar_pacto"] = checkBoxPacto.Checked;
            fila["empresa_genera_virtual"] = checkBoxVirtual.Checked;
            fila["empresa_cesta_compartida"] = checkBoxcesta.Checked;
            fila["empresa_modo_historial"] = checkBoxhistorial.Checked;
            fila["empresa_venta_rapida"] = chVentaRapida.Checked;
            fila["empresa_pregunta_cajero"] = chsolicitacajero.Checked;
            fila["empresa_modifica_ticket"] = chmodificaticket.Checked;
            fila["empresa_precio_iva_ticket"] = chpreciosiva.Checked;
            fila["empresa_debajo_stock"] = chStock.Checked;
            fila["empresa_venta_rapida_tactil"] = chVRapidaTactil.Checked;
            // Stored as typed, with no numeric conversion.
            fila["empresa_digitos_balanza"] = tDigitosCB.Text;
            // The protection text is kept as the editor's HTML, formatting included.
            fila["empresa_texto_proteccion"] = richEditControl2.HtmlText;
            fila["empresa_cantidad_tpv"] = Entero(edtcanttpv.Text);
            fila["empresa_dias_validez"] = Entero(editvalidez.Text);
            fila["empresa_dias_devol_recibo"] = Entero(editdiarecibo.Text);
            fila["empresa_dias_devol_pagare"] = Entero(editdiapagare.Text);
            fila["empresa_saldo_devolucion"] = checkBoxsaldodevol.Checked;
            fila["empresa_aplicar_precio_compra_generico"] = checkBoxPrecioGenerico.Checked;
            fila["empresa_SeleccionPrecioCompraFijo"] = checkBoxPrecioFijo.Checked;
            fila["empresa_texto_ticket"] = edttextoticket.Text;
            fila["empresa_prov_serieFactura"] = txtseriefacturaproveedor.Text;
            fila["empresa_serie_alquiler"] = editseriealq.Text;
            fila["empresa_porcentRet"] = Importe(edtporcret.Text);
            fila["empresa_desglose_varios"] = tcoddesglose.Text;
            fila["empresa_serie_rectificada"] = editserierecti.Text;
            fila["empresa_perchero"] = Entero(editperchero.Text);
            fila["empresa_dias_recogida"] = Entero(edtdiasrecogida.Text);
            fila["empresa_serie_tintoreria"] = edtserietinto.Text;
            fila["empresa_limite_simpli"] = Importe(edtsimpli.Text);
            fila["empresa_limite_efectivo"] = Importe(edtefec.Text);
            fila["empresa_codigo_contrato"] = tCodContrato.Text;
            // SelectedIndex is stored as is, so -1 is written when nothing is selected.
            fila["empresa_tipoCostoMedio"] = cmbtipocosto.SelectedIndex;
            fila["empresa_server_agenda"] = edtserveragenda.Text;
            fila["empresa_ip_webservice"] = edtiplocal.Text;
            fila["empresa_tpv_seleccion_alb"] = comboBoxSeleccImprAlb.SelectedIndex;
            fila["empresa_tpv_seleccion_fac"] = comboBoxSeleccFac.SelectedIndex;
            fila["empresa_tpv_seleccion_fac_simp"] = comboBoxselecfacturasimplificada.SelectedIndex;
            fila["empresa_tpv_seleccion_jus"] = comboBoxseleccionjustificante.SelectedIndex;
            fila["empresa_num_copia_venta"] = Entero(edtnumcopiaventa.Text);
            fila["empresa_ticket_num_caracteres"] = Entero(edtnumcaracteres.Text);
            fila["empresa_num_copia_factura"] = Entero(edtnumcopiafactura.Text);
            fila["empresa_num_copia_factura_simp"] = Entero(edtnumcopiasfacsimp.Text);
            fila["empresa_num_copia_justificante"] = Entero(edtnumcopiajustificante.Text);
            // The NumericUpDown's decimal Value is cast to int.
            fila["empresa_puerto_smtp"] = (int)puertosmtp.Value;
            fila["empresa_servidor2"] = tServidor2.Text;
            fila["empresa_usuariocorreo2"] = tUsuario2.Text;
            fila["empresa_passcorreo2"] = tPass2.Text;
            fila["empresa_puerto_smtp2"] = (int)puertosmtp2.Value;
            fila["empresa_servidor_pop"] = Tservidorrec.Text;
            fila["empresa_puerto_pop"] = (int)puertopop.Value;
            fila["empresa_autentifica2"] = chkautentifica2.Checked;
            fila["empresa_enablessl2"] = chkssl2.Checked;
            fila["empresa_envio_pre"] = enviopre.Checked;
            fila["empresa_envio_albcli"] = envioalbclt.Checked;
            fila["empresa_envio_pedcli"] = enviopedclt.Checked;
            fila["empresa_envio_fac"] = enviofac.Checked;
            fila["empresa_envio_pedprov"] = enviopedprov.Checked;
            fila["empresa_envio_albprov"] = envioalbprov.Checked;
            fila["empresa_api_key"] = edtapikey.Text;
            fila["empresa_hay_barras_balanza"] = chkactivaretibalanza.Checked;
            fila["empresa_albaran_copia"] = chkMarcaAguaAlbaran.Checked;
            fila["empresa_pedido_copia"] = chkMarcaAguaPedido.Checked;
            fila["empresa_factura_copia"] = chkMarcaAguaFactura.Checked;
            fila["empresa_texto_copia"] = tbTextoMarcaAgua.Text;
            // Each weighing-scale position box is stored on its own. An empty box gives DBNull for
            // that position.
            fila["empresa_balanza_cod_pos_ini"] = Entero(edtposcodini.Text);
            fila["empresa_balanza_cod_pos_fin"] = Entero(edtposcodfin.Text);
            fila["empresa_balanza_entero_pos_ini"] = Entero(edtposentini.Text);
            fila["empresa_balanza_entero_pos_fin"] = Entero(edtposentfin.Text);
            fila["empresa_balanza_decimal_pos_ini"] = Entero(edtposrealini.Text);
            fila["empresa_balanza_decimal_pos_fin"] = Entero(edtposrealfin.Text);
            fila["empresa_balanza_precio_entero_pos_ini"] = Entero(edtprecioentini.Text);
            fila["empresa_balanza_precio_entero_pos_fin"] = Entero(edtprecioentfin.Text);
            fila["empresa_balanza_precio_decimal_pos_ini"] = Entero(edtpreciorealini.Text);
            fila["empresa_balanza_precio_decimal_pos_fin"] = Entero(edtpreciorealfin.Text);
            // 1 when the production option is checked, otherwise 0.
            fila["empresa_plataforma_verifactu"] = rproduccion.Checked ? 1 : 0;
            fila["empresa_envio_auto_verifactu"] = chkenvioauto.Checked;
            fila["empresa_imprimir_qr_ticket_verifactu"] = imprimeQRTicketCheckBox.Checked;
            fila["empresa_tipo_envio_auto_verifactu"] = radioenvioauto.SelectedIndex;
            fila["empresa_puerto_verifactu"] = (int)edtpuertoudp.Value;
            fila["empresa_ip_webservice_verifactu"] = edtip.Text;
            // Stores whatever corta_Id_descartados returns.
            fila["empresa_AlmacenDescarta"] = corta_Id_descartados();
        }
    }
}
