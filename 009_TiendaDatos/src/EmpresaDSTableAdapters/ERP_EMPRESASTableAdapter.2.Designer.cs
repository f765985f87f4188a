#pragma warning disable 1591

namespace TiendaDatos.EmpresaDSTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ERP_EMPRESASTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        ///Update method performs inserts, updates and deletes of existing items
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string empresa_nombre, string empresa_directorio, string empresa_razonSocial, string empresa_cif, string empresa_codigo, string empresa_calle, string empresa_localidad, string empresa_provincia, string empresa_pais, byte[] empresa_logotipo, string empresa_cp, string empresa_telefono1, string empresa_telefono2, string empresa_fax1, string empresa_fax2, string empresa_centralita, string empresa_email, string empresa_sitioWeb, string empresa_cadenaConexion, string empresa_clienteContado, System.Nullable<global::System.DateTime> empresa_fCreacion, string empresa_serieTicket, bool empresa_inicio, string empresa_cli_grupoiva, string empresa_cli_grupo, System.Nullable<decimal> empresa_cli_creditoinicial, System.Nullable<int> empresa_cli_formapago, string empresa_prov_grupoiva, System.Nullable<decimal> empresa_prov_creditoinicial, System.Nullable<int> empresa_prov_formapago, string empresa_cajaactual, string empresa_almacen, string empresa_almacen_rma, string empresa_cli_seriePresupuesto, string empresa_cli_serieAlbaran, string empresa_cli_serieFactura, string empresa_cli_seriePedido, string empresa_prov_seriePedido, string empresa_prov_serieAlbaran, System.Nullable<int> empresa_decimales, System.Nullable<int> empresa_estadorecibos, System.Nullable<bool> empresa_codigoentidades_alfanum, System.Nullable<decimal> empresa_ganancia, System.Nullable<bool> empresa_ganancia_seguncompra, bool empresa_actualizapreciocompra, string empresa_codcapitulo, string empresa_cli_serieObra, int empresa_porcRetObra, string empresa_CodFamGastosObra, string empresa_servidor, string empresa_usuariocorreo, string empresa_passcorreo, string empresa_codvarios, string empresa_cli_seriealbcredito, string empresa_CodFamOperarios, string empresa_codtarifaalbaran, System.Nullable<int> empresa_longCodContable, System.Nullable<bool> empresa_webbot, System.Nullable<int> empresa_decimalescompras, System.Nullable<bool> empresa_actualizaprecioventa, System.Nullable<int> empresa_productoslongitudcodigo, int Original_empresa_id, string Original_empresa_nombre, string Original_empresa_directorio, string Original_empresa_razonSocial, string Original_empresa_cif, string Original_empresa_codigo, string Original_empresa_calle, string Original_empresa_localidad, string Original_empresa_provincia, string Original_empresa_pais, string Original_empresa_cp, string Original_empresa_telefono1, string Original_empresa_telefono2, string Original_empresa_fax1, string Original_empresa_fax2, string Original_empresa_centralita, string Original_empresa_email, string Original_empresa_sitioWeb, string Original_empresa_cadenaConexion, string Original_empresa_clienteContado, System.Nullable<global::System.DateTime> Original_empresa_fCreacion, string Original_empresa_serieTicket, bool Original_empresa_inicio, string Original_empresa_cli_grupoiva, string Original_empresa_cli_grupo, System.Nullable<decimal> Original_empresa_cli_creditoinicial, System.Nullable<int> Original_empresa_cli_formapago, string Original_empresa_prov_grupoiva, System.Nullable<decimal> Original_empresa_prov_creditoinicial, System.Nullable<int> Original_empresa_prov_formapago, string Original_empresa_cajaactual, string Original_empresa_almacen, string Original_empresa_almacen_rma, string Original_empresa_cli_seriePresupuesto, string Original_empresa_cli_serieAlbaran, string Original_empresa_cli_serieFactura, string Original_empresa_cli_seriePedido, string Original_empresa_prov_seriePedido, string Original_empresa_prov_serieAlbaran, System.Nullable<int> Original_empresa_decimales, System.Nullable<int> Original_empresa_estadorecibos, System.Nullable<bool> Original_empresa_codigoentidades_alfanum, System.Nullable<decimal> Original_empresa_ganancia, System.Nullable<bool> Original_empresa_ganancia_seguncompra, bool Original_empresa_actualizapreciocompra, string Original_empresa_codcapitulo, string Original_empresa_cli_serieObra, int Original_empresa_porcRetObra, string Original_empresa_CodFamGastosObra, string Original_empresa_servidor, string Original_empresa_usuariocorreo, string Original_empresa_passcorreo, string Original_empresa_codvarios, string Original_empresa_cli_seriealbcredito, string Original_empresa_CodFamOperarios, string Original_empresa_codtarifaalbaran, System.Nullable<int> Original_empresa_longCodContable, System.Nullable<bool> Original_empresa_webbot, System.Nullable<int> Original_empresa_decimalescompras, System.Nullable<bool> Original_empresa_actualizaprecioventa, System.Nullable<int> Original_empresa_productoslongitudcodigo) {
            return this.Update(empresa_nombre, empresa_directorio, empresa_razonSocial, empresa_cif, empresa_codigo, empresa_calle, empresa_localidad, empresa_provincia, empresa_pais, empresa_logotipo, empresa_cp, empresa_telefono1, empresa_telefono2, empresa_fax1, empresa_fax2, empresa_centralita, empresa_email, empresa_sitioWeb, empresa_cadenaConexion, empresa_clienteContado, empresa_fCreacion, empresa_serieTicket, empresa_inicio, empresa_cli_grupoiva, empresa_cli_grupo, empresa_cli_creditoinicial, empresa_cli_formapago, empresa_prov_grupoiva, empresa_prov_creditoinicial, empresa_prov_formapago, empresa_cajaactual, empresa_almacen, empresa_almacen_rma, empresa_cli_seriePresupuesto, empresa_cli_serieAlbaran, empresa_cli_serieFactura, empresa_cli_seriePedido, empresa_prov_seriePedido, empresa_prov_serieAlbaran, empresa_decimales, empresa_estadorecibos, empresa_codigoentidades_alfanum, empresa_ganancia, empresa_ganancia_seguncompra, empresa_actualizapreciocompra, empresa_codcapitulo, empresa_cli_serieObra, empresa_porcRetObra, empresa_CodFamGastosObra, empresa_servidor, empresa_usuariocorreo, empresa_passcorreo, empresa_codvarios, empresa_cli_seriealbcredito, empresa_CodFamOperarios, empresa_codtarifaalbaran, empresa_longCodContable, empresa_webbot, empresa_decimalescompras, empresa_actualizaprecioventa, empresa_productoslongitudcodigo, Original_empresa_id, Original_empresa_nombre, Original_empresa_directorio, Original_empresa_razonSocial, Original_empresa_cif, Original_empresa_codigo, Original_empresa_calle, Original_empresa_localidad, Original_empresa_provincia, Original_empresa_pais, Original_empresa_cp, Original_empresa_telefono1, Original_empresa_telefono2, Original_empresa_fax1, Original_empresa_fax2, Original_empresa_centralita, Original_empresa_email, Original_empresa_sitioWeb, Original_empresa_cadenaConexion, Original_empresa_clienteContado, Original_empresa_fCreacion, Original_empresa_serieTicket, Original_empresa_inicio, Original_empresa_cli_grupoiva, Original_empresa_cli_grupo, Original_empresa_cli_creditoinicial, Original_empresa_cli_formapago, Original_empresa_prov_grupoiva, Original_empresa_prov_creditoinicial, Original_empresa_prov_formapago, Original_empresa_cajaactual, Original_empresa_almacen, Original_empresa_almacen_rma, Original_empresa_cli_seriePresupuesto, Original_empresa_cli_serieAlbaran, Original_empresa_cli_serieFactura, Original_empresa_cli_seriePedido, Original_empresa_prov_seriePedido, Original_empresa_prov_serieAlbaran, Original_empresa_decimales, Original_empresa_estadorecibos, Original_empresa_codigoentidades_alfanum, Original_empresa_ganancia, Original_empresa_ganancia_seguncompra, Original_empresa_actualizapreciocompra, Original_empresa_codcapitulo, Original_empresa_cli_serieObra, Original_empresa_porcRetObra, Original_empresa_CodFamGastosObra, Original_empresa_servidor, Original_empresa_usuariocorreo, Original_empresa_passcorreo, Original_empresa_codvarios, Original_empresa_cli_seriealbcredito, Original_empresa_CodFamOperarios, Original_empresa_codtarifaalbaran, Original_empresa_longCodContable, Original_empresa_webbot, Original_empresa_decimalescompras, Original_empresa_actualizaprecioventa, Original_empresa_productoslongitudcodigo, Original_empresa_id);
        }
        
        /// <summary>
        ///FillByEmpresa
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual object FillByEmpresa() {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[2];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                return returnValue;
            }
        }
    }
}

#pragma warning restore 1591
