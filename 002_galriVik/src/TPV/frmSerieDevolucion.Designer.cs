namespace galriVik.TPV
{
    partial class frmSerieDevolucion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.albaranClienteDS = new TiendaDatos.AlbaranClienteDS();
            this.eRP_ALB_CLI_LINEA_SERIESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eRP_ALB_CLI_LINEA_SERIESDataGridView = new System.Windows.Forms.DataGridView();
            this.colSeleccionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colserieID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnaceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btncancelar = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALB_CLI_LINEA_SERIESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALB_CLI_LINEA_SERIESDataGridView)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_ALB_CLI_LINEA_SERIESDataGridView);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Size = new System.Drawing.Size(296, 404);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ALB_CLI_LINEA_SERIESDataGridView, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(296, 33);
            this.lblTitulo.Text = "Control de Números de Serie";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(296, 404);
            // 
            // albaranClienteDS
            // 
            this.albaranClienteDS.Caja = -1;
            this.albaranClienteDS.CodigoCliente = "";
            this.albaranClienteDS.DataSetName = "AlbaranClienteDS";
            this.albaranClienteDS.DetalleCaja = -1;
            this.albaranClienteDS.ejerDesde = "";
            this.albaranClienteDS.ejerHasta = "";
            this.albaranClienteDS.FamiliaCodigo = null;
            this.albaranClienteDS.FechaDesde = new System.DateTime(0L);
            this.albaranClienteDS.FechaHasta = new System.DateTime(0L);
            this.albaranClienteDS.FiltraAlbCredito = true;
            this.albaranClienteDS.FiltraArqueados = true;
            this.albaranClienteDS.FiltraCaja = false;
            this.albaranClienteDS.FiltraDetalleCaja = true;
            this.albaranClienteDS.FiltraDevolucion = true;
            this.albaranClienteDS.FiltraEjercicio = true;
            this.albaranClienteDS.FiltraImportes = false;
            this.albaranClienteDS.FiltraNumero = false;
            this.albaranClienteDS.FiltrarFamilia = false;
            this.albaranClienteDS.FiltrarSeriesOcultas = false;
            this.albaranClienteDS.FiltraTickets = true;
            this.albaranClienteDS.FiltroCliente = false;
            this.albaranClienteDS.FiltroFacturados = false;
            this.albaranClienteDS.FiltroFechas = false;
            this.albaranClienteDS.FiltroImPagados = false;
            this.albaranClienteDS.FiltroNoFacturados = false;
            this.albaranClienteDS.FiltroPagados = false;
            this.albaranClienteDS.FiltroSerie = false;
            this.albaranClienteDS.ImporteDesde = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.albaranClienteDS.ImporteHasta = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.albaranClienteDS.limiteResultados = 0;
            this.albaranClienteDS.NumDocumento = "";
            this.albaranClienteDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.albaranClienteDS.Serie = "";
            // 
            // eRP_ALB_CLI_LINEA_SERIESBindingSource
            // 
            this.eRP_ALB_CLI_LINEA_SERIESBindingSource.DataMember = "ERP_ALB_CLI_LINEA_SERIES";
            this.eRP_ALB_CLI_LINEA_SERIESBindingSource.DataSource = this.albaranClienteDS;
            // 
            // eRP_ALB_CLI_LINEA_SERIESDataGridView
            // 
            this.eRP_ALB_CLI_LINEA_SERIESDataGridView.AllowUserToAddRows = false;
            this.eRP_ALB_CLI_LINEA_SERIESDataGridView.AllowUserToDeleteRows = false;
            this.eRP_ALB_CLI_LINEA_SERIESDataGridView.AutoGenerateColumns = false;
            this.eRP_ALB_CLI_LINEA_SERIESDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.eRP_ALB_CLI_LINEA_SERIESDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSeleccionado,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.colserieID});
            this.eRP_ALB_CLI_LINEA_SERIESDataGridView.DataSource = this.eRP_ALB_CLI_LINEA_SERIESBindingSource;
            this.eRP_ALB_CLI_LINEA_SERIESDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eRP_ALB_CLI_LINEA_SERIESDataGridView.Location = new System.Drawing.Point(0, 33);
            this.eRP_ALB_CLI_LINEA_SERIESDataGridView.Name = "eRP_ALB_CLI_LINEA_SERIESDataGridView";
            this.eRP_ALB_CLI_LINEA_SERIESDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eRP_ALB_CLI_LINEA_SERIESDataGridView.Size = new System.Drawing.Size(296, 342);
            this.eRP_ALB_CLI_LINEA_SERIESDataGridView.TabIndex = 1;
            // 
            // colSeleccionado
            // 
            this.colSeleccionado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colSeleccionado.DataPropertyName = "lineaSerie_seleccionada";
            this.colSeleccionado.HeaderText = "";
            this.colSeleccionado.Name = "colSeleccionado";
            this.colSeleccionado.Width = 5;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "lineaSerie_linea_fk";
            this.dataGridViewTextBoxColumn2.HeaderText = "lineaSerie_linea_fk";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "lineaSerie_numSerie";
            this.dataGridViewTextBoxColumn3.HeaderText = "Números de Serie";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // colserieID
            // 
            this.colserieID.DataPropertyName = "lineaSerie_id";
            this.colserieID.HeaderText = "lineaSerie_id";
            this.colserieID.Name = "colserieID";
            this.colserieID.ReadOnly = true;
            this.colserieID.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "lineaSerie_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "lineaSerie_id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnaceptar,
            this.toolStripSeparator1,
            this.btncancelar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 375);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(296, 29);
            this.toolStrip1.TabIndex = 42;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnaceptar
            // 
            this.btnaceptar.Image = Resource22.aceptar;
            this.btnaceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnaceptar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnaceptar.Name = "btnaceptar";
            this.btnaceptar.Size = new System.Drawing.Size(89, 26);
            this.btnaceptar.Text = "F4 Aceptar";
            this.btnaceptar.Click += new System.EventHandler(this.btnaceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btncancelar
            // 
            this.btncancelar.Image = Resource22.process_stop;
            this.btncancelar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancelar.Name = "btncancelar";
            this.btncancelar.Size = new System.Drawing.Size(102, 26);
            this.btncancelar.Text = "ESC Cancelar";
            this.btncancelar.Click += new System.EventHandler(this.btncancelar_Click);
            // 
            // frmSerieDevolucion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 404);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSerieDevolucion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Control de Números de Serie";
            this.Titulo = "Control de Números de Serie";
            this.Load += new System.EventHandler(this.frmSerieDevolucion_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSerieDevolucion_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALB_CLI_LINEA_SERIESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALB_CLI_LINEA_SERIESDataGridView)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TiendaDatos.AlbaranClienteDS albaranClienteDS;
        private System.Windows.Forms.BindingSource eRP_ALB_CLI_LINEA_SERIESBindingSource;
        private System.Windows.Forms.DataGridView eRP_ALB_CLI_LINEA_SERIESDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSeleccionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colserieID;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnaceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btncancelar;
    }
}
