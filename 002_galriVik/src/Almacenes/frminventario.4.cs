/*
 * Checks the viewing permission when the inventory form opens, looks up stock for a product,
 * warehouse and lot, prints or exports the grid, and fills the open inventory with product lines.
 * The import method selects products with one of several filter sets and skips those already
 * listed or excluded. It builds each line from stock, cost, family, brand and location data, and
 * gathers wood pieces or lots per line in two dictionaries. The lines collection is saved first,
 * and only then are the pieces and lots written against each saved line's id. It shares form state
 * such as the current inventory, its lines collection, the recount date, the running order counter
 * and the wood and opening-type flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraGrid;
using TiendaNegocio;
using TiendaComun;
using TiendaNegocioAlmacen;
using galriVik.Genericas;
using System.Linq;
using galriVik.Facturas;
using ControlFormulario;
using Infragistics.Win;
using DevExpress.XtraGrid.Columns;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Enumerados = TiendaComun.Enumerados;
using KeyData = TiendaComun.KeyData;


namespace galriVik.Almacenes
{
    public partial class frminventario : FormBase 
    {
        /// <summary>
        /// Runs once the form is on screen; a user without the "VER INVENTARIOS" permission sees
        /// the form close at once.
        /// </summary>
        private void frminventario_Shown(object sender, EventArgs e)
        {
            if ((!(ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER INVENTARIOS"))))
            {
                this.Close();
            }            
        }

      

        private void txtLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            AlmacenClass almacen = new AlmacenClass();
            
            // Moves the picked date forward by 23:59:59, so a picker value at midnight asks for
            // stock at the last second of that day and includes all of that day's movements. The
            // result is shown with four decimals.
            txtStock.Text = almacen.stockRealaFechaX(dt_fechahora.DateTime.AddHours(23).AddMinutes(59).AddSeconds(59), txtCodigoProducto.Text, txtAlmacen.Text, txtLote.Text).ToString("N4");
        }

        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

         /// <summary>
         /// Loads at most two product codes that are greater than or equal to anterior, in
         /// ascending string order, and returns the second one. With codes A1, A2 and A3 and
         /// anterior "A1", the rows are A1 and A2, so it returns "A2". When fewer than two rows
         /// come back, it returns an empty string.
         /// </summary>
         private string devuelve_siguente_codigo(string anterior)
         {
            
            string  valor = "";

            ErpProductoCollection col = new ErpProductoCollection();
            col.Query.Select(col.Query.ProductoCodigo);
            col.Query.es.Top = 2;
            col.Query.Where(col.Query.ProductoCodigo.GreaterThanOrEqual(anterior));
            col.Query.OrderBy(col.Query.ProductoCodigo.Ascending);
            col.Query.Load();
            if (col.Count == 2)
            {
                valor = col[1].ProductoCodigo.ToString();
            }

            return valor;
         }

        private void gridControl1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Printing is blocked while the program is unregistered; the user gets a message and
            // no preview opens.
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                return;
            }

            gridControl1.ShowPrintPreview();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (ProductoCN.producto_con_numero_de_serie(this.txtCodigoProducto.Text))
            {
            }
            if (ProductoCN.Producto_con_lotes(this.txtCodigoProducto.Text))
            {
            }
        }

        private void gridControl1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void gridView1_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {

        }

        /// <summary>
        /// The recount-date prompt and fecha_r are handled before the tipo check, so fecha_r is set
        /// even when tipo 0 makes the method return with nothing imported.
        /// </summary>
        private void Importa_Datos_Inventario(int tipo, string fini, string ffin, string artini, string artfin, int stock, string ubicacion, bool arrastra = false)
        {
            /*Esta función importa un inventario desde las familias.
             Atributos tipo -> 0..no importa nada, 1..importa todos los artículos, otro valor..filtra por familias, artículos o ubicación
             Atributos fini, ffin -> son el rango de familias.
             Atributos artini y artfin -> el rango de artículos.
             Atributos stock 0..stock a 0, 1..stock real, 2..sin stock
             Atributo ubicacion ..si solo se desea importar una ubicación la asocia a la variable
             Atributo arrastra es un wrapper para importar articulos que vienen de un información de formato arrastra
             */


            fecha_r = DateTime.Now;
            // A null InventarioAbiertas counts as false. Only an open inventory asks the user for
            // a recount date; otherwise every line is stamped with the current time.
            if (erpInventarioCollection1[0].InventarioAbiertas.GetValueOrDefault())
            {
                FrmFechaRecuento fecha = new FrmFechaRecuento();
                fecha.ShowDialog();
                fecha.Dispose();
                fecha_r = fecha.fecha;
            }

            AlmacenClass almacen = new AlmacenClass();

            if (tipo == 0)
            {
                return;
            }

            //Miramos si hemos metido un rango de familias.
            List<string> conjunto = new List<string>();

            // The family list is built only when at least one bound is non-blank. It is applied in
            // memory in the loop below, so an empty list means no family filter, and this holds
            // for every value of tipo, 1 included.
            if (fini.Trim() != "" || ffin.Trim() != "")
            {
                conjunto = devuelve_codigos_familias_rango(fini, ffin);
            }

            ErpProductoCollection col = new ErpProductoCollection();

            // With tipo 1, all active products that are not serial-controlled and not of type "Z"
            // are loaded, and the article range and location are ignored.
            if (tipo == 1)
            {
                col.Query.Where(
                    col.Query.ProductoControlaSerie.Equal(false)
                    & col.Query.ProductoCodTipo.NotEqual("Z")
                    & col.Query.ProductoDesactivado.Equal(false)
                    );
                col.Query.Load();
            }
            else if (arrastra)
            {
                if (ubicacion == "")
                {
                    col.Query.Where(
                        col.Query.ProductoFamiliaFk.Equal(fini)
                        & col.Query.ProductoControlaSerie.Equal(false)
                        & col.Query.ProductoCodTipo.NotEqual("Z")
                        & col.Query.ProductoDesactivado.Equal(false)
                        );
                }

                else
                {
                    col.Query.Where(
                        col.Query.ProductoFamiliaFk.Equal(fini)
                    & col.Query.ProductoControlaSerie.Equal(false)
                    & col.Query.ProductoCodTipo.NotEqual("Z")
                    & col.Query.ProductoDesactivado.Equal(false)
                    & col.Query.ProductoDescCorta.Equal(ubicacion)
                        );
                }

                col.Query.Load();

            }
            else
            {
                // Both article bounds empty means there is no code range. The query then differs
                // only in whether the location filter is added.
                if (artini == "" & artfin == "")
                {
                    //aqui importariamos todos los articulos que estan sin desactivar.
                    if (ubicacion == "")
                    {
                        col.Query.Where(
                        col.Query.ProductoControlaSerie.Equal(false)
                        & col.Query.ProductoCodTipo.NotEqual("Z")
                        & col.Query.ProductoDesactivado.Equal(false)
                        );
                    }
                    else
                    {
                        col.Query.Where(
                        col.Query.ProductoControlaSerie.Equal(false)
                        & col.Query.ProductoCodTipo.NotEqual("Z")
                        & col.Query.ProductoDesactivado.Equal(false)
                        & col.Query.ProductoDescCorta.Equal(ubicacion)
                        );
                    }

                    col.Query.Load();
                }
                else  //por rango de productos.
                {
                    if (ubicacion == "")
                    {
                        col.Query.Where(
                        col.Query.ProductoCodigo.GreaterThanOrEqual(artini)
                    & col.Query.ProductoCodigo.LessThanOrEqual(artfin)
                    & col.Query.ProductoControlaSerie.Equal(false)
                    & col.Query.ProductoCodTipo.NotEqual("Z")
                    & col.Query.ProductoDesactivado.Equal(false)
                        );
                    }
                    else
                    {
                        col.Query.Where(
                        col.Query.ProductoCodigo.GreaterThanOrEqual(artini)
                    & col.Query.ProductoCodigo.LessThanOrEqual(artfin)
                    & col.Query.ProductoControlaSerie.Equal(false)
                    & col.Query.ProductoCodTipo.NotEqual("Z")
                    & col.Query.ProductoDesactivado.Equal(false)
                    & col.Query.ProductoDescCorta.Equal(ubicacion)
                        );
                    }
                    col.Query.Load();
                }
            }

            // The progress bar is sized to every loaded product, and it advances once per product,
            // skipped ones included, so it reaches the end.
            frmBarraProgreso frm2 = new frmBarraProgreso("Importando Artículos ...", col.Count);
            frm2.Show();

            // Pieces and lots cannot be stored while the loop runs, because they are written
            // against InventarioLineasId, which is read only after the lines collection is saved.
            // Each new line object is therefore kept as a key until then.
            Dictionary<ErpInventarioLineas, ErpPiezasInventarioCollection> conjuntoPiezas = new Dictionary<ErpInventarioLineas, ErpPiezasInventarioCollection>();
            Dictionary<ErpInventarioLineas, ErpLoteInventarioCollection> conjuntoLotes = new Dictionary<ErpInventarioLineas, ErpLoteInventarioCollection>();

            bool generar;
            foreach (ErpProducto iProducto in col)
            {
                generar = true;
                if (conjunto.Count > 0)
                {
                    // A product passes only when its family code is in the family list from the
                    // range lookup.
                    generar = conjunto.IndexOf(iProducto.ProductoFamiliaFk) > -1;
                }

                if (generar)
                {
                    // Products whose code is already in the bound lines are skipped, so running
                    // the import again on the same inventory adds no duplicate lines.
                    if (this.bindingSourceInventarioLineasCol.Find("InventarioLineasCodigo", iProducto.ProductoCodigo) != -1)
                    {
                        generar = false;
                    }
                }

                // In an open inventory, wood products and lot-tracked products are left out, so
                // the piece and lot branches below only run for inventories that are not open.
                if (madera)
                {
                    if (OrdenCN.articulo_madera(iProducto.ProductoCodigo) && erpInventarioCollection1[0].InventarioAbiertas.GetValueOrDefault() == true)
                    {
                        generar = false;
                    }
                }

                if (ProductoCN.Producto_con_lotes(iProducto.ProductoCodigo) && erpInventarioCollection1[0].InventarioAbiertas.GetValueOrDefault() == true)
                {
                    generar = false;
                }

                // Lets the form process pending messages, so the progress bar repaints during a
                // long loop.
                Application.DoEvents();

                if (generar)
                {
                    ErpInventarioLineas iNuevo = erpInventarioLineasCollection1.AddNew();
                    iNuevo.InventarioLineasInventarioFk = this.erpInventarioCollection1[0].InventarioCodigo;
                    // Stock is taken at fecha_r itself, with no end-of-day shift as in
                    // txtLote_Validating, and with an empty lot for the product's total.
                    // InventarioLineasStock gets this value in every stock mode.
                    decimal valorStock = almacen.stockRealaFechaX(fecha_r, iProducto.ProductoCodigo, txtAlmacen.Text, "");
                    // Stock mode 0 writes a counted quantity of 0, mode 1 copies the real stock,
                    // and any other value leaves the quantity null as not yet counted.
                    if (stock == 0)
                    {
                        iNuevo.InventarioLineasCantidad = 0;
                    }
                    else if (stock == 1)
                        iNuevo.InventarioLineasCantidad = valorStock;
                    else
                        iNuevo.InventarioLineasCantidad = null;
                    iNuevo.InventarioLineasCodigo = iProducto.ProductoCodigo;
                    iNuevo.InventarioLineasGenerado = false;
                    // orden is form state, so the numbering continues from earlier imports instead
                    // of restarting at 1.
                    orden = orden + 1;
                    iNuevo.InventarioLineasDescripcion = iProducto.ProductoDescripcion;
                    iNuevo.InventarioLineasOrden = orden;
                    iNuevo.InventarioLineasSeleccionado = true;
                    iNuevo.InventarioLineasStock = valorStock;

                    //miramos el nombre de la familia seleccionada
                    iNuevo.InventarioLineasCodFamilia = iProducto.ProductoFamiliaFk;
                    

                    // One query per product reads the family name; a blank or missing family
                    // leaves the name unset.
                    if (iProducto.ProductoFamiliaFk != null && iProducto.ProductoFamiliaFk.Trim() != "")
                    {
                        ErpFamilia familia = new ErpFamilia();
                        familia.Query.es.Top = 1;
                        familia.Query.Where(familia.Query.FamiliaCodigo.Equal(iProducto.ProductoFamiliaFk));
                        if (familia.Query.Load())
                        {
                            iNuevo.InventarioLineasNombreFamilia = familia.FamiliaNombre;
                        }
                    }



                    // Difference is the counted quantity minus stock. In mode 0 with a stock of
                    // 12.5, it is 0 − 12.5 = −12.5; in mode 1 it starts at 0; with a null
                    // quantity, no difference is written.
                    if (iNuevo.InventarioLineasCantidad != null)
                    {
                        iNuevo.InventarioLineasDiferencia = iNuevo.InventarioLineasCantidad.GetValueOrDefault() - iNuevo.InventarioLineasStock.GetValueOrDefault();

                    }

                    //PARTE DEL COMPONENTE QUE IMPORTA LAS PIEZAS O LOS LOTES

                    iNuevo.InventarioLineasMedida = iProducto.ProductoFormatoPresentacion;
                    iNuevo.InvertarioLineasFechaRecuento = fecha_r;
                    iNuevo.InventarioLineasUserAlta = mainSGI.DependActual.ToString();
                    // Both cost fields are per-warehouse price lookups, one using the net sale
                    // price type and one using the average cost type.
                    iNuevo.InventarioLineasCosto = ProductoCN.Devuelve_Tipo_Precio(iProducto.ProductoCodigo, txtAlmacen.Text.Trim(), Enumerados.TiposPrecioMvto.VentaNeto, "");
                    iNuevo.InventarioLineasUbicacion = iProducto.ProductoDescCorta; //en este campo esta la ubicacion de la madera
                    iNuevo.InventarioLineasCodbarras = iProducto.ProductoCodigoBarras;
                    iNuevo.InventarioLineasRefweb = iProducto.ProductoReferenciaweb;
                    // Each line defaults to regularization type -1, "GENERAL". It takes the
                    // opening type only when opening mode is active and its checkbox is ticked.
                    iNuevo.InventarioLineasTipoId = -1;
                    iNuevo.InvetarioLineasTipoNombre = "GENERAL";

                    if (tipo_apertura && checkBoxapertura.Checked)
                    {
                        iNuevo.InventarioLineasTipoId = apertura.TipoRegularizacionId.GetValueOrDefault();
                        iNuevo.InvetarioLineasTipoNombre = apertura.TipoRegularizacionNombre;
                    }

                    if (iProducto.ProductoMarcaFk != null && iProducto.ProductoMarcaFk.Trim() != "")
                        iNuevo.InventarioLineasMarca = MarcaCN.MarcaToString(iProducto.ProductoMarcaFk);
                    //añadimos el costeo
                    iNuevo.InventarioLineasCostoMedio = ProductoCN.Devuelve_Tipo_Precio(iProducto.ProductoCodigo, txtAlmacen.Text.Trim(), Enumerados.TiposPrecioMvto.coste_medio, "");

                    // For wood products imported with real stock, the quantity is recomputed from
                    // the stored pieces. Items sold in packages read the package view, and the
                    // others read the per-product total view. The difference is then recalculated
                    // against the stock.
                    if (madera)
                    {
                        if (OrdenCN.articulo_madera(iProducto.ProductoCodigo))
                        {
                            if (stock == 1)
                            {
                                if (OrdenCN.articulo_madera_paquete(iProducto.ProductoCodigo))
                                {
                                    ErpPiezasInventarioCollection colInventarioPiezas = new ErpPiezasInventarioCollection();
                                    ErpVistaAlmacenPiezasPaquetesCollection colPiezasPaquetes = new ErpVistaAlmacenPiezasPaquetesCollection();
                                    if (colPiezasPaquetes.CustomCargarAlmacenPiezasPaquete(iProducto.ProductoCodigo, txtAlmacen.Text.Trim()))
                                    {
                                        foreach (ErpVistaAlmacenPiezasPaquetes iLinea in colPiezasPaquetes)
                                        {
                                            ErpPiezasInventario nuevo = colInventarioPiezas.AddNew();
                                            nuevo.Piezas = iLinea.Piezas;
                                            // An Idpaquete of -1, or a null one, marks pieces
                                            // without a package, so Paquete is left unset.
                                            if (iLinea.Idpaquete.GetValueOrDefault() != -1)
                                                nuevo.Paquete = iLinea.Idpaquete;
                                            nuevo.Medida = iLinea.Medida;
                                        }
                                    }
                                    // If the pieces view loads nothing, an empty collection is
                                    // passed on and still saved with the line later.
                                    iNuevo.InventarioLineasCantidad = OrdenCN.salida_consumo(colInventarioPiezas, iProducto.ProductoCodigo);
                                    iNuevo.InventarioLineasDiferencia = iNuevo.InventarioLineasCantidad.GetValueOrDefault() - iNuevo.InventarioLineasStock.GetValueOrDefault();
                                    // Each key is a newly created line, so Add cannot meet a
                                    // duplicate key here.
                                    conjuntoPiezas.Add(iNuevo, colInventarioPiezas);
                                }
                                else
                                {
                                    ErpPiezasInventarioCollection colInventarioPiezas = new ErpPiezasInventarioCollection();
                                    ErpVistaAlmacenPiezasTotalCollection colPiezasPaquetes = new ErpVistaAlmacenPiezasTotalCollection();
                                    if (colPiezasPaquetes.CustomCargarProducto(iProducto.ProductoCodigo, txtAlmacen.Text.Trim()))
                                    {
                                        foreach (ErpVistaAlmacenPiezasTotal iLinea in colPiezasPaquetes)
                                        {
                                            ErpPiezasInventario nuevo = colInventarioPiezas.AddNew();
                                            nuevo.Piezas = iLinea.Piezas;
                                            nuevo.Medida = iLinea.Medida;

                                        }
                                    }
                                    iNuevo.InventarioLineasCantidad = OrdenCN.salida_consumo(colInventarioPiezas, iProducto.ProductoCodigo);
                                    iNuevo.InventarioLineasDiferencia = iNuevo.InventarioLineasCantidad.GetValueOrDefault() - iNuevo.InventarioLineasStock.GetValueOrDefault();
                                    conjuntoPiezas.Add(iNuevo, colInventarioPiezas);
                                }

                            }
                        }
                    }

                    // Lot-tracked products with real stock take their quantity from the lots in
                    // stock. A product that is both wood and lot-tracked gets the lot-based
                    // quantity, because this branch runs last, and it appears in both
                    // dictionaries.
                    if (ProductoCN.Producto_con_lotes(iProducto.ProductoCodigo))
                    {
                        if (stock == 1)
                        {
                            ErpLoteInventarioCollection colLoteInventario = new ErpLoteInventarioCollection();
                            ErpVistaStockLotesCollection colLotes = new ErpVistaStockLotesCollection();

                            // When the lot view loads nothing, the lot collection stays empty, and
                            // the quantity comes from salida_consumo over no lots.
                            if (colLotes.CustomStockLotesVistaNumLote(iProducto.ProductoCodigo, txtAlmacen.Text.Trim(), "F", ""))
                            {
                                foreach (ErpVistaStockLotes iLinea in colLotes)
                                {
                                    ErpLoteInventario nuevo = colLoteInventario.AddNew();
                                    nuevo.Cantidad = iLinea.Cantidad;
                                    nuevo.Lote = iLinea.NumLote;
                                    nuevo.FechaCaducidad = iLinea.FechaCad;
                                    nuevo.Cajas = iLinea.Cajas;
                                    nuevo.Ubicacion = iLinea.Ubicacion;
                                    nuevo.IdEntrada = iLinea.IDEntrada;
                                    nuevo.FechaEntrada = iLinea.FEntrada;
                                }

                            }
                            iNuevo.InventarioLineasCantidad = ProductoCN.salida_consumo(colLoteInventario);
                            iNuevo.InventarioLineasDiferencia = iNuevo.InventarioLineasCantidad.GetValueOrDefault() - iNuevo.InventarioLineasStock.GetValueOrDefault();
                            conjuntoLotes.Add(iNuevo, colLoteInventario);
                        }
                    }

                }

                // Advanced outside the generar block, so products that were skipped also count
                // toward progress.
                frm2.bprogreso.PerformStep();


            }

            // Must come before the two loops below, which read the id of each saved line.
            erpInventarioLineasCollection1.Save();

            //ahora vamos a salvar las piezas de las líneas de inventario que pudieran crearse
            if (conjuntoPiezas.Count > 0)
            {
                foreach (var item in conjuntoPiezas)
                {
                    OrdenCN.entrada_linea_inventario(item.Key.InventarioLineasId.GetValueOrDefault(), item.Value);
                }

            }

            if (conjuntoLotes.Count > 0)
            {    //guardamos los lotes asociados a las lineas
                foreach (var item in conjuntoLotes)
                {
                    // Writes each line's lot collection against its saved id, in the same way as
                    // the pieces above.
                    ProductoCN.entrada_linea_inventario_lote(item.Key.InventarioLineasId.GetValueOrDefault(), item.Value);
                }
            }

            // The progress window is closed only after the lines, pieces and lots are all written;
            // an exception earlier leaves it open.
            frm2.Close();
            frm2 = null;
        }

    }

}
