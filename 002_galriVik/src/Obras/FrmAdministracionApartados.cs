/*
 * Lets the user list, add, edit and delete the apartados (ErpObrasFase rows) of a single obra,
 * whose id is given to the constructor and filters every query. The rows load into
 * erpObrasFaseCollection1, which feeds both the grid and the bound editors through bindingSource1.
 * Browse mode and edit mode are switched by enabling the editor group and swapping the toolbar
 * buttons. The dependiente and departamento editors are not data-bound:
 * bindingSource1_CurrentChanged fills them from the current row, and btnacepta_Click resolves
 * their codes back to foreign keys before saving. When modo_nuevo is set, the form opens straight
 * into a new entry and closes after a single save or cancel, leaving the new id in seleccionado.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using BusinessObjects;
using EntitySpaces.Interfaces;
using DevExpress.XtraSpellChecker;
using galriVik.Genericas;
using galriVik.Departamentos;

namespace galriVik.Obras
{
	/// <summary>
	/// Administración de Apartados
	/// </summary>
	public class FrmAdministracionApartados : ControlFormulario.FormBase
	{
        /// <summary>
        /// Obra whose apartados are shown; set once in the constructor and used as the filter and
        /// foreign key for every load and save.
        /// </summary>
        private int id_obra;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDes;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit editnombre;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.ToolStripButton btnentrada;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private DevExpress.XtraEditors.TextEdit editnomdep;
        private DevExpress.XtraEditors.TextEdit editcoddep;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpObrasFaseCollection erpObrasFaseCollection1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.TextBox edtnombredep;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private System.Windows.Forms.Label lbldepar;
        /// <summary>
        /// Id of the department chosen in edtdepar, or -1 when none is chosen or the code is not
        /// found.
        /// </summary>
        private int departamento = -1;
        /// <summary>
        /// Department configured on the obra itself, read in the Load handler; -1 when the obra has
        /// none. edtdepar_Validating only accepts departments that descend from it.
        /// </summary>
        private int departamento_padre = -1;
        /// <summary>
        /// Set by the caller before showing the form: the Shown handler then starts a new entry,
        /// and accept or cancel close the form instead of returning to browse mode.
        /// </summary>
        public bool modo_nuevo = false;
        /// <summary>
        /// Id of the apartado saved in modo_nuevo, for the caller to read after the form closes;
        /// stays -1 if the user cancels.
        /// </summary>
        public int seleccionado = -1;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.CheckBox checkBoxPrecio;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colseguimiento;
        private System.Windows.Forms.ToolStripButton btnseries;
        private System.ComponentModel.IContainer components = null;
	
        /// <summary>
        /// Stores the obra id after InitializeComponent; nothing is loaded until the Load event.
        /// </summary>
        public FrmAdministracionApartados(int _id_obra)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            id_obra = _id_obra;
		}

        private void FrmAdministracionApartados_Load(object sender, System.EventArgs e)
        {
            // The grid is filled before the obra's department is read, so departamento_padre stays
            // -1 until the obra record loads.
            recarga();
            ErpObras o = new ErpObras();
            o.LoadByPrimaryKey(id_obra);
            if (o.ObraIddepartamento.HasValue)
                departamento_padre = o.ObraIddepartamento.GetValueOrDefault();

            // The price-exemption checkbox starts hidden and is only shown when this flag is set.
            if (TiendaComun.KeyData.Soy_Extintor)
                checkBoxPrecio.Visible = true;

        }

        /// <summary>
        /// Reloads the obra's apartados from the database, which drops any unsaved added or edited
        /// rows. It also clears the grid's sorting and filters and puts the form back into
        /// read-only browse mode.
        /// </summary>
        private void recarga()
        {
            erpObrasFaseCollection1.QueryReset();
            erpObrasFaseCollection1.Query.Where(erpObrasFaseCollection1.Query.ObraFaseObraFk == id_obra);
            erpObrasFaseCollection1.Query.Load();
            gridView1.ClearSorting();
            gridView1.ClearColumnsFilter();
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            gridControl1.RefreshDataSource();
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }

        private void FrmAdministracionApartados_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }


            // The search key only acts while bBuscar is visible, which the Enter and Leave
            // handlers limit to the time editcoddep or edtdepar has focus.
            if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }

        }

        /// <summary>
        /// true shows only Aceptar and Cancelar, for edit mode; false restores the browse buttons.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            btnseries.Visible = !hab;
            bSalir.Visible = !hab;
            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }

        /// <summary>
        /// Adds a new row to the collection and opens the editors on it. The grid is disabled so
        /// the current row cannot change until the user accepts or cancels.
        /// </summary>
        private void btnentrada_Click(object sender, System.EventArgs e)
        {

            ErpObrasFase reg = erpObrasFaseCollection1.AddNew();
            reg.ObraFaseId = id_obra;
            // Makes the last row current so the bound editors edit the entity just added.
            bindingSource1.MoveLast();
            gridControl1.Enabled = false;
            reg.ObrafasePrecioNoAplica= false;
            bindingSource1.ResetBindings(false);
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);
            // Suggests the next code as the obra's highest code plus one: with existing codes 1, 2
            // and 7 the top row is 7 and the box gets "8". An obra with no apartados gets "1".
            ErpObrasFase dep = new ErpObrasFase();
            dep.Query.es.Top = 1;
            dep.Query.Where(dep.Query.ObraFaseObraFk == id_obra);
            dep.Query.OrderBy(dep.Query.ObraFaseCodigo.Descending);
            if (!dep.Query.Load())
                editcod.Text = "1";
            else
                editcod.Text = (dep.ObraFaseCodigo.Value + 1).ToString();

            ErpObras o = new ErpObras();
            o.LoadByPrimaryKey(id_obra);
            // Pre-fills the department with the obra's own when it has one other than -1.
            if (o.ObraIddepartamento.HasValue && !(o.ObraIddepartamento.GetValueOrDefault() == -1))
            {
                rellena_datos_departamento(o.ObraIddepartamento.GetValueOrDefault());
            }

            editcod.Focus();

        }

        private void btnmodifica_Click(object sender, System.EventArgs e)
        {
            // Edits the current row in place; the grid stays disabled until accept or cancel.
            if (gridView1.DataRowCount > 0)
            {
                gridControl1.Enabled = false;
                Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");  
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }

        }

        /// <summary>
        /// Marks the current row deleted and saves the whole collection at once. Any exception from
        /// the save is reported as the apartado still having related records.
        /// </summary>
        private void btneliminar_Click(object sender, System.EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el apartado de la obra?", "", MessageBoxButtons.YesNo)==DialogResult.Yes)
                {
                    try
                    {
                        ErpObrasFase d = (ErpObrasFase)bindingSource1.Current;
                        d.MarkAsDeleted();
                        erpObrasFaseCollection1.Save();
                        MessageBox.Show("Se ha eliminado el apartado correctamente");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error al eliminar el apartado de la obra: El Apartado tiene relaciones Previas. Consulte a Su Administrador");
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }

        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validate() first runs the Validating handler of the focused editor, so an invalid
        /// dependiente or department code stops the save here.
        /// </summary>
        private void btnacepta_Click(object sender, System.EventArgs e)
        {
            if (!Validate())
                return;
 
            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();
                return;
            }

            if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("El campo nombre no puede estar vacío.");
                editnombre.Focus();
                return;
            }
            // The code must be unique within the obra. A row that already has an id is excluded
            // from the check so it does not clash with itself; a new row, whose id is still null,
            // is checked against all rows.
            ErpObrasFase dep = (ErpObrasFase)bindingSource1.Current;
            ErpObrasFase d = new ErpObrasFase();
            if (dep.ObraFaseId != null)
                d.Query.Where(d.Query.ObraFaseObraFk == id_obra & d.Query.ObraFaseId != dep.ObraFaseId & d.Query.ObraFaseCodigo == editcod.Text);
            else
                d.Query.Where(d.Query.ObraFaseObraFk == id_obra & d.Query.ObraFaseCodigo == editcod.Text);

            if (d.Query.Load())
            {
                MessageBox.Show("Error: El Código  ya existe.");
                editcod.Focus();
                return;
            }
            dep.ObraFaseObraFk = id_obra;
            // The dependiente code is resolved to its id by a lookup on Codigo; editcoddep's mask
            // ([0-9]+, at most 8 characters) keeps int.Parse within range, as 99999999 is below
            // int.MaxValue.
            if (editcoddep.Text.Trim() != "")
            {
                ErpDependientes de_de = new ErpDependientes();
                de_de.Query.Where(de_de.Query.Codigo == int.Parse(editcoddep.Text.Trim()));
                de_de.Query.Load();
                dep.ObraFaseDependienteFk = de_de.IdDependiente.Value;
            }
            else
                dep.ObraFaseDependienteFk = null;

            // The department is taken again from the edtdepar text rather than from the
            // departamento field; a code the lookup cannot find (-1) is stored as null.
            if (edtdepar.Text.Trim() != "")
            {
                int de_de = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                if (de_de != -1)
                {
                    dep.ObraFaseDepartamento  = de_de;

                }
                else
                    dep.ObraFaseDepartamento = null;
                
            }
            else
                dep.ObraFaseDepartamento = null;

            // EndEdit pushes any pending bound values into the entity before the collection is
            // saved.
            bindingSource1.EndEdit();
            erpObrasFaseCollection1.Save();
            // In modo_nuevo the id produced by the save is handed back through seleccionado and
            // the form closes; otherwise the form returns to browse mode on the saved row.
            if (modo_nuevo)
            {
                seleccionado = dep.ObraFaseId.GetValueOrDefault();
                Close();
            }
            else
            {
                bindingSource1.ResetBindings(false);
                Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
                Habilita_Botonera_Aceptar_Cancelar(false);
                gridControl1.Enabled = true;
            }
            
        }

        private void btncancela_Click(object sender, System.EventArgs e)
        {
            // In modo_nuevo cancelling just closes the form without saving anything.
            if (modo_nuevo)
            {
                Close();
            }
            else
            {
                // After cancelling the edit, recarga reloads from the database so a row added by
                // btnentrada_Click is discarded.
                bindingSource1.CancelEdit();
                bindingSource1.ResetBindings(false);
                Habilita_Botonera_Aceptar_Cancelar(false);
                gridControl1.RefreshDataSource();
                gridControl1.Enabled = true;
                recarga();
            }
        }


        /// <summary>
        /// Fills the unbound dependiente and department editors from whichever row becomes current.
        /// With an empty list Current is null and the property access throws, so the empty catch
        /// leaves the editors as they were.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, System.EventArgs e)
        {
            try
            {
                ErpObrasFase d = (ErpObrasFase)bindingSource1.Current;
                if (d.ObraFaseDependienteFk != null)
                {
                    ErpDependientes de_de = new ErpDependientes();
                    de_de.LoadByPrimaryKey(d.ObraFaseDependienteFk.Value);
                    editcoddep.Text = de_de.Codigo.Value.ToString();
                    editnomdep.Text = de_de.Nombre;
                }
                else
                {
                    editcoddep.Text = "";
                    editnomdep.Text = "";

                }
                // A null department becomes 0 here and is passed to rellena_datos_departamento,
                // which clears the editors when no department is found.
                rellena_datos_departamento(d.ObraFaseDepartamento.GetValueOrDefault());

            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs only while the editor is enabled, that is in edit mode. An unknown code clears both
        /// boxes and sets e.Cancel, which keeps focus in the editor; an empty code just clears the
        /// name.
        /// </summary>
        private void editcoddep_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editcoddep.Enabled)
            {
                if (editcoddep.Text.Trim() != "")
                {
                    ErpDependientes de_de = new ErpDependientes();
                    de_de.Query.Where(de_de.Query.Codigo == int.Parse(editcoddep.Text));
                    if (de_de.Query.Load())
                    {
                        editcoddep.Text = Convert.ToString(de_de.Codigo.Value);
                        editnomdep.Text = de_de.Nombre;
                        e.Cancel = false;
                    }
                    else
                    {
                        editcoddep.Text = "";
                        editnomdep.Text = "";
                        MessageBox.Show("Error, dependiente no válido");
                        editcoddep.Focus();
                        e.Cancel = true;
                    }
                }
                else
                {
                    editnomdep.Text = "";
                    e.Cancel = false;
                }
            }

        }

        /// <summary>
        /// Matches on the name of the focused control's parent, so the lookup only runs when focus
        /// is inside the editcoddep or edtdepar editor; for any other focus it does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            switch (ActiveControl.Parent.Name)
            {
                case "editcoddep":
                    // An empty string from the selector means nothing was chosen, and the current
                    // code is kept.
                    string iddep2 = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes);
                    if (iddep2 != "")
                    {
                        editcoddep.Text = iddep2;
                    }
                    break;
                case "edtdepar":
                    galriVik.Departamentos.FrmSeleccionaDepartamento li = new galriVik.Departamentos.FrmSeleccionaDepartamento(false,false);
                    li.ShowDialog(); li.Dispose();
                    // Only the first selected department is used; its code goes into edtdepar for
                    // later validation.
                    if (li.seleccionado.Count > 0)
                    {
                        ErpDepartamentos pr = new ErpDepartamentos();
                        pr.LoadByPrimaryKey(li.seleccionado[0]);
                        edtdepar.Text = pr.Codigo.ToString();
                    }                    
                    break;
            }
        }

        private void editcoddep_Leave(object sender, System.EventArgs e)
        {
            bBuscar.Visible=false;
        }

        private void editcoddep_Enter(object sender, System.EventArgs e)
        {
            bBuscar.Visible=true;
        }

        /// <summary>
        /// Same department picker as the edtdepar branch of bBuscar_Click, opened from the editor's
        /// own button.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            galriVik.Departamentos.FrmSeleccionaDepartamento li = new galriVik.Departamentos.FrmSeleccionaDepartamento(false, false);
            li.ShowDialog(); li.Dispose();
            if (li.seleccionado.Count > 0)
            {
                ErpDepartamentos pr = new ErpDepartamentos();
                pr.LoadByPrimaryKey(li.seleccionado[0]);
                edtdepar.Text = pr.Codigo.ToString();
            }
        }

        /// <summary>
        /// Shows the code and name of the department with the given id and stores its id in
        /// departamento; when none is found both boxes are cleared and departamento becomes -1.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            ErpDepartamentos pr = FrmAdmDepartamentos.devuelve_Nodo(iddep);
            if (pr != null)
            {               
                edtdepar.Text = pr.Codigo;
                edtnombredep.Text = pr.Nombre;
                departamento = pr.IdDepart.GetValueOrDefault();
            }
            else
            {
                departamento = -1;
                edtdepar.Text = "";
                edtnombredep.Text = "";
            }
        }
        /// <summary>
        /// Turns the typed code into a department id. A department that does not descend from the
        /// obra's is rejected and the obra's own department is shown again; an unknown code clears
        /// the name and sets departamento to -1.
        /// </summary>
        private void edtdepar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {


            if (edtdepar.Text.Trim() != "")
            {
                int v = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                if (v != -1)
                {
                    if (TiendaNegocio.Departamentos.es_descendente(departamento_padre, v))
                    {
                        departamento = v;
                        rellena_datos_departamento(departamento);
                    }
                    else
                    {
                        MessageBox.Show("No se puede seleccionar un departamento no descendiente del configurado a la obra");
                                             rellena_datos_departamento(departamento_padre);
                    }
                }
                else
                {
                    MessageBox.Show("El departamento seleccionado no se encuentra");
                    edtnombredep.Text = "" ;
                    departamento = -1;
                    edtdepar.Focus();
                }
            }
            else
            {
                departamento = -1;
                edtnombredep.Text = "";
            }

        }

        /// <summary>
        /// Shared KeyUp handler for editcod, editnombre, editcoddep and edtdepar: Return and Down
        /// call mcontrol with 1, Up calls it with -1.
        /// </summary>
        private void editcod_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }

            if (e.KeyCode == Keys.Down)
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

        private void edtdepar_Leave(object sender, System.EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void edtdepar_Enter(object sender, System.EventArgs e)
        {
            bBuscar.Visible = true;
        }

        /// <summary>
        /// Shown fires after Load, so in modo_nuevo the new entry starts with the grid loaded and
        /// departamento_padre already set.
        /// </summary>
        private void FrmAdministracionApartados_Shown(object sender, EventArgs e)
        {
            if (modo_nuevo)
                btnentrada_Click(sender, new EventArgs());

        }

        /// <summary>
        /// Opens the series window for the current apartado of this obra; it is shown modally and
        /// disposed when it closes.
        /// </summary>
        private void btnseries_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                var re = (ErpObrasFase)bindingSource1.Current;
                FrmApartadoSeries ffs = new FrmApartadoSeries(id_obra, re.ObraFaseId.GetValueOrDefault());
                ffs.ShowDialog();ffs.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. editcod, editnombre, textEdit1 and checkBoxPrecio are bound through
        /// bindingSource1 to ObraFaseCodigo, ObraFaseDescripcion, ObraFaseSeguimiento and
        /// ObrafasePrecioNoAplica; editcoddep and edtdepar are unbound and filled by code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label caja_codigoLabel;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAdministracionApartados));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpObrasFaseCollection1 = new BusinessObjects.ErpObrasFaseCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseguimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.checkBoxPrecio = new System.Windows.Forms.CheckBox();
            this.edtnombredep = new System.Windows.Forms.TextBox();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.lbldepar = new System.Windows.Forms.Label();
            this.editnomdep = new DevExpress.XtraEditors.TextEdit();
            this.editcoddep = new DevExpress.XtraEditors.TextEdit();
            this.editnombre = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.btnseries = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            label1 = new System.Windows.Forms.Label();
            caja_codigoLabel = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(624, 565);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(624, 33);
            this.lblTitulo.Text = "Administración de Apartados";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(624, 565);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(114, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(66, 13);
            label1.TabIndex = 43;
            label1.Text = "Descripción:";
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(6, 40);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(43, 13);
            caja_codigoLabel.TabIndex = 2;
            caja_codigoLabel.Text = "Código:";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.ForeColor = System.Drawing.SystemColors.ControlText;
            label18.Location = new System.Drawing.Point(7, 111);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(42, 13);
            label18.TabIndex = 89;
            label18.Text = "Depen:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(7, 76);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(62, 13);
            label2.TabIndex = 185;
            label2.Text = "Referencia:";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(624, 245);
            this.gridControl1.TabIndex = 45;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpObrasFaseCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpObrasFaseCollection1
            // 
            this.erpObrasFaseCollection1.AllowDelete = true;
            this.erpObrasFaseCollection1.AllowEdit = true;
            this.erpObrasFaseCollection1.AllowNew = true;
            this.erpObrasFaseCollection1.EnableHierarchicalBinding = true;
            this.erpObrasFaseCollection1.Filter = "";
            this.erpObrasFaseCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpObrasFaseCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodigo,
            this.colDes,
            this.colseguimiento});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "ObraFaseId";
            this.colId.Name = "colId";
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "ObraFaseCodigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 88;
            // 
            // colDes
            // 
            this.colDes.Caption = "Descripción";
            this.colDes.FieldName = "ObraFaseDescripcion";
            this.colDes.Name = "colDes";
            this.colDes.Visible = true;
            this.colDes.VisibleIndex = 1;
            this.colDes.Width = 393;
            // 
            // colseguimiento
            // 
            this.colseguimiento.Caption = "Referencia";
            this.colseguimiento.FieldName = "ObraFaseSeguimiento";
            this.colseguimiento.Name = "colseguimiento";
            this.colseguimiento.Visible = true;
            this.colseguimiento.VisibleIndex = 2;
            this.colseguimiento.Width = 125;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.textEdit1);
            this.groupBox1.Controls.Add(this.checkBoxPrecio);
            this.groupBox1.Controls.Add(this.edtnombredep);
            this.groupBox1.Controls.Add(this.edtdepar);
            this.groupBox1.Controls.Add(this.lbldepar);
            this.groupBox1.Controls.Add(this.editnomdep);
            this.groupBox1.Controls.Add(this.editcoddep);
            this.groupBox1.Controls.Add(label18);
            this.groupBox1.Controls.Add(this.editnombre);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.editcod);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 284);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 221);
            this.groupBox1.TabIndex = 46;
            this.groupBox1.TabStop = false;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ObraFaseSeguimiento", true));
            this.textEdit1.Location = new System.Drawing.Point(75, 73);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.MaxLength = 50;
            this.textEdit1.Size = new System.Drawing.Size(501, 20);
            this.textEdit1.TabIndex = 45;
            // 
            // checkBoxPrecio
            // 
            this.checkBoxPrecio.AutoSize = true;
            this.checkBoxPrecio.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ObrafasePrecioNoAplica", true));
            this.checkBoxPrecio.Location = new System.Drawing.Point(13, 176);
            this.checkBoxPrecio.Name = "checkBoxPrecio";
            this.checkBoxPrecio.Size = new System.Drawing.Size(152, 17);
            this.checkBoxPrecio.TabIndex = 183;
            this.checkBoxPrecio.Text = "No Aplicar Precio Contrato";
            this.checkBoxPrecio.UseVisualStyleBackColor = true;
            this.checkBoxPrecio.Visible = false;
            // 
            // edtnombredep
            // 
            this.edtnombredep.Enabled = false;
            this.edtnombredep.Location = new System.Drawing.Point(151, 141);
            this.edtnombredep.Name = "edtnombredep";
            this.edtnombredep.Size = new System.Drawing.Size(425, 21);
            this.edtnombredep.TabIndex = 182;
            this.edtnombredep.TabStop = false;
            this.edtnombredep.Tag = "I";
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new System.Drawing.Point(55, 141);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdepar.Size = new System.Drawing.Size(90, 20);
            this.edtdepar.TabIndex = 180;
            this.edtdepar.Tag = "B";
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Enter += new System.EventHandler(this.edtdepar_Enter);
            this.edtdepar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcod_KeyUp);
            this.edtdepar.Leave += new System.EventHandler(this.edtdepar_Leave);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // lbldepar
            // 
            this.lbldepar.AutoSize = true;
            this.lbldepar.Location = new System.Drawing.Point(10, 145);
            this.lbldepar.Name = "lbldepar";
            this.lbldepar.Size = new System.Drawing.Size(41, 13);
            this.lbldepar.TabIndex = 181;
            this.lbldepar.Text = "Dpto. :";
            // 
            // editnomdep
            // 
            this.editnomdep.Location = new System.Drawing.Point(117, 108);
            this.editnomdep.Name = "editnomdep";
            this.editnomdep.Properties.MaxLength = 250;
            this.editnomdep.Properties.ReadOnly = true;
            this.editnomdep.Size = new System.Drawing.Size(459, 20);
            this.editnomdep.TabIndex = 88;
            this.editnomdep.TabStop = false;
            // 
            // editcoddep
            // 
            this.editcoddep.Location = new System.Drawing.Point(56, 108);
            this.editcoddep.Name = "editcoddep";
            this.editcoddep.Properties.Mask.EditMask = "[0-9]+";
            this.editcoddep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcoddep.Properties.MaxLength = 8;
            this.editcoddep.Size = new System.Drawing.Size(52, 20);
            this.editcoddep.TabIndex = 87;
            this.editcoddep.Enter += new System.EventHandler(this.editcoddep_Enter);
            this.editcoddep.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcod_KeyUp);
            this.editcoddep.Leave += new System.EventHandler(this.editcoddep_Leave);
            this.editcoddep.Validating += new System.ComponentModel.CancelEventHandler(this.editcoddep_Validating);
            // 
            // editnombre
            // 
            this.editnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ObraFaseDescripcion", true));
            this.editnombre.Location = new System.Drawing.Point(186, 37);
            this.editnombre.Name = "editnombre";
            this.editnombre.Properties.MaxLength = 50;
            this.editnombre.Size = new System.Drawing.Size(390, 20);
            this.editnombre.TabIndex = 44;
            this.editnombre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcod_KeyUp);
            // 
            // editcod
            // 
            this.editcod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ObraFaseCodigo", true));
            this.editcod.Location = new System.Drawing.Point(55, 37);
            this.editcod.Name = "editcod";
            this.editcod.Properties.Mask.EditMask = "[0-9]+";
            this.editcod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcod.Properties.MaxLength = 8;
            this.editcod.Size = new System.Drawing.Size(53, 20);
            this.editcod.TabIndex = 42;
            this.editcod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcod_KeyUp);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnentrada,
            this.btnmodifica,
            this.toolStripSeparator4,
            this.btneliminar,
            this.btnseries,
            this.toolStripSeparator1,
            this.bSalir,
            this.btnacepta,
            this.btncancela,
            this.bBuscar});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 536);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(624, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 47;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(110, 26);
            this.btnentrada.Text = "Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(111, 26);
            this.btnmodifica.Text = "Modificar Datos";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(109, 26);
            this.btneliminar.Text = "Eliminar Datos";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // btnseries
            // 
            this.btnseries.Image = Resource22.document_open;
            this.btnseries.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnseries.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnseries.Name = "btnseries";
            this.btnseries.Size = new System.Drawing.Size(153, 26);
            this.btnseries.Text = "Admistración de Series";
            this.btnseries.Click += new System.EventHandler(this.btnseries_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 20);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 20);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // FrmAdministracionApartados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 565);
            this.Name = "FrmAdministracionApartados";
            this.Text = "Administración de Apartados";
            this.Titulo = "Administración de Apartados";
            this.Load += new System.EventHandler(this.FrmAdministracionApartados_Load);
            this.Shown += new System.EventHandler(this.FrmAdministracionApartados_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmAdministracionApartados_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
	}
}
