namespace galriVik.Fabricacion
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmEmbalajes : ControlFormulario.FormBase
    {
        
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmbalajes));
            this.erpEmbalajeCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.erpEmbalajeCollectionBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.erpEmbalajeCollectionBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.tsFormatosVenta = new System.Windows.Forms.ToolStripButton();
            this.embalajeCodigoTextBox = new System.Windows.Forms.TextBox();
            this.embalajeNombreTextBox = new System.Windows.Forms.TextBox();
            this.embalajeAnchoTextBox = new System.Windows.Forms.TextBox();
            this.embalajeLargoTextBox = new System.Windows.Forms.TextBox();
            this.embalajeAltoTextBox = new System.Windows.Forms.TextBox();
            this.embalajePesomaxTextBox = new System.Windows.Forms.TextBox();
            this.embalajeCodigoproductoTextBox = new System.Windows.Forms.TextBox();
            this.txtDescripcionProducto = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label embalajeCodigoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label embalajeNombreLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label embalajeAnchoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label embalajeLargoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label embalajeAltoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label embalajePesomaxLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label embalajeCodigoproductoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpEmbalajeCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpEmbalajeCollectionBindingNavigator)).BeginInit();
            this.erpEmbalajeCollectionBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(label5);
            this.gradientPanel1.Controls.Add(this.textBox1);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.txtDescripcionProducto);
            this.gradientPanel1.Controls.Add(embalajeCodigoLabel);
            this.gradientPanel1.Controls.Add(this.embalajeCodigoTextBox);
            this.gradientPanel1.Controls.Add(embalajeNombreLabel);
            this.gradientPanel1.Controls.Add(this.embalajeNombreTextBox);
            this.gradientPanel1.Controls.Add(embalajeAnchoLabel);
            this.gradientPanel1.Controls.Add(this.embalajeAnchoTextBox);
            this.gradientPanel1.Controls.Add(embalajeLargoLabel);
            this.gradientPanel1.Controls.Add(this.embalajeLargoTextBox);
            this.gradientPanel1.Controls.Add(embalajeAltoLabel);
            this.gradientPanel1.Controls.Add(this.embalajeAltoTextBox);
            this.gradientPanel1.Controls.Add(embalajePesomaxLabel);
            this.gradientPanel1.Controls.Add(this.embalajePesomaxTextBox);
            this.gradientPanel1.Controls.Add(embalajeCodigoproductoLabel);
            this.gradientPanel1.Controls.Add(this.embalajeCodigoproductoTextBox);
            this.gradientPanel1.Size = new System.Drawing.Size(540, 324);
            this.gradientPanel1.Controls.SetChildIndex(this.embalajeCodigoproductoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(embalajeCodigoproductoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.embalajePesomaxTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(embalajePesomaxLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.embalajeAltoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(embalajeAltoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.embalajeLargoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(embalajeLargoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.embalajeAnchoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(embalajeAnchoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.embalajeNombreTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(embalajeNombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.embalajeCodigoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(embalajeCodigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtDescripcionProducto, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label5, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(540, 33);
            this.lblTitulo.Text = "Embalajes - logística";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(540, 324);
            // 
            // embalajeCodigoLabel
            // 
            embalajeCodigoLabel.AutoSize = true;
            embalajeCodigoLabel.Location = new System.Drawing.Point(18, 48);
            embalajeCodigoLabel.Name = "embalajeCodigoLabel";
            embalajeCodigoLabel.Size = new System.Drawing.Size(90, 13);
            embalajeCodigoLabel.TabIndex = 27;
            embalajeCodigoLabel.Text = "Embalaje Codigo:";
            // 
            // embalajeNombreLabel
            // 
            embalajeNombreLabel.AutoSize = true;
            embalajeNombreLabel.Location = new System.Drawing.Point(18, 75);
            embalajeNombreLabel.Name = "embalajeNombreLabel";
            embalajeNombreLabel.Size = new System.Drawing.Size(94, 13);
            embalajeNombreLabel.TabIndex = 29;
            embalajeNombreLabel.Text = "Embalaje Nombre:";
            // 
            // embalajeAnchoLabel
            // 
            embalajeAnchoLabel.AutoSize = true;
            embalajeAnchoLabel.Location = new System.Drawing.Point(18, 102);
            embalajeAnchoLabel.Name = "embalajeAnchoLabel";
            embalajeAnchoLabel.Size = new System.Drawing.Size(87, 13);
            embalajeAnchoLabel.TabIndex = 31;
            embalajeAnchoLabel.Text = "Embalaje Ancho:";
            // 
            // embalajeLargoLabel
            // 
            embalajeLargoLabel.AutoSize = true;
            embalajeLargoLabel.Location = new System.Drawing.Point(18, 129);
            embalajeLargoLabel.Name = "embalajeLargoLabel";
            embalajeLargoLabel.Size = new System.Drawing.Size(84, 13);
            embalajeLargoLabel.TabIndex = 33;
            embalajeLargoLabel.Text = "Embalaje Largo:";
            // 
            // embalajeAltoLabel
            // 
            embalajeAltoLabel.AutoSize = true;
            embalajeAltoLabel.Location = new System.Drawing.Point(18, 156);
            embalajeAltoLabel.Name = "embalajeAltoLabel";
            embalajeAltoLabel.Size = new System.Drawing.Size(76, 13);
            embalajeAltoLabel.TabIndex = 35;
            embalajeAltoLabel.Text = "Embalaje Alto:";
            // 
            // embalajePesomaxLabel
            // 
            embalajePesomaxLabel.AutoSize = true;
            embalajePesomaxLabel.Location = new System.Drawing.Point(18, 183);
            embalajePesomaxLabel.Name = "embalajePesomaxLabel";
            embalajePesomaxLabel.Size = new System.Drawing.Size(100, 13);
            embalajePesomaxLabel.TabIndex = 37;
            embalajePesomaxLabel.Text = "Embalaje Pesomax:";
            // 
            // embalajeCodigoproductoLabel
            // 
            embalajeCodigoproductoLabel.AutoSize = true;
            embalajeCodigoproductoLabel.Location = new System.Drawing.Point(18, 210);
            embalajeCodigoproductoLabel.Name = "embalajeCodigoproductoLabel";
            embalajeCodigoproductoLabel.Size = new System.Drawing.Size(133, 13);
            embalajeCodigoproductoLabel.TabIndex = 39;
            embalajeCodigoproductoLabel.Text = "Embalaje Codigoproducto:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(229, 102);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(20, 13);
            label1.TabIndex = 42;
            label1.Text = "cm";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(229, 129);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(20, 13);
            label2.TabIndex = 43;
            label2.Text = "cm";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(229, 156);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(20, 13);
            label3.TabIndex = 44;
            label3.Text = "cm";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(229, 183);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(19, 13);
            label4.TabIndex = 45;
            label4.Text = "Kg";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(18, 238);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(145, 13);
            label5.TabIndex = 47;
            label5.Text = "Embalaje Num Subdivisiones:";
            // 
            // erpEmbalajeCollectionBindingSource
            // 
            this.erpEmbalajeCollectionBindingSource.DataSource = typeof(BusinessObjects.ErpEmbalajeCollection);
            this.erpEmbalajeCollectionBindingSource.CurrentChanged += new System.EventHandler(this.erpEmbalajeCollectionBindingSource_CurrentChanged);
            // 
            // erpEmbalajeCollectionBindingNavigator
            // 
            this.erpEmbalajeCollectionBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.erpEmbalajeCollectionBindingNavigator.AutoSize = false;
            this.erpEmbalajeCollectionBindingNavigator.BindingSource = this.erpEmbalajeCollectionBindingSource;
            this.erpEmbalajeCollectionBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.erpEmbalajeCollectionBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.erpEmbalajeCollectionBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.erpEmbalajeCollectionBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.erpEmbalajeCollectionBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bBuscar,
            this.tsFormatosVenta});
            this.erpEmbalajeCollectionBindingNavigator.Location = new System.Drawing.Point(0, 324);
            this.erpEmbalajeCollectionBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.erpEmbalajeCollectionBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.erpEmbalajeCollectionBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.erpEmbalajeCollectionBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.erpEmbalajeCollectionBindingNavigator.Name = "erpEmbalajeCollectionBindingNavigator";
            this.erpEmbalajeCollectionBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.erpEmbalajeCollectionBindingNavigator.Size = new System.Drawing.Size(540, 37);
            this.erpEmbalajeCollectionBindingNavigator.TabIndex = 38;
            this.erpEmbalajeCollectionBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 34);
            this.bindingNavigatorAddNewItem.Text = "Agregar nuevo";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 34);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 34);
            this.bindingNavigatorDeleteItem.Text = "Eliminar";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = global::galriVik.Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 34);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = global::galriVik.Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 34);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 37);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = global::galriVik.Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 34);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = global::galriVik.Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 34);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 37);
            // 
            // erpEmbalajeCollectionBindingNavigatorSaveItem
            // 
            this.erpEmbalajeCollectionBindingNavigatorSaveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.erpEmbalajeCollectionBindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("erpEmbalajeCollectionBindingNavigatorSaveItem.Image")));
            this.erpEmbalajeCollectionBindingNavigatorSaveItem.Name = "erpEmbalajeCollectionBindingNavigatorSaveItem";
            this.erpEmbalajeCollectionBindingNavigatorSaveItem.Size = new System.Drawing.Size(23, 34);
            this.erpEmbalajeCollectionBindingNavigatorSaveItem.Text = "Guardar datos";
            this.erpEmbalajeCollectionBindingNavigatorSaveItem.Click += new System.EventHandler(this.erpEmbalajeCollectionBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 34);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // tsFormatosVenta
            // 
            this.tsFormatosVenta.Image = global::galriVik.Properties.Resources.package_x_generic;
            this.tsFormatosVenta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsFormatosVenta.Name = "tsFormatosVenta";
            this.tsFormatosVenta.Size = new System.Drawing.Size(125, 34);
            this.tsFormatosVenta.Text = "Formatos de venta";
            this.tsFormatosVenta.Click += new System.EventHandler(this.tsFormatosVenta_Click);
            // 
            // embalajeCodigoTextBox
            // 
            this.embalajeCodigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.erpEmbalajeCollectionBindingSource, "EmbalajeCodigo", true));
            this.embalajeCodigoTextBox.Location = new System.Drawing.Point(157, 45);
            this.embalajeCodigoTextBox.Name = "embalajeCodigoTextBox";
            this.embalajeCodigoTextBox.Size = new System.Drawing.Size(66, 21);
            this.embalajeCodigoTextBox.TabIndex = 28;
            this.embalajeCodigoTextBox.Tag = "I";
            // 
            // embalajeNombreTextBox
            // 
            this.embalajeNombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.erpEmbalajeCollectionBindingSource, "EmbalajeNombre", true));
            this.embalajeNombreTextBox.Location = new System.Drawing.Point(157, 72);
            this.embalajeNombreTextBox.Name = "embalajeNombreTextBox";
            this.embalajeNombreTextBox.Size = new System.Drawing.Size(293, 21);
            this.embalajeNombreTextBox.TabIndex = 30;
            // 
            // embalajeAnchoTextBox
            // 
            this.embalajeAnchoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.erpEmbalajeCollectionBindingSource, "EmbalajeAncho", true));
            this.embalajeAnchoTextBox.Location = new System.Drawing.Point(157, 99);
            this.embalajeAnchoTextBox.Name = "embalajeAnchoTextBox";
            this.embalajeAnchoTextBox.Size = new System.Drawing.Size(66, 21);
            this.embalajeAnchoTextBox.TabIndex = 32;
            // 
            // embalajeLargoTextBox
            // 
            this.embalajeLargoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.erpEmbalajeCollectionBindingSource, "EmbalajeLargo", true));
            this.embalajeLargoTextBox.Location = new System.Drawing.Point(157, 126);
            this.embalajeLargoTextBox.Name = "embalajeLargoTextBox";
            this.embalajeLargoTextBox.Size = new System.Drawing.Size(66, 21);
            this.embalajeLargoTextBox.TabIndex = 34;
            // 
            // embalajeAltoTextBox
            // 
            this.embalajeAltoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.erpEmbalajeCollectionBindingSource, "EmbalajeAlto", true));
            this.embalajeAltoTextBox.Location = new System.Drawing.Point(157, 153);
            this.embalajeAltoTextBox.Name = "embalajeAltoTextBox";
            this.embalajeAltoTextBox.Size = new System.Drawing.Size(66, 21);
            this.embalajeAltoTextBox.TabIndex = 36;
            // 
            // embalajePesomaxTextBox
            // 
            this.embalajePesomaxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.erpEmbalajeCollectionBindingSource, "EmbalajePesomax", true));
            this.embalajePesomaxTextBox.Location = new System.Drawing.Point(157, 180);
            this.embalajePesomaxTextBox.Name = "embalajePesomaxTextBox";
            this.embalajePesomaxTextBox.Size = new System.Drawing.Size(66, 21);
            this.embalajePesomaxTextBox.TabIndex = 38;
            // 
            // embalajeCodigoproductoTextBox
            // 
            this.embalajeCodigoproductoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.erpEmbalajeCollectionBindingSource, "EmbalajeCodigoproducto", true));
            this.embalajeCodigoproductoTextBox.Location = new System.Drawing.Point(157, 207);
            this.embalajeCodigoproductoTextBox.Name = "embalajeCodigoproductoTextBox";
            this.embalajeCodigoproductoTextBox.Size = new System.Drawing.Size(66, 21);
            this.embalajeCodigoproductoTextBox.TabIndex = 40;
            this.embalajeCodigoproductoTextBox.Tag = "B";
            this.embalajeCodigoproductoTextBox.Enter += new System.EventHandler(this.embalajeCodigoproductoTextBox_Enter);
            this.embalajeCodigoproductoTextBox.Leave += new System.EventHandler(this.embalajeCodigoproductoTextBox_Leave);
            this.embalajeCodigoproductoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.embalajeCodigoproductoTextBox_Validating);
            // 
            // txtDescripcionProducto
            // 
            this.txtDescripcionProducto.Location = new System.Drawing.Point(229, 207);
            this.txtDescripcionProducto.Name = "txtDescripcionProducto";
            this.txtDescripcionProducto.Size = new System.Drawing.Size(221, 21);
            this.txtDescripcionProducto.TabIndex = 41;
            this.txtDescripcionProducto.Tag = "I";
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.erpEmbalajeCollectionBindingSource, "EmbalajeNumeroSubdivisiones", true));
            this.textBox1.Location = new System.Drawing.Point(169, 235);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(66, 21);
            this.textBox1.TabIndex = 46;
            // 
            // frmEmbalajes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(540, 361);
            this.Controls.Add(this.erpEmbalajeCollectionBindingNavigator);
            this.Name = "frmEmbalajes";
            this.Titulo = "Embalajes - logística";
            this.Load += new System.EventHandler(this.frmEmbalajes_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEmbalajes_KeyUp);
            this.Controls.SetChildIndex(this.erpEmbalajeCollectionBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.erpEmbalajeCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpEmbalajeCollectionBindingNavigator)).EndInit();
            this.erpEmbalajeCollectionBindingNavigator.ResumeLayout(false);
            this.erpEmbalajeCollectionBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        private TextBox embalajeCodigoTextBox;
        private BindingSource erpEmbalajeCollectionBindingSource;
        private TextBox embalajeNombreTextBox;
        private TextBox embalajeAnchoTextBox;
        private TextBox embalajeLargoTextBox;
        private TextBox embalajeAltoTextBox;
        private TextBox embalajePesomaxTextBox;
        private TextBox embalajeCodigoproductoTextBox;
        private BindingNavigator erpEmbalajeCollectionBindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton erpEmbalajeCollectionBindingNavigatorSaveItem;
        private TextBox txtDescripcionProducto;
        private ToolStripButton bBuscar;
        private ToolStripSeparator toolStripSeparator1;
        private TextBox textBox1;
        private ToolStripButton tsFormatosVenta;
    }
}
