/*
 * Builds a per-user comparison between what an obra was budgeted and what was charged to it, and
 * shows it in a read-only DevExpress grid. On Load the form deletes this user's earlier comparison
 * rows. On Shown, recalcula reads the obra's budgets, their lines and component breakdowns, then
 * its material, labour, machinery, expense and third-party charges. It saves one
 * ErpComparativaObra row per product plus summary rows for labour, machinery, expenses and third
 * parties, and recarga then loads those rows into the grid. Every row carries the current user id,
 * closing the form deletes them again, and the toolbar exports, prints, and saves, loads or resets
 * grid layouts.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using BusinessObjects;
using galriVik.Genericas;
using System.Linq;

namespace galriVik.Obras
{
    /// <summary>
    /// The gradientPanel1, pannel3 and lblTitulo members that InitializeComponent fills, and the
    /// Existe_cfg check, are not declared here, so they come from ControlFormulario.FormBase.
    /// </summary>
    public class FrmComparativa : ControlFormulario.FormBase
    {
        private Panel panelcontenido;
        private Panel panelleyenda;
        private Panel panelcabecera;
        /// <summary>
        /// Acts only as the bottom toolbar: InitializeComponent sets its add, delete, count,
        /// position and move items to null, so it shows just the export, print, view, window and
        /// exit buttons.
        /// </summary>
        private BindingNavigator eRP_ALBARAN_CLIENTEBindingNavigator;
        private ToolStripButton bExcel;
        private ToolStripButton btnimprimir;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        /// <summary>
        /// Submenu that Load fills with the saved grid layouts; each entry's Tag holds the id of
        /// its ErpConfiguracionRejilla record, which listaConfiguraciones_Click_1 parses and loads.
        /// </summary>
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private BindingSource bindingSource1;
        /// <summary>
        /// Grid data source; recarga refills it with this user's comparison rows after recalcula
        /// has stored them.
        /// </summary>
        private BusinessObjects.ErpComparativaObraCollection erpComparativaObraCollection1;
        private GridView gridView1;
        private GridColumn colComparativaId;
        private GridColumn colComparativaProductoFk;
        private GridColumn colComparativaPresupuestado;
        private GridColumn colComparativaEjecutado;
        private GridColumn colComparativaDiferencia;
        private GridColumn colComparativaUsuario;
        private GridColumn colComparativaObra;
        private GridColumn colcodproducto;
        private GridColumn colnombreprod;
        private GridColumn coltotalpresupuesto;
        private GridColumn coltotalcosto;
        private GridColumn colmargenpresupuesto;
        private GridColumn colbenecosto;
        private GridColumn colpreciopre;
        private GridColumn colcostopre;
        /// <summary>
        /// Shows the ComparativaEjecucion quantity (material consumed rather than made for the
        /// obra); Load hides it for breakdown obras or when fabricacion.cfg is absent.
        /// </summary>
        private GridColumn colejecucion;
        private GridColumn coltotalrealizado;
        private GridColumn coltotalcostorealizado;
        private GridColumn colpreciorealizado;
        private GridColumn colcostorealizado;
        private GridColumn colbeneventarealizado;
        private GridColumn colbenecostorealizado;
        private GridColumn colbeneobraventa;
        private GridColumn colbenecostoobra;
        private GridColumn coltotalfacturable;
        private GridColumn coltotalcostofacturable;
        private GridColumn colingresoobra;
        private GridColumn colcostoobra;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Label label1;
        private Label label2;
        private Label edtclt;
        private Label lablcliente;
        private Label lbldocumento;
        private Label label3;
        /// <summary>
        /// Primary key of the ErpObras record being compared; it stays -1 until the constructor
        /// stores the caller's value, and recalcula and Load both reload the obra from it.
        /// </summary>
        int obra = -1;
        /// <summary>
        /// Holds the grid layout as the designer left it, captured in Load before any saved view is
        /// applied, so that "Desactivar vista" can return to it; each reader rewinds it to position
        /// 0 afterwards so it can be read again.
        /// </summary>
        Stream str = new MemoryStream();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first, so the grid and columns exist before Load uses them; the
        /// obra id is only stored here, and all data work waits for Load and Shown.
        /// </summary>
        public FrmComparativa(int _obra)
        {
            InitializeComponent();
            obra = _obra;
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gives the money columns one numeric display format whose decimals are the larger of the
        /// company's sales and purchase decimal settings.
        /// </summary>
        void muestra_decimales()
        {
            int mas = TiendaComun.EmpresaData.DECIMALES;
            if (TiendaComun.EmpresaData.DECIMALESCOMPRAS > mas)
                mas = TiendaComun.EmpresaData.DECIMALESCOMPRAS;
             
            // For example, DECIMALES 2 and DECIMALESCOMPRAS 4 give mas = 4 and the format string
            // "N4", so an amount of 1234.5 shows with four decimals and a group separator.
            string format_ = "N" + mas.ToString();

            // Only the price, cost, realized, billable and obra total columns are reformatted; the
            // quantity columns and the percentage columns keep the "n4" and "n2" formats set in
            // InitializeComponent.
            coltotalpresupuesto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coltotalcosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colpreciopre.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colcostopre.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coltotalrealizado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coltotalcostorealizado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colpreciorealizado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colcostorealizado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            coltotalpresupuesto.DisplayFormat.FormatString = format_;
            coltotalcosto.DisplayFormat.FormatString = format_;
            colpreciopre.DisplayFormat.FormatString = format_;
            colcostopre.DisplayFormat.FormatString = format_;
            coltotalrealizado.DisplayFormat.FormatString = format_;
            coltotalcostorealizado.DisplayFormat.FormatString = format_;
            colpreciorealizado.DisplayFormat.FormatString = format_;
            colcostorealizado.DisplayFormat.FormatString = format_;

            coltotalfacturable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coltotalcostofacturable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colingresoobra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colcostoobra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coltotalfacturable.DisplayFormat.FormatString = format_;
            coltotalcostofacturable.DisplayFormat.FormatString = format_;
            colingresoobra.DisplayFormat.FormatString = format_;
            colcostoobra.DisplayFormat.FormatString = format_;
        }


        /// <summary>
        /// Runs before the form is first shown: captures the default layout, builds the saved-view
        /// menu, sets formats and the header, and wipes this user's old comparison rows, leaving
        /// the heavy recalculation to Shown.
        /// </summary>
        private void FrmComparativa_Load(object sender, EventArgs e)
        {
            // The snapshot must come before rellenaListaConfiguraciones and cargarCondefecto,
            // because those may apply a saved layout; taken later, "Desactivar vista" would
            // restore that saved view instead of the designer default.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            // Fills the view submenu with this form's saved layouts, wiring each entry to
            // listaConfiguraciones_Click_1, and then cargarCondefecto picks the default one
            // through that same handler.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            muestra_decimales();

            // Loads the obra record by the id from the constructor, used here for the header text
            // and for deciding whether the "En Ejecución" column is shown.
            BusinessObjects.ErpObras o = new BusinessObjects.ErpObras();
            o.LoadByPrimaryKey(obra);
            // The column is hidden either when the obra uses the breakdown mode or when the
            // fabricacion.cfg file is absent; a null ObraTipoDesglose counts as false here.
            if (o.ObraTipoDesglose.GetValueOrDefault() || !ControlFormulario.FormBase.Existe_cfg("fabricacion.cfg"))
                colejecucion.Visible = false;

            // Header text has the form "client code - number / ejercicio", e.g. client code C7,
            // number 12 and ejercicio E give "C7 - 12 / E".
            this.lbldocumento.Text = o.ObraCodCliente + " - " + o.ObraNumero.ToString() + " / " + o.ObraEjercicio;
            this.edtclt.Text = o.ObraClirazonSocial;
            // Clears rows left over from an earlier run for this user, so recalcula in Shown
            // starts from an empty set and its dictionary cache does not meet stale rows.
            reinicia();
        }

        /// <summary>
        /// Deletes every ErpComparativaObra row tagged with the current user id; it runs from Load
        /// and again from FormClosing, so these rows exist only while this form is open.
        /// </summary>
        void reinicia()
        {
            // inicializaste la colleccion
            BusinessObjects.ErpComparativaObraCollection c = new BusinessObjects.ErpComparativaObraCollection();
            c.Query
                .Where
                (c.Query.ComparativaUsuario == TiendaComun.UsuarioData.Id_Usuario);
            // Load returns false when the user has no rows, in which case nothing is marked or
            // saved.
            if (c.Query.Load())
            {
                // Marking every loaded entity as deleted and then calling Save removes them from
                // the table in one pass.
                c.MarkAllAsDeleted();
                c.Save();
            }
        }

        /// <summary>
        /// recarga la rejilla
        /// </summary>
        void recarga()
        {
            // QueryReset drops any criteria from an earlier load before CustomCargaComparativo
            // reloads this user's rows, so repeated calls do not stack filters.
            erpComparativaObraCollection1.QueryReset();
            erpComparativaObraCollection1.CustomCargaComparativo(TiendaComun.UsuarioData.Id_Usuario);
            // Reassigning the data source and calling ResetBindings(false) makes the grid re-read
            // the whole list, since the collection's contents changed in place.
            bindingSource1.DataSource = erpComparativaObraCollection1;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Recalculation happens here rather than in Load so that the window is already visible
        /// while the progress message runs; the grid stays empty until recarga completes.
        /// </summary>
        private void FrmComparativa_Shown(object sender, EventArgs e)
        {

            // Passes the form and user id so maximiza_ventana can apply this user's saved maximize
            // choice (see the window menu handlers below).
            Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);

            // Runs recalcula behind a "Recalculando Datos" wait message; recalcula returns early,
            // writing no rows, when the obra configuration is missing or has no labour article.
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Recalculando Datos, Espere Por Favor ...", new Funciones_Estandar.Funcion(recalcula), "", false);

            // Must follow recalcula, since it reads back the rows recalcula saved for this user;
            // if recalcula wrote nothing, the grid ends up empty.
            recarga();
        }

        /// <summary>
        /// Rebuilds this user's comparison rows for the obra in three stages: budget lines (with
        /// component breakdowns for breakdown obras), charges (materials, labour, machinery,
        /// expenses, third parties), and finally a Diferencia per row. Product-like items become
        /// one row per product, merged through a dictionary cache; labour, machinery, expense and
        /// third-party items only add to local totals that become one summary row each. Every row
        /// is saved as soon as it is created or changed.
        /// </summary>
        void recalcula()
        {
            BusinessObjects.ErpObras obra_ = new BusinessObjects.ErpObras();
            obra_.LoadByPrimaryKey(obra);

            // Running totals for the summary rows. For labour and machinery, *_presupuestado and
            // *_ejecutado count quantities; for expenses and third parties they hold amounts
            // (quantity × price). *_venta_presupuesto and *_costo are budgeted sale and cost,
            // *_venta and *_costoejecutado are non-billable realized sale and cost, and
            // *_facturable hold the billable realized amounts.
            decimal manoobra_presupuestado = 0,
            maquinaria_presupuestado = 0,
            tercero_presupuesto = 0,
            gasto_presupuesto = 0,

            manoobra_venta_presupuesto = 0,
            maquinaria_venta_presupuesto = 0,

            manoobra_ejecutado = 0,
            maquinaria_ejecutado = 0,
            tercero_ejecutado = 0,
            gasto_ejecutado = 0,

            manoobra_costo = 0,
            maquinaria_costo = 0,
            gasto_costo = 0,

            manoobra_costoejecutado = 0,
            maquinaria_costoejecutado = 0,
            gasto_costoejecutado = 0,

            manoobra_venta = 0,
            tercero_venta = 0,
            maquinaria_venta = 0,
            gasto_venta = 0,
            manoobra_venta_facturable = 0,
            manoobra_costoejecutado_facturable = 0,
            maquinaria_venta_facturable = 0,
            maquinaria_costoejecutado_facturable = 0,
            gasto_venta_facturable = 0,
            gasto_costoejecutado_facturable = 0,
            tercero_venta_facturable = 0;

            // Product id taken from the labour article in the obra configuration; the labour
            // summary row is linked to it.
            int producto_empleado;


            // Reads only the first ErpConfiguracionObras record (Top 1); it supplies the articles
            // that the labour, machinery, expense and third-party summary rows point to.
            BusinessObjects.ErpConfiguracionObras o = new BusinessObjects.ErpConfiguracionObras();
            o.Query
                .es.Top = 1;

            // Without a configuration record nothing is calculated or saved, so after the earlier
            // reinicia the grid stays empty.
            if (!o.Query.Load())
            {
                MessageBox.Show("Rellene la congiguracion de obra");
                return;
            }

            // The labour article is required; the machinery, expense and third-party articles are
            // optional and are only checked later, when their summary rows are written.
            if (o.ArtEmpleado == null)
            {
                MessageBox.Show("Rellena el codigo de mano de obra en la configuracion general de obra");
                return;
            }

            producto_empleado = o.ArtEmpleado.GetValueOrDefault();


            // Cache from product id to the ComparativaId of the row already created for it, so
            // every later budget line or charge for the same product adds to one row instead of
            // creating another.
            Dictionary<int, int> productos_encolados = new Dictionary<int, int>();
            // Working collection of the rows built in this run; the final Diferencia pass iterates
            // over it, so it must be the same object that every AddNew and FindByPrimaryKey uses.
            BusinessObjects.ErpComparativaObraCollection producto_calculado = new ErpComparativaObraCollection();

            // consulta el produccto.
            if (obra_.ObraTipoDesglose.GetValueOrDefault())
            {
                // traer presupuesto -> lineas presupeusto 
                // calcular 
                BusinessObjects.ErpPresupuestoCollection presupuesto = new ErpPresupuestoCollection();
                // Budgets are linked to the obra by its ObraCodigo, while the charge tables
                // further down are filtered by ObraId.
                presupuesto.Query
                    .Where
                    (presupuesto.Query.PresupuestoNumobra == obra_.ObraCodigo.Value);
                // When the obra has no budgets the whole budget stage is skipped and only the
                // charges feed the rows, so every row then has a Presupuestado of 0.
                if (presupuesto.Query.Load())
                {
                    foreach (var item_presupuesto in presupuesto)
                    {

                        BusinessObjects.ErpPresupuestoLineasCollection lineas_presupuestos = new ErpPresupuestoLineasCollection();
                        lineas_presupuestos.Query
                            .Where
                            (lineas_presupuestos.Query.PresLineaPresupuestoFk == item_presupuesto.PresupuestoId.GetValueOrDefault());

                        // Lines are read in their PresLineaOrden order, so the first line for a
                        // product creates its row and later lines add to it.
                        lineas_presupuestos.Query
                            .OrderBy
                            (lineas_presupuestos.Query.PresLineaOrden.Ascending);

                        if (lineas_presupuestos.Query.Load())
                        {
                            foreach (var item_linea_presupuesto in lineas_presupuestos)
                            {
                                // Chapter lines (company CODIGOCAPITULO) only group other lines
                                // and carry no quantity to compare, so they are skipped.
                                if (item_linea_presupuesto.PresLineaCodArticulo == TiendaComun.EmpresaData.CODIGOCAPITULO)
                                    continue;

                                // es un producto con desglose 
                                if (TiendaNegocio.ProductoCN.Articulo_Desglose(item_linea_presupuesto.PresLineaCodArticulo))
                                {
                                    // traemos el producto en cuestion
                                    BusinessObjects.ErpProducto producto = new ErpProducto();
                                    // The breakdown article is loaded by code only to confirm it
                                    // exists; when no product matches, Load returns false and the
                                    // components of this line are not counted at all.
                                    producto.Query
                                        .Where
                                        (producto.Query.ProductoCodigo == item_linea_presupuesto.PresLineaCodArticulo);

                                    if (producto.Query.Load())
                                    {

                                        // tenemos el producto del maldito desglose.
                                        // recorremos sus lieas para ver si hay montajes ...
                                        BusinessObjects.ErpMovimientosComponentesCollection ColleccionDesgloseComponentes
                                            = new ErpMovimientosComponentesCollection();
                                        // Components are tied to this budget line's PresLineaId
                                        // and restricted to the Presupuesto movement type, so
                                        // component movements belonging to material charges that
                                        // share the same numeric id are excluded.
                                        ColleccionDesgloseComponentes.Query
                                            .Where
                                                (ColleccionDesgloseComponentes.Query.MovimientosComponentesLineaAlb == item_linea_presupuesto.PresLineaId.GetValueOrDefault()
                                                && ColleccionDesgloseComponentes.Query.MovimientosComponentesTipo == (int)TiendaComun.Enumerados.TiposMovimientoComponentes.Presupuesto);

                                        if (ColleccionDesgloseComponentes.Query.Load())
                                        {
                                            foreach (var itemDesgloseComponentes in ColleccionDesgloseComponentes)
                                            {
                                                BusinessObjects.ErpProducto productoHijo = new ErpProducto();
                                                // The child product is loaded by id so its code can
                                                // be tested against the labour, expense, machinery
                                                // and third-party classifiers, in that order; the
                                                // first match wins.
                                                productoHijo.LoadByPrimaryKey(itemDesgloseComponentes.MovimientosComponentesIdHijo.GetValueOrDefault());

                                                // ME COMPORTO DE ACUERDO CON EL TIPO DE PRODUCTO
                                                // aquiu puede ocurrir que la linea de desglose sea un servicio :
                                                // mano de obra
                                                // gastos
                                                // maquinaria
                                                // terceros


                                                // producto del desglose es mano de obra
                                                if (TiendaNegocio.CargoObraCN.Es_Previsto_ManoObra(productoHijo.ProductoCodigo))
                                                {
                                                    // For labour, the component quantity goes to the
                                                    // quantity total and quantity × price and quantity ×
                                                    // cost to the sale and cost totals; e.g. 8 hours at
                                                    // price 25 and cost 15 add 8, 200 and 120.
                                                    manoobra_presupuestado += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault();

                                                    manoobra_venta_presupuesto = manoobra_venta_presupuesto + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                                    manoobra_costo = manoobra_costo + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesCosto.GetValueOrDefault();
                                                }
                                                // producto del desglose es gastos
                                                else if (TiendaNegocio.CargoObraCN.Es_Previsto_Gasto(productoHijo.ProductoCodigo))
                                                {
                                                    // Expenses track amounts, not quantities:
                                                    // gasto_presupuesto gets quantity × price, e.g. 3 ×
                                                    // 10 adds 30, and gasto_costo gets quantity × cost.
                                                    gasto_presupuesto = gasto_presupuesto + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                                    gasto_costo = gasto_costo + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesCosto.GetValueOrDefault();
                                                }
                                                // producto del desglose es maquinaria
                                                else if (TiendaNegocio.CargoObraCN.Es_Previsto_Maquinaria(productoHijo.ProductoCodigo))
                                                {
                                                    // Machinery is handled like labour: quantity plus
                                                    // sale and cost amounts.
                                                    maquinaria_presupuestado = maquinaria_presupuestado + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault();
                                                    maquinaria_venta_presupuesto = maquinaria_venta_presupuesto + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                                    maquinaria_costo = maquinaria_costo + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesCosto.GetValueOrDefault();
                                                }
                                                // prouducto del desglose es terceros
                                                else if (TiendaNegocio.CargoObraCN.Es_Previsto_Tercero(productoHijo.ProductoCodigo))
                                                {
                                                    // Third-party components add only their sale amount
                                                    // (quantity × price); no budgeted cost is
                                                    // accumulated for them.
                                                    tercero_presupuesto = tercero_presupuesto + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                                }
                                                // producto nro es un servicio,  es un producto.
                                                else
                                                {
                                                    // la idea en este caso deberia de estar agrupada !

                                                    // si existe en la cache ...
                                                    if (productos_encolados.ContainsKey(itemDesgloseComponentes.MovimientosComponentesIdHijo.GetValueOrDefault()))
                                                    {
                                                        // la encontramos le sumamos ...
                                                        var productoClase = producto_calculado.FindByPrimaryKey(productos_encolados[itemDesgloseComponentes.MovimientosComponentesIdHijo.GetValueOrDefault()]);

                                                        // The existing row grows by this component: quantity
                                                        // is added to Presupuestado and quantity × price or
                                                        // quantity × cost to the budget totals; e.g. a row
                                                        // at 4 units and 40 plus a component of 2 at price
                                                        // 10 becomes 6 units and 60.
                                                        productoClase.ComparativaPresupuestado = productoClase.ComparativaPresupuestado.GetValueOrDefault() + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault();
                                                        productoClase.ComparativaPrecioPresupuesto = productoClase.ComparativaPrecioPresupuesto.GetValueOrDefault() + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                                        productoClase.ComparativaCostoPresupuesto = productoClase.ComparativaCostoPresupuesto.GetValueOrDefault() + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesCosto.GetValueOrDefault();

                                                        // The whole working collection is saved right after
                                                        // each change, so the database matches the cache at
                                                        // every step.
                                                        producto_calculado.Save();
                                                    }
                                                    else
                                                    {
                                                        // metemos en producto_calculado y en cache
                                                        var producto1 = producto_calculado.AddNew();

                                                        // A new row starts with this component's budget
                                                        // figures and zero in every executed, realized and
                                                        // billable field, so later charges can add to it
                                                        // with GetValueOrDefault sums.
                                                        producto1.ComparativaObra = obra_.ObraId.GetValueOrDefault();
                                                        producto1.ComparativaEjecutado = 0;
                                                        producto1.ComparativaPresupuestado = itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault();
                                                        producto1.ComparativaPrecioPresupuesto = itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                                        producto1.ComparativaCostoPresupuesto = itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesCosto.GetValueOrDefault();
                                                        producto1.ComparativaPrecioRealizado = 0;
                                                        producto1.ComparativaCostoRealizado = 0;
                                                        producto1.ComparativaCostoFacturable = 0;
                                                        producto1.ComparativaPrecioFacturable = 0;
                                                        producto1.ComparativaEjecucion = 0;


                                                        producto1.ComparativaDiferencia = 0;
                                                        // The row is linked to the child product id, which
                                                        // is also the cache key below; this is what merges
                                                        // the same component across several breakdown lines.
                                                        producto1.ComparativaProductoFk = itemDesgloseComponentes.MovimientosComponentesIdHijo.GetValueOrDefault();
                                                        producto1.ComparativaUsuario = TiendaComun.UsuarioData.Id_Usuario;
                                                        // Save comes before reading ComparativaId, because
                                                        // the cache stores the id that the saved row
                                                        // received.
                                                        producto_calculado.Save();

                                                        // Add would throw on a duplicate key; it cannot here
                                                        // because this branch runs only after ContainsKey
                                                        // returned false.
                                                        productos_encolados.Add(itemDesgloseComponentes.MovimientosComponentesIdHijo.GetValueOrDefault(), producto1.ComparativaId.GetValueOrDefault());
                                                    }


                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Lines without a breakdown are classified by their own
                                    // article code, with the same order of checks as the
                                    // components above.
                                    if (TiendaNegocio.CargoObraCN.Es_Previsto_ManoObra(item_linea_presupuesto.PresLineaCodArticulo))
                                    {
                                        // Whole budget lines use PresLineaTotal as the sale amount
                                        // instead of quantity × price, so any line-level
                                        // adjustments already included in that total are kept;
                                        // cost is still unit cost × quantity.
                                        manoobra_presupuestado += item_linea_presupuesto.PresLineaCantidad.GetValueOrDefault();
                                        manoobra_venta_presupuesto += item_linea_presupuesto.PresLineaTotal.GetValueOrDefault();
                                        manoobra_costo = manoobra_costo + item_linea_presupuesto.PreslineaCosto.GetValueOrDefault() * item_linea_presupuesto.PresLineaCantidad.GetValueOrDefault();
                                    }
                                    else if (TiendaNegocio.CargoObraCN.Es_Previsto_Gasto(item_linea_presupuesto.PresLineaCodArticulo))
                                    {
                                        gasto_presupuesto += item_linea_presupuesto.PresLineaTotal.GetValueOrDefault();
                                        gasto_costo = gasto_costo + item_linea_presupuesto.PreslineaCosto.GetValueOrDefault() * item_linea_presupuesto.PresLineaCantidad.GetValueOrDefault();
                                    }
                                    else if (TiendaNegocio.CargoObraCN.Es_Previsto_Maquinaria(item_linea_presupuesto.PresLineaCodArticulo))
                                    {
                                        maquinaria_presupuestado += item_linea_presupuesto.PresLineaCantidad.GetValueOrDefault();
                                        maquinaria_venta_presupuesto += item_linea_presupuesto.PresLineaTotal.GetValueOrDefault();
                                        maquinaria_costo = maquinaria_costo + item_linea_presupuesto.PreslineaCosto.GetValueOrDefault() * item_linea_presupuesto.PresLineaCantidad.GetValueOrDefault();
                                    }
                                    else if (TiendaNegocio.CargoObraCN.Es_Previsto_Tercero(item_linea_presupuesto.PresLineaCodArticulo))
                                    {
                                        // Third-party lines add only their line total, with no
                                        // budgeted cost.
                                        tercero_presupuesto += item_linea_presupuesto.PresLineaTotal.GetValueOrDefault();
                                    }
                                    else
                                    {
                                        // The product is looked up by code to get its id for the
                                        // cache; if no product matches, ProductoId is null and the
                                        // key becomes 0, so all such lines share one row.
                                        ErpProducto producto = new ErpProducto();
                                        producto.Query
                                            .Where
                                            (producto.Query.ProductoCodigo == item_linea_presupuesto.PresLineaCodArticulo);
                                        producto.Query.Load();

                                        // la idea en este caso deberia de estar agrupada !

                                        // si existe en la cache ...
                                        if (productos_encolados.ContainsKey(producto.ProductoId.GetValueOrDefault()))
                                        {
                                            // la encontramos le sumamos ...
                                            var productoClase = producto_calculado.FindByPrimaryKey(productos_encolados[producto.ProductoId.GetValueOrDefault()]);

                                            // Adds this line's quantity, total and cost to the
                                            // product's existing row.
                                            productoClase.ComparativaPresupuestado = productoClase.ComparativaPresupuestado.GetValueOrDefault() + item_linea_presupuesto.PresLineaCantidad.GetValueOrDefault();
                                            productoClase.ComparativaPrecioPresupuesto = productoClase.ComparativaPrecioPresupuesto.GetValueOrDefault() + item_linea_presupuesto.PresLineaTotal.GetValueOrDefault();
                                            productoClase.ComparativaCostoPresupuesto = productoClase.ComparativaCostoPresupuesto.GetValueOrDefault() + item_linea_presupuesto.PreslineaCosto.GetValueOrDefault() * item_linea_presupuesto.PresLineaCantidad.GetValueOrDefault();

                                            producto_calculado.Save();
                                        }
                                        else
                                        {
                                            // metemos en producto_calculado y en cache
                                            var producto1 = producto_calculado.AddNew();

                                            // New row for this product: budget figures from the
                                            // line, every realized, billable and executed field
                                            // set to 0.
                                            producto1.ComparativaObra = obra_.ObraId.GetValueOrDefault();
                                            producto1.ComparativaEjecutado = 0;
                                            producto1.ComparativaEjecucion = 0;
                                            producto1.ComparativaPrecioRealizado = 0;
                                            producto1.ComparativaCostoRealizado = 0;
                                            producto1.ComparativaCostoFacturable = 0;
                                            producto1.ComparativaPrecioFacturable = 0;
                                            producto1.ComparativaPrecioPresupuesto = item_linea_presupuesto.PresLineaTotal.GetValueOrDefault();
                                            producto1.ComparativaCostoPresupuesto = item_linea_presupuesto.PreslineaCosto.GetValueOrDefault() * item_linea_presupuesto.PresLineaCantidad.GetValueOrDefault();
                                            producto1.ComparativaPresupuestado = item_linea_presupuesto.PresLineaCantidad.GetValueOrDefault();
                                            producto1.ComparativaDiferencia = 0;
                                            producto1.ComparativaProductoFk = producto.ProductoId.GetValueOrDefault();
                                            producto1.ComparativaUsuario = TiendaComun.UsuarioData.Id_Usuario;
                                            producto_calculado.Save();

                                            // Records the new row's id under the product id so
                                            // later lines and charges for the same product find
                                            // it.
                                            productos_encolados.Add(producto.ProductoId.GetValueOrDefault(), producto1.ComparativaId.GetValueOrDefault());
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Obras without breakdown treat each budget line as a single item; nothing is
                // expanded into components, even for articles that have a breakdown.
                BusinessObjects.ErpPresupuestoCollection presupuesto = new ErpPresupuestoCollection();
                presupuesto.Query
                    .Where
                    (presupuesto.Query.PresupuestoNumobra == obra_.ObraCodigo.Value);
                if (presupuesto.Query.Load())
                {
                    foreach (var item_presupuesto in presupuesto)
                    {

                        BusinessObjects.ErpPresupuestoLineasCollection lineas_presupuestos = new ErpPresupuestoLineasCollection();
                        lineas_presupuestos.Query
                            .Where
                            (lineas_presupuestos.Query.PresLineaPresupuestoFk == item_presupuesto.PresupuestoId.GetValueOrDefault());

                        lineas_presupuestos.Query
                            .OrderBy
                            (lineas_presupuestos.Query.PresLineaOrden.Ascending);

                        if (lineas_presupuestos.Query.Load())
                        {

                            foreach (var item_linea in lineas_presupuestos)
                            {
                                // Chapter lines carry no amounts to compare and are skipped, as in
                                // the breakdown branch.
                                if (item_linea.PresLineaCodArticulo == TiendaComun.EmpresaData.CODIGOCAPITULO)
                                    continue;

                                // Same classification as above: labour and machinery add quantity,
                                // sale total and cost; expenses add sale total and cost; third
                                // parties add only the sale total.
                                if (TiendaNegocio.CargoObraCN.Es_Previsto_ManoObra(item_linea.PresLineaCodArticulo))
                                {
                                    manoobra_presupuestado += item_linea.PresLineaCantidad.GetValueOrDefault();
                                    manoobra_venta_presupuesto += item_linea.PresLineaTotal.GetValueOrDefault();
                                    manoobra_costo = manoobra_costo + item_linea.PreslineaCosto.GetValueOrDefault() * item_linea.PresLineaCantidad.GetValueOrDefault();
                                }
                                else if (TiendaNegocio.CargoObraCN.Es_Previsto_Gasto(item_linea.PresLineaCodArticulo))
                                {
                                    gasto_presupuesto += item_linea.PresLineaTotal.GetValueOrDefault();
                                    gasto_costo = gasto_costo + item_linea.PreslineaCosto.GetValueOrDefault() * item_linea.PresLineaCantidad.GetValueOrDefault();
                                }
                                else if (TiendaNegocio.CargoObraCN.Es_Previsto_Maquinaria(item_linea.PresLineaCodArticulo))
                                {
                                    maquinaria_presupuestado += item_linea.PresLineaCantidad.GetValueOrDefault();
                                    maquinaria_venta_presupuesto += item_linea.PresLineaTotal.GetValueOrDefault();
                                    maquinaria_costo = maquinaria_costo + item_linea.PreslineaCosto.GetValueOrDefault() * item_linea.PresLineaCantidad.GetValueOrDefault();
                                }
                                else if (TiendaNegocio.CargoObraCN.Es_Previsto_Tercero(item_linea.PresLineaCodArticulo))
                                {
                                    tercero_presupuesto += item_linea.PresLineaTotal.GetValueOrDefault();
                                }
                                else
                                {
                                    // Looks up the product id for the cache; if no product matches
                                    // the code, the key falls back to 0.
                                    ErpProducto producto = new ErpProducto();
                                    producto.Query
                                        .Where
                                        (producto.Query.ProductoCodigo == item_linea.PresLineaCodArticulo);
                                    producto.Query.Load();

                                    // la idea en este caso deberia de estar agrupada !

                                    // si existe en la cache ...
                                    if (productos_encolados.ContainsKey(producto.ProductoId.GetValueOrDefault()))
                                    {
                                        // la encontramos le sumamos ...
                                        var producto_clase = producto_calculado.FindByPrimaryKey(productos_encolados[producto.ProductoId.GetValueOrDefault()]);

                                        // Merges this line into the product's row by adding
                                        // quantity, line total and quantity × unit cost.
                                        producto_clase.ComparativaPresupuestado = producto_clase.ComparativaPresupuestado.GetValueOrDefault() + item_linea.PresLineaCantidad.GetValueOrDefault();
                                        producto_clase.ComparativaPrecioPresupuesto = producto_clase.ComparativaPrecioPresupuesto.GetValueOrDefault() + item_linea.PresLineaTotal.GetValueOrDefault();
                                        producto_clase.ComparativaCostoPresupuesto = producto_clase.ComparativaCostoPresupuesto.GetValueOrDefault() + item_linea.PreslineaCosto.GetValueOrDefault() * item_linea.PresLineaCantidad.GetValueOrDefault();

                                        producto_calculado.Save();
                                    }
                                    else
                                    {
                                        // metemos en producto_calculado y en cache
                                        var producto1 = producto_calculado.AddNew();

                                        // New row with this line's budget figures and zero in all
                                        // realized, billable and executed fields.
                                        producto1.ComparativaObra = obra_.ObraId.GetValueOrDefault();
                                        producto1.ComparativaEjecutado = 0;
                                        producto1.ComparativaEjecucion = 0;
                                        producto1.ComparativaPrecioRealizado = 0;
                                        producto1.ComparativaCostoRealizado = 0;
                                        producto1.ComparativaCostoFacturable = 0;
                                        producto1.ComparativaPrecioFacturable = 0;
                                        producto1.ComparativaPrecioPresupuesto = item_linea.PresLineaTotal.GetValueOrDefault();
                                        producto1.ComparativaCostoPresupuesto = item_linea.PreslineaCosto.GetValueOrDefault() * item_linea.PresLineaCantidad.GetValueOrDefault();
                                        producto1.ComparativaPresupuestado = item_linea.PresLineaCantidad.GetValueOrDefault();
                                        producto1.ComparativaDiferencia = 0;
                                        producto1.ComparativaProductoFk = producto.ProductoId.GetValueOrDefault();
                                        producto1.ComparativaUsuario = TiendaComun.UsuarioData.Id_Usuario;
                                        producto_calculado.Save();

                                        // The id is read only after Save, so the cache points to
                                        // the stored row.
                                        productos_encolados.Add(producto.ProductoId.GetValueOrDefault(), producto1.ComparativaId.GetValueOrDefault());
                                    }
                                }
                            }
                        }
                    }
                }
            }


            // Read once here and reused for every material charge in the loop below.
            bool desglose_ = Existe_cfg("fabricacion.cfg");

            // ahora vienen los movimientos ...
            BusinessObjects.ErpObrCargosMaterialesCollection materiales = new ErpObrCargosMaterialesCollection();
            // Material charges are filtered by ObraId, unlike budgets, which are matched through
            // ObraCodigo.
            materiales.Query
                .Where
                (materiales.Query.Obra == obra_.ObraId.GetValueOrDefault());
            // With no material charges this stage adds nothing; budget-only rows keep an Ejecutado
            // of 0.
            if (materiales.Query.Load())
            {
                foreach (var item_material in materiales)
                {
                    // A material charge is expanded into components only when all three conditions
                    // hold: fabricacion.cfg exists, the obra uses breakdown, and the article has a
                    // breakdown; otherwise the charge counts as one product below.
                    if (desglose_ && obra_.ObraTipoDesglose.GetValueOrDefault() && TiendaNegocio.ProductoCN.Articulo_Desglose(item_material.CodigoArt))
                    {
                        // traemos el producto en cuestion
                        BusinessObjects.ErpProducto producto = new ErpProducto();
                        producto.Query
                            .Where
                            (producto.Query.ProductoCodigo == item_material.CodigoArt);

                        if (producto.Query.Load())
                        {

                            // tenemos el producto del maldito desglose.
                            // recorremos sus lieas para ver si hay montajes ...
                            BusinessObjects.ErpMovimientosComponentesCollection ColleccionDesgloseComponentes
                                = new ErpMovimientosComponentesCollection();
                            // Components are tied to this material charge's Id and the
                            // CargosMateriales movement type, so breakdown rows of budget lines
                            // with the same numeric id are not read.
                            ColleccionDesgloseComponentes.Query
                                .Where
                                    (ColleccionDesgloseComponentes.Query.MovimientosComponentesLineaAlb == item_material.Id.GetValueOrDefault()
                                    && ColleccionDesgloseComponentes.Query.MovimientosComponentesTipo == (int)TiendaComun.Enumerados.TiposMovimientoComponentes.CargosMateriales);

                            if (ColleccionDesgloseComponentes.Query.Load())
                            {
                                foreach (var itemDesgloseComponentes in ColleccionDesgloseComponentes)
                                {
                                    BusinessObjects.ErpProducto productoHijo = new ErpProducto();
                                    // Each child product is classified by code, as for budget
                                    // components, with labour checked first.
                                    productoHijo.LoadByPrimaryKey(itemDesgloseComponentes.MovimientosComponentesIdHijo.GetValueOrDefault());

                                    // ME COMPORTO DE ACUERDO CON EL TIPO DE PRODUCTO
                                    // aquiu puede ocurrir que la linea de desglose sea un servicio :
                                    // mano de obra
                                    // gastos
                                    // maquinaria
                                    // terceros

                                    // producto del desglose es mano de obra
                                    if (TiendaNegocio.CargoObraCN.Es_Previsto_ManoObra(productoHijo.ProductoCodigo))
                                    {
                                        // Labour quantity always counts as executed; the Facturar
                                        // flag then decides whether the sale and cost amounts go
                                        // to the realized totals or to the billable totals.
                                        manoobra_ejecutado += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault();

                                        // A null Facturar counts as not billable, so the amounts
                                        // land in the realized totals.
                                        if (!item_material.Facturar.GetValueOrDefault())
                                        {
                                            manoobra_venta += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                            manoobra_costoejecutado += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesCosto.GetValueOrDefault();
                                        }
                                        else
                                        {
                                            manoobra_venta_facturable += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                            manoobra_costoejecutado_facturable += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesCosto.GetValueOrDefault();
                                        }
                                    }
                                    // producto del desglose es gastos
                                    else if (TiendaNegocio.CargoObraCN.Es_Previsto_Gasto(productoHijo.ProductoCodigo))
                                    {
                                        // Expenses count executed as an amount (quantity × price),
                                        // matching how gasto_presupuesto was built, so the two
                                        // stay comparable.
                                        gasto_ejecutado += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();

                                        if (!item_material.Facturar.GetValueOrDefault())
                                        {
                                            gasto_venta += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                            gasto_costoejecutado += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesCosto.GetValueOrDefault();
                                        }
                                        else
                                        {
                                            gasto_venta_facturable += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                            gasto_costoejecutado_facturable += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesCosto.GetValueOrDefault();
                                        }
                                    }
                                    // producto del desglose es maquinaria
                                    else if (TiendaNegocio.CargoObraCN.Es_Previsto_Maquinaria(productoHijo.ProductoCodigo))
                                    {
                                        maquinaria_ejecutado += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault();

                                        if (!item_material.Facturar.GetValueOrDefault())
                                        {
                                            maquinaria_venta += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                            maquinaria_costoejecutado += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesCosto.GetValueOrDefault();
                                        }
                                        else
                                        {
                                            maquinaria_venta_facturable += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                            maquinaria_costoejecutado_facturable += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesCosto.GetValueOrDefault();
                                        }
                                    }
                                    // prouducto del desglose es terceros
                                    else if (TiendaNegocio.CargoObraCN.Es_Previsto_Tercero(productoHijo.ProductoCodigo))
                                    {
                                        // Third-party components add only sale amounts, split by
                                        // the Facturar flag into realized or billable.
                                        tercero_ejecutado += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();

                                        if (!item_material.Facturar.GetValueOrDefault())
                                        {
                                            tercero_venta += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                        }
                                        else
                                        {
                                            tercero_venta_facturable += itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                        }
                                    }
                                    // producto nro es un servicio,  es un producto.
                                    else
                                    {
                                        // la idea en este caso deberia de estar agrupada !

                                        // si existe en la cache ...
                                        if (productos_encolados.ContainsKey(itemDesgloseComponentes.MovimientosComponentesIdHijo.GetValueOrDefault()))
                                        {
                                            // la encontramos le sumamos ...
                                            var producto1 = producto_calculado.FindByPrimaryKey(productos_encolados[itemDesgloseComponentes.MovimientosComponentesIdHijo.GetValueOrDefault()]);

                                            // For a product component of a material charge, the
                                            // quantity is added to Ejecutado on the product's
                                            // existing row, whether or not that row came from the
                                            // budget.
                                            producto1.ComparativaEjecutado = producto1.ComparativaEjecutado.GetValueOrDefault() + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault();

                                            if (!item_material.Facturar.GetValueOrDefault())
                                            {
                                                // Product components are costed with
                                                // MovimientosComponentesCostoMedio, while the
                                                // labour, expense and machinery components above use
                                                // MovimientosComponentesCosto.
                                                producto1.ComparativaPrecioRealizado = producto1.ComparativaPrecioRealizado.GetValueOrDefault() + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                                producto1.ComparativaCostoRealizado = producto1.ComparativaCostoRealizado.GetValueOrDefault() + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesCostoMedio.GetValueOrDefault();
                                            }
                                            else
                                            {
                                                producto1.ComparativaPrecioFacturable = producto1.ComparativaPrecioFacturable.GetValueOrDefault() + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                                producto1.ComparativaCostoFacturable = producto1.ComparativaCostoFacturable.GetValueOrDefault() + itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesCostoMedio.GetValueOrDefault();
                                            }

                                            producto_calculado.Save();
                                        }
                                        else
                                        {
                                            // metemos en producto_calculado y en cache
                                            var producto1 = producto_calculado.AddNew();

                                            producto1.ComparativaObra = obra_.ObraId.GetValueOrDefault();
                                            // A product charged but not found in the budget gets a
                                            // new row with Presupuestado 0; it then gets
                                            // Diferencia -Ejecutado and the red "No Presupuestado"
                                            // highlight.
                                            producto1.ComparativaEjecutado = itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault();
                                            producto1.ComparativaPresupuestado = 0;
                                            if (!item_material.Facturar.GetValueOrDefault())
                                            {
                                                producto1.ComparativaPrecioRealizado = itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                                producto1.ComparativaCostoRealizado = itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesCostoMedio.GetValueOrDefault();
                                                producto1.ComparativaPrecioFacturable = 0;
                                                producto1.ComparativaCostoFacturable = 0;
                                            }
                                            else
                                            {
                                                producto1.ComparativaPrecioFacturable = itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesPrecio.GetValueOrDefault();
                                                producto1.ComparativaCostoFacturable = itemDesgloseComponentes.MovimientosComponentesCantidad.GetValueOrDefault() * itemDesgloseComponentes.MovimientosComponentesCostoMedio.GetValueOrDefault();
                                                producto1.ComparativaCostoRealizado = 0;
                                                producto1.ComparativaPrecioRealizado = 0;
                                            }
                                            producto1.ComparativaPrecioPresupuesto = 0;
                                            producto1.ComparativaCostoPresupuesto = 0;
                                            producto1.ComparativaEjecucion = 0;
                                            producto1.ComparativaDiferencia = 0;
                                            // Linked by child product id, which is also the cache
                                            // key, so later charges of the same component merge
                                            // into this row.
                                            producto1.ComparativaProductoFk = itemDesgloseComponentes.MovimientosComponentesIdHijo.GetValueOrDefault();
                                            producto1.ComparativaUsuario = TiendaComun.UsuarioData.Id_Usuario;
                                            producto_calculado.Save();

                                            // Adds the new row to the cache; ContainsKey was false
                                            // for this key, so Add cannot clash.
                                            productos_encolados.Add(itemDesgloseComponentes.MovimientosComponentesIdHijo.GetValueOrDefault(), producto1.ComparativaId.GetValueOrDefault());
                                        }


                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // producto's.
                        if (item_material.CodigoArt != TiendaComun.EmpresaData.CODIGOCAPITULO)
                        {
                            // Charges with the chapter code are ignored; any other material charge
                            // is counted as one product.
                            BusinessObjects.ErpProducto producto = new ErpProducto();
                            producto.Query
                                         .Where(producto.Query.ProductoCodigo == item_material.CodigoArt);
                            producto.Query.Load();
                            // If the product is not found, its id defaults to 0 and the charge
                            // merges with any other unmatched codes under key 0.
                            if (productos_encolados.ContainsKey(producto.ProductoId.GetValueOrDefault()))
                            {
                                // la encontramos le sumamos ...
                                var producto1 = producto_calculado.FindByPrimaryKey(productos_encolados[producto.ProductoId.GetValueOrDefault()]);

                                // Fabricado decides which quantity grows: manufactured material
                                // counts as Ejecutado, consumed material as Ejecucion; only
                                // Ejecutado enters Diferencia later.
                                if (item_material.Fabricado.GetValueOrDefault())
                                {
                                    // el material se fabrico fue para la obra 
                                    producto1.ComparativaEjecutado = producto1.ComparativaEjecutado.GetValueOrDefault() + item_material.Cantidad.GetValueOrDefault();
                                }
                                else
                                {
                                    // el material se gasto en la obra
                                    producto1.ComparativaEjecucion = producto1.ComparativaEjecucion.GetValueOrDefault() + item_material.Cantidad.GetValueOrDefault();
                                }
                                // miro que costo tiene el material
                                if (!item_material.Facturar.GetValueOrDefault())
                                {
                                    // Material cost uses PrecioCostoMedio × quantity and sale uses
                                    // Precio × quantity; e.g. 5 units at average cost 2.40 and
                                    // price 4 add 12 to cost and 20 to sale.
                                    producto1.ComparativaCostoRealizado = producto1.ComparativaCostoRealizado.GetValueOrDefault() + item_material.PrecioCostoMedio.GetValueOrDefault() * item_material.Cantidad.GetValueOrDefault();
                                    producto1.ComparativaPrecioRealizado = producto1.ComparativaPrecioRealizado.GetValueOrDefault() + item_material.Precio.GetValueOrDefault() * item_material.Cantidad.GetValueOrDefault();
                                }
                                else
                                {
                                    producto1.ComparativaCostoFacturable = producto1.ComparativaCostoFacturable.GetValueOrDefault() + item_material.PrecioCostoMedio.GetValueOrDefault() * item_material.Cantidad.GetValueOrDefault();
                                    producto1.ComparativaPrecioFacturable = producto1.ComparativaPrecioFacturable.GetValueOrDefault() + item_material.Precio.GetValueOrDefault() * item_material.Cantidad.GetValueOrDefault();
                                }
                                producto_calculado.Save();
                            }
                            else
                            {
                                // metemos en producto_calculado y en cache
                                var producto1 = producto_calculado.AddNew();

                                // New row for a charged product that had no budget line and no
                                // earlier charge.
                                producto1.ComparativaObra = obra_.ObraId.GetValueOrDefault();

                                // Exactly one of Ejecutado and Ejecucion receives the charged
                                // quantity; the other starts at 0 so later additions work.
                                if (item_material.Fabricado.GetValueOrDefault())
                                {
                                    // el producto lo montaron ...
                                    producto1.ComparativaEjecutado = item_material.Cantidad.GetValueOrDefault();
                                    producto1.ComparativaEjecucion = 0;
                                }
                                else
                                {
                                    // el produccto se gasto en el trabajo ...
                                    producto1.ComparativaEjecucion = item_material.Cantidad.GetValueOrDefault();
                                    producto1.ComparativaEjecutado = 0;
                                }

                                // Fills either the realized or the billable pair and zeros the
                                // other, so every money field holds a number for the later sums
                                // and for the grid expressions.
                                if (!item_material.Facturar.GetValueOrDefault())
                                {
                                    // producto que no se factura 
                                    producto1.ComparativaCostoRealizado = item_material.PrecioCostoMedio.GetValueOrDefault() * item_material.Cantidad.GetValueOrDefault();
                                    producto1.ComparativaPrecioRealizado = item_material.Precio.GetValueOrDefault() * item_material.Cantidad.GetValueOrDefault();
                                    producto1.ComparativaPrecioFacturable = 0;
                                    producto1.ComparativaCostoFacturable = 0;
                                }
                                else
                                {
                                    // producto que se factura
                                    producto1.ComparativaCostoFacturable = item_material.PrecioCostoMedio.GetValueOrDefault() * item_material.Cantidad.GetValueOrDefault();
                                    producto1.ComparativaPrecioFacturable = item_material.Precio.GetValueOrDefault() * item_material.Cantidad.GetValueOrDefault();
                                    producto1.ComparativaCostoRealizado = 0;
                                    producto1.ComparativaPrecioRealizado = 0;
                                }


                                // All budget fields are zero because this product was not
                                // budgeted; Diferencia is set properly in the final loop.
                                producto1.ComparativaPresupuestado = 0;
                                producto1.ComparativaDiferencia = 0;
                                producto1.ComparativaPrecioPresupuesto = 0;
                                producto1.ComparativaCostoPresupuesto = 0;
                                producto1.ComparativaProductoFk = producto.ProductoId.GetValueOrDefault();
                                producto1.ComparativaUsuario = TiendaComun.UsuarioData.Id_Usuario;
                                producto_calculado.Save();

                                productos_encolados.Add(producto.ProductoId.GetValueOrDefault(), producto1.ComparativaId.GetValueOrDefault());
                            }
                        }
                    }
                }
            }



            // la manoo de obra tiene el mismo problema,  bien 
            BusinessObjects.ErpObrCargosManoObraCollection manoscollection = new ErpObrCargosManoObraCollection();
            // Labour charges for the obra, filtered by ObraId; they feed only the labour totals
            // and never create per-product rows.
            manoscollection.Query
                .Where
                (manoscollection.Query.Obra == obra_.ObraId.GetValueOrDefault());
            if (manoscollection.Query.Load())
            {
                foreach (var item_mano in manoscollection)
                {
                    // Quantities add to manoobra_ejecutado whatever the Facturar flag; the flag
                    // only chooses the realized or billable sale and cost totals.
                    manoobra_ejecutado += item_mano.Cantidad.GetValueOrDefault();
                    if (!item_mano.Facturar.GetValueOrDefault())
                    {
                        manoobra_venta += item_mano.Cantidad.GetValueOrDefault() * item_mano.Precio.GetValueOrDefault();
                        manoobra_costoejecutado += item_mano.Cantidad.GetValueOrDefault() * item_mano.Costo.GetValueOrDefault();
                    }
                    else
                    {
                        manoobra_venta_facturable += item_mano.Cantidad.GetValueOrDefault() * item_mano.Precio.GetValueOrDefault();
                        manoobra_costoejecutado_facturable += item_mano.Cantidad.GetValueOrDefault() * item_mano.Costo.GetValueOrDefault();
                    }
                }
            }

            // A labour row is written only when something was budgeted or executed; e.g. 40 hours
            // budgeted and 0 charged still produce a row with Diferencia 40.
            if (manoobra_ejecutado != 0 || manoobra_presupuestado != 0)
            {
                var producto1 = producto_calculado.AddNew();
                producto1.ComparativaObra = obra_.ObraId.GetValueOrDefault();
                producto1.ComparativaEjecutado = manoobra_ejecutado;
                producto1.ComparativaPresupuestado = manoobra_presupuestado;
                producto1.ComparativaDiferencia = 0;
                producto1.ComparativaEjecucion = 0;
                producto1.ComparativaCostoPresupuesto = manoobra_costo;
                producto1.ComparativaCostoRealizado = manoobra_costoejecutado;
                producto1.ComparativaPrecioRealizado = manoobra_venta;
                producto1.ComparativaPrecioFacturable = manoobra_venta_facturable;
                producto1.ComparativaCostoFacturable = manoobra_costoejecutado_facturable;
                producto1.ComparativaPrecioPresupuesto = manoobra_venta_presupuesto;
                // The labour row points to the configured labour article, so the grid shows that
                // article's code and name for the aggregate.
                producto1.ComparativaProductoFk = producto_empleado;
                producto1.ComparativaUsuario = TiendaComun.UsuarioData.Id_Usuario;
                producto_calculado.Save();
            }


            // Machinery charges for the obra; like labour, they only feed totals for one summary
            // row.
            BusinessObjects.ErpObrCargosMaquinariaCollection maquinacollection = new ErpObrCargosMaquinariaCollection();
            maquinacollection.Query
                .Where
                (maquinacollection.Query.Obra == obra_.ObraId.GetValueOrDefault());
            if (maquinacollection.Query.Load())
            {
                foreach (var item_maquina in maquinacollection)
                {
                    // Machinery quantity counts as executed regardless of Facturar.
                    maquinaria_ejecutado += item_maquina.Cantidad.GetValueOrDefault();
                    if (!item_maquina.Facturar.GetValueOrDefault())
                    {
                        // Each charge amount is rounded to the company's DECIMALES, midpoint away
                        // from zero, before summing; e.g. with 2 decimals, 3 × 1.255 = 3.765 adds
                        // 3.77, so totals match the per-line rounded amounts.
                        maquinaria_costoejecutado += System.Math.Round(item_maquina.Cantidad.GetValueOrDefault() * item_maquina.Costo.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        maquinaria_venta += System.Math.Round(item_maquina.Cantidad.GetValueOrDefault() * item_maquina.Precio.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        maquinaria_costoejecutado_facturable += System.Math.Round(item_maquina.Cantidad.GetValueOrDefault() * item_maquina.Costo.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        maquinaria_venta_facturable += System.Math.Round(item_maquina.Cantidad.GetValueOrDefault() * item_maquina.Precio.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }
                }
            }

            // Writes the machinery row only when something was budgeted or executed and the
            // configuration names a machinery article; without that article the machinery totals
            // are not shown at all.
            if (maquinaria_ejecutado != 0 || maquinaria_presupuestado != 0)
            {
                if (o.ArtMaquinaria != null)
                {
                    var producto1 = producto_calculado.AddNew();
                    producto1.ComparativaObra = obra_.ObraId.GetValueOrDefault();
                    producto1.ComparativaEjecutado = maquinaria_ejecutado;
                    producto1.ComparativaPresupuestado = maquinaria_presupuestado;
                    producto1.ComparativaEjecucion = 0;
                    producto1.ComparativaCostoPresupuesto = maquinaria_costo;
                    producto1.ComparativaCostoRealizado = maquinaria_costoejecutado;
                    producto1.ComparativaPrecioRealizado = maquinaria_venta;
                    producto1.ComparativaPrecioFacturable = maquinaria_venta_facturable;
                    producto1.ComparativaCostoFacturable = maquinaria_costoejecutado_facturable;
                    producto1.ComparativaPrecioPresupuesto = maquinaria_venta_presupuesto;
                    producto1.ComparativaDiferencia = 0;
                    producto1.ComparativaProductoFk = o.ArtMaquinaria.GetValueOrDefault();
                    producto1.ComparativaUsuario = TiendaComun.UsuarioData.Id_Usuario;
                    producto_calculado.Save();
                }
            }


            // Expense charges for the obra, summed into the expense totals for one summary row.
            BusinessObjects.ErpObrCargosGastosCollection gastoscollection = new ErpObrCargosGastosCollection();
            gastoscollection.Query
                .Where
                (gastoscollection.Query.Obra == obra_.ObraId.GetValueOrDefault());
            if (gastoscollection.Query.Load())
            {
                foreach (var item_maquina in gastoscollection)
                {
                    // Executed expense is the rounded amount quantity × price; e.g. with 2
                    // decimals, 3 × 0.335 = 1.005 adds 1.01, regardless of Facturar.
                    gasto_ejecutado += System.Math.Round(item_maquina.Cantidad.GetValueOrDefault() * item_maquina.Precio.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    if (!item_maquina.Facturar.GetValueOrDefault())
                    {
                        gasto_venta += System.Math.Round(item_maquina.Cantidad.GetValueOrDefault() * item_maquina.Precio.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        gasto_costoejecutado += System.Math.Round(item_maquina.Cantidad.GetValueOrDefault() * item_maquina.Costo.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        gasto_venta_facturable += System.Math.Round(item_maquina.Cantidad.GetValueOrDefault() * item_maquina.Precio.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        gasto_costoejecutado_facturable += System.Math.Round(item_maquina.Cantidad.GetValueOrDefault() * item_maquina.Costo.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }
                }
            }


            // The expense row needs a nonzero budget or execution and a configured expense
            // article; ArtGastos null skips it.
            if (gasto_ejecutado != 0 || gasto_presupuesto != 0)
            {
                // existe el producto de gastos en la configuracion ?
                if (o.ArtGastos != null)
                {
                    var producto1 = producto_calculado.AddNew();
                    producto1.ComparativaObra = obra_.ObraId.GetValueOrDefault();
                    producto1.ComparativaEjecutado = gasto_ejecutado;
                    producto1.ComparativaPresupuestado = gasto_presupuesto;
                    producto1.ComparativaEjecucion = 0;
                    producto1.ComparativaCostoPresupuesto = gasto_costo;
                    producto1.ComparativaCostoRealizado = gasto_costoejecutado;
                    producto1.ComparativaPrecioRealizado = gasto_venta;
                    producto1.ComparativaPrecioFacturable = gasto_venta_facturable;
                    producto1.ComparativaCostoFacturable = gasto_costoejecutado_facturable;
                    producto1.ComparativaPrecioPresupuesto = gasto_presupuesto;
                    producto1.ComparativaDiferencia = 0;

                    producto1.ComparativaProductoFk = o.ArtGastos.GetValueOrDefault(); // solo estan para rellenar el campo
                    producto1.ComparativaUsuario = TiendaComun.UsuarioData.Id_Usuario;
                    producto_calculado.Save();
                }
            }

            // Third-party charges for the obra, summed into amount totals; these carry no separate
            // cost field in this calculation.
            BusinessObjects.ErpObrCargosTerceroCollection tercerocollection = new ErpObrCargosTerceroCollection();
            tercerocollection.Query
                .Where
                (tercerocollection.Query.Obra == obra_.ObraId.GetValueOrDefault());
            if (tercerocollection.Query.Load())
            {
                foreach (var item_tercero in tercerocollection)
                {
                    // Executed third-party amount is quantity × price, rounded to DECIMALES; the
                    // Facturar flag then splits the same amount into realized or billable.
                    tercero_ejecutado += System.Math.Round(item_tercero.Cantidad.GetValueOrDefault() * item_tercero.Precio.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    if (!item_tercero.Facturar.GetValueOrDefault())
                    {
                        tercero_venta += System.Math.Round(item_tercero.Cantidad.GetValueOrDefault() * item_tercero.Precio.GetValueOrDefault(),TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        tercero_venta_facturable += System.Math.Round(item_tercero.Cantidad.GetValueOrDefault() * item_tercero.Precio.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }
                }
            }

            // Writes the third-party row only when there is budget or execution and a configured
            // third-party article.
            if (tercero_ejecutado != 0 || tercero_presupuesto != 0)
            {
                if (o.ArtTercero != null)
                {
                    var producto1 = producto_calculado.AddNew();
                    producto1.ComparativaObra = obra_.ObraId.GetValueOrDefault();
                    producto1.ComparativaEjecutado = tercero_ejecutado;
                    producto1.ComparativaPresupuestado = tercero_presupuesto;
                    producto1.ComparativaEjecucion = 0;
                    producto1.ComparativaCostoPresupuesto = tercero_presupuesto;
                    producto1.ComparativaCostoRealizado = tercero_venta;
                    producto1.ComparativaPrecioRealizado = tercero_venta;
                    producto1.ComparativaCostoFacturable = tercero_venta_facturable;
                    producto1.ComparativaPrecioFacturable = tercero_venta_facturable;
                    producto1.ComparativaPrecioPresupuesto = tercero_presupuesto;
                    producto1.ComparativaDiferencia = 0;
                    producto1.ComparativaProductoFk = o.ArtTercero.GetValueOrDefault(); // ojo solo esta para rellenar
                    producto1.ComparativaUsuario = TiendaComun.UsuarioData.Id_Usuario;
                    producto_calculado.Save();
                }
            }


            // Runs after every row exists, so every row, from budget, charge or summary, gets
            // Diferencia = Presupuestado - Ejecutado; e.g. 10 budgeted and 7 executed give 3,
            // which the grid shows in blue, while 0 shows green.
            foreach(var item_comparatica in producto_calculado)
             {
                // ComparativaEjecucion is not subtracted, so material that was only consumed
                // leaves its budgeted quantity fully outstanding in Diferencia.
                item_comparatica.ComparativaDiferencia = item_comparatica.ComparativaPresupuestado.GetValueOrDefault() - item_comparatica.ComparativaEjecutado.GetValueOrDefault();
             }
             // One final Save writes the Diferencia values of every row in the collection.
             producto_calculado.Save();
      

        }

        /// <summary>
        /// Deletes this user's comparison rows on every close, whether from the exit button, Escape
        /// or the window's close box.
        /// </summary>
        private void FrmComparativa_FormClosing(object sender, FormClosingEventArgs e)
        {
            reinicia();
        }

        /// <summary>
        /// Only closes; the row cleanup happens in FrmComparativa_FormClosing.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Exports the grid as currently shown, so the active layout, filters and visible columns
        /// decide what reaches the spreadsheet.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, true, "", true);
        }

        /// <summary>
        /// Opens the DevExpress print preview of the grid with its current layout.
        /// </summary>
        private void btnimprimir_Click(object sender, EventArgs e)
        {
            gridControl1.ShowPrintPreview();
        }


        /// <summary>
        /// Stores the current grid layout for this form and rebuilds the view submenu, wiring new
        /// entries to listaConfiguraciones_Click_1.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
         
        }

        /// <summary>
        /// Applies the saved layout whose id is in the clicked menu item's Tag, and marks it as the
        /// only checked entry.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // The sender is assumed to be a ToolStripMenuItem; the handler is attached to the
            // submenu entries built by rellenaListaConfiguraciones and guardaRegilla.
            ToolStripMenuItem btn = (ToolStripMenuItem)sender;
            // An item without a Tag is ignored and the check marks stay as they were.
            if (btn.Tag != null)
            {
                // Clears every check mark first so that at most one saved view appears selected.
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }

                // An empty Tag leaves all entries unchecked and applies no layout; otherwise the
                // Tag must parse as an integer id.
                if (btn.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
                    da.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS dsCfg = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dsCfg, int.Parse(btn.Tag.ToString()));

                    // Takes the layout bytes from the first returned configuration row and
                    // restores the grid from them.
                    MemoryStream stream = new MemoryStream((Byte[])dsCfg.ERP_CONFIGURACION_REJILLA.Rows[0][dsCfg.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(stream);

                    BusinessObjects.ErpConfiguracionRejilla c = new BusinessObjects.ErpConfiguracionRejilla();
                    // The same id is loaded as an entity to read the optional row height saved
                    // with the view.
                    if (c.LoadByPrimaryKey(int.Parse(btn.Tag.ToString())))
                    {
                        if (c.ConfiguracionRejillaRow.HasValue)
                        {
                            // When a height is stored it is used for both the data rows and the
                            // footer panel; otherwise the heights stay as they were.
                            gridView1.RowHeight = c.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = c.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    // Only the entry that was actually applied ends up checked.
                    btn.Checked = true;
                }
            }
        }

        /// <summary>
        /// Opens the DevExpress column chooser, where the user can show or hide columns such as the
        /// unbound margin and obra total columns.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Returns the grid to the layout captured in Load, behind a progress window.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN Carga = new HiloNuevoCN();
            // Shows a progress form with the message "Restaurando vista por defecto." while the
            // layout is restored.
            Carga.HiloDeCarga(delegate() { return new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."); });
            try
            {
                // Restores from the snapshot and then rewinds it, so the next reset can read the
                // whole stream again from position 0.
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                Carga.FinalizarHilo(5000);
            }
            catch
            {
                // The progress window is closed on failure too, before the error message appears,
                // so it does not stay open.
                Carga.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Maximizes the window and passes the form's Name and the user id to
        /// inserta_usuario_en_maximizacion, the same form and user that Shown passes to
        /// maximiza_ventana.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Returns the window to normal size and calls elimina_usuario_maximizacion with the same
        /// Name and user id as the maximize handler.
        /// </summary>
        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Escape closes the form and marks the key as handled, matching the "ESC Salir" caption of
        /// the exit button.
        /// </summary>
        private void FrmComparativa_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        /// <summary>
        /// Disposes the designer components container when disposing; the base class then handles
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the UI: header labels for obra and client, a colour legend, the bottom toolbar,
        /// and the read-only grid bound through bindingSource1. Unbound columns derive margins,
        /// e.g. price 200 and cost 150 give Bene. venta (200-150)/200×100 = 25 and Bene. Costo
        /// 33.33, each yielding 0 when its divisor is 0. Format conditions colour Diferencia: green
        /// at 0, blue when nonzero, red when nothing was budgeted but something executed, and
        /// orange when budgeted but not executed; a nonzero En Ejecución shows in purple.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComparativa));
            this.colComparativaDiferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colejecucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eRP_ALBARAN_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnimprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panelcabecera = new System.Windows.Forms.Panel();
            this.edtclt = new System.Windows.Forms.Label();
            this.lablcliente = new System.Windows.Forms.Label();
            this.lbldocumento = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panelleyenda = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelcontenido = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colComparativaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComparativaProductoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComparativaPresupuestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComparativaEjecutado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComparativaUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComparativaObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodproducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreprod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalpresupuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalcosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmargenpresupuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbenecosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreciopre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostopre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalrealizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalcostorealizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreciorealizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostorealizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbeneventarealizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbenecostorealizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbeneobraventa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbenecostoobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalfacturable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalcostofacturable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colingresoobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostoobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.erpComparativaObraCollection1 = new BusinessObjects.ErpComparativaObraCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_ALBARAN_CLIENTEBindingNavigator.SuspendLayout();
            this.panelcabecera.SuspendLayout();
            this.panelleyenda.SuspendLayout();
            this.panelcontenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panelcontenido);
            this.gradientPanel1.Controls.Add(this.panelleyenda);
            this.gradientPanel1.Controls.Add(this.panelcabecera);
            this.gradientPanel1.Controls.Add(this.eRP_ALBARAN_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 681);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ALBARAN_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelcabecera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelleyenda, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelcontenido, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Comparativa Obra - Presupuesto";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 681);
            // 
            // colComparativaDiferencia
            // 
            this.colComparativaDiferencia.Caption = "Diferencia";
            this.colComparativaDiferencia.DisplayFormat.FormatString = "n4";
            this.colComparativaDiferencia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colComparativaDiferencia.FieldName = "ComparativaDiferencia";
            this.colComparativaDiferencia.Name = "colComparativaDiferencia";
            this.colComparativaDiferencia.Visible = true;
            this.colComparativaDiferencia.VisibleIndex = 11;
            this.colComparativaDiferencia.Width = 74;
            // 
            // colejecucion
            // 
            this.colejecucion.Caption = "En Ejecución";
            this.colejecucion.DisplayFormat.FormatString = "n4";
            this.colejecucion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colejecucion.FieldName = "ComparativaEjecucion";
            this.colejecucion.Name = "colejecucion";
            this.colejecucion.Visible = true;
            this.colejecucion.VisibleIndex = 7;
            // 
            // eRP_ALBARAN_CLIENTEBindingNavigator
            // 
            this.eRP_ALBARAN_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bExcel,
            this.btnimprimir,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 642);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Name = "eRP_ALBARAN_CLIENTEBindingNavigator";
            this.eRP_ALBARAN_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Size = new System.Drawing.Size(1008, 39);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.TabIndex = 28;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(107, 36);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // btnimprimir
            // 
            this.btnimprimir.Image = Resource22.document_print;
            this.btnimprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(79, 36);
            this.btnimprimir.Text = "Imprimir";
            this.btnimprimir.ToolTipText = "CTRL + I";
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton2.Image = Resource22.video_display;
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(147, 36);
            this.toolStripDropDownButton2.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // panelcabecera
            // 
            this.panelcabecera.Controls.Add(this.edtclt);
            this.panelcabecera.Controls.Add(this.lablcliente);
            this.panelcabecera.Controls.Add(this.lbldocumento);
            this.panelcabecera.Controls.Add(this.label3);
            this.panelcabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelcabecera.Location = new System.Drawing.Point(0, 33);
            this.panelcabecera.Name = "panelcabecera";
            this.panelcabecera.Size = new System.Drawing.Size(1008, 64);
            this.panelcabecera.TabIndex = 29;
            // 
            // edtclt
            // 
            this.edtclt.AutoSize = true;
            this.edtclt.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtclt.ForeColor = System.Drawing.Color.Blue;
            this.edtclt.Location = new System.Drawing.Point(313, 22);
            this.edtclt.Name = "edtclt";
            this.edtclt.Size = new System.Drawing.Size(46, 16);
            this.edtclt.TabIndex = 95;
            this.edtclt.Text = "label3";
            // 
            // lablcliente
            // 
            this.lablcliente.AutoSize = true;
            this.lablcliente.Location = new System.Drawing.Point(263, 23);
            this.lablcliente.Name = "lablcliente";
            this.lablcliente.Size = new System.Drawing.Size(44, 13);
            this.lablcliente.TabIndex = 94;
            this.lablcliente.Text = "Cliente:";
            // 
            // lbldocumento
            // 
            this.lbldocumento.AutoSize = true;
            this.lbldocumento.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldocumento.ForeColor = System.Drawing.Color.Blue;
            this.lbldocumento.Location = new System.Drawing.Point(58, 22);
            this.lbldocumento.Name = "lbldocumento";
            this.lbldocumento.Size = new System.Drawing.Size(46, 16);
            this.lbldocumento.TabIndex = 93;
            this.lbldocumento.Text = "label3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 92;
            this.label3.Text = "Obra:";
            // 
            // panelleyenda
            // 
            this.panelleyenda.Controls.Add(this.label1);
            this.panelleyenda.Controls.Add(this.label2);
            this.panelleyenda.Controls.Add(this.label9);
            this.panelleyenda.Controls.Add(this.label8);
            this.panelleyenda.Controls.Add(this.label7);
            this.panelleyenda.Controls.Add(this.label6);
            this.panelleyenda.Controls.Add(this.label5);
            this.panelleyenda.Controls.Add(this.label4);
            this.panelleyenda.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelleyenda.Location = new System.Drawing.Point(0, 599);
            this.panelleyenda.Name = "panelleyenda";
            this.panelleyenda.Size = new System.Drawing.Size(1008, 43);
            this.panelleyenda.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "Coincidencia exacta";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Green;
            this.label2.Location = new System.Drawing.Point(17, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 49;
            this.label2.Text = "     ";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(393, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 13);
            this.label9.TabIndex = 48;
            this.label9.Text = "No Realizado";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(181, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 47;
            this.label8.Text = "Variación";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(264, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 13);
            this.label7.TabIndex = 46;
            this.label7.Text = "No Presupuestado";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(255, 157, 60);
            this.label6.Location = new System.Drawing.Point(365, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 13);
            this.label6.TabIndex = 45;
            this.label6.Text = "     ";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label5.Location = new System.Drawing.Point(153, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 13);
            this.label5.TabIndex = 44;
            this.label5.Text = "     ";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label4.Location = new System.Drawing.Point(236, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 13);
            this.label4.TabIndex = 43;
            this.label4.Text = "     ";
            // 
            // panelcontenido
            // 
            this.panelcontenido.Controls.Add(this.gridControl1);
            this.panelcontenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelcontenido.Location = new System.Drawing.Point(0, 97);
            this.panelcontenido.Name = "panelcontenido";
            this.panelcontenido.Size = new System.Drawing.Size(1008, 502);
            this.panelcontenido.TabIndex = 31;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.gridControl1.Size = new System.Drawing.Size(1008, 502);
            this.gridControl1.TabIndex = 32;
            this.gridControl1.Tag = "C";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colComparativaId,
            this.colComparativaProductoFk,
            this.colComparativaPresupuestado,
            this.colComparativaEjecutado,
            this.colComparativaDiferencia,
            this.colComparativaUsuario,
            this.colComparativaObra,
            this.colcodproducto,
            this.colnombreprod,
            this.coltotalpresupuesto,
            this.coltotalcosto,
            this.colmargenpresupuesto,
            this.colbenecosto,
            this.colpreciopre,
            this.colcostopre,
            this.colejecucion,
            this.coltotalrealizado,
            this.coltotalcostorealizado,
            this.colpreciorealizado,
            this.colcostorealizado,
            this.colbeneventarealizado,
            this.colbenecostorealizado,
            this.colbeneobraventa,
            this.colbenecostoobra,
            this.coltotalfacturable,
            this.coltotalcostofacturable,
            this.colingresoobra,
            this.colcostoobra});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colComparativaDiferencia;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[ComparativaDiferencia] == 0";
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.colComparativaDiferencia;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[ComparativaDiferencia]  !=  0";
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Column = this.colComparativaDiferencia;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[ComparativaPresupuestado] == 0  And [ComparativaEjecutado] != 0";
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Column = this.colComparativaDiferencia;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "[ComparativaEjecutado] == 0 And [ComparativaPresupuestado] != 0";
            styleFormatCondition5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition5.Appearance.ForeColor = System.Drawing.Color.Purple;
            styleFormatCondition5.Appearance.Options.UseFont = true;
            styleFormatCondition5.Appearance.Options.UseForeColor = true;
            styleFormatCondition5.Column = this.colejecucion;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "[ComparativaEjecucion] != 0";
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colComparativaId
            // 
            this.colComparativaId.FieldName = "ComparativaId";
            this.colComparativaId.Name = "colComparativaId";
            // 
            // colComparativaProductoFk
            // 
            this.colComparativaProductoFk.FieldName = "ComparativaProductoFk";
            this.colComparativaProductoFk.Name = "colComparativaProductoFk";
            // 
            // colComparativaPresupuestado
            // 
            this.colComparativaPresupuestado.Caption = "Presupuestado";
            this.colComparativaPresupuestado.DisplayFormat.FormatString = "n4";
            this.colComparativaPresupuestado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colComparativaPresupuestado.FieldName = "ComparativaPresupuestado";
            this.colComparativaPresupuestado.Name = "colComparativaPresupuestado";
            this.colComparativaPresupuestado.Visible = true;
            this.colComparativaPresupuestado.VisibleIndex = 2;
            this.colComparativaPresupuestado.Width = 86;
            // 
            // colComparativaEjecutado
            // 
            this.colComparativaEjecutado.Caption = "Realizado";
            this.colComparativaEjecutado.DisplayFormat.FormatString = "n4";
            this.colComparativaEjecutado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colComparativaEjecutado.FieldName = "ComparativaEjecutado";
            this.colComparativaEjecutado.Name = "colComparativaEjecutado";
            this.colComparativaEjecutado.Visible = true;
            this.colComparativaEjecutado.VisibleIndex = 6;
            this.colComparativaEjecutado.Width = 67;
            // 
            // colComparativaUsuario
            // 
            this.colComparativaUsuario.FieldName = "ComparativaUsuario";
            this.colComparativaUsuario.Name = "colComparativaUsuario";
            this.colComparativaUsuario.Width = 93;
            // 
            // colComparativaObra
            // 
            this.colComparativaObra.FieldName = "ComparativaObra";
            this.colComparativaObra.Name = "colComparativaObra";
            this.colComparativaObra.Width = 96;
            // 
            // colcodproducto
            // 
            this.colcodproducto.Caption = "Cód. Producto";
            this.colcodproducto.FieldName = "Codigoproducto";
            this.colcodproducto.Name = "colcodproducto";
            this.colcodproducto.Visible = true;
            this.colcodproducto.VisibleIndex = 0;
            this.colcodproducto.Width = 85;
            // 
            // colnombreprod
            // 
            this.colnombreprod.Caption = "Nombre";
            this.colnombreprod.FieldName = "Nombreprod";
            this.colnombreprod.Name = "colnombreprod";
            this.colnombreprod.Visible = true;
            this.colnombreprod.VisibleIndex = 1;
            this.colnombreprod.Width = 252;
            // 
            // coltotalpresupuesto
            // 
            this.coltotalpresupuesto.Caption = "Total";
            this.coltotalpresupuesto.FieldName = "ComparativaPrecioPresupuesto";
            this.coltotalpresupuesto.Name = "coltotalpresupuesto";
            this.coltotalpresupuesto.Visible = true;
            this.coltotalpresupuesto.VisibleIndex = 3;
            this.coltotalpresupuesto.Width = 76;
            // 
            // coltotalcosto
            // 
            this.coltotalcosto.Caption = "Total Costo";
            this.coltotalcosto.FieldName = "ComparativaCostoPresupuesto";
            this.coltotalcosto.Name = "coltotalcosto";
            this.coltotalcosto.Visible = true;
            this.coltotalcosto.VisibleIndex = 4;
            this.coltotalcosto.Width = 88;
            // 
            // colmargenpresupuesto
            // 
            this.colmargenpresupuesto.Caption = "Bene. venta";
            this.colmargenpresupuesto.DisplayFormat.FormatString = "n2";
            this.colmargenpresupuesto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmargenpresupuesto.FieldName = "colmargenpresupuesto";
            this.colmargenpresupuesto.Name = "colmargenpresupuesto";
            this.colmargenpresupuesto.UnboundExpression = "Iif( [ComparativaPrecioPresupuesto] == 0,  0,(([ComparativaPrecioPresupuesto] - [ComparativaCostoPresupuesto] ) / [ComparativaPrecioPresupuesto])*100 )";
            this.colmargenpresupuesto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colbenecosto
            // 
            this.colbenecosto.Caption = "Bene. Costo";
            this.colbenecosto.DisplayFormat.FormatString = "n2";
            this.colbenecosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbenecosto.FieldName = "colbenecosto";
            this.colbenecosto.Name = "colbenecosto";
            this.colbenecosto.UnboundExpression = "Iif([ComparativaCostoPresupuesto] == 0,0  ,(([ComparativaPrecioPresupuesto] - [ComparativaCostoPresupuesto]) /[ComparativaCostoPresupuesto])*100 )";
            this.colbenecosto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colbenecosto.Visible = true;
            this.colbenecosto.VisibleIndex = 5;
            // 
            // colpreciopre
            // 
            this.colpreciopre.Caption = "Precio";
            this.colpreciopre.FieldName = "colpreciopre";
            this.colpreciopre.Name = "colpreciopre";
            this.colpreciopre.UnboundExpression = "Iif( [ComparativaPresupuestado]  == 0,0  , [ComparativaPrecioPresupuesto] / [ComparativaPresupuestado])";
            this.colpreciopre.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colcostopre
            // 
            this.colcostopre.Caption = "Costo";
            this.colcostopre.FieldName = "colcostopre";
            this.colcostopre.Name = "colcostopre";
            this.colcostopre.UnboundExpression = "Iif( [ComparativaPresupuestado]  == 0,0  , [ComparativaCostoPresupuesto] / [ComparativaPresupuestado])";
            this.colcostopre.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // coltotalrealizado
            // 
            this.coltotalrealizado.Caption = "Total Realizado";
            this.coltotalrealizado.FieldName = "ComparativaPrecioRealizado";
            this.coltotalrealizado.Name = "coltotalrealizado";
            this.coltotalrealizado.Visible = true;
            this.coltotalrealizado.VisibleIndex = 8;
            this.coltotalrealizado.Width = 80;
            // 
            // coltotalcostorealizado
            // 
            this.coltotalcostorealizado.Caption = "Total Costo Realizado";
            this.coltotalcostorealizado.FieldName = "ComparativaCostoRealizado";
            this.coltotalcostorealizado.Name = "coltotalcostorealizado";
            this.coltotalcostorealizado.Visible = true;
            this.coltotalcostorealizado.VisibleIndex = 9;
            this.coltotalcostorealizado.Width = 97;
            // 
            // colpreciorealizado
            // 
            this.colpreciorealizado.Caption = "Precio Realizado";
            this.colpreciorealizado.FieldName = "colpreciorealizado";
            this.colpreciorealizado.Name = "colpreciorealizado";
            this.colpreciorealizado.UnboundExpression = "Iif( ([ComparativaEjecutado]  + [ComparativaEjecucion]) == 0,0  ,([ComparativaPrecioRealizado] + [ComparativaPrecioFacturable]) / ([ComparativaEjecutado]  + [ComparativaEjecucion]))";
            this.colpreciorealizado.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colcostorealizado
            // 
            this.colcostorealizado.Caption = "Costo Realizado";
            this.colcostorealizado.FieldName = "colcostorealizado";
            this.colcostorealizado.Name = "colcostorealizado";
            this.colcostorealizado.UnboundExpression = "Iif( ([ComparativaEjecutado]  + [ComparativaEjecucion]) == 0,0  ,([ComparativaCostoRealizado] + [ComparativaCostoFacturable]) / ([ComparativaEjecutado]  + [ComparativaEjecucion]))";
            this.colcostorealizado.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colbeneventarealizado
            // 
            this.colbeneventarealizado.Caption = "Bene. Venta. Realizado";
            this.colbeneventarealizado.DisplayFormat.FormatString = "n2";
            this.colbeneventarealizado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbeneventarealizado.FieldName = "colbeneventarealizado";
            this.colbeneventarealizado.Name = "colbeneventarealizado";
            this.colbeneventarealizado.UnboundExpression = resources.GetString("colbeneventarealizado.UnboundExpression");
            this.colbeneventarealizado.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colbenecostorealizado
            // 
            this.colbenecostorealizado.Caption = "Bene. Costo. Realizado";
            this.colbenecostorealizado.DisplayFormat.FormatString = "n2";
            this.colbenecostorealizado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbenecostorealizado.FieldName = "colbenecostorealizado";
            this.colbenecostorealizado.Name = "colbenecostorealizado";
            this.colbenecostorealizado.UnboundExpression = resources.GetString("colbenecostorealizado.UnboundExpression");
            this.colbenecostorealizado.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colbenecostorealizado.Visible = true;
            this.colbenecostorealizado.VisibleIndex = 10;
            // 
            // colbeneobraventa
            // 
            this.colbeneobraventa.Caption = "Bene Obra. Venta";
            this.colbeneobraventa.DisplayFormat.FormatString = "n2";
            this.colbeneobraventa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbeneobraventa.FieldName = "colbeneobraventa";
            this.colbeneobraventa.Name = "colbeneobraventa";
            this.colbeneobraventa.UnboundExpression = "Iif([colingresoobra] == 0,  0,(([colingresoobra]- [colcostoobra]) /[colingresoobra])*100 )";
            this.colbeneobraventa.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colbenecostoobra
            // 
            this.colbenecostoobra.Caption = "Bene. Obra. Costo";
            this.colbenecostoobra.DisplayFormat.FormatString = "n2";
            this.colbenecostoobra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbenecostoobra.FieldName = "colbenecostoobra";
            this.colbenecostoobra.Name = "colbenecostoobra";
            this.colbenecostoobra.UnboundExpression = "Iif([colcostoobra]== 0,0  ,(([colingresoobra] - [colcostoobra]) /[colcostoobra])*100 )";
            this.colbenecostoobra.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // coltotalfacturable
            // 
            this.coltotalfacturable.Caption = "Total Realizado Facturable";
            this.coltotalfacturable.FieldName = "ComparativaPrecioFacturable";
            this.coltotalfacturable.Name = "coltotalfacturable";
            // 
            // coltotalcostofacturable
            // 
            this.coltotalcostofacturable.Caption = "Total Costo Realizado Facturable";
            this.coltotalcostofacturable.FieldName = "ComparativaCostoFacturable";
            this.coltotalcostofacturable.Name = "coltotalcostofacturable";
            // 
            // colingresoobra
            // 
            this.colingresoobra.Caption = "Ingreso Obra";
            this.colingresoobra.FieldName = "colingresoobra";
            this.colingresoobra.Name = "colingresoobra";
            this.colingresoobra.UnboundExpression = "[ComparativaPrecioFacturable] + [ComparativaPrecioPresupuesto]";
            this.colingresoobra.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colcostoobra
            // 
            this.colcostoobra.Caption = "Costo Obra";
            this.colcostoobra.FieldName = "colcostoobra";
            this.colcostoobra.Name = "colcostoobra";
            this.colcostoobra.UnboundExpression = "[ComparativaCostoRealizado] + [ComparativaCostoFacturable]";
            this.colcostoobra.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.ReadOnly = true;
            this.repositoryItemCheckEdit4.ValueChecked = 1;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0;
            // 
            // erpComparativaObraCollection1
            // 
            this.erpComparativaObraCollection1.AllowDelete = true;
            this.erpComparativaObraCollection1.AllowEdit = true;
            this.erpComparativaObraCollection1.AllowNew = true;
            this.erpComparativaObraCollection1.EnableHierarchicalBinding = true;
            this.erpComparativaObraCollection1.Filter = "";
            this.erpComparativaObraCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpComparativaObraCollection1.Sort = "";
            // 
            // FrmComparativa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 681);
            this.Name = "FrmComparativa";
            this.Text = "Comparativa Obra - Presupuesto";
            this.Titulo = "Comparativa Obra - Presupuesto";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmComparativa_FormClosing);
            this.Load += new System.EventHandler(this.FrmComparativa_Load);
            this.Shown += new System.EventHandler(this.FrmComparativa_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmComparativa_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingNavigator)).EndInit();
            this.eRP_ALBARAN_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.PerformLayout();
            this.panelcabecera.ResumeLayout(false);
            this.panelcabecera.PerformLayout();
            this.panelleyenda.ResumeLayout(false);
            this.panelleyenda.PerformLayout();
            this.panelcontenido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
