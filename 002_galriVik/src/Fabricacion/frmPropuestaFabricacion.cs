/*
 * Builds a production proposal for the current user and turns it into production orders. On load,
 * the user's temporary proposal rows are deleted and rebuilt, one per distinct product and recipe
 * from the recipe view, and the warehouse combo is filled. Generar sums each product's
 * delivery-note sales, day by day over the chosen date range and warehouse, into both the proposed
 * and the editable quantity. Ejecutar then adjusts the quantity of the selected rows. The toolbar
 * action creates one order per checked row with a positive quantity and expands its recipe through
 * GeneraFasesDeEscandallo, while envase and box counts exist only as text computed each time a
 * cell is drawn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using System.Security.Permissions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraRichEdit;
using System.Net.Mail;
using System.Xml.Schema;
using ControlFormulario;





namespace galriVik.Fabricacion
{
    public partial class frmPropuestaFabricacion : FormBase
    {
        /// <summary>
        /// Warehouse codes in the same order as the items of cmbalmacen, so a combo SelectedIndex
        /// picks the matching code here; cargar_almacenes fills both together.
        /// </summary>
        List<string> cod_almacenes = new List<string>();
        public frmPropuestaFabricacion()
        {
            InitializeComponent();
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frmPropuestaFabricacion_Load(object sender, EventArgs e)
        {
            // Defaults: new orders are dated tomorrow, and the sales range starts and ends on the
            // same day, six days ago, so Generar covers a single day unless the user widens it.
            edtfechaprod.Value = DateTime.Now.AddDays(1).Date;
            edtfechaini.Value = DateTime.Now.AddDays(-6).Date;
            edtfechafin.Value=DateTime.Now.AddDays(-6).Date;
            // Must run before any sales query or order generation, since both read cod_almacenes
            // at the combo's selected index.
            cargar_almacenes();
            //Borramos y reinicializamos la colección 
            erpTempPropuestaFabricacionCollection1.Query.Where(erpTempPropuestaFabricacionCollection1.Query.IdUsuario == mainSGI.UsuarioActual);
            // Only this user's temporary rows are loaded, then deleted and saved, so rows from an
            // earlier session never mix with the new proposal.
            if (erpTempPropuestaFabricacionCollection1.Query.Load()) {
                erpTempPropuestaFabricacionCollection1.MarkAllAsDeleted();
                erpTempPropuestaFabricacionCollection1.Save();
            }
            //Volvemso a cargar los registros de productos  escandallados
            erpVistaProductosEscandallosCollection1.Query.Select(erpVistaProductosEscandallosCollection1.Query.EscandalloCodigoProducto.Distinct(),
                                                                 erpVistaProductosEscandallosCollection1.Query.EscandalloId);
            // The query asks for distinct (product code, recipe id) pairs, so a product with two
            // recipes gets two proposal rows, one per IdEscandallo.
            erpVistaProductosEscandallosCollection1.Query.es.Distinct = true;
            erpVistaProductosEscandallosCollection1.Query.OrderBy(erpVistaProductosEscandallosCollection1.Query.EscandalloCodigoProducto.Ascending,
                                                                  erpVistaProductosEscandallosCollection1.Query.EscandalloId.Ascending);
            if (erpVistaProductosEscandallosCollection1.Query.Load())
            {
                foreach (ErpVistaProductosEscandallos erpVistaProductosEscandallos in erpVistaProductosEscandallosCollection1)
                {
                    // Each new temporary row starts with zero quantities and Fabricar checked;
                    // only Generar or manual edits give it a quantity.
                    ErpTempPropuestaFabricacion erpTempPropuestaFabricacion1=erpTempPropuestaFabricacionCollection1.AddNew();
                    ErpProducto producto1 = ProductoCN.Devuelve_Articulo_por_Codigo(erpVistaProductosEscandallos.EscandalloCodigoProducto);
                    erpTempPropuestaFabricacion1.IdUsuario = mainSGI.UsuarioActual;
                    erpTempPropuestaFabricacion1.CodArticulo = erpVistaProductosEscandallos.EscandalloCodigoProducto;
                    // When the product lookup returns null, the row keeps the recipe's code but
                    // shows "Sin Producto" with zero units per envase and per box, which makes the
                    // drawn envase and box columns show "0,00".
                    if (producto1 != null)
                    {
                        erpTempPropuestaFabricacion1.DecArticulo = producto1.ProductoDescripcion;
                        erpTempPropuestaFabricacion1.CantEnvases = producto1.ProductoUndsporenvase ?? 0;
                        erpTempPropuestaFabricacion1.CantCajas = producto1.ProductoUndsporcaja ?? 0;                        
                    }
                    else
                    {
                        erpTempPropuestaFabricacion1.DecArticulo = "Sin Producto";
                        erpTempPropuestaFabricacion1.CantEnvases = 0;
                        erpTempPropuestaFabricacion1.CantCajas = 0;
                    }
                    erpTempPropuestaFabricacion1.CantidadPropuesta = 0;
                    erpTempPropuestaFabricacion1.Cantidad = 0;
                    erpTempPropuestaFabricacion1.Fabricar = true;
                    erpTempPropuestaFabricacion1.IdEscandallo = erpVistaProductosEscandallos.EscandalloId ?? 0;
                }
                // The rows are saved first and the binding is reset afterwards, so the grid shows
                // the stored rows for this user.
                erpTempPropuestaFabricacionCollection1.Save();
                bindingSource1.ResetBindings(false);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only the order of the two dates is checked; equal dates are allowed and give a
            // one-day range.
            if (edtfechaini.Value > edtfechafin.Value)
            {
                MessageBox.Show("La fecha inicial no puede ser mayor que la final, Proceso Cancelado");
                return;
            }
            // The progress form is handed to HiloNuevoCN as a factory, the calculation below runs
            // on this method's thread, and FinalizarHilo is called with 5000 once it returns.
            HiloNuevoCN hilonuevo = new HiloNuevoCN();
            hilonuevo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Calculando Propuesta de Producción."));
            // Only the date parts are passed, so the day loop in genera_propuesta_produccion steps
            // through whole days from midnight.
            genera_propuesta_produccion(edtfechaini.Value.Date, edtfechafin.Value.Date); //Generando la propuesta de producción
            hilonuevo.FinalizarHilo(5000);
        }
        private void genera_propuesta_produccion(DateTime fini, DateTime ffin) { 
        //Tomamos los productos de ventas obtenidos en el query anterior y por cada producto calculamos la venta total del mismo en las fechas
        // Cargadas en el general
        //En función de ello calculamos el número de envases,cajas,etc que tiene que encargar a producir
            lblrango.Text = "Propuesta de fabricación tomando como referencia el rango de fechas de :" + fini.Date.ToString() + " a " + ffin.Date.ToString();
            // One query is issued per row and per day in the range, for example 40 rows over 7
            // days gives 280 queries; DoEvents lets the form repaint between them.
            foreach (ErpTempPropuestaFabricacion pf in erpTempPropuestaFabricacionCollection1) {
                System.Windows.Forms.Application.DoEvents();
                decimal cant_total = 0;
                // Both ends are inclusive: a range from the 1st to the 3rd adds the sales of the
                // 1st, 2nd and 3rd.
                for (DateTime dfecha = fini; dfecha <= ffin; dfecha = dfecha.AddDays(1))
                {
                    System.Windows.Forms.Application.DoEvents();
                    cant_total = cant_total + devuelve_ventas_articulo_fecha(pf.CodArticulo, dfecha);
                }
                //Establecemos las cantidades
                pf.CantidadPropuesta = cant_total;
                // The same total goes to the read-only proposed column and to the editable
                // Cantidad, which is what Ejecutar adjusts and what order generation reads.
                pf.Cantidad = cant_total;
            }
            // Saved once after all rows, so a failure partway leaves the earlier totals only in
            // memory.
            erpTempPropuestaFabricacionCollection1.Save();
        }
        private decimal devuelve_ventas_articulo_fecha(string articulo, DateTime fecha)
        {

            string sSql;
            decimal resultado_suma;
            // Single quotes are doubled because the code and the warehouse are placed inside
            // quoted SQL literals in the text below.
            string articuloSql = (articulo ?? "").Replace("'", "''");
            // The warehouse comes from the combo selection at call time, looked up by index in the
            // list filled in parallel with the combo.
            string almacenSql = (cod_almacenes[cmbalmacen.SelectedIndex] ?? "").Replace("'", "''");
            //Consulta para calcular las ventas totales de un articulo en una fecha determinada
            sSql = "select sum(AlbCliLinea_Cantidad) from erp_albaran_cliente C ,ERP_ALBARAN_CLIENTE_LINEAS L where c.albaranCliente_Id = L.AlbCliLinea_albaran_fk " +
                   "and  C.albaranCliente_Fecha >= '" + fecha.Date.ToShortDateString() + " 00:00:00' and C.albaranCliente_Fecha <= '" + fecha.Date.ToShortDateString() + " 23:59:59' and L.AlbCliLinea_CodArticulo = '" + articuloSql + "'" +
                   " And AlbCliLinea_CodAlmacen='" + almacenSql + "'";
            resultado_suma = 0;
            // The query sums the line quantities of delivery notes dated between 00:00:00 and
            // 23:59:59 of the given day, with the date written in the current culture's short
            // format, for one article and one warehouse, and runs against UsuarioData.Empresa.
            DataSet ds = DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(UsuarioData.Empresa, sSql);
            // With no matching lines SUM yields a database null; its ToString is empty,
            // decimal.Parse throws, and the empty catch leaves the result at 0.
            if (ds.Tables[0].Rows[0][0] != null)
            {
                try
                {
                 resultado_suma = decimal.Parse(ds.Tables[0].Rows[0][0].ToString());
                }
                catch
                {
                }
            }
            else
            {
                resultado_suma = 0;        
            }
            return resultado_suma;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            int cantidad_rec = 0;
            // Whitespace-only input is rejected here before parsing; other non-integer text such
            // as "12,5" fails int.Parse below.
            if (edtcantsel.Text.Trim() == "")
            {
                MessageBox.Show("La cantidad no puede estar vacío");
                return;
            }
            //Comprobamos que sea una cantidad correcta
            try
            {
                cantidad_rec = int.Parse(edtcantsel.Text);
            }
            catch {
                MessageBox.Show("La cantidad especificada es incorrecta");
                return;
            }
            //Función dependiendo del tipo seleccionado para hacer la operación
            if (radiofijo.Checked)
            {
                // Each radio button maps to an operation code for modificar_seleccionados: 0 set,
                // 1 increase by percent, 2 decrease by percent, 3 add, 4 subtract. The buttons
                // share groupBox1, so only one of them can be checked and a single call runs.
                modificar_seleccionados(0, cantidad_rec);
            }
            if (Raumentapor.Checked)
            {
                modificar_seleccionados(1, cantidad_rec);
            }
            if (Rdismipor.Checked)
            {
                modificar_seleccionados(2, cantidad_rec);
            }
            if (Raumentacant.Checked)
            {
                modificar_seleccionados(3, cantidad_rec);
            }
            if (rdismicant.Checked)
            {
                modificar_seleccionados(4, cantidad_rec);
            }
        }
        private void modificar_seleccionados(int tipo, int cantidad)
        {
            int i;
            // With no selected rows nothing changes, but the binding is still reset below.
            if (gridView1.SelectedRowsCount > 0)
            {
                int[] vSelect = gridView1.GetSelectedRows();
                for (i = 0; i < vSelect.Length; i++)
                {
                    switch (tipo) { 
                        case 0:
                                gridView1.SetRowCellValue(vSelect[i], colCantidad, cantidad);
                                break;
                        case 1:
                                // The current quantity is read from the cell's display text, so it
                                // must parse as a whole number. Percent uses integer division: 45
                                // with 10 gives 45*10/100 = 4, so the new value is 49.
                                int cantprev = int.Parse(gridView1.GetRowCellDisplayText(vSelect[i], colCantidad));
                                cantprev = cantprev + Convert.ToInt32((cantprev * cantidad / 100));
                                gridView1.SetRowCellValue(vSelect[i], colCantidad, cantprev);
                                break;
                        case 2:
                                int cantprev2 = int.Parse(gridView1.GetRowCellDisplayText(vSelect[i], colCantidad));
                                // Same integer rounding as the increase: 45 decreased by 10
                                // percent gives 45 - 4 = 41.
                                cantprev2 = cantprev2 - Convert.ToInt32((cantprev2 * cantidad / 100));
                                gridView1.SetRowCellValue(vSelect[i], colCantidad, cantprev2);
                                break;
                        case 3: //Aumento en cantidad
                                int cantprev3 = int.Parse(gridView1.GetRowCellDisplayText(vSelect[i], colCantidad));
                                // Adds the typed quantity directly: 45 with 10 gives 55.
                                cantprev3 = cantprev3 + cantidad;
                                gridView1.SetRowCellValue(vSelect[i], colCantidad, cantprev3);
                                break;
                        case 4: //Disminucción de valor fijo
                           int cantprev4 = int.Parse(gridView1.GetRowCellDisplayText(vSelect[i], colCantidad));
                           // Nothing stops the result going below zero: 5 minus 10 gives -5, and
                           // such a row is then skipped by order generation, which needs Cantidad
                           // > 0.
                           cantprev4 = cantprev4 - cantidad;
                           gridView1.SetRowCellValue(vSelect[i], colCantidad, cantprev4);
                        break;
                    }
                }
            }

            // Resetting the bindings redraws the grid, which recomputes the envase and box columns
            // in gridView1_CustomDrawCell from the new quantities.
            bindingSource1.ResetBindings(false);
        }
        private void btndocumental_Click(object sender, EventArgs e) //Generacion de documentos de produccion
        {
            int HORAS_CALENDARIO = 60 * 60;
            int CANTIDAD_MATERIAL_GASTO = 1;

            List<int> iEscandalloLadoEscandalloId = new List<int>();
            List<int> iOrdenCadenaOrdenId = new List<int>();

            
            if (MessageBox.Show("¿Está seguro de realizar el proceso de transformación", "Transformación", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                HiloNuevoCN hilonuevo = new HiloNuevoCN();
                hilonuevo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generación de órdenes de Producción."));

                foreach (ErpTempPropuestaFabricacion pf in erpTempPropuestaFabricacionCollection1) {
                    // Only rows left checked in the Fabricar column with a positive quantity
                    // produce an order; a null Cantidad fails the comparison and the row is
                    // skipped.
                    if (pf.Fabricar == true && pf.Cantidad > 0)
                    {
                        // Each order gets its own collection and is saved on its own, before its
                        // phases are built, since every phase, process and material copies its
                        // OrdenId.
                        ErpOrdenProduccionCollection ordenproperator = new ErpOrdenProduccionCollection();
                        ErpOrdenProduccion ordenpropio = ordenproperator.AddNew();
                        ordenpropio.OrdenCodigoproducto = pf.CodArticulo;
                        ordenpropio.OrdenDescripcionproducto = pf.DecArticulo;
                        // All orders of one run share the date from the "Fecha Nuevas
                        // Producciones" picker; this date also selects the growth-calendar week in
                        // GeneraFasesDeEscandallo.
                        ordenpropio.OrdenFecha = edtfechaprod.Value.Date;
                        ordenpropio.OrdenCantidad = pf.Cantidad ?? 0;
                        ordenpropio.OrdenCantidadreal = pf.Cantidad ?? 0;
                        ordenpropio.OrdenProduccionpropia = true;
                        // The destination warehouse is the one selected in the combo when the
                        // button is pressed, the same one used to read sales.
                        ordenpropio.OrdenAlmacendestino = cod_almacenes[cmbalmacen.SelectedIndex];
                        ordenpropio.OrdenEstado = "PENDIENTE";
                        ordenpropio.OrdenFinalizada = false;
                        ordenpropio.OrdenIniciada = false;
                        ordenpropio.OrdenCosteproduccion = 0;
                        ordenproperator.Save();

                        // A row with no recipe id passes 0, so the recipe lookups run with id 0.
                        GeneraFasesDeEscandallo(ordenpropio, pf.IdEscandallo ?? 0);
                    }
                    
                }
                
                // FinalizarHilo is called only after every row has been processed, then the
                // completion message is shown.
                hilonuevo.FinalizarHilo(5000);
                MessageBox.Show("Proceso de Generación de órdenes finalizado");
            }
        }

        /// <summary>
        /// Fills a production order from its recipe (escandallo): a phase for each FASE line, the
        /// processes (PROCESO) under their phase, and the materials (COMPONENTE, RESULTANTE,
        /// GASTO) for the order's quantity under their process or phase. Also used by
        /// frmOrdenProduccion for an order made by hand.
        /// </summary>
        internal static void GeneraFasesDeEscandallo(ErpOrdenProduccion ordenpropio, int idEscandallo)
        {
            int HORAS_CALENDARIO = 60 * 60;
            int CANTIDAD_MATERIAL_GASTO = 1;
            // These two lists work as a map: position i pairs a recipe line id with the id of the
            // order phase or process created from it, so later lines can find the order row made
            // for their parent line (EscandalloIdpadre).
            List<int> iEscandalloLadoEscandalloId = new List<int>();
            List<int> iOrdenCadenaOrdenId = new List<int>();
            // The recipe header is loaded for its growth calendar code and for the line collection
            // read by the process and material loops.
            ErpEscandallo escandallocab = new ErpEscandallo();
            escandallocab.LoadByPrimaryKey(idEscandallo);

            ErpOrdenProduccionFase cadenaopcab = new ErpOrdenProduccionFase();
            ErpOrdenProduccionMaterial materialop = new ErpOrdenProduccionMaterial();
            ErpOrdenProduccionProceso lineaop = new ErpOrdenProduccionProceso();
            ErpEscandalloLineasCollection lineaescandallocol = new ErpEscandalloLineasCollection();
            lineaescandallocol.QueryReset();
            lineaescandallocol.Query.Where(lineaescandallocol.Query.EscandallolineaEscandalloFk == (idEscandallo));

            // Three passes over the recipe lines: phases first, then processes, then materials, so
            // that each pass finds its parents already saved and mapped. With no lines nothing is
            // added to the order.
            if (lineaescandallocol.Query.Load())
            {
                foreach (ErpEscandalloLineas lineaescandallo in lineaescandallocol)
                {
                    // Only FASE lines are handled in this pass; cadenaopcab keeps the last phase
                    // created, and later passes use it as the default phase.
                    switch (lineaescandallo.EscandallolineaTipolinea)
                    {
                        case "FASE":
                           cadenaopcab = ordenpropio.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.AddNew();
                           cadenaopcab.OrdenfaseCodigofase = lineaescandallo.EscandallolineaCodigo;
                           // A phase is passive when the recipe line's Autocompletar flag is set;
                           // only passive phases get a duration and cost here.
                           cadenaopcab.OrdenfasePasiva = lineaescandallo.EscandallolineaAutocompletar ?? false;
                           if (cadenaopcab.OrdenfasePasiva ?? false)
                                {
                                    // A passive phase named CRECIMIENTO takes its duration from
                                    // the growth calendar line of the order date's week; other
                                    // passive phases take the recipe line's offset hours.
                                    if (lineaescandallo.EscandallolineaNombre == "CRECIMIENTO")
                                    {
                                        cadenaopcab.OrdenfaseDuraciontotalhoras = 0;
                                        ErpCalendarioCrecimiento calendariocre = new ErpCalendarioCrecimiento();
                                        calendariocre.Query.Where(calendariocre.Query.CalendariocrecimientoCodigo == escandallocab.EscandalloDisponibilidadCalendarioFk);
                                        if (calendariocre.Query.Load())
                                        {
                                            // The week number comes from GetWeekOfYear with
                                            // CalendarWeekRule.FirstDay, using the order date's
                                            // own weekday as the first day of the week, and
                                            // filters the calendar's lines to that week.
                                            calendariocre.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.Filter = "calendariocrecimientolineasemana = " + CultureInfo.CurrentUICulture.Calendar.GetWeekOfYear(ordenpropio.OrdenFecha.GetValueOrDefault(),
                                                                                                                                                          CalendarWeekRule.FirstDay, ordenpropio.OrdenFecha.GetValueOrDefault().DayOfWeek).ToString();
                                            if (calendariocre.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.Count > 0)
                                            {
                                                // Days are turned into hours: a week line of 3 days
                                                // gives 72 hours. Only the first matching line is
                                                // read.
                                                if (calendariocre.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk[0].CalendariocrecimientolineaDias != null)
                                                {
                                                    //Como estamos en días cogemos y ponemos fecha inicio y fin igual con las horas d dia
                                                     cadenaopcab.OrdenfaseDuraciontotalhoras =  ((decimal)calendariocre.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk[0].CalendariocrecimientolineaDias) * 24;
                                                     
                                                }
                                            }
                                        }
                                        // A missing calendar, no line for the week, null days or
                                        // zero days all leave 0 hours, and the recipe line's
                                        // offset hours are used instead.
                                        if (cadenaopcab.OrdenfaseDuraciontotalhoras == 0)
                                            cadenaopcab.OrdenfaseDuraciontotalhoras = lineaescandallo.EscandallolineaDesfasehoras ?? 0;
                                    }
                                    else
                                        cadenaopcab.OrdenfaseDuraciontotalhoras = lineaescandallo.EscandallolineaDesfasehoras ?? 0;

                                    // The hourly cost is read from the phase record keyed by the
                                    // recipe line code, or 0 if there is none.
                                    ErpEscandalloFases fase = new ErpEscandalloFases();
                                    if (fase.LoadByPrimaryKey(lineaescandallo.EscandallolineaCodigo))
                                    {
                                        cadenaopcab.OrdenfaseCostehora = fase.EscandallofaseCostehora ?? 0;
                                    }
                                    else
                                        cadenaopcab.OrdenfaseCostehora = 0;
                                    fase = null;
                                    // Passive cost is hourly cost times hours, for example 2.5 per
                                    // hour over 72 hours gives 180, and it also becomes the
                                    // phase's total cost.
                                    cadenaopcab.OrdenfaseCostepasiva = (cadenaopcab.OrdenfaseCostehora ?? 0) * (cadenaopcab.OrdenfaseDuraciontotalhoras ?? 0);
                                    cadenaopcab.OrdenfaseCostetotal = cadenaopcab.OrdenfaseCostepasiva;
                                    cadenaopcab.OrdenfaseIniciada = false;
                                    cadenaopcab.OrdenfaseFinalizada = false;
                                }
                                else
                                {
                                    // Phases that are not passive start with zero duration and
                                    // costs.
                                    cadenaopcab.OrdenfaseDuraciontotalhoras = 0;
                                    cadenaopcab.OrdenfaseCostehora = 0;
                                    cadenaopcab.OrdenfaseCostepasiva = 0;
                                }

                                cadenaopcab.OrdenfaseFase = lineaescandallo.EscandallolineaFase ?? 0;
                                cadenaopcab.OrdenfaseCostemanoobra = 0;
                                cadenaopcab.OrdenfaseCostemateriales = 0;
                                cadenaopcab.OrdenfaseDescripcion = lineaescandallo.EscandallolineaNombre;
                                cadenaopcab.OrdenfaseFinalizada = false;
                                cadenaopcab.OrdenfaseIniciada = false;
                                cadenaopcab.OrdenfaseOrdenid = ordenpropio.OrdenId;
                                // The whole phase collection is saved after each new phase so that
                                // OrdenfaseId is filled before it goes into the map below.
                                ordenpropio.ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.Save();

                                // Lines without an id are not mapped, so no process or material
                                // can find them as a parent.
                                if (lineaescandallo.EscandallolineaId != null)
                                {
                                    iEscandalloLadoEscandalloId.Add(lineaescandallo.EscandallolineaId ?? 0);
                                    iOrdenCadenaOrdenId.Add(cadenaopcab.OrdenfaseId ?? 0);
                                }
                                break;
                    }
                }

                //el eaccion de procesos
                foreach (ErpEscandalloLineas EscandalloLinea in escandallocab.ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk)
                {
                    // Only PROCESO lines are handled in this pass.
                    switch (EscandalloLinea.EscandallolineaTipolinea)
                    {

                        case "PROCESO":
                            lineaop = ordenpropio.ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid.AddNew();
                            // The process goes by default to the last phase created in the first
                            // pass and is moved to its parent phase when the parent recipe line
                            // was mapped.
                            lineaop.OrdenprocesoFaseid = cadenaopcab.OrdenfaseId;
                            int iIndiceMatcheo = iEscandalloLadoEscandalloId.IndexOf(EscandalloLinea.EscandalloIdpadre ?? 0);
                            if (iIndiceMatcheo != -1)
                            {
                                lineaop.OrdenprocesoFaseid = iOrdenCadenaOrdenId[iIndiceMatcheo];
                            }

                            lineaop.OrdenprocesoOrdenid = ordenpropio.OrdenId;
                            lineaop.OrdenprocesoProceso = EscandalloLinea.EscandallolineaNombre;
                            // Time is recipe quantity times multiple times order quantity, divided
                            // by 3600: 30 x 1 x 120 / 3600 gives 1.
                            lineaop.OrdenprocesoTiempototal = (((EscandalloLinea.EscandallolineaCantidad ?? 0) * EscandalloLinea.EscandallolineaMultiplocantidad) * (ordenpropio.OrdenCantidad ?? 0) )/ HORAS_CALENDARIO;

                            // Saved right away so OrdenprocesoId is filled before being mapped;
                            // materials can then find their process by parent id.
                            ordenpropio.ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid.Save();

                            if (EscandalloLinea.EscandallolineaId != null)
                            {
                                iEscandalloLadoEscandalloId.Add(EscandalloLinea.EscandallolineaId ?? 0);
                                iOrdenCadenaOrdenId.Add(lineaop.OrdenprocesoId ?? 0);
                            }

                            break;
                    }
                }


                //el eaccion de materiales
                foreach (ErpEscandalloLineas EscandalloLinea in escandallocab.ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk)
                {
                    // Components, results and expenses all become order materials; their quantity
                    // scales with the order quantity.
                    switch (EscandalloLinea.EscandallolineaTipolinea)
                    {
                        case "COMPONENTE":
                        case "RESULTANTE":
                        case "GASTO":
                            materialop = ordenpropio.ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid.AddNew();
                            // Planned quantity is the recipe quantity per unit times the order
                            // quantity, for example 0.5 x 120 gives 60, and the real quantity
                            // starts equal to it.
                            materialop.OrdenmaterialCantidadprevista = (EscandalloLinea.EscandallolineaCantidad ?? 0) * (ordenpropio.OrdenCantidad ?? 0);
                            materialop.OrdenmaterialCantidadreal = materialop.OrdenmaterialCantidadprevista;
                            materialop.OrdenmaterialCodigoproducto = EscandalloLinea.EscandallolineaCodigo;
                            if (ErpProductoCollection.llevaLote(materialop.OrdenmaterialCodigoproducto))
                            {
                                materialop.OrdenmaterialLoteproducto = " ";
                            }
                            else
                                materialop.OrdenmaterialLoteproducto = " ";

                            materialop.OrdenmaterialDescripcionproducto = EscandalloLinea.EscandallolineaNombre;
                            // Every material is attached to the last phase created in the first
                            // pass, whatever its parent line.
                            materialop.OrdenmaterialFaseid = cadenaopcab.OrdenfaseId;
                            materialop.OrdenmaterialOrdenid = ordenpropio.OrdenId;
                            // The recipe line's own warehouse wins; otherwise the material uses
                            // the order's destination warehouse.
                            if (EscandalloLinea.EscandalloAlmacen != null)
                            {
                                materialop.OrdenmaterialAlmacen = EscandalloLinea.EscandalloAlmacen;
                            }
                            else
                            {
                                materialop.OrdenmaterialAlmacen = ordenpropio.OrdenAlmacendestino;
                            }

                            // If the parent recipe line was mapped, its order row id is stored as
                            // the material's process id; otherwise that id is left unset.
                            int iIndiceMatcheo = iEscandalloLadoEscandalloId.IndexOf(EscandalloLinea.EscandalloIdpadre ?? 0);
                            if (iIndiceMatcheo != -1)
                            {
                                materialop.OrdenmaterialProcesoid = iOrdenCadenaOrdenId[iIndiceMatcheo];
                            }

                            // Expense lines do not scale: their planned and real quantities are
                            // set to 1 whatever the order quantity, overriding the values set
                            // above.
                            if (EscandalloLinea.EscandallolineaTipolinea == "GASTO")
                            {
                                materialop.OrdenmaterialEsgasto = true;
                                materialop.OrdenmaterialCantidadprevista = CANTIDAD_MATERIAL_GASTO;                                           
                                materialop.OrdenmaterialCantidadreal = CANTIDAD_MATERIAL_GASTO;

                            }
                            // The material collection is saved after each material, as phases and
                            // processes are.
                            ordenpropio.ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid.Save();
                            break;
                    }
                }
            }
        }

        private void cargar_almacenes() { 
        //Cargamos la colección de productos y el combo en función de estos;
            int almdef = 0;
            // The code list is cleared but the combo items are not, so both stay aligned only
            // while this runs once per form, from the Load handler.
            cod_almacenes.Clear();
            ErpAlmacenCollection almacencol = new ErpAlmacenCollection();
            almacencol.LoadAll();

            int indice = 0;
            foreach (ErpAlmacen almaprop in almacencol)
            {
                // The warehouse with code "-1" is left out of both the list and the combo.
                if (almaprop.AlmacenCodigo != "-1")
                {
                    cod_almacenes.Add(almaprop.AlmacenCodigo);
                    cmbalmacen.Items.Add("(" + almaprop.AlmacenCodigo + ") " + almaprop.AlmacenNombre);
                    if (almaprop.AlmacenPredeterminado ?? false)
                    {
                        almdef = indice;
                    }
                    // indice counts only added warehouses, so almdef is the combo position of the
                    // default warehouse; with no default, the first one is selected.
                    indice = indice + 1;
                }
            }
            cmbalmacen.SelectedIndex = almdef;
        }
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every grid row so Ejecutar can apply its operation to all of them.
            gridView1.SelectAll();
        }
        private void bExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid through FuncionesComponentes.ExportaExcel, including the envase and
            // box columns.
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        /// <summary>
        /// The envase and box columns have no stored data; their text is computed here on every
        /// cell draw by dividing a quantity by units per envase or per box, read from the hidden
        /// CantEnvases and CantCajas columns. The proposed columns divide the proposed quantity and
        /// the others divide the editable Cantidad.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            //Calculamos los envases y cajas del producto en función de las cantidades
            decimal cant1;
            cant1 = 0;
            decimal cantpro;
            cantpro = 0;
            decimal numenv;
            numenv = 0;
            decimal numcajas;
            numcajas = 0;
            try
            {
                // Any value that fails to parse leaves its variable at 0; a zero divisor then
                // gives "0,00" instead of a division.
                numenv = Decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colundsxenvase));
                numcajas = Decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colundsxcaja));
                cantpro = Decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colCantidad));
            }
            catch { }
            // Example: proposed quantity 24 with 6 units per envase shows 4.
            if (e.Column == envprop)
            {
                try
                {
                    cant1 = Decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colCantidadPropuesta));
                }
                catch { }
                // The text is the decimal quotient's ToString, so non-exact results show as many
                // decimals as the division yields.
                if (numenv != 0)
                {
                    e.DisplayText = (cant1 / numenv).ToString();
                }
                else
                {
                    // A product without units per envase, such as a "Sin Producto" row, always
                    // shows this fixed text.
                    e.DisplayText = "0,00";
                }
            }
            if (e.Column == envases)
            {
                try
                {
                    cant1 = Decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colCantidad));
                }
                catch { }
                if (numenv != 0)
                {
                    e.DisplayText = (cant1 / numenv).ToString();
                }
                else
                {
                    e.DisplayText = "0,00";
                }
            }
            // Same calculation per box: proposed quantity 24 with 12 units per box shows 2.
            if (e.Column == cajasprop) {
                try
                {
                    cant1 = Decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colCantidadPropuesta));
                }
                catch
                { }
                if (numcajas != 0)
                {
                    e.DisplayText = (cant1 / numcajas).ToString();
                }
                else
                {
                    e.DisplayText = "0,00";
                }
            }
            if (e.Column == cajas)
            {
                try
                {
                    cant1 = Decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colCantidad));
                }
                catch { }
                if (numcajas != 0)
                {
                    e.DisplayText = (cant1 / numcajas).ToString();
                }
                else
                {
                    e.DisplayText = "0,00";
                }
                
            }
        }
    }
}
