namespace galriVik.Productos
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using BusinessObjects;
    using ControlFormulario;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using galriVik.Genericas;
    using galriVik.Informes;
    using galriVik.Properties;
using Resources = galriVik.Properties.Resources;

    public class frmcaracteristicas : FormBase
    {
        private GridControl gridControl1;
        private ToolStrip toolStrip1;
        private ToolStripButton btninserta;
        private ToolStripButton btnelimina;
        private ToolStripButton toolStripButton1;
        private ErpCaracteristicasCollection erpCaracteristicasCollection1;
        private GridColumn colIdCaracteristica;
        private GridColumn colNombre;
        private CachedpruebasCrystal cachedpruebasCrystal1;
        private System.ComponentModel.IContainer components = null;
        private Button btnAnadir;
        private Label label2;
        private Label label1;
        private TextBox edtnombre;
        private TextBox edtid;
        private CachedpruebasCrystal cachedpruebasCrystal2;
        private CachedpruebasCrystal cachedpruebasCrystal3;
        private GridView gridView1;
        private CachedpruebasCrystal cachedpruebasCrystal4;

        public frmcaracteristicas()
        {
            this.InitializeComponent();
        }

        private void btnAnadir_Click(object sender, EventArgs e)
        {
            int num;
            try
            {
                num = Convert.ToInt16(this.edtid.Text);
            }
            catch
            {
                MessageBox.Show("El Id seleccionado es incorrecto");
                return;
            }
            if (this.edtnombre.Text.Trim() == "")
                MessageBox.Show("Debe especificar un nombre a la característica");
            else
            {
                ErpCaracteristicas linea = new ErpCaracteristicas();
                if (linea.LoadByPrimaryKey(num))
                    MessageBox.Show("El Id seleccionado ya existe en las características actuales");
                else
                {
                    ErpCaracteristicas caracteristica = new ErpCaracteristicas();
                    caracteristica.Query.Where(caracteristica.Query.Nombre.Equal(this.edtnombre.Text));
                    if (caracteristica.Query.Load())
                        // Existe ya otra linea con ese nombre
                        mbox.msgbox("Existe otra característica con el mismo nombre", false);
                    else
                    {
                        linea = this.erpCaracteristicasCollection1.AddNew();
                        linea.IdCaracteristica = num;
                        linea.Nombre = this.edtnombre.Text.Trim();
                        this.erpCaracteristicasCollection1.Save();
                    }
                }
            }
        }

        private void btnelimina_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("¿Está seguro de eliminar el registro?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ErpCaracteristicas row = (ErpCaracteristicas)gridView1.GetFocusedRow();
                    row.MarkAsDeleted();
                    erpCaracteristicasCollection1.Save();
                }
            }
            else
                MessageBox.Show("No se ha seleccionado ningún registro");
        }

        private void btninserta_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpCaracteristicas row = (ErpCaracteristicas)gridView1.GetFocusedRow();
                frmvalorescaracteristicas caracteristicas = new frmvalorescaracteristicas(row.IdCaracteristica.Value, row.Nombre);
                caracteristicas.ShowDialog();
                caracteristicas.Dispose();
            }
            else
                MessageBox.Show("No se ha seleccionado ningún registro");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmcaracteristicas));
            this.gridControl1 = new GridControl();
            this.erpCaracteristicasCollection1 = new ErpCaracteristicasCollection();
            this.gridView1 = new GridView();
            this.colIdCaracteristica = new GridColumn();
            this.colNombre = new GridColumn();
            this.toolStrip1 = new ToolStrip();
            this.btnelimina = new ToolStripButton();
            this.btninserta = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.cachedpruebasCrystal1 = new CachedpruebasCrystal();
            this.btnAnadir = new Button();
            this.edtid = new TextBox();
            this.edtnombre = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.cachedpruebasCrystal2 = new CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new CachedpruebasCrystal();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.gridView1).BeginInit();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.edtnombre);
            this.gradientPanel1.Controls.Add(this.edtid);
            this.gradientPanel1.Controls.Add(this.btnAnadir);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Size = new Size(391, 279);
            this.gradientPanel1.Paint += new PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnAnadir, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtid, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombre, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(0x57, 0xa9, 0xbf);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(0x3a, 0x9e, 0xb8);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new Size(0x187, 0x21);
            this.lblTitulo.Text = "Características";
            this.pannel3.Size = new Size(0x187, 0x117);
            this.gridControl1.DataSource = this.erpCaracteristicasCollection1;
            this.gridControl1.Dock = DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 0x21);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(0x187, 175);
            this.gridControl1.TabIndex = 30;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            this.gridControl1.DoubleClick += new EventHandler(gridControl1_DoubleClick);
            this.erpCaracteristicasCollection1.AllowDelete = true;
            this.erpCaracteristicasCollection1.AllowEdit = true;
            this.erpCaracteristicasCollection1.AllowNew = true;
            this.erpCaracteristicasCollection1.EnableHierarchicalBinding = true;
            this.erpCaracteristicasCollection1.Filter = "";
            this.erpCaracteristicasCollection1.RowStateFilter = DataViewRowState.None;
            this.erpCaracteristicasCollection1.Sort = "";
            this.gridView1.Columns.AddRange(new GridColumn[] { this.colIdCaracteristica, this.colNombre });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.colIdCaracteristica.Caption = "Id";
            this.colIdCaracteristica.FieldName = "IdCaracteristica";
            this.colIdCaracteristica.Name = "colIdCaracteristica";
            this.colIdCaracteristica.OptionsColumn.AllowEdit = false;
            this.colIdCaracteristica.Visible = true;
            this.colIdCaracteristica.VisibleIndex = 0;
            this.colIdCaracteristica.Width = 0xb2;
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 0x34a;
            this.toolStrip1.Dock = DockStyle.Bottom;
            ToolStripItem[] toolStripItems = new ToolStripItem[] { this.btnelimina, this.btninserta, this.toolStripButton1 };
            this.toolStrip1.Items.AddRange(toolStripItems);
            this.toolStrip1.Location = new System.Drawing.Point(0, 0xfe);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x187, 0x19);
            this.toolStrip1.TabIndex = 0x1f;
            this.toolStrip1.Text = "toolStrip1";
            this.btnelimina.Image = Resources.delete_16x;
            this.btnelimina.ImageTransparentColor = Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new Size(0x55, 0x16);
            this.btnelimina.Text = "F9 Eliminar";
            this.btnelimina.Click += new EventHandler(this.btnelimina_Click);
            this.btninserta.Image = Resources.contact_new;
            this.btninserta.ImageTransparentColor = Color.Magenta;
            this.btninserta.Name = "btninserta";
            this.btninserta.Size = new Size(0x9f, 0x16);
            this.btninserta.Text = "F11 Valores Característica";
            this.btninserta.Click += new EventHandler(this.btninserta_Click);
            this.toolStripButton1.Image = Resources.system_log_out;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x48, 0x16);
            this.toolStripButton1.Text = "ESC Salir";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.btnAnadir.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAnadir.Image = Resources.list_add;
            this.btnAnadir.Location = new System.Drawing.Point(0x157, 0xdd);
            this.btnAnadir.Name = "btnAnadir";
            this.btnAnadir.Size = new Size(0x21, 30);
            this.btnAnadir.TabIndex = 0x23;
            this.btnAnadir.UseVisualStyleBackColor = true;
            this.btnAnadir.Click += new EventHandler(this.btnAnadir_Click);
            this.edtid.Location = new System.Drawing.Point(0x1a, 0xe3);
            this.edtid.Name = "edtid";
            this.edtid.Size = new Size(0x27, 0x15);
            this.edtid.TabIndex = 0x21;
            this.edtid.KeyPress += new KeyPressEventHandler(this.textBox1_KeyPress);
            this.edtnombre.Location = new System.Drawing.Point(0x57, 0xe3);
            this.edtnombre.Name = "edtnombre";
            this.edtnombre.Size = new Size(0xe5, 0x15);
            this.edtnombre.TabIndex = 0x22;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x17, 0xd3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x11, 13);
            this.label1.TabIndex = 0x23;
            this.label1.Text = "Id";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0x54, 0xd3);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x2c, 13);
            this.label2.TabIndex = 0x24;
            this.label2.Text = "Nombre";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x184, 0x117);
            base.Name = "frmcaracteristicas";
            this.Text = "Características";
            base.Titulo = "Características";
            this.FormClosing += new FormClosingEventHandler(this.frmcaracteristicas_FormClosing);
            this.Load += new EventHandler(this.frmcaracteristicas_Load);
            this.KeyUp += new KeyEventHandler(this.frmcaracteristicas_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.gridView1).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void frmcaracteristicas_FormClosing(object sender, FormClosingEventArgs e)
        {
            Funciones_Estandar.Inserta_En_Demonio(8, "");
        }

        private void frmcaracteristicas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.ttarifa)
            {
                e.Handled = true;
                this.btninserta_Click(sender, new EventArgs());
            }
            if (e.KeyCode == TiendaComun.KeyData.telimina)
            {
                e.Handled = true;
                this.btnelimina_Click(sender, new EventArgs());
            }
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                base.Close();
            }
        }

        private void frmcaracteristicas_Load(object sender, EventArgs e)
        {
            this.erpCaracteristicasCollection1.LoadAll();
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpCaracteristicas row = (ErpCaracteristicas)gridView1.GetFocusedRow();
                string nombrevariable = InputBox.showInputBox("Modificar Valor", "Introduzca el nuevo valor para la característica " + row.Nombre, "", 100, true, false, false, false);
                if (nombrevariable != null && nombrevariable.Trim() != "")
                {
                    ErpCaracteristicas caracteristica = new ErpCaracteristicas();
                    caracteristica.Query.Where(caracteristica.Query.Nombre.Equal(nombrevariable) & caracteristica.Query.IdCaracteristica.NotEqual(row.IdCaracteristica.GetValueOrDefault()));
                    if (row.Nombre.Equals(nombrevariable))
                    {
                        mbox.msgbox("El nombre introducido es el mismo que ya tenia la característica", false);
                    }
                    else if (caracteristica.Query.Load())
                    {
                        mbox.msgbox("Existe otra característica con el mismo nombre", false);
                    }
                    else
                    {
                        row.Nombre = nombrevariable;
                        erpCaracteristicasCollection1.Save();
                        mbox.msgbox("La característica se ha guardado correctamente", false);
                    }
                }
                else
                {
                    mbox.msgbox("No se ha introducido ningún valor", false);
                }
            }
            else
            {
                mbox.msgbox("No se ha seleccionado ningún registro", false);
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((e.KeyChar >= '0') || (e.KeyChar == '\b')) || (e.KeyChar > '9'))
            {
                e.Handled = true;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
