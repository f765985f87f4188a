/*
 * Shows one employee's history of material deliveries and can record a new delivery. On load it
 * reads the employee's name, fills the checklist with every material in the catalogue (keeping
 * their ids in a parallel list), and loads that employee's delivery headers into the grid, newest
 * first. Recording a delivery saves a dated header and then one line per checked material. For
 * materials that have both an article code and a warehouse code, it also generates a warehouse
 * exit and stores the movement id on the line. Grid event handlers cut each detail view down to a
 * few columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using TiendaNegocioAlmacen;
namespace galriVik.RRHH
{
    public class FrmMaterialEmpleado : FormBase
    {
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DateTimePicker edtfecha;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox chkmaterial;
        private System.Windows.Forms.Label lblempleado;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpMaterialEpiFechaCollection erpMaterialEpiFechaCollection1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnAnadir;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripButton btnsalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDecripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colIdEmpleado;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Parallel to chkmaterial.Items: the item at index i has the material id id_materiales[i]
        /// (0 when Id is null). carga_materiales clears and refills both lists together so the
        /// indexes stay aligned.
        /// </summary>
        List<int> id_materiales = new List<int>();
        /// <summary>
        /// One entity reused for every lookup in button1_Click, so QueryReset is called before each
        /// LoadByPrimaryKey.
        /// </summary>
        ErpMaterialEpi material = new ErpMaterialEpi();
		/// <summary>
		/// The employee id is stored here and only read later, by the Load handler and by
		/// button1_Click, so it is set before any query runs.
		/// </summary>
		public FrmMaterialEmpleado(int _id_emp)
        {
            InitializeComponent();
            id_emp = _id_emp;
        }
        int id_emp = 0;
        string N_empleado = "";

        /// <summary>
        /// The header is saved before any line is built, and its Id (0 if null) is written as
        /// IdMaterialFechaFk on every line. All lines are then saved in one call.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
           ErpMaterialEpiFecha mater = erpMaterialEpiFechaCollection1.AddNew();
           mater.IdEmpleado=id_emp;
           mater.Fecha = edtfecha.Value.Date;
           // Because .Date is used, the text contains the date followed by a midnight time, in the
           // current culture's format.
           mater.Decripcion = "Entrega de material ("+edtfecha.Value.Date.ToString()+")";
           erpMaterialEpiFechaCollection1.Save();
           ErpMaterialEpiEmpleadoCollection lineas = new ErpMaterialEpiEmpleadoCollection();
           // Maps checklist position i to id_materiales[i]. This depends on carga_materiales
           // having filled both lists in the same order.
           for (int i = 0; i < chkmaterial.Items.Count; i++)
           {
               if (chkmaterial.GetItemChecked(i))
               {
                   ErpMaterialEpiEmpleado linea = lineas.AddNew();
                   linea.IdMaterialFk = id_materiales[i];
                   linea.IdMaterialFechaFk = mater.Id ?? 0;

                   material.QueryReset();
                   if (material.LoadByPrimaryKey(id_materiales[i]))
                   {
                       linea.DescMaterial = material.Descripcion;
                       // A warehouse exit is attempted only when both codes are non-blank after
                       // trimming. Otherwise the line is saved with a description but no movement.
                       if (material.CodArticulo.Trim() != "" && material.CodAlmacen.Trim() != "")
                       {
                           string codigoProducto = material.CodArticulo.Trim();
                           string codigoAlmacen = material.CodAlmacen.Trim();
                           int? id_mov = crea_salida_almacen_producto(codigoProducto, codigoAlmacen, edtfecha.Value.Date);

                           // -1 means the exit was refused (product not found, blocked, or out of
                           // stock). The line is still saved, just without IdMov.
                           if (id_mov != -1 ) 
                           { 
                                linea.IdMov = id_mov;
                           }
                       }
                   }
               }

           }
           lineas.Save();
           // Rebuilding the checklist clears all ticks, and recarga shows the new header in the
           // grid.
           carga_materiales();
           recarga();


        }

        /// <summary>
        /// The name label must be filled before the lists load. The date picker defaults to today,
        /// and the checklist is loaded before the grid history.
        /// </summary>
        private void FrmMaterialEmpleado_Load(object sender, EventArgs e)
        {
            ErpObrMaestroEmpleados em = new ErpObrMaestroEmpleados();
            em.LoadByPrimaryKey(id_emp);
            lblempleado.Text = em.Nombre;
            N_empleado=em.Nombre;
            edtfecha.Value = DateTime.Now;
            carga_materiales();
            recarga();
        }
        /// <summary>
        /// Reloads the bound collection in place with only this employee's headers, ordered by
        /// Fecha descending. ResetBindings(false) then tells the grid the data changed but the
        /// schema did not.
        /// </summary>
        private void recarga()
        {
            erpMaterialEpiFechaCollection1.QueryReset();
            erpMaterialEpiFechaCollection1.Query.Where(erpMaterialEpiFechaCollection1.Query.IdEmpleado == id_emp);
            erpMaterialEpiFechaCollection1.Query.OrderBy(erpMaterialEpiFechaCollection1.Query.Fecha.Descending);
            erpMaterialEpiFechaCollection1.Query.Load();
           
            bindingSource1.ResetBindings(false);
        }
        /// <summary>
        /// Lists every catalogue material unticked, in load order, and appends each Id to
        /// id_materiales at the same index.
        /// </summary>
        private void carga_materiales()
        {
            id_materiales.Clear();
            chkmaterial.Items.Clear();
            ErpMaterialEpiCollection materiales = new ErpMaterialEpiCollection();
            materiales.LoadAll();

          
            foreach (ErpMaterialEpi ma in materiales)
            {
                chkmaterial.Items.Add(ma.Descripcion,false);
                id_materiales.Add(ma.Id ?? 0);
            }
        }
        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
         /// <summary>
         /// Returns the movement id from AlmacenCN.GenerarSalidaAlmacen, or -1 when the product
         /// code is not found, the product is blocked for sale, or a stock check fails. Stock is
         /// checked only for products whose type is not "Z", that have no parent relation, and when
         /// TpvData.DebajoStock is false. For example, a real stock of 0 gives 1 &gt; 0, so a
         /// message is shown and -1 is returned.
         /// </summary>
         private int crea_salida_almacen_producto(string cod_producto, string almacen, DateTime fecha)
        {
            ErpProducto Producto_Cogido = new ErpProducto();
            Producto_Cogido.Query.Where(Producto_Cogido.Query.ProductoCodigo == cod_producto);
            if (!Producto_Cogido.Query.Load()) return -1;
            if (!Producto_Cogido.ProductoBloqueadoVenta.GetValueOrDefault())
            {
                if (Producto_Cogido.ProductoCodTipo != "Z")
                {
                    if (Producto_Cogido.ProductoRelacionpadre == null || Producto_Cogido.ProductoRelacionpadre.Length <= 0)
                    {
                        if (!TpvData.DebajoStock) // hay que comprobar el stock
                        {
                         
                            if (1 > ProductoCN.devuelve_stock_real_articulo(cod_producto,almacen))
                            {
                                MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado");
                                return -1;
                            };
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Producto bloqueado para venta. No se puede vender");
                return -1;
            }
            String codAlmCab = almacen;
            String codCentroMovCab = "";
            String docRef = "0";
            // The movement type is the value returned for the SalidaAlmacen price kind, converted
            // to a string.
            String tipoMovimiento = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(cod_producto,almacen, TiendaComun.Enumerados.TiposPrecioMvto.SalidaAlmacen, ""));
            String idProductoCli = "";
            String idProyecto = "";
            String comentario = "Entrega material Trabajador";
            String[] idProductos = new string[1];
            String unidad_mvto = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(cod_producto, almacen, TiendaComun.Enumerados.TiposPrecioMvto.VentaConIVA, "")));
            TiendaComun.Enumerados.TiposPrecioMvto tptipoPrecioMvto = TiendaComun.Enumerados.TiposPrecioMvto.VentaSinIVA;
            // Filled by the out parameter of GenerarSalidaAlmacen and returned unchanged.
            int id_mov = 0;
			// Records which employee received the material in the movement's observations.
			string observaciones_movimiento="Trabajador: "+EmpleadosCN.Empleado_toString(id_emp);

            // hay stock o no se controla stock
            AlmacenCN.GenerarSalidaAlmacen(cod_producto,
                                                    codAlmCab,
                                                    codCentroMovCab,
                                                    docRef,
                                                    tipoMovimiento,
                                                    idProductoCli,
                                                    idProyecto,
                                                    comentario,
                                                    0,
                                                    idProductos,
                                                    tptipoPrecioMvto,
                                                    DateTime.MinValue,
                                                     fecha,
                                                    out id_mov,
                                                    AlmacenClass.enuOrigenMovimiento.Entrega_Material,
                                                    observaciones_movimiento,
                                                    "ERP_INMO_CARGOS_MATERIALES",
                                                    "",
                                                    "",
                                                    0
                                                    );
             return id_mov;
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies only to focused row handles above zero that have a detail view. It hides detail
        /// columns 0, 1, 3 and 4 and leaves column 2 and any later columns as they were.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
             
                int masterId = gridView1.FocusedRowHandle;
                if (masterId > 0)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView view = gridView1.GetDetailView(masterId, 0) as DevExpress.XtraGrid.Views.Grid.GridView;
                    if (view != null)
                    {

                        view.Columns[0].Visible = false;
                        view.Columns[1].Visible = false;
                        view.Columns[3].Visible = false;
                        view.Columns[4].Visible = false;

                    }
                }
            
        }
        /// <summary>
        /// Hides every column of the expanded row's detail view and then shows only index 2, so the
        /// detail view needs at least three columns.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.GridView detailView =
                       view.GetDetailView(e.RowHandle, 0) as DevExpress.XtraGrid.Views.Grid.GridView;
           
                for (int i = 0; i < detailView.Columns.Count; i++)
                    detailView.Columns[i].Visible = false;

                detailView.Columns[2].Visible = true;
                
        }

        /// <summary>
        /// Disposes the designer container and its components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The checklist, date picker, label and add button are created hidden,
        /// and of the toolbar buttons only Salir is visible and wired. The grid is read-only with
        /// an auto-filter row, and it is bound through bindingSource1 to the header collection,
        /// which has hierarchical binding enabled.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMaterialEmpleado));
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            erpMaterialEpiFechaCollection1 = new BusinessObjects.ErpMaterialEpiFechaCollection();
            panel3 = new System.Windows.Forms.Panel();
            lblempleado = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            chkmaterial = new System.Windows.Forms.CheckedListBox();
            label1 = new System.Windows.Forms.Label();
            edtfecha = new System.Windows.Forms.DateTimePicker();
            button1 = new System.Windows.Forms.Button();
            toolStrip2 = new System.Windows.Forms.ToolStrip();
            btnAnadir = new System.Windows.Forms.ToolStripButton();
            btnmodifica = new System.Windows.Forms.ToolStripButton();
            btnelimina = new System.Windows.Forms.ToolStripButton();
            btnsalir = new System.Windows.Forms.ToolStripButton();
            btnacepta = new System.Windows.Forms.ToolStripButton();
            btncancela = new System.Windows.Forms.ToolStripButton();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colDecripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            colIdEmpleado = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            panel3.SuspendLayout();
            toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(toolStrip2);
            gradientPanel1.Controls.Add(gridControl1);
            gradientPanel1.Controls.Add(button1);
            gradientPanel1.Controls.Add(edtfecha);
            gradientPanel1.Controls.Add(label1);
            gradientPanel1.Controls.Add(chkmaterial);
            gradientPanel1.Controls.Add(panel3);
            gradientPanel1.Size = new System.Drawing.Size(800, 502);
            gradientPanel1.Controls.SetChildIndex(panel3, 0);
            gradientPanel1.Controls.SetChildIndex(chkmaterial, 0);
            gradientPanel1.Controls.SetChildIndex(label1, 0);
            gradientPanel1.Controls.SetChildIndex(edtfecha, 0);
            gradientPanel1.Controls.SetChildIndex(button1, 0);
            gradientPanel1.Controls.SetChildIndex(gridControl1, 0);
            gradientPanel1.Controls.SetChildIndex(toolStrip2, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblTitulo.Appearance.Image");
            lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTitulo.Size = new System.Drawing.Size(800, 33);
            lblTitulo.Text = "Material Entregado al Empleado";
            // 
            // pannel3
            // 
            pannel3.Size = new System.Drawing.Size(800, 502);
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = erpMaterialEpiFechaCollection1;
            // 
            // erpMaterialEpiFechaCollection1
            // 
            erpMaterialEpiFechaCollection1.AllowDelete = true;
            erpMaterialEpiFechaCollection1.AllowEdit = true;
            erpMaterialEpiFechaCollection1.AllowNew = true;
            erpMaterialEpiFechaCollection1.EnableHierarchicalBinding = true;
            erpMaterialEpiFechaCollection1.Filter = "";
            erpMaterialEpiFechaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            erpMaterialEpiFechaCollection1.Sort = "";
            // 
            // panel3
            // 
            panel3.Controls.Add(lblempleado);
            panel3.Controls.Add(label2);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 33);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(800, 39);
            panel3.TabIndex = 33;
            // 
            // lblempleado
            // 
            lblempleado.AutoSize = true;
            lblempleado.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblempleado.ForeColor = System.Drawing.Color.Maroon;
            lblempleado.Location = new System.Drawing.Point(127, 13);
            lblempleado.Name = "lblempleado";
            lblempleado.Size = new System.Drawing.Size(74, 14);
            lblempleado.TabIndex = 37;
            lblempleado.Text = "Empleado :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(47, 13);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(74, 14);
            label2.TabIndex = 36;
            label2.Text = "Empleado :";
            // 
            // chkmaterial
            // 
            chkmaterial.FormattingEnabled = true;
            chkmaterial.Location = new System.Drawing.Point(35, 421);
            chkmaterial.Name = "chkmaterial";
            chkmaterial.Size = new System.Drawing.Size(120, 164);
            chkmaterial.TabIndex = 34;
            chkmaterial.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(57, 405);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(45, 13);
            label1.TabIndex = 35;
            label1.Text = "Material";
            label1.Visible = false;
            // 
            // edtfecha
            // 
            edtfecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            edtfecha.Location = new System.Drawing.Point(174, 450);
            edtfecha.Name = "edtfecha";
            edtfecha.Size = new System.Drawing.Size(112, 21);
            edtfecha.TabIndex = 36;
            edtfecha.Visible = false;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(314, 451);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(155, 106);
            button1.TabIndex = 37;
            button1.Text = "Añadir Material a Empleado";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // toolStrip2
            // 
            toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btnAnadir,
            btnmodifica,
            btnelimina,
            btnsalir,
            btnacepta,
            btncancela});
            toolStrip2.Location = new System.Drawing.Point(0, 477);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new System.Drawing.Size(800, 25);
            toolStrip2.TabIndex = 39;
            toolStrip2.Text = "toolStrip2";
            // 
            // btnAnadir
            // 
            btnAnadir.Image = galriVik.Properties.Resources.list_add;
            btnAnadir.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnAnadir.Name = "btnAnadir";
            btnAnadir.Size = new System.Drawing.Size(62, 22);
            btnAnadir.Text = "Nuevo";
            btnAnadir.Visible = false;
            // 
            // btnmodifica
            // 
            btnmodifica.Image = Resource22._1272916389_edit_list_icon22;
            btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnmodifica.Name = "btnmodifica";
            btnmodifica.Size = new System.Drawing.Size(78, 22);
            btnmodifica.Text = "Modificar";
            btnmodifica.Visible = false;
            // 
            // btnelimina
            // 
            btnelimina.Image = galriVik.Properties.Resources.delete_16x;
            btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnelimina.Name = "btnelimina";
            btnelimina.Size = new System.Drawing.Size(85, 22);
            btnelimina.Text = "F9 Eliminar";
            btnelimina.Visible = false;
            // 
            // btnsalir
            // 
            btnsalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnsalir.Image = galriVik.Properties.Resources.system_log_out;
            btnsalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnsalir.Name = "btnsalir";
            btnsalir.Size = new System.Drawing.Size(72, 22);
            btnsalir.Text = "ESC Salir";
            btnsalir.Click += new System.EventHandler(btnsalir_Click);
            // 
            // btnacepta
            // 
            btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnacepta.Name = "btnacepta";
            btnacepta.Size = new System.Drawing.Size(68, 22);
            btnacepta.Text = "Aceptar";
            btnacepta.Visible = false;
            // 
            // btncancela
            // 
            btncancela.Image = Resource22.process_stop;
            btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            btncancela.Name = "btncancela";
            btncancela.Size = new System.Drawing.Size(73, 22);
            btncancela.Text = "Cancelar";
            btncancela.Visible = false;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colId,
            colDecripcion,
            colFecha,
            colIdEmpleado});
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsDetail.ShowDetailTabs = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(gridView1_MasterRowExpanded);
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colDecripcion
            // 
            colDecripcion.FieldName = "Decripcion";
            colDecripcion.Name = "colDecripcion";
            colDecripcion.Visible = true;
            colDecripcion.VisibleIndex = 1;
            colDecripcion.Width = 692;
            // 
            // colFecha
            // 
            colFecha.FieldName = "Fecha";
            colFecha.Name = "colFecha";
            colFecha.Visible = true;
            colFecha.VisibleIndex = 0;
            colFecha.Width = 170;
            // 
            // colIdEmpleado
            // 
            colIdEmpleado.FieldName = "IdEmpleado";
            colIdEmpleado.Name = "colIdEmpleado";
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bindingSource1;
            gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            gridControl1.Location = new System.Drawing.Point(0, 72);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(800, 329);
            gridControl1.TabIndex = 38;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // FrmMaterialEmpleado
            // 
            _cambiatitulo = false;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 502);
            Name = "FrmMaterialEmpleado";
            Titulo = "Material Entregado al Empleado";
            Load += new System.EventHandler(FrmMaterialEmpleado_Load);
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ResumeLayout(false);
        }
    }
}
