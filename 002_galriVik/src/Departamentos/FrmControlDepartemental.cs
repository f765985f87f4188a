/*
 * Shows a tree of departments with their expense, income and budget figures for the year and month
 * picked in two combo boxes. Load fills the year combo and saves the default tree layout, while
 * the load flag stops the combo events from recalculating. Shown, a combo change, the filter
 * buttons and some dialogs all run recalcula through the loading helper. recalcula asks the
 * business layer to recompute the figures, then reloads the bound collection, either whole or
 * limited to the department ids in filtro. The search buttons match a wildcard pattern against
 * department names and move the binding position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
namespace galriVik.Departamentos
{
    public partial class FrmControlDepartemental : ControlFormulario.FormBase
    {
        #region pserver
        /// <summary>
        /// True only while Load fills the combos, so their SelectedIndexChanged handlers skip the
        /// recalculation that setting the selected year and month would otherwise start.
        /// </summary>
        bool load = false;
        /// <summary>
        /// Department ids that recalcula loads. An empty list means every department is loaded.
        /// </summary>
        List<int> filtro = new List<int>();
        /// <summary>
        /// Holds the layout saved before any user configuration is applied. Each reader rewinds it
        /// after use so the next restore reads it from the start.
        /// </summary>
        private Stream str = new MemoryStream();
        public FrmControlDepartemental()
        {
            InitializeComponent();
        }
        private void treeList1_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {

        }
        /// <summary>
        /// The snapshot must be taken before the saved configurations and the default one are
        /// applied. Otherwise "Desactivar vista" would restore the user's view and not the
        /// designer's layout.
        /// </summary>
        private void recarga_vista_defecto()
        {
            // guardo la vista por defecto
            treeList1.SaveLayoutToStream(this.str);
            this.str.Seek(0, System.IO.SeekOrigin.Begin);
            //reestablece todas las configuraciónes guardas por el usuario.
            Funciones_Estandar.rellenaListaConfiguraciones(this, this.treeList1, this.listaConfiguraciones, this.listaConfiguraciones_Click_1);
            // carga la configuración por defecto.
            Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, this.listaConfiguraciones_Click_1);
        }
        /// <summary>
        /// Menu items with a null Tag are ignored. Otherwise every item is unchecked first. Only a
        /// non-empty Tag, parsed as a configuration id, has its stored layout bytes (first row)
        /// read from the database, restored into the tree and checked. An empty Tag leaves all
        /// items unchecked and the layout unchanged.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            if (toolStripMenuItem.Tag != null)
            {
                foreach (ToolStripMenuItem toolStripMenuItem2 in this.listaConfiguraciones.DropDownItems)
                {
                    toolStripMenuItem2.Checked = false;
                }
                if (toolStripMenuItem.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
                    usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS configuracionRejillaDS = new TiendaDatos.ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejillaDS, int.Parse(toolStripMenuItem.Tag.ToString()));
                    MemoryStream layoutStream = new MemoryStream((byte[])configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.treeList1.RestoreLayoutFromStream(layoutStream);
                    ((ToolStripMenuItem)sender).Checked = true;
                }
            }
        }
        void cargar_combo_ejercicio()
        {
            ErpVistaEjercicioCollection v = new ErpVistaEjercicioCollection();
            v.Query.Select(v.Query.EstadoPeriodoEjercicio);
            v.Query.Where(v.Query.EstadoPeriodoEmpresaFk == EmpresaData.Empresa);
            v.Query.OrderBy(v.Query.EstadoPeriodoEjercicio.Descending);
            v.Query.Load();

            foreach (ErpVistaEjercicio e in v)
            {
                comboBoxEjercicio.Items.Add(e.EstadoPeriodoEjercicio);
            }
            if (comboBoxEjercicio.Items.Contains(UsuarioData.Ejercicio))
            {
                comboBoxEjercicio.SelectedItem = UsuarioData.Ejercicio;
            }
            comboBoxmes.SelectedIndex = 0;
        }

        /// <summary>
        /// While load is false, each change of year recomputes and reloads the tree for the new
        /// year.
        /// </summary>
        private void comboBoxEjercicio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!load)
            {
                Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Recalculando Datos, Espere Por Favor ...", this.recalcula, "", false);
                this.Show();
            }
        }

        /// <summary>
        /// The first recalculation is left to Shown, which runs after this handler has reset load
        /// to false.
        /// </summary>
        private void FrmControlDepartemental_Load(object sender, EventArgs e)
        {
            load = true;
            cargar_combo_ejercicio();
            recarga_vista_defecto();
            load = false;
        }

        /// <summary>
        /// QueryReset clears the Where clause of any earlier run, so a new filter replaces the old
        /// one instead of adding to it. ResetBindings(false) refreshes the values without changing
        /// the schema. ExpandAll then shows every level of the reloaded hierarchy.
        /// </summary>
        void recalcula()
        {
            TiendaNegocio.Departamentos.recalculacontroldepartamental(comboBoxEjercicio.SelectedItem.ToString(),comboBoxmes.SelectedIndex, EmpresaData.DECIMALES);
            erpControlDepartamentalCollection1.QueryReset();
            if (filtro.Count == 0) erpControlDepartamentalCollection1.LoadAll();
            else
            {
                erpControlDepartamentalCollection1.Query.Where(erpControlDepartamentalCollection1.Query.ControldepartamentalIddepartamento.In(filtro));
                erpControlDepartamentalCollection1.Query.Load();
            }
            bindingSource1.ResetBindings(false);
            treeList1.ExpandAll();
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.treeList1.CollapseAll();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeList1.ExpandAll();
        }

        /// <summary>
        /// Clearing the ids makes the following recalcula load every department again.
        /// </summary>
        private void tsbquitarfiltro_Click(object sender, EventArgs e)
        {
            this.filtro.Clear();
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Recalculando Datos, Espere Por Favor ...", this.recalcula, "", false);
            this.Show();
        }

        /// <summary>
        /// The filter is taken from the dialog after it closes. If the dialog returns no
        /// departments, the previous filter stays and nothing is recalculated.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            FrmSeleccionaDepartamento dlg = new FrmSeleccionaDepartamento(true, false);
            dlg.ShowDialog();
            dlg.Dispose();
            if (dlg.seleccionado.Count > 0)
            {
                this.filtro = dlg.seleccionado;
                Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Recalculando Datos, Espere Por Favor ...", this.recalcula, "", false);
                this.Show();
            }
        }

        private void bExcel_Click(object sender, EventArgs e) {
            Funciones_Estandar.ExportaExcel(this.treeList1, true, "", true, false);
        }
        private void bSalir_Click(object sender, EventArgs e) { base.Close(); }
        /// <summary>
        /// PrintAllNodes makes the preview include children of collapsed nodes, not only the rows
        /// currently visible.
        /// </summary>
        private void btnimprimir_Click(object sender, EventArgs e)
        {
            this.treeList1.OptionsPrint.PrintAllNodes = true;
            this.treeList1.ShowPrintPreview();
        }

        /// <summary>
        /// Maps the KeyData keys to three actions: tbusca runs the first-match search, tnuevo moves
        /// to the next match and timporta moves to the previous one.
        /// </summary>
        private void FrmControlDepartemental_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca) { this.btnbusca_Click(sender, new EventArgs()); e.Handled = true; }
            if (e.KeyCode == KeyData.tnuevo) { e.Handled = true; this.toolStripButton4_Click(sender, new EventArgs()); }
            if (e.KeyCode == KeyData.timporta) { e.Handled = true; this.toolStripButton3_Click(sender, new EventArgs()); }
        }

        private void FrmControlDepartemental_Shown(object sender, EventArgs e)
        {
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Recalculando Datos, Espere Por Favor ...", this.recalcula, "", false);
        }
        /// <summary>
        /// Shows a progress window through HiloNuevoCN while the default layout in str is restored.
        /// The stream is rewound and the progress thread is ended on success and on failure alike.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN cn = new HiloNuevoCN();
            cn.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                this.treeList1.RestoreLayoutFromStream(this.str);
                this.str.Seek(0, System.IO.SeekOrigin.Begin);
                cn.FinalizarHilo(5000);
            }
            catch
            {
                try { this.str.Seek(0, System.IO.SeekOrigin.Begin); }
                catch { }
                cn.FinalizarHilo(5000);
            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.treeList1.ColumnsCustomization();
        }
        /// <summary>
        /// The helper is given the same click handler so newly saved views can be loaded from the
        /// menu like the existing ones.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, this.treeList1, this.listaConfiguraciones, this.listaConfiguraciones_Click_1);
        }
        #region botones

        /// <summary>
        /// The details use bindingSource1.Current, the focused record, even when several rows are
        /// selected. A null department id becomes 0. After the dialog closes the tree is
        /// recalculated so its totals are reloaded.
        /// </summary>
        private void BtnGeneraPedido_Click(object sender, EventArgs e)
        {
            if (treeList1.Selection != null)
            {
                ErpControlDepartamental p = (ErpControlDepartamental)this.bindingSource1.Current;
                FrmControlEjecutado dlg = new FrmControlEjecutado(p.ControldepartamentalIddepartamento.GetValueOrDefault(), comboBoxEjercicio.SelectedItem.ToString(), comboBoxmes.SelectedIndex);
                dlg.ShowDialog();
                dlg.Dispose();
                Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Recalculando Datos, Espere Por Favor ...", this.recalcula, "", false);
            }

        }

        /// <summary>
        /// Same pattern as the executed-costs dialog, with the current department, year and month
        /// index, but the tree is not recalculated afterwards.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (treeList1.Selection != null)
            {
                ErpControlDepartamental p = (ErpControlDepartamental)this.bindingSource1.Current;
                FrmControlGasto dlg = new FrmControlGasto(p.ControldepartamentalIddepartamento.GetValueOrDefault(), comboBoxEjercicio.SelectedItem.ToString(), comboBoxmes.SelectedIndex);
                dlg.ShowDialog();
                dlg.Dispose();
            }
        }

        private void bAlbaran_Click(object sender, EventArgs e)
        {
            if (treeList1.Selection != null)
            {
                ErpControlDepartamental p = (ErpControlDepartamental)this.bindingSource1.Current;
                FrmControlIngreso dlg = new FrmControlIngreso(p.ControldepartamentalIddepartamento.GetValueOrDefault(), comboBoxEjercicio.SelectedItem.ToString(), comboBoxmes.SelectedIndex);
                dlg.ShowDialog();
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Only the year is passed on, not a department or month. The tree is recalculated after
        /// the dialog closes.
        /// </summary>
        private void BtnGeneraObra_Click(object sender, EventArgs e)
        {
            FrmControlMano dlg = new FrmControlMano(comboBoxEjercicio.SelectedItem.ToString());
            dlg.ShowDialog();
            dlg.Dispose();
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Recalculando Datos, Espere Por Favor ...", this.recalcula, "", false);

        }

        /// <summary>
        /// The trimmed, upper-cased text becomes a regex. The '^' anchor is added unless the text
        /// starts with '*', and each '*' becomes '.*'. For example "ADM*" gives "^ADM.*", which
        /// matches names beginning with ADM, and "*VENTA" gives ".*VENTA", which matches VENTA
        /// anywhere. Other regex characters keep their regex meaning, and an invalid pattern shows
        /// a message and stops. Names are upper-cased too, so matching ignores case.
        /// </summary>
        private void btnbusca_Click(object sender, EventArgs e)
        {
            if (edtfiltro.Text.Trim() != "")
            {
                if (edtfiltro.Text.Trim() != "")
                {
                    int pic = -1;

                    Regex expresion;
                    try
                    {
                        string pInicio = "";
                        if (edtfiltro.Text.Trim().ToUpper().Length > 0)
                            if (edtfiltro.Text.Trim().ToUpper()[0] != '*') { pInicio = "^"; }
                        string pFin = edtfiltro.Text.Trim().ToUpper().Replace("*", ".*");
                        pFin = pInicio + pFin;
                        expresion = new Regex(pFin);
                    }
                    catch { MessageBox.Show("Error de Expresion"); return; }

                    // Scans from the first record and stops at the first match. Its position is
                    // looked up again by department id before it becomes the current record.
                    for (int i = 0; i <= (bindingSource1.Count - 1); i++)
                    {
                        ErpControlDepartamental p = (ErpControlDepartamental)bindingSource1[i];
                        if (expresion.IsMatch(p.ControdepartamentalNombre.ToUpper()))
                        {
                            pic = bindingSource1.Find("ControldepartamentalIddepartamento", p.ControldepartamentalIddepartamento.GetValueOrDefault());
                            bindingSource1.Position = pic;
                            break;
                        }
                    }
                }
                else
                    bindingSource1.MovePrevious();

            }
            this.treeList1.Focus();
        }

        /// <summary>
        /// Searches backwards from the position of the current record's id. It does not wrap
        /// around, so with no earlier match the position stays where it is. With empty text it just
        /// moves one record back.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (edtfiltro.Text.Trim() != "")
            {
                int pic = -1;
                Regex expresion;
                ErpControlDepartamental tmp = (ErpControlDepartamental)bindingSource1.Current;
                int tmppos = bindingSource1.Find("ControldepartamentalIddepartamento", tmp.ControldepartamentalIddepartamento.GetValueOrDefault());

                try
                {
                    string pInicio = "";
                    if (edtfiltro.Text.Trim().ToUpper().Length > 0)
                        if (edtfiltro.Text.Trim().ToUpper()[0] != '*') { pInicio = "^"; }
                    string pFin = edtfiltro.Text.Trim().ToUpper().Replace("*", ".*");
                    pFin = pInicio + pFin;
                    expresion = new Regex(pFin);

                }
                catch { MessageBox.Show("Error de Expresion"); return; }

                // Starts one before the current position. At position 0 the loop does not run.
                for (int i = tmppos - 1; i >= 0; i--)
                {
                    ErpControlDepartamental p = (ErpControlDepartamental)bindingSource1[i];

                    if (expresion.IsMatch(p.ControdepartamentalNombre.ToUpper()))
                    {
                        pic = bindingSource1.Find("ControldepartamentalIddepartamento", p.ControldepartamentalIddepartamento.GetValueOrDefault());
                        bindingSource1.Position = pic;
                        break;
                    }
                }
            }
            else
                bindingSource1.MovePrevious();


            this.treeList1.Focus();
        }

        /// <summary>
        /// Mirrors the backward search: it scans forward from the record after the current one,
        /// does not wrap, and with empty text simply moves to the next record.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (edtfiltro.Text.Trim() != "")
            {
                int pic = -1;
                Regex expresion;
                ErpControlDepartamental tmp = (ErpControlDepartamental)bindingSource1.Current;
                int tmppos = bindingSource1.Find("ControldepartamentalIddepartamento", tmp.ControldepartamentalIddepartamento.GetValueOrDefault());

                try
                {
                    string pInicio = "";
                    if (edtfiltro.Text.Trim().ToUpper().Length > 0)
                        if (edtfiltro.Text.Trim().ToUpper()[0] != '*') { pInicio = "^"; }
                    string pFin = edtfiltro.Text.Trim().ToUpper().Replace("*", ".*");
                    pFin = pInicio + pFin;
                    expresion = new Regex(pFin);

                }
                catch { MessageBox.Show("Error de Expresion"); return; }

                for (int i = tmppos + 1; i <= bindingSource1.Count - 1; i++)
                {
                    ErpControlDepartamental p = (ErpControlDepartamental)bindingSource1[i];

                    if (expresion.IsMatch(p.ControdepartamentalNombre.ToUpper()))
                    {
                        pic = bindingSource1.Find("ControldepartamentalIddepartamento", p.ControldepartamentalIddepartamento.GetValueOrDefault());
                        bindingSource1.Position = pic;
                        break;
                    }
                }
            }
            else
                bindingSource1.MoveNext();


            this.treeList1.Focus();
        }

        /// <summary>
        /// Pressing Enter in the text box runs the first-match search from the top, not the
        /// next-match search.
        /// </summary>
        private void edtfiltro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.Handled = true; this.btnbusca_Click(sender, new EventArgs()); }
        }
        #endregion

        private void comboBoxmes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!load)
            {
                Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Recalculando Datos, Espere Por Favor ...", this.recalcula, "", false);
                this.Show();
            }
        }

        /// <summary>
        /// Recomputes with the current year, month and department filter.
        /// </summary>
        private void btnrecalcular_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Recalculando Datos, Espere Por Favor ...", this.recalcula, "", false);
        }

        #endregion
    }
}
