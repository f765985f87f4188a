/*
 * Lists families as a hierarchy in a tree bound through bindingSource1 to erpFamiliaCollection1,
 * using FamiliaId as each node's key and FamiliaPrincipalFk as its parent. The Load handler does
 * the querying and is called again as the reload after every refresh, filter, edit or create. Two
 * kinds of narrowing coexist: the filtro field restricts the database query with a Like condition,
 * while the text in edtfiltro never hides rows and only moves the current position to a matching
 * row, forward or backward. Editing and creating open frmNuevaFamilia modally and reload
 * afterwards, and comboboxtipo decides whether name (index 0) or code is matched by both
 * mechanisms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using galriVik.Genericas;
using EntitySpaces.Core;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;
namespace galriVik.FacturasProv.Familias

{
    public partial class FrmListadoFamiliaNew : FormBase
    {
        /// <summary>
        /// FamiliaId of the first selected node, set by bAceptar_Click just before closing; stays
        /// -1 if the form closes without a choice, so a caller can test it after the form closes.
        /// </summary>
        public int seleccionado = -1;
        private int tipo = -1;
        private int id_padre = -1;
        private int id_doc = -1;
        /// <summary>
        /// Query filter text used by the Load handler; empty or blank means load every family. Set
        /// by tsBttFiltrar_Click and cleared by bRefrescar_Click and btnreinicio_Click.
        /// </summary>
        String filtro = "";
        /// <summary>
        /// When true, the New button is disabled each time the Load handler runs.
        /// </summary>
        bool capa_nuevo = false;

        public FrmListadoFamiliaNew()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Passing true opens the list with the New toolbar button disabled.
        /// </summary>
        public FrmListadoFamiliaNew(bool capa_n = false)
        {
            InitializeComponent();
            capa_nuevo = capa_n;

        }

        /// <summary>
        /// Also used as the reload routine, so it must be callable repeatedly with the form already
        /// visible.
        /// </summary>
        private void FrmListadoFamiliaNew_Load(object sender, EventArgs e)
        {
            btnnuevo.Enabled = !capa_nuevo;
            // Clears the Where conditions of the previous load so repeated reloads do not stack
            // filters on top of each other.
            erpFamiliaCollection1.QueryReset();
            // The filter is wrapped in % on both sides, so "mad" becomes Like "%mad%" and matches
            // the text anywhere in the field.
            if (filtro.Trim() != "")
            {
                // Index 0 filters by name; any other index, including -1 when nothing is selected
                // yet, filters by code.
                if (comboboxtipo.SelectedIndex == 0)
                    erpFamiliaCollection1.Query.Where(erpFamiliaCollection1.Query.FamiliaNombre.Like("%" + filtro + "%"));
                else
                    erpFamiliaCollection1.Query.Where(erpFamiliaCollection1.Query.FamiliaCodigo.Like("%" + filtro + "%"));
                erpFamiliaCollection1.Query.Load();

            }
            else
            {
                erpFamiliaCollection1.LoadAll();

            }

            // Makes the tree rebuild from the reloaded collection, after which every level is
            // expanded.
            bindingSource1.ResetBindings(false);
            treeList1.ExpandAll();


        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {

        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {


            this.Close();
        }

        /// <summary>
        /// Guard checks only that the list has a current row; the id is then read from the first
        /// selected tree node through the hidden id column.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            if (bindingSource1.Count > 0 && bindingSource1.Current != null)
            {
                DevExpress.XtraTreeList.TreeListMultiSelection t=treeList1.Selection;
                seleccionado = (int)t[0].GetValue(colidfamilia);
                this.Close();
            }

        }

        /// <summary>
        /// Each key is checked in its own if, not else-if, so the toolbar actions are also
        /// reachable from the keyboard wherever the form receives the key.
        /// </summary>
        private void FrmListadoFamiliaNew_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == KeyData.tnuevo)
            {
                e.Handled = true;
                btnnuevo_Click(sender, new EventArgs());

            }
            if (e.KeyCode == KeyData.tbusca)
            {
                btnbusca_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.trefrescar)
            {
                e.Handled = true;
                // The key event arguments are passed straight through because the refresh handler
                // does not read them.
                bRefrescar_Click(sender, e);

            }
            if (e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                toolStripButton4_Click(sender, new EventArgs());
            }
            if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                toolStripButton3_Click(sender, new EventArgs());
            }
            if (e.Control && e.KeyCode == Keys.R)
            {
                e.Handled = true;
                btnreinicio_Click(sender, new EventArgs());
            }

            // Ctrl+B jumps to the search box and selects its text so the next typing replaces it.
            if (e.Control && e.KeyCode == Keys.B)
            {
                e.Handled = true;
                edtfiltro.Focus();
                edtfiltro.SelectAll();
            }
            if (e.Control && e.KeyCode == Keys.F)
            {
                e.Handled = true;
                tsBttFiltrar_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Double-click here accepts the current row, the same as bAceptar_Click.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.bAceptar_Click(sender,e);
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeList1.CollapseAll();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeList1.ExpandAll();
        }

        /// <summary>
        /// Enter on a row opens that family for editing, the same as a double-click, and reloads
        /// the tree when the dialog closes.
        /// </summary>
        private void treeList1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (bindingSource1.Count > 0 && bindingSource1.Current != null)
                {
                    DevExpress.XtraTreeList.TreeListMultiSelection t=treeList1.Selection;
                    int id = (int)t[0].GetValue(colidfamilia );
                    galriVik.Familias.frmNuevaFamilia nuevo = new galriVik.Familias.frmNuevaFamilia(id);
                    nuevo.modo_nuevo = false;
                    nuevo.ShowDialog();
                    nuevo.Dispose();
                    FrmListadoFamiliaNew_Load(sender, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Drops the query filter and reloads every family.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            filtro = "";
            FrmListadoFamiliaNew_Load(sender, new EventArgs());
        }

        /// <summary>
        /// Only a null result is taken as cancel; an empty or blank answer clears the filter,
        /// because the Load handler treats blank text as no filter.
        /// </summary>
        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
            string filtro2 = InputBox.showInputBox("Filtro Familia", "Introduzca el Filtro", "", 250, false, false, false, false);
            if (filtro2 != null)
            {
                filtro = filtro2.Trim();
                FrmListadoFamiliaNew_Load(sender, new EventArgs());

            }
        }

        /// <summary>
        /// The search field is remembered per user by the presence of a file named after the
        /// current user plus "famcod.cfg": present selects code (1), absent selects name (0).
        /// </summary>
        private void FrmListadoFamiliaNew_Shown(object sender, EventArgs e)
        {
            treeList1.ExpandAll();
            if (!Funciones_Estandar.existe_cfg(mainSGI.UsuarioActual.ToString() + "famcod.cfg"))
                comboboxtipo.SelectedIndex = 0;
            else
                comboboxtipo.SelectedIndex = 1;
            edtfiltro.Focus();
        }

        /// <summary>
        /// Enter in the search box runs the forward search from the top of the list.
        /// </summary>
        private void edtfiltro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.btnbusca_Click(sender, new EventArgs());
            }

        }

        /// <summary>
        /// Searches the loaded list, not the database, and moves the current position to the first
        /// match; with blank text it only returns focus to the tree.
        /// </summary>
        private void btnbusca_Click(object sender, EventArgs e)
        {
            if (edtfiltro.Text.Trim() != "")
            {
                if (edtfiltro.Text.Trim() != "")
                {
                    int posicion = -1;
                    Regex re;
                    try
                    {
                        string inicio = "";
                        // Unless the text starts with '*', the pattern is anchored with ^, so
                        // "AB*C" becomes "^AB.*C" (starts with AB, C later) while "*AB" becomes
                        // ".*AB" (AB anywhere).
                        if (edtfiltro.Text.Trim().ToUpper().Length > 0)
                            if (edtfiltro.Text.Trim().ToUpper()[0] != '*')
                            {
                               inicio="^";
                            }
                        // Only '*' is translated; other regex characters pass through, so input
                        // like "(" fails to compile and is reported by the catch below.
                        string filterString = edtfiltro.Text.Trim().ToUpper().Replace("*", ".*");
                        filterString = inicio + filterString;
                        re = new Regex(filterString);
                    }
                    catch
                    {
                        MessageBox.Show("Error de Expresion");
                        return;
                    }
                    // Scans in list order, not visual tree order; if nothing matches, the position
                    // is left where it was.
                    for (int i = 0; i <= bindingSource1.Count - 1; i++)
                    {
                        ErpFamilia famila = (ErpFamilia)bindingSource1[i];
                        string cadena = "";
                        if (comboboxtipo.SelectedIndex == 0)
                            cadena = famila.FamiliaNombre.ToUpper();
                        else
                            cadena = famila.FamiliaCodigo.ToUpper();
                        if (re.IsMatch(cadena))
                        {
                            // Position comes from Find on FamiliaId, with a missing id looked up
                            // as 0.
                            posicion = bindingSource1.Find("FamiliaId", famila.FamiliaId.GetValueOrDefault(0));
                            bindingSource1.Position = posicion;

                            break;
                        }


                    }
                }
                else
                    bindingSource1.MovePrevious();
            }


               
            // Focus returns to the tree so keyboard navigation continues from the found row.
            treeList1.Focus();

        }

        /// <summary>
        /// Finds the previous match before the current row using the same pattern rules as
        /// btnbusca_Click; with blank search text it just moves to the previous tree node.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (edtfiltro.Text.Trim() != "")
            {
                int posicion = -1;
                ErpFamilia famila1 = (ErpFamilia)bindingSource1.Current;
                // Index of the current row, located by its FamiliaId, used as the starting point
                // of the backward scan.
                int actual = bindingSource1.Find("FamiliaId", famila1.FamiliaId.GetValueOrDefault(0));

                Regex re;
                try
                {
                    string inicio = "";
                    if (edtfiltro.Text.Trim().ToUpper().Length > 0)
                        if (edtfiltro.Text.Trim().ToUpper()[0] != '*')
                        {
                            inicio = "^";
                        }
                    string filterString = edtfiltro.Text.Trim().ToUpper().Replace("*", ".*");
                    filterString = inicio + filterString;
                    re = new Regex(filterString);
                }
                catch
                {
                    MessageBox.Show("Error de Expresion");
                    return;
                }
                // Scan stops at index 0 without wrapping to the end, so with no earlier match the
                // position stays.
                for (int i = actual - 1; i >= 0; i--)
                {
                    ErpFamilia famila = (ErpFamilia)bindingSource1[i];
                    string cadena = "";
                    if (comboboxtipo.SelectedIndex == 0)
                        cadena = famila.FamiliaNombre.ToUpper();
                    else
                        cadena = famila.FamiliaCodigo.ToUpper();
                    if (re.IsMatch(cadena))
                    {
                        posicion = bindingSource1.Find("FamiliaId", famila.FamiliaId.GetValueOrDefault(0));
                        bindingSource1.Position = posicion;

                        break;
                    }
                }
            }
            else
                treeList1.MovePrev();



            treeList1.Focus();
        }

        /// <summary>
        /// Forward counterpart of toolStripButton3_Click: scans from the row after the current one
        /// to the end, without wrapping; blank text moves to the next tree node.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (edtfiltro.Text.Trim() != "")
            {
                int posicion = -1;
                ErpFamilia famila1 = (ErpFamilia)bindingSource1.Current;
                int actual = bindingSource1.Find("FamiliaId", famila1.FamiliaId.GetValueOrDefault(0));

                Regex re;
                try
                {
                    string inicio = "";
                    if (edtfiltro.Text.Trim().ToUpper().Length > 0)
                        if (edtfiltro.Text.Trim().ToUpper()[0] != '*')
                        {
                            inicio = "^";
                        }
                    string filterString = edtfiltro.Text.Trim().ToUpper().Replace("*", ".*");
                    filterString = inicio + filterString;
                    re = new Regex(filterString);
                }
                catch
                {
                    MessageBox.Show("Error de Expresion");
                    return;
                }
                for (int i = actual + 1; i <= bindingSource1.Count - 1; i++)
                {
                    ErpFamilia famila = (ErpFamilia)bindingSource1[i];
                    string cadena = "";
                    if (comboboxtipo.SelectedIndex == 0)
                        cadena = famila.FamiliaNombre.ToUpper();
                    else
                        cadena = famila.FamiliaCodigo.ToUpper();
                    if (re.IsMatch(cadena))
                    {
                        posicion = bindingSource1.Find("FamiliaId", famila.FamiliaId.GetValueOrDefault(0));
                        bindingSource1.Position = posicion;

                        break;
                    }
                }
            }
            else
                treeList1.MoveNext();

            treeList1.Focus();
        }

        private void toolStripComboBox1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Creates a sibling of the selected family: the selected family is loaded to read its
        /// parent, which becomes the parent of the new one. Selecting family 12 whose parent is 5
        /// passes 5; selecting a root family, or having an empty list, passes -1.
        /// </summary>
        private void btnnuevo_Click(object sender, EventArgs e)
        {
            if (bindingSource1.Count > 0 && bindingSource1.Current != null )
            {
                int nuevo_id_padre = -1;
                int id_fam = -1;
                ErpFamilia family = new ErpFamilia();
                DevExpress.XtraTreeList.TreeListMultiSelection h=treeList1.Selection;
                id_fam = (int)h[0].GetValue(colidfamilia);
                family.LoadByPrimaryKey(id_fam);
                if (family.FamiliaPrincipalFk.HasValue)
                    nuevo_id_padre = family.FamiliaPrincipalFk.GetValueOrDefault();
                galriVik.Familias.frmNuevaFamilia nuevo = new galriVik.Familias.frmNuevaFamilia(nuevo_id_padre, true);
                nuevo.modo_nuevo = true;
                nuevo.ShowDialog();
                nuevo.Dispose();
                FrmListadoFamiliaNew_Load(sender, new EventArgs());

            }
            else
            {
                galriVik.Familias.frmNuevaFamilia nuevo = new galriVik.Familias.frmNuevaFamilia(-1, true);
                nuevo.modo_nuevo = true;
                nuevo.ShowDialog();
                nuevo.Dispose();
                FrmListadoFamiliaNew_Load(sender, new EventArgs());

            }
        }

        /// <summary>
        /// Opens the selected family in edit mode and reloads the tree afterwards so changes
        /// appear.
        /// </summary>
        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            if (bindingSource1.Count > 0 && bindingSource1.Current != null)
            {
                DevExpress.XtraTreeList.TreeListMultiSelection t = treeList1.Selection;
                int id = (int)t[0].GetValue(colidfamilia);
                galriVik.Familias.frmNuevaFamilia nuevo = new galriVik.Familias.frmNuevaFamilia(id);
                nuevo.modo_nuevo = false;
                nuevo.ShowDialog();
                nuevo.Dispose();
                FrmListadoFamiliaNew_Load(sender, new EventArgs());
            }
        }

        private void btnimprimir_Click(object sender, EventArgs e)
        {
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.ExportaExcel(treeList1, false, "", true, false);
        }

        /// <summary>
        /// Same effect as refresh: clears the query filter and reloads; the button is hidden, but
        /// Ctrl+R still reaches this handler.
        /// </summary>
        private void btnreinicio_Click(object sender, EventArgs e)
        {
            filtro = "";
            FrmListadoFamiliaNew_Load(sender, new EventArgs());
        }



    }
}
