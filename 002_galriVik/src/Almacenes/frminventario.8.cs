/*
 * Builds inventory count lines for the inventory shown in this form from three sources: readings
 * captured by a barcode reader dialog, rows of a spreadsheet, and wood pieces entered for the
 * current line. Both imports look up each product, take its book stock at one shared recount time
 * (fecha_r) and fill a new line in erpInventarioLineasCollection1 under the header
 * erpInventarioCollection1[0]. Each line gets the next value of the form's orden counter and the
 * difference between counted and book stock. The spreadsheet import also gathers lot records per
 * line and stores them once the lines are saved, because the lot call needs each saved line's Id.
 */
using BusinessObjects;
using ControlFormulario;
using EntitySpaces.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Administracion;
using galriVik.Genericas;

namespace galriVik.Almacenes
{
    public partial class frminventario : FormBase
    {

        /// <summary>
        /// Opens the reader capture dialog and, after the user confirms, turns each captured
        /// reading into a new count line. Products with serial numbers or lots are left out. All
        /// lines are saved together, and then the codes that were not found or were left out are
        /// listed.
        /// </summary>
        private void btnimportalector_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.frmimportapistola lector = new galriVik.Genericas.frmimportapistola();
            lector.ShowDialog();
            lector.Dispose();
            // Import only runs when the reader dialog closed with OK.
            if (lector.DialogResult == DialogResult.OK)
            {
                if (MessageBox.Show("¿Desea importar los artículos obtenidos del lector?", "Importa Artículos", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Two report lists. One holds codes with no product row. The other holds
                    // serial or lot products, which this plain quantity import does not record.
                    List<string> no_encontrados = new List<string>();
                    List<string> con_serie_o_lote = new List<string>();
                    // One timestamp for the whole batch, so every line shares the same recount
                    // date and its stock is taken at that moment.
                    fecha_r = DateTime.Now;
                    AlmacenClass cs = new AlmacenClass();
                    // Progress bar is sized to the number of readings and steps once per reading,
                    // whether or not a line was created.
                    galriVik.Genericas.frmBarraProgreso bp = new galriVik.Genericas.frmBarraProgreso("Importando Artículos ...", lector.leidas.Count);
                    bp.Show();
                    bool ok;
                    // A single product entity is reused for every reading. QueryReset below clears
                    // the previous reading's filter before each lookup.
                    ErpProducto p = new ErpProducto();
                    foreach (string strlectura in lector.leidas)
                    {
                        ok = true;
                        // DoEvents lets the progress form repaint while this loop runs on the UI
                        // thread.
                        Application.DoEvents();
                        // Each reading is expected to hold a code and a quantity separated by a
                        // tab, e.g. "A1\t3" splits into two fields. Any other field count skips
                        // the reading.
                        string[] datos = strlectura.Split(new char[] { '\t' });
                        ok = true;
                        string ref_encontrada = "";
                        if (datos.Length == 2)
                        {
                            // devuelve_cod_articulo_new maps the scanned value to a product code.
                            // A result of "-1" skips the reading without adding it to either
                            // report list.
                            ref_encontrada = Funciones_Estandar.devuelve_cod_articulo_new(datos[0],1);
                            ok = (ref_encontrada != "-1");
                            if (ok)
                            {

                                p.QueryReset();
                                p.Query.Where(p.Query.ProductoCodigo == ref_encontrada);
                                // Load returns false when no product has that code, and the code
                                // is then reported as not found.
                                ok = p.Query.Load();
                                if (!ok)
                                    no_encontrados.Add(ref_encontrada);
                                else
                                {

                                    // Serial-numbered or lot-managed products are reported and
                                    // skipped.
                                    if (TiendaNegocio.ProductoCN.producto_con_numero_de_serie(p.ProductoCodigo) || p.ProductoLote.GetValueOrDefault())

                                    {
                                        con_serie_o_lote.Add(p.ProductoCodigo);
                                        ok = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            ok = false;
                        }
                        if (ok)
                        {
                            // AddNew only adds the line to the bound collection. Nothing reaches
                            // the database until Save after the loop.
                            ErpInventarioLineas inventario = this.erpInventarioLineasCollection1.AddNew();

                            // Links the line to the inventory header loaded in this form.
                            inventario.InventarioLineasInventarioFk = this.erpInventarioCollection1[0].InventarioCodigo;

                            // Book stock of the product at fecha_r in the warehouse typed in
                            // txtAlmacen, later used for the difference.
                            decimal stock = cs.stockRealaFechaX(this.fecha_r, p.ProductoCodigo, this.txtAlmacen.Text, "");

                            // The quantity field is parsed with decimal.Parse under the current
                            // culture.
                            inventario.InventarioLineasCantidad = decimal.Parse(datos[1]);
                            inventario.InventarioLineasCodigo = p.ProductoCodigo;
                            inventario.InventarioLineasGenerado = false;

                            // orden is a form-level counter, so each new line takes the next
                            // sequence number after the lines already present.
                            orden = orden + 1;
                            inventario.InventarioLineasDescripcion = p.ProductoDescripcion;
                            inventario.InventarioLineasOrden = this.orden;
                            inventario.InventarioLineasSeleccionado = true;
                            inventario.InventarioLineasStock = stock;
                            inventario.InventarioLineasCodFamilia = p.ProductoFamiliaFk;
                            // Family name is looked up only for a non-blank family code. If no
                            // family row matches, the name stays unset.
                            if (p.ProductoFamiliaFk != null && p.ProductoFamiliaFk.Trim() != "")
                            {
                                ErpFamilia fam = new ErpFamilia();

                                fam.Query.Top = 1;
                                fam.Query.Where(fam.Query.FamiliaCodigo == p.ProductoFamiliaFk);
                                if (fam.Query.Load())
                                {
                                    inventario.InventarioLineasNombreFamilia = fam.FamiliaNombre;
                                }
                            }
                            if (inventario.InventarioLineasCantidad.HasValue)
                            {
                                // Difference is counted minus book stock, e.g. counted 12 and
                                // stock 15 gives -3.
                                inventario.InventarioLineasDiferencia = inventario.InventarioLineasCantidad.GetValueOrDefault() - inventario.InventarioLineasStock.GetValueOrDefault();
                            }
                            inventario.InventarioLineasMedida = p.ProductoFormatoPresentacion;
                            inventario.InvertarioLineasFechaRecuento = this.fecha_r;
                            // Registers the line under the current user value kept in
                            // mainSGI.DependActual.
                            inventario.InventarioLineasUserAlta = mainSGI.DependActual.ToString();
                            // Both cost and average cost are priced for this product in the
                            // selected warehouse.
                            inventario.InventarioLineasCosto = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(p.ProductoCodigo, this.txtAlmacen.Text.Trim(), TiendaComun.Enumerados.TiposPrecioMvto.PCoste, "");
                            inventario.InventarioLineasCostoMedio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(p.ProductoCodigo, this.txtAlmacen.Text.Trim(), TiendaComun.Enumerados.TiposPrecioMvto.PCosteMedio, "");
                            inventario.InventarioLineasUbicacion = p.ProductoDescCorta;
                            inventario.InventarioLineasCodbarras = p.ProductoCodigoBarras;
                            inventario.InventarioLineasRefweb = p.ProductoReferenciaweb;
                            // Lines default to type -1 named GENERAL. When the form was opened for
                            // an opening inventory and the checkbox is ticked, they take the
                            // regularization type held in apertura instead.
                            inventario.InventarioLineasTipoId = -1;
                            inventario.InvetarioLineasTipoNombre = "GENERAL";
                            if (this.tipo_apertura && this.checkBoxapertura.Checked)
                            {
                                inventario.InventarioLineasTipoId = this.apertura.TipoRegularizacionId.GetValueOrDefault();
                                inventario.InvetarioLineasTipoNombre = this.apertura.TipoRegularizacionNombre;

                            }
                            if (p.ProductoMarcaFk != null && p.ProductoMarcaFk.Trim() != "")
                                inventario.InventarioLineasMarca = TiendaNegocio.MarcaCN.MarcaToString(p.ProductoMarcaFk);


                        }
                        bp.bprogreso.PerformStep();
                    }
                    // One save for all lines created in this run.
                    this.erpInventarioLineasCollection1.Save();
                    bp.Close();
                    bp = null;
                    // Not-found codes are listed one per line in a single message.
                    if (no_encontrados.Count > 0)
                    {
                        string msg = "";
                        foreach (string s in no_encontrados)
                            msg = msg + s + Environment.NewLine;
                        mbox.msgbox("Artículos no Encontrados : " + Environment.NewLine + msg, false);
                    }
                    // Serial or lot products that were left out are listed in a separate message.
                    if (con_serie_o_lote.Count > 0)
                    {
                        string msg = "";
                        foreach (string s in con_serie_o_lote)
                            msg = msg + s + Environment.NewLine;
                        mbox.msgbox("Artículos Con Lote o Serie No Insertados : " + Environment.NewLine + msg, false);
                    }
                }
            }

        }

        /// <summary>
        /// Imports a spreadsheet chosen in FrmPedirExcel into count lines. Each row's code is
        /// resolved by product code, supplier reference or barcode. Lot products get lot records,
        /// which are stored for each line once all lines are saved. Codes that cannot be resolved
        /// or converted are listed at the end.
        /// </summary>
        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            DataTable table;
            Dictionary<int, List<List<string>>> no_insertados = new Dictionary<int, List<List<string>>>();
            // Holds the lot records created for each new line. They can only be stored after the
            // lines are saved and have Ids.
            Dictionary<ErpInventarioLineas, ErpLoteInventarioCollection> lotes = new Dictionary<ErpInventarioLineas, ErpLoteInventarioCollection>();
            FrmPedirExcel pedirexcel = new FrmPedirExcel();
            // The table is kept only when the dialog returns OK. Otherwise the method exits
            // without touching the inventory.
            if (pedirexcel.ShowDialog() == DialogResult.OK)
            {
                table = pedirexcel.table;
                pedirexcel.Dispose();
            }
            else
            {
                pedirexcel.Dispose();
                return; 
            }
            // A shared recount time for every row, as in the reader import.
            fecha_r = DateTime.Now;
            AlmacenClass cs = new AlmacenClass();
            HiloNuevoCN hilonuevo = new HiloNuevoCN();
            // The progress form runs through HiloNuevoCN. FinalizarHilo closes it on both the
            // normal and the error path.
            hilonuevo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Importando Artículos"));
            List<string> erroneos = new List<string>();
            
            try 
	        {	        

                // Column 0 holds the article reference. The quantity column and the lot columns
                // depend on the configuration flags checked below.
                foreach (DataRow row in table.Rows)
                {
                    bool ok = true;
                    // A fresh product entity per row, so a failed lookup leaves no data from the
                    // previous row.
                    ErpProducto p = new ErpProducto();
                    try
                    {
                        string cod_art = row[0].ToString();
                        // Rows with a blank code are skipped without being reported.
                        if (cod_art == null || cod_art.Trim() == "")
                        {
                            ok = false;
                            
                        }
                        else
                        {
                            // Resolution order is internal code, then supplier reference, then
                            // barcode, taking the first match. cod_art is replaced by the internal
                            // code so that the later serial and lot checks use it.
                            p.Query.Where(p.Query.ProductoCodigo == cod_art.Trim());
                            if (p.Query.Load())
                            {
                                cod_art = p.ProductoCodigo;
                            }
                            else
                            {
                                p.QueryReset();
                                p.Query.Top = 1;
                                p.Query.Where(p.Query.ProductoRefproveedor == cod_art.Trim());
                                if (p.Query.Load())
                                {
                                    cod_art = p.ProductoCodigo;

                                }
                                else
                                {
                                    p.QueryReset();
                                    p.Query.Top = 1;
                                    p.Query.Where(p.Query.ProductoCodigoBarras == cod_art.Trim());
                                    if (p.Query.Load())
                                    {
                                        cod_art = p.ProductoCodigo;
                                    }
                                    else
                                    {
                                        // An unresolved reference is reported once, however many
                                        // rows repeat it.
                                        if (!erroneos.Contains(cod_art.Trim()))
                                        {
                                            erroneos.Add(cod_art.Trim());
                                        }
                                        ok = false;
                                    }
                                }

                            }
                            // Serial-numbered products are skipped without being reported.
                            if (TiendaNegocio.ProductoCN.producto_con_numero_de_serie(cod_art))
                                ok = false;
                        }
                        decimal cantidad_artiulo;
                        cantidad_artiulo=0;
                        try
                        {
                            if (ok)
                            {
                                // When Existe_cfg finds alico.cfg, the quantity comes from column
                                // 2. Otherwise it comes from column 1.
                                if (Existe_cfg("alico.cfg"))
                                {
                                    cantidad_artiulo = Convert.ToDecimal(row[2].ToString());
                                }
                                else
                                   
                                 cantidad_artiulo = Convert.ToDecimal(row[1].ToString());

                                // The new line is filled the same way as in the reader import,
                                // using the resolved product.
                                ErpInventarioLineas inventario = this.erpInventarioLineasCollection1.AddNew();
                                inventario.InventarioLineasInventarioFk = this.erpInventarioCollection1[0].InventarioCodigo;
                                decimal stock = cs.stockRealaFechaX(fecha_r, p.ProductoCodigo, this.txtAlmacen.Text, "");
                                inventario.InventarioLineasCantidad = cantidad_artiulo;
                                inventario.InventarioLineasCodigo = p.ProductoCodigo;
                                inventario.InventarioLineasGenerado = false;
                                orden = orden + 1;
                                inventario.InventarioLineasDescripcion = p.ProductoDescripcion;
                                inventario.InventarioLineasOrden = this.orden;
                                inventario.InventarioLineasSeleccionado = true;
                                inventario.InventarioLineasStock = stock;
                                inventario.InventarioLineasCodFamilia = p.ProductoFamiliaFk;

                                // Lot-managed products get an ErpLoteInventario collection paired
                                // with this line.
                                if (TiendaNegocio.ProductoCN.Producto_con_lotes(cod_art))
                                {
                                    ErpLoteInventarioCollection lica = new ErpLoteInventarioCollection();
                                    // Without Importaloteinventario.cfg, the lot data comes from
                                    // Lotes_Obtener_Ultima_entrada_Almacen for this code,
                                    // warehouse and counted quantity.
                                    if (!FormBase.Existe_cfg("Importaloteinventario.cfg"))
                                    {

                                        ErpVistaStockLotes stocklote = TiendaNegocio.Lotes.Lotes_Obtener_Ultima_entrada_Almacen(cod_art, this.txtAlmacen.Text.Trim(), cantidad_artiulo);
                                        // When that call returns no entry (IDEntrada null), the
                                        // counted quantity is set to 0 and no lot record is added.
                                        if (stocklote.IDEntrada != null)
                                        {
                                            ErpLoteInventario lotelinea = lica.AddNew();

                                            // The lot record copies the quantity, lot number,
                                            // expiry, boxes, location and entry of the returned
                                            // stock lot, not the spreadsheet count.
                                            lotelinea.Cantidad = stocklote.Cantidad;
                                            lotelinea.Lote = stocklote.NumLote;
                                            lotelinea.FechaCaducidad = stocklote.FechaCad;
                                            lotelinea.Cajas = stocklote.Cajas;
                                            lotelinea.Ubicacion = stocklote.Ubicacion;
                                            lotelinea.IdEntrada = stocklote.IDEntrada;
                                            lotelinea.FechaEntrada = stocklote.FEntrada;
                                        }
                                        else
                                            inventario.InventarioLineasCantidad = 0;
                                    }
                                    else
                                    {
                                        //Datos.Lote del archivo excel
                                        string lote = row[2].ToString().Trim();

                                        // In this branch column 2 is the lot number and column 3
                                        // the expiry date.
                                        DateTime fecha_caducidad;
                                        
                                        // A blank lot becomes the current year, a hyphen and the
                                        // current long time string, so rows imported in different
                                        // seconds get different lot names.
                                        if (lote.Trim() == "")
                                           lote = DateTime.Now.Year.ToString() + "-" + DateTime.Now.ToLongTimeString().ToString();
                                        try
                                        {
                                            string fecha = row[3].ToString().Trim();
                                            // Text longer than ten characters is cut to its first
                                            // ten before conversion, which drops a trailing time
                                            // part.
                                            if (fecha.Length >=10)
                                                fecha = fecha.Substring(0,10);
                                            fecha_caducidad = Convert.ToDateTime(fecha);

                                        }
                                        catch
                                        {
                                            // A missing or unparsable expiry defaults to one year
                                            // from today.
                                            fecha_caducidad = DateTime.Now.Date;
                                            fecha_caducidad = fecha_caducidad.AddYears(1);                                            
                                        }
                                        //Creamos un registro en la tabla LoteIvnetario
                                        ErpLoteInventario lotes_linea = lica.AddNew();
                                        // The typed lot carries the full counted quantity, zero
                                        // boxes, no location, entry id 0 and the current time as
                                        // entry date.
                                        lotes_linea.Cantidad = cantidad_artiulo;
                                        lotes_linea.Lote = lote;
                                        lotes_linea.FechaCaducidad = fecha_caducidad;
                                        lotes_linea.Cajas = 0;
                                        lotes_linea.Ubicacion = null;
                                        lotes_linea.IdEntrada = 0;
                                        lotes_linea.FechaEntrada = DateTime.Now;
                                    }

                                    // Keyed by the line entity itself, so each lot collection can
                                    // be matched to its line's Id after the save.
                                    lotes.Add(inventario, lica);

                                }
                                if (p.ProductoFamiliaFk != null && p.ProductoFamiliaFk.Trim() != "")
                                {
                                    ErpFamilia fam = new ErpFamilia();

                                    fam.Query.Top = 1;
                                    fam.Query.Where(fam.Query.FamiliaCodigo == p.ProductoFamiliaFk);
                                    if (fam.Query.Load())
                                    {
                                        inventario.InventarioLineasNombreFamilia = fam.FamiliaNombre;
                                    }
                                }
                                // Runs after the lot step, so a quantity forced to 0 gives a
                                // negative difference, e.g. stock 8 becomes -8.
                                if (inventario.InventarioLineasCantidad.HasValue)
                                {
                                    inventario.InventarioLineasDiferencia = inventario.InventarioLineasCantidad.GetValueOrDefault() - inventario.InventarioLineasStock.GetValueOrDefault();
                                }
                                inventario.InventarioLineasMedida = p.ProductoFormatoPresentacion;
                                inventario.InvertarioLineasFechaRecuento = fecha_r;
                                inventario.InventarioLineasUserAlta = mainSGI.DependActual.ToString();
                                // Cost, average cost, type and brand are set as in the reader
                                // import.
                                inventario.InventarioLineasCosto = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(p.ProductoCodigo, this.txtAlmacen.Text.Trim(), TiendaComun.Enumerados.TiposPrecioMvto.PCoste, "");
                                inventario.InventarioLineasCostoMedio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(p.ProductoCodigo, this.txtAlmacen.Text.Trim(), TiendaComun.Enumerados.TiposPrecioMvto.PCosteMedio, "");
                                inventario.InventarioLineasUbicacion = p.ProductoDescCorta;
                                inventario.InventarioLineasCodbarras = p.ProductoCodigoBarras;
                                inventario.InventarioLineasRefweb = p.ProductoReferenciaweb;
                                inventario.InventarioLineasTipoId = -1;
                                inventario.InvetarioLineasTipoNombre = "GENERAL";
                                if (this.tipo_apertura && this.checkBoxapertura.Checked)
                                {
                                    inventario.InventarioLineasTipoId = this.apertura.TipoRegularizacionId.GetValueOrDefault();
                                    inventario.InvetarioLineasTipoNombre = this.apertura.TipoRegularizacionNombre;

                                }
                                if (p.ProductoMarcaFk != null && p.ProductoMarcaFk.Trim() != "")
                                    inventario.InventarioLineasMarca = TiendaNegocio.MarcaCN.MarcaToString(p.ProductoMarcaFk);


                            }
                        }
                        catch
                        {
                            // Any failure while converting or filling this row reports its code.
                            // Lines already added to the collection stay there.
                            if (!erroneos.Contains(cod_art.Trim()))
                            {
                                erroneos.Add(cod_art.Trim());                                
                            }
                        }
                    }
                    catch
                    {}
                }
                //Guardar Inventarios en BBDD
                this.erpInventarioLineasCollection1.Save();
                //Insertar lotes en cada linea
                if (lotes.Count > 0)
                    foreach (KeyValuePair<ErpInventarioLineas, ErpLoteInventarioCollection> linea in lotes)
                        ProductoCN.entrada_linea_inventario_lote(linea.Key.InventarioLineasId.GetValueOrDefault(), linea.Value);

                
                // The progress form is closed before the not-found list is shown.
                hilonuevo.FinalizarHilo(5000);
                if (erroneos.Count > 0)
                {
                    string erroneosr = "";
                    foreach (string er in erroneos)
                    {
                        erroneosr = erroneosr + er + Environment.NewLine;
                    }
                    MessageBox.Show("Articulos No Encontrados:" +  erroneosr);
                }
	        }
            catch (Exception ex)
            {
                // An exception that escapes the row loop ends the progress form and shows its
                // message. The lines built so far remain unsaved in the collection.
                hilonuevo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado," + ex.Message);
            }
        }


        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Once a code is validated, adding is triggered automatically for lot products, and also
        /// for wood articles when the form's madera flag is set. Other products wait for the add
        /// button.
        /// </summary>
        private void txtCodigoProducto_Validated(object sender, EventArgs e)
        {
            
            if (madera)
            {
                if (OrdenCN.articulo_madera(txtCodigoProducto.Text.Trim()))
                {
                    btnAnadir_Click(sender, new EventArgs());
                }
                else
                    if (ProductoCN.Producto_con_lotes(txtCodigoProducto.Text.Trim()))
                    {
                        btnAnadir_Click(sender, new EventArgs());
                    }
            }
            else
            {
                if (ProductoCN.Producto_con_lotes(txtCodigoProducto.Text.Trim()))
                {
                    btnAnadir_Click(sender, new EventArgs());
                }
            }
            
            
        }

        /// <summary>
        /// Opens the piece entry for the current line when it is a wood article. When the entry is
        /// confirmed on an open inventory, it recomputes the line quantity from the pieces and
        /// saves both.
        /// </summary>
        private void btnregistropiezas_Click(object sender, EventArgs e)
        {
            // Validate commits the pending grid edit. The method stops if validation fails.
            if (!this.Validate())
                return;
            bool cerrado=false;
            // A generated or cancelled inventory counts as closed, and its pieces can only be
            // viewed.
            if (this.erpInventarioCollection1[0].InventarioGenerado.GetValueOrDefault() || this.erpInventarioCollection1[0].InventarioCancelado.GetValueOrDefault()) 
            {
                cerrado= true;
            }
            // Works on the line currently selected in the grid's binding source.
            ErpInventarioLineas lin = (ErpInventarioLineas)this.bindingSourceInventarioLineasCol.Current;
            if (OrdenCN.articulo_madera(lin.InventarioLineasCodigo))
            {
                ErpPiezasInventarioCollection coll = new ErpPiezasInventarioCollection();
                // Loads the pieces already stored for this line, matched by its Id.
                coll.Query.Where(coll.Query.LineaInventarioFk == lin.InventarioLineasId.GetValueOrDefault());
                coll.Query.Load();
                // Package articles use the package dialog. Other wood articles use the per-piece
                // dialog, with the same follow-up.
                if (OrdenCN.articulo_madera_paquete(lin.InventarioLineasCodigo))
                {
                    FrmRegistraEntradaPiezasPaqueteInventario piezas = new FrmRegistraEntradaPiezasPaqueteInventario(coll, lin.InventarioLineasCodigo, txtAlmacen.Text.Trim());
                    // no_edicion passes the closed state so the dialog can block editing.
                    piezas.no_edicion = cerrado;
                    if (piezas.ShowDialog() == DialogResult.OK)
                    {
                        if (!cerrado)
                        {
                            // Takes the edited pieces and recomputes the quantity with
                            // salida_consumo and the difference from stock. It stores the pieces
                            // through entrada_linea_inventario, saves the lines and refreshes the
                            // grid.
                            coll = piezas.piezas;
                            this.bindingSourceInventarioLineasCol.EndEdit();
                            lin.InventarioLineasCantidad = TiendaNegocio.OrdenCN.salida_consumo(coll, lin.InventarioLineasCodigo);
                            lin.InventarioLineasDiferencia = lin.InventarioLineasCantidad.GetValueOrDefault() - lin.InventarioLineasStock.GetValueOrDefault();
                            TiendaNegocio.OrdenCN.entrada_linea_inventario(lin.InventarioLineasId.GetValueOrDefault(), coll);
                            this.erpInventarioLineasCollection1.Save();
                            this.bindingSourceInventarioLineasCol.ResetBindings(false);
                        }
                    }
                    piezas.Dispose();
                }
                else
                {
                    // Same flow as the package branch, using the per-piece dialog.
                    FrmRegistraEntradaPiezasInventario piezas = new FrmRegistraEntradaPiezasInventario(coll, lin.InventarioLineasCodigo, txtAlmacen.Text.Trim());
                    piezas.no_edicion = cerrado;
                    if (piezas.ShowDialog() == DialogResult.OK)
                    {
                        if (!cerrado)
                        {
                            // The quantity and difference are recomputed from the returned pieces
                            // before the pieces are stored and the lines saved.
                            coll = piezas.piezas;
                            this.bindingSourceInventarioLineasCol.EndEdit();
                            lin.InventarioLineasCantidad = TiendaNegocio.OrdenCN.salida_consumo(coll, lin.InventarioLineasCodigo);
                            lin.InventarioLineasDiferencia = lin.InventarioLineasCantidad.GetValueOrDefault() - lin.InventarioLineasStock.GetValueOrDefault();
                            TiendaNegocio.OrdenCN.entrada_linea_inventario(lin.InventarioLineasId.GetValueOrDefault(), coll);
                            this.erpInventarioLineasCollection1.Save();
                            this.bindingSourceInventarioLineasCol.ResetBindings(false);
                        }
                    }
                    piezas.Dispose();
                }
            }
        }
    }






}
