/*
 * Adds lines to the inventory whose header is erpInventarioCollection1[0], and the lines go into
 * erpInventarioLineasCollection1 for the warehouse typed in txtAlmacen. There are three sources
 * for lines: packages chosen in a dialog, lot records edited for the current grid line, or rows of
 * a table read from a spreadsheet. The package import first gathers every package already linked
 * to pieces of this inventory's lines, so those packages are not counted twice. The spreadsheet
 * import resolves each row to a product, builds a line with its stock at the row's date, and sets
 * the form fields fecha_r and orden as it goes. It saves all lines at once and only then records
 * the lot entries against each saved line's id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using TiendaComun;
using static TiendaComun.Enumerados;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Administracion;
using galriVik.Almacenes.Inventario;
using galriVik.Genericas;
using System.Linq;

namespace galriVik.Almacenes
{
    public partial class frminventario : FormBase
    {
        /// <summary>
        /// Only an OK from the selection dialog leads to any import. The selected package ids are
        /// split into new ones and ones already present in this inventory, and only the new ones
        /// are passed on.
        /// </summary>
        private void btnimportapaquetes_Click(object sender, EventArgs e)
        {
            frmSeleccionaPaquetesInventario pak = new frmSeleccionaPaquetesInventario(txtAlmacen.Text.Trim());
            if (pak.ShowDialog() == DialogResult.OK)
            {
                List<int> codigos = new List<int>();
                List<int> codigosrep = new List<int>();
                // Each package id is stored once, whatever the number of pieces or lines that
                // refer to it.
                List<int> paquetesregprev = new List<int>();//Compueba Que Los Productos No Están Añadidos A Través de Paquete Previamente

                ErpInventarioLineasCollection coleccfinal = new ErpInventarioLineasCollection();
                // Lines are filtered by the code of the first header record, so that record has to
                // be loaded before this button is used.
                coleccfinal.Query.Where(coleccfinal.Query.InventarioLineasInventarioFk == erpInventarioCollection1[0].InventarioCodigo);

                if (coleccfinal.Query.Load())
                {
                    foreach (var item in coleccfinal)
                    {
                        ErpPiezasInventarioCollection coleccpaquetesreg = new ErpPiezasInventarioCollection();
                        // For each line, its piece records are loaded to find which packages fed
                        // it.
                        coleccpaquetesreg.Query.Where(coleccpaquetesreg.Query.LineaInventarioFk == item.InventarioLineasId.GetValueOrDefault());

                        if (coleccpaquetesreg.Query.Load())
                        {
                            foreach (var item1 in coleccpaquetesreg)
                            {
                                // Pieces with no package are not recorded, so they never block a
                                // selection.
                                if (item1.Paquete != null)
                                {
                                    if (!paquetesregprev.Contains(item1.Paquete.GetValueOrDefault()))
                                        paquetesregprev.Add(item1.Paquete.GetValueOrDefault());
                                }
                            }
                        }
                    }
                }

                // For example, if the selection is {5, 8} and package 8 already appears in the
                // pieces, codigos ends as {5} and codigosrep as {8}.
                foreach (var item in pak.seleccionados)
                {
                    if (paquetesregprev.Contains(item))
                    {
                        codigosrep.Add(item);
                    }
                    else
                    {
                        codigos.Add(item);
                    }
                }

                if (codigosrep.Count > 0)
                {
                    string ss = "";

                    foreach (int item in codigosrep)
                    {
                        ErpPaquete paquete = new ErpPaquete();
                        // Each repeated package is loaded only to show its lot number in the
                        // warning text.
                        paquete.LoadByPrimaryKey(item);

                        ss = ss + "Código: " + item.ToString() + ", Num. Paquete:  " + paquete.LotePaquete +
                                  Environment.NewLine;
                    }

                    // Answering No leaves the handler before anything is imported. Answering Yes
                    // imports only the non-repeated packages, and that list may be empty.
                    if (mbox.msgbox(
                            "Los Siguientes Paquetes ya están contenido en parte o totalmente en el inventario. Si Continuas se descartarán de la Importación, Para evitar errores de recuento. ¿Deseas Continuar?" +
                            Environment.NewLine + Environment.NewLine + ss, "Entrada Inventario",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            false) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }

                    // The dialog's abiertos list is passed through unchanged next to the filtered
                    // codes.
                    Importa_Datos_Paquete( codigos,pak.abiertos);
            }

            pak.Dispose();
        }
        
        /// <summary>
        /// Opens the lot dialog for the grid's current line, and only when that line's product is
        /// handled by lots. The dialog is read-only when the inventory is already generated or
        /// cancelled. Otherwise, an OK from the dialog replaces the line's quantity with the value
        /// computed from the returned lots and stores those lots.
        /// </summary>
        private void btnlote_Click(object sender, EventArgs e)
        {
            // If validation of the focused control fails, nothing opens.
            if (!Validate()) return;
            bool soploectura = false;

            if (erpInventarioCollection1[0].InventarioGenerado.GetValueOrDefault() ||
                erpInventarioCollection1[0].InventarioCancelado.GetValueOrDefault())
            {
                soploectura = true;
            }

            ErpInventarioLineas current = (ErpInventarioLineas) bindingSourceInventarioLineasCol.Current;

            if (ProductoCN.Producto_con_lotes(current.InventarioLineasCodigo))
            {
                ErpLoteInventarioCollection coleccion = new ErpLoteInventarioCollection();
                // Loads the lot records already stored for this line, so the dialog starts from
                // them.
                coleccion.Query.Where(coleccion.Query.LineaInventarioFk==current.InventarioLineasId.GetValueOrDefault());
                coleccion.Query.Load();

                FrmRegistraEntradaLotesInventario frm = new FrmRegistraEntradaLotesInventario(coleccion,
                    current.InventarioLineasCodigo, txtAlmacen.Text.Trim());

                frm.no_edicion = soploectura;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (!soploectura)
                    {
                        // The dialog's piezas collection replaces the loaded one, and everything
                        // that follows works on what the user left in the dialog.
                        coleccion = frm.piezas;

                        // Pending grid edits are committed before the current line's fields are
                        // overwritten in code.
                        bindingSourceInventarioLineasCol.EndEdit();
                        current.InventarioLineasCantidad = ProductoCN.salida_consumo(coleccion);
                        // The difference is counted minus stock; for example, a quantity of 12
                        // against a stock of 10 gives 2.
                        current.InventarioLineasDiferencia =
                            current.InventarioLineasCantidad.GetValueOrDefault() -
                            current.InventarioLineasStock.GetValueOrDefault();


                        // The returned lots are recorded under the line's id, and then the whole
                        // lines collection is saved, not only this line.
                        ProductoCN.entrada_linea_inventario_lote(current.InventarioLineasId.GetValueOrDefault(),
                            coleccion);
                        erpInventarioLineasCollection1.Save();

                        // Rebinds the grid so it shows the new quantity and difference.
                        bindingSourceInventarioLineasCol.ResetBindings(false);
                    }
                }

                // The dialog is disposed here, inside the lot branch, because it is created only
                // for products with lots.
                frm.Dispose();
            }
        }
        
        /// <summary>
        /// Imports counted lines from a table returned by FrmPedirExcel and shows a progress window
        /// while it works. Column 0 holds a product identifier. The quantity is in column 2 when
        /// alico.cfg exists and in column 1 otherwise. The count date is made from columns 2 and 3.
        /// Codes that cannot be resolved or whose rows fail are listed to the user at the end.
        /// </summary>
        private void btnexcelabierto_Click(object sender, EventArgs e)
        {
            DataTable dtNormaliza;
            Dictionary<int, List<List<string>>> linea_lote = new Dictionary<int, List<List<string>>>();
            Dictionary<ErpInventarioLineas, ErpLoteInventarioCollection> lotes =
                new Dictionary<ErpInventarioLineas, ErpLoteInventarioCollection>();

            // Se piden los datos que hay que recoger
            var frm1 = new FrmPedirExcel();

            // The table is read before the dialog is disposed; on cancel, the handler returns
            // without touching anything.
            if (frm1.ShowDialog() == DialogResult.OK)
            {
                dtNormaliza = frm1.table;
                frm1.Dispose();
            }
            else
            {
                frm1.Dispose();
                return;
            }

            // This start value of fecha_r is replaced by each row's parsed date before that row's
            // line is built.
            fecha_r = System.DateTime.Now;
            AlmacenClass alpro = new AlmacenClass();

            HiloNuevoCN fondo = new HiloNuevoCN();
            // The progress form runs through HiloNuevoCN and is closed by FinalizarHilo on both
            // the success path and the error path.
            fondo.HiloDeCarga(() => new frmBarraProgreso("Importando Artículos"));


            List<string> malos = new List<string>();
            try
            {
                foreach (DataRow row in dtNormaliza.Rows)
                {
                    bool encontrado = true;

                    ErpProducto generico = new ErpProducto();

                    try
                    {
                        string codigo = row[0].ToString();

                        // A row with an empty code adds no line and is not reported.
                        if (codigo == null || codigo.Trim() == "")
                        {
                            encontrado = false;
                        }
                        else
                        {
                            // Lookup order is exact product code, then supplier reference, then
                            // barcode; the first match wins and codigo becomes the product's own
                            // code.
                            generico.Query.Where(generico.Query.ProductoCodigo == codigo.Trim());
                            if (generico.Query.Load())
                            {
                                codigo = generico.ProductoCodigo;
                            }
                            else
                            {
                                generico.QueryReset();
                                // Top = 1 means that when several products share a supplier
                                // reference or a barcode, only the first row loaded is used.
                                generico.Query.es.Top = 1;
                                generico.Query.Where(generico.Query.ProductoRefproveedor == codigo.Trim());
                                if (generico.Query.Load())
                                {
                                    codigo = generico.ProductoCodigo;
                                }
                                else
                                {
                                    generico.QueryReset();
                                    generico.Query.es.Top = 1;
                                    generico.Query.Where(generico.Query.ProductoCodigoBarras == codigo.Trim());
                                    if (generico.Query.Load())
                                    {
                                        codigo = generico.ProductoCodigo;
                                    }
                                    else
                                    {
                                        // Unresolved codes are reported once each, even if they
                                        // appear on several rows.
                                        if (!malos.Contains(codigo.Trim()))
                                        {
                                            malos.Add(codigo.Trim());
                                        }
                                        encontrado = false;
                                    }
                                }
                            }

                            // Products with serial numbers are skipped without being added to the
                            // report list.
                            if (ProductoCN.producto_con_numero_de_serie(codigo)) //NO SE CONTEMPLAN
                                encontrado = false;
                        }

                        decimal cantidad = 0;
                        try
                        {
                            if (encontrado)
                            {
                                if (ControlFormulario.FormBase.Existe_cfg("alico.cfg"))
                                {
                                    // The configuration file's presence decides which column holds
                                    // the quantity; a value that cannot be converted falls to the
                                    // catch below, which reports the code.
                                    cantidad = Convert.ToDecimal(row[2].ToString());
                                }
                                else
                                    cantidad = Convert.ToDecimal(row[1].ToString());

                                // Take the date from the current row
                                try
                                {
                                    // Takes the first 10 characters of column 2 as dd/MM/yyyy. If
                                    // column 3 is longer than 10 characters, takes the 5
                                    // characters from index 11, i.e. the HH:mm part of a
                                    // "dd/MM/yyyy HH:mm:ss" text; otherwise column 3 is used as it
                                    // is.
                                    string dato0 = row[2].ToString();
                                    if (dato0.Length >= 10)
                                        dato0 = dato0.Substring(0, 10);
                                    string dato1 = row[3].ToString().Length > 10
                                        ? row[3].ToString().Substring(11, 5)
                                        : row[3].ToString();
                                    fecha_r = DateTime.ParseExact(dato0 + " " + dato1, "dd/MM/yyyy HH:mm",
                                        System.Globalization.CultureInfo.InvariantCulture);
                                }
                                catch
                                {
                                    // A row whose date cannot be parsed is reported, and the loop
                                    // moves to the next row before any line is created.
                                    malos.Add(codigo.Trim());
                                    continue;
                                }

                                // The new line is only added to the bound collection here; it
                                // reaches the database in the single save after the loop.
                                ErpInventarioLineas nueva = erpInventarioLineasCollection1.AddNew();

                                nueva.InventarioLineasInventarioFk = erpInventarioCollection1[0].InventarioCodigo;
                                decimal stock = 0;
                                // Stock is computed at the row's count date for the typed
                                // warehouse, so rows with different dates are compared against
                                // different stock levels.
                                stock = alpro.stockRealaFechaX(fecha_r, generico.ProductoCodigo, txtAlmacen.Text, "");
                                nueva.InventarioLineasCantidad = cantidad;
                                nueva.InventarioLineasCodigo = generico.ProductoCodigo;
                                nueva.InventarioLineasGenerado = false;
                                // orden continues from the form's current value, so imported lines
                                // follow any existing ones in sequence.
                                orden = orden + 1;
                                nueva.InventarioLineasDescripcion = generico.ProductoDescripcion;
                                nueva.InventarioLineasOrden = orden;
                                nueva.InventarioLineasSeleccionado = true;
                                nueva.InventarioLineasStock = stock;
                                nueva.InventarioLineasCodFamilia = generico.ProductoFamiliaFk;
                                // For products with lots, the last entry into this warehouse is
                                // looked up for the quantity. If one exists, a single lot record
                                // copied from it is prepared; if not, the line's quantity becomes
                                // 0 and an empty lot collection is still kept for it.
                                if (ProductoCN.Producto_con_lotes(codigo))
                                {
                                    ErpVistaStockLotes regis =
                                        Lotes.Lotes_Obtener_Ultima_entrada_Almacen(codigo, txtAlmacen.Text.Trim(),
                                            cantidad);

                                    ErpLoteInventarioCollection coleccion = new ErpLoteInventarioCollection();

                                    if (regis.IDEntrada.HasValue)
                                    {
                                        ErpLoteInventario factu = coleccion.AddNew();
                                        factu.Cantidad = regis.Cantidad;
                                        factu.Lote = regis.NumLote;
                                        factu.FechaCaducidad = regis.FechaCad;
                                        factu.Cajas = regis.Cajas;
                                        factu.Ubicacion = regis.Ubicacion;
                                        factu.IdEntrada = regis.IDEntrada;
                                        factu.FechaEntrada = regis.FEntrada;
                                    }
                                    else
                                        nueva.InventarioLineasCantidad = 0;

                                    // The pairing is kept so the lots can be written after the
                                    // lines are saved, using each line's id at that point.
                                    lotes.Add(nueva,coleccion);


                                }

                                if (generico.ProductoFamiliaFk != null && generico.ProductoFamiliaFk.Trim() != "")
                                {
                                    ErpFamilia fa = new ErpFamilia();
                                    fa.Query.es.Top = 1;
                                    fa.Query.Where(fa.Query.FamiliaCodigo == generico.ProductoFamiliaFk);
                                    if (fa.Query.Load())
                                    {
                                        nueva.InventarioLineasNombreFamilia = fa.FamiliaNombre;
                                    }
                                }

                                // A line with a quantity of 7 and a stock of 10 gets a difference
                                // of -3.
                                if (nueva.InventarioLineasCantidad.HasValue)
                                {
                                    nueva.InventarioLineasDiferencia = nueva.InventarioLineasCantidad.GetValueOrDefault() -
                                                                       nueva.InventarioLineasStock.GetValueOrDefault();
                                }

                                nueva.InventarioLineasMedida = generico.ProductoFormatoPresentacion;

                                nueva.InvertarioLineasFechaRecuento = fecha_r;
                                nueva.InventarioLineasUserAlta = mainSGI.DependActual.ToString();
                                // Purchase price and average cost come from the product's price
                                // for this warehouse.
                                nueva.InventarioLineasCosto = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(
                                    generico.ProductoCodigo, txtAlmacen.Text.Trim(),
                                    TiendaComun.Enumerados.TiposPrecioMvto.Compra, "");
                                nueva.InventarioLineasCostoMedio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(
                                    generico.ProductoCodigo, txtAlmacen.Text.Trim(),
                                    TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio, "");
                                nueva.InventarioLineasUbicacion = generico.ProductoDescCorta;
                                nueva.InventarioLineasCodbarras = generico.ProductoCodigoBarras;
                                nueva.InventarioLineasRefweb = generico.ProductoReferenciaweb;

                                // por defecto es stock vivo
                                nueva.InventarioLineasTipoId = -1;
                                nueva.InvetarioLineasTipoNombre = "GENERAL";

                                // The default type is replaced by the opening regularization type
                                // only when the form is in opening mode and the opening box is
                                // checked.
                                if (tipo_apertura && checkBoxapertura.Checked)
                                {
                                    nueva.InventarioLineasTipoId = apertura.TipoRegularizacionId.GetValueOrDefault();
                                    nueva.InvetarioLineasTipoNombre = apertura.TipoRegularizacionNombre;
                                }

                                if (generico.ProductoMarcaFk != null && generico.ProductoMarcaFk.Trim() != "")
                                    nueva.InventarioLineasMarca = MarcaCN.MarcaToString(generico.ProductoMarcaFk);
                            }
                        }
                        catch
                        {
                            if (!malos.Contains(codigo.Trim()))
                            {
                                malos.Add(codigo.Trim());
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // One save covers every line added in the loop.
                erpInventarioLineasCollection1.Save();

                if (lotes.Count > 0)
                {
                    // Each line's lots are recorded against the id it holds after the save.
                    foreach (var item in lotes)
                    {
                        ProductoCN.entrada_linea_inventario_lote(item.Key.InventarioLineasId.GetValueOrDefault(),
                            item.Value);
                    }
                }

                // The progress window is closed before any message box, so the message is not
                // hidden behind it.
                fondo.FinalizarHilo(5000);

                if (malos.Count > 0)
                {
                    string mensaje = "";

                    foreach (string s in malos)
                    {
                        mensaje = mensaje + s + Environment.NewLine;
                    }

                    // Lists every reported code, one per line.
                    MessageBox.Show("Articulos No Procesado:" + mensaje);
                }
            }
            catch (Exception ee)
            {
                fondo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado," + ee.Message);
            }
        }
        
        /// <summary>
        /// Releases the designer's components container before the base form's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
