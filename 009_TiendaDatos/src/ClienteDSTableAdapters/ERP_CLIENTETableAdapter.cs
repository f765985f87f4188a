using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.CodeDom.Compiler;
using TiendaDatos;

namespace TiendaDatos.ClienteDSTableAdapters
{
    public partial class ERP_CLIENTETableAdapter : global::System.ComponentModel.Component
    {
        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public virtual int Insert(string cliente_codigo, string cliente_userAlta, DateTime? cliente_fechaAlta, string cliente_userMod, DateTime? cliente_fechaMod, string cliente_grupo_fk, string cliente_nombre, string cliente_razonSocial, int? cliente_tipoIdentificacion_fk, string cliente_identificacionFiscal, int? cliente_tipoCalleEnv, string cliente_calleEnv, string cliente_localidadEnv, string cliente_provEnvio, int? cliente_paisEnvio, string cliente_calleFact, string cliente_localidadFact, string cliente_provinciaFact, int? cliente_paisFact, string cliente_codPostalEnvio, string cliente_codPostalFact, string cliente_empresa, string cliente_departamento, string cliente_cargo, string cliente_clienteSitioWeb, string cliente_email, string cliente_telefono1, string cliente_telefono2, string cliente_fax, string cliente_movil, int? cliente_tipoCalleFact, string cliente_oLocalidadEnv, string cliente_oLocalidadFact, string cliente_grupoIva, int? cliente_condicionPago_fk, bool? cliente_bloqueoAlbaran, bool? cliente_bloqueoPedido, string cliente_codigoContable, string cliente_observacion, int? cliente_diapago, bool? cliente_aplicaRe, string cliente_persoContacto, string cliente_codAgente, bool? cliente_activo, decimal? cliente_credito, decimal? cliente_saldo, string cliente_Tarifa_fk, int? cliente_Zona_fk, string cliente_GrupoTarifa_fk, int? cliente_agente1_fk, int? cliente_agente2_fk, int? cliente_agente3_fk, decimal? cliente_coms1, decimal? cliente_coms2, decimal? cliente_coms3, bool? cliente_esempresa, string cliente_fechafactura, int? cliente_diasaviso, bool? cliente_albaranSinValorar, bool? cliente_envioPorAgencia, DateTime? cliente_saldoinicialfecha, decimal? cliente_saldoinicial, string cliente_personacontacto, string cliente_seriepordefecto)
        {
            if ((cliente_codigo == null))
            {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(cliente_codigo));
            }
            if ((cliente_userAlta == null))
            {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(cliente_userAlta));
            }
            if ((cliente_fechaAlta.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[2].Value = ((System.DateTime)(cliente_fechaAlta.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((cliente_userMod == null))
            {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(cliente_userMod));
            }
            if ((cliente_fechaMod.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[4].Value = ((System.DateTime)(cliente_fechaMod.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((cliente_grupo_fk == null))
            {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(cliente_grupo_fk));
            }
            if ((cliente_nombre == null))
            {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(cliente_nombre));
            }
            if ((cliente_razonSocial == null))
            {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(cliente_razonSocial));
            }
            if ((cliente_tipoIdentificacion_fk.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[8].Value = ((int)(cliente_tipoIdentificacion_fk.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((cliente_identificacionFiscal == null))
            {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(cliente_identificacionFiscal));
            }
            if ((cliente_tipoCalleEnv.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[10].Value = ((int)(cliente_tipoCalleEnv.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((cliente_calleEnv == null))
            {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(cliente_calleEnv));
            }
            if ((cliente_localidadEnv == null))
            {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(cliente_localidadEnv));
            }
            if ((cliente_provEnvio == null))
            {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(cliente_provEnvio));
            }
            if ((cliente_paisEnvio.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[14].Value = ((int)(cliente_paisEnvio.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((cliente_calleFact == null))
            {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(cliente_calleFact));
            }
            if ((cliente_localidadFact == null))
            {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(cliente_localidadFact));
            }
            if ((cliente_provinciaFact == null))
            {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(cliente_provinciaFact));
            }
            if ((cliente_paisFact.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[18].Value = ((int)(cliente_paisFact.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((cliente_codPostalEnvio == null))
            {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(cliente_codPostalEnvio));
            }
            if ((cliente_codPostalFact == null))
            {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(cliente_codPostalFact));
            }
            if ((cliente_empresa == null))
            {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(cliente_empresa));
            }
            if ((cliente_departamento == null))
            {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(cliente_departamento));
            }
            if ((cliente_cargo == null))
            {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(cliente_cargo));
            }
            if ((cliente_clienteSitioWeb == null))
            {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(cliente_clienteSitioWeb));
            }
            if ((cliente_email == null))
            {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(cliente_email));
            }
            if ((cliente_telefono1 == null))
            {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(cliente_telefono1));
            }
            if ((cliente_telefono2 == null))
            {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(cliente_telefono2));
            }
            if ((cliente_fax == null))
            {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(cliente_fax));
            }
            if ((cliente_movil == null))
            {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(cliente_movil));
            }
            if ((cliente_tipoCalleFact.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[30].Value = ((int)(cliente_tipoCalleFact.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((cliente_oLocalidadEnv == null))
            {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(cliente_oLocalidadEnv));
            }
            if ((cliente_oLocalidadFact == null))
            {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(cliente_oLocalidadFact));
            }
            if ((cliente_grupoIva == null))
            {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(cliente_grupoIva));
            }
            if ((cliente_condicionPago_fk.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[34].Value = ((int)(cliente_condicionPago_fk.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((cliente_bloqueoAlbaran.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[35].Value = ((bool)(cliente_bloqueoAlbaran.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((cliente_bloqueoPedido.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[36].Value = ((bool)(cliente_bloqueoPedido.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((cliente_codigoContable == null))
            {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(cliente_codigoContable));
            }
            if ((cliente_observacion == null))
            {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(cliente_observacion));
            }
            if ((cliente_diapago.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[39].Value = ((int)(cliente_diapago.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((cliente_aplicaRe.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[40].Value = ((bool)(cliente_aplicaRe.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((cliente_persoContacto == null))
            {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(cliente_persoContacto));
            }
            if ((cliente_codAgente == null))
            {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(cliente_codAgente));
            }
            if ((cliente_activo.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[43].Value = ((bool)(cliente_activo.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((cliente_credito.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[44].Value = ((decimal)(cliente_credito.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((cliente_saldo.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[45].Value = ((decimal)(cliente_saldo.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((cliente_Tarifa_fk == null))
            {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(cliente_Tarifa_fk));
            }
            if ((cliente_Zona_fk.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[47].Value = ((int)(cliente_Zona_fk.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((cliente_GrupoTarifa_fk == null))
            {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[48].Value = ((string)(cliente_GrupoTarifa_fk));
            }
            if ((cliente_agente1_fk.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[49].Value = ((int)(cliente_agente1_fk.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((cliente_agente2_fk.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[50].Value = ((int)(cliente_agente2_fk.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((cliente_agente3_fk.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[51].Value = ((int)(cliente_agente3_fk.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((cliente_coms1.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[52].Value = ((decimal)(cliente_coms1.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((cliente_coms2.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[53].Value = ((decimal)(cliente_coms2.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((cliente_coms3.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[54].Value = ((decimal)(cliente_coms3.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((cliente_esempresa.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[55].Value = ((bool)(cliente_esempresa.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((cliente_fechafactura == null))
            {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[56].Value = ((string)(cliente_fechafactura));
            }
            if ((cliente_diasaviso.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[57].Value = ((int)(cliente_diasaviso.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((cliente_albaranSinValorar.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[58].Value = ((bool)(cliente_albaranSinValorar.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((cliente_envioPorAgencia.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[59].Value = ((bool)(cliente_envioPorAgencia.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((cliente_saldoinicialfecha.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[60].Value = ((System.DateTime)(cliente_saldoinicialfecha.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((cliente_saldoinicial.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[61].Value = ((decimal)(cliente_saldoinicial.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((cliente_personacontacto == null))
            {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[62].Value = ((string)(cliente_personacontacto));
            }
            if ((cliente_seriepordefecto == null))
            {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[63].Value = ((string)(cliente_seriepordefecto));
            }
            ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open))
            {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try
            {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                if ((previousConnectionState == ConnectionState.Closed))
                {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}
