/*
 * Shows all stored images of one product, stacked vertically in a scrollable panel. The
 * constructor only records the product id. The Load handler reads that product to fill the title
 * and then calls carga_imagenes. That method queries the product's image rows and adds one
 * ControlImagen per row to panelfondo. The button on the bottom strip closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Drawing;
using BusinessObjects;
using System.Collections.Generic;
using TiendaComun;
using TiendaNegocio;

namespace galriVik.Productos
{
	public class frmCargaImagenes : ControlFormulario.FormBase
	{
		/// <summary>
		/// Holds the key and ordering values of one image row; instances go into LImagenes and
		/// LImgBorrar.
		/// </summary>
		public struct imagenes
		{
			public int productoid;
			public int imagenid;
			public int orden;
            public int img_orden;
            public int serie_fk;
        }

        private System.Windows.Forms.BindingNavigator eRP_FAMILIABindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ImageList imageList1;

        private System.Collections.Generic.List<imagenes> LImagenes = new System.Collections.Generic.List<imagenes>();
        private System.Collections.Generic.List<imagenes> LImgBorrar = new System.Collections.Generic.List<imagenes>();

        private System.ComponentModel.IContainer components = null;

        private int id_producto = 0;
        private Panel panelfondo;

        public frmCargaImagenes(int _id_producto)
        {
            InitializeComponent();
            id_producto = _id_producto;
        }


        /// <summary>
        /// Both lists are emptied first, so repeated calls start clean. Rows are loaded for
        /// producto_id only and sorted ascending by Orden, which fixes the top-to-bottom order on
        /// screen.
        /// </summary>
        private void carga_imagenes(int producto_id)
        {
            LImagenes.Clear();
            LImgBorrar.Clear();

            BusinessObjects.ErpProductoImagenesCollection imgByProductoId = new BusinessObjects.ErpProductoImagenesCollection();
            imgByProductoId.Query.Where(imgByProductoId.Query.ProductoId == producto_id);

            imgByProductoId.Query.OrderBy(imgByProductoId.Query.Orden.Ascending);

            imgByProductoId.Query.Load();


            imageList1.Images.Clear();
            int top = 0;
            foreach (BusinessObjects.ErpProductoImagenes ren in imgByProductoId)
            {
                // The path is built from server root, company and ids; for product 12, image 3 the
                // file name ends in "\12-3.jpg".
                string nombre_archivo = mainSGI.RutaServidor + "\\imagenes\\" + EmpresaData.Empresa.ToString() + "\\" + ren.ProductoId.ToString() + "-" + ren.ImagenId.ToString() + ".jpg";

                ControlImagen control_imagen = new ControlImagen(nombre_archivo);
                control_imagen.Dock = DockStyle.None;
                control_imagen.Width = this.Width-10;
                control_imagen.Height = 500;
                // Each control is 500 pixels high, so the row at index 2 starts at y = 1000;
                // panelfondo has AutoScroll, so rows past the visible height are reached by
                // scrolling.
                control_imagen.Top = (top * control_imagen.Height);
                control_imagen.Left = 0;
                panelfondo.Controls.Add(control_imagen);
                top++;
            }


        }

        private void carga_listview()
        {
        }


        /// <summary>
        /// Opens the file read-only and hands the open stream to the caller, who owns it and must
        /// dispose it; FileInfo.Length throws if the file does not exist.
        /// </summary>
        private Stream ReadFile(string sPath)
        {
            //Use FileInfo object to get file size.
            FileInfo fInfo = new FileInfo(sPath);
            long numBytes = fInfo.Length;

            //Open FileStream to read file
            FileStream fStream = new FileStream(sPath, FileMode.Open, FileAccess.Read);
            return fStream;
        }

        /// <summary>
        /// The product is loaded before the images so the title shows its code and description.
        /// </summary>
        private void frmCargaImagenes_Load(object sender, EventArgs e)
        {

            BusinessObjects.ErpProducto oProducto = new BusinessObjects.ErpProducto();
            oProducto.LoadByPrimaryKey(id_producto);
            lblTitulo.Text = "Imágenes del producto : " + oProducto.ProductoCodigo+"  "+oProducto.ProductoDescripcion;
            carga_imagenes(id_producto);


        }

        /// <summary>
        /// Closes the form; the button is labelled "Cerrar" with tooltip F10.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer container's components when called from Dispose(), then defers to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCargaImagenes));
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelfondo = new System.Windows.Forms.Panel();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panelfondo);
            this.gradientPanel1.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 529);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelfondo, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 529);
            // 
            // eRP_FAMILIABindingNavigator
            // 
            this.eRP_FAMILIABindingNavigator.AddNewItem = null;
            this.eRP_FAMILIABindingNavigator.CountItem = null;
            this.eRP_FAMILIABindingNavigator.DeleteItem = null;
            this.eRP_FAMILIABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FAMILIABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripSeparator1});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 500);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(1008, 29);
            this.eRP_FAMILIABindingNavigator.TabIndex = 31;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(65, 26);
            this.bindingNavigatorAddNewItem.Text = "Cerrar";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelfondo
            // 
            this.panelfondo.AutoScroll = true;
            this.panelfondo.AutoSize = true;
            this.panelfondo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelfondo.Location = new System.Drawing.Point(0, 33);
            this.panelfondo.Name = "panelfondo";
            this.panelfondo.Size = new System.Drawing.Size(1008, 467);
            this.panelfondo.TabIndex = 32;
            // 
            // frmCargaImagenes
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 529);
            this.Name = "frmCargaImagenes";
            this.Text = "Imágenes del Producto";
            this.Titulo = "";
            this.Load += new System.EventHandler(this.frmCargaImagenes_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

    }
}
