/*
 * Turns a counted inventory document into warehouse stock movements. The handler validates the
 * form and checks that the current user is responsible for the warehouse. It then saves pending
 * line edits and, if the header is not yet generated, takes one of two paths. For a transfer
 * inventory, it adds up counted quantities per article and lot and posts one entry for each group.
 * For a standard inventory, it gathers per article the recorded stock, the counted units, wood
 * pieces and lots, then posts an exit for a shortage, an entry for a surplus, or only marks the
 * lines. Articles whose movement fails are collected in productos_error, and the header is marked
 * generated only when that list ends empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using TiendaNegocio;
using TiendaDatos;
using System.Drawing.Imaging;
using TiendaComun;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinEditors;
using TiendaNegocioAlmacen;
using C1.Win.C1FlexGrid;
using Infragistics.Win.UltraWinGrid;

namespace galriVik.Almacenes
{
    public partial class frminventario : ControlFormulario.FormBase
    {
        private void tsbGenerar_Click(object sender, EventArgs e)
        {
            // Validate() runs the form's validation first; if any control fails, nothing is saved
            // or posted.
            if (!Validate())
                return;

            // When the config file exists, every successful movement below is followed by
            // Generar_Reservado_pedido for the same warehouse and article.
            bool res_pedido = ControlFormulario.FormBase.Existe_cfg("reservapedido.cfg");

            // Loads the user record by the current user code so that its numeric id can be used in
            // the responsibility check.
            BusinessObjects.ErpDependientes de = new BusinessObjects.ErpDependientes();

            de.Query.Where(de.Query.Codigo.Equal(mainSGI.DependActual));
            de.Query.Load();

            // An unmatched user leaves IdDependiente null, and GetValueOrDefault then passes 0 to
            // the check. Only the warehouse of the first header row in erpInventarioCollection1 is
            // tested.
            if (!DependientesCN.Es_Responsable_almacen(erpInventarioCollection1[0].InventarioCodAlmacenFk, de.IdDependiente.GetValueOrDefault()))
            {
                mbox.msgbox("Imposible Realizar la operación, Solo el Responsable del Almacén Puede Generar el Inventario", false);
                return;
            }

            // Anything other than Yes ends the handler without touching data, the progress bar or
            // Finaliza_inventario.
            if (MessageBox.Show("¿Desea Generar el Inventario?", "Genera Inventario", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // The progress bar and its label stay visible during the run and are hidden again
                // after both paths.
                pb.Visible = true;
                pblabel.Visible = true;

                // Controls are switched with false before the long run, and DoEvents lets the form
                // repaint before the loops start.
                desactiva_controles(false);
                Application.DoEvents();

                // EndEdit pushes any cell still being edited into the bound collection. Save then
                // writes it to the database, because both paths below reload the lines from the
                // database rather than reading the grid.
                bindingSourceInventarioLineasCol.EndEdit();
                erpInventarioLineasCollection1.Save();

                // A header already marked as generated is not processed again; the user is told so
                // in the else branch at the end.
                if (!erpInventarioCollection1[0].InventarioGenerado.Value)
                {
                    bool todo_ok = false;
                    bool error_estocaje = false;

                    // One ProductosDS is reused for every article; CargarProductoCodigo refills it
                    // on each pass and only row 0 is used.
                    ProductosDS ds = new ProductosDS();
                    List<string> productos_error = new List<string>();
                    // stockact, aregularizar and ind_movimiento are shared by both paths.
                    // ind_movimiento receives the id of the last movement posted, which the line
                    // updates and lot registration below read.
                    decimal stockact;
                    stockact = 0;
                    decimal aregularizar;
                    aregularizar = 0;

                    int ind_movimiento;
                    ind_movimiento = -1;

                    // A transfer inventory posts only entries for the full counted quantity. It
                    // does not compare against stock, and it does not check
                    // InventarioLineasGenerado.
                    if (erpInventarioCollection1[0].InventarioDeTraspaso.GetValueOrDefault())
                    {
                        #region Regularizacion de traspasos de almacen entre madera

                        BusinessObjects.ErpInventarioLineasCollection lineasinventario = new BusinessObjects.ErpInventarioLineasCollection();
                        // Only lines of this inventory that have a counted quantity are read;
                        // lines with a null quantity take no part in either path.
                        lineasinventario.Query.Where(lineasinventario.Query.InventarioLineasInventarioFk == Convert.ToInt32(txtInventarioCodigo.Text.Trim()) &
                                                        lineasinventario.Query.InventarioLineasCantidad.IsNotNull());
                        // Lines come newest recount first. In the standard path this order decides
                        // which line's recorded stock is kept for each article.
                        lineasinventario.Query.OrderBy(lineasinventario.Query.InvertarioLineasFechaRecuento.Descending);
                        lineasinventario.Query.Load();

                        //sobre un datatable acumulamos para LOTEs
                        DataTable tablacumulacion = new DataTable("Acumula");

                        DataColumn dc = new DataColumn("Articulo", typeof(string));
                        dc.MaxLength = 50;
                        tablacumulacion.Columns.Add(dc);

                        dc = new DataColumn("LoteSerie", typeof(string));
                        dc.MaxLength = 250;
                        tablacumulacion.Columns.Add(dc);

                        dc = new DataColumn("StockAct", typeof(decimal));
                        tablacumulacion.Columns.Add(dc);

                        dc = new DataColumn("EsLote", typeof(Boolean));
                        tablacumulacion.Columns.Add(dc);

                        dc = new DataColumn("Caducidad", typeof(DateTime));
                        tablacumulacion.Columns.Add(dc);

                        foreach (BusinessObjects.ErpInventarioLineas li in lineasinventario)
                        {
                            // Looks for an existing group with the same article and lot text. An
                            // empty lot text is a group of its own for that article.
                            DataRow[] filas = tablacumulacion.Select("Articulo='" + li.InventarioLineasCodigo + "' AND LoteSerie = '" + li.InventarioLineasLote + "'");
                            if (filas.Length == 0)
                            {
                                // The first line of a group supplies the lot-control flag and the
                                // expiry; later lines only add their quantity. A null expiry is
                                // stored as the default DateTime value.
                                tablacumulacion.Rows.Add(li.InventarioLineasCodigo, li.InventarioLineasLote, li.InventarioLineasCantidad.GetValueOrDefault(), li.InventarioLineasControlLote.GetValueOrDefault(), li.InventarioLineasCaducidadLote.GetValueOrDefault());
                            }
                            else
                            {
                                //Acumulamos para el lote
                                filas[0][2] = (decimal)filas[0][2] + li.InventarioLineasCantidad.GetValueOrDefault();
                            }
                        }

                        // The bar counts one step per article and lot group, not per inventory
                        // line.
                        pb.Maximum = tablacumulacion.Rows.Count;
                        pb.Value = 0;

                        foreach (DataRow d in tablacumulacion.Rows)
                        {
                            pb.Value += 1;
                            pblabel.Text = "Realizando inventario: " + pb.Value.ToString() + " de " + pb.Maximum.ToString();
                            Application.DoEvents();

                            // If the article code is not found, the group is skipped and is not
                            // added to productos_error.
                            ProductoCN.CargarProductoCodigo(ds, d[0].ToString());
                            if (ds.ERP_PRODUCTO.Count > 0)
                            {
                                ProductosDS.ERP_PRODUCTORow producto = ds.ERP_PRODUCTO[0];

                                // calculamos el stock actual
                                stockact = 0;
                                // Here aregularizar is the whole counted total of the group, and
                                // stockact stays 0, so the entry brings in everything that was
                                // counted.
                                aregularizar = (decimal)d[2];

                                int num;
                                // A document number is drawn from the entries counter for the year
                                // of the chosen inventory date. The value -1 is treated as
                                // failure.
                                num = ContadorCN.SiguienteContador(Enumerados.TipoContador.Entregas, "__I", dt_fechahora.DateTime.Year.ToString());
                                if (num == -1)
                                {
                                    MessageBox.Show("No se pudo hacer el inventario.", "Traspaso entre almacenes");
                                    // break ends the whole group loop, so groups not yet reached
                                    // get no movement in this run.
                                    break;
                                }

                                DateTime Fechamov;
                                Fechamov = new DateTime();

                                // The movement date is the date and time chosen on the form, not
                                // the current clock.
                                Fechamov = dt_fechahora.DateTime;

                                string coment = "";

                                string codalm = txtAlmacen.Text ;
                                string codart = d[0].ToString();
                                string bultoorigen ="";
                                string[] bultoscompra = new string[0];
                                DateTime fechaCaduc = DateTime.MinValue;

                                // For a lot-controlled article the lot text goes through
                                // bultoorigen and the expiry is parsed from column 4. A parse
                                // failure leaves DateTime.MinValue.
                                if ((bool)d[3])
                                {
                                    bultoorigen = d[1].ToString();
                                    try
                                    {
                                        fechaCaduc = DateTime.Parse(d[4].ToString());
                                    }
                                    catch { }
                                }
                                else
                                {
                                    // Without lot control, a non-blank lot text is passed to the
                                    // entry as a one-element purchase bundle array; a blank text
                                    // leaves the array empty.
                                    if (d[1].ToString().Trim()!="")
                                    {
                                        Array.Resize<string>(ref bultoscompra,bultoscompra.Length+1);
                                        bultoscompra[bultoscompra.Length-1] = d[1].ToString().Trim();
                                    }
                                }

                                string prov = "";
                                string adoc = "";
                                string tipod = "";
                                // The document text shows the inventory code and the form's date
                                // value, so the movement can be traced back to this inventory.
                                string addoc = "Inventario : " + txtInventarioCodigo.Text + " (" + dt_fechahora.Value.ToString() + ")";

                                TiendaComun.Enumerados.TiposPrecioMvto tipoprecio = TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio;

                                //damos entrada en almacen destino
                                if (AlmacenCN.GenerarEntradaAlmacen(num, codart, codalm, prov, adoc, tipod, "", "", addoc, aregularizar,
                                                                    bultoscompra, tipoprecio, fechaCaduc, "", Fechamov, out ind_movimiento,
                                                                    AlmacenClass.enuOrigenMovimiento.RegularizacionInventario, "ENTRADA") != "")
                                {
                                    if (res_pedido)
                                        AlmacenCN.Generar_Reservado_pedido(codalm, codart);

                                    // Lines are matched by article code only, not by lot. When an
                                    // article has several lot groups, each group rewrites them and
                                    // the last group's movement id remains.
                                    BusinessObjects.ErpInventarioLineasCollection lineas = new BusinessObjects.ErpInventarioLineasCollection();
                                    lineas.Query.Where(lineas.Query.InventarioLineasCodigo.Equal(codart),
                                                        lineas.Query.InventarioLineasInventarioFk.Equal(this.txtInventarioCodigo.Text));
                                    if (lineas.Query.Load())
                                    {
                                        foreach (BusinessObjects.ErpInventarioLineas l in lineas)
                                        {
                                            l.InventarioLineasGenerado = true;
                                            l.InventarioLineasMovimientoFk = ind_movimiento;
                                        }
                                        lineas.Save();
                                    }

                                    //ATENCION !! Reintegra los lotes aqui porque si te metes en la función GenerarSalidaAlmacen
                                    //             para reservar lotes lo que devuelve es un dataset con las piezas puestas en cola
                                    //             menos las que se llevan reintegradas en la venta.
                                    if (bultoorigen.Trim() != "")
                                    {
                                        //inventariado de madera
                                        List<Lotes> lotes_linea = new List<Lotes>();
                                        lotes_linea.Add(new Lotes { N_Lote = bultoorigen, Cantidad = aregularizar, F_Caducidad = fechaCaduc, ubica = "", cajas = 0, id_entrada = 0 });
                                        Lotes.Inserta_Lotes_Entrada_Almacen(ind_movimiento, lotes_linea, DateTime.Now);
                                    }
                                }
                                else
                                    productos_error.Add(codart);

                            }
                        }

                        #endregion
                    }
                    else
                    {
                        #region Regularizacion sin ser traspasos de almacen, Documento estandar de INVENTARIO

                        // The standard path reads the same set of lines as the transfer path, in
                        // the same newest-first order.
                        BusinessObjects.ErpInventarioLineasCollection lineasinventario = new BusinessObjects.ErpInventarioLineasCollection();
                        lineasinventario.Query.Where(lineasinventario.Query.InventarioLineasInventarioFk == Convert.ToInt32(txtInventarioCodigo.Text.Trim()) &
                                                        lineasinventario.Query.InventarioLineasCantidad.IsNotNull());
                        lineasinventario.Query.OrderBy(lineasinventario.Query.InvertarioLineasFechaRecuento.Descending);
                        lineasinventario.Query.Load();

                        // These dictionaries are keyed by article code. They hold merged wood
                        // pieces, merged lots, the recorded stock and the total counted units, and
                        // they are filled only from lines not yet generated.
                        Dictionary<string, BusinessObjects.ErpPiezasInventarioCollection> diccionario_madera = new Dictionary<string, BusinessObjects.ErpPiezasInventarioCollection>();
                        Dictionary<string, BusinessObjects.ErpLoteInventarioCollection> diccionario_lotes = new Dictionary<string, BusinessObjects.ErpLoteInventarioCollection>();

                        Dictionary<string, decimal> diccionario_stock_acumulacion = new Dictionary<string, decimal>();
                        Dictionary<string, decimal> diccionario_uds_inventario_act = new Dictionary<string, decimal>();

                        // Lots with no purchase entry are given ids -1, -2 and so on as they are
                        // added. The counter runs over all articles in this run, so each of those
                        // added lots gets a different negative id.
                        int identrada = -1;
                        foreach (BusinessObjects.ErpInventarioLineas li in lineasinventario)
                        {
                            // Lines already marked as generated are skipped. After a partial
                            // failure, running again only processes what is left, because the
                            // header stays ungenerated.
                            if (!li.InventarioLineasGenerado.GetValueOrDefault())
                            {
                                //diccionario de stock anterior
                                if (!diccionario_stock_acumulacion.ContainsKey(li.InventarioLineasCodigo))
                                {
                                    // The recorded stock comes only from the first pending line
                                    // seen for the article, which is the newest recount; later
                                    // lines add just their counted quantity. Example: lines for A
                                    // with stock 10 and count 4, then stock 9 and count 3, give
                                    // stock 10 and counted 7.
                                    diccionario_stock_acumulacion.Add(li.InventarioLineasCodigo, li.InventarioLineasStock.GetValueOrDefault());
                                    diccionario_uds_inventario_act.Add(li.InventarioLineasCodigo, li.InventarioLineasCantidad.GetValueOrDefault());
                                }
                                else
                                {
                                    diccionario_uds_inventario_act[li.InventarioLineasCodigo] = diccionario_uds_inventario_act[li.InventarioLineasCodigo] + li.InventarioLineasCantidad.GetValueOrDefault();
                                }

                                BusinessObjects.ErpPiezasInventarioCollection piezas = new BusinessObjects.ErpPiezasInventarioCollection();
                                piezas.Query.Where(piezas.Query.LineaInventarioFk.Equal(li.InventarioLineasId.GetValueOrDefault()));
                                // The first line's piece collection is stored as loaded. Pieces
                                // from later lines are merged into that same collection object.
                                if (piezas.Query.Load())
                                {
                                    if (!diccionario_madera.ContainsKey(li.InventarioLineasCodigo))
                                    {
                                        diccionario_madera.Add(li.InventarioLineasCodigo, piezas);
                                    }
                                    else
                                    {
                                        foreach (BusinessObjects.ErpPiezasInventario ep in piezas)
                                        {
                                            BusinessObjects.ErpPiezasInventarioCollection piezas_acumulado = diccionario_madera[li.InventarioLineasCodigo];
                                            bool ya_esta = false;
                                            foreach (BusinessObjects.ErpPiezasInventario ep_a in piezas_acumulado)
                                            {
                                                // A piece with the same measure and package adds its
                                                // piece count; otherwise a new row is appended that
                                                // copies the line link, measure, count and package.
                                                if (ep_a.Medida == ep.Medida && ep_a.Paquete == ep.Paquete)
                                                {
                                                    ep_a.Piezas = ep_a.Piezas.GetValueOrDefault() + ep.Piezas.GetValueOrDefault();
                                                    ya_esta = true;
                                                    break;
                                                }
                                            }
                                            //el bulto es diferente a cualquiera del acumulado
                                            if (!ya_esta)
                                            {
                                                BusinessObjects.ErpPiezasInventario piezaich = diccionario_madera[li.InventarioLineasCodigo].AddNew();
                                                piezaich.Medida = ep.Medida;
                                                piezaich.LineaInventarioFk = ep.LineaInventarioFk;
                                                piezaich.Piezas = ep.Piezas;
                                                piezaich.Paquete = ep.Paquete;
                                            }
                                        }
                                    }
                                }

                                BusinessObjects.ErpLoteInventarioCollection lotes = new BusinessObjects.ErpLoteInventarioCollection();
                                lotes.Query.Where(lotes.Query.LineaInventarioFk.Equal(li.InventarioLineasId.GetValueOrDefault()));
                                // Lots are merged in the same way. The first line's lot collection
                                // is kept as loaded, and later lines are folded into it.
                                if (lotes.Query.Load())
                                {
                                    if (!diccionario_lotes.ContainsKey(li.InventarioLineasCodigo))
                                    {
                                        diccionario_lotes.Add(li.InventarioLineasCodigo, lotes);
                                    }
                                    else
                                    {
                                        foreach (BusinessObjects.ErpLoteInventario ep in lotes)
                                        {
                                            BusinessObjects.ErpLoteInventarioCollection lotes_acumulado = diccionario_lotes[li.InventarioLineasCodigo];
                                            bool ya_esta = false;
                                            foreach (BusinessObjects.ErpLoteInventario ep_a in lotes_acumulado)
                                            {
                                                //si no proviene de entrada de compra
                                                if (ep.IdEntrada.GetValueOrDefault() == 0)
                                                {
                                                    if (ep.Lote == ep_a.Lote && ep.Ubicacion == ep_a.Ubicacion && ep.FechaCaducidad.GetValueOrDefault() == ep_a.FechaCaducidad.GetValueOrDefault())
                                                    {
                                                        ya_esta = true;
                                                        ep_a.FechaEntrada = ep.FechaEntrada;
                                                        ep_a.Cantidad = ep.Cantidad.GetValueOrDefault() + ep_a.Cantidad.GetValueOrDefault();
                                                        ep_a.Cajas = ep_a.Cajas.GetValueOrDefault() + ep.Cajas.GetValueOrDefault();
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    //Proviene de compra... acumulo lotes pero exclusivamente en las entradas que provienen de la misma compra
                                                    if (ep.IdEntrada.GetValueOrDefault() == ep_a.IdEntrada.GetValueOrDefault())
                                                    {
                                                        ya_esta = true;
                                                        ep_a.Cantidad = ep_a.Cantidad.GetValueOrDefault() + ep.Cantidad.GetValueOrDefault();
                                                        break;
                                                    }
                                                }
                                            }
                                            //el bulto es diferente a cualquiera del acumulado
                                            if (!ya_esta)
                                            {
                                                BusinessObjects.ErpLoteInventario loteich = diccionario_lotes[li.InventarioLineasCodigo].AddNew();
                                                loteich.Cantidad = ep.Cantidad;
                                                loteich.Lote = ep.Lote;
                                                loteich.FechaCaducidad = ep.FechaCaducidad;
                                                loteich.Cajas = ep.Cajas;
                                                loteich.Ubicacion = ep.Ubicacion;

                                                // A null IdEntrada does not equal 0 in this lifted
                                                // comparison, so such a lot takes the else branch
                                                // and is stored with entry id 0 instead of a
                                                // negative one.
                                                if (ep.IdEntrada == 0)
                                                {
                                                    //damos al artículo un identrada negativo
                                                    loteich.IdEntrada = identrada;
                                                    identrada--;
                                                }
                                                else
                                                {
                                                    loteich.IdEntrada = ep.IdEntrada.GetValueOrDefault();
                                                }
                                                loteich.FechaEntrada = ep.FechaEntrada;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        //generar regularizacion para aquellos que de verdad tengalos lotes
                        pb.Maximum = diccionario_uds_inventario_act.Count;
                        pb.Value = 0;

                        foreach (KeyValuePair<string, decimal> k in diccionario_uds_inventario_act)
                        {
                            pb.Value += 1;
                            pblabel.Text = "Realizando inventario: " + pb.Value.ToString() + " de " + pb.Maximum.ToString();
                            Application.DoEvents();

                            ProductoCN.CargarProductoCodigo(ds, k.Key);
                            // As in the transfer path, an article code that is not found is
                            // skipped without an error entry.
                            if (ds.ERP_PRODUCTO.Count > 0)
                            {
                                ProductosDS.ERP_PRODUCTORow producto = ds.ERP_PRODUCTO[0];

                                //obtengo los datos de cantidad actual y el inventariado
                                stockact = diccionario_stock_acumulacion[k.Key];
                                // The difference is recorded stock minus counted units. Example:
                                // stock 10 and counted 7 give 3, so 3 units go out; counted 12
                                // gives -2, so 2 units come in.
                                aregularizar = stockact - k.Value;

                                #region regularizo si existe en lineas de inventario
                                // A shortage posts a stock exit numbered from the sales counter
                                // instead of the entries counter.
                                if (aregularizar > 0)
                                {
                                    //CONTADORES
                                    int indsalida = -1;
                                    indsalida = ContadorCN.SiguienteContador(Enumerados.TipoContador.Ventas, "__I", dt_fechahora.DateTime.Year.ToString());
                                    if (indsalida == -1)
                                    {
                                        MessageBox.Show("No se pudo hacer el inventario.", "Traspaso entre almacenes");
                                        // As in the transfer path, break stops the remaining
                                        // articles from being processed in this run.
                                        break;
                                    }

                                    //FECHAS
                                    DateTime Fechamov;
                                    Fechamov = new DateTime();
                                    Fechamov = dt_fechahora.DateTime;

                                    //SALIDA
                                    string COMENT_VENTAS = "";
                                    string COD_ALMACEN = txtAlmacen.Text;
                                    string rsocial = "";
                                    string linea = "";
                                    string numalb = "";
                                    string[] bultos = null;
                                    string bulto = "";

                                    string addoc = "Inventario : " + txtInventarioCodigo.Text.Trim() + " (" + dt_fechahora.Value.ToString() + ")";

                                    TiendaComun.Enumerados.TiposPrecioMvto tipoprecio = TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio;

                                    // Success is again a non-empty returned string, and a failure
                                    // is recorded in productos_error.
                                    if (AlmacenCN.GenerarSalidaAlmacen(indsalida, k.Key, COD_ALMACEN, rsocial, numalb, linea,
                                                                    bulto, bulto, addoc, aregularizar, bultos,
                                                                    tipoprecio, DateTime.MinValue, Fechamov, out ind_movimiento,
                                                                    AlmacenClass.enuOrigenMovimiento.RegularizacionInventarioSalida, "SALIDA",0) != "")
                                    {
                                        if (res_pedido)
                                            AlmacenCN.Generar_Reservado_pedido(COD_ALMACEN, k.Key);

                                        BusinessObjects.ErpInventarioLineasCollection lineas = new BusinessObjects.ErpInventarioLineasCollection();
                                        lineas.Query.Where(lineas.Query.InventarioLineasCodigo.Equal(k.Key),
                                                            lineas.Query.InventarioLineasInventarioFk.Equal(txtInventarioCodigo.Text));
                                        // Every line of this article in the inventory gets the
                                        // exit's movement id. Its department is replaced only when
                                        // the lookup returns a value other than -1.
                                        if (lineas.Query.Load())
                                        {
                                            foreach (BusinessObjects.ErpInventarioLineas l in lineas)
                                            {
                                                l.InventarioLineasGenerado = true;
                                                l.InventarioLineasMovimientoFk = ind_movimiento;
                                                int dep = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_regularizacion(txtAlmacen.Text.Trim(), l.InventarioLineasTipoId.GetValueOrDefault(), 1);
                                                if (dep != -1) l.InventarioLineasDepartamento = dep;
                                            }
                                            lineas.Save();
                                        }
                                    }
                                    else
                                        productos_error.Add(k.Key);
                                }
                                else if (aregularizar < 0 || (ProductoCN.Producto_con_lotes(k.Key) && aregularizar == 0))
                                {
                                    /*Regularizar sobrante, cantidad del INVENTARIO mayor que el STOCK*/
                                    aregularizar = -1 * aregularizar;

                                    //CONTADORES
                                    int inde = -1;
                                    inde = ContadorCN.SiguienteContador(Enumerados.TipoContador.Entregas, "__I", dt_fechahora.DateTime.Year.ToString());
                                    if (inde == -1)
                                    {
                                        MessageBox.Show("No se pudo hacer el inventario.", "Traspaso entre almacenes");
                                        break;
                                    }

                                    //FECHAS
                                    DateTime Fechamov;
                                    Fechamov = new DateTime();
                                    Fechamov = dt_fechahora.DateTime;

                                    //VARIABLES ENTRADAS
                                    string COMENT_ENTREGA = "";
                                    string codalm = txtAlmacen.Text;
                                    string prov = "";
                                    string adoc = "";
                                    string tipod = "";
                                    string titulocompras = "";
                                    string contacto = "";
                                    string referencia = "";
                                    string addoc = "Inventario : " + txtInventarioCodigo.Text + " (" + dt_fechahora.Value.ToString() + ")";
                                    string[] bultoscompra = null;

                                    TiendaComun.Enumerados.TiposPrecioMvto tipoprecio = TiendaComun.Enumerados.TiposPrecioMvto.CosteMedio;

                                    // The entry uses no purchase bundles and a MinValue expiry;
                                    // lots are written afterwards through
                                    // Lotes.inserta_inventario_articulo.
                                    if (AlmacenCN.GenerarEntradaAlmacen(inde, k.Key, codalm, prov, adoc, tipod,
                                        titulocompras, contacto, addoc, aregularizar, bultoscompra,
                                        tipoprecio, DateTime.MinValue, "", Fechamov,out ind_movimiento, 
                                        AlmacenClass.enuOrigenMovimiento.RegularizacionInventario, "ENTRADA") != "")
                                    {
                                        if(res_pedido)
                                            AlmacenCN.Generar_Reservado_pedido(codalm, k.Key);

                                        BusinessObjects.ErpInventarioLineasCollection lineas = new BusinessObjects.ErpInventarioLineasCollection();
                                        lineas.Query.Where(lineas.Query.InventarioLineasCodigo.Equal(k.Key),
                                                            lineas.Query.InventarioLineasInventarioFk.Equal(txtInventarioCodigo.Text));
                                        if (lineas.Query.Load())
                                        {
                                            foreach (BusinessObjects.ErpInventarioLineas l in lineas)
                                            {
                                                l.InventarioLineasGenerado = true;
                                                l.InventarioLineasMovimientoFk = ind_movimiento;
                                                // The department is only reassigned for a real
                                                // surplus; a zero-quantity lot entry keeps each
                                                // line's department.
                                                if (aregularizar != 0)
                                                {
                                                    int dep = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_regularizacion(txtAlmacen.Text.Trim(), l.InventarioLineasTipoId.GetValueOrDefault(), 0);
                                                    if (dep != -1) l.InventarioLineasDepartamento = dep;
                                                }
                                            }
                                            lineas.Save();
                                        }
                                    }
                                    else
                                        productos_error.Add(k.Key);
                                }
                                else
                                {
                                    //damos por generado el inventario pero no se ha tenido que hacer nada puesto que es correcto.
                                    BusinessObjects.ErpInventarioLineasCollection lineas = new BusinessObjects.ErpInventarioLineasCollection();
                                    lineas.Query.Where(lineas.Query.InventarioLineasCodigo.Equal(k.Key),
                                                        lineas.Query.InventarioLineasInventarioFk.Equal(txtInventarioCodigo.Text));
                                    if (lineas.Query.Load())
                                    {
                                        foreach (BusinessObjects.ErpInventarioLineas l in lineas)
                                        {
                                            l.InventarioLineasGenerado = true;
                                        }
                                        lineas.Save();
                                    }
                                }


                                #endregion

                                #region generar registro en las tablas auxiliares para el conocimiento del inventario

                                // The auxiliary inventory records are written only for articles
                                // whose movement did not fail.
                                if (!productos_error.Contains(k.Key))
                                {
                                    // Merged pieces are stored with type 1 when the article is a
                                    // packaged wood article and 0 otherwise.
                                    if (diccionario_madera.ContainsKey(k.Key))
                                    {
                                        int tipomadera = 0;
                                        if (OrdenCN.articulo_madera_paquete(k.Key))
                                            tipomadera = 1;

                                        OrdenCN.inserta_inventario_articulo(txtInventarioCodigo.Text.Trim(), txtAlmacen.Text.Trim(), k.Key, tipomadera, diccionario_madera[k.Key]);
                                    }
                                    else
                                    {
                                        // A wood article without counted pieces still gets a
                                        // record, with an empty piece collection.
                                        if (OrdenCN.articulo_madera(k.Key))
                                        {
                                            int tipomadera = 0;
                                            if (OrdenCN.articulo_madera_paquete(k.Key))
                                                tipomadera = 1;

                                            OrdenCN.inserta_inventario_articulo(txtInventarioCodigo.Text.Trim(), txtAlmacen.Text.Trim(), k.Key, tipomadera, new BusinessObjects.ErpPiezasInventarioCollection());
                                        }
                                    }

                                    if (diccionario_lotes.ContainsKey(k.Key))
                                    {
                                        // The merged lots are registered against ind_movimiento,
                                        // the id left by the movement posted for this article.
                                        Lotes.inserta_inventario_articulo(txtAlmacen.Text.Trim(), k.Key, ind_movimiento, diccionario_lotes[k.Key]);
                                    }
                                    else
                                    {
                                        // A lot-controlled article with no lot rows gets an empty
                                        // lot registration.
                                        if (ProductoCN.Producto_con_lotes(k.Key))
                                        {
                                            Lotes.inserta_inventario_articulo(txtAlmacen.Text.Trim(), k.Key, ind_movimiento, new BusinessObjects.ErpLoteInventarioCollection());
                                        }
                                    }
                                }
                                #endregion
                            }
                        }

                        #endregion
                    }

                    // The header is marked only when every article succeeded, so a single failure
                    // leaves the inventory open for another run.
                    if (productos_error.Count == 0)
                    {
                        #region inventario terminado OK
                        erpInventarioCollection1[0].InventarioGenerado = true;
                        // The user record is loaded again by code, and its id is stored as the
                        // person who generated the inventory. A missing record stores 0.
                        BusinessObjects.ErpDependientes CEd = new BusinessObjects.ErpDependientes();
                        CEd.Query.Where(CEd.Query.Codigo.Equal(mainSGI.DependActual));
                        CEd.Query.Load();
                        int idD = CEd.IdDependiente.GetValueOrDefault();
                        erpInventarioCollection1[0].InventarioResponsable = idD;
                        // The generation time is the current clock, while the movements carry the
                        // date chosen on the form.
                        erpInventarioCollection1[0].InvertarioFechaGeneracion = DateTime.Now;

                        erpInventarioCollection1.Save();

                        pb.Value = 0;
                        pblabel.Text = "Inventario finalizado";
                        System.Windows.Forms.Application.DoEvents();

                        mbox.msgbox("Inventario realizado", false);
                        // The code field's validating handler is called with fresh arguments so
                        // that the form reloads the inventory and shows its new state.
                        txtInventarioCodigo_Validating(sender, new CancelEventArgs());
                        #endregion
                    }
                    else
                    {
                        #region errores en regularizacion
                        string listamalos = "";
                        // The failed article codes are joined with a space after each one for the
                        // message.
                        for (int i = 0; i < productos_error.Count; i++)
                        {
                            listamalos = listamalos + productos_error[i].ToString() + " ";
                        }
                        mbox.msgbox("Ha habido errores al realizar el inventario en los productos: " + listamalos, false);
                        #endregion
                    }
                }
                else
                {
                    mbox.msgbox("El inventario ya está generado", false);
                }

                // These steps run on both outcomes, and also when the inventory was already
                // generated.
                pb.Visible = false;
                pblabel.Visible=false;
                RefrescaGrid();

                // Finaliza_inventario is called after every confirmed run, whether or not errors
                // occurred.
                Finaliza_inventario();
            }
        }
    }
}
