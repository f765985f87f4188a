/*
 * Shows product families as a tree and lets the user pick one. The tree is bound through
 * bindingSource1 to erpFamiliaCollection1, nested by FamiliaId and FamiliaPrincipalFk. The Load
 * handler rebuilds the collection, either completely or filtered by filtro, and the refresh,
 * filter and new-family actions all call it again. Accepting stores the chosen FamiliaId in
 * seleccionado and closes the form. The search box finds rows by name or code, depending on
 * comboboxtipo, using wildcard patterns turned into regular expressions. Separate buttons move to
 * the previous or next match from the current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using galriVik.Genericas;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Views.Layout;
using BusinessObjects;
using TiendaComun;
namespace galriVik.Productos
{
    public partial class FrmSeleccionaFamilia :ControlFormulario.FormBase
    {

        /// <summary>
        /// Only bAceptar_Click sets this field. If the form is closed by Esc or Salir without
        /// accepting, a caller reading it afterwards gets -1.
        /// </summary>
        public int seleccionado = -1;
        private int tipo = -1;
        private int id_padre = -1;
        private int id_doc = -1;
        /// <summary>
        /// An empty filtro makes the Load handler read every family. tsBttFiltrar_Click sets it and
        /// bRefrescar_Click clears it. When capa_nuevo is true, the new-family button is disabled
        /// on load.
        /// </summary>
        string filtro = ""; bool capa_nuevo = false;
        public FrmSeleccionaFamilia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing true disables btnnuevo. That also blocks the KeyData.tnuevo shortcut, because
        /// the key handler checks btnnuevo.Enabled.
        /// </summary>
        public FrmSeleccionaFamilia(bool capa_n = false)
        {
            InitializeComponent();

            capa_nuevo = capa_n;
        }

        /// <summary>
        /// Runs when the form loads and again after refresh, filter and new-family actions, so each
        /// call rebuilds the list from the database.
        /// </summary>
        private void FrmSeleccionaFamilia_Load(object sender, EventArgs e)
        {
            btnnuevo.Enabled = !capa_nuevo;
            erpFamiliaCollection1.QueryReset();

            // The filter is a substring match: with filtro "CAB" and index 0 the query is
            // FamiliaNombre LIKE '%CAB%', and any other index uses FamiliaCodigo. On the first
            // load filtro is still empty, so the combo, which is only set later in Shown, is not
            // read.
            if (filtro.Trim() != "")
            {
                if (comboboxtipo.SelectedIndex == 0)
                    erpFamiliaCollection1.Query.Where(erpFamiliaCollection1.Query.FamiliaNombre.Like("%" + filtro + "%"));
                else
                    erpFamiliaCollection1.Query.Where(erpFamiliaCollection1.Query.FamiliaCodigo.Like("%" + filtro + "%"));
                erpFamiliaCollection1.Query.Load();
            }
            else
                erpFamiliaCollection1.LoadAll();
            // Makes the tree re-read the reloaded collection, then opens every level of the
            // hierarchy.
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
            Close();
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty list. The id is read from the first selected tree node
            // through the hidden colidfamilia column, not from bindingSource1.Current.
            if (bindingSource1.Count > 0 && bindingSource1.Current != null)
            {
                TreeListSelection sel = treeList1.Selection;
                seleccionado =(int) sel[0].GetValue(colidfamilia);
                Close();
            }
        }

        private void FrmSeleccionaFamilia_KeyUp(object sender, KeyEventArgs e)
        {
            // Esc closes the form without setting seleccionado.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }

            // The accept key is ignored while Ctrl is held.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
            if (e.KeyCode == KeyData.tbusca)
            {
                btnbusca_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.trefrescar)
            {
                e.Handled = true;
                bRefrescar_Click(sender, e);
            }
            // This key runs the next-match search, toolStripButton4_Click, and only while btnnuevo
            // is enabled. The timporta key below runs the previous-match search.
            if (e.KeyCode == KeyData.tnuevo && btnnuevo.Enabled)
            {
                e.Handled = true;
                toolStripButton4_Click(sender, new EventArgs());
            }
            if (e.KeyCode == KeyData.timporta)
            {
                e.Handled = true;
                toolStripButton3_Click(sender, new EventArgs());
            }


            if (e.Control && e.KeyCode == Keys.F)
            {
                e.Handled = true;
                tsBttFiltrar_Click(sender, new EventArgs());
            }
            // Ctrl+B moves to the search box and selects its text, ready to type a new pattern.
            if (e.Control && e.KeyCode == Keys.B)
            {
                e.Handled = true;
                edtfiltro.Focus();
                edtfiltro.SelectAll();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            bAceptar_Click(sender, e);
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
        /// Enter on the tree accepts the focused family, just like F3 or a double click.
        /// </summary>
        private void treeList1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                bAceptar_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Clears the stored filter before reloading, so every family comes back.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            filtro = "";
            FrmSeleccionaFamilia_Load(sender, new EventArgs());
            
        }

        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
            string StrFiltro = "";
            string strDevolver = galriVik.Genericas.InputBox.showInputBox("Filtro Familia", "Introduzca el Filtro", StrFiltro, 250, false, false, false, false);
            // A null result from the input box leaves the filter and the list as they were. Any
            // other result, even blank, is stored trimmed and the list is reloaded; a blank filter
            // loads all families.
            if (strDevolver != null)
            {
                filtro = strDevolver.Trim();
                FrmSeleccionaFamilia_Load(sender, new EventArgs());
            }

        }

        private void FrmSeleccionaFamilia_Shown(object sender, EventArgs e)
        {
            treeList1.ExpandAll();
            // The search field depends on the current user: if a file named after the user plus
            // "famcod.cfg" exists, searches use the code (index 1), otherwise the description
            // (index 0).
            if (galriVik.Genericas.Funciones_Estandar.existe_cfg(mainSGI.UsuarioActual.ToString() + "famcod.cfg"))
                comboboxtipo.SelectedIndex = 1;
            else
                comboboxtipo.SelectedIndex = 0;
            edtfiltro.Focus();
        }

        /// <summary>
        /// Enter in the search box runs the same search as F12.
        /// </summary>
        private void edtfiltro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btnbusca_Click(sender, new EventArgs());
            }
        }

        private void btnbusca_Click(object sender, EventArgs e)
        {
            // The text is upper-cased, each '*' becomes '.*', and a leading '^' is added unless
            // the text starts with '*'. For example, "CA*O" gives "^CA.*O", which matches
            // "CABLEADO", while "*RO" gives ".*RO", which matches "RO" anywhere. Other regex
            // characters pass through unchanged, and a pattern that fails to compile shows "Error
            // de Expresion" and stops the search.
            if (edtfiltro.Text.Trim() != "")
            {
                if (edtfiltro.Text.Trim() != "")
                {
                    int pos = -1;

                    Regex r;
                    try
                    {
                        string begin = "";
                        if (edtfiltro.Text.Trim().ToUpper().Length > 0)
                            if (edtfiltro.Text.Trim().ToUpper()[0] != '*')
                            {
                                begin = "^";
                            }
                        string chain = edtfiltro.Text.Trim().ToUpper().Replace("*", ".*");
                        chain = begin + chain;
                        r = new Regex(chain);
                    }
                    catch
                    {
                        MessageBox.Show("Error de Expresion");
                        return;
                    }
                    // Scans from the first row and moves to the first match only. If nothing
                    // matches, the position stays where it was. Either way the tree gets focus
                    // afterwards.
                    for (int f = 0; f <= bindingSource1.Count - 1; f++)
                    {

                        ErpFamilia m = (ErpFamilia)bindingSource1[f];
                        string linea = "";
                        if (comboboxtipo.SelectedIndex == 0)
                            linea = m.FamiliaNombre.ToUpper();
                        else
                            linea = m.FamiliaCodigo.ToUpper();

                        if (r.IsMatch(linea))
                        {
                            pos = bindingSource1.Find("FamiliaId", m.FamiliaId.GetValueOrDefault());
                            bindingSource1.Position = pos;
                            break;
                        }
                    }
                }
                else
                    bindingSource1.MovePrevious();
            }
            treeList1.Focus();
        }

        /// <summary>
        /// Searches backwards from the row before the current one. For example, with the current
        /// row at index 5 it checks 4 down to 0. With an empty search box it simply moves one row
        /// up.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (edtfiltro.Text.Trim() != "")
            {
                int pos = -1;
                // The current row's index is found again by its FamiliaId, and that index becomes
                // the starting point for the backward scan.
                ErpFamilia m = (ErpFamilia)bindingSource1.Current;
                int posfind = bindingSource1.Find("FamiliaId", m.FamiliaId.GetValueOrDefault());

                Regex r;
                try
                {
                    string begin = "";
                    if (edtfiltro.Text.Trim().ToUpper().Length > 0)
                        if (edtfiltro.Text.Trim().ToUpper()[0] != '*')
                        {
                            begin = "^";
                        }
                    string chain = edtfiltro.Text.Trim().ToUpper().Replace("*", ".*");
                    chain = begin + chain;
                    r = new Regex(chain);
                }
                catch
                {
                    MessageBox.Show("Error de Expresion");
                    return;
                }
                for (int f = posfind - 1; f >= 0; f--)
                {

                    ErpFamilia m1 = (ErpFamilia)bindingSource1[f];
                    string linea = "";
                    if (comboboxtipo.SelectedIndex == 0)
                        linea = m1.FamiliaNombre.ToUpper();
                    else
                        linea = m1.FamiliaCodigo.ToUpper();

                    if (r.IsMatch(linea))
                    {
                        pos = bindingSource1.Find("FamiliaId", m1.FamiliaId.GetValueOrDefault());
                        bindingSource1.Position = pos;
                        break;
                    }
                }
            }
            else
                bindingSource1.MovePrevious();
            treeList1.Focus();
        }

        /// <summary>
        /// Searches forwards from the row after the current one to the last row. With an empty
        /// search box it simply moves one row down.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (edtfiltro.Text.Trim() != "")
            {
                int pos = -1;
                ErpFamilia m = (ErpFamilia)bindingSource1.Current;
                int posfind = bindingSource1.Find("FamiliaId", m.FamiliaId.GetValueOrDefault());

                Regex r;
                try
                {
                    string begin = "";
                    if (edtfiltro.Text.Trim().ToUpper().Length > 0)
                        if (edtfiltro.Text.Trim().ToUpper()[0] != '*')
                        {
                            begin = "^";
                        }
                    string chain = edtfiltro.Text.Trim().ToUpper().Replace("*", ".*");
                    chain = begin + chain;
                    r = new Regex(chain);
                }
                catch
                {
                    MessageBox.Show("Error de Expresion");
                    return;
                }
                for (int f = posfind + 1; f <= bindingSource1.Count - 1; f++)
                {

                    ErpFamilia m1 = (ErpFamilia)bindingSource1[f];
                    string linea = "";
                    if (comboboxtipo.SelectedIndex == 0)
                        linea = m1.FamiliaNombre.ToUpper();
                    else
                        linea = m1.FamiliaCodigo.ToUpper();

                    if (r.IsMatch(linea))
                    {
                        pos = bindingSource1.Find("FamiliaId", m1.FamiliaId.GetValueOrDefault());
                        bindingSource1.Position = pos;
                        break;
                    }
                }
            }
            else
                bindingSource1.MoveNext();
            treeList1.Focus();

        }

        private void toolStripComboBox1_Click(object sender, EventArgs e)
        {

        }

        private void btnnuevo_Click(object sender, EventArgs e)
        {
            // With a current row, the selected family is loaded so that its parent id can be
            // passed to frmNuevaFamilia; a family with no parent passes -1. With an empty list, -1
            // is passed.
            if (bindingSource1.Count > 0 && bindingSource1.Current != null)
            {
                int padre = -1; int familia = -1;
                ErpFamilia f1 = new ErpFamilia();
                
                TreeListSelection sel = treeList1.Selection;
                familia = (int)sel[0].GetValue(colidfamilia);
                f1.LoadByPrimaryKey(familia);
                if (f1.FamiliaPrincipalFk.HasValue)
                    padre = f1.FamiliaPrincipalFk.GetValueOrDefault();


                galriVik.Familias.frmNuevaFamilia f = new Familias.frmNuevaFamilia(padre,true);
                f.modo_nuevo = true;
                // The dialog is disposed explicitly after ShowDialog. The list is then reloaded
                // with the current filtro so that a newly created family shows up.
                f.ShowDialog();
                f.Dispose();
                FrmSeleccionaFamilia_Load(sender, new EventArgs());
            }
            else
            {
                galriVik.Familias.frmNuevaFamilia f = new Familias.frmNuevaFamilia(-1,true);
                f.modo_nuevo = true;
                f.ShowDialog();
                f.Dispose();
                FrmSeleccionaFamilia_Load(sender, new EventArgs());
            }
        }

        /// <summary>
        /// The designer turns off expand-on-double-click, so a double click only accepts the family
        /// and does not also toggle the node.
        /// </summary>
        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            bAceptar_Click(sender, new EventArgs());
        }
    }
}
