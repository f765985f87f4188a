/*
 * Shows the list of opportunity stages from a typed DataSet in a grid with a name text box and a
 * navigator toolbar, and lets the user add, edit, delete and save them. On load,
 * OportunidadEtapaCN.cargarTodas fills the DataSet, and a ColumnChanged handler is then attached
 * to track edits. Two flags are shared by every handler: modo_nuevo marks an unsaved added row,
 * and _bCambioEstado marks pending changes. barraMenu sets which toolbar buttons are visible, and
 * the save handler and the closing handler read the save button's visibility as the signal that
 * the name is valid. Saves and deletes pass the whole DataSet to OportunidadEtapaCN.guardarEtapa,
 * while cancellations call RejectChanges on the table.
 */
namespace galriVik.Oportunidad
{
    using ControlFormulario;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using TiendaComun;
    using TiendaDatos;
    using TiendaNegocio;
    using galriVik.Properties;
    using KeyData = TiendaComun.KeyData;

    public class frmlstEtapa : FormBase
    {
        /// <summary>
        /// Set by the add button or the new-row key and cleared after a save, delete, cancel or
        /// refresh. It is public and Load passes it to barraMenu, so a caller can open the form
        /// directly in add mode.
        /// </summary>
        public bool modo_nuevo = false;
        /// <summary>
        /// Set when a column value differs from its original or a row is added. Position changes,
        /// closing and Escape read it to decide whether to prompt.
        /// </summary>
        private bool _bCambioEstado = false;

        private EtapaOportunidadDS etapaOportunidadDS;
        private System.ComponentModel.IContainer components;
        private BindingSource eRP_OPORTUNIDAD_ETAPABindingSource;
        private BindingNavigator eRP_OPORTUNIDAD_ETAPABindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem;
        private DataGridView eRP_OPORTUNIDAD_ETAPADataGridView;
        private TextBox oportEtapa_NombreTextBox;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;

        public frmlstEtapa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In add mode, hides the add, save, first and previous buttons and moves focus to the name
        /// box. Save comes back only when the text box handlers see non-blank text.
        /// </summary>
        private void barraMenu(bool nuevo)
        {
            if (nuevo)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem.Visible = false;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
                oportEtapa_NombreTextBox.Focus();
            }
            else
            {
                bindingNavigatorAddNewItem.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = true;
                bindingNavigatorMovePreviousItem.Visible = true;
            }

            // The count label text is matched literally, so save is hidden for an empty list only
            // when the navigator renders the count as "de 0".
            if (eRP_OPORTUNIDAD_ETAPABindingNavigator.CountItem.Text == "de 0")
            {
                eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem.Visible = false;
            }
        }

