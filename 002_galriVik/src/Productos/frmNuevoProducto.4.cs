/*
 * Saves the product being edited on this form and recalculates gross sale prices from net prices.
 * The save handler first runs checks that depend on which configuration files exist (multison,
 * retal, tintoreria, madera) and on the manufactura flag, then asks for confirmation when the
 * supplier reference or barcode already belongs to another article. It then fills defaults into
 * the bound ERP_PRODUCTO row, rebuilds the product's packaging links, persists the dataset through
 * ProductoCN, and queues background work with Funciones_Estandar.Inserta_En_Demonio. After that it
 * writes up to four picture boxes as JPEG files paired with ErpProductoImagenes records. Every
 * early return keeps the form open, while reaching the end closes it with DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;

using ControlFormulario;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using BusinessObjects;
using TiendaDatos;
using KeyData = TiendaComun.KeyData;



namespace galriVik.Productos
{
    public partial class frmNuevoProducto : FormBase
    {
        /// <summary>
        /// Validation failures return early and leave the form open. Exceptions go to the catch at
        /// the bottom, and unless that catch rethrows, the form is closed after the error message
        /// is shown.
        /// </summary>
        private void eRP_PRODUCTOBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;


				// The whole save sequence runs only while the save button is shown. When it is
				// hidden, only the focus handling and the close at the end take place.
				if (eRP_PRODUCTOBindingNavigatorSaveItem.Visible)
				{



                // Validate() commits the value of the focused control before any of the checks
                // below read the text boxes or the bound row.
                this.Validate();

                    if( FormBase.Existe_cfg("multison.cfg")){

                        // With the multison configuration present, combo index 3 blocks the save
                        // with a request to choose an article type.
                        if (comboBoxtipo.SelectedIndex == 3)
                        {
                            MessageBox.Show("Seleccione tipo de artículo");
                            this.Cursor = Cursors.Default;
                            return;
                        }
                    }

                    if( FormBase.Existe_cfg("retal.cfg") || FormBase.Existe_cfg("tintoreria.cfg")){
                        if(editretal.Enabled){
                            // Convert.ToDecimal throws on empty or non-numeric text. That
                            // exception is not caught here, so it ends in the outer catch instead
                            // of showing the dimension message.
                            if (Convert.ToDecimal(editpieza.Text.Trim()) <= 0)
                            {
                                MessageBox.Show("La dimensión del producto no puede ser 0 o inferior");
                                this.Cursor = Cursors.Default;
                                return;
                            }

                            if (editretal.Text.Trim() == "")
                            {
                                MessageBox.Show("No seleccionado Código Retal");
                                this.Cursor = Cursors.Default;
                                return;
                            }
                        }
                    }
                    


                    if (FormBase.Existe_cfg("madera.cfg"))
                    {
                        // A mecanizado article must use stock-control type Z. ToUpper makes a
                        // lowercase "z" pass as well.
                        if (checkBoxmecanizado.Checked)
                        {


                            if (producto_codTipoTextBox.Text.ToUpper() != "Z")
                            {
                                mbox.msgbox("El Control de Stock para un artículo mecanizado tiene que ser Inmaterial, (Z) ",false);

                                this.Cursor = Cursors.Default;
                                return;

                            }

                        }




                        // The fixed-measure check runs only when a wood measure code is filled in.
                        // The number of detail rows linked to that measure decides how many fixed
                        // fields are checked.
                        if (editmedidamadera.Text.Trim() != "")
                        {


                            Int32 detalle = 0;
                            ErpUnidadMedida medida = new ErpUnidadMedida();
                            // The unit is loaded by its code. If no unit matches,
                            // MedidaId.GetValueOrDefault(0) makes the detail query search for
                            // foreign key 0.
                            medida.Query.Where(medida.Query.MedidaCodigo == editmedidamadera.Text.Trim());
                            medida.Query.Load();
                            ErpMedidaDetalleCollection detalles = new ErpMedidaDetalleCollection();
                            detalles.Query.Where(detalles.Query.MedidadetalleMedidafk == medida.MedidaId.GetValueOrDefault(0));

                            // If Load returns false, detalle stays 0, so neither the three-field
                            // check nor the two-field check runs.
                            if (detalles.Query.Load())
                            {
                                detalle = detalles.Count;


                            }

                            // With three details, exactly one of fija1, fija2 and fija3 must be
                            // zero, and that zero field marks the variable dimension. For example,
                            // 2, 3, 0 passes, while 0, 0, 5 and 2, 3, 4 are both rejected.
                            if (detalle == 3)
                            {



                                try
                                {
                                    // Text that cannot be converted throws, and the catch below
                                    // shows the same fixed-measures message as a failed check.
                                    decimal fija3 = Convert.ToDecimal(editfija3.Text);
                                    decimal fija2 = Convert.ToDecimal(editfija2.Text);
                                    decimal fija1 = Convert.ToDecimal(editfija1.Text);
                                    Boolean Correcto = false;

                                    if (fija1 != 0 && fija2 != 0 && fija3 == 0)
                                    {
                                        Correcto = true;
                                    }
                                    else
                                    {
                                        if (fija1 == 0 && fija2 != 0 && fija3 != 0)
                                        {
                                            Correcto = true;
                                        }
                                        else
                                        {
                                            if (fija1 != 0 && fija2 == 0 && fija3 != 0)
                                            {
                                                Correcto = true;
                                            }
                                        }
                                    }


                                    if (!Correcto)
                                    {
                                        MessageBox.Show("Medidas Fijas Incorrectas, debe dejar solo una unidad de medida a 0 para definir la medida variable del producto");
                                        this.Cursor = Cursors.Default;
                                        return;
                                    }

                                }

                                catch
                                {
                                    MessageBox.Show("Medidas Fijas Incorrectas, debe dejar solo una unidad de medida a 0 para definir la medida variable del producto");
                                    this.Cursor = Cursors.Default;
                                    return;

                                }

                            }
                            else
                            {
                                // With two details, exactly one of fija1 and fija2 must be zero.
                                // With any other detail count there is no fixed-measure check.
                                if (detalle == 2)
                                {

                                    try
                                    {

                                        decimal fija2 = Convert.ToDecimal(editfija2.Text);
                                        decimal fija1 = Convert.ToDecimal(editfija1.Text);
                                        Boolean Correcto = false;

                                        if (fija1 != 0 && fija2 == 0)
                                        {
                                            Correcto = true;
                                        }
                                        else
                                        {
                                            if (fija1 == 0 && fija2 != 0)
                                            {
                                                Correcto = true;
                                            }
                                        }


                                        if (!Correcto)
                                        {
                                            MessageBox.Show("Medidas Fijas Incorrectas, debe dejar solo una unidad de medida a 0 para definir la medida variable del producto");
                                            this.Cursor = Cursors.Default;
                                            return;
                                        }


                                    }
                                    catch
                                    {
                                        MessageBox.Show("Medidas Fijas Incorrectas, debe dejar solo una unidad de medida a 0 para definir la medida variable del producto");
                                        this.Cursor = Cursors.Default;
                                        return;

                                    }

                                }
                            }

                            // Whenever a wood measure is set, this turns off lot control, serial
                            // control and desglose_comp, whatever the user had checked.
                            producto_loteCheckBox.Checked = false;
                            producto_controlaSerieCheckBox.Checked = false;
                            chkdesglose_comp.Checked = false;

                        }

                    }

                    // Manufactura articles follow the same type-Z rule as mecanizado ones. They
                    // must also have no cut measure configured.
                    if (manufactura)
                    {
                        if (checkBoxmecanizado.Checked)
                        {


                            if (producto_codTipoTextBox.Text.ToUpper() != "Z")
                            {
                                mbox.msgbox("El Control de Stock para un artículo manufactura tiene que ser Inmaterial, (Z) ", false);

                                this.Cursor = Cursors.Default;
                                return;

                            }

                            if (editmedidacorte.Text.Trim() != "")
                            {
                                mbox.msgbox("El Producto tiene configuradas Medidas, imposible aplicar tipo ManuFactura, Desconfigura la medida del producto", false);

                                this.Cursor = Cursors.Default;
                                return;
                            }
                        }
                    }
                   





                    // The row is the one the binding source currently points to. Its fields are
                    // read for the duplicate checks before EndEdit runs further down.
                    ProductosDS.ERP_PRODUCTORow row = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;


                    String codigoarticulo = "";
                    int tipoerror = -1;
                    if (!row.Isproducto_refproveedorNull())
                    {
                        if (row.producto_refproveedor.Trim() != "")
                        {
                            // Existe_Articulo returns the code of an article that already uses
                            // this value, or an empty string if none does. It also sets tipoerror
                            // to show where the match was found. A match on the product's own code
                            // is ignored.
                            codigoarticulo = ProductoCN.Existe_Articulo(row.producto_refproveedor.Trim(), ref tipoerror);
                            if (codigoarticulo != "" && codigoarticulo != row.producto_codigo.Trim())
                            {
                                // dr starts as Yes, so a tipoerror outside 1 to 3 lets the save go
                                // on without asking.
                                DialogResult dr = DialogResult.Yes;
                                switch (tipoerror)
                                {
                                    case 1:
                                        {
                                            dr = mbox.msgbox("La referencia de proveedor introducida está asignada como código de barras al artículo :" + codigoarticulo + " ,¿Desea Continuar de todas formas?", "Datos Producto", MessageBoxButtons.YesNo, MessageBoxIcon.Question,false);

                                        } break;
                                    case 2:
                                        {
                                            dr = mbox.msgbox("La referencia de proveedor introducida está asignada como ref. de proveedor al artículo :" + codigoarticulo + " ,¿Desea Continuar de todas formas?", "Datos Producto", MessageBoxButtons.YesNo, MessageBoxIcon.Question,false);

                                        } break;
                                    case 3:
                                        {
                                            dr = mbox.msgbox("La referencia de proveedor introducida está asignada como código de barras múltiple al artículo :" + codigoarticulo + " ,¿Desea Continuar de todas formas?", "Datos Producto", MessageBoxButtons.YesNo, MessageBoxIcon.Question,false);

                                        } break;

                                }

                                // Any answer other than Yes cancels the whole save.
                                if (dr != DialogResult.Yes)
                                {
                                    MessageBox.Show("Guardar datos del artículo cancelado");
                                    this.Cursor = Cursors.Default;
                                    return;

                                }

                            }
                        }
                    }


                    if (!row.Isproducto_codigoBarrasNull())
                    {

                        if (row.producto_codigoBarras.Trim() != "")
                        {
                            // The barcode check repeats the supplier-reference check through the
                            // same lookup. tipoerror is passed by ref again for this call.
                            codigoarticulo = ProductoCN.Existe_Articulo(row.producto_codigoBarras.Trim(), ref tipoerror);
                            if (codigoarticulo != "" && codigoarticulo != row.producto_codigo.Trim())
                            {
                                DialogResult dr = DialogResult.Yes;
                                switch (tipoerror)
                                {
                                    case 1:
                                        {
                                            dr = mbox.msgbox("El código de barras introducido está asignada como código de barras al artículo :" + codigoarticulo + " ,¿Desea Continuar de todas formas?", "Datos Producto", MessageBoxButtons.YesNo, MessageBoxIcon.Question,false);

                                        } break;
                                    case 2:
                                        {
                                            dr = mbox.msgbox("El código de barras introducido está asignada como ref. de proveedor al artículo :" + codigoarticulo + " ,¿Desea Continuar de todas formas?", "Datos Producto", MessageBoxButtons.YesNo, MessageBoxIcon.Question,false);

                                        } break;
                                    case 3:
                                        {
                                            dr = mbox.msgbox("El código de barras introducido está asignada como código de barras múltiple al artículo :" + codigoarticulo + " ,¿Desea Continuar de todas formas?", "Datos Producto", MessageBoxButtons.YesNo, MessageBoxIcon.Question,false);

                                        } break;

                                }

                                if (dr != DialogResult.Yes)
                                {
                                    MessageBox.Show("Guardar datos del artículo cancelado");
                                    this.Cursor = Cursors.Default;
                                    return;

                                }

                            }
                        }
                    }


                    // An empty product code stops the save after the duplicate prompts have
                    // already been answered.
                    if (row.producto_codigo.Trim().Length == 0)
                    {
                        mbox.msgbox("El campo código de producto no puede estar vacío",false);
                        return;
                    }
                    // Null fields get defaults before persisting: stock type "M", section 2,
                    // creation date set to now, and a barcode of a single space.
                    if (row.Isproducto_codTipoNull()) //Si no lo pusimos nosotros
                        row.producto_codTipo = "M";

                    if (row.Isproducto_seccionNull())
                        row.producto_seccion = 2;

                    if (row.Isproducto_fCreacionNull())
                        row.producto_fCreacion = DateTime.Now;

                    if (row.Isproducto_codigoBarrasNull())
                        row.producto_codigoBarras = " ";

                    if (tCodProdRelacion.Text != "")
                    { 
                        // When a related product code is given, the unit count must be nonzero.
                        // decimal.Parse throws on empty or non-numeric text, and that exception
                        // ends in the outer catch.
                        if(decimal.Parse(tUnidadesRelacion.Text)==0){
                             mbox.msgbox("Debe indicar el número de unidades de relación",false);
                             tUnidadesRelacion.Focus();
                             return;
                        }
                    }

                    // EndEdit pushes pending bound-control edits into the row before the packaging
                    // links and the dataset are saved.
                    eRP_PRODUCTOBindingSource.EndEdit();


                    // The packaging links are fully replaced. Every existing link for this product
                    // code is deleted and saved first, and then one link is added for each checked
                    // list item.
                    ErpProductoEmbalajeCollection colEmbalaje = new ErpProductoEmbalajeCollection();
                    colEmbalaje.Query.Where(colEmbalaje.Query.ProductoembalajeCodigoproducto == row.producto_codigo);
                    colEmbalaje.Query.Load();

                    colEmbalaje.MarkAllAsDeleted();
                    colEmbalaje.Save();



                    foreach (Infragistics.Win.UltraWinListView.UltraListViewItem lsvItem in listaEmbalajes.Items)
                    {
                        if (lsvItem.CheckState == CheckState.Checked)
                        {
                            ErpProductoEmbalaje embalaje = colEmbalaje.AddNew();
                            // Each item's Key must be an integer packaging code, because int.Parse
                            // throws otherwise.
                            embalaje.ProductoembalajeCodigoembalaje = int.Parse(lsvItem.Key);
                            embalaje.ProductoembalajeCodigoproducto = row.producto_codigo;

                        }
                    }


                    // SaveAndDiscard writes only the newly added links, since the deleted ones
                    // were already saved above.
                    colEmbalaje.SaveAndDiscard();





                    // For the first image only, a 100x100 JPEG thumbnail is stored in the product
                    // row itself, alongside the full file handled further down.
                    if (_bCambioImagen1)
                    {
                        if (pictureEdit1.EditValue != null)
                            row.producto_imagen = Funciones.ImageToByteJpeg(
                                (Image)this.pictureEdit1.Image.GetThumbnailImage(100, 100,
                                new Image.GetThumbnailImageAbort(ThumbnailCallback), System.IntPtr.Zero));
                        else // la imagen 1 está vacía, habrá que borrar de tablImagenes
                        {
                            row.producto_imagen = null;
                            // Borrar en ErpProductoImagenes
                            if (this.pictureEdit1.Tag != null)  // Para borrar hay que tener el Id de ErpProductoImagenes
                            {
                                ErpProductoImagenes rowsel = new ErpProductoImagenes();
                                if (rowsel.LoadByPrimaryKey(Int32.Parse(this.pictureEdit1.Tag.ToString())))
                                {
                                    rowsel.MarkAsDeleted();
                                    rowsel.Save();
                                    // Clearing Tag means that a later save treats a new picture in
                                    // this box as a new image record.
                                    this.pictureEdit1.Tag = null;
                                }

                            }
                        }
                    }

                    // The modification date is stored as text, using DateTime.ToString in the
                    // current culture.
                    row.producto_FechaMod = System.DateTime.Now.ToString();

                    // Null sale margins 1 to 6 become 0, and a null caduca becomes false, so the
                    // row is saved without nulls in these fields.
                    if (row.Isproducto_margenVenta1Null())
                    {
                        row.producto_margenVenta1 = 0;
                    }
                    if (row.Isproducto_margenVenta2Null())
                    {
                        row.producto_margenVenta2 = 0;
                    }
                    if (row.Isproducto_margenVenta3Null())
                    {
                        row.producto_margenVenta3 = 0;
                    }
                    if (row.Isproducto_margenVenta4Null())
                    {
                        row.producto_margenVenta4 = 0;
                    }
                    if (row.Isproducto_margenVenta5Null())
                    {
                        row.producto_margenVenta5 = 0;
                    }

                    if (row.Isproducto_margenVenta6Null())
                    {
                        row.producto_margenVenta6 = 0;
                    }

                    if (row.Isproducto_caducaNull())
                    {
                        row.producto_caduca = false;
                    }


                    // EndEdit closes the row edit before the dataset is handed to
                    // ProductoCN.ActualizarDatos.
                    row.EndEdit();


                 
                    ProductoCN.ActualizarDatos(productosDS);


                    // m_iProductoId is set only when it is still 0. It takes the id the row holds
                    // after ActualizarDatos has persisted the dataset.
                    if (m_iProductoId == 0) m_iProductoId = row.producto_id;

                    _bCambioImagen1 = false;
                    _bCambioImagen2 = false;
                    _bCambioImagen3 = false;
                    _bCambioImagen4 = false;

                	if ((_bCambioImagen1 == true || _bCambioImagen2 == true || _bCambioImagen3 == true || _bCambioImagen4 == true) || chkaguaoferta.Checked)
					{
						// Whether code 5 is queued for this product id depends on the image flags
						// and on chkaguaoferta.
						Funciones_Estandar.Inserta_En_Demonio(5, row.producto_id.ToString());
					}
                  	// Code 2 is queued when the product is marked for web publishing. Code 6 is
                  	// queued when it is not marked or the field is null.
                  	if (!row.Isproducto_publicarEnWebNull())
                    {
                            Int32 alm=0;
                            if(row.producto_publicarEnWeb){
                                alm=2;
                            }else{
                                alm=6;
                            }

						    Funciones_Estandar.Inserta_En_Demonio(alm, row.producto_id.ToString());
                    }
                    else
						Funciones_Estandar.Inserta_En_Demonio(6, row.producto_id.ToString());


                    // After a change to sale price 1, ProductoCN.Actualiza_Precio_Hijos is given
                    // the parent id, price 1 with and without VAT, and margin 1.
                    if (_bCambioPVP1)
                    {
                        ProductoCN.Actualiza_Precio_Hijos(row.producto_id, row.producto_precioVenta1, row.producto_precioVenta1SinIva, row.producto_margenVenta1);



                    }
						// Guardamos el archivo jpg si se actualiza la imagen (puede que se haya borrado en ese caso guardamos vacio)
					String img1 = "";
                    // Each image file path has the form
                    // RutaServidor\imagenes\Empresa\{producto_id}-{Tag}.jpg. For example, product
                    // 15 with image record 7 is written to ...\imagenes\Empresa\15-7.jpg.
                    String img2 = "";
                    String img3 = "";
                    String img4 = "";
					if (_bCambioImagen1)
					{
						// When the first image already has a record, its file is deleted and then
						// written again under the same name, so the record id stays the same.
						if (this.pictureEdit1.Tag != null)
						{
							System.IO.File.Delete(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit1.Tag + ".jpg");

							pictureEdit1.Image.Save(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit1.Tag + ".jpg", ImageFormat.Jpeg);
                            img1 = mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit1.Tag + ".jpg";
						}
						else
						{
							if (pictureEdit1.EditValue != null)
							{
								// tenemos que buscar datos para guardar nueva imagen
								ErpProductoImagenes rowx = new ErpProductoImagenes();

								// Saving a new ErpProductoImagenes row that has only ProductoId
								// set gives it an ImagenId. That id goes into Tag and becomes part
								// of the file name.
								rowx.ProductoId = row.producto_id;
								rowx.Save();

                                this.pictureEdit1.Tag = rowx.ImagenId.ToString();
								// Guardamos Jpg asociado a este producto
								try
								{
									// Writing test.txt checks that the folder can be written to. A
									// failure only shows a message, and the JPEG save below is
									// still attempted.
									System.IO.File.WriteAllText(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + "test.txt", "Testing valid path & permissions.");
								}
								catch
								{
									MessageBox.Show("No se puede escribir en la carpeta :" + mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa);
								}


								pictureEdit1.Image.Save(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit1.Tag + ".jpg", ImageFormat.Jpeg);
                                img1 = mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit1.Tag + ".jpg";

							}

						}
						_bCambioImagen1 = false;
					}
					//img2 ---------------------------------------------------------------------------------------------------------------------
					if (_bCambioImagen2)
					{
						// Images 2 to 4 work the same way as each other. With a Tag and a picture,
						// the file is overwritten. With a Tag and no picture, the record and file
						// are deleted. With no Tag and a picture, a record is created and the file
						// written. With no Tag and no picture, nothing happens.
						if (this.pictureEdit2.Tag != null)
						{
							if (pictureEdit2.EditValue != null)
							{
								pictureEdit2.Image.Save(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit2.Tag + ".jpg", ImageFormat.Jpeg);
                                
                                img2 = mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit2.Tag + ".jpg";
							}
							else
							{
								// Hay que borrar
								ErpProductoImagenes rowsel = new ErpProductoImagenes();
								// Both the record and the file are removed only when the record
								// with the stored id can be loaded. Otherwise Tag keeps its value.
								if (rowsel.LoadByPrimaryKey(Int32.Parse(this.pictureEdit2.Tag.ToString())))
								{
									rowsel.MarkAsDeleted();
									rowsel.Save();
									System.IO.File.Delete(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + " \\" + row.producto_id + "-" + this.pictureEdit2.Tag + ".jpg");
									this.pictureEdit2.Tag = null;

								}
							}
						}
						else
						{
							if (pictureEdit2.EditValue != null)
							{
								// tenemos que buscar datos para guardar nueva imagen
								ErpProductoImagenes rowx = new ErpProductoImagenes();

								// The new record is saved before the file is written, because the
								// file name needs the record's ImagenId.
								rowx.ProductoId = row.producto_id;
								
								
								rowx.Save();

                                this.pictureEdit2.Tag = rowx.ImagenId.ToString();
								// Guardamos Jpg asociado a este producto
								pictureEdit2.Image.Save(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit2.Tag + ".jpg", ImageFormat.Jpeg);
                                img2 = mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit2.Tag + ".jpg";
							}
						}
						_bCambioImagen2 = false;
					}

					//Imagen3 ----------------------------------------------------------------------------------------------------------------------
					if (_bCambioImagen3)
					{
						// This branch mirrors image 2, using pictureEdit3 and its Tag.
						if (this.pictureEdit3.Tag != null)
						{
							if (pictureEdit3.EditValue != null)
							{
								pictureEdit3.Image.Save(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit3.Tag + ".jpg", ImageFormat.Jpeg);
                                 
								img3 = mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit3.Tag + ".jpg";
							}
							else
							{
								// Hay que borrar
								ErpProductoImagenes rowsel = new ErpProductoImagenes();
								if (rowsel.LoadByPrimaryKey(Int32.Parse(this.pictureEdit3.Tag.ToString())))
								{
									rowsel.MarkAsDeleted();
									rowsel.Save();
									System.IO.File.Delete(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + " \\" + row.producto_id + "-" + this.pictureEdit3.Tag + ".jpg");
									this.pictureEdit3.Tag = null;
								}
							}
						}
						else
						{
							if (pictureEdit3.EditValue != null)
							{
								// tenemos que buscar datos para guardar nueva imagen
								ErpProductoImagenes rowx = new ErpProductoImagenes();

								rowx.ProductoId = row.producto_id;

								rowx.Save();

                                this.pictureEdit3.Tag = rowx.ImagenId.ToString();
								// Guardamos Jpg asociado a este producto
								pictureEdit3.Image.Save(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit3.Tag + ".jpg", ImageFormat.Jpeg);
                                img3 = mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit3.Tag + ".jpg";
							}
						}
						_bCambioImagen3 = false;
					}

					// img4----------------------------------------------------------------------------------------------------------------------
					if (_bCambioImagen4)
					{
						// This branch mirrors image 2, using pictureEdit4 and its Tag.
						if (this.pictureEdit4.Tag != null)
						{
							if (pictureEdit4.EditValue != null)
							{
								pictureEdit4.Image.Save(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit4.Tag + ".jpg", ImageFormat.Jpeg);
                                img4 = mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit4.Tag + ".jpg";
								
							}
							else
							{
								// Hay que borrar
								ErpProductoImagenes rowsel = new ErpProductoImagenes();
								if (rowsel.LoadByPrimaryKey(Int32.Parse(this.pictureEdit4.Tag.ToString())))
								{
									rowsel.MarkAsDeleted();
									rowsel.Save();
									System.IO.File.Delete(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + " \\" + row.producto_id + "-" + this.pictureEdit4.Tag + ".jpg");
									this.pictureEdit4.Tag = null;
								}
							}
						}
						else
						{
							if (pictureEdit4.EditValue != null)
							{
								// tenemos que buscar datos para guardar nueva imagen
								ErpProductoImagenes rowx = new ErpProductoImagenes();

								rowx.ProductoId = row.producto_id;
								
							
								rowx.Save();

                                this.pictureEdit4.Tag = rowx.ImagenId.ToString();
								// Guardamos Jpg asociado a este producto
								pictureEdit4.Image.Save(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit4.Tag + ".jpg", ImageFormat.Jpeg);
                                img4 = mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa + "\\" + row.producto_id + "-" + this.pictureEdit4.Tag + ".jpg";
							}
						}
						_bCambioImagen4 = false;
					}


					// Actualizar propieades de productos en memoria para búsquedas rápidas
					ErpProductoCollection.tocarProductoPadre(row.producto_codigo);

                    // actualiza_campos_Bussines runs after the dataset, packaging links and images
                    // have all been saved, and receives the persisted product id.
                    actualiza_campos_Bussines(row.producto_id);


                    // The saved code becomes the selected product, and onCambioDatosProductos(e)
                    // signals the change. The form then leaves new mode and barraMenu(false)
                    // refreshes the menu.
                    prod_seleccionado = this.producto_codigoTextBox.Text;
					onCambioDatosProductos(e);
					_bCambioProducto = false;
                    modo_nuevo = false;
                    barraMenu(modo_nuevo);

				}

				// The sender is identified by its text. The F8 Siguiente and F7 Anterior
				// navigation items skip the refocus and only clear the change flag.
				if (sender.ToString() != "F8 Siguiente" && sender.ToString() != "F7 Anterior")
				{
                    this.producto_codigoTextBox.Focus();
					// Guardamos codigo en config para siguiente entrada como no guardado pero no modificado
					if (KeyData.Soy_Syvavo) nuevo_prod = this.producto_codigoTextBox.Text;
				}
				else
					_bCambioProducto = false;
			}

      catch (Exception exp)
            {

                // The full exception text is added to the message. ProcesaExcepcionCNegocio then
                // decides whether the exception is rethrown or whether execution continues to the
                // close below.
                MessageBox.Show("Error al guardar producto, se enviará un email con el detalle del error" + exp.ToString());

                if (Funciones.ProcesaExcepcionCNegocio((System.Exception)exp))
                    throw;
            }

            // This point is reached after a successful save, after a hidden save button, or after
            // a handled exception. The form closes with DialogResult.Yes in all three cases.
            this.Cursor = Cursors.Default;
            this.DialogResult = DialogResult.Yes;
            this.Close();

        }

        /// <summary>
        /// Passed as the abort delegate when the first image's 100x100 thumbnail is built. It
        /// always returns true.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return true;
        }





        /// <summary>
        /// Gross sale prices 1 to 3 are rebuilt from the net price boxes and the VAT percentage.
        /// Text that cannot be parsed counts as 0, because TryParse leaves its output at zero on
        /// failure.
        /// </summary>
        private void RecalcularIvasVenta()
        {
            decimal dcPVP1NS = 0;
            decimal dcPVP3NS = 0;
            decimal dcPVP2NS = 0;
            decimal dcIVA = 0;
            // NumberStyles.Currency with a null provider accepts currency symbols and separators
            // of the current culture, such as text the boxes already show in currency format.
            decimal.TryParse(this.producto_precioVenta1SinIvaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out dcPVP1NS);
            decimal.TryParse(this.producto_precioVenta2SinIvaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out dcPVP2NS);
            decimal.TryParse(this.producto_precioVenta3SinIvaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out dcPVP3NS);
            decimal.TryParse(this.producto_porcIvaVentaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out dcIVA);

            // Each gross price is net × (1 + VAT/100), formatted as currency with
            // EmpresaData.DECIMALES decimals. For example, a net of 100 with 21% VAT gives 121,
            // shown as 121.00 when DECIMALES is 2.
            this.producto_precioVenta1TextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALES + "}", dcPVP1NS * (1 + dcIVA / 100));
            this.producto_precioVenta2TextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALES + "}", dcPVP2NS * (1 + dcIVA / 100));
            this.producto_precioVenta3TextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALES + "}", dcPVP3NS * (1 + dcIVA / 100));

            // The error marks on the three gross price boxes are cleared, because their values
            // have just been recalculated.
            this.errorProvider1.SetError(this.producto_precioVenta1TextBox, "");
            this.errorProvider1.SetError(this.producto_precioVenta2TextBox, "");
            this.errorProvider1.SetError(this.producto_precioVenta3TextBox, "");
        }




    }
}
