namespace galriVik.PedCliente
{
    public partial class frmListPedClienteServir : global::ControlFormulario.FormBase
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ERP_PEDIDO_CLIENTE", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_Num");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_Fecha");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_Serie");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_FCreacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_FMod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_Activo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_BaseImp");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_IVA");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_Importe");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_Ejercicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_Periodo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_RowVersion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_CodCliente");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_cligrupo_fk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clinombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clirazonSocial");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clitipoIdentificacion_fk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_cliidentificacionFiscal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clitipoCalleEnv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clicalleEnv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clilocalidadEnv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_cliprovEnvio", -1, ((object)(101123811)));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clipaisEnvio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clicalleFact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clilocalidadFact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_cliprovinciaFact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clipaisFact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clicodPostalEnvio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clicodPostalFact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clitelefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clitipoCalleFact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clioLocalidadEnv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clioLocalidadFact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clibancoCodigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clibancoOficina");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clibancoDC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clibancoCuenta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_userAlta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_userMod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_observacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_notaInterna");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_presupuesto_fk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_clicondicionPago_fk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_cligrupoIva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_cliaplicaRE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_estado_fk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_estado_desc");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_albaranSinValorar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_envioPorAgencia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_operador_fk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_operador_nombre");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedidoCliente_prioridad");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.ConditionValueAppearance conditionValueAppearance1 = new Infragistics.Win.ConditionValueAppearance(new Infragistics.Win.ICondition[] {
                        new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.GreaterThan, 0, true, typeof(int))}, new Infragistics.Win.Appearance[] {
                        appearance15});
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ERP_PEDIDO_CLIENTE_LINEAS_ERP_PEDIDO_CLIENTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ERP_PEDIDO_ALBARAN_CLIENTe_ERP_PEDIDO_CLIENTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_ERP_PRESUP_PEDIDO_CLIENTE_ERP_PEDIDO_CLIENTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Preparar", 0);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance("Preparar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Servir", 1);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ERP_PEDIDO_CLIENTE_LINEAS_ERP_PEDIDO_CLIENTE", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_pedido_fk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_CodArticulo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Atributo1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Atributo2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_movimiento_fk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_LoteProducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_PorcDto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_PorcIVA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_FechaCaducidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_DctoLineal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Prodatributo1Nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Prodatributo2Nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_ProdCaracteristica1Nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_ProdCaracteristica2Nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_ProdcodFamilia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_ProdFamiliaDescripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_CodAlmacen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_AlmacenNombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Prodcaduca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Prodlote");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_ProdtallaColor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_orden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_prodDescripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_CuotaIva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_CuotaIvaTotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_PrecioIva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_TotalIva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Atributo11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Atributo21");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Caracteristica1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Caracteristica2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_prodNumSerie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_RefProveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Recibido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_PdteRecibir");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_ReferenciaWeb");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PedCliLinea_Costo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ERP_PEDIDO_ALBARAN_CLIENTe_ERP_PEDIDO_CLIENTE", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedCliente_fk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albCliente_fk");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_ERP_PRESUP_PEDIDO_CLIENTE_ERP_PEDIDO_CLIENTE", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("presupuesto_fk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pedido_fk");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(((int)(101123811)));
            Infragistics.Win.UltraWinGrid.UltraGridLayout ultraGridLayout1 = new Infragistics.Win.UltraWinGrid.UltraGridLayout("prueba");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ERP_VISTA_PRODUCTO", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_fCreacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_porcIvaVenta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_precioVenta1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_marca_fk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_caduca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_lote");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_tallaColor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_userAlta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_userMod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_FechaMod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_familia_fk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_PrecioCompra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_porcIvaCompra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_codTipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_garantia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_stockMinimo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_stockMaximo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_valoracionStock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_precioModifica");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_similar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_bloqueadoVenta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_bloqueadoCompra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_precioVenta2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_codigoBarras");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_precioVenta3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_precioVenta1SinIva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_precioVenta2SinIva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_precioVenta3SinIva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_PrecioCompraSinIva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_codIvaVenta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_controlaSerie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_codIvaCompra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_margenVenta1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_margenVenta2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_margenVenta3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado_stockReal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado_ejercicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado_periodo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_codproveedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("proveedor_nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_refproveedor");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListPedClienteServir));
            this.eRP_PEDIDO_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_PEDIDO_CLIENTEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pedClienteDS = new TiendaDatos.PedClienteDS();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btngeneraalb = new System.Windows.Forms.ToolStripButton();
            this.btnPedProveedor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnimprimir = new System.Windows.Forms.ToolStripButton();
            this.btnCambioEstado = new System.Windows.Forms.ToolStripButton();
            this.BtnRefrescar1 = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnanularfiltro = new System.Windows.Forms.ToolStripButton();
            this.tsBttFiltrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBttModificarRejilla = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.ugPedidosClientes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.prioridadAltaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prioridadNormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPedidoClienteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteFCreacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteFMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteBaseImp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClientePeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteRowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_prioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCligrupoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clitipoCalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clitipoCalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClinombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClirazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_userAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_presupuesto_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_userMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_RowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCliidentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_observacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_operador_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_notaInterna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clitelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_estado_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCliprovEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_envioPorAgencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_cliprovinciaFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteEstadoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteOperadorNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Preparar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colpedidoCliente_clicalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Servir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colpedidoCliente_clipaisFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clioLocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clicodPostalEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clipaisEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_cligrupoIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clicondicionPago_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clilocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clioLocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clilocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clicodPostalFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_cliaplicaRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clibancoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clibancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clibancoDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clibancoOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoCliente_clicalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FpagoWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Provincia_fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Localidad_Fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Localidad_Env = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumdelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombredelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodtras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombretras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrecamion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrecond = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcifcond = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldirecciontrans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmatricula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremolque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpedidoprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreparado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloperario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodoperario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colventaanticipada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaoperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltrasporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreprioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreferente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprioridadvalor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colagente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomagente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecharuta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colentragareal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprevinstalacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinsta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.erpPedidoClienteCollection1 = new BusinessObjects.ErpPedidoClienteCollection();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal6 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal7 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal8 = new galriVik.Informes.CachedpruebasCrystal();
            this.vistaVentasSemanaAnoCollection1 = new BusinessObjects.VistaVentasSemanaAnoCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.eRP_PEDIDO_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTEBindingNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedClienteDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugPedidosClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ugPedidosClientes);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(896, 664);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ugPedidosClientes, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(896, 33);
            this.lblTitulo.Text = "Pedidos pendientes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(896, 664);
            // 
            // eRP_PEDIDO_CLIENTEBindingNavigator
            // 
            this.eRP_PEDIDO_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.BindingSource = this.eRP_PEDIDO_CLIENTEBindingSource;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator4,
            this.btngeneraalb,
            this.btnPedProveedor,
            this.toolStripSeparator5,
            this.btnimprimir,
            this.btnCambioEstado,
            this.BtnRefrescar1,
            this.bRefrescar,
            this.toolStripButton1,
            this.bExcel,
            this.toolStripDropDownButton2,
            this.toolStripSeparator3,
            this.btnanularfiltro,
            this.tsBttFiltrar,
            this.toolStripSeparator2,
            this.tsBttModificarRejilla,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripDropDownButton1,
            this.toolStripButton5,
            this.bSalir});
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 664);
            this.eRP_PEDIDO_CLIENTEBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Name = "eRP_PEDIDO_CLIENTEBindingNavigator";
            this.eRP_PEDIDO_CLIENTEBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Size = new System.Drawing.Size(896, 39);
            this.eRP_PEDIDO_CLIENTEBindingNavigator.TabIndex = 0;
            this.eRP_PEDIDO_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_PEDIDO_CLIENTEBindingSource
            // 
            this.eRP_PEDIDO_CLIENTEBindingSource.DataMember = "ERP_PEDIDO_CLIENTE";
            this.eRP_PEDIDO_CLIENTEBindingSource.DataSource = this.pedClienteDS;
            // 
            // pedClienteDS
            // 
            this.pedClienteDS.CodigoCliente = "";
            this.pedClienteDS.CodigoEstado = 0;
            this.pedClienteDS.DataSetName = "PedClienteDS";
            this.pedClienteDS.ejerDesde = "";
            this.pedClienteDS.ejerHasta = "";
            this.pedClienteDS.FechaDesde = new System.DateTime(((long)(0)));
            this.pedClienteDS.FechaHasta = new System.DateTime(((long)(0)));
            this.pedClienteDS.FiltraEjercicio = false;
            this.pedClienteDS.FiltraEstado = false;
            this.pedClienteDS.FiltraImportes = false;
            this.pedClienteDS.FiltroCliente = false;
            this.pedClienteDS.FiltroFechas = false;
            this.pedClienteDS.ImporteDesde = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pedClienteDS.ImporteHasta = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pedClienteDS.OcultaFinalizados = true;
            this.pedClienteDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 36);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            this.bindingNavigatorCountItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            this.bindingNavigatorMoveFirstItem.Visible = false;
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            this.bindingNavigatorMovePreviousItem.Visible = false;
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 39);
            this.bindingNavigatorSeparator.Visible = false;
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            this.bindingNavigatorPositionItem.Visible = false;
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 39);
            this.bindingNavigatorSeparator1.Visible = false;
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            this.bindingNavigatorMoveNextItem.Visible = false;
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            this.bindingNavigatorMoveLastItem.Visible = false;
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
            this.bindingNavigatorSeparator2.Visible = false;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 36);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(89, 36);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator4.Visible = false;
            // 
            // btngeneraalb
            // 
            this.btngeneraalb.Image = Resource22._1272916389_edit_list_icon22;
            this.btngeneraalb.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btngeneraalb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btngeneraalb.Name = "btngeneraalb";
            this.btngeneraalb.Size = new System.Drawing.Size(118, 36);
            this.btngeneraalb.Text = "Generar Albarán";
            this.btngeneraalb.ToolTipText = "F10 Generar Pedido Proveedor";
            this.btngeneraalb.Click += new System.EventHandler(this.btngeneraalb_Click);
            // 
            // btnPedProveedor
            // 
            this.btnPedProveedor.Image = Resource22._1272914853_carton_open_box_icon22;
            this.btnPedProveedor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPedProveedor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPedProveedor.Name = "btnPedProveedor";
            this.btnPedProveedor.Size = new System.Drawing.Size(171, 36);
            this.btnPedProveedor.Text = "Generar Pedido Proveedor";
            this.btnPedProveedor.ToolTipText = "F10 Generar Pedido Proveedor";
            this.btnPedProveedor.Click += new System.EventHandler(this.btnPedProveedor_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator5.Visible = false;
            // 
            // btnimprimir
            // 
            this.btnimprimir.Image = Resource22.document_print;
            this.btnimprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(79, 36);
            this.btnimprimir.Text = "Imprimir";
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // btnCambioEstado
            // 
            this.btnCambioEstado.Image = Resource22._1272920094_document_file_g21510_paper_icon_2_22;
            this.btnCambioEstado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCambioEstado.Name = "btnCambioEstado";
            this.btnCambioEstado.Size = new System.Drawing.Size(112, 36);
            this.btnCambioEstado.Text = "Cambia Estado";
            this.btnCambioEstado.Click += new System.EventHandler(this.btnCambioEstado_Click);
            // 
            // BtnRefrescar1
            // 
            this.BtnRefrescar1.CheckOnClick = true;
            this.BtnRefrescar1.Image = Resource22.view_refresh;
            this.BtnRefrescar1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnRefrescar1.Name = "BtnRefrescar1";
            this.BtnRefrescar1.RightToLeftAutoMirrorImage = true;
            this.BtnRefrescar1.Size = new System.Drawing.Size(96, 26);
            this.BtnRefrescar1.Text = "F5 Refrescar";
            this.BtnRefrescar1.Click += new System.EventHandler(this.BtnRefrescar1_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.CheckOnClick = true;
            this.bRefrescar.Image = Resource22.appointment_new;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(126, 26);
            this.bRefrescar.Text = "auto refrescar ON";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.x_office_spreadsheet;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(82, 26);
            this.toolStripButton1.Text = "Semillero";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Properties.Resources.excell;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(129, 26);
            this.bExcel.Text = "F7 Exportar a excel";
            this.bExcel.Click += new System.EventHandler(this.tsbttExcel_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton2.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(96, 26);
            this.toolStripDropDownButton2.Text = "Columnas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // bSelector
            // 
            this.bSelector.Name = "bSelector";
            this.bSelector.Size = new System.Drawing.Size(189, 22);
            this.bSelector.Text = "Seleccionar columnas";
            this.bSelector.Click += new System.EventHandler(this.bSelector_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(189, 22);
            this.listaConfiguraciones.Text = "Cargar vista -->";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // btnanularfiltro
            // 
            this.btnanularfiltro.Image = Resource22.edit_clear;
            this.btnanularfiltro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnanularfiltro.Name = "btnanularfiltro";
            this.btnanularfiltro.Size = new System.Drawing.Size(105, 20);
            this.btnanularfiltro.Text = "F9 Anular filtro";
            this.btnanularfiltro.ToolTipText = "F9";
            this.btnanularfiltro.Visible = false;
            this.btnanularfiltro.Click += new System.EventHandler(this.btnanularfiltro_Click);
            // 
            // tsBttFiltrar
            // 
            this.tsBttFiltrar.Image = Resource22.system_search;
            this.tsBttFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBttFiltrar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsBttFiltrar.Name = "tsBttFiltrar";
            this.tsBttFiltrar.Size = new System.Drawing.Size(84, 26);
            this.tsBttFiltrar.Text = "F12 Filtrar";
            this.tsBttFiltrar.Click += new System.EventHandler(this.tsBttFiltrar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBttModificarRejilla
            // 
            this.tsBttModificarRejilla.Image = Resource22.doc_flecha;
            this.tsBttModificarRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBttModificarRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBttModificarRejilla.Name = "tsBttModificarRejilla";
            this.tsBttModificarRejilla.Size = new System.Drawing.Size(87, 26);
            this.tsBttModificarRejilla.Text = "Columnas";
            this.tsBttModificarRejilla.ToolTipText = "F8";
            this.tsBttModificarRejilla.Visible = false;
            this.tsBttModificarRejilla.Click += new System.EventHandler(this.tsBttModificarRejilla_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator1.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource32.package_x_generic;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(108, 26);
            this.toolStripButton2.Text = "Hoja de Carga";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.Image = Resource32.document_print;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(107, 26);
            this.toolStripDropDownButton1.Text = "Imp. Listado";
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = Resource22.mail_mark_not_junk;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.RightToLeftAutoMirrorImage = true;
            this.toolStripButton5.Size = new System.Drawing.Size(129, 36);
            this.toolStripButton5.Text = "Cancelar Pedido";
            this.toolStripButton5.Visible = false;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // ugPedidosClientes
            // 
            this.ugPedidosClientes.CalcManager = this.ultraCalcManager1;
            this.ugPedidosClientes.DataSource = this.eRP_PEDIDO_CLIENTEBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugPedidosClientes.DisplayLayout.Appearance = appearance1;
            this.ugPedidosClientes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 26;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance2.TextVAlignAsString = "Middle";
            ultraGridColumn2.CellAppearance = appearance2;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn2.Header.Caption = "Num";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(47, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 59;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance3.TextVAlignAsString = "Middle";
            ultraGridColumn3.CellAppearance = appearance3;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn3.Header.Caption = "Fecha";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Width = 56;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance4.TextVAlignAsString = "Middle";
            ultraGridColumn5.CellAppearance = appearance4;
            ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn5.Header.Caption = "Serie";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(41, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Width = 53;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 35;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn8.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 35;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 19;
            ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance5.TextVAlignAsString = "Middle";
            ultraGridColumn10.CellAppearance = appearance5;
            ultraGridColumn10.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn10.Header.Caption = "BaseImp";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(74, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Width = 62;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance6.TextVAlignAsString = "Middle";
            ultraGridColumn11.CellAppearance = appearance6;
            ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn11.Header.Caption = "IVA";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(62, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Width = 65;
            ultraGridColumn13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance7.TextVAlignAsString = "Middle";
            ultraGridColumn13.CellAppearance = appearance7;
            ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn13.Header.Caption = "Total";
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Width = 70;
            ultraGridColumn15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn15.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn15.Header.VisiblePosition = 12;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 19;
            ultraGridColumn17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn17.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn17.Header.VisiblePosition = 13;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.Width = 20;
            ultraGridColumn19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn19.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn19.Header.VisiblePosition = 14;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Width = 19;
            ultraGridColumn21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance8.TextVAlignAsString = "Middle";
            ultraGridColumn21.CellAppearance = appearance8;
            ultraGridColumn21.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn21.Header.Caption = "Cod.Cliente";
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Width = 77;
            ultraGridColumn25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn25.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn25.Header.VisiblePosition = 15;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 19;
            ultraGridColumn27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn27.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn27.Header.VisiblePosition = 16;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.Width = 19;
            ultraGridColumn29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn29.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance9.TextVAlignAsString = "Middle";
            ultraGridColumn29.CellAppearance = appearance9;
            ultraGridColumn29.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn29.Header.Caption = "Cliente";
            ultraGridColumn29.Header.VisiblePosition = 7;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(193, 29);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn29.Width = 370;
            ultraGridColumn31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn31.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn31.Header.VisiblePosition = 17;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn31.Width = 19;
            ultraGridColumn33.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn33.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn33.Header.VisiblePosition = 18;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.Width = 19;
            ultraGridColumn35.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn35.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn35.Header.VisiblePosition = 19;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn35.Width = 19;
            ultraGridColumn37.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn37.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn37.Header.VisiblePosition = 20;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.Width = 19;
            ultraGridColumn39.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn39.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn39.Header.VisiblePosition = 21;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.Width = 19;
            ultraGridColumn41.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance10.TextVAlignAsString = "Middle";
            ultraGridColumn41.CellAppearance = appearance10;
            ultraGridColumn41.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn41.Header.Caption = "Provincia";
            ultraGridColumn41.Header.VisiblePosition = 22;
            ultraGridColumn41.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn41.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn41.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 5;
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn41.Width = 20;
            ultraGridColumn43.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn43.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn43.Header.VisiblePosition = 23;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn43.Width = 19;
            ultraGridColumn45.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn45.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn45.Header.VisiblePosition = 24;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn45.Width = 19;
            ultraGridColumn47.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn47.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn47.Header.VisiblePosition = 25;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn47.Width = 19;
            ultraGridColumn49.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn49.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn49.Header.VisiblePosition = 26;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn49.Width = 19;
            ultraGridColumn51.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn51.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn51.Header.VisiblePosition = 27;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn51.Width = 19;
            ultraGridColumn53.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn53.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn53.Header.VisiblePosition = 28;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn53.Width = 19;
            ultraGridColumn55.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn55.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn55.Header.VisiblePosition = 29;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn55.Width = 19;
            ultraGridColumn57.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn57.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn57.Header.VisiblePosition = 30;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn57.Width = 20;
            ultraGridColumn59.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn59.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn59.Header.VisiblePosition = 31;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn59.Width = 19;
            ultraGridColumn61.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn61.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn61.Header.VisiblePosition = 32;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn61.Width = 19;
            ultraGridColumn63.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn63.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn63.Header.VisiblePosition = 33;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn63.Width = 19;
            ultraGridColumn65.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn65.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn65.Header.VisiblePosition = 34;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn65.Width = 19;
            ultraGridColumn67.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn67.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn67.Header.VisiblePosition = 35;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn67.Width = 19;
            ultraGridColumn69.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn69.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn69.Header.VisiblePosition = 36;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn69.Width = 19;
            ultraGridColumn71.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn71.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn71.Header.VisiblePosition = 37;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn71.Width = 19;
            ultraGridColumn73.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn73.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn73.Header.VisiblePosition = 38;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn73.Width = 19;
            ultraGridColumn75.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn75.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn75.Header.VisiblePosition = 39;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn75.Width = 19;
            ultraGridColumn77.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn77.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn77.Header.VisiblePosition = 40;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn77.Width = 19;
            ultraGridColumn79.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn79.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn79.Header.VisiblePosition = 41;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn79.Width = 19;
            ultraGridColumn81.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn81.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn81.Header.VisiblePosition = 42;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn81.Width = 19;
            ultraGridColumn83.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn83.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn83.Header.VisiblePosition = 43;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn83.Width = 19;
            ultraGridColumn85.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn85.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn85.Header.VisiblePosition = 44;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn85.Width = 19;
            ultraGridColumn87.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn87.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn87.Header.VisiblePosition = 45;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn87.Width = 33;
            ultraGridColumn89.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn89.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn89.Header.VisiblePosition = 46;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn89.Width = 109;
            ultraGridColumn91.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance11.TextVAlignAsString = "Middle";
            ultraGridColumn91.CellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.White;
            ultraGridColumn91.CellButtonAppearance = appearance12;
            ultraGridColumn91.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn91.Header.Caption = "Estado";
            ultraGridColumn91.Header.VisiblePosition = 47;
            ultraGridColumn91.RowLayoutColumnInfo.OriginX = 17;
            ultraGridColumn91.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn91.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(84, 0);
            ultraGridColumn91.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn91.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn91.Width = 141;
            ultraGridColumn93.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn93.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn93.Header.VisiblePosition = 48;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn93.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn93.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn93.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn93.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn95.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn95.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn95.Header.VisiblePosition = 50;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn95.RowLayoutColumnInfo.OriginX = 25;
            ultraGridColumn95.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn95.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn95.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn97.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn97.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn97.Header.VisiblePosition = 52;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn99.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance13.TextVAlignAsString = "Middle";
            ultraGridColumn99.CellAppearance = appearance13;
            ultraGridColumn99.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn99.Header.Caption = "Operador";
            ultraGridColumn99.Header.VisiblePosition = 55;
            ultraGridColumn99.RowLayoutColumnInfo.OriginX = 19;
            ultraGridColumn99.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn99.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(165, 0);
            ultraGridColumn99.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn99.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn101.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance14.Image = ((object)(resources.GetObject("appearance13.Image")));
            ultraGridColumn101.Header.Appearance = appearance14;
            ultraGridColumn101.Header.Caption = "";
            ultraGridColumn101.Header.VisiblePosition = 53;
            ultraGridColumn101.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn101.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn101.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(28, 0);
            ultraGridColumn101.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn101.RowLayoutColumnInfo.SpanY = 2;
            appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
            ultraGridColumn101.ValueBasedAppearance = conditionValueAppearance1;
            ultraGridColumn103.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn103.Header.VisiblePosition = 49;
            ultraGridColumn105.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn105.Header.VisiblePosition = 51;
            ultraGridColumn107.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn107.Header.VisiblePosition = 54;
            ultraGridColumn109.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn109.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn109.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn109.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn109.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance16.TextVAlignAsString = "Middle";
            ultraGridColumn109.CellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance17.TextHAlignAsString = "Center";
            ultraGridColumn109.CellButtonAppearance = appearance17;
            ultraGridColumn109.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn109.Format = "";
            ultraGridColumn109.Header.Fixed = true;
            ultraGridColumn109.Header.VisiblePosition = 56;
            ultraGridColumn109.IgnoreMultiCellOperation = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn109.LockedWidth = true;
            ultraGridColumn109.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn109.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn109.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(58, 0);
            ultraGridColumn109.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn109.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn109.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn109.Width = 50;
            ultraGridColumn111.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn111.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn111.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn111.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance18.TextVAlignAsString = "Middle";
            ultraGridColumn111.CellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            ultraGridColumn111.CellButtonAppearance = appearance19;
            ultraGridColumn111.Header.VisiblePosition = 57;
            ultraGridColumn111.RowLayoutColumnInfo.OriginX = 23;
            ultraGridColumn111.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn111.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 0);
            ultraGridColumn111.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn111.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn111.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn111.Width = 50;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn5,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn13,
            ultraGridColumn15,
            ultraGridColumn17,
            ultraGridColumn19,
            ultraGridColumn21,
            ultraGridColumn25,
            ultraGridColumn27,
            ultraGridColumn29,
            ultraGridColumn31,
            ultraGridColumn33,
            ultraGridColumn35,
            ultraGridColumn37,
            ultraGridColumn39,
            ultraGridColumn41,
            ultraGridColumn43,
            ultraGridColumn45,
            ultraGridColumn47,
            ultraGridColumn49,
            ultraGridColumn51,
            ultraGridColumn53,
            ultraGridColumn55,
            ultraGridColumn57,
            ultraGridColumn59,
            ultraGridColumn61,
            ultraGridColumn63,
            ultraGridColumn65,
            ultraGridColumn67,
            ultraGridColumn69,
            ultraGridColumn71,
            ultraGridColumn73,
            ultraGridColumn75,
            ultraGridColumn77,
            ultraGridColumn79,
            ultraGridColumn81,
            ultraGridColumn83,
            ultraGridColumn85,
            ultraGridColumn87,
            ultraGridColumn89,
            ultraGridColumn91,
            ultraGridColumn93,
            ultraGridColumn95,
            ultraGridColumn97,
            ultraGridColumn99,
            ultraGridColumn101,
            ultraGridColumn103,
            ultraGridColumn105,
            ultraGridColumn107,
            ultraGridColumn109,
            ultraGridColumn111});
            ultraGridBand2.Header.Caption = "Selector de campos";
            ultraGridBand2.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            ultraGridBand2.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand2.UseRowLayout = true;
            ultraGridColumn113.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn113.Header.VisiblePosition = 0;
            ultraGridColumn115.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn115.Header.VisiblePosition = 1;
            ultraGridColumn117.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn117.Header.VisiblePosition = 2;
            ultraGridColumn119.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn119.Header.VisiblePosition = 3;
            ultraGridColumn121.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn121.Header.VisiblePosition = 4;
            ultraGridColumn123.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn123.Header.VisiblePosition = 5;
            ultraGridColumn125.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn125.Header.VisiblePosition = 8;
            ultraGridColumn127.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn127.Header.VisiblePosition = 9;
            ultraGridColumn129.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn129.Header.VisiblePosition = 10;
            ultraGridColumn131.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn131.Header.VisiblePosition = 11;
            ultraGridColumn133.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn133.Header.VisiblePosition = 12;
            ultraGridColumn135.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn135.Header.VisiblePosition = 13;
            ultraGridColumn137.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn137.Header.VisiblePosition = 14;
            ultraGridColumn139.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn139.Header.VisiblePosition = 15;
            ultraGridColumn141.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn141.Header.VisiblePosition = 16;
            ultraGridColumn143.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn143.Header.VisiblePosition = 17;
            ultraGridColumn145.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn145.Header.VisiblePosition = 18;
            ultraGridColumn147.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn147.Header.VisiblePosition = 19;
            ultraGridColumn149.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn149.Header.VisiblePosition = 20;
            ultraGridColumn151.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn151.Header.VisiblePosition = 21;
            ultraGridColumn153.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn153.Header.VisiblePosition = 22;
            ultraGridColumn155.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn155.Header.VisiblePosition = 23;
            ultraGridColumn157.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn157.Header.VisiblePosition = 24;
            ultraGridColumn159.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn159.Header.VisiblePosition = 25;
            ultraGridColumn161.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn161.Header.VisiblePosition = 26;
            ultraGridColumn163.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn163.Header.VisiblePosition = 27;
            ultraGridColumn165.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn165.Header.VisiblePosition = 28;
            ultraGridColumn167.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn167.Header.VisiblePosition = 29;
            ultraGridColumn169.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn169.Header.VisiblePosition = 30;
            ultraGridColumn171.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn171.Header.VisiblePosition = 31;
            ultraGridColumn173.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn173.Header.VisiblePosition = 32;
            ultraGridColumn175.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn175.Header.VisiblePosition = 33;
            ultraGridColumn177.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn177.Header.VisiblePosition = 34;
            ultraGridColumn179.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn179.Header.VisiblePosition = 6;
            ultraGridColumn181.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn181.Header.VisiblePosition = 7;
            ultraGridColumn183.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn183.Header.VisiblePosition = 35;
            ultraGridColumn185.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn185.Header.VisiblePosition = 37;
            ultraGridColumn187.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn187.Header.VisiblePosition = 38;
            ultraGridColumn189.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn189.Header.VisiblePosition = 36;
            ultraGridColumn191.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn191.Header.VisiblePosition = 39;
            ultraGridColumn193.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn193.Header.VisiblePosition = 40;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn113,
            ultraGridColumn115,
            ultraGridColumn117,
            ultraGridColumn119,
            ultraGridColumn121,
            ultraGridColumn123,
            ultraGridColumn125,
            ultraGridColumn127,
            ultraGridColumn129,
            ultraGridColumn131,
            ultraGridColumn133,
            ultraGridColumn135,
            ultraGridColumn137,
            ultraGridColumn139,
            ultraGridColumn141,
            ultraGridColumn143,
            ultraGridColumn145,
            ultraGridColumn147,
            ultraGridColumn149,
            ultraGridColumn151,
            ultraGridColumn153,
            ultraGridColumn155,
            ultraGridColumn157,
            ultraGridColumn159,
            ultraGridColumn161,
            ultraGridColumn163,
            ultraGridColumn165,
            ultraGridColumn167,
            ultraGridColumn169,
            ultraGridColumn171,
            ultraGridColumn173,
            ultraGridColumn175,
            ultraGridColumn177,
            ultraGridColumn179,
            ultraGridColumn181,
            ultraGridColumn183,
            ultraGridColumn185,
            ultraGridColumn187,
            ultraGridColumn189,
            ultraGridColumn191,
            ultraGridColumn193});
            ultraGridColumn195.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn195.Header.VisiblePosition = 0;
            ultraGridColumn197.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn197.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn195,
            ultraGridColumn197});
            ultraGridColumn199.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn199.Header.VisiblePosition = 0;
            ultraGridColumn201.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn201.Header.VisiblePosition = 1;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn199,
            ultraGridColumn201});
            this.ugPedidosClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugPedidosClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ugPedidosClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ugPedidosClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ugPedidosClientes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugPedidosClientes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPedidosClientes.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPedidosClientes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.ugPedidosClientes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugPedidosClientes.DisplayLayout.GroupByBox.Hidden = true;
            this.ugPedidosClientes.DisplayLayout.GroupByBox.Prompt = "Arrastre aquí una columna para agrupar por ella";
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPedidosClientes.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.ugPedidosClientes.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.ugPedidosClientes.DisplayLayout.MaxColScrollRegions = 1;
            this.ugPedidosClientes.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugPedidosClientes.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugPedidosClientes.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.ugPedidosClientes.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugPedidosClientes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugPedidosClientes.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugPedidosClientes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugPedidosClientes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.ugPedidosClientes.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugPedidosClientes.DisplayLayout.Override.CellAppearance = appearance26;
            this.ugPedidosClientes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugPedidosClientes.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPedidosClientes.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            this.ugPedidosClientes.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.ugPedidosClientes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugPedidosClientes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.ugPedidosClientes.DisplayLayout.Override.RowAppearance = appearance29;
            this.ugPedidosClientes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugPedidosClientes.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugPedidosClientes.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugPedidosClientes.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugPedidosClientes.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.ugPedidosClientes.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.False;
            this.ugPedidosClientes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugPedidosClientes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugPedidosClientes.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.ugPedidosClientes.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugPedidosClientes.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugPedidosClientes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ultraGridLayout1.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn203.Header.VisiblePosition = 0;
            ultraGridColumn203.Width = 40;
            ultraGridColumn205.Header.VisiblePosition = 1;
            ultraGridColumn205.Width = 15;
            ultraGridColumn207.Header.VisiblePosition = 2;
            ultraGridColumn207.Width = 15;
            ultraGridColumn209.Header.VisiblePosition = 3;
            ultraGridColumn209.Width = 15;
            ultraGridColumn211.Header.VisiblePosition = 4;
            ultraGridColumn211.Width = 15;
            ultraGridColumn213.Header.VisiblePosition = 5;
            ultraGridColumn213.Width = 15;
            ultraGridColumn215.Header.VisiblePosition = 6;
            ultraGridColumn215.Width = 15;
            ultraGridColumn217.Header.VisiblePosition = 7;
            ultraGridColumn217.Width = 15;
            ultraGridColumn219.Header.VisiblePosition = 8;
            ultraGridColumn219.Width = 15;
            ultraGridColumn221.Header.VisiblePosition = 9;
            ultraGridColumn221.Width = 15;
            ultraGridColumn223.Header.VisiblePosition = 10;
            ultraGridColumn223.Width = 15;
            ultraGridColumn225.Header.VisiblePosition = 11;
            ultraGridColumn225.Width = 15;
            ultraGridColumn227.Header.VisiblePosition = 12;
            ultraGridColumn227.Width = 15;
            ultraGridColumn229.Header.VisiblePosition = 13;
            ultraGridColumn229.Width = 15;
            ultraGridColumn231.Header.VisiblePosition = 14;
            ultraGridColumn231.Width = 19;
            ultraGridColumn233.Header.VisiblePosition = 15;
            ultraGridColumn233.Width = 19;
            ultraGridColumn235.Header.VisiblePosition = 16;
            ultraGridColumn235.Width = 15;
            ultraGridColumn237.Header.VisiblePosition = 17;
            ultraGridColumn237.Width = 15;
            ultraGridColumn239.Header.VisiblePosition = 18;
            ultraGridColumn239.Width = 17;
            ultraGridColumn241.Header.VisiblePosition = 19;
            ultraGridColumn241.Width = 17;
            ultraGridColumn243.Header.VisiblePosition = 20;
            ultraGridColumn243.Width = 19;
            ultraGridColumn245.Header.VisiblePosition = 21;
            ultraGridColumn245.Width = 19;
            ultraGridColumn247.Header.VisiblePosition = 22;
            ultraGridColumn247.Width = 15;
            ultraGridColumn249.Header.VisiblePosition = 23;
            ultraGridColumn249.Width = 19;
            ultraGridColumn251.Header.VisiblePosition = 24;
            ultraGridColumn251.Width = 23;
            ultraGridColumn253.Header.VisiblePosition = 25;
            ultraGridColumn253.Width = 19;
            ultraGridColumn255.Header.VisiblePosition = 26;
            ultraGridColumn255.Width = 17;
            ultraGridColumn257.Header.VisiblePosition = 27;
            ultraGridColumn257.Width = 19;
            ultraGridColumn259.Header.VisiblePosition = 28;
            ultraGridColumn259.Width = 23;
            ultraGridColumn261.Header.VisiblePosition = 29;
            ultraGridColumn261.Width = 23;
            ultraGridColumn263.Header.VisiblePosition = 30;
            ultraGridColumn263.Width = 23;
            ultraGridColumn265.Header.VisiblePosition = 31;
            ultraGridColumn265.Width = 23;
            ultraGridColumn267.Header.VisiblePosition = 32;
            ultraGridColumn267.Width = 17;
            ultraGridColumn269.Header.VisiblePosition = 33;
            ultraGridColumn269.Width = 19;
            ultraGridColumn271.Header.VisiblePosition = 34;
            ultraGridColumn271.Width = 19;
            ultraGridColumn273.Header.VisiblePosition = 35;
            ultraGridColumn273.Width = 19;
            ultraGridColumn275.Header.VisiblePosition = 36;
            ultraGridColumn275.Width = 19;
            ultraGridColumn277.Header.VisiblePosition = 37;
            ultraGridColumn277.Width = 19;
            ultraGridColumn279.Header.VisiblePosition = 38;
            ultraGridColumn279.Width = 15;
            ultraGridColumn281.Header.VisiblePosition = 39;
            ultraGridColumn281.Width = 15;
            ultraGridColumn283.Header.VisiblePosition = 40;
            ultraGridColumn283.Width = 15;
            ultraGridColumn285.Header.VisiblePosition = 41;
            ultraGridColumn285.Width = 19;
            ultraGridColumn287.Header.VisiblePosition = 42;
            ultraGridColumn287.Width = 15;
            ultraGridColumn289.Header.VisiblePosition = 43;
            ultraGridColumn289.Width = 17;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn203,
            ultraGridColumn205,
            ultraGridColumn207,
            ultraGridColumn209,
            ultraGridColumn211,
            ultraGridColumn213,
            ultraGridColumn215,
            ultraGridColumn217,
            ultraGridColumn219,
            ultraGridColumn221,
            ultraGridColumn223,
            ultraGridColumn225,
            ultraGridColumn227,
            ultraGridColumn229,
            ultraGridColumn231,
            ultraGridColumn233,
            ultraGridColumn235,
            ultraGridColumn237,
            ultraGridColumn239,
            ultraGridColumn241,
            ultraGridColumn243,
            ultraGridColumn245,
            ultraGridColumn247,
            ultraGridColumn249,
            ultraGridColumn251,
            ultraGridColumn253,
            ultraGridColumn255,
            ultraGridColumn257,
            ultraGridColumn259,
            ultraGridColumn261,
            ultraGridColumn263,
            ultraGridColumn265,
            ultraGridColumn267,
            ultraGridColumn269,
            ultraGridColumn271,
            ultraGridColumn273,
            ultraGridColumn275,
            ultraGridColumn277,
            ultraGridColumn279,
            ultraGridColumn281,
            ultraGridColumn283,
            ultraGridColumn285,
            ultraGridColumn287,
            ultraGridColumn289});
            ultraGridLayout1.BandsSerializer.Add(ultraGridBand6);
            ultraGridLayout1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGridLayout1.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            ultraGridLayout1.Key = "prueba";
            ultraGridLayout1.MaxColScrollRegions = 1;
            ultraGridLayout1.MaxRowScrollRegions = 1;
            ultraGridLayout1.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ultraGridLayout1.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ultraGridLayout1.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            ultraGridLayout1.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugPedidosClientes.Layouts.Add(ultraGridLayout1);
            this.ugPedidosClientes.Location = new System.Drawing.Point(3, 149);
            this.ugPedidosClientes.Name = "ugPedidosClientes";
            this.ugPedidosClientes.Size = new System.Drawing.Size(808, 323);
            this.ugPedidosClientes.TabIndex = 0;
            this.ugPedidosClientes.Text = "ultraGrid1";
            this.ugPedidosClientes.Visible = false;
            this.ugPedidosClientes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugPedidosClientes_InitializeLayout);
            this.ugPedidosClientes.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugPedidosClientes_ClickCellButton);
            this.ugPedidosClientes.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugPedidosClientes_DoubleClickRow);
            this.ugPedidosClientes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugPedidosClientes_KeyDown);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prioridadAltaToolStripMenuItem,
            this.prioridadNormalToolStripMenuItem,
            this.seleccionarTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(170, 70);
            // 
            // prioridadAltaToolStripMenuItem
            // 
            this.prioridadAltaToolStripMenuItem.Name = "prioridadAltaToolStripMenuItem";
            this.prioridadAltaToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.prioridadAltaToolStripMenuItem.Text = "Prioridad alta";
            this.prioridadAltaToolStripMenuItem.Click += new System.EventHandler(this.prioridadAltaToolStripMenuItem_Click);
            // 
            // prioridadNormalToolStripMenuItem
            // 
            this.prioridadNormalToolStripMenuItem.Name = "prioridadNormalToolStripMenuItem";
            this.prioridadNormalToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.prioridadNormalToolStripMenuItem.Text = "Prioridad normal";
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.eRP_PEDIDO_CLIENTEBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit3,
            this.repositoryItemPictureEdit4,
            this.repositoryItemImageEdit2,
            this.repositoryItemImageEdit3});
            this.gridControl1.Size = new System.Drawing.Size(896, 631);
            this.gridControl1.TabIndex = 29;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPedidoClienteId,
            this.colPedidoClienteNum,
            this.colPedidoClienteFecha,
            this.colPedidoClienteSerie,
            this.colPedidoClienteFCreacion,
            this.colPedidoClienteFMod,
            this.colPedidoClienteActivo,
            this.colPedidoClienteBaseImp,
            this.colPedidoClienteIVA,
            this.colPedidoClienteImporte,
            this.colPedidoClienteEjercicio,
            this.colPedidoClientePeriodo,
            this.colPedidoClienteRowVersion,
            this.colPedidoClienteCodCliente,
            this.colpedidoCliente_prioridad,
            this.colPedidoClienteCligrupoFk,
            this.colpedidoCliente_clitipoCalleFact,
            this.colpedidoCliente_clitipoCalleEnv,
            this.colPedidoClienteClinombre,
            this.colPedidoClienteClirazonSocial,
            this.colpedidoCliente_userAlta,
            this.colpedidoCliente_presupuesto_fk,
            this.colpedidoCliente_userMod,
            this.colpedidoCliente_RowVersion,
            this.colPedidoClienteCliidentificacionFiscal,
            this.colpedidoCliente_observacion,
            this.colpedidoCliente_operador_fk,
            this.colpedidoCliente_notaInterna,
            this.colpedidoCliente_clitelefono,
            this.colpedidoCliente_estado_fk,
            this.colPedidoClienteCliprovEnvio,
            this.colpedidoCliente_envioPorAgencia,
            this.colpedidoCliente_cliprovinciaFact,
            this.colPedidoClienteEstadoDesc,
            this.colPedidoClienteOperadorNombre,
            this.Preparar,
            this.colpedidoCliente_clicalleFact,
            this.Servir,
            this.colpedidoCliente_clipaisFact,
            this.colpedidoCliente_clioLocalidadFact,
            this.colpedidoCliente_clicodPostalEnvio,
            this.colpedidoCliente_clipaisEnvio,
            this.colpedidoCliente_cligrupoIva,
            this.colpedidoCliente_clicondicionPago_fk,
            this.colpedidoCliente_clilocalidadFact,
            this.colpedidoCliente_clioLocalidadEnv,
            this.colpedidoCliente_clilocalidadEnv,
            this.colpedidoCliente_clicodPostalFact,
            this.colpedidoCliente_cliaplicaRE,
            this.colpedidoCliente_clibancoCodigo,
            this.colpedidoCliente_clibancoCuenta,
            this.colpedidoCliente_clibancoDC,
            this.colpedidoCliente_clibancoOficina,
            this.colpedidoCliente_clicalleEnv,
            this.FpagoWeb,
            this.Nombre_Provincia_fac,
            this.Nombre_Localidad_Fac,
            this.Nombre_Localidad_Env,
            this.colnumdelega,
            this.colnombredelega,
            this.CodDep,
            this.NomDep,
            this.colcodtras,
            this.colnombretras,
            this.colnombrecamion,
            this.colnombrecond,
            this.colcifcond,
            this.coldirecciontrans,
            this.colmatricula,
            this.colremolque,
            this.gridColumn1,
            this.gridColumn2,
            this.colpedidoprov,
            this.colpreparado,
            this.coloperario,
            this.colcodoperario,
            this.colventaanticipada,
            this.colfechaoperacion,
            this.coltrasporte,
            this.colnombreprioridad,
            this.colpreferente,
            this.colprioridadvalor,
            this.colagente,
            this.colnomagente,
            this.colfecharuta,
            this.colcodruta,
            this.colnomruta,
            this.colentragareal,
            this.colprevinstalacion,
            this.colinsta,
            this.colnumobra,
            this.colnombreobra});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colPedidoClienteId
            // 
            this.colPedidoClienteId.Caption = "Id";
            this.colPedidoClienteId.FieldName = "pedidoCliente_Id";
            this.colPedidoClienteId.Name = "colPedidoClienteId";
            this.colPedidoClienteId.Visible = true;
            this.colPedidoClienteId.VisibleIndex = 0;
            this.colPedidoClienteId.Width = 33;
            // 
            // colPedidoClienteNum
            // 
            this.colPedidoClienteNum.Caption = "Num.";
            this.colPedidoClienteNum.FieldName = "pedidoCliente_Num";
            this.colPedidoClienteNum.Name = "colPedidoClienteNum";
            this.colPedidoClienteNum.Visible = true;
            this.colPedidoClienteNum.VisibleIndex = 2;
            this.colPedidoClienteNum.Width = 47;
            // 
            // colPedidoClienteFecha
            // 
            this.colPedidoClienteFecha.Caption = "Fecha";
            this.colPedidoClienteFecha.FieldName = "pedidoCliente_Fecha";
            this.colPedidoClienteFecha.Name = "colPedidoClienteFecha";
            this.colPedidoClienteFecha.Visible = true;
            this.colPedidoClienteFecha.VisibleIndex = 1;
            this.colPedidoClienteFecha.Width = 85;
            // 
            // colPedidoClienteSerie
            // 
            this.colPedidoClienteSerie.Caption = "Serie";
            this.colPedidoClienteSerie.FieldName = "pedidoCliente_Serie";
            this.colPedidoClienteSerie.Name = "colPedidoClienteSerie";
            this.colPedidoClienteSerie.Visible = true;
            this.colPedidoClienteSerie.VisibleIndex = 3;
            this.colPedidoClienteSerie.Width = 49;
            // 
            // colPedidoClienteFCreacion
            // 
            this.colPedidoClienteFCreacion.FieldName = "pedidoCliente_FCreacion";
            this.colPedidoClienteFCreacion.Name = "colPedidoClienteFCreacion";
            // 
            // colPedidoClienteFMod
            // 
            this.colPedidoClienteFMod.FieldName = "pedidoCliente_FMod";
            this.colPedidoClienteFMod.Name = "colPedidoClienteFMod";
            // 
            // colPedidoClienteActivo
            // 
            this.colPedidoClienteActivo.FieldName = "pedidoCliente_Activo";
            this.colPedidoClienteActivo.Name = "colPedidoClienteActivo";
            // 
            // colPedidoClienteBaseImp
            // 
            this.colPedidoClienteBaseImp.Caption = "Base Imp.";
            this.colPedidoClienteBaseImp.FieldName = "pedidoCliente_BaseImp";
            this.colPedidoClienteBaseImp.Name = "colPedidoClienteBaseImp";
            this.colPedidoClienteBaseImp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "pedidoCliente_BaseImp", "{0:n2}")});
            this.colPedidoClienteBaseImp.Visible = true;
            this.colPedidoClienteBaseImp.VisibleIndex = 5;
            this.colPedidoClienteBaseImp.Width = 81;
            // 
            // colPedidoClienteIVA
            // 
            this.colPedidoClienteIVA.FieldName = "pedidoCliente_IVA";
            this.colPedidoClienteIVA.Name = "colPedidoClienteIVA";
            this.colPedidoClienteIVA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "pedidoCliente_IVA", "{0:n2}")});
            // 
            // colPedidoClienteImporte
            // 
            this.colPedidoClienteImporte.FieldName = "pedidoCliente_Importe";
            this.colPedidoClienteImporte.Name = "colPedidoClienteImporte";
            this.colPedidoClienteImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "pedidoCliente_Importe", "{0:n2}")});
            // 
            // colPedidoClienteEjercicio
            // 
            this.colPedidoClienteEjercicio.FieldName = "pedidoCliente_Ejercicio";
            this.colPedidoClienteEjercicio.Name = "colPedidoClienteEjercicio";
            // 
            // colPedidoClientePeriodo
            // 
            this.colPedidoClientePeriodo.FieldName = "pedidoCliente_Periodo";
            this.colPedidoClientePeriodo.Name = "colPedidoClientePeriodo";
            // 
            // colPedidoClienteRowVersion
            // 
            this.colPedidoClienteRowVersion.FieldName = "PedidoClienteRowVersion";
            this.colPedidoClienteRowVersion.Name = "colPedidoClienteRowVersion";
            // 
            // colPedidoClienteCodCliente
            // 
            this.colPedidoClienteCodCliente.FieldName = "pedidoCliente_CodCliente";
            this.colPedidoClienteCodCliente.Name = "colPedidoClienteCodCliente";
            // 
            // colpedidoCliente_prioridad
            // 
            this.colpedidoCliente_prioridad.FieldName = "pedidoCliente_prioridad";
            this.colpedidoCliente_prioridad.Name = "colpedidoCliente_prioridad";
            // 
            // colPedidoClienteCligrupoFk
            // 
            this.colPedidoClienteCligrupoFk.FieldName = "pedidoCliente_cligrupo_fk";
            this.colPedidoClienteCligrupoFk.Name = "colPedidoClienteCligrupoFk";
            // 
            // colpedidoCliente_clitipoCalleFact
            // 
            this.colpedidoCliente_clitipoCalleFact.FieldName = "pedidoCliente_clitipoCalleFact";
            this.colpedidoCliente_clitipoCalleFact.Name = "colpedidoCliente_clitipoCalleFact";
            // 
            // colpedidoCliente_clitipoCalleEnv
            // 
            this.colpedidoCliente_clitipoCalleEnv.FieldName = "pedidoCliente_clitipoCalleEnv";
            this.colpedidoCliente_clitipoCalleEnv.Name = "colpedidoCliente_clitipoCalleEnv";
            // 
            // colPedidoClienteClinombre
            // 
            this.colPedidoClienteClinombre.FieldName = "pedidoCliente_clinombre";
            this.colPedidoClienteClinombre.Name = "colPedidoClienteClinombre";
            // 
            // colPedidoClienteClirazonSocial
            // 
            this.colPedidoClienteClirazonSocial.Caption = "Cliente";
            this.colPedidoClienteClirazonSocial.FieldName = "pedidoCliente_clirazonSocial";
            this.colPedidoClienteClirazonSocial.Name = "colPedidoClienteClirazonSocial";
            this.colPedidoClienteClirazonSocial.Visible = true;
            this.colPedidoClienteClirazonSocial.VisibleIndex = 4;
            this.colPedidoClienteClirazonSocial.Width = 206;
            // 
            // colpedidoCliente_userAlta
            // 
            this.colpedidoCliente_userAlta.FieldName = "pedidoCliente_userAlta";
            this.colpedidoCliente_userAlta.Name = "colpedidoCliente_userAlta";
            // 
            // colpedidoCliente_presupuesto_fk
            // 
            this.colpedidoCliente_presupuesto_fk.FieldName = "pedidoCliente_presupuesto_fk";
            this.colpedidoCliente_presupuesto_fk.Name = "colpedidoCliente_presupuesto_fk";
            // 
            // colpedidoCliente_userMod
            // 
            this.colpedidoCliente_userMod.FieldName = "pedidoCliente_userMod";
            this.colpedidoCliente_userMod.Name = "colpedidoCliente_userMod";
            // 
            // colpedidoCliente_RowVersion
            // 
            this.colpedidoCliente_RowVersion.FieldName = "pedidoCliente_RowVersion";
            this.colpedidoCliente_RowVersion.Name = "colpedidoCliente_RowVersion";
            // 
            // colPedidoClienteCliidentificacionFiscal
            // 
            this.colPedidoClienteCliidentificacionFiscal.Caption = "NIF";
            this.colPedidoClienteCliidentificacionFiscal.FieldName = "pedidoCliente_cliidentificacionFiscal";
            this.colPedidoClienteCliidentificacionFiscal.Name = "colPedidoClienteCliidentificacionFiscal";
            // 
            // colpedidoCliente_observacion
            // 
            this.colpedidoCliente_observacion.FieldName = "pedidoCliente_observacion";
            this.colpedidoCliente_observacion.Name = "colpedidoCliente_observacion";
            // 
            // colpedidoCliente_operador_fk
            // 
            this.colpedidoCliente_operador_fk.Caption = "Cód. Depen";
            this.colpedidoCliente_operador_fk.FieldName = "pedidoCliente_CodDep";
            this.colpedidoCliente_operador_fk.Name = "colpedidoCliente_operador_fk";
            // 
            // colpedidoCliente_notaInterna
            // 
            this.colpedidoCliente_notaInterna.FieldName = "pedidoCliente_notaInterna";
            this.colpedidoCliente_notaInterna.Name = "colpedidoCliente_notaInterna";
            // 
            // colpedidoCliente_clitelefono
            // 
            this.colpedidoCliente_clitelefono.FieldName = "pedidoCliente_clitelefono";
            this.colpedidoCliente_clitelefono.Name = "colpedidoCliente_clitelefono";
            // 
            // colpedidoCliente_estado_fk
            // 
            this.colpedidoCliente_estado_fk.FieldName = "pedidoCliente_estado_fk";
            this.colpedidoCliente_estado_fk.Name = "colpedidoCliente_estado_fk";
            // 
            // colPedidoClienteCliprovEnvio
            // 
            this.colPedidoClienteCliprovEnvio.Caption = "Provincia";
            this.colPedidoClienteCliprovEnvio.FieldName = "pedidoCliente_cliprovEnvio";
            this.colPedidoClienteCliprovEnvio.Name = "colPedidoClienteCliprovEnvio";
            this.colPedidoClienteCliprovEnvio.Visible = true;
            this.colPedidoClienteCliprovEnvio.VisibleIndex = 6;
            this.colPedidoClienteCliprovEnvio.Width = 86;
            // 
            // colpedidoCliente_envioPorAgencia
            // 
            this.colpedidoCliente_envioPorAgencia.FieldName = "pedidoCliente_envioPorAgencia";
            this.colpedidoCliente_envioPorAgencia.Name = "colpedidoCliente_envioPorAgencia";
            // 
            // colpedidoCliente_cliprovinciaFact
            // 
            this.colpedidoCliente_cliprovinciaFact.FieldName = "pedidoCliente_cliprovinciaFact";
            this.colpedidoCliente_cliprovinciaFact.Name = "colpedidoCliente_cliprovinciaFact";
            // 
            // colPedidoClienteEstadoDesc
            // 
            this.colPedidoClienteEstadoDesc.Caption = "Estado";
            this.colPedidoClienteEstadoDesc.FieldName = "pedidoCliente_estado_desc";
            this.colPedidoClienteEstadoDesc.Name = "colPedidoClienteEstadoDesc";
            this.colPedidoClienteEstadoDesc.Visible = true;
            this.colPedidoClienteEstadoDesc.VisibleIndex = 7;
            this.colPedidoClienteEstadoDesc.Width = 67;
            // 
            // colPedidoClienteOperadorNombre
            // 
            this.colPedidoClienteOperadorNombre.Caption = "Nom. Dependiente";
            this.colPedidoClienteOperadorNombre.FieldName = "Nomdependiente";
            this.colPedidoClienteOperadorNombre.Name = "colPedidoClienteOperadorNombre";
            this.colPedidoClienteOperadorNombre.Visible = true;
            this.colPedidoClienteOperadorNombre.VisibleIndex = 8;
            this.colPedidoClienteOperadorNombre.Width = 143;
            // 
            // Preparar
            // 
            this.Preparar.Caption = "Preparar";
            this.Preparar.ColumnEdit = this.repositoryItemPictureEdit4;
            this.Preparar.FieldName = "Preparar";
            this.Preparar.Name = "Preparar";
            this.Preparar.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.Preparar.Visible = true;
            this.Preparar.VisibleIndex = 9;
            this.Preparar.Width = 68;
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.AllowFocused = false;
            this.repositoryItemPictureEdit4.Appearance.Image = global::galriVik.Properties.Resources.x_office_spreadsheet;
            this.repositoryItemPictureEdit4.Appearance.Options.UseImage = true;
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // colpedidoCliente_clicalleFact
            // 
            this.colpedidoCliente_clicalleFact.FieldName = "pedidoCliente_clicalleFact";
            this.colpedidoCliente_clicalleFact.Name = "colpedidoCliente_clicalleFact";
            // 
            // Servir
            // 
            this.Servir.Caption = "Servir";
            this.Servir.ColumnEdit = this.repositoryItemPictureEdit3;
            this.Servir.FieldName = "Servir";
            this.Servir.Name = "Servir";
            this.Servir.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.Servir.Visible = true;
            this.Servir.VisibleIndex = 10;
            this.Servir.Width = 44;
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // colpedidoCliente_clipaisFact
            // 
            this.colpedidoCliente_clipaisFact.FieldName = "pedidoCliente_clipaisFact";
            this.colpedidoCliente_clipaisFact.Name = "colpedidoCliente_clipaisFact";
            // 
            // colpedidoCliente_clioLocalidadFact
            // 
            this.colpedidoCliente_clioLocalidadFact.FieldName = "pedidoCliente_clioLocalidadFact";
            this.colpedidoCliente_clioLocalidadFact.Name = "colpedidoCliente_clioLocalidadFact";
            // 
            // colpedidoCliente_clicodPostalEnvio
            // 
            this.colpedidoCliente_clicodPostalEnvio.FieldName = "pedidoCliente_clicodPostalEnvio";
            this.colpedidoCliente_clicodPostalEnvio.Name = "colpedidoCliente_clicodPostalEnvio";
            // 
            // colpedidoCliente_clipaisEnvio
            // 
            this.colpedidoCliente_clipaisEnvio.FieldName = "pedidoCliente_clipaisEnvio";
            this.colpedidoCliente_clipaisEnvio.Name = "colpedidoCliente_clipaisEnvio";
            // 
            // colpedidoCliente_cligrupoIva
            // 
            this.colpedidoCliente_cligrupoIva.FieldName = "pedidoCliente_cligrupoIva";
            this.colpedidoCliente_cligrupoIva.Name = "colpedidoCliente_cligrupoIva";
            // 
            // colpedidoCliente_clicondicionPago_fk
            // 
            this.colpedidoCliente_clicondicionPago_fk.FieldName = "pedidoCliente_clicondicionPago_fk";
            this.colpedidoCliente_clicondicionPago_fk.Name = "colpedidoCliente_clicondicionPago_fk";
            // 
            // colpedidoCliente_clilocalidadFact
            // 
            this.colpedidoCliente_clilocalidadFact.FieldName = "pedidoCliente_clilocalidadFact";
            this.colpedidoCliente_clilocalidadFact.Name = "colpedidoCliente_clilocalidadFact";
            // 
            // colpedidoCliente_clioLocalidadEnv
            // 
            this.colpedidoCliente_clioLocalidadEnv.FieldName = "pedidoCliente_clioLocalidadEnv";
            this.colpedidoCliente_clioLocalidadEnv.Name = "colpedidoCliente_clioLocalidadEnv";
            // 
            // colpedidoCliente_clilocalidadEnv
            // 
            this.colpedidoCliente_clilocalidadEnv.FieldName = "pedidoCliente_clilocalidadEnv";
            this.colpedidoCliente_clilocalidadEnv.Name = "colpedidoCliente_clilocalidadEnv";
            // 
            // colpedidoCliente_clicodPostalFact
            // 
            this.colpedidoCliente_clicodPostalFact.FieldName = "pedidoCliente_clicodPostalFact";
            this.colpedidoCliente_clicodPostalFact.Name = "colpedidoCliente_clicodPostalFact";
            // 
            // colpedidoCliente_cliaplicaRE
            // 
            this.colpedidoCliente_cliaplicaRE.FieldName = "pedidoCliente_cliaplicaRE";
            this.colpedidoCliente_cliaplicaRE.Name = "colpedidoCliente_cliaplicaRE";
            // 
            // colpedidoCliente_clibancoCodigo
            // 
            this.colpedidoCliente_clibancoCodigo.FieldName = "pedidoCliente_clibancoCodigo";
            this.colpedidoCliente_clibancoCodigo.Name = "colpedidoCliente_clibancoCodigo";
            // 
            // colpedidoCliente_clibancoCuenta
            // 
            this.colpedidoCliente_clibancoCuenta.FieldName = "pedidoCliente_clibancoCuenta";
            this.colpedidoCliente_clibancoCuenta.Name = "colpedidoCliente_clibancoCuenta";
            // 
            // colpedidoCliente_clibancoDC
            // 
            this.colpedidoCliente_clibancoDC.FieldName = "pedidoCliente_clibancoDC";
            this.colpedidoCliente_clibancoDC.Name = "colpedidoCliente_clibancoDC";
            // 
            // colpedidoCliente_clibancoOficina
            // 
            this.colpedidoCliente_clibancoOficina.FieldName = "pedidoCliente_clibancoOficina";
            this.colpedidoCliente_clibancoOficina.Name = "colpedidoCliente_clibancoOficina";
            // 
            // colpedidoCliente_clicalleEnv
            // 
            this.colpedidoCliente_clicalleEnv.FieldName = "pedidoCliente_clicalleEnv";
            this.colpedidoCliente_clicalleEnv.Name = "colpedidoCliente_clicalleEnv";
            // 
            // FpagoWeb
            // 
            this.FpagoWeb.Caption = "F. Pago Pedido Web";
            this.FpagoWeb.FieldName = "pedidoCliente_FormaPagoWeb";
            this.FpagoWeb.Name = "FpagoWeb";
            // 
            // Nombre_Provincia_fac
            // 
            this.Nombre_Provincia_fac.Caption = "Nombre Provincia Fac";
            this.Nombre_Provincia_fac.FieldName = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.Name = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // Nombre_Localidad_Fac
            // 
            this.Nombre_Localidad_Fac.Caption = "Nombre Localidad Fac";
            this.Nombre_Localidad_Fac.FieldName = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.Name = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // Nombre_Localidad_Env
            // 
            this.Nombre_Localidad_Env.Caption = "Nombre Localidad Env";
            this.Nombre_Localidad_Env.FieldName = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.Name = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // colnumdelega
            // 
            this.colnumdelega.Caption = "Cod. Delegación";
            this.colnumdelega.FieldName = "delegacion";
            this.colnumdelega.Name = "colnumdelega";
            // 
            // colnombredelega
            // 
            this.colnombredelega.Caption = "Nombre Delegación";
            this.colnombredelega.FieldName = "Nombre";
            this.colnombredelega.Name = "colnombredelega";
            // 
            // CodDep
            // 
            this.CodDep.Caption = "Cod. Departamento";
            this.CodDep.FieldName = "CodDep";
            this.CodDep.Name = "CodDep";
            // 
            // NomDep
            // 
            this.NomDep.Caption = "Nom. Departamento";
            this.NomDep.FieldName = "NomDep";
            this.NomDep.Name = "NomDep";
            // 
            // colcodtras
            // 
            this.colcodtras.Caption = "Cód. Transportista";
            this.colcodtras.FieldName = "Codtras";
            this.colcodtras.Name = "colcodtras";
            // 
            // colnombretras
            // 
            this.colnombretras.Caption = "Nombre Transpostista";
            this.colnombretras.FieldName = "Nombretras";
            this.colnombretras.Name = "colnombretras";
            // 
            // colnombrecamion
            // 
            this.colnombrecamion.Caption = "Camión";
            this.colnombrecamion.FieldName = "Nombrecamion";
            this.colnombrecamion.Name = "colnombrecamion";
            // 
            // colnombrecond
            // 
            this.colnombrecond.Caption = "Conductor";
            this.colnombrecond.FieldName = "Nombrecond";
            this.colnombrecond.Name = "colnombrecond";
            // 
            // colcifcond
            // 
            this.colcifcond.Caption = "NIF. Conductor";
            this.colcifcond.FieldName = "Cifcond";
            this.colcifcond.Name = "colcifcond";
            // 
            // coldirecciontrans
            // 
            this.coldirecciontrans.Caption = "Direcc. Transportista";
            this.coldirecciontrans.FieldName = "Direcctras";
            this.coldirecciontrans.Name = "coldirecciontrans";
            // 
            // colmatricula
            // 
            this.colmatricula.Caption = "Matrícula";
            this.colmatricula.FieldName = "Camatricula";
            this.colmatricula.Name = "colmatricula";
            // 
            // colremolque
            // 
            this.colremolque.Caption = "Matrícula Remolque";
            this.colremolque.FieldName = "Rematricula";
            this.colremolque.Name = "colremolque";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Fecha Recogida";
            this.gridColumn1.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn1.FieldName = "Fecharecogida";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Fecha Entrega";
            this.gridColumn2.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = "Fechaentrega";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // colpedidoprov
            // 
            this.colpedidoprov.Caption = "Ped. Proveedor";
            this.colpedidoprov.FieldName = "Pedidoprov";
            this.colpedidoprov.Name = "colpedidoprov";
            // 
            // colpreparado
            // 
            this.colpreparado.AppearanceCell.Options.UseTextOptions = true;
            this.colpreparado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colpreparado.Caption = "Preparado";
            this.colpreparado.FieldName = "colpreparado";
            this.colpreparado.Name = "colpreparado";
            this.colpreparado.UnboundExpression = "Iif([Preparado] == 0,\'No\'  ,\'SI\' )";
            this.colpreparado.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // coloperario
            // 
            this.coloperario.Caption = "Operador";
            this.coloperario.FieldName = "pedidoCliente_operador_nombre";
            this.coloperario.Name = "coloperario";
            // 
            // colcodoperario
            // 
            this.colcodoperario.Caption = "Cod. Operador";
            this.colcodoperario.FieldName = "pedidoCliente_operador_fk";
            this.colcodoperario.Name = "colcodoperario";
            // 
            // colventaanticipada
            // 
            this.colventaanticipada.Caption = "Venta Anticipada";
            this.colventaanticipada.FieldName = "Anticipada";
            this.colventaanticipada.Name = "colventaanticipada";
            // 
            // colfechaoperacion
            // 
            this.colfechaoperacion.Caption = "Fecha Entrega/Recogida";
            this.colfechaoperacion.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colfechaoperacion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfechaoperacion.FieldName = "Fecha";
            this.colfechaoperacion.Name = "colfechaoperacion";
            // 
            // coltrasporte
            // 
            this.coltrasporte.AppearanceCell.Options.UseTextOptions = true;
            this.coltrasporte.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coltrasporte.Caption = "Transporte";
            this.coltrasporte.FieldName = "coltrasporte";
            this.coltrasporte.Name = "coltrasporte";
            this.coltrasporte.UnboundExpression = "Iif([Trasporte] == 0,\'No\'  ,\'SI\' )";
            this.coltrasporte.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colnombreprioridad
            // 
            this.colnombreprioridad.Caption = "Prioridad";
            this.colnombreprioridad.FieldName = "Pnombre";
            this.colnombreprioridad.Name = "colnombreprioridad";
            // 
            // colpreferente
            // 
            this.colpreferente.AppearanceCell.Options.UseTextOptions = true;
            this.colpreferente.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colpreferente.Caption = "Preferente";
            this.colpreferente.FieldName = "colpreferente";
            this.colpreferente.Name = "colpreferente";
            this.colpreferente.UnboundExpression = "Iif([Preferente] == 0,\'No\'  ,\'SI\' )";
            this.colpreferente.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colprioridadvalor
            // 
            this.colprioridadvalor.Caption = "Prioridad Valor";
            this.colprioridadvalor.FieldName = "Pvalor";
            this.colprioridadvalor.Name = "colprioridadvalor";
            // 
            // colagente
            // 
            this.colagente.Caption = "Cod. Agente";
            this.colagente.FieldName = "Codagente";
            this.colagente.Name = "colagente";
            // 
            // colnomagente
            // 
            this.colnomagente.Caption = "Agente";
            this.colnomagente.FieldName = "Nomagente";
            this.colnomagente.Name = "colnomagente";
            // 
            // colfecharuta
            // 
            this.colfecharuta.Caption = "Fecha Carga";
            this.colfecharuta.FieldName = "Fechacarga";
            this.colfecharuta.Name = "colfecharuta";
            // 
            // colcodruta
            // 
            this.colcodruta.Caption = "Cód. Ruta";
            this.colcodruta.FieldName = "Codruta";
            this.colcodruta.Name = "colcodruta";
            // 
            // colnomruta
            // 
            this.colnomruta.Caption = "Nom. Ruta";
            this.colnomruta.FieldName = "Nombreruta";
            this.colnomruta.Name = "colnomruta";
            // 
            // colentragareal
            // 
            this.colentragareal.Caption = "F. Entrega Real";
            this.colentragareal.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colentragareal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colentragareal.FieldName = "pedidocliente_freal_ent";
            this.colentragareal.Name = "colentragareal";
            // 
            // colprevinstalacion
            // 
            this.colprevinstalacion.Caption = "F. Prev. Instal.";
            this.colprevinstalacion.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colprevinstalacion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colprevinstalacion.FieldName = "pedidocliente_fprv_inst";
            this.colprevinstalacion.Name = "colprevinstalacion";
            // 
            // colinsta
            // 
            this.colinsta.Caption = "F. Real Instal.";
            this.colinsta.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colinsta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colinsta.FieldName = "pedidocliente_freal_inst";
            this.colinsta.Name = "colinsta";
            // 
            // colnumobra
            // 
            this.colnumobra.Caption = "Núm. Obra";
            this.colnumobra.FieldName = "Numobra";
            this.colnumobra.Name = "colnumobra";
            // 
            // colnombreobra
            // 
            this.colnombreobra.Caption = "Nombre Obra";
            this.colnombreobra.FieldName = "Nombreobra";
            this.colnombreobra.Name = "colnombreobra";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Images = this.imageCollection1;
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "package-x-generic.png");
            this.imageCollection1.Images.SetKeyName(1, "go-next.png");
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemImageEdit3
            // 
            this.repositoryItemImageEdit3.AutoHeight = false;
            this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
            // 
            // erpPedidoClienteCollection1
            // 
            this.erpPedidoClienteCollection1.AllowDelete = true;
            this.erpPedidoClienteCollection1.AllowEdit = true;
            this.erpPedidoClienteCollection1.AllowNew = true;
            this.erpPedidoClienteCollection1.EnableHierarchicalBinding = true;
            this.erpPedidoClienteCollection1.Filter = "";
            this.erpPedidoClienteCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPedidoClienteCollection1.Sort = "";
            // 
            // vistaVentasSemanaAnoCollection1
            // 
            this.vistaVentasSemanaAnoCollection1.AllowDelete = true;
            this.vistaVentasSemanaAnoCollection1.AllowEdit = true;
            this.vistaVentasSemanaAnoCollection1.AllowNew = true;
            this.vistaVentasSemanaAnoCollection1.EnableHierarchicalBinding = true;
            this.vistaVentasSemanaAnoCollection1.Filter = "";
            this.vistaVentasSemanaAnoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.vistaVentasSemanaAnoCollection1.Sort = "";
            // 
            // frmListPedClienteServir
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.tsBttFiltrar;
            this.ClientSize = new System.Drawing.Size(896, 703);
            this.Controls.Add(this.eRP_PEDIDO_CLIENTEBindingNavigator);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListPedClienteServir.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmListPedClienteServir";
            this.Text = "Pedidos pendientes";
            this.Titulo = "Pedidos pendientes";
            this.Load += new System.EventHandler(this.frmListPedCliente_Load);
            this.Shown += new System.EventHandler(this.frmListPedClienteServir_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListPedCliente_KeyUp);
            this.Controls.SetChildIndex(this.eRP_PEDIDO_CLIENTEBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            this.eRP_PEDIDO_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_PEDIDO_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTEBindingNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedClienteDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugPedidosClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