        /// <summary>
        /// The ColumnChanged handler is attached after the first load, so only changes made after
        /// that point can raise the dirty flag.
        /// </summary>
        private void frmlstEtapa_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            OportunidadEtapaCN.cargarTodas(etapaOportunidadDS);
            ((DataTable)etapaOportunidadDS.ERP_OPORTUNIDAD_ETAPA).ColumnChanged += new DataColumnChangeEventHandler(ERP_OPORTUNIDAD_ETAPA_ColumnChanged);
            barraMenu(modo_nuevo);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Commits the row edit, then sets the flag only when Funciones.IgualValorOriginalDataRow
        /// reports that the proposed value differs. An edit that restores the original value leaves
        /// the flag as it was, and this handler never clears it.
        /// </summary>
        private void ERP_OPORTUNIDAD_ETAPA_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                e.Row.EndEdit();
                if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {
                    _bCambioEstado = true;
                }
            }
        }

        /// <summary>
        /// The navigator's AddNewItem is this button, so the navigator itself calls AddNew on the
        /// binding source. This handler only switches the form into add mode.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            modo_nuevo = true;
            barraMenu(modo_nuevo);
            _bCambioEstado = true;
        }

        /// <summary>
        /// The navigator's DeleteItem is null, so deletion happens only here. In add mode, the
        /// unsaved row is dropped without touching storage. Otherwise, the row is removed and
        /// guardarEtapa persists the deletion immediately.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (eRP_OPORTUNIDAD_ETAPABindingSource.Current == null)
            {
                return;
            }

            if (modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta de la nueva etapa ?", "Cancelar Alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (eRP_OPORTUNIDAD_ETAPABindingSource.Current != null)
                    {
                        // Cleared before RemoveCurrent because removing a row moves the position,
                        // and the PositionChanged handler would otherwise ask to save.
                        _bCambioEstado = false;
                        eRP_OPORTUNIDAD_ETAPABindingSource.RemoveCurrent();
                        Focus();
                        eRP_OPORTUNIDAD_ETAPABindingSource.ResetBindings(false);
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                if (MessageBox.Show("¿ Desea eliminar la etapa seleccionada ?", "Eliminar Etapa", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (eRP_OPORTUNIDAD_ETAPABindingSource.Current != null)
                    {
                        // Commits any edit in progress before the row is removed and the DataSet
                        // is saved.
                        eRP_OPORTUNIDAD_ETAPABindingSource.EndEdit();
                        _bCambioEstado = false;
                        eRP_OPORTUNIDAD_ETAPABindingSource.RemoveCurrent();
                        OportunidadEtapaCN.guardarEtapa(etapaOportunidadDS);
                        Focus();
                        eRP_OPORTUNIDAD_ETAPABindingSource.ResetBindings(false);
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Validate runs the text box Validated handler first, which hides save when the name is
        /// blank. The Visible check that follows therefore blocks saving an empty name and returns
        /// focus to the box instead.
        /// </summary>
        private void eRP_ESTADO_TAREABindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            Validate();
            this.Cursor = Cursors.WaitCursor;
            oportEtapa_NombreTextBox.Focus();
            if (eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem.Visible)
            {
                // Committing the added row is no move (.NET raises no PositionChanged for it; Mono
                // does, whose handler would ask to save and, declined, drop the row being saved).
                eRP_OPORTUNIDAD_ETAPABindingSource.PositionChanged -= eRP_ESTADO_TAREABindingSource_PositionChanged;
                eRP_OPORTUNIDAD_ETAPABindingSource.EndEdit();
                eRP_OPORTUNIDAD_ETAPABindingSource.PositionChanged += eRP_ESTADO_TAREABindingSource_PositionChanged;
                // Passes the whole DataSet, so any other pending changes in the table are saved
                // along with the current row.
                OportunidadEtapaCN.guardarEtapa(etapaOportunidadDS);
                Focus();
                _bCambioEstado = false;
                modo_nuevo = false;
                barraMenu(modo_nuevo);
            }
            else
            {
                oportEtapa_NombreTextBox.Focus();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// In add mode, either answer lets the form close, and only OK rolls back the table's
        /// changes.
        /// </summary>
        private void frmlstEstados_FormClosing(object sender, FormClosingEventArgs e)
        {
            Validate();
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta de la nueva etapa ?", "Cancelar Alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    _bCambioEstado = false;
                    ((DataTable)etapaOportunidadDS.ERP_OPORTUNIDAD_ETAPA).RejectChanges();
                    this.Cursor = Cursors.Default;
                    e.Cancel = false;
                }
                else
                    e.Cancel = false;
            }
            else
            {
                // With pending edits, OK saves through the save handler if the name is valid. A
                // blank name cancels the close and keeps focus on the box, and declining closes
                // without saving.
                if (_bCambioEstado)
                {
                    if (MessageBox.Show("¿ Desea guardar los cambios efectuados en la etapa seleccionada ?", "Guardar Cambios", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        oportEtapa_NombreTextBox.Focus();
                        if (eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem.Visible)
                        {
                            eRP_ESTADO_TAREABindingNavigatorSaveItem_Click(sender, e);
                            e.Cancel = false;
                        }
                        else
                        {
                            oportEtapa_NombreTextBox.Focus();
                            e.Cancel = true;
                        }
                    }
                    else
                        e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// When changes are pending, the edit is committed and the user is asked. OK saves the
        /// whole DataSet, and Cancel rejects every pending change in the table, not just the
        /// current row's. The flag is cleared in both cases.
        /// </summary>
        private void eRP_ESTADO_TAREABindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (_bCambioEstado)
            {
                eRP_OPORTUNIDAD_ETAPABindingSource.EndEdit();
                if (MessageBox.Show("Los datos de la etapa cambiaron, ¿Desea confirmar los cambios?", "Datos Etapa", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    OportunidadEtapaCN.guardarEtapa(etapaOportunidadDS);
                }
                else
                {
                    if (eRP_OPORTUNIDAD_ETAPABindingSource.Current != null)
                    {
                        ((DataTable)etapaOportunidadDS.ERP_OPORTUNIDAD_ETAPA).RejectChanges();
                    }
                }
                _bCambioEstado = false;
            }
        }

        /// <summary>
        /// Escape cancels an add, cancels pending edits, or closes the form when there is nothing
        /// to cancel. The other keys compared against KeyData trigger the matching toolbar actions.
        /// </summary>
        private void frmlstEstados_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (modo_nuevo)
                {
                    if (MessageBox.Show("¿ Desea cancelar el alta del nuevo estado ?", "Cancelar Alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        _bCambioEstado = false;
                        ((DataTable)etapaOportunidadDS.ERP_OPORTUNIDAD_ETAPA).RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        this.Cursor = Cursors.Default;
                    }
                    e.Handled = true;
                    return;
                }
                else
                {
                    if (_bCambioEstado)
                    {
                        if (MessageBox.Show("¿ Desea cancelar los cambios realizados en la etapa seleccionada ?", "Cancelar cambios", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            _bCambioEstado = false;
                            // Commits the edit in progress so it reaches the table before
                            // RejectChanges reverts all pending changes there.
                            eRP_OPORTUNIDAD_ETAPABindingSource.EndEdit();
                            ((DataTable)etapaOportunidadDS.ERP_OPORTUNIDAD_ETAPA).RejectChanges();
                            modo_nuevo = false;
                            barraMenu(modo_nuevo);
                            this.Cursor = Cursors.Default;
                        }
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }

            // Control combinations are ignored here. The save button's visibility again decides
            // whether a save is allowed.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                oportEtapa_NombreTextBox.Focus();
                if (eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem.Visible)
                {
                    eRP_ESTADO_TAREABindingNavigatorSaveItem_Click(sender, new EventArgs());
                }
                else
                {
                    oportEtapa_NombreTextBox.Focus();
                }
                e.Handled = true;

            }
            else if (e.KeyCode == KeyData.trefrescar && !modo_nuevo)
            {
                if (eRP_OPORTUNIDAD_ETAPABindingSource.Current != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Int32 id;

                    // The id of the current row is remembered so the cursor can return to it after
                    // the DataSet is reloaded.
                    id = ((EtapaOportunidadDS.ERP_OPORTUNIDAD_ETAPARow)((DataRowView)eRP_OPORTUNIDAD_ETAPABindingSource.Current).Row).oportEtapa_id;
                    OportunidadEtapaCN.cargarTodas(etapaOportunidadDS);
                    if (etapaOportunidadDS.ERP_OPORTUNIDAD_ETAPA.FindByoportEtapa_id(id) != null)
                    {
                        _bCambioEstado = false;
                        // Find returns the index of the row with that id, for example 3 when the
                        // reloaded list holds the stage at its fourth position, and setting
                        // Position moves the grid there.
                        eRP_OPORTUNIDAD_ETAPABindingSource.Position = eRP_OPORTUNIDAD_ETAPABindingSource.Find(etapaOportunidadDS.ERP_OPORTUNIDAD_ETAPA.oportEtapa_idColumn.ColumnName, id);
                    }
                    else
                    {
                        // The stage no longer exists after the reload, so the bindings are reset,
                        // metadata included, instead of repositioning.
                        eRP_OPORTUNIDAD_ETAPABindingSource.ResetBindings(true);
                    }
                    this.Cursor = Cursors.Default;
                }
                _bCambioEstado = false;
                modo_nuevo = false;
                barraMenu(modo_nuevo);
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.telimina && bindingNavigatorDeleteItem.Visible)
            {
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;

            }
            else if (e.KeyCode == KeyData.tnuevo && bindingNavigatorAddNewItem.Visible)
            {
                // A key press does not go through the navigator, so AddNew is called here
                // explicitly before add mode is set.
                eRP_OPORTUNIDAD_ETAPABindingSource.AddNew();
                _bCambioEstado = true;
                modo_nuevo = true;
                barraMenu(modo_nuevo);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs after the text box loses focus. A blank or whitespace-only name hides save and
        /// pulls focus back to the box, and that visibility is what the save and close handlers
        /// check.
        /// </summary>
        private void estado_tarea_nombreTextBox_Validated(object sender, EventArgs e)
        {
            if (oportEtapa_NombreTextBox.Text.Trim().Length > 0)
            {
                eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem.Visible = true;
            }
            else
            {
                eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem.Visible = false;
                oportEtapa_NombreTextBox.Focus();
            }
        }

        /// <summary>
        /// Only ever shows the save button. Hiding it waits for Validated, so text can be typed and
        /// erased without the button flickering.
        /// </summary>
        private void estado_tarea_nombreTextBox_TextChanged(object sender, EventArgs e)
        {
            if (oportEtapa_NombreTextBox.Text.Trim().Length > 0)
            {
                eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem.Visible = true;
            }
        }

        /// <summary>
        /// Close raises FormClosing, so the unsaved-change prompts still apply.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout inside the inherited panels. It binds the source to the
        /// ERP_OPORTUNIDAD_ETAPA table, wires PositionChanged and the toolbar items, and adds a
        /// hidden read-only id column and a fill-width name column. It also binds the text box to
        /// oportEtapa_Nombre and hooks the form's Load, KeyUp and FormClosing events.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlstEtapa));
            etapaOportunidadDS = new EtapaOportunidadDS();
            eRP_OPORTUNIDAD_ETAPABindingSource = new System.Windows.Forms.BindingSource(components);
            eRP_OPORTUNIDAD_ETAPABindingNavigator = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            bSalir = new System.Windows.Forms.ToolStripButton();
            eRP_OPORTUNIDAD_ETAPADataGridView = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            oportEtapa_NombreTextBox = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label oportEtapa_NombreLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.etapaOportunidadDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDAD_ETAPABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDAD_ETAPABindingNavigator)).BeginInit();
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDAD_ETAPADataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.oportEtapa_NombreTextBox);
            this.gradientPanel1.Controls.Add(oportEtapa_NombreLabel);
            this.gradientPanel1.Controls.Add(this.eRP_OPORTUNIDAD_ETAPADataGridView);
            this.gradientPanel1.Size = new System.Drawing.Size(595, 355);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_OPORTUNIDAD_ETAPADataGridView, 0);
            this.gradientPanel1.Controls.SetChildIndex(oportEtapa_NombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.oportEtapa_NombreTextBox, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(595, 33);
            this.lblTitulo.Text = "Etapas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(595, 355);
            // 
            // oportEtapa_NombreLabel
            // 
            oportEtapa_NombreLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            oportEtapa_NombreLabel.AutoSize = true;
            oportEtapa_NombreLabel.Location = new System.Drawing.Point(3, 300);
            oportEtapa_NombreLabel.Name = "oportEtapa_NombreLabel";
            oportEtapa_NombreLabel.Size = new System.Drawing.Size(39, 13);
            oportEtapa_NombreLabel.TabIndex = 4;
            oportEtapa_NombreLabel.Text = "Etapa:";
            // 
            // etapaOportunidadDS
            // 
            this.etapaOportunidadDS.DataSetName = "EtapaOportunidadDS";
            this.etapaOportunidadDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // eRP_OPORTUNIDAD_ETAPABindingSource
            // 
            this.eRP_OPORTUNIDAD_ETAPABindingSource.DataMember = "ERP_OPORTUNIDAD_ETAPA";
            this.eRP_OPORTUNIDAD_ETAPABindingSource.DataSource = this.etapaOportunidadDS;
            this.eRP_OPORTUNIDAD_ETAPABindingSource.PositionChanged += new System.EventHandler(this.eRP_ESTADO_TAREABindingSource_PositionChanged);
            // 
            // eRP_OPORTUNIDAD_ETAPABindingNavigator
            // 
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.BindingSource = this.eRP_OPORTUNIDAD_ETAPABindingSource;
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.DeleteItem = null;
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.Location = new System.Drawing.Point(0, 326);
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.Name = "eRP_OPORTUNIDAD_ETAPABindingNavigator";
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.Size = new System.Drawing.Size(595, 29);
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.TabIndex = 0;
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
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
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = global::galriVik.Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem
            // 
            this.eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem.Image = global::galriVik.Resource22.media_floppy;
            this.eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem.Name = "eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem";
            this.eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem.Size = new System.Drawing.Size(122, 26);
            this.eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.eRP_OPORTUNIDAD_ETAPABindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_ESTADO_TAREABindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // eRP_OPORTUNIDAD_ETAPADataGridView
            // 
            this.eRP_OPORTUNIDAD_ETAPADataGridView.AllowUserToAddRows = false;
            this.eRP_OPORTUNIDAD_ETAPADataGridView.AllowUserToDeleteRows = false;
            this.eRP_OPORTUNIDAD_ETAPADataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eRP_OPORTUNIDAD_ETAPADataGridView.AutoGenerateColumns = false;
            this.eRP_OPORTUNIDAD_ETAPADataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.eRP_OPORTUNIDAD_ETAPADataGridView.DataSource = this.eRP_OPORTUNIDAD_ETAPABindingSource;
            this.eRP_OPORTUNIDAD_ETAPADataGridView.Location = new System.Drawing.Point(3, 34);
            this.eRP_OPORTUNIDAD_ETAPADataGridView.Name = "eRP_OPORTUNIDAD_ETAPADataGridView";
            this.eRP_OPORTUNIDAD_ETAPADataGridView.Size = new System.Drawing.Size(589, 252);
            this.eRP_OPORTUNIDAD_ETAPADataGridView.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "oportEtapa_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "oportEtapa_id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "oportEtapa_Nombre";
            this.dataGridViewTextBoxColumn2.HeaderText = "Eatapa";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // oportEtapa_NombreTextBox
            // 
            this.oportEtapa_NombreTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.oportEtapa_NombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_OPORTUNIDAD_ETAPABindingSource, "oportEtapa_Nombre", true));
            this.oportEtapa_NombreTextBox.Location = new System.Drawing.Point(48, 297);
            this.oportEtapa_NombreTextBox.Name = "oportEtapa_NombreTextBox";
            this.oportEtapa_NombreTextBox.Size = new System.Drawing.Size(181, 21);
            this.oportEtapa_NombreTextBox.TabIndex = 5;
            this.oportEtapa_NombreTextBox.TextChanged += new System.EventHandler(this.estado_tarea_nombreTextBox_TextChanged);
            this.oportEtapa_NombreTextBox.Validated += new System.EventHandler(this.estado_tarea_nombreTextBox_Validated);
            // 
            // frmlstEtapa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 355);
            this.Controls.Add(this.eRP_OPORTUNIDAD_ETAPABindingNavigator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmlstEtapa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Titulo = "Etapas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmlstEstados_FormClosing);
            this.Load += new System.EventHandler(this.frmlstEtapa_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmlstEstados_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.eRP_OPORTUNIDAD_ETAPABindingNavigator, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.etapaOportunidadDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDAD_ETAPABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDAD_ETAPABindingNavigator)).EndInit();
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDAD_ETAPABindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDAD_ETAPADataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
