/*
 * Keeps the wood request lines and their registered pieces in step. The `piezas` dictionary maps
 * each line to its piece collection, and each line's quantity fields are recomputed from those
 * pieces with `OrdenCN.salida_consumo`. One handler opens a piece-registration dialog for the
 * current grid line and writes the edited pieces back. The other takes a package chosen from the
 * origin warehouse, groups its available pieces by article code, and merges them into an existing
 * exit line or adds a new line. Both handlers call `bindingSource2.ResetBindings` after changing
 * lines so the grid shows the new quantities.
 */
using System;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using BusinessObjects;

using TiendaComun;
using TiendaNegocio;

using static TiendaComun.Enumerados;
using ControlFormulario;

namespace galriVik.Almacenes
{
    public partial class FrmPeticionMadera : ControlFormulario.FormBase
    {
        /// <summary>
        /// Opens the piece dialog for the selected line, chosen by line type and by whether
        /// `articulo_madera_paquete` reports the product as packaged. On OK, the returned pieces
        /// replace the line's entry in `piezas`, and the quantity, validated quantity and generated
        /// quantity are all set to the consumption computed from them.
        /// </summary>
        private void btnpiezasregistradas_Click(object sender, EventArgs e)
        {
            // With no current row in `bindingSource2` the click does nothing.
            if (bindingSource2.Current != null)
            {
                ErpVistaPeticionesLineas admaracen = (ErpVistaPeticionesLineas)bindingSource2.Current;
                // Lines with no entry in `piezas` are ignored, so only lines that already have a
                // tracked piece collection can open a dialog.
                if (piezas.ContainsKey(admaracen))
                {
                    // A null line type becomes 0 through `GetValueOrDefault`; any value other than
                    // the three handled cases falls through the switch without opening a dialog.
                    switch (admaracen.PeticionLineaTipo.GetValueOrDefault())
                    {
                        case (int)Vistaalbacart.ALBCARTENT:
                            // The packaged and plain dialog variants both receive the line's
                            // current piece collection and product code, so the user edits the
                            // registered pieces rather than starting empty.
                            if (OrdenCN.articulo_madera_paquete(admaracen.Codproducto))
                            {
                                FrmRegistraEntradaPiezasPaquete entrada = new FrmRegistraEntradaPiezasPaquete(this.piezas[admaracen], admaracen.Codproducto);
                                // When `rol` is 3, the dialog's `no_edicion` flag is set before it
                                // is shown.
                                if (this.rol == 3)
                                {
                                    entrada.no_edicion = true;
                                }
                                // Only an OK result changes anything; cancelling leaves both the
                                // dictionary entry and the line quantities untouched.
                                if (entrada.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {//relanzo la sumna de piezas
                                    this.piezas[admaracen] = entrada.piezas;
                                    // The quantity is recalculated from the whole replaced
                                    // collection, and the two following fields copy it, so all
                                    // three always match after an edit.
                                    admaracen.PeticionLineaCantidad = OrdenCN.salida_consumo(this.piezas[admaracen], admaracen.Codproducto);
                                    admaracen.PeticionLineaCantidadValidada = admaracen.PeticionLineaCantidad;
                                    admaracen.PeticionLineaCantidadGenera = admaracen.PeticionLineaCantidad;
                                    // Passing false tells the binding source that only values
                                    // changed, not the schema, so the grid re-reads the edited
                                    // line.
                                    this.bindingSource2.ResetBindings(false);
                                }
                                // The dialog is disposed only after its `piezas` have been read
                                // back.
                                entrada.Dispose();
                            }
                            else
                            {
                                FrmRegistraEntradaPiezas entrada = new FrmRegistraEntradaPiezas(this.piezas[admaracen], admaracen.Codproducto);
                                if (this.rol == 3)
                                {
                                    entrada.no_edicion = true;
                                }
                                if (entrada.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {//relanzo la sumna de piezas
                                    this.piezas[admaracen] = entrada.piezas;
                                    admaracen.PeticionLineaCantidad = OrdenCN.salida_consumo(this.piezas[admaracen], admaracen.Codproducto);
                                    admaracen.PeticionLineaCantidadValidada = admaracen.PeticionLineaCantidad;
                                    admaracen.PeticionLineaCantidadGenera = admaracen.PeticionLineaCantidad;
                                    this.bindingSource2.ResetBindings(false);
                                }
                                entrada.Dispose();
                            }
                            break;
                        // Direct material exits also pass the request's origin warehouse and
                        // `SALIDA_DIRECTA_MATERIAL` to the dialog.
                        case (int)Vistaalbacart.ALBCARTSAL:
                            if (OrdenCN.articulo_madera_paquete(admaracen.Codproducto))
                            {
                                FrmRegistraSalidaPiezasPaquete salida = new FrmRegistraSalidaPiezasPaquete(this.piezas[admaracen], admaracen.Codproducto, this.peticion.PeticionAlmOrigen, (int)TypeSalidaMadera.SALIDA_DIRECTA_MATERIAL);
                                if (this.rol == 3)
                                {
                                    salida.no_edicion = true;
                                }
                                if (salida.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {//relanzo la sumna de piezas
                                    this.piezas[admaracen] = salida.piezas;
                                    admaracen.PeticionLineaCantidad = OrdenCN.salida_consumo(this.piezas[admaracen], admaracen.Codproducto);
                                    admaracen.PeticionLineaCantidadValidada = admaracen.PeticionLineaCantidad;
                                    admaracen.PeticionLineaCantidadGenera = admaracen.PeticionLineaCantidad;
                                    this.bindingSource2.ResetBindings(false);
                                }
                                salida.Dispose();
                            }
                            else
                            {
                                FrmRegistraSalidaPiezas salida = new FrmRegistraSalidaPiezas(this.piezas[admaracen], admaracen.Codproducto, this.peticion.PeticionAlmOrigen, (int)TypeSalidaMadera.SALIDA_DIRECTA_MATERIAL);
                                if (this.rol == 3)
                                {
                                    salida.no_edicion = true;
                                }
                                if (salida.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {//relanzo la sumna de piezas
                                    this.piezas[admaracen] = salida.piezas;
                                    admaracen.PeticionLineaCantidad = OrdenCN.salida_consumo(this.piezas[admaracen], admaracen.Codproducto);
                                    admaracen.PeticionLineaCantidadValidada = admaracen.PeticionLineaCantidad;
                                    admaracen.PeticionLineaCantidadGenera = admaracen.PeticionLineaCantidad;
                                    this.bindingSource2.ResetBindings(false);
                                }
                                salida.Dispose();
                            }
                            break;
                        // Exits for stock use the same dialogs as direct exits, differing only in
                        // passing `SALIDA_PARA_STOCK`.
                        case (int)Vistaalbacart.ALBCARTSALSTOCK:
                            if (OrdenCN.articulo_madera_paquete(admaracen.Codproducto))
                            {
                                FrmRegistraSalidaPiezasPaquete salida = new FrmRegistraSalidaPiezasPaquete(this.piezas[admaracen], admaracen.Codproducto, this.peticion.PeticionAlmOrigen, (int)TypeSalidaMadera.SALIDA_PARA_STOCK);
                                if (this.rol == 3)
                                {
                                    salida.no_edicion = true;
                                }
                                if (salida.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {//relanzo la sumna de piezas
                                    this.piezas[admaracen] = salida.piezas;
                                    admaracen.PeticionLineaCantidad = OrdenCN.salida_consumo(this.piezas[admaracen], admaracen.Codproducto);
                                    admaracen.PeticionLineaCantidadValidada = admaracen.PeticionLineaCantidad;
                                    admaracen.PeticionLineaCantidadGenera = admaracen.PeticionLineaCantidad;
                                    this.bindingSource2.ResetBindings(false);
                                }
                                salida.Dispose();
                            }
                            else
                            {
                                FrmRegistraSalidaPiezas salida = new FrmRegistraSalidaPiezas(this.piezas[admaracen], admaracen.Codproducto, this.peticion.PeticionAlmOrigen, (int)TypeSalidaMadera.SALIDA_PARA_STOCK);
                                if (this.rol == 3)
                                {
                                    salida.no_edicion = true;
                                }
                                if (salida.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {//relanzo la sumna de piezas
                                    this.piezas[admaracen] = salida.piezas;
                                    admaracen.PeticionLineaCantidad = OrdenCN.salida_consumo(this.piezas[admaracen], admaracen.Codproducto);
                                    admaracen.PeticionLineaCantidadValidada = admaracen.PeticionLineaCantidad;
                                    admaracen.PeticionLineaCantidadGenera = admaracen.PeticionLineaCantidad;
                                    this.bindingSource2.ResetBindings(false);
                                }
                                salida.Dispose();
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds every available piece of a chosen package as exit material, one line per article
        /// code. A package already referenced by any registered piece is rejected with a message.
        /// Articles already on an exit line are merged into that line; any others get a new line
        /// only if the product has a stock row in the origin warehouse.
        /// </summary>
        private void Btnsalidapaquete_Click(object sender, EventArgs e)
        {
            // If validation of the form's active control fails, no package selection is started.
            if (this.Validate() == false)
            {
                return;
            }

            //vemos el paquete seleccionado
            galriVik.Paquetes.frmSeleccionaPaquetes frmPaq = new galriVik.Paquetes.frmSeleccionaPaquetes(this.peticion.PeticionAlmOrigen);
            // The selector is limited to the origin warehouse of the request; the chosen id is
            // read from `seleccion` after the dialog closes.
            frmPaq.ShowDialog();
            frmPaq.Dispose();
            // -1 in `seleccion` means no package was picked, and the handler ends.
            if (frmPaq.seleccion != -1)
            {
                //comprobamos que el paquete no este dado de alta en una linea ya creada
                foreach (KeyValuePair<ErpVistaPeticionesLineas, ErpPiezasPeticionLineasCollection> item in this.piezas)
                {
                    // Every piece of every line is scanned. A piece with a null package reads as
                    // 0, so only a real match with the chosen id blocks the operation.
                    foreach (ErpPiezasPeticionLineas piezasPack in item.Value)
                    {
                        if (piezasPack.Paquete.GetValueOrDefault() == frmPaq.seleccion)
                        {
                            mbox.msgbox(@"El paquete seleccionado ya se encuentra registrado en la linea de artículo: " + item.Key.Codproducto + @". Elimine la línea o la pieza del paquete registrada para poder generar la salida del paquete seleccionado", false);
                            return;
                        }
                    }
                }

                //obtenemos las piezas seleccionada
                int IdPaquete = (int)frmPaq.seleccion;
                // Receives the package's pieces still available in the origin warehouse, loaded by
                // the custom query below.
                ErpVistaAlmacenPiezasPaquetesCollection piezas = new ErpVistaAlmacenPiezasPaquetesCollection();
                ErpPaquete paquete = new BusinessObjects.ErpPaquete();
                // The package record supplies the id written to each piece and the lot text
                // appended to line comments.
                paquete.LoadByPrimaryKey(IdPaquete);
                //obtenemos el paquete y guardamos las piezas disponibles en el almacen origen
                if (piezas.CustomCargarAlmacenPiezasPaqueteAlmacen(IdPaquete, (int)TypeOperacionMaderaAlmacen.PIEZAS_DISPONIBLES, this.peticion.PeticionAlmOrigen))
                {
                    // Groups the package pieces by article code. For example, pieces of articles
                    // A, B, A give two entries: A with two pieces and B with one. Each new piece
                    // takes the available amount as its quantity, plus the measure and the package
                    // id.
                    Dictionary<string, ErpPiezasPeticionLineasCollection> codArt = new Dictionary<string, ErpPiezasPeticionLineasCollection>();
                    foreach (ErpVistaAlmacenPiezasPaquetes pieza in piezas)
                    {
                        // The first piece of an article creates its collection; later pieces of
                        // the same article are appended to it.
                        if (codArt.ContainsKey(pieza.CodigoArt))
                        {

                            ErpPiezasPeticionLineas peticionpieza = codArt[pieza.CodigoArt].AddNew();
                            peticionpieza.Cantidad = pieza.Disponible.GetValueOrDefault();
                            peticionpieza.Medida = pieza.Medida.GetValueOrDefault();
                            peticionpieza.Paquete = paquete.IdPaquete.GetValueOrDefault();
                        }
                        else
                        {
                            ErpPiezasPeticionLineasCollection pllist = new ErpPiezasPeticionLineasCollection();
                            ErpPiezasPeticionLineas peticionpieza = pllist.AddNew();
                            peticionpieza.Cantidad = pieza.Disponible.GetValueOrDefault();
                            peticionpieza.Medida = pieza.Medida.GetValueOrDefault();
                            peticionpieza.Paquete = paquete.IdPaquete.GetValueOrDefault();

                            codArt.Add(pieza.CodigoArt, pllist);
                        }
                    }

                    // Each article group is handled independently, either merged into an existing
                    // exit line or turned into a new line.
                    foreach (KeyValuePair<string, ErpPiezasPeticionLineasCollection> codigoart in codArt)
                    {//buscamos que el articulo este ya en la peticion no me quedan mas remedios
                        bool encontrado = false;
                        ErpProducto producto = new ErpProducto();
                        producto.Query.Where(producto.Query.ProductoCodigo.Equal(codigoart.Key));
                        // The product is looked up by article code; if none is found, `ProductoId`
                        // reads as 0 and can only match lines with a product key of 0.
                        producto.Query.Load();
                        foreach (ErpVistaPeticionesLineas item in this.erpVistaPeticionesLineasCollection1)
                        {
                            // Only exit lines (`ALBCARTSAL`) for the same product qualify, and the
                            // `break` below means only the first matching line receives the
                            // pieces.
                            if (item.PeticionLineaProdFk == producto.ProductoId.GetValueOrDefault()
                                && item.PeticionLineaTipo == (int)Vistaalbacart.ALBCARTSAL)
                            {
                                //lo devuelve nulo en caso de añadir una nueva linea de articulo
                                if (this.piezas.ContainsKey(item))
                                {
                                    // The package pieces are copied one by one into the line's
                                    // existing collection, so pieces registered earlier on that
                                    // line are kept.
                                    foreach (ErpPiezasPeticionLineas pzn in codigoart.Value)
                                    {
                                        ErpPiezasPeticionLineas pzems = this.piezas[item].AddNew();
                                        pzems.Cantidad = pzn.Cantidad;
                                        pzems.Medida = pzn.Medida;
                                        pzems.Paquete = pzn.Paquete;
                                    }
                                }
                                else
                                {
                                    // A matching line with no tracked collection takes the grouped
                                    // collection object itself as its entry.
                                    this.piezas.Add(item, codigoart.Value);
                                }

                                // Consumption is recomputed over the line's entire collection, so
                                // the line total covers both earlier pieces and the package
                                // pieces.
                                decimal tipo_lineacantidad = OrdenCN.salida_consumo(this.piezas[item], codigoart.Key);

                                item.PeticionLineaCantidad = tipo_lineacantidad;
                                item.PeticionLineaCantidadValidada = tipo_lineacantidad;
                                item.PeticionLineaCantidadGenera = tipo_lineacantidad;
                                // The delivered quantity is reset to 0 whenever package pieces are
                                // merged into the line.
                                item.PeticionLineaCantidadEntrega = 0;
                                // The package id is appended to any existing comment, giving for
                                // example "prev | Paquete: 15 - L7" when the package has a
                                // non-blank lot.
                                item.PeticionLineaComentario += @" | Paquete: " + paquete.IdPaquete.GetValueOrDefault();
                                if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                    item.PeticionLineaComentario = item.PeticionLineaComentario + @" - " + paquete.LotePaquete;
                                encontrado = true;
                                break;
                            }
                        }

                        //si el producto no esta añadimos una linea añadiendo la cantidad con el agrupado de la madera
                        if (encontrado == false)
                        {
                            // A new line is added only if one stock row exists for the product in
                            // the origin warehouse; otherwise this article's pieces are skipped
                            // without a message.
                            VistaProductosConStockCollection cprod = new VistaProductosConStockCollection();
                            cprod.Query.es.Top = 1;
                            cprod.Query.Where(cprod.Query.AcumuladoCodAlmacen.Equal(this.peticion.PeticionAlmOrigen) & cprod.Query.ProductoId.Equal(producto.ProductoId.GetValueOrDefault()));
                            if (cprod.Query.Load())
                            {
                                // The new line starts with id 0, state 0 and descriptive fields
                                // copied from the first stock row.
                                ErpVistaPeticionesLineas item = (ErpVistaPeticionesLineas)this.erpVistaPeticionesLineasCollection1.AddNew();
                                item.PeticionLineaId = 0;
                                item.Clascodigo = cprod[0].Codclas;
                                item.Clasnombre = cprod[0].Nombreclas;
                                item.Codproducto = cprod[0].ProductoCodigo;
                                item.Codproveedor = cprod[0].ProductoCodproveedor;
                                item.Descripcionprod = cprod[0].ProductoDescripcion;
                                item.PeticionLineaEstado = 0;

                                // The quantity of a new line comes from the grouped package pieces
                                // alone.
                                decimal tipo_lineacantidad = OrdenCN.salida_consumo(codigoart.Value, codigoart.Key);

                                item.PeticionLineaCantidad = tipo_lineacantidad;
                                item.PeticionLineaCantidadValidada = tipo_lineacantidad;
                                item.PeticionLineaCantidadGenera = tipo_lineacantidad;
                                item.PeticionLineaCantidadEntrega = 0;
                                // On a new line the comment is assigned rather than appended, so
                                // it holds only the package id and lot.
                                item.PeticionLineaComentario = @"Paquete: " + paquete.IdPaquete.GetValueOrDefault();
                                if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                    item.PeticionLineaComentario = item.PeticionLineaComentario + @" - " + paquete.LotePaquete;

                                // The line cost is the distribution price of the product in the
                                // origin warehouse.
                                item.PeticionLineaCoste = ProductoCN.Devuelve_Tipo_Precio(cprod[0].ProductoCodigo, this.peticion.PeticionAlmOrigen, TiposPrecioMvto.Distribucion, "");
                                item.PeticionLineaPetFk = this.peticion.PeticionId.GetValueOrDefault();
                                item.PeticionLineaProdFk = producto.ProductoId.GetValueOrDefault();
                                item.PeticionLineaTipo = (int)Vistaalbacart.ALBCARTSAL;
                                item.ProductoDescCorta = producto.ProductoDescCorta;
                                ErpProveedor proveedor = new ErpProveedor();
                                item.Razonprov = cprod[0].ProveedorNombre;
                                item.Seccion = cprod[0].SeccionDesc;
                                item.Stockreal = cprod[0].AcumuladoStockReal;
                                item.Web = cprod[0].ProductoReferenciaweb;
                                // Destination stock and classification fields are filled only when
                                // the request has a non-blank destination warehouse and a stock
                                // row exists there; otherwise they stay unset.
                                if (this.peticion.PeticionAlmDestino != null && this.peticion.PeticionAlmDestino.Trim() != "")
                                {
                                    VistaProductosConStockCollection prodac = new VistaProductosConStockCollection();
                                    prodac.Query.es.Top = 1;
                                    prodac.Query.Where(prodac.Query.AcumuladoCodAlmacen.Equal(this.peticion.PeticionAlmDestino) & prodac.Query.ProductoId.Equal(producto.ProductoId.GetValueOrDefault()));
                                    if (prodac.Query.Load())
                                    {
                                        item.Stockdestino = prodac[0].AcumuladoStockReal;
                                        item.Clascodigodes = prodac[0].Codclas;
                                        item.Clasnombredes = prodac[0].Nombreclas;
                                    }
                                }
                                // Once a package line has been added, the type combo is disabled.
                                this.comboBoxTipo.Enabled = false;
                                // The new line is keyed in `piezas` with the grouped collection,
                                // so it can later be opened with the piece registration button.
                                this.piezas.Add(item, codigoart.Value);
                            }
                        }
                    }
                    // Bindings are refreshed once after all articles are processed, and focus
                    // returns to the grid.
                    this.bindingSource2.ResetBindings(false);
                    this.gridView1.Focus();
                }
            }
        }

    }
}
