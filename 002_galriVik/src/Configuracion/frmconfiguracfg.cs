/*
 * Shows the configuration entries held in ErpConfiCfgCollection (each with a name such as
 * "metal.cfg", a description, a nullable Activado flag and a Contenido text) in a DevExpress grid
 * where no column can be edited in place. Changes are made only through the Frmnuevocfg dialog
 * (add, or edit on double-click), through a bulk import of named entries, or through reprocessing
 * the cfg files in the executable's folder. The Load handler fills the collection and refreshes
 * bindingSource1. After each change the form calls recarga, which rereads all rows so the grid
 * shows what was stored. Closing the form stores the result of Existe_cfg("metal.cfg") in
 * DBHelperBusiness.metal. Two static helpers find which Bitmap resource matches an image pixel by
 * pixel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Configuracion
{
	/// <summary>
	/// Derives from ControlFormulario.FormBase, which must provide gradientPanel1, pannel3,
	/// lblTitulo, Titulo and _cambiatitulo, because InitializeComponent sets all of them and this
	/// class declares none. The grid is placed inside gradientPanel1 and fills the space above the
	/// bottom toolbar.
	/// </summary>
	public class frmconfiguracfg : ControlFormulario.FormBase
    {
        /// <summary>
        /// Hosts gridView1 as its main view. Its DataSource is bindingSource1, so the rows come
        /// from erpConfiCfgCollection1 through that binding source and not directly from the
        /// collection.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Grid view with multi-select, an auto filter row, a footer and automatic row height.
        /// Every column has AllowEdit set to false, so cells cannot be changed in place; edits go
        /// through the double-click dialog instead.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        /// <summary>
        /// Bottom toolbar. InitializeComponent sets its navigation, count, position, add and delete
        /// items to null, so it shows only the four buttons this form adds and gives no built-in
        /// way to move through or delete rows.
        /// </summary>
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        /// <summary>
        /// Right-aligned exit button. Its handler only closes the form, and closing in turn runs
        /// the FormClosing handler.
        /// </summary>
        private ToolStripButton bSalir;
        /// <summary>
        /// Holds the configuration rows, with AllowNew, AllowEdit and AllowDelete on and an empty
        /// Filter and Sort. LoadAll fills it on Load and in recarga, and Save writes it after a
        /// dialog add or edit.
        /// </summary>
        private BusinessObjects.ErpConfiCfgCollection erpConfiCfgCollection1;
        /// <summary>
        /// Sits between the collection and the grid. Calling ResetBindings(false) on it is what
        /// makes the grid redraw after the collection has been reloaded.
        /// </summary>
        private BindingSource bindingSource1;
        /// <summary>
        /// Bound to Id. It is neither made visible nor editable in InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        /// <summary>
        /// First visible column, bound to NombreCfg, which holds the entry name written by the
        /// import handler or by the dialog. Editing and focus are both disabled.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colNombreCfg;
        /// <summary>
        /// Second visible column, bound to Descripcion. Like NombreCfg and Activado, it cannot take
        /// focus, so a click does not open an editor in the cell.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        /// <summary>
        /// Bound to the nullable Activado value and drawn as a checkbox through
        /// repositoryItemCheckEdit1. It is read-only like the other columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colActivado;
        /// <summary>
        /// Checkbox editor used by colActivado. AutoHeight is off so the checkbox fits the row
        /// height set by the view.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Bound to Contenido, with a memo editor and Tag "M". It is not set Visible in
        /// InitializeComponent, so it starts hidden.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colContenido;
        /// <summary>
        /// Memo editor used by colContenido, so multi-line content is shown as text over several
        /// lines.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private ToolStripButton bindingNavigatorAddNewItem;
        /// <summary>
        /// Labelled "Actualizar Activado desde Preconfiguracion". InitializeComponent hides it, so
        /// the user cannot click it while it stays hidden.
        /// </summary>
        private ToolStripButton bRefrescar;
        /// <summary>
        /// Labelled "Agregar uno Nuevo". It opens the Frmnuevocfg dialog to add a single entry.
        /// </summary>
        private ToolStripButton toolStripButton1;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent builds all controls and wires the Load, FormClosing, click and
        /// double-click handlers. No data is loaded until the Load event fires.
        /// </summary>
        public frmconfiguracfg()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Closing from here goes through FormClosing, so DBHelperBusiness.metal is recomputed on
        /// this path just as when the window is closed in any other way.
        /// </summary>
        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs when the form is first shown. It fills the collection with every row and tells the
        /// binding source to refresh the grid.
        /// </summary>
        private void frmconfiguracfg_Load(object sender, System.EventArgs e)
        {
            // The collection was created empty in InitializeComponent, so it is loaded directly
            // here. recarga adds a QueryReset for the reloads that come later.
            erpConfiCfgCollection1.LoadAll();
            // Passing false says the list's schema has not changed, so bound controls reread only
            // the values. Without this call the grid could keep showing the empty list it was
            // bound to at construction.
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Runs on every close, whether from bSalir or from the window's own close box.
        /// </summary>
        private void frmconfiguracfg_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Entries can be changed and saved in this form, so the value is taken at close, after
            // any Save calls made here. DBHelperBusiness.metal then keeps the result of Existe_cfg
            // for "metal.cfg" as of that moment.
            BusinessObjects.DBHelperBusiness.metal = Existe_cfg("metal.cfg");
        }

        /// <summary>
        /// Registers each known entry by name with a description text, one call per entry and in
        /// the listed order, then reloads. These calls do not go through erpConfiCfgCollection1, so
        /// the grid shows their effect only after recarga rereads the rows.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Each call passes the entry's file name, a description, and a third argument that is
            // left empty in all of these calls. Nothing catches an exception here, so a failure in
            // one call stops the remaining calls and recarga is not reached.
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("PlusCloud.cfg", "Indica que el Cefactu Plus está instalado para conexiones por escritorio remoto (Necesario con credenciales de Admin para ejecutar bridge.dll)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("PlusCloudXXX.cfg", "Indica que el usuario XXX es el que conecta remotamente (solo thinfinity)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("NoChangeColumn.cfg", "Capa el que en las rejillas se puedan cambiar las descripciones de los campos, en algunos ordenadores falla y hay que utilizarlo porque salen siempre las rejillas vacías", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("No_Auto_Refrescar.cfg", "Cuando se modifique o cree un nuevo albarán, el listado de albaranes no se refresca por tanto no consume tiempo de recarga", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("SinCifFactura.cfg", "No requiere cif para crear una factura", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("NCED.cfg", "Permite crear documentos en año anterior", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("Vendedor.cfg", "Siempre arrastra al documento el dependiente que lo esta creando. Si no existe este cfg, arrastraría el agente comercial de la ficha del cliente", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("AsignaACuenta.cfg", "Si existe el cfg al generar el último albarán de un pedido de cliente le muestra la pantalla de los 'Acuenta' entregados por ese cliente", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("MultiObra.cfg", "Si existe se puede asignar una obra de otro cliente a un cliente en concreto", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("Firma_pda.cfg", "Habilita modo firma tablets.", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("autolote.cfg", "Si existe al vender artículos con lotes se asignan por orden de antiguedad (fecha de caducidad mas antigua)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ValStkAlb.cfg", "En las líneas de albarán no permite vender un artículo si no hay stock suficiente en almacén", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("inglimp.cfg", "Lineas de albarán, cuando se introduce un código de artículo que no está disponible para la venta se limpia el código del artículo", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ArrasteTotalLinea.cfg", "Estando creando (por ej. un albaran), al darle al + para ver sus ultimas ventas, arrastra todos los datos de esa venta", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ArrastreSinCantidad.cfg", "Si existe se arrastran todos los datos exepto la cantidad", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ingpos.cfg", "Introducción de líneas de albarán, si existe cfg desaparecen los datos de lotes y orden de la parte de abajo de la pantalla", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ingdesc.cfg", "Introducción de líneas de albarán, si existe cfg no se puede modificar la descripción del artículo", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ModLinAlbProv.cfg", "Albaran Proveedor , Si existe cfg se puede modificar la línea del albarán aunque la línea provenga de un ped. prov y su precio <>0, si no existe no se puede", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("EraseLinAlbProv.cfg", "Albaran Proveedor , Si existe cfg se puede eliminarla línea del albarán aunque la línea provenga de un ped. prov y su precio <>0, si no existe no se puede", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("NoSameProv.cfg", "Albarán de Proveedor, si existe cfg al enlazar facturas de prov. con albaranes se pueden coger documentos de cualquier proveedor", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("NoAlertaInmaterial.cfg", "Al servir mercancía no alerta si existen productos inmateriales entre los que se van a servir", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("UnicoAlmacen.cfg", "Solo para aquellos clientes que no utilicen mas de un almacén, para que el F5 de búsqueda en productos sea mas rápido", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("BuscaRefWeb.cfg", "Si existe el cfg en la rejilla de búsqueda de artículos aparece la columna “referencia web” al lado de la descripción (Pedido por musiteca)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("InvNoStockActual.cfg", "Si existe en el inventario no aparece el stock actual, tiene que rellenarlo y no tiene como referencia lo que dice el programa", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("Simplificada.cfg", " Si no existe el cfg, al crear un cliente que viene llamada desde el tpv se cogen los datos de la empresa para facilitar la inserción (localidad, provincia, pais)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("NoArrastre.cfg", " Si existe el cfg NO se copia al nombre del cliente la razón social, si no existe SI se copia", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("firma.cfg", " Si existe el cfg se buscan dispositivos de firma ( NO  PDA) en el ordenador, si no existe no lo hace porque en algunos ordenadores falla simplemente al iniciar la DLL", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("rec21.cfg", "Si existe el cfg en la cabecera de la columna “Cuota recargo” de la rejilla de facturas aparece “Imp. Rec. 21%” , creo que lo pidió Ludimar ya que esa columna muestra la cuota de recargo de todos los posibles recargos pero él solo tiene el 21", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("CajasVirtual.CFG", "Si existe aunque sea un cobro en efectivo se habilita el combo de claves de cuenta de cobro para poder asignarlo ( Vertex Sur)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("saldoprov.cfg", "Si existe cfg al cargar el listado de facturas de proveedor sale un campo son el saldo de ese proveedor", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("bcomienpor.cfg", "Si existe en la pantalla de búsqueda de artículos la búsqueda se hace “comienza por” en vez de “contenido en” pedido por armeria ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("APTPV.cfg", "Habilita la tarifa de venta en función al cliente", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("BuscaRefProv.cfg", "Si existe , en la pantalla de búsqueda aparece la columna con la referencia de proveedor, aunque busca por este campo aunque no existe solo se muestra si existe el fichero", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("Nomensajedecarga.cfg", "Si existe no se carga el mensaje que que indica que se está haciendo una función larga (se incluyó porque hacía cosas raras en algunas ventanas con thinfinity)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("No_Update_Stk_Web.cfg", "Si existe no se incluiran en el demonio las líneas que indicar que hay que actualizar el stock en la web (hecho para ofertix que ellos mantienen el stock desde excell)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("DestArt.cfg", "Si existe en la pantalla de líneas de pedido a proveedor pide un campo que identifica el destino de este artículo (Pedido por Acustel)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ConfiBI.cfg", "Recalcula el documento resultante compuesto de las lineas de los diferentes albaranes ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("imp_multi_doc.cfg", "A la hora de enviar por email varios documentos (por ej.: facturas pendientes de cobros), cada una de ellas van en un fichero pdf diferente.", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("NoGenerator.cfg", "Deshabilita la opción de generar pedidos del menú ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ingnprod.cfg", "Si existe el cfg se habilita en el menú lateral el botón de 'NUevo Producto'", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("new_analitics.cfg", "Si existe se entra en la nueva estadisticas de ventas que no dependen del acumula estadísticas sino que tira de las líneas de albaranes", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("MultiNomina.cfg", "Si existe se puede crear mas de una nómina a un empleado en un mes", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("No_Refresh.cfg", "Si existe el cfg, no refresca la pantalla de ofertas o en la pantalla de artículos después de modificar (Pedido por armeria)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ImprimeParteDirecto.cfg", "Modo nuevo de parte, cuado se le da ha guardar, te redirecciona a imprimir", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("preguntaparterecalculo.cfg", "Te pregunta cuando se toca la fecha de duración del parte si desea calcular la duración", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ConversionTrabajo.cfg", "Convierte el html de problema, solución en partes a texto plano, ralentiza gestión ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ModLinPProv.cfg", "Si existe permite modificar las líneas de un pedido de proveedor aunque tenga generados albaranes", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("UbicaStk0.cfg", "Si existe en los cambios globales, en el botón “Actualiza ubicación” lo que realmente se actualiza el campo stock mínimo que lo utilizan en musiteca para subirlo al prestashop y decir los días para servir un producto si no tienen stock", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ModPreRej.cfg", "Si existe se puede modificar el precio en la rejilla de artículos con la combinación de teclas CTRL+P (Pedido por armeria)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ModiArt.cfg", "Si existe permite cambiar el código de artículo desde la rejilla de listado de productos", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("NoAutoSeleccion.cfg", "Para cuando se crea un producto nuevo o que la consulta que arroje un solo resultado, no se seleccione la linea", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ingcalcb.cfg", "Si existe en el código de barras del formulario de productos si el código de barras tiene una longitud de 12 pregunta si quiere calcular el dígito de control xq sea un EAN 13", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("XXXfamcod.cfg", "Si existe en el formulario de familias aparece ordenado por descripción", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("No_Auto_Contable.cfg", "Si no existe se asigna como cuenta contable de proveedor una 400 + código de prov, si no existe no se rellena y hay que ponerlo", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("Permite0.cfg", "Si existe , se permite que la cantidad sea 0 en el TPV", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("impalbliq.cfg", "Seleccionar el destino por sonde será impreso el ticket Impresora de Tickets o de sistema", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("comprueba_ticket.cfg", "Valida que desde el TPV se haya creado el albarán ( para evitar errores)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("TicketCredito.cfg", "Si existe , cuando se hace un albaran a credito desde el TPV permite imprimirlo en la impresora de tickets, si no existe se imprime como un albarán ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("Virtualtik.cfg", "Cuando se guarda un ticket virtual si existe el cfg imprime un comprobante para dárselo al cliente y que lo presente en la caja para pagar", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("DepVirtual.cfg", "Si existe al guardar un ticket virtual le añade el código de dependiente para rescatarlo luego", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("impentrega0.cfg", "Si existe, al liquidar un ticket propone el importe entregado=0 en vez de el total (pedido por dulceria", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ImprimeRapida.cfg", "Si existe el corte de papel se hace desde el programa y no desde la dll (DelphSupp.dll)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("SoloCodigoCajero.cfg", "En el ticket solo imprime el código de cajero en vez del nombre", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("SoloAliasCajero.cfg", "En el ticket solo se imprime el alias del cajero en vez del nombre\t", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ticketsindes.cfg", "Si existe en el ticket impreso no aparece el descuento , aunque lo tenga aplicado (pedido por Casa Verdal, No quería que sus clientes supieran que descuento le habían aplicado)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("refprovtick.cfg", "Si existe en el ticket aparece la referencia del proveedor", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("NoDeclina.cfg", "Si existe se eliminan a la hora de imprimir los textos de las declinaciones aunque se mantiene el valor Ejemplo Color = Azul (desaparecería Color pero se imprime Azul)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("banquero.cfg", "Se utiliza para la asignación de los stocks máximos y mínimos", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ConfiBIIVA.cfg", "El documento resultante sería: el sumatorio de las lineas + el sumatorio de las cuotas de ivas de las lineas de los diferentes albaranes. Será igual al total del documento (Nota: no garantiza que el sumatorio de los totales de los albaranes sea igual al total de la factura resultante)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("Acb.cfg", "Mete un apunte de cuadre automático en el cliente si no cuadra la suma de los albaranes con la factura generada (Recálculo de bases)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("famnombre.cfg", "Archivo que indica que el árbol de familias aparezca ordenado por nombre en vez de por código", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("AddBlancos.cfg", "Si existe el cfg , al ticket impreso se le añadirán tantas líneas en blanco al final como el número que tenga dentro del cfg (Joyería problemas corte de papel)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("SoloNoFacturables.cfg", "Si existe el programa configura la obra por defecto para que solo se acumulen los cargos no facturables", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("linea_descrip.cfg", "Al albaranear un parte genera una línea descriptiva", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("no_linea_descrip_factura.cfg", "Al facturar un albarán se genera una línea descriptiva adicional", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("No_Rmpc.cfg", "Si existe cfg al imprimir un ticket busca las vocales acentuadas y las sustituye por las mismas sin acento (problemas algunas impresoras", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("SaltaTpvCantidad.cfg", "Si existe cfg salta a la siguiente linea cuando introduce cantidad", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("cierre.cfg", "Activa Cierre de Ejercicio", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("mantineoferta.cfg", "Al Duplicar Presupuesto Mantiene los precios de Coste del Presupuesto Original", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ticket_total.cfg", "Habilita Precio Unitario en los Tickets y Muestra descuento aplicado en la última linea", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("RescalaTpv.cfg", "Rescala las columnas del tpv al tamaño de pantalla", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("TpvMetodoPagoCliente.cfg", "Inicializa la pantalla de liquidación Tpv con el tipo de movimiento que indica la forma de pago configurada al cliente, en caso contrario lo inicializa con tipo de movimiento efectivo", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ticket_articulo.cfg", "Formato tickect que muestra toda la informacion del producto en una linea", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ticket_base_imponible.cfg", "Formato tickect que muestra toda la informacion del producto en una linea a base imponible", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("muestrasinivatpv.cfg", "Muestra el Pvp Sin Iva en el Tpv", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("desglosevirtual.cfg", "Recalculo Stock de hijos  desglose componentes", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("notificaciones.cfg", "Activa las propiedades del módulo de notificaciones para la app móvil", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ArrastreDescuentoLineal.cfg", "Si Esta activo Arrastre Total o Arrastre Sin Cantidad. Solo Arrastra descuento Lineal", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("NoAutoRefrescarParte.cfg", "Cuando se modifique o cree un nuevo Parte, el listado de partes no se refresca por tanto no consume tiempo de recarga", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("lotepordefecto.cfg", "Activa lote por defecto al crear producto", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("AsignaACuentaSiempre.cfg", "Si existe el cfg al generar los albaranes de un pedido de cliente le muestra la pantalla de los 'Acuenta' entregados por ese cliente", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ImportaGeneraPedidoAvanzado.cfg", "Si existe el cfg activa importación excell avanzada en genera pedidos", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("muestrastocktpv.cfg", "Si existe el cfg activa stock almacen usuario en tpv", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("GeneraPedidoTpv.cfg", "Si existe el cfg genera un pedido de cliente con la falta de stock al liquidar el ticket", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("extractocontable.cfg", "Si existe el cfg el extrato bancario lo da a nivel contable", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("tactil.cfg", "Si existe el cfg activa modulo tactil", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("PermiteAlbTPV.cfg", "Si existe el cfg Permite crear albaranes de contado", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("tambotontactil.cfg", "Si existe el cfg Permite configurar tamaño de botones", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("PermiteFuerzaNoCorrelativo.cfg", "Si existe el cfg Permite forzar un número de albaran no correlativo", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("CargosAlmacenObra.cfg", "Si existe el cfg Se Podrán Insertar Cargos desde los Movimientos de almacen a una obra", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("TransformaAlbaran.cfg", "Si existe cfg, aparecerá un boton en albarán de proveedor que permitirá rápidamente transformar el producto en otro", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("NoRespetaHueco.cfg", "Si existe cfg, Restablece el contador de factura cuando se elimina la ultima de la serie a: el (ultimo numero de la serie del ejercicio correspondiente) + 1 ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("preguntatarifatpv.cfg", "Si existe cfg pregunta el cambio de tarifa en tpv ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("almacenresponsable.cfg", "Habilita todos los almacenes del usuario en propuesta de pedido ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ProductoUsuarioAlmacen.cfg", "En el Filtro de Producto carga el almacen del usario si esta activado el cfg ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("stockdisponible.cfg", " Habilita modo Disponible (stock real - reservado pedido cliente) ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("bulto.cfg", " Habilita Bultos en Linea Albaran", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("incluyealbaran.cfg", " Al Enviar por Email una factura, tambien se adjunta sus albaranes", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ocultadtotpv.cfg", " oculta el campo dto en tpv", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("pitido.cfg", "Habilita pitido error tpv", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("desglose_unitario_piezas.cfg", "Realiza despliegue unitario en las ordenes de trabajo para las piezas", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("agrupa_cargos_importe.cfg", "Realiza agrupacion por codigo y importe en cargos de obra cuando se selecciona agrupacion de codigos  y tipo precio cargo", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("excluyeimpresiontickettactil.cfg", "Solo Imprime el Ticket en tactil con el boton efectivo o tarjeta", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("compruebalotestactil.cfg", "Habitita La Comprobación de Lotes en TPV Tactil ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("cantidadcerovarios.cfg", "Al introducir líneas en un presupuesto, si se selecciona el producto – (Varios), que la cantidad por defecto sea cero", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("cargadocumentosobra.cfg", "Carga la ficha de documentos por defecto en obra", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("bloquearejillatactil.cfg", "Bloquea Rejilla Tactil", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("planingeconomicoobra.cfg", "Habilita el planing economico de obra", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("planingeconomicoobra.cfg", "Habilita el planing economico de obra", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("botoncobropagosobra.cfg", "Habilita los botones de pago y cobro de obras dentro de las fichas de estas", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("autorefrescarrevisionespendientes.cfg", "Activa el autorefresco cuando se guardan o buscan revisiones pendientes", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("economicoscliente.cfg", "Activa columnas fecha cobro, ultima fecha factura, ultima factura y total ejercicio en listado de clientes", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("calculadocumentosenobras.cfg", "Habilita el calculo de documentos relacionados a las obras en el listado de obras", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("tarifamanual.cfg", "Habilita el calculo tarifa manual", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("calculoivatarifa.cfg", "Habilita iva en calculo tarifa manual", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("gastorec.cfg", "En el informe de estado de la empresa de gastos e ingresos si existe el cfg el importe de compras consumidas se obtiene de la suma de las bases inponibles de las facturas recibidas en vez de los albaranes de ventas al costo", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("desactivadoscompra.cfg", "Habilita desactivados en compra en el listado de productos", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("norefrescaobras.cfg", "Si esta habilitado no refresca el listado de obra si se crea nueva o modifca", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("CobraFacDesdeAlb.cfg", "Realiza cobro Factura desde generación de factura en albarán", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("CuentaContableContado.cfg", "Si al Cliente no se introduce cif, arrastra la cuenta contable del cliente contado de la caja del usuario que ingresó", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("exigiblenocaducado.cfg", "No Tiene en cuenta el vencimiento / recibo caducado en el calculo del pendiente exigible", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("CargosTPV.cfg", "Habilita insertar cargos en partes desde tpv", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("filtrocliente.cfg", "Habilita filtro  en  listado de cliente al entrar, para clientes que les vaya lento el listado por tener muchos clientes", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("clienteunico.cfg", "Solo Carga un Cliente en el formulario de cliente", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("GeneraParteAceptado.cfg", "Genera Parte de Presupuesto  Aceptado", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ImportarGestionDocumentalNominas.cfg", "Si esta activado permite la importación de la gestión documental de nóminas", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("AcuentaAlbaran.cfg", "Si esta activado el a cuenta de presupuesto se queda en albarán", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("logo_ceg.cfg", "Si esta activado aparece el logotipo de syvavo en vez del ceplus en la parte superior izquierda", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("NoRecargarListadoPresupuestos.cfg", "Si esta activado no recarga la lista de presupuestos al guardar otro", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("firmaprotecciondatos.cfg", "Si esta activado Habilita Solicitar Firma para app Proteccion de datos", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("servicioObservacion.cfg", "Si esta activado arrastra observacion servicio a observacion albaran", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("novendedortpv.cfg", "Siempre arrastra al documento el dependiente de la ficha del cliente. Si no existe este cfg, arrastraría el vendedor seleccionado", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("Planingestandar.cfg", "Habilita el Planing de Obra Estandar", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("DesplazaLineaTactil.cfg", "Habilita Desplazar Lineas en TPV TACTIL", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("cestatactil.cfg", "Habilita Cesta en Tactil (definir tiempo de pulsación en milisegundos)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("PrecioPedaProd.cfg", "Arrastra el precio de pedido de cliente al pedido de proveedor", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ArrastraSaldoCajaAnterior.cfg", "Si esta activado arrastra el saldo de la caja anterior a la nueva al hacer un cierre de caja", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("NoSaldoRiesgo.cfg", "No Calcula el Saldo Riesgo, Ni Datos Economicos en listado de clientes", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("APTPVTactil.cfg", "Habilita la tarifa de venta en función al cliente TPV TACTIL", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("AcuentaTPVTactil.cfg", "Habilita la asignacion de a cuentas en TPV TACTIL", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ImagenFamiliaTPVTactil.cfg", "Habilita la imagen en TPV TACTIL, definir contenido (1 si descripcion )  (2 con descripcion)  ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("NoArrastreSerieDocumentos.cfg", "Carga Siempre la Serie Definida en la Empresa entre documentos  ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("DetallarImportacionAlb.cfg", "Para cada albarán importado se muestra una ventana con información sobre el albarán y las líneas creadas", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ImportarAlbMedianteRSocial.cfg", "Al importar albaranes, la cabecera del albarán y el cliente se enganchan especificando la Razón Social en el excel en lugar del NIF/CIF", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ExpandeRejillatpv.cfg", "Habilita el botón de expandir la rejilla del TPV , aparecerá de una manera o de otra según su contenido (0 sin expandir )  (1 expandida)  ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("ImportarNominasExcelMultilinea.cfg", "Si esta activo omitirá las lineas consecutivas con el mismo dni importando nóminas por excel", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("OcultaTecladoTactil.cfg", "Muestra boton para ocultar teclado", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("RecepcionComercialEnCampañaMailing.cfg", "Si esta activo comprobará que la recepción comercial este firmada antes de enviar una campaña de mailing", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("comercialticket.cfg", "Imprime Nombre Comercial en Tickect", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("Importaloteinventario.cfg", "Importa Lote desde excell. Formato: codigo,cantidad,lote,fechacaducidad ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos("Nocalculafueradevalidez.cfg", "No calcula fuera de validez desde listado de presupuestos ", "");
            // Reload after all the inserts. Without it the grid would still list only the rows
            // loaded on Load or at the last reload.
            recarga();
        }

        /// <summary>
        /// Handler of the hidden button. It passes the executable's folder
        /// (Application.StartupPath) to procesa_archivos_cfg and then reloads, so any rows that
        /// call changed appear in the grid.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {          
            galriVik.Genericas.Funciones_Estandar.procesa_archivos_cfg(Application.StartupPath);
            // Needed because procesa_archivos_cfg does not work through erpConfiCfgCollection1, so
            // the grid would otherwise keep its old rows.
            recarga();
        }

        /// <summary>
        /// Adds one entry through the Frmnuevocfg dialog. Only an OK result creates a row;
        /// cancelling or closing the dialog leaves the collection untouched.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
           
            Frmnuevocfg f = new Frmnuevocfg();

            // ShowDialog blocks until the dialog closes, so the dialog's fields are already final
            // when they are read below.
            if (f.ShowDialog() == DialogResult.OK)
            {
                // AddNew appends a new row to the collection and returns it. The dialog values are
                // copied in before Save, so Save writes the row with all four fields already set.
                BusinessObjects.ErpConfiCfg pedprovdet = erpConfiCfgCollection1.AddNew();
                pedprovdet.NombreCfg = f.nombre;
                pedprovdet.Descripcion = f.descripcion;
                pedprovdet.Activado = f.activo;
                pedprovdet.Contenido = f.contenido;
                // Save stores the collection's pending changes. recarga then rereads everything so
                // the grid shows the stored state of the new row.
                erpConfiCfgCollection1.Save();
                recarga();
            }

            // Forms shown with ShowDialog are not disposed when they close, so the dialog is
            // disposed here whether the result was OK or not.
            f.Dispose();



            
        }

        /// <summary>
        /// Reload used after every change. It resets the collection's query, loads all rows again
        /// and tells the binding source to refresh. The import, refresh, add and edit handlers call
        /// it; Load does its own first load without the reset.
        /// </summary>
        private void recarga()
        {
            // Clears any query state left from the previous load, so that LoadAll starts from a
            // fresh query.
            erpConfiCfgCollection1.QueryReset();
            erpConfiCfgCollection1.LoadAll();
            // Without this the grid is not told that the list changed and could keep showing the
            // previous rows.
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Opens the edit dialog for bindingSource1.Current, the row the grid has focused, because
        /// the grid and the binding source share the same position. The handler does not check
        /// where the double-click landed, so any double-click on the view edits the current row.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {          
            Frmnuevocfg f = new Frmnuevocfg();

            // The cast relies on the binding source holding ErpConfiCfg items, which follows from
            // its DataSource being erpConfiCfgCollection1.
            BusinessObjects.ErpConfiCfg pedprovdet = (BusinessObjects.ErpConfiCfg)bindingSource1.Current;

            // With no current row, for example when the list is empty, there is nothing to edit.
            // The dialog, which was never shown, is disposed and the handler returns.
            if (pedprovdet == null)
            {
                f.Dispose();
                return;
            }

            // The dialog is filled from the row before it is shown, so the user starts from the
            // stored values.
            f.nombre = pedprovdet.NombreCfg;
            f.descripcion = pedprovdet.Descripcion;
            // Activado is nullable. A null value opens the dialog with the flag off, so saving
            // without touching it writes false.
            f.activo = pedprovdet.Activado.GetValueOrDefault();
            f.contenido = pedprovdet.Contenido;

            // Only OK copies the values back. On cancel the row object is left as it was and Save
            // is never called.
            if (f.ShowDialog() == DialogResult.OK)
            {
                pedprovdet.NombreCfg = f.nombre;
                pedprovdet.Descripcion = f.descripcion;
                pedprovdet.Activado = f.activo;
                pedprovdet.Contenido = f.contenido;
                // Save writes the changed row. recarga then reloads so the grid shows the stored
                // values and not only the edited object.
                erpConfiCfgCollection1.Save();
                recarga();
            }

            // Disposed after use, because a modal dialog is not disposed when it closes.
            f.Dispose();
        }

        private void button1_Click(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Returns the name of the Bitmap property of Properties.Resources whose pixels equal
        /// imagenBuscada, or "Desconocido" if none match. It walks the public static properties by
        /// reflection, reads each one declared as Bitmap and compares it with CompararImagenes; the
        /// first match wins. GetProperties does not guarantee an order, so when two resources have
        /// identical pixels either name may come back.
        /// </summary>
        static string ObtenerNombreImagen(Image imagenBuscada)
        {
            System.Resources.ResourceManager rm = Properties.Resources.ResourceManager;
            // The generated resources class is read only through reflection on its type, and only
            // its public static properties are visited.
            Type type = typeof(Properties.Resources);

            foreach (var property in type.GetProperties(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public))
            {
                // Only properties declared exactly as Bitmap are compared; properties of other
                // types are skipped.
                if (property.PropertyType == typeof(Bitmap))
                {
                    // The property is static, so null is passed as the target object, with no
                    // index arguments.
                    Bitmap bitmap = (Bitmap)property.GetValue(null, null);
                    if (CompararImagenes(imagenBuscada, bitmap))
                    {
                        // Returns at the first resource that matches; later resources are not
                        // checked.
                        return property.Name;
                    }
                }
            }

            // Fallback name when no Bitmap resource has the same size and the same pixels.
            return "Desconocido";
        }

        /// <summary>
        /// Two images count as equal when they have the same width and height and every pixel has
        /// the same color. The cost grows with width times height because each pixel is read with
        /// GetPixel on both images, but the first mismatch stops the scan.
        /// </summary>
        static bool CompararImagenes(Image img1, Image img2)
        {
            // The size check comes first. For example, a 16x16 image and a 32x32 image are
            // rejected here without reading a single pixel.
            if (img1.Size != img2.Size) return false;

            // Each Image is copied into a new Bitmap so that GetPixel can be used whatever the
            // concrete Image type is. The copies keep the original sizes, so the sizes checked
            // above still hold.
            Bitmap bmp1 = new Bitmap(img1);
            Bitmap bmp2 = new Bitmap(img2);

            // Scans column by column. For a 2x2 pair it compares (0,0), (0,1), (1,0) and (1,1) in
            // that order, and returns false at the first pixel that differs.
            for (int x = 0; x < bmp1.Width; x++)
            {
                for (int y = 0; y < bmp1.Height; y++)
                {
                    // The alpha, red, green and blue values of the two colors must all match for
                    // the pixels to count as equal.
                    if (bmp1.GetPixel(x, y) != bmp2.GetPixel(x, y))
                        return false;
                }
            }
            // Reached only when the sizes matched and no pixel differed.
            return true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding source and the binding navigator created with the
            // container in InitializeComponent. It is disposed only on an explicit Dispose call,
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in both cases so that FormBase releases its own resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmconfiguracfg));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpConfiCfgCollection1 = new BusinessObjects.ErpConfiCfgCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreCfg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colContenido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(871, 528);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(871, 33);
            this.lblTitulo.Text = "Configuración de archivos CFG";
            // 
            // pannel3
            // 

            this.pannel3.Size = new System.Drawing.Size(871, 528);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemCheckEdit1,
            this.repositoryItemMemoEdit2});
            this.gridControl1.Size = new System.Drawing.Size(871, 456);
            this.gridControl1.TabIndex = 29;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpConfiCfgCollection1;
            // 
            // erpConfiCfgCollection1
            // 
            this.erpConfiCfgCollection1.AllowDelete = true;
            this.erpConfiCfgCollection1.AllowEdit = true;
            this.erpConfiCfgCollection1.AllowNew = true;
            this.erpConfiCfgCollection1.EnableHierarchicalBinding = true;
            this.erpConfiCfgCollection1.Filter = "";
            this.erpConfiCfgCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpConfiCfgCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNombreCfg,
            this.colDescripcion,
            this.colActivado,
            this.colContenido});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 466, 216, 185);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            // 
            // colNombreCfg
            // 
            this.colNombreCfg.FieldName = "NombreCfg";
            this.colNombreCfg.Name = "colNombreCfg";
            this.colNombreCfg.OptionsColumn.AllowEdit = false;
            this.colNombreCfg.OptionsColumn.AllowFocus = false;
            this.colNombreCfg.Visible = true;
            this.colNombreCfg.VisibleIndex = 0;
            this.colNombreCfg.Width = 284;
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.OptionsColumn.AllowEdit = false;
            this.colDescripcion.OptionsColumn.AllowFocus = false;
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 391;
            // 
            // colActivado
            // 
            this.colActivado.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colActivado.FieldName = "Activado";
            this.colActivado.Name = "colActivado";
            this.colActivado.OptionsColumn.AllowEdit = false;
            this.colActivado.OptionsColumn.AllowFocus = false;
            this.colActivado.Visible = true;
            this.colActivado.VisibleIndex = 2;
            this.colActivado.Width = 178;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colContenido
            // 
            this.colContenido.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colContenido.FieldName = "Contenido";
            this.colContenido.Name = "colContenido";
            this.colContenido.OptionsColumn.AllowEdit = false;
            this.colContenido.OptionsColumn.AllowFocus = false;
            this.colContenido.Tag = "M";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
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
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSalir,
            this.bindingNavigatorAddNewItem,
            this.bRefrescar,
            this.toolStripButton1});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 489);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(871, 39);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 30;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(156, 36);
            this.bindingNavigatorAddNewItem.Text = "Importar Todos los CFG";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(273, 36);
            this.bRefrescar.Text = "Actualizar Activado desde Preconfiguracion";
            this.bRefrescar.Visible = false;
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.document_new;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(137, 36);
            this.toolStripButton1.Text = "Agregar uno Nuevo";
            this.toolStripButton1.ToolTipText = "F10";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // frmconfiguracfg
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 528);
            this.Name = "frmconfiguracfg";
            this.Text = "Configura CFG";
            this.Titulo = "Configuración de archivos CFG";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmconfiguracfg_FormClosing);
            this.Load += new System.EventHandler(this.frmconfiguracfg_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
