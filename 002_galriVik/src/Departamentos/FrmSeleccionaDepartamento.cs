/*
 * Shows departments as a tree that the user can search in, then returns the chosen department ids
 * to the caller through the public list `seleccionado`. `FrmSeleccionaDepartamento_Load` builds
 * the query from three inputs: the name fragment `filtro`, the id list `filtros` and the
 * business-unit flag `unidad_n`. Refresh and filter run it again. Accepting reads the selected
 * tree nodes, adds each id plus the ids `devuelve_hijos` returns for it, then closes. The layout
 * in place after each load is copied into `str`, and "Desactivar vista" restores it. Callers set
 * `filtros` before the form loads and read `seleccionado` after it closes.
 */
using BusinessObjects;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using EntitySpaces.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;

namespace galriVik.Departamentos
{
    public partial class FrmSeleccionaDepartamento : ControlFormulario.FormBase
    {
        /// <summary>
        /// Output of the form, filled by bAceptar_Click and
        /// nuevoDepartamentoToolStripMenuItem_Click. It is never cleared here, so reusing one
        /// instance keeps adding to the same list.
        /// </summary>
        public List<int> seleccionado = new List<int>();
   
        /// <summary>
        /// When true, every query branch in Load also requires UnidadNegocio to be non-null and
        /// true, and Load changes the title and caption.
        /// </summary>
        private bool unidad_n = false;
        /// <summary>
        /// In-memory copy of the tree layout, rewritten and rewound at the end of every Load so
        /// desactivarVistaToolStripMenuItem_Click can read it from the start.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();

        /// <summary>
        /// Name fragment set by tsBttFiltrar_Click and cleared by bRefrescar_Click; Load wraps it
        /// in % so LIKE matches it anywhere in Nombre.
        /// </summary>
        string filtro = "";
        public FrmSeleccionaDepartamento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With both arguments false this sets MultiSelect to false explicitly; multi lets the user
        /// pick several nodes, each of which bAceptar_Click adds.
        /// </summary>
        public FrmSeleccionaDepartamento(bool multi=false,bool unidad_negocio=false)
        {
            InitializeComponent();
            treeList1.OptionsSelection.MultiSelect =multi;
            unidad_n = unidad_negocio;
        }
        /// <summary>
        /// Ids the query is limited to through In; an empty list means no id restriction. It is
        /// read on every Load, so it must be filled before the form is shown.
        /// </summary>
        public List<int> filtros = new List<int>();

      
        /// <summary>
        /// Covers every combination of name filter (empty or not), id list (empty or not) and unit
        /// flag. Refresh and filter call it again, not only the Load event.
        /// </summary>
        private void FrmSeleccionaDepartamento_Load(object sender, EventArgs e)
        {
            // Clears the conditions of the previous run so repeated loads do not stack Where
            // clauses.
            erpDepartamentosCollection1.QueryReset();
            // Example: filtro "ven" with no ids and unidad_n false gives Nombre LIKE '%ven%'.
            if (filtro.Trim() != "")
            {
                if (filtros.Count == 0)
                {
                    if (!unidad_n)
                        erpDepartamentosCollection1.Query.Where(erpDepartamentosCollection1.Query.Nombre.Like("%" + filtro + "%"));
                    else
                        erpDepartamentosCollection1.Query.Where(erpDepartamentosCollection1.Query.Nombre.Like("%" + filtro + "%") & erpDepartamentosCollection1.Query.UnidadNegocio.IsNotNull() & erpDepartamentosCollection1.Query.UnidadNegocio.Equal(true));
                }
                else
                    if (!unidad_n)
                    erpDepartamentosCollection1.Query.Where(erpDepartamentosCollection1.Query.IdDepart.In(filtros) & erpDepartamentosCollection1.Query.Nombre.Like("%" + filtro + "%"));
                else
                        erpDepartamentosCollection1.Query.Where(erpDepartamentosCollection1.Query.IdDepart.In(filtros) & erpDepartamentosCollection1.Query.Nombre.Like("%" + filtro + "%") & erpDepartamentosCollection1.Query.UnidadNegocio.IsNotNull() & erpDepartamentosCollection1.Query.UnidadNegocio.Equal(true));
                // Runs the single Where built by whichever of the four branches above applied.
                erpDepartamentosCollection1.Query.Load();
            }
            else
            {
                // No name filter: LoadAll is used only when neither ids nor the unit flag restrict
                // the rows.
                if (filtros.Count==0)
                    if (!unidad_n)
                        erpDepartamentosCollection1.LoadAll();
                    else
                    {
                        erpDepartamentosCollection1.Query.Where(erpDepartamentosCollection1.Query.UnidadNegocio.IsNotNull() & erpDepartamentosCollection1.Query.UnidadNegocio.Equal(true));
                        erpDepartamentosCollection1.Query.Load();
                    }
                else
                {
                    if (!unidad_n)
                    {
                        erpDepartamentosCollection1.Query.Where(erpDepartamentosCollection1.Query.IdDepart.In(filtros));
                        erpDepartamentosCollection1.Query.Load();
                    }
                    else
                    {
                        erpDepartamentosCollection1.Query.Where(erpDepartamentosCollection1.Query.IdDepart.In(filtros) & erpDepartamentosCollection1.Query.UnidadNegocio.IsNotNull() & erpDepartamentosCollection1.Query.UnidadNegocio.Equal(true));
                        erpDepartamentosCollection1.Query.Load();                        
                    }
                }
            }
                

            // Makes the tree rebuild from the reloaded collection; ExpandAll then shows every
            // level.
            bindingSource1.ResetBindings(false);
            treeList1.ExpandAll();

            if (unidad_n)
            {
                this.Titulo = "Selecciona Unidad de Negocio";
                this.Text = "Selecciona Unidad de Negocio";
            }


            

            // Captures whatever layout is active at this moment, including one loaded from the
            // menu if this is a refresh; the Seek rewinds so a later restore reads from byte 0.
            treeList1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // Fills the "Cargar vista" menu for this form and tree, wiring each entry to
            // listaConfiguraciones_Click_1, then passes the same menu and handler to
            // cargarCondefecto.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, treeList1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));

        }

