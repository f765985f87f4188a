namespace TiendaDatos.ClienteDSTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class ERP_CLIENTETableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string cliente_codigo, string cliente_userAlta, global::System.Nullable<global::System.DateTime> cliente_fechaAlta, string cliente_userMod, global::System.Nullable<global::System.DateTime> cliente_fechaMod, string cliente_grupo_fk, string cliente_nombre, string cliente_razonSocial, global::System.Nullable<int> cliente_tipoIdentificacion_fk, string cliente_identificacionFiscal, global::System.Nullable<int> cliente_tipoCalleEnv, string cliente_calleEnv, string cliente_localidadEnv, string cliente_provEnvio, global::System.Nullable<int> cliente_paisEnvio, string cliente_calleFact, string cliente_localidadFact, string cliente_provinciaFact, global::System.Nullable<int> cliente_paisFact, string cliente_codPostalEnvio, string cliente_codPostalFact, string cliente_empresa, string cliente_departamento, string cliente_cargo, string cliente_clienteSitioWeb, string cliente_email, string cliente_telefono1, string cliente_telefono2, string cliente_fax, string cliente_movil, global::System.Nullable<int> cliente_tipoCalleFact, string cliente_oLocalidadEnv, string cliente_oLocalidadFact, string cliente_grupoIva, global::System.Nullable<int> cliente_condicionPago_fk, global::System.Nullable<bool> cliente_bloqueoAlbaran, global::System.Nullable<bool> cliente_bloqueoPedido, string cliente_codigoContable, string cliente_observacion, global::System.Nullable<int> cliente_diapago, global::System.Nullable<bool> cliente_aplicaRe, string cliente_persoContacto, string cliente_codAgente, global::System.Nullable<bool> cliente_activo, global::System.Nullable<decimal> cliente_credito, global::System.Nullable<decimal> cliente_saldo, string cliente_Tarifa_fk, global::System.Nullable<int> cliente_Zona_fk, string cliente_GrupoTarifa_fk, global::System.Nullable<int> cliente_agente1_fk, global::System.Nullable<int> cliente_agente2_fk, global::System.Nullable<int> cliente_agente3_fk, global::System.Nullable<decimal> cliente_coms1, global::System.Nullable<decimal> cliente_coms2, global::System.Nullable<decimal> cliente_coms3, global::System.Nullable<bool> cliente_esempresa, string cliente_fechafactura, global::System.Nullable<int> cliente_diasaviso, global::System.Nullable<bool> cliente_albaranSinValorar, global::System.Nullable<bool> cliente_envioPorAgencia, global::System.Nullable<global::System.DateTime> cliente_saldoinicialfecha, global::System.Nullable<decimal> cliente_saldoinicial, string cliente_personacontacto, string cliente_seriepordefecto, int Original_cliente_id, string Original_cliente_codigo, string Original_cliente_userAlta, global::System.Nullable<global::System.DateTime> Original_cliente_fechaAlta, string Original_cliente_userMod, global::System.Nullable<global::System.DateTime> Original_cliente_fechaMod, string Original_cliente_grupo_fk, string Original_cliente_nombre, string Original_cliente_razonSocial, global::System.Nullable<int> Original_cliente_tipoIdentificacion_fk, string Original_cliente_identificacionFiscal, global::System.Nullable<int> Original_cliente_tipoCalleEnv, string Original_cliente_calleEnv, string Original_cliente_localidadEnv, global::System.Nullable<int> Original_cliente_paisEnvio, string Original_cliente_calleFact, string Original_cliente_localidadFact, string Original_cliente_provinciaFact, global::System.Nullable<int> Original_cliente_paisFact, string Original_cliente_codPostalEnvio, string Original_cliente_codPostalFact, string Original_cliente_empresa, string Original_cliente_departamento, string Original_cliente_cargo, string Original_cliente_clienteSitioWeb, string Original_cliente_email, string Original_cliente_telefono1, string Original_cliente_telefono2, string Original_cliente_fax, string Original_cliente_movil, global::System.Nullable<int> Original_cliente_tipoCalleFact, string Original_cliente_oLocalidadEnv, string Original_cliente_oLocalidadFact, string Original_cliente_grupoIva, global::System.Nullable<int> Original_cliente_condicionPago_fk, global::System.Nullable<bool> Original_cliente_bloqueoAlbaran, global::System.Nullable<bool> Original_cliente_bloqueoPedido, string Original_cliente_codigoContable, global::System.Nullable<int> Original_cliente_diapago, global::System.Nullable<bool> Original_cliente_aplicaRe, string Original_cliente_persoContacto, string Original_cliente_codAgente, global::System.Nullable<bool> Original_cliente_activo, global::System.Nullable<decimal> Original_cliente_credito, global::System.Nullable<decimal> Original_cliente_saldo, string Original_cliente_Tarifa_fk, global::System.Nullable<int> Original_cliente_Zona_fk, string Original_cliente_GrupoTarifa_fk, global::System.Nullable<int> Original_cliente_agente1_fk, global::System.Nullable<int> Original_cliente_agente2_fk, global::System.Nullable<int> Original_cliente_agente3_fk, global::System.Nullable<decimal> Original_cliente_coms1, global::System.Nullable<decimal> Original_cliente_coms2, global::System.Nullable<decimal> Original_cliente_coms3, global::System.Nullable<bool> Original_cliente_esempresa, string Original_cliente_fechafactura, global::System.Nullable<int> Original_cliente_diasaviso, global::System.Nullable<bool> Original_cliente_albaranSinValorar, global::System.Nullable<bool> Original_cliente_envioPorAgencia, global::System.Nullable<global::System.DateTime> Original_cliente_saldoinicialfecha, global::System.Nullable<decimal> Original_cliente_saldoinicial, string Original_cliente_personacontacto, string Original_cliente_seriepordefecto, int cliente_id) {
            if ((cliente_codigo == null)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(cliente_codigo));
            }
            if ((cliente_userAlta == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(cliente_userAlta));
            }
            if ((cliente_fechaAlta.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(cliente_fechaAlta.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((cliente_userMod == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(cliente_userMod));
            }
            if ((cliente_fechaMod.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(cliente_fechaMod.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((cliente_grupo_fk == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(cliente_grupo_fk));
            }
            if ((cliente_nombre == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(cliente_nombre));
            }
            if ((cliente_razonSocial == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(cliente_razonSocial));
            }
            if ((cliente_tipoIdentificacion_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(cliente_tipoIdentificacion_fk.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((cliente_identificacionFiscal == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(cliente_identificacionFiscal));
            }
            if ((cliente_tipoCalleEnv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((object)(cliente_tipoCalleEnv.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((cliente_calleEnv == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(cliente_calleEnv));
            }
            if ((cliente_localidadEnv == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(cliente_localidadEnv));
            }
            if ((cliente_provEnvio == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(cliente_provEnvio));
            }
            if ((cliente_paisEnvio.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(cliente_paisEnvio.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((cliente_calleFact == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(cliente_calleFact));
            }
            if ((cliente_localidadFact == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(cliente_localidadFact));
            }
            if ((cliente_provinciaFact == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(cliente_provinciaFact));
            }
            if ((cliente_paisFact.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(cliente_paisFact.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((cliente_codPostalEnvio == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(cliente_codPostalEnvio));
            }
            if ((cliente_codPostalFact == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(cliente_codPostalFact));
            }
            if ((cliente_empresa == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(cliente_empresa));
            }
            if ((cliente_departamento == null)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(cliente_departamento));
            }
            if ((cliente_cargo == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(cliente_cargo));
            }
            if ((cliente_clienteSitioWeb == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(cliente_clienteSitioWeb));
            }
            if ((cliente_email == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(cliente_email));
            }
            if ((cliente_telefono1 == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(cliente_telefono1));
            }
            if ((cliente_telefono2 == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(cliente_telefono2));
            }
            if ((cliente_fax == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(cliente_fax));
            }
            if ((cliente_movil == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(cliente_movil));
            }
            if ((cliente_tipoCalleFact.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(cliente_tipoCalleFact.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((cliente_oLocalidadEnv == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(cliente_oLocalidadEnv));
            }
            if ((cliente_oLocalidadFact == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(cliente_oLocalidadFact));
            }
            if ((cliente_grupoIva == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(cliente_grupoIva));
            }
            if ((cliente_condicionPago_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(cliente_condicionPago_fk.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((cliente_bloqueoAlbaran.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(cliente_bloqueoAlbaran.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((cliente_bloqueoPedido.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(cliente_bloqueoPedido.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((cliente_codigoContable == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(cliente_codigoContable));
            }
            if ((cliente_observacion == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(cliente_observacion));
            }
            if ((cliente_diapago.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(cliente_diapago.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((cliente_aplicaRe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(cliente_aplicaRe.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((cliente_persoContacto == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(cliente_persoContacto));
            }
            if ((cliente_codAgente == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(cliente_codAgente));
            }
            if ((cliente_activo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(cliente_activo.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((cliente_credito.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(cliente_credito.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((cliente_saldo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(cliente_saldo.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((cliente_Tarifa_fk == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(cliente_Tarifa_fk));
            }
            if ((cliente_Zona_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(cliente_Zona_fk.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((cliente_GrupoTarifa_fk == null)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(cliente_GrupoTarifa_fk));
            }
            if ((cliente_agente1_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(cliente_agente1_fk.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((cliente_agente2_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(cliente_agente2_fk.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((cliente_agente3_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(cliente_agente3_fk.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((cliente_coms1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(cliente_coms1.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((cliente_coms2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(cliente_coms2.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((cliente_coms3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(cliente_coms3.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((cliente_esempresa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(cliente_esempresa.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((cliente_fechafactura == null)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(cliente_fechafactura));
            }
            if ((cliente_diasaviso.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(cliente_diasaviso.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((cliente_albaranSinValorar.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(cliente_albaranSinValorar.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((cliente_envioPorAgencia.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(cliente_envioPorAgencia.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((cliente_saldoinicialfecha.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(cliente_saldoinicialfecha.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((cliente_saldoinicial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(cliente_saldoinicial.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((cliente_personacontacto == null)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(cliente_personacontacto));
            }
            if ((cliente_seriepordefecto == null)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(cliente_seriepordefecto));
            }
            this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(Original_cliente_id));
            if ((Original_cliente_codigo == null)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(Original_cliente_codigo));
            }
            if ((Original_cliente_userAlta == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(Original_cliente_userAlta));
            }
            if ((Original_cliente_fechaAlta.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(Original_cliente_fechaAlta.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_userMod == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(Original_cliente_userMod));
            }
            if ((Original_cliente_fechaMod.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(Original_cliente_fechaMod.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_grupo_fk == null)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(Original_cliente_grupo_fk));
            }
            if ((Original_cliente_nombre == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(Original_cliente_nombre));
            }
            if ((Original_cliente_razonSocial == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(Original_cliente_razonSocial));
            }
            if ((Original_cliente_tipoIdentificacion_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(Original_cliente_tipoIdentificacion_fk.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_identificacionFiscal == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(Original_cliente_identificacionFiscal));
            }
            if ((Original_cliente_tipoCalleEnv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(Original_cliente_tipoCalleEnv.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_calleEnv == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(Original_cliente_calleEnv));
            }
            if ((Original_cliente_localidadEnv == null)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(Original_cliente_localidadEnv));
            }
            if ((Original_cliente_paisEnvio.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(Original_cliente_paisEnvio.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_calleFact == null)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(Original_cliente_calleFact));
            }
            if ((Original_cliente_localidadFact == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(Original_cliente_localidadFact));
            }
            if ((Original_cliente_provinciaFact == null)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(Original_cliente_provinciaFact));
            }
            if ((Original_cliente_paisFact.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(Original_cliente_paisFact.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_codPostalEnvio == null)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(Original_cliente_codPostalEnvio));
            }
            if ((Original_cliente_codPostalFact == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(Original_cliente_codPostalFact));
            }
            if ((Original_cliente_empresa == null)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(Original_cliente_empresa));
            }
            if ((Original_cliente_departamento == null)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(Original_cliente_departamento));
            }
            if ((Original_cliente_cargo == null)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(Original_cliente_cargo));
            }
            if ((Original_cliente_clienteSitioWeb == null)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(Original_cliente_clienteSitioWeb));
            }
            if ((Original_cliente_email == null)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(Original_cliente_email));
            }
            if ((Original_cliente_telefono1 == null)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(Original_cliente_telefono1));
            }
            if ((Original_cliente_telefono2 == null)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(Original_cliente_telefono2));
            }
            if ((Original_cliente_fax == null)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(Original_cliente_fax));
            }
            if ((Original_cliente_movil == null)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(Original_cliente_movil));
            }
            if ((Original_cliente_tipoCalleFact.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(Original_cliente_tipoCalleFact.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_oLocalidadEnv == null)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(Original_cliente_oLocalidadEnv));
            }
            if ((Original_cliente_oLocalidadFact == null)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(Original_cliente_oLocalidadFact));
            }
            if ((Original_cliente_grupoIva == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(Original_cliente_grupoIva));
            }
            if ((Original_cliente_condicionPago_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(Original_cliente_condicionPago_fk.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_bloqueoAlbaran.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(Original_cliente_bloqueoAlbaran.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_bloqueoPedido.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(Original_cliente_bloqueoPedido.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_codigoContable == null)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(Original_cliente_codigoContable));
            }
            if ((Original_cliente_diapago.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(Original_cliente_diapago.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_aplicaRe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(Original_cliente_aplicaRe.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_persoContacto == null)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(Original_cliente_persoContacto));
            }
            if ((Original_cliente_codAgente == null)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(Original_cliente_codAgente));
            }
            if ((Original_cliente_activo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(Original_cliente_activo.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_credito.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(Original_cliente_credito.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_saldo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(Original_cliente_saldo.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_Tarifa_fk == null)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(Original_cliente_Tarifa_fk));
            }
            if ((Original_cliente_Zona_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(Original_cliente_Zona_fk.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_GrupoTarifa_fk == null)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(Original_cliente_GrupoTarifa_fk));
            }
            if ((Original_cliente_agente1_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(Original_cliente_agente1_fk.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_agente2_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(Original_cliente_agente2_fk.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_agente3_fk.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(Original_cliente_agente3_fk.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_coms1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(Original_cliente_coms1.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_coms2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(Original_cliente_coms2.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_coms3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(Original_cliente_coms3.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_esempresa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(Original_cliente_esempresa.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_fechafactura == null)) {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(Original_cliente_fechafactura));
            }
            if ((Original_cliente_diasaviso.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(Original_cliente_diasaviso.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_albaranSinValorar.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(Original_cliente_albaranSinValorar.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_envioPorAgencia.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(Original_cliente_envioPorAgencia.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_saldoinicialfecha.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(Original_cliente_saldoinicialfecha.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_saldoinicial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(Original_cliente_saldoinicial.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            if ((Original_cliente_personacontacto == null)) {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(Original_cliente_personacontacto));
            }
            if ((Original_cliente_seriepordefecto == null)) {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(global::System.DBNull.Value));
            } else {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(Original_cliente_seriepordefecto));
            }
            this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(cliente_id));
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
