/*
 * Dialog that edits one task row from TareaDS. The caller passes the row and a client code. On
 * load the state and priority combos are filled from their lookup tables, and the row is bound
 * through eRP_TAREABindingSource. A column-change handler then starts tracking unsaved edits in
 * _bCambioEstado. With a client code the task is saved as a client task linked to the configured
 * user, otherwise as a general task with no user. The state combo decides whether the end-date
 * picker is enabled and the end date is set or cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;

namespace galriVik.Clientes
{
    public class frmfichaTarea : Form
    {
        /// <summary>
        /// Row being edited; it is replaced by the binding source's current row before each save
        /// and whenever the state changes.
        /// </summary>
        private TareaDS.ERP_TAREARow _tarea;
        /// <summary>
        /// Set by ERP_TAREA_ColumnChanged when a column moves away from its original value and
        /// cleared on position change; FormClosing uses it to decide whether to ask about saving.
        /// </summary>
        private bool _bCambioEstado = false;
        /// <summary>
        /// An empty string means the task is not tied to a client; the load, new-row and save paths
        /// all branch on this.
        /// </summary>
        public string ClienteCod = "";
        /// <summary>
        /// Stays true while Load fills the combos, so the SelectedIndexChanged events raised by
        /// setting their DataSource do not touch the row's end date.
        /// </summary>
        private bool primeraCarga = true;

        public frmfichaTarea(TareaDS.ERP_TAREARow tarea, string cliCod)
        {
            this.InitializeComponent();
            this._tarea = tarea;
            this.ClienteCod = cliCod;
        }

        /// <summary>
        /// Binds the combo to every task state, with the id as SelectedValue (cast to int in
        /// tarea_estadoComboBox_SelectedIndexChanged) and the name as the shown text.
        /// </summary>
        private void cargarEstadosTareas(ComboBox cmb)
        {
            EstadoTareaDS ret = new EstadoTareaDS();
            EstadoTareaCN.cargarTodos(ret);
            cmb.ValueMember = ret.ERP_ESTADO_TAREA.estado_tarea_idColumn.ColumnName;
            cmb.DisplayMember = ret.ERP_ESTADO_TAREA.estado_tarea_nombreColumn.ColumnName;
            cmb.DataSource = ret.ERP_ESTADO_TAREA;
        }

        private void cargarPrioridadTareas(ComboBox cmb)
        {
            PrioridadTareaDS ret = new PrioridadTareaDS();
            PrioridadTareaCN.cargarTodas(ret);
            cmb.ValueMember = ret.ERP_PRIORIDAD_TAREA.prioridad_tarea_idColumn.ColumnName;
            cmb.DisplayMember = ret.ERP_PRIORIDAD_TAREA.prioridad_tarea_nombreColumn.ColumnName;
            cmb.DataSource = ret.ERP_PRIORIDAD_TAREA;
        }

        /// <summary>
        /// The order matters: combos are filled before the row is bound, primeraCarga is cleared
        /// only after that, and the state handler is then called by hand once so the end-date
        /// picker matches the row's starting state.
        /// </summary>
        private void frmfichaTarea_Load(object sender, EventArgs e)
        {
            this.cargarEstadosTareas(this.tarea_estadoComboBox);
            cargarPrioridadTareas(this.tarea_prioridadComboBox);
            if (this.ClienteCod != "")
            {
                this.tarea_cliente_fkTextBox.Text = this.ClienteCod;
                this.lbldesccliente.Text = ClienteCN.ClienteToString(this.ClienteCod);
            }
            eRP_TAREABindingSource.DataSource = this._tarea;
            tareaDS.ERP_TAREA.ColumnChanged += new DataColumnChangeEventHandler(ERP_TAREA_ColumnChanged);
            primeraCarga = false;
            tarea_estadoComboBox_SelectedIndexChanged(sender, new EventArgs());            
        }

        /// <summary>
        /// Opens the client picker; an empty returned code means nothing was chosen and the row is
        /// left unchanged.
        /// </summary>
        private void bttbusqCliente_Click(object sender, EventArgs e)
        {
            string cod = "";
            cod = Genericas.Funciones_Estandar.Selecciona_cliente();

            if (cod != "")
            {
                tarea_cliente_fkTextBox.Text = cod;
                lbldesccliente.Text = ClienteCN.ClienteToString(tarea_cliente_fkTextBox.Text);
                TareaDS.ERP_TAREARow row = (TareaDS.ERP_TAREARow)eRP_TAREABindingSource.Current;
                
                row.tarea_cliente_fk = cod;

            }

        }

        /// <summary>
        /// Pressing the KeyData.tedita key in the client box opens the same picker as the button.
        /// </summary>
        private void tarea_cliente_fkTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tedita)
            {
                bttbusqCliente_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// An empty box is accepted without a check. An unknown code cancels validation and keeps
        /// the focus in the box. The row is written only when it has no original version (a new
        /// row) or the code differs from the original, so re-entering the saved code does not mark
        /// a change.
        /// </summary>
        private void tarea_cliente_fkTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (this.tarea_cliente_fkTextBox.Text != "")
            {
                e.Cancel = !ClienteCN.ExisteCodigo(tarea_cliente_fkTextBox.Text);
                if (!e.Cancel)
                {
                    this.lbldesccliente.Text = ClienteCN.ClienteToString(this.tarea_cliente_fkTextBox.Text);
                    TareaDS.ERP_TAREARow row = (TareaDS.ERP_TAREARow)eRP_TAREABindingSource.Current;
                    if (!row.HasVersion(DataRowVersion.Original))
                    {
                        row.tarea_cliente_fk = this.tarea_cliente_fkTextBox.Text;
                        this.lbldesccliente.Text = ClienteCN.ClienteToString(this.tarea_cliente_fkTextBox.Text);

                    }
                    else
                    {
                        if (row["tarea_cliente_fk", DataRowVersion.Original].ToString() != this.tarea_cliente_fkTextBox.Text)
                        {
                            row.tarea_cliente_fk = this.tarea_cliente_fkTextBox.Text;
                            this.lbldesccliente.Text = ClienteCN.ClienteToString(this.tarea_cliente_fkTextBox.Text);

                        }
                    }
                }
            }
        }

        /// <summary>
        /// EndEdit commits the proposed value first; the flag is set only if
        /// Funciones.IgualValorOriginalDataRow reports that it differs from the original.
        /// </summary>
        private void ERP_TAREA_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                e.Row.EndEdit();
                if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {
                    this._bCambioEstado = true;
                }
            }
        }

        /// <summary>
        /// Pending edits are committed before reading the new current row. Existing rows push their
        /// state and priority into the combos. Added rows take the combos' current text and the
        /// caller's client code instead. The dirty flag is then reset, so moving to a row does not
        /// count as an edit.
        /// </summary>
        private void eRP_TAREABindingSource_PositionChanged(object sender, EventArgs e)
        {
            this.eRP_TAREABindingSource.EndEdit();
            if (this.eRP_TAREABindingSource.Current != null)
            {
                TareaDS.ERP_TAREARow row = (TareaDS.ERP_TAREARow)eRP_TAREABindingSource.Current;
                if (row.RowState != DataRowState.Added)
                {
                    if (!row.Istarea_estadoNull())
                    {
                        tarea_estadoComboBox.Text = row.tarea_estado;
                    }
                    if (!row.Istarea_prioridadNull())
                    {
                        tarea_prioridadComboBox.Text = row.tarea_prioridad;
                    }
                }
                else
                {
                    row.tarea_estado = tarea_estadoComboBox.Text;
                    row.tarea_prioridad = tarea_prioridadComboBox.Text;
                    if (ClienteCod != "") row.tarea_cliente_fk = ClienteCod;

                }
                _bCambioEstado = false;
            }
        }


        /// <summary>
        /// Validate runs the focused control's Validating handler first, so a typed client code is
        /// checked and written before the save. Client tasks load the configured user and pass the
        /// id of its first row; general tasks pass null. Setting DialogResult to OK tells the
        /// caller the task was saved.
        /// </summary>
        private void eRP_TAREABindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            if (ClienteCod != "")
            {
                EmpresaData s = ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;
                UsuarioDS usuario = new UsuarioDS();
                UsuarioCN.CargarUsuario(usuario, EmpresaData.Usuario);

                this.eRP_TAREABindingSource.EndEdit();
                _tarea = (TareaDS.ERP_TAREARow)eRP_TAREABindingSource.Current;
                TareaCN.ActualizarTarea(_tarea, Enumerados.TipoTarea.tareaCliente, usuario.ERP_USUARIO[0].usuario_id);
                DialogResult = DialogResult.OK;
            }
            else
            {
                _tarea = (TareaDS.ERP_TAREARow)eRP_TAREABindingSource.Current;
                TareaCN.ActualizarTarea(_tarea, Enumerados.TipoTarea.tareaGeneral, null);
                DialogResult = DialogResult.OK;
            }            
        }

        /// <summary>
        /// Answering No closes without saving; the close is never cancelled.
        /// </summary>
        private void frmfichaTarea_FormClosing(object sender, FormClosingEventArgs e)
        {
           if (this._bCambioEstado)
            {
                if (MessageBox.Show("¿Guardar los cambios?", "Guardar Datos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    eRP_TAREABindingNavigatorSaveItem_Click(sender, new EventArgs());
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form from any child control; the save key is
        /// ignored while Ctrl is held.
        /// </summary>
        private void frmfichaTarea_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                eRP_TAREABindingNavigatorSaveItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared Enter handler for the title, description, percentage and client boxes; it tints
        /// the focused box, and the Leave handler below restores the normal colour.
        /// </summary>
        private void contacto_nombreTextBox_Enter(object sender, EventArgs e)
        {
            TextBox txtbox = sender as TextBox;
            txtbox.BackColor = SystemColors.Info;
        }

        private void contacto_nombreTextBox_Leave(object sender, EventArgs e)
        {
            TextBox txtbox = sender as TextBox;
            txtbox.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// When the chosen state can finish a task, the picker is enabled and its date, without the
        /// time, becomes the end date; otherwise the picker is disabled and the end date is set to
        /// null.
        /// </summary>
        private void tarea_estadoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!primeraCarga)
            {
                if (tarea_estadoComboBox.SelectedValue != null)
                {
                    if (EstadoTareaCN.puedeFinalizar((int)tarea_estadoComboBox.SelectedValue))
                    {
                        _tarea = (TareaDS.ERP_TAREARow)eRP_TAREABindingSource.Current;
                        tarea_fecha_finDateTimePicker.Enabled = true;
                        this._tarea.tarea_fecha_fin = tarea_fecha_finDateTimePicker.Value.Date;
                    }
                    else
                    {
                        _tarea = (TareaDS.ERP_TAREARow)eRP_TAREABindingSource.Current;
                        tarea_fecha_finDateTimePicker.Enabled = false;
                        this._tarea.Settarea_fecha_finNull();
                    }
                }
            }
        }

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmfichaTarea));
            this.tareaDS = new TiendaDatos.TareaDS();
            this.eRP_TAREABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eRP_TAREABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_TAREABindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.tarea_tituloTextBox = new System.Windows.Forms.TextBox();
            this.tarea_fecha_finDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.tarea_descripcionTextBox = new System.Windows.Forms.TextBox();
            this.tarea_porcRealizadoTextBox = new System.Windows.Forms.TextBox();
            this.tarea_cliente_fkTextBox = new System.Windows.Forms.TextBox();
            this.bttbusqCliente = new System.Windows.Forms.Button();
            this.lbldesccliente = new System.Windows.Forms.Label();
            this.tarea_prioridadComboBox = new System.Windows.Forms.ComboBox();
            this.tarea_estadoComboBox = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tareaDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_TAREABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_TAREABindingNavigator)).BeginInit();
            this.eRP_TAREABindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(7, 37);
            label2.Name = "tarea_tituloLabel";
            label2.Size = new System.Drawing.Size(38, 13);
            label2.TabIndex = 3;
            label2.Text = "Título:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(7, 63);
            label1.Name = "tarea_fecha_finLabel";
            label1.Size = new System.Drawing.Size(57, 13);
            label1.TabIndex = 5;
            label1.Text = "Finalizada:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(7, 113);
            label3.Name = "tarea_descripcionLabel";
            label3.Size = new System.Drawing.Size(66, 13);
            label3.TabIndex = 9;
            label3.Text = "Descripción:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(7, 232);
            label4.Name = "tarea_porcRealizadoLabel";
            label4.Size = new System.Drawing.Size(68, 13);
            label4.TabIndex = 13;
            label4.Text = "% Realizado:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(8, 260);
            label8.Name = "tarea_cliente_fkLabel";
            label8.Size = new System.Drawing.Size(42, 13);
            label8.TabIndex = 17;
            label8.Text = "Cliente:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(7, 87);
            label9.Name = "tarea_prioridadLabel";
            label9.Size = new System.Drawing.Size(51, 13);
            label9.TabIndex = 20;
            label9.Text = "Prioridad:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(7, 206);
            label10.Name = "tarea_estadoLabel";
            label10.Size = new System.Drawing.Size(43, 13);
            label10.TabIndex = 21;
            label10.Text = "Estado:";
            // 
            // tareaDS
            // 
            this.tareaDS.ClienteCod = "";
            this.tareaDS.DataSetName = "TareaDS";
            this.tareaDS.FiltraCliente = false;
            this.tareaDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // eRP_TAREABindingSource
            // 
            this.eRP_TAREABindingSource.DataMember = "ERP_TAREA";
            this.eRP_TAREABindingSource.DataSource = this.tareaDS;
            this.eRP_TAREABindingSource.PositionChanged += new System.EventHandler(this.eRP_TAREABindingSource_PositionChanged);
            // 
            // eRP_TAREABindingNavigator
            // 
            this.eRP_TAREABindingNavigator.AddNewItem = null;
            this.eRP_TAREABindingNavigator.BindingSource = this.eRP_TAREABindingSource;
            this.eRP_TAREABindingNavigator.CountItem = null;
            this.eRP_TAREABindingNavigator.DeleteItem = null;
            this.eRP_TAREABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_TAREABindingNavigatorSaveItem});
            this.eRP_TAREABindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.eRP_TAREABindingNavigator.MoveFirstItem = null;
            this.eRP_TAREABindingNavigator.MoveLastItem = null;
            this.eRP_TAREABindingNavigator.MoveNextItem = null;
            this.eRP_TAREABindingNavigator.MovePreviousItem = null;
            this.eRP_TAREABindingNavigator.Name = "eRP_TAREABindingNavigator";
            this.eRP_TAREABindingNavigator.PositionItem = null;
            this.eRP_TAREABindingNavigator.Size = new System.Drawing.Size(317, 25);
            this.eRP_TAREABindingNavigator.TabIndex = 0;
            this.eRP_TAREABindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_TAREABindingNavigatorSaveItem
            // 
            this.eRP_TAREABindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("eRP_TAREABindingNavigatorSaveItem.Image")));
            this.eRP_TAREABindingNavigatorSaveItem.Name = "eRP_TAREABindingNavigatorSaveItem";
            this.eRP_TAREABindingNavigatorSaveItem.Size = new System.Drawing.Size(96, 22);
            this.eRP_TAREABindingNavigatorSaveItem.Text = "Guardar datos";
            this.eRP_TAREABindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_TAREABindingNavigatorSaveItem_Click);
            // 
            // tarea_tituloTextBox
            // 
            this.tarea_tituloTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_TAREABindingSource, "tarea_titulo", true));
            this.tarea_tituloTextBox.Location = new System.Drawing.Point(82, 34);
            this.tarea_tituloTextBox.Name = "tarea_tituloTextBox";
            this.tarea_tituloTextBox.Size = new System.Drawing.Size(200, 20);
            this.tarea_tituloTextBox.TabIndex = 4;
            this.tarea_tituloTextBox.Enter += new System.EventHandler(this.contacto_nombreTextBox_Enter);
            this.tarea_tituloTextBox.Leave += new System.EventHandler(this.contacto_nombreTextBox_Leave);
            // 
            // tarea_fecha_finDateTimePicker
            // 
            this.tarea_fecha_finDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.eRP_TAREABindingSource, "tarea_fecha_fin", true));
            this.tarea_fecha_finDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tarea_fecha_finDateTimePicker.Location = new System.Drawing.Point(82, 59);
            this.tarea_fecha_finDateTimePicker.Name = "tarea_fecha_finDateTimePicker";
            this.tarea_fecha_finDateTimePicker.Size = new System.Drawing.Size(107, 20);
            this.tarea_fecha_finDateTimePicker.TabIndex = 6;
            // 
            // tarea_descripcionTextBox
            // 
            this.tarea_descripcionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_TAREABindingSource, "tarea_descripcion", true));
            this.tarea_descripcionTextBox.Location = new System.Drawing.Point(82, 110);
            this.tarea_descripcionTextBox.Multiline = true;
            this.tarea_descripcionTextBox.Name = "tarea_descripcionTextBox";
            this.tarea_descripcionTextBox.Size = new System.Drawing.Size(200, 88);
            this.tarea_descripcionTextBox.TabIndex = 10;
            this.tarea_descripcionTextBox.Enter += new System.EventHandler(this.contacto_nombreTextBox_Enter);
            this.tarea_descripcionTextBox.Leave += new System.EventHandler(this.contacto_nombreTextBox_Leave);
            // 
            // tarea_porcRealizadoTextBox
            // 
            this.tarea_porcRealizadoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_TAREABindingSource, "tarea_porcRealizado", true));
            this.tarea_porcRealizadoTextBox.Location = new System.Drawing.Point(82, 229);
            this.tarea_porcRealizadoTextBox.Name = "tarea_porcRealizadoTextBox";
            this.tarea_porcRealizadoTextBox.Size = new System.Drawing.Size(76, 20);
            this.tarea_porcRealizadoTextBox.TabIndex = 14;
            this.tarea_porcRealizadoTextBox.Enter += new System.EventHandler(this.contacto_nombreTextBox_Enter);
            this.tarea_porcRealizadoTextBox.Leave += new System.EventHandler(this.contacto_nombreTextBox_Leave);
            // 
            // tarea_cliente_fkTextBox
            // 
            this.tarea_cliente_fkTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_TAREABindingSource, "tarea_cliente_fk", true));
            this.tarea_cliente_fkTextBox.Location = new System.Drawing.Point(82, 257);
            this.tarea_cliente_fkTextBox.Name = "tarea_cliente_fkTextBox";
            this.tarea_cliente_fkTextBox.Size = new System.Drawing.Size(49, 20);
            this.tarea_cliente_fkTextBox.TabIndex = 18;
            this.tarea_cliente_fkTextBox.Enter += new System.EventHandler(this.contacto_nombreTextBox_Enter);
            this.tarea_cliente_fkTextBox.Leave += new System.EventHandler(this.contacto_nombreTextBox_Leave);
            this.tarea_cliente_fkTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tarea_cliente_fkTextBox_KeyUp);
            this.tarea_cliente_fkTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.tarea_cliente_fkTextBox_Validating);
            // 
            // bttbusqCliente
            // 
            this.bttbusqCliente.Location = new System.Drawing.Point(133, 255);
            this.bttbusqCliente.Name = "bttbusqCliente";
            this.bttbusqCliente.Size = new System.Drawing.Size(25, 23);
            this.bttbusqCliente.TabIndex = 19;
            this.bttbusqCliente.Text = "...";
            this.bttbusqCliente.UseVisualStyleBackColor = true;
            this.bttbusqCliente.Click += new System.EventHandler(this.bttbusqCliente_Click);
            // 
            // lbldesccliente
            // 
            this.lbldesccliente.AutoSize = true;
            this.lbldesccliente.Location = new System.Drawing.Point(168, 260);
            this.lbldesccliente.Name = "lbldesccliente";
            this.lbldesccliente.Size = new System.Drawing.Size(114, 13);
            this.lbldesccliente.TabIndex = 20;
            this.lbldesccliente.Text = "Seleccione el cliente...";
            // 
            // tarea_prioridadComboBox
            // 
            this.tarea_prioridadComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_TAREABindingSource, "tarea_prioridad", true));
            this.tarea_prioridadComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tarea_prioridadComboBox.FormattingEnabled = true;
            this.tarea_prioridadComboBox.Location = new System.Drawing.Point(82, 84);
            this.tarea_prioridadComboBox.Name = "tarea_prioridadComboBox";
            this.tarea_prioridadComboBox.Size = new System.Drawing.Size(107, 21);
            this.tarea_prioridadComboBox.TabIndex = 21;
            // 
            // tarea_estadoComboBox
            // 
            this.tarea_estadoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_TAREABindingSource, "tarea_estado", true));
            this.tarea_estadoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tarea_estadoComboBox.FormattingEnabled = true;
            this.tarea_estadoComboBox.Location = new System.Drawing.Point(82, 203);
            this.tarea_estadoComboBox.Name = "tarea_estadoComboBox";
            this.tarea_estadoComboBox.Size = new System.Drawing.Size(107, 21);
            this.tarea_estadoComboBox.TabIndex = 22;
            this.tarea_estadoComboBox.SelectedIndexChanged += new System.EventHandler(this.tarea_estadoComboBox_SelectedIndexChanged);
            // 
            // frmfichaTarea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(317, 298);
            this.Controls.Add(label10);
            this.Controls.Add(this.tarea_estadoComboBox);
            this.Controls.Add(label9);
            this.Controls.Add(this.tarea_prioridadComboBox);
            this.Controls.Add(this.lbldesccliente);
            this.Controls.Add(this.bttbusqCliente);
            this.Controls.Add(label2);
            this.Controls.Add(this.tarea_tituloTextBox);
            this.Controls.Add(label1);
            this.Controls.Add(this.tarea_fecha_finDateTimePicker);
            this.Controls.Add(label3);
            this.Controls.Add(this.tarea_descripcionTextBox);
            this.Controls.Add(label4);
            this.Controls.Add(this.tarea_porcRealizadoTextBox);
            this.Controls.Add(label8);
            this.Controls.Add(this.tarea_cliente_fkTextBox);
            this.Controls.Add(this.eRP_TAREABindingNavigator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmfichaTarea";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tareas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmfichaTarea_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmfichaTarea_KeyUp);
            this.Load += new System.EventHandler(this.frmfichaTarea_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tareaDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_TAREABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_TAREABindingNavigator)).EndInit();
            this.eRP_TAREABindingNavigator.ResumeLayout(false);
            this.eRP_TAREABindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private TareaDS tareaDS;
        private System.Windows.Forms.BindingSource eRP_TAREABindingSource;
        private System.Windows.Forms.BindingNavigator eRP_TAREABindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_TAREABindingNavigatorSaveItem;
        private System.Windows.Forms.TextBox tarea_tituloTextBox;
        private System.Windows.Forms.DateTimePicker tarea_fecha_finDateTimePicker;
        private System.Windows.Forms.TextBox tarea_descripcionTextBox;
        private System.Windows.Forms.TextBox tarea_porcRealizadoTextBox;
        private System.Windows.Forms.TextBox tarea_cliente_fkTextBox;
        private System.Windows.Forms.Button bttbusqCliente;
        private System.Windows.Forms.Label lbldesccliente;
        private System.Windows.Forms.ComboBox tarea_prioridadComboBox;
        private System.Windows.Forms.ComboBox tarea_estadoComboBox;
        private System.ComponentModel.IContainer components = null;
    }
}