        /// <summary>
        /// The clicked item's Tag holds a configuration id. A null Tag does nothing; an empty Tag
        /// only unchecks every entry; otherwise the stored layout is applied and only that entry is
        /// left checked.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem ti = (ToolStripMenuItem)sender;
            if (ti.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (ti.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA us = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuarios = new UsuarioDS();
                    us.FillByLogin(usuarios.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                    // int.Parse throws on a Tag that is not an integer.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(ti.Tag.ToString()));
                    // Reads the layout bytes from the first returned row, so the lookup must
                    // return at least one row.
                    System.IO.MemoryStream mem = new MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    treeList1.RestoreLayoutFromStream(mem);
                    ti.Checked = true;
                }
            } 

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

        /// <summary>
        /// Does nothing unless the source has rows and a current item. Example: selecting node 3
        /// when devuelve_hijos(3) returns [7, 9] leaves seleccionado as [3, 7, 9]. If 3 is already
        /// in the list, its returned ids are skipped. Unlike the new-department path, DialogResult
        /// is not set before Close.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            if (this.bindingSource1.Count > 0)
                if (this.bindingSource1.Current != null)
                {
                    TreeListSelection selecionados = this.treeList1.Selection;
                    // Selection is cast to TreeListMultiSelection so it can be enumerated, whether
                    // one node or several are selected.
                    foreach (TreeListNode nod in (TreeListMultiSelection)selecionados)
                    {
                        List<int> hijos = new List<int>();
                        if (!seleccionado.Contains((int)nod.GetValue(this.coliddeparta)))
                        {
                            seleccionado.Add((int)nod.GetValue(this.coliddeparta));
                            hijos = TiendaNegocio.Departamentos.devuelve_hijos((int)nod.GetValue(this.coliddeparta));
                            foreach (int arbol in hijos)
                            {
                                if (!seleccionado.Contains(arbol))
                                    seleccionado.Add(arbol);
                            }
                        }
                    }
                    Close();
                }
        }

