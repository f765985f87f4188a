#pragma warning disable 1591

namespace TiendaDatos.EmpresaDSTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigne" +
        "r, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class ERP_EMPRESASTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string empresa_nombre, string empresa_directorio, string empresa_razonSocial, string empresa_cif, string empresa_codigo, string empresa_calle, string empresa_localidad, string empresa_provincia, string empresa_pais, byte[] empresa_logotipo, string empresa_cp, string empresa_telefono1, string empresa_telefono2, string empresa_fax1, string empresa_fax2, string empresa_centralita, string empresa_email, string empresa_sitioWeb, string empresa_cadenaConexion, string empresa_clienteContado, global::System.Nullable<global::System.DateTime> empresa_fCreacion, string empresa_serieTicket, bool empresa_inicio, string empresa_cli_grupoiva, string empresa_cli_grupo, global::System.Nullable<decimal> empresa_cli_creditoinicial, global::System.Nullable<int> empresa_cli_formapago, string empresa_prov_grupoiva, global::System.Nullable<decimal> empresa_prov_creditoinicial, global::System.Nullable<int> empresa_prov_formapago, string empresa_cajaactual, string empresa_almacen, string empresa_almacen_rma, string empresa_cli_seriePresupuesto, string empresa_cli_serieAlbaran, string empresa_cli_serieFactura, string empresa_cli_seriePedido, string empresa_prov_seriePedido, string empresa_prov_serieAlbaran, global::System.Nullable<int> empresa_decimales, global::System.Nullable<int> empresa_estadorecibos, global::System.Nullable<bool> empresa_codigoentidades_alfanum, global::System.Nullable<decimal> empresa_ganancia, global::System.Nullable<bool> empresa_ganancia_seguncompra, bool empresa_actualizapreciocompra, string empresa_codcapitulo, string empresa_cli_serieObra, int empresa_porcRetObra, string empresa_CodFamGastosObra, string empresa_servidor, string empresa_usuariocorreo, string empresa_passcorreo, string empresa_codvarios, string empresa_cli_seriealbcredito, string empresa_CodFamOperarios, string empresa_codtarifaalbaran, global::System.Nullable<int> empresa_longCodContable, global::System.Nullable<bool> empresa_webbot, global::System.Nullable<int> empresa_decimalescompras, global::System.Nullable<bool> empresa_actualizaprecioventa, global::System.Nullable<int> empresa_productoslongitudcodigo, int Original_empresa_id, string Original_empresa_nombre, string Original_empresa_directorio, string Original_empresa_razonSocial, string Original_empresa_cif, string Original_empresa_codigo, string Original_empresa_calle, string Original_empresa_localidad, string Original_empresa_provincia, string Original_empresa_pais, string Original_empresa_cp, string Original_empresa_telefono1, string Original_empresa_telefono2, string Original_empresa_fax1, string Original_empresa_fax2, string Original_empresa_centralita, string Original_empresa_email, string Original_empresa_sitioWeb, string Original_empresa_cadenaConexion, string Original_empresa_clienteContado, global::System.Nullable<System.DateTime> Original_empresa_fCreacion, string Original_empresa_serieTicket, bool Original_empresa_inicio, string Original_empresa_cli_grupoiva, string Original_empresa_cli_grupo, global::System.Nullable<decimal> Original_empresa_cli_creditoinicial, global::System.Nullable<int> Original_empresa_cli_formapago, string Original_empresa_prov_grupoiva, global::System.Nullable<decimal> Original_empresa_prov_creditoinicial, global::System.Nullable<int> Original_empresa_prov_formapago, string Original_empresa_cajaactual, string Original_empresa_almacen, string Original_empresa_almacen_rma, string Original_empresa_cli_seriePresupuesto, string Original_empresa_cli_serieAlbaran, string Original_empresa_cli_serieFactura, string Original_empresa_cli_seriePedido, string Original_empresa_prov_seriePedido, string Original_empresa_prov_serieAlbaran, global::System.Nullable<int> Original_empresa_decimales, global::System.Nullable<int> Original_empresa_estadorecibos, global::System.Nullable<bool> Original_empresa_codigoentidades_alfanum, global::System.Nullable<decimal> Original_empresa_ganancia, global::System.Nullable<bool> Original_empresa_ganancia_seguncompra, bool Original_empresa_actualizapreciocompra, string Original_empresa_codcapitulo, string Original_empresa_cli_serieObra, int Original_empresa_porcRetObra, string Original_empresa_CodFamGastosObra, string Original_empresa_servidor, string Original_empresa_usuariocorreo, string Original_empresa_passcorreo, string Original_empresa_codvarios, string Original_empresa_cli_seriealbcredito, string Original_empresa_CodFamOperarios, string Original_empresa_codtarifaalbaran, global::System.Nullable<int> Original_empresa_longCodContable, global::System.Nullable<bool> Original_empresa_webbot, global::System.Nullable<int> Original_empresa_decimalescompras, global::System.Nullable<bool> Original_empresa_actualizaprecioventa, global::System.Nullable<int> Original_empresa_productoslongitudcodigo, int empresa_id) {
            if ((empresa_nombre == null)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(empresa_nombre));
            }
            if ((empresa_directorio == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(empresa_directorio));
            }
            if ((empresa_razonSocial == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(empresa_razonSocial));
            }
            if ((empresa_cif == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(empresa_cif));
            }
            if ((empresa_codigo == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(empresa_codigo));
            }
            if ((empresa_calle == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(empresa_calle));
            }
            if ((empresa_localidad == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(empresa_localidad));
            }
            if ((empresa_provincia == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(empresa_provincia));
            }
            if ((empresa_pais == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(empresa_pais));
            }
            if ((empresa_logotipo == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((byte[])(empresa_logotipo));
            }
            if ((empresa_cp == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(empresa_cp));
            }
            if ((empresa_telefono1 == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((string)(empresa_telefono1));
            }
            if ((empresa_telefono2 == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(empresa_telefono2));
            }
            if ((empresa_fax1 == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(empresa_fax1));
            }
            if ((empresa_fax2 == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(empresa_fax2));
            }
            if ((empresa_centralita == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(empresa_centralita));
            }
            if ((empresa_email == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(empresa_email));
            }
            if ((empresa_sitioWeb == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(empresa_sitioWeb));
            }
            if ((empresa_cadenaConexion == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(empresa_cadenaConexion));
            }
            if ((empresa_clienteContado == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(empresa_clienteContado));
            }
            if ((empresa_fCreacion.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((System.DateTime)(empresa_fCreacion.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((empresa_serieTicket == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(empresa_serieTicket));
            }
            this.Adapter.UpdateCommand.Parameters[22].Value = ((bool)(empresa_inicio));
            if ((empresa_cli_grupoiva == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((string)(empresa_cli_grupoiva));
            }
            if ((empresa_cli_grupo == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(empresa_cli_grupo));
            }
            if ((empresa_cli_creditoinicial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((decimal)(empresa_cli_creditoinicial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((empresa_cli_formapago.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((int)(empresa_cli_formapago.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((empresa_prov_grupoiva == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(empresa_prov_grupoiva));
            }
            if ((empresa_prov_creditoinicial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((decimal)(empresa_prov_creditoinicial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((empresa_prov_formapago.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((int)(empresa_prov_formapago.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((empresa_cajaactual == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(empresa_cajaactual));
            }
            if ((empresa_almacen == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(empresa_almacen));
            }
            if ((empresa_almacen_rma == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(empresa_almacen_rma));
            }
            if ((empresa_cli_seriePresupuesto == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(empresa_cli_seriePresupuesto));
            }
            if ((empresa_cli_serieAlbaran == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(empresa_cli_serieAlbaran));
            }
            if ((empresa_cli_serieFactura == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(empresa_cli_serieFactura));
            }
            if ((empresa_cli_seriePedido == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(empresa_cli_seriePedido));
            }
            if ((empresa_prov_seriePedido == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(empresa_prov_seriePedido));
            }
            if ((empresa_prov_serieAlbaran == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(empresa_prov_serieAlbaran));
            }
            if ((empresa_decimales.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((int)(empresa_decimales.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((empresa_estadorecibos.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((int)(empresa_estadorecibos.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((empresa_codigoentidades_alfanum.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((bool)(empresa_codigoentidades_alfanum.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((empresa_ganancia.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((decimal)(empresa_ganancia.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((empresa_ganancia_seguncompra.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((bool)(empresa_ganancia_seguncompra.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[44].Value = ((bool)(empresa_actualizapreciocompra));
            if ((empresa_codcapitulo == null)) {
                throw new global::System.ArgumentNullException("empresa_codcapitulo");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(empresa_codcapitulo));
            }
            if ((empresa_cli_serieObra == null)) {
                throw new global::System.ArgumentNullException("empresa_cli_serieObra");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((string)(empresa_cli_serieObra));
            }
            this.Adapter.UpdateCommand.Parameters[47].Value = ((int)(empresa_porcRetObra));
            if ((empresa_CodFamGastosObra == null)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((string)(empresa_CodFamGastosObra));
            }
            if ((empresa_servidor == null)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((string)(empresa_servidor));
            }
            if ((empresa_usuariocorreo == null)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((string)(empresa_usuariocorreo));
            }
            if ((empresa_passcorreo == null)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((string)(empresa_passcorreo));
            }
            if ((empresa_codvarios == null)) {
                throw new global::System.ArgumentNullException("empresa_codvarios");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((string)(empresa_codvarios));
            }
            if ((empresa_cli_seriealbcredito == null)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((string)(empresa_cli_seriealbcredito));
            }
            if ((empresa_CodFamOperarios == null)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((string)(empresa_CodFamOperarios));
            }
            if ((empresa_codtarifaalbaran == null)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((string)(empresa_codtarifaalbaran));
            }
            if ((empresa_longCodContable.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((int)(empresa_longCodContable.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((empresa_webbot.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((bool)(empresa_webbot.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((empresa_decimalescompras.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((int)(empresa_decimalescompras.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((empresa_actualizaprecioventa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((bool)(empresa_actualizaprecioventa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((empresa_productoslongitudcodigo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((int)(empresa_productoslongitudcodigo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[61].Value = ((int)(Original_empresa_id));
            if ((Original_empresa_nombre == null)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[63].Value = ((string)(Original_empresa_nombre));
            }
            if ((Original_empresa_directorio == null)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(Original_empresa_directorio));
            }
            if ((Original_empresa_razonSocial == null)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(Original_empresa_razonSocial));
            }
            if ((Original_empresa_cif == null)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(Original_empresa_cif));
            }
            if ((Original_empresa_codigo == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[71].Value = ((string)(Original_empresa_codigo));
            }
            if ((Original_empresa_calle == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(Original_empresa_calle));
            }
            if ((Original_empresa_localidad == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[75].Value = ((string)(Original_empresa_localidad));
            }
            if ((Original_empresa_provincia == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[77].Value = ((string)(Original_empresa_provincia));
            }
            if ((Original_empresa_pais == null)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[79].Value = ((string)(Original_empresa_pais));
            }
            if ((Original_empresa_cp == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[81].Value = ((string)(Original_empresa_cp));
            }
            if ((Original_empresa_telefono1 == null)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[83].Value = ((string)(Original_empresa_telefono1));
            }
            if ((Original_empresa_telefono2 == null)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[85].Value = ((string)(Original_empresa_telefono2));
            }
            if ((Original_empresa_fax1 == null)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[87].Value = ((string)(Original_empresa_fax1));
            }
            if ((Original_empresa_fax2 == null)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[89].Value = ((string)(Original_empresa_fax2));
            }
            if ((Original_empresa_centralita == null)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[91].Value = ((string)(Original_empresa_centralita));
            }
            if ((Original_empresa_email == null)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[93].Value = ((string)(Original_empresa_email));
            }
            if ((Original_empresa_sitioWeb == null)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[95].Value = ((string)(Original_empresa_sitioWeb));
            }
            if ((Original_empresa_cadenaConexion == null)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[97].Value = ((string)(Original_empresa_cadenaConexion));
            }
            if ((Original_empresa_clienteContado == null)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[99].Value = ((string)(Original_empresa_clienteContado));
            }
            if ((Original_empresa_fCreacion.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((System.DateTime)(Original_empresa_fCreacion.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((Original_empresa_serieTicket == null)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((string)(Original_empresa_serieTicket));
            }
            this.Adapter.UpdateCommand.Parameters[104].Value = ((bool)(Original_empresa_inicio));
            if ((Original_empresa_cli_grupoiva == null)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((string)(Original_empresa_cli_grupoiva));
            }
            if ((Original_empresa_cli_grupo == null)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((string)(Original_empresa_cli_grupo));
            }
            if ((Original_empresa_cli_creditoinicial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((decimal)(Original_empresa_cli_creditoinicial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_empresa_cli_formapago.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((int)(Original_empresa_cli_formapago.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((Original_empresa_prov_grupoiva == null)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((string)(Original_empresa_prov_grupoiva));
            }
            if ((Original_empresa_prov_creditoinicial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((decimal)(Original_empresa_prov_creditoinicial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_empresa_prov_formapago.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((int)(Original_empresa_prov_formapago.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_empresa_cajaactual == null)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((string)(Original_empresa_cajaactual));
            }
            if ((Original_empresa_almacen == null)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((string)(Original_empresa_almacen));
            }
            if ((Original_empresa_almacen_rma == null)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((string)(Original_empresa_almacen_rma));
            }
            if ((Original_empresa_cli_seriePresupuesto == null)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((string)(Original_empresa_cli_seriePresupuesto));
            }
            if ((Original_empresa_cli_serieAlbaran == null)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((string)(Original_empresa_cli_serieAlbaran));
            }
            if ((Original_empresa_cli_serieFactura == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(Original_empresa_cli_serieFactura));
            }
            if ((Original_empresa_cli_seriePedido == null)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((string)(Original_empresa_cli_seriePedido));
            }
            if ((Original_empresa_prov_seriePedido == null)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((string)(Original_empresa_prov_seriePedido));
            }
            if ((Original_empresa_prov_serieAlbaran == null)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((string)(Original_empresa_prov_serieAlbaran));
            }
            if ((Original_empresa_decimales.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((int)(Original_empresa_decimales.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((Original_empresa_estadorecibos.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((int)(Original_empresa_estadorecibos.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((Original_empresa_codigoentidades_alfanum.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((bool)(Original_empresa_codigoentidades_alfanum.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            if ((Original_empresa_ganancia.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((decimal)(Original_empresa_ganancia.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            if ((Original_empresa_ganancia_seguncompra.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((bool)(Original_empresa_ganancia_seguncompra.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[147].Value = ((bool)(Original_empresa_actualizapreciocompra));
            if ((Original_empresa_codcapitulo == null)) {
                throw new global::System.ArgumentNullException("Original_empresa_codcapitulo");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((string)(Original_empresa_codcapitulo));
            }
            if ((Original_empresa_cli_serieObra == null)) {
                throw new global::System.ArgumentNullException("Original_empresa_cli_serieObra");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((string)(Original_empresa_cli_serieObra));
            }
            this.Adapter.UpdateCommand.Parameters[150].Value = ((int)(Original_empresa_porcRetObra));
            if ((Original_empresa_CodFamGastosObra == null)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[152].Value = ((string)(Original_empresa_CodFamGastosObra));
            }
            if ((Original_empresa_servidor == null)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((string)(Original_empresa_servidor));
            }
            if ((Original_empresa_usuariocorreo == null)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((string)(Original_empresa_usuariocorreo));
            }
            if ((Original_empresa_passcorreo == null)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((string)(Original_empresa_passcorreo));
            }
            if ((Original_empresa_codvarios == null)) {
                throw new global::System.ArgumentNullException("Original_empresa_codvarios");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((string)(Original_empresa_codvarios));
            }
            if ((Original_empresa_cli_seriealbcredito == null)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((string)(Original_empresa_cli_seriealbcredito));
            }
            if ((Original_empresa_CodFamOperarios == null)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((string)(Original_empresa_CodFamOperarios));
            }
            if ((Original_empresa_codtarifaalbaran == null)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((string)(Original_empresa_codtarifaalbaran));
            }
            if ((Original_empresa_longCodContable.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[167].Value = ((int)(Original_empresa_longCodContable.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            if ((Original_empresa_webbot.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[169].Value = ((bool)(Original_empresa_webbot.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            if ((Original_empresa_decimalescompras.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[171].Value = ((int)(Original_empresa_decimalescompras.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            if ((Original_empresa_actualizaprecioventa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[173].Value = ((bool)(Original_empresa_actualizaprecioventa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            if ((Original_empresa_productoslongitudcodigo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[175].Value = ((int)(Original_empresa_productoslongitudcodigo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[176].Value = ((int)(empresa_id));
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
