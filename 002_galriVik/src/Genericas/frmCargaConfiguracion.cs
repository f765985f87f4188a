/*
 * Shows the saved grid views for one window, grid and user, and lets the user pick, delete or set
 * the default view. On Load, ConfiguracionRejillaCN fills the typed dataset, and a binding source
 * feeds it into a read-only grid. Picking a row stores its ID in the public configuracion field
 * and closes with DialogResult.OK, so callers read that field after the dialog returns. Delete and
 * set-default change the dataset and save it at once through guardarConfiguracion. Closing is
 * cancelled while haydefecto returns false for the loaded table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;
using galriVik.Properties;


namespace galriVik.Genericas
{
    public class frmCargaConfiguracion : ControlFormulario.FormBase
    {
        private ConfiguracionRejillaDS configuracionRejillaDS;
        private System.Windows.Forms.BindingSource eRP_CONFIGURACION_REJILLABindingSource;
        private System.Windows.Forms.DataGridView eRP_CONFIGURACION_REJILLADataGridView;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnseleccionar;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ContextMenuStrip ctnmenu;
        private System.Windows.Forms.ToolStripMenuItem btnDefecto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// Filter values passed to ObtenerConfiguraciones on Load; the constructors fill them from
        /// control names and the user string.
        /// </summary>
        private string ven = "";
        private string rej = "";
        private string usr = "";

        /// <summary>
        /// Stays -1 unless a row is picked, so closing with Escape or the exit button leaves -1 and
        /// whatever DialogResult the close produced.
        /// </summary>
        public Int32 configuracion = -1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the Name strings of the form and grid are kept; the objects themselves are not
        /// referenced afterwards.
        /// </summary>
        public frmCargaConfiguracion(Form v, DataGridView r, string u)
        {
            InitializeComponent();
            ven = v.Name;
            rej = r.Name;
            usr = u;
        }
        /// <summary>
        /// Same as the DataGridView overload, so both grid kinds are looked up by name in the same
        /// way.
        /// </summary>
        public frmCargaConfiguracion(Form v, UltraGrid r, string u)
        {
            InitializeComponent();
            ven = v.Name;
            rej = r.Name;
            usr = u;
        }
        /// <summary>
        /// Fills the table named by the binding source's DataMember, which is what makes the rows
        /// appear in the grid.
        /// </summary>
        private void frmCargaConfiguracion_Load(object sender, EventArgs e)
        {
            ConfiguracionRejillaCN.ObtenerConfiguraciones(configuracionRejillaDS, ven, rej, usr);
        }

        private void eRP_CONFIGURACION_REJILLADataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void eRP_CONFIGURACION_REJILLADataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.eRP_CONFIGURACION_REJILLABindingSource.Current != null)
            {
                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row = (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow)((DataRowView)eRP_CONFIGURACION_REJILLABindingSource.Current).Row;
                configuracion = row.ID_CONFIGURACION;
                DialogResult = DialogResult.OK;
                Close();

            }
        }

        /// <summary>
        /// Reads the binding source's Current row instead of e.RowIndex, so a double-click on the
        /// column header (RowIndex -1) still picks the current row; with an empty list Current is
        /// null and nothing happens.
        /// </summary>
        private void eRP_CONFIGURACION_REJILLADataGridView_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            if (this.eRP_CONFIGURACION_REJILLABindingSource.Current != null)
            {
                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row = (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow)((DataRowView)eRP_CONFIGURACION_REJILLABindingSource.Current).Row;
                configuracion = row.ID_CONFIGURACION;
                DialogResult = DialogResult.OK;
                Close();

            }
        }

        /// <summary>
        /// Shared selection path, also called from the KeyDown handler for Enter and the
        /// KeyData.tedita key.
        /// </summary>
        private void btnseleccionar_Click(object sender, EventArgs e)
        {
            if (this.eRP_CONFIGURACION_REJILLABindingSource.Current != null)
            {
                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row = (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow)((DataRowView)eRP_CONFIGURACION_REJILLABindingSource.Current).Row;
                configuracion = row.ID_CONFIGURACION;
                DialogResult = DialogResult.OK;
                Close();

            }
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (this.eRP_CONFIGURACION_REJILLABindingSource.Current != null)
            {
                // Commits any pending edit on the current row before it is read and deleted.
                eRP_CONFIGURACION_REJILLABindingSource.EndEdit();
                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row = (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow)((DataRowView)eRP_CONFIGURACION_REJILLABindingSource.Current).Row;
                // Deleting the default view needs confirmation; other views are deleted without
                // asking.
                if (ConfiguracionRejillaCN.esdefecto(row))
                {
                    if (MessageBox.Show("Se dispone a eliminar la vista prederminada, ¿ desea continuar ?", "Vistas",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                              == DialogResult.Yes)
                    {

                        // The row is looked up again by primary key in the same table and marked
                        // Deleted, then saved straight away.
                        configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.FindByID_CONFIGURACION(row.ID_CONFIGURACION).Delete();

                        ConfiguracionRejillaCN.guardarConfiguracion(configuracionRejillaDS);
                        // Deleted rows drop out of the bound view, so Count > 0 means other views
                        // remain and one of them must become the new default before the form can
                        // close.
                        if(eRP_CONFIGURACION_REJILLABindingSource.Count > 0)
                        {
                            MessageBox.Show("Antes de salir deberá indicar una nueva vista predeterminada", "Vistas",
                                             MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        

                    }
                }
                else
                {
                    configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.FindByID_CONFIGURACION(row.ID_CONFIGURACION).Delete();
                    ConfiguracionRejillaCN.guardarConfiguracion(configuracionRejillaDS);
                    
                }
            }
        }

        /// <summary>
        /// Marks the current row as default through establecerDefecto, which receives the whole
        /// dataset and the row's ID, and then saves.
        /// </summary>
        private void btnDefecto_Click(object sender, EventArgs e)
        {
            if (this.eRP_CONFIGURACION_REJILLABindingSource.Current != null)
            {
                eRP_CONFIGURACION_REJILLABindingSource.EndEdit();
                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row = (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow)((DataRowView)eRP_CONFIGURACION_REJILLABindingSource.Current).Row;
                ConfiguracionRejillaCN.establecerDefecto(configuracionRejillaDS, row.ID_CONFIGURACION);
                ConfiguracionRejillaCN.guardarConfiguracion(configuracionRejillaDS);
            }
            else
            {
                MessageBox.Show("Debe seleccionar una vista", "Vistas",
                                             MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }

        /// <summary>
        /// The key checks are separate ifs rather than else-ifs, so each one is tested on every key
        /// press.
        /// </summary>
        private void frmCargaConfiguracion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Close still passes through FormClosing, which can cancel it.
                Close();
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.telimina)
            {
                btneliminar_Click(sender, e);
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Return)
            {
                
                // Focus() returns true only if the grid takes focus, so Enter both moves focus to
                // the grid and picks the current row.
                if (eRP_CONFIGURACION_REJILLADataGridView.Focus())
                {
                    btnseleccionar_Click(sender, new EventArgs());
                    e.Handled = true;
                }
            }

            if (e.KeyCode == KeyData.tedita)
            {
                btnseleccionar_Click(sender, e);
                e.Handled = true;
            }

        }

        /// <summary>
        /// Runs on every close path, including right after a row is picked with DialogResult.OK; if
        /// haydefecto returns false, the close is cancelled and the form stays open.
        /// </summary>
        private void frmCargaConfiguracion_FormClosing(object sender, FormClosingEventArgs e)
        {
            
                if (!ConfiguracionRejillaCN.haydefecto(configuracionRejillaDS.ERP_CONFIGURACION_REJILLA))
                    {
                    MessageBox.Show("Antes de salir deberá indicar una nueva vista predeterminada", "Vistas",
                                             MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    }
            
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Subject to the same default-view check in FormClosing.
            Close();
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
        /// The binding source is tied to the ERP_CONFIGURACION_REJILLA table. The grid is read-only
        /// with full-row selection and shows only the view name and default flag columns. The
        /// context menu holds the set-default item, and the grid's double-click is wired to the _1
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCargaConfiguracion));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.eRP_CONFIGURACION_REJILLABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.configuracionRejillaDS = new TiendaDatos.ConfiguracionRejillaDS();
            this.eRP_CONFIGURACION_REJILLADataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.ctnmenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnDefecto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnseleccionar = new System.Windows.Forms.ToolStripButton();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CONFIGURACION_REJILLABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuracionRejillaDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CONFIGURACION_REJILLADataGridView)).BeginInit();
            this.ctnmenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_CONFIGURACION_REJILLADataGridView);
            this.gradientPanel1.Size = new System.Drawing.Size(536, 384);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CONFIGURACION_REJILLADataGridView, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(536, 33);
            this.lblTitulo.Text = "Cargar vista";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(536, 384);
            // 
            // eRP_CONFIGURACION_REJILLABindingSource
            // 
            this.eRP_CONFIGURACION_REJILLABindingSource.DataMember = "ERP_CONFIGURACION_REJILLA";
            this.eRP_CONFIGURACION_REJILLABindingSource.DataSource = this.configuracionRejillaDS;
            // 
            // configuracionRejillaDS
            // 
            this.configuracionRejillaDS.DataSetName = "ConfiguracionRejillaDS";
            this.configuracionRejillaDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // eRP_CONFIGURACION_REJILLADataGridView
            // 
            this.eRP_CONFIGURACION_REJILLADataGridView.AllowUserToAddRows = false;
            this.eRP_CONFIGURACION_REJILLADataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.eRP_CONFIGURACION_REJILLADataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.eRP_CONFIGURACION_REJILLADataGridView.AutoGenerateColumns = false;
            this.eRP_CONFIGURACION_REJILLADataGridView.BackgroundColor = System.Drawing.Color.White;
            this.eRP_CONFIGURACION_REJILLADataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewImageColumn1});
            this.eRP_CONFIGURACION_REJILLADataGridView.ContextMenuStrip = this.ctnmenu;
            this.eRP_CONFIGURACION_REJILLADataGridView.DataSource = this.eRP_CONFIGURACION_REJILLABindingSource;
            this.eRP_CONFIGURACION_REJILLADataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eRP_CONFIGURACION_REJILLADataGridView.GridColor = System.Drawing.Color.White;
            this.eRP_CONFIGURACION_REJILLADataGridView.Location = new System.Drawing.Point(0, 33);
            this.eRP_CONFIGURACION_REJILLADataGridView.Name = "eRP_CONFIGURACION_REJILLADataGridView";
            this.eRP_CONFIGURACION_REJILLADataGridView.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.eRP_CONFIGURACION_REJILLADataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.eRP_CONFIGURACION_REJILLADataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eRP_CONFIGURACION_REJILLADataGridView.Size = new System.Drawing.Size(536, 351);
            this.eRP_CONFIGURACION_REJILLADataGridView.TabIndex = 0;
            this.eRP_CONFIGURACION_REJILLADataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.eRP_CONFIGURACION_REJILLADataGridView_CellDoubleClick_1);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "configuracion_rejilla_ventana";
            this.dataGridViewTextBoxColumn1.HeaderText = "configuracion_rejilla_ventana";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "configuracion_rejilla_rejilla";
            this.dataGridViewTextBoxColumn2.HeaderText = "configuracion_rejilla_rejilla";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "configuracion_rejilla_usuario";
            this.dataGridViewTextBoxColumn3.HeaderText = "configuracion_rejilla_usuario";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "ID_CONFIGURACION";
            this.dataGridViewTextBoxColumn4.HeaderText = "ID_CONFIGURACION";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "configuracion_rejilla_nombre";
            this.dataGridViewTextBoxColumn5.HeaderText = "Vista";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "configuracion_rejilla_defecto";
            this.dataGridViewCheckBoxColumn1.HeaderText = "Predeterminada";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "configuracion_rejilla_xml";
            this.dataGridViewImageColumn1.HeaderText = "configuracion_rejilla_xml";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Visible = false;
            // 
            // ctnmenu
            // 
            this.ctnmenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDefecto});
            this.ctnmenu.Name = "ctnmenu";
            this.ctnmenu.Size = new System.Drawing.Size(269, 26);
            // 
            // btnDefecto
            // 
            this.btnDefecto.Name = "btnDefecto";
            this.btnDefecto.Size = new System.Drawing.Size(268, 22);
            this.btnDefecto.Text = "Establecer como vista predeterminada";
            this.btnDefecto.Click += new System.EventHandler(this.btnDefecto_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnseleccionar,
            this.btneliminar,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 384);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(536, 29);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnseleccionar
            // 
            this.btnseleccionar.Image = Resource22.aceptar;
            this.btnseleccionar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnseleccionar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnseleccionar.Name = "btnseleccionar";
            this.btnseleccionar.Size = new System.Drawing.Size(108, 26);
            this.btnseleccionar.Text = "F4 Seleccionar";
            this.btnseleccionar.Click += new System.EventHandler(this.btnseleccionar_Click);
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22.process_stop;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(91, 26);
            this.btneliminar.Text = "F9 Eliminar";
            this.btneliminar.ToolTipText = "F9";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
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
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F9";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // frmCargaConfiguracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(536, 413);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmCargaConfiguracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Titulo = "Cargar vista";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCargaConfiguracion_FormClosing);
            this.Load += new System.EventHandler(this.frmCargaConfiguracion_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCargaConfiguracion_KeyDown);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CONFIGURACION_REJILLABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuracionRejillaDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CONFIGURACION_REJILLADataGridView)).EndInit();
            this.ctnmenu.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
