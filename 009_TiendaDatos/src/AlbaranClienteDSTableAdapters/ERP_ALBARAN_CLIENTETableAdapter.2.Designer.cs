namespace TiendaDatos.AlbaranClienteDSTableAdapters {
    public partial class ERP_ALBARAN_CLIENTETableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    System.Nullable<int> albaranCliente_Num, 
                    System.Nullable<System.DateTime> albaranCliente_Fecha, 
                    string albaranCliente_Serie, 
                    System.Nullable<bool> albaranCliente_Activo, 
                    System.Nullable<int> albaranCliente_statusFacturado, 
                    string albaranCliente_serieFactura, 
                    System.Nullable<int> albaranCliente_numeroFactura, 
                    System.Nullable<System.DateTime> albaranCliente_FechaFactura, 
                    string albaranCliente_UserFactura, 
                    System.Nullable<System.DateTime> albaranCliente_FechaUserFactura, 
                    string albaranCliente_Ejercicio, 
                    string albaranCliente_Periodo, 
                    string albaranCliente_CodCliente, 
                    string albaranCliente_cligrupo_fk, 
                    string albaranCliente_clinombre, 
                    string albaranCliente_clirazonSocial, 
                    System.Nullable<int> albaranCliente_clitipoIdentificacion_fk, 
                    string albaranCliente_cliidentificacionFiscal, 
                    System.Nullable<int> albaranCliente_clitipoCalleEnv, 
                    string albaranCliente_clicalleEnv, 
                    string albaranCliente_clilocalidadEnv, 
                    string albaranCliente_cliprovEnvio, 
                    System.Nullable<int> albaranCliente_clipaisEnvio, 
                    string albaranCliente_clicalleFact, 
                    string albaranCliente_clilocalidadFact, 
                    string albaranCliente_cliprovinciaFact, 
                    System.Nullable<int> albaranCliente_clipaisFact, 
                    string albaranCliente_clicodPostalEnvio, 
                    string albaranCliente_clicodPostalFact, 
                    string albaranCliente_clitelefono, 
                    System.Nullable<int> albaranCliente_clitipoCalleFact, 
                    string albaranCliente_clioLocalidadEnv, 
                    string albaranCliente_clioLocalidadFact, 
                    string albaranCliente_cligrupoIva, 
                    string albaranCliente_clicondicionPago_fk, 
                    string albaranCliente_clibancoCodigo, 
                    string albaranCliente_clibancoOficina, 
                    string albaranCliente_clibancoDC, 
                    string albaranCliente_clibancoCuenta, 
                    System.Nullable<System.DateTime> albaranCliente_falta, 
                    System.Nullable<System.DateTime> albaranCliente_fmodifica, 
                    string albaranCliente_userAlta, 
                    string albaranCliente_userMod, 
                    string albaranCliente_observacion, 
                    string albaranCliente_notaInterna, 
                    string albaranCliente_facturaEjercicio, 
                    string albaranCliente_facturaPeriodo, 
                    System.Nullable<int> albaranCliente_tipo, 
                    string albaranCliente_cajeroAlta, 
                    string albaranCliente_clitelefonoFact, 
                    System.Nullable<bool> albaranCliente_facturaPagada, 
                    System.Nullable<bool> albaranCliente_albaranPagado, 
                    string albaranCliente_factCondPago_fk, 
                    System.Nullable<int> albaranCliente_factura_fk, 
                    System.Nullable<bool> albaranCliente_cliaplicaRE, 
                    System.Nullable<int> albaranCliente_Caja, 
                    System.Nullable<int> albaranCliente_TipoVenta, 
                    System.Nullable<bool> albaranCliente_Listado, 
                    System.Nullable<bool> albaranCliente_Enviado, 
                    System.Nullable<decimal> albaranCliente_Pendiente, 
                    System.Nullable<int> albaranCliente_Agente_fk, 
                    System.Nullable<int> albaranCliente_detallecaja_fk, 
                    System.Nullable<bool> albaranCliente_arqueado, 
                    System.Nullable<bool> albaranCliente_traspasado, 
                    System.Nullable<int> albaranCliente_numPresup, 
                    string albaranCliente_seriePresup, 
                    string albaranCliente_ejercicioPresup, 
                    System.Nullable<int> albaranCliente_numObra, 
                    string albaranCliente_ejercicioObra, 
                    bool albaranCliente_cancelado, 
                    System.Nullable<decimal> albaranCliente_totmanoobra, 
                    System.Nullable<decimal> albaranCliente_totmaterial, 
                    System.Nullable<decimal> albaranCliente_totgastos, 
                    string albaranCliente_albProv, 
                    System.Nullable<int> albaranCliente_porcRetencion, 
                    System.Nullable<decimal> albaranCliente_importeRetencion, 
                    string albaranCliente_oConceptoDesc, 
                    System.Nullable<decimal> albaranCliente_oConceptoImporte, 
                    string albaranCliente_codzona, 
                    string albaranCliente_nummovimiento, 
                    System.Nullable<decimal> albaranCliente_BaseImp, 
                    System.Nullable<decimal> albaranCliente_IVA, 
                    System.Nullable<decimal> albaranCliente_RE, 
                    System.Nullable<decimal> albaranCliente_Importe, 
                    System.Nullable<decimal> albaranCliente_totalCobrar, 
                    int Original_albaranCliente_Id, 
                    byte[] Original_albaranCliente_RowVersion, 
                    int albaranCliente_Id) {
            if ((albaranCliente_Num.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(albaranCliente_Num.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_Fecha.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(albaranCliente_Fecha.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_Serie == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(albaranCliente_Serie));
            }
            if ((albaranCliente_Activo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((bool)(albaranCliente_Activo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_statusFacturado.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((int)(albaranCliente_statusFacturado.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_serieFactura == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(albaranCliente_serieFactura));
            }
            if ((albaranCliente_numeroFactura.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((int)(albaranCliente_numeroFactura.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_FechaFactura.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(albaranCliente_FechaFactura.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_UserFactura == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(albaranCliente_UserFactura));
            }
            if ((albaranCliente_FechaUserFactura.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(albaranCliente_FechaUserFactura.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_Ejercicio == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(albaranCliente_Ejercicio));
            }
            if ((albaranCliente_Periodo == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((string)(albaranCliente_Periodo));
            }
            if ((albaranCliente_CodCliente == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(albaranCliente_CodCliente));
            }
            if ((albaranCliente_cligrupo_fk == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(albaranCliente_cligrupo_fk));
            }
            if ((albaranCliente_clinombre == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(albaranCliente_clinombre));
            }
            if ((albaranCliente_clirazonSocial == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(albaranCliente_clirazonSocial));
            }
            if ((albaranCliente_clitipoIdentificacion_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((int)(albaranCliente_clitipoIdentificacion_fk.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_cliidentificacionFiscal == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(albaranCliente_cliidentificacionFiscal));
            }
            if ((albaranCliente_clitipoCalleEnv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((int)(albaranCliente_clitipoCalleEnv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_clicalleEnv == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(albaranCliente_clicalleEnv));
            }
            if ((albaranCliente_clilocalidadEnv == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(albaranCliente_clilocalidadEnv));
            }
            if ((albaranCliente_cliprovEnvio == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(albaranCliente_cliprovEnvio));
            }
            if ((albaranCliente_clipaisEnvio.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((int)(albaranCliente_clipaisEnvio.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_clicalleFact == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((string)(albaranCliente_clicalleFact));
            }
            if ((albaranCliente_clilocalidadFact == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(albaranCliente_clilocalidadFact));
            }
            if ((albaranCliente_cliprovinciaFact == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(albaranCliente_cliprovinciaFact));
            }
            if ((albaranCliente_clipaisFact.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((int)(albaranCliente_clipaisFact.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_clicodPostalEnvio == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(albaranCliente_clicodPostalEnvio));
            }
            if ((albaranCliente_clicodPostalFact == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(albaranCliente_clicodPostalFact));
            }
            if ((albaranCliente_clitelefono == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(albaranCliente_clitelefono));
            }
            if ((albaranCliente_clitipoCalleFact.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((int)(albaranCliente_clitipoCalleFact.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_clioLocalidadEnv == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(albaranCliente_clioLocalidadEnv));
            }
            if ((albaranCliente_clioLocalidadFact == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(albaranCliente_clioLocalidadFact));
            }
            if ((albaranCliente_cligrupoIva == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(albaranCliente_cligrupoIva));
            }
            if ((albaranCliente_clicondicionPago_fk == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(albaranCliente_clicondicionPago_fk));
            }
            if ((albaranCliente_clibancoCodigo == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(albaranCliente_clibancoCodigo));
            }
            if ((albaranCliente_clibancoOficina == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(albaranCliente_clibancoOficina));
            }
            if ((albaranCliente_clibancoDC == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(albaranCliente_clibancoDC));
            }
            if ((albaranCliente_clibancoCuenta == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(albaranCliente_clibancoCuenta));
            }
            if ((albaranCliente_falta.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(albaranCliente_falta.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_fmodifica.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(albaranCliente_fmodifica.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_userAlta == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(albaranCliente_userAlta));
            }
            if ((albaranCliente_userMod == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((string)(albaranCliente_userMod));
            }
            if ((albaranCliente_observacion == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(albaranCliente_observacion));
            }
            if ((albaranCliente_notaInterna == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(albaranCliente_notaInterna));
            }
            if ((albaranCliente_facturaEjercicio == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(albaranCliente_facturaEjercicio));
            }
            if ((albaranCliente_facturaPeriodo == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((string)(albaranCliente_facturaPeriodo));
            }
            if ((albaranCliente_tipo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((int)(albaranCliente_tipo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_cajeroAlta == null)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((string)(albaranCliente_cajeroAlta));
            }
            if ((albaranCliente_clitelefonoFact == null)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((string)(albaranCliente_clitelefonoFact));
            }
            if ((albaranCliente_facturaPagada.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((bool)(albaranCliente_facturaPagada.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_albaranPagado.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((bool)(albaranCliente_albaranPagado.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_factCondPago_fk == null)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((string)(albaranCliente_factCondPago_fk));
            }
            if ((albaranCliente_factura_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((int)(albaranCliente_factura_fk.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_cliaplicaRE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((bool)(albaranCliente_cliaplicaRE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_Caja.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((int)(albaranCliente_Caja.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_TipoVenta.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((int)(albaranCliente_TipoVenta.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_Listado.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((bool)(albaranCliente_Listado.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_Enviado.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((bool)(albaranCliente_Enviado.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_Pendiente.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((decimal)(albaranCliente_Pendiente.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_Agente_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((int)(albaranCliente_Agente_fk.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_detallecaja_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((int)(albaranCliente_detallecaja_fk.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_arqueado.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((bool)(albaranCliente_arqueado.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_traspasado.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((bool)(albaranCliente_traspasado.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_numPresup.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((int)(albaranCliente_numPresup.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_seriePresup == null)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(albaranCliente_seriePresup));
            }
            if ((albaranCliente_ejercicioPresup == null)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((string)(albaranCliente_ejercicioPresup));
            }
            if ((albaranCliente_numObra.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((int)(albaranCliente_numObra.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_ejercicioObra == null)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(albaranCliente_ejercicioObra));
            }
            this.Adapter.UpdateCommand.Parameters[69].Value = ((bool)(albaranCliente_cancelado));
            if ((albaranCliente_totmanoobra.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((decimal)(albaranCliente_totmanoobra.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_totmaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((decimal)(albaranCliente_totmaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_totgastos.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((decimal)(albaranCliente_totgastos.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_albProv == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(albaranCliente_albProv));
            }
            if ((albaranCliente_porcRetencion.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((int)(albaranCliente_porcRetencion.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_importeRetencion.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((decimal)(albaranCliente_importeRetencion.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_oConceptoDesc == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(albaranCliente_oConceptoDesc));
            }
            if ((albaranCliente_oConceptoImporte.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((decimal)(albaranCliente_oConceptoImporte.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_codzona == null)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(albaranCliente_codzona));
            }
            if ((albaranCliente_nummovimiento == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((string)(albaranCliente_nummovimiento));
            }
            if ((albaranCliente_BaseImp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((decimal)(albaranCliente_BaseImp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_IVA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((decimal)(albaranCliente_IVA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_RE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((decimal)(albaranCliente_RE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_Importe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((decimal)(albaranCliente_Importe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((albaranCliente_totalCobrar.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((decimal)(albaranCliente_totalCobrar.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[85].Value = ((int)(Original_albaranCliente_Id));
            if ((Original_albaranCliente_RowVersion == null)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[87].Value = ((byte[])(Original_albaranCliente_RowVersion));
            }
            this.Adapter.UpdateCommand.Parameters[88].Value = ((int)(albaranCliente_Id));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