        /// <summary>
        /// Form-level shortcuts mapped to the toolbar actions. The tests are separate ifs, so a key
        /// equal to two KeyData values runs both. tguarda is ignored while Ctrl is held.
        /// </summary>
        private void FrmSeleccionaDepartamento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }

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

            if (e.KeyCode == KeyData.tnuevo)
            {
                e.Handled = true;
                toolStripButton4_Click(sender, new EventArgs());
            }
            if (e.KeyCode == KeyData.timporta)
            {
                e.Handled = true;
                toolStripButton3_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Routes a double-click to the same accept logic.
        /// </summary>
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
        /// Enter inside the tree accepts the current selection.
        /// </summary>
        private void treeList1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                bAceptar_Click(sender, new EventArgs());
            }

        }

        /// <summary>
        /// Drops only the name filter; filtros and unidad_n stay as they were for the reload.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            filtro = "";
            FrmSeleccionaDepartamento_Load(sender, new EventArgs());
        }

        /// <summary>
        /// The local filtro shadows the field. A null result leaves the current filter untouched,
        /// while an empty answer clears it before reloading.
        /// </summary>
        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
            string filtro = galriVik.Genericas.InputBox.showInputBox("Filtro Departamentos", "Introduzca el Filtro", "", 250, false, false, false, false);
            if (filtro != null)
            {
                this.filtro = filtro.Trim();
                FrmSeleccionaDepartamento_Load(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Expands again after the form is shown and puts focus in the search box so typing starts
        /// a search.
        /// </summary>
        private void FrmSeleccionaDepartamento_Shown(object sender, EventArgs e)
        {
            treeList1.ExpandAll();
            edtfiltro.Focus();
        }

        private void edtfiltro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnbusca_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Turns the search text into an uppercase regex, replacing * with .* and anchoring with ^
        /// unless the text starts with *. It then moves to the first item, in binding-source order,
        /// whose uppercased Nombre matches. Example: "ad*m" becomes "^AD.*M" and matches
        /// "ADMINISTRACION" but not "SALA ADM". Focus returns to the tree in every case.
        /// </summary>
        private void btnbusca_Click(object sender, EventArgs e)
        {
            if (edtfiltro.Text.Trim() != "")
            {
                Regex r;
                int pos = -1;
                {
                    if (edtfiltro.Text.Trim() != "")
                    {

                       
                        try
                        {
                            string hasta = "";
                            if (edtfiltro.Text.Trim().ToUpper().Length > 0)
                                if (edtfiltro.Text.Trim().ToUpper()[0] != '*')
                                {
                                    hasta = "^";
                                }
                            string filtro = edtfiltro.Text.Trim().ToUpper().Replace("*", ".*");
                            filtro = hasta + filtro;
                            r = new Regex(filtro);
                        }
                        catch
                        {
                            // Text that is not a valid pattern, such as "(", ends up here and
                            // leaves the position unchanged.
                            MessageBox.Show("Error de Expresion");
                            return;
                        }

                        for (int i = 0; i <= bindingSource1.Count - 1; i++)
                        {
                            ErpDepartamentos art = (ErpDepartamentos)bindingSource1[i];
                            if (r.IsMatch(art.Nombre.ToUpper()))
                            {
                                // Find by IdDepart gives the same index i; the position moves so
                                // the tree focuses that department.
                                pos = bindingSource1.Find("IdDepart", art.IdDepart.GetValueOrDefault());
                                bindingSource1.Position = pos;
                                break;
                            }
                        }
                    }
                    else
                    {
                        this.bindingSource1.MovePrevious();
                    }
                }
            }
            treeList1.Focus();
        }

        /// <summary>
        /// Searches backwards from the item before the current one, with the same wildcard rules as
        /// btnbusca_Click. Example: current at index 5 checks 4 down to 0. There is no wrap-around,
        /// so with no match the position stays. An empty box just steps to the previous item.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (edtfiltro.Text.Trim() != "")
            {
                int pos = -1;
                ErpDepartamentos art = (ErpDepartamentos)bindingSource1.Current;
                // Index of the current department, used as the starting point of the backward
                // scan.
                int pos1 = bindingSource1.Find("IdDepart", art.IdDepart.GetValueOrDefault());
                Regex r;
                try
                {
                    string hasta = "";
                    if (edtfiltro.Text.Trim().ToUpper().Length > 0)
                        if (edtfiltro.Text.Trim().ToUpper()[0] != '*')
                        {
                            hasta = "^";
                        }
                    string filtro = edtfiltro.Text.Trim().ToUpper().Replace("*", ".*");
                    filtro = hasta + filtro;
                    r = new Regex(filtro);
                }
                catch
                {
                    MessageBox.Show("Error de Expresion");
                    return;
                }


                for (int i = pos1 - 1; i >= 0; i--)
                {
                    ErpDepartamentos art1 = (ErpDepartamentos)bindingSource1[i];
                    if (r.IsMatch(art1.Nombre.ToUpper()))
                    {
                        pos = bindingSource1.Find("IdDepart", art1.IdDepart.GetValueOrDefault());
                        bindingSource1.Position = pos;
                        break;
                    }
                }
            }
            else
            {
                this.bindingSource1.MovePrevious();
            }
            treeList1.Focus();
        }

        /// <summary>
        /// Mirror of toolStripButton3_Click: scans from the item after the current one to the end,
        /// with no wrap-around. An empty search box just steps to the next item.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (edtfiltro.Text.Trim() != "")
            {
                int pos = -1;
                ErpDepartamentos art = (ErpDepartamentos)bindingSource1.Current;
                int pos1 = bindingSource1.Find("IdDepart", art.IdDepart.GetValueOrDefault());
                Regex r;
                try
                {
                    string hasta = "";
                    if (edtfiltro.Text.Trim().ToUpper().Length > 0)
                        if (edtfiltro.Text.Trim().ToUpper()[0] != '*')
                        {
                            hasta = "^";
                        }
                    string filtro = edtfiltro.Text.Trim().ToUpper().Replace("*", ".*");
                    filtro = hasta + filtro;
                    r = new Regex(filtro);
                }
                catch
                {
                    MessageBox.Show("Error de Expresion");
                    return;
                }
                for (int i = pos1 + 1; i <= bindingSource1.Count - 1; i++)
                {
                    ErpDepartamentos art1 = (ErpDepartamentos)bindingSource1[i];
                    if (r.IsMatch(art1.Nombre.ToUpper()))
                    {
                        pos = bindingSource1.Find("IdDepart", art1.IdDepart.GetValueOrDefault());
                        bindingSource1.Position = pos;
                        break;
                    }
                }
            }
            else
            {
                this.bindingSource1.MoveNext();
            }
            treeList1.Focus();
        }

        /// <summary>
        /// Opens the department editor in its nuevo_desde_selecciona mode. On OK it adds only the
        /// returned id, with no duplicate check and no devuelve_hijos lookup, sets DialogResult to
        /// OK and closes this form too.
        /// </summary>
        private void nuevoDepartamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FrmAdmDepartamentos frm = new FrmAdmDepartamentos(false))
            {
                frm.nuevo_desde_selecciona = true;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    seleccionado.Add(frm.devuelve);
                    DialogResult = DialogResult.OK;
                    Close();
                }

            }

        }

        /// <summary>
        /// Stores the current tree layout through guardaRegilla, passing the menu and handler so
        /// the saved view can be picked from "Cargar vista".
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, treeList1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
        }

        /// <summary>
        /// Opens the tree's column chooser so the user can show or hide columns such as CuentaC.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            treeList1.ColumnsCustomization();

        }

        /// <summary>
        /// Shows a progress form through HiloNuevoCN and restores the layout kept in str. The
        /// stream is rewound for the next restore, and FinalizarHilo(5000) runs on both the success
        /// and the failure path so the progress form is ended either way.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {

                this.treeList1.RestoreLayoutFromStream(this.str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                try
                {
                    // Rewinding is attempted on its own so that a failure here still reaches
                    // FinalizarHilo.
                    str.Seek(0, System.IO.SeekOrigin.Begin);
                }
                catch { }

                hilo.FinalizarHilo(5000);
            }

        }
    }
}
