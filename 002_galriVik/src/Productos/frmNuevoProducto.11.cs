/*
 * Manages the variants ("declinaciones") of a product, which are child products whose
 * ProductoPadreId equals m_iProductoId, along with up to four product images and a few other
 * product-form actions. erpProductoCollection1 holds the children and is shared state: the variant
 * handlers read its Count and first row and set a Filter on it, and cargarDeclinaciones rebuilds
 * it after each change. Images are stored on disk at
 * RutaServidor\imagenes\<Empresa>\<productId>-<imageId>.jpg. cargaImagenesDeDisco loads them into
 * four picture boxes and resets the change flags, and the double-click handlers open them. The
 * form also edits the HTML description, checks the component-breakdown option against the product
 * type's stock control, and recalculates prices from the breakdown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace galriVik.Productos
{
    public partial class frmNuevoProducto : ControlFormulario.FormBase
    {
        /// <summary>
        /// Joins the ProductoCodigo display text of every selected row in gridView3 with
        /// semicolons. For example, rows with codes A1 and B2 give "A1;B2". The string is passed to
        /// cambiosGlobales_Productos, shown as a modal dialog, and the variants are then reloaded
        /// so any changes appear. Nothing happens when no row is selected.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (gridView3.SelectedRowsCount > 0)
            {
                int iRow;
                string sEsto = "";
                for (int j = 0; j < gridView3.SelectedRowsCount; j++)
                {
                    // j indexes the array of selected row handles, and that array is fetched again
                    // on every pass.
                    iRow = gridView3.GetSelectedRows()[j];
                    // The first code starts the string so that no leading separator is added.
                    if (sEsto == "") sEsto = gridView3.GetRowCellDisplayText(iRow, "ProductoCodigo");
                    else sEsto = sEsto + ";" + gridView3.GetRowCellDisplayText(iRow, "ProductoCodigo");
                }
                cambiosGlobales_Productos oF = new cambiosGlobales_Productos(sEsto);
                oF.StartPosition = FormStartPosition.CenterParent;
                oF.ShowDialog();
                oF.Dispose();
                // Reloading replaces erpProductoCollection1, so any Filter set on the old instance
                // is dropped.
                cargarDeclinaciones();
            }




        }
        /// <summary>
        /// Rebuilds erpProductoCollection1 with every product whose ProductoPadreId equals
        /// m_iProductoId and binds it to gridControl1. The variant handlers call this after saving
        /// so the grid shows the new child and the collection loses any Filter they set on it.
        /// </summary>
        private void cargarDeclinaciones()
        {


            erpProductoCollection1 = new BusinessObjects.ErpProductoCollection();
            erpProductoCollection1.Query.Where(erpProductoCollection1.Query.ProductoPadreId.Equal(m_iProductoId));


            erpProductoCollection1.Query.Load();
            gridControl1.DataSource = erpProductoCollection1;

        }

        /// <summary>
        /// Routes the button to the same handler as double-clicking gridView3, so both behave
        /// identically.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            gridView3_DoubleClick(sender, e);
        }

        /// <summary>
        /// Creates a new variant by copying the parent product. The property names come from the
        /// first child's ProductoDeclinacion or, if there are no children yet, from
        /// declinacionTextbox; both are read as comma-separated name=value pairs and only the names
        /// are kept. The user is then asked for a value per name, and the resulting combination is
        /// saved only if no existing child already has exactly that declination.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            string[] sSeparador;
            List<string> lValores = new List<string>();
            string s3, s4;

            // Taking names from the first child keeps every variant on the same names in the same
            // order. If that row's ProductoDeclinacion is null, lValores stays empty, s4 ends as
            // "", and the check below looks for an empty declination.
            if (erpProductoCollection1.Count > 0)
            {
                if (erpProductoCollection1[0].ProductoDeclinacion != null)
                {
                    // Empty pieces, such as the one after a trailing comma, are skipped. A piece
                    // without '=' is kept whole as a name.
                    sSeparador = erpProductoCollection1[0].ProductoDeclinacion.Split(',');
                    foreach (string esto in sSeparador)
                        if (esto.Trim().Length > 0) lValores.Add(esto.Split('=')[0]);
                }
            }
            else
            {
                // With no children yet, the textbox must hold the first declination; only its
                // names are used, and the values are asked for again below.
                if (declinacionTextbox.Text.Trim() != "")
                {
                    sSeparador = declinacionTextbox.Text.Split(',');
                    foreach (string esto in sSeparador)
                        if (esto.Trim().Length > 0) lValores.Add(esto.Split('=')[0]);

                }
                else
                {
                    MessageBox.Show("Debe introducir las propiedades de la primera declinación a crear");
                    return;
                }

            }
            s4 = "";
            foreach (string s2 in lValores)
            {
                // Any blank answer aborts the whole operation, so no partial combination is ever
                // saved.
                s3 = Inputbox.showInputBox("Añadir declinación", "Valor para " + s2.ToUpper(), "");
                if (s3.Trim().Length == 0)
                {
                    MessageBox.Show("Valor no válido, operación cancelada");
                    return;
                }
                else
                {
                    if (s4.Length == 0)
                    {
                        // Values are trimmed and uppercased, and commas become dots so they cannot
                        // split the pair list; names keep their case. For example, names talla and
                        // color with answers "xl" and "rojo, claro" give "talla=XL,color=ROJO.
                        // CLARO".
                        s4 = s2 + "=" + s3.Trim().ToUpper().Replace(',', '.');
                    }
                    else
                    {
                        s4 = s4 + "," + s2 + "=" + s3.Trim().ToUpper().Replace(',', '.');
                    }
                }
            }

            // Single quotes are doubled so the value stays inside the quoted literal of the filter
            // expression. After filtering, Count counts only the children whose declination equals
            // s4 exactly, so zero means the combination is new.
            erpProductoCollection1.Filter = "Producto_Declinacion = '" + s4.Replace("'", "''") + "'";
            if (erpProductoCollection1.Count == 0)
            {
                // The filter is cleared so that Count below means all existing children again, for
                // ProductoOrdenHijo.
                erpProductoCollection1.Filter = "";
                BusinessObjects.ErpProducto oP = new BusinessObjects.ErpProducto();
                if (oP.LoadByPrimaryKey(m_iProductoId))
                {
                    // Loading the parent and marking every column as Added makes Save insert a new
                    // row carrying all of the parent's values, instead of updating the parent.
                    oP.MarkAllColumnsAsDirty(System.Data.DataRowState.Added);
                    oP.ProductoCodTipo = "M";
                    oP.ProductoDeclinacion = s4;
                    // The declination is appended to the copied description; for example,
                    // "Camiseta" becomes "Camiseta talla=XL".
                    oP.ProductoDescripcion = oP.ProductoDescripcion + " " + s4;
                    // The suggested code comes from nuevocodigoproducto, using the parent code
                    // plus "-" as prefix and LONCODPRODUCTO. The user may change it; a blank
                    // answer saves nothing.
                    s3 = Inputbox.showInputBox("Nuevo código", "Nuevo código", BusinessObjects.ErpProductoCollection.nuevocodigoproducto(oP.ProductoCodigo + "-", TiendaComun.EmpresaData.LONCODPRODUCTO));
                    if (s3.Trim().Length == 0)
                    {
                        MessageBox.Show("Valor no válido para el código de producto, operación cancelada");
                        
                    }
                    else
                    {
                        oP.ProductoCodigo = s3;
                        // These are the child-specific fields. The order follows the existing
                        // children (3 children give 4), the child is hidden individually and
                        // unblocked for buying and selling, and the supplier reference and barcode
                        // copied from the parent are cleared.
                        oP.ProductoPadreId = m_iProductoId;
                        oP.ProductoOrdenHijo = erpProductoCollection1.Count + 1 ;
                        oP.ProductoVisibleIndividualmente = false;
                        oP.ProductoBloqueadoCompra = false;
                        oP.ProductoBloqueadoVenta = false;
                        oP.ProductoRefproveedor = "";
                        oP.ProductoCodigoBarras = "";
                        oP.Save();
                        // Runs only after the child row is saved, and is followed by a reload so
                        // the grid shows the new variant.
                        Actualiza_padreId_BloqueadoVenta(m_iProductoId);
                        cargarDeclinaciones();
                    }
                }
            }
            else
            {
                // Reloading first drops the filter still set on the collection, then the duplicate
                // is reported.
                cargarDeclinaciones();
                MessageBox.Show("Ya existe esa combinación, operación cancelada");
            }




        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
        }
        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the image shown in pictureEdit1 with the program Windows associates with .jpg. Tag
        /// holds the image id set by cargaImagenesDeDisco; for example, product 15 with image 3
        /// resolves to ...\imagenes\&lt;Empresa&gt;\15-3.jpg. With no Tag, nothing happens.
        /// </summary>
        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {

            // The else belongs to the File.Exists test, so the message appears only when a Tag is
            // set but the file is absent.
            if (pictureEdit1.Tag != null) if (File.Exists(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + m_iProductoId.ToString() + "-" + pictureEdit1.Tag.ToString() + ".jpg"))
                        System.Diagnostics.Process.Start(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + m_iProductoId.ToString() + "-" + pictureEdit1.Tag.ToString() + ".jpg");
                    else MessageBox.Show("Archivo no encontrado");


        }
        /// <summary>
        /// Loads the product's image records and fills pictureEdit1 to pictureEdit4 from the first
        /// four, in collection order. Each box is filled only if its file exists, and its Tag is
        /// set to the image id for the double-click handlers. The change flags are reset at the end
        /// because setting EditValue raises the EditValueChanged handlers, which would otherwise
        /// mark freshly loaded images as changed.
        /// </summary>
        private void cargaImagenesDeDisco(int idproducto)
        {



            BusinessObjects.ErpProductoImagenesCollection oC = new BusinessObjects.ErpProductoImagenesCollection();
            oC.Query.Where(oC.Query.ProductoId.Equal(idproducto));
            // On this branch boxes are only written, not cleared, so a slot with no record or no
            // file keeps whatever image and Tag it already had.
            if (oC.Query.Load())
            {
                if (oC.Count > 0)
                    if (File.Exists(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + oC[0].ProductoId.ToString() + "-" + oC[0].ImagenId.ToString() + ".jpg"))
                    {
                        pictureEdit1.EditValue = Image.FromFile(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + oC[0].ProductoId.ToString() + "-" + oC[0].ImagenId.ToString() + ".jpg");
                        pictureEdit1.Tag = oC[0].ImagenId.ToString();
                    }
                if (oC.Count > 1)
                    if (File.Exists(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + oC[1].ProductoId.ToString() + "-" + oC[1].ImagenId.ToString() + ".jpg"))
                    {
                        pictureEdit2.EditValue = Image.FromFile(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + oC[1].ProductoId.ToString() + "-" + oC[1].ImagenId.ToString() + ".jpg");
                        pictureEdit2.Tag = oC[1].ImagenId.ToString();
                    }
                if (oC.Count > 2)
                    if (File.Exists(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + oC[2].ProductoId.ToString() + "-" + oC[2].ImagenId.ToString() + ".jpg"))
                    {
                        pictureEdit3.EditValue = Image.FromFile(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + oC[2].ProductoId.ToString() + "-" + oC[2].ImagenId.ToString() + ".jpg");
                        pictureEdit3.Tag = oC[2].ImagenId.ToString();
                    }

                if (oC.Count > 3)
                    if (File.Exists(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + oC[3].ProductoId.ToString() + "-" + oC[3].ImagenId.ToString() + ".jpg"))
                    {
                        pictureEdit4.EditValue = Image.FromFile(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + oC[3].ProductoId.ToString() + "-" + oC[3].ImagenId.ToString() + ".jpg");
                        pictureEdit4.Tag = oC[3].ImagenId.ToString();
                    }
            }
            else
            {
                // When no image records load, all four boxes and Tags are emptied, so double-click
                // does nothing.
                pictureEdit1.EditValue = null;
                pictureEdit2.EditValue = null;
                pictureEdit3.EditValue = null;
                pictureEdit4.EditValue = null;
                pictureEdit1.Tag = null;
                pictureEdit2.Tag = null;
                pictureEdit3.Tag = null;
                pictureEdit4.Tag = null;
            }

            _bCambioImagen1 = false;
            _bCambioImagen2 = false;
            _bCambioImagen3 = false;
            _bCambioImagen4 = false;
        }

        /// <summary>
        /// Each of these four handlers flags its slot on any EditValue change, including loads.
        /// cargaImagenesDeDisco clears the flags afterwards so they end up marking only user
        /// changes.
        /// </summary>
        private void pictureEdit2_EditValueChanged(object sender, EventArgs e)
        {
            _bCambioImagen2 = true;
        }

        private void pictureEdit1_EditValueChanged(object sender, EventArgs e)
        {
            _bCambioImagen1 = true;
        }

        private void pictureEdit3_EditValueChanged(object sender, EventArgs e)
        {
            _bCambioImagen3 = true;
        }

        private void pictureEdit4_EditValueChanged(object sender, EventArgs e)
        {
            _bCambioImagen4 = true;
        }

        /// <summary>
        /// Same lookup as pictureEdit1_DoubleClick, for the second slot; the next two handlers
        /// cover slots three and four.
        /// </summary>
        private void pictureEdit2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureEdit2.Tag != null) if (File.Exists(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + m_iProductoId.ToString() + "-" + pictureEdit2.Tag.ToString() + ".jpg"))
                        System.Diagnostics.Process.Start(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + m_iProductoId.ToString() + "-" + pictureEdit2.Tag.ToString() + ".jpg");
                    else MessageBox.Show("Archivo no encontrado");

        }

        private void pictureEdit3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureEdit3.Tag != null) if (File.Exists(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + m_iProductoId.ToString() + "-" + pictureEdit3.Tag.ToString() + ".jpg"))
                        System.Diagnostics.Process.Start(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + m_iProductoId.ToString() + "-" + pictureEdit3.Tag.ToString() + ".jpg");
                    else MessageBox.Show("Archivo no encontrado");

        }

        private void pictureEdit4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureEdit4.Tag != null) if (File.Exists(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + m_iProductoId.ToString() + "-" + pictureEdit4.Tag.ToString() + ".jpg"))
                        System.Diagnostics.Process.Start(mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + m_iProductoId.ToString() + "-" + pictureEdit4.Tag.ToString() + ".jpg");
                    else MessageBox.Show("Archivo no encontrado");
        }

        /// <summary>
        /// Builds and checks the declination string exactly like simpleButton5_Click. Instead of
        /// copying the parent, it lets the user pick an existing product in frmSelectorCodigos and
        /// turns that product into a child.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            string[] sSeparador;
            List<string> lValores = new List<string>();
            string s3, s4;

            if (erpProductoCollection1.Count > 0)
            {
                if (erpProductoCollection1[0].ProductoDeclinacion != null)
                {
                    sSeparador = erpProductoCollection1[0].ProductoDeclinacion.Split(',');
                    foreach (string esto in sSeparador)
                        if (esto.Trim().Length > 0) lValores.Add(esto.Split('=')[0]);
                }
            }
            else
            {
                if (declinacionTextbox.Text.Trim() != "")
                {
                    sSeparador = declinacionTextbox.Text.Split(',');
                    foreach (string esto in sSeparador)
                        if (esto.Trim().Length > 0) lValores.Add(esto.Split('=')[0]);

                }
                else
                {
                    MessageBox.Show("Debe introducir las propiedades de la primera declinación a crear");
                    return;
                }

            }
            s4 = "";
            foreach (string s2 in lValores)
            {
                s3 = Inputbox.showInputBox("Añadir declinación", "Valor para " + s2.ToUpper(), "");
                if (s3.Trim().Length == 0)
                {
                    MessageBox.Show("Valor no válido, operación cancelada");
                    return;
                }
                else
                {
                    if (s4.Length == 0)
                    {
                        s4 = s2 + "=" + s3.Trim().ToUpper().Replace(',', '.');
                    }
                    else
                    {
                        s4 = s4 + "," + s2 + "=" + s3.Trim().ToUpper().Replace(',', '.');
                    }
                }
            }

            erpProductoCollection1.Filter = "Producto_Declinacion = '" + s4.Replace("'", "''") + "'";
            if (erpProductoCollection1.Count == 0)
            {
                Genericas.frmSelectorCodigos oF = new Genericas.frmSelectorCodigos(Genericas.VentanasSeleccion.Productos);
                oF.ShowDialog();
                oF.Dispose();
                // Only OK continues. On cancel nothing is saved and the collection keeps the
                // filter set above.
                if (oF.DialogResult == DialogResult.OK)
                {
                    BusinessObjects.ErpProducto oP = new BusinessObjects.ErpProducto();


                    // Finds the chosen product by its code; if none loads, nothing is changed.
                    oP.Query.Where(oP.Query.ProductoCodigo.Equal(oF.SeleccionCodigo));

                    if (oP.Query.Load())
                    {
                        // Stops the parent from becoming its own child. The chosen product keeps
                        // its code and other fields; only its declination, parent, order and
                        // visibility change.
                        if (oP.ProductoId.GetValueOrDefault() != m_iProductoId)
                        {
                            oP.ProductoDeclinacion = s4;
                            oP.ProductoPadreId = m_iProductoId;
                            oP.ProductoOrdenHijo = erpProductoCollection1.Count + 1;
                            oP.ProductoVisibleIndividualmente = false;
                            oP.Save();
                        }
                        else MessageBox.Show("Se ha asociado como declinación el mismo producto padre, ha sido descartado");
                        // Runs in both branches, including when the parent was discarded; the
                        // reload also clears the filter.
                        Actualiza_padreId_BloqueadoVenta(m_iProductoId);
                        cargarDeclinaciones();



                    }
                }
            }
            else
            {
                cargarDeclinaciones();
                MessageBox.Show("Ya existe esa combinación, operación cancelada");
            }


        }

        /// <summary>
        /// Opens richEditControl1's HTML in a maximized frmRichEditor, passing the current
        /// product's code. It copies the editor's contenido back and ends the edit so the bound row
        /// takes the new text. Current must be a DataRowView over an ERP_PRODUCTORow for the cast
        /// to work.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            TiendaDatos.ProductosDS.ERP_PRODUCTORow dr;


            dr = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((System.Data.DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
            galriVik.Genericas.frmRichEditor oF = new Genericas.frmRichEditor(richEditControl1.HtmlText, dr.producto_codigo);
            oF.WindowState = FormWindowState.Maximized;
            oF.ShowDialog(this);
            oF.Dispose();
            richEditControl1.HtmlText = oF.contenido;
            eRP_PRODUCTOBindingSource.EndEdit();
            richEditControl1.Focus();
        }

        /// <summary>
        /// Ticking the box queries ERP_TIPO_PRODUCTO in the common database for the type code in
        /// producto_codTipoTextBox. If that type controls stock, the user is warned and the box is
        /// unticked. Unticking raises this handler again, which skips the query; the outer call
        /// then enables BtnConfDesglose from the now-false Checked.
        /// </summary>
        private void chkdesglose_comp_CheckedChanged(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection conn;

            if (chkdesglose_comp.Checked)
            {
                // The connection string is DameSQL's result with Nombre_BD_Comun appended directly
                // to it.
                conn = new System.Data.SqlClient.SqlConnection(TiendaComun.ConfigSQL.DameSQL(Application.StartupPath) + mainSGI.Nombre_BD_Comun);
                conn.Open();
                System.Data.SqlClient.SqlCommand Comando = new System.Data.SqlClient.SqlCommand("", conn);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
                System.Data.DataSet ds = new System.Data.DataSet();

                Comando.CommandText = "Select tipoProducto_controlaStock from ERP_TIPO_PRODUCTO where tipoProducto_Codigo=@codigo";
                Comando.Parameters.AddWithValue("@codigo", producto_codTipoTextBox.Text);
                da.SelectCommand = Comando;
                da.Fill(ds);
                foreach (DataTable dt in ds.Tables)
                { 
                  foreach (DataRow dr in dt.Rows)
                    {
                        // The value goes through ToString before Convert.ToBoolean; a DBNull
                        // becomes "", which Convert.ToBoolean rejects with a FormatException.
                        if (Convert.ToBoolean(dr["tipoProducto_controlaStock"].ToString()))
                        {
                            MessageBox.Show("El artículo debe ser de un tipo que NO tenga control de Stock para poderlo definir con desglose de componentes");
                            chkdesglose_comp.Checked = false;
                        }
                    }
                }

                
                
                
            }
            // The configuration button is enabled exactly when the box is still ticked.
            BtnConfDesglose.Enabled = chkdesglose_comp.Checked;
        }

        /// <summary>
        /// Opens frmDesglose for this product's components. If the dialog reports changes, or
        /// confechange is set, it offers to recalculate the purchase and sale prices from the
        /// breakdown.
        /// </summary>
        private void BtnConfDesglose_Click(object sender, EventArgs e)
        {

            decimal preciocompra;
            preciocompra = 0;
            decimal preciostd;
            preciostd = 0;
            bool confechange;
            confechange = false;
            List<decimal> precios_venta = new List<decimal>();

            // A new product has id 0, so it is saved through guarda_todo first; if that fails,
            // nothing opens. When linea_pre is set and breakdown rows exist for the product,
            // confechange forces the recalculation prompt even if the dialog reports no changes.
            if (m_iProductoId == 0) //es un alta
            {
                if (!guarda_todo()) return;
                if (linea_pre != null)
                {
                    BusinessObjects.ErpProductoDesgloseCollection ocol = new BusinessObjects.ErpProductoDesgloseCollection();
                    ocol.Query.Where(ocol.Query.ProductoId.Equal(m_iProductoId));
                    if (ocol.Query.Load())
                    {
                        confechange = true;
                    
                    }
                }


            }

            frmDesglose oF = new frmDesglose(m_iProductoId);
            oF.ShowDialog();
            oF.Dispose();
            // The non-short-circuit | on two bools gives the same result as ||.
            if (oF.hay_cambios  | confechange)
            {
                if (MessageBox.Show("¿Desea recalcular los precios de venta y costo del producto?", "Recalcular Precios", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    TiendaDatos.ProductosDS.ERP_PRODUCTORow dr = (TiendaDatos.ProductosDS.ERP_PRODUCTORow)((System.Data.DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                    // Fills the purchase price, the standard price and the sale prices by ref. The
                    // list needs at least six entries for the indexing below. preciostd goes to
                    // PrecioCompraSinIva and preciocompra to PrecioCompra.
                    TiendaNegocio.ProductoCN.Devuelve_precio_desglose(m_iProductoId, ref preciocompra, ref preciostd, ref precios_venta);
                    dr.producto_PrecioCompraSinIva = preciostd;
                    dr.producto_PrecioCompra = preciocompra;
                    dr.producto_precioVenta1SinIva = precios_venta[0];
                    dr.producto_precioVenta2SinIva = precios_venta[1];
                    dr.producto_precioVenta3SinIva = precios_venta[2];
                    dr.producto_precioVenta4SinIva = precios_venta[3];
                    dr.producto_precioVenta5SinIva = precios_venta[4];
                    dr.producto_precioVenta6SinIva = precios_venta[5];

                    // Refreshes the bound controls from the row. The six Validated handlers are
                    // then called directly so values derived from each sale price recompute as if
                    // the user had edited them.
                    eRP_PRODUCTOBindingSource.ResetBindings(false);

                    producto_precioVenta1SinIvaTextBox_Validated(this, new EventArgs());
                    producto_precioVenta2SinIvaTextBox_Validated(this, new EventArgs());
                    producto_precioVenta3SinIvaTextBox_Validated(this, new EventArgs());
                    producto_precioVenta4SinIvaTextBox_Validated(this, new EventArgs());
                    producto_precioVenta5SinIvaTextBox_Validated(this, new EventArgs());
                    producto_precioVenta6SinIvaTextBox_Validated(this, new EventArgs());
                    // Only when a rule is set, loads, and has NoAutomatica true is the edit
                    // committed and Actualiza_Precio_Segun_Reglas applied, honouring
                    // checkBoxNoTocarMargen.
                    if (regla != 0)
                    {
                        BusinessObjects.ErpMaestroReglas oRe = new BusinessObjects.ErpMaestroReglas();


                        if (oRe.LoadByPrimaryKey(regla))
                        {
                            if (oRe.NoAutomatica.GetValueOrDefault())
                            {
                                eRP_PRODUCTOBindingSource.EndEdit();
                                Actualiza_Precio_Segun_Reglas(dr, regla, checkBoxNoTocarMargen.Checked, true);
                            }
                        }
                    }
                }





                

            
            }
        }

        private void label51_Click(object sender, EventArgs e)
        {

        }

        private void bindingNavigatorPositionItem_Click(object sender, EventArgs e)
        {

        }
    }
}
