namespace galriVik.PedInternos
{
    partial class ctrlPedidosInternos
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.erpPedidosInternosCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.erpPedidosInternosCollectionBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.erpPedidosInternosCollectionGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInternoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoAlmOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoAlmDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoUsuarioOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoCodProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoCantidadPedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoCantidadEnviada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoRecibido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoComentario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoIncidencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoNumserie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoSolucionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoUsuarioDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoFechaEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoFechaRecepcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoFechaIncidencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternoFechaIncidenciaSolucionada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.erpPedidosInternosCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPedidosInternosCollectionBindingNavigator)).BeginInit();
            this.erpPedidosInternosCollectionBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpPedidosInternosCollectionGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // erpPedidosInternosCollectionBindingSource
            // 
            this.erpPedidosInternosCollectionBindingSource.DataSource = typeof(BusinessObjects.ErpPedidosInternosCollection);
            // 
            // erpPedidosInternosCollectionBindingNavigator
            // 
            this.erpPedidosInternosCollectionBindingNavigator.AddNewItem = null;
            this.erpPedidosInternosCollectionBindingNavigator.AutoSize = false;
            this.erpPedidosInternosCollectionBindingNavigator.BindingSource = this.erpPedidosInternosCollectionBindingSource;
            this.erpPedidosInternosCollectionBindingNavigator.CountItem = null;
            this.erpPedidosInternosCollectionBindingNavigator.DeleteItem = null;
            this.erpPedidosInternosCollectionBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.erpPedidosInternosCollectionBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.erpPedidosInternosCollectionBindingNavigator.Location = new System.Drawing.Point(0, 289);
            this.erpPedidosInternosCollectionBindingNavigator.MoveFirstItem = null;
            this.erpPedidosInternosCollectionBindingNavigator.MoveLastItem = null;
            this.erpPedidosInternosCollectionBindingNavigator.MoveNextItem = null;
            this.erpPedidosInternosCollectionBindingNavigator.MovePreviousItem = null;
            this.erpPedidosInternosCollectionBindingNavigator.Name = "erpPedidosInternosCollectionBindingNavigator";
            this.erpPedidosInternosCollectionBindingNavigator.PositionItem = null;
            this.erpPedidosInternosCollectionBindingNavigator.Size = new System.Drawing.Size(567, 35);
            this.erpPedidosInternosCollectionBindingNavigator.TabIndex = 0;
            this.erpPedidosInternosCollectionBindingNavigator.Text = "bindingNavigator1";
            // 
            // erpPedidosInternosCollectionGridControl
            // 
            this.erpPedidosInternosCollectionGridControl.DataSource = this.erpPedidosInternosCollectionBindingSource;
            this.erpPedidosInternosCollectionGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.erpPedidosInternosCollectionGridControl.Location = new System.Drawing.Point(0, 30);
            this.erpPedidosInternosCollectionGridControl.MainView = this.gridView1;
            this.erpPedidosInternosCollectionGridControl.Name = "erpPedidosInternosCollectionGridControl";
            this.erpPedidosInternosCollectionGridControl.Size = new System.Drawing.Size(567, 259);
            this.erpPedidosInternosCollectionGridControl.TabIndex = 1;
            this.erpPedidosInternosCollectionGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInternoId,
            this.colInternoAlmOrigen,
            this.colInternoAlmDestino,
            this.colInternoUsuarioOrigen,
            this.colInternoCodProducto,
            this.colInternoDescripcion,
            this.colInternoCantidadPedida,
            this.colInternoFecha,
            this.colInternoEstado,
            this.colInternoCantidadEnviada,
            this.colInternoRecibido,
            this.colInternoComentario,
            this.colInternoIncidencia,
            this.colInternoNumserie,
            this.colInternoSolucionado,
            this.colInternoUsuarioDestino,
            this.colInternoPrecio,
            this.colInternoFechaEnvio,
            this.colInternoFechaRecepcion,
            this.colInternoFechaIncidencia,
            this.colInternoFechaIncidenciaSolucionada});
            this.gridView1.GridControl = this.erpPedidosInternosCollectionGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colInternoId, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colInternoAlmOrigen, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colInternoId
            // 
            this.colInternoId.Caption = "Id";
            this.colInternoId.FieldName = "InternoId";
            this.colInternoId.Name = "colInternoId";
            // 
            // colInternoAlmOrigen
            // 
            this.colInternoAlmOrigen.Caption = "Pedido por";
            this.colInternoAlmOrigen.FieldName = "InternoAlmOrigen";
            this.colInternoAlmOrigen.Name = "colInternoAlmOrigen";
            this.colInternoAlmOrigen.OptionsColumn.AllowSize = false;
            this.colInternoAlmOrigen.OptionsColumn.FixedWidth = true;
            this.colInternoAlmOrigen.OptionsColumn.ReadOnly = true;
            this.colInternoAlmOrigen.Visible = true;
            this.colInternoAlmOrigen.VisibleIndex = 0;
            this.colInternoAlmOrigen.Width = 74;
            // 
            // colInternoAlmDestino
            // 
            this.colInternoAlmDestino.Caption = "Pedido a";
            this.colInternoAlmDestino.FieldName = "InternoAlmDestino";
            this.colInternoAlmDestino.Name = "colInternoAlmDestino";
            this.colInternoAlmDestino.OptionsColumn.AllowSize = false;
            this.colInternoAlmDestino.OptionsColumn.FixedWidth = true;
            this.colInternoAlmDestino.OptionsColumn.ReadOnly = true;
            this.colInternoAlmDestino.Visible = true;
            this.colInternoAlmDestino.VisibleIndex = 1;
            this.colInternoAlmDestino.Width = 64;
            // 
            // colInternoUsuarioOrigen
            // 
            this.colInternoUsuarioOrigen.Caption = "Usuario";
            this.colInternoUsuarioOrigen.FieldName = "InternoUsuarioOrigen";
            this.colInternoUsuarioOrigen.Name = "colInternoUsuarioOrigen";
            // 
            // colInternoCodProducto
            // 
            this.colInternoCodProducto.Caption = "Codigo";
            this.colInternoCodProducto.FieldName = "InternoCodProducto";
            this.colInternoCodProducto.Name = "colInternoCodProducto";
            this.colInternoCodProducto.OptionsColumn.AllowSize = false;
            this.colInternoCodProducto.OptionsColumn.FixedWidth = true;
            this.colInternoCodProducto.OptionsColumn.ReadOnly = true;
            this.colInternoCodProducto.Visible = true;
            this.colInternoCodProducto.VisibleIndex = 2;
            this.colInternoCodProducto.Width = 59;
            // 
            // colInternoDescripcion
            // 
            this.colInternoDescripcion.Caption = "Descripción";
            this.colInternoDescripcion.FieldName = "InternoDescripcion";
            this.colInternoDescripcion.Name = "colInternoDescripcion";
            this.colInternoDescripcion.OptionsColumn.ReadOnly = true;
            this.colInternoDescripcion.Visible = true;
            this.colInternoDescripcion.VisibleIndex = 3;
            this.colInternoDescripcion.Width = 180;
            // 
            // colInternoCantidadPedida
            // 
            this.colInternoCantidadPedida.Caption = "Cantidad";
            this.colInternoCantidadPedida.FieldName = "InternoCantidadPedida";
            this.colInternoCantidadPedida.Name = "colInternoCantidadPedida";
            this.colInternoCantidadPedida.OptionsColumn.AllowSize = false;
            this.colInternoCantidadPedida.OptionsColumn.FixedWidth = true;
            this.colInternoCantidadPedida.OptionsColumn.ReadOnly = true;
            this.colInternoCantidadPedida.Visible = true;
            this.colInternoCantidadPedida.VisibleIndex = 4;
            this.colInternoCantidadPedida.Width = 65;
            // 
            // colInternoFecha
            // 
            this.colInternoFecha.Caption = "Fecha";
            this.colInternoFecha.FieldName = "InternoFecha";
            this.colInternoFecha.Name = "colInternoFecha";
            this.colInternoFecha.OptionsColumn.AllowSize = false;
            this.colInternoFecha.OptionsColumn.FixedWidth = true;
            this.colInternoFecha.OptionsColumn.ReadOnly = true;
            this.colInternoFecha.Visible = true;
            this.colInternoFecha.VisibleIndex = 5;
            this.colInternoFecha.Width = 63;
            // 
            // colInternoEstado
            // 
            this.colInternoEstado.FieldName = "InternoEstado";
            this.colInternoEstado.Name = "colInternoEstado";
            // 
            // colInternoCantidadEnviada
            // 
            this.colInternoCantidadEnviada.FieldName = "InternoCantidadEnviada";
            this.colInternoCantidadEnviada.Name = "colInternoCantidadEnviada";
            // 
            // colInternoRecibido
            // 
            this.colInternoRecibido.FieldName = "InternoRecibido";
            this.colInternoRecibido.Name = "colInternoRecibido";
            // 
            // colInternoComentario
            // 
            this.colInternoComentario.Caption = "Observaciones";
            this.colInternoComentario.FieldName = "InternoComentario";
            this.colInternoComentario.Name = "colInternoComentario";
            this.colInternoComentario.OptionsColumn.ReadOnly = true;
            this.colInternoComentario.Visible = true;
            this.colInternoComentario.VisibleIndex = 6;
            this.colInternoComentario.Width = 38;
            // 
            // colInternoIncidencia
            // 
            this.colInternoIncidencia.FieldName = "InternoIncidencia";
            this.colInternoIncidencia.Name = "colInternoIncidencia";
            // 
            // colInternoNumserie
            // 
            this.colInternoNumserie.FieldName = "InternoNumserie";
            this.colInternoNumserie.Name = "colInternoNumserie";
            // 
            // colInternoSolucionado
            // 
            this.colInternoSolucionado.FieldName = "InternoSolucionado";
            this.colInternoSolucionado.Name = "colInternoSolucionado";
            // 
            // colInternoUsuarioDestino
            // 
            this.colInternoUsuarioDestino.FieldName = "InternoUsuarioDestino";
            this.colInternoUsuarioDestino.Name = "colInternoUsuarioDestino";
            // 
            // colInternoPrecio
            // 
            this.colInternoPrecio.FieldName = "InternoPrecio";
            this.colInternoPrecio.Name = "colInternoPrecio";
            // 
            // colInternoFechaEnvio
            // 
            this.colInternoFechaEnvio.FieldName = "InternoFechaEnvio";
            this.colInternoFechaEnvio.Name = "colInternoFechaEnvio";
            // 
            // colInternoFechaRecepcion
            // 
            this.colInternoFechaRecepcion.FieldName = "InternoFechaRecepcion";
            this.colInternoFechaRecepcion.Name = "colInternoFechaRecepcion";
            // 
            // colInternoFechaIncidencia
            // 
            this.colInternoFechaIncidencia.FieldName = "InternoFechaIncidencia";
            this.colInternoFechaIncidencia.Name = "colInternoFechaIncidencia";
            // 
            // colInternoFechaIncidenciaSolucionada
            // 
            this.colInternoFechaIncidenciaSolucionada.FieldName = "InternoFechaIncidenciaSolucionada";
            this.colInternoFechaIncidenciaSolucionada.Name = "colInternoFechaIncidenciaSolucionada";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.list_add;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(63, 22);
            this.toolStripButton1.Text = "Pedir...";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Properties.Resources.delete_16x;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(70, 32);
            this.toolStripButton2.Text = "Eliminar";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(567, 30);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "labelControl1";
            // 
            // ctrlPedidosInternos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.erpPedidosInternosCollectionGridControl);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.erpPedidosInternosCollectionBindingNavigator);
            this.Name = "ctrlPedidosInternos";
            this.Size = new System.Drawing.Size(567, 324);
            ((System.ComponentModel.ISupportInitialize)(this.erpPedidosInternosCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpPedidosInternosCollectionBindingNavigator)).EndInit();
            this.erpPedidosInternosCollectionBindingNavigator.ResumeLayout(false);
            this.erpPedidosInternosCollectionBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpPedidosInternosCollectionGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource erpPedidosInternosCollectionBindingSource;
        private System.Windows.Forms.BindingNavigator erpPedidosInternosCollectionBindingNavigator;
        private DevExpress.XtraGrid.GridControl erpPedidosInternosCollectionGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoId;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoAlmOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoAlmDestino;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoUsuarioOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoCodProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoCantidadPedida;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoCantidadEnviada;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoRecibido;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoComentario;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoIncidencia;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoNumserie;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoSolucionado;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoUsuarioDestino;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoFechaEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoFechaRecepcion;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoFechaIncidencia;
        private DevExpress.XtraGrid.Columns.GridColumn colInternoFechaIncidenciaSolucionada;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
