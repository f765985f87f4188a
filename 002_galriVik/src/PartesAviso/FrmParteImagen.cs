/*
 * Shows the photos stored for one parte record, whose id comes in through the constructor, and
 * lets the user add, delete, export and describe them. On load, carga_imagenes queries the
 * ErpParteAvisoFotos rows for id_parte into the shared imagenes collection, decodes each photo,
 * corrects its EXIF orientation and fills imageList1. carga_listview then walks the same
 * collection to build one list item per row, pointing at its thumbnail by position and keeping the
 * row Id in Tag. Each action reads the selected item's Tag and reloads that row by primary key
 * before working on it. Adding and deleting save to the database and then rerun both loaders in
 * that order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraWizard;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinDataSource;
using TiendaComun;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace galriVik.PartesAviso
{
	/// <summary>
	/// Imágenes asociadas a un parte de aviso.
	/// </summary>
	public class FrmParteImagen : ControlFormulario.FormBase
	{
		/// <summary>
		/// Standard EXIF Orientation tag id, read by ExifRotate through Image.GetPropertyItem.
		/// </summary>
		private const int exifOrientationID = 0x112; //274

		#region Variables

		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
		private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
		private System.Windows.Forms.ToolStripButton bSalir;
		private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.BindingSource bindingSource1;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.Panel paneltotal;
        private System.Windows.Forms.Panel panelresultado;
        private System.Windows.Forms.Panel panelalmacen;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton bNuevoDetalle;
        private System.Windows.Forms.ToolStripButton btnsolicitud;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton btndetalle;
        private System.Windows.Forms.TextBox edtdescripcion;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnguardar;
        private FolderBrowserDialog folderBrowserDialog1;



        #endregion

        #region Inicializaciones

        /// <summary>
        /// Parte whose photos are shown; set once in the constructor and used both as the query
        /// filter and as IdParte on new photos.
        /// </summary>
        int id_parte = -1;
        /// <summary>
        /// Rows from the last carga_imagenes query; carga_listview iterates this same collection,
        /// so it must be loaded first.
        /// </summary>
        BusinessObjects.ErpParteAvisoFotosCollection imagenes = new BusinessObjects.ErpParteAvisoFotosCollection();

        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// parte is the id stored in id_parte; InitializeComponent runs first so the controls exist
		/// before any handler fires.
		/// </summary>
		public FrmParteImagen(int parte)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			id_parte = parte;
		}

		#endregion

		private void panel5_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void button1_Click(object sender, System.EventArgs e)
		{

		}

		private void button2_Click(object sender, System.EventArgs e)
		{

		

		}

		private void FrmParteImagen_Load(object sender, System.EventArgs e)
		{
            
            // Order matters: carga_listview assigns image indexes by position in imagenes and
            // expects imageList1 to be filled from that collection already.
            carga_imagenes();
            carga_listview();
        }

        private void carga_imagenes()
        {
            // QueryReset clears any previous filter and ordering, so repeated calls after add or
            // delete do not stack conditions.
            imagenes.QueryReset();
            imagenes.Query.Where(imagenes.Query.IdParte == id_parte);
            // Highest Id comes first, so the first list item (selected by carga_listview) is the
            // row with the largest Id.
            imagenes.Query.OrderBy(imagenes.Query.Id.Descending);

            // Thumbnails are rebuilt from scratch on every load.
            imageList1.Images.Clear();

            // When the query finds no rows, nothing is added and the list view will end up empty.
            if (imagenes.Query.Load())
            {
                foreach (ErpParteAvisoFotos f in imagenes)
                {
                    // Rows without photo bytes get no thumbnail.
                    if (f.Foto != null)
                    {
                        System.Drawing.Image image2 = Funciones.byteArrayToImage(f.Foto);
                        // Orientation is fixed before the image enters the list, so thumbnails
                        // display upright.
                        ExifRotate(image2);
                        // An image the ImageList rejects is skipped silently rather than aborting
                        // the whole load.
                        try
                        {
                            imageList1.Images.Add(image2);
                        }
                        catch
                        { }
                    }
                }
            }
            // Thumbnails are shown at 200x200 in the LargeIcon view; the designer default is
            // 16x16.
            imageList1.ImageSize = new System.Drawing.Size(200, 200);
        }

        /// <summary>
        /// Rotates or mirrors img in place according to its EXIF Orientation value (1 to 8).
        /// Example: value 6 gives Rotate90FlipNone; value 4 gives Rotate180FlipNone OR
        /// RotateNoneFlipX, which is Rotate180FlipX. Values 1, anything outside 2 to 8, or a
        /// missing tag leave the image untouched.
        /// </summary>
        private void ExifRotate(System.Drawing.Image img)
        {

            // GetPropertyItem throws when the image has no Orientation tag; the empty catch treats
            // that as nothing to do.
            try
            {
                var prop = img.GetPropertyItem(exifOrientationID);
                // The orientation is a 16-bit value at the start of the property bytes.
                int val = BitConverter.ToUInt16(prop.Value, 0);
                var rotFlip = System.Drawing.RotateFlipType.RotateNoneFlipNone;

                if (val == 3 || val == 4) rotFlip = System.Drawing.RotateFlipType.Rotate180FlipNone;

                else if (val == 5 || val == 6) rotFlip = System.Drawing.RotateFlipType.Rotate90FlipNone;
                else if (val == 7 || val == 8) rotFlip = System.Drawing.RotateFlipType.Rotate270FlipNone;


                // Values 2, 4, 5 and 7 also need a horizontal mirror; OR-ing RotateNoneFlipX into
                // the rotation picks the matching combined member, e.g. 5 becomes Rotate90FlipX.
                if (val == 2 || val == 4 || val == 5 || val == 7) rotFlip |= System.Drawing.RotateFlipType.RotateNoneFlipX;

                if (rotFlip != System.Drawing.RotateFlipType.RotateNoneFlipNone) img.RotateFlip(rotFlip);
            }
            catch 
            { 
            
            }
        }

        /// <summary>
        /// Rebuilds the list items from imagenes, one per row in query order, with the row Id kept
        /// in Tag for later lookups.
        /// </summary>
        private void carga_listview()
        {
            // recupera ficheros
            listView1.Items.Clear();
            // LargeIcon is the view mode that draws LargeImageList images, which is where the
            // 200x200 thumbnails live.
            listView1.View = View.LargeIcon;
            listView1.LargeImageList = imageList1;
            int i = 0;

            foreach (ErpParteAvisoFotos f in imagenes)
            {
                // Cargamos Imagen en el listview
                System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem();
                // Item i shows the i-th image of imageList1, relying on both lists being built
                // from the same collection in the same order.
                item1.ImageIndex = i; 
                i++;
                // Stored as text; the handlers turn it back with int.Parse. A null Id becomes "0".
                item1.Tag = f.Id.GetValueOrDefault().ToString();
                listView1.Items.Add(item1);
            }
            listView1.Refresh();
            // Selecting the first item and focusing the list fires SelectedIndexChanged, which
            // fills the description box; an empty list leaves nothing selected.
            if (listView1.Items.Count > 0)
            {
                listView1.Items[0].Selected = true;
                listView1.Select();
            }
        }

        private void establece_fijos(int dimensiones, BusinessObjects.ErpMedidaDetalleCollection d, BusinessObjects.ErpProducto prod)
        {
        }

       

        private void textBox4_TextChanged(object sender, System.EventArgs e)
        {

        }

     

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnanadir_Click(object sender, System.EventArgs e)
        {
     
        }

        /// <summary>
        /// Escape closes the form; Handled stops further processing of the key.
        /// </summary>
        private void FrmParteImagen_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        
        }

   
       
        private void edtpaq_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
           
          
        }

        private void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            
        }

        private void gridView4_Click(object sender, System.EventArgs e)
        {
            
        }

        private void edtpaq_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void button3_Click(object sender, System.EventArgs e)
        {
            
        }

        private void edtpaq_VisibleChanged(object sender, System.EventArgs e)
        {
         
        }

        private void FrmParteImagen_Shown(object sender, System.EventArgs e)
        {
        }

    
        private void btnanadir_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void btnanadir_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
            }
            
        }

        private void btnanadir_Click_1(object sender, System.EventArgs e)
        {
        }


        private void edtpaq_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
           
        }

        private void edtpaq_Enter(object sender, System.EventArgs e)
        {
           
        }

        private void edtpieza_Enter(object sender, System.EventArgs e)
        {
           
        }

        private void edtcv_Enter(object sender, System.EventArgs e)
        {
           
        }

        private void btnanadir_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void editfija2_EditValueChanged(object sender, System.EventArgs e)
        {
           
        }

        /// <summary>
        /// Adds a JPG chosen by the user as a new photo row after a confirmation, then refreshes
        /// thumbnails, list and description.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // A blank file name shows a message instead of adding anything.
                if ( openFileDialog1.FileName.Trim().Length>0)
                {
                    if (MessageBox.Show("¿Desea añadir la imagen seleccionada?", "Añadir Imagen",
                                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        System.IO.FileInfo fi = new System.IO.FileInfo(openFileDialog1.FileName.Trim());
                        // Integer division by 1024 gives whole kilobytes, truncated. Example:
                        // 10,486,784 bytes gives 10241 and is rejected; 10,485,760 bytes gives
                        // exactly 10240 and is accepted.
                        long kbytes = fi.Length / 1024;


                        if (kbytes > 10240)
                        {
                            MessageBox.Show("El tamaño de la imagen es superior a 10 Megas, reduzcalá antes de incluirla en el programa");
                            return;
                        }

                        ErpParteAvisoFotos Parte = new ErpParteAvisoFotos();
                        Parte.LoadByPrimaryKey(id_parte);

                        ErpParteAvisoFotos sol = new BusinessObjects.ErpParteAvisoFotos();
                        // The file is read through Funciones.ImageToByteJpeg with the argument 30,
                        // and those bytes are what gets stored.
                        sol.Foto = Funciones.ImageToByteJpeg(openFileDialog1.FileName.Trim(),30);
                        sol.IdParte = id_parte;
                        sol.Descripcion = "";
                        // Save inserts the new row; Descripcion starts empty and is edited
                        // afterwards through the detail panel.
                        sol.Save();
 
                        carga_imagenes();
                        carga_listview();
                        // Called directly so the description box reflects whatever selection
                        // exists after the reload.
                        listView1_SelectedIndexChanged(sender, new EventArgs());


                    }
                }
                else
                {
                    MessageBox.Show("No se ha seleccionado ningún archivo");
                }
            }

        }

        private void gridView9_DoubleClick(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the selected photo row after confirmation. The row is reloaded by the Id in Tag;
        /// if it no longer exists, nothing happens and the list is not refreshed.
        /// </summary>
        private void btnsolicitud_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {

                if (MessageBox.Show("¿Está seguro de eliminar la imagen seleccionada?", "Eliminar Imagen",
                                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ListViewItem item1 = listView1.SelectedItems[0];
                    BusinessObjects.ErpParteAvisoFotos foto = new BusinessObjects.ErpParteAvisoFotos();
                    if (foto.LoadByPrimaryKey(int.Parse(item1.Tag.ToString())))
                    {

                        // MarkAsDeleted only flags the entity; the following Save removes the row
                        // from the database.
                        foto.MarkAsDeleted();
                        foto.Save();

                        carga_imagenes();
                        carga_listview();
                        listView1_SelectedIndexChanged(sender, new EventArgs());
                    }
                }
            }
        }

        private void recarga_modo()
        {

        }

        private void label6_Click(object sender, System.EventArgs e)
        {

        }

        private void textEdit6_EditValueChanged(object sender, System.EventArgs e)
        {
            
        }

        private void textEdit5_EditValueChanged(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Wired to the "F3 Guardar Detalle" button: writes the trimmed description text onto the
        /// selected photo row and confirms through mbox.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ListViewItem item1 = listView1.SelectedItems[0];
                BusinessObjects.ErpParteAvisoFotos foto = new BusinessObjects.ErpParteAvisoFotos();
                if (foto.LoadByPrimaryKey(int.Parse(item1.Tag.ToString())))
                {
                    foto.Descripcion = edtdescripcion.Text.Trim();
                    foto.Save();
                    mbox.msgbox("Detalle Actualizado", false);
                }
            }
            else
            {
                mbox.msgbox("Seleccione una Imagen", false);
            }

        }

        private void btnirparte_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Casts formu to Form, so any other object throws InvalidCastException; the start position
        /// becomes CenterScreen whatever centrado holds.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            ((Form)formu).StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }

        private void btnircliente_Click(object sender, EventArgs e)
        {
        }

        private void btnirobra_Click(object sender, EventArgs e)
        {
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Exports the selected photo to a folder picked by the user. Cancelling the folder dialog
        /// ends the method without writing anything.
        /// </summary>
        private void btnguardar_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                string Ruta = "";
                folderBrowserDialog1.Description = "Seleccione un directorio";
                folderBrowserDialog1.RootFolder = Environment.SpecialFolder.Desktop;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    Ruta = folderBrowserDialog1.SelectedPath;
                }
                else
                {
                    return;
                }
        
                ListViewItem item1 = listView1.SelectedItems[0];
                BusinessObjects.ErpParteAvisoFotos foto = new BusinessObjects.ErpParteAvisoFotos();
                if (foto.LoadByPrimaryKey(int.Parse(item1.Tag.ToString())))
                {
                    // File name is img plus the row Id. Example: Id 42 in C:\Fotos gives
                    // C:\Fotos\img42.jpg.
                    string nombre = Ruta + "\\"+  "img" + foto.Id.ToString() + ".jpg";
                    if (System.IO.File.Exists(nombre))
                    {
                        // An existing file of the same name is deleted first, so the export
                        // overwrites it.
                        System.IO.File.Delete(nombre);
                    }
                    System.Drawing.Image image2 = Funciones.byteArrayToImage(foto.Foto);
                    // The stored bytes are decoded again and rotated the same way as the
                    // thumbnails, so the saved file matches what the list shows.
                    ExifRotate(image2);
                    image2.Save(nombre);
                }
            }
        }

        /// <summary>
        /// Loads the selected row from the database on every selection change and shows its
        /// description. No selection, or any failure such as a missing row, a bad Tag or a database
        /// error, leaves the box empty.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // carga la descripción de la imagen seleccionada
            try
            {
                if (listView1.SelectedItems.Count > 0)
                {
                    ListViewItem item1 = listView1.SelectedItems[0];
                    BusinessObjects.ErpParteAvisoFotos foto = new BusinessObjects.ErpParteAvisoFotos();
                    if (foto.LoadByPrimaryKey(int.Parse(item1.Tag.ToString())))
                    {
                        edtdescripcion.Text = foto.Descripcion;

                    }
                }
                else
                {
                    edtdescripcion.Text = "";
                }
                
            }
            catch
            {
                edtdescripcion.Text = "";
            }
        }

        private void edtdescripcion_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter passes control to mcontrol with 1; since the box has AcceptsReturn, the key
            // also adds a line break to the text.
            if (e.KeyCode == Keys.Return) mcontrol(1);
        }

        /// <summary>
        /// Disposes the designer's component container (ImageList, binding components) before the
        /// base form is disposed.
        /// </summary>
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
        /// Designer layout: the photo list with its Añadir, Eliminar and Guardar toolbar sits on
        /// the left, the description editor with its save button fills the right, and Salir sits at
        /// the bottom. Handlers are wired here, e.g. btndetalle to toolStripButton1_Click and
        /// btnsolicitud to btnsolicitud_Click; the open dialog only lists *.jpg files.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParteImagen));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.edtdescripcion = new System.Windows.Forms.TextBox();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btndetalle = new System.Windows.Forms.ToolStripButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.paneltotal = new System.Windows.Forms.Panel();
            this.panelresultado = new System.Windows.Forms.Panel();
            this.panelalmacen = new System.Windows.Forms.Panel();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnsolicitud = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnguardar = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.paneltotal.SuspendLayout();
            this.panelresultado.SuspendLayout();
            this.panelalmacen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel5.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.paneltotal);
            this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 681);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.paneltotal, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Imagenes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 681);
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // eRP_CLIENTEBindingNavigator
            // 
            this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 652);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(1008, 29);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 145;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // bSalir
            // 
            this.bSalir.Image = ((System.Drawing.Image)(resources.GetObject("bSalir.Image")));
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 0);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(698, 619);
            this.groupControl7.TabIndex = 1;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Detalle de la Imagen Seleccionada";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.edtdescripcion);
            this.panel6.Controls.Add(this.bindingNavigator1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(674, 580);
            this.panel6.TabIndex = 141;
            // 
            // edtdescripcion
            // 
            this.edtdescripcion.AcceptsReturn = true;
            this.edtdescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtdescripcion.Location = new System.Drawing.Point(0, 43);
            this.edtdescripcion.Multiline = true;
            this.edtdescripcion.Name = "edtdescripcion";
            this.edtdescripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtdescripcion.Size = new System.Drawing.Size(674, 537);
            this.edtdescripcion.TabIndex = 1;
            this.edtdescripcion.Tag = "M";
            this.edtdescripcion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtdescripcion_KeyUp);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btndetalle});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(674, 43);
            this.bindingNavigator1.TabIndex = 146;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // btndetalle
            // 
            this.btndetalle.AutoSize = false;
            this.btndetalle.Image = Resource22.media_floppy;
            this.btndetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btndetalle.Name = "btndetalle";
            this.btndetalle.Size = new System.Drawing.Size(140, 40);
            this.btndetalle.Text = "F3 Guardar Detalle";
            this.btndetalle.ToolTipText = "F3";
            this.btndetalle.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // paneltotal
            // 
            this.paneltotal.Controls.Add(this.panelresultado);
            this.paneltotal.Controls.Add(this.panelalmacen);
            this.paneltotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneltotal.Location = new System.Drawing.Point(0, 33);
            this.paneltotal.Name = "paneltotal";
            this.paneltotal.Size = new System.Drawing.Size(1008, 619);
            this.paneltotal.TabIndex = 148;
            // 
            // panelresultado
            // 
            this.panelresultado.Controls.Add(this.groupControl7);
            this.panelresultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelresultado.Location = new System.Drawing.Point(310, 0);
            this.panelresultado.Name = "panelresultado";
            this.panelresultado.Size = new System.Drawing.Size(698, 619);
            this.panelresultado.TabIndex = 1;
            // 
            // panelalmacen
            // 
            this.panelalmacen.Controls.Add(this.groupControlalmacen);
            this.panelalmacen.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelalmacen.Location = new System.Drawing.Point(0, 0);
            this.panelalmacen.Name = "panelalmacen";
            this.panelalmacen.Size = new System.Drawing.Size(310, 619);
            this.panelalmacen.TabIndex = 0;
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControlalmacen.AppearanceCaption.Options.UseFont = true;
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel5);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 0);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControlalmacen.Size = new System.Drawing.Size(310, 619);
            this.groupControlalmacen.TabIndex = 144;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Imagenes";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.listView1);
            this.panel5.Controls.Add(this.toolStrip2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(12, 27);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(286, 580);
            this.panel5.TabIndex = 141;
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.HideSelection = false;
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.listView1.Location = new System.Drawing.Point(0, 43);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(286, 537);
            this.listView1.TabIndex = 148;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevoDetalle,
            this.toolStripSeparator6,
            this.btnsolicitud,
            this.toolStripSeparator7,
            this.btnguardar});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(286, 43);
            this.toolStrip2.TabIndex = 147;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.Image = Resource22.list_add;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(68, 40);
            this.bNuevoDetalle.Text = "Añadir";
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 43);
            // 
            // btnsolicitud
            // 
            this.btnsolicitud.Image = Resource22.edit_cut;
            this.btnsolicitud.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnsolicitud.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsolicitud.Name = "btnsolicitud";
            this.btnsolicitud.Size = new System.Drawing.Size(86, 40);
            this.btnsolicitud.Text = "Eliminar";
            this.btnsolicitud.Click += new System.EventHandler(this.btnsolicitud_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 43);
            // 
            // btnguardar
            // 
            this.btnguardar.Image = Resource22.media_floppy;
            this.btnguardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnguardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(75, 40);
            this.btnguardar.Text = "Guardar";
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Archivos JPG|*.jpg";
            // 
            // FrmParteImagen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 681);
            this.Name = "FrmParteImagen";
            this.Text = "Imagenes";
            this.Titulo = "Imagenes";
            this.Load += new System.EventHandler(this.FrmParteImagen_Load);
            this.Shown += new System.EventHandler(this.FrmParteImagen_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmParteImagen_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.paneltotal.ResumeLayout(false);
            this.panelresultado.ResumeLayout(false);
            this.panelalmacen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
