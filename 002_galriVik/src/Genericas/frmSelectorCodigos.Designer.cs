using System.Windows.Forms;
using System.Drawing;

namespace galriVik.Genericas
{
    public partial class frmSelectorCodigos : ControlFormulario.FormBase
    {
        private static string sCodCajero = "";
        private static int cod_proveedor = 0;
        private static bool solo_pendiente = false;
        private static bool Devolucion_Cobro = false;
        private static bool Muestra_editfiltro = true;
        private static bool SoloAlquiler = false;
        private static int area = -1;

        private System.Windows.Forms.DataGridView dgvCodigos;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton tsBttFiltrarClientes;
        private System.Windows.Forms.ToolStripTextBox tFiltro;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bAlmacenes;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private ToolStripMenuItem restauratarVentanaToolStripMenuItem;

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectorCodigos));
            toolStrip1 = new ToolStrip();
            bindingNavigatorAddNewItem = new ToolStripButton();
            bAceptar = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            tsBttFiltrarClientes = new ToolStripButton();
            tFiltro = new ToolStripTextBox();
            bAlmacenes = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripDropDownButton3 = new ToolStripDropDownButton();
            maximizarVentanaToolStripMenuItem = new ToolStripMenuItem();
            restauratarVentanaToolStripMenuItem = new ToolStripMenuItem();
            bSalir = new ToolStripButton();
            dgvCodigos = new DataGridView();
            cachedpruebasCrystal1 = new Informes.CachedpruebasCrystal();
            cachedpruebasCrystal2 = new Informes.CachedpruebasCrystal();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvCodigos).BeginInit();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(dgvCodigos);
            gradientPanel1.Size = new Size(753, 532);
            gradientPanel1.TabIndex = 28;
            gradientPanel1.Controls.SetChildIndex(dgvCodigos, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitulo.Appearance.ForeColor = Color.Black;
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            
            lblTitulo.Appearance.Image = (Image)Properties.Resources.icono_tortatro1;
            lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            lblTitulo.Size = new Size(753, 33);
            lblTitulo.Text = "Selector de códigos";
            // 
            // pannel3
            // 
            pannel3.Size = new Size(753, 532);
            // 
            // toolStrip1
            // 
            toolStrip1.Dock = DockStyle.Bottom;
            toolStrip1.ImageScalingSize = new Size(22, 22);
            toolStrip1.Items.AddRange(new ToolStripItem[] { bindingNavigatorAddNewItem, bAceptar, toolStripSeparator2, tsBttFiltrarClientes, tFiltro, bAlmacenes, toolStripSeparator1, toolStripDropDownButton3, bSalir });
            toolStrip1.Location = new Point(0, 532);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(753, 29);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // bindingNavigatorAddNewItem
            // 
            bindingNavigatorAddNewItem.Image = (Image)Properties.Resources.document_new;
            bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorAddNewItem.Size = new Size(89, 26);
            bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            bindingNavigatorAddNewItem.ToolTipText = "F10";
            bindingNavigatorAddNewItem.Click += new System.EventHandler(bindingNavigatorAddNewItem_Click);
            // 
            // bAceptar
            // 
            bAceptar.Image = Resource22.aceptar;
            bAceptar.Name = "bAceptar";
            bAceptar.RightToLeftAutoMirrorImage = true;
            bAceptar.Size = new Size(89, 26);
            bAceptar.Text = "F3 Aceptar";
            bAceptar.Click += new System.EventHandler(bAceptar_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 29);
            // 
            // tsBttFiltrarClientes
            // 
            tsBttFiltrarClientes.Image = (Image)Properties.Resources.system_search;
            tsBttFiltrarClientes.ImageTransparentColor = Color.Transparent;
            tsBttFiltrarClientes.Name = "tsBttFiltrarClientes";
            tsBttFiltrarClientes.Size = new Size(78, 26);
            tsBttFiltrarClientes.Text = "F6 Filtrar";
            tsBttFiltrarClientes.ToolTipText = "F6";
            tsBttFiltrarClientes.Click += new System.EventHandler(tsBttFiltrarClientes_Click);
            // 
            // tFiltro
            // 
            tFiltro.BorderStyle = BorderStyle.FixedSingle;
            tFiltro.Font = new Font("Segoe UI", 9F);
            tFiltro.Name = "tFiltro";
            tFiltro.Size = new Size(150, 29);
            tFiltro.KeyUp += new System.Windows.Forms.KeyEventHandler(tFiltro_KeyUp);
            // 
            // bAlmacenes
            // 
            bAlmacenes.Image = (Image)Resource22.address_book_new;
            bAlmacenes.Name = "bAlmacenes";
            bAlmacenes.RightToLeftAutoMirrorImage = true;
            bAlmacenes.Size = new Size(153, 26);
            bAlmacenes.Text = "CTRL+K Ver almacenes";
            bAlmacenes.ToolTipText = "F10";
            bAlmacenes.Visible = false;
            bAlmacenes.Click += new System.EventHandler(bAlmacenes_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 29);
            // 
            // toolStripDropDownButton3
            // 
            toolStripDropDownButton3.DropDownItems.AddRange(new ToolStripItem[] { maximizarVentanaToolStripMenuItem, restauratarVentanaToolStripMenuItem });
            toolStripDropDownButton3.Image = (Image)Resource22.video_display;
            toolStripDropDownButton3.ImageTransparentColor = Color.Magenta;
            toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            toolStripDropDownButton3.Size = new Size(137, 26);
            toolStripDropDownButton3.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            maximizarVentanaToolStripMenuItem.Size = new Size(174, 22);
            maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            restauratarVentanaToolStripMenuItem.Size = new Size(174, 22);
            restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(restauratarVentanaToolStripMenuItem_Click);
            // 
            // bSalir
            // 
            bSalir.Image = (Image)Properties.Resources.system_log_out;
            bSalir.ImageTransparentColor = Color.Transparent;
            bSalir.Name = "bSalir";
            bSalir.Size = new Size(78, 26);
            bSalir.Text = "ESC Salir";
            bSalir.ToolTipText = "F6";
            bSalir.Click += new System.EventHandler(bSalir_Click);
            // 
            // dgvCodigos
            // 
            dgvCodigos.AllowUserToAddRows = false;
            dgvCodigos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            dataGridViewCellStyle1.ForeColor = Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = Color.White;
            dgvCodigos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvCodigos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvCodigos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            dgvCodigos.BackgroundColor = Color.White;
            dgvCodigos.CausesValidation = false;
            dgvCodigos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCodigos.Dock = DockStyle.Fill;
            dgvCodigos.GridColor = Color.White;
            dgvCodigos.Location = new Point(0, 33);
            dgvCodigos.MultiSelect = false;
            dgvCodigos.Name = "dgvCodigos";
            dgvCodigos.ReadOnly = true;
            dgvCodigos.RowHeadersVisible = false;
            dgvCodigos.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.BackColor = Color.Lavender;
            dataGridViewCellStyle2.ForeColor = Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dgvCodigos.RowsDefaultCellStyle = dataGridViewCellStyle2;
            dgvCodigos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCodigos.Size = new Size(753, 499);
            dgvCodigos.StandardTab = true;
            dgvCodigos.TabIndex = 0;
            dgvCodigos.CellContentClick += new DataGridViewCellEventHandler(dgvCodigos_CellContentClick_1);
            dgvCodigos.CellDoubleClick += new DataGridViewCellEventHandler(dgvCodigos_CellDoubleClick);
            dgvCodigos.CellEndEdit += new DataGridViewCellEventHandler(dgvCodigos_CellEndEdit);
            dgvCodigos.CellPainting += new DataGridViewCellPaintingEventHandler(dgvCodigos_CellPainting);
            dgvCodigos.CurrentCellChanged += new System.EventHandler(dgvCodigos_CurrentCellChanged);
            dgvCodigos.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvCodigos_KeyDown);
            dgvCodigos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(dgvCodigos_KeyPress);
            // 
            // frmSelectorCodigos
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(753, 561);
            Controls.Add(toolStrip1);
            ForeColor = SystemColors.ControlText;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmSelectorCodigos";
            Text = "Selector de códigos";
            Titulo = "Selector de códigos";
            Load += new System.EventHandler(frmSelectorCodigos_Load);
            Shown += new System.EventHandler(frmSelectorCodigos_Shown);
            KeyDown += new KeyEventHandler(frmSelectorCodigos_KeyDown);
            KeyUp += new KeyEventHandler(frmSelectorCodigos_KeyUp);
            Controls.SetChildIndex(toolStrip1, 0);
            Controls.SetChildIndex(pannel3, 0);
            gradientPanel1.ResumeLayout(false);
            pannel3.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvCodigos).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
