/*
 * Shows one incidence in a form and lets the user act on it: fill read-only fields from a view,
 * edit the description, turn the incidence into a work order, manage its attached photos, open the
 * related client, obra or work order, or delete it. Every query is keyed on id_inc. On load the
 * incidence is marked as seen, then recarga fills the fields and sets the buttons, and
 * carga_imagenes fills the imagenes collection and imageList1. carga_listview must run after
 * carga_imagenes, because each list item's ImageIndex is its position in imagenes. Each image
 * change repeats that pair of calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using System.IO;
using System.Web;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using TiendaComun;
using ControlFormulario;
using DevExpress.XtraEditors;

namespace galriVik.Obras

{
    public partial class FrmIncidenciaParte : FormBase
    {

        /// <summary>
        /// EXIF tag id that ExifRotate reads to learn how the camera was held when the photo was
        /// taken.
        /// </summary>
        private const int exifOrientationID = 0x0112; //274

        /// <summary>
        /// Key of the incidence shown. It stays -1 when the parameterless constructor is used.
        /// </summary>
        private int id_inc = -1;

        /// <summary>
        /// Shared between carga_imagenes, which loads it, and carga_listview, which walks it in the
        /// same order to assign image indexes.
        /// </summary>
        ErpIncidenciasImagenCollection imagenes = new ErpIncidenciasImagenCollection();

        public FrmIncidenciaParte(int incidencia)
        {

            InitializeComponent();
            id_inc = incidencia;
        }

        public FrmIncidenciaParte()
        {
            InitializeComponent();
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void FrmIncidenciaParte_Load(object sender, EventArgs e)
        {

            ErpIncidenciasParte inc = new ErpIncidenciasParte();
            // Reloaded from the table instead of the view because VistoCodEmpleado,
            // VistoRazonSocial and Alertado are written back below.
            inc.LoadByPrimaryKey(id_inc);

            // Only the first opening records a viewer: once VistoCodEmpleado has a value, later
            // openings leave the seen data unchanged.
            if (!inc.VistoCodEmpleado.HasValue)
            {

                inc.VistoCodEmpleado = mainSGI.DependActual;
                string nombre;
                // The current user's code is turned into an employee id, whose name is returned
                // through the out parameter and stored with the incidence.
                EmpleadosCN.Devuelve_datos_empleado(EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual), out nombre);
                inc.VistoRazonSocial = nombre;
                inc.Alertado = true;
                inc.Save();
            }

            // Fields first, then the image list, then the list view that indexes into it.
            recarga();
            carga_imagenes();
            carga_listview();
        }

        private void carga_imagenes()
        {
            imagenes.QueryReset();
            // Selects the images whose foreign key is this incidence. QueryReset clears conditions
            // left from an earlier call, so repeated reloads do not stack Where clauses.
            imagenes.Query.Where(imagenes.Query.ImagenIncidenciafk == id_inc);

            // Cleared before loading so a reload after adding or removing a photo does not keep
            // stale thumbnails.
            imageList1.Images.Clear();

            if (imagenes.Query.Load())
            {
                foreach (ErpIncidenciasImagen img in imagenes)
                {
                    // Rows without image bytes are skipped. A failure while adding an image is
                    // swallowed so one bad photo does not stop the rest from loading.
                    if (img.ImagenFoto != null)
                    {
                        Image albumImage = Funciones.byteArrayToImage(img.ImagenFoto);
                        ExifRotate(albumImage);
                        try
                        {
                            imageList1.Images.Add(albumImage);
                        }
                        catch { }
                    }
                }
            }
            // Thumbnails are shown at 200 by 200 pixels in the large-icon list view.
            imageList1.ImageSize = new Size(200, 200);
        }

        /// <summary>
        /// Turns the image in place according to its EXIF orientation value. An image without the
        /// tag makes GetPropertyItem throw, which the empty catch absorbs, so the image is left as
        /// it is.
        /// </summary>
        private void ExifRotate(Image img)
        {
            try
            {
                PropertyItem pi = img.GetPropertyItem(exifOrientationID);
                // The orientation is read from the first two bytes of the property value as an
                // unsigned 16-bit number.
                int orientationValue = BitConverter.ToUInt16(pi.Value, 0);
                RotateFlipType rotateFlipType = RotateFlipType.RotateNoneFlipNone;
                // Values 3 and 4 need a half turn, 5 and 6 a quarter turn, 7 and 8 three quarters.
                // Values 1 and 2 need no turn.
                if (orientationValue == 3 || orientationValue == 4)
                    rotateFlipType = RotateFlipType.Rotate180FlipNone;
                else if (orientationValue == 5 || orientationValue == 6)
                    rotateFlipType = RotateFlipType.Rotate90FlipNone;
                else if (orientationValue == 7 || orientationValue == 8)
                    rotateFlipType = RotateFlipType.Rotate270FlipNone;
                // The mirrored orientations add a horizontal flip. In RotateFlipType, OR-ing
                // RotateNoneFlipX onto a rotation gives the matching FlipX member. For example,
                // value 5 gives Rotate90FlipNone | RotateNoneFlipX, which is Rotate90FlipX, and
                // value 2 gives RotateNoneFlipX alone.
                if (orientationValue == 2 || orientationValue == 4 ||
                    orientationValue == 5 || orientationValue == 7)
                    rotateFlipType |= RotateFlipType.RotateNoneFlipX;
                if (rotateFlipType != RotateFlipType.RotateNoneFlipNone)
                    img.RotateFlip(rotateFlipType);
            }
            catch
            { 
         
            }
       
        }

        /// <summary>
        /// Builds one large-icon item per loaded image. Each item's ImageIndex points into
        /// imageList1, and its Tag holds the image id as text.
        /// </summary>
        private void carga_listview()
        {
            listView1.Items.Clear();
            listView1.View = View.LargeIcon;
            listView1.LargeImageList = imageList1;
            int posicion = 0;
            foreach (ErpIncidenciasImagen img in imagenes)
            {
                ListViewItem item = new ListViewItem();
                item.ImageIndex = posicion;
                posicion++;
                // btnsolicitud_Click and btnguardar_Click parse this Tag back with int.Parse to
                // reload the image row. A missing id becomes "0".
                item.Tag = img.ImagenId.GetValueOrDefault().ToString();

                listView1.Items.Add(item);
            }
            listView1.Refresh();
        }

        void establece_fijos(int dimensiones, ErpMedidaDetalleCollection d, ErpProducto prod)
        {

        }

        void recarga()
        {

            ErpVistaIncidenciasPartes inc = new ErpVistaIncidenciasPartes();
            // Reads the joined view, which carries the client, obra, series and work-order data
            // for this incidence. If no row matches, every field keeps its previous text.
            inc.Query.Where(inc.Query.Numero == id_inc);

            if (inc.Query.Load())
            {

                editcod.Text = inc.Numero.ToString();
                edtcodclt.Text = inc.ObraCodCliente.ToString();
                edtnomclt.Text = inc.ObraClirazonSocial;
                // A missing date shows as the short date of DateTime.MinValue.
                editfecha.Text = inc.Fecha.GetValueOrDefault().ToShortDateString();

                editserie.Text = inc.Serie;
                edtinomserie.Text = inc.Serienombre;
                EDTIDSERIE.Text = inc.IncidenciaSerieFk.GetValueOrDefault().ToString();
                // With no work order linked, the field shows "No Asignado" instead of a number.
                if (inc.Parte.HasValue) edtparte.Text = inc.Parte.GetValueOrDefault().ToString();
                else edtparte.Text = "No Asignado";
                edtobra.Text = inc.ObraNombre;
                editapart.Text = inc.Apartado;
                edtestado.Text = inc.Estado;
                edtdescripcion.Text = inc.Descripcion;
                edtcontacto.Text = inc.Contacto;
                edttelefono.Text = inc.Telefono;

                // Once a work order exists, only "Ir a Parte" stays enabled. Generating another
                // order, deleting the incidence and saving the detail are turned off. Without a
                // work order the enabled states are reversed.
                if (inc.Parte.HasValue)
                {
                    eRP_CLIENTEBindingNavigatorSaveItem.Enabled = false;
                    btnirparte.Enabled = true;
                    btneliminar.Enabled = false;
                    btndetalle.Enabled = false;
                }
                else
                {
                    eRP_CLIENTEBindingNavigatorSaveItem.Enabled = true;
                    btnirparte.Enabled = false;
                    btneliminar.Enabled = true;
                    btndetalle.Enabled = true;
                }
            }
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }



        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {

            // Validate runs validation on the focused control, so a failed check stops the order
            // from being created.
            if (!Validate())
            {
                return;
            }


            //guardamos los cambios introducidos 
            ErpIncidenciasParte inc = new ErpIncidenciasParte();
            // The description is saved before the view is read, so the text sent to the work order
            // is what is on screen now.
            inc.LoadByPrimaryKey(id_inc);
            inc.IncidenciaDescripcion = edtdescripcion.Text.Trim();
            inc.Save();

            ErpVistaIncidenciasPartes vista = new ErpVistaIncidenciasPartes();
            vista.Query.Where(vista.Query.Numero == id_inc);
           

            if (vista.Query.Load())
            {
                //sustituir los saltos de linea

                char[] delimiterChars = { '\n' };
                // Lines are split only on '\n', and the empty pieces from consecutive breaks are
                // dropped. For example, "a\n\nb" yields "a<br>b<br>", so blank lines do not reach
                // the work order.
                string[] words = vista.Descripcion.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);

                
                string descripcion = "";

                foreach (string s in words)
                {
                    // Each line is HTML-encoded before "<br>" is appended, so markup typed by the
                    // user ends up as text in the work order. Example: "a<b" followed by "c"
                    // becomes "a&lt;b<br>c<br>".
                    descripcion += HttpUtility.HtmlEncode(s) + "<br>";
                }

               // Returns the new work order's number, or -1 when creation fails.
               int nParte= PartesAvisoCN.CraPartesdeIncidencia(vista, descripcion);

                if (nParte != -1)
                {

                    // The new work order opens in a modal form, which is disposed once it is
                    // closed.
                    PartesAviso.frmFichaParteAviso frm = new PartesAviso.frmFichaParteAviso(nParte, -1);

                    frm.bNuevo = false;
                    posicionForm(frm, true);
                    frm.ShowDialog(this);
                    frm.Dispose();
                }
                else
                {

                    mbox.msgbox("Error al Crear el Parte", false);
                 }

                // Runs on both success and failure, so the work-order field and the button states
                // reflect whether an order now exists.
                recarga();

            }
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnanadir_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Escape closes the form and is marked handled so it is not processed further.
        /// </summary>
        private void FrmIncidenciaParte_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void edtpaq_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

        }

        private void gridView4_Click(object sender, EventArgs e)
        {

        }

        private void edtpaq_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {

        }

        private void edtpaq_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void FrmIncidenciaParte_Shown(object sender, EventArgs e)
        {
        }

        private void btnanadir_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void btnanadir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }

        private void btnanadir_Click_1(object sender, EventArgs e)
        {
        }

        private void edtpaq_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
        }

        private void edtpaq_Enter(object sender, EventArgs e)
        {
        }

        private void edtpieza_Enter(object sender, EventArgs e)
        {

        }

        private void edtcv_Enter(object sender, EventArgs e)
        {
        }

        private void btnanadir_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void editfija2_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == openFileDialog1.ShowDialog())
            {
                if (openFileDialog1.FileName.Trim().Length > 0)
                {

                    if (MessageBox.Show("¿Desea añadir la imagen seleccionada?", "Añadir Imagen", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {


                        System.IO.FileInfo fileBytes = new System.IO.FileInfo(openFileDialog1.FileName.Trim());
                        // Integer division to kilobytes. The limit of 10240 KB is 10 MB: a file of
                        // 10,485,760 bytes gives 10240 and passes, while 10,486,784 bytes gives
                        // 10241 and is rejected.
                        long nKb = fileBytes.Length / 1024;
                        // En KB
                        if (nKb > 10240)
                        {
                            MessageBox.Show("El tamaño de la imagen es superior a 10 Megas, reduzcalá antes de incluirla en el programa");
                            return;
                        }

                        ErpIncidenciasParte inc = new ErpIncidenciasParte();
                        inc.LoadByPrimaryKey(id_inc);

                        ErpIncidenciasImagen img = new ErpIncidenciasImagen();
                        // The file is decoded as an image and stored as bytes linked to this
                        // incidence. The image is not rotated here; EXIF rotation is applied each
                        // time it is displayed or exported.
                        img.ImagenFoto=Funciones.ImageToByte(Image.FromFile(openFileDialog1.FileName.Trim()));
                        img.ImagenIncidenciafk = id_inc;
                        img.Save();

                        // Both reloads are needed so the new image gets a thumbnail and a list
                        // item with a matching index.
                        carga_imagenes();
                        carga_listview();
                    }


                }
                else
                {

                    MessageBox.Show("No se ha seleccionado ningún archivo");
                }

            }
        }

        private void gridView9_DoubleClick(object sender, EventArgs e)
        {

        }
        private void btnsolicitud_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one item is selected, and it is the one deleted.
            if (listView1.SelectedItems.Count > 0)
            {


                if (MessageBox.Show("¿Está seguro de eliminar la imagen seleccionada?", "Eliminar Imagen", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    ListViewItem item = listView1.SelectedItems[0];
                    ErpIncidenciasImagen img = new ErpIncidenciasImagen();
                    // Deletion only happens when the row for the Tag's id still exists, and the
                    // list is refreshed afterwards.
                    if (img.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                    {
                        img.MarkAsDeleted();
                        img.Save();
                        carga_imagenes();
                        carga_listview();
                    }
                }
            }
        }

        void recarga_modo()
        {
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void textEdit6_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void textEdit5_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves only the edited description. Unlike the "Generar Parte" button, it creates no work
        /// order.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ErpIncidenciasParte inc = new ErpIncidenciasParte();
            inc.LoadByPrimaryKey(id_inc);

            inc.IncidenciaDescripcion = edtdescripcion.Text.Trim();
            inc.Save();

            mbox.msgbox("Detalle Actualizado", false);
        }

        private void btnirparte_Click(object sender, EventArgs e)
        {
            ErpIncidenciasParte inc = new ErpIncidenciasParte();
            inc.LoadByPrimaryKey(id_inc);


            // Opens the linked work order, or id 0 if none is set. When that form returns Abort,
            // the fields and buttons are reloaded.
            PartesAviso.frmFichaParteAviso frm = new PartesAviso.frmFichaParteAviso(inc.IncidenciaParteFk.GetValueOrDefault(), -1);

            frm.bNuevo = false;
            posicionForm(frm, true);

            if (frm.ShowDialog(this)==DialogResult.Abort) { recarga(); }
            ;
            
        }

        /// <summary>
        /// Centres the given form on the screen before it is shown.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            Form frm = (Form)formu;

            frm.StartPosition = FormStartPosition.CenterScreen;
        }

        private void btnircliente_Click(object sender, EventArgs e)
        {
            // Nothing happens when the client code is blank. Otherwise the client is looked up by
            // code and its id is passed to the client form.
            if (edtcodclt.Text.Trim() != "")
            {

                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo == edtcodclt.Text.Trim());

                if (cliente.Query.Load())
                {

                    int clienteid = cliente.ClienteId.Value;

                    Clientes.frmNuevoCliente2 clie = new Clientes.frmNuevoCliente2(cliente.ClienteId.Value, true);
                    clie.ShowDialog();
                    clie.Dispose();
                }

            }


        }

        private void btnirobra_Click(object sender, EventArgs e)
        {
            // The view is reloaded to get the obra id, which is 0 when it is null.
            ErpVistaIncidenciasPartes inc = new ErpVistaIncidenciasPartes();
            inc.Query.Where(inc.Query.Numero == id_inc);

            if (inc.Query.Load())
            {
                frmAdministracionObrasNew frm = new frmAdministracionObrasNew(inc.ObraId.GetValueOrDefault(), "");
                frm.ShowDialog();
                frm.Dispose();

            }

        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            //antes de borrar preguntamos si está seguro
            if (mbox.msgbox("¿ Deseas Eliminar la Incidencia ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {

                //comprobanos si también tiene imágenes, si es así los borramos

                ErpIncidenciasImagenCollection imgs = new ErpIncidenciasImagenCollection();

                // Images that point to this incidence are deleted before the incidence itself, so
                // no image row is left referring to a removed record.
                imgs.Query.Where(imgs.Query.ImagenIncidenciafk == id_inc);

                if (imgs.Query.Load())
                {
                    imgs.MarkAllAsDeleted();
                    imgs.Save();

                }

                 ErpIncidenciasParte inc = new ErpIncidenciasParte();
                 inc.LoadByPrimaryKey(id_inc);

                 inc.MarkAsDeleted();
                 inc.Save();

                 // Setting DialogResult on a modal form closes it, and Abort tells the caller the
                 // incidence is gone.
                 DialogResult = DialogResult.Abort;
               
               

            }

        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // The photo is only exported after a folder is chosen. Cancelling the dialog
                // returns without writing anything.
                string ruta = "";
                folderBrowserDialog1.Description = "Seleccione un directorio";
                folderBrowserDialog1.RootFolder = Environment.SpecialFolder.Desktop;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    ruta = folderBrowserDialog1.SelectedPath;
                }
                else
                {
                    return;
                }

                ListViewItem item = listView1.SelectedItems[0];
                ErpIncidenciasImagen img = new ErpIncidenciasImagen();
                if (img.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                {

                    // The file name comes from the image id. For example, folder C:\Temp and id 42
                    // give C:\Temp\img42.jpg.
                    string path = ruta + "\\img" + img.ImagenId.ToString() + ".jpg";

                    // An existing file with that name is deleted first, so each export replaces
                    // the previous one for that image.
                    if (System.IO.File.Exists(path))
                    {
                        System.IO.File.Delete(path);
                    }


                    Image albumImage = Funciones.byteArrayToImage(img.ImagenFoto);
                    // The photo is turned upright according to its EXIF orientation before it is
                    // written to disk.
                    ExifRotate(albumImage);
                    albumImage.Save(path);
                }
            }
        }

        private void edtdescripcion_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) mcontrol(1);
        }
    }
}
