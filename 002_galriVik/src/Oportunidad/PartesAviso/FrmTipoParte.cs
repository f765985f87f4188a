/*
 * Maintains the part-type records (ErpTipoParte) in a single form: a top grid lists every type,
 * and the group boxes below edit the current one, including its billing flags, the price source
 * per charge kind and its linked ISO norms. bindingSource1 wraps erpTipoParteCollection1 and
 * drives the grid and all bound editors. bindingSource2 follows the current type's child
 * collection of norm links. New, Modify and Delete switch the toolbar into an Accept/Cancel mode.
 * Accept validates, saves and reloads through recarga. comprueba_norma then decides whether the
 * ISO tab shows the norm grid or a message.
 */
#region Using directives

using System;
using System.Collections.Generic;
using BusinessObjects;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using ControlFormulario;
using EntitySpaces.Interfaces;
using galriVik.Genericas;

using Infragistics.Win.UltraWinTabControl;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

#endregion


namespace galriVik.Oportunidad.PartesAviso
{
    public class FrmTipoParte : ControlFormulario.FormBase
    {
        #region Declaration
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnentrada;
        private ToolStripButton btnmodifica;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btneliminar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit editnombre;
        private DevExpress.XtraEditors.TextEdit editcod;
        /// <summary>
        /// Holds every part type loaded by LoadAll; all edits, inserts and deletes reach the
        /// database only through its Save calls.
        /// </summary>
        private ErpTipoParteCollection erpTipoParteCollection1;
        /// <summary>
        /// Parent binding source over erpTipoParteCollection1. Its Current row is the record the
        /// edit controls, the ISO tab and the delete and accept handlers all act on.
        /// </summary>
        private BindingSource bindingSource1;
        private GroupBox groupBox2;
        private CheckBox checkBoxMan;
        private CheckBox checkBoxActivo;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private GroupBox groupBox21;
        private CheckBox checkBoxcontroldep;
        private GroupBox groupBox20;
        private DevExpress.XtraEditors.RadioGroup radioGrouptipodes;
        private GroupBox groupBoxFacturable;
        private CheckBox checkBoxFacturarTercero;
        private CheckBox checkBoxFacturarGastos;
        private CheckBox checkBoxFacturarMaquinaria;
        private CheckBox checkBoxFacturarMaterial;
        private CheckBox checkBoxFacturarManoObra;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private GroupBox groupBox3;
        private DevExpress.XtraEditors.RadioGroup radioGroupMaterialFac;
        private GroupBox groupBox7;
        private DevExpress.XtraEditors.RadioGroup radioGroupManoObraFac;
        private GroupBox groupBox9;
        private DevExpress.XtraEditors.RadioGroup radioGroupMaquinariaFac;
        private GroupBox groupBox17;
        private DevExpress.XtraEditors.RadioGroup radioGroupTerceroFac;
        private GroupBox groupBox18;
        private DevExpress.XtraEditors.RadioGroup radioGroupPrecioTerceroNoFacturable;
        private GroupBox groupBox8;
        private DevExpress.XtraEditors.RadioGroup radioGroupMaquinariaNoFac;
        private GroupBox groupBox6;
        private DevExpress.XtraEditors.RadioGroup radioGroupManoObraNoFac;
        private GroupBox groupBox5;
        private DevExpress.XtraEditors.RadioGroup radioGroupMaterialNoFac;
        private DevExpress.XtraEditors.TextEdit edtseriedes;
        private CheckBox checkBox1;
        private ComboBox comboBoxPrioridad;
        private UltraTabPageControl ultraTabPageControl4;
        /// <summary>
        /// Outer panel on the ISO tab holding labelMSN; paneliso is nested inside it, so hiding
        /// this panel would also hide the norm grid.
        /// </summary>
        private Panel panelNoISO;
        private Label labelMSN;
        private Panel paneliso;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn coldescrip;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigoregla;
        private DevExpress.XtraGrid.Columns.GridColumn colquitaregla;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private Panel panel3;
        private Button button3;
        private DevExpress.XtraEditors.ButtonEdit edtregla;
        /// <summary>
        /// Child binding source with DataMember ErpTipoparteReglasCollectionByTiporeglaTipoFk over
        /// bindingSource1, so its list changes whenever the current part type changes.
        /// </summary>
        private BindingSource bindingSource2;
        private DevExpress.XtraGrid.Columns.GridColumn colidregla;
        private DevExpress.XtraEditors.ButtonEdit editserie;
        private DevExpress.XtraEditors.TextEdit editnomregla;
        private GroupBox groupBox4;
        private ComboBox comboBoxplantillacerrada;
        private ComboBox comboBoxplatillaabierta;
        /// <summary>
        /// Set to true while the combo boxes are being filled and reset to false afterwards.
        /// </summary>
        private bool iniciando = false;
        /// <summary>
        /// Image cache keyed by name; the "Elimina" entry, added in FrmTipoParte_Load, is what the
        /// Quitar column of the norm grid shows.
        /// </summary>
        private System.Collections.Hashtable Images = new System.Collections.Hashtable();

        private System.Drawing.Bitmap Img_Elimina = null;


        #endregion Declaration

        private System.ComponentModel.IContainer components = null;

        /*----------------------------------
         * Constructor
         * ---------------------------------*/
        #region Constructor
        public FrmTipoParte()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // The combos are filled after InitializeComponent, because their SelectedValue
            // bindings to bindingSource1 need the controls and their lists to exist first.
            Inicializar_Combo_Prioridad();
            Inicializar_Combo_Plantilla_abierta();
            Inicializar_Combo_Plantilla_cerrada();

        }
        #endregion constructor

        /*----------------------------------
         * Section Validaciones
         * ---------------------------------*/

