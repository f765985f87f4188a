/*
 * Loads sales statistics into a pivot grid with a chart attached, and lets the user add formula
 * fields, chart the data, print, export, and save or restore layouts. When the form is shown it
 * checks permission and then calls cargadatos. cargadatos fills the shared collection col and
 * binds it to the grid, the binding source and the chart. A formula field is built in several
 * steps. Typing a name in teBonusName enables the formula editor and the Add button. beExpression
 * opens the expression editor on a temporary field. btnAddField adds the finished field to the
 * grid. Saved views are listed under listaConfiguraciones, and each entry's Tag is the id used to
 * restore a grid layout. The detail button reads the current cell selection and passes the
 * collected filters, together with col, to a detail form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts.Wizard;
using DevExpress.XtraPrinting;
using galriVik.Genericas;
using TiendaComun;

using BusinessObjects;
using TiendaNegocio;
using DevExpress.Utils.Menu;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using TiendaDatos;

using System.IO;
using System.Xml.Linq;



namespace galriVik.Analiticas
{
    public partial class frmTablaDinamica : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Backing store for HoverField: the unbound field whose value header is under the mouse,
        /// or null when there is none.
        /// </summary>
        private PivotGridField hoverField;
        /// <summary>
        /// Set when a cell context menu offers "Borrar este campo" and read later by RemoveField,
        /// so it must hold the field the menu was built for.
        /// </summary>
        private PivotGridField removeField;

        /// <summary>
        /// One collection instance is shared by the grid, the binding source and the detail form;
        /// each cargadatos call loads into this same object.
        /// </summary>
        EstadisticasVentasCollection col = new EstadisticasVentasCollection();
        /// <summary>
        /// Elapsed seconds shown by timer1_Tick; it grows by 5 on each tick.
        /// </summary>
        int segundos = 0;
        bool guardardatos=true;

        public frmTablaDinamica()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// The permission check runs on Shown, after Load has already filled the view list. Without
        /// permission the form closes before any statistics are queried.
        /// </summary>
        private void frmTablaDinamica_Shown(object sender, EventArgs e)
        {          
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER ANALISIS DE VENTAS"))
            {               
                Close();
                return;
            }

            cargadatos();

        }

       /// <summary>
       /// Users without the all-warehouses permission get only rows whose Almacen matches their
       /// own; everyone else loads every row. The grid is then bound and refreshed, and the chart
       /// is rebound. This binding swaps the designer's mapping: series now come from "Arguments"
       /// and chart arguments from "Series".
       /// </summary>
       void cargadatos()
        {

            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER TODOS LOS ALMACENES"))
            {
                
                // The user's warehouse value is passed to Like exactly as it is; no wildcard is
                // added here.
                col.Query.Where(col.Query.Almacen.Like(UsuarioData.Almacen));
                col.Query.Load();
            }
            else col.LoadAll();
            

            pivotGridControl1.DataSource = col;
            estadisticaVentasComparativaCollectionBindingSource.DataSource = col;
            
            // Makes the grid rebuild its totals from the collection that was just assigned.
            pivotGridControl1.RefreshData();


            

            // The chart reads the pivot grid's chart data rather than col directly.
            // toolStripButton6 can detach it by setting this back to null.
            chartControl1.DataSource = pivotGridControl1;
            chartControl1.SeriesDataMember = "Arguments";
            chartControl1.SeriesTemplate.ArgumentDataMember = "Series";
            chartControl1.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Values" });
            

        }
        #region Funciones Chart

        /// <summary>
        /// Toggles whether the chart takes its series from the grid's columns or its rows, the same
        /// action as simpleButton2.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            pivotGridControl1.OptionsChartDataSource.ProvideDataByColumns = !pivotGridControl1.OptionsChartDataSource.ProvideDataByColumns;
        }

        /// <summary>
        /// Printing is blocked while KeyData.Programa_registrado is false. In that case only a
        /// message is shown.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");

            }
            else
                pivotGridControl1.ShowPrintPreview();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");

            }
            else            
            chartControl1.ShowPrintPreview(DevExpress.XtraCharts.Printing.PrintSizeMode.Zoom);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.ExportaExcel_PivotGrid(pivotGridControl1 , false, "", true);
        }

        private void frmTablaDinamica_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }
        #endregion

        /// <summary>
        /// Runs the accumulation procedure through the shared helper with a confirmation prompt.
        /// cargadatos is then called whatever the helper did, so the grid always reloads.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Actualizando Acumulado de Estadísticas", Ejecuta_proc_almacenado, "¿Recalcular el acumulado de estadísticas?", true);
            cargadatos();
        }

        /// <summary>
        /// Calls the stored procedure acumulaEstadisticas. CommandTimeout 0 tells ADO.NET to wait
        /// with no time limit, because the recalculation can run long.
        /// </summary>
        private void Ejecuta_proc_almacenado()
        {
            using (SqlConnection conn = new SqlConnection(EmpresaData.CadenaConexion))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "acumulaEstadisticas";
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }

     

        private void pivotGridControl1_CustomDrawFieldValue(object sender, PivotCustomDrawFieldValueEventArgs e)
        {
            if (HoverField != null && e.Field == HoverField)
            {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
                    e.Appearance.ForeColor = mainSGI.Color_Rojo;
            }
            else
            {
                if (IsFieldUnboundExpression(e.Field))
                    e.Appearance.ForeColor = IsFieldSummaryExpression(e.Field) ? Color.Blue : Color.Green;
                else
                    e.Appearance.ForeColor = Color.Black;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
            }
        }

    
        /// <summary>
        /// Resizes the field after its formula changes so the column fits the new values.
        /// </summary>
        private void pivotGridControl1_FieldUnboundExpressionChanged(object sender, PivotFieldEventArgs e)
        {
            e.Field.BestFit();
        }

        /// <summary>
        /// A left click on the value header of an unbound field opens the expression editor for
        /// that field. Other mouse buttons, and clicks on bound fields, do nothing.
        /// </summary>
        private void pivotGridControl1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            PivotGridHitInfo hit = pivotGridControl1.CalcHitInfo(new Point(e.X, e.Y));
            if (hit.ValueInfo != null && IsFieldUnboundExpression(hit.ValueInfo.Field))
                pivotGridControl1.ShowUnboundExpressionEditor(hit.ValueInfo.Field);
        }

        private void pivotGridControl1_ShowMenu(object sender, PivotGridMenuEventArgs e)
        {
            if (e.HitInfo.ValueInfo != null && IsFieldSummaryExpression(e.HitInfo.ValueInfo.Field))
            {
                removeField = e.HitInfo.ValueInfo.Field;
                DXMenuItem item = new DXMenuItem("Borrar este campo", new EventHandler(RemoveField));
                item.BeginGroup = true;
                e.Menu.Items.Add(item);
            }
        }

        /// <summary>
        /// Only cell menus are extended. The delete item appears only for unbound fields in the
        /// data area, and the field is stored in removeField so RemoveField knows what to delete
        /// once the menu closes.
        /// </summary>
        private void pivotGridControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == PivotGridMenuType.Cell)
            {
                PivotFieldValueHitInfo hit = e.HitInfo.ValueInfo;
                if (hit != null && IsFieldSummaryExpression(hit.Field))
                {
                    removeField = hit.Field;
                    DXMenuItem item = new DXMenuItem("Borrar este campo", new EventHandler(RemoveField));
                    item.BeginGroup = true;
                    e.Menu.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Tracks the unbound field under the mouse and shows a hand cursor there. This marks the
        /// spot where MouseClick will open the expression editor.
        /// </summary>
        private void pivotGridControl1_MouseMove(object sender, MouseEventArgs e)
        {
            PivotGridHitInfo hit = pivotGridControl1.CalcHitInfo(new Point(e.X, e.Y));
            if (hit.ValueInfo != null && IsFieldUnboundExpression(hit.ValueInfo.Field))
            {
                HoverField = hit.ValueInfo.Field;
                pivotGridControl1.Cursor = Cursors.Hand;
            }
            else
            {
                HoverField = null;
                pivotGridControl1.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The three predicates split fields by type and area. Unbound means non-null and not
        /// Bound. Summary means unbound and in the data area. Value means unbound and in any other
        /// area. A null field returns false from all three.
        /// </summary>
        bool IsFieldValueExpression(PivotGridField field)
        {
            if (IsFieldUnboundExpression(field) && field.Area != PivotArea.DataArea)
                return true;
            else
                return false;
        }
        bool IsFieldUnboundExpression(PivotGridField field)
        {
            if (field != null && field.UnboundType != DevExpress.Data.UnboundColumnType.Bound)
                return true;
            else
                return false;
        }
 
        bool IsFieldSummaryExpression(PivotGridField field)
        {
            if (IsFieldUnboundExpression(field) && field.Area == PivotArea.DataArea)
                return true;
            else
                return false;
        }
 

        /// <summary>
        /// The setter invalidates the grid only when the hovered field actually changes, so mouse
        /// moves within one header do not repaint on every pixel.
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

        /// <summary>
        /// Removes the field chosen by the last context menu; does nothing if none was chosen.
        /// </summary>
        void RemoveField(object sender, EventArgs e)
        {
            if (removeField != null)
                pivotGridControl1.Fields.Remove(removeField);
        }

        /// <summary>
        /// Both the formula editor and the Add button are enabled only while the name box has text.
        /// A formula field therefore cannot be built without a name.
        /// </summary>
        private void teBonusName_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (string.IsNullOrEmpty(teBonusName.Text))
            {
                btnAddField.Enabled = false;
                beExpression.Enabled = false;
            }
            else
            {
                btnAddField.Enabled = true;
                beExpression.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the visible formula field from the name and expression, then applies the format
        /// chosen in comboBoxEdit1. Número gives "n2", Euros gives "c2" (1234.5 shows as currency
        /// with 2 decimals), Texto clears formatting, and Fecha gives "dd/MM/yy". Any other text
        /// keeps the defaults. The inputs are then cleared and both controls disabled, ready for
        /// the next field.
        /// </summary>
        private void btnAddField_Click(object sender, EventArgs e)
        {
            PivotGridField newField = GetNewInvisibleBonusField();
            newField.Visible = true;
            // Only the number is copied. fieldUds's own area is not checked, so with the designer
            // value of 5 the new field asks for position 5 among the data fields.
            newField.AreaIndex = fieldUds.AreaIndex;

            switch (comboBoxEdit1.SelectedItem.ToString())
            {
                case "Número":                
                    newField.CellFormat.FormatType = FormatType.Numeric;
                    newField.CellFormat.FormatString = "n2";
                    break;

                case "Euros":                
                    newField.CellFormat.FormatType = FormatType.Numeric;
                    newField.CellFormat.FormatString = "c2";
                    break;

                case "Texto":                    
                    newField.CellFormat.FormatType = FormatType.None;
                    newField.CellFormat.FormatString = "";
                    break;

                case "Fecha":
                    newField.CellFormat.FormatType = FormatType.DateTime;
                    newField.CellFormat.FormatString = "dd/MM/yy";
                    break;

            }
           

            pivotGridControl1.Fields.Add(newField);
            teBonusName.Text = string.Empty;
            btnAddField.Enabled = false;
            beExpression.Text = string.Empty;
            beExpression.Enabled = false;

            pivotGridControl1.BestFit();
        }

        /// <summary>
        /// The expression editor needs a field that belongs to the grid. A hidden temporary field
        /// is therefore added, edited, read back into beExpression, and removed again. Reading
        /// UnboundExpression straight after the call relies on the editor returning only once it is
        /// closed.
        /// </summary>
        private void beExpression_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            PivotGridField fTemp = GetNewInvisibleBonusField();
            pivotGridControl1.Fields.Add(fTemp);
            pivotGridControl1.ShowUnboundExpressionEditor(fTemp);
            beExpression.Text = fTemp.UnboundExpression;
            pivotGridControl1.Fields.Remove(fTemp);
        }

        /// <summary>
        /// The name box supplies the FieldName, and the control name gets a prefix: "Margen"
        /// becomes FieldName "Margen" and Name "field_Margen". The field is always Decimal and
        /// starts hidden, so the temporary field used by beExpression never shows as a column.
        /// </summary>
        private PivotGridField GetNewInvisibleBonusField()
        {
            PivotGridField newField = new PivotGridField(teBonusName.Text, PivotArea.DataArea);
            newField.Name = "field_" + teBonusName.Text;
            newField.Visible = false;
            newField.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            newField.UnboundExpression = beExpression.Text;
            newField.Options.ShowUnboundExpressionMenu = true;
            return newField;
        }

        private void btnPersonalizarVista_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla_Pivot(this, pivotGridControl1, listaConfiguraciones, listaConfiguraciones_Click_1);
        }

        private void comboBoxEdit2_SelectedValueChanged(object sender, EventArgs e)
        {
            
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            pivotGridControl1.OptionsChartDataSource.ProvideDataByColumns = !pivotGridControl1.OptionsChartDataSource.ProvideDataByColumns;
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            DevExpress.XtraCharts.Wizard.ChartWizard chartwzd = new DevExpress.XtraCharts.Wizard.ChartWizard(chartControl1);
            chartwzd.ShowDialog();
        }

        /// <summary>
        /// Toggles running totals on the month field, so each month's value accumulates the months
        /// before it.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            fieldMes.RunningTotal = !fieldMes.RunningTotal;
        }

        private void resetearDatosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Checked binds the chart to the grid. Unchecked removes its data source, so the chart
        /// stops following the grid.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (toolStripButton6.Checked)
                chartControl1.DataSource = pivotGridControl1;
            else
                chartControl1.DataSource = null;
        }

        private void cargarDatosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
            {
                using (SqlConnection conn = new SqlConnection(EmpresaData.CadenaConexion))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "acumularEstadisticas";
                    cmd.CommandTimeout = 0;
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }

        }

        /// <summary>
        /// Once the background work ends, the data is reloaded, the seconds timer stopped and the
        /// title restored.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            cargadatos();
            timer1.Stop();
            labelControl1.Text = "Análisis de ventas";

        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Adds 5 to match the 5000 ms interval. After three ticks the label reads 15 segundos.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            segundos += 5;
            labelControl1.Text = "Cargando datos, por favor espere ... "+ segundos.ToString() + " segundos";

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            pivotGridControl1.CustomizationForm.ShowCustomization(pivotGridControl1);
        }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            cargadatos();
        }

        /// <summary>
        /// Re-enables the main area and the toolbar and restores the title once the background load
        /// ends.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            splitContainerControl1.Enabled = true;
            toolStrip1.Enabled = true;

            labelControl1.Text = "Análisis de ventas";

        }


        /// <summary>
        /// A menu entry's Tag holds a saved configuration id. A null Tag is ignored. Otherwise
        /// every entry is unchecked, and an empty Tag leaves them all unchecked. For a Tag such as
        /// "12", int.Parse gives 12, and the XML bytes in the first row of configuration 12 are
        /// restored as the full grid layout. The clicked entry is then marked as current. A
        /// non-numeric Tag makes int.Parse throw.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {

            ToolStripMenuItem Bsender = (ToolStripMenuItem)sender;

            if (Bsender.Tag != null)
            {

                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }


                if (Bsender.Tag.ToString() != "")
                {

                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ud = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS udata = new UsuarioDS();
                    ud.FillByLogin(udata.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS cd = new TiendaDatos.ConfiguracionRejillaDS();

                    // cargamos datos
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(cd,int.Parse(Bsender.Tag.ToString()));

                    MemoryStream sdata = new MemoryStream((byte[])cd.ERP_CONFIGURACION_REJILLA.Rows[0][cd.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    pivotGridControl1.RestoreLayoutFromStream(sdata, OptionsLayoutBase.FullLayout);
                    Bsender.Checked = true;
                }

            }

        }

        /// <summary>
        /// Saving goes through the shared helper. It receives the list menu and this click handler,
        /// the same pair the Load handler passes.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla_Pivot(this, pivotGridControl1, listaConfiguraciones, listaConfiguraciones_Click_1);
        }

        /// <summary>
        /// Load runs before Shown, so the view list is filled and the default layout applied before
        /// cargadatos loads the data.
        /// </summary>
        private void frmTablaDinamica_Load(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones_Pivot(this, pivotGridControl1, listaConfiguraciones, listaConfiguraciones_Click_1);
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones , listaConfiguraciones_Click_1 );
        }

        /// <summary>
        /// Builds aligned lists for the detail form. seltitulos and camposCadena start with the
        /// document number, so their entries line up one to one. fieldsbyArea and ValuesFields hold
        /// one entry per row or column field. Data-area fields add only a caption and a name.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            List<String> fieldsbyArea = new List<string>();
            List<string> ValuesFields = new List<string>();
            List<string> seltitulos = new List<string>();
            List<string> camposCadena = new List<string>();
            string campo = string.Empty;
            camposCadena.Add("Numero");

            seltitulos.Add("Num Albarán");

            foreach (PivotGridField field in pivotGridControl1.GetFieldsByArea(PivotArea.RowArea))
            {
                List<string> valores = new List<string>();
                // Selection.Bottom is exclusive. A selection with Y=2 and Height=3 gives Bottom=5,
                // so rows 2, 3 and 4 are read. Repeated values are kept once: "A", "A", "B"
                // becomes "A|B".
                for (int i = pivotGridControl1.Cells.Selection.Y; i < pivotGridControl1.Cells.Selection.Bottom; i++)
                {
                    object value = pivotGridControl1.GetFieldValue(field, i);

                    if (value != null)
                    {
                        if (!valores.Contains(value.ToString()))
                            valores.Add(value.ToString());
                    }
                }
                fieldsbyArea.Add(field.FieldName);
                ValuesFields.Add(string.Join("|", valores.ToArray()));
                seltitulos.Add(field.Caption);
                camposCadena.Add(field.FieldName);

            }

            foreach (PivotGridField field in pivotGridControl1.GetFieldsByArea(PivotArea.ColumnArea))
            {
                List<string> valores = new List<string>();
                // The same collection as for rows, over the selected column indices X up to but
                // not including Right.
                for (int i = pivotGridControl1.Cells.Selection.X; i < pivotGridControl1.Cells.Selection.Right; i++)
                {
                    object value = pivotGridControl1.GetFieldValue(field, i);

                    if (value != null)
                    {
                        if (!valores.Contains(value.ToString()))
                            valores.Add(value.ToString());
                    }
                }
                fieldsbyArea.Add(field.FieldName);
                ValuesFields.Add(string.Join("|", valores.ToArray()));
                seltitulos.Add(field.Caption);
                camposCadena.Add(field.FieldName);
            }

            foreach (PivotGridField field in pivotGridControl1.GetFieldsByArea(PivotArea.DataArea))
            {
                
                seltitulos.Add(field.Caption);
                camposCadena.Add(field.FieldName);
            }

            // seleccionamos las claves
            List<string> llaves = new List<string>();
            // Serie, Numero and Ejercicio are passed as the key fields for the detail rows.
            llaves.Add("Serie");
            llaves.Add("Numero");
            llaves.Add("Ejercicio");

            // The full collection is passed with the collected filters. compras is set to false
            // before the dialog opens, and the form is disposed once the dialog closes.
            frmverdetalleestadistico f = new frmverdetalleestadistico(col, seltitulos, camposCadena, llaves,fieldsbyArea,ValuesFields);
            f.compras = false;
            f.ShowDialog();
            f.Dispose();
        }

    }



}
