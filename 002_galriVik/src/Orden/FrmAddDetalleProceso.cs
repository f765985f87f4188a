/*
 * A dialog that edits a process-detail record handed in by the caller and writes the user's
 * choices back into that same object. The constructor builds the controls, fills the process list
 * sorted by name, then keeps the caller's record. Load copies the record's process, state,
 * operator and description into the controls. The operator code is checked against the employees
 * table when its box is validated or filled by the F12 search. Save copies the controls back,
 * turns the operator code into an employee Id and closes with DialogResult.OK.
 */
#region
using KeyData = TiendaComun.KeyData;
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;

#endregion

namespace galriVik.Orden
{
    public class FrmAddDetalleProceso : FormBase
    {
        /// <summary>
        /// The constructor replaces this instance with the caller's object, so every change made on
        /// save is seen by the caller through its own reference.
        /// </summary>
        readonly ErpVistaDetalleProcesos detalle = new ErpVistaDetalleProcesos();
        private ToolStrip botonera;
        private ToolStripButton btnguarda;
        private ToolStripButton bBuscar;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton1;
        private System.ComponentModel.IContainer components = null;
        private ComboBox comboBoxProcesos;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private TextBox nomoperario;
        private TextBox edtoperario;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ComboBox comboBoxestado;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private TextBox edtdescripcion;

        public FrmAddDetalleProceso(ErpVistaDetalleProcesos det)
        {
            InitializeComponent();
            // The list is filled before the record is stored, and the stored process is only
            // selected later in the Load handler.
            Inicializar_Combo_Procesos();           
            detalle = det;
        }