        #region Validaciones
        private void editserie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A disabled editor is not checked. An empty code is accepted and clears the
            // description; any other code must match an ErpSeries row, otherwise focus is held in
            // the field.
            if (editserie.Enabled)
            {
                if (editserie.Text.Trim() == "")
                {
                    edtseriedes.Text = "";
                    e.Cancel = false;
                }
                else
                {
                    //Comprobamos si la serie seleccionada existe
                    BusinessObjects.ErpSeries Serie = new BusinessObjects.ErpSeries();
                    // The trimmed text is matched against SerieCodigo; on a match the series
                    // description fills the read-only edtseriedes.
                    Serie.Query.Where(Serie.Query.SerieCodigo.Equal(editserie.Text.Trim()));
                    if (Serie.Query.Load())
                    {
                        edtseriedes.Text = Serie.SerieDescripcion;
                        e.Cancel = false;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Serie no encontrada");
                        e.Cancel = true;
                    }
                }
            }
        }

        #endregion Validaciones

        /*----------------------------------
         * Section Botonera
         * ---------------------------------*/

        #region Combonera
        private void btnentrada_Click(object sender, System.EventArgs e)
        {
            // AddNew appends the row to the collection. MoveLast then makes it
            // bindingSource1.Current, so the bound editors show the new record.
            BusinessObjects.ErpTipoParte NuevaEntrada = erpTipoParteCollection1.AddNew();
            bindingSource1.MoveLast();

            // The grid is disabled so the current row cannot change while the new record is
            // half-filled; recarga enables it again.
            gridControl1.Enabled = false;
            //Inicializamos valores
            NuevaEntrada.TipoParteDefecto = false;
            NuevaEntrada.ParteControlCalidad = false;
            NuevaEntrada.TipoParteDefectoServicios = false;
            NuevaEntrada.ObraControlDepar = false;
            NuevaEntrada.ObraTipoDesglose = false;
            NuevaEntrada.ObraFacturarGasto = true;
            NuevaEntrada.ObraFacturarManoObra = true;
            NuevaEntrada.ObraFacturarMaterial = true;
            NuevaEntrada.ObraFacturarTercero = true;
            NuevaEntrada.ObraFacturarMaquinaria = true;
            BusinessObjects.ErpPrioridadParteCollection op = new BusinessObjects.ErpPrioridadParteCollection();
            op.LoadAll();
            // The first priority returned by LoadAll becomes the default priority of the new type.
            NuevaEntrada.TipoPartePrioridadFk = op[0].PrioridadId.GetValueOrDefault();
            // "P" is a value of the labour, machinery and third-party radio groups, and "T" a
            // value of the material groups, so each radio group starts with a valid selection.
            NuevaEntrada.ObraTipoPrecioManoObraFac = "P";
            NuevaEntrada.ObraTipoPrecioManoObraNoFac = "P";
            NuevaEntrada.ObraTipoPrecioMaquinariaFac = "P";
            NuevaEntrada.ObraTipoPrecioMaquinariaNoFac = "P";
            NuevaEntrada.ObraTipoPrecioTerceroNoFac = "P";
            NuevaEntrada.ObraTipoPrecioTerceroFac = "P";
            NuevaEntrada.ObraTipoPrecioMaterialFac = "T";
            NuevaEntrada.ObraTipoPrecioMaterialNoFac = "T";
            // ResetBindings makes the bound editors reread the defaults that were just assigned to
            // the entity.
            bindingSource1.ResetBindings(false);
            //Habilitamos controles
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox2.Controls, true, "255");

            // Entering edit mode swaps the toolbar; btnacepta and btncancela are the only ways
            // back.
            Habilita_Botonera_Aceptar_Cancelar(true);

            editcod.Focus();
        }


        /// <summary>
        /// Shows either the browse buttons (hab false) or the Accept/Cancel pair (hab true), never
        /// both sets at once.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            bSalir.Visible = !hab;

            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }
        #endregion Botonera
        private void Inicializar_Combo_Prioridad()
        {
            iniciando = true;
            ErpPrioridadParteCollection prioridades = new ErpPrioridadParteCollection();
            prioridades.LoadAll();
            // The priority list supplies the items; SelectedValue is bound to
            // TipoPartePrioridadFk, so each item's PrioridadId is what gets stored.
            comboBoxPrioridad.DataSource = prioridades;
            comboBoxPrioridad.DisplayMember = "PrioridadNombre";
            comboBoxPrioridad.ValueMember = "PrioridadId";
            comboBoxPrioridad.SelectedIndex = 0;
            iniciando = false;
        }
        private void Inicializar_Combo_Plantilla_abierta()
        {

            iniciando = true;
            ErpPlantillasMailCollection plantillasaviso = new ErpPlantillasMailCollection();
            plantillasaviso.LoadAll();
            // Both template combos load their own ErpPlantillasMailCollection; the selected
            // IdPlantilla goes to PlantillaAbierto here and to PlantillaCerrado in the next
            // method.
            comboBoxplatillaabierta.DataSource = plantillasaviso;
            comboBoxplatillaabierta.DisplayMember = "Descripcion";
            comboBoxplatillaabierta.ValueMember = "IdPlantilla";
            comboBoxplatillaabierta.SelectedIndex = 0;
            iniciando = false;
        }
        private void Inicializar_Combo_Plantilla_cerrada()
        {

            iniciando = true;
            ErpPlantillasMailCollection plantillasaviso = new ErpPlantillasMailCollection();
            plantillasaviso.LoadAll();
            comboBoxplantillacerrada.DataSource = plantillasaviso;
            comboBoxplantillacerrada.DisplayMember = "Descripcion";
            comboBoxplantillacerrada.ValueMember = "IdPlantilla";
            comboBoxplantillacerrada.SelectedIndex = 0;
            iniciando = false;
        }

        private void btnmodifica_Click(object sender, System.EventArgs e)
        {
            // Editing needs a selected grid row. Only the editors and the toolbar change here; the
            // record is saved in btnacepta_Click.
            if (gridView1.SelectedRowsCount > 0)
            {
                //Desactivamos el Grid
                gridControl1.Enabled = false;
                //Habilitamos Datos
                galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox2.Controls, true, "255");
                //Activamos botones
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void btneliminar_Click(object sender, System.EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // Norm links that point to the type are deleted and saved first, then the type
                // itself. Any exception in the sequence ends in a single error message.
                DialogResult dr = MessageBox.Show("¿Desea eliminar el tipo seleccionado?", "", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        BusinessObjects.ErpTipoParte TipoParte = (BusinessObjects.ErpTipoParte)bindingSource1.Current;
                        //Comprobamos si tiene asociada reglas, si es asi se eliminan los registros de reglas _ tipos
                        BusinessObjects.ErpTipoparteReglasCollection Tipos = new ErpTipoparteReglasCollection();
                        // Selects the link rows whose TiporeglaTipoFk equals the current type id.
                        Tipos.Query.Where(Tipos.Query.TiporeglaTipoFk.Equal(TipoParte.TipoParteId.GetValueOrDefault()));
                        if (Tipos.Query.Load())
                        {
                            Tipos.MarkAllAsDeleted();
                            Tipos.Save();
                        }
                        TipoParte.MarkAsDeleted();
                        erpTipoParteCollection1.Save();
                        // recarga reloads the list after the delete, and comprueba_norma refreshes
                        // the ISO tab for whichever row becomes current.
                        recarga();
                        comprueba_norma();
                        MessageBox.Show("Se ha eliminado el tipo correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar el tipo.");
                    }

                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        /// <summary>
        /// Nothing is saved here; recarga reloads the collection from the database, so pending
        /// edits or an unsaved new row are no longer shown.
        /// </summary>
        private void btncancela_Click(object sender, System.EventArgs e)
        {
            //Desactivamos Datos
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox2.Controls, false, "255");
            //Activamos botones
            Habilita_Botonera_Aceptar_Cancelar(false);
            //Recargo datos
            recarga();
        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnacepta_Click(object sender, System.EventArgs e)
        {
            // Validate fires the pending Validating events, including editserie_Validating; if the
            // series lookup cancels, Accept stops here.
            if (this.Validate() == false) return;

            //Comprobamos código sea distino de vacío
            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();
                return;
            }
            //Recuperamos la fila
            BusinessObjects.ErpTipoParte TipoParte = (BusinessObjects.ErpTipoParte)bindingSource1.Current;

            //Comprobamos si el campo nombre es distino de vacío
            if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("El campo Nombre no puede estar vacío.");
                editnombre.Focus();
                return;
            }
            //Comprobamos si el campo código ya exite.
            BusinessObjects.ErpTipoParte existeEntrada = new BusinessObjects.ErpTipoParte();
            // Duplicate-code check. A new record (null id) conflicts with any row that has the
            // same code. An existing one conflicts only with rows of another id. Example: editing
            // id 7 with code "A1" fails only if some row with an id other than 7 has code "A1".
            if (TipoParte.TipoParteId == null)
            {
                existeEntrada.Query.Where(existeEntrada.Query.TipoParteCodigo.Equal(editcod.Text));
            }
            else
            {
                existeEntrada.Query.Where(existeEntrada.Query.TipoParteCodigo.Equal(editcod.Text) & existeEntrada.Query.TipoParteId.NotEqual(TipoParte.TipoParteId));
            }
            if (existeEntrada.Query.Load())
            {
                MessageBox.Show("Error: El Código del tipo ya existe.");
                editcod.Focus();
                return;
            }
            // EndEdit on both binding sources pushes pending control values into the entities
            // before Save writes them.
            bindingSource1.EndEdit();
            bindingSource2.EndEdit();
            erpTipoParteCollection1.Save();
            //Comprobamos si el parte es control de calidadno tendra asociada ninguna norma 
            if (TipoParte.ParteControlCalidad.GetValueOrDefault() == false)
            {
                BusinessObjects.ErpTipoparteReglasCollection tiporeglas = new ErpTipoparteReglasCollection();
                tiporeglas.Query.Where(tiporeglas.Query.TiporeglaTipoFk.Equal(TipoParte.TipoParteId.GetValueOrDefault()));
                if(tiporeglas.Query.Load())
                {
                    tiporeglas.MarkAllAsDeleted();
                    tiporeglas.Save();
                }
            }
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox2.Controls, false, "255");
            Habilita_Botonera_Aceptar_Cancelar(false);
            //Actualizo datos
            recarga();
            comprueba_norma();
            gridControl1.Enabled = true;
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Only the ISO tab is handled. bindingSource1.EndEdit makes sure the checkbox state
            // reaches the entity before ParteControlCalidad is read.
            if (ultraTabControl1.SelectedTab == ultraTabPageControl4.Tab)
            {
                bindingSource1.EndEdit();
                BusinessObjects.ErpTipoParte TipoParte = (BusinessObjects.ErpTipoParte)bindingSource1.Current;
                // Without ISO the message panel is shown. An unsaved type (id 0) gets a different
                // message, because norm links need TipoParteId as their foreign key.
                if (TipoParte.ParteControlCalidad.GetValueOrDefault() == false)
                {
                    labelMSN.Text = "No Aplicable Norma ISO";
                    panelNoISO.Visible = true;
                    panelNoISO.BringToFront();
                    paneliso.Visible = false;
                    return;
                }
                if (TipoParte.TipoParteId.GetValueOrDefault() == 0)
                {
                    labelMSN.Text = "Guarde el Tipo para aplicar Normas ISO";
                    panelNoISO.Visible = true;
                    panelNoISO.BringToFront();
                    paneliso.Visible = false;
                    return;
                }
                // paneliso sits inside panelNoISO, so the outer panel stays visible and the inner
                // one is brought to front to cover labelMSN.
                panelNoISO.Visible = true;
                paneliso.Visible = true;
                paneliso.BringToFront();
            }
        }

        /// <summary>
        /// Same panel logic as the tab-change handler, called after saves, deletes, checkbox clicks
        /// and row changes. Any exception, for example when no row is current, is swallowed and
        /// leaves the panels as they are.
        /// </summary>
        private void comprueba_norma()
        {
            try
            {
                if (ultraTabControl1.SelectedTab == ultraTabPageControl4.Tab)
                {
                    bindingSource1.EndEdit();
                    BusinessObjects.ErpTipoParte TipoParte = (BusinessObjects.ErpTipoParte)bindingSource1.Current;
                    if (TipoParte.ParteControlCalidad.GetValueOrDefault() == false)
                    {
                        labelMSN.Text = "No Aplicable Norma ISO";
                        panelNoISO.Visible = true;
                        panelNoISO.BringToFront();
                        paneliso.Visible = false;
                        return;
                    }
                    if (TipoParte.TipoParteId.GetValueOrDefault() == 0)
                    {
                        labelMSN.Text = "Guarde el Tipo para aplicar Normas ISO";
                        panelNoISO.Visible = true;
                        panelNoISO.BringToFront();
                        paneliso.Visible = false;
                        return;
                    }

                    panelNoISO.Visible = true;
                    paneliso.Visible = true;
                    paneliso.BringToFront();
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Re-evaluates the ISO tab at once when "Aplicar Normas ISO" is clicked.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            comprueba_norma();
        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            comprueba_norma();
        }


        /// <summary>
        /// Fills the three unbound columns of the norm grid for each row. Quitar gets the cached
        /// stop image. Código and Descripción each load the ErpReglasCalidad row whose key is the
        /// row's TiporeglaReglaFk, so every cell costs one lookup.
        /// </summary>
        private void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == this.colquitaregla && e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }
            if (e.Column == this.colcodigoregla && e.IsGetData)
            {
                try
                {
                    // If the id cannot be read or loaded, the exception is swallowed and the cell
                    // stays empty.
                    int idreglanorma = (int)gridView4.GetRowCellValue(e.ListSourceRowIndex, colidregla);
                    ErpReglasCalidad regla = new ErpReglasCalidad();
                    regla.LoadByPrimaryKey(idreglanorma);
                    e.Value = regla.ReglaCodigo;
                }
                catch
                {

                }
            }
            if (e.Column == this.coldescrip && e.IsGetData)
            {
                try
                {
                    int idreglanorma = (int)gridView4.GetRowCellValue(e.ListSourceRowIndex, colidregla);
                    ErpReglasCalidad regla = new ErpReglasCalidad();
                    regla.LoadByPrimaryKey(idreglanorma);
                    e.Value = regla.ReglaNombre;
                }
                catch
                {

                }
            }
        }

        private void FrmTipoParte_Load(object sender, EventArgs e)
        {
            // The delete image is cached once under "Elimina"; if Load ran a second time,
            // Hashtable.Add would throw on the duplicate key.
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);

            Images.Add("Elimina", Img_Elimina);

            //Recargamos Datos
            erpTipoParteCollection1.QueryReset();
            // QueryReset clears any earlier query conditions, so LoadAll returns every part type.
            erpTipoParteCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
            bindingSource2.ResetBindings(false);

            //Desactivamos Datos
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            // The editors start disabled; only New or Modify enables them.
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox2.Controls, false, "255");
            //Analizamos si el ejecutable es de Partes de Aviso o Ticket de Parte
            if (Existe_cfg("ticketparte.cfg")==true)
            {
                Titulo = "TIpos de Tickets";
                this.Text = "Tipos de Tickets";
            }
        }
        /// <summary>
        /// Shared reload after save, cancel and delete. It refreshes both binding sources, clears
        /// the norm picker fields and re-enables the parent grid.
        /// </summary>
        private void recarga()
        {
            //Recargamos Datos
            erpTipoParteCollection1.QueryReset();
            erpTipoParteCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
            bindingSource2.ResetBindings(false);
            edtregla.Text = "";
            editnomregla.Text = "";
            gridControl1.Enabled = true;
        }

        private void gridControl2_Click(object sender, EventArgs e)
        {
            // Returns early only when no norm row is selected and the norm panel is hidden.
            if (gridView4.SelectedRowsCount == 0 && paneliso.Visible == false)
            {
                return;
            }
            //Mostramos menu contextual.
            System.Drawing.Point p = gridControl2.PointToClient(Control.MousePosition);
            // Hit-testing at the mouse position tells which cell was clicked; only a click in the
            // Quitar column asks for confirmation.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo Hit = gridView4.CalcHitInfo(p);
            if (Hit.InRowCell)
            {
                int fila = Hit.RowHandle;
                GridColumn Columna = Hit.Column;
                if (Columna.Caption == "Quitar")
                {
                    //aqui quitamos la normal
                    DialogResult dr = MessageBox.Show("¿Desea Quitar la asociación de la Norma y el Tipo?", "", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        try
                        {
                            BusinessObjects.ErpTipoparteReglas Norm = new ErpTipoparteReglas();
                            // The link removed is bindingSource2.Current. MarkAsDeleted only flags
                            // it in memory, and any failure is ignored.
                            Norm = (ErpTipoparteReglas)bindingSource2.Current;

                            Norm.MarkAsDeleted();
                        }
                        catch
                        {
                            
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Opens the norm selector. A non-empty code is shown in edtregla, and if that code matches
        /// a rule its name fills editnomregla.
        /// </summary>
        private void edtprov_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string Valor = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Normas);
            if (Valor.Trim() != "")
            {
                edtregla.Text = Valor.Trim();
                ErpReglasCalidad regla = new ErpReglasCalidad();
                regla.Query.Where(regla.Query.ReglaCodigo.Equal(Valor));
                if (regla.Query.Load())
                {
                    editnomregla.Text = regla.ReglaNombre;
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
          // Adding a norm needs a code picked first, and the code must exist in ErpReglasCalidad.
          if(edtregla.Text.Trim()=="")
            return
                ;
            ErpReglasCalidad regla = new ErpReglasCalidad();
            regla.Query.Where(regla.Query.ReglaCodigo.Equal(edtregla.Text));
            if (regla.Query.Load())
            {
                BusinessObjects.ErpTipoParte TipoParte = (BusinessObjects.ErpTipoParte)bindingSource1.Current;
                // Scans the current type's existing links; a second link to the same rule id is
                // refused.
                foreach (BusinessObjects.ErpTipoparteReglas Norm in TipoParte.ErpTipoparteReglasCollectionByTiporeglaTipoFk)
                {
                    if (Norm.TiporeglaReglaFk.GetValueOrDefault() == regla.ReglacalidadId)
                    {
                        MessageBox.Show("Imposible registrar la misma norma 2 veces");
                        return;
                    }
                }
                // The new link is added to the child collection with both foreign keys.
                // ResetBindings refreshes the norm grid, and the picker fields are cleared for the
                // next choice.
                BusinessObjects.ErpTipoparteReglas norm = TipoParte.ErpTipoparteReglasCollectionByTiporeglaTipoFk.AddNew();
                norm.TiporeglaReglaFk = regla.ReglacalidadId.GetValueOrDefault();
                norm.TiporeglaTipoFk = TipoParte.TipoParteId.GetValueOrDefault();
                bindingSource1.ResetBindings(false);
                bindingSource2.ResetBindings(false);
                edtregla.Text = "";
                editnomregla.Text = "";
            }
        }

        private void FrmTipoParte_KeyUp(object sender, KeyEventArgs e)
        {
            // Return and Down call mcontrol(1), Up calls mcontrol(-1), and Escape closes the form.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            else if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void editserie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Stores whatever code the series selector returns. Moving focus to edtseriedes lets
            // editserie_Validating run and fill the description.
            editserie.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
            if (editserie.Text != "")
            {
                edtseriedes.Focus();
            }
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The editors bind to bindingSource1 fields, and gridControl2 binds to
        /// the child bindingSource2. The labour, machinery and third-party price groups store "P"
        /// or "C"; the material groups store "1" to "6", "T", "C" or "M". radioGrouptipodes stores
        /// false or true for ObraTipoDesglose. Tabs two to four start at -10000 offsets until
        /// selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label caja_codigoLabel;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label34;
            System.Windows.Forms.Label label48;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTipoParte));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBoxplantillacerrada = new System.Windows.Forms.ComboBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpTipoParteCollection1 = new BusinessObjects.ErpTipoParteCollection();
            this.comboBoxplatillaabierta = new System.Windows.Forms.ComboBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.checkBoxcontroldep = new System.Windows.Forms.CheckBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.radioGrouptipodes = new DevExpress.XtraEditors.RadioGroup();
            this.groupBoxFacturable = new System.Windows.Forms.GroupBox();
            this.checkBoxFacturarTercero = new System.Windows.Forms.CheckBox();
            this.checkBoxFacturarGastos = new System.Windows.Forms.CheckBox();
            this.checkBoxFacturarMaquinaria = new System.Windows.Forms.CheckBox();
            this.checkBoxFacturarMaterial = new System.Windows.Forms.CheckBox();
            this.checkBoxFacturarManoObra = new System.Windows.Forms.CheckBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.radioGroupTerceroFac = new DevExpress.XtraEditors.RadioGroup();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.radioGroupMaquinariaFac = new DevExpress.XtraEditors.RadioGroup();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioGroupManoObraFac = new DevExpress.XtraEditors.RadioGroup();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioGroupMaterialFac = new DevExpress.XtraEditors.RadioGroup();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.radioGroupPrecioTerceroNoFacturable = new DevExpress.XtraEditors.RadioGroup();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioGroupMaquinariaNoFac = new DevExpress.XtraEditors.RadioGroup();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioGroupManoObraNoFac = new DevExpress.XtraEditors.RadioGroup();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioGroupMaterialNoFac = new DevExpress.XtraEditors.RadioGroup();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelNoISO = new System.Windows.Forms.Panel();
            this.paneliso = new System.Windows.Forms.Panel();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colidregla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescrip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodigoregla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colquitaregla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.editnomregla = new DevExpress.XtraEditors.TextEdit();
            this.edtregla = new DevExpress.XtraEditors.ButtonEdit();
            this.button3 = new System.Windows.Forms.Button();
            this.labelMSN = new System.Windows.Forms.Label();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.editserie = new DevExpress.XtraEditors.ButtonEdit();
            this.comboBoxPrioridad = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.edtseriedes = new DevExpress.XtraEditors.TextEdit();
            this.checkBoxMan = new System.Windows.Forms.CheckBox();
            this.checkBoxActivo = new System.Windows.Forms.CheckBox();
            this.editnombre = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            label1 = new System.Windows.Forms.Label();
            caja_codigoLabel = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBox21.SuspendLayout();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGrouptipodes.Properties)).BeginInit();
            this.groupBoxFacturable.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTerceroFac.Properties)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMaquinariaFac.Properties)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupManoObraFac.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMaterialFac.Properties)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPrecioTerceroNoFacturable.Properties)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMaquinariaNoFac.Properties)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupManoObraNoFac.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMaterialNoFac.Properties)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.panelNoISO.SuspendLayout();
            this.paneliso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnomregla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtregla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtseriedes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(865, 681);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(865, 33);
            this.lblTitulo.Text = "Tipos Parte";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(865, 681);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(121, 31);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 13);
            label1.TabIndex = 43;
            label1.Text = "Nombre:";
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(12, 31);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(43, 13);
            caja_codigoLabel.TabIndex = 2;
            caja_codigoLabel.Text = "Código:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(463, 31);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(34, 13);
            label7.TabIndex = 94;
            label7.Text = "Serie:";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label34.ForeColor = System.Drawing.SystemColors.ControlText;
            label34.Location = new System.Drawing.Point(4, 59);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(51, 13);
            label34.TabIndex = 136;
            label34.Text = "Prioridad:";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(6, 14);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(63, 13);
            label48.TabIndex = 138;
            label48.Text = "Norma ISO:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(17, 56);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(75, 13);
            label3.TabIndex = 140;
            label3.Text = "Parte Cerrado:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(17, 29);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(71, 13);
            label2.TabIndex = 138;
            label2.Text = "Parte Abierto:";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.groupBox4);
            this.ultraTabPageControl1.Controls.Add(this.groupBox21);
            this.ultraTabPageControl1.Controls.Add(this.groupBox20);
            this.ultraTabPageControl1.Controls.Add(this.groupBoxFacturable);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(831, 214);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.comboBoxplantillacerrada);
            this.groupBox4.Controls.Add(label3);
            this.groupBox4.Controls.Add(this.comboBoxplatillaabierta);
            this.groupBox4.Controls.Add(label2);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(335, 107);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(489, 91);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Plantillas Aviso";
            // 
            // comboBoxplantillacerrada
            // 
            this.comboBoxplantillacerrada.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "PlantillaCerrado", true));
            this.comboBoxplantillacerrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxplantillacerrada.FormattingEnabled = true;
            this.comboBoxplantillacerrada.Location = new System.Drawing.Point(94, 53);
            this.comboBoxplantillacerrada.Name = "comboBoxplantillacerrada";
            this.comboBoxplantillacerrada.Size = new System.Drawing.Size(368, 21);
            this.comboBoxplantillacerrada.TabIndex = 139;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpTipoParteCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpTipoParteCollection1
            // 
            this.erpTipoParteCollection1.AllowDelete = true;
            this.erpTipoParteCollection1.AllowEdit = true;
            this.erpTipoParteCollection1.AllowNew = true;
            this.erpTipoParteCollection1.EnableHierarchicalBinding = true;
            this.erpTipoParteCollection1.Filter = "";
            this.erpTipoParteCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.erpTipoParteCollection1.Sort = "";
            // 
            // comboBoxplatillaabierta
            // 
            this.comboBoxplatillaabierta.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "PlantillaAbierto", true));
            this.comboBoxplatillaabierta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxplatillaabierta.FormattingEnabled = true;
            this.comboBoxplatillaabierta.Location = new System.Drawing.Point(94, 26);
            this.comboBoxplatillaabierta.Name = "comboBoxplatillaabierta";
            this.comboBoxplatillaabierta.Size = new System.Drawing.Size(368, 21);
            this.comboBoxplatillaabierta.TabIndex = 137;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.checkBoxcontroldep);
            this.groupBox21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox21.Location = new System.Drawing.Point(643, 16);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(181, 85);
            this.groupBox21.TabIndex = 3;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Control Departamental";
            this.groupBox21.Visible = false;
            // 
            // checkBoxcontroldep
            // 
            this.checkBoxcontroldep.AutoSize = true;
            this.checkBoxcontroldep.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ObraControlDepar", true));
            this.checkBoxcontroldep.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxcontroldep.Location = new System.Drawing.Point(22, 29);
            this.checkBoxcontroldep.Name = "checkBoxcontroldep";
            this.checkBoxcontroldep.Size = new System.Drawing.Size(152, 17);
            this.checkBoxcontroldep.TabIndex = 1;
            this.checkBoxcontroldep.Text = "Verificación Departamento";
            this.checkBoxcontroldep.UseVisualStyleBackColor = true;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.radioGrouptipodes);
            this.groupBox20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox20.Location = new System.Drawing.Point(335, 13);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(287, 89);
            this.groupBox20.TabIndex = 2;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Control Desglose Componentes";
            // 
            // radioGrouptipodes
            // 
            this.radioGrouptipodes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ObraTipoDesglose", true));
            this.radioGrouptipodes.EditValue = "P";
            this.radioGrouptipodes.Location = new System.Drawing.Point(21, 20);
            this.radioGrouptipodes.Name = "radioGrouptipodes";
            this.radioGrouptipodes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGrouptipodes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Padre"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Articulos Componentes")});
            this.radioGrouptipodes.Size = new System.Drawing.Size(182, 50);
            this.radioGrouptipodes.TabIndex = 1;
            // 
            // groupBoxFacturable
            // 
            this.groupBoxFacturable.Controls.Add(this.checkBoxFacturarTercero);
            this.groupBoxFacturable.Controls.Add(this.checkBoxFacturarGastos);
            this.groupBoxFacturable.Controls.Add(this.checkBoxFacturarMaquinaria);
            this.groupBoxFacturable.Controls.Add(this.checkBoxFacturarMaterial);
            this.groupBoxFacturable.Controls.Add(this.checkBoxFacturarManoObra);
            this.groupBoxFacturable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxFacturable.Location = new System.Drawing.Point(21, 13);
            this.groupBoxFacturable.Name = "groupBoxFacturable";
            this.groupBoxFacturable.Size = new System.Drawing.Size(287, 185);
            this.groupBoxFacturable.TabIndex = 1;
            this.groupBoxFacturable.TabStop = false;
            this.groupBoxFacturable.Text = "Tipo de Cargos  a Facturar";
            // 
            // checkBoxFacturarTercero
            // 
            this.checkBoxFacturarTercero.AutoSize = true;
            this.checkBoxFacturarTercero.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ObraFacturarTercero", true));
            this.checkBoxFacturarTercero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFacturarTercero.Location = new System.Drawing.Point(22, 118);
            this.checkBoxFacturarTercero.Name = "checkBoxFacturarTercero";
            this.checkBoxFacturarTercero.Size = new System.Drawing.Size(68, 17);
            this.checkBoxFacturarTercero.TabIndex = 4;
            this.checkBoxFacturarTercero.Text = "Terceros";
            this.checkBoxFacturarTercero.UseVisualStyleBackColor = true;
            // 
            // checkBoxFacturarGastos
            // 
            this.checkBoxFacturarGastos.AutoSize = true;
            this.checkBoxFacturarGastos.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ObraFacturarGasto", true));
            this.checkBoxFacturarGastos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFacturarGastos.Location = new System.Drawing.Point(22, 95);
            this.checkBoxFacturarGastos.Name = "checkBoxFacturarGastos";
            this.checkBoxFacturarGastos.Size = new System.Drawing.Size(59, 17);
            this.checkBoxFacturarGastos.TabIndex = 3;
            this.checkBoxFacturarGastos.Text = "Gastos";
            this.checkBoxFacturarGastos.UseVisualStyleBackColor = true;
            // 
            // checkBoxFacturarMaquinaria
            // 
            this.checkBoxFacturarMaquinaria.AutoSize = true;
            this.checkBoxFacturarMaquinaria.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ObraFacturarMaquinaria", true));
            this.checkBoxFacturarMaquinaria.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFacturarMaquinaria.Location = new System.Drawing.Point(22, 72);
            this.checkBoxFacturarMaquinaria.Name = "checkBoxFacturarMaquinaria";
            this.checkBoxFacturarMaquinaria.Size = new System.Drawing.Size(152, 17);
            this.checkBoxFacturarMaquinaria.TabIndex = 2;
            this.checkBoxFacturarMaquinaria.Text = "Maquinaria / Herramientas";
            this.checkBoxFacturarMaquinaria.UseVisualStyleBackColor = true;
            // 
            // checkBoxFacturarMaterial
            // 
            this.checkBoxFacturarMaterial.AutoSize = true;
            this.checkBoxFacturarMaterial.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ObraFacturarMaterial", true));
            this.checkBoxFacturarMaterial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFacturarMaterial.Location = new System.Drawing.Point(22, 26);
            this.checkBoxFacturarMaterial.Name = "checkBoxFacturarMaterial";
            this.checkBoxFacturarMaterial.Size = new System.Drawing.Size(75, 17);
            this.checkBoxFacturarMaterial.TabIndex = 0;
            this.checkBoxFacturarMaterial.Text = "Materiales";
            this.checkBoxFacturarMaterial.UseVisualStyleBackColor = true;
            // 
            // checkBoxFacturarManoObra
            // 
            this.checkBoxFacturarManoObra.AutoSize = true;
            this.checkBoxFacturarManoObra.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ObraFacturarManoObra", true));
            this.checkBoxFacturarManoObra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFacturarManoObra.Location = new System.Drawing.Point(22, 49);
            this.checkBoxFacturarManoObra.Name = "checkBoxFacturarManoObra";
            this.checkBoxFacturarManoObra.Size = new System.Drawing.Size(94, 17);
            this.checkBoxFacturarManoObra.TabIndex = 1;
            this.checkBoxFacturarManoObra.Text = "Mano de Obra";
            this.checkBoxFacturarManoObra.UseVisualStyleBackColor = true;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.groupBox17);
            this.ultraTabPageControl2.Controls.Add(this.groupBox9);
            this.ultraTabPageControl2.Controls.Add(this.groupBox7);
            this.ultraTabPageControl2.Controls.Add(this.groupBox3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(831, 214);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.radioGroupTerceroFac);
            this.groupBox17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox17.Location = new System.Drawing.Point(611, 25);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(194, 152);
            this.groupBox17.TabIndex = 142;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Precio Tercero Facturable";
            // 
            // radioGroupTerceroFac
            // 
            this.radioGroupTerceroFac.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ObraTipoPrecioTerceroFac", true));
            this.radioGroupTerceroFac.EditValue = "P";
            this.radioGroupTerceroFac.Location = new System.Drawing.Point(6, 20);
            this.radioGroupTerceroFac.Name = "radioGroupTerceroFac";
            this.radioGroupTerceroFac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupTerceroFac.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Precio Tercero"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Costo Tercero")});
            this.radioGroupTerceroFac.Size = new System.Drawing.Size(182, 50);
            this.radioGroupTerceroFac.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.radioGroupMaquinariaFac);
            this.groupBox9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox9.Location = new System.Drawing.Point(411, 25);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(194, 152);
            this.groupBox9.TabIndex = 140;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Precio Maquinaria Facturable";
            // 
            // radioGroupMaquinariaFac
            // 
            this.radioGroupMaquinariaFac.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ObraTipoPrecioMaquinariaFac", true));
            this.radioGroupMaquinariaFac.EditValue = "P";
            this.radioGroupMaquinariaFac.Location = new System.Drawing.Point(6, 20);
            this.radioGroupMaquinariaFac.Name = "radioGroupMaquinariaFac";
            this.radioGroupMaquinariaFac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupMaquinariaFac.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Precio Maquinaria"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Costo Maquinaria")});
            this.radioGroupMaquinariaFac.Size = new System.Drawing.Size(182, 50);
            this.radioGroupMaquinariaFac.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioGroupManoObraFac);
            this.groupBox7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(211, 25);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(194, 152);
            this.groupBox7.TabIndex = 138;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Precio Mano Obra Facturable";
            // 
            // radioGroupManoObraFac
            // 
            this.radioGroupManoObraFac.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ObraTipoPrecioManoObraFac", true));
            this.radioGroupManoObraFac.EditValue = "P";
            this.radioGroupManoObraFac.Location = new System.Drawing.Point(6, 20);
            this.radioGroupManoObraFac.Name = "radioGroupManoObraFac";
            this.radioGroupManoObraFac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupManoObraFac.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Precio Mano Obra"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Costo Mano Obra")});
            this.radioGroupManoObraFac.Size = new System.Drawing.Size(182, 50);
            this.radioGroupManoObraFac.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioGroupMaterialFac);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(11, 25);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(194, 152);
            this.groupBox3.TabIndex = 136;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Precio Material Facturable";
            // 
            // radioGroupMaterialFac
            // 
            this.radioGroupMaterialFac.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ObraTipoPrecioMaterialFac", true));
            this.radioGroupMaterialFac.EditValue = "1";
            this.radioGroupMaterialFac.Location = new System.Drawing.Point(6, 20);
            this.radioGroupMaterialFac.Name = "radioGroupMaterialFac";
            this.radioGroupMaterialFac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupMaterialFac.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "Precio 1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "Precio 2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "Precio 3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("4", "Precio 4"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("5", "Precio 5"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("6", "Precio 6"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "Tarifa Cliente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Último Costo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Costo Medio")});
            this.radioGroupMaterialFac.Size = new System.Drawing.Size(182, 118);
            this.radioGroupMaterialFac.TabIndex = 0;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.groupBox18);
            this.ultraTabPageControl3.Controls.Add(this.groupBox8);
            this.ultraTabPageControl3.Controls.Add(this.groupBox6);
            this.ultraTabPageControl3.Controls.Add(this.groupBox5);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(831, 214);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.radioGroupPrecioTerceroNoFacturable);
            this.groupBox18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox18.Location = new System.Drawing.Point(641, 27);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(184, 152);
            this.groupBox18.TabIndex = 146;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Precio Tercero No Facturable";
            // 
            // radioGroupPrecioTerceroNoFacturable
            // 
            this.radioGroupPrecioTerceroNoFacturable.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ObraTipoPrecioTerceroNoFac", true));
            this.radioGroupPrecioTerceroNoFacturable.EditValue = "P";
            this.radioGroupPrecioTerceroNoFacturable.Location = new System.Drawing.Point(6, 20);
            this.radioGroupPrecioTerceroNoFacturable.Name = "radioGroupPrecioTerceroNoFacturable";
            this.radioGroupPrecioTerceroNoFacturable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupPrecioTerceroNoFacturable.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Precio Tercero"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Costo Tercero")});
            this.radioGroupPrecioTerceroNoFacturable.Size = new System.Drawing.Size(172, 50);
            this.radioGroupPrecioTerceroNoFacturable.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioGroupMaquinariaNoFac);
            this.groupBox8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.Location = new System.Drawing.Point(427, 27);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(206, 152);
            this.groupBox8.TabIndex = 145;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Precio Maquinaria No Facturable";
            // 
            // radioGroupMaquinariaNoFac
            // 
            this.radioGroupMaquinariaNoFac.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ObraTipoPrecioMaquinariaNoFac", true));
            this.radioGroupMaquinariaNoFac.EditValue = "P";
            this.radioGroupMaquinariaNoFac.Location = new System.Drawing.Point(6, 20);
            this.radioGroupMaquinariaNoFac.Name = "radioGroupMaquinariaNoFac";
            this.radioGroupMaquinariaNoFac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupMaquinariaNoFac.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Precio Maquinaria"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Costo Maquinaria")});
            this.radioGroupMaquinariaNoFac.Size = new System.Drawing.Size(182, 50);
            this.radioGroupMaquinariaNoFac.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioGroupManoObraNoFac);
            this.groupBox6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(217, 27);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(203, 152);
            this.groupBox6.TabIndex = 144;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Precio Mano Obra No Facturable";
            // 
            // radioGroupManoObraNoFac
            // 
            this.radioGroupManoObraNoFac.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ObraTipoPrecioManoObraNoFac", true));
            this.radioGroupManoObraNoFac.EditValue = "P";
            this.radioGroupManoObraNoFac.Location = new System.Drawing.Point(6, 20);
            this.radioGroupManoObraNoFac.Name = "radioGroupManoObraNoFac";
            this.radioGroupManoObraNoFac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupManoObraNoFac.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Precio Mano Obra"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Costo Mano Obra")});
            this.radioGroupManoObraNoFac.Size = new System.Drawing.Size(182, 50);
            this.radioGroupManoObraNoFac.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioGroupMaterialNoFac);
            this.groupBox5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(5, 27);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(206, 152);
            this.groupBox5.TabIndex = 143;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Precio Material No Facturable";
            // 
            // radioGroupMaterialNoFac
            // 
            this.radioGroupMaterialNoFac.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ObraTipoPrecioMaterialNoFac", true));
            this.radioGroupMaterialNoFac.EditValue = "1";
            this.radioGroupMaterialNoFac.Location = new System.Drawing.Point(6, 20);
            this.radioGroupMaterialNoFac.Name = "radioGroupMaterialNoFac";
            this.radioGroupMaterialNoFac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupMaterialNoFac.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "Precio 1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "Precio 2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "Precio 3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("4", "Precio 4"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("5", "Precio 5"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("6", "Precio 6"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "Tarifa Cliente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Último Costo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Costo Medio")});
            this.radioGroupMaterialNoFac.Size = new System.Drawing.Size(182, 118);
            this.radioGroupMaterialNoFac.TabIndex = 0;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.panelNoISO);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(831, 214);
            // 
            // panelNoISO
            // 
            this.panelNoISO.Controls.Add(this.paneliso);
            this.panelNoISO.Controls.Add(this.labelMSN);
            this.panelNoISO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNoISO.Location = new System.Drawing.Point(0, 0);
            this.panelNoISO.Name = "panelNoISO";
            this.panelNoISO.Size = new System.Drawing.Size(831, 214);
            this.panelNoISO.TabIndex = 0;
            // 
            // paneliso
            // 
            this.paneliso.Controls.Add(this.groupControl7);
            this.paneliso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneliso.Location = new System.Drawing.Point(0, 0);
            this.paneliso.Name = "paneliso";
            this.paneliso.Size = new System.Drawing.Size(831, 214);
            this.paneliso.TabIndex = 1;
            // 
            // groupControl7
            // 
            this.groupControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl7.Controls.Add(this.gridControl2);
            this.groupControl7.Controls.Add(this.panel3);
            this.groupControl7.Location = new System.Drawing.Point(11, 14);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(803, 186);
            this.groupControl7.TabIndex = 144;
            this.groupControl7.Text = "Normas ISO Asociadas al Tipo";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource2;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(2, 22);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit3});
            this.gridControl2.Size = new System.Drawing.Size(799, 96);
            this.gridControl2.TabIndex = 141;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            this.gridControl2.Click += new System.EventHandler(this.gridControl2_Click);
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataMember = "ErpTipoparteReglasCollectionByTiporeglaTipoFk";
            this.bindingSource2.DataSource = this.bindingSource1;
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colidregla,
            this.coldescrip,
            this.colcodigoregla,
            this.colquitaregla});
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsBehavior.ReadOnly = true;
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView4.OptionsView.ShowDetailButtons = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView4_CustomUnboundColumnData);
            // 
            // colidregla
            // 
            this.colidregla.Caption = "ID";
            this.colidregla.FieldName = "TiporeglaReglaFk";
            this.colidregla.Name = "colidregla";
            // 
            // coldescrip
            // 
            this.coldescrip.Caption = "Descripción";
            this.coldescrip.FieldName = "gridColumn4";
            this.coldescrip.Name = "coldescrip";
            this.coldescrip.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.coldescrip.Visible = true;
            this.coldescrip.VisibleIndex = 1;
            this.coldescrip.Width = 586;
            // 
            // colcodigoregla
            // 
            this.colcodigoregla.Caption = "Código";
            this.colcodigoregla.FieldName = "colcodigoregla";
            this.colcodigoregla.Name = "colcodigoregla";
            this.colcodigoregla.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colcodigoregla.Visible = true;
            this.colcodigoregla.VisibleIndex = 0;
            this.colcodigoregla.Width = 127;
            // 
            // colquitaregla
            // 
            this.colquitaregla.Caption = "Quitar";
            this.colquitaregla.ColumnEdit = this.repositoryItemPictureEdit3;
            this.colquitaregla.FieldName = "colquitaregla";
            this.colquitaregla.Name = "colquitaregla";
            this.colquitaregla.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colquitaregla.Visible = true;
            this.colquitaregla.VisibleIndex = 2;
            this.colquitaregla.Width = 68;
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.editnomregla);
            this.panel3.Controls.Add(this.edtregla);
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(label48);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(2, 118);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(799, 66);
            this.panel3.TabIndex = 143;
            // 
            // editnomregla
            // 
            this.editnomregla.Location = new System.Drawing.Point(197, 12);
            this.editnomregla.Name = "editnomregla";
            this.editnomregla.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editnomregla.Properties.Appearance.Options.UseFont = true;
            this.editnomregla.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.editnomregla.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editnomregla.Properties.MaxLength = 250;
            this.editnomregla.Properties.ReadOnly = true;
            this.editnomregla.Size = new System.Drawing.Size(589, 20);
            this.editnomregla.TabIndex = 202;
            this.editnomregla.TabStop = false;
            // 
            // edtregla
            // 
            this.edtregla.Location = new System.Drawing.Point(72, 12);
            this.edtregla.Name = "edtregla";
            this.edtregla.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.edtregla.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtregla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtregla.Properties.ReadOnly = true;
            this.edtregla.Size = new System.Drawing.Size(119, 20);
            this.edtregla.TabIndex = 201;
            this.edtregla.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtprov_ButtonClick);
            // 
            // button3
            // 
            this.button3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button3.Location = new System.Drawing.Point(0, 43);
            this.button3.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(799, 23);
            this.button3.TabIndex = 200;
            this.button3.Text = "Añadir Norma ISO";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // labelMSN
            // 
            this.labelMSN.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMSN.ForeColor = System.Drawing.Color.Red;
            this.labelMSN.Location = new System.Drawing.Point(3, 82);
            this.labelMSN.Name = "labelMSN";
            this.labelMSN.Size = new System.Drawing.Size(821, 23);
            this.labelMSN.TabIndex = 0;
            this.labelMSN.Text = "No Aplicable Norma ISO";
            this.labelMSN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.toolStripSeparator1,
            this.bSalir,
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 652);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(865, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 45;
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
            this.btnacepta.Size = new System.Drawing.Size(68, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 26);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(865, 245);
            this.gridControl1.TabIndex = 46;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodigo,
            this.colNombre});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "TipoParteId";
            this.colId.Name = "colId";
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "TipoParteCodigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "TipoParteNombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 222;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.editserie);
            this.groupBox1.Controls.Add(this.comboBoxPrioridad);
            this.groupBox1.Controls.Add(label34);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.edtseriedes);
            this.groupBox1.Controls.Add(label7);
            this.groupBox1.Controls.Add(this.checkBoxMan);
            this.groupBox1.Controls.Add(this.checkBoxActivo);
            this.groupBox1.Controls.Add(this.editnombre);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.editcod);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 284);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(841, 86);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Generales";
            // 
            // editserie
            // 
            this.editserie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ParteSerieDefecto", true));
            this.editserie.Location = new System.Drawing.Point(503, 28);
            this.editserie.Name = "editserie";
            this.editserie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editserie.Size = new System.Drawing.Size(67, 20);
            this.editserie.TabIndex = 45;
            this.editserie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editserie_ButtonClick);
            this.editserie.Validating += new System.ComponentModel.CancelEventHandler(this.editserie_Validating);
            // 
            // comboBoxPrioridad
            // 
            this.comboBoxPrioridad.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "TipoPartePrioridadFk", true));
            this.comboBoxPrioridad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrioridad.FormattingEnabled = true;
            this.comboBoxPrioridad.Location = new System.Drawing.Point(61, 54);
            this.comboBoxPrioridad.Name = "comboBoxPrioridad";
            this.comboBoxPrioridad.Size = new System.Drawing.Size(147, 21);
            this.comboBoxPrioridad.TabIndex = 46;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ParteControlCalidad", true));
            this.checkBox1.Location = new System.Drawing.Point(410, 56);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(118, 17);
            this.checkBox1.TabIndex = 49;
            this.checkBox1.Text = "Aplicar Normas ISO";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
            // 
            // edtseriedes
            // 
            this.edtseriedes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ParteSerieNombre", true));
            this.edtseriedes.Location = new System.Drawing.Point(576, 28);
            this.edtseriedes.Name = "edtseriedes";
            this.edtseriedes.Properties.MaxLength = 250;
            this.edtseriedes.Properties.ReadOnly = true;
            this.edtseriedes.Size = new System.Drawing.Size(252, 20);
            this.edtseriedes.TabIndex = 95;
            // 
            // checkBoxMan
            // 
            this.checkBoxMan.AutoSize = true;
            this.checkBoxMan.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "TipoParteDefectoServicios", true));
            this.checkBoxMan.Location = new System.Drawing.Point(295, 56);
            this.checkBoxMan.Name = "checkBoxMan";
            this.checkBoxMan.Size = new System.Drawing.Size(109, 17);
            this.checkBoxMan.TabIndex = 48;
            this.checkBoxMan.Text = "Defecto Servicios";
            this.checkBoxMan.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivo
            // 
            this.checkBoxActivo.AutoSize = true;
            this.checkBoxActivo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "TipoParteDefecto", true));
            this.checkBoxActivo.Location = new System.Drawing.Point(225, 56);
            this.checkBoxActivo.Name = "checkBoxActivo";
            this.checkBoxActivo.Size = new System.Drawing.Size(64, 17);
            this.checkBoxActivo.TabIndex = 47;
            this.checkBoxActivo.Text = "Defecto";
            this.checkBoxActivo.UseVisualStyleBackColor = true;
            // 
            // editnombre
            // 
            this.editnombre.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TipoParteNombre", true));
            this.editnombre.Location = new System.Drawing.Point(174, 29);
            this.editnombre.Name = "editnombre";
            this.editnombre.Properties.MaxLength = 50;
            this.editnombre.Size = new System.Drawing.Size(283, 20);
            this.editnombre.TabIndex = 44;
            // 
            // editcod
            // 
            this.editcod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TipoParteCodigo", true));
            this.editcod.Location = new System.Drawing.Point(61, 28);
            this.editcod.Name = "editcod";
            this.editcod.Properties.MaxLength = 4;
            this.editcod.Size = new System.Drawing.Size(54, 20);
            this.editcod.TabIndex = 42;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.ultraTabControl1);
            this.groupBox2.Location = new System.Drawing.Point(12, 376);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(841, 260);
            this.groupBox2.TabIndex = 48;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Configuración del Tipo";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 17);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(835, 240);
            this.ultraTabControl1.TabIndex = 1;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Valores por defecto";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Precios por Defecto Facturable";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Precios por Defecto No Facturables";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Normas ISO";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(831, 214);
            // 
            // FrmTipoParte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 681);
            this.Name = "FrmTipoParte";
            this.Text = "Tipos Parte";
            this.Titulo = "Tipos Parte";
            this.Load += new System.EventHandler(this.FrmTipoParte_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmTipoParte_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGrouptipodes.Properties)).EndInit();
            this.groupBoxFacturable.ResumeLayout(false);
            this.groupBoxFacturable.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTerceroFac.Properties)).EndInit();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMaquinariaFac.Properties)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupManoObraFac.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMaterialFac.Properties)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPrecioTerceroNoFacturable.Properties)).EndInit();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMaquinariaNoFac.Properties)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupManoObraNoFac.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMaterialNoFac.Properties)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.panelNoISO.ResumeLayout(false);
            this.paneliso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnomregla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtregla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtseriedes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
