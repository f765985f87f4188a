namespace galriVik.Cuadros_de_Mando
{
    partial class ControlGrafico
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private BusinessObjects.ErpCuadrosMandosDet formato;

        private DevExpress.XtraCharts.ChartControl graf;
        public System.Collections.ArrayList nombre_parametros = new System.Collections.ArrayList();
        public System.Collections.ArrayList tipos_parametros = new System.Collections.ArrayList();
        public System.Collections.ArrayList valores_parametros = new System.Collections.ArrayList();

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram _xyDiagram = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series _Series = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel _SideBySideBarSeriesLabel = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel _SideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.ChartTitle _ChartTitle = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.TextAnnotation _TextAnnotation = new DevExpress.XtraCharts.TextAnnotation();
            DevExpress.XtraCharts.ChartAnchorPoint _ChartAnchorPoint = new DevExpress.XtraCharts.ChartAnchorPoint();
            DevExpress.XtraCharts.FreePosition _FreePosition = new DevExpress.XtraCharts.FreePosition();
            DevExpress.XtraCharts.TextAnnotation _TextAnnotation2 = new DevExpress.XtraCharts.TextAnnotation();
            DevExpress.XtraCharts.ChartAnchorPoint _ChartAnchorPoint2 = new DevExpress.XtraCharts.ChartAnchorPoint();
            DevExpress.XtraCharts.FreePosition _FreePosition2 = new DevExpress.XtraCharts.FreePosition();
            DevExpress.XtraCharts.TextAnnotation _TextAnnotation3 = new DevExpress.XtraCharts.TextAnnotation();
            DevExpress.XtraCharts.ChartAnchorPoint _ChartAnchorPoint3 = new DevExpress.XtraCharts.ChartAnchorPoint();
            DevExpress.XtraCharts.FreePosition _FreePosition3 = new DevExpress.XtraCharts.FreePosition();
            this.graf = new DevExpress.XtraCharts.ChartControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.panparametros = new System.Windows.Forms.Panel();
            this.btnrecarga = new System.Windows.Forms.Button();
            this.LParametros = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.valorfecha = new System.Windows.Forms.DateTimePicker();
            this.chkvalor = new DevExpress.XtraEditors.CheckEdit();
            this.edtvalor = new System.Windows.Forms.TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbtipoparametro = new System.Windows.Forms.ComboBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.valorfecha2 = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.graf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_xyDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_Series)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_SideBySideBarSeriesLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_SideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_TextAnnotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_TextAnnotation2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_TextAnnotation3)).BeginInit();
            this.panel1.SuspendLayout();
            this.panparametros.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkvalor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valorfecha2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valorfecha2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LParametros)).BeginInit();
            this.SuspendLayout();
            // 
            // graf
            // 
            _FreePosition.InnerIndents.Left = 0;
            _FreePosition.InnerIndents.Top = 0;
            _ChartAnchorPoint.X = 0;
            _ChartAnchorPoint.Y = 43;
            _TextAnnotation.AnchorPoint = _ChartAnchorPoint;
            _TextAnnotation.Name = "ll";
            _TextAnnotation.ShapePosition = _FreePosition;
            _TextAnnotation.Text = "dsfsdf";
            _TextAnnotation.Visible = false;
            _FreePosition2.InnerIndents.Left = 11;
            _FreePosition2.InnerIndents.Top = 11;
            _ChartAnchorPoint2.X = 11;
            _ChartAnchorPoint2.Y = 54;
            _TextAnnotation2.AnchorPoint = _ChartAnchorPoint2;
            _TextAnnotation2.Name = "Text Annotation 2";
            _TextAnnotation2.ShapePosition = _FreePosition2;
            _TextAnnotation2.Visible = false;
            _FreePosition3.InnerIndents.Left = 22;
            _FreePosition3.InnerIndents.Top = 22;
            _ChartAnchorPoint3.X = 22;
            _ChartAnchorPoint3.Y = 65;
            _TextAnnotation3.AnchorPoint = _ChartAnchorPoint3;
            _TextAnnotation3.Name = "Text Annotation 3";
            _TextAnnotation3.ShapePosition = _FreePosition3;
            _TextAnnotation3.Visible = false;
            this.graf.AnnotationRepository.AddRange(new DevExpress.XtraCharts.Annotation[] {
            _TextAnnotation,
            _TextAnnotation2,
            _TextAnnotation3});
            _xyDiagram.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            _xyDiagram.AxisX.Range.SideMarginsEnabled = true;
            _xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
            _xyDiagram.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            _xyDiagram.AxisY.Range.SideMarginsEnabled = true;
            _xyDiagram.AxisY.VisibleInPanesSerializable = "-1";
            _xyDiagram.EnableAxisXZooming = true;
            _xyDiagram.EnableAxisYZooming = true;
            this.graf.Diagram = _xyDiagram;
            this.graf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graf.Location = new System.Drawing.Point(0, 37);
            this.graf.Name = "graf";
            _Series.ArgumentDataMember = "ProductoAlquiler";
            _SideBySideBarSeriesLabel.LineVisible = true;
            _SideBySideBarSeriesLabel.Visible = false;
            _Series.Label = _SideBySideBarSeriesLabel;
            _Series.Name = "Series 1";
            _Series.ValueDataMembersSerializable = "ProductoComs2";
            this.graf.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        _Series};
            _SideBySideBarSeriesLabel2.LineVisible = true;
            this.graf.SeriesTemplate.Label = _SideBySideBarSeriesLabel2;
            this.graf.Size = new System.Drawing.Size(656, 491);
            this.graf.TabIndex = 29;
            _ChartTitle.Text = "añlsdlñaskdlñklñasdlñasd\r\nasñlsadklñasd\r\nlñasdklñasd\r\nasdklñasd\r\n";
            _ChartTitle.Visible = false;
            this.graf.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            _ChartTitle});
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lblTitulo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(832, 37);
            this.panel1.TabIndex = 30;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(832, 2);
            this.panel2.TabIndex = 26;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(832, 37);
            this.lblTitulo.TabIndex = 27;
            this.lblTitulo.Text = "Texto";
            // 
            // panparametros
            // 
            this.panparametros.Controls.Add(this.btnrecarga);
            this.panparametros.Controls.Add(this.labelControl2);
            this.panparametros.Controls.Add(this.panel3);
            this.panparametros.Controls.Add(this.LParametros);
            this.panparametros.Controls.Add(this.labelControl1);
            this.panparametros.Dock = System.Windows.Forms.DockStyle.Right;
            this.panparametros.Location = new System.Drawing.Point(656, 37);
            this.panparametros.Name = "panparametros";
            this.panparametros.Size = new System.Drawing.Size(176, 491);
            this.panparametros.TabIndex = 34;
            // 
            // btnrecarga
            // 
            this.btnrecarga.Image = global::galriVik.Resource22._1272914210_kchart_graphs_charts_price_icon22;
            this.btnrecarga.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnrecarga.Location = new System.Drawing.Point(22, 346);
            this.btnrecarga.Name = "btnrecarga";
            this.btnrecarga.Size = new System.Drawing.Size(122, 39);
            this.btnrecarga.TabIndex = 37;
            this.btnrecarga.Text = "Recargar Gráfico";
            this.btnrecarga.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnrecarga.UseVisualStyleBackColor = true;
            this.btnrecarga.Click += new System.EventHandler(this.btnrecarga_Click);
            // 
            // LParametros
            // 
            this.LParametros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LParametros.Appearance.Options.UseFont = true;
            this.LParametros.Location = new System.Drawing.Point(16, 38);
            this.LParametros.Name = "LParametros";
            this.LParametros.Size = new System.Drawing.Size(144, 162);
            this.LParametros.TabIndex = 34;
            this.LParametros.SelectedIndexChanged += new System.EventHandler(this.LParametros_SelectedIndexChanged);
            this.LParametros.Click += new System.EventHandler(this.LParametros_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(39, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(95, 13);
            this.labelControl1.TabIndex = 33;
            this.labelControl1.Text = "Lista de Parámetros";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 206);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(146, 13);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "Datos Parámetro Seleccionado";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.valorfecha);
            this.panel3.Controls.Add(this.chkvalor);
            this.panel3.Controls.Add(this.edtvalor);
            this.panel3.Controls.Add(this.labelControl4);
            this.panel3.Controls.Add(this.cmbtipoparametro);
            this.panel3.Controls.Add(this.labelControl3);
            this.panel3.Controls.Add(this.valorfecha2);
            this.panel3.Location = new System.Drawing.Point(3, 225);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(167, 115);
            this.panel3.TabIndex = 35;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // valorfecha
            // 
            this.valorfecha.CustomFormat = "dd/MM/yyyy  HH:mm:ss";
            this.valorfecha.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.valorfecha.Location = new System.Drawing.Point(9, 75);
            this.valorfecha.Name = "valorfecha";
            this.valorfecha.Size = new System.Drawing.Size(150, 20);
            this.valorfecha.TabIndex = 42;
            // 
            // chkvalor
            // 
            this.chkvalor.Location = new System.Drawing.Point(80, 75);
            this.chkvalor.Name = "chkvalor";
            this.chkvalor.Properties.Caption = "";
            this.chkvalor.Size = new System.Drawing.Size(10, 19);
            this.chkvalor.TabIndex = 36;
            // 
            // edtvalor
            // 
            this.edtvalor.Location = new System.Drawing.Point(32, 75);
            this.edtvalor.MaxLength = 10;
            this.edtvalor.Name = "edtvalor";
            this.edtvalor.Size = new System.Drawing.Size(74, 20);
            this.edtvalor.TabIndex = 35;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(37, 56);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(83, 13);
            this.labelControl4.TabIndex = 34;
            this.labelControl4.Text = "Valor por defecto";
            // 
            // cmbtipoparametro
            // 
            this.cmbtipoparametro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtipoparametro.Enabled = false;
            this.cmbtipoparametro.FormattingEnabled = true;
            this.cmbtipoparametro.Items.AddRange(new object[] {
            "Texto",
            "Número Entero",
            "Número Decimal",
            "Fecha",
            "Lógico (Si / No)",
            "Sin Asignar"});
            this.cmbtipoparametro.Location = new System.Drawing.Point(5, 29);
            this.cmbtipoparametro.Name = "cmbtipoparametro";
            this.cmbtipoparametro.Size = new System.Drawing.Size(150, 21);
            this.cmbtipoparametro.TabIndex = 33;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(37, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 13);
            this.labelControl3.TabIndex = 32;
            this.labelControl3.Text = "Tipo del Parámetro";
            // 
            // valorfecha2
            // 
            this.valorfecha2.EditValue = null;
            this.valorfecha2.Location = new System.Drawing.Point(18, 3);
            this.valorfecha2.Name = "valorfecha2";
            this.valorfecha2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.valorfecha2.Properties.Mask.EditMask = "c";
            this.valorfecha2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.valorfecha2.Size = new System.Drawing.Size(116, 20);
            this.valorfecha2.TabIndex = 37;
            this.valorfecha2.Visible = false;
            // 
            // ControlGrafico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.graf);
            this.Controls.Add(this.panparametros);
            this.Controls.Add(this.panel1);
            this.Name = "ControlGrafico";
            this.Size = new System.Drawing.Size(832, 528);
            this.Load += new System.EventHandler(this.ControlGrafico_Load);
            ((System.ComponentModel.ISupportInitialize)(_SideBySideBarSeriesLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_TextAnnotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_TextAnnotation2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_TextAnnotation3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_xyDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_SideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_Series)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graf)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panparametros.ResumeLayout(false);
            this.panparametros.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkvalor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valorfecha2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valorfecha2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LParametros)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public DevExpress.XtraEditors.LabelControl lblTitulo;
        private System.Windows.Forms.Panel panparametros;
        private DevExpress.XtraEditors.ListBoxControl LParametros;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DateTimePicker valorfecha;
        private DevExpress.XtraEditors.CheckEdit chkvalor;
        private System.Windows.Forms.TextBox edtvalor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.ComboBox cmbtipoparametro;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit valorfecha2;
        private System.Windows.Forms.Button btnrecarga;
    }
}
