/*
 * Lists the tables of a Crystal Reports file and lets the user choose columns from them. Selecting
 * a table fills chLista with that table's columns from TablasCN, checking those already present in
 * opciones. A double-click adds or removes a column in opciones, with each entry in the form
 * "table.column|description". A double-click with Ctrl held down instead renames the column's
 * description and saves it through TablasCN. The caller reads opciones after the dialog closes
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using TiendaNegocio;
using TiendaDatos;
using ControlFormulario;

namespace galriVik.Informes
{
    public partial class frmInfoOpciones : FormBase
    {
        
        string[] _parametros;
        /// <summary>
        /// Set from the Control flag of the latest KeyDown. It decides whether a double-click
        /// toggles the column or renames it.
        /// </summary>
        bool control = false;
        private string _informe = "";
        /// <summary>
        /// Entries have the form "table.column|description". The part after '|' is matched against
        /// column descriptions when a table is selected.
        /// </summary>
        public List<string> opciones = new List<string>();
        /// <summary>
        /// Name of the table last selected in ugTablas. It is prefixed to every entry added to or
        /// removed from opciones.
        /// </summary>
        string tablasel = "";
        
        /// <summary>
        /// Holds the columns of the selected table. The rename branch edits a row here and saves
        /// the whole dataset.
        /// </summary>
        TablasDS tabds = new TablasDS();

        public frmInfoOpciones()
        {
            InitializeComponent();
        }

        public frmInfoOpciones(string informe, List<string> parametros)
        {
            InitializeComponent();
            _informe = informe;
            // Keeps the caller's list object itself, so additions and removals made here show up
            // directly in the caller's list.
            opciones=parametros;
        }

        private void frmInfoOpciones_Load(object sender, EventArgs e)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument rep = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            try
            {
                // '=' in the report name marks subfolders. For example, "Ventas=Facturas.rpt"
                // loads RutaInformes\Ventas\Facturas.rpt.
                rep.Load(TiendaComun.ConfigSQL.RutaInformes + "\\" + _informe.Replace("=", "\\"));

                for (int i = 0; i < rep.Database.Tables.Count; i++)
                {
                    // The table name is used as both the item key and its displayed value.
                    ugTablas.Items.Add(rep.Database.Tables[i].Name.ToString(), rep.Database.Tables[i].Name.ToString());
                }
            }
            catch 
            {
                mbox.msgbox("Error, no se ha podido cargar el informe", false);
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void ugTablas_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            if (e.SelectedItems.Count > 0)
            {
                // The previous table's rows are cleared first so that only the new table's columns
                // are listed.
                tabds.ERP_COLUMNAS_TABLA.Clear();
                TablasCN.obtenerTabla( tabds, e.SelectedItems[0].Value.ToString());
                tablasel = e.SelectedItems[0].Value.ToString();
                chLista.Items.Clear();
                foreach (TablasDS.ERP_COLUMNAS_TABLARow dr in tabds.ERP_COLUMNAS_TABLA.Rows)
                {
                    UltraListViewItem ultraListViewItem22 = new UltraListViewItem(dr.columna_descripcion);
                    // The item key is the description, so columns whose descriptions repeat are
                    // listed once.
                    if(!chLista.Items.Exists(dr.columna_descripcion)){
                        ultraListViewItem22.Value = dr.columna_descripcion;
                        chLista.Items.Add(ultraListViewItem22);
                        ultraListViewItem22.SubItems["columna"].Value = dr.columna_valor;
                        ultraListViewItem22.SubItems["seleccionado"].Value= false;
                        foreach (string op in opciones)
                        {
                            // Each entry is expected to contain '|'. For "CLIENTES.cod|Código",
                            // col is "Código", and it is compared case-insensitively.
                            string col = op.Split('|')[1];
                            if (col.ToLower() == dr.columna_descripcion.ToLower())
                            {
                                ultraListViewItem22.SubItems["seleccionado"].Value = true;
                                break;
                            }
                        }
                    }
                }
            }
        }

        void CargaParamDefecto()
        {
        }

        private void frmInfoOpciones_KeyUp(object sender, KeyEventArgs e) {
            // The tedita key acts like Accept, and Escape acts like Exit.
            if (e.KeyCode == TiendaComun.KeyData.tedita) {
                e.Handled = true;
                this.bGuardar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape) {
                e.Handled = true;
                toolStripButton2_Click(sender, e); 
            }
        }

        private void chLista_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            if (!control)
            {
                // Without Ctrl, the double-click flips the check state.
                e.Item.SubItems["seleccionado"].Value = !(bool)e.Item.SubItems["seleccionado"].Value;
                if ((bool)e.Item.SubItems["seleccionado"].Value)
                {
                    // Uses the stored columna_valor when DameColumna finds the column, otherwise
                    // the hidden sub-item value. The removal branch builds the same string so that
                    // Remove matches the earlier Add. For example, "CLIENTES" + "cod" + "Código"
                    // gives "CLIENTES.cod|Código".
                    TablasDS.ERP_COLUMNAS_TABLARow cr = TablasCN.DameColumna(e.Item.SubItems["columna"].Value.ToString());
                    if (cr != null)
                        opciones.Add(tablasel + "." + cr.columna_valor + "|" + e.Item.Value.ToString());
                    else
                        opciones.Add(tablasel + "." + e.Item.SubItems["columna"].Value.ToString() + "|" + e.Item.Value.ToString());
                        
                }
                else
                {
                    TablasDS.ERP_COLUMNAS_TABLARow cr = TablasCN.DameColumna(e.Item.SubItems["columna"].Value.ToString());
                    if (cr != null)
                        opciones.Remove(tablasel + "." + cr.columna_valor + "|" + e.Item.Value.ToString());
                    else
                        opciones.Remove(tablasel + "." + e.Item.SubItems["columna"].Value.ToString() + "|" + e.Item.Value.ToString());
                }
                // Repaints the list so the toggled state shows before the handler returns.
                chLista.Refresh();
                Application.DoEvents();
            }
            else
            {
                TablasDS.ERP_COLUMNAS_TABLARow cr = TablasCN.DameColumna(e.Item.SubItems["columna"].Value.ToString());
                if (cr == null)
                    return;
                string nomCol= galriVik.Genericas.InputBox.showInputBox( "Cambiar descripción","Introduce descripción para la columna (p.ej: Código Cliente - Respeta acentos y espacios)", cr.columna_descripcion, 50, false, false, false, false);
                // An empty answer leaves the description unchanged.
                if (nomCol != "")
                {
                    // The row is located in tabds by its id, and the whole dataset is passed to
                    // guardarTabla.
                    TablasDS.ERP_COLUMNAS_TABLARow cr2 = tabds.ERP_COLUMNAS_TABLA.FindBycolumna_id(cr.columna_id);
                    cr2.columna_descripcion = nomCol;
                    TablasCN.guardarTabla(tabds);
                }
            }
        }

        private void frmInfoOpciones_KeyDown(object sender, KeyEventArgs e)
        {
            control = e.Control;

        }
    }
}
