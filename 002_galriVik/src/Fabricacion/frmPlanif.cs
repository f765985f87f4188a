/*
 * Weekly production-planning form. It loads every Planif row into one shared collection and shows
 * it two ways: in an editable grid, and in a pivot grid that feeds a chart. Users can bulk-edit
 * the sales forecast, generate planning rows for a range of sale weeks, derive each row's
 * production week from the product's escandallo and growth calendar, refresh real sales and
 * production from stock movements, and create production orders. Generation, recalculation, order
 * creation and the data refresh end with coleccion.Save; forecast edits, flag toggles and
 * deletions change only the objects in memory until the next save. The Bloqueado and Generado
 * flags gate which rows later actions may touch. Grid and pivot layouts are stored in and restored
 * from the view table through a temporary XML file.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using BusinessObjects; 
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using DevExpress.XtraCharts.Wizard;
using galriVik.Genericas;
using DevExpress.XtraCharts;
using TiendaComun;
 


namespace galriVik.Fabricacion
{
    public class frmPlanif : ControlFormulario.FormBase
    {
        /// <summary>
        /// Single collection shared by the grid, the pivot and every action below. It is replaced
        /// by a fresh LoadAll in frmPlanif_Shown and after a product is added, so unsaved edits
        /// held in the old instance are dropped at those points.
        /// </summary>
        PlanifCollection coleccion = new PlanifCollection();

        #region Declaration
        
        /// <summary>
        /// Pivot field currently under the mouse; it is written through HoverField so the pivot is
        /// redrawn only when it changes, and it drives the underline and red colour in
        /// CustomDrawFieldValue.
        /// </summary>
        PivotGridField hoverField;
        /// <summary>
        /// Field recorded when the pivot context menu is built; RemoveField deletes it when the
        /// added menu item is clicked, so it must be set before that item is shown.
        /// </summary>
        PivotGridField removeField;
        private DevExpress.XtraGrid.GridControl planifCollectionGridControl;
        private System.Windows.Forms.BindingSource planifCollectionBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.BindingNavigator planifCollectionBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton planifCollectionBindingNavigatorSaveItem;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifId;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifCodigofamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifDescripcionFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifCodigoproducto;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifDescripcionproducto;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifSemanaproduccion;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifSemanaventa;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifVentasAnt;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifIncrementoPorc;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifProduccionReal;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifVentasReales;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifEjercicioventa;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifEjercicioproduccion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;       
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPlanifId;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPlanifEjercicioventa;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPlanifSemanaventa;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPlanifEjercicioproduccion;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPlanifSemanaproduccion;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPlanifCodigoproducto;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPlanifDescripcionproducto;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPlanifVentasAnt;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPlanifIncrementoPorc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPlanifPrevisionVentas;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPlanifProduccionReal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPlanifVentasReales;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPlanifCodigofamilia;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPlanifDescripcionFamilia;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
         
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifBloqueadoporfecha;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifGeneradaOrdenProd;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;  
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.SimpleButton btnEliminarVista;
        private DevExpress.XtraEditors.SimpleButton btnGuardarVista;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCerrarPopup;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem generarÓrdenesDeProducciónParaLosRegistrosSeleccionadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actualizarDatosDeProducciónYVentaToolStripMenuItem;      
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanifPrevisionVentas;
        private System.Windows.Forms.ToolStripMenuItem añadirNuevoProductoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inicializarNuevoPeriodoToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem incrementoPorcentualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem incrementoLinealToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redondearAMúltiplosDeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actualizarDatosDeProducciónYVentaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copiarVentasDelAñoAnteriorAPrevisiónVentasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem marcarDesmarcarComoGeneradoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem marcarDesmarcarComoBloqueadoToolStripMenuItem;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblBonusExpression;
        private DevExpress.XtraEditors.ButtonEdit beExpression;
        private DevExpress.XtraEditors.SimpleButton btnAddField;
        private DevExpress.XtraEditors.LabelControl lblBonusName;
        private DevExpress.XtraEditors.TextEdit teBonusName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnPersonalizarVista;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrevistoMenosReal;
        private System.Windows.Forms.ToolStripMenuItem eliminarLasLineasSeleccionadasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recalcularSemanaDeProducciónToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.CheckButton checkButton1;     
        private System.ComponentModel.IContainer components = null;
        

        #endregion

        #region Constructors
        public frmPlanif()
        {
            InitializeComponent();                  

            // This binding to gridView1 lasts only until frmPlanif_Shown binds the pivot directly
            // to coleccion.
            pivotGridControl1.DataSource = gridView1; 
            // The chart reads the pivot's chart data, whose Series, Arguments and Values members
            // are named next, so each pivot row or column becomes one chart series.
            chartControl1.DataSource = pivotGridControl1;
            chartControl1.SeriesDataMember = "Series";

            chartControl1.SeriesTemplate.ArgumentDataMember = "Arguments";
            chartControl1.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Values" });
            chartControl1.SeriesTemplate.LegendPointOptions.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
        }





        #endregion 

        #region private methods
        private void frmPlanif_Load(object sender, System.EventArgs e)
        {

            
        }
        /// <summary>
        /// Asks for confirmation, then recomputes production week and year for each selected grid
        /// row through subrecalculasemanadesiembra. Nothing happens when no row is selected or the
        /// answer is No.
        /// </summary>
        private void recalculaSemanadeSiembra()
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("Pulse SI para RECALCULAR la semana y año de SIEMBRA en base a la semana y año de VENTA de cada linea", "Planificación de la producción", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    string strerrores = "";
                    int[] selectedRows = this.gridView1.GetSelectedRows();

                    foreach (int rowHandle in selectedRows)
                    {
                        Planif tmpplanif = (Planif)gridView1.GetRow(rowHandle);
                     
                        // Each call returns its own message text, so the texts are joined with a
                        // line break after each row.
                        strerrores = strerrores+subrecalculasemanadesiembra(tmpplanif)+"\r\n";

                    }

                    // A single save after the loop writes all changed rows together; rows whose
                    // escandallo could not be resolved keep their previous weeks.
                    coleccion.Save();
                }
            }

        }
        /// <summary>
        /// Moves back from a row's sale week by the product's growing time, in whole weeks, and
        /// writes the resulting production week and year into the row. It returns a message text,
        /// which is empty when everything resolved or when no escandallo matched. Only the first
        /// matching escandallo, hl[0], is used.
        /// </summary>
        private string subrecalculasemanadesiembra(Planif tmpplanif)
        {
            string strerrores = "";
            ErpEscandalloCollection hl = new ErpEscandalloCollection();
            hl.Query.Where(hl.Query.EscandalloCodigoProducto.Like(tmpplanif.PlanifCodigoproducto));
            if (hl.Query.Load())
            {
                ErpCalendarioCrecimiento hf = new ErpCalendarioCrecimiento();
                // A null DisponibilidadFija counts as false, so the growth-calendar path is taken
                // unless the flag is explicitly true.
                if (hl[0].EscandalloDisponibilidadFija.GetValueOrDefault(false) == false)
                {
                    if (hl[0].EscandalloDisponibilidadCalendarioFk != null)
                    {
                        // When the calendar key does not load, the row is left unchanged and no
                        // message is added.
                        if (hf.LoadByPrimaryKey(hl[0].EscandalloDisponibilidadCalendarioFk))
                        {
                            // Disponibilidad en calendario de crecimiento
                            int semanasdesiembra = (int)Math.Floor((decimal)ErpCalendarioCrecimiento.diascrecimiento(hf.CalendariocrecimientoCodigo, tmpplanif.PlanifSemanaventa.GetValueOrDefault()) / 7);

                            // The growth days from diascrecimiento for the sale week are divided
                            // by 7 and floored; 45 days gives 6 weeks. When the sale week is later
                            // than that, production falls in the same year, so sale week 20 gives
                            // production week 14.
                            if (tmpplanif.PlanifSemanaventa.GetValueOrDefault() > semanasdesiembra)
                            {
                                tmpplanif.PlanifSemanaproduccion = tmpplanif.PlanifSemanaventa.GetValueOrDefault() - semanasdesiembra;
                                tmpplanif.PlanifEjercicioproduccion = tmpplanif.PlanifEjercicioventa;
                            }
                            else
                            {
                                // Otherwise production falls in the prior year. The week the
                                // calendar reports for 31 December of the year before the sale
                                // year, using first-four-day weeks that start on Monday, serves as
                                // that year's last week, and the missing weeks are subtracted from
                                // it. Sale week 3 with 6 weeks and a last week of 52 gives 52 - (6
                                // - 3) = 49.
                                tmpplanif.PlanifSemanaproduccion = (System.Globalization.CultureInfo.CurrentUICulture.Calendar.GetWeekOfYear((new DateTime(int.Parse(tmpplanif.PlanifEjercicioventa) - 1, 12, 31)), System.Globalization.CalendarWeekRule.FirstFourDayWeek, System.DayOfWeek.Monday)) - (semanasdesiembra - tmpplanif.PlanifSemanaventa.GetValueOrDefault());
                                // PlanifEjercicioventa must parse as an integer here; the
                                // production year is stored back as text.
                                tmpplanif.PlanifEjercicioproduccion = (int.Parse(tmpplanif.PlanifEjercicioventa) - 1)+"";
                            }
                            
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        // Non-fixed escandallo without a calendar key: a message is added and the
                        // row is not changed.
                        strerrores = strerrores + "\r\nEscandallo sin calendario asociado, producto: " + hl[0].EscandalloCodigoProducto + " escandallo: " + hl[0].EscandalloDescripcion;
                    }
                }
                else
                {
                    // Disponibilidad fija,horas
                    if (hl[0].EscandalloDisponibilidadHoras.HasValue)
                    {
                        // Fixed availability is given in hours and becomes weeks after division by
                        // 24 and then by 7; 1008 hours gives 6 weeks. The same split between same
                        // year and prior year follows.
                        int semanasdesiembra = (int)Math.Ceiling(hl[0].EscandalloDisponibilidadHoras.GetValueOrDefault(0) / 24 / 7);

                        if (tmpplanif.PlanifSemanaventa.GetValueOrDefault() > semanasdesiembra)
                        {
                            tmpplanif.PlanifSemanaproduccion = tmpplanif.PlanifSemanaventa.GetValueOrDefault() - semanasdesiembra;
                            tmpplanif.PlanifEjercicioproduccion = tmpplanif.PlanifEjercicioventa;
                        }
                        else
                        {
                            // In this branch the last week comes from 31 December of
                            // UsuarioData.Ejercicio minus one, and the stored year is the sale
                            // year minus one.
                            tmpplanif.PlanifSemanaproduccion = (System.Globalization.CultureInfo.CurrentUICulture.Calendar.GetWeekOfYear((new DateTime(int.Parse(UsuarioData.Ejercicio) - 1, 12, 31)), System.Globalization.CalendarWeekRule.FirstFourDayWeek, System.DayOfWeek.Monday)) - (semanasdesiembra - tmpplanif.PlanifSemanaventa.GetValueOrDefault());
                            tmpplanif.PlanifEjercicioproduccion = (int.Parse(tmpplanif.PlanifEjercicioventa) - 1) + "";

                        }
                    }
                    else
                    {
                        // Fixed availability with no hour value: a message is added and the row is
                        // not changed.
                        strerrores = strerrores + "\r\ndisponibilidad fija sin valor";
                    }

                }
            }
            return strerrores;
        }
        /// <summary>
        /// Adds one new planning row for each manufactured product and each sale week from
        /// semana_venta_inicial to semana_venta_final inclusive. Each row gets product, family,
        /// sale year and week, zeroed quantities, and a production week derived from the
        /// escandallo. Rows already in coleccion for the same weeks are neither checked nor
        /// replaced. Everything is saved once at the end, and the collected messages are shown
        /// afterwards.
        /// </summary>
        private void generalineas(int semana_venta_inicial, int semana_venta_final, int ejercicio)
        {
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Value = 0;
            toolStripLabel1.Visible = true;
            toolStripLabel1.Text = "Calculando...";

            string strerrores = "";
                               // DoEvents lets the progress bar and label repaint before the
                               // database work starts.
                               Application.DoEvents();
            Planif hi;
            ErpEscandalloCollection hl;
            ErpCalendarioCrecimiento hf;
            ErpVistaFamiliaDescripcioncompleta hp;
            ErpProductoCollection he = new ErpProductoCollection();
            // Only products whose ProductoEsFabricado equals 1 get rows.
            he.Query.Where(he.Query.ProductoEsFabricado.Equal(1));
            he.Query.Load();  
            // The maximum is product count times the week span, and each product adds one span
            // after its weeks. With 40 products over weeks 1 to 53 this is 40 × 52 = 2080, reached
            // in steps of 52.
            toolStripProgressBar1.Maximum = he.Count * (semana_venta_final - semana_venta_inicial);
            foreach (ErpProducto ci in he)
            {
                int i = 1;
                int semanaactual = (System.Globalization.CultureInfo.CurrentUICulture.Calendar.GetWeekOfYear((new DateTime(int.Parse(UsuarioData.Ejercicio), 12, 31)), System.Globalization.CalendarWeekRule.FirstFourDayWeek, System.DayOfWeek.Monday));
                for (i = semana_venta_inicial; i <= semana_venta_final; i++)
                {
                    // AddNew creates the entity inside coleccion, so it is written by the save at
                    // the end of the method.
                    hi = coleccion.AddNew();
                    hi.PlanifCodigoproducto = ci.ProductoCodigo;
                    hi.PlanifDescripcionproducto = ci.ProductoDescripcion;
                    hp = new ErpVistaFamiliaDescripcioncompleta();
                    // Family data is looked up by the product's family key; when nothing matches,
                    // both family fields stay unset.
                    hp.Query.Where(hp.Query.FamiliaCodigo.Like(ci.ProductoFamiliaFk));
                    if (hp.Query.Load())
                    {
                        hi.PlanifCodigofamilia = ci.ProductoFamiliaFk;
                        hi.PlanifDescripcionFamilia = hp.Familia;
                    }
                    // The sale year comes from the ejercicio argument, not from the session year.
                    hi.PlanifEjercicioventa = ejercicio.ToString();
                    hi.PlanifSemanaventa = i;
                    hi.PlanifIncrementoPorc = 0;
                    hi.PlanifPrevisionVentas = 0;
                    hi.PlanifProduccionReal = 0;
                    hi.PlanifVentasReales = 0;

                    hl = new ErpEscandalloCollection();
                    hl.Query.Where(hl.Query.EscandalloCodigoProducto.Like(ci.ProductoCodigo));
                    // Same escandallo resolution as in subrecalculasemanadesiembra, except that on
                    // the calendar path the days come from the calendar line for this harvest week
                    // when one exists.
                    if (hl.Query.Load())
                    {
                        hf = new ErpCalendarioCrecimiento();
                        if (hl[0].EscandalloDisponibilidadFija.GetValueOrDefault(false) == false)
                        {
                            if (hl[0].EscandalloDisponibilidadCalendarioFk != null)
                            {
                                if (hf.LoadByPrimaryKey((hl[0].EscandalloDisponibilidadCalendarioFk)))
                                {
                                    // The filter narrows the calendar's lines in memory to those
                                    // whose harvest week equals the sale week i being generated.
                                    hf.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.Filter = "calendariocrecimientolinea_semanarecogida = " + i;
                                    if (hf.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.Count > 0)
                                    {
                                          if (hf.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk[0].CalendariocrecimientolineaDias.HasValue)
                                            {
                                                // The line's days become whole weeks through
                                                // division by 7 and Ceiling, so 42 days gives 6
                                                // weeks. Week i later than that is shifted back
                                                // within the sale year; otherwise the row moves into
                                                // the prior year.
                                                int semanas_siembra_venta = (int)Math.Ceiling(hf.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk[0].CalendariocrecimientolineaDias.GetValueOrDefault(0) / 7);
                                                if (i > semanas_siembra_venta)
                                                {
                                                    hi.PlanifSemanaproduccion = i - semanas_siembra_venta;
                                                    hi.PlanifEjercicioproduccion = hi.PlanifEjercicioventa;
                                                }
                                                else
                                                {
                                                    // Prior-year case: the last week of
                                                    // UsuarioData.Ejercicio minus one, less the weeks
                                                    // still missing. With i = 2, 6 weeks and a last week
                                                    // of 52, the result is 52 - 4 = 48.
                                                    hi.PlanifSemanaproduccion = (System.Globalization.CultureInfo.CurrentUICulture.Calendar.GetWeekOfYear((new DateTime(int.Parse(UsuarioData.Ejercicio) - 1, 12, 31)), System.Globalization.CalendarWeekRule.FirstFourDayWeek, System.DayOfWeek.Monday)) - (semanas_siembra_venta-i);
                                                    hi.PlanifEjercicioproduccion = (int.Parse(hi.PlanifEjercicioventa) - 1)+"";
                                                }
                                                                                                    
                                            }
                                            else
                                            {
                                                // The calendar line exists but has no day count, so
                                                // the calendar's default days are used, with null
                                                // treated as 0.
                                                int semanas_siembra_venta = (int)Math.Ceiling(hf.CalendariocrecimientoDiasdefecto.GetValueOrDefault(0) / 7);
                                                if (i > semanas_siembra_venta)
                                                {
                                                    hi.PlanifSemanaproduccion = i - semanas_siembra_venta;
                                                    hi.PlanifEjercicioproduccion = hi.PlanifEjercicioventa;
                                                }
                                                else
                                                {
                                                    // Here the prior year's last week is taken from the
                                                    // row's sale year minus one.
                                                    hi.PlanifSemanaproduccion = (System.Globalization.CultureInfo.CurrentUICulture.Calendar.GetWeekOfYear((new DateTime(int.Parse(hi.PlanifEjercicioventa) - 1, 12, 31)), System.Globalization.CalendarWeekRule.FirstFourDayWeek, System.DayOfWeek.Monday)) - (semanas_siembra_venta - i);
                                                    hi.PlanifEjercicioproduccion = (int.Parse(hi.PlanifEjercicioventa) - 1) + "";
                                                }  
                                            }                                            
                                    }
                                    else
                                    {
                                        // coger valor por defecto
                                                int semanas_siembra_venta = (int)Math.Ceiling(hf.CalendariocrecimientoDiasdefecto.GetValueOrDefault(0) / 7);
                                                // No calendar line matches this harvest week, so the
                                                // calendar's default days are used in the same way.
                                                if (i > semanas_siembra_venta)
                                                {
                                                    hi.PlanifSemanaproduccion = i - semanas_siembra_venta;
                                                    hi.PlanifEjercicioproduccion = hi.PlanifEjercicioventa;
                                                }
                                                else
                                                {
                                                    hi.PlanifSemanaproduccion = (System.Globalization.CultureInfo.CurrentUICulture.Calendar.GetWeekOfYear((new DateTime(int.Parse(UsuarioData.Ejercicio) - 1, 12, 31)), System.Globalization.CalendarWeekRule.FirstFourDayWeek, System.DayOfWeek.Monday)) - (semanas_siembra_venta-i);
                                                    hi.PlanifEjercicioproduccion = (int.Parse(hi.PlanifEjercicioventa) - 1) + "";
                                                }  
                                    }
                                                                      

                                }
                                else
                                {
                                }
                            }
                            else
                            {
                                // A message is added. Because the production week stays unset, the
                                // check below also reports this row and ends the product's week
                                // loop.
                                strerrores = strerrores + "\r\nEscandallo sin calendario asociado, producto: " + hl[0].EscandalloCodigoProducto + " escandallo: " + hl[0].EscandalloDescripcion;
                            }
                        }
                        else
                        {
                            if (hl[0].EscandalloDisponibilidadHoras.HasValue)
                            {
                                // Fixed availability in hours, converted to weeks as in
                                // subrecalculasemanadesiembra.
                                int semanas_siembra_venta = (int)Math.Ceiling(hl[0].EscandalloDisponibilidadHoras.GetValueOrDefault(0) / 24 / 7);
                                if (i > semanas_siembra_venta)
                                {
                                    hi.PlanifSemanaproduccion = i - semanas_siembra_venta;
                                    hi.PlanifEjercicioproduccion = hi.PlanifEjercicioventa;
                                }
                                else
                                {
                                    hi.PlanifSemanaproduccion = (System.Globalization.CultureInfo.CurrentUICulture.Calendar.GetWeekOfYear((new DateTime(int.Parse(UsuarioData.Ejercicio) - 1, 12, 31)), System.Globalization.CalendarWeekRule.FirstFourDayWeek, System.DayOfWeek.Monday)) - (semanas_siembra_venta-i);
                                    hi.PlanifEjercicioproduccion = (int.Parse(hi.PlanifEjercicioventa) - 1) + "";
                                }

                            }
                            else
                            {
                                strerrores = strerrores + "\r\ndisponibilidad fija sin valor";
                            }

                        }
                    }


                    // A row left without a production week is reported. That happens with no
                    // escandallo, no calendar key, no hours, or a calendar key that does not load.
                    // Setting i to 53 means the increment ends this product's loop when the final
                    // week is at most 53. The row already added stays in coleccion without a
                    // production week.
                    if (!hi.PlanifSemanaproduccion.HasValue)
                    {
                        strerrores = strerrores + "\r\nProducto sin escandallo: " + hi.PlanifCodigoproducto + "  "+hi.PlanifDescripcionproducto;
                        i = 53;
                    }
                }
                // Progress advances by the full week span once per product, however many of its
                // weeks were actually generated.
                toolStripProgressBar1.Value += semana_venta_final - semana_venta_inicial;
                toolStripLabel1.Text = "Generando " + toolStripProgressBar1.Value.ToString() + " de " + toolStripProgressBar1.Maximum.ToString();
                Application.DoEvents();
            }
            // One save writes every row added in this run; messages are shown only after it.
            coleccion.Save();

            if (strerrores != "") MessageBox.Show(strerrores);
            toolStripLabel1.Visible = false;
            toolStripProgressBar1.Visible = false;

        }
        #endregion 

        #region Events

        private void pivotGridControl1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }
        /// <summary>
        /// EndEdit pushes any edit still pending in the binding source into its object.
        /// coleccion.Save then writes all added, changed and deleted rows, including rows that the
        /// context menu only marked as deleted.
        /// </summary>
        private void planifCollectionBindingNavigatorSaveItem_Click(object sender, System.EventArgs e)
        {
            this.planifCollectionBindingSource.EndEdit();
            coleccion.Save();

        }
        /// <summary>
        /// Toggles the saved-views popup. The list is reloaded every time it opens, so it matches
        /// the tab that is currently selected.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!popupControlContainer1.Visible)
            {
                cargarvistas();
                popupControlContainer1.Show();
            }
            else popupControlContainer1.Visible = false;
        }
        /// <summary>
        /// Reads the whole file into one string; used to pick up the layout XML that a control has
        /// just written to disk.
        /// </summary>
        public string leerarchivotexto(string archivo)
        {
            System.IO.StreamReader sr = new System.IO.StreamReader(archivo);
            string strresultado = "";

            strresultado = sr.ReadToEnd();
            sr.Close();
            return strresultado;
        }
        /// <summary>
        /// Overwrites the file with the given text (append is false), so a stored layout can be
        /// handed to RestoreLayoutFromXml, which reads from a path.
        /// </summary>
        public void guardararchivotexto(string contenido, string archivo)
        {
            System.IO.StreamWriter sw = new System.IO.StreamWriter(archivo, false);
            sw.Write(contenido);
            sw.Close();
        }
        /// <summary>
        /// Opens the grid's column chooser, where hidden columns such as the id can be shown.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }
        /// <summary>
        /// Runs after the form is visible. It checks the named permission, then loads all planning
        /// rows and binds the grid and the pivot directly to the new collection, replacing the
        /// bindings set earlier.
        /// </summary>
        private void frmPlanif_Shown(object sender, EventArgs e)
        {
            if (ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PLANIFICACION PRODUCCION") == false)
                this.Close(); //no tiene permiso

            Application.DoEvents();
            coleccion = new PlanifCollection();
            coleccion.LoadAll();
            planifCollectionGridControl.DataSource = coleccion;
            pivotGridControl1.DataSource = coleccion;
            pivotGridControl1.RefreshData();
            this.planifCollectionBindingNavigator.BindingSource = this.planifCollectionBindingSource;


            cargarvistas();
            // The title shows today's week number under the same first-four-day, Monday-start rule
            // used for the planning weeks.
            this.lblTitulo.Text = "Planificación producción, semana actual: "+System.Globalization.CultureInfo.CurrentUICulture.Calendar.GetWeekOfYear(DateTime.Now, System.Globalization.CalendarWeekRule.FirstFourDayWeek, System.DayOfWeek.Monday);

            comboBoxEdit2.Properties.Items.Clear();
            // Chart appearance names replace the format items that InitializeComponent put into
            // comboBoxEdit2.
            comboBoxEdit2.Properties.Items.AddRange(chartControl1.GetAppearanceNames());
        }
        /// <summary>
        /// Loads the saved layouts for the current tab into the popup list. With the Or
        /// conjunction, the two Where calls match rows for this grid that belong to the current
        /// user or that have an empty user. Tab 0 uses grid layouts stored under planif; any other
        /// tab uses pivot layouts under planif2. The list shows the description and returns the id
        /// as its value.
        /// </summary>
        private void cargarvistas()
        {
            VistasrejillasCollection hi = new VistasrejillasCollection();
            hi.Query.es.DefaultConjunction = EntitySpaces.Interfaces.esConjunction.Or;
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                hi.Query.Where(hi.Query.VistarejillaRejilla.Like("planif") & hi.Query.VistarejillaUsuario.Like(EmpresaData.Usuario));
                hi.Query.Where(hi.Query.VistarejillaRejilla.Like("planif") & hi.Query.VistarejillaUsuario.Like(""));
            }
            else
            {
                hi.Query.Where(hi.Query.VistarejillaRejilla.Like("planif2") & hi.Query.VistarejillaUsuario.Like(EmpresaData.Usuario));
                hi.Query.Where(hi.Query.VistarejillaRejilla.Like("planif2") & hi.Query.VistarejillaUsuario.Like(""));

            }

            hi.Query.Load();
            listBoxControl1.DataSource = hi;
            listBoxControl1.DisplayMember = "VistarejillaDescripcion";
            listBoxControl1.ValueMember = "VistarejillaId";

        }
        /// <summary>
        /// Stores the current tab's layout as a new view owned by the current user. The control
        /// writes its layout to a fixed temporary file, and the file's text is copied into
        /// VistarejillaXml. The grid saves its default view, while the pivot saves its full layout;
        /// the description comes from an input box.
        /// </summary>
        private void btnGuardarVista_Click(object sender, EventArgs e)
        {
            string rutaarchivo = "C:\\arhivoxml.xml";

                Vistasrejillas hi = new Vistasrejillas();

                if (xtraTabControl1.SelectedTabPageIndex == 0)
                {
                    hi.VistarejillaRejilla = "planif";
                    this.planifCollectionGridControl.DefaultView.SaveLayoutToXml(rutaarchivo);
                }
                else
                {
                    hi.VistarejillaRejilla = "planif2";
                    this.pivotGridControl1.SaveLayoutToXml(rutaarchivo, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                }

                hi.VistarejillaUsuario = EmpresaData.Usuario;
                hi.VistarejillaDescripcion = galriVik.Genericas.InputBox.showInputBox("Guardar vista personalizada", "Escriba un nombre para la vista", "vista personalizada", 50, false, false, false, false);
                hi.VistarejillaXml = leerarchivotexto(rutaarchivo);
                hi.Save();

                // Reloading the list makes the new view appear at once.
                cargarvistas();
     
        }

        /// <summary>
        /// After confirmation, deletes the selected view, reloading it by the id held in the list
        /// value. The record is deleted only when its owner field is not empty.
        /// </summary>
        private void btnEliminarVista_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedIndex > -1)
            {
                // comprobamos propietario de la vista
                if (mbox.msgbox("Desea eliminar la vista" + listBoxControl1.GetItemText(listBoxControl1.SelectedIndex) + " ?", "Eliminar vista seleccionada", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,false) == System.Windows.Forms.DialogResult.Yes)
                {
                    Vistasrejillas hi = new Vistasrejillas();
                    if (hi.LoadByPrimaryKey(int.Parse(listBoxControl1.SelectedValue.ToString())))
                    {


                        // Views with an empty owner, the ones shared through cargarvistas, are
                        // kept.
                        if (hi.VistarejillaUsuario != "")
                        {

                            hi.MarkAsDeleted();
                            hi.Save();

                            cargarvistas();
                        }

                    }       
                }
            }
        }
        /// <summary>
        /// Double-click restores the chosen view. Its stored XML is written to the temporary file
        /// and loaded into the grid or the pivot, depending on the selected tab, so the list must
        /// have been loaded for that same tab.
        /// </summary>
        private void listBoxControl1_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedIndex > -1)
            {
                string rutaarchivo = "C:\\arhivoxml.xml";
               
                    Vistasrejillas hi = new Vistasrejillas();
                    if (hi.LoadByPrimaryKey(int.Parse(listBoxControl1.SelectedValue.ToString())))
                    {
                      
                        guardararchivotexto(hi.VistarejillaXml, rutaarchivo);
                        if (xtraTabControl1.SelectedTabPageIndex == 0)
                        {
                            this.planifCollectionGridControl.DefaultView.RestoreLayoutFromXml(rutaarchivo);
                        }
                        else
                        {
                            this.pivotGridControl1.RestoreLayoutFromXml(rutaarchivo);
                        }
                    }
            
            }
          
          
        }
        private void btnCerrarPopup_Click(object sender, EventArgs e)
        {
            popupControlContainer1.Visible = false;
        }
        /// <summary>
        /// Closing the pivot's customization form collapses the left panel that holds the formula
        /// and chart controls.
        /// </summary>
        private void pivotGridControl1_HideCustomizationForm(object sender, EventArgs e)
        {
            splitContainerControl1.SplitterPosition = 0;
        }

        /// <summary>
        /// Same popup toggle as toolStripButton1_Click, reached from the analysis tab's tool strip.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (!popupControlContainer1.Visible)
            {
                cargarvistas();
                popupControlContainer1.Show();
            }
            else popupControlContainer1.Visible = false;
        }

        /// <summary>
        /// Creates one production order for each selected row that is not blocked, not generated
        /// and has a positive forecast, marks that row as generated, and saves coleccion. Each
        /// order's start is the Monday of the production week and its end the Monday of the sale
        /// week.
        /// </summary>
        private void generarÓrdenesDeProducciónParaLosRegistrosSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripProgressBar1.Value = 0;

            if (gridView1.SelectedRowsCount > 0)
            {
                // The maximum is the selected count even though some rows create no order, so the
                // label counts rows processed, not orders made.
                toolStripProgressBar1.Maximum = gridView1.SelectedRowsCount;
                toolStripProgressBar1.Visible = true;
                toolStripLabel1.Visible = true;
                toolStripLabel1.Text = "Generando orden de producción...";

                if (mbox.msgbox("Se generarán " + toolStripProgressBar1.Maximum.ToString() + " órdenes de producción, ¿desea continuar el proceso?", "Generar órdenes de producción", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {

                    int[] selectedRows = this.gridView1.GetSelectedRows();
                    

                    foreach (int rowHandle in selectedRows)
                    {
                        toolStripProgressBar1.Value += 1;
                        toolStripLabel1.Text = "Generando orden de producción..." + toolStripProgressBar1.Value.ToString() + " de " + toolStripProgressBar1.Maximum.ToString();
                        Application.DoEvents();

                        Planif hi = (Planif)gridView1.GetRow(rowHandle);

                        // An unblocked row already marked generated triggers a question; Yes
                        // clears the flag, so the check below can create a new order for it.
                        if (hi.PlanifBloqueadoporfecha.GetValueOrDefault(false) == false && hi.PlanifGeneradaOrdenProd.GetValueOrDefault(false) == true)
                        {
                            if (mbox.msgbox("El registro " + hi.PlanifDescripcionproducto + ", semana de producción " + hi.PlanifSemanaproduccion.GetValueOrDefault().ToString() + "/" + hi.PlanifEjercicioproduccion + " está marcado como GENERADO. ¿Desmarcar para generar de nuevo?", "SGI", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                                hi.PlanifGeneradaOrdenProd = false;
                        }



                        // Blocked rows, generated rows and rows with a zero or missing forecast
                        // are skipped without a message.
                        if (hi.PlanifBloqueadoporfecha.GetValueOrDefault(false) == false & hi.PlanifGeneradaOrdenProd.GetValueOrDefault(false) == false && hi.PlanifPrevisionVentas.GetValueOrDefault(0) > 0)
                        {
                            ErpOrdenProduccion hz = new ErpOrdenProduccion();
                            hz.AddNew();

                            hz.OrdenAlmacendestino = UsuarioData.Almacen;
                            hz.OrdenCantidad = hi.PlanifPrevisionVentas.GetValueOrDefault();
                            hz.OrdenCodigoproducto = hi.PlanifCodigoproducto;
                            hz.OrdenDescripcionproducto = hi.PlanifDescripcionproducto;
                            hz.OrdenEstado = "PENDIENTE";
                            // Dates count whole weeks from the first Monday of the given year, so
                            // production week 10 becomes that Monday plus 63 days. Both year
                            // fields must parse as integers.
                            hz.OrdenFecha = TiendaComun.Funciones.FirstMondayOfYear(int.Parse(hi.PlanifEjercicioproduccion)).AddDays((hi.PlanifSemanaproduccion.GetValueOrDefault() - 1) * 7);
                            hz.OrdenFechafin = TiendaComun.Funciones.FirstMondayOfYear(int.Parse(hi.PlanifEjercicioventa)).AddDays((hi.PlanifSemanaventa.GetValueOrDefault() - 1) * 7);
                            hz.OrdenFinalizada = false;
                            hz.OrdenIniciada = false;
                            hz.OrdenProduccionpropia = true;
                            // Each order is saved as soon as it is created; the Generado flags
                            // reach the database only through coleccion.Save after the loop.
                            hz.Save();

                            hi.PlanifGeneradaOrdenProd = true;
                        }

                        
                    }
                    coleccion.Save();
                }
                else
                {
                    mbox.msgbox("Operación cancelada",false);
                }
            }
            else
            {
                mbox.msgbox("Seleccione al menos un registro de la tabla",false);
            }

               toolStripProgressBar1.Visible = false;
                toolStripLabel1.Visible = false;
        }
        /// <summary>
        /// Refreshes real sales and real production for every row in coleccion, not just the
        /// selection. Real sales sum the exit units of the product's movements dated within the
        /// sale week with type 2 and state 0. Real production sums the entry units dated within the
        /// production week with type 1 and state 0.
        /// </summary>
        private void actualizarDatosDeProducciónYVentaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripProgressBar1.Value = 0;
            toolStripProgressBar1.Maximum = coleccion.Count;
            toolStripProgressBar1.Visible = true;
            toolStripLabel1.Visible = true;
            toolStripLabel1.Text = "Actualizando registro... ";
            Application.DoEvents();
            foreach (Planif roww in coleccion)
            {
                toolStripProgressBar1.Value += 1;
                toolStripLabel1.Text = "Actualizando registro... " + toolStripProgressBar1.Value.ToString() + " de " + toolStripProgressBar1.Maximum.ToString();
                Application.DoEvents();
                 
                ErpMovimientoCollection colmov = new ErpMovimientoCollection();
                // The empty catch means a failing query, or a year that int.Parse rejects, leaves
                // this figure as it was while the loop continues; the production block below
                // behaves the same way.
                try
                {
                    // Week bounds come from primerDiadelasemana and ultimoDiadelasemana for the
                    // row's week and year, and Between includes both ends.
                    colmov.Query.Where(colmov.Query.MovimientoCodigoProducto.Like(roww.PlanifCodigoproducto) & colmov.Query.MovimientoFechaSalida.Between(TiendaComun.Funciones.primerDiadelasemana(roww.PlanifSemanaventa.GetValueOrDefault(), int.Parse(roww.PlanifEjercicioventa)), TiendaComun.Funciones.ultimoDiadelasemana(roww.PlanifSemanaventa.GetValueOrDefault(), int.Parse(roww.PlanifEjercicioventa))) & colmov.Query.MovimientoTipo.Equal(2) & colmov.Query.MovimientoEstadoFk.Equal(0));
                    if (colmov.Query.Load())
                    {
                        // The total is reset before summing so repeated runs do not add onto the
                        // previous result; when no movement matches it is also 0, and null units
                        // count as 0.
                        roww.PlanifVentasReales = 0;

                        foreach (ErpMovimiento dr in colmov)
                        {
                            roww.PlanifVentasReales += dr.MovimientoUnidadSalida.GetValueOrDefault(0);

                        }
                    }
                    else
                    {
                        roww.PlanifVentasReales = 0;
                    }
                }
                catch
                {
                }
                /*  semana es la semana de producción*/
                colmov = new ErpMovimientoCollection();
                try
                {
                    // Production uses the row's production week and year with entry movements; a
                    // row with no production week passes week 0.
                    colmov.Query.Where(colmov.Query.MovimientoCodigoProducto.Like(roww.PlanifCodigoproducto) & colmov.Query.MovimientoFechaEntrada.Between(TiendaComun.Funciones.primerDiadelasemana(roww.PlanifSemanaproduccion.GetValueOrDefault() , int.Parse(roww.PlanifEjercicioproduccion)), TiendaComun.Funciones.ultimoDiadelasemana(roww.PlanifSemanaproduccion.GetValueOrDefault() , int.Parse(roww.PlanifEjercicioproduccion))) & colmov.Query.MovimientoTipo.Equal(1) & colmov.Query.MovimientoEstadoFk.Equal(0));
                    if (colmov.Query.Load())
                    {
                        roww.PlanifProduccionReal = 0;

                        foreach (ErpMovimiento dr in colmov)
                        {
                            roww.PlanifProduccionReal += dr.MovimientoUnidadEntrada.GetValueOrDefault(0);

                        }
                    }
                    else
                    {
                        roww.PlanifProduccionReal = 0;
                    }
                }
                catch
                {
                }
                
               
            }
            // One save for all rows after the loop, followed by the completion message.
            coleccion.Save();
            mbox.msgbox("Proceso finalizado", false);
            toolStripProgressBar1.Visible = false;
            toolStripLabel1.Visible = false;


        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (!popupControlContainer1.Visible)
            {
                cargarvistas();
                popupControlContainer1.Show();
            }
            else popupControlContainer1.Visible = false;
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Exports the editable grid to Excel.
            FuncionesComponentes.ExportaExcel(this.planifCollectionGridControl, false, "",true);
        }

        /// <summary>
        /// Opens frmPlanifAdd modally. On any result other than Cancel, the collection is reloaded
        /// from the database and rebound, which drops unsaved edits held in the previous
        /// collection.
        /// </summary>
        private void añadirNuevoProductoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPlanifAdd frmpa = new frmPlanifAdd();
            if (frmpa.ShowDialog() != DialogResult.Cancel)
            {
                coleccion = new PlanifCollection();
                coleccion.LoadAll();
                planifCollectionGridControl.DataSource = coleccion;
                pivotGridControl1.DataSource = coleccion;
                pivotGridControl1.RefreshData();
            }
            frmpa.Dispose();
        }
        private void inicializarNuevoPeriodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks for first week, last week and year; an answer that is not an integer makes
            // int.Parse throw once the user confirms.
            string semana_venta_inicial = Inputbox.showInputBox("Inicializar periodo","Desde la semana ...", "1");
            string semana_venta_final = Inputbox.showInputBox("Inicializar periodo", "Hasta la semana ...", "53");
            string ejercicio = Inputbox.showInputBox("Inicializar periodo", "Del año ...", DateTime.Now.Year.ToString());

            if (System.Windows.Forms.MessageBox.Show("Va a generar nuevos registros para las semanas desde la " + semana_venta_inicial.ToString() + " hasta la semana " + semana_venta_final.ToString() + " del año "+ejercicio+". ¿Desea continuar?", "Inicializar periodo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                generalineas(int.Parse(semana_venta_inicial),int.Parse(semana_venta_final), int.Parse(ejercicio));
            }
        }

        /// <summary>
        /// Multiplies the forecast of each selected row by 1 + percentage/100 and rounds half away
        /// from zero, so 150 with 34,5 gives 201.75, stored as 202. The prompt repeats until
        /// decimal.TryParse accepts the text under the current culture. Changes stay in memory
        /// until saved.
        /// </summary>
        private void incrementoPorcentualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                decimal dec_aumento_porc;
                string str_aumento;

                do
                {
                    str_aumento = Inputbox.showInputBox("Planificación producción", "Especifique el porcentaje a incrementar, formato: xx,xx sin el signo %. Ej: 34,5 hará que se añada un 34,5% al valor actual", "0,0");
                } while (!decimal.TryParse(str_aumento, out dec_aumento_porc));

                if (mbox.msgbox("Pulse SI para aplicar un incremento del " +str_aumento.ToString() + "% a la previsión de ventas", "Planificación de la producción", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    
                    int[] selectedRows = this.gridView1.GetSelectedRows();


                    foreach (int rowHandle in selectedRows)
                    {

                        Planif planifdata = (Planif)gridView1.GetRow(rowHandle);
                        // A null forecast counts as 0, so it stays 0 whatever the percentage.
                        planifdata.PlanifPrevisionVentas = Math.Round(planifdata.PlanifPrevisionVentas.GetValueOrDefault() * (1+dec_aumento_porc/100),0, MidpointRounding.AwayFromZero);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a fixed amount to each selected forecast and rounds to a whole number half away
        /// from zero, so 120 plus 2,5 gives 122.5, stored as 123. A negative amount lowers the
        /// forecast, and nothing is saved here.
        /// </summary>
        private void incrementoLinealToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                decimal dec_aumento_porc;
                string str_aumento;

                do
                {
                    str_aumento = Inputbox.showInputBox("Planificación producción", "Especifique la cantidad a incrementar, formato: xx,xx sin el signo %. Ej: 340 hará que se añadan un 340  unidades al valor actual", "0");
                } while (!decimal.TryParse(str_aumento, out dec_aumento_porc));

                if (mbox.msgbox("Pulse SI para aplicar un incremento de " + str_aumento.ToString() + "unidades a la previsión de ventas", "Planificación de la producción", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    
                    int[] selectedRows = this.gridView1.GetSelectedRows();


                    foreach (int rowHandle in selectedRows)
                    {

                        Planif planifdata = (Planif)gridView1.GetRow(rowHandle);
                        planifdata.PlanifPrevisionVentas = Math.Round(planifdata.PlanifPrevisionVentas.GetValueOrDefault() + dec_aumento_porc,0,MidpointRounding.AwayFromZero);
                    }
                }
            }
        }

        /// <summary>
        /// Rounds each selected forecast to the nearest multiple: forecast divided by the multiple,
        /// rounded half away from zero, times the multiple. For example, 137 with 25 gives 5.48,
        /// then 5, then 125, and 150 with 100 gives 1.5, then 2, then 200.
        /// </summary>
        private void redondearAMúltiplosDeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                decimal dec_multiplo;
                string dec_multiplo_str;

                do
                {
                    dec_multiplo_str = Inputbox.showInputBox("Planificación producción", "Redondear las previsiones de venta a valores múltiplos de:", "1");
                } while (!decimal.TryParse(dec_multiplo_str, out dec_multiplo));
                // The multiple is rounded first, so 2,5 becomes 3 and 0,4 becomes 0; a zero
                // multiple ends the method before any division.
                dec_multiplo = Math.Round(dec_multiplo, 0, MidpointRounding.AwayFromZero);
                if (dec_multiplo == 0) return;

                if (mbox.msgbox("Pulse SI para redondear al múltiplo de " + dec_multiplo.ToString() + " más cercano.", "Planificación de la producción", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    int[] selectedRows = this.gridView1.GetSelectedRows();


                    foreach (int rowHandle in selectedRows)
                    {

                        Planif planifdata = (Planif)gridView1.GetRow(rowHandle);
                        planifdata.PlanifPrevisionVentas = Math.Round(planifdata.PlanifPrevisionVentas.GetValueOrDefault() / dec_multiplo, 0, MidpointRounding.AwayFromZero)*dec_multiplo;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes only the selected rows: real sales and real production as in the full refresh,
        /// plus last year's sales for the same sale week. Blocked or generated rows skip the
        /// last-year step, so their previous-year figure is not touched.
        /// </summary>
        private void actualizarDatosDeProducciónYVentaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                toolStripProgressBar1.Value = 0;
                // The maximum is one more than the number of selected rows.
                toolStripProgressBar1.Maximum = gridView1.SelectedRowsCount + 1;
                toolStripProgressBar1.Visible = true;
                toolStripLabel1.Visible = true;
                toolStripLabel1.Text = "Actualizando registro... ";
                Application.DoEvents();

                int[] selectedRows = this.gridView1.GetSelectedRows();


                foreach (int rowHandle in selectedRows)
                {

                    Planif hi = (Planif)gridView1.GetRow(rowHandle);
                    toolStripProgressBar1.Value += 1;
                    toolStripLabel1.Text = "Actualizando registro... " + toolStripProgressBar1.Value.ToString() + " de " + toolStripProgressBar1.Maximum.ToString();
                    Application.DoEvents();

                    ErpMovimientoCollection colmov = new ErpMovimientoCollection();
                    try
                    {
                        colmov.Query.Where(colmov.Query.MovimientoCodigoProducto.Like(hi.PlanifCodigoproducto) & colmov.Query.MovimientoFechaSalida.Between(TiendaComun.Funciones.primerDiadelasemana(hi.PlanifSemanaventa.GetValueOrDefault(), int.Parse(hi.PlanifEjercicioventa)), TiendaComun.Funciones.ultimoDiadelasemana(hi.PlanifSemanaventa.GetValueOrDefault(), int.Parse(hi.PlanifEjercicioventa))) & colmov.Query.MovimientoTipo.Equal(2) & colmov.Query.MovimientoEstadoFk.Equal(0));
                        if (colmov.Query.Load())
                        {
                            hi.PlanifVentasReales = 0;

                            foreach (ErpMovimiento dr in colmov)
                            {
                                hi.PlanifVentasReales += dr.MovimientoUnidadSalida.GetValueOrDefault(0);

                            }
                        }
                        else
                        {
                            hi.PlanifVentasReales = 0;
                        }
                    }
                    catch
                    {
                    }
                    if (hi.PlanifBloqueadoporfecha.GetValueOrDefault() == false && hi.PlanifGeneradaOrdenProd.GetValueOrDefault() == false)
                    {
                        colmov = new ErpMovimientoCollection();
                        try
                        {
                            // Previous-year query: same product, sale week and movement filters,
                            // with the sale year minus one.
                            colmov.Query.Where(colmov.Query.MovimientoCodigoProducto.Like(hi.PlanifCodigoproducto) & colmov.Query.MovimientoFechaSalida.Between(TiendaComun.Funciones.primerDiadelasemana(hi.PlanifSemanaventa.GetValueOrDefault(), int.Parse(hi.PlanifEjercicioventa) - 1), TiendaComun.Funciones.ultimoDiadelasemana(hi.PlanifSemanaventa.GetValueOrDefault(), int.Parse(hi.PlanifEjercicioventa) - 1)) & colmov.Query.MovimientoTipo.Equal(2) & colmov.Query.MovimientoEstadoFk.Equal(0));
                            if (colmov.Query.Load())
                            {
                                hi.PlanifVentasAnt = 0;

                                foreach (ErpMovimiento dr in colmov)
                                {
                                    hi.PlanifVentasAnt += dr.MovimientoUnidadSalida.GetValueOrDefault(0);

                                }
                            }
                            else
                            {
                                hi.PlanifVentasAnt = 0;
                            }
                        }
                        catch
                        {
                        }

                    }
                    colmov = new ErpMovimientoCollection();
                    try
                    {
                        colmov.Query.Where(colmov.Query.MovimientoCodigoProducto.Like(hi.PlanifCodigoproducto) & colmov.Query.MovimientoFechaEntrada.Between(TiendaComun.Funciones.primerDiadelasemana(hi.PlanifSemanaproduccion.GetValueOrDefault(), int.Parse(hi.PlanifEjercicioproduccion)), TiendaComun.Funciones.ultimoDiadelasemana(hi.PlanifSemanaproduccion.GetValueOrDefault(), int.Parse(hi.PlanifEjercicioproduccion))) & colmov.Query.MovimientoTipo.Equal(1) & colmov.Query.MovimientoEstadoFk.Equal(0));
                        if (colmov.Query.Load())
                        {
                            hi.PlanifProduccionReal = 0;

                            foreach (ErpMovimiento dr in colmov)
                            {
                                hi.PlanifProduccionReal += dr.MovimientoUnidadEntrada.GetValueOrDefault(0);

                            }
                        }
                        else
                        {
                            hi.PlanifProduccionReal = 0;
                        }
                    }
                    catch
                    {
                    }
                       
                }
                // One save for the selected rows after the loop.
                coleccion.Save();
                mbox.msgbox("Proceso finalizado", false);
                toolStripProgressBar1.Visible = false;
                toolStripLabel1.Visible = false;


            }

        }

        /// <summary>
        /// Copies last year's sales into the forecast of selected rows that are neither generated
        /// nor blocked; null flags count as false, and nothing is saved here.
        /// </summary>
        private void copiarVentasDelAñoAnteriorAPrevisiónVentasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("Pulse SI para copiar los datos de ventas del año anterior en Previsión de ventas para este año. Los cambios solo se harán en los registros no marcados como Bloqueado o como Generado", "Planificación de la producción", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    
                    int[] selectedRows = this.gridView1.GetSelectedRows();


                    foreach (int rowHandle in selectedRows)
                    {

                        Planif planifdata = (Planif)gridView1.GetRow(rowHandle);
                        if (!planifdata.PlanifGeneradaOrdenProd.GetValueOrDefault() && !planifdata.PlanifBloqueadoporfecha.GetValueOrDefault())
                        planifdata.PlanifPrevisionVentas= planifdata.PlanifVentasAnt;
                    }
                }
            }
        }

        /// <summary>
        /// Inverts the Generado flag of each selected row separately, so a mixed selection stays
        /// mixed with every state swapped; null counts as false and becomes true.
        /// </summary>
        private void marcarDesmarcarComoGeneradoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("Pulse SI para marcar o desmarcar como GENERADOS los registros seleccionados", "Planificación de la producción", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    
                    int[] selectedRows = this.gridView1.GetSelectedRows();


                    foreach (int rowHandle in selectedRows)
                    {

                        Planif planifdata = (Planif)gridView1.GetRow(rowHandle);
                        planifdata.PlanifGeneradaOrdenProd = !planifdata.PlanifGeneradaOrdenProd.GetValueOrDefault(false);
                    }
                }
            }
        }

        /// <summary>
        /// Inverts the Bloqueado flag row by row in the same way as the Generado toggle; nothing is
        /// saved here.
        /// </summary>
        private void marcarDesmarcarComoBloqueadoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("Pulse SI para marcar o desmarcar como BLOQUEADOS los registros seleccionados", "Planificación de la producción", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                   
                    int[] selectedRows = this.gridView1.GetSelectedRows();


                    foreach (int rowHandle in selectedRows)
                    {

                        Planif planifdata = (Planif)gridView1.GetRow(rowHandle);
                        planifdata.PlanifBloqueadoporfecha = !planifdata.PlanifBloqueadoporfecha.GetValueOrDefault(false);
                    }
                }
            }
        }

        /// <summary>
        /// Colours pivot field headers. The field under the mouse is underlined in red; other
        /// formula fields are blue in the data area and green elsewhere; bound fields are black.
        /// </summary>
        private void pivotGridControl1_CustomDrawFieldValue(object sender, PivotCustomDrawFieldValueEventArgs e)
        {
            if (HoverField != null && e.Field == HoverField)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
                e.Appearance.ForeColor = mainSGI.Color_Rojo;
            }
            else
            {
                if (IsFieldUnboundExpression(e.Field)) e.Appearance.ForeColor =
                    IsFieldSummaryExpression (e.Field) ? Color.Blue : Color.Green;
                    else e.Appearance.ForeColor = Color.Black;

                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
            }
        }

        private void pivotGridControl1_FieldUnboundExpressionChanged(object sender, PivotFieldEventArgs e)
        {
            // Re-fits the field's width after its formula changes, since the new values may be
            // wider.
            e.Field.BestFit();
        }

        /// <summary>
        /// A left click on a formula field's value opens that field's expression editor; other
        /// buttons and other fields do nothing.
        /// </summary>
        private void pivotGridControl1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            PivotGridHitInfo info = pivotGridControl1.CalcHitInfo(new Point(e.X, e.Y));
            if (info.ValueInfo != null && IsFieldUnboundExpression(info.ValueInfo.Field))
                pivotGridControl1.ShowUnboundExpressionEditor(info.ValueInfo.Field);
        }

        /// <summary>
        /// For formula fields in the data area, adds a Borrar este campo item to the field-value
        /// menu and records the field in removeField for RemoveField.
        /// </summary>
        private void pivotGridControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == PivotGridMenuType.FieldValue)
            {
                PivotFieldValueHitInfo info = e.HitInfo.ValueInfo;
                if (info != null && IsFieldSummaryExpression(info.Field))
                {
                    removeField = info.Field;
                    DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem("Borrar este campo",
                    new EventHandler(this.RemoveField));
                    item.BeginGroup = true;
                    e.Menu.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Same check and menu item as PopupMenuShowing, read from the ShowMenu event's arguments.
        /// </summary>
        private void pivotGridControl1_ShowMenu(object sender, PivotGridMenuEventArgs e)
        {
            if (
                e.HitInfo.ValueInfo != null &&
                IsFieldSummaryExpression(e.HitInfo.ValueInfo.Field))
            {
                removeField = e.HitInfo.ValueInfo.Field;
                DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem("Borrar este campo",
                    new EventHandler(this.RemoveField));
                item.BeginGroup = true;
                e.Menu.Items.Add(item);
            }
        }

        /// <summary>
        /// Tracks the formula field under the pointer and shows a hand cursor over it, the same
        /// fields a left click opens.
        /// </summary>
        private void pivotGridControl1_MouseMove(object sender, MouseEventArgs e)
        {
            PivotGridHitInfo info = pivotGridControl1.CalcHitInfo(new Point(e.X, e.Y));
            if (info.ValueInfo != null && IsFieldUnboundExpression(info.ValueInfo.Field))
            {
                HoverField = info.ValueInfo.Field;
                pivotGridControl1.Cursor = Cursors.Hand;
            }
            else
            {
                HoverField = null;
                pivotGridControl1.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// True for formula fields placed in any area other than the data area.
        /// </summary>
        private bool IsFieldValueExpression(PivotGridField field)
        {
            if (IsFieldUnboundExpression(field) && field.Area != PivotArea.DataArea) return true; else return false;
        }

        /// <summary>
        /// A field counts as a formula field when its unbound type is anything but Bound; null
        /// gives false, so callers need no null check.
        /// </summary>
        private bool IsFieldUnboundExpression(PivotGridField field)
        {
            if (field != null && field.UnboundType != DevExpress.Data.UnboundColumnType.Bound) return true; else return false;
        }

        private bool IsFieldSummaryExpression(PivotGridField field)
        {
            if (IsFieldUnboundExpression(field) && field.Area == PivotArea.DataArea) return true; else return false;
        }

        /// <summary>
        /// The setter ignores repeated assignments, so MouseMove, which fires continuously,
        /// invalidates the pivot only when the hovered field changes.
        /// </summary>
        PivotGridField HoverField
        {
            get { return hoverField; }
            set
            {
                if (hoverField == value) return;
                hoverField = value;
                pivotGridControl1.Invalidate();
            }
        }

        private void RemoveField(object sender, EventArgs e)
        {
            // Does nothing when no field has been recorded.
            if (removeField != null)
                pivotGridControl1.Fields.Remove(removeField);
        }

        private void teBonusName_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // An empty field name disables both the expression box and the Añadir button.
            if (string.IsNullOrEmpty(teBonusName.Text)) { btnAddField.Enabled = false; beExpression.Enabled = false; } else { btnAddField.Enabled = true; beExpression.Enabled = true; }

        }

        /// <summary>
        /// Adds a visible formula field built from the name and expression boxes, at the area index
        /// of Ventas Reales, with the cell format chosen in comboBoxEdit1; a choice outside the
        /// four cases keeps the default format. The inputs are then cleared and disabled, and the
        /// columns refitted.
        /// </summary>
        private void btnAddField_Click(object sender, EventArgs e)
        {
            PivotGridField fld = GetNewInvisibleBonusField();
            fld.Visible = true;
            fld.AreaIndex = fieldPlanifVentasReales.AreaIndex;
            switch (comboBoxEdit1.SelectedItem.ToString())
            {
                case "Número":
                    fld.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    fld.CellFormat.FormatString = "n2";
                    break;
                case "Euros":
                    fld.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    fld.CellFormat.FormatString = "c2";
                    break;
                case "Texto":
                    fld.CellFormat.FormatType = DevExpress.Utils.FormatType.None;
                    fld.CellFormat.FormatString = "";
                    break;
                case "Fecha":
                    fld.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    fld.CellFormat.FormatString = "dd/MM/yy";
                    break;
            }



            pivotGridControl1.Fields.Add(fld);
            teBonusName.Text = string.Empty;
            btnAddField.Enabled = false;
            beExpression.Text = string.Empty;
            beExpression.Enabled = false;
            pivotGridControl1.BestFit();
        }

        /// <summary>
        /// Opens the expression editor on a temporary hidden field so a formula can be built,
        /// copies the result into the box, and removes the field again; only btnAddField_Click
        /// creates the real field.
        /// </summary>
        private void beExpression_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            PivotGridField fld = GetNewInvisibleBonusField();
            pivotGridControl1.Fields.Add(fld);
            pivotGridControl1.ShowUnboundExpressionEditor(fld);
            beExpression.Text = fld.UnboundExpression;
            pivotGridControl1.Fields.Remove(fld);
        }

        /// <summary>
        /// Builds a hidden decimal data-area field from the current name and expression text. Its
        /// Name is field_ followed by the caption, so two fields with the same caption get the same
        /// Name.
        /// </summary>
        private PivotGridField GetNewInvisibleBonusField()
        {
            PivotGridField field = new PivotGridField(teBonusName.Text, PivotArea.DataArea);
            field.Name = "field_" + teBonusName.Text;
            field.Visible = false;
            field.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            field.UnboundExpression = beExpression.Text;
            field.Options.ShowUnboundExpressionMenu = true;
            return field;
            

        }

         private void btnPersonalizarVista_Click(object sender, EventArgs e)
        {
            if (!popupControlContainer1.Visible)
            {
                cargarvistas();
                popupControlContainer1.Show();
            }
            else popupControlContainer1.Visible = false;
        }

        private void comboBoxEdit2_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Toggles whether chart series are taken from the pivot's columns or from its rows.
            pivotGridControl1.OptionsChartDataSource.ProvideDataByColumns = !pivotGridControl1.OptionsChartDataSource.ProvideDataByColumns;
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Opens the chart wizard on the chart as a modal dialog.
            DevExpress.XtraCharts.Wizard.ChartWizard wizard = new ChartWizard(chartControl1);
            wizard.ShowDialog();
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After confirmation, marks the selected rows as deleted, skipping rows marked generated.
        /// All rows are fetched by handle before any is marked, and BeginDataUpdate and
        /// EndDataUpdate hold grid refreshes until marking is done. Nothing is saved here; the
        /// deletions are written by the next coleccion.Save.
        /// </summary>
        private void eliminarLasLineasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("Pulse SI para ELIMINAR definitivamente los registros seleccionados", "Planificación de la producción", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    int[] selectedRows = this.gridView1.GetSelectedRows();
                    // This local list hides the coleccion field within this method.
                    List<Planif> coleccion = new List<Planif>();
                    gridView1.BeginDataUpdate();
                    foreach (int rowHandle in selectedRows)
                    {
                      coleccion.Add( (Planif)gridView1.GetRow(rowHandle));
                    }
                    foreach (Planif planifdata in coleccion)
                    {
                        if (!planifdata.PlanifGeneradaOrdenProd.GetValueOrDefault()) planifdata.MarkAsDeleted();
                    }
                    gridView1.EndDataUpdate();
                }
            }
        }

        private void frmPlanif_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void recalcularSemanaDeProducciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            recalculaSemanadeSiembra();
            
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // Exports the pivot grid to Excel.
            galriVik.Genericas.Funciones_Estandar.ExportaExcel_PivotGrid(pivotGridControl1, false, "",true);
        }

        private void checkButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Flips running totals on both week fields at once. From the default, where neither is
            // set, they follow the button's checked state.
            fieldPlanifSemanaventa.RunningTotal = !fieldPlanifSemanaventa.RunningTotal;
            fieldPlanifSemanaproduccion.RunningTotal = !fieldPlanifSemanaproduccion.RunningTotal;
        }

        #endregion 

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it exists; the base class then releases the rest of
            // the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition10 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition11 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridGroup pivotGridGroup19 = new DevExpress.XtraPivotGrid.PivotGridGroup();
            DevExpress.XtraPivotGrid.PivotGridGroup pivotGridGroup20 = new DevExpress.XtraPivotGrid.PivotGridGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanif));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition16 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition17 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition18 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition19 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition20 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition21 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            this.fieldPlanifEjercicioventa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPlanifSemanaventa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPlanifEjercicioproduccion = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPlanifSemanaproduccion = new DevExpress.XtraPivotGrid.PivotGridField();
            this.colPlanifVentasAnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanifIncrementoPorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanifProduccionReal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanifVentasReales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanifBloqueadoporfecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanifGeneradaOrdenProd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.planifCollectionBindingSource = new System.Windows.Forms.BindingSource();
            this.fieldPlanifId = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPlanifCodigoproducto = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPlanifDescripcionproducto = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPlanifVentasAnt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPlanifIncrementoPorc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPlanifPrevisionVentas = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPlanifProduccionReal = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPlanifVentasReales = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPlanifCodigofamilia = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPlanifDescripcionFamilia = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrevistoMenosReal = new DevExpress.XtraPivotGrid.PivotGridField();
            this.planifCollectionBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.planifCollectionBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.generarÓrdenesDeProducciónParaLosRegistrosSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualizarDatosDeProducciónYVentaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.añadirNuevoProductoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inicializarNuevoPeriodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.planifCollectionGridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.incrementoPorcentualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.incrementoLinealToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redondearAMúltiplosDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualizarDatosDeProducciónYVentaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copiarVentasDelAñoAnteriorAPrevisiónVentasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marcarDesmarcarComoGeneradoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marcarDesmarcarComoBloqueadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminarLasLineasSeleccionadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recalcularSemanaDeProducciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlanifId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanifCodigofamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanifDescripcionFamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanifCodigoproducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanifDescripcionproducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanifSemanaproduccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanifSemanaventa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanifPrevisionVentas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanifEjercicioventa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanifEjercicioproduccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnPersonalizarVista = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblBonusExpression = new DevExpress.XtraEditors.LabelControl();
            this.beExpression = new DevExpress.XtraEditors.ButtonEdit();
            this.btnAddField = new DevExpress.XtraEditors.SimpleButton();
            this.lblBonusName = new DevExpress.XtraEditors.LabelControl();
            this.teBonusName = new DevExpress.XtraEditors.TextEdit();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.popupControlContainer1 = new DevExpress.XtraBars.PopupControlContainer();
            this.btnCerrarPopup = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminarVista = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.btnGuardarVista = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planifCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planifCollectionBindingNavigator)).BeginInit();
            this.planifCollectionBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planifCollectionGridControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beExpression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBonusName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).BeginInit();
            this.popupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.popupControlContainer1);
            this.gradientPanel1.Controls.Add(this.xtraTabControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(1225, 568);
            this.gradientPanel1.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.popupControlContainer1, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(1225, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1225, 568);
            // 
            // fieldPlanifEjercicioventa
            // 
            this.fieldPlanifEjercicioventa.AreaIndex = 0;
            this.fieldPlanifEjercicioventa.Caption = "Año Vta";
            this.fieldPlanifEjercicioventa.FieldName = "PlanifEjercicioventa";
            this.fieldPlanifEjercicioventa.Name = "fieldPlanifEjercicioventa";
            // 
            // fieldPlanifSemanaventa
            // 
            this.fieldPlanifSemanaventa.AreaIndex = 1;
            this.fieldPlanifSemanaventa.Caption = "Semana Vta";
            this.fieldPlanifSemanaventa.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPlanifSemanaventa.FieldName = "PlanifSemanaventa";
            this.fieldPlanifSemanaventa.Name = "fieldPlanifSemanaventa";
            // 
            // fieldPlanifEjercicioproduccion
            // 
            this.fieldPlanifEjercicioproduccion.AreaIndex = 2;
            this.fieldPlanifEjercicioproduccion.Caption = "Año Prod";
            this.fieldPlanifEjercicioproduccion.FieldName = "PlanifEjercicioproduccion";
            this.fieldPlanifEjercicioproduccion.Name = "fieldPlanifEjercicioproduccion";
            // 
            // fieldPlanifSemanaproduccion
            // 
            this.fieldPlanifSemanaproduccion.AreaIndex = 3;
            this.fieldPlanifSemanaproduccion.Caption = "Semana Prod";
            this.fieldPlanifSemanaproduccion.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPlanifSemanaproduccion.FieldName = "PlanifSemanaproduccion";
            this.fieldPlanifSemanaproduccion.Name = "fieldPlanifSemanaproduccion";
            // 
            // colPlanifVentasAnt
            // 
            this.colPlanifVentasAnt.Caption = "Vtas Ant";
            this.colPlanifVentasAnt.FieldName = "PlanifVentasAnt";
            this.colPlanifVentasAnt.Name = "colPlanifVentasAnt";
            this.colPlanifVentasAnt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colPlanifVentasAnt.Visible = true;
            this.colPlanifVentasAnt.VisibleIndex = 7;
            this.colPlanifVentasAnt.Width = 74;
            // 
            // colPlanifIncrementoPorc
            // 
            this.colPlanifIncrementoPorc.Caption = "% Incr";
            this.colPlanifIncrementoPorc.FieldName = "PlanifIncrementoPorc";
            this.colPlanifIncrementoPorc.Name = "colPlanifIncrementoPorc";
            this.colPlanifIncrementoPorc.Width = 60;
            // 
            // colPlanifProduccionReal
            // 
            this.colPlanifProduccionReal.Caption = "Prod Real";
            this.colPlanifProduccionReal.FieldName = "PlanifProduccionReal";
            this.colPlanifProduccionReal.Name = "colPlanifProduccionReal";
            this.colPlanifProduccionReal.OptionsColumn.AllowEdit = false;
            this.colPlanifProduccionReal.OptionsColumn.ReadOnly = true;
            this.colPlanifProduccionReal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colPlanifProduccionReal.Visible = true;
            this.colPlanifProduccionReal.VisibleIndex = 9;
            this.colPlanifProduccionReal.Width = 55;
            // 
            // colPlanifVentasReales
            // 
            this.colPlanifVentasReales.Caption = "Vtas Real";
            this.colPlanifVentasReales.FieldName = "PlanifVentasReales";
            this.colPlanifVentasReales.Name = "colPlanifVentasReales";
            this.colPlanifVentasReales.OptionsColumn.AllowEdit = false;
            this.colPlanifVentasReales.OptionsColumn.ReadOnly = true;
            this.colPlanifVentasReales.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colPlanifVentasReales.Visible = true;
            this.colPlanifVentasReales.VisibleIndex = 10;
            this.colPlanifVentasReales.Width = 68;
            // 
            // colPlanifBloqueadoporfecha
            // 
            this.colPlanifBloqueadoporfecha.AppearanceHeader.Options.UseImage = true;
            this.colPlanifBloqueadoporfecha.Caption = "Bloqueado";
            this.colPlanifBloqueadoporfecha.FieldName = "PlanifBloqueadoporfecha";
            this.colPlanifBloqueadoporfecha.Name = "colPlanifBloqueadoporfecha";
            this.colPlanifBloqueadoporfecha.OptionsColumn.AllowEdit = false;
            this.colPlanifBloqueadoporfecha.OptionsColumn.ReadOnly = true;
            this.colPlanifBloqueadoporfecha.Visible = true;
            this.colPlanifBloqueadoporfecha.VisibleIndex = 11;
            // 
            // colPlanifGeneradaOrdenProd
            // 
            this.colPlanifGeneradaOrdenProd.AppearanceHeader.Options.UseImage = true;
            this.colPlanifGeneradaOrdenProd.Caption = "Generado";
            this.colPlanifGeneradaOrdenProd.FieldName = "PlanifGeneradaOrdenProd";
            this.colPlanifGeneradaOrdenProd.Name = "colPlanifGeneradaOrdenProd";
            this.colPlanifGeneradaOrdenProd.OptionsColumn.AllowEdit = false;
            this.colPlanifGeneradaOrdenProd.OptionsColumn.ReadOnly = true;
            this.colPlanifGeneradaOrdenProd.Visible = true;
            this.colPlanifGeneradaOrdenProd.VisibleIndex = 12;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.planifCollectionBindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldPlanifId,
            this.fieldPlanifEjercicioventa,
            this.fieldPlanifSemanaventa,
            this.fieldPlanifEjercicioproduccion,
            this.fieldPlanifSemanaproduccion,
            this.fieldPlanifCodigoproducto,
            this.fieldPlanifDescripcionproducto,
            this.fieldPlanifVentasAnt,
            this.fieldPlanifIncrementoPorc,
            this.fieldPlanifPrevisionVentas,
            this.fieldPlanifProduccionReal,
            this.fieldPlanifVentasReales,
            this.fieldPlanifCodigofamilia,
            this.fieldPlanifDescripcionFamilia,
            this.fieldPrevistoMenosReal});
            pivotGridStyleFormatCondition10.Appearance.ForeColor = System.Drawing.Color.Gainsboro;
            pivotGridStyleFormatCondition10.Appearance.Options.UseForeColor = true;
            pivotGridStyleFormatCondition10.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            pivotGridStyleFormatCondition10.FieldName = "";
            pivotGridStyleFormatCondition10.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            pivotGridStyleFormatCondition11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            pivotGridStyleFormatCondition11.Appearance.Options.UseForeColor = true;
            pivotGridStyleFormatCondition11.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            pivotGridStyleFormatCondition11.FieldName = "";
            pivotGridStyleFormatCondition11.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pivotGridControl1.FormatConditions.AddRange(new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition[] {
            pivotGridStyleFormatCondition10,
            pivotGridStyleFormatCondition11});
            pivotGridGroup19.Caption = "Año-Semana Venta";
            pivotGridGroup19.Fields.Add(this.fieldPlanifEjercicioventa);
            pivotGridGroup19.Fields.Add(this.fieldPlanifSemanaventa);
            pivotGridGroup19.Hierarchy = null;
            pivotGridGroup20.Caption = "Año-Semana Producción";
            pivotGridGroup20.Fields.Add(this.fieldPlanifEjercicioproduccion);
            pivotGridGroup20.Fields.Add(this.fieldPlanifSemanaproduccion);
            pivotGridGroup20.Hierarchy = null;
            this.pivotGridControl1.Groups.AddRange(new DevExpress.XtraPivotGrid.PivotGridGroup[] {
            pivotGridGroup19,
            pivotGridGroup20});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsChartDataSource.FieldValuesProvideMode = DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode.UseFieldValues;
            this.pivotGridControl1.OptionsChartDataSource.ProvideColumnCustomTotals = false;
            this.pivotGridControl1.OptionsChartDataSource.ProvideColumnGrandTotals = false;
            this.pivotGridControl1.OptionsChartDataSource.ProvideColumnTotals = false;
            this.pivotGridControl1.OptionsChartDataSource.ProvideDataByColumns = false;
            this.pivotGridControl1.OptionsChartDataSource.ProvideRowCustomTotals = false;
            this.pivotGridControl1.OptionsChartDataSource.ProvideRowGrandTotals = false;
            this.pivotGridControl1.OptionsChartDataSource.ProvideRowTotals = false;
            this.pivotGridControl1.OptionsFilterPopup.AllowFilterTypeChanging = true;
            this.pivotGridControl1.OptionsLayout.Columns.StoreAllOptions = true;
            this.pivotGridControl1.OptionsLayout.Columns.StoreAppearance = true;
            this.pivotGridControl1.OptionsLayout.StoreAllOptions = true;
            this.pivotGridControl1.Size = new System.Drawing.Size(454, 160);
            this.pivotGridControl1.TabIndex = 28;
            this.pivotGridControl1.HideCustomizationForm += new System.EventHandler(this.pivotGridControl1_HideCustomizationForm);
            this.pivotGridControl1.FieldUnboundExpressionChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGridControl1_FieldUnboundExpressionChanged);
            this.pivotGridControl1.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(this.pivotGridControl1_PopupMenuShowing);
            this.pivotGridControl1.CustomDrawFieldValue += new DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventHandler(this.pivotGridControl1_CustomDrawFieldValue);
            this.pivotGridControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pivotGridControl1_MouseClick);
            this.pivotGridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pivotGridControl1_MouseDoubleClick);
            this.pivotGridControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pivotGridControl1_MouseMove);
            // 
            // planifCollectionBindingSource
            // 
            this.planifCollectionBindingSource.DataSource = typeof(BusinessObjects.PlanifCollection);
            // 
            // fieldPlanifId
            // 
            this.fieldPlanifId.AreaIndex = 0;
            this.fieldPlanifId.Caption = "Planif Id";
            this.fieldPlanifId.FieldName = "PlanifId";
            this.fieldPlanifId.Name = "fieldPlanifId";
            this.fieldPlanifId.Visible = false;
            // 
            // fieldPlanifCodigoproducto
            // 
            this.fieldPlanifCodigoproducto.AreaIndex = 4;
            this.fieldPlanifCodigoproducto.Caption = "Cod producto";
            this.fieldPlanifCodigoproducto.FieldName = "PlanifCodigoproducto";
            this.fieldPlanifCodigoproducto.Name = "fieldPlanifCodigoproducto";
            // 
            // fieldPlanifDescripcionproducto
            // 
            this.fieldPlanifDescripcionproducto.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldPlanifDescripcionproducto.AreaIndex = 0;
            this.fieldPlanifDescripcionproducto.Caption = "Producto";
            this.fieldPlanifDescripcionproducto.FieldName = "PlanifDescripcionproducto";
            this.fieldPlanifDescripcionproducto.Name = "fieldPlanifDescripcionproducto";
            // 
            // fieldPlanifVentasAnt
            // 
            this.fieldPlanifVentasAnt.AreaIndex = 4;
            this.fieldPlanifVentasAnt.Caption = "Planif Ventas Ant";
            this.fieldPlanifVentasAnt.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPlanifVentasAnt.FieldName = "PlanifVentasAnt";
            this.fieldPlanifVentasAnt.Name = "fieldPlanifVentasAnt";
            this.fieldPlanifVentasAnt.Visible = false;
            // 
            // fieldPlanifIncrementoPorc
            // 
            this.fieldPlanifIncrementoPorc.AreaIndex = 5;
            this.fieldPlanifIncrementoPorc.Caption = "Planif Incremento Porc";
            this.fieldPlanifIncrementoPorc.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPlanifIncrementoPorc.FieldName = "PlanifIncrementoPorc";
            this.fieldPlanifIncrementoPorc.Name = "fieldPlanifIncrementoPorc";
            this.fieldPlanifIncrementoPorc.Visible = false;
            // 
            // fieldPlanifPrevisionVentas
            // 
            this.fieldPlanifPrevisionVentas.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPlanifPrevisionVentas.AreaIndex = 0;
            this.fieldPlanifPrevisionVentas.Caption = "Prevision Ventas";
            this.fieldPlanifPrevisionVentas.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPlanifPrevisionVentas.FieldName = "PlanifPrevisionVentas";
            this.fieldPlanifPrevisionVentas.Name = "fieldPlanifPrevisionVentas";
            // 
            // fieldPlanifProduccionReal
            // 
            this.fieldPlanifProduccionReal.AreaIndex = 5;
            this.fieldPlanifProduccionReal.Caption = "Produccion Real";
            this.fieldPlanifProduccionReal.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPlanifProduccionReal.FieldName = "PlanifProduccionReal";
            this.fieldPlanifProduccionReal.Name = "fieldPlanifProduccionReal";
            // 
            // fieldPlanifVentasReales
            // 
            this.fieldPlanifVentasReales.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPlanifVentasReales.AreaIndex = 1;
            this.fieldPlanifVentasReales.Caption = "Ventas Reales";
            this.fieldPlanifVentasReales.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPlanifVentasReales.FieldName = "PlanifVentasReales";
            this.fieldPlanifVentasReales.Name = "fieldPlanifVentasReales";
            // 
            // fieldPlanifCodigofamilia
            // 
            this.fieldPlanifCodigofamilia.AreaIndex = 6;
            this.fieldPlanifCodigofamilia.Caption = "Planif Codigofamilia";
            this.fieldPlanifCodigofamilia.FieldName = "PlanifCodigofamilia";
            this.fieldPlanifCodigofamilia.Name = "fieldPlanifCodigofamilia";
            this.fieldPlanifCodigofamilia.Visible = false;
            // 
            // fieldPlanifDescripcionFamilia
            // 
            this.fieldPlanifDescripcionFamilia.AreaIndex = 6;
            this.fieldPlanifDescripcionFamilia.Caption = "Familia";
            this.fieldPlanifDescripcionFamilia.FieldName = "PlanifDescripcionFamilia";
            this.fieldPlanifDescripcionFamilia.Name = "fieldPlanifDescripcionFamilia";
            // 
            // fieldPrevistoMenosReal
            // 
            this.fieldPrevistoMenosReal.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPrevistoMenosReal.AreaIndex = 2;
            this.fieldPrevistoMenosReal.Caption = "Previsto - Real";
            this.fieldPrevistoMenosReal.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldPrevistoMenosReal.Name = "fieldPrevistoMenosReal";
            this.fieldPrevistoMenosReal.UnboundExpression = "[PlanifPrevisionVentas]-[PlanifVentasReales]";
            this.fieldPrevistoMenosReal.UnboundFieldName = "fieldPrevistoMenosReal";
            this.fieldPrevistoMenosReal.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // planifCollectionBindingNavigator
            // 
            this.planifCollectionBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.planifCollectionBindingNavigator.AutoSize = false;
            this.planifCollectionBindingNavigator.BindingSource = this.planifCollectionBindingSource;
            this.planifCollectionBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.planifCollectionBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.planifCollectionBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.planifCollectionBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.planifCollectionBindingNavigatorSaveItem,
            this.toolStripButton1,
            this.toolStripButton4,
            this.toolStripButton2,
            this.toolStripLabel1,
            this.toolStripProgressBar1,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1});
            this.planifCollectionBindingNavigator.Location = new System.Drawing.Point(0, 472);
            this.planifCollectionBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.planifCollectionBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.planifCollectionBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.planifCollectionBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.planifCollectionBindingNavigator.Name = "planifCollectionBindingNavigator";
            this.planifCollectionBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.planifCollectionBindingNavigator.Size = new System.Drawing.Size(1219, 37);
            this.planifCollectionBindingNavigator.TabIndex = 38;
            this.planifCollectionBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 34);
            this.bindingNavigatorAddNewItem.Text = "Agregar nuevo";
            this.bindingNavigatorAddNewItem.Visible = false;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 34);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 34);
            this.bindingNavigatorDeleteItem.Text = "Eliminar";
            this.bindingNavigatorDeleteItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 34);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 34);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 37);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 34);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 34);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 37);
            // 
            // planifCollectionBindingNavigatorSaveItem
            // 
            this.planifCollectionBindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("planifCollectionBindingNavigatorSaveItem.Image")));
            this.planifCollectionBindingNavigatorSaveItem.Name = "planifCollectionBindingNavigatorSaveItem";
            this.planifCollectionBindingNavigatorSaveItem.Size = new System.Drawing.Size(101, 34);
            this.planifCollectionBindingNavigatorSaveItem.Text = "Guardar datos";
            this.planifCollectionBindingNavigatorSaveItem.Click += new System.EventHandler(this.planifCollectionBindingNavigatorSaveItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Properties.Resources.x_office_spreadsheet;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(137, 34);
            this.toolStripButton1.Text = "Vistas personalizadas";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::galriVik.Properties.Resources.tab_new;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(101, 34);
            this.toolStripButton4.Text = "Exportar excel";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Properties.Resources.tab_new;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(138, 34);
            this.toolStripButton2.Text = "Ver/Ocular columnas";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(38, 34);
            this.toolStripLabel1.Text = "0 de 0";
            this.toolStripLabel1.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 34);
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generarÓrdenesDeProducciónParaLosRegistrosSeleccionadosToolStripMenuItem,
            this.actualizarDatosDeProducciónYVentaToolStripMenuItem,
            this.añadirNuevoProductoToolStripMenuItem,
            this.inicializarNuevoPeriodoToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(61, 34);
            this.toolStripDropDownButton1.Text = "Generar";
            // 
            // generarÓrdenesDeProducciónParaLosRegistrosSeleccionadosToolStripMenuItem
            // 
            this.generarÓrdenesDeProducciónParaLosRegistrosSeleccionadosToolStripMenuItem.Name = "generarÓrdenesDeProducciónParaLosRegistrosSeleccionadosToolStripMenuItem";
            this.generarÓrdenesDeProducciónParaLosRegistrosSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(409, 22);
            this.generarÓrdenesDeProducciónParaLosRegistrosSeleccionadosToolStripMenuItem.Text = "Generar órdenes de producción para los registros seleccionados";
            this.generarÓrdenesDeProducciónParaLosRegistrosSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.generarÓrdenesDeProducciónParaLosRegistrosSeleccionadosToolStripMenuItem_Click);
            // 
            // actualizarDatosDeProducciónYVentaToolStripMenuItem
            // 
            this.actualizarDatosDeProducciónYVentaToolStripMenuItem.Name = "actualizarDatosDeProducciónYVentaToolStripMenuItem";
            this.actualizarDatosDeProducciónYVentaToolStripMenuItem.Size = new System.Drawing.Size(409, 22);
            this.actualizarDatosDeProducciónYVentaToolStripMenuItem.Text = "Actualizar datos de producción y venta";
            this.actualizarDatosDeProducciónYVentaToolStripMenuItem.Click += new System.EventHandler(this.actualizarDatosDeProducciónYVentaToolStripMenuItem_Click);
            // 
            // añadirNuevoProductoToolStripMenuItem
            // 
            this.añadirNuevoProductoToolStripMenuItem.Name = "añadirNuevoProductoToolStripMenuItem";
            this.añadirNuevoProductoToolStripMenuItem.Size = new System.Drawing.Size(409, 22);
            this.añadirNuevoProductoToolStripMenuItem.Text = "Añadir nuevo producto";
            this.añadirNuevoProductoToolStripMenuItem.Click += new System.EventHandler(this.añadirNuevoProductoToolStripMenuItem_Click);
            // 
            // inicializarNuevoPeriodoToolStripMenuItem
            // 
            this.inicializarNuevoPeriodoToolStripMenuItem.Name = "inicializarNuevoPeriodoToolStripMenuItem";
            this.inicializarNuevoPeriodoToolStripMenuItem.Size = new System.Drawing.Size(409, 22);
            this.inicializarNuevoPeriodoToolStripMenuItem.Text = "Inicializar nuevo periodo";
            this.inicializarNuevoPeriodoToolStripMenuItem.Click += new System.EventHandler(this.inicializarNuevoPeriodoToolStripMenuItem_Click);
            // 
            // planifCollectionGridControl
            // 
            this.planifCollectionGridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.planifCollectionGridControl.DataSource = this.planifCollectionBindingSource;
            this.planifCollectionGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planifCollectionGridControl.Location = new System.Drawing.Point(0, 0);
            this.planifCollectionGridControl.MainView = this.gridView1;
            this.planifCollectionGridControl.Name = "planifCollectionGridControl";
            this.planifCollectionGridControl.Size = new System.Drawing.Size(1219, 472);
            this.planifCollectionGridControl.TabIndex = 27;
            this.planifCollectionGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.incrementoPorcentualToolStripMenuItem,
            this.incrementoLinealToolStripMenuItem,
            this.redondearAMúltiplosDeToolStripMenuItem,
            this.actualizarDatosDeProducciónYVentaToolStripMenuItem1,
            this.copiarVentasDelAñoAnteriorAPrevisiónVentasToolStripMenuItem,
            this.marcarDesmarcarComoGeneradoToolStripMenuItem,
            this.marcarDesmarcarComoBloqueadoToolStripMenuItem,
            this.eliminarLasLineasSeleccionadasToolStripMenuItem,
            this.recalcularSemanaDeProducciónToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(330, 202);
            // 
            // incrementoPorcentualToolStripMenuItem
            // 
            this.incrementoPorcentualToolStripMenuItem.Name = "incrementoPorcentualToolStripMenuItem";
            this.incrementoPorcentualToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            this.incrementoPorcentualToolStripMenuItem.Text = "Incremento porcentual ...";
            this.incrementoPorcentualToolStripMenuItem.Click += new System.EventHandler(this.incrementoPorcentualToolStripMenuItem_Click);
            // 
            // incrementoLinealToolStripMenuItem
            // 
            this.incrementoLinealToolStripMenuItem.Name = "incrementoLinealToolStripMenuItem";
            this.incrementoLinealToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            this.incrementoLinealToolStripMenuItem.Text = "Incremento lineal ...";
            this.incrementoLinealToolStripMenuItem.Click += new System.EventHandler(this.incrementoLinealToolStripMenuItem_Click);
            // 
            // redondearAMúltiplosDeToolStripMenuItem
            // 
            this.redondearAMúltiplosDeToolStripMenuItem.Name = "redondearAMúltiplosDeToolStripMenuItem";
            this.redondearAMúltiplosDeToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            this.redondearAMúltiplosDeToolStripMenuItem.Text = "Redondear a múltiplos de ...";
            this.redondearAMúltiplosDeToolStripMenuItem.Click += new System.EventHandler(this.redondearAMúltiplosDeToolStripMenuItem_Click);
            // 
            // actualizarDatosDeProducciónYVentaToolStripMenuItem1
            // 
            this.actualizarDatosDeProducciónYVentaToolStripMenuItem1.Name = "actualizarDatosDeProducciónYVentaToolStripMenuItem1";
            this.actualizarDatosDeProducciónYVentaToolStripMenuItem1.Size = new System.Drawing.Size(329, 22);
            this.actualizarDatosDeProducciónYVentaToolStripMenuItem1.Text = "Actualizar datos de producción y venta";
            this.actualizarDatosDeProducciónYVentaToolStripMenuItem1.Click += new System.EventHandler(this.actualizarDatosDeProducciónYVentaToolStripMenuItem1_Click);
            // 
            // copiarVentasDelAñoAnteriorAPrevisiónVentasToolStripMenuItem
            // 
            this.copiarVentasDelAñoAnteriorAPrevisiónVentasToolStripMenuItem.Name = "copiarVentasDelAñoAnteriorAPrevisiónVentasToolStripMenuItem";
            this.copiarVentasDelAñoAnteriorAPrevisiónVentasToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            this.copiarVentasDelAñoAnteriorAPrevisiónVentasToolStripMenuItem.Text = "Copiar ventas del año anterior a Previsión ventas";
            this.copiarVentasDelAñoAnteriorAPrevisiónVentasToolStripMenuItem.Click += new System.EventHandler(this.copiarVentasDelAñoAnteriorAPrevisiónVentasToolStripMenuItem_Click);
            // 
            // marcarDesmarcarComoGeneradoToolStripMenuItem
            // 
            this.marcarDesmarcarComoGeneradoToolStripMenuItem.Name = "marcarDesmarcarComoGeneradoToolStripMenuItem";
            this.marcarDesmarcarComoGeneradoToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            this.marcarDesmarcarComoGeneradoToolStripMenuItem.Text = "Marcar/Desmarcar como Generado";
            this.marcarDesmarcarComoGeneradoToolStripMenuItem.Click += new System.EventHandler(this.marcarDesmarcarComoGeneradoToolStripMenuItem_Click);
            // 
            // marcarDesmarcarComoBloqueadoToolStripMenuItem
            // 
            this.marcarDesmarcarComoBloqueadoToolStripMenuItem.Name = "marcarDesmarcarComoBloqueadoToolStripMenuItem";
            this.marcarDesmarcarComoBloqueadoToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            this.marcarDesmarcarComoBloqueadoToolStripMenuItem.Text = "Marcar/Desmarcar como Bloqueado";
            this.marcarDesmarcarComoBloqueadoToolStripMenuItem.Click += new System.EventHandler(this.marcarDesmarcarComoBloqueadoToolStripMenuItem_Click);
            // 
            // eliminarLasLineasSeleccionadasToolStripMenuItem
            // 
            this.eliminarLasLineasSeleccionadasToolStripMenuItem.Name = "eliminarLasLineasSeleccionadasToolStripMenuItem";
            this.eliminarLasLineasSeleccionadasToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            this.eliminarLasLineasSeleccionadasToolStripMenuItem.Text = "Eliminar las lineas seleccionadas";
            this.eliminarLasLineasSeleccionadasToolStripMenuItem.Click += new System.EventHandler(this.eliminarLasLineasSeleccionadasToolStripMenuItem_Click);
            // 
            // recalcularSemanaDeProducciónToolStripMenuItem
            // 
            this.recalcularSemanaDeProducciónToolStripMenuItem.Name = "recalcularSemanaDeProducciónToolStripMenuItem";
            this.recalcularSemanaDeProducciónToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
            this.recalcularSemanaDeProducciónToolStripMenuItem.Text = "Recalcular semana de producción";
            this.recalcularSemanaDeProducciónToolStripMenuItem.Click += new System.EventHandler(this.recalcularSemanaDeProducciónToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlanifId,
            this.colPlanifCodigofamilia,
            this.colPlanifDescripcionFamilia,
            this.colPlanifCodigoproducto,
            this.colPlanifDescripcionproducto,
            this.colPlanifSemanaproduccion,
            this.colPlanifSemanaventa,
            this.colPlanifVentasAnt,
            this.colPlanifIncrementoPorc,
            this.gridColumn1,
            this.colPlanifPrevisionVentas,
            this.colPlanifProduccionReal,
            this.colPlanifVentasReales,
            this.colPlanifEjercicioventa,
            this.colPlanifEjercicioproduccion,
            this.colPlanifBloqueadoporfecha,
            this.colPlanifGeneradaOrdenProd});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(1007, 420, 216, 199);
            styleFormatCondition16.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition16.Appearance.Options.UseForeColor = true;
            styleFormatCondition16.Column = this.colPlanifVentasAnt;
            styleFormatCondition16.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition16.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            styleFormatCondition17.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition17.Appearance.Options.UseForeColor = true;
            styleFormatCondition17.Column = this.colPlanifIncrementoPorc;
            styleFormatCondition17.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition17.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            styleFormatCondition18.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition18.Appearance.Options.UseForeColor = true;
            styleFormatCondition18.Column = this.colPlanifProduccionReal;
            styleFormatCondition18.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition18.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            styleFormatCondition19.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition19.Appearance.Options.UseForeColor = true;
            styleFormatCondition19.Column = this.colPlanifVentasReales;
            styleFormatCondition19.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition19.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            styleFormatCondition20.Appearance.Options.UseImage = true;
            styleFormatCondition20.Column = this.colPlanifBloqueadoporfecha;
            styleFormatCondition20.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition20.Value1 = true;
            styleFormatCondition21.Appearance.Options.UseImage = true;
            styleFormatCondition21.Column = this.colPlanifGeneradaOrdenProd;
            styleFormatCondition21.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition21.Value1 = true;
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition16,
            styleFormatCondition17,
            styleFormatCondition18,
            styleFormatCondition19,
            styleFormatCondition20,
            styleFormatCondition21});
            this.gridView1.GridControl = this.planifCollectionGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colPlanifId
            // 
            this.colPlanifId.Caption = "Id";
            this.colPlanifId.FieldName = "PlanifId";
            this.colPlanifId.Name = "colPlanifId";
            this.colPlanifId.OptionsColumn.AllowEdit = false;
            this.colPlanifId.OptionsColumn.ReadOnly = true;
            // 
            // colPlanifCodigofamilia
            // 
            this.colPlanifCodigofamilia.Caption = "Cod Fam";
            this.colPlanifCodigofamilia.FieldName = "PlanifCodigofamilia";
            this.colPlanifCodigofamilia.Name = "colPlanifCodigofamilia";
            this.colPlanifCodigofamilia.OptionsColumn.AllowEdit = false;
            this.colPlanifCodigofamilia.OptionsColumn.ReadOnly = true;
            this.colPlanifCodigofamilia.Width = 61;
            // 
            // colPlanifDescripcionFamilia
            // 
            this.colPlanifDescripcionFamilia.Caption = "Familia";
            this.colPlanifDescripcionFamilia.FieldName = "PlanifDescripcionFamilia";
            this.colPlanifDescripcionFamilia.Name = "colPlanifDescripcionFamilia";
            this.colPlanifDescripcionFamilia.OptionsColumn.AllowEdit = false;
            this.colPlanifDescripcionFamilia.OptionsColumn.ReadOnly = true;
            this.colPlanifDescripcionFamilia.Visible = true;
            this.colPlanifDescripcionFamilia.VisibleIndex = 0;
            this.colPlanifDescripcionFamilia.Width = 101;
            // 
            // colPlanifCodigoproducto
            // 
            this.colPlanifCodigoproducto.Caption = "Codigo";
            this.colPlanifCodigoproducto.FieldName = "PlanifCodigoproducto";
            this.colPlanifCodigoproducto.Name = "colPlanifCodigoproducto";
            this.colPlanifCodigoproducto.OptionsColumn.AllowEdit = false;
            this.colPlanifCodigoproducto.OptionsColumn.ReadOnly = true;
            this.colPlanifCodigoproducto.Visible = true;
            this.colPlanifCodigoproducto.VisibleIndex = 1;
            this.colPlanifCodigoproducto.Width = 62;
            // 
            // colPlanifDescripcionproducto
            // 
            this.colPlanifDescripcionproducto.Caption = "Producto";
            this.colPlanifDescripcionproducto.FieldName = "PlanifDescripcionproducto";
            this.colPlanifDescripcionproducto.Name = "colPlanifDescripcionproducto";
            this.colPlanifDescripcionproducto.OptionsColumn.AllowEdit = false;
            this.colPlanifDescripcionproducto.OptionsColumn.ReadOnly = true;
            this.colPlanifDescripcionproducto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colPlanifDescripcionproducto.Visible = true;
            this.colPlanifDescripcionproducto.VisibleIndex = 2;
            this.colPlanifDescripcionproducto.Width = 136;
            // 
            // colPlanifSemanaproduccion
            // 
            this.colPlanifSemanaproduccion.Caption = "Sem Prod";
            this.colPlanifSemanaproduccion.FieldName = "PlanifSemanaproduccion";
            this.colPlanifSemanaproduccion.Name = "colPlanifSemanaproduccion";
            this.colPlanifSemanaproduccion.Visible = true;
            this.colPlanifSemanaproduccion.VisibleIndex = 6;
            this.colPlanifSemanaproduccion.Width = 70;
            // 
            // colPlanifSemanaventa
            // 
            this.colPlanifSemanaventa.Caption = "Sem Vta";
            this.colPlanifSemanaventa.FieldName = "PlanifSemanaventa";
            this.colPlanifSemanaventa.Name = "colPlanifSemanaventa";
            this.colPlanifSemanaventa.OptionsColumn.AllowEdit = false;
            this.colPlanifSemanaventa.OptionsColumn.ReadOnly = true;
            this.colPlanifSemanaventa.Visible = true;
            this.colPlanifSemanaventa.VisibleIndex = 4;
            this.colPlanifSemanaventa.Width = 66;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumn1.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn1.Caption = "Prev Vtas";
            this.gridColumn1.FieldName = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.ShowUnboundExpressionMenu = true;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn1.UnboundExpression = "[PlanifVentasAnt] * (1+([PlanifIncrementoPorc]/100))";
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colPlanifPrevisionVentas
            // 
            this.colPlanifPrevisionVentas.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colPlanifPrevisionVentas.AppearanceCell.Options.UseBackColor = true;
            this.colPlanifPrevisionVentas.Caption = "Prev Vtas";
            this.colPlanifPrevisionVentas.FieldName = "PlanifPrevisionVentas";
            this.colPlanifPrevisionVentas.Name = "colPlanifPrevisionVentas";
            this.colPlanifPrevisionVentas.Visible = true;
            this.colPlanifPrevisionVentas.VisibleIndex = 8;
            // 
            // colPlanifEjercicioventa
            // 
            this.colPlanifEjercicioventa.Caption = "Año Vta";
            this.colPlanifEjercicioventa.FieldName = "PlanifEjercicioventa";
            this.colPlanifEjercicioventa.Name = "colPlanifEjercicioventa";
            this.colPlanifEjercicioventa.OptionsColumn.AllowEdit = false;
            this.colPlanifEjercicioventa.OptionsColumn.ReadOnly = true;
            this.colPlanifEjercicioventa.Visible = true;
            this.colPlanifEjercicioventa.VisibleIndex = 3;
            this.colPlanifEjercicioventa.Width = 62;
            // 
            // colPlanifEjercicioproduccion
            // 
            this.colPlanifEjercicioproduccion.Caption = "Año Prod";
            this.colPlanifEjercicioproduccion.FieldName = "PlanifEjercicioproduccion";
            this.colPlanifEjercicioproduccion.Name = "colPlanifEjercicioproduccion";
            this.colPlanifEjercicioproduccion.Visible = true;
            this.colPlanifEjercicioproduccion.VisibleIndex = 5;
            this.colPlanifEjercicioproduccion.Width = 69;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.planifCollectionGridControl;
            this.gridView2.Name = "gridView2";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 33);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1225, 535);
            this.xtraTabControl1.TabIndex = 29;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.planifCollectionGridControl);
            this.xtraTabPage1.Controls.Add(this.planifCollectionBindingNavigator);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1219, 509);
            this.xtraTabPage1.Text = "Tabla (editable)";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.simpleButton1);
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Controls.Add(this.splitterControl1);
            this.xtraTabPage2.Controls.Add(this.chartControl1);
            this.xtraTabPage2.Controls.Add(this.toolStrip1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(612, 365);
            this.xtraTabPage2.Text = "Análisis de datos";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(13490, 6231);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 33;
            this.simpleButton1.Text = "Vistas";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.AutoScroll = true;
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButton5);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnPersonalizarVista);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.pivotGridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(612, 160);
            this.splitContainerControl1.SplitterPosition = 153;
            this.splitContainerControl1.TabIndex = 31;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(10, 361);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(120, 23);
            this.simpleButton5.TabIndex = 8;
            this.simpleButton5.Text = "Exportar excel";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.simpleButton3);
            this.groupControl2.Controls.Add(this.simpleButton2);
            this.groupControl2.Controls.Add(this.comboBoxEdit2);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Location = new System.Drawing.Point(3, 233);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(147, 126);
            this.groupControl2.TabIndex = 7;
            this.groupControl2.Text = "Tipo de gráfico";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(9, 98);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(120, 23);
            this.simpleButton3.TabIndex = 11;
            this.simpleButton3.Text = "Diseñar gráfico";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(9, 71);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(120, 23);
            this.simpleButton2.TabIndex = 10;
            this.simpleButton2.Text = "Permutar gráfico";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.EditValue = "Número";
            this.comboBoxEdit2.Location = new System.Drawing.Point(9, 45);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] {
            "Número",
            "Euros",
            "Texto",
            "Fecha"});
            this.comboBoxEdit2.Size = new System.Drawing.Size(133, 20);
            this.comboBoxEdit2.TabIndex = 9;
            this.comboBoxEdit2.SelectedValueChanged += new System.EventHandler(this.comboBoxEdit2_SelectedValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 25);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Formato:";
            // 
            // btnPersonalizarVista
            // 
            this.btnPersonalizarVista.Location = new System.Drawing.Point(11, 385);
            this.btnPersonalizarVista.Name = "btnPersonalizarVista";
            this.btnPersonalizarVista.Size = new System.Drawing.Size(120, 23);
            this.btnPersonalizarVista.TabIndex = 6;
            this.btnPersonalizarVista.Text = "Cargar/Guardar vista";
            this.btnPersonalizarVista.Click += new System.EventHandler(this.btnPersonalizarVista_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkButton1);
            this.groupControl1.Controls.Add(this.comboBoxEdit1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lblBonusExpression);
            this.groupControl1.Controls.Add(this.beExpression);
            this.groupControl1.Controls.Add(this.btnAddField);
            this.groupControl1.Controls.Add(this.lblBonusName);
            this.groupControl1.Controls.Add(this.teBonusName);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(147, 224);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Añadir fórmula";
            // 
            // checkButton1
            // 
            this.checkButton1.Location = new System.Drawing.Point(9, 196);
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.Size = new System.Drawing.Size(120, 23);
            this.checkButton1.TabIndex = 29;
            this.checkButton1.Text = "Acumular totales";
            this.checkButton1.CheckedChanged += new System.EventHandler(this.checkButton1_CheckedChanged);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "Número";
            this.comboBoxEdit1.Location = new System.Drawing.Point(8, 93);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "Número",
            "Euros",
            "Texto",
            "Fecha"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(119, 20);
            this.comboBoxEdit1.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 73);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Formato:";
            // 
            // lblBonusExpression
            // 
            this.lblBonusExpression.Location = new System.Drawing.Point(7, 119);
            this.lblBonusExpression.Name = "lblBonusExpression";
            this.lblBonusExpression.Size = new System.Drawing.Size(42, 13);
            this.lblBonusExpression.TabIndex = 4;
            this.lblBonusExpression.Text = "Fórmula:";
            // 
            // beExpression
            // 
            this.beExpression.Enabled = false;
            this.beExpression.Location = new System.Drawing.Point(7, 138);
            this.beExpression.Name = "beExpression";
            this.beExpression.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beExpression.Size = new System.Drawing.Size(120, 20);
            this.beExpression.TabIndex = 3;
            this.beExpression.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beExpression_ButtonClick);
            // 
            // btnAddField
            // 
            this.btnAddField.Enabled = false;
            this.btnAddField.Location = new System.Drawing.Point(40, 164);
            this.btnAddField.Name = "btnAddField";
            this.btnAddField.Size = new System.Drawing.Size(88, 23);
            this.btnAddField.TabIndex = 2;
            this.btnAddField.Text = "Añadir";
            this.btnAddField.Click += new System.EventHandler(this.btnAddField_Click);
            // 
            // lblBonusName
            // 
            this.lblBonusName.Location = new System.Drawing.Point(7, 28);
            this.lblBonusName.Name = "lblBonusName";
            this.lblBonusName.Size = new System.Drawing.Size(92, 13);
            this.lblBonusName.TabIndex = 1;
            this.lblBonusName.Text = "Nombre del campo:";
            // 
            // teBonusName
            // 
            this.teBonusName.EditValue = "";
            this.teBonusName.Location = new System.Drawing.Point(7, 47);
            this.teBonusName.Name = "teBonusName";
            this.teBonusName.Size = new System.Drawing.Size(120, 20);
            this.teBonusName.TabIndex = 0;
            this.teBonusName.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.teBonusName_EditValueChanging);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 160);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(612, 5);
            this.splitterControl1.TabIndex = 30;
            this.splitterControl1.TabStop = false;
            // 
            // chartControl1
            // 
            this.chartControl1.DataSource = this.pivotGridControl1;
            // 
            // 
            // 
            xyDiagram1.AxisX.Label.Staggered = true;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.EnableAxisXScrolling = true;
            xyDiagram1.EnableAxisXZooming = true;
            xyDiagram1.EnableAxisYScrolling = true;
            xyDiagram1.EnableAxisYZooming = true;
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartControl1.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl1.Legend.EquallySpacedItems = false;
            this.chartControl1.Legend.MaxHorizontalPercentage = 60D;
            this.chartControl1.Legend.MaxVerticalPercentage = 30D;
            this.chartControl1.Location = new System.Drawing.Point(0, 165);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.SeriesDataMember = "Series";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControl1.SeriesTemplate.ArgumentDataMember = "Arguments";
            pointSeriesLabel1.LineVisible = true;
            pointSeriesLabel1.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
            this.chartControl1.SeriesTemplate.Label = pointSeriesLabel1;
            this.chartControl1.SeriesTemplate.ValueDataMembersSerializable = "Values";
            this.chartControl1.SeriesTemplate.View = lineSeriesView1;
            this.chartControl1.Size = new System.Drawing.Size(612, 200);
            this.chartControl1.TabIndex = 29;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 346);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(602, 37);
            this.toolStrip1.TabIndex = 32;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::galriVik.Properties.Resources.x_office_spreadsheet;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(137, 34);
            this.toolStripButton3.Text = "Vistas personalizadas";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // popupControlContainer1
            // 
            this.popupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupControlContainer1.Controls.Add(this.btnCerrarPopup);
            this.popupControlContainer1.Controls.Add(this.btnEliminarVista);
            this.popupControlContainer1.Controls.Add(this.listBoxControl1);
            this.popupControlContainer1.Controls.Add(this.btnGuardarVista);
            this.popupControlContainer1.Controls.Add(this.labelControl1);
            this.popupControlContainer1.Location = new System.Drawing.Point(263, 225);
            this.popupControlContainer1.Name = "popupControlContainer1";
            this.popupControlContainer1.Size = new System.Drawing.Size(339, 221);
            this.popupControlContainer1.TabIndex = 38;
            this.popupControlContainer1.Visible = false;
            // 
            // btnCerrarPopup
            // 
            this.btnCerrarPopup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCerrarPopup.Location = new System.Drawing.Point(282, 193);
            this.btnCerrarPopup.Name = "btnCerrarPopup";
            this.btnCerrarPopup.Size = new System.Drawing.Size(52, 26);
            this.btnCerrarPopup.TabIndex = 4;
            this.btnCerrarPopup.Text = "Ocultar";
            this.btnCerrarPopup.Click += new System.EventHandler(this.btnCerrarPopup_Click);
            // 
            // btnEliminarVista
            // 
            this.btnEliminarVista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEliminarVista.Location = new System.Drawing.Point(123, 193);
            this.btnEliminarVista.Name = "btnEliminarVista";
            this.btnEliminarVista.Size = new System.Drawing.Size(112, 26);
            this.btnEliminarVista.TabIndex = 2;
            this.btnEliminarVista.Text = "Eliminar vista";
            this.btnEliminarVista.Click += new System.EventHandler(this.btnEliminarVista_Click);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxControl1.Location = new System.Drawing.Point(2, 28);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(335, 163);
            this.listBoxControl1.TabIndex = 0;
            this.listBoxControl1.DoubleClick += new System.EventHandler(this.listBoxControl1_DoubleClick);
            // 
            // btnGuardarVista
            // 
            this.btnGuardarVista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardarVista.Location = new System.Drawing.Point(5, 193);
            this.btnGuardarVista.Name = "btnGuardarVista";
            this.btnGuardarVista.Size = new System.Drawing.Size(112, 26);
            this.btnGuardarVista.TabIndex = 1;
            this.btnGuardarVista.Text = "Guardar vista actual";
            this.btnGuardarVista.Click += new System.EventHandler(this.btnGuardarVista_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.labelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(335, 26);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "   Vistas personalizadas";
            // 
            // frmPlanif
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1225, 568);
            this.Name = "frmPlanif";
            this.Text = "Planificación Producción";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPlanif_FormClosing);
            this.Load += new System.EventHandler(this.frmPlanif_Load);
            this.Shown += new System.EventHandler(this.frmPlanif_Shown);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planifCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planifCollectionBindingNavigator)).EndInit();
            this.planifCollectionBindingNavigator.ResumeLayout(false);
            this.planifCollectionBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planifCollectionGridControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beExpression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBonusName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).EndInit();
            this.popupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