        private void Inicializar_Combo_Procesos()
        {
           
            ErpProcesosOtCollection col = new ErpProcesosOtCollection();
            col.Query.OrderBy(col.Query.Nombre.Ascending);
            col.Query.Load();
            comboBoxProcesos.DataSource = col;
            comboBoxProcesos.DisplayMember = "Nombre";
            comboBoxProcesos.ValueMember = "Id";
            // If the process table has no rows, the combo is left with no selection.
            if (col.Count > 0)
                comboBoxProcesos.SelectedIndex = 0;
        }
        private void btnguarda_Click(object sender, EventArgs e)
        {
            // Form.Validate validates the control that has focus, so an invalid operator code in
            // edtoperario cancels the save here.
            if (!Validate()) return;

            detalle.ProcesoFk = (int)comboBoxProcesos.SelectedValue;
            // The state is stored as the list index: 0 "No Iniciada", 1 "En Proceso", 2
            // "Finalizada". The Load handler maps it back by the same index.
            detalle.Estado = comboBoxestado.SelectedIndex;
            // A blank code leaves Operario as it was, and so does a code that matches no employee.
            if (edtoperario.Text.Trim() != "")
            {
                ErpObrMaestroEmpleados oEmpleado = new ErpObrMaestroEmpleados();
                oEmpleado.Query.Where(oEmpleado.Query.Codigo == edtoperario.Text.Trim());
                if (oEmpleado.Query.Load())
                {
                    detalle.Operario = oEmpleado.Id.GetValueOrDefault();
                }
            }

            // The name is read again from the process table by key, so Nombre matches the process
            // that was chosen.
            ErpProcesosOt oProceso = new ErpProcesosOt();
            oProceso.LoadByPrimaryKey(detalle.ProcesoFk.GetValueOrDefault());
            detalle.Nombre = oProceso.Nombre;
            detalle.Descripcion = edtdescripcion.Text.Trim();
            DialogResult = DialogResult.OK;
        }
        private void bBuscar_Click(object sender, EventArgs e)
        {
            // The selector's returned code is then validated directly, which fills nomoperario.
            // The throwaway CancelEventArgs means its Cancel flag is ignored.
            edtoperario.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados, true, false);
            edtoperario_Validating(sender, new System.ComponentModel.CancelEventArgs());
        }
       
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void FrmAddDetalleProceso_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            // Save runs only when Ctrl is not held. Search runs only while bBuscar is visible,
            // which is only while edtoperario has focus.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                btnguarda_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.tbusca && bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, new EventArgs());
            }
        }

        private void FrmAddDetalleProceso_Load(object sender, EventArgs e)
        {
            // A non-null ProcesoFk marks an existing detail, and that record's process is
            // preselected.
            if (detalle.ProcesoFk != null)
            {
                Text = "Detalle Proceso";
                Titulo = "Detalle Proceso";
                comboBoxProcesos.SelectedValue = detalle.ProcesoFk.GetValueOrDefault();
            }
            else
            {
                Text = "Nuevo Detalle de Proceso";
                Titulo = "Nuevo Detalle de Proceso";
            }
            // A null state selects index 0, "No Iniciada".
            comboBoxestado.SelectedIndex = detalle.Estado.GetValueOrDefault();

            if (detalle.Operario != null)
            {
                ErpObrMaestroEmpleados ErpempleadoOperario = new ErpObrMaestroEmpleados();
                ErpempleadoOperario.LoadByPrimaryKey(detalle.Operario.GetValueOrDefault());
                edtoperario.Text = ErpempleadoOperario.Codigo.ToString();
                nomoperario.Text = ErpempleadoOperario.Nombre;
            }
            edtdescripcion.Text = detalle.Descripcion;
        }

        /// <summary>
        /// Enter or Down calls mcontrol(1) and Up calls mcontrol(-1); the two combo handlers below
        /// do the same.
        /// </summary>
        private void edtoperario_KeyUp(object sender, KeyEventArgs e)
        {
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
        }
        /// <summary>
        /// This handler is wired to comboBoxProcesos.
        /// </summary>
        private void comboBoxtipo_KeyUp(object sender, KeyEventArgs e)
        {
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
        }
        private void comboBoxestado_KeyUp(object sender, KeyEventArgs e)
        {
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
        }
        /// <summary>
        /// The code must first parse as Int32: for example "12a" shows an error and keeps focus. A
        /// number with no matching employee clears both boxes and also keeps focus. An empty box
        /// just clears the name.
        /// </summary>
        private void edtoperario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtoperario.Text != "")
            {
                try
                {
                    Int32.Parse(edtoperario.Text);
                }
                catch
                {
                    MessageBox.Show("El código de empleado introducido es incorrecto");
                    e.Cancel = true;
                    return;
                }



                if (EmpleadosCN.existe_empleado(Int32.Parse(edtoperario.Text)))
                {
                    nomoperario.Text = EmpleadosCN.Empleado_toString(Int32.Parse(edtoperario.Text));
                }
                else
                {
                    mbox.msgbox("El código de Empleado indicado no existe", false);
                    edtoperario.Text = "";
                    nomoperario.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                edtoperario.Text = "";
                nomoperario.Text = "";
            }
        }
        
        /// <summary>
        /// The F12 search button is shown only while the operator box has focus, and hidden again
        /// in Leave.
        /// </summary>
        private void edtoperario_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void edtoperario_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void edtdescripcion_KeyUp(object sender, KeyEventArgs e)
        {
            // Because the box is multiline with AcceptsReturn, Return also inserts a newline
            // before this handler calls mcontrol(1).
            if (e.KeyCode == Keys.Return)
                mcontrol(1);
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
        /// gradientPanel1, pannel3, lblTitulo and Titulo belong to FormBase, and this layout only
        /// sizes and fills them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddDetalleProceso));
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.comboBoxProcesos = new System.Windows.Forms.ComboBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.nomoperario = new System.Windows.Forms.TextBox();
            this.edtoperario = new System.Windows.Forms.TextBox();
            this.comboBoxestado = new System.Windows.Forms.ComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.edtdescripcion = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.botonera.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtdescripcion);
            this.gradientPanel1.Controls.Add(this.labelControl8);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.comboBoxestado);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.nomoperario);
            this.gradientPanel1.Controls.Add(this.edtoperario);
            this.gradientPanel1.Controls.Add(this.comboBoxProcesos);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Size = new System.Drawing.Size(466, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxProcesos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtoperario, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.nomoperario, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxestado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdescripcion, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblTitulo.Appearance.Image");
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(466, 33);
            this.lblTitulo.Text = "Detalle Proceso";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(466, 450);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(28, 119);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 13);
            label2.TabIndex = 167;
            label2.Text = "Operario:";
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.bBuscar,
            this.toolStripSeparator2,
            this.toolStripButton1});
            this.botonera.Location = new System.Drawing.Point(0, 425);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(466, 25);
            this.botonera.TabIndex = 28;
            this.botonera.TabStop = true;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size(84, 22);
            this.btnguarda.Text = "F3 Guardar";
            this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = galriVik.Properties.Resources.system_log_out;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(47, 22);
            this.toolStripButton1.Text = "ESC";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // comboBoxProcesos
            // 
            this.comboBoxProcesos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProcesos.FormattingEnabled = true;
            this.comboBoxProcesos.Items.AddRange(new object[] {
            "Entrada",
            "Salida",
            "Traspaso"});
            this.comboBoxProcesos.Location = new System.Drawing.Point(91, 51);
            this.comboBoxProcesos.Name = "comboBoxProcesos";
            this.comboBoxProcesos.Size = new System.Drawing.Size(350, 21);
            this.comboBoxProcesos.TabIndex = 1;
            this.comboBoxProcesos.Tag = "";
            this.comboBoxProcesos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBoxtipo_KeyUp);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(35, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 148;
            this.labelControl2.Text = "Proceso:  ";
            // 
            // nomoperario
            // 
            this.nomoperario.BackColor = System.Drawing.Color.LemonChiffon;
            this.nomoperario.Cursor = System.Windows.Forms.Cursors.Default;
            this.nomoperario.Enabled = false;
            this.nomoperario.ForeColor = System.Drawing.Color.Gray;
            this.nomoperario.Location = new System.Drawing.Point(146, 115);
            this.nomoperario.Name = "nomoperario";
            this.nomoperario.Size = new System.Drawing.Size(295, 21);
            this.nomoperario.TabIndex = 166;
            this.nomoperario.Tag = "I";
            // 
            // edtoperario
            // 
            this.edtoperario.Location = new System.Drawing.Point(90, 115);
            this.edtoperario.Name = "edtoperario";
            this.edtoperario.Size = new System.Drawing.Size(50, 21);
            this.edtoperario.TabIndex = 3;
            this.edtoperario.Tag = "B";
            this.edtoperario.Enter += new System.EventHandler(this.edtoperario_Enter);
            this.edtoperario.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtoperario_KeyUp);
            this.edtoperario.Leave += new System.EventHandler(this.edtoperario_Leave);
            this.edtoperario.Validating += new System.ComponentModel.CancelEventHandler(this.edtoperario_Validating);
            // 
            // comboBoxestado
            // 
            this.comboBoxestado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxestado.FormattingEnabled = true;
            this.comboBoxestado.Items.AddRange(new object[] {
            "No Iniciada",
            "En Proceso",
            "Finalizada"});
            this.comboBoxestado.Location = new System.Drawing.Point(91, 81);
            this.comboBoxestado.Name = "comboBoxestado";
            this.comboBoxestado.Size = new System.Drawing.Size(154, 21);
            this.comboBoxestado.TabIndex = 2;
            this.comboBoxestado.Tag = "";
            this.comboBoxestado.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBoxestado_KeyUp);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(39, 84);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 169;
            this.labelControl1.Text = "Estado:  ";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(18, 146);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(63, 13);
            this.labelControl8.TabIndex = 170;
            this.labelControl8.Text = "Descripción :";
            // 
            // edtdescripcion
            // 
            this.edtdescripcion.AcceptsReturn = true;
            this.edtdescripcion.Location = new System.Drawing.Point(87, 151);
            this.edtdescripcion.Multiline = true;
            this.edtdescripcion.Name = "edtdescripcion";
            this.edtdescripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtdescripcion.Size = new System.Drawing.Size(354, 253);
            this.edtdescripcion.TabIndex = 171;
            this.edtdescripcion.Tag = "M";
            this.edtdescripcion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtdescripcion_KeyUp);
            // 
            // FrmAddDetalleProceso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 450);
            this.Name = "FrmAddDetalleProceso";
            this.Text = "Detalle Proceso";
            this.Titulo = "Detalle Proceso";
            this.Load += new System.EventHandler(this.FrmAddDetalleProceso_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmAddDetalleProceso_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.ResumeLayout(false);
        }
               
    }
}
