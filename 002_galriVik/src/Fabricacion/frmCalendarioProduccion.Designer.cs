using galriVik.Properties;

namespace galriVik.Fabricacion
{
    partial class frmCalendarioProduccion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalendarioProduccion));
            this.erpCalendarioCrecimientoCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.erpCalendarioCrecimientoCollectionBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.calendariocrecimientoCodigoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.calendariocrecimientoDescripcionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.calendariocrecimientoActivoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCalendariocrecimientolineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalendariocrecimientolineaCalendarioFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalendariocrecimientolineaSemana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalendariocrecimientolineaDias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalendariocrecimientolineaSemanarecogida = new DevExpress.XtraGrid.Columns.GridColumn();
            System.Windows.Forms.Label calendariocrecimientoCodigoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label calendariocrecimientoDescripcionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label calendariocrecimientoActivoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpCalendarioCrecimientoCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpCalendarioCrecimientoCollectionBindingNavigator)).BeginInit();
            this.erpCalendarioCrecimientoCollectionBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calendariocrecimientoCodigoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendariocrecimientoDescripcionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendariocrecimientoActivoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl);
            this.gradientPanel1.Controls.Add(calendariocrecimientoCodigoLabel);
            this.gradientPanel1.Controls.Add(this.calendariocrecimientoCodigoTextEdit);
            this.gradientPanel1.Controls.Add(calendariocrecimientoDescripcionLabel);
            this.gradientPanel1.Controls.Add(this.calendariocrecimientoDescripcionTextEdit);
            this.gradientPanel1.Controls.Add(calendariocrecimientoActivoLabel);
            this.gradientPanel1.Controls.Add(this.calendariocrecimientoActivoCheckEdit);
            this.gradientPanel1.Size = new System.Drawing.Size(405, 550);
            this.gradientPanel1.Controls.SetChildIndex(this.calendariocrecimientoActivoCheckEdit, 0);
            this.gradientPanel1.Controls.SetChildIndex(calendariocrecimientoActivoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.calendariocrecimientoDescripcionTextEdit, 0);
            this.gradientPanel1.Controls.SetChildIndex(calendariocrecimientoDescripcionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.calendariocrecimientoCodigoTextEdit, 0);
            this.gradientPanel1.Controls.SetChildIndex(calendariocrecimientoCodigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(405, 33);
            this.lblTitulo.Text = "Calendario de tiempos de producción";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(405, 550);
            // 
            // calendariocrecimientoCodigoLabel
            // 
            calendariocrecimientoCodigoLabel.AutoSize = true;
            calendariocrecimientoCodigoLabel.Location = new System.Drawing.Point(22, 53);
            calendariocrecimientoCodigoLabel.Name = "calendariocrecimientoCodigoLabel";
            calendariocrecimientoCodigoLabel.Size = new System.Drawing.Size(44, 13);
            calendariocrecimientoCodigoLabel.TabIndex = 35;
            calendariocrecimientoCodigoLabel.Text = "Codigo:";
            // 
            // calendariocrecimientoDescripcionLabel
            // 
            calendariocrecimientoDescripcionLabel.AutoSize = true;
            calendariocrecimientoDescripcionLabel.Location = new System.Drawing.Point(22, 79);
            calendariocrecimientoDescripcionLabel.Name = "calendariocrecimientoDescripcionLabel";
            calendariocrecimientoDescripcionLabel.Size = new System.Drawing.Size(65, 13);
            calendariocrecimientoDescripcionLabel.TabIndex = 37;
            calendariocrecimientoDescripcionLabel.Text = "Descripcion:";
            // 
            // calendariocrecimientoActivoLabel
            // 
            calendariocrecimientoActivoLabel.AutoSize = true;
            calendariocrecimientoActivoLabel.Location = new System.Drawing.Point(22, 105);
            calendariocrecimientoActivoLabel.Name = "calendariocrecimientoActivoLabel";
            calendariocrecimientoActivoLabel.Size = new System.Drawing.Size(41, 13);
            calendariocrecimientoActivoLabel.TabIndex = 39;
            calendariocrecimientoActivoLabel.Text = "Activo:";
            // 
            // erpCalendarioCrecimientoCollectionBindingSource
            // 
            this.erpCalendarioCrecimientoCollectionBindingSource.DataSource = typeof(BusinessObjects.ErpCalendarioCrecimientoCollection);
            // 
            // erpCalendarioCrecimientoCollectionBindingNavigator
            // 
            this.erpCalendarioCrecimientoCollectionBindingNavigator.AddNewItem = null;
            this.erpCalendarioCrecimientoCollectionBindingNavigator.AutoSize = false;
            this.erpCalendarioCrecimientoCollectionBindingNavigator.BindingSource = this.erpCalendarioCrecimientoCollectionBindingSource;
            this.erpCalendarioCrecimientoCollectionBindingNavigator.CountItem = null;
            this.erpCalendarioCrecimientoCollectionBindingNavigator.DeleteItem = null;
            this.erpCalendarioCrecimientoCollectionBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.erpCalendarioCrecimientoCollectionBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton6,
            this.toolStripButton1});
            this.erpCalendarioCrecimientoCollectionBindingNavigator.Location = new System.Drawing.Point(0, 550);
            this.erpCalendarioCrecimientoCollectionBindingNavigator.MoveFirstItem = null;
            this.erpCalendarioCrecimientoCollectionBindingNavigator.MoveLastItem = null;
            this.erpCalendarioCrecimientoCollectionBindingNavigator.MoveNextItem = null;
            this.erpCalendarioCrecimientoCollectionBindingNavigator.MovePreviousItem = null;
            this.erpCalendarioCrecimientoCollectionBindingNavigator.Name = "erpCalendarioCrecimientoCollectionBindingNavigator";
            this.erpCalendarioCrecimientoCollectionBindingNavigator.PositionItem = null;
            this.erpCalendarioCrecimientoCollectionBindingNavigator.Size = new System.Drawing.Size(405, 35);
            this.erpCalendarioCrecimientoCollectionBindingNavigator.TabIndex = 38;
            this.erpCalendarioCrecimientoCollectionBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.media_floppy;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(90, 32);
            this.toolStripButton2.Text = "F3 Guardar";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = Resource22.document_print;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(94, 32);
            this.toolStripButton6.Text = "F5 Imprimir";
            this.toolStripButton6.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.office_calendar;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(177, 32);
            this.toolStripButton1.Text = "Calcular semana finalización";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // calendariocrecimientoCodigoTextEdit
            // 
            this.calendariocrecimientoCodigoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpCalendarioCrecimientoCollectionBindingSource, "CalendariocrecimientoCodigo", true));
            this.calendariocrecimientoCodigoTextEdit.Location = new System.Drawing.Point(94, 50);
            this.calendariocrecimientoCodigoTextEdit.Name = "calendariocrecimientoCodigoTextEdit";
            this.calendariocrecimientoCodigoTextEdit.Size = new System.Drawing.Size(100, 20);
            this.calendariocrecimientoCodigoTextEdit.TabIndex = 36;
            // 
            // calendariocrecimientoDescripcionTextEdit
            // 
            this.calendariocrecimientoDescripcionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpCalendarioCrecimientoCollectionBindingSource, "CalendariocrecimientoDescripcion", true));
            this.calendariocrecimientoDescripcionTextEdit.Location = new System.Drawing.Point(94, 76);
            this.calendariocrecimientoDescripcionTextEdit.Name = "calendariocrecimientoDescripcionTextEdit";
            this.calendariocrecimientoDescripcionTextEdit.Size = new System.Drawing.Size(277, 20);
            this.calendariocrecimientoDescripcionTextEdit.TabIndex = 38;
            // 
            // calendariocrecimientoActivoCheckEdit
            // 
            this.calendariocrecimientoActivoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.erpCalendarioCrecimientoCollectionBindingSource, "CalendariocrecimientoActivo", true));
            this.calendariocrecimientoActivoCheckEdit.Location = new System.Drawing.Point(94, 102);
            this.calendariocrecimientoActivoCheckEdit.Name = "calendariocrecimientoActivoCheckEdit";
            this.calendariocrecimientoActivoCheckEdit.Properties.Caption = "";
            this.calendariocrecimientoActivoCheckEdit.Size = new System.Drawing.Size(36, 19);
            this.calendariocrecimientoActivoCheckEdit.TabIndex = 40;
            // 
            // erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkBindingSource
            // 
            this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkBindingSource.DataMember = "ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk";
            this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkBindingSource.DataSource = this.erpCalendarioCrecimientoCollectionBindingSource;
            // 
            // erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl
            // 
            this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl.DataSource = this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkBindingSource;
            this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl.Location = new System.Drawing.Point(25, 127);
            this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl.MainView = this.gridView1;
            this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl.Name = "erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl";
            this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl.Size = new System.Drawing.Size(372, 408);
            this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl.TabIndex = 40;
            this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCalendariocrecimientolineaId,
            this.colCalendariocrecimientolineaCalendarioFk,
            this.colCalendariocrecimientolineaSemana,
            this.colCalendariocrecimientolineaDias,
            this.colCalendariocrecimientolineaSemanarecogida});
            this.gridView1.GridControl = this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCalendariocrecimientolineaId
            // 
            this.colCalendariocrecimientolineaId.FieldName = "CalendariocrecimientolineaId";
            this.colCalendariocrecimientolineaId.Name = "colCalendariocrecimientolineaId";
            // 
            // colCalendariocrecimientolineaCalendarioFk
            // 
            this.colCalendariocrecimientolineaCalendarioFk.FieldName = "CalendariocrecimientolineaCalendarioFk";
            this.colCalendariocrecimientolineaCalendarioFk.Name = "colCalendariocrecimientolineaCalendarioFk";
            // 
            // colCalendariocrecimientolineaSemana
            // 
            this.colCalendariocrecimientolineaSemana.Caption = "Semana";
            this.colCalendariocrecimientolineaSemana.FieldName = "CalendariocrecimientolineaSemana";
            this.colCalendariocrecimientolineaSemana.Name = "colCalendariocrecimientolineaSemana";
            this.colCalendariocrecimientolineaSemana.OptionsColumn.ReadOnly = true;
            this.colCalendariocrecimientolineaSemana.Visible = true;
            this.colCalendariocrecimientolineaSemana.VisibleIndex = 0;
            // 
            // colCalendariocrecimientolineaDias
            // 
            this.colCalendariocrecimientolineaDias.Caption = "Dias crecimiento";
            this.colCalendariocrecimientolineaDias.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCalendariocrecimientolineaDias.FieldName = "CalendariocrecimientolineaDias";
            this.colCalendariocrecimientolineaDias.Name = "colCalendariocrecimientolineaDias";
            this.colCalendariocrecimientolineaDias.Visible = true;
            this.colCalendariocrecimientolineaDias.VisibleIndex = 1;
            // 
            // colCalendariocrecimientolineaSemanarecogida
            // 
            this.colCalendariocrecimientolineaSemanarecogida.Caption = "Semana de finalización";
            this.colCalendariocrecimientolineaSemanarecogida.FieldName = "CalendariocrecimientolineaSemanarecogida";
            this.colCalendariocrecimientolineaSemanarecogida.Name = "colCalendariocrecimientolineaSemanarecogida";
            this.colCalendariocrecimientolineaSemanarecogida.OptionsColumn.ReadOnly = true;
            this.colCalendariocrecimientolineaSemanarecogida.Visible = true;
            this.colCalendariocrecimientolineaSemanarecogida.VisibleIndex = 2;
            // 
            // frmCalendarioProduccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(405, 585);
            this.Controls.Add(this.erpCalendarioCrecimientoCollectionBindingNavigator);
            this.Name = "frmCalendarioProduccion";
            this.Titulo = "Calendario de tiempos de producción";
            this.Load += new System.EventHandler(this.frmCalendarioProduccion_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCalendarioProduccion_KeyUp);
            this.Controls.SetChildIndex(this.erpCalendarioCrecimientoCollectionBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.erpCalendarioCrecimientoCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpCalendarioCrecimientoCollectionBindingNavigator)).EndInit();
            this.erpCalendarioCrecimientoCollectionBindingNavigator.ResumeLayout(false);
            this.erpCalendarioCrecimientoCollectionBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calendariocrecimientoCodigoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendariocrecimientoDescripcionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendariocrecimientoActivoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkGridControl;
        private System.Windows.Forms.BindingSource erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource erpCalendarioCrecimientoCollectionBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCalendariocrecimientolineaId;
        private DevExpress.XtraGrid.Columns.GridColumn colCalendariocrecimientolineaCalendarioFk;
        private DevExpress.XtraGrid.Columns.GridColumn colCalendariocrecimientolineaSemana;
        private DevExpress.XtraGrid.Columns.GridColumn colCalendariocrecimientolineaDias;
        private DevExpress.XtraEditors.TextEdit calendariocrecimientoCodigoTextEdit;
        private DevExpress.XtraEditors.TextEdit calendariocrecimientoDescripcionTextEdit;
        private DevExpress.XtraEditors.CheckEdit calendariocrecimientoActivoCheckEdit;
        private System.Windows.Forms.BindingNavigator erpCalendarioCrecimientoCollectionBindingNavigator;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private DevExpress.XtraGrid.Columns.GridColumn colCalendariocrecimientolineaSemanarecogida;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
    }
}
