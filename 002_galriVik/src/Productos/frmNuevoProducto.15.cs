/*
 * Part of the product editing form. It manages the product's image gallery: image records are
 * loaded in stored order, their files are read from the server's per-company images folder into
 * imageList1, and they are shown in listView1, where they can be moved, deleted, added and saved
 * back. The rest of the file validates the measure-unit, remnant-article, classification and date
 * fields, and opens side dialogs such as tags, provisioning, statistics, departments, barcodes and
 * the rich-text editors. LImagenes, LImgBorrar, imageList1 and m_iProductoId are state shared by
 * these handlers. carga_imagenes must run before carga_listview, because each list item points
 * into imageList1 by position. Handlers that need a product id first call guarda_todo when
 * m_iProductoId is 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Data;
using System.Windows.Forms;
using galriVik.Genericas;
using TiendaComun;
using TiendaDatos;
using System.Drawing;
using BusinessObjects;
using TiendaNegocio;
using TiendaNegocioAlmacen;
namespace galriVik.Productos
{
    public partial class frmNuevoProducto : ControlFormulario.FormBase
    {
        private void ultraGroupBox6_Click(object sender, EventArgs e)
        {
          
        }
        private void checkBoxNoTocarMargen_Click(object sender, EventArgs e)
        {
            // Shows the margin note only while the "don't touch margin" box is checked, and hides
            // it again when the box is cleared.
            if (checkBoxNoTocarMargen.Checked == true)
            {
                labelNotaMargen.Visible = true;
            }
            else
            {
                labelNotaMargen.Visible = false;
            }
        }

        private void ultraGroupBox3_Click(object sender, EventArgs e)
        {

        }

        private void btnetiquetas_Click(object sender, EventArgs e)
        {
            // Opens the tag editor for the current product id and disposes the dialog once it
            // closes.
            frmadmtagsproductos frm = new frmadmtagsproductos(m_iProductoId);
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// One in-memory gallery entry. LImagenes keeps these entries in the order shown, and that
        /// order is what button5_Click writes back to the database.
        /// </summary>
        public struct imagenes 
        {
            public int imagenid;
            public int productoid;
            /// <summary>
            /// Either the entry's 1-based position at load time, or 0 when the stored Orden was 0
            /// or null.
            /// </summary>
            public int orden;
            /// <summary>
            /// Index of this picture in imageList1. It is also stored as the list item's Tag, and
            /// busca searches by it.
            /// </summary>
            public int img_orden;
            /// <summary>
            /// Series key, or -1 when the image has no series attached.
            /// </summary>
            public int serie_fk;
        }
        /// <summary>
        /// Rebuilds LImagenes and imageList1 from the image rows of one product, sorted by Orden.
        /// Pending deletions are discarded, because LImgBorrar is cleared as well.
        /// </summary>
        private void carga_imagenes(int producto_id)
        {
            LImagenes.Clear();
            LImgBorrar.Clear();
            ErpProductoImagenesCollection ecol = new ErpProductoImagenesCollection();
            // Only rows of this product are loaded. The ascending Orden sort decides both the
            // display order and the imageList index each picture gets.
            ecol.Query.Where(ecol.Query.ProductoId == producto_id);
            ecol.Query.OrderBy(ecol.Query.Orden.Ascending);
            ecol.Query.Load();
            int orden=1;
            int order_listview=0;
            // The picture list is emptied so that img_orden values restart at 0 and line up with
            // the new imageList1 contents.
            imageList1.Images.Clear();
            foreach (ErpProductoImagenes ep in ecol)
            {
                String subdirectorio = mainSGI.RutaServidor+ "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString();
                 // File names follow the pattern {productId}-{imageId}.jpg inside the company's
                 // folder, the same names button3_Click writes when it adds an image.
                 string ficheroorigen = subdirectorio + "\\"+ep.ProductoId.ToString() + "-" + ep.ImagenId.ToString() + ".jpg";
                // The file is opened and decoded before the try block, so only the list-building
                // steps below are covered by the catch.
                Image imagen = Image.FromStream(ReadFile(ficheroorigen ));
                try
                {
                    imagenes _imagenes;
                    _imagenes = new imagenes() ;
                    imageList1.Images.Add(imagen);
                   
                        _imagenes.imagenid = (int)ep.ImagenId;
                        _imagenes.productoid = (int)ep.ProductoId;
                        // A stored non-zero Orden is replaced by the running position. For
                        // example, rows with Orden 10, 0 and 12 give orden 1, 0 and 3, and
                        // img_orden 0, 1 and 2.
                        if (ep.Orden.GetValueOrDefault() != 0)
                            _imagenes.orden = orden;
                        else
                            _imagenes.orden = ep.Orden.GetValueOrDefault();
                        _imagenes.img_orden = order_listview;
                        // A zero or missing series key becomes -1, the marker carga_listview
                        // checks before trying to load a series.
                        if (ep.NumSerieFk.GetValueOrDefault() != 0)
                            _imagenes.serie_fk = ep.NumSerieFk.GetValueOrDefault();
                        else
                        _imagenes.serie_fk = -1;
                      LImagenes.Add(_imagenes);
                }
                catch
                {

                }
                 // Both counters advance for every row, even when the catch was hit, so positions
                 // keep counting rows rather than successful entries.
                 orden ++;
                 order_listview++;
            }
            // Every thumbnail is shown at 150x150.
            imageList1.ImageSize = new Size(150,150);
        }
        /// <summary>
        /// Redraws listView1 from LImagenes in list order. Item i therefore matches LImagenes[i],
        /// and the move and delete handlers depend on that match.
        /// </summary>
        private void carga_listview()
        {
            // One series object is reused for all items and reset before each primary-key load.
            ErpProductoSerie es = new ErpProductoSerie();
            listView1.Items.Clear();
            listView1.View = View.LargeIcon; 
            listView1.LargeImageList = imageList1;
            foreach(imagenes im in LImagenes)
            {
                ListViewItem l = new ListViewItem();

                l.ImageIndex = im.img_orden;
                // The series number is added to the caption only when the entry has a series and
                // that series row still loads. Otherwise the caption is just productId-imageId.
                if (im.serie_fk != -1)
                {
                    es.QueryReset();
                    if (es.LoadByPrimaryKey(im.serie_fk))
                        l.Text = im.productoid.ToString() + "-" + im.imagenid.ToString() + "\r\n Serie( " + es.ProdSerieNumSerie + ")";
                    else
                        l.Text = im.productoid.ToString() + "-" + im.imagenid.ToString();
                }
                else             
                    l.Text = im.productoid.ToString() + "-" + im.imagenid.ToString();

                // The Tag holds the imageList index, which busca uses to find the matching
                // LImagenes entry.
                l.Tag = im.img_orden;
                listView1.Items.Add(l);
             
            }
            listView1.Refresh();
        }

        /// <summary>
        /// Opens the file read-only and returns the open stream, which carga_imagenes passes
        /// straight to Image.FromStream.
        /// </summary>
        private Stream ReadFile(string sPath)
        {
            //Crear un objeto FileInfo en función de la ruta del documento para identificar el tamaño del documento.
            FileInfo fInfo = new FileInfo(sPath);

            //Identificar el tamaño del archivo
            long numBytes = fInfo.Length;
           
            //Abrir un  FileStream para leer el archivo (documento) especificado.
            FileStream fStream = new FileStream(sPath, FileMode.Open, FileAccess.Read);
            return fStream;

        }

        /// <summary>
        /// Moves the selected picture one place earlier, in memory only, until button5_Click saves
        /// the order. The first item has no earlier place, so index 0 is skipped.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count> 0)
            {
                ListViewItem l = listView1.SelectedItems[0];
                if (l.Index > 0)
                {
                    // The comparison with the Tag tells a real match from the default struct busca
                    // returns when nothing matches.
                    imagenes img = busca((int)l.Tag);
                   if (img.img_orden == (int)l.Tag)
                    {
                        // insertamos en la posicion anterior
                        int index = l.Index;
                        // The removal uses the item's list position, which equals its LImagenes
                        // position because carga_listview adds the items in list order. For
                        // example, with A,B,C and B selected, the list becomes B,A,C.
                        LImagenes.RemoveAt(index);
                        
                        LImagenes.Insert(index - 1, img);
                    }
                    carga_listview();
                }
            }
        }

        private void eRP_PRODUCTOBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Looks up the typed storage-classification code. On a hit, the stored code and its
        /// description are shown. On a miss, the code is cleared and "Sin Clasificación" is shown,
        /// and an empty field gets the same label.
        /// </summary>
        private void editcodclasi_Validating(object sender, CancelEventArgs e)
        {
            if (editcodclasi.Text.Trim() != "")
            {
                ErpClasificacionAlmacen clasi = new ErpClasificacionAlmacen();

                clasi.Query.Where(clasi.Query.ClasAlmCodigo == editcodclasi.Text.Trim());
                if (clasi.Query.Load())
                {
                    editcodclasi.Text = clasi.ClasAlmCodigo;
                    editnombreclas.Text = clasi.ClasAlmDescripcion;
                }
                else
                {
                    editcodclasi.Text = "";
                    editnombreclas.Text = "Sin Clasificación";
                }
            }
            else
                editnombreclas.Text = "Sin Clasificación";
         
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Provisioning requires the APROVISIONAMIENTO permission. A new product is saved first
            // so that the summary form opens on a stored code.
            if( ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual,"APROVISIONAMIENTO"))
            {
                if (m_iProductoId == 0)
                {
                    if (guarda_todo() == false)
                        return;
                }
               galriVik.Almacenes.Aprovisionamiento.frmPRAResumen frm = new galriVik.Almacenes.Aprovisionamiento.frmPRAResumen(producto_codigoTextBox.Text.Trim());
                frm.ShowDialog(); frm.Dispose();
                // After the summary form closes, recarga_pra refreshes the form's provisioning
                // data.
                recarga_pra();
            }
            else
                MessageBox.Show("Sin Permiso");
        }

        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            // The yearly statistics open only if saving succeeds. They get a one-element list with
            // this product's code, plus "-1" as the second argument.
            if (guarda_todo() == true)
            {
                List<string> prod = new List<string>();
                prod.Add(producto_codigoTextBox.Text.Trim());
                Frmestadisticasanuales frm = new Frmestadisticasanuales(prod, "-1");
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void linkLabel2_Click(object sender, EventArgs e)
        {
            

            
        }

        /// <summary>
        /// Opens the HTML editor on the first rich-text field with the bound product's code. The
        /// edited content is read back from fe.contenido after the dialog closes.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { TiendaDatos.ProductosDS.ERP_PRODUCTORow eProd = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((System.Data.DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
            frmRichEditor fe = new frmRichEditor(richEditControl1.HtmlText,eProd.producto_codigo);
            fe.WindowState = FormWindowState.Maximized;
            fe.ShowDialog(this);
            fe.Dispose();
            richEditControl1.HtmlText = fe.contenido;
            // EndEdit pushes pending binding changes into the current ERP_PRODUCTO row.
            eRP_PRODUCTOBindingSource.EndEdit();
            richEditControl1.Focus();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The form's validation must pass before this editor opens. If any validating handler
            // cancels, the editor is not opened.
            if (!this.Validate())
                return;
            TiendaDatos.ProductosDS.ERP_PRODUCTORow eProd = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((System.Data.DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
            frmRichEditor fe = new frmRichEditor(richEditControl2.HtmlText,eProd.producto_codigo);
            fe.WindowState = FormWindowState.Maximized;
            fe.ShowDialog(this);
            fe.Dispose();
            richEditControl2.HtmlText = fe.contenido;
            richEditControl2.Focus();
        }
        /// <summary>
        /// Linear search of LImagenes for the entry whose img_orden equals the tag. If none
        /// matches, a default struct with every field 0 is returned.
        /// </summary>
        private imagenes busca(int tag)
        {
            imagenes img=new imagenes();
            for (int i=0;i< LImagenes.Count;i++ )
            {
                 imagenes imgs = LImagenes[i];
                if (imgs.img_orden == tag)
                {
                    img = imgs;
                    break;
                }
            }
            return img;
        }

        /// <summary>
        /// Same editor flow as the other rich-text links, applied to the third rich-text field.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TiendaDatos.ProductosDS.ERP_PRODUCTORow eProd = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((System.Data.DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
            frmRichEditor fe = new frmRichEditor(richEditControl3.HtmlText, eProd.producto_codigo);
            fe.WindowState = FormWindowState.Maximized;
            fe.ShowDialog(this);
            fe.Dispose();
            richEditControl3.HtmlText = fe.contenido;
            richEditControl3.Focus();
        }

        /// <summary>
        /// Text that Convert.ToDateTime cannot parse is cleared rather than blocking focus, since
        /// e.Cancel is never set.
        /// </summary>
        private void edtfechadisp_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime valor;
                valor = Convert.ToDateTime(edtfechadisp.Text);
            }
            catch
            {
                edtfechadisp.Text = "";
            }
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            // The movement history opens only when the row for m_iProductoId is found and its code
            // exists in the database according to ProductoCN.ExisteCodigo.
            TiendaDatos.ProductosDS.ERP_PRODUCTORow eProd = productosDS.ERP_PRODUCTO.FindByproducto_id(m_iProductoId);
            if (ProductoCN.ExisteCodigo(eProd.producto_codigo))
            {
                frmMovimientosProducto frm = new frmMovimientosProducto(eProd.producto_codigo);
                frm.ShowDialog();
                frm.Dispose();
            }
        }
        
        /// <summary>
        /// After confirmation, removes the selected picture from LImagenes and queues it in
        /// LImgBorrar. button5_Click then runs straight away, so the deletion and the new order are
        /// saved at once.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("¿Está seguro de eliminar la imagen seleccionada?", "Eliminar Imagen", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    ListViewItem l = listView1.SelectedItems[0];
                    if (l.Index < listView1.Items.Count)
                    {
                        imagenes img = busca((int)l.Tag);
                        if (img.img_orden == (int)l.Tag)
                        {
                            int index = l.Index;
                            LImagenes.RemoveAt(index);
                            // The entry is remembered so that button5_Click can delete its
                            // database row. The code here does not delete the .jpg file.
                            LImgBorrar.Add(img);
                        }
                        carga_listview();

                        button5_Click(sender, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selected picture one place later in memory. For example, with A,B,C and A
        /// selected, A is removed (leaving B,C) and reinserted at position 1, giving B,A,C.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            
            if (listView1.SelectedItems.Count> 0)
            {
                ListViewItem l = listView1.SelectedItems[0];
                if (l.Index < listView1.Items.Count)
                {
                  imagenes img = busca((int)l.Tag);
                  if (img.img_orden == (int)l.Tag)
                    {
                        int index = l.Index;
                        LImagenes.RemoveAt(index);
                        LImagenes.Insert(index + 1, img);
                    }
                    carga_listview();
                }   
            }
        }

        /// <summary>
        /// Validates the remnant-article code. The code is first expanded with
        /// ProductoCN.remplaza_asterico to the configured product code length, then converted by
        /// Funciones_Estandar.devuelve_cod_articulo_new, whose result replaces the text unless it
        /// is "-1".
        /// </summary>
        private void editretal_Validating(object sender, CancelEventArgs e)
        {
            if (editretal.Text.Trim() != "")
            {
                editretal.Text=ProductoCN.remplaza_asterico(editretal.Text, EmpresaData.LONCODPRODUCTO);



                string codigo=Funciones_Estandar.devuelve_cod_articulo_new( editretal.Text.Trim(),1);
                if (codigo!="-1")
                    editretal.Text = codigo;

                ErpProducto prod = new ErpProducto();

                prod.Query.Where(prod.Query.ProductoCodigo == editretal.Text);
                // The article is accepted only if it exists, has a unit of measure, and that unit
                // is not marked as a complete piece. Any other case shows a message, cancels
                // validation, clears the description and unit fields, and resets the minimums and
                // multiples.
                if (prod.Query.Load())
                {
                    if (prod.ProductoUnidadMedida.GetValueOrDefault() != 0)
                    {
                        ErpUnidadMedida med = new ErpUnidadMedida();
                        if (med.LoadByPrimaryKey(prod.ProductoUnidadMedida.GetValueOrDefault() ))
                        {
                            if (med.MedidaPiezaCompleta.GetValueOrDefault() == false)
                            {
                                edtdesart.Text = prod.ProductoDescripcion;
                                labeltextmed.Text = med.MedidaCodigo;
                                ErpMedidaDetalleCollection mc = new ErpMedidaDetalleCollection();
                                mc.Query.Where(mc.Query.MedidadetalleMedidafk == prod.ProductoUnidadMedida.GetValueOrDefault());
                                // The number of detail rows of the article's unit, together with
                                // the rows themselves, decides the minimums and multiples shown on
                                // the form.
                                if (mc.Query.Load())
                                {
                                    int cntrcol = mc.Count;
                                    establece_minimosYmultiplos(cntrcol, mc);

                                }
                            }
                            else
                            {
                                MessageBox.Show("Artículo No Comfigurado Para Retal");
                                e.Cancel = true;
                                edtdesart.Text = "";
                                labeltextmed.Text = "";
                                editretal.Focus();
                                establece_minimosYmultiplos(0, null);
                            }
                        }

                    }
                    else
                    {
                        MessageBox.Show("Artículo No Comfigurado Para Retal");
                        e.Cancel = true;
                        edtdesart.Text = "";
                        labeltextmed.Text = "";
                        editretal.Focus();
                        establece_minimosYmultiplos(0, null);
                    }
                }
                else
                {
                    MessageBox.Show("Artículo no encontrado");
                    e.Cancel = true;
                    edtdesart.Text = "";
                    labeltextmed.Text = "";
                    editretal.Focus();
                    establece_minimosYmultiplos(0, null);
                }
            }
            else
            {
                establece_minimosYmultiplos(0, null);
                edtdesart.Text = "";
                labeltextmed.Text = "";
            }
        }

        /// <summary>
        /// Validates the product's own unit of measure. Only a complete-piece unit enables the
        /// piece and remnant fields. Any other unit clears and disables them.
        /// </summary>
        private void editmedida_Validating(object sender, CancelEventArgs e)
        {
            if (editmedida.Text.Trim() != "")
            {

                ErpUnidadMedida med = new ErpUnidadMedida();

                med.Query.Where(med.Query.MedidaCodigo == editmedida.Text.Trim());
                if (med.Query.Load())
                {
                    editmedida.Text = med.MedidaCodigo;
                    edtdesmedida.Text = med.MedidaDescripcion;
                    if (med.MedidaPiezaCompleta.GetValueOrDefault() == true)
                    { editpieza.Enabled = true;
                    editretal.Enabled = true;
                    editpieza.Focus();
                    
                    }
                else
                    {
                        editpieza.Text = "0";
                        editretal.Text = "";
                        edtdesart.Text = "";
                        labeltextmed.Text = "";
                        editpieza.Enabled = false;
                        editretal.Enabled = false;
                    }

                    // If a remnant article is still filled in, its unit's details set the minimums
                    // and multiples. Otherwise, when remnants are disabled, the details of the
                    // unit just entered are used instead.
                    if (editretal.Text.Trim() != "")
                    {
                        ErpProducto prod = new ErpProducto();

                        prod.Query.Where(prod.Query.ProductoCodigo == editretal.Text.Trim());
                        if (prod.Query.Load())
                        {
                            editretal.Text = prod.ProductoCodigo;
                            edtdesart.Text = prod.ProductoDescripcion;
                            ErpUnidadMedida medart = new ErpUnidadMedida();
                            // The return value of this load is not checked, so the label shows
                            // whatever MedidaCodigo holds after the call.
                            medart.LoadByPrimaryKey(prod.ProductoUnidadMedida.GetValueOrDefault() );
                            labeltextmed.Text = medart.MedidaCodigo;


                            ErpMedidaDetalleCollection mc = new ErpMedidaDetalleCollection();
                            mc.Query.Where(mc.Query.MedidadetalleMedidafk == prod.ProductoUnidadMedida.GetValueOrDefault());
                            if (mc.Query.Load())
                            {
                                int cntrcol = mc.Count;
                                establece_minimosYmultiplos(cntrcol, mc);

                            }
                        }
                        else
                        {
                            establece_minimosYmultiplos(0, null);
                        }
                    }
                    else
                    {
                        // Remnant fields are disabled whenever the entered unit is not a complete
                        // piece, so in that case this branch applies the unit's own detail rows.
                        if (editretal.Enabled == false)
                        {
                            ErpMedidaDetalleCollection mc = new ErpMedidaDetalleCollection();
                            mc.Query.Where(mc.Query.MedidadetalleMedidafk == med.MedidaId.GetValueOrDefault());
                            if (mc.Query.Load())
                            {
                                int cntrcol = mc.Count;
                                establece_minimosYmultiplos(cntrcol, mc);
                            }
                        }
                        else
                            establece_minimosYmultiplos(0, null);
                    }

                }
                else
                {
                    // An unknown unit code clears every dependent field, disables the piece and
                    // remnant inputs, and resets the minimums. Unlike the remnant validator, it
                    // does not set e.Cancel.
                    editmedida.Text = "";
                    edtdesmedida.Text = "";
                    editpieza.Text = "0";
                    editretal.Text = "";
                    edtdesart.Text = "";
                    labeltextmed.Text = "";
                    editpieza.Enabled = false;
                    editretal.Enabled = false;
                    MessageBox.Show("Codigo Incorrecto");
                    editmedida.Focus();
                    establece_minimosYmultiplos(0, null);

                }
            }
            else
            {
                edtdesmedida.Text = "";
                editpieza.Text = "0";
                editretal.Text = "";
                edtdesart.Text = "";
                labeltextmed.Text = "";
                editpieza.Enabled = false;
                editretal.Enabled = false;
                establece_minimosYmultiplos(0, null);

            }

        }

        private void editpieza_EditValueChanged(object sender, EventArgs e)
        {
            
        
        
        }

        /// <summary>
        /// Department assignment works only when the departmental module flag is on. A new product
        /// is saved first, and the form reloads by code when the dialog returns OK.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            if (TiendaComun.KeyData.Ctrl_Depart == true)
            {
                if (m_iProductoId == 0)
                {
                    if (guarda_todo() == false)
                        return;
                }
                List<int> sec_enviar = new List<int>();
                sec_enviar.Add(m_iProductoId);
                FrmAsignaDepartamentos frmasigdep = new FrmAsignaDepartamentos(sec_enviar);
                if (frmasigdep.ShowDialog() == DialogResult.OK)
                    Recarga(producto_codigoTextBox.Text);



                frmasigdep.Dispose();
            }
            else
            {
                MessageBox.Show("No Habilitado Modulo departamental");
            }
        }

        /// <summary>
        /// Adds an image to a saved product. A new product is saved first, because the image row
        /// and its file name both need m_iProductoId.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (m_iProductoId == 0)
            {
                if (guarda_todo() == false)
                    return;
            }

           
           
            if (System.Windows.Forms.DialogResult.OK == openFileDialog1.ShowDialog())
            {
                if (openFileDialog1.FileName.Trim().Length > 0)
                {
                    FileInfo f = new FileInfo(openFileDialog1.FileName.Trim());
                    // The size is checked in kilobytes against 5*1024 KB. For example, a
                    // 6,000,000-byte file is 5859 KB, which is over 5120, so it is rejected.
                    long valor = f.Length / 1024;
                    if (valor > 5*1024)
                    {
                        MessageBox.Show("El tamaño de la imagen es superior a 2 Megas, reduzcalá antes de incluirla en el programa");
                        return;
                    }

                    bool tiene_serie=false;
                    int num_serie_dev=-1;
                    // A series is asked for only when the coche.cfg configuration exists, and it
                    // is attached only if that dialog returns Yes.
                    bool existecfg=ControlFormulario.FormBase.Existe_cfg("coche.cfg");
                    if (existecfg == true)
                    {
                        frmAsignaSerieImagen frmasig = new frmAsignaSerieImagen(producto_codigoTextBox.Text);
                        frmasig.ShowDialog();
                        frmasig.Dispose();
                        if (frmasig.DialogResult == System.Windows.Forms.DialogResult.Yes)
                        {
                            tiene_serie = true;
                            num_serie_dev = frmasig.dev_num_serie;
                        }

                    }
                    ErpProductoImagenes eimag = new ErpProductoImagenes();
                 
                    eimag.ProductoId = m_iProductoId;
                    // The new row's Orden is the current count plus 10. After button5_Click has
                    // numbered the images 1..n, this places the new one after all of them.
                    eimag.Orden = LImagenes.Count +10;
                    if (tiene_serie == true)
                    {
                        eimag.NumSerieFk = num_serie_dev;

                    }
                    // The row is saved before the file is written, because the saved ImagenId
                    // becomes part of the file name.
                    eimag.Save();

                    // guardamos el archivo
                    if (es_imagen_32_bits(openFileDialog1.FileName.Trim()))
                    {
                        // Images that es_imagen_32_bits flags are cloned to 24-bit RGB before they
                        // are written. All other files are copied unchanged under the .jpg name.
                        Bitmap bm = new Bitmap(openFileDialog1.FileName.Trim());
                        Bitmap cloneBitmap = bm.Clone(
                            new Rectangle(0, 0, bm.Width, bm.Height),
                            System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                        cloneBitmap.Save(mainSGI.RutaServidor + "\\imagenes\\" + EmpresaData.Empresa.ToString() + "\\"  + m_iProductoId.ToString() + "-" + eimag.ImagenId.ToString() + ".jpg");
                    }
                    else
                    {
                        File.Copy(openFileDialog1.FileName.Trim(), mainSGI.RutaServidor + "\\imagenes\\" + EmpresaData.Empresa.ToString() + "\\" + m_iProductoId.ToString() + "-" + eimag.ImagenId.ToString() + ".jpg");
                    }
                    // The gallery is reloaded from the database so that the new image gets its
                    // imageList index and appears in the list.
                    carga_imagenes(m_iProductoId);
                    carga_listview();
                    // Code 5 with the product id is queued through Inserta_En_Demonio, as
                    // button5_Click also does after saving the gallery.
                    Funciones_Estandar.Inserta_En_Demonio(5, m_iProductoId.ToString());
                }
                else
                {
                    MessageBox.Show("No se ha seleccionado ningún archivo");
                }
            }

        }

        /// <summary>
        /// If the offer end date is earlier than the start date, a message is shown and the end is
        /// set to the start. Any parse failure, such as an empty field, is silently ignored.
        /// </summary>
        private void producto_ofertaHastaDateEdit_Validated(object sender, EventArgs e)
        {
            try
            {
                 DateTime valorhasta= Convert.ToDateTime(producto_ofertaHastaDateEdit.Text);
                 DateTime valordesde = Convert.ToDateTime(producto_ofertaDesdeDateEdit.Text);
                 if (valorhasta < valordesde)
                 {
                     MessageBox.Show("Operación no valida,la fecha final de la oferta supera a la inicial");
                     producto_ofertaHastaDateEdit.EditValue = valordesde;

            }
        }
            catch
            {

            }
        }

        /// <summary>
        /// The same start/end check as the end-date handler. Here too, only the end date is
        /// changed, never the start date.
        /// </summary>
        private void producto_ofertaDesdeDateEdit_Validated(object sender, EventArgs e)
        {
            try
            {
                DateTime valorhasta = Convert.ToDateTime(producto_ofertaHastaDateEdit.Text);
                DateTime valordesde = Convert.ToDateTime(producto_ofertaDesdeDateEdit.Text);
                if (valorhasta < valordesde)
                {
                    MessageBox.Show("Operación no valida,la fecha final de la oferta supera a la inicial");
                    producto_ofertaHastaDateEdit.EditValue = valordesde;

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Saves the gallery. Entries in LImagenes get Orden 1, 2, 3... in their current order, and
        /// the counter advances only for rows that still load.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {

            int indice=1;
            foreach (imagenes i in LImagenes)
            {
                ErpProductoImagenes ep = new ErpProductoImagenes();
                if (ep.LoadByPrimaryKey(i.imagenid))
                {
                    ep.Orden = indice;
                    ep.Save();
                    indice++;
                }
            }
            imageList1.Images.Clear();
            listView1.Items.Clear();
            // Queued deletions are marked deleted and saved. The reload in carga_imagenes then
            // clears LImgBorrar, so each deletion runs only once.
            foreach (imagenes i in LImgBorrar)
            {
                ErpProductoImagenes ep = new ErpProductoImagenes();
                if (ep.LoadByPrimaryKey(i.imagenid))
                {
                    ep.MarkAsDeleted();
                    ep.Save();
                }
            }
            carga_imagenes(m_iProductoId);
            carga_listview();
            Funciones_Estandar.Inserta_En_Demonio(5, m_iProductoId.ToString());

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Validates the wood unit of measure. A known code enables the package checkbox and passes
        /// the unit's detail rows to establece_fijos. An unknown or empty code clears the
        /// description, unchecks and disables the package checkbox, and resets the fixed values.
        /// </summary>
        private void editmedidamadera_Validating(object sender, CancelEventArgs e)
        {

            if (editmedidamadera.Text.Trim() != "")
            {

                ErpUnidadMedida med = new ErpUnidadMedida();

                med.Query.Where(med.Query.MedidaCodigo == editmedidamadera.Text.Trim());
                if (med.Query.Load())
                {
                    editmedidamadera.Text = med.MedidaCodigo;
                    edtdesmedidamadera.Text = med.MedidaDescripcion;
                    checkBoxpaquete.Enabled = true;
                    ErpMedidaDetalleCollection mc = new ErpMedidaDetalleCollection();

                    mc.Query.Where(mc.Query.MedidadetalleMedidafk == med.MedidaId.GetValueOrDefault());
                    if (mc.Query.Load())
                    {
                        int cntrcol = mc.Count;
                        establece_fijos(cntrcol, mc);
                    }
                }
                else
                {
                    editmedidamadera.Text = "";
                    edtdesmedidamadera.Text = "";
                    checkBoxpaquete.Checked=false;
                    checkBoxpaquete.Enabled = false;
                    MessageBox.Show("Codigo Incorrecto");
                    editmedidamadera.Focus();
                    establece_fijos(0, null);
                }
            }
            else
            {
                editmedidamadera.Text = "";
                edtdesmedidamadera.Text = "";
                checkBoxpaquete.Checked = false;
                checkBoxpaquete.Enabled = false;
                establece_fijos(0, null);
            }
        }

        /// <summary>
        /// The barcode dialog is keyed by product code, so a new product is saved first.
        /// </summary>
        private void btncodbarramultiples_Click(object sender, EventArgs e)
        {
            if (m_iProductoId == 0)
            {
                if (guarda_todo() == false)
                    return;
            }
            frmCodBarras frm = new frmCodBarras(producto_codigoTextBox.Text.Trim());
            frm.ShowDialog(); frm.Dispose();
        }
        private void editfija1_EditValueChanged(object sender, EventArgs e)
        {
            
        
        }
        private void editfija2_EditValueChanged(object sender, EventArgs e)
        {
        	
        }
        private void labelgrados_Click(object sender, EventArgs e)
        {
        	
        }

        /// <summary>
        /// The short description is filled from the long one only when it is empty. Texts longer
        /// than 20 characters are cut to their first 20, so a 25-character description keeps only
        /// its first 20 characters.
        /// </summary>
        private void producto_descripcionTextBox_Validated(object sender, EventArgs e)
        {
            if (edtdesccorta.Text.Trim() == "")
            {
                if (producto_descripcionTextBox.Text.Trim().Length>20)
                {
                    edtdesccorta.Text = producto_descripcionTextBox.Text.Trim().Substring(0, 20);
                }
                else
                    edtdesccorta.Text = producto_descripcionTextBox.Text.Trim();

            }
        }

    }
}
