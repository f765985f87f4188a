/*
 * Manages departments as a tree: the grid is bound to all department rows, and a panel below it
 * shows and edits the focused one. Focusing a node fills the panel and records its id in devuelve.
 * New, Edit and Copy put the form into edit mode through habilita, and btnacepta_Click writes the
 * panel back into actual, a row of erpDepartamentosCollection1, then saves and reloads the grid.
 * In search mode the panel is hidden and Accept only returns devuelve, while
 * nuevo_desde_selecciona makes the form start a new record on show and close with its id once
 * saved. Context menu actions apply bulk changes, deletes and Excel imports to selected nodes and
 * all their descendants.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Linq;
using System.Xml.Linq;
using TiendaNegocio;
using BusinessObjects;
using galriVik.Genericas;

namespace galriVik.Departamentos
{
    public partial class FrmAdmDepartamentos : ControlFormulario.FormBase
    {
        /// <summary>
        /// Search mode, set only by the constructor that takes a flag; it makes Load hide the data
        /// panel and makes Accept return devuelve instead of saving.
        /// </summary>
        private bool busca = false;
        /// <summary>
        /// Id of the department handed back to the caller; -1 means nothing chosen yet, which
        /// Accept in search mode treats as "no selection".
        /// </summary>
        public int devuelve = -1;
        /// <summary>
        /// True while the panel holds a record added through New (or Copy), false while it holds an
        /// existing record opened with Edit; Accept uses it to decide how the code is checked.
        /// </summary>
        private bool nuevo = false;
        /// <summary>
        /// The row being edited; it always belongs to erpDepartamentosCollection1, either from
        /// AddNew or as the first row reloaded by id, so saving that collection persists it.
        /// </summary>
        private ErpDepartamentos actual;
        /// <summary>
        /// Id of the linked work, or -1 for none; Carga_Combo_Apartados reads it to decide whether
        /// the section combo gets data.
        /// </summary>
        private int obra = -1;
        /// <summary>
        /// Section id loaded from the record, or -1 when the record has none.
        /// </summary>
        private int apartado = -1;
        /// <summary>
        /// Set by a caller before showing the form; Shown then starts a new record at once, Accept
        /// closes with OK and the new id, and Cancel closes the form instead of returning to browse
        /// mode.
        /// </summary>
        public bool nuevo_desde_selecciona = false;

        /// <summary>
        /// Builds the form in search mode when _busca is true; the flag only takes effect in the
        /// Load handler.
        /// </summary>
        public FrmAdmDepartamentos(bool _busca)
        {
            InitializeComponent();
            busca = _busca;
        }

        /// <summary>
        /// Builds the form in normal management mode, leaving busca false.
        /// </summary>
        public FrmAdmDepartamentos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the plain TreeView with one node per root department (IdPadre null), each labelled
        /// "code|name" with the id in Tag, and recurses into CargarNodo for the children before
        /// adding the root.
        /// </summary>
        private void CargarDepartamentos()
        {
            ErpDepartamentosCollection c = new ErpDepartamentosCollection();
            treedep.Nodes.Clear();
            // Only rows with no parent are loaded here; deeper levels are fetched one query per
            // node by CargarNodo.
            c.Query.Where(c.Query.IdPadre.IsNull());
            if (c.Query.Load())
            {
                foreach (ErpDepartamentos fam in c)
                {
                    // Lets the message loop run between rows so the form stays responsive while
                    // the whole tree is built with one query per node.
                    Application.DoEvents();
                    if (!fam.IdPadre.HasValue)
                    {
                        TreeNode n = new TreeNode();
                        n.Tag = fam.IdDepart.Value;

                        n.Text = fam.Codigo + "|" + fam.Nombre;
                        CargarNodo(fam.IdDepart.Value, n);
                        treedep.Nodes.Add(n);
                    }
                }
            }
            // Done after all roots and their subtrees are added, so every level opens at once.
            treedep.ExpandAll();
        }
        /// <summary>
        /// Adds to treePadre one child node for each department whose IdPadre equals IdDEp, then
        /// recurses into that child, so the whole subtree is built depth first.
        /// </summary>
        private void CargarNodo(int IdDEp, TreeNode treePadre)
        {
            ErpDepartamentosCollection nodes = new ErpDepartamentosCollection();
            nodes.Query.Where(nodes.Query.IdPadre.Equal(IdDEp));

            if (nodes.Query.Load())
            {
                foreach (ErpDepartamentos fam in nodes)
                {
                    Application.DoEvents();
                    if (fam.IdPadre == IdDEp)
                    {
                        TreeNode node = new TreeNode();
                        node.Tag = fam.IdDepart;
                        node.Text = fam.Codigo + "|" + fam.Nombre;
                        // Each child's own children are attached before it is added to its parent
                        // node.
                        CargarNodo(Convert.ToInt16(fam.IdDepart), node);
                        treePadre.Nodes.Add(node);
                    }
                }
            }
        }

        /// <summary>
        /// Starts a new record: the tree is locked, a blank row is appended to
        /// erpDepartamentosCollection1 and becomes actual, the panel is cleared and edit mode is
        /// turned on.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            treedep.Enabled = false;
            nuevo = true;
            // The row is only added in memory here; it reaches the database when Accept saves the
            // collection, and Cancel removes it through RejectChanges.
            actual = erpDepartamentosCollection1.AddNew();
            limpia();
            habilita(true);
            edtcodigo.Focus();
        }

        /// <summary>
        /// Switches between edit mode (hab true) and browse mode (false): in edit mode the
        /// navigation, edit, copy, delete and exit buttons are hidden, Accept and Cancel are shown,
        /// the panel and its fields are enabled and the tree list is disabled; browse mode is the
        /// exact reverse.
        /// </summary>
        private void habilita(bool hab)
        {
            bindingNavigatorAddNewItem.Visible = !hab;
            tsExpandirarbol.Visible = !hab;
            btncontraer.Visible = !hab;
            BtnElimina.Visible = !hab;
            btncopiar.Visible = !hab;
            tsbttTabla.Visible = !hab;
            bSalir.Visible = !hab;
            btnacepta.Visible = hab;
            btncancela.Visible = hab;
            paneldatos.Enabled = hab;
            // Disabling the grid while editing keeps focus changes from reloading the panel
            // through treeList1_FocusedNodeChanged and overwriting unsaved input.
            treeList1.Enabled = !hab;
            edtcodigo.Enabled = hab;
            edtdesc.Enabled = hab;
            edtpadre.Enabled = hab;
            edtdescpadre.Enabled = hab;
            checkBoxcontrol.Enabled = hab;
            checkBoxunidadnegocio.Enabled = hab;
            edtcuenta.Enabled = hab;
            edtcuentaIng.Enabled = hab;
            edtcentro.Enabled = hab;
            edtdiario.Enabled = hab;
        }

        /// <summary>
        /// Accept. With the panel visible it validates the code, copies the panel into actual,
        /// applies the parent rules, saves and returns to browse mode; with the panel hidden
        /// (search mode) it only closes with OK when a department has been chosen.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (paneldatos.Visible)
            {
                if (nuevo)
                {
                    // For a new record the code must not exist yet: any row with the same Codigo
                    // aborts the save with a message.
                    ErpDepartamentosCollection c = new ErpDepartamentosCollection();
                    c.QueryReset();
                    c.Query.Where(c.Query.Codigo.Equal(edtcodigo.Text));
                    if (c.Query.Load())
                    {
                        MessageBox.Show("El código de departamento seleccionado ya existe");
                        return;
                    }
                }
                else
                {
                    // For an edited record the hidden id is compared with the first row of
                    // erpDepartamentosCollection1, the row Edit reloaded by that id; when they
                    // differ the save is refused with the same message.
                    int id = int.Parse(edtidoculto.Text);
                    if (id != erpDepartamentosCollection1[0].IdDepart.Value)
                    {
                        MessageBox.Show("El código de departamento seleccionado ya existe");
                        return;
                    }
                }
                actual.Codigo = edtcodigo.Text;
                actual.Nombre = edtdesc.Text;
                actual.CuentaC = edtcuenta.Text;
                actual.CuentaCIngresos = edtcuentaIng.Text;
                actual.CentroContable = edtcentro.Text;
                actual.DiarioContable = edtdiario.Text;
                actual.ControlDepartamental = checkBoxcontrol.Checked;
                actual.UnidadNegocio = checkBoxunidadnegocio.Checked;

                if (obra != -1)
                {
                    actual.ObraFk = obra;
                    actual.ApartadoFk = (int)cmbapartados.SelectedValue;
                }
                else
                {
                    actual.ObraFk = null;
                    actual.ApartadoFk = null;
                }
                // The parent comes from the hidden id that edtpadre_Validating or carga_Datos
                // filled; an empty value makes the department a root.
                if (edtidpadreoculto.Text != "")
                {
                    actual.IdPadre = int.Parse(edtidpadreoculto.Text);
                }
                else
                {
                    actual.IdPadre = null;
                }

                // Parent rules: a department cannot keep departmental control when its parent has
                // it off, and it may be a business unit only when its parent is a root and that
                // root is the only root; in every other case, including no parent or a parent id
                // that does not load, UnidadNegocio is forced to false.
                if (actual.IdPadre != null)
                {
                    ErpDepartamentos d = new ErpDepartamentos();
                    if (d.LoadByPrimaryKey(actual.IdPadre.GetValueOrDefault()))
                    {
                        if (!d.ControlDepartamental.GetValueOrDefault())
                        {
                            actual.ControlDepartamental = false;
                        }
                        if (d.IdPadre != null)
                        {
                            actual.UnidadNegocio = false; ;
                        }
                        else
                        {
                            // Example: with roots R1 and R2, a child of R1 loses the business unit
                            // flag because the root query returns 2 rows; with only R1, the flag
                            // chosen in the panel is kept.
                            ErpDepartamentosCollection posibles = new ErpDepartamentosCollection();
                            posibles.Query.Where(posibles.Query.IdPadre.IsNull());
                            if (posibles.Query.Load())
                            {
                                if (posibles.Count > 1)
                                {
                                    actual.UnidadNegocio = false; ;
                                }
                            }
                        }
                    }else actual.UnidadNegocio = false;
                }else actual.UnidadNegocio = false;
                // Saves the whole collection, which holds just the new row or the single reloaded
                // row; after this actual has its database id.
                erpDepartamentosCollection1.Save();

                // When control is off, the direct children of the saved department (rows whose
                // IdPadre is its id) are switched off too and saved; deeper levels are not loaded
                // by this query.
                if (!actual.ControlDepartamental.GetValueOrDefault())
                {
                    List<int> hijos = new List<int>();
                    TiendaNegocio.Departamentos.obten_nodo_hijo_presupuesto(actual.IdDepart.GetValueOrDefault(), ref hijos);
                    ErpDepartamentosCollection etmp = new ErpDepartamentosCollection();

                    etmp.Query.Where(etmp.Query.IdPadre.Equal(actual.IdDepart.GetValueOrDefault()));
                    if (etmp.Query.Load())
                    {
                        foreach (ErpDepartamentos dep in etmp)
                        {
                            dep.ControlDepartamental = false;
                        }
                        etmp.Save();
                    }
                }
                treedep.Enabled = true;
                habilita(false);
                // Reloads all rows into the grid's source so the tree shows the saved change, then
                // refreshes the binding.
                DepartamentosRejilla.LoadAll();
                bindingSource1.ResetBindings(false);
                // Opened only to create a department: hand its new id back and close with OK.
                if (nuevo_desde_selecciona)
                {
                    devuelve = actual.IdDepart.GetValueOrDefault();
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                // Search mode: devuelve was set by focusing a node; -1 means none was focused yet,
                // so a message is shown and the form stays open.
                if (devuelve != -1)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else MessageBox.Show("Debe seleccionar un departamento");
            }
        }

        /// <summary>
        /// Sets the account fields' length to the company's account code length, loads every
        /// department into the grid source and expands it; search mode enters edit layout with the
        /// panel hidden, otherwise the form starts in browse mode.
        /// </summary>
        private void FrmAdmDepartamentos_Load(object sender, EventArgs e)
        {
            edtcuenta.MaxLength = EmpresaData.LONCODCONTABLE;
            edtcuentaIng.MaxLength = EmpresaData.LONCODCONTABLE;
            // The tree list builds its hierarchy from these rows using IdDepart as key and IdPadre
            // as parent field, as set up in the designer.
            DepartamentosRejilla.LoadAll();
            treeList1.ExpandAll();
            if (busca)
            {
                habilita(true);
                paneldatos.Visible = false;

            }
            else
            {
                habilita(false);

            }
        }

        /// <summary>
        /// Clears every panel field and hidden id for a new record; departmental control defaults
        /// to checked and business unit to unchecked.
        /// </summary>
        private void limpia()
        {
            edtcodigo.Text = "";
            edtpadre.Text = "";
            edtdescpadre.Text = "";
            edtdesc.Text = "";
            edtcuenta.Text = "";
            edtcuentaIng.Text = "";
            edtcentro.Text = "";
            edtdiario.Text = "";
            edtidpadreoculto.Text = "";
            edtidoculto.Text = "";
            obra = -1;
            apartado = -1;
            checkBoxcontrol.Checked = true;
            checkBoxunidadnegocio.Checked = false;
            // Runs after obra is reset to -1, so the section combo is emptied and unbound.
            Carga_Combo_Apartados();
            editobra.Text = "";
            tObra.Text = "";

        }

        /// <summary>
        /// Opens the department picker and, when at least one id comes back, writes the first
        /// department's code into the parent editor; the hidden parent id and description are
        /// filled from that code when edtpadre_Validating runs.
        /// </summary>
        private void edtpadre_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmSeleccionaDepartamento f = new FrmSeleccionaDepartamento(false, false);
            f.ShowDialog();
            f.Dispose();
            // The picker's seleccionado list is read after Dispose; only its first entry is used.
            if (f.seleccionado.Count > 0)
            {
                ErpDepartamentos departamento = new ErpDepartamentos();
                departamento.LoadByPrimaryKey(f.seleccionado[0]);
                edtpadre.Text = departamento.Codigo.ToString();
            }
        }

        private void treedep_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }
        /// <summary>
        /// Copies a department into the panel: the parent's code and name and the hidden parent id
        /// when it has one, the linked work's label and name, the section combo, the accounts,
        /// centre, journal, hidden id and both flags.
        /// </summary>
        private void carga_Datos(ErpDepartamentos dep)
        {
            edtcodigo.Text = dep.Codigo;
            if (dep.IdPadre.HasValue)
            {
                // The parent is read from the database by id to show its code and name next to the
                // hidden id.
                ErpDepartamentos pad = devuelve_Nodo(dep.IdPadre.Value);
                edtpadre.Text = pad.Codigo;
                edtdescpadre.Text = pad.Nombre;
                edtidpadreoculto.Text = dep.IdPadre.Value.ToString();
            }
            else
            {
                edtpadre.Text = "";
                edtdescpadre.Text = "";
                edtidpadreoculto.Text = "";
            }
            if (dep.ObraFk.HasValue)
                obra = dep.ObraFk.GetValueOrDefault();
            else
                obra = -1;

            if (obra != -1)
            {
                ErpObras o = new ErpObras();
                o.LoadByPrimaryKey(obra);
                // The work is shown as "client code / number - ejercicio", for example "C01 / 12 -
                // " followed by its ejercicio value.
                editobra.Text = o.ObraCodCliente + " / " + o.ObraNumero.ToString() + " - " + o.ObraEjercicio;
                tObra.Text = o.ObraNombre;
            }
            else
            {
                editobra.Text = "";
                tObra.Text = "";
            }
            // The combo is rebuilt for the work just set, which resets it to -1, so the stored
            // section has to be selected afterwards.
            Carga_Combo_Apartados();
            if (dep.ApartadoFk.HasValue)
            {
                apartado = dep.ApartadoFk.GetValueOrDefault();
                cmbapartados.SelectedValue = apartado;
            }
            else
            {
                apartado = -1;
            }
            edtdesc.Text = dep.Nombre;
            edtcuenta.Text = dep.CuentaC;
            edtcuentaIng.Text = dep.CuentaCIngresos;
            edtcentro.Text = dep.CentroContable;
            edtdiario.Text = dep.DiarioContable;
            edtidoculto.Text = dep.IdDepart.Value.ToString();
            checkBoxcontrol.Checked = dep.ControlDepartamental.GetValueOrDefault();
            checkBoxunidadnegocio.Checked = dep.UnidadNegocio.GetValueOrDefault();
        }
        /// <summary>
        /// Loads one department by primary key and returns it, or null when no row has that id;
        /// static so other code can use it without a form.
        /// </summary>
        public static ErpDepartamentos devuelve_Nodo(int id)
        {
            ErpDepartamentos dep = new ErpDepartamentos();
            if (dep.LoadByPrimaryKey(id))
                return dep;
            else
                return null;
        }
        /// <summary>
        /// In search mode or when opened only to create, Cancel closes the form with Cancel;
        /// otherwise it returns to browse mode and discards the pending changes in
        /// erpDepartamentosCollection1, such as a row added by New.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            if (busca || nuevo_desde_selecciona)
            {
                DialogResult = DialogResult.Cancel;
                Close();

            }
            else
            {
                habilita(false);
                treedep.Enabled = true;
                this.erpDepartamentosCollection1.RejectChanges();
            }
        }



        /// <summary>
        /// Expands every node of the tree list.
        /// </summary>
        private void tsExpandirarbol_Click(object sender, EventArgs e)
        {
            treeList1.ExpandAll();
        }

        /// <summary>
        /// Closes the form without setting a dialog result.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Collapses every node of the tree list.
        /// </summary>
        private void btncontraer_Click(object sender, EventArgs e)
        {
            treeList1.CollapseAll();
        }

        /// <summary>
        /// Edit: needs a department loaded in the panel (non-empty code), reloads that row by its
        /// hidden id into erpDepartamentosCollection1 and makes it actual, so Accept updates it in
        /// place.
        /// </summary>
        private void tsbttTabla_Click(object sender, EventArgs e)
        {
            if (edtcodigo.Text != "")
            {
                treedep.Enabled = false;
                nuevo = false;
                habilita(true);
                // QueryReset clears the previous filter on the shared collection before the new
                // one is applied.
                erpDepartamentosCollection1.QueryReset();
                erpDepartamentosCollection1.Query.Where(erpDepartamentosCollection1.Query.IdDepart.Equal(int.Parse(edtidoculto.Text)));
                if (erpDepartamentosCollection1.Query.Load())
                {
                    actual = erpDepartamentosCollection1[0];
                }
                else
                {
                    // The row could not be reloaded, for example if it was deleted meanwhile, so
                    // the form goes back to browse mode.
                    MessageBox.Show("Error en el posicionamiento");
                    habilita(false);
                }
                edtdesc.Focus();
            }
            else MessageBox.Show("Debe seleccionar un departamento");

        }

        /// <summary>
        /// Handler for the plain TreeView: reads the id from the node's Tag; in search mode it
        /// becomes the returned id, otherwise the department is shown in the panel.
        /// </summary>
        private void treedep_AfterSelect(object sender, TreeViewEventArgs e)
        {
            /*Para cuando se utilice como busqueda, cuando se pulse en un nodo, se debe de dar como valor a seleccionar*/
            ErpDepartamentos dep = FrmAdmDepartamentos.devuelve_Nodo(int.Parse(e.Node.Tag.ToString()));
            if (dep != null)
            {
                if (busca)
                    devuelve = dep.IdDepart.Value;
                else
                {
                    carga_Datos(dep);
                }
            }
        }

        /// <summary>
        /// Copy: reads the current department's name, accounts, centre, journal and control flag,
        /// then starts a new record and writes them into the blank panel; code, parent and work are
        /// left empty for the user to fill.
        /// </summary>
        private void btncopiar_Click(object sender, EventArgs e)
        {
            if (edtcodigo.Text != "")
            {
                nuevo = false;
                habilita(true);
                erpDepartamentosCollection1.QueryReset();
                erpDepartamentosCollection1.Query.Where(erpDepartamentosCollection1.Query.IdDepart.Equal(int.Parse(edtidoculto.Text)));
                if (erpDepartamentosCollection1.Query.Load())
                {
                    ErpDepartamentos padre_orig = erpDepartamentosCollection1[0];
                    string nom = erpDepartamentosCollection1[0].Nombre;
                    string ctac = erpDepartamentosCollection1[0].CuentaC;
                    string ctai = erpDepartamentosCollection1[0].CuentaCIngresos;
                    string diario = erpDepartamentosCollection1[0].DiarioContable;
                    string centro = erpDepartamentosCollection1[0].CentroContable;
                    bool ctrol = erpDepartamentosCollection1[0].ControlDepartamental.GetValueOrDefault();

                    // The values are captured first because the add-new handler below calls
                    // limpia, which clears every field.
                    this.erpDepartamentosCollection1.QueryReset();

                    // Reuses the New handler, which also sets nuevo back to true and makes actual
                    // a fresh row.
                    bindingNavigatorAddNewItem_Click(bindingNavigatorAddNewItem, new EventArgs());
                    edtdesc.Text = nom;
                    edtcuenta.Text = ctac;
                    edtcuentaIng.Text = ctai;
                    edtcentro.Text = centro;
                    edtdiario.Text = diario;
                    checkBoxcontrol.Checked = ctrol;
                    checkBoxunidadnegocio.Checked = ctrol;

                }
                else
                {
                    MessageBox.Show("Error en el posicionamiento");
                    habilita(false);
                }
            }
            else MessageBox.Show("Debe seleccionar un departamento");
        }

        /// <summary>
        /// Delete: if the department has children the whole subtree is removed after confirmation;
        /// otherwise only the department itself. In both paths budget lines for the affected ids,
        /// and their monthly rows, are deleted first after a second confirmation.
        /// </summary>
        private void BtnElimina_Click(object sender, EventArgs e)
        {
            if (edtcodigo.Text != "")
            {
                this.erpDepartamentosCollection1.QueryReset();
                // Loads the direct children only to decide which branch runs; the rows themselves
                // are not deleted from this collection.
                erpDepartamentosCollection1.Query.Where(erpDepartamentosCollection1.Query.IdPadre.Equal(int.Parse(edtidoculto.Text)));
                if (erpDepartamentosCollection1.Query.Load())
                {
                    if (galriVik.Genericas.mbox.msgbox("¿ Desea Eliminar El Departamento Seleccionado y sus Hijos ?", "Eliminar Linea", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                    {
                        try
                        {
                            List<int> hijos = new List<int>();
                            // Fills hijos with the descendant ids, then the selected id is added
                            // so the subtree and its root are handled together.
                            TiendaNegocio.Departamentos.obten_nodo_hijo_presupuesto(int.Parse(edtidoculto.Text), ref hijos);
                            hijos.Add(int.Parse(edtidoculto.Text));
                            ErpPresupuestariaCollection _issues72 = new ErpPresupuestariaCollection();
                            _issues72.Query.Where(_issues72.Query.IdDepartamento.In(hijos));
                            if (_issues72.Query.Load())
                            {
                                if (galriVik.Genericas.mbox.msgbox("Existen Relaciones en el Control Presupuestario con el departamento a eliminar, Sí Continua deberá repasar la Presupuestaría. ¿ Desea Eliminar El Departamento Seleccionado y sus Hijos ?", "Eliminar Linea", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                                {
                                    return;
                                }
                                // Monthly rows of each budget line are deleted before the budget
                                // lines, and budget lines before the departments, so rows that
                                // point to another row are removed first.
                                foreach (ErpPresupuestaria p in _issues72)
                                {
                                    ErpPresupuestariaMesesCollection pc = new ErpPresupuestariaMesesCollection();
                                    pc.Query.Where(pc.Query.PresupMesPresFk.Equal(p.IdPresupuestaria.GetValueOrDefault()));
                                    if (pc.Query.Load())
                                    {
                                        pc.MarkAllAsDeleted();
                                        pc.Save();
                                    }
                                }
                                _issues72.MarkAllAsDeleted();
                                _issues72.Save();
                            }
                            ErpDepartamentosCollection _departamentos = new ErpDepartamentosCollection();
                            _departamentos.Query.Where(_departamentos.Query.IdDepart.In(hijos));
                            if (_departamentos.Query.Load())
                            {
                                _departamentos.MarkAllAsDeleted();
                                _departamentos.Save();
                            }
                            DepartamentosRejilla.LoadAll();
                            bindingSource1.ResetBindings(false);
                        }
                        catch (Exception ex)
                        {
                            // Any failure in the subtree delete is caught and shown with the
                            // exception message; rows already saved before the failure stay
                            // deleted.
                            MessageBox.Show("Imposible Eliminar el Departamento, Existen relaciones con él o algunos de sus hijos, en el sistema.error: " + ex.Message);
                        }

                    }
                }
                else
                {
                    // Leaf department: a single confirmation, then the same budget cleanup limited
                    // to this one id.
                    if (MessageBox.Show("¿Está seguro de eliminar el departamento?", "Eliminar Departamento", MessageBoxButtons.YesNo)
                        == DialogResult.Yes)
                    {
                        ErpPresupuestariaCollection _issues72 = new ErpPresupuestariaCollection();
                        _issues72.Query.Where(_issues72.Query.IdDepartamento.Equal(int.Parse(edtidoculto.Text)));
                        if (_issues72.Query.Load())
                        {
                            if (galriVik.Genericas.mbox.msgbox("Existen Relaciones en el Control Presupuestario con el departamento a eliminar, Sí Continua deberá repasar la Presupuestaría. ¿ Desea Eliminar El Departamento Seleccionado ?", "Eliminar Linea", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                            {
                                return;
                            }
                            foreach (ErpPresupuestaria p in _issues72)
                            {
                                ErpPresupuestariaMesesCollection pc = new ErpPresupuestariaMesesCollection();
                                pc.Query.Where(pc.Query.PresupMesPresFk.Equal(p.IdPresupuestaria.GetValueOrDefault()));
                                if (pc.Query.Load())
                                {
                                    pc.MarkAllAsDeleted();
                                    pc.Save();
                                }
                            }
                            _issues72.MarkAllAsDeleted();
                            _issues72.Save();
                        }
                        // Reloads the department by id into the shared collection and deletes it,
                        // then refreshes the grid.
                        this.erpDepartamentosCollection1.QueryReset();
                        erpDepartamentosCollection1.Query.Where(erpDepartamentosCollection1.Query.IdDepart.Equal(int.Parse(edtidoculto.Text)));
                        if (erpDepartamentosCollection1.Query.Load())
                        {
                            erpDepartamentosCollection1.MarkAllAsDeleted();
                            erpDepartamentosCollection1.Save();
                            DepartamentosRejilla.LoadAll();
                            bindingSource1.ResetBindings(false);
                        }
                    }
                }

            }
            else MessageBox.Show("Debe seleccionar un departamento");
        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs whenever focus moves in the tree list: the bound ErpDepartamentos is shown in the
        /// panel and its id stored in devuelve, which is what search mode returns.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            ErpDepartamentos dep = (ErpDepartamentos)treeList1.GetDataRecordByNode(treeList1.FocusedNode);
            if (dep != null)
            {
                carga_Datos(dep);
                devuelve = dep.IdDepart.Value;
            }
        }

        /// <summary>
        /// Resolves the typed parent code: a match fills the hidden parent id, code and name; an
        /// unknown code cancels validation, clears the fields, keeps focus and shows a message; an
        /// empty code clears the parent so the department becomes a root.
        /// </summary>
        private void edtpadre_Validating(object sender, CancelEventArgs e)
        {
            if (edtpadre.Text.Trim() != "")
            {
                ErpDepartamentos de = new ErpDepartamentos();
                de.Query.Where(de.Query.Codigo.Equal(edtpadre.Text));
                if (de.Query.Load())
                {
                    edtidpadreoculto.Text = de.IdDepart.GetValueOrDefault().ToString();
                    edtpadre.Text = de.Codigo;
                    edtdescpadre.Text = de.Nombre;
                }
                else
                {
                    // Cancelling keeps focus in the editor until a valid code or an empty one is
                    // entered.
                    e.Cancel = true;
                    edtpadre.Text = "";
                    edtdescpadre.Text = "";
                    edtpadre.Focus();
                    MessageBox.Show("Código de departamento incorrecto");
                }
            }
            else
            {
                edtidpadreoculto.Text = "";
                edtpadre.Text = "";
                edtdescpadre.Text = "";

            }
        }

        /// <summary>
        /// Opens the work picker; a chosen id sets obra, the label and the name, while -1 (nothing
        /// chosen) clears the work; either way the section combo is rebuilt for the new obra.
        /// </summary>
        private void editobra_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            galriVik.FacturasProv.frmSeleccionaObra f = new galriVik.FacturasProv.frmSeleccionaObra(-1, "-1");
            f.ShowDialog();
            f.Dispose();
            if (f.seleccionado != -1)
            {
                int aux = f.seleccionado;
                ErpObras o = new ErpObras();
                o.LoadByPrimaryKey(aux);
                obra = aux;
                editobra.Text = o.ObraCodCliente + " / " + o.ObraNumero.ToString() + " - " + o.ObraEjercicio;
                tObra.Text = o.ObraNombre;
                Carga_Combo_Apartados();
            }
            else
            {
                obra = -1;
                editobra.Text = "";
                tObra.Text = "";
                Carga_Combo_Apartados();

            }

        }

        private void Carga_Combo_Apartados()
        {

            ErpObrasFaseCollection fases = new ErpObrasFaseCollection();
            fases.Query.Where(fases.Query.ObraFaseObraFk.Equal(obra));
            fases.Query.Load();
            if (obra != -1)
            {
                ErpObrasFase f = fases.AddNew();
                f.ObraFaseId = -1;
                f.ObraFaseDescripcion = "Todos";
                cmbapartados.DataSource = fases;
                cmbapartados.DisplayMember = "ObraFaseDescripcion";
                cmbapartados.ValueMember = "ObraFaseId";
                cmbapartados.SelectedValue = -1;
            }
            else
            {
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }
        }


        /// <summary>
        /// Keyboard handling for the form: Escape closes it, Enter or Down calls mcontrol(1) and Up
        /// calls mcontrol(-1); each check is independent, so only the matching key acts.
        /// </summary>
        private void FrmAdmDepartamentos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == Keys.Return | e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }


        }

        /// <summary>
        /// When opened only to create a department, a new record is started once the form is on
        /// screen.
        /// </summary>
        private void FrmAdmDepartamentos_Shown(object sender, EventArgs e)
        {
            if (nuevo_desde_selecciona)
            {
                bindingNavigatorAddNewItem_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Collapses the tree list from its context menu.
        /// </summary>
        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeList1.CollapseAll();
        }

        /// <summary>
        /// Expands the tree list from its context menu.
        /// </summary>
        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeList1.ExpandAll();
        }

        /// <summary>
        /// Marks as selected the nodes in treeList1.Nodes, the root-level collection; their
        /// children are not visited by this loop.
        /// </summary>
        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                node.Selected = true;
            }
        }

        /// <summary>
        /// Clears selection by loading every department and deselecting the node whose key matches
        /// its IdDepart.
        /// </summary>
        private void quitarSeleccionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErpDepartamentosCollection deptos = new ErpDepartamentosCollection();
            deptos.LoadAll();
            if (deptos.Query.Load())
            {
                foreach (ErpDepartamentos dep in deptos)
                {
                    // FindNodeByKeyID looks the node up through the KeyFieldName IdDepart set in
                    // the designer.
                    TreeListNode node = treeList1.FindNodeByKeyID(dep.IdDepart.GetValueOrDefault());
                    node.Selected = false;
                }
            }
        }

        private void eliminarDepartamentoEHijosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (galriVik.Genericas.mbox.msgbox("¿ Desea Eliminar El Departamento Seleccionado y sus Hijos ?", "Eliminar Linea", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                try
                {
                    List<int> hijos = new List<int>();
                    TiendaNegocio.Departamentos.obten_nodo_hijo_presupuesto(int.Parse(edtidoculto.Text), ref hijos);
                    hijos.Add(int.Parse(edtidoculto.Text));
                    ErpPresupuestariaCollection _issues72 = new ErpPresupuestariaCollection();
                    _issues72.Query.Where(_issues72.Query.IdDepartamento.In(hijos));
                    if (_issues72.Query.Load())
                    {
                        if (galriVik.Genericas.mbox.msgbox("Existen Relaciones en el Control Presupuestario con el departamento a eliminar, Sí Continua deberá repasar la Presupuestaría. ¿ Desea Eliminar El Departamento Seleccionado y sus Hijos ?", "Eliminar Linea", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                        {
                            return;
                        }
                        foreach (ErpPresupuestaria p in _issues72)
                        {
                            ErpPresupuestariaMesesCollection pc = new ErpPresupuestariaMesesCollection();
                            pc.Query.Where(pc.Query.PresupMesPresFk.Equal(p.IdPresupuestaria.GetValueOrDefault()));
                            if (pc.Query.Load())
                            {
                                pc.MarkAllAsDeleted();
                                pc.Save();
                            }
                        }
                        _issues72.MarkAllAsDeleted();
                        _issues72.Save();
                    }
                    ErpDepartamentosCollection _departamentos = new ErpDepartamentosCollection();
                    _departamentos.Query.Where(_departamentos.Query.IdDepart.In(hijos));
                    if (_departamentos.Query.Load())
                    {
                        _departamentos.MarkAllAsDeleted();
                        _departamentos.Save();
                    }
                    DepartamentosRejilla.LoadAll();
                    bindingSource1.ResetBindings(false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Imposible Eliminar el Departamento, Existen relaciones con él o algunos de sus hijos, en el sistema.error: " + ex.Message);
                }

            }

        }

        /// <summary>
        /// Asks for an accounting centre and writes it to every selected department and all of
        /// their descendants, then saves and reloads the grid; closing the input box aborts.
        /// </summary>
        private void definirCentroContableDepartamentosSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {

            object xx = galriVik.Genericas.InputBox.showInputBox("Asignar Centro Contable", "Introduzca el Centro Contable", "", 50);
            string a = "";
            if (xx != null)
            {
                try
                {
                    a = xx.ToString();
                }
                catch
                {
                    MessageBox.Show("Error Inexperado");
                    return;
                }
            }
            else return;

            // Collects ids without duplicates: selecting A, whose descendants are B and C,
            // together with B gives [A, B, C], because B is skipped once it is already in the
            // list.
            TreeListSelection selectedrow = treeList1.Selection;

            List<int> nodosid = new List<int>();
            foreach (TreeListNode node in selectedrow)
            {
                List<int> hijos = new List<int>();
                if (!nodosid.Contains((int)node.GetValue(colid)))
                {
                    nodosid.Add((int)node.GetValue(colid));
                    hijos = TiendaNegocio.Departamentos.devuelve_hijos((int)node.GetValue(colid));
                    foreach (int id in hijos)
                    {
                        if (!nodosid.Contains(id))
                        {
                            nodosid.Add(id);
                        }
                    }
                }
            }
            // Nothing selected means no query and no save.
            if (nodosid.Count == 0) return;
            ErpDepartamentosCollection _departamentos = new ErpDepartamentosCollection();
            _departamentos.Query.Where(_departamentos.Query.IdDepart.In(nodosid));
            if (_departamentos.Query.Load())
            {
                foreach (ErpDepartamentos d in _departamentos)
                {
                    d.CentroContable = a.ToString();
                }
                _departamentos.Save();
                DepartamentosRejilla.LoadAll();
                bindingSource1.ResetBindings(false);
            }


        }

        /// <summary>
        /// Same flow as the centre action, but the typed value goes to DiarioContable of the
        /// selected departments and their descendants.
        /// </summary>
        private void defenirDiarioADepartamentosSelccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {

            object xx = galriVik.Genericas.InputBox.showInputBox("Asignar Diario", "Introduzca el Diario", "", 50);
            string a = "";
            if (xx != null)
            {
                try
                {
                    a = xx.ToString();
                }
                catch
                {
                    MessageBox.Show("Error Inexperado");
                    return;
                }
            }
            else return;

            // Builds the same duplicate-free list of selected ids plus descendants returned by
            // devuelve_hijos.
            TreeListSelection selectedrow = treeList1.Selection;

            List<int> nodosid = new List<int>();
            foreach (TreeListNode node in selectedrow)
            {
                List<int> hijos = new List<int>();
                if (!nodosid.Contains((int)node.GetValue(colid)))
                {
                    nodosid.Add((int)node.GetValue(colid));
                    hijos = TiendaNegocio.Departamentos.devuelve_hijos((int)node.GetValue(colid));
                    foreach (int id in hijos)
                    {
                        if (!nodosid.Contains(id))
                        {
                            nodosid.Add(id);
                        }
                    }
                }
            }
            if (nodosid.Count == 0) return;
            ErpDepartamentosCollection _departamentos = new ErpDepartamentosCollection();
            _departamentos.Query.Where(_departamentos.Query.IdDepart.In(nodosid));
            if (_departamentos.Query.Load())
            {
                foreach (ErpDepartamentos d in _departamentos)
                {
                    d.DiarioContable = a.ToString();
                }
                _departamentos.Save();
                DepartamentosRejilla.LoadAll();
                bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Imports departments from a sheet chosen in FrmPedirExcel: column 0 is the code and
        /// column 1 the name; existing codes only get their name updated, new codes are created
        /// under the parent found from a prefix of the code, while a progress form is shown.
        /// </summary>
        private void insertarDepartamentosDesdeExcellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int codigo = 0;
            string dgito_control = "";

            DataTable tabla;

            Dictionary<int, List<List<string>>> diccionario = new Dictionary<int, List<List<string>>>();
            galriVik.Administracion.FrmPedirExcel _FrmPedirExcel = new galriVik.Administracion.FrmPedirExcel();
            // Cancelling the sheet dialog ends the import before anything is written.
            if (_FrmPedirExcel.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tabla = _FrmPedirExcel.table;

                _FrmPedirExcel.Dispose();

            }
            else
            {
                _FrmPedirExcel.Dispose();
                return;
            }


            // A progress form is started through HiloNuevoCN; FinalizarHilo is called on both the
            // success and the error path so it is ended either way.
            HiloNuevoCN hn = new HiloNuevoCN();
            hn.HiloDeCarga(delegate
            {
                return new galriVik.Genericas.frmBarraProgreso("Importando Departamentos");
            });

            try
            {

                foreach (DataRow row in tabla.Rows)
                {
                    if (row[0] != null)
                    {
                        bool esnumero = false;
                        try
                        {
                            // Rows whose code does not start with a digit are skipped; a DBNull or
                            // empty cell gives an empty string, the index throws and the catch
                            // leaves esnumero false.
                            esnumero = Char.IsNumber(row[0].ToString()[0]);
                        }
                        catch
                        {
                        }
                        if (esnumero)
                        {

                            string codigodepartamento = row[0].ToString().Trim();
                            string descripcion = "";
                            if (row[1] != null)
                            {
                                // Names longer than 100 characters are cut to their first 99; a
                                // 100-character name is kept whole.
                                if (row[1].ToString().Length > 100)
                                   descripcion = row[1].ToString().Substring(0, 99);
                                else
                                    descripcion = row[1].ToString();
                            }
                            ErpDepartamentos dep = new ErpDepartamentos(); ;
                            // The prefix is always empty in this import, so codes are matched and
                            // stored exactly as trimmed from the cell.
                            if (dep.Query.Where(dep.Query.Codigo.Equal(dgito_control + codigodepartamento)).Load())
                            {
                                dep.Nombre = descripcion;
                                dep.Save();
                            }
                            else
                            {
                                // A code not yet in the table is created only when its length is
                                // not 4 or 5; rows with those lengths can update an existing name
                                // but never add a department.
                                if (codigodepartamento.Length != 4 && codigodepartamento.Length != 5)
                                {
                                    var d = new ErpDepartamentos();
                                    d.AddNew();
                                    d.Codigo = dgito_control + codigodepartamento;
                                    d.Nombre = descripcion;
                                    d.ControlDepartamental = true;
                                    int largstring = codigodepartamento.Length - 1;
                                    // Codes longer than 5 characters are account-level rows: a
                                    // leading 6 also stores the code as the expense account, a
                                    // leading 7 as the income account, and their parent is the
                                    // first 3 characters. Example: "6290001" gets CuentaC
                                    // "6290001" and parent "629", while "629" gets parent "62".
                                    if (codigodepartamento.Length > 5)
                                    {
                                        if (codigodepartamento[0] == '6')
                                        {
                                            d.CuentaC = codigodepartamento;
                                        }
                                        else
                                            if (codigodepartamento[0] == '7')
                                            {
                                                d.CuentaCIngresos = codigodepartamento;
                                            }
                                        largstring = 3;
                                    }
                                    string padre = codigodepartamento.Substring(0, largstring);
                                    ErpDepartamentos dep2 = new ErpDepartamentos();
                                    // When no department has the parent code, the new row is saved
                                    // as a root, so parents must come earlier in the sheet than
                                    // their children.
                                    if (dep2.Query.Where(dep2.Query.Codigo.Equal(dgito_control + padre)).Load())
                                    {
                                        d.IdPadre = dep2.IdDepart.GetValueOrDefault();
                                    }
                                    d.Save();
                                }
                            }
                        }
                    }
                }
                hn.FinalizarHilo(5000);
                DepartamentosRejilla.LoadAll();
                bindingSource1.ResetBindings(false);

            }
            catch (Exception ex)
            {
                hn.FinalizarHilo(5000);
                MessageBox.Show("error inexperado," + ex.Message);
            }
        }

        /// <summary>
        /// Copies the selected business unit: asks for a new code and name, saves a new business
        /// unit under the same parent with the same accounts, centre, journal and control flag,
        /// then calls inserta_hijos to copy its children under it.
        /// </summary>
        private void duplicarNodoPrincipalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int codigo = 0;
            ErpDepartamentos dep = new ErpDepartamentos();

            // A hidden id that does not parse, or a department that is not a business unit, stops
            // the copy before any prompt.
            try
            {
                codigo = int.Parse(edtidoculto.Text);

                dep.LoadByPrimaryKey(codigo);
                if (!dep.UnidadNegocio.GetValueOrDefault())
                {
                    MessageBox.Show("Unidad de Negocio no seleccionado");
                    return;
                }
            }
            catch
            {
                return;
            }

            object xx = galriVik.Genericas.InputBox.showInputBox("Copiar Nodo Principal", "Introduzca el Codigo de Departamento", "", 2);
            string dgito_control = "";
            if (xx != null)
            {
                try
                {
                    dgito_control = xx.ToString();
                }
                catch
                {
                    MessageBox.Show("Error Inexperado");
                    return;
                }
                // Cancelling or leaving the code empty stops the copy; the name prompt below
                // follows the same rule.
                if (dgito_control == "") return;
            }
            else return;

            xx = galriVik.Genericas.InputBox.showInputBox("Copiar Unidad de Negocio", "Introduzca el Nombre del Departamento", "", 50);
            string nombreDep = "";
            if (xx != null)
            {
                try
                {
                    nombreDep = xx.ToString();
                }
                catch
                {
                    MessageBox.Show("Error Inexperado");
                    return;
                }
                if (nombreDep == "") return;
            }
            else return;

            var d = new ErpDepartamentos();
            d.Codigo = dgito_control;
            d.Nombre = nombreDep;
            d.CuentaCIngresos = dep.CuentaCIngresos;
            d.CuentaC = dep.CuentaC;
            d.CentroContable = dep.CentroContable;
            d.DiarioContable = dep.DiarioContable;
            d.ControlDepartamental = dep.ControlDepartamental.GetValueOrDefault();
            d.IdPadre = dep.IdPadre;
            d.UnidadNegocio = true;
            // The copy is saved first so its new IdDepart exists and can be passed to
            // inserta_hijos as the target parent, together with the old and new codes.
            d.Save();
            TiendaNegocio.Departamentos.inserta_hijos(dep.IdDepart.GetValueOrDefault(), d.IdDepart.GetValueOrDefault(), dep.Codigo, dgito_control);
            DepartamentosRejilla.LoadAll();
            bindingSource1.ResetBindings(false);

        }

        /// <summary>
        /// Turns departmental control on for the selected departments and all their descendants; if
        /// budget lines exist for any of those ids the user must confirm first.
        /// </summary>
        private void activarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeListSelection selectedrow = treeList1.Selection;

            List<int> nodosid = new List<int>();
            foreach (TreeListNode node in selectedrow)
            {
                List<int> hijos = new List<int>();
                if (!nodosid.Contains((int)node.GetValue(colid)))
                {
                    nodosid.Add((int)node.GetValue(colid));
                    hijos = TiendaNegocio.Departamentos.devuelve_hijos((int)node.GetValue(colid));
                    foreach (int id in hijos)
                    {
                        if (!nodosid.Contains(id))
                        {
                            nodosid.Add(id);
                        }
                    }
                }
            }
            // No selected node means nothing is queried or saved.
            if (nodosid.Count == 0) return;
            ErpPresupuestariaCollection _issues72 = new ErpPresupuestariaCollection();
            _issues72.Query.Where(_issues72.Query.IdDepartamento.In(nodosid));
            if (_issues72.Query.Load())
            {
                // Answering No leaves every department unchanged; budget lines are only checked,
                // never altered here.
                if (galriVik.Genericas.mbox.msgbox("Existen Relaciones en el Control Presupuestario con el departamento a activar, Sí Continua deberá repasar la Presupuestaría. ¿ Desea activar El Departamento Seleccionado y sus Hijos ?", "Eliminar Linea", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                {
                    return;
                }
            }

            ErpDepartamentosCollection _departamentos = new ErpDepartamentosCollection();
            _departamentos.Query.Where(_departamentos.Query.IdDepart.In(nodosid));
            if (_departamentos.Query.Load())
            {
                foreach (ErpDepartamentos d in _departamentos)
                {
                    d.ControlDepartamental = true;
                }
                _departamentos.Save();
                DepartamentosRejilla.LoadAll();
                bindingSource1.ResetBindings(false);
            }

        }

        /// <summary>
        /// Mirror of the activate action: after the same collection and budget check, control is
        /// switched off for the selected departments and their descendants.
        /// </summary>
        private void desactivarControlDepartamentalADepartamentosSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeListSelection selectedrow = treeList1.Selection;

            List<int> nodosid = new List<int>();
            foreach (TreeListNode node in selectedrow)
            {
                List<int> hijos = new List<int>();
                if (!nodosid.Contains((int)node.GetValue(colid)))
                {
                    nodosid.Add((int)node.GetValue(colid));
                    hijos = TiendaNegocio.Departamentos.devuelve_hijos((int)node.GetValue(colid));
                    foreach (int id in hijos)
                    {
                        if (!nodosid.Contains(id))
                        {
                            nodosid.Add(id);
                        }
                    }
                }
            }
            if (nodosid.Count == 0) return;
            ErpPresupuestariaCollection _issues72 = new ErpPresupuestariaCollection();
            _issues72.Query.Where(_issues72.Query.IdDepartamento.In(nodosid));
            if (_issues72.Query.Load())
            {
                // Answering No leaves every department unchanged.
                if (galriVik.Genericas.mbox.msgbox("Existen Relaciones en el Control Presupuestario con el departamento a desactivar, Sí Continua deberá repasar la Presupuestaría. ¿ Desea desactivar El Departamento Seleccionado y sus Hijos ?", "Eliminar Linea", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                {
                    return;
                }
            }

            ErpDepartamentosCollection _departamentos = new ErpDepartamentosCollection();
            _departamentos.Query.Where(_departamentos.Query.IdDepart.In(nodosid));
            if (_departamentos.Query.Load())
            {
                foreach (ErpDepartamentos d in _departamentos)
                {
                    d.ControlDepartamental = false;
                }
                _departamentos.Save();
                DepartamentosRejilla.LoadAll();
                bindingSource1.ResetBindings(false);
            }

        }

        /// <summary>
        /// Exports the tree list, as currently shown, through the shared Excel helper.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.ExportaExcel(treeList1, true, "", true, true);

        }

        /// <summary>
        /// Imports into the business unit loaded in the panel: its trimmed code becomes a prefix,
        /// the first character of each cell code is dropped, and the result is appended to that
        /// prefix before the same update-or-create rules as the plain import.
        /// </summary>
        private void insertarUnidadDeNegocioDesdeExcellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int codigo = 0;
            string dgito_control = "";
            try
            {
                // If the hidden id does not parse, codigo stays 0; when no department loads for
                // the id the prefix stays empty and codes are used without it.
                codigo = int.Parse(edtidoculto.Text);

            }
            catch
            {
            }

            ErpDepartamentos dep = new ErpDepartamentos();

            if (dep.LoadByPrimaryKey(codigo))
            {
                // A loaded department that is not a business unit stops the import with a message.
                if (!dep.UnidadNegocio.GetValueOrDefault())
                {
                    MessageBox.Show("El departamento  seleccionado no corresponde a una unidad de negocio");
                    return;
                }
                dgito_control = dep.Codigo.Trim();
            }
            DataTable tabla;

            Dictionary<int, List<List<string>>> diccionario = new Dictionary<int, List<List<string>>>();
            galriVik.Administracion.FrmPedirExcel _FrmPedirExcel = new galriVik.Administracion.FrmPedirExcel();
            if (_FrmPedirExcel.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tabla = _FrmPedirExcel.table;

                _FrmPedirExcel.Dispose();

            }
            else
            {
                _FrmPedirExcel.Dispose();
                return;
            }


            HiloNuevoCN hn = new HiloNuevoCN();
            hn.HiloDeCarga(delegate
            {
                return new galriVik.Genericas.frmBarraProgreso("Importando Departamentos");
            });

            try
            {

                foreach (DataRow row in tabla.Rows)
                {
                    if (row[0] != null)
                    {
                        string nodepartmento = "";
                        bool esnumero = false;
                        try
                        {
                            // Example with prefix "05": cell "1629" drops its first character to
                            // "629" and is stored as "05629", under parent "0562"; a one-character
                            // cell is skipped.
                            esnumero = Char.IsNumber(row[0].ToString()[0]);
                            nodepartmento = row[0].ToString().Trim();
                            if (nodepartmento.Length > 1)
                                nodepartmento = nodepartmento.Substring(1);
                            else esnumero = false;
                        }
                        catch
                        {
                        }
                        if (esnumero)
                        {

                            string descripcion = "";
                            if (row[1] != null)
                            {
                                if (row[1].ToString().Length > 100)
                                    descripcion = row[1].ToString().Substring(0, 99);
                                else
                                    descripcion = row[1].ToString();
                            }
                            ErpDepartamentos depart = new ErpDepartamentos(); ;
                            if (depart.Query.Where(depart.Query.Codigo.Equal(dgito_control + nodepartmento)).Load())
                            {
                                depart.Nombre = descripcion;
                                depart.Save();
                            }
                            else
                            {
                                // The 4 and 5 length test and the parent prefix are taken on the
                                // code after its first character is dropped, not on the full
                                // prefixed code.
                                if (nodepartmento.Length != 4 && nodepartmento.Length != 5)
                                {
                                    var d = new ErpDepartamentos();
                                    d.AddNew();
                                    d.Codigo = dgito_control + nodepartmento;
                                    d.Nombre = descripcion;
                                    d.ControlDepartamental = true;
                                    // Departments created by this import are never business units
                                    // themselves, and start with departmental control on.
                                    d.UnidadNegocio = false;
                                    int largstring = nodepartmento.Length - 1;
                                    if (nodepartmento.Length > 5)
                                    {
                                        if (nodepartmento[0] == '6')
                                        {
                                            d.CuentaC = nodepartmento;
                                        }
                                        else
                                            if (nodepartmento[0] == '7')
                                            {
                                                d.CuentaCIngresos = nodepartmento;
                                            }
                                        largstring = 3;
                                    }
                                    string padre = nodepartmento.Substring(0, largstring);
                                    ErpDepartamentos dep2 = new ErpDepartamentos();
                                    if (dep2.Query.Where(dep2.Query.Codigo.Equal(dgito_control + padre)).Load())
                                    {
                                        d.IdPadre = dep2.IdDepart.GetValueOrDefault();
                                    }
                                    d.Save();
                                }
                            }
                        }
                    }
                }
                hn.FinalizarHilo(5000);
                DepartamentosRejilla.LoadAll();
                bindingSource1.ResetBindings(false);

            }
            catch (Exception ex)
            {
                hn.FinalizarHilo(5000);
                MessageBox.Show("error inexperado," + ex.Message);
            }
        }

        /// <summary>
        /// Expands the typed expense account with remplaza_asterico to the company account length
        /// and writes the result back; empty text is left untouched.
        /// </summary>
        private void edtcuenta_Validating(object sender, CancelEventArgs e)
        {
            if(edtcuenta.Text.Trim()!="")
            {
                string cuenta= edtcuenta.Text.Trim();
                cuenta = TiendaNegocio.ProductoCN.remplaza_asterico(cuenta,TiendaComun.EmpresaData.LONCODCONTABLE);
                edtcuenta.Text = cuenta;
            }
        }

        /// <summary>
        /// Same expansion for the income account field.
        /// </summary>
        private void edtcuentaIng_Validating(object sender, CancelEventArgs e)
        {
            if (edtcuentaIng.Text.Trim() != "")
            {
                string cuenta = edtcuentaIng.Text.Trim();
                cuenta = TiendaNegocio.ProductoCN.remplaza_asterico(cuenta, TiendaComun.EmpresaData.LONCODCONTABLE);
                edtcuentaIng.Text = cuenta;
            }
        }

    }
}
