/*
 * Lists the provinces of one chosen country and lets the user add, edit or delete them. Load fills
 * the country dataset, then runs the same reload path as a country change. That path refills
 * provinciaDS1, which the grid shows through its binding source. Adding and editing open
 * frmNuevaProvincia modally and reload afterwards. Deletion first checks the province for linked
 * localities, and KeyUp sends keys to the same handlers as the toolbar buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ControlFormulario;

using TiendaComun;

using TiendaDatos;

using TiendaNegocio;
using KeyData = TiendaComun.KeyData;



namespace galriVik.Comunes
{
    public class frmListadoProvincias : FormBase
    {
        /// <summary>
        /// Refilled in place on every reload, so the grid and navigator follow it without being
        /// rebound.
        /// </summary>
        private ProvinciaDS provinciaDS1;
        private DataGridView dgProvincias;
        private BindingSource eRP_PROVINCIASBindingSource;
        private BindingNavigator eRP_PROVINCIASBindingNavigator;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bSalir;
        private DataGridViewTextBoxColumn provinciacodigoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn provincianombreDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn provinciapaisfkDataGridViewTextBoxColumn;
        private Button bCargar;
        private ComboBox cbPais;
        private BindingSource PAIS_BS;
        private PaisDS paisDS1;
        private Label label1;
        private ToolStripButton bEliminar;
        private ToolStripButton bNuevo;
        private Panel panel3;
        private IContainer components = null;

        public frmListadoProvincias()
        {
            this.InitializeComponent();
        }

        private void frmListadoProvincias_Load(object sender, EventArgs e)
        {
            PaisCN.ObtenerPaisFiltro(this.paisDS1, "");
            // Called directly so the provinces load without waiting for the user to pick a
            // country.
            this.cbPais_SelectionChangeCommitted(sender, e);           
        }

        private void bCargar_Click(object sender, EventArgs e)
        {
            // With no countries or no selection nothing is loaded, and the grid keeps what it
            // showed before. SelectedValue holds pais_id, the combo's ValueMember, and is parsed
            // to int.
            if (this.paisDS1.ERP_PAIS.Count > 0 && this.cbPais.SelectedIndex != -1)
            {
                ProvinciaCN.ObtenerProvinciasPorPais(this.provinciaDS1,int.Parse(this.cbPais.SelectedValue.ToString()));
            
            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            if (this.paisDS1.ERP_PAIS.Count > 0 && this.cbPais.SelectedIndex != -1)
            {
                frmNuevaProvincia f = new frmNuevaProvincia(int.Parse(this.cbPais.SelectedValue.ToString()),"");
                f.ShowDialog();
                f.Dispose();
                // The list reloads after the dialog closes, whatever its result, so saved changes
                // appear.
                ProvinciaCN.ObtenerProvinciasPorPais(this.provinciaDS1,int.Parse(this.cbPais.SelectedValue.ToString()));
            
            }
        }

        private void bEliminar_Click(object sender, EventArgs e)
        {
            if (this.dgProvincias.CurrentRow != null && this.dgProvincias.CurrentRow.Index != -1)
            {
                if (mbox.msgbox("¿Desea eliminar esta provincia?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    // The binding source's Current is the grid's selected row, because the grid is
                    // bound to that source.
                    ProvinciaDS.ERP_PROVINCIARow eliminar = (ProvinciaDS.ERP_PROVINCIARow)((DataRowView)this.eRP_PROVINCIASBindingSource.Current).Row;

                    LocalidadDS lds = new LocalidadDS();
                    // A separate dataset is filled only to count the province's localities.
                    LocalidadCN.ObtenerLocalidadsPorProvincia(lds, eliminar.provincia_codigo);

                    if (lds.ERP_LOCALIDAD.Count == 0)
                    {

                        // Delete only marks the row in the dataset, and the whole dataset is then
                        // handed to ActualizarDatos.
                        eliminar.Delete();
                        ProvinciaCN.ActualizarDatos(this.provinciaDS1);
                    }
                    else
                        mbox.msgbox("La provincia no puede ser eliminada ya que tiene localidades asociadas", false);
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// Each key runs the button's handler, so the same guards and confirmations apply.
        /// </summary>
        private void frmListadoProvincias_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            if (e.KeyCode == KeyData.tnuevo)
            {
                e.Handled = true;
                bNuevo_Click(sender, e);
            }

            if (e.KeyCode == KeyData.telimina)
            {
                e.Handled = true;
                bEliminar_Click(sender, e);
            }
        }

        private void dgProvincias_DoubleClick(object sender, EventArgs e)
        {
            if (this.eRP_PROVINCIASBindingSource.Current == null)
                return;
            ProvinciaDS.ERP_PROVINCIARow row = (ProvinciaDS.ERP_PROVINCIARow)((DataRowView)this.eRP_PROVINCIASBindingSource.Current).Row;
            if (row != null)
            {
                // The editor receives the row's country key and name, but the reload below uses
                // the combo's selected country.
                frmNuevaProvincia f = new frmNuevaProvincia(row.provincia_pais_fk, row.provincia_nombre);
                f.ShowDialog();
                f.Dispose();
                ProvinciaCN.ObtenerProvinciasPorPais(this.provinciaDS1, int.Parse(this.cbPais.SelectedValue.ToString()));
            }
        }

        private void cbPais_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // bCargar is hidden in the layout, so provinces load only through this handler and
            // through Load.
            this.bCargar_Click(sender,e);
        }

        /// <summary>
        /// Disposes the components container that owns the binding sources and navigator, then the
        /// base form.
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
        /// The grid binds to ERP_PROVINCIA through eRP_PROVINCIASBindingSource and hides the
        /// country key column. The combo shows pais_nombre and returns pais_id, which the handlers
        /// parse.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoProvincias));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.provinciaDS1 = new TiendaDatos.ProvinciaDS();
            this.eRP_PROVINCIASBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgProvincias = new System.Windows.Forms.DataGridView();
            this.provinciacodigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.provincianombreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.provinciapaisfkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eRP_PROVINCIASBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bEliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cbPais = new System.Windows.Forms.ComboBox();
            this.PAIS_BS = new System.Windows.Forms.BindingSource(this.components);
            this.paisDS1 = new TiendaDatos.PaisDS();
            this.bCargar = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.provinciaDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVINCIASBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProvincias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVINCIASBindingNavigator)).BeginInit();
            this.eRP_PROVINCIASBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PAIS_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paisDS1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.dgProvincias);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.eRP_PROVINCIASBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(783, 509);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PROVINCIASBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgProvincias, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(783, 33);
            this.lblTitulo.Text = "Listado de provincias";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(783, 509);
            // 
            // provinciaDS1
            // 
            this.provinciaDS1.DataSetName = "ProvinciaDS";
            this.provinciaDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // eRP_PROVINCIASBindingSource
            // 
            this.eRP_PROVINCIASBindingSource.DataMember = "ERP_PROVINCIA";
            this.eRP_PROVINCIASBindingSource.DataSource = this.provinciaDS1;
            // 
            // dgProvincias
            // 
            this.dgProvincias.AllowUserToAddRows = false;
            this.dgProvincias.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgProvincias.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgProvincias.AutoGenerateColumns = false;
            this.dgProvincias.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgProvincias.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgProvincias.BackgroundColor = System.Drawing.Color.White;
            this.dgProvincias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.provinciacodigoDataGridViewTextBoxColumn,
            this.provincianombreDataGridViewTextBoxColumn,
            this.provinciapaisfkDataGridViewTextBoxColumn});
            this.dgProvincias.DataSource = this.eRP_PROVINCIASBindingSource;
            this.dgProvincias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgProvincias.GridColor = System.Drawing.Color.White;
            this.dgProvincias.Location = new System.Drawing.Point(0, 60);
            this.dgProvincias.MultiSelect = false;
            this.dgProvincias.Name = "dgProvincias";
            this.dgProvincias.ReadOnly = true;
            this.dgProvincias.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dgProvincias.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgProvincias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProvincias.Size = new System.Drawing.Size(783, 420);
            this.dgProvincias.TabIndex = 29;
            this.dgProvincias.DoubleClick += new System.EventHandler(this.dgProvincias_DoubleClick);
            // 
            // provinciacodigoDataGridViewTextBoxColumn
            // 
            this.provinciacodigoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.provinciacodigoDataGridViewTextBoxColumn.DataPropertyName = "provincia_codigo";
            this.provinciacodigoDataGridViewTextBoxColumn.HeaderText = "Cód.Provincia";
            this.provinciacodigoDataGridViewTextBoxColumn.Name = "provinciacodigoDataGridViewTextBoxColumn";
            this.provinciacodigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.provinciacodigoDataGridViewTextBoxColumn.Width = 98;
            // 
            // provincianombreDataGridViewTextBoxColumn
            // 
            this.provincianombreDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.provincianombreDataGridViewTextBoxColumn.DataPropertyName = "provincia_nombre";
            this.provincianombreDataGridViewTextBoxColumn.HeaderText = "Provincia";
            this.provincianombreDataGridViewTextBoxColumn.Name = "provincianombreDataGridViewTextBoxColumn";
            this.provincianombreDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // provinciapaisfkDataGridViewTextBoxColumn
            // 
            this.provinciapaisfkDataGridViewTextBoxColumn.DataPropertyName = "provincia_pais_fk";
            this.provinciapaisfkDataGridViewTextBoxColumn.HeaderText = "Pais";
            this.provinciapaisfkDataGridViewTextBoxColumn.Name = "provinciapaisfkDataGridViewTextBoxColumn";
            this.provinciapaisfkDataGridViewTextBoxColumn.ReadOnly = true;
            this.provinciapaisfkDataGridViewTextBoxColumn.Visible = false;
            // 
            // eRP_PROVINCIASBindingNavigator
            // 
            this.eRP_PROVINCIASBindingNavigator.AddNewItem = null;
            this.eRP_PROVINCIASBindingNavigator.BindingSource = this.eRP_PROVINCIASBindingSource;
            this.eRP_PROVINCIASBindingNavigator.CountItem = null;
            this.eRP_PROVINCIASBindingNavigator.DeleteItem = null;
            this.eRP_PROVINCIASBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PROVINCIASBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevo,
            this.bEliminar,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_PROVINCIASBindingNavigator.Location = new System.Drawing.Point(0, 480);
            this.eRP_PROVINCIASBindingNavigator.MoveFirstItem = null;
            this.eRP_PROVINCIASBindingNavigator.MoveLastItem = null;
            this.eRP_PROVINCIASBindingNavigator.MoveNextItem = null;
            this.eRP_PROVINCIASBindingNavigator.MovePreviousItem = null;
            this.eRP_PROVINCIASBindingNavigator.Name = "eRP_PROVINCIASBindingNavigator";
            this.eRP_PROVINCIASBindingNavigator.PositionItem = null;
            this.eRP_PROVINCIASBindingNavigator.Size = new System.Drawing.Size(783, 29);
            this.eRP_PROVINCIASBindingNavigator.TabIndex = 28;
            this.eRP_PROVINCIASBindingNavigator.Text = "bindingNavigator1";
            // 
            // bNuevo
            // 
            this.bNuevo.Image = Resource22.document_new;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(88, 26);
            this.bNuevo.Text = "F10 Nueva";
            this.bNuevo.ToolTipText = "F10";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // bEliminar
            // 
            this.bEliminar.Image = Resource22.process_stop;
            this.bEliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEliminar.Name = "bEliminar";
            this.bEliminar.RightToLeftAutoMirrorImage = true;
            this.bEliminar.Size = new System.Drawing.Size(94, 26);
            this.bEliminar.Text = "F9 Eliminar ";
            this.bEliminar.ToolTipText = "F10";
            this.bEliminar.Click += new System.EventHandler(this.bEliminar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Seleccione pais:";
            // 
            // cbPais
            // 
            this.cbPais.DataSource = this.PAIS_BS;
            this.cbPais.DisplayMember = "pais_nombre";
            this.cbPais.FormattingEnabled = true;
            this.cbPais.Location = new System.Drawing.Point(93, 3);
            this.cbPais.Name = "cbPais";
            this.cbPais.Size = new System.Drawing.Size(215, 21);
            this.cbPais.TabIndex = 31;
            this.cbPais.ValueMember = "pais_id";
            this.cbPais.SelectionChangeCommitted += new System.EventHandler(this.cbPais_SelectionChangeCommitted);
            // 
            // PAIS_BS
            // 
            this.PAIS_BS.DataMember = "ERP_PAIS";
            this.PAIS_BS.DataSource = this.paisDS1;
            // 
            // paisDS1
            // 
            this.paisDS1.DataSetName = "PaisDS";
            this.paisDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bCargar
            // 
            this.bCargar.Location = new System.Drawing.Point(314, 2);
            this.bCargar.Name = "bCargar";
            this.bCargar.Size = new System.Drawing.Size(140, 23);
            this.bCargar.TabIndex = 32;
            this.bCargar.Text = "Cargar provincias";
            this.bCargar.UseVisualStyleBackColor = true;
            this.bCargar.Visible = false;
            this.bCargar.Click += new System.EventHandler(this.bCargar_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cbPais);
            this.panel3.Controls.Add(this.bCargar);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(783, 27);
            this.panel3.TabIndex = 33;
            // 
            // frmListadoProvincias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 509);
            this.Name = "frmListadoProvincias";
            this.Text = "Provincias";
            this.Titulo = "Listado de provincias";
            this.Load += new System.EventHandler(this.frmListadoProvincias_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoProvincias_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.provinciaDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVINCIASBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProvincias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVINCIASBindingNavigator)).EndInit();
            this.eRP_PROVINCIASBindingNavigator.ResumeLayout(false);
            this.eRP_PROVINCIASBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PAIS_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paisDS1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
