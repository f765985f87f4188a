/*
 * Adds generated lines to the budget held in presupuestoDS from two sources: a stored package of
 * cut pieces (inserta_lineas_paquete) and machining products applied to lines picked in the tree
 * (Btnmecanizado_Click, then inserta_lineas_mecanizado). Both insert methods follow the same
 * pattern. They build new ERP_PRESUPUESTO_LINEAS rows in the dataset, save them with
 * PresupuestoCN.ActualizarDatos so the rows get ids, and hand those ids to PresupuestoCN follow-up
 * routines. They then reprice only the new lines and run the budget-wide recalculation, save and
 * reload. A progress window runs from start to end, and any exception ends in a message box and a
 * false result. Two small form handlers also live here: one keeps the series text on focus, and
 * one opens the business selector for the current client.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using TiendaDatos;
using TiendaComun;
using TiendaNegocio;
using BusinessObjects;

using DevExpress.XtraEditors;


namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : ControlFormulario.FormBase
    {


        private bool inserta_lineas_paquete(int paquete, string descripcion)
        {
            // Budget id used only to build the "paquete-" tag on each generated line.
            int id_presu = this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
            //una chapuza
            ErpCliente cli = new ErpCliente();
            cli.Query.Where(cli.Query.ClienteCodigo == this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_CodCliente);
            cli.Query.Load();

            // The level-zero chapter order is read before any line is added, so the new chapter
            // can be placed after the existing ones.
            decimal num_capitulo = CapitulosCN.Obtener_Orden_Nivel_Cero(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

            int id_pre = this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;

            Dictionary<PresupuestoDS.ERP_PRESUPUESTO_LINEASRow, ErpPiezasPresupuestoCollection> din = new Dictionary<PresupuestoDS.ERP_PRESUPUESTO_LINEASRow, ErpPiezasPresupuestoCollection>();
            List<int> actualizar = new List<int>();

            HiloNuevoCN hilo = new HiloNuevoCN();

            // The progress window opened here is closed with FinalizarHilo on both the success and
            // the error path.
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Importado Paquete."));

            try
            {

                int num_lineas = 0;

                PresupuestoDS.ERP_PRESUPUESTORow ctro = this.presupuestoDS.ERP_PRESUPUESTO[0];
                // The row actually used is the one current in the header binding source.
                ctro = ((PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)this.eRP_PRESUPUESTOBindingSource.Current).Row);

                // Default warehouse comes from the budget series and the user's warehouse; the
                // package's first purchase record overrides it below when one exists.
                string almacen = SeriesCN.Devuelve_Almacen_Venta(ctro.presupuesto_Serie, UsuarioData.Almacen);

                ErpPiezasCompras compra2 = new ErpPiezasCompras();

                compra2.Query.es.Top = 1;
                compra2.Query.Where(compra2.Query.PaqueteFk == paquete);
                if (compra2.Query.Load())
                    almacen = compra2.CodigoAlm;

                // This first row is the chapter header that groups the package lines; it carries
                // the caller's description and all amounts at zero.
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow fila = presupuestoDS.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
                fila.PresLinea_presupuesto_fk = ctro.presupuesto_Id;

                fila.PresLinea_CodAlmacen = almacen;
                fila.PresLinea_AlmacenNombre = AlmacenCN.AlmacenToString(almacen);
                fila.PresLinea_LoteProducto = "";
                fila.PresLinea_ProdtallaColor = false;
                fila.presLinea_TipoProducto = "M";
                fila.preslinea_capitulo = "";
                fila.preslinea_oferta = false;
                fila.PresLinea_Modulo = false;
                fila.PresLinea_CodTarifa = "";

                fila.PresLinea_CodArticulo = TiendaComun.EmpresaData.CODIGOCAPITULO;

                

                // If the chapter article code exists as a product, its type replaces the default
                // "M"; otherwise "M" stays.
                ErpProducto producto_capitulo = new ErpProducto();
                producto_capitulo.Query.Where(producto_capitulo.Query.ProductoCodigo == fila.PresLinea_CodArticulo);

                if (producto_capitulo.Query.Load())
                {
                    fila.presLinea_TipoProducto = producto_capitulo.ProductoCodTipo;
                }

                fila.preslinea_capitulo = "";
                fila.preslinea_oferta = false;
                fila.PresLinea_Modulo = false;
                fila.PresLinea_CodTarifa = "";
                fila.preslinea_prodDescripcion = descripcion;
                fila.PresLinea_Cantidad = 0;
                fila.PresLinea_Precio = 0;
                fila.PresLinea_PrecioIva = 0;
                fila.PresLinea_DctoLineal = 0;
                fila.PresLinea_PorcDto = 0;
                fila.PresLinea_PorcIVA = 0;
                fila.PresLinea_CuotaIva = 0;
                fila.PresLinea_CuotaIvaTotal = 0;
                fila.PresLinea_TotalIva = 0;
                fila.preslinea_costo = 0;
                // RecalculaLinea runs on a zero row so the derived fields are filled before the
                // row is added.
                fila.RecalculaLinea(false, false, 0);

                presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(fila);

                // Loads the view rows of the package; each row has an article code, a warehouse
                // code, a piece count and a measure.
                ErpVistaAlmacenPiezasPaquetesCollection coleccion = new ErpVistaAlmacenPiezasPaquetesCollection();
                coleccion.CustomCargarAlmacenPiezasPaquete(paquete, 0);

                // Pieces are grouped first by article code and then by warehouse code, and each
                // group later becomes one budget line.
                Dictionary<string, Dictionary<string, ErpPiezasPresupuestoCollection>> almacenes = new Dictionary<string, Dictionary<string, ErpPiezasPresupuestoCollection>>();

                // Example: view rows (A,W1), (A,W2), (A,W1) give almacenes[A] with W1 holding two
                // pieces and W2 holding one, so two lines result.
                foreach (ErpVistaAlmacenPiezasPaquetes fila2 in coleccion)
                {
                    if (!almacenes.ContainsKey(fila2.CodigoArt))
                    {
                        Dictionary<string, ErpPiezasPresupuestoCollection> piezas = new Dictionary<string, ErpPiezasPresupuestoCollection>();
                        ErpPiezasPresupuestoCollection coleccion_piezas = new ErpPiezasPresupuestoCollection();
                        ErpPiezasPresupuesto pieza = coleccion_piezas.AddNew();
                        pieza.PreLineaPiezasCantidad = fila2.Piezas;
                        pieza.PreLineaPiezasMedida = fila2.Medida;
                        pieza.PreLineaPiezasPaqueteFk = paquete;
                        piezas.Add(fila2.CodigoAlm, coleccion_piezas);
                        almacenes.Add(fila2.CodigoArt, piezas);
                    }
                    else
                    {
                        if (!almacenes[fila2.CodigoArt].ContainsKey(fila2.CodigoAlm))
                        {
                            ErpPiezasPresupuestoCollection coleccion_piezas = new ErpPiezasPresupuestoCollection();
                            ErpPiezasPresupuesto pieza = coleccion_piezas.AddNew();
                            pieza.PreLineaPiezasCantidad = fila2.Piezas;
                            pieza.PreLineaPiezasMedida = fila2.Medida;
                            pieza.PreLineaPiezasPaqueteFk = paquete;

                            almacenes[fila2.CodigoArt].Add(fila2.CodigoAlm, coleccion_piezas);
                        }
                        else
                        {
                            ErpPiezasPresupuestoCollection coleccion_piezas = almacenes[fila2.CodigoArt][fila2.CodigoAlm];
                            ErpPiezasPresupuesto pieza = coleccion_piezas.AddNew();
                            pieza.PreLineaPiezasCantidad = fila2.Piezas;
                            pieza.PreLineaPiezasMedida = fila2.Medida;
                            pieza.PreLineaPiezasPaqueteFk = paquete;
                        }
                    }
                }

                // One new line is produced per article and warehouse pair; the warehouse key
                // becomes the line's warehouse.
                foreach (KeyValuePair<string, Dictionary<string, ErpPiezasPresupuestoCollection>> fila3 in almacenes)
                {
                    foreach (KeyValuePair<string, ErpPiezasPresupuestoCollection> fila4 in fila3.Value)
                    {
                        num_lineas++;
                        PresupuestoDS.ERP_PRESUPUESTO_LINEASRow fila5 = presupuestoDS.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
                        fila5.PresLinea_presupuesto_fk = ctro.presupuesto_Id;

                        fila5.PresLinea_CodAlmacen = fila4.Key;
                        fila5.PresLinea_AlmacenNombre = AlmacenCN.AlmacenToString(fila4.Key);
                        fila5.PresLinea_LoteProducto = "";
                        fila5.PresLinea_ProdtallaColor = false;
                        fila5.presLinea_TipoProducto = "M";
                        fila5.preslinea_capitulo = "";
                        fila5.preslinea_oferta = false;
                        fila5.PresLinea_Modulo = false;
                        fila5.PresLinea_CodTarifa = "";

                        fila5.PresLinea_CodArticulo = fila3.Key;

                       

                        // The product lookup supplies type, description, prices and VAT; if the
                        // lookup finds nothing the type stays "M".
                        ErpProducto producto = new ErpProducto();
                        producto.Query.Where(producto.Query.ProductoCodigo == fila5.PresLinea_CodArticulo);

                        if (producto.Query.Load())
                        {
                            fila5.presLinea_TipoProducto = producto.ProductoCodTipo;
                        }

                        string codigoArticulo = fila5.PresLinea_CodArticulo;
                        fila5.preslinea_prodDescripcion = producto.ProductoDescripcion;

                        //Medida Piezas en milimetros a metros

                        decimal multiplicador = OrdenCN.establece_Multiplicador(codigoArticulo);
                        

                        // Quantity starts at zero and adds each piece's count times its measure in
                        // metres. The metres are the millimetre measure divided by 1000, times the
                        // article multiplier, and rounded to 4 decimals away from zero.
                        fila5.PresLinea_Cantidad = 0;
                        foreach (ErpPiezasPresupuesto fila6 in fila4.Value)
                        {
                            // Example without the metal flag: 3 pieces of 2500 mm with multiplier
                            // 1 add 3 × 2.5 = 7.5. With 333 mm and multiplier 1.5, 0.4995 is added
                            // per piece. With the flag, each product is first passed through
                            // establece_Multiplicador_metal for the article.
                            if (DBHelperBusiness.metal)
                            {
                                fila5.PresLinea_Cantidad = fila5.PresLinea_Cantidad + OrdenCN.establece_Multiplicador_metal(codigoArticulo, ((decimal)fila6.PreLineaPiezasCantidad.GetValueOrDefault()) * Math.Round((decimal)fila6.PreLineaPiezasMedida.GetValueOrDefault() / 1000.0m * multiplicador, 4, MidpointRounding.AwayFromZero));
                            }
                            else
                                fila5.PresLinea_Cantidad = fila5.PresLinea_Cantidad + ((decimal)fila6.PreLineaPiezasCantidad.GetValueOrDefault()) * (decimal)(Math.Round((decimal)fila6.PreLineaPiezasMedida.GetValueOrDefault() / 1000.0m * multiplicador, 4, MidpointRounding.AwayFromZero));
                        }
                        // Only one price field is filled: the VAT-inclusive price when prices
                        // include VAT, otherwise the net price. RecalculaLinea works from there.
                        if (TiendaComun.KeyData.Iva_Inc_Precios)
                        {
                            fila5.PresLinea_PrecioIva = producto.ProductoPrecioVenta1.GetValueOrDefault(0);
                        }
                        else
                        {
                            fila5.PresLinea_Precio = producto.ProductoPrecioVenta1SinIva.GetValueOrDefault(0);
                        }
                        fila5.PresLinea_DctoLineal = 0;
                        fila5.PresLinea_PorcDto = 0;

                        // An empty delegation box means delegation 0. Non-numeric text makes
                        // int.Parse throw, which ends in the catch below.
                        int num_deleg = 0;
                        if (internodelega.Text != "")
                        {
                            num_deleg = int.Parse(internodelega.Text);
                        }

                        // VAT percentage comes from the product unless the client or delegation is
                        // flagged as VAT-free or the series is a hidden one. In either of those
                        // cases it is 0.
                        if (!ClienteCN.Cliente_o_Delegacion_Sin_Iva(cli.ClienteId.GetValueOrDefault(), num_deleg) && !SeriesCN.EsSerieOculta(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie))
                        {
                             fila5.PresLinea_PorcIVA = producto.ProductoPorcIvaVenta.GetValueOrDefault(0);
                        }
                        else
                            {
                                fila5.PresLinea_PorcIVA = 0;
                            }

                        // Tags the line with the budget id under the "paquete-" prefix.
                        fila5.PresLinea_ProdCaracteristica2Nombre = "paquete-" + id_presu.ToString();

                        // Cost is the product's average cost in this line's warehouse, except for
                        // the generic CODIGOVARIOS article, which gets zero cost.
                        if (fila5.PresLinea_CodArticulo != EmpresaData.CODIGOVARIOS)
                            fila5.preslinea_costo = ProductoCN.Devuelve_Tipo_Precio(fila5.PresLinea_CodArticulo, fila4.Key, TiendaComun.Enumerados.TiposPrecioMvto.costomedio, "");
                        else
                            fila5.preslinea_costo = 0;

                       
                        fila5.RecalculaLinea(false, false, 0);
                        presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(fila5);
                        // din keeps each new row together with its piece collection. The pieces
                        // can only be stored once the row has been saved and has an id.
                        din.Add(fila5, fila4.Value);



                    }
                }

                // First save: writes the chapter and package rows. The code that follows reads
                // PresLinea_Id from these rows.
                PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);

                int lin_gene = fila.PresLinea_Id;

                // The saved chapter line is reloaded as a business object and marked as chapter at
                // level-zero order num_capitulo + 1, with zero cost.
                ErpPresupuestoLineas lin = new ErpPresupuestoLineas();
                lin.LoadByPrimaryKey(lin_gene);
                lin.PresLineaOrdenCapitulo = num_capitulo + 1; //siempre el primer nivel y al final
                num_capitulo = 1; //porque es el primer nivel
                lin.PreslineaEsCapitulo = true;
                lin.PresLineaUndesAlquiler = lin.PresLineaCantidad;
                lin.PresLineaCodTarifa = "";
                lin.PresLineaCostoMedio = 0;
                lin.PresLineaDescAnidados = "0,00";
                lin.Save();

                id_pre = this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;

                // num_capitulo now holds 1 and is passed with the chapter line id to the package
                // follow-up routine.
                PresupuestoCN.Rellena_Nuevos_Datos_Desde_Paquete(id_pre, num_capitulo, lin.PresLineaId.GetValueOrDefault());


                // Stores each line's pieces under its saved id and records the id so that only
                // these lines are repriced below.
                if (din.Count > 0)
                {
                    foreach (KeyValuePair<PresupuestoDS.ERP_PRESUPUESTO_LINEASRow, ErpPiezasPresupuestoCollection> fila8 in din)
                    {
                        ProductoCN.ActualizarPiezasProductoPaquetePresupuesto(fila8.Key.PresLinea_Id, fila8.Value);
                        actualizar.Add(fila8.Key.PresLinea_Id);
                        
                    }
                }

                // Reloads the lines from storage so the loop works on the rows as saved and
                // updated by the previous calls.
                PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                // Only lines created here are touched. An article other than chapter or
                // CODIGOVARIOS, with Caracteristica2 null or "1", gets tariff and discount
                // repricing. A CODIGOVARIOS line with the same Caracteristica2 condition gets
                // discount repricing only, and chapter lines are skipped.
                foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow fila9 in presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                {

                    if (actualizar.Contains(fila9.PresLinea_Id))
                        if (fila9.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && fila9.PresLinea_CodArticulo != EmpresaData.CODIGOVARIOS && (fila9.IsPresLinea_Caracteristica2Null() || fila9.PresLinea_Caracteristica2 == "1"))
                        {
                            this.RecalculaLineaTarifaDescuento(fila9);
                        }
                        else
                            if (fila9.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && (fila9.IsPresLinea_Caracteristica2Null() || fila9.PresLinea_Caracteristica2 == "1"))
                                this.RecalculaLineaDescuento(fila9);
                }

                // Budget-wide pass in this order: prices, second save, tariff data, business save,
                // average margin, all chapters, then a reload and grid refresh so the tree shows
                // the final values.
                this.EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                PresupuestoCN.Rellena_Nuevos_Datos_Desde_Tarifas(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                this.Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                this.EstableceBeneficioMedio(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                this.RecalculaCapitulos(-1);
                PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);

                hilo.FinalizarHilo(5000);

                return true;
            }
            catch (Exception exc___1)
            {
                // On any exception the progress window is closed and pending UI messages are
                // pumped before the error box is shown. Rows already added to the dataset or saved
                // before the failure are left as they are.
                hilo.FinalizarHilo(5000);
                Application.DoEvents();
                MessageBox.Show("error inexperado:" + exc___1.Message);
                return false;
            }
        }

        private void Btnmecanizado_Click(object sender, EventArgs e)
        {
            // Read-only budgets ignore the click without a message, and rental budgets are refused
            // with a message.
            if (!this.soloLectura)
            {
                if (!this.es_alquiler)
                {
                    // If validation of the form's controls fails, nothing is done.
                    if (!base.Validate())
                    {
                        return;
                    }
                    else
                    {
                        DevExpress.XtraTreeList.TreeListSelection selecion = this.treeList1.Selection;

                        List<int> id_lineas = new List<int>();

                        // Collects the id of every selected node plus all ids returned by
                        // CapitulosCN.devuelve_hijos for it, without duplicates. Selecting a
                        // chapter therefore also brings in every line under it.
                        foreach (DevExpress.XtraTreeList.Nodes.TreeListNode seleccionado in selecion)
                        {
                            List<int> listalineas = new List<int>();
                            if (!id_lineas.Contains((int)seleccionado.GetValue(this.colidlinea)))
                            {
                                id_lineas.Add((int)seleccionado.GetValue(this.colidlinea));
                                listalineas = CapitulosCN.devuelve_hijos(0, (int)seleccionado.GetValue(this.colidlinea));
                                foreach (int linea in listalineas)
                                {
                                    if (!id_lineas.Contains(linea))
                                    {
                                        id_lineas.Add(linea);
                                    }

                                }

                            }
                        }



                        // The machining dialog opens only if at least one line was collected. This
                        // also guarantees inserta_lineas_mecanizado receives a non-empty list.
                        if (id_lineas.Count > 0)
                        {
                            galriVik.Productos.FrmMecanizado frmmecanizado = new galriVik.Productos.FrmMecanizado();

                            if (frmmecanizado.ShowDialog() == DialogResult.OK)
                            {
                                // selecionados holds the product ids chosen in the dialog; each
                                // one becomes one machining line.
                                inserta_lineas_mecanizado(id_lineas, frmmecanizado.selecionados);
                            }

                            frmmecanizado.Dispose();
                        }
                        else
                        {
                            mbox.msgbox("No hay Lineas Seleccionadas para Realizar el Mecanizado", false);
                        }
                    }
                }
                else
                    mbox.msgbox("Imposible realizar la operación sobre serie alquiler", false);
            }
        }

        /// <summary>
        /// lineas are budget line ids, at least one, and mecanizados are product ids. Adds one line
        /// per machining product, saves it and hands the result to the machining follow-up routine.
        /// It then runs the same repricing and recalculation pass as the package insert.
        /// </summary>
        private bool inserta_lineas_mecanizado(List<int> lineas, List<int> mecanizados)
        {
            int id_presu = this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
            //una chapuza
            ErpCliente cli = new ErpCliente();
            cli.Query.Where(cli.Query.ClienteCodigo == this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_CodCliente);
            cli.Query.Load();

            // Order read before inserting; the follow-up routine below receives num_capitulo + 1.
            decimal num_capitulo = CapitulosCN.Obtener_Orden_Nivel_Cero(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            int id_pre = this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;

            List<PresupuestoDS.ERP_PRESUPUESTO_LINEASRow> nuevascabec = new List<PresupuestoDS.ERP_PRESUPUESTO_LINEASRow>();
            List<int> actualizar = new List<int>();

            HiloNuevoCN hilo = new HiloNuevoCN();

            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Calculando Mecanizado."));


            try
            {

                int num_lineas = 0;

                PresupuestoDS.ERP_PRESUPUESTORow ctro = this.presupuestoDS.ERP_PRESUPUESTO[0];
                ctro = ((PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)this.eRP_PRESUPUESTOBindingSource.Current).Row);
                string almacen = SeriesCN.Devuelve_Almacen_Venta(ctro.presupuesto_Serie, UsuarioData.Almacen);

                ErpPresupuestoLineas temporal = new ErpPresupuestoLineas();
                // The warehouse of the first selected line replaces the series warehouse for every
                // machining line.
                temporal.LoadByPrimaryKey(lineas[0]);
                almacen = temporal.PresLineaCodAlmacen;


                foreach (int mecanizado in mecanizados)
                {
                    
                    //Crear línea de mecanizado

                    decimal cantidad_mecanizado = 0;

                    // The machining quantity is the sum of the stored quantities of all selected
                    // lines, and a null quantity counts as 0. Example: quantities 2.5, 4 and null
                    // give 6.5. The same total is used for each machining product.
                    foreach (int mecanizador in lineas)
                    {
                        ErpPresupuestoLineas linea = new ErpPresupuestoLineas();
                        linea.LoadByPrimaryKey(mecanizador);

                        cantidad_mecanizado += linea.PresLineaCantidad.GetValueOrDefault(0);

                    }

                    

                    PresupuestoDS.ERP_PRESUPUESTO_LINEASRow fila = presupuestoDS.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
                    fila.PresLinea_presupuesto_fk = ctro.presupuesto_Id;

                    fila.PresLinea_CodAlmacen = almacen;
                    fila.PresLinea_AlmacenNombre = AlmacenCN.AlmacenToString(almacen);
                    fila.PresLinea_LoteProducto = "";
                    fila.PresLinea_ProdtallaColor = false;
                    fila.presLinea_TipoProducto = "M";
                    fila.preslinea_capitulo = "";
                    fila.preslinea_oferta = false;
                    fila.PresLinea_Modulo = false;
                    fila.PresLinea_CodTarifa = "";


                    ErpProducto producto_mecanizado = new ErpProducto();
                    // The product is loaded by its id; its code, type, description, prices, VAT
                    // and cost fill the line.
                    producto_mecanizado.LoadByPrimaryKey(mecanizado);


                    fila.PresLinea_CodArticulo = producto_mecanizado.ProductoCodigo;
                    fila.presLinea_TipoProducto = producto_mecanizado.ProductoCodTipo;

                    string codigoArticulo = fila.PresLinea_CodArticulo;
                    fila.preslinea_prodDescripcion = producto_mecanizado.ProductoDescripcion;

                    //Medida Piezas en milimetros a metros

                    decimal multiplicador = OrdenCN.establece_Multiplicador(codigoArticulo);


                    fila.PresLinea_Cantidad = cantidad_mecanizado;


                    // Same rule as in the package insert: only the VAT-inclusive or only the net
                    // price is set, depending on Iva_Inc_Precios.
                    if (TiendaComun.KeyData.Iva_Inc_Precios)
                    {
                        fila.PresLinea_PrecioIva = producto_mecanizado.ProductoPrecioVenta1.GetValueOrDefault(0);
                    }
                    else
                    {
                        fila.PresLinea_Precio = producto_mecanizado.ProductoPrecioVenta1SinIva.GetValueOrDefault(0);
                    }
                    fila.PresLinea_DctoLineal = 0;
                    fila.PresLinea_PorcDto = 0;

                    int num_deleg = 0;
                    if (internodelega.Text != "")
                    {
                        num_deleg = int.Parse(internodelega.Text);
                    }

                   

                    // VAT percentage is zeroed for VAT-free clients or delegations and for hidden
                    // series, and otherwise comes from the product.
                    if (!ClienteCN.Cliente_o_Delegacion_Sin_Iva(cli.ClienteId.GetValueOrDefault(), num_deleg) && !SeriesCN.EsSerieOculta(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie))
                    {
                        fila.PresLinea_PorcIVA = producto_mecanizado.ProductoPorcIvaVenta.GetValueOrDefault(0);
                    }
                    else
                        {
                            fila.PresLinea_PorcIVA = 0;
                        }

                    fila.PresLinea_ProdCaracteristica2Nombre = "paquete-" + id_presu.ToString();

                    // Average cost is taken in the shared warehouse chosen above, and CODIGOVARIOS
                    // costs 0.
                    if (fila.PresLinea_CodArticulo != EmpresaData.CODIGOVARIOS)
                        fila.preslinea_costo = ProductoCN.Devuelve_Tipo_Precio(fila.PresLinea_CodArticulo, almacen, TiendaComun.Enumerados.TiposPrecioMvto.costomedio, "");
                    else
                        fila.preslinea_costo = 0;



                    fila.RecalculaLinea(false, false, 0);
                    presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(fila);
                    // nuevascabec keeps the new rows so their ids can be read once the save has
                    // assigned them.
                    nuevascabec.Add(fila);



                }
                // Unlike the package insert, no chapter row is created here; the new lines are
                // saved directly.
                PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                foreach(PresupuestoDS.ERP_PRESUPUESTO_LINEASRow cabecera in nuevascabec)
                {
                    actualizar.Add(cabecera.PresLinea_Id);
                }

                id_pre = this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
                // The machining follow-up routine gets the budget id and the order after the
                // current last level-zero chapter.
                PresupuestoCN.Rellena_Nuevos_Datos_Desde_Mecanizado(id_pre, num_capitulo+1);
                PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);


                // Only the new machining lines are repriced, with the same tariff or discount
                // choice used for package lines.
                foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow fila9 in presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                {

                    if (actualizar.Contains(fila9.PresLinea_Id))
                        if (fila9.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && fila9.PresLinea_CodArticulo != EmpresaData.CODIGOVARIOS && (fila9.IsPresLinea_Caracteristica2Null() || fila9.PresLinea_Caracteristica2 == "1"))
                        {
                            this.RecalculaLineaTarifaDescuento(fila9);
                        }
                        else
                            if (fila9.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && (fila9.IsPresLinea_Caracteristica2Null() || fila9.PresLinea_Caracteristica2 == "1"))
                                this.RecalculaLineaDescuento(fila9);
                }

                // Same budget-wide pass, reload and grid refresh as in the package insert.
                this.EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                PresupuestoCN.Rellena_Nuevos_Datos_Desde_Tarifas(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                this.Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                this.EstableceBeneficioMedio(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                this.RecalculaCapitulos(-1);
                PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
                hilo.FinalizarHilo(5000);
                return true;
            }
            catch (Exception exc___1)
            {
                hilo.FinalizarHilo(5000);
                Application.DoEvents();
                MessageBox.Show("error inexperado:" + exc___1.Message);
                return false;
            }

        }

        private void presupuesto_SerieTextBox_Enter(object sender, EventArgs e)
        {
            // Keeps the series text as it was when the box got focus, in serie_ant.
            serie_ant = presupuesto_SerieTextBox.Text;
        }

        private void edtnegocio_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Does nothing when no client code is entered.
            if (presupuesto_CodClienteTextBox.Text.Trim() != "")
            {
                // The client code itself is parsed as the sale type passed to the selector. It is
                // replaced by 0 for cash clients when madera is false.
                int tipoVenta = int.Parse(presupuesto_CodClienteTextBox.Text.Trim());
                
                if (ClienteCN.Es_Contado(presupuesto_CodClienteTextBox.Text.Trim()) && !madera)
                    tipoVenta = 0;

                frmseleccionanegocios selector = new frmseleccionanegocios(tipoVenta);
                selector.ShowDialog();
                selector.Dispose();

                // -1 from the selector means no business was chosen, and the box keeps its
                // previous text.
                if (selector.negocio != -1)

                    this.edtnegocio.Text = selector.negocio.ToString();
            }
        }
    }
}
