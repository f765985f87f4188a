namespace galriVik.Genericas
{
    using BusinessObjects;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using galriVik.Productos;
    using galriVik.TPV;
    using CapitulosCN = TiendaNegocio.CapitulosCN;
    using ProductoCN = TiendaNegocio.ProductoCN;

    internal static partial class Funciones_Estandar
    {
        /// <summary>
        /// Resolves a typed code to a product code, or "-1" when nothing matches or the user closes
        /// the picker without choosing. Matches are gathered from five sources in a fixed order:
        /// product code, main barcode, extra barcodes, supplier reference field, then reference
        /// rows of type 0 and type 1. The dictionary is keyed by product code, so a product found
        /// by several sources is listed only once, with the description from the first source that
        /// found it.
        /// </summary>
        public static string devuelve_cod_articulo_new(string codigo, int tarifa = 1)
        {
            // Throws on a null code; only surrounding spaces are removed, so case and inner spaces
            // still have to match exactly.
            codigo = codigo.Trim();
            string prod = "-1";
            Dictionary<String, String> diccionario = new Dictionary<String, String>();
            //buscar en productos
            ErpProducto prodbusq = new ErpProducto();
            prodbusq.Query.Where(prodbusq.Query.ProductoCodigo.Equal(codigo));

            if (prodbusq.Query.Load())
            {
                diccionario.Add(prodbusq.ProductoCodigo, prodbusq.ProductoDescripcion);
            }

            // The same entity is reused below to look up each product by code, so the first query
            // must be cleared before it is built again.
            prodbusq.QueryReset();

            // buscar en productos codigo barras
            ErpProductoCollection prodCB = new ErpProductoCollection();
            // The NotEqual("") guard keeps an empty typed code from matching every product whose
            // barcode is blank.
            prodCB.Query.Where(prodCB.Query.ProductoCodigoBarras.Equal(codigo) & prodCB.Query.ProductoCodigoBarras.NotEqual(""));
            if (prodCB.Query.Load())
            {
                foreach (ErpProducto p in prodCB)
                {
                    if (!diccionario.ContainsKey(p.ProductoCodigo))
                        diccionario.Add(p.ProductoCodigo, p.ProductoDescripcion);
                }
            }

            // buscar en productos_codbarras
            ErpProductoCodbarrasCollection prodCodBarras = new ErpProductoCodbarrasCollection();
            // Only the owning product code is selected, with Distinct, so a product with several
            // identical barcode rows is fetched once. Each hit is then loaded from the product
            // table to get its description.
            prodCodBarras.Query.Select(prodCodBarras.Query.ProdCodbarraCodproducto.Distinct());
            prodCodBarras.Query.es.Distinct = true;
            prodCodBarras.Query.Where(prodCodBarras.Query.ProdCodbarraCodigo.Equal(codigo) & prodCodBarras.Query.ProdCodbarraCodigo.IsNotNull() & prodCodBarras.Query.ProdCodbarraCodigo.NotEqual(""));
            if (prodCodBarras.Query.Load())
            {
                foreach (ErpProductoCodbarras pc in prodCodBarras)
                {
                    if (!diccionario.ContainsKey(pc.ProdCodbarraCodproducto))
                    {
                        prodbusq.QueryReset();
                        prodbusq.Query.Where(prodbusq.Query.ProductoCodigo.Equal(pc.ProdCodbarraCodproducto));
                        // Barcode rows whose product code no longer exists in the product table
                        // are skipped silently.
                        if (prodbusq.Query.Load())
                            diccionario.Add(prodbusq.ProductoCodigo, prodbusq.ProductoDescripcion);
                    }
                }
            }

            // buscar en productos con ref proveedor
            ErpProductoCollection prodproveedor = new ErpProductoCollection();
            prodproveedor.Query.Where(prodproveedor.Query.ProductoRefproveedor.Equal(codigo) & prodproveedor.Query.ProductoRefproveedor.NotEqual(""));
            if (prodproveedor.Query.Load())
            {
                foreach (ErpProducto p in prodproveedor)
                {
                    if (!diccionario.ContainsKey(p.ProductoCodigo))
                    {
                        diccionario.Add(p.ProductoCodigo, p.ProductoDescripcion);
                    }
                }
            }

            // buscar referencias proveedor
            ErpProductoReferenciasCollection referencias = new ErpProductoReferenciasCollection();
            referencias.Query.Select(referencias.Query.CodArticulo.Distinct());
            referencias.Query.es.Distinct = true;
            // Type 0 and type 1 reference rows are searched in two separate passes, type 0 first.
            // Because of that order and the dictionary key check, a product matched by both passes
            // keeps its type 0 entry.
            referencias.Query.Where(referencias.Query.TipoPer.Equal(0) & referencias.Query.Referencia.Equal(codigo) & referencias.Query.Referencia.NotEqual(""));
            if (referencias.Query.Load())
            {
                foreach (ErpProductoReferencias r in referencias)
                    if (!diccionario.ContainsKey(r.CodArticulo))
                    {
                        prodbusq.QueryReset();
                        prodbusq.Query.Where(prodbusq.Query.ProductoCodigo.Equal(r.CodArticulo));
                        if (prodbusq.Query.Load())
                        {
                            diccionario.Add(prodbusq.ProductoCodigo, prodbusq.ProductoDescripcion);
                        }
                    }
            }
            // The collection is reused for the type 1 pass, so the previous select, distinct flag
            // and where clause must be cleared first.
            referencias.QueryReset();

            referencias.Query.Select(referencias.Query.CodArticulo.Distinct());
            referencias.Query.es.Distinct = true;
            referencias.Query.Where(referencias.Query.TipoPer.Equal(1) & referencias.Query.Referencia.Equal(codigo) & referencias.Query.Referencia.NotEqual(""));
            if (referencias.Query.Load())
            {
                foreach (ErpProductoReferencias r in referencias)
                    if (!diccionario.ContainsKey(r.CodArticulo))
                    {
                        prodbusq.QueryReset();
                        prodbusq.Query.Where(prodbusq.Query.ProductoCodigo.Equal(r.CodArticulo));
                        if (prodbusq.Query.Load())
                        {
                            diccionario.Add(prodbusq.ProductoCodigo, prodbusq.ProductoDescripcion);
                        }
                    }
            }

            // One match is taken without asking. Several matches open the picker. No match leaves
            // "-1".
            if (diccionario.Count != 0)
            {
                if (diccionario.Count == 1)
                {
                    prod = diccionario.First().Key;
                }
                else
                {
                    string[] lineas = new string[diccionario.Count];
                    int cont = 0;
                    foreach (KeyValuePair<String, String> item in diccionario)
                    {
                        // Each picker line reads "code   -   description", in dictionary insertion
                        // order, which follows the search order above.
                        lineas[cont] = item.Key + "   -   " + item.Value;
                        cont++;
                    }

                    frmSeleccionarArt frm = new frmSeleccionarArt(lineas);
                    frm.ShowDialog();
                    // The picker's choice is read after Dispose. This works only because
                    // seleccionado is a plain member that keeps its value after the form is
                    // released.
                    frm.Dispose();
                    if (frm.seleccionado != null)
                    {
                        prod = frm.seleccionado;
                    }
                }
                // A product that is blocked for sale and is a parent has to be narrowed to one of
                // its variants. If the variant dialog is cancelled, the parent code is returned
                // unchanged.
                if (prod != "-1")
                {
                    ErpProducto p = new ErpProducto();
                    p.Query.Where(p.Query.ProductoCodigo.Equal(prod));
                    if (p.Query.Load() && p.ProductoBloqueadoVenta.GetValueOrDefault() && ProductoCN.EsPadre(p.ProductoId.GetValueOrDefault()))
                    {
                        // The tarifa argument, which defaults to 1, is passed to the variant
                        // dialog.
                        frmVistaProductoDeclinaciones frm = new frmVistaProductoDeclinaciones(p.ProductoId.GetValueOrDefault(), tarifa);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            prod = frm.codigoSeleccionado;
                        }
                        frm.Dispose();
                    }
                }
            }


            return prod;
        }

        /// <summary>
        /// Copies the articles of the selected tree lines, and of every child line they have, into
        /// the user's temporary material-request table. Tipo_Doc decides which line table the ids
        /// are read from. Only quote, order and delivery-note lines are handled; any other type
        /// loads nothing.
        /// </summary>
        public static void pasa_articulos_a_borrador_de_peticiones_Tree(int usuario, TreeList Vista_Rejilla, TreeListColumn campo_Id, int Tipo_Doc)
        {
            TmpSolicitudesMaterialCollection solicitudTmp = new TmpSolicitudesMaterialCollection();
            string albaran = "";
            TreeListSelection arrayNodes = Vista_Rejilla.Selection;

            List<int> idSeleccion = new List<int>();

            //todas las lineas seleccionadas mas los hijos
            foreach (TreeListNode nodo in arrayNodes)
            {
                List<int> hijos = new List<int>();

                // Ids are kept unique, so a line that is selected and is also the child of another
                // selected line is copied only once. Selection order is kept, and each line's
                // children follow it.
                if (!idSeleccion.Contains((int)nodo.GetValue(campo_Id)))
                {
                    idSeleccion.Add((int)nodo.GetValue(campo_Id));
                    // The GetValue casts throw if campo_Id holds a null or a non-int value.
                    hijos = CapitulosCN.devuelve_hijos(Tipo_Doc, (int)nodo.GetValue(campo_Id));
                    foreach (int h in hijos)
                    {
                        if (!idSeleccion.Contains(h))
                        {
                            idSeleccion.Add(h);
                        }
                    }
                }
            }
            if (idSeleccion.Count == 0) return;


            // Ids that fail to load, and lines whose article code is not a known product, are
            // skipped without a message.
            foreach (int id in idSeleccion)
            {
                switch (Tipo_Doc)
                {
                    case (int)TiposDocumentosGenericos.PRESUPUESTO_CLIENTE: //presupuestos
                        ErpPresupuestoLineas pl = new ErpPresupuestoLineas();
                        if (pl.LoadByPrimaryKey(id))
                        {
                            // The document reference is built from the first line that loads and
                            // is reused for every later line. If the selection spans several
                            // documents, all request lines carry that first document's label.
                            // Format: "serie - num / ejercicio".
                            if (albaran == "")
                            {
                                ErpPresupuesto pre = new BusinessObjects.ErpPresupuesto();
                                pre.LoadByPrimaryKey(pl.PresLineaPresupuestoFk.GetValueOrDefault());
                                albaran = pre.PresupuestoSerie + " - " + pre.PresupuestoNum.ToString() + " / " + pre.PresupuestoEjercicio;
                            }

                            if (ProductoCN.ExisteCodigo(pl.PresLineaCodArticulo))
                            {
                                ErpProducto pp = new ErpProducto();
                                pp.Query.Where(pp.Query.ProductoCodigo.Equal(pl.PresLineaCodArticulo));
                                pp.Query.Load();
                                // A product without a breakdown is copied as one line with the
                                // line quantity. A product with a breakdown is replaced by its
                                // component movements, each with its own code, id and quantity. A
                                // null flag counts as "no breakdown".
                                if (!pp.ProductoConDesglose.GetValueOrDefault())
                                {
                                    TmpSolicitudesMaterial detalle = solicitudTmp.AddNew();
                                    detalle.CodArticulo = pl.PresLineaCodArticulo;
                                    detalle.IdArticulo = ProductoCN.Devuelve_CodigoId(pl.PresLineaCodArticulo);
                                    detalle.DescArticulo = ProductoCN.ProductoToString(pl.PresLineaCodArticulo);
                                    detalle.Cantidad = pl.PresLineaCantidad.GetValueOrDefault();
                                    detalle.Observaciones = "PRE: " + albaran;
                                    detalle.IdUsuario = usuario;
                                    // The collection is saved after every added row, so rows
                                    // already added stay saved even if a later line throws.
                                    solicitudTmp.Save();
                                }
                                else
                                {
                                    ErpMovimientosComponentesCollection movs = new ErpMovimientosComponentesCollection();
                                    // Quote lines use the quote-specific breakdown lookup.
                                    // Delivery-note lines use devuelve_movimientos_desglose
                                    // instead.
                                    movs = ProductoCN.devuelve_movimientos_desglose_presupuesto(pl.PresLineaId.GetValueOrDefault());
                                    foreach (ErpMovimientosComponentes mov in movs)
                                    {
                                        TmpSolicitudesMaterial detalle = solicitudTmp.AddNew();
                                        detalle.CodArticulo = mov.MovimientosComponentesCodarticulo;
                                        detalle.IdArticulo = mov.MovimientosComponentesIdHijo.GetValueOrDefault();
                                        detalle.DescArticulo = ProductoCN.ProductoToString(mov.MovimientosComponentesCodarticulo);
                                        detalle.Cantidad = mov.MovimientosComponentesCantidad.GetValueOrDefault();
                                        detalle.Observaciones = "PRE: " + albaran;
                                        detalle.IdUsuario = usuario;
                                        solicitudTmp.Save();
                                    }
                                }
                            }
                        }
                        break;
                    // Order lines are always copied as a single row. There is no breakdown here,
                    // no document label, and Observaciones is left unset.
                    case (int)TiposDocumentosGenericos.PEDIDO_CLIENTE:
                        ErpPedidoClienteLineas ped = new ErpPedidoClienteLineas();
                        if (ped.LoadByPrimaryKey(id))
                        {
                            if (ProductoCN.ExisteCodigo(ped.PedCliLineaCodArticulo))
                            {
                                TmpSolicitudesMaterial detalle = solicitudTmp.AddNew();
                                detalle.CodArticulo = ped.PedCliLineaCodArticulo;
                                detalle.IdArticulo = ProductoCN.Devuelve_CodigoId(ped.PedCliLineaCodArticulo);
                                detalle.DescArticulo = ProductoCN.ProductoToString(ped.PedCliLineaCodArticulo);
                                detalle.Cantidad = ped.PedCliLineaCantidad.GetValueOrDefault();
                                detalle.IdUsuario = usuario;
                                solicitudTmp.Save();
                            }
                        }
                        break;
                    case (int)TiposDocumentosGenericos.ALBARAN_CLIENTE:
                        ErpAlbaranClienteLineas alb = new ErpAlbaranClienteLineas();
                        if (alb.LoadByPrimaryKey(id))
                        {
                            if (albaran == "")
                            {
                                ErpAlbaranCliente ac = new ErpAlbaranCliente();
                                // If the parent delivery note does not load, the label is built
                                // from empty fields and is still used for the rest of the
                                // selection.
                                ac.LoadByPrimaryKey(alb.AlbCliLineaAlbaranFk.GetValueOrDefault());
                                albaran = ac.AlbaranClienteSerie + " - " + ac.AlbaranClienteNum.ToString() + " / " + ac.AlbaranClienteEjercicio;
                            }

                            if (ProductoCN.ExisteCodigo(alb.AlbCliLineaCodArticulo))
                            {
                                ErpProducto pa = new ErpProducto();
                                pa.Query.Where(pa.Query.ProductoCodigo.Equal(alb.AlbCliLineaCodArticulo));
                                pa.Query.Load();
                                if (!pa.ProductoConDesglose.GetValueOrDefault())
                                {
                                    TmpSolicitudesMaterial detalle = solicitudTmp.AddNew();
                                    detalle.CodArticulo = alb.AlbCliLineaCodArticulo;
                                    detalle.IdArticulo = ProductoCN.Devuelve_CodigoId(alb.AlbCliLineaCodArticulo);
                                    detalle.DescArticulo = ProductoCN.ProductoToString(alb.AlbCliLineaCodArticulo);
                                    detalle.Cantidad = alb.AlbCliLineaCantidad.GetValueOrDefault();
                                    detalle.Observaciones = "ALB: " + albaran;
                                    detalle.IdUsuario = usuario;
                                    solicitudTmp.Save();
                                }
                                else
                                {
                                    ErpMovimientosComponentesCollection movs = new ErpMovimientosComponentesCollection();
                                    movs = ProductoCN.devuelve_movimientos_desglose(alb.AlbCliLineaId.GetValueOrDefault());
                                    foreach (ErpMovimientosComponentes mov in movs)
                                    {
                                        TmpSolicitudesMaterial detalle = solicitudTmp.AddNew();
                                        detalle.CodArticulo = mov.MovimientosComponentesCodarticulo;
                                        detalle.IdArticulo = mov.MovimientosComponentesIdHijo.GetValueOrDefault();
                                        detalle.DescArticulo = ProductoCN.ProductoToString(mov.MovimientosComponentesCodarticulo);
                                        detalle.Cantidad = mov.MovimientosComponentesCantidad.GetValueOrDefault();
                                        detalle.Observaciones = "ALB: " + albaran;
                                        detalle.IdUsuario = usuario;
                                        solicitudTmp.Save();
                                    }
                                }
                            }
                        }
                        break;
                }
            }
        }
    }
}
