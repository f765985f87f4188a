/*
 * Configures the main form's menu, status bar, docking panels and tabbed view, wires its load and
 * item-click handlers, then finishes initialization and layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using BusinessObjects;
using galriVik.Properties;

namespace galriVik
{
    public partial class MainNuevoSGI : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The EndInit, ResumeLayout and PerformLayout calls at the end must come after all the
        /// item and control settings above.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainNuevoSGI));
            this.barButtonItem61.Caption = "Actualiza referencia vencimiento";
            this.barButtonItem61.Id = 169;
            this.barButtonItem61.Name = "barButtonItem61";
            this.barButtonItemNumCuota.Caption = "Actualiza num_cuota vencimiento";
            this.barButtonItemNumCuota.Id = 170;
            this.barButtonItemNumCuota.Name = "barButtonItemNumCuota";
            this.barButtonItemRenumeraAlbaranProveedor.Caption = "Renumera Albarán Proveedor";
            this.barButtonItemRenumeraAlbaranProveedor.Id = 172;
            this.barButtonItemRenumeraAlbaranProveedor.Name = "barButtonItemRenumeraAlbaranProveedor";
            this.barButtonItemMovAlbProv.Caption = "Actualiza Doc Movimiento Albaran Prov";
            this.barButtonItemMovAlbProv.Id = 173;
            this.barButtonItemMovAlbProv.Name = "barButtonItemMovAlbProv";
            this.CreaReglasActPrecios.Caption = "Crear Reglas de Actualizacion de precios";
            this.CreaReglasActPrecios.Id = 177;
            this.CreaReglasActPrecios.Name = "CreaReglasActPrecios";
            this.barButtonItem62.Caption = "Actualiza Tabla Contadores";
            this.barButtonItem62.Id = 178;
            this.barButtonItem62.Name = "barButtonItem62";
            this.barnumeroobras.Caption = "Actualiza Número Obras";
            this.barnumeroobras.Id = 179;
            this.barnumeroobras.Name = "barnumeroobras";
            this.baralbarannulos.Caption = "Actualiza datos bases nulas (traspaso)";
            this.baralbarannulos.Id = 180;
            this.baralbarannulos.Name = "baralbarannulos";
            //
            // btnimportaformatos
            // 
            this.btnimportaformatos.Caption = "Importar todos los formatos impresos";
            this.btnimportaformatos.Id = 182;
            this.btnimportaformatos.Name = "btnimportaformatos";
            //
            // btncobradofac
            // 
            this.btncobradofac.Caption = "Actualiza Cobrado facturas";
            this.btncobradofac.Id = 182;
            this.btncobradofac.Name = "btncobradofac";
            // 
            // barButtonItemDuplicadosCobros
            // 
            this.barButtonItemDuplicadosCobros.Caption = "Eliminar Cobros Duplicados Albarán";
            this.barButtonItemDuplicadosCobros.Id = 182;
            this.barButtonItemDuplicadosCobros.Name = "barButtonItemDuplicadosCobros";
            // 
            // barButtonItemAlbaranesDesfasados
            // 
            this.barButtonItemAlbaranesDesfasados.Caption = "Apuntar cobro de albarán desfasado a Factura ";
            this.barButtonItemAlbaranesDesfasados.Id = 183;
            this.barButtonItemAlbaranesDesfasados.Name = "barButtonItemAlbaranesDesfasados";
            // 
            // barButtonItemCuadreAlbaran
            // 
            this.barButtonItemCuadreAlbaran.Caption = "Cuadre Cobrado de Albarán";
            this.barButtonItemCuadreAlbaran.Id = 184;
            this.barButtonItemCuadreAlbaran.Name = "barButtonItemCuadreAlbaran";
            //
            // barButtonItemDeleteAlbaranCompuesto
            // 
            this.barButtonItemDeleteAlbaranCompuesto.Caption = "Eliminar Albaran Compuesto";
            this.barButtonItemDeleteAlbaranCompuesto.Id = 185;
            this.barButtonItemDeleteAlbaranCompuesto.Name = "barButtonItemDeleteAlbaranCompuesto";
            // 
            // barButtonPagoProveedores
            // 
            this.barButtonPagoProveedores.Caption = "Restablecer Pagos Proveedores";
            this.barButtonPagoProveedores.Id = 188;
            this.barButtonPagoProveedores.Name = "barButtonPagoProveedores";
            // 
            // barButtonItemReconstruccion
            // 
            this.barButtonItemReconstruccion.Caption = "Reconstruccion de Documentos";
            this.barButtonItemReconstruccion.Id = 189;
            this.barButtonItemReconstruccion.Name = "barButtonItemReconstruccion";
            //
            // barButtonItemFechaExtintor
            // 
            this.barButtonItemFechaExtintor.Caption = "Actualizar Fecha Retimbrado y Ultima Revision";
            this.barButtonItemFechaExtintor.Id = 190;
            this.barButtonItemFechaExtintor.Name = "barButtonItemFechaExtintor";
            //
            // barButtonItemsincrousr
            // 
            this.barButtonItemsincrousr.Caption = "Sincronizar usuarios del sistema";
            this.barButtonItemsincrousr.Id = 194;
            this.barButtonItemsincrousr.Name = "barButtonItemsincrousr";

            this.barButtonItemdetalledesglose.Caption = "Rellena Desglose Detalle Caja";
            this.barButtonItemdetalledesglose.Id = 197;
            this.barButtonItemdetalledesglose.Name = "barButtonItemdetalledesglose";

            this.barButtonItemivaprov.Caption = "Inicializa Iva Proveedores";
            this.barButtonItemivaprov.Id = 205;
            this.barButtonItemivaprov.Name = "barButtonItemivaprov";

            this.barButtonItemCobraAlbaranDeFacturaPagada.Caption = "Cobra albaranes de facturas cobradas";
            this.barButtonItemCobraAlbaranDeFacturaPagada.Id = 207;
            this.barButtonItemCobraAlbaranDeFacturaPagada.Name = "barButtonItemCobraAlbaranDeFacturaPagada";

            this.barButtonItemInsertaPermisos.Caption = "Insertar Permisos";
            this.barButtonItemInsertaPermisos.Id = 210;
            this.barButtonItemInsertaPermisos.Name = "barButtonItemInsertaPermisos";

            this.barButtonItemimportaemail.Caption = "Importa Email";
            this.barButtonItemimportaemail.Id = 214;
            this.barButtonItemimportaemail.Name = "barButtonItemimportaemail";

            this.barButtonItemimportacliente.Caption = "Importa Clientes";
            this.barButtonItemimportacliente.Id = 216;
            this.barButtonItemimportacliente.Name = "barButtonItemimportacliente";

            this.barButtonItemalbnulos.Caption = "Actualiza albarán nulos";
            this.barButtonItemalbnulos.Id = 219;
            this.barButtonItemalbnulos.Name = "barButtonItemalbnulos";


            this.barButtontotalcobrarprov.Caption = "Actualiza Total Cobrar Prov";
            this.barButtontotalcobrarprov.Id = 221;
            this.barButtontotalcobrarprov.Name = "barButtontotalcobrarprov";
            // 
            // barButtonItemAlbaranesTraspasados
            // 
            this.barButtonItemAlbaranesTraspasados.Caption = "Actualiza Saldo Pendiente de Albaranes Trasp";
            this.barButtonItemAlbaranesTraspasados.Id = 222;
            this.barButtonItemAlbaranesTraspasados.Name = "barButtonItemAlbaranesTraspasados";
            // 
            // barButtonItemActSaldoPen
            // 
            this.barButtonItemActSaldoPen.Caption = "Actualiza Cuadre Saldo Cliente de Alb Pendiente";
            this.barButtonItemActSaldoPen.Id = 223;
            this.barButtonItemActSaldoPen.Name = "barButtonItemActSaldoPen";

            this.barButtonItemimportaprov.Caption = "Importa Proveedores";
            this.barButtonItemimportaprov.Id = 224;
            this.barButtonItemimportaprov.Name = "barButtonItemimportaprov";

            this.barButtonItemcapitulo.Caption = "Insertar Datos Capitulo";
            this.barButtonItemcapitulo.Id = 236;
            this.barButtonItemcapitulo.Name = "barButtonItemcapitulo";

            this.barButtonItemtarifaorden.Caption = "Actualizar Orden Tarifa";
            this.barButtonItemtarifaorden.Id = 241;
            this.barButtonItemtarifaorden.Name = "barButtonItemtarifaorden";

            this.barButtonItemcobrafac.Caption = "Cobra Todos los Documentos";
            this.barButtonItemcobrafac.Id = 242;
            this.barButtonItemcobrafac.Name = "barButtonItemcobrafac";

            this.barButtonItemsolore.Caption = "Solo Reconstruye Documentos";
            this.barButtonItemsolore.Id = 243;
            this.barButtonItemsolore.Name = "barButtonItemsolore";
            //
            // barButtonItempactosdefecto
            // 
            this.barButtonItempactosdefecto.Caption = "Iniciar Pactos Por Defecto";
            this.barButtonItempactosdefecto.Id = 245;
            this.barButtonItempactosdefecto.Name = "barButtonItempactosdefecto";

            this.barButtonItemgarantia.Caption = "Rellena Datos Garantia";
            this.barButtonItemgarantia.Id = 246;
            this.barButtonItemgarantia.Name = "barButtonItemgarantia";
            // 
            // barButtonItemparte
            // 
            this.barButtonItemparte.Caption = "Rellena Datos Parte Aviso";
            this.barButtonItemparte.Id = 253;
            this.barButtonItemparte.Name = "barButtonItemparte";
            //
            // barButtonItempacto
            // 
            this.barButtonItempacto.Caption = "Rellena Referencia de Proveedores de Pactos";
            this.barButtonItempacto.Id = 254;
            this.barButtonItempacto.Name = "barButtonItempacto";

            this.btnactclavecobro.Caption = "Actualiza clave cobro remesas(cobros/pagos/Nóminas)";
            this.btnactclavecobro.Id = 302;
            this.btnactclavecobro.Name = "btnactclavecobro";

            this.btnrecalculopreciosobra.Caption = "Recalcular Cargos Materiales a Precio de Costo";
            this.btnrecalculopreciosobra.Id = 304;
            this.btnrecalculopreciosobra.Name = "btnrecalculopreciosobra";

            this.barButtonItemrecalculorealizado.Caption = "Recalcular Realizado Obra (Materiales )";
            this.barButtonItemrecalculorealizado.Id = 303;
            this.barButtonItemrecalculorealizado.Name = "barButtonItemrecalculorealizado";

            //
            // btnrecalculaidspetmov
            // 
            this.btnrecalculaidspetmov.Caption = "Recalcular Ids Movimientos de Peticiones";
            this.btnrecalculaidspetmov.Id = 309;
            this.btnrecalculaidspetmov.Name = "btnrecalculaidspetmov";

            this.btnactformatosgnerador.Caption = "Actualizar parametros de formatos de generador de informes";
            this.btnactformatosgnerador.Id = 322;
            this.btnactformatosgnerador.Name = "btnactformatosgnerador";
            //
            // barButtonItemestadospedcliente
            // 
            this.barButtonItemestadospedcliente.Caption = "Actualiza Estados  Pedidos Cliente";
            this.barButtonItemestadospedcliente.Id = 336;
            this.barButtonItemestadospedcliente.Name = "barButtonItemestadospedcliente";

            this.BtnActPrecioComponentes.Caption = "Actualizar Precio artículos desglose componentes";
            this.BtnActPrecioComponentes.Id = 323;
            this.BtnActPrecioComponentes.Name = "BtnActPrecioComponentes";

            this.barButtonItemtraspaso.Caption = "Traspaso Completo";
            this.barButtonItemtraspaso.Id = 337;
            this.barButtonItemtraspaso.Name = "barButtonItemtraspaso";

            this.btngeneracfg.Caption = "Generar tabla de archivos CFG";
            this.btngeneracfg.Id = 338;
            this.btngeneracfg.Name = "btngeneracfg";
            this.btngeneracfg.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //
            // barButtonItemdepartamentos
            // 
            this.barButtonItemdepartamentos.Caption = "Importa Departamentos";
            this.barButtonItemdepartamentos.Id = 327;
            this.barButtonItemdepartamentos.Name = "barButtonItemdepartamentos";

            this.BtnCreaOperadores.Caption = "Crear Operadores (Produccion) a partir de empleados";
            this.BtnCreaOperadores.Id = 342;
            this.BtnCreaOperadores.Name = "BtnCreaOperadores";

            this.barButtonItemrefrescauidad.Caption = "Refresca Unidad de negocio de departamentos en documentos";
            this.barButtonItemrefrescauidad.Id = 341;
            this.barButtonItemrefrescauidad.Name = "barButtonItemrefrescauidad";

            this.barButtonItemalbaranespedido.Caption = "Crea Albaranes de Proveedor de Pedidos de Proveedor (Traspaso)";
            this.barButtonItemalbaranespedido.Id = 348;
            this.barButtonItemalbaranespedido.Name = "barButtonItemalbaranespedido";

            this.btncreamovimientos.Caption = "Crear Movimientos Caja de Facturas Emitidas (Cobrado<>0) sin Movimientos";
            this.btncreamovimientos.Id = 337;
            this.btncreamovimientos.Name = "btncreamovimientos";

            this.barButtonItemalbdemov.Caption = "Crear Albaranes de Proveedor de Movimientos de Almacen(Traspaso)";
            this.barButtonItemalbdemov.Id = 349;
            this.barButtonItemalbdemov.Name = "barButtonItemalbdemov";

            this.barButtonItemimportafamilias.Caption = "Importa Familias";
            this.barButtonItemimportafamilias.Id = 363;
            this.barButtonItemimportafamilias.Name = "barButtonItemimportafamilias";

            this.barButtonItemImportamadera.Caption = "Importa Madera";
            this.barButtonItemImportamadera.Id = 364;
            this.barButtonItemImportamadera.Name = "barButtonItemImportamadera";

            this.barButtonItemReorganizaclt.Caption = "Reorganiza Clientes desde Excell";
            this.barButtonItemReorganizaclt.Id = 365;
            this.barButtonItemReorganizaclt.Name = "barButtonItemReorganizaclt";

            this.barButtonItemReorprov.Caption = "Reorganiza Proveedores desde Excell";
            this.barButtonItemReorprov.Id = 366;
            this.barButtonItemReorprov.Name = "barButtonItemReorprov";

            this.barButtonItemrecalcularconstomadera.Caption = "Recalcular Costo Madera desde Excel";
            this.barButtonItemrecalcularconstomadera.Id = 367;
            this.barButtonItemrecalcularconstomadera.Name = "barButtonItemrecalcularconstomadera";

            this.barButtonItem67.Caption = "Actualizar códigos de población a partir cod postal (clientes/proveedores)";
            this.barButtonItem67.Id = 356;
            this.barButtonItem67.Name = "barButtonItem67";

            this.barButtonItemregistraemp.Caption = "Registra empleado";
            this.barButtonItemregistraemp.Id = 372;
            this.barButtonItemregistraemp.Name = "barButtonItemregistraemp";

            this.btnrenumeracodcli.Caption = "Renumerar  códigos de todos los clientes";
            this.btnrenumeracodcli.Id = 380;
            this.btnrenumeracodcli.Name = "btnrenumeracodcli";

            this.btnrenumeropro.Caption = "Renumerar códigos de todos los proveedores";
            this.btnrenumeropro.Id = 381;
            this.btnrenumeropro.Name = "btnrenumeropro";
            //
            // iPaintStyle
            //
            this.iPaintStyle.Caption = "Estilo";
            this.iPaintStyle.Id = 94;
            this.iPaintStyle.Name = "iPaintStyle";
            //
            //barButtonItem12
            //
            this.barButtonItem12.Caption = "Menu Lateral";
            this.barButtonItem12.Id = 101;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.Visibility = BarItemVisibility.Never;
            //
            // barSubItem16
            //
            this.barSubItem16.Caption = "Contabilidad";
            this.barSubItem16.Id = 425;
            this.barSubItem16.LinksPersistInfo.AddRange(new LinkPersistInfo[] { 
            new LinkPersistInfo(this.barButtonItem73), 
            new LinkPersistInfo(this.barButtonItem74), 
            new LinkPersistInfo(this.barSubItem17), 
            new LinkPersistInfo(this.facturasButton)});
            this.barSubItem16.Name = "barSubItem16";
            this.barSubItem16.Visibility = BarItemVisibility.Never;
            //
            // barButtonItem73
            //
            this.barButtonItem73.Caption = "Cuentas PGC";
            this.barButtonItem73.Id = 427;
            this.barButtonItem73.Name = "barButtonItem73";
            //
            // barButtonItem74
            //
            this.barButtonItem74.Caption = "Datos Generales";
            this.barButtonItem74.Id = 428;
            this.barButtonItem74.Name = "barButtonItem74";
            //
            // barSubItem17
            //
            this.barSubItem17.Caption = "Tablas Auxiliares";
            this.barSubItem17.Id = 431;
            this.barSubItem17.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.centroTrabajoButton),
            new LinkPersistInfo(this.barButtonTablasIva),
            new LinkPersistInfo(this.formasPagoButton),
            new LinkPersistInfo(this.diariosButton),
            new LinkPersistInfo(this.conceptosAutomaticosButton),
            new LinkPersistInfo(this.centroTrabajoButton),
            new LinkPersistInfo(this.barButtonTablasIva),
            new LinkPersistInfo(this.formasPagoButton)});
            this.barSubItem17.Name = "barSubItem17";
            //
            // centroTrabajoButton
            //
            this.centroTrabajoButton.Caption = "Centros de Trabajo";
            this.centroTrabajoButton.Id = 438;
            this.centroTrabajoButton.Name = "centroTrabajoButton";
            //
            // barButtonTablasIva
            //
            this.barButtonTablasIva.Caption = "Tablas Iva";
            this.barButtonTablasIva.Id = 429;
            this.barButtonTablasIva.Name = "barButtonTablasIva";
            //
            // formasPagoButton
            //
            this.formasPagoButton.Caption = "Formas de Pago";
            this.formasPagoButton.Id = 445;
            this.formasPagoButton.Name = "formasPagoButton";
            //
            // diariosButton
            //
            this.diariosButton.Caption = "Diarios";
            this.diariosButton.Id = 433;
            this.diariosButton.Name = "diariosButton";
            //
            // conceptosAutomaticosButton
            //
            this.conceptosAutomaticosButton.Caption = "Conceptos Automáticos";
            this.conceptosAutomaticosButton.Id = 444;
            this.conceptosAutomaticosButton.Name = "conceptosAutomaticosButton";
            //
            // facturasButton
            //
            this.facturasButton.Caption = "Facturas";
            this.facturasButton.Id = 450;
            this.facturasButton.Name = "facturasButton";
            //
            // barSubItemAyuda
            //
            this.barSubItemAyuda.Caption = "Ayuda";
            this.barSubItemAyuda.Id = 199;
            this.barSubItemAyuda.LinksPersistInfo.AddRange(new LinkPersistInfo[] { 
            new LinkPersistInfo(this.barSubItemSoporte),
            new LinkPersistInfo(this.barButtonItemAcercade)});
            this.barSubItemAyuda.Name = "barSubItemAyuda";
            //
            // barSubItemSoporte
            //
            this.barSubItemSoporte.Caption = "Soporte";
            this.barSubItemSoporte.Id = 200;
            this.barSubItemSoporte.LinksPersistInfo.AddRange(new LinkPersistInfo[] { 
            new LinkPersistInfo(this.barButtonItemSA),
            new LinkPersistInfo(this.barButtonItemSB),
            new LinkPersistInfo(this.barButtonItemSC)});
            this.barSubItemSoporte.Name = "barSubItemSoporte";

            this.barButtonItemSA.Caption = "AnyDesk";
            this.barButtonItemSA.Id = 201;
            this.barButtonItemSA.Name = "barButtonItemSA";

            this.barButtonItemSB.Caption = "Supremo";
            this.barButtonItemSB.Id = 202;
            this.barButtonItemSB.Name = "barButtonItemSB";

            this.barButtonItemSC.Caption = "Team Viewer";
            this.barButtonItemSC.Id = 203;
            this.barButtonItemSC.Name = "barButtonItemSC";

            this.barButtonItemAcercade.Caption = "Acerca de";
            this.barButtonItemAcercade.Id = 204;
            this.barButtonItemAcercade.Name = "barButtonItemAcercade";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] { 
            new LinkPersistInfo(this.statusbarlabelempresa),
            new LinkPersistInfo(this.statusbarlabelusuario), 
            new LinkPersistInfo(this.statusbarlabelejercicio),
            new LinkPersistInfo(this.barStaticItem1, true),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barestado2, BarItemPaintStyle.Caption),
            new LinkPersistInfo(this.btnActverifactu)
            });
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            //
            // statusbarlabelempresa
            //
            this.statusbarlabelempresa.Caption = "Empresa";
            this.statusbarlabelempresa.Id = 90;
            this.statusbarlabelempresa.Name = "statusbarlabelempresa";
            //
            // statusbarlabelusuario
            //
            this.statusbarlabelusuario.Caption = "Usuario";
            this.statusbarlabelusuario.Id = 91;
            this.statusbarlabelusuario.Name = "statusbarlabelusuario";
            //
            // statusbarlabelejercicio
            //
            this.statusbarlabelejercicio.Caption = "Ejercicio";
            this.statusbarlabelejercicio.Id = 92;
            this.statusbarlabelejercicio.Name = "statusbarlabelejercicio";

            this.barStaticItem1.Caption = "Sincronización Tienda Online Desactivada";
            this.barStaticItem1.Id = 107;
			this.barStaticItem1.Name = "barStaticItem1";
			this.barStaticItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;


            this.barestado2.Caption = "Modo de Evaluación";
            this.barestado2.Id = 115;
            this.barestado2.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold);
            this.barestado2.ItemAppearance.Normal.ForeColor = Color.FromArgb(77, 77, 77);
            this.barestado2.ItemAppearance.Normal.Options.UseFont = true;
            this.barestado2.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barestado2.Name = "barestado2";
            //
            // btnActverifactu
            //  
            this.btnActverifactu.Alignment = BarItemLinkAlignment.Right;
            this.btnActverifactu.Caption = "Descargar Nueva Act. Verifactu";
            this.btnActverifactu.Enabled = false;
            this.btnActverifactu.Id = 471;
            this.btnActverifactu.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(234, 52, 91);
            this.btnActverifactu.ItemAppearance.Normal.Options.UseForeColor = true;
            this.btnActverifactu.Name = "btnActverifactu";

            //
            // barDockControlTop
            //
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(851, 163);
            //
            // barDockControlBottom
            //
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 486);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(851, 37);
            //
            // barDockControlLeft
            //
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 163);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 323);
            //
            // barDockControlRight
            //
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(851, 163);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 323);

            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 11;
            this.barButtonItem1.Name = "barButtonItem1";
            //
            // barSubItem4
            //
            this.barSubItem4.Caption = "Usuarios";
            this.barSubItem4.Id = 36;
            this.barSubItem4.LinksPersistInfo.AddRange(new LinkPersistInfo[] { 
            new LinkPersistInfo(this.bgruposusuarios),
            new LinkPersistInfo(this.blistausuarios),
            new LinkPersistInfo(this.barButtonItem18)});
            this.barSubItem4.Name = "barSubItem4";
            //
            // bgruposusuarios
            //
            this.bgruposusuarios.Caption = "Grupos de usuarios";
            this.bgruposusuarios.Id = 37;
            this.bgruposusuarios.Name = "bgruposusuarios";
            //
            // blistausuarios
            //
            this.blistausuarios.Caption = "Lista de usuarios";
            this.blistausuarios.Id = 38;
            this.blistausuarios.Name = "blistausuarios";
            //
            // barButtonItem18
            //
            this.barButtonItem18.Caption = "Operadores";
            this.barButtonItem18.Id = 116;
            this.barButtonItem18.Name = "barButtonItem18";

            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 39;
            this.barButtonItem2.Name = "barButtonItem2";
            //
            // bconfigurarimpresoratickets
            //
            this.bconfigurarimpresoratickets.Caption = "Configurar ticket";
            this.bconfigurarimpresoratickets.Id = 48;
            this.bconfigurarimpresoratickets.Name = "bconfigurarimpresoratickets";

            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 51;
            this.barButtonItem3.Name = "barButtonItem3";

            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemPictureEdit1;
            this.barEditItem1.Id = 106;
            this.barEditItem1.Name = "barEditItem1";

            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";

            this.barSubItem9.Caption = "Formulario de Registro";
            this.barSubItem9.Id = 111;
            this.barSubItem9.Name = "barSubItem9";

            this.barestado.Caption = "Modo de Evaluación";
            this.barestado.Id = 114;
            this.barestado.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold);
            this.barestado.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
            this.barestado.ItemAppearance.Normal.Options.UseFont = true;
            this.barestado.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barestado.Name = "barestado";
            //
            // barButtonItem24
            //
            this.barButtonItem24.Caption = "Grupo de Usuarios";
            this.barButtonItem24.Id = 125;
            this.barButtonItem24.Name = "barButtonItem24";

            this.barButtonItem25.Caption = "Lista de Usuarios";
            this.barButtonItem25.Id = 126;
            this.barButtonItem25.Name = "barButtonItem25";

            this.barButtonItem26.Caption = "Operadores";
            this.barButtonItem26.Id = 127;
            this.barButtonItem26.Name = "barButtonItem26";

            this.barSubItem14.Caption = "Impuestos y Finanzas";
            this.barSubItem14.Id = 266;
            this.barSubItem14.MenuCaption = "zxcxzcxzzxczxczxczxzxzxzxczxczxczxc";
            this.barSubItem14.Name = "barSubItem14";
            this.barSubItem14.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //
            // barButtonItem53
            //
            this.barButtonItem53.Caption = "barButtonItem53";
            this.barButtonItem53.Id = 283;
            this.barButtonItem53.Name = "barButtonItem53";
            // 
            // barButtonItem64
            // 
            this.barButtonItem64.Caption = "Resúmen Gráfico";
            this.barButtonItem64.Id = 287;
            this.barButtonItem64.Name = "barButtonItem64";
            //
            // barButtonItemtesoreria
            //
            this.barButtonItemtesoreria.Caption = "Tesorería";
            this.barButtonItemtesoreria.Id = 292;
            this.barButtonItemtesoreria.Name = "barButtonItemtesoreria";
            //
            // barButtonItem65
            //
            this.barButtonItem65.Id = 323;
            this.barButtonItem65.Name = "barButtonItem65";

            this.barButtonItem66.Id = 320;
            this.barButtonItem66.Name = "barButtonItem66";

            this.BtnTiposAnotaciones.Caption = "Tipos de Anotaciones";
            this.BtnTiposAnotaciones.Id = 331;
            this.BtnTiposAnotaciones.Name = "BtnTiposAnotaciones";

            this.barButtonItemtiponegocio.Caption = "Tipos de Negocios";
            this.barButtonItemtiponegocio.Id = 392;
            this.barButtonItemtiponegocio.Name = "barButtonItemtiponegocio";

            this.barSubItem15.Id = 418;
            this.barSubItem15.Name = "barSubItem15";

            //
            // btnhojasdecarga
            //
            this.btnhojasdecarga.Caption = "Listado de Empleados";
            this.btnhojasdecarga.Id = 411;
            this.btnhojasdecarga.Name = "btnhojasdecarga";
            //
            // barButtonItem72
            //
            this.barButtonItem72.Caption = "Categorias Profesionales";
            this.barButtonItem72.Id = 412;
            this.barButtonItem72.Name = "barButtonItem72";
            //
            // barButtonItem71
            //
            this.barButtonItem71.Caption = "Contabilidad";
            this.barButtonItem71.Id = 424;
            this.barButtonItem71.Name = "barButtonItem71";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.ItemAppearance.Disabled.BackColor = Color.FromArgb(77, 77, 77);
            this.barLargeButtonItem1.ItemAppearance.Disabled.Options.UseBackColor = true;
            this.barLargeButtonItem1.ItemAppearance.Disabled.Options.UseBorderColor = true;
            this.barLargeButtonItem1.ItemAppearance.Normal.BackColor = Color.FromArgb(77, 77, 77);
            this.barLargeButtonItem1.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barLargeButtonItem1.ItemAppearance.Normal.Options.UseBorderColor = true;
            this.barLargeButtonItem1.ImageOptions.LargeImage = global::galriVik.Properties.Resources.logo;
            this.barLargeButtonItem1.Id = 0;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("74e0cb6a-a09b-407b-a37f-118bbd4124a5");
            this.dockPanel1.Location = new System.Drawing.Point(0, 163);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.Size = new System.Drawing.Size(200, 323);
            this.dockPanel1.Text = "Menú";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 38);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(193, 282);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelControl1.Appearance.BackColor = ColorTranslator.FromHtml("#312f6c");
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.pictureBox2);
            this.panelControl1.Controls.Add(this.pictureBox1);
            this.panelControl1.Location = new System.Drawing.Point(3, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(851, 45);
            this.panelControl1.TabIndex = 11;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = DockStyle.Left;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(165, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(162, 39);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(162, 39);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // documentManager1
            // 
            this.documentManager1.BarAndDockingController = this.barAndDockingController1;
            this.documentManager1.MdiParent = this;
            this.documentManager1.MenuManager = this.barManager1;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            //
            // tabbedView1
            //
            this.tabbedView1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 15F);
            this.tabbedView1.AppearancePage.Header.Options.UseBackColor = true;
            this.tabbedView1.AppearancePage.Header.Options.UseFont = true;
            this.tabbedView1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabbedView1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabbedView1.DocumentProperties.AllowFloat = false;
            // 
            // MainNuevoSGI
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 523);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Image = global::galriVik.Properties.Resources.icono_ceplus_transp;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "MainNuevoSGI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += MainNuevoSGI_Load;
            this.barManager1.ItemClick += barManager1_ItemClick;

            ((ISupportInitialize)(this.dockManager1)).EndInit();
            ((ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.documentManager1)).EndInit();
            ((ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
