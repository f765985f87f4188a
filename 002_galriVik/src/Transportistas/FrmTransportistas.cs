/*
 * Edits four kinds of records in one window, chosen by the tipo field: carriers (0), or the
 * drivers (1), trucks (2) or trailers (3) that belong to the carrier idtrans. A single grid and a
 * single panel of editors are reused for every mode, and carga_Datos_segun_tipo, run from the Load
 * event, rebinds the editors, renames or removes grid columns and hides the fields that do not
 * apply. The form switches between a browse state and an edit state: new and modify enable the
 * panel and lock the grid, and accept (which saves) or cancel return to browsing, with
 * botonera_Confirmacion swapping the toolbar buttons each time. In carrier mode, toolbar buttons
 * open a new modal copy of this form in a child mode for the focused carrier. In truck mode, the
 * driver and trailer combos are paired with lists of ids so that a combo position can be turned
 * into a foreign key and back.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using galriVik.Genericas;
using TiendaComun;
using TiendaNegocio;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;

namespace galriVik.Transportistas {
    /// <summary>
    /// Derives from ControlFormulario.FormBase, which supplies lblTitulo, gradientPanel1, pannel3,
    /// Titulo and _cambiatitulo, all used here but not declared in this class.
    /// </summary>
    public class FrmTransportistas : ControlFormulario.FormBase {
        /// <summary>
        /// Truck row whose default driver and trailer btnacepta_Click writes from the combos in
        /// mode 2. It is set by toolStripButton4_Click to a freshly added row, or by
        /// toolStripButton5_Click to the focused grid row.
        /// </summary>
        private BusinessObjects.ErpTransCamiones Nuevo_Camion;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Carrier rows behind BindingTrans, loaded in full only in mode 0.
        /// </summary>
        private BusinessObjects.ErpTransportistasCollection erpTransportistasCollection1;
        /// <summary>
        /// The designer binds the grid and most panel editors to this source. Its PositionChanged
        /// handler fills the provider and serie editors, which are not data-bound.
        /// </summary>
        private System.Windows.Forms.BindingSource BindingTrans;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblcod;
        private DevExpress.XtraGrid.GridControl gridControl2;

        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTrans;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
        private DevExpress.XtraEditors.TextEdit edtcodigo;
        private System.Windows.Forms.Label lblnombre;
        private DevExpress.XtraEditors.TextEdit edtnombre;
        private System.Windows.Forms.Label lbldireccion;
        private DevExpress.XtraEditors.TextEdit edtdireccion;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.Label lblnif;
        /// <summary>
        /// Truck rows behind bindingcamiones, loaded only for the carrier idtrans in mode 2.
        /// </summary>
        private BusinessObjects.ErpTransCamionesCollection erpTransCamionesCollection1;

        /// <summary>
        /// Mode selector: 0 carriers, 1 drivers, 2 trucks, 3 trailers. It stays 0 when the
        /// parameterless constructor is used.
        /// </summary>
        private int tipo = 0;
        /// <summary>
        /// Carrier key that filters the driver, truck and trailer queries and is copied into new
        /// child rows. It stays 0 with the parameterless constructor.
        /// </summary>
        private int idtrans = 0;
        private BusinessObjects.ErpTransConductoresCollection erpTransConductoresCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colNif;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        /// <summary>
        /// Binding source for truck rows. Its CurrentChanged handler repositions the default driver
        /// and trailer combos.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingcamiones;
        /// <summary>
        /// Binding source for driver rows, used in mode 1.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingcamioneros;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.TextEdit edtnif;
        private System.Windows.Forms.Label lblconductor;
        private System.Windows.Forms.ComboBox cmbconductor;
        /// <summary>
        /// Driver ids kept in step with cmbconductor.Items, so combo index i means
        /// idsconductores[i]. Index 0 is always 0 for "Ninguno". Example: drivers with ids 7 and 12
        /// give items [Ninguno, A, B] and ids [0, 7, 12].
        /// </summary>
        private System.Collections.Generic.List<int> idsconductores = new List<int>();
        private System.Windows.Forms.Label labelremolque;
        private System.Windows.Forms.ComboBox comboBoxremolque;
        private BusinessObjects.ErpTransRemolqueCollection erpTransRemolqueCollection1;
        private System.Windows.Forms.BindingSource bindingremolques;
        private System.Windows.Forms.ToolStripButton btnremolques;
        /// <summary>
        /// Trailer ids kept in step with comboBoxremolque.Items, with the same index-0 "Ninguno"/0
        /// pair as idsconductores.
        /// </summary>
        private System.Collections.Generic.List<int> idsremolques = new List<int>();
        private DevExpress.XtraEditors.TextEdit edtProv;
        private DevExpress.XtraEditors.TextEdit editdesprov;
        private DevExpress.XtraEditors.TextEdit editserie;
        private DevExpress.XtraEditors.TextEdit edtseriedes;
        private System.Windows.Forms.Label labelprov;
        private System.Windows.Forms.Label labelserie;
        private BusinessObjects.VistaRutaDetalleCollection vistaRutaDetalleCollection1;
        private System.Windows.Forms.ComboBox comboBoxPlantillaMail;
        private System.Windows.Forms.Label lblusragenda;
        private DevExpress.XtraEditors.TextEdit edtusragenda;
        private System.Windows.Forms.Label lblplantilla;
        private System.Windows.Forms.Label lblpassagenda;
        private DevExpress.XtraEditors.TextEdit edtpassagenda;
        private System.Windows.Forms.Label lblformAlb;
        private System.Windows.Forms.ComboBox cmbformAlb;
        private System.Windows.Forms.Label lblemailempresa;
        private DevExpress.XtraEditors.TextEdit edtemailempresa;
        private System.Windows.Forms.Label lblpasscorreo;
        private DevExpress.XtraEditors.TextEdit edtpasscorreo;
        private System.Windows.Forms.Label lblemailcopia;
        private DevExpress.XtraEditors.TextEdit edtemailcopia;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private BusinessObjects.VistaVentasSemanaAnoCollection vistaVentasSemanaAnoCollection1;
        private System.ComponentModel.IContainer components = null;

        #region "Constructores, etc..."
        /// <summary>
        /// Stores the mode and the carrier key after the designer setup. Nothing is loaded until
        /// the Load event, so both values are in place when carga_Datos_segun_tipo reads them.
        /// </summary>
        public FrmTransportistas( int _tipo, int _idtrans ) {
            InitializeComponent();
            tipo = _tipo;
            idtrans= _idtrans;
        }

        /// <summary>
        /// Opens the carrier list (tipo 0, idtrans 0).
        /// </summary>
        public FrmTransportistas() {
            InitializeComponent();
        }
        #endregion

        private void flowLayoutPanel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {

        }

        /// <summary>
        /// Sets up the window for the current mode and loads its data. It runs once per form, from
        /// the Load event. The removal of grid columns and the clearing of designer bindings is
        /// therefore never undone for that form instance.
        /// </summary>
        private void carga_Datos_segun_tipo() {

            // Starts in browse mode: the panel editors stay disabled until new or modify enables
            // them.
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor( flowLayoutPanel1.Controls, false,"255" );

            switch (tipo) {
                case 0://Transportistas
                    erpTransportistasCollection1.LoadAll();
                    // Called directly so the unbound provider and serie editors show the first
                    // loaded carrier straight away, instead of waiting for the user to move to
                    // another row.
                    this.BindingTrans_PositionChanged(this, new EventArgs());
                    this.BindingTrans.ResetBindings(false);
                    break;
                case 1://Conductores
                    this.labelprov.Visible = false;
                    this.edtProv.Visible = false;
                    this.editdesprov.Visible = false;
                    this.editserie.Visible = false;
                    this.edtseriedes.Visible = false;
                    this.labelserie.Visible = false;
                    this.label1.Text = "Datos de Conductores";

                    this.lblTitulo.Text = "Conductores";
                    // The grid is detached before columns are removed and the editors are rebound,
                    // then attached to the driver source further down.
                    this.gridControl2.DataSource = null;
                    this.lblcod.Visible = false;
                    this.edtcodigo.Visible = false;
                    // The designer bound these editors to BindingTrans. They are hidden and
                    // unbound so they no longer track the carrier list.
                    this.edtcodigo.DataBindings.Clear();
                    this.gridView2.Columns.Remove( colDireccion );
                    this.lbldireccion.Visible = false;
                    this.edtdireccion.Visible = false;
                    this.edtdireccion.DataBindings.Clear();
                    this.gridView2.Columns.Remove( colCodigo );
                    this.edtnombre.DataBindings.Clear();
                    // The name editor now follows the driver row instead of the carrier row,
                    // through bindingcamioneros.
                    this.edtnombre.DataBindings.Add( "Text", bindingcamioneros, "Nombre" );
                    this.edtnif.DataBindings.Clear();
                    this.edtnif.DataBindings.Add( "Text", bindingcamioneros, "Nif" );
                    this.gridControl2.DataSource = bindingcamioneros;
                    // Loads only the drivers of the carrier passed to the constructor.
                    erpTransConductoresCollection1.Query.Where( erpTransConductoresCollection1.Query.Idtrans == idtrans );
                    erpTransConductoresCollection1.Query.Load();
                    this.bindingcamioneros.ResetBindings( false );
                    // The trucks and drivers buttons cast the focused row to a carrier, so they
                    // are only offered in mode 0.
                    toolStripButton1.Visible = false;
                    toolStripButton2.Visible = false;
                    this.btnremolques.Visible = false;
                    this.lblusragenda.Visible = false;
                    this.edtusragenda.Visible = false;
                    this.lblpassagenda.Visible = false;
                    this.edtpassagenda.Visible = false;
                    this.lblplantilla.Visible = false;
                    this.comboBoxPlantillaMail.Visible = false;
                    this.lblformAlb.Visible = false;
                    this.cmbformAlb.Visible = false;
                    this.lblemailempresa.Visible = false;
                    this.edtemailempresa.Visible = false;
                    this.lblpasscorreo.Visible = false;
                    this.edtpasscorreo.Visible = false;
                    this.lblemailcopia.Visible = false;
                    this.edtemailcopia.Visible = false;
                    break;
                case 2://camiones
                    this.labelprov.Visible = false;
                    this.edtProv.Visible = false;
                    this.editdesprov.Visible = false;
                    this.editserie.Visible = false;
                    this.edtseriedes.Visible = false;
                    this.labelserie.Visible = false;
                    this.label1.Text = "Datos de Camiones";

                    this.lblTitulo.Text = "Camiones";
                    this.gridControl2.DataSource = null;
                    this.lblcod.Visible = false;
                    this.edtcodigo.Visible = false;
                    this.edtcodigo.DataBindings.Clear();
                    this.gridView2.Columns.Remove( colDireccion );

                    this.lbldireccion.Visible = false;
                    this.edtdireccion.Visible = false;
                    this.edtdireccion.DataBindings.Clear();
                    this.gridView2.Columns.Remove( colCodigo );

                    // The existing name and NIF columns are reused for the truck's description and
                    // plate by changing their caption and field name.
                    colNombre.Caption = "Descripcion";
                    colNombre.FieldName = "Descripcion";
                    colNif.Caption = "Matrícula";
                    colNif.FieldName = "Matricula";
                    this.lblnombre.Text = "Descripción :";
                    this.edtnombre.DataBindings.Clear();
                    this.edtnombre.DataBindings.Add( "Text", bindingcamiones, "Descripcion" );
                    this.lblnif.Text = "Matrícula";
                    this.edtnif.DataBindings.Clear();
                    this.edtnif.DataBindings.Add( "Text", bindingcamiones, "Matricula" );
                    this.gridControl2.DataSource = bindingcamiones;
                    // Loads only the trucks of carrier idtrans.
                    this.erpTransCamionesCollection1.Query.Where( erpTransCamionesCollection1.Query.IdTrans == idtrans );
                    this.erpTransCamionesCollection1.Query.Load();
                    bindingcamiones.ResetBindings( false );
                    toolStripButton1.Visible = false;
                    toolStripButton2.Visible = false;
                    this.btnremolques.Visible = false;
                    // The two id lists must be filled before posiciona_combo, because it looks up
                    // each truck's default driver and trailer ids in them.
                    carga_conductores();
                    carga_remolques();
                    posiciona_combo();
                    // The designer creates these combos hidden. Only truck mode shows them.
                    labelremolque.Visible = true;
                    comboBoxremolque.Visible = true;
                    lblconductor.Visible = true;
                    cmbconductor.Visible = true;
                    this.lblusragenda.Visible = false;
                    this.edtusragenda.Visible = false;
                    this.lblpassagenda.Visible = false;
                    this.edtpassagenda.Visible = false;
                    this.lblplantilla.Visible = false;
                    this.comboBoxPlantillaMail.Visible = false;
                    this.lblformAlb.Visible = false;
                    this.cmbformAlb.Visible = false;
                    this.lblemailempresa.Visible = false;
                    this.edtemailempresa.Visible = false;
                    this.lblpasscorreo.Visible = false;
                    this.edtpasscorreo.Visible = false;
                    this.lblemailcopia.Visible = false;
                    this.edtemailcopia.Visible = false;
                    break;

                case 3://Remolques
                    this.labelprov.Visible = false;
                    this.edtProv.Visible = false;
                    this.editdesprov.Visible = false;
                    this.editserie.Visible = false;
                    this.edtseriedes.Visible = false;
                    this.labelserie.Visible = false;
                    this.label1.Text = "Datos de Remolques";

                    this.lblTitulo.Text = "Remolques";
                    this.gridControl2.DataSource = null;
                    this.lblcod.Visible = false;
                    this.edtcodigo.Visible = false;
                    this.edtcodigo.DataBindings.Clear();
                    this.gridView2.Columns.Remove( colDireccion );
                    // Trailers show a single visible column, so the NIF column is removed as well.
                    this.gridView2.Columns.Remove( colNif );

                    this.lbldireccion.Visible = false;
                    this.edtdireccion.Visible = false;
                    this.edtdireccion.DataBindings.Clear();
                    this.gridView2.Columns.Remove( colCodigo );

                    colNombre.Caption = "Matrícula";
                    colNombre.FieldName = "MatriculaRemolque";
                    // colIdTrans stays hidden but is pointed at the trailer's carrier field, so it
                    // still holds a valid field name for this row type.
                    colIdTrans.FieldName = "TrasportistaFk";
                    this.lblnombre.Text = "Matrícula:";
                    this.edtnombre.DataBindings.Clear();
                    this.edtnombre.DataBindings.Add( "Text", bindingremolques, "MatriculaRemolque" );
                    this.edtnif.DataBindings.Clear();
                    // Trailers have no second text field, so the NIF editor is unbound and hidden
                    // together with its label.
                    this.edtnif.Visible = false;
                    this.lblnif.Visible = false;
                    this.gridControl2.DataSource = bindingremolques;
                    // Loads only the trailers whose TrasportistaFk equals idtrans.
                    this.erpTransRemolqueCollection1.Query.Where( erpTransRemolqueCollection1.Query.TrasportistaFk == idtrans );
                    this.erpTransRemolqueCollection1.Query.Load();
                    bindingremolques.ResetBindings( false );
                    toolStripButton1.Visible = false;
                    toolStripButton2.Visible = false;
                    this.btnremolques.Visible = false;

                    this.lblusragenda.Visible = false;
                    this.edtusragenda.Visible = false;
                    this.lblpassagenda.Visible = false;
                    this.edtpassagenda.Visible = false;
                    this.lblplantilla.Visible = false;
                    this.comboBoxPlantillaMail.Visible = false;
                    this.lblformAlb.Visible = false;
                    this.cmbformAlb.Visible = false;
                    this.lblemailempresa.Visible = false;
                    this.edtemailempresa.Visible = false;
                    this.lblpasscorreo.Visible = false;
                    this.edtpasscorreo.Visible = false;
                    this.lblemailcopia.Visible = false;
                    this.edtemailcopia.Visible = false;
                    break;
            }


        }

        /// <summary>
        /// Opens this form modally in truck mode (2) for the focused carrier's IdTrans, and
        /// disposes it once it closes.
        /// </summary>
        private void toolStripButton1_Click( object sender, EventArgs e ) {
            BusinessObjects.ErpTransportistas trans = (ErpTransportistas)this.gridView2.GetFocusedRow();
            FrmTransportistas frm = new galriVik.Transportistas.FrmTransportistas( 2, ((BusinessObjects.esErpTransportistas)trans).IdTrans.Value );
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Opens this form modally in driver mode (1) for the focused carrier.
        /// </summary>
        private void toolStripButton2_Click( object sender, EventArgs e ) {
            BusinessObjects.ErpTransportistas trans = (ErpTransportistas)this.gridView2.GetFocusedRow();
            FrmTransportistas frm = new galriVik.Transportistas.FrmTransportistas( 1, ((esErpTransportistas)trans).IdTrans.Value );
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// The template and format combos are filled before the data loads. Both are bound to
        /// BindingTrans through SelectedValue, and that binding needs their DataSource and
        /// ValueMember to be set.
        /// </summary>
        private void FrmTransportistas_Load( object sender, EventArgs e ) {
            this.Inicializar_Combo_Plantillas();
            this.Inicializar_Combo_Formatos();
            carga_Datos_segun_tipo();
        }

        /// <summary>
        /// Adds an empty record for the current mode and enters edit mode on it. MoveLast moves the
        /// binding to the appended row so the editors show it.
        /// </summary>
        private void toolStripButton4_Click( object sender, EventArgs e ) {

            switch (tipo) {
                case 0://Transportistas
                    BusinessObjects.ErpTransportistas trans = erpTransportistasCollection1.AddNew();
                    this.BindingTrans.ResetBindings( false );
                    // The provider and serie editors are not bound to the row, so they are cleared
                    // by hand for the new carrier.
                    this.edtProv.Text = "";
                    this.editserie.Text = "";
                    this.editdesprov.Text = "";
                    this.edtseriedes.Text = "";
                    this.BindingTrans.MoveLast();

                    edtcodigo.Focus();
                    break;
                case 1://Conductores
                    BusinessObjects.ErpTransConductores estTransp = erpTransConductoresCollection1.AddNew();
                    this.bindingcamioneros.ResetBindings( false );
                    ((esErpTransConductores)estTransp).Idtrans = idtrans;
                    this.bindingcamioneros.MoveLast();
                    edtnombre.Focus();
                    break;
                case 2://camiones
                    // The new truck is kept in Nuevo_Camion so that accept can write the combo
                    // choices into it.
                    this.Nuevo_Camion = erpTransCamionesCollection1.AddNew();
                    this.bindingcamiones.ResetBindings( false );
                    Nuevo_Camion.IdTrans = idtrans;
                    // Index 0 always exists and means "Ninguno" (id 0), because carga_conductores
                    // and carga_remolques add it first.
                    this.cmbconductor.SelectedIndex = 0;//Poner principio
                    this.comboBoxremolque.SelectedIndex = 0;
                    this.bindingcamiones.MoveLast();
                    edtnombre.Focus();
                    break;

                case 3://Remolque
                    BusinessObjects.ErpTransRemolque estTransp2 = erpTransRemolqueCollection1.AddNew();
                    this.bindingremolques.ResetBindings( false );
                    ((esErpTransRemolque)estTransp2).TrasportistaFk = idtrans;
                    this.bindingremolques.MoveLast();
                    edtnombre.Focus();
                    break;
            }



            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor( flowLayoutPanel1.Controls, true, "255" );
            // The grid is locked while editing so the current row cannot change under the editors.
            // Accept and cancel unlock it.
            this.gridControl2.Enabled = false;
            this.botonera_Confirmacion( true );
        }

        /// <summary>
        /// Switches the toolbar between edit state (vis true: only accept and cancel shown) and
        /// browse state (vis false: new, modify, delete and exit shown). The trucks and drivers
        /// buttons are touched only in mode 0, because the other modes keep them hidden
        /// permanently.
        /// </summary>
        private void botonera_Confirmacion( bool vis ) {

            if (tipo == 0) {
                this.toolStripButton1.Visible = !vis;
                this.toolStripButton2.Visible = !vis;
            }

            this.toolStripButton3.Visible = !vis;
            this.toolStripButton4.Visible = !vis;
            this.toolStripButton5.Visible = !vis;
            this.toolStripButton6.Visible = !vis;

            btnacepta.Visible = vis;
            btncancela.Visible = vis;
        }

        /// <summary>
        /// Saves the record being edited and returns to browse mode. Validate runs first, so
        /// pending editor text reaches the bound row and the provider and serie Validating handlers
        /// have run.
        /// </summary>
        private void btnacepta_Click( object sender, EventArgs e ) {
            this.Validate();

            switch (tipo) {
                case 0://Transportistas
                    BusinessObjects.ErpTransportistas trans = (ErpTransportistas)this.BindingTrans.Current;
                    ErpTransportistas existente = new ErpTransportistas();
                    // Looks for another carrier with the same trimmed code. For a new row IdTrans
                    // is null and GetValueOrDefault gives 0, so every stored carrier with that
                    // code matches. Example: editing carrier 5 with code T1 while carrier 8 also
                    // has T1 shows the message.
                    existente.Query.Where( existente.Query.Codigo == edtcodigo.Text.Trim() && existente.Query.IdTrans != trans.IdTrans.GetValueOrDefault() );
                    if (existente.Query.Load()) {
                        System.Windows.Forms.MessageBox.Show( "Ya existe un transportista con ese código" );
                        // Returns before the re-enabling steps below, so the form stays in edit
                        // mode for the user to change the code.
                        return;
                    }
                    // Serie and provider are copied into the row by hand because their editors are
                    // not data-bound. A provider code that is unknown or empty stores null.
                    trans.Serie = editserie.Text.Trim();
                    ErpProveedor erpProveedor = new ErpProveedor();
                    erpProveedor.Query.Where( erpProveedor.Query.ProveedorCodigo == edtProv.Text.Trim() );
                    if (erpProveedor.Query.Load()) {
                        trans.ProveedorFk = erpProveedor.ProveedorId.GetValueOrDefault();
                    } else trans.ProveedorFk = null;
                    erpTransportistasCollection1.Save();
                    this.BindingTrans.ResetBindings( false );
                    break;
                case 1://Conductores
                    erpTransConductoresCollection1.Save();
                    this.bindingcamioneros.ResetBindings( false );
                    break;
                case 2://camiones
                    // Turns combo positions into ids through the paired lists, and no selection
                    // (-1) stores 0. Example: index 2 in [Ninguno, A, B] with ids [0, 7, 12]
                    // stores driver 12.
                    if (cmbconductor.SelectedIndex > -1) Nuevo_Camion.Conductordef = idsconductores[cmbconductor.SelectedIndex]; else Nuevo_Camion.Conductordef = 0;
                    if (comboBoxremolque.SelectedIndex > -1) Nuevo_Camion.Remolquedef = idsremolques[comboBoxremolque.SelectedIndex]; else Nuevo_Camion.Remolquedef = 0;
                    erpTransCamionesCollection1.Save();
                    this.bindingcamiones.ResetBindings( false );
                    break;
                case 3://Remolques
                    erpTransRemolqueCollection1.Save();
                    this.bindingremolques.ResetBindings( false );
                    break;
            }

            // Back to browse state: panel disabled, grid enabled, browse buttons restored.
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor( flowLayoutPanel1.Controls, false, "255" );
            this.gridControl2.Enabled = true;
            this.botonera_Confirmacion( false );

        }

        /// <summary>
        /// Exit button, which closes the form.
        /// </summary>
        private void toolStripButton3_Click( object sender, EventArgs e ) {
            this.Close();
        }

        /// <summary>
        /// Enters edit mode on the focused row without adding one. In truck mode the focused truck
        /// becomes Nuevo_Camion, so accept writes the combo choices into that row.
        /// </summary>
        private void toolStripButton5_Click( object sender, EventArgs e ) {
            if (tipo == 2) {
                Nuevo_Camion = (ErpTransCamiones)gridView2.GetFocusedRow();
            }
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor( flowLayoutPanel1.Controls, true, "255" );
            this.gridControl2.Enabled = false;
            this.botonera_Confirmacion( true );
        }

        /// <summary>
        /// Rebuilds the driver combo and idsconductores together from a separate collection, so the
        /// bound truck data is not affected. The "Ninguno"/0 pair is added even when the query
        /// finds no drivers.
        /// </summary>
        private void carga_conductores() {
            ErpTransConductoresCollection conductores = new ErpTransConductoresCollection();
            conductores.Query.Where( conductores.Query.Idtrans == this.idtrans );
            this.idsconductores.Clear();
            this.cmbconductor.Items.Clear();
            idsconductores.Add( 0 );
            this.cmbconductor.Items.Add( "Ninguno" );
            if (conductores.Query.Load()) {
                for (int i = 0; i < conductores.Count; i++) {
                    this.cmbconductor.Items.Add( ((BusinessObjects.esErpTransConductores)conductores[i]).Nombre );
                    idsconductores.Add( ((BusinessObjects.esErpTransConductores)conductores[i]).Idconductor.Value );
                }
            }
        }

        /// <summary>
        /// Same as carga_conductores for trailers, showing each trailer's plate with IdRemolque as
        /// the paired id.
        /// </summary>
        private void carga_remolques() {
            ErpTransRemolqueCollection Remolques = new ErpTransRemolqueCollection();
            Remolques.Query.Where( Remolques.Query.TrasportistaFk == this.idtrans );
            this.idsremolques.Clear();
            this.comboBoxremolque.Items.Clear();
            idsremolques.Add( 0 );
            this.comboBoxremolque.Items.Add( "Ninguno" );
            if (Remolques.Query.Load()) {
                for (int i = 0; i < Remolques.Count; i++) {
                    this.comboBoxremolque.Items.Add( ((esErpTransRemolque)Remolques[i]).MatriculaRemolque );
                    idsremolques.Add( ((esErpTransRemolque)Remolques[i]).IdRemolque.Value );
                }
            }
        }

        /// <summary>
        /// Keeps the default driver and trailer combos in step with the truck row that becomes
        /// current.
        /// </summary>
        private void bindingcamiones_CurrentChanged( object sender, EventArgs e ) {
            this.posiciona_combo();
        }

        /// <summary>
        /// Selects each combo entry whose id matches the focused truck's default. A missing or null
        /// default reads as 0 and selects "Ninguno". An id not in the list also falls back to index
        /// 0. Example: Conductordef 12 with ids [0, 7, 12] selects index 2, and Conductordef 30
        /// selects index 0. With no focused row nothing changes.
        /// </summary>
        private void posiciona_combo() {

            BusinessObjects.ErpTransCamiones camion = (ErpTransCamiones)this.gridView2.GetFocusedRow();
            if (camion != null) {
                int pos = idsconductores.IndexOf( ((esErpTransCamiones)camion).Conductordef.GetValueOrDefault() );
                if (pos > -1) cmbconductor.SelectedIndex = pos;
                else if (cmbconductor.Items.Count != 0) cmbconductor.SelectedIndex = 0;
                pos = idsremolques.IndexOf( ((esErpTransCamiones)camion).Remolquedef.GetValueOrDefault() );
                if (pos > -1) comboBoxremolque.SelectedIndex = pos;
                else if (comboBoxremolque.Items.Count != 0) this.comboBoxremolque.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Refreshes the current mode's binding source so the bound editors show the source values
        /// again. It then restores the browse state in the same way accept does.
        /// </summary>
        private void btncancela_Click( object sender, EventArgs e ) {
            switch (tipo) {
                case 0:
                    BindingTrans.ResetBindings( false );
                    break;
                case 1:
                    bindingcamioneros.ResetBindings( false );
                    break;
                case 2:
                    this.bindingcamiones.ResetBindings( false );
                    break;
                case 3:
                    this.bindingremolques.ResetBindings( false );
                    break;
            }

            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor( flowLayoutPanel1.Controls, false, "255" );
            this.gridControl2.Enabled = true;
            this.botonera_Confirmacion( false );
        }

        /// <summary>
        /// Deletes the focused record after two checks. A record referenced by any customer
        /// delivery note is refused with a message. Otherwise the user must answer Yes before the
        /// row is marked deleted and its collection is saved.
        /// </summary>
        private void toolStripButton6_Click( object sender, EventArgs e ) {
            string texto = "";
            if (Asignado_en_Albaranes()) {
                switch (tipo) {
                    case 0:
                        texto = "El transportista tiene albaranes asociados no se puede eliminar";
                        break;
                    case 1:
                        texto = "El conductor tiene albaranes asociados no se puede eliminar";
                        break;
                    case 2:
                        texto = "El camión tiene albaranes asociados no se puede eliminar";
                        break;
                    case 3:
                        texto = "El remolque tiene albaranes asociados no se puede eliminar";
                        break;

                }
                System.Windows.Forms.MessageBox.Show( texto );
                return;
            }
            else {
                switch (tipo) {
                    case 0:
                        texto = "¿Está seguro de eliminar el transportista y toda la información relacionada con él (camiones y conductores) ?";
                        break;
                    case 1:
                        texto = "¿Está seguro de eliminar el conductor ?";
                        break;
                    case 2:
                        texto = "¿Está seguro de eliminar el camión ?";
                        break;
                    case 3:
                        texto = "¿Está seguro de eliminar el remolque ?";
                        break;

                }

                if (MessageBox.Show( texto, "Eliminar", MessageBoxButtons.YesNo ) == DialogResult.Yes) {
                    switch (tipo) {
                        case 0:
                            BusinessObjects.ErpTransportistas trans = (ErpTransportistas)this.gridView2.GetFocusedRow();
                            trans.MarkAsDeleted();
                            erpTransportistasCollection1.Save();
                            this.BindingTrans.ResetBindings( false );
                            // Refreshes the unbound provider and serie editors for whichever
                            // carrier is current after the deletion.
                            this.BindingTrans_PositionChanged( sender, new EventArgs() );
                            break;
                        case 1:
                            BusinessObjects.ErpTransConductores tansportcond = (ErpTransConductores)this.gridView2.GetFocusedRow();
                            tansportcond.MarkAsDeleted();
                            erpTransConductoresCollection1.Save();
                            this.bindingcamioneros.ResetBindings( false );
                            break;
                        case 2:
                            BusinessObjects.ErpTransCamiones camion = (ErpTransCamiones)this.gridView2.GetFocusedRow();
                            camion.MarkAsDeleted();
                            this.erpTransCamionesCollection1.Save();
                            this.bindingcamiones.ResetBindings( false );
                            break;
                        case 3:
                            BusinessObjects.ErpTransRemolque remolq = (ErpTransRemolque)this.gridView2.GetFocusedRow();
                            remolq.MarkAsDeleted();
                            this.erpTransRemolqueCollection1.Save();
                            this.bindingremolques.ResetBindings( false );
                            break;
                    }
                }

            }
        }

        /// <summary>
        /// Returns whether any customer delivery note row points at the focused record. Load
        /// returns true when the query matched at least one row. In the child modes the carrier key
        /// must also equal idtrans. Any other tipo returns false.
        /// </summary>
        private bool Asignado_en_Albaranes() {
            switch (tipo) {
                case 0://TRANSPORTISTA
                    BusinessObjects.ErpTransportistas trans = (ErpTransportistas)this.gridView2.GetFocusedRow();
                    BusinessObjects.ErpAlbaranClienteCollection almacen = new ErpAlbaranClienteCollection();
                    almacen.Query.Where( almacen.Query.AlbaranclienteTransportistaFk == trans.IdTrans );
                    return almacen.Query.Load();

                case 1://CONDUCTORES
                    BusinessObjects.ErpTransConductores conduc = (ErpTransConductores)this.gridView2.GetFocusedRow();
                    BusinessObjects.ErpAlbaranClienteCollection albconduc = new ErpAlbaranClienteCollection();
                    albconduc.Query.Where( albconduc.Query.AlbaranclienteTransportistaFk == idtrans && albconduc.Query.AlbaranclienteConductorFk == conduc.Idconductor );
                    return albconduc.Query.Load();

                case 2://Camiones
                    BusinessObjects.ErpTransCamiones camiones = (ErpTransCamiones)this.gridView2.GetFocusedRow();
                    BusinessObjects.ErpAlbaranClienteCollection albcamion = new ErpAlbaranClienteCollection();
                    albcamion.Query.Where( albcamion.Query.AlbaranclienteTransportistaFk == idtrans && albcamion.Query.AlbaranclienteCamionFk == camiones.IdCamion );
                    return albcamion.Query.Load();

                case 3://Remolques
                    BusinessObjects.ErpTransRemolque remolq = (ErpTransRemolque)this.gridView2.GetFocusedRow();
                    BusinessObjects.ErpAlbaranClienteCollection albremolque = new ErpAlbaranClienteCollection();
                    albremolque.Query.Where( albremolque.Query.AlbaranclienteTransportistaFk == idtrans && albremolque.Query.AlbaranclienteIdremolque == remolq.IdRemolque.GetValueOrDefault() );
                    return albremolque.Query.Load();

            }
            return false;
        }


        /// <summary>
        /// Opens this form modally in trailer mode (3) for the focused carrier.
        /// </summary>
        private void btnremolques_Click( object sender, EventArgs e ) {
            BusinessObjects.ErpTransportistas trans = (ErpTransportistas)this.gridView2.GetFocusedRow();
            FrmTransportistas frm = new galriVik.Transportistas.FrmTransportistas( 3, ((esErpTransportistas)trans).IdTrans.Value );
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Keyboard handling. Return and Down call mcontrol(1) and Up calls mcontrol(-1). Each
        /// KeyData shortcut acts only while its toolbar button is visible, so the keys follow the
        /// same browse/edit state as the buttons. The accept shortcut is skipped when Control is
        /// held. Escape cancels in edit mode and otherwise closes the form.
        /// </summary>
        private void FrmTransportistas_KeyUp( object sender, KeyEventArgs e ) {

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) {
                e.Handled = true;
                this.mcontrol( 1 );
            }
            if (e.KeyCode == Keys.Up) {
                e.Handled = true;
                this.mcontrol( -1 );
            }
            if (e.KeyCode == KeyData.tnuevo && this.toolStripButton4.Visible) {
                e.Handled = true;
                this.toolStripButton4_Click( sender, new EventArgs() );
            }
            if (e.KeyCode == KeyData.ttarifa && this.toolStripButton5.Visible) {
                e.Handled = true;
                this.toolStripButton5_Click( sender, new EventArgs() );
            }
            if (e.KeyCode == KeyData.telimina && this.toolStripButton6.Visible) {
                e.Handled = true;
                this.toolStripButton6_Click( sender, new EventArgs() );
            }
            if (e.KeyCode == KeyData.tguarda && this.btnacepta.Visible && !e.Control) {
                e.Handled = true;
                this.btnacepta_Click( sender, new EventArgs() );
            }
            if (e.KeyCode == Keys.Escape) {
                e.Handled = true;
                if (this.btncancela.Visible)
                    this.btncancela_Click( sender, new EventArgs() );
                else this.Close();
            }
        }

        #region "Manejo Branchs"


        #region "edtProv_Validating"
        /// <summary>
        /// Checks the typed provider code. Empty text clears the description. A known code fills
        /// the read-only name beside it. An unknown code clears both editors, shows a message and
        /// cancels validation, so focus stays in the editor.
        /// </summary>
        private void edtProv_Validating( object sender, System.ComponentModel.CancelEventArgs e ) {
            if (edtProv.Text.Trim() != "") {
                ErpProveedor erpProveedor = new ErpProveedor();
                erpProveedor.Query.Where( erpProveedor.Query.ProveedorCodigo == edtProv.Text.Trim() );
                if (erpProveedor.Query.Load()) {
                    this.editdesprov.Text = erpProveedor.ProveedorNombre;
                }
                else {
                    this.editdesprov.Text = "";
                    this.edtProv.Text = "";
                    MessageBox.Show( "Proveedor no existe" );
                    e.Cancel = true;
                }
            }
            else this.editdesprov.Text = "";

        }

        #endregion


        #region "editserie_Validating"
        /// <summary>
        /// Checks the serie code only while the editor is enabled, which is true in edit mode only.
        /// Empty text clears the description and a known code fills it. An unknown code keeps the
        /// typed text, shows a message and cancels validation.
        /// </summary>
        private void editserie_Validating( object sender, System.ComponentModel.CancelEventArgs e ) {
            if (editserie.Enabled) {
                if (editserie.Text.Trim() == "") {
                    this.edtseriedes.Text = "";
                    e.Cancel = false;
                }
                else {
                    ErpSeries erpSeries = new ErpSeries();
                    erpSeries.Query.Where( erpSeries.Query.SerieCodigo == editserie.Text.Trim() );
                    if (erpSeries.Query.Load()) {
                        this.edtseriedes.Text = erpSeries.SerieDescripcion;
                        e.Cancel = false;
                    }
                    else {
                        MessageBox.Show( "Serie no encontrada" );
                        e.Cancel = true;
                    }
                }
            }
        }

        #endregion
        #region "edtProv_KeyUp"
        /// <summary>
        /// On the search key, opens the provider selector. A non-empty choice is put in the editor
        /// and validated at once with a throwaway CancelEventArgs, so the description fills
        /// straight away. The Cancel value it ends with is not used.
        /// </summary>
        private void edtProv_KeyUp( object sender, KeyEventArgs e ) {
            if (e.KeyCode == KeyData.tbusca) {
                string txt = frmSelectorCodigos.SeleccionaCodigoDeseado( VentanasSeleccion.Proveedor );
                if (txt != "") {
                    edtProv.Text = txt;
                    edtProv_Validating( sender, new System.ComponentModel.CancelEventArgs() );
                }
            }
        }

        #endregion
        #region "editserie_KeyUp"
        /// <summary>
        /// On the search key, opens the serie selector and writes its result even when empty, which
        /// clears the editor. On a choice, focus moves to the description editor, and leaving
        /// editserie lets its Validating handler fill the description.
        /// </summary>
        private void editserie_KeyUp( object sender, KeyEventArgs e ) {
            if (e.KeyCode == KeyData.tbusca) {
                this.editserie.Text = frmSelectorCodigos.SeleccionaCodigoDeseado( VentanasSeleccion.Series, false, false );
                if (editserie.Text != "") {
                    this.edtseriedes.Focus();
                }
            }
        }
        #endregion
        /// <summary>
        /// Fills the unbound serie and provider editors from the current carrier. A null
        /// ProveedorFk is looked up as key 0. When there is no current row, the cast gives null and
        /// reading Serie throws, so the catch clears all four editors.
        /// </summary>
        private void BindingTrans_PositionChanged( object sender, EventArgs e ) {
            try {
                ErpTransportistas trans = (ErpTransportistas)this.BindingTrans.Current;
                editserie.Text = trans.Serie;
                edtseriedes.Text = TiendaNegocio.SeriesCN.SerieToString( trans.Serie );
                this.edtProv.Text = "";
                this.editdesprov.Text = "";
                ErpProveedor erpProveedor = new ErpProveedor();
                if (erpProveedor.LoadByPrimaryKey( trans.ProveedorFk.GetValueOrDefault() )) {
                    this.edtProv.Text = erpProveedor.ProveedorCodigo;
                    this.editdesprov.Text = erpProveedor.ProveedorRazonSocial;
                }
            }
            catch {
                editserie.Text = ""; edtseriedes.Text = ""; edtProv.Text = ""; editdesprov.Text = "";
            }
        }
        #endregion

        /// <summary>
        /// Fills the mail-template combo with every template plus one extra "Ninguna" entry with
        /// IdPlantilla -1. That entry is added only to this local collection, and a carrier whose
        /// PlantillaMail is -1 shows it.
        /// </summary>
        private void Inicializar_Combo_Plantillas() {
            ErpPlantillasMailCollection erpP1 = new ErpPlantillasMailCollection();
            erpP1.LoadAll();
            ErpPlantillasMail plantilla = erpP1.AddNew();
            plantilla.IdPlantilla = -1;
            plantilla.Descripcion = "Ninguna";
            this.comboBoxPlantillaMail.DataSource = erpP1;
            this.comboBoxPlantillaMail.DisplayMember = "Descripcion";
            this.comboBoxPlantillaMail.ValueMember = "IdPlantilla";
        }

        /// <summary>
        /// Fills the delivery-note format combo with Id and NombreArchivo of the formats whose type
        /// is "AlbaranCliente". If none match, the combo gets no DataSource.
        /// </summary>
        private void Inicializar_Combo_Formatos() {
            ErpFormatosImpresosCollection Formatos = new ErpFormatosImpresosCollection();
            Formatos.Query.Select( Formatos.Query.Id, Formatos.Query.NombreArchivo );
            Formatos.Query.Where( Formatos.Query.TipoFormato == "AlbaranCliente" );
            if (Formatos.Query.Load()) {
                this.cmbformAlb.DataSource = Formatos;
                this.cmbformAlb.DisplayMember = "NombreArchivo";
                this.cmbformAlb.ValueMember = "Id";
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the binding sources, then lets
        /// the base form dispose the rest.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region "Windows Form Designer generated code"
        /// <summary>
        /// Builds every control and wires the event handlers. The editors, combos and grid are all
        /// bound to BindingTrans at first, and carga_Datos_segun_tipo rebinds some of them in the
        /// child modes.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FrmTransportistas ) );
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblcod = new System.Windows.Forms.Label();
            this.edtcodigo = new DevExpress.XtraEditors.TextEdit();
            this.BindingTrans = new System.Windows.Forms.BindingSource( this.components );
            this.erpTransportistasCollection1 = new BusinessObjects.ErpTransportistasCollection();
            this.lblnombre = new System.Windows.Forms.Label();
            this.edtnombre = new DevExpress.XtraEditors.TextEdit();
            this.lbldireccion = new System.Windows.Forms.Label();
            this.edtdireccion = new DevExpress.XtraEditors.TextEdit();
            this.lblnif = new System.Windows.Forms.Label();
            this.edtnif = new DevExpress.XtraEditors.TextEdit();
            this.labelprov = new System.Windows.Forms.Label();
            this.edtProv = new DevExpress.XtraEditors.TextEdit();
            this.editdesprov = new DevExpress.XtraEditors.TextEdit();
            this.labelserie = new System.Windows.Forms.Label();
            this.editserie = new DevExpress.XtraEditors.TextEdit();
            this.edtseriedes = new DevExpress.XtraEditors.TextEdit();
            this.labelremolque = new System.Windows.Forms.Label();
            this.comboBoxremolque = new System.Windows.Forms.ComboBox();
            this.lblconductor = new System.Windows.Forms.Label();
            this.cmbconductor = new System.Windows.Forms.ComboBox();
            this.lblusragenda = new System.Windows.Forms.Label();
            this.edtusragenda = new DevExpress.XtraEditors.TextEdit();
            this.lblpassagenda = new System.Windows.Forms.Label();
            this.edtpassagenda = new DevExpress.XtraEditors.TextEdit();
            this.lblemailempresa = new System.Windows.Forms.Label();
            this.edtemailempresa = new DevExpress.XtraEditors.TextEdit();
            this.lblpasscorreo = new System.Windows.Forms.Label();
            this.edtpasscorreo = new DevExpress.XtraEditors.TextEdit();
            this.lblemailcopia = new System.Windows.Forms.Label();
            this.edtemailcopia = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.lblplantilla = new System.Windows.Forms.Label();
            this.comboBoxPlantillaMail = new System.Windows.Forms.ComboBox();
            this.lblformAlb = new System.Windows.Forms.Label();
            this.cmbformAlb = new System.Windows.Forms.ComboBox();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdTrans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingcamiones = new System.Windows.Forms.BindingSource( this.components );
            this.erpTransCamionesCollection1 = new BusinessObjects.ErpTransCamionesCollection();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.btnremolques = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.erpTransConductoresCollection1 = new BusinessObjects.ErpTransConductoresCollection();
            this.bindingcamioneros = new System.Windows.Forms.BindingSource( this.components );
            this.erpTransRemolqueCollection1 = new BusinessObjects.ErpTransRemolqueCollection();
            this.bindingremolques = new System.Windows.Forms.BindingSource( this.components );
            this.vistaRutaDetalleCollection1 = new BusinessObjects.VistaRutaDetalleCollection();
            this.vistaVentasSemanaAnoCollection1 = new BusinessObjects.VistaVentasSemanaAnoCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingTrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtseriedes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtusragenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpassagenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtemailempresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpasscorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtemailcopia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingcamiones)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingcamioneros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingremolques)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add( this.toolStrip1 );
            this.gradientPanel1.Controls.Add( this.flowLayoutPanel1 );
            this.gradientPanel1.Controls.Add( this.gridControl2 );
            this.gradientPanel1.Size = new System.Drawing.Size( 855, 658 );
            this.gradientPanel1.Controls.SetChildIndex( this.gridControl2, 0 );
            this.gradientPanel1.Controls.SetChildIndex( this.flowLayoutPanel1, 0 );
            this.gradientPanel1.Controls.SetChildIndex( this.toolStrip1, 0 );
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb( 87, 169, 191 );
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb( 58, 158, 184 );
            this.lblTitulo.Appearance.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Bold );
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb( 49, 47, 108 );
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject( "lblTitulo.Appearance.Image" )));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size( 855, 33 );
            this.lblTitulo.Text = "Transportistas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size( 855, 658 );
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add( this.label1 );
            this.flowLayoutPanel1.Controls.Add( this.label2 );
            this.flowLayoutPanel1.Controls.Add( this.lblcod );
            this.flowLayoutPanel1.Controls.Add( this.edtcodigo );
            this.flowLayoutPanel1.Controls.Add( this.lblnombre );
            this.flowLayoutPanel1.Controls.Add( this.edtnombre );
            this.flowLayoutPanel1.Controls.Add( this.lbldireccion );
            this.flowLayoutPanel1.Controls.Add( this.edtdireccion );
            this.flowLayoutPanel1.Controls.Add( this.lblnif );
            this.flowLayoutPanel1.Controls.Add( this.edtnif );
            this.flowLayoutPanel1.Controls.Add( this.labelprov );
            this.flowLayoutPanel1.Controls.Add( this.edtProv );
            this.flowLayoutPanel1.Controls.Add( this.editdesprov );
            this.flowLayoutPanel1.Controls.Add( this.labelserie );
            this.flowLayoutPanel1.Controls.Add( this.editserie );
            this.flowLayoutPanel1.Controls.Add( this.edtseriedes );
            this.flowLayoutPanel1.Controls.Add( this.labelremolque );
            this.flowLayoutPanel1.Controls.Add( this.comboBoxremolque );
            this.flowLayoutPanel1.Controls.Add( this.lblconductor );
            this.flowLayoutPanel1.Controls.Add( this.cmbconductor );
            this.flowLayoutPanel1.Controls.Add( this.lblusragenda );
            this.flowLayoutPanel1.Controls.Add( this.edtusragenda );
            this.flowLayoutPanel1.Controls.Add( this.lblpassagenda );
            this.flowLayoutPanel1.Controls.Add( this.edtpassagenda );
            this.flowLayoutPanel1.Controls.Add( this.lblemailempresa );
            this.flowLayoutPanel1.Controls.Add( this.edtemailempresa );
            this.flowLayoutPanel1.Controls.Add( this.lblpasscorreo );
            this.flowLayoutPanel1.Controls.Add( this.edtpasscorreo );
            this.flowLayoutPanel1.Controls.Add( this.lblemailcopia );
            this.flowLayoutPanel1.Controls.Add( this.edtemailcopia );
            this.flowLayoutPanel1.Controls.Add( this.label3 );
            this.flowLayoutPanel1.Controls.Add( this.textEdit1 );
            this.flowLayoutPanel1.Controls.Add( this.lblplantilla );
            this.flowLayoutPanel1.Controls.Add( this.comboBoxPlantillaMail );
            this.flowLayoutPanel1.Controls.Add( this.lblformAlb );
            this.flowLayoutPanel1.Controls.Add( this.cmbformAlb );
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point( 0, 184 );
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size( 855, 440 );
            this.flowLayoutPanel1.TabIndex = 28;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler( this.flowLayoutPanel1_Paint );
            // 
            // label1
            // 
            this.flowLayoutPanel1.SetFlowBreak( this.label1, true );
            this.label1.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label1.Location = new System.Drawing.Point( 3, 0 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 609, 14 );
            this.label1.TabIndex = 0;
            this.label1.Text = "Datos del Transportista";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak( this.label2, true );
            this.label2.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label2.Location = new System.Drawing.Point( 3, 14 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 0, 13 );
            this.label2.TabIndex = 1;
            // 
            // lblcod
            // 
            this.lblcod.AutoSize = true;
            this.lblcod.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblcod.Location = new System.Drawing.Point( 3, 27 );
            this.lblcod.Name = "lblcod";
            this.lblcod.Size = new System.Drawing.Size( 59, 13 );
            this.lblcod.TabIndex = 2;
            this.lblcod.Text = "Código :    ";
            // 
            // edtcodigo
            // 
            this.edtcodigo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edtcodigo.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.BindingTrans, "Codigo", true ) );
            this.flowLayoutPanel1.SetFlowBreak( this.edtcodigo, true );
            this.edtcodigo.Location = new System.Drawing.Point( 68, 30 );
            this.edtcodigo.Name = "edtcodigo";
            this.edtcodigo.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.edtcodigo.Properties.Appearance.Options.UseFont = true;
            this.edtcodigo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( 204, 238, 253 );
            this.edtcodigo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
            this.edtcodigo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtcodigo.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtcodigo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( 255, 245, 235 );
            this.edtcodigo.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtcodigo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtcodigo.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtcodigo.Properties.AutoHeight = false;
            this.edtcodigo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtcodigo.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtcodigo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtcodigo.Properties.MaxLength = 5;
            this.edtcodigo.Size = new System.Drawing.Size( 42, 21 );
            this.edtcodigo.TabIndex = 34;
            // 
            // BindingTrans
            // 
            this.BindingTrans.DataSource = this.erpTransportistasCollection1;
            this.BindingTrans.PositionChanged += new System.EventHandler( this.BindingTrans_PositionChanged );
            // 
            // erpTransportistasCollection1
            // 
            this.erpTransportistasCollection1.AllowDelete = true;
            this.erpTransportistasCollection1.AllowEdit = true;
            this.erpTransportistasCollection1.AllowNew = true;
            this.erpTransportistasCollection1.EnableHierarchicalBinding = true;
            this.erpTransportistasCollection1.Filter = "";
            this.erpTransportistasCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.erpTransportistasCollection1.Sort = "";
            // 
            // lblnombre
            // 
            this.lblnombre.AutoSize = true;
            this.lblnombre.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblnombre.Location = new System.Drawing.Point( 3, 54 );
            this.lblnombre.Name = "lblnombre";
            this.lblnombre.Size = new System.Drawing.Size( 60, 13 );
            this.lblnombre.TabIndex = 35;
            this.lblnombre.Text = "Nombre :   ";
            // 
            // edtnombre
            // 
            this.edtnombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edtnombre.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.BindingTrans, "Nombre", true ) );
            this.flowLayoutPanel1.SetFlowBreak( this.edtnombre, true );
            this.edtnombre.Location = new System.Drawing.Point( 69, 57 );
            this.edtnombre.Name = "edtnombre";
            this.edtnombre.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.edtnombre.Properties.Appearance.Options.UseFont = true;
            this.edtnombre.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( 204, 238, 253 );
            this.edtnombre.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
            this.edtnombre.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtnombre.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtnombre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( 255, 245, 235 );
            this.edtnombre.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtnombre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtnombre.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtnombre.Properties.AutoHeight = false;
            this.edtnombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtnombre.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtnombre.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtnombre.Properties.MaxLength = 100;
            this.edtnombre.Size = new System.Drawing.Size( 382, 21 );
            this.edtnombre.TabIndex = 36;
            // 
            // lbldireccion
            // 
            this.lbldireccion.AutoSize = true;
            this.lbldireccion.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lbldireccion.Location = new System.Drawing.Point( 3, 81 );
            this.lbldireccion.Name = "lbldireccion";
            this.lbldireccion.Size = new System.Drawing.Size( 60, 13 );
            this.lbldireccion.TabIndex = 37;
            this.lbldireccion.Text = "Dirección : ";
            // 
            // edtdireccion
            // 
            this.edtdireccion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edtdireccion.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.BindingTrans, "Direccion", true ) );
            this.flowLayoutPanel1.SetFlowBreak( this.edtdireccion, true );
            this.edtdireccion.Location = new System.Drawing.Point( 69, 84 );
            this.edtdireccion.Name = "edtdireccion";
            this.edtdireccion.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.edtdireccion.Properties.Appearance.Options.UseFont = true;
            this.edtdireccion.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( 204, 238, 253 );
            this.edtdireccion.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
            this.edtdireccion.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdireccion.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtdireccion.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( 255, 245, 235 );
            this.edtdireccion.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtdireccion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtdireccion.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtdireccion.Properties.AutoHeight = false;
            this.edtdireccion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtdireccion.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtdireccion.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtdireccion.Properties.MaxLength = 100;
            this.edtdireccion.Size = new System.Drawing.Size( 382, 21 );
            this.edtdireccion.TabIndex = 38;
            // 
            // lblnif
            // 
            this.lblnif.AutoSize = true;
            this.lblnif.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblnif.Location = new System.Drawing.Point( 3, 108 );
            this.lblnif.Name = "lblnif";
            this.lblnif.Size = new System.Drawing.Size( 61, 13 );
            this.lblnif.TabIndex = 39;
            this.lblnif.Text = "NIF          : ";
            // 
            // edtnif
            // 
            this.edtnif.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edtnif.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.BindingTrans, "Nif", true ) );
            this.flowLayoutPanel1.SetFlowBreak( this.edtnif, true );
            this.edtnif.Location = new System.Drawing.Point( 70, 111 );
            this.edtnif.Name = "edtnif";
            this.edtnif.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.edtnif.Properties.Appearance.Options.UseFont = true;
            this.edtnif.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( 204, 238, 253 );
            this.edtnif.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
            this.edtnif.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtnif.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtnif.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( 255, 245, 235 );
            this.edtnif.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtnif.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtnif.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtnif.Properties.AutoHeight = false;
            this.edtnif.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtnif.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtnif.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtnif.Properties.MaxLength = 20;
            this.edtnif.Size = new System.Drawing.Size( 139, 21 );
            this.edtnif.TabIndex = 40;
            // 
            // labelprov
            // 
            this.labelprov.AutoSize = true;
            this.labelprov.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.labelprov.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelprov.Location = new System.Drawing.Point( 3, 135 );
            this.labelprov.Name = "labelprov";
            this.labelprov.Size = new System.Drawing.Size( 61, 13 );
            this.labelprov.TabIndex = 111;
            this.labelprov.Text = "Proveedor:";
            // 
            // edtProv
            // 
            this.edtProv.Location = new System.Drawing.Point( 70, 138 );
            this.edtProv.Name = "edtProv";
            this.edtProv.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.edtProv.Properties.Appearance.Options.UseFont = true;
            this.edtProv.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( 204, 238, 253 );
            this.edtProv.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
            this.edtProv.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtProv.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtProv.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( 255, 245, 235 );
            this.edtProv.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtProv.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtProv.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtProv.Properties.AutoHeight = false;
            this.edtProv.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtProv.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtProv.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtProv.Properties.MaxLength = 50;
            this.edtProv.Size = new System.Drawing.Size( 66, 21 );
            this.edtProv.TabIndex = 41;
            this.edtProv.KeyUp += new System.Windows.Forms.KeyEventHandler( this.edtProv_KeyUp );
            this.edtProv.Validating += new System.ComponentModel.CancelEventHandler( this.edtProv_Validating );
            // 
            // editdesprov
            // 
            this.flowLayoutPanel1.SetFlowBreak( this.editdesprov, true );
            this.editdesprov.Location = new System.Drawing.Point( 142, 138 );
            this.editdesprov.Name = "editdesprov";
            this.editdesprov.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.editdesprov.Properties.Appearance.Options.UseFont = true;
            this.editdesprov.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( 204, 238, 253 );
            this.editdesprov.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
            this.editdesprov.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editdesprov.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editdesprov.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( 255, 245, 235 );
            this.editdesprov.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.editdesprov.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editdesprov.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editdesprov.Properties.AutoHeight = false;
            this.editdesprov.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.editdesprov.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.editdesprov.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editdesprov.Properties.MaxLength = 250;
            this.editdesprov.Properties.ReadOnly = true;
            this.editdesprov.Size = new System.Drawing.Size( 280, 21 );
            this.editdesprov.TabIndex = 110;
            this.editdesprov.TabStop = false;
            // 
            // labelserie
            // 
            this.labelserie.AutoSize = true;
            this.labelserie.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.labelserie.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelserie.Location = new System.Drawing.Point( 3, 162 );
            this.labelserie.Name = "labelserie";
            this.labelserie.Size = new System.Drawing.Size( 59, 13 );
            this.labelserie.TabIndex = 113;
            this.labelserie.Text = "        Serie:";
            // 
            // editserie
            // 
            this.editserie.Location = new System.Drawing.Point( 68, 165 );
            this.editserie.Name = "editserie";
            this.editserie.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.editserie.Properties.Appearance.Options.UseFont = true;
            this.editserie.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( 204, 238, 253 );
            this.editserie.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
            this.editserie.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editserie.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editserie.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( 255, 245, 235 );
            this.editserie.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.editserie.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editserie.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editserie.Properties.AutoHeight = false;
            this.editserie.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.editserie.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.editserie.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editserie.Properties.MaxLength = 50;
            this.editserie.Size = new System.Drawing.Size( 66, 21 );
            this.editserie.TabIndex = 42;
            this.editserie.KeyUp += new System.Windows.Forms.KeyEventHandler( this.editserie_KeyUp );
            this.editserie.Validating += new System.ComponentModel.CancelEventHandler( this.editserie_Validating );
            // 
            // edtseriedes
            // 
            this.flowLayoutPanel1.SetFlowBreak( this.edtseriedes, true );
            this.edtseriedes.Location = new System.Drawing.Point( 140, 165 );
            this.edtseriedes.Name = "edtseriedes";
            this.edtseriedes.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.edtseriedes.Properties.Appearance.Options.UseFont = true;
            this.edtseriedes.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( 204, 238, 253 );
            this.edtseriedes.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
            this.edtseriedes.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtseriedes.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtseriedes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( 255, 245, 235 );
            this.edtseriedes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtseriedes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtseriedes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtseriedes.Properties.AutoHeight = false;
            this.edtseriedes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtseriedes.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtseriedes.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtseriedes.Properties.MaxLength = 250;
            this.edtseriedes.Properties.ReadOnly = true;
            this.edtseriedes.Size = new System.Drawing.Size( 280, 21 );
            this.edtseriedes.TabIndex = 114;
            // 
            // labelremolque
            // 
            this.labelremolque.AutoSize = true;
            this.labelremolque.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.labelremolque.Location = new System.Drawing.Point( 3, 189 );
            this.labelremolque.Name = "labelremolque";
            this.labelremolque.Size = new System.Drawing.Size( 132, 13 );
            this.labelremolque.TabIndex = 42;
            this.labelremolque.Text = "Remolque Defecto          : ";
            this.labelremolque.Visible = false;
            // 
            // comboBoxremolque
            // 
            this.comboBoxremolque.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxremolque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flowLayoutPanel1.SetFlowBreak( this.comboBoxremolque, true );
            this.comboBoxremolque.FormattingEnabled = true;
            this.comboBoxremolque.Location = new System.Drawing.Point( 141, 192 );
            this.comboBoxremolque.Name = "comboBoxremolque";
            this.comboBoxremolque.Size = new System.Drawing.Size( 170, 22 );
            this.comboBoxremolque.TabIndex = 44;
            this.comboBoxremolque.Visible = false;
            // 
            // lblconductor
            // 
            this.lblconductor.AutoSize = true;
            this.lblconductor.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblconductor.Location = new System.Drawing.Point( 3, 217 );
            this.lblconductor.Name = "lblconductor";
            this.lblconductor.Size = new System.Drawing.Size( 135, 13 );
            this.lblconductor.TabIndex = 41;
            this.lblconductor.Text = "Conductor Defecto          : ";
            this.lblconductor.Visible = false;
            // 
            // cmbconductor
            // 
            this.cmbconductor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbconductor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flowLayoutPanel1.SetFlowBreak( this.cmbconductor, true );
            this.cmbconductor.FormattingEnabled = true;
            this.cmbconductor.Location = new System.Drawing.Point( 144, 220 );
            this.cmbconductor.Name = "cmbconductor";
            this.cmbconductor.Size = new System.Drawing.Size( 170, 22 );
            this.cmbconductor.TabIndex = 45;
            this.cmbconductor.Visible = false;
            // 
            // lblusragenda
            // 
            this.lblusragenda.AutoSize = true;
            this.lblusragenda.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblusragenda.Location = new System.Drawing.Point( 3, 245 );
            this.lblusragenda.Name = "lblusragenda";
            this.lblusragenda.Size = new System.Drawing.Size( 96, 13 );
            this.lblusragenda.TabIndex = 144;
            this.lblusragenda.Text = "Usuario Agenda:   ";
            // 
            // edtusragenda
            // 
            this.edtusragenda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edtusragenda.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.BindingTrans, "LoginAgenda", true ) );
            this.flowLayoutPanel1.SetFlowBreak( this.edtusragenda, true );
            this.edtusragenda.Location = new System.Drawing.Point( 105, 248 );
            this.edtusragenda.Name = "edtusragenda";
            this.edtusragenda.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.edtusragenda.Properties.Appearance.Options.UseFont = true;
            this.edtusragenda.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( 204, 238, 253 );
            this.edtusragenda.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
            this.edtusragenda.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtusragenda.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtusragenda.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( 255, 245, 235 );
            this.edtusragenda.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtusragenda.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtusragenda.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtusragenda.Properties.AutoHeight = false;
            this.edtusragenda.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtusragenda.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtusragenda.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtusragenda.Properties.MaxLength = 100;
            this.edtusragenda.Size = new System.Drawing.Size( 243, 21 );
            this.edtusragenda.TabIndex = 46;
            // 
            // lblpassagenda
            // 
            this.lblpassagenda.AutoSize = true;
            this.lblpassagenda.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblpassagenda.Location = new System.Drawing.Point( 3, 272 );
            this.lblpassagenda.Name = "lblpassagenda";
            this.lblpassagenda.Size = new System.Drawing.Size( 107, 13 );
            this.lblpassagenda.TabIndex = 146;
            this.lblpassagenda.Text = "Contraseña Agenda:";
            // 
            // edtpassagenda
            // 
            this.edtpassagenda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edtpassagenda.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.BindingTrans, "PassAgenda", true ) );
            this.flowLayoutPanel1.SetFlowBreak( this.edtpassagenda, true );
            this.edtpassagenda.Location = new System.Drawing.Point( 116, 275 );
            this.edtpassagenda.Name = "edtpassagenda";
            this.edtpassagenda.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.edtpassagenda.Properties.Appearance.Options.UseFont = true;
            this.edtpassagenda.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( 204, 238, 253 );
            this.edtpassagenda.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
            this.edtpassagenda.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtpassagenda.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtpassagenda.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( 255, 245, 235 );
            this.edtpassagenda.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtpassagenda.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtpassagenda.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtpassagenda.Properties.AutoHeight = false;
            this.edtpassagenda.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtpassagenda.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtpassagenda.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtpassagenda.Properties.MaxLength = 100;
            this.edtpassagenda.Properties.PasswordChar = '*';
            this.edtpassagenda.Size = new System.Drawing.Size( 232, 21 );
            this.edtpassagenda.TabIndex = 47;
            // 
            // lblemailempresa
            // 
            this.lblemailempresa.AutoSize = true;
            this.lblemailempresa.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblemailempresa.Location = new System.Drawing.Point( 3, 299 );
            this.lblemailempresa.Name = "lblemailempresa";
            this.lblemailempresa.Size = new System.Drawing.Size( 88, 13 );
            this.lblemailempresa.TabIndex = 150;
            this.lblemailempresa.Text = "Email Empresa:   ";
            // 
            // edtemailempresa
            // 
            this.edtemailempresa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edtemailempresa.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.BindingTrans, "EmailEmpresa", true ) );
            this.flowLayoutPanel1.SetFlowBreak( this.edtemailempresa, true );
            this.edtemailempresa.Location = new System.Drawing.Point( 97, 302 );
            this.edtemailempresa.Name = "edtemailempresa";
            this.edtemailempresa.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.edtemailempresa.Properties.Appearance.Options.UseFont = true;
            this.edtemailempresa.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( 204, 238, 253 );
            this.edtemailempresa.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
            this.edtemailempresa.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtemailempresa.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtemailempresa.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( 255, 245, 235 );
            this.edtemailempresa.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtemailempresa.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtemailempresa.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtemailempresa.Properties.AutoHeight = false;
            this.edtemailempresa.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtemailempresa.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtemailempresa.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtemailempresa.Properties.MaxLength = 100;
            this.edtemailempresa.Size = new System.Drawing.Size( 242, 21 );
            this.edtemailempresa.TabIndex = 48;
            // 
            // lblpasscorreo
            // 
            this.lblpasscorreo.AutoSize = true;
            this.lblpasscorreo.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblpasscorreo.Location = new System.Drawing.Point( 3, 326 );
            this.lblpasscorreo.Name = "lblpasscorreo";
            this.lblpasscorreo.Size = new System.Drawing.Size( 103, 13 );
            this.lblpasscorreo.TabIndex = 154;
            this.lblpasscorreo.Text = "Contraseña Correo:";
            // 
            // edtpasscorreo
            // 
            this.edtpasscorreo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edtpasscorreo.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.BindingTrans, "PasswordCorreo", true ) );
            this.flowLayoutPanel1.SetFlowBreak( this.edtpasscorreo, true );
            this.edtpasscorreo.Location = new System.Drawing.Point( 112, 329 );
            this.edtpasscorreo.Name = "edtpasscorreo";
            this.edtpasscorreo.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.edtpasscorreo.Properties.Appearance.Options.UseFont = true;
            this.edtpasscorreo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( 204, 238, 253 );
            this.edtpasscorreo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
            this.edtpasscorreo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtpasscorreo.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtpasscorreo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( 255, 245, 235 );
            this.edtpasscorreo.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtpasscorreo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtpasscorreo.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtpasscorreo.Properties.AutoHeight = false;
            this.edtpasscorreo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtpasscorreo.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtpasscorreo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtpasscorreo.Properties.MaxLength = 100;
            this.edtpasscorreo.Properties.PasswordChar = '*';
            this.edtpasscorreo.Size = new System.Drawing.Size( 232, 21 );
            this.edtpasscorreo.TabIndex = 49;
            // 
            // lblemailcopia
            // 
            this.lblemailcopia.AutoSize = true;
            this.lblemailcopia.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblemailcopia.Location = new System.Drawing.Point( 3, 353 );
            this.lblemailcopia.Name = "lblemailcopia";
            this.lblemailcopia.Size = new System.Drawing.Size( 71, 13 );
            this.lblemailcopia.TabIndex = 152;
            this.lblemailcopia.Text = "Email Copia : ";
            // 
            // edtemailcopia
            // 
            this.edtemailcopia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edtemailcopia.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.BindingTrans, "EmailCopia", true ) );
            this.flowLayoutPanel1.SetFlowBreak( this.edtemailcopia, true );
            this.edtemailcopia.Location = new System.Drawing.Point( 80, 356 );
            this.edtemailcopia.Name = "edtemailcopia";
            this.edtemailcopia.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.edtemailcopia.Properties.Appearance.Options.UseFont = true;
            this.edtemailcopia.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( 204, 238, 253 );
            this.edtemailcopia.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
            this.edtemailcopia.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtemailcopia.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtemailcopia.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( 255, 245, 235 );
            this.edtemailcopia.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtemailcopia.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtemailcopia.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtemailcopia.Properties.AutoHeight = false;
            this.edtemailcopia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtemailcopia.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtemailcopia.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtemailcopia.Properties.MaxLength = 100;
            this.edtemailcopia.Size = new System.Drawing.Size( 242, 21 );
            this.edtemailcopia.TabIndex = 50;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label3.Location = new System.Drawing.Point( 3, 380 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 75, 13 );
            this.label3.TabIndex = 156;
            this.label3.Text = "Email Oculto : ";
            // 
            // textEdit1
            // 
            this.textEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit1.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.BindingTrans, "EmailOculto", true ) );
            this.flowLayoutPanel1.SetFlowBreak( this.textEdit1, true );
            this.textEdit1.Location = new System.Drawing.Point( 84, 383 );
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb( 204, 238, 253 );
            this.textEdit1.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb( 0, 0, 0 );
            this.textEdit1.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.textEdit1.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.textEdit1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( 255, 245, 235 );
            this.textEdit1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.textEdit1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEdit1.Properties.AutoHeight = false;
            this.textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit1.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.textEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.textEdit1.Properties.MaxLength = 100;
            this.textEdit1.Size = new System.Drawing.Size( 242, 21 );
            this.textEdit1.TabIndex = 155;
            // 
            // lblplantilla
            // 
            this.lblplantilla.AutoSize = true;
            this.lblplantilla.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblplantilla.Location = new System.Drawing.Point( 3, 407 );
            this.lblplantilla.Name = "lblplantilla";
            this.lblplantilla.Size = new System.Drawing.Size( 79, 13 );
            this.lblplantilla.TabIndex = 143;
            this.lblplantilla.Text = "Plantillas Mail : ";
            // 
            // comboBoxPlantillaMail
            // 
            this.comboBoxPlantillaMail.DataBindings.Add( new System.Windows.Forms.Binding( "SelectedValue", this.BindingTrans, "PlantillaMail", true ) );
            this.comboBoxPlantillaMail.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxPlantillaMail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlantillaMail.FormattingEnabled = true;
            this.comboBoxPlantillaMail.Location = new System.Drawing.Point( 88, 410 );
            this.comboBoxPlantillaMail.Name = "comboBoxPlantillaMail";
            this.comboBoxPlantillaMail.Size = new System.Drawing.Size( 204, 22 );
            this.comboBoxPlantillaMail.TabIndex = 51;
            // 
            // lblformAlb
            // 
            this.lblformAlb.AutoSize = true;
            this.lblformAlb.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblformAlb.Location = new System.Drawing.Point( 298, 407 );
            this.lblformAlb.Name = "lblformAlb";
            this.lblformAlb.Size = new System.Drawing.Size( 94, 13 );
            this.lblformAlb.TabIndex = 148;
            this.lblformAlb.Tag = 256;
            this.lblformAlb.Text = "Formato Albaran :";
            // 
            // cmbformAlb
            // 
            this.cmbformAlb.DataBindings.Add( new System.Windows.Forms.Binding( "SelectedValue", this.BindingTrans, "FormatoAlb", true ) );
            this.cmbformAlb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbformAlb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flowLayoutPanel1.SetFlowBreak( this.cmbformAlb, true );
            this.cmbformAlb.FormattingEnabled = true;
            this.cmbformAlb.Location = new System.Drawing.Point( 398, 410 );
            this.cmbformAlb.Name = "cmbformAlb";
            this.cmbformAlb.Size = new System.Drawing.Size( 170, 22 );
            this.cmbformAlb.TabIndex = 52;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.BindingTrans;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl2.Location = new System.Drawing.Point( 0, 33 );
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size( 855, 151 );
            this.gridControl2.TabIndex = 29;
            this.gridControl2.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2} );
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdTrans,
            this.colCodigo,
            this.colNombre,
            this.colDireccion,
            this.colNif} );
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowColumnResizing = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsDetail.AllowZoomDetail = false;
            this.gridView2.OptionsDetail.EnableMasterViewMode = false;
            this.gridView2.OptionsDetail.ShowDetailTabs = false;
            this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView2.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colIdTrans
            // 
            this.colIdTrans.FieldName = "IdTrans";
            this.colIdTrans.Name = "colIdTrans";
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 40;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 240;
            // 
            // colDireccion
            // 
            this.colDireccion.FieldName = "Direccion";
            this.colDireccion.Name = "colDireccion";
            this.colDireccion.Visible = true;
            this.colDireccion.VisibleIndex = 2;
            this.colDireccion.Width = 240;
            // 
            // colNif
            // 
            this.colNif.FieldName = "Nif";
            this.colNif.Name = "colNif";
            this.colNif.Visible = true;
            this.colNif.VisibleIndex = 3;
            this.colNif.Width = 80;
            // 
            // bindingcamiones
            // 
            this.bindingcamiones.DataSource = this.erpTransCamionesCollection1;
            this.bindingcamiones.CurrentChanged += new System.EventHandler( this.bindingcamiones_CurrentChanged );
            // 
            // erpTransCamionesCollection1
            // 
            this.erpTransCamionesCollection1.AllowDelete = true;
            this.erpTransCamionesCollection1.AllowEdit = true;
            this.erpTransCamionesCollection1.AllowNew = true;
            this.erpTransCamionesCollection1.EnableHierarchicalBinding = true;
            this.erpTransCamionesCollection1.Filter = "";
            this.erpTransCamionesCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.erpTransCamionesCollection1.Sort = "";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripSeparator1,
            this.btnacepta,
            this.btncancela,
            this.toolStripButton1,
            this.toolStripButton2,
            this.btnremolques,
            this.toolStripButton3} );
            this.toolStrip1.Location = new System.Drawing.Point( 0, 629 );
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size( 855, 29 );
            this.toolStrip1.TabIndex = 48;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::galriVik.Properties.Resources.document_new;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size( 89, 26 );
            this.toolStripButton4.Text = "F10 Nuevo";
            this.toolStripButton4.Click += new System.EventHandler( this.toolStripButton4_Click );
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::galriVik.Properties.Resources.applications_office;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size( 105, 26 );
            this.toolStripButton5.Text = "F11 Modificar";
            this.toolStripButton5.Click += new System.EventHandler( this.toolStripButton5_Click );
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::galriVik.Properties.Resources.applications_accessories;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size( 91, 26 );
            this.toolStripButton6.Text = "F9 Eliminar";
            this.toolStripButton6.Click += new System.EventHandler( this.toolStripButton6_Click );
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size( 40, 25 );
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size( 89, 26 );
            this.btnacepta.Text = "F3 Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler( this.btnacepta_Click );
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size( 100, 26 );
            this.btncancela.Text = "ESC Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler( this.btncancela_Click );
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource32.accessories_text_editor;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size( 86, 26 );
            this.toolStripButton1.Text = "Camiones";
            this.toolStripButton1.Click += new System.EventHandler( this.toolStripButton1_Click );
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22._1272913768_client_forum_persons_users_icon22;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size( 101, 26 );
            this.toolStripButton2.Text = "Conductores";
            this.toolStripButton2.Click += new System.EventHandler( this.toolStripButton2_Click );
            // 
            // btnremolques
            // 
            this.btnremolques.Image = ((System.Drawing.Image)(resources.GetObject( "btnremolques.Image" )));
            this.btnremolques.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnremolques.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnremolques.Name = "btnremolques";
            this.btnremolques.Size = new System.Drawing.Size( 92, 26 );
            this.btnremolques.Text = "Remolques";
            this.btnremolques.Click += new System.EventHandler( this.btnremolques_Click );
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton3.Image = global::galriVik.Properties.Resources.system_log_out1;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size( 55, 26 );
            this.toolStripButton3.Text = "Salir";
            this.toolStripButton3.Click += new System.EventHandler( this.toolStripButton3_Click );
            // 
            // erpTransConductoresCollection1
            // 
            this.erpTransConductoresCollection1.AllowDelete = true;
            this.erpTransConductoresCollection1.AllowEdit = true;
            this.erpTransConductoresCollection1.AllowNew = true;
            this.erpTransConductoresCollection1.EnableHierarchicalBinding = true;
            this.erpTransConductoresCollection1.Filter = "";
            this.erpTransConductoresCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.erpTransConductoresCollection1.Sort = "";
            // 
            // bindingcamioneros
            // 
            this.bindingcamioneros.DataSource = this.erpTransConductoresCollection1;
            // 
            // erpTransRemolqueCollection1
            // 
            this.erpTransRemolqueCollection1.AllowDelete = true;
            this.erpTransRemolqueCollection1.AllowEdit = true;
            this.erpTransRemolqueCollection1.AllowNew = true;
            this.erpTransRemolqueCollection1.EnableHierarchicalBinding = true;
            this.erpTransRemolqueCollection1.Filter = "";
            this.erpTransRemolqueCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpTransRemolqueCollection1.Sort = "";
            // 
            // bindingremolques
            // 
            this.bindingremolques.DataSource = this.erpTransRemolqueCollection1;
            // 
            // vistaRutaDetalleCollection1
            // 
            this.vistaRutaDetalleCollection1.AllowDelete = true;
            this.vistaRutaDetalleCollection1.AllowEdit = true;
            this.vistaRutaDetalleCollection1.AllowNew = true;
            this.vistaRutaDetalleCollection1.EnableHierarchicalBinding = true;
            this.vistaRutaDetalleCollection1.Filter = "";
            this.vistaRutaDetalleCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.vistaRutaDetalleCollection1.Sort = "";
            // 
            // vistaVentasSemanaAnoCollection1
            // 
            this.vistaVentasSemanaAnoCollection1.AllowDelete = true;
            this.vistaVentasSemanaAnoCollection1.AllowEdit = true;
            this.vistaVentasSemanaAnoCollection1.AllowNew = true;
            this.vistaVentasSemanaAnoCollection1.EnableHierarchicalBinding = true;
            this.vistaVentasSemanaAnoCollection1.Filter = "";
            this.vistaVentasSemanaAnoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.vistaVentasSemanaAnoCollection1.Sort = "";
            // 
            // FrmTransportistas
            // 
            this._cambiatitulo = false;
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 855, 658 );
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject( "FrmTransportistas.IconOptions.Icon" )));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmTransportistas";
            this.Titulo = "Transportistas";
            this.Load += new System.EventHandler( this.FrmTransportistas_Load );
            this.KeyUp += new System.Windows.Forms.KeyEventHandler( this.FrmTransportistas_KeyUp );
            this.gradientPanel1.ResumeLayout( false );
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout( false );
            this.flowLayoutPanel1.ResumeLayout( false );
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingTrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdesprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtseriedes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtusragenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpassagenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtemailempresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpasscorreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtemailcopia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingcamiones)).EndInit();
            this.toolStrip1.ResumeLayout( false );
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingcamioneros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingremolques)).EndInit();
            this.ResumeLayout( false );

        }
        #endregion
    }
}
