/*
 * Keeps the current company's settings in static fields that the rest of the program reads and
 * writes through EmpresaData's properties. It also names the numeric codes that documents,
 * counters, prices, till movements and stock requests store or pass between forms, builds the list
 * of price types offered for a warehouse movement, and declares three exception types. The
 * settings keep their initial values until a caller assigns them. Because they are static, one
 * assignment is seen by every later reader in the process. Many enums give several names to one
 * value, so a stored number read back gives the value but not the name that was written.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TiendaComun
{
    /// <summary>
    /// Every member is static, so the class acts as one settings record shared by the whole
    /// process. Each property is a plain read or write of its backing field with no range or null
    /// check, so 0, a negative number or null is stored exactly as given.
    /// </summary>
    public class EmpresaData
    {
        /// <summary>The installation flag the forms read here and KeyData keeps (KeyData.Soy_Syvavo).</summary>
        public static bool Soy_Syvavo { get { return KeyData.Soy_Syvavo; } }

        /// <summary>
        /// Numbers start at 0 and codes at the empty string unless a field below says otherwise;
        /// readers see these values until something calls a setter.
        /// </summary>
        static int _ESTADORECIBODEFECTO = 0;
        static string _NOMBREEMPRESA = "";
        static string _CodigoAlmacen = "";
        /// <summary>
        /// Copied from ConfigSQL.Empresa once, when EmpresaData's static fields are initialised; a
        /// later change to ConfigSQL.Empresa does not reach CadenaConexion unless its setter is
        /// called.
        /// </summary>
        static string _dbWelvelioConection2 = ConfigSQL.Empresa;
        static string _userName = "";
        static string _almacenRMA = "";
        /// <summary>
        /// Read through the Empresa property, so the number 0 is what readers get before a caller
        /// assigns one.
        /// </summary>
        static int _idemp = 0;
        static string _GRUPOIVACLIENTE = "";
        static decimal _CREDITOINICIALCLIENTE = 0;
        static string _GRUPOCLIENTE = "";
        static int _FORMAPAGOCLIENTE = 0;
        static decimal _GANANCIA = 0;
        static bool _TIPOGANACIA = false;
        static int _FORMAPAGOPROVEEDOR = 0;
        static string _GRUPOIVAROVEEDOR = "";
        static decimal _CREDITOINICIALPROVEEDOR = 0;
        /// <summary>
        /// The two decimal counts start at different values, 4 here and 5 for DECIMALESCOMPRAS, and
        /// stay independent: setting one leaves the other unchanged.
        /// </summary>
        static int _DECIMALES = 4;
        static int _DECIMALESCOMPRAS = 5;
        /// <summary>
        /// AUTONUMERICO is the only boolean setting here that starts true.
        /// </summary>
        static bool _AUTONUMERICO = true;
        static string _CODIGOCAPITULO = "";
        static string _CODIGOVARIOS = "";
        static int _PORCRETOBRA = 5;
        static string _CODFAMGASTOS = "";
        static string _CODFAMOPERARIOS = "";
        static string _CODTARIFAALBARAN = "";
        /// <summary>
        /// LONCODCONTABLE starts at 9 and LONCODPRODUCTO at 8; nothing in this class compares a
        /// code against these lengths.
        /// </summary>
        static int _LONCODCONTABLE = 9;
        static int _LONCODPRODUCTO = 8;
        /// <summary>
        /// Starts as "-", unlike the other string settings, which start empty.
        /// </summary>
        static string _Caracter_Capitulos = "-";
        static bool _Sujeto_Retencion = false;
        /// <summary>
        /// Starts at 0, and Sujeto_Retencion starts false; they are separate fields, so setting one
        /// does not change the other.
        /// </summary>
        static Decimal _porcentRet = 0;

        public static int LONCODCONTABLE
        {
            get { return EmpresaData._LONCODCONTABLE; }
            set { EmpresaData._LONCODCONTABLE = value; }
        }

        public static int LONCODPRODUCTO
        {
            get { return EmpresaData._LONCODPRODUCTO; }
            set { EmpresaData._LONCODPRODUCTO = value; }
        }
        public static string CODTARIFAALBARAN
        {
            get { return EmpresaData._CODTARIFAALBARAN; }
            set { EmpresaData._CODTARIFAALBARAN = value; }
        }

        public static string CODIGOVARIOS
        {
            get { return EmpresaData._CODIGOVARIOS; }
            set { EmpresaData._CODIGOVARIOS = value; }
        }

        public static string CODIGOCAPITULO
        {
            get { return EmpresaData._CODIGOCAPITULO; }
            set { EmpresaData._CODIGOCAPITULO = value; }
        }

        public static string CODFAMGASTOS
        {
            get { return EmpresaData._CODFAMGASTOS; }
            set { EmpresaData._CODFAMGASTOS = value; }
        }

        public static string CODFAMOPERARIOS
        {
            get { return EmpresaData._CODFAMOPERARIOS; }
            set { EmpresaData._CODFAMOPERARIOS = value; }
        }

        public static int ESTADORECIBODEFECTO
        {
            get { return EmpresaData._ESTADORECIBODEFECTO; }
            set { EmpresaData._ESTADORECIBODEFECTO = value; }
        }

        public static string NOMBREEMPRESA
        {
            get { return EmpresaData._NOMBREEMPRESA; }
            set { EmpresaData._NOMBREEMPRESA = value; }
        }

        public static string CodigoAlmacen
        {
            get { return EmpresaData._CodigoAlmacen; }
            set { EmpresaData._CodigoAlmacen = value; }
        }

        public static string CadenaConexion
        {
            get { return EmpresaData._dbWelvelioConection2; }
            set { EmpresaData._dbWelvelioConection2 = value; }
        }

        public static string Usuario
        {
            get { return EmpresaData._userName; }
            set { EmpresaData._userName = value; }
        }

        public static int Empresa
        {
            get { return EmpresaData._idemp; }
            set { EmpresaData._idemp = value; }
        }

        public static string almacenRMA
        {
            get { return EmpresaData._almacenRMA; }
            set { EmpresaData._almacenRMA = value; }
        }

        public static string GRUPOIVACLIENTE
        {
            get { return EmpresaData._GRUPOIVACLIENTE; }
            set { EmpresaData._GRUPOIVACLIENTE = value; }
        }
        public static decimal CREDITOINICIALCLIENTE
        {
            get { return EmpresaData._CREDITOINICIALCLIENTE; }
            set { EmpresaData._CREDITOINICIALCLIENTE = value; }
        }
        public static string GRUPOCLIENTE
        {
            get { return EmpresaData._GRUPOCLIENTE; }
            set { EmpresaData._GRUPOCLIENTE = value; }
        }
        public static int FORMAPAGOCLIENTE
        {
            get { return EmpresaData._FORMAPAGOCLIENTE; }
            set { EmpresaData._FORMAPAGOCLIENTE = value; }
        }
        public static decimal GANANCIA
        {
            get { return EmpresaData._GANANCIA; }
            set { EmpresaData._GANANCIA = value; }
        }
        public static bool TIPOGANACIA
        {
            get { return EmpresaData._TIPOGANACIA; }
            set { EmpresaData._TIPOGANACIA = value; }
        }

        public static int FORMAPAGOPROVEEDOR
        {
            get { return EmpresaData._FORMAPAGOPROVEEDOR; }
            set { EmpresaData._FORMAPAGOPROVEEDOR = value; }
        }
        public static string GRUPOIVAROVEEDOR
        {
            get { return EmpresaData._GRUPOIVAROVEEDOR; }
            set { EmpresaData._GRUPOIVAROVEEDOR = value; }
        }
        public static decimal CREDITOINICIALPROVEEDOR
        {
            get { return EmpresaData._CREDITOINICIALPROVEEDOR; }
            set { EmpresaData._CREDITOINICIALPROVEEDOR = value; }
        }
        public static int DECIMALES
        {
            get { return EmpresaData._DECIMALES; }
            set { EmpresaData._DECIMALES = value; }
        }
        public static int DECIMALESCOMPRAS
        {
            get { return EmpresaData._DECIMALESCOMPRAS; }
            set { EmpresaData._DECIMALESCOMPRAS = value; }
        }
        public static bool AUTONUMERICO
        {
            get { return EmpresaData._AUTONUMERICO; }
            set { EmpresaData._AUTONUMERICO = value; }
        }
        public static int PORCRETOBRA
        {
            get { return EmpresaData._PORCRETOBRA; }
            set { EmpresaData._PORCRETOBRA = value; }
        }
        public static string Caracter_Capitulos
        {
            get { return EmpresaData._Caracter_Capitulos; }
            set { EmpresaData._Caracter_Capitulos = value; }
        }

        public static bool Sujeto_Retencion
        {
            get { return EmpresaData._Sujeto_Retencion; }
            set { EmpresaData._Sujeto_Retencion = value; }
        }
           public static Decimal porcentRet
        {
            get { return EmpresaData._porcentRet; }
            set { EmpresaData._porcentRet = value; }
        }

        /// <summary>
        /// Keys is a System.Windows.Forms flags type, so this value can hold a key combined with
        /// modifiers, for example Keys.Control | Keys.F10, as well as a single key.
        /// </summary>
        static System.Windows.Forms.Keys _TeclaRegulariza = System.Windows.Forms.Keys.F10;
        /// <summary>Key that sets a purchase line's fixed price (F10 unless changed).</summary>
        public static System.Windows.Forms.Keys TeclaRegulariza
        {
            get { return EmpresaData._TeclaRegulariza; }
            set { EmpresaData._TeclaRegulariza = value; }
        }

    }

    /// <summary>
    /// Groups the nested enums and structs, so callers write names such as Enumerados.TipoContador.
    /// Where an enum gives one value several names, a switch cannot list two of them as separate
    /// cases, because they are the same constant. Enum.ToString on such a value returns one of its
    /// names with no promise which. An enum field never assigned holds 0, which several enums here
    /// do not name.
    /// </summary>
    public class Enumerados
    {
        /// <summary>
        /// Cajero and cajero are both 3; default(RolUsuario) is 0, which names no role.
        /// </summary>
        public enum RolUsuario
        {
            usuario = 1,
            administrador = 2,
            cajero = 3,
            Cajero = cajero
        }

        /// <summary>
        /// Numbered from 1, so a ProyectosTipoDoc field never set reads 0, which is no document
        /// kind.
        /// </summary>
        public enum ProyectosTipoDoc
        {
            Presupuesto = 1,
            Albaran = 2,
            Factura = 3
        }

        public enum TipoColumna
        {
            numero = 0,
            moneda = 1,
            otros = 2
        }
        /// <summary>
        /// Starts at 0, so a value never set reads stockCorrecto.
        /// </summary>
        public enum StockProducto
        {
            stockCorrecto = 0,
            stockenMinimos = 1,
            stockVacio = 2,
            StockNegativo = 3
        }

        /// <summary>
        /// A new instance has 0 real and 0 virtual stock and stockProducto 0, which is
        /// stockCorrecto, so it reports a correct stock until its fields are filled in.
        /// </summary>
        public struct StockRealVirtual
        {
            public decimal dStockReal;
            public decimal dStockVirtual;
            public StockProducto stockProducto;
        }


        public enum CargaPresupuestos
        {
            Todos,
            Cliente,
            Ejercicio,
            crm
        }

        public enum CargaContratosClientes
        {
            Todos,
            Cliente,
            Ejercicio,
            tTodosContratos = Todos,
            tContratosCliente = Cliente
        }

        public enum CargaAlbaranesClientes
        {
            Todos,
            Cliente,
            Ejercicio,
            General,
            todos = Todos,
            general = General
        }

        public enum CargaAlbaranesProveedor
        {
            Todos,
            Proveedor,
            Ejercicio
        }

        /// <summary>
        /// A value type: assigning a _sAlbaran copies both fields, and cod_cli stays null until it
        /// is set.
        /// </summary>
        public struct _sAlbaran
        {
            public int id_alb;
            public string cod_cli;
        }

        public enum TipoOportunidad
        {
            Ninguno = 0,
            Proveedor = 1,
            Cliente = 2,
            Modificar = 3
        }
        /// <summary>
        /// GENERAL and tareaGeneral are both Ninguno (0), so a general task carries the same number
        /// as a task with no party.
        /// </summary>
        public enum TipoTarea
        {
            Ninguno = 0,
            Proveedor = 1,
            Cliente = 2,
            USUARIO = 3,
            GENERAL = Ninguno,
            // frmfichaTarea hands the user's id with tareaCliente; TareaCN links a user only for USUARIO
            tareaCliente = USUARIO,
            tareaGeneral = GENERAL
        }

        public enum ProcedenciaAlbaran
        {
            Manual = 0,
            Presupuesto = 1,
            Pedido = 2
        }

        /// <summary>
        /// Unlike the other Ninguno members in this class, this one is 2, not 0; an unset
        /// ProcedenciaPedido reads Manual.
        /// </summary>
        public enum ProcedenciaPedido
        {
            Manual = 0,
            Presupuesto = 1,
            Ninguno = 2
        }

        public enum TipoAviso
        {
            Urgente = 1,
            Normal = 2,
            Interno = 3
        }

        /// <summary>
        /// Values run from 1 to 4, so a field never set reads 0, which is none of them.
        /// </summary>
        public enum TipoVenta
        {
            Contado = 1,
            Credito = 2,
            Devolucion = 3,
            PagoCuenta = 4,
            // frmPagarPreTicket writes 1 where frmPagar2 writes Tpv; frmGenTicket2 notes 1 beside Imprimir
            Tpv = Contado,
            Imprimir = Contado
        }

        /// <summary>
        /// Numbered from 1, while TipoContador numbers similar documents from 0, so a value cannot
        /// be cast from one enum to the other. For example, TipoDocumentos.AlbaranCliente is 1, but
        /// (TipoContador)1 is AlbaranProveedor.
        /// </summary>
        public enum TipoDocumentos
        {
            AlbaranCliente = 1,
            AlbaranProveedor = 2,
            Presupuestos = 3,
            Facturas = 4,
            Proyectos = 5,
            Obras = 6,
            Certificaciones = 7,
            PedidosCliente = 8,
            PedidosProveedor = 9,
            Contratos = 10
        }

        /// <summary>
        /// Traspaso is 0, so a TipoCargaMovimientosAlm never set reads as a transfer.
        /// </summary>
        public enum TipoCargaMovimientosAlm
        {
            Traspaso = 0,
            Entrada = 1,
            Salida = 2
        }

        public enum StatusAlbaranFactura
        {
            SinFacturar = 0,
            Facturado = 1,
        }

        public enum StatusNumSerie
        {
            NoDisponible = 0,
            Disponible = 1,
            NuevaEntrada = 2
        }

        /// <summary>
        /// Values 0 to 13 are distinct counters, and every later name up to MovimientosAlmacén is
        /// an alias of one of them. For example, Ventas, TD_SALIDAS_STOCK and AlbaranesSalida are
        /// all 6, so they select the same counter number.
        /// </summary>
        public enum TipoContador
        {
            AlbaranCliente = 0,
            AlbaranProveedor = 1,
            Presupuesto = 2,
            Factura = 3,
            Ticket = 4,
            EntradaAlmacen = 5,
            SalidaAlmacen = 6,
            PedidoCliente = 7,
            PedidoProveedor = 8,
            TraspasoAlmacenDOC = 9,
            EntradaAlmacenDOC = 10,
            SalidaAlmacenDOC = 11,
            Contratos=12,
            Certificacion=13,
            TicketsTPV = Ticket,
            // BusinessObjects.Enumerados.TipoContador, which AlmacenCN reads by name, has AlbaranesSalida = SalidaAlmacen
            AlbaranesEntrada = EntradaAlmacen,
            AlbaranesSalida = SalidaAlmacen,
            // Other names the callers use for the counters above: the entry and exit notes of a
            // warehouse (inventories use Entregas for entries and Ventas for exits) and its transfers
            Albarán = AlbaranCliente,
            AlmacenEntrada = EntradaAlmacen, EntradaEntreAlmacen = EntradaAlmacen, Entregas = EntradaAlmacen,
            MOVIMIENTO_ALMACEN_ENTRADA = EntradaAlmacen, MovInternosEntrada = EntradaAlmacen, RegularizacionEntrada = EntradaAlmacen,
            Contador_Numero_Doc_Entrada_Almacen = EntradaAlmacen, TD_ENTRADAS_STOCK = EntradaAlmacen,
            MovimientoAlmacen = EntradaAlmacen, ErpMovimientosAlmacen = EntradaAlmacen, NumeracionAlmacen = EntradaAlmacen, Temporales = EntradaAlmacen,
            Salida_Almacen = SalidaAlmacen, SalidaEntreAlmacen = SalidaAlmacen, Ventas = SalidaAlmacen, MvtoAlmacen = SalidaAlmacen,
            MOVIMIENTO_ALMACEN_RETAL_SALIDA = SalidaAlmacen, MovInternosSalida = SalidaAlmacen, RegularizacionSalida = SalidaAlmacen,
            Contador_Numero_Doc_Salida_Almacen = SalidaAlmacen, TD_SALIDAS_STOCK = SalidaAlmacen, TMP_ERP_MOVIMIENTO_ALMACEN_SALIDA = SalidaAlmacen,
            AlmacenTraspaso = TraspasoAlmacenDOC, TraspasosInternosAlmacenes = TraspasoAlmacenDOC,
            MovimientosInternos = TraspasoAlmacenDOC, TD_MOVIMIENTO_INTERNO_ALMACEN = TraspasoAlmacenDOC,
            // One counter for the service forms' stock movements, entries and exits alike
            MovimientosAlmacén = 14,
            /// <summary>
            /// All three are 14, the same number as MovimientosAlmacén; a new counter needs a
            /// number above 14 so it does not collide with an existing one.
            /// </summary>
            MovimientosAlmacén_orden = MovimientosAlmacén, Almacen = MovimientosAlmacén, TMP_Erp_Servicio = MovimientosAlmacén
        }

        /// <summary>
        /// Interno is Ninguno (0), so an internal contact carries the same number as no contact.
        /// </summary>
        public enum TipoContacto
        {
            Ninguno = 0,
            Proveedor = 1,
            Cliente = 2,
            Interno = Ninguno
        }

        /// <summary>
        /// The kind of a till movement (movCaja_tipo). frmPagarPreTicket writes 1, 2 and 3 where
        /// frmPagar2 writes total, pendiente and Rectificativa; a "CRÉDITO" movement is 2.
        /// </summary>
        public enum AlContadoTipo
        {
            contado = 1,
            credito = 2,
            devolucion = 3,
            cobrosPagos = 4,
            tesoreria = 5,
            total = contado,
            pendiente = credito,
            Rectificativa = devolucion,
            /// <summary>
            /// Entrada is credito (2), so a movement written as Entrada stores the same type as a
            /// credit movement and cannot be told apart from one afterwards.
            /// </summary>
            Entrada = credito
        }

        /// <summary>
        /// CREDITO and credito are both 2; C# allows names that differ only in case.
        /// </summary>
        public enum AlbaranTipo
        {
            contado = 1,
            credito = 2,
            devolucion = 3,
            CREDITO = credito
        }

        /// <summary>
        /// Ticket to AnadirCredito are 0 to 4, devolucion is Devolucion (3), and the form steps
        /// continue from 5 to 28 without gaps; a new step needs 29 or above.
        /// </summary>
        public enum AccionPostPago
        {
           Ticket=0,
           Factura =1,
           Credito =2,
           Devolucion =3,
           AnadirCredito=4,
           devolucion = Devolucion,
           // The payment forms' own steps; they are only passed between forms, never stored
           Albaran = 5,
           AlbaranCrédito = 6,
           AlbaranPD = 7,
           Presupuesto = 8,
           Ninguna = 9,
           Pagar = 10,
           Cobrar = 11,
           Comprobar = 12,
           Acuenta = 13,
           EditarAlbaran = 14,
           Facturar = 15,
           Generar = 16,
           GenerarAlbaran = 17,
           GenerarFactura = 18,
           Imprimir = 19,
           InicioImprimir = 20,
           ImprimirTicket = 21,
           FacturaA4 = 22,
           FacturaSimplificada_Abierto = 23,
           FacturaSimplificada_Directo = 24,
           infFacturaVenta = 25,
           liquidacion = 26,
           nada = 27,
           nadaNC = 28
        }

        /// <summary>
        /// Fabricante, Barras and NoHayCoincidencias are Codigo (0), CodigoBarras (1) and Ninguno
        /// (3); Ambos (2) has a single name.
        /// </summary>
        public enum TipoCodigoInsertadoTPV
        {
           Codigo=0,
           CodigoBarras=1,
           Ambos=2,
           Ninguno=3,
           Fabricante=Codigo,
           Barras=CodigoBarras,
           NoHayCoincidencias=Ninguno
        }

        /// <summary>
        /// SinArquear is 0, so a value never set reads as not yet counted.
        /// </summary>
        public enum EstadoArqueo
        {
            SinArquear = 0,
            Arqueada = 1
        }

        /// <summary>
        /// Builds a new DataSet on every call, so a caller may change or bind the result without
        /// affecting other callers. It has one table with the int column tipoPrecio_id and the
        /// string column tipoPrecio_nombre, which holds the display text. The seven rows keep the
        /// order in which they are added, not id order: ids 2, 3, 1, 4, 5, 6, 7. PVP4 to PVP6,
        /// TarifaCliente, PrecioFijoCompra and the values from 13 up are not offered.
        /// </summary>
        public static DataSet TiposPrecioMvtoAlmacen()
        {
            DataSet dtTiposPrecioMvto = new DataSet();
            // The table gets no name here; as the only table in the set, it is reached as
            // Tables[0] in every step below.
            dtTiposPrecioMvto.Tables.Add(new DataTable());
            dtTiposPrecioMvto.Tables[0].Columns.Add("tipoPrecio_id", typeof(Int32));
            dtTiposPrecioMvto.Tables[0].Columns.Add("tipoPrecio_nombre", typeof(String));

            DataRow drTipoPrecio1 = dtTiposPrecioMvto.Tables[0].NewRow();
            // The id column holds the enum's number, so a row read back with
            // (TiposPrecioMvto)(int)row["tipoPrecio_id"] gives PrecioCompra for 2.
            drTipoPrecio1["tipoPrecio_id"] = (int)TiposPrecioMvto.PrecioCompra;
            drTipoPrecio1["tipoPrecio_nombre"] = "Precio Compra";
            dtTiposPrecioMvto.Tables[0].Rows.Add(drTipoPrecio1);

            DataRow drTipoPrecio2 = dtTiposPrecioMvto.Tables[0].NewRow();
            drTipoPrecio2["tipoPrecio_id"] = (int)TiposPrecioMvto.PrecioMedioCompra;
            drTipoPrecio2["tipoPrecio_nombre"] = "Precio Medio Compra";
            dtTiposPrecioMvto.Tables[0].Rows.Add(drTipoPrecio2);

            DataRow drTipoPrecio3 = dtTiposPrecioMvto.Tables[0].NewRow();
            drTipoPrecio3["tipoPrecio_id"] = (int)TiposPrecioMvto.PrecioUltCompra;
            drTipoPrecio3["tipoPrecio_nombre"] = "Precio Última Compra";
            dtTiposPrecioMvto.Tables[0].Rows.Add(drTipoPrecio3);

            DataRow drTipoPrecio4 = dtTiposPrecioMvto.Tables[0].NewRow();
            drTipoPrecio4["tipoPrecio_id"] = (int)TiposPrecioMvto.PVP1;
            drTipoPrecio4["tipoPrecio_nombre"] = "PVP1";
            dtTiposPrecioMvto.Tables[0].Rows.Add(drTipoPrecio4);

            DataRow drTipoPrecio5 = dtTiposPrecioMvto.Tables[0].NewRow();
            drTipoPrecio5["tipoPrecio_id"] = (int)TiposPrecioMvto.PVP2;
            drTipoPrecio5["tipoPrecio_nombre"] = "PVP2";
            dtTiposPrecioMvto.Tables[0].Rows.Add(drTipoPrecio5);

            DataRow drTipoPrecio6 = dtTiposPrecioMvto.Tables[0].NewRow();
            drTipoPrecio6["tipoPrecio_id"] = (int)TiposPrecioMvto.PVP3;
            drTipoPrecio6["tipoPrecio_nombre"] = "PVP3";
            dtTiposPrecioMvto.Tables[0].Rows.Add(drTipoPrecio6);

            DataRow drTipoPrecio7 = dtTiposPrecioMvto.Tables[0].NewRow();
            drTipoPrecio7["tipoPrecio_id"] = (int)TiposPrecioMvto.SinPrecio;
            drTipoPrecio7["tipoPrecio_nombre"] = "Sin Precio";
            dtTiposPrecioMvto.Tables[0].Rows.Add(drTipoPrecio7);

            return dtTiposPrecioMvto;
        }
        /// <summary>
        /// Values 1 to 12 are the prices proper, and 13 to 20 and 21 to 89 are further distinct
        /// numbers. Every other name is an alias of one of these. A new member needs a number above
        /// 89 to stay distinct. Because 2 alone has more than a dozen names, ToString on a value is
        /// not a reliable way to store which price was meant.
        /// </summary>
        public enum TiposPrecioMvto
        {
            PrecioUltCompra = 1,
            PrecioCompra = 2,
            PrecioMedioCompra = 3,
            PVP1 = 4,
            PVP2 = 5,
            PVP3 = 6,
            SinPrecio = 7,
            PVP4 = 8,
            PVP5 = 9,
            PVP6 = 10,
            TarifaCliente = 11,
            PrecioFijoCompra=12,
            // Other names the callers use for the prices above
            PCO = PrecioCompra, PRECIO_COMPRA = PrecioCompra, PrecioCosto = PrecioCompra, Pcoste = PrecioCompra, Coste = PrecioCompra,
            CMP = PrecioMedioCompra, CosteMedio = PrecioMedioCompra, CostoMedio = PrecioMedioCompra, PrecioMedio = PrecioMedioCompra,
            Medio = PrecioMedioCompra, Pcostemedio = PrecioMedioCompra, Pcostepromedio = PrecioMedioCompra, PrecioCostoMedio = PrecioMedioCompra,
            PrecioUltimaEntrada = PrecioUltCompra, Pcosteultimo = PrecioUltCompra,
            PVP = PVP1, PrecioVenta = PVP1,
            PRECIO_COMPRA_FIJO = PrecioFijoCompra,
            // Values the callers ask for beyond the prices above
            PrecioPrimeraEntrada = 13,
            PrecioVentaAlmacen = 14,
            COSTE_GENERICO = 15,
            MargenBruto = 16,
            CambioMoneda = 17,
            FCA = 18,
            LOT = 19,
            Salida = 20,
            // More names the callers use for the prices above
            Compra = PrecioCompra, COMPRA = PrecioCompra, Compra_Act = PrecioCompra, precioCompra = PrecioCompra, precio_compra = PrecioCompra,
            COSTE = PrecioCompra, PCoste = PrecioCompra, PrecioCoste = PrecioCompra, CosteCompra = PrecioCompra,
            Costo = PrecioCompra, COSTO = PrecioCompra, CostoCompra = PrecioCompra, tpmPrecioCoste = PrecioCompra,
            PeticionAlmacenSalida = PrecioMedioCompra,
            CompraMedio = PrecioMedioCompra, MEDIO = PrecioMedioCompra, MedioPonderado = PrecioMedioCompra, pmp = PrecioMedioCompra,
            AVERAGE_COST = PrecioMedioCompra, coste_medio = PrecioMedioCompra, COSTE_MEDIO = PrecioMedioCompra, eCosteMedio = PrecioMedioCompra,
            PCosteMedio = PrecioMedioCompra, tpmPrecioCosteMedio = PrecioMedioCompra, costomedio = PrecioMedioCompra, COSTO_MEDIO = PrecioMedioCompra,
            Costo_Medio = PrecioMedioCompra, COSTO_MEDIO_EFECTIVO = PrecioMedioCompra, CostoMedioEjercicio = PrecioMedioCompra,
            PrecioUltimaCompra = PrecioUltCompra, PreUltCompra = PrecioUltCompra, Ultimo_precio_de_compra = PrecioUltCompra, Ultimo = PrecioUltCompra,
            UltimoCoste = PrecioUltCompra, UltimoCosto = PrecioUltCompra, CostoUltimo = PrecioUltCompra, UlCosto = PrecioUltCompra, LAST_COSTE = PrecioUltCompra,
            Precio1 = PVP1, Tarifa1 = PVP1, LPrecio1 = PVP1, PrecioVenta1PorDefecto = PVP1, tpmPrecioVentaPVP = PVP1,
            Venta = PVP1, VENTA = PVP1, VentaSinIVA = PVP1,
            Precio2 = PVP2, Precio3 = PVP3, Precio4 = PVP4, Precio5 = PVP5, Precio6 = PVP6,
            Cero = SinPrecio,
            PrecioCliente = TarifaCliente,
            PVP_Medio = PrecioVentaAlmacen,
            // Kinds the callers name that no price above is; they are only passed in calls, never stored
            ACTUAL = 21, ATransferencia = 22, CosteAgotados = 23, CosteConAlbaran = 24, Costecongastos = 25, Costede = 26,
            Costeproduccion = 27, CostoMedioVenta = 28, Distribucion = 29, DOCValor = 30, Entrega = 31, ESTANDAR = 32,
            Fabricacion = 33, FAC = 34, FactCoste = 35, GRUPO1 = 36, GRUPO2 = 37, GRUPO3 = 38, GRUPO5 = 39, GRUPO6 = 40,
            GRUPO7 = 41, H = 42, Harun = 43, Hostelero = 44, Internos = 45, Material = 46, Normal = 47, PERSONALIZADO = 48,
            /// <summary>
            /// PrecioPersonalizado is PERSONALIZADO (48), the only alias among the numbers from 21
            /// up.
            /// </summary>
            PrecioPersonalizado = PERSONALIZADO, PrecioCatalogo = 49, PrecioCosteExtendidoInicial = 50,
            PrecioDeInformeUltimaCompraConSumatorio = 51, PrecioEscandallo = 52, PrecioIncluyeDescuento = 53, PrecioK = 54,
            PrecioMaximoVenta = 55, PrecioMinimoVenta = 56, PrecioOferta = 57, PrecioSCoste = 58, PreciosSinIVA = 59,
            PrecioTarifa = 60, PrecioTienda = 61, PrecioTiendaOnline = 62, PROPIO = 63, PVD = 64, SalidaAlmacen = 65,
            Sinirango = 66, StockFisico = 67, Tarifa = 68, Televenta4 = 69, Televenta5 = 70, Televenta6 = 71, Televenta8 = 72,
            Televenta9 = 73, Televenta10 = 74, TipoEntrada = 75, TipoFijo = 76, TipoGasto = 77, TipoSalida = 78, TP_BASE = 79,
            TP_UTILIZADO = 80, TraspasoAlbaran = 81, TrfAlm = 82, TrfMed = 83, UltimoMes = 84, VentaConIVA = 85,
            VENTACOSTE = 86, VentaNeto = 87, VentasACliente3Meses = 88, Precio = 89
        }

        /// <summary>
        /// SinCambio is 0, so a value never set means no change.
        /// </summary>
        public enum TipoCambioMvto
        {
            SinCambio = 0,
            BaseImponible = 1,
            IVA = 2,
            IGIC = 3
        }

        /// <summary>
        /// cerrar_ventana is Cancelado (0) and cerrar_aplicacion is IntentosLimitados (1); Ok (2)
        /// has a single name, and an unset EstadoSalida reads Cancelado.
        /// </summary>
        public enum EstadoSalida
        {
            Cancelado = 0,
            IntentosLimitados = 1,
            Ok = 2,
            cerrar_ventana = Cancelado,
            cerrar_aplicacion = IntentosLimitados
        }

        /// <summary>
        /// Only 1 and 2 exist. Every other name is one of them, so a test for Cerrado also matches
        /// a value written as CERRADO, EstadoCerrado or Bloqueado_definitivo.
        /// </summary>
        public enum EstadoPeriodo
        {
            EstadoAbierto = 1,
            EstadoCerrado= 2,
            Abierto = EstadoAbierto,
            Cerrado = EstadoCerrado,
            ABIERTO = EstadoAbierto,
            CERRADO = EstadoCerrado,
            // frmFactRapida.fechaValida is frmfacturarLimites.fechaValida, which tests Cerrado
            Bloqueado_definitivo = EstadoCerrado
        }

        /// <summary>
        /// Values 0 to 11 are distinct due-date kinds, and every later name is an alias. For
        /// example, IRPF_FACTURA, IRPF_Profesionales and VECIOlegal are all Pago_Irpf_Retencion
        /// (4).
        /// </summary>
        public enum Tipos_Vencimientos
        {
            Pago_Nomina = 0,
            Pago_Iva = 1,
            Pago_SS_empleado = 2,
            Pago_Irpf_Nomina = 3,
            Pago_Irpf_Retencion = 4,
            Pago_Prestamo = 5,
            Pago_Sociedades = 6,
            Pago_Irpf_Retencion_arrenda = 7,
            Pago_SS_empresa = 8,
            Pago_SS_autonomo = 9,
            Especie1=10,
            Especie2=11,
            // Other names the callers use for the due dates above
            IVA = Pago_Iva,
            Seg_Social_Empleado = Pago_SS_empleado, SS_EMPLEADO = Pago_SS_empleado,
            Irpf = Pago_Irpf_Nomina, IRPF_NOMINA = Pago_Irpf_Nomina,
            IRPF_FACTURA = Pago_Irpf_Retencion, IRPF_Profesionales = Pago_Irpf_Retencion, CUOTA_IRPF_RETENCION_PROF = Pago_Irpf_Retencion,
            VenceImpuestoRetencionIRPFPagoProfesionalIndependiente = Pago_Irpf_Retencion, VECIOlegal = Pago_Irpf_Retencion,
            Prestamos = Pago_Prestamo, QUOTAS_LOAN = Pago_Prestamo,
            IMPUESTO_SOCIEDADES = Pago_Sociedades,
            IRPF_Arrendamientos = Pago_Irpf_Retencion_arrenda, CUOTA_IRPF_RETENCION_ARR = Pago_Irpf_Retencion_arrenda,
            VenceArrendamiento = Pago_Irpf_Retencion_arrenda, VECIKAWOlegal = Pago_Irpf_Retencion_arrenda,
            Seg_Social_Empresa = Pago_SS_empresa, SS_EMPRESA = Pago_SS_empresa,
            Seg_Social_Autonomo = Pago_SS_autonomo, SS_AUTONOMO = Pago_SS_autonomo,
            Especie_1 = Especie1, ESPECIE_1 = Especie1,
            Especie_2 = Especie2, ESPECIE_2 = Especie2
        }

        /// <summary>
        /// How a platform bills, stored as the index of its combo in frmplataforma.
        /// </summary>
        public enum tipoCobro
        {
            Bruto = 0,
            Neto = 1
        }

        /// <summary>
        /// The kind of a discount voucher (IdTipoDeDescuento): 1 prints as a percentage, 2 as an amount.
        /// </summary>
        public enum TipoDescuento
        {
            Porcentaje = 1,
            Importe = 2,
            // The till's refund voucher; the other payment forms write 2
            VALE = Importe
        }

        /// <summary>
        /// Servido is Enviado (2) and Recepcionado is Recibido (3); numbering starts at 1, so 0
        /// names no state.
        /// </summary>
        public enum EstadoPedInterno
        {
            Pendiente = 1,
            Enviado = 2,
            Recibido = 3,
            Incidencia = 4,
            Finalizado = 5,
            Servido = Enviado,
            Recepcionado = Recibido
        }

        /// <summary>
        /// How frmfacturarLimites groups the notes it invoices: the index of comboBoxAgrupacion.
        /// </summary>
        public enum Agrupar_Albran
        {
            /// <summary>
            /// Values 0 to 5 follow the combo's item order, so reordering or inserting items in
            /// comboBoxAgrupacion changes what each stored index means.
            /// </summary>
            Cliente = 0,
            Cliente_Centro = 1,
            Delegacion = 2,
            Delegacion_Centro = 3,
            SinAgrupacion = 4,
            Un_Unico_Cliente = 5
        }

        /// <summary>
        /// Where a document's price list comes from: the index of comboBoxTarifa (zone, group,
        /// the client's own list).
        /// </summary>
        public enum TipoTarifa
        {
            /// <summary>
            /// Like Agrupar_Albran, these values follow the combo's item order, so the items and
            /// the values must be kept in step.
            /// </summary>
            ZONAS = 0,
            GRUPOSDETARIFAS = 1,
            TARIFA = 2
        }

        /// <summary>
        /// The movement of a stock request (TipoRegularizacionMov, the option of
        /// FrmTiposRegularizacion's radio group), also the type of each request line
        /// (PeticionLineaTipo).
        /// </summary>
        public enum ETipoMovimientoPeticionAlmacen
        {
            /// <summary>
            /// Entrada, Salida and Traspaso repeat 0, 1 and 2. Traspaso_Con_Peticion is also 2 and
            /// EnviodeTransitorio is 4, so a stored 2 cannot say whether a request was involved.
            /// </summary>
            ENTRADA = 0,
            SALIDA = 1,
            TRASPASO = 2,
            AMBOS = 3,
            TRASPASO_ALMACEN_INTERMEDIO = 4,
            Entrada = ENTRADA,
            Salida = SALIDA,
            Traspaso = TRASPASO,
            Traspaso_Con_Peticion = TRASPASO,
            EnviodeTransitorio = TRASPASO_ALMACEN_INTERMEDIO
        }

        /// <summary>The type of a wood request's line (PeticionLineaTipo): entry, exit, exit to another warehouse's stock.</summary>
        public enum Vistaalbacart
        {
            ALBCARTENT = 0,
            ALBCARTSAL = 1,
            ALBCARTSALSTOCK = 2
        }

        /// <summary>How FrmRegistraSalidaPiezas takes the pieces out (its modo): straight out of stock, or to be moved into another warehouse's stock.</summary>
        public enum TypeSalidaMadera
        {
            SALIDA_DIRECTA_MATERIAL = 0,
            SALIDA_PARA_STOCK = 1
        }

        /// <summary>The sub-order a wood stock query leaves out: 0 (none) gives the pieces available in the warehouse.</summary>
        public enum TypeOperacionMaderaAlmacen
        {
            PIEZAS_DISPONIBLES = 0
        }

        /// <summary>
        /// The state of a stock request (PeticionEstado): 3 confirmed (shown as "Finalizado"),
        /// 4 in transit.
        /// </summary>
        public enum PeticionEstados
        {
            /// <summary>
            /// Only 3 and 4 are named; PeticionConfirmada and Finalizada are both Confirmada (3),
            /// and 0 names no state.
            /// </summary>
            Confirmada = 3,
            Aceptada = 4,
            PeticionConfirmada = Confirmada,
            Finalizada = Confirmada
        }

        /// <summary>
        /// The state of a stock request line (PeticionLineaEstado); a new line is 0.
        /// </summary>
        public enum EstadoLinea
        {
            Creada = 0
        }

        /// <summary>
        /// The source of a component movement (MovimientosComponentesTipo): 0 a delivery-note
        /// line, 1 a job's charge, 2 a quote line, 3 an order line.
        /// </summary>
        public enum TiposMovimientoComponentes
        {
            /// <summary>
            /// AlbaranCliente, ObrasMateriales and PEDIDO are the values 0, 1 and 3 under their
            /// other names.
            /// </summary>
            Desglose = 0,
            CargosMateriales = 1,
            Presupuesto = 2,
            CopiaPedido = 3,
            AlbaranCliente = Desglose,
            ObrasMateriales = CargosMateriales,
            PEDIDO = CopiaPedido
        }

        /// <summary>
        /// The document a till movement belongs to (movCaja_TipoDoc): 1 a quote, 2 a delivery
        /// note, 3 an invoice or ticket. ctrlListadoAlbaranes calls 2 FAC where frmDatosAlbaran
        /// writes 2.
        /// </summary>
        public enum TipoDocMovimientoCaja
        {
            Presupuesto = 1,
            Albaran = 2,
            Factura = 3,
            PRS = Presupuesto,
            FAC = Albaran,
            /// <summary>
            /// TIC and FACTURA are both Factura (3), so a ticket and an invoice store the same
            /// document type.
            /// </summary>
            TIC = Factura,
            FACTURA = Factura
        }

        /// <summary>
        /// The document FPregunta_dispositivo_salida_tactil asks an output for; 1 an invoice.
        /// </summary>
        public enum EnumDocumentacion
        {
            FacturaCliente = 1
        }

        /// <summary>
        /// What the line editor of a job's charges is doing (modoOperacion): 0 add, 1 edit,
        /// 3 delete.
        /// </summary>
        public enum ModosLineaDocumento
        {
            /// <summary>
            /// Ninguno is Alta (0), so an unset mode reads as adding; no member is 2.
            /// </summary>
            Alta = 0,
            Editar = 1,
            Eliminar = 3,
            Ninguno = Alta
        }

        /// <summary>
        /// The second argument of devuelve_cod_articulo_new; the material editors pass 1.
        /// </summary>
        public enum OrigenDevuelveCodArticulo
        {
            Material = 1
        }

        /// <summary>
        /// How a corrective invoice is paid (ProcesarEntregaFactura); frmPago passes 0 for a whole
        /// payment.
        /// </summary>
        public enum TipoPagoRectificativa
        {
            Total = 0
        }

        /// <summary>
        /// SobrantePieza of a piece consumed; the till writes 0.
        /// </summary>
        public enum TipoPieza
        {
            Normal = 0
        }

        /// <summary>
        /// TipoSobrante of a piece consumed: 0 normal, 2 a remnant.
        /// </summary>
        public enum TipoSobrantes
        {
            Normal = 0
        }

        public enum OrigenLlamadaMvto
        {
            N3_Articulo = 0
        }

        /// <summary>
        /// A value type. Inside the List held by plataformas, list[i] returns a copy, so
        /// list[i].precio = x does not compile; change a line by reading it, editing the copy and
        /// assigning it back. A new instance has null strings, zero amounts and fecha_exp at
        /// DateTime.MinValue.
        /// </summary>
        public struct lineaAlbExpediente {
            public string codigo_prod;
            public string descripcion;
            public Decimal cantidad;
            public Decimal precio;
            public Decimal importe;
            public int expediente;
            public string factura;
            public string id_linea;
            public DateTime fecha_exp;
            public string cliente;
            public string pago;
        }

        /// <summary>
        /// lineas_alb is a reference, so copying a plataformas copies only the reference and both
        /// copies share one list. A new instance has lineas_alb null, tipo_cobro Bruto and es_reav
        /// false.
        /// </summary>
        public struct plataformas
        {
            public int id;
            public List<lineaAlbExpediente> lineas_alb;
            public tipoCobro tipo_cobro;
            public bool es_reav;
        }

        /// <summary>
        /// A value type whose fields start at 0, null and 0m until assigned.
        /// </summary>
        public struct LOfertas
        {
           public int id_presup;
           public int id_linea;
           public string cod_art;
           public string descripcion;
           public decimal cantidad;

        }

        /// <summary>
        /// All six totals and averages start at 0 in a new instance; nothing here computes pmcp or
        /// pmvp from the other four.
        /// </summary>
        public struct stComprasVentasPrecios
        {
            public decimal totalCompras;
            public decimal importeCompras;
            public decimal totalVentas;
            public decimal importeVentas;
            public decimal pmcp;
            public decimal pmvp;
        }

    }

    # region Clases base para error controlado
    /// <summary>
    /// The three exceptions have the same four constructors and differ only by type. A catch clause
    /// can therefore tell a business-layer error from a data-action or controlled one by the type
    /// it catches, while catching ApplicationException catches all three. The (message, exception)
    /// constructor keeps the cause as InnerException.
    /// </summary>
    public class ErrorCapaNegocio : System.ApplicationException
    {
        public ErrorCapaNegocio() { }
        public ErrorCapaNegocio(string message) : base(message) { }
        public ErrorCapaNegocio(string message, System.Exception exception) : base(message, exception) { }
        /// <summary>
        /// The protected constructor takes SerializationInfo and StreamingContext, the form used
        /// when an exception is rebuilt from serialized data, and is also open to derived types.
        /// </summary>
        protected ErrorCapaNegocio(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// Same constructors as ErrorCapaNegocio; only the type differs, so catch clauses can separate
    /// it from the other two.
    /// </summary>
    public class ErrorAccionDatos : System.ApplicationException
    {
        public ErrorAccionDatos() { }
        public ErrorAccionDatos(string message) : base(message) { }
        public ErrorAccionDatos(string message, System.Exception exception) : base(message, exception) { }
        protected ErrorAccionDatos(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
    /// <summary>
    /// Same shape again; a catch for ErrorControlado does not catch ErrorCapaNegocio or
    /// ErrorAccionDatos, because none derives from another.
    /// </summary>
    public class ErrorControlado : System.ApplicationException
    {
        public ErrorControlado() { }
        public ErrorControlado(string message) : base(message) { }
        public ErrorControlado(string message, System.Exception exception) : base(message, exception) { }
        protected ErrorControlado(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
    # endregion

}
