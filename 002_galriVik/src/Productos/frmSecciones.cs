/*
 * Edits the sections that belong to one parent zone, a zone code given to the constructor. On
 * load, the sections of that zone are fetched into the typed dataset and shown through a binding
 * source and navigator. A column-change handler raises a change flag. Toolbar buttons and keyboard
 * shortcuts add, save or delete a row, or reject pending edits. The public modo_nuevo flag decides
 * which toolbar buttons barraMenu shows, and every add, save, delete or cancel updates it. After a
 * save or delete, CambioDatosElemento fires so listeners can refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ControlFormulario;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;
using System.Data;

/// <summary>
/// GESTIONAR SECCIONES
/// </summary>
namespace galriVik.Productos
{
    public class frmSecciones : FormBase
    {
        private TextBox tZona;
        private BindingSource DATO_BS;
        private TextBox tCodZona;
        private BindingNavigator Dato_BN;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bGuardar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private TextBox descripcion;
        private TextBox codigo;
        private ZonasDS datosDS;
        /// <summary>
        /// Section code received from the two-argument constructor.
        /// </summary>
        private int m_Dato = 0;
        /// <summary>
        /// Parent zone code. It drives the load query and the zone name, fills the zone of new rows
        /// on save and is passed to the duplicate-code check through tCodZona.
        /// </summary>
        private int m_CodZona = 0;
        /// <summary>
        /// Set when a column value differs from its original, or when a row is added. Cleared after
        /// a save, a delete or a cancel.
        /// </summary>
        private bool _bCambioDato = false;
        /// <summary>
        /// True while an added, unsaved row is current. It is public, so a caller can set it before
        /// the form loads to open the toolbar in new mode.
        /// </summary>
        public bool modo_nuevo = false;
        private IContainer components = null;

        public frmSecciones()
        {
            InitializeComponent();
        }


        ///Eventos

        /// <summary>
        /// Creación del evento cambio de datos
        /// </summary>
        public event EventHandler cambioDatos;
        /// <summary>
        /// Se lanza el evento cambioDatos
        /// </summary>
        protected virtual void oncambioDatos(EventArgs e)
        {
            if (cambioDatos != null)
                cambioDatos(this, e);
        }


        /// <summary>
        /// In new mode, hides Add, First and Previous so the user cannot leave the pending row.
        /// Delete and Save stay visible in both modes, and Delete then acts as "cancel the add".
        /// </summary>
        private void barraMenu(bool nuevo)
        {
            if (nuevo)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                bGuardar.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
            }
            else
            {
                bindingNavigatorAddNewItem.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;
                bGuardar.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = true;
                bindingNavigatorMovePreviousItem.Visible = true;
            }
        }

        /// <summary>
        /// Creación del evento onCambioDatosElemento
        /// </summary>
        public event EventHandler CambioDatosElemento;
        /// <summary>
        /// Dispara el evento onCambioDatosElemento
        /// </summary>
        /// <param name="e"></param>
        protected virtual void onCambioDatosElemento(EventArgs e)
        {
            if (CambioDatosElemento != null)
                CambioDatosElemento(this, e);
        }


        /// <summary>
        /// Entrada a la pantalla con un dato seleccionado
        /// </summary>
        /// <param name="iCodDato">seleccionado</param>
        /// <param name="iCodZona">zona padre</param>
        public frmSecciones(int iCodDato, int iCodZona)
        {
            InitializeComponent();
            m_Dato = iCodDato;
            m_CodZona = iCodZona;
        }

        /// <summary>
        /// Llegada a la pantalla en modo nuevo
        /// </summary>
        /// <param name="iCodZona">zona padre</param>
        public frmSecciones(int iCodZona)
        {
            InitializeComponent();
            m_CodZona = iCodZona;
        }

        private void frmSecciones_Load(object sender, EventArgs e)
        {
            // The zone id here is m_CodZona, which both constructors set. The parameterless one
            // leaves it 0.
            Cursor = Cursors.WaitCursor;
            //Lleno el dataset con los datos
            TiendaNegocio.ZonasCN.ObtenerSeccionesZona(datosDS.ERP_SECCIONES, m_CodZona);
            DATO_BS.DataSource = datosDS.ERP_SECCIONES;
            tZona.Text = TiendaNegocio.ZonasCN.DameZona(m_CodZona);

            //defino el evento onColumnsChange de la tabla
            datosDS.ERP_SECCIONES.ColumnChanged += new DataColumnChangeEventHandler(ERP_EstadoPresupuesto_ColumnChanged);

            // Applies the toolbar layout for whatever modo_nuevo holds at load time.
            barraMenu(modo_nuevo);
            Cursor = Cursors.Default;
        }


        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            bGuardar.Visible = false;
            codigo.ReadOnly = false;
            // AddNew creates the row through the binding source, because the navigator's built-in
            // add item is set to null in InitializeComponent.
            DATO_BS.AddNew();
            _bCambioDato = true;
            modo_nuevo = true;
            codigo.ReadOnly = true;
            descripcion.Focus();
            barraMenu(modo_nuevo);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Guardar la sección
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validate runs validation on the focused control, so codigo_Validating can run here
            // before saving.
            Validate();
            if (descripcion.Text.Trim().Length == 0)
            {
                MessageBox.Show("La descripción es campo obligatorio.", "Nueva Zona", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Cursor = Cursors.WaitCursor;

            try
            {
                if (bGuardar.Visible)
                {
                    // tCodZona is bound to seccion_idzona, so a new row gets its parent zone from
                    // m_CodZona when the field is empty.
                    if (tCodZona.Text == "")
                    {
                        tCodZona.Text = m_CodZona.ToString();
                    }
                    // Commits the pending binding edit into the DataTable so GuardarSecciones sees
                    // the current row.
                    DATO_BS.EndEdit();
                    ZonasCN.GuardarSecciones(datosDS.ERP_SECCIONES);
                    onCambioDatosElemento(e);
                    Focus();
                    _bCambioDato = false;
                    modo_nuevo = false;
                    barraMenu(modo_nuevo);
                }
            }
            catch (Exception ex)
            {
                // Any failure while saving is reported in a message box, and the form stays in its
                // current mode.
                MessageBox.Show("Error : " + ex.Message);
            }
            Cursor = Cursors.Default;
        }

        //control de cambios en algún campo de la tabla ERP_SECCIONES
        private void ERP_EstadoPresupuesto_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                e.Row.EndEdit();
                if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                    _bCambioDato = true;
            }
        }


        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            // In new mode, Delete only discards the unsaved row locally and persists nothing.
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta de la nueva sección  ?", "Cancelar alta",
                                                MessageBoxButtons.OKCancel, 
                                                MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    DATO_BS.EndEdit();
                    if (DATO_BS.Current != null)
                    {
                        _bCambioDato = false;
                        DATO_BS.RemoveCurrent();
                        onCambioDatosElemento(e);
                        Focus();
                        DATO_BS.ResetBindings(true);
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    Cursor = Cursors.Default;
                }
            }
            else
            {
               
                // For a stored row, deletion happens only after the user confirms and two lookups
                // keyed by the code text come back empty. If either finds something, the "in use"
                // message is shown.
                if (MessageBox.Show("Se eliminará la sección seleccionada,¿Desea continuar?",
                                                "Eliminar sección",
                                                MessageBoxButtons.OKCancel,
                                                MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    DATO_BS.EndEdit();
                    ZonasDS.ERP_SECCIONESDataTable dtSecciones = new ZonasDS.ERP_SECCIONESDataTable();
                    TiendaNegocio.ZonasCN.ObtenerSeccionesZona(dtSecciones, Int32.Parse(codigo.Text));
                    if (dtSecciones.Count == 0)
                    {
                        if (TiendaNegocio.ProductoCN.ExisteZona(Int32.Parse(codigo.Text)) == 0)
                        {
                            if (DATO_BS.Current != null)
                            {
                                _bCambioDato = false;
                                DATO_BS.RemoveCurrent();
                                // Removing the current row only marks it deleted in the dataset.
                                // The GuardarZonas call then writes the dataset.
                                TiendaNegocio.ZonasCN.GuardarZonas(datosDS);
                                onCambioDatosElemento(e);
                                Focus();
                                DATO_BS.ResetBindings(true);
                                modo_nuevo = false;
                                barraMenu(modo_nuevo);
                            }
                        }
                        else
                        {
                            MessageBox.Show("La sección no puede ser eliminada ya que está siendo usada");
                        }
                    }
                    else
                    {
                        MessageBox.Show("La sección no puede ser eliminada ya que está siendo usada");
                    }
                    Cursor = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Arrow and Enter keys move focus through mcontrol, Escape closes, and the
        /// TiendaComun.KeyData keys mirror the toolbar actions, each allowed only while its button
        /// is visible.
        /// </summary>
        private void frmSecciones_KeyUp(object sender, KeyEventArgs e)
        {
            //Buscar el siguiente control que no sea disabled
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if ((e.KeyCode == TiendaComun.KeyData.tinserta & bindingNavigatorDeleteItem.Visible))
            {
                if (modo_nuevo)
                {
                    if (MessageBox.Show("¿ Desea cancelar el alta de la nueva sección ?", "Cancelar Alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioDato = false;
                        DATO_BS.EndEdit();
                        // RejectChanges reverts every pending change in ERP_SECCIONES, not only
                        // the current row. A row added since the last save disappears.
                        datosDS.ERP_SECCIONES.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        _bCambioDato = false;
                    }
                    e.Handled = true;
                }
                else
                {
                    if (MessageBox.Show("¿ Desea cancelar los cambios realizados ?", "Cancelar Cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioDato = false;
                        DATO_BS.EndEdit();
                        datosDS.ERP_SECCIONES.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        _bCambioDato = false;
                    }
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == TiendaComun.KeyData.tguarda & bGuardar.Visible && !e.Control)
            {
                descripcion.Focus();
                if (bGuardar.Visible)
                {
                    // Calls the same handler as the Save button, including its validation and
                    // error handling.
                    bGuardar_Click(sender, new EventArgs());
                }
                e.Handled = true;
            }
            else if (e.KeyCode == TiendaComun.KeyData.telimina & bindingNavigatorDeleteItem.Visible)
            {
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == TiendaComun.KeyData.tnuevo & bindingNavigatorAddNewItem.Visible)
            {
                // Same effect as the New button, but it leaves the code box's read-only state
                // unchanged.
                DATO_BS.AddNew();
                _bCambioDato = true;
                modo_nuevo = true;
                barraMenu(modo_nuevo);
                e.Handled = true;
            }
        }

        private void descripcion_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancelling keeps the focus in the code box until it holds a code that ExisteSeccion does
        /// not report for the row's zone.
        /// </summary>
        private void codigo_Validating(object sender, CancelEventArgs e)
        {
            if (codigo.Text == "")
            {
                e.Cancel = true;
                mbox.msgbox("Especifique un código de sección" , false);
            }
            else
            {
                if (TiendaNegocio.ZonasCN.ExisteSeccion(codigo.Text, Int32.Parse(tCodZona.Text)))
                {
                    e.Cancel = true;
                    mbox.msgbox("El código de sección indicado ya existe", false);
                }
            }
        }

        /// <summary>
        /// Releases the components container, which owns the binding source and the navigator.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The navigator's AddNewItem and DeleteItem are set to null, so its Add and Delete buttons
        /// only run the click handlers of this form. tCodZona is hidden under tZona, holds the
        /// bound zone id, and tZona shows the zone name loaded at startup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label familia_nombreLabel;
            System.Windows.Forms.Label familia_codigoLabel;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSecciones));
            this.Dato_BN = new System.Windows.Forms.BindingNavigator(this.components);
            this.DATO_BS = new System.Windows.Forms.BindingSource(this.components);
            this.datosDS = new TiendaDatos.ZonasDS();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.descripcion = new System.Windows.Forms.TextBox();
            this.codigo = new System.Windows.Forms.TextBox();
            this.tCodZona = new System.Windows.Forms.TextBox();
            this.tZona = new System.Windows.Forms.TextBox();
            familia_nombreLabel = new System.Windows.Forms.Label();
            familia_codigoLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dato_BN)).BeginInit();
            this.Dato_BN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DATO_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datosDS)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.tZona);
            this.gradientPanel1.Controls.Add(this.tCodZona);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.Dato_BN);
            this.gradientPanel1.Controls.Add(this.descripcion);
            this.gradientPanel1.Controls.Add(familia_nombreLabel);
            this.gradientPanel1.Controls.Add(this.codigo);
            this.gradientPanel1.Controls.Add(familia_codigoLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(586, 138);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(familia_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.codigo, 0);
            this.gradientPanel1.Controls.SetChildIndex(familia_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.descripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Dato_BN, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodZona, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tZona, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(586, 33);
            this.lblTitulo.Text = "Ubicación: Pasillos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(586, 138);
            // 
            // familia_nombreLabel
            // 
            familia_nombreLabel.AutoSize = true;
            familia_nombreLabel.Location = new System.Drawing.Point(154, 76);
            familia_nombreLabel.Name = "familia_nombreLabel";
            familia_nombreLabel.Size = new System.Drawing.Size(65, 13);
            familia_nombreLabel.TabIndex = 54;
            familia_nombreLabel.Text = "Descripción:";
            // 
            // familia_codigoLabel
            // 
            familia_codigoLabel.AutoSize = true;
            familia_codigoLabel.Location = new System.Drawing.Point(16, 76);
            familia_codigoLabel.Name = "familia_codigoLabel";
            familia_codigoLabel.Size = new System.Drawing.Size(44, 13);
            familia_codigoLabel.TabIndex = 55;
            familia_codigoLabel.Text = "Código:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(25, 45);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(35, 13);
            label1.TabIndex = 56;
            label1.Text = "Zona:";
            // 
            // Dato_BN
            // 
            this.Dato_BN.AddNewItem = null;
            this.Dato_BN.BindingSource = this.DATO_BS;
            this.Dato_BN.CountItem = this.bindingNavigatorCountItem;
            this.Dato_BN.DeleteItem = null;
            this.Dato_BN.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Dato_BN.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.bGuardar,
            this.toolStripSeparator1,
            this.bSalir});
            this.Dato_BN.Location = new System.Drawing.Point(0, 109);
            this.Dato_BN.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.Dato_BN.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.Dato_BN.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.Dato_BN.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.Dato_BN.Name = "Dato_BN";
            this.Dato_BN.PositionItem = this.bindingNavigatorPositionItem;
            this.Dato_BN.Size = new System.Drawing.Size(586, 29);
            this.Dato_BN.TabIndex = 53;
            this.Dato_BN.Text = "bindingNavigator1";
            // 
            // DATO_BS
            // 
            this.DATO_BS.DataMember = "ERP_SECCIONES";
            this.DATO_BS.DataSource = this.datosDS;
            // 
            // datosDS
            // 
            this.datosDS.DataSetName = "ZonasDS";
            this.datosDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = global::galriVik.Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = global::galriVik.Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = global::galriVik.Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = global::galriVik.Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(116, 26);
            this.bGuardar.Text = "F3 Guardar datos";
            this.bGuardar.ToolTipText = "F3";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // descripcion
            // 
            this.descripcion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DATO_BS, "seccion_descripcion", true));
            this.descripcion.Location = new System.Drawing.Point(225, 73);
            this.descripcion.MaxLength = 50;
            this.descripcion.Name = "descripcion";
            this.descripcion.Size = new System.Drawing.Size(334, 21);
            this.descripcion.TabIndex = 1;
            this.descripcion.TextChanged += new System.EventHandler(this.descripcion_TextChanged);
            // 
            // codigo
            // 
            this.codigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DATO_BS, "seccion_codigo", true));
            this.codigo.Location = new System.Drawing.Point(67, 73);
            this.codigo.MaxLength = 15;
            this.codigo.Name = "codigo";
            this.codigo.Size = new System.Drawing.Size(81, 21);
            this.codigo.TabIndex = 0;
            this.codigo.Validating += new System.ComponentModel.CancelEventHandler(this.codigo_Validating);
            // 
            // tCodZona
            // 
            this.tCodZona.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DATO_BS, "seccion_idzona", true));
            this.tCodZona.Location = new System.Drawing.Point(67, 42);
            this.tCodZona.MaxLength = 50;
            this.tCodZona.Name = "tCodZona";
            this.tCodZona.Size = new System.Drawing.Size(36, 21);
            this.tCodZona.TabIndex = 57;
            this.tCodZona.TabStop = false;
            this.tCodZona.Tag = "I";
            this.tCodZona.Visible = false;
            // 
            // tZona
            // 
            this.tZona.Location = new System.Drawing.Point(67, 42);
            this.tZona.MaxLength = 50;
            this.tZona.Name = "tZona";
            this.tZona.Size = new System.Drawing.Size(492, 21);
            this.tZona.TabIndex = 58;
            this.tZona.Tag = "I";
            // 
            // frmSecciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 138);
            this.Name = "frmSecciones";
            this.Text = "";
            this.Titulo = "Ubicación: Pasillos";
            this.Load += new System.EventHandler(this.frmSecciones_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSecciones_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dato_BN)).EndInit();
            this.Dato_BN.ResumeLayout(false);
            this.Dato_BN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DATO_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datosDS)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
