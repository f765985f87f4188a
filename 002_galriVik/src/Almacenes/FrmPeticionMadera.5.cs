/*
 * Adds lines to a wood request from a modal line dialog, reopening that dialog after each accepted
 * entry until the user leaves it without OK. The handler commits pending edits and, for a
 * transfer, insists on a destination warehouse. It then turns the chosen product into request
 * lines. A plain product gives one new line. A product with a breakdown gives one line per
 * component, and quantities are added onto any component line already present. Each line is filled
 * from the stock view row for the origin warehouse, priced through ProductoCN, and given
 * destination stock when a destination is set. Shared state used here includes peticion, rol,
 * piezas, bindingSource2 with its collection, and gridView1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraGrid.Views.Grid;
using TiendaNegocioAlmacen;
using BusinessObjects;

namespace galriVik.Almacenes {
    public partial class FrmPeticionMadera : FormBase {

        /// <summary>
        /// Click handler that also calls itself after each successful or rejected addition, so one
        /// click can add several lines in a row.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e) {
            bool valido;
            // Validate runs control validation; if any control rejects its value the handler stops
            // before touching the bound data.
            valido = this.Validate();
            if (!valido) return;
            // EndEdit pushes pending edits into the bound objects, so peticion carries the current
            // destination warehouse and Find searches committed line values.
            bindingSource1.EndEdit();
            bindingSource2.EndEdit();

            // A visible transfer panel means a warehouse-to-warehouse transfer, which cannot
            // proceed with a null or blank destination.
            if (paneltraspaso.Visible)
                if (peticion.PeticionAlmDestino == null || peticion.PeticionAlmDestino.Trim() == "") {
                    MessageBox.Show("Rellene almacén destino");
                    return;
                }

            // The dialog receives the request and returns its choice through id_prod, cantidad,
            // comentario, tipo and piezas, which are read below.
            FrmaddLineaPeticionMadera frm;
            frm = new FrmaddLineaPeticionMadera(peticion);
            frm.ShowDialog();
            frm.Dispose();

            // Only OK adds lines; any other result skips straight to focusing the grid, which also
            // ends the chain of reopened dialogs.
            if (frm.DialogResult == DialogResult.OK) {

                ErpProducto productobase = new ErpProducto();
                // The base product is loaded to decide between a single line and a breakdown into
                // component lines.
                productobase.LoadByPrimaryKey(frm.id_prod);

                // Stays empty unless a breakdown component is found; then it holds the first
                // component's id for reselecting a row at the end.
                ErpProducto producto = new ErpProducto();

                // A null ProductoConDesglose is treated like false, so the product gets a single
                // line.
                if (productobase.ProductoConDesglose != true) {

                    //comprobamos que no venga repetido
                    if (bindingSource2.Find("PeticionLineaProdFk", productobase.ProductoId.GetValueOrDefault()) != -1) {
                        // After the warning the dialog is reopened so the user can pick another
                        // product, and return skips the grid reselection below.
                        MessageBox.Show("Artículo existente imposible realizar la peticion, Elimine la Línea  y Vuelva a intentarlo");
                        bNuevoDetalle_Click(sender, new EventArgs());
                        return;
                    }

                    // Takes the first stock view row for this product in the origin warehouse; it
                    // supplies the descriptive, supplier and stock fields of the line.
                    VistaProductosConStockCollection vp = new VistaProductosConStockCollection();
                    vp.Query.es.Top = 1;
                    vp.Query.Where(vp.Query.AcumuladoCodAlmacen.Equal(peticion.PeticionAlmOrigen)
                                   & vp.Query.ProductoId.Equal(productobase.ProductoId.GetValueOrDefault()));
                    if (vp.Query.Load()) {
                        // AddNew on the collection behind bindingSource2 makes the new line part
                        // of the grid's data.
                        ErpVistaPeticionesLineas Linea = erpVistaPeticionesLineasCollection1.AddNew();
                        Linea.PeticionLineaId = 0;
                        Linea.Clascodigo = vp[0].Codclas;
                        Linea.Clasnombre = vp[0].Nombreclas;
                        Linea.Codproducto = vp[0].ProductoCodigo;
                        Linea.Codproveedor = vp[0].ProductoCodproveedor;
                        Linea.Descripcionprod = vp[0].ProductoDescripcion;
                        // Every new line starts in the Creada state.
                        Linea.PeticionLineaEstado = (int) TiendaComun.Enumerados.EstadoLinea.Creada;
                        // The role decides how far the line is pre-approved: 0 fills only the
                        // requested quantity, 1 also the validated one, 2 also the generated one;
                        // delivery always starts at 0. E.g. cantidad 5 with rol 1 gives 5, 5, 0,
                        // 0. A rol outside 0–2 leaves all quantities unset.
                        switch (rol) {
                            case 0:
//usuario
                                Linea.PeticionLineaCantidad = frm.cantidad;
                                Linea.PeticionLineaCantidadValidada = 0;
                                Linea.PeticionLineaCantidadGenera = 0;
                                Linea.PeticionLineaCantidadEntrega = 0;
                                break;
                            case 1:
//usuarioavanzado
                                Linea.PeticionLineaCantidad = frm.cantidad;
                                Linea.PeticionLineaCantidadValidada = frm.cantidad;
                                Linea.PeticionLineaCantidadGenera = 0;
                                Linea.PeticionLineaCantidadEntrega = 0;
                                break;
                            case 2:
//gestor
                                Linea.PeticionLineaCantidad = frm.cantidad;
                                Linea.PeticionLineaCantidadValidada = frm.cantidad;
                                Linea.PeticionLineaCantidadGenera = frm.cantidad;
                                Linea.PeticionLineaCantidadEntrega = 0;
                                break;
                        }
                        Linea.PeticionLineaComentario = frm.comentario;
                        // Cost is the price of type PeticionAlmacenSalida for this product code in
                        // the origin warehouse.
                        Linea.PeticionLineaCoste = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(vp[0].ProductoCodigo,
                                                                                                 peticion.
                                                                                                     PeticionAlmOrigen,
                                                                                                 TiendaComun.Enumerados
                                                                                                            .TiposPrecioMvto
                                                                                                            .PeticionAlmacenSalida
                                                                                                 ,"");
                        Linea.PeticionLineaPetFk = peticion.PeticionId.GetValueOrDefault();
                        // PeticionLineaProdFk is the column the duplicate check and the final row
                        // selection search on.
                        Linea.PeticionLineaProdFk = productobase.ProductoId.GetValueOrDefault();
                        Linea.PeticionLineaTipo = frm.tipo;
                        Linea.ProductoDescCorta = productobase.ProductoDescCorta;
                        ErpProveedor prov = new ErpProveedor();
                        Linea.Razonprov = vp[0].ProveedorNombre;
                        Linea.Seccion = vp[0].SeccionDesc;
                        Linea.Stockreal = vp[0].AcumuladoStockReal;
                        Linea.Web = vp[0].ProductoReferenciaweb;
                        // Destination stock and classification are filled only when a destination
                        // is set and the view has a row for it; otherwise those fields stay unset.
                        if (peticion.PeticionAlmDestino != null && peticion.PeticionAlmDestino.Trim() != "") {
                            VistaProductosConStockCollection vp2 = new VistaProductosConStockCollection();
                            vp2.Query.es.Top = 1;
                            vp2.Query.Where(vp2.Query.AcumuladoCodAlmacen.Equal(peticion.PeticionAlmDestino) &
                                            vp2.Query.ProductoId.Equal(productobase.ProductoId.GetValueOrDefault()));
                            if (vp2.Query.Load()) {
                                Linea.Stockdestino = vp2[0].AcumuladoStockReal;
                                Linea.Clascodigodes = vp2[0].Codclas;
                                Linea.Clasnombredes = vp2[0].Nombreclas;
                            }
                        }
                        // Once a line has been added, the type combo is locked.
                        comboBoxTipo.Enabled = false;

                        // The pieces chosen in the dialog are stored against this line only when
                        // there are any.
                        if (frm.piezas.Count > 0)
                            piezas.Add(Linea, frm.piezas);
                    }
                    else {
                        // Reached when the product has no stock view row in the origin warehouse;
                        // the line is not created and the dialog is reopened.
                        MessageBox.Show(
                            "Error de Procesamiento, estadisticas de almacén del artículo errónea, consulte con su administrador");
                        bNuevoDetalle_Click(sender, new EventArgs());
                        return;
                    }
                }
                else {

                    //Cargar lineas de acuerdo al desglose
                    var desgloses = new ErpProductoDesgloseCollection();
                    desgloses.Query.Where(desgloses.Query.ProductoId.Equal(productobase.ProductoId.GetValueOrDefault()));
                    // Ascending DesgloseOrden makes new component lines appear in breakdown order.
                    desgloses.Query.OrderBy(desgloses.Query.DesgloseOrden.Ascending);
                    // With no breakdown rows no line is added, but the code still falls through to
                    // the reselection and reopens the dialog.
                    if (desgloses.Query.Load()) {
                        foreach (ErpProductoDesglose desglose in desgloses) {
                            var pDesg = new ErpProducto();
                            // Loads the component product whose code matches the breakdown code;
                            // components with no matching product are skipped.
                            pDesg.Query.Where(productobase.Query.ProductoCodigo.Equal(desglose.DesgloseCodigo));
                            if (pDesg.Query.Load()) {
                                // Only the first component found is remembered, so the final
                                // selection can land on a component line.
                                if (producto.ProductoId == null) {
                                    producto.AddNew();
                                    producto.ProductoId = pDesg.ProductoId;
                                }
                                // rf is the index of an existing line for this component, or -1
                                // when the component is not yet in the request.
                                var rf = bindingSource2.Find("PeticionLineaProdFk",
                                                             pDesg.ProductoId.GetValueOrDefault());
                                if (rf == -1) {
                                    VistaProductosConStockCollection vp = new VistaProductosConStockCollection();
                                    vp.Query.es.Top = 1;
                                    vp.Query.Where(vp.Query.AcumuladoCodAlmacen.Equal(peticion.PeticionAlmOrigen)
                                                   & vp.Query.ProductoId.Equal(pDesg.ProductoId.GetValueOrDefault()));
                                    // A component without a stock row in the origin warehouse is
                                    // skipped with no message, unlike the single-product branch.
                                    if (vp.Query.Load()) {
                                        ErpVistaPeticionesLineas Linea = erpVistaPeticionesLineasCollection1.AddNew();
                                        Linea.PeticionLineaId = 0;
                                        Linea.Clascodigo = vp[0].Codclas;
                                        Linea.Clasnombre = vp[0].Nombreclas;
                                        Linea.Codproducto = vp[0].ProductoCodigo;
                                        Linea.Codproveedor = vp[0].ProductoCodproveedor;
                                        Linea.Descripcionprod = vp[0].ProductoDescripcion;
                                        Linea.PeticionLineaEstado = (int) TiendaComun.Enumerados.EstadoLinea.Creada;

                                        // Same role rules as for a single product, but scaled by
                                        // the component's per-unit quantity: cantidad 3 and a
                                        // breakdown Cantidad of 4 give 12. A null breakdown
                                        // quantity counts as 0.
                                        switch (rol) {
                                            case 0:
//usuario
                                                Linea.PeticionLineaCantidad = frm.cantidad*
                                                                              desglose.Cantidad.GetValueOrDefault();
                                                Linea.PeticionLineaCantidadValidada = 0;
                                                Linea.PeticionLineaCantidadGenera = 0;
                                                Linea.PeticionLineaCantidadEntrega = 0;
                                                break;
                                            case 1:
//usuarioavanzado
                                                Linea.PeticionLineaCantidad = frm.cantidad*
                                                                              desglose.Cantidad.GetValueOrDefault();
                                                Linea.PeticionLineaCantidadValidada = frm.cantidad*
                                                                                      desglose.Cantidad.
                                                                                          GetValueOrDefault();
                                                Linea.PeticionLineaCantidadGenera = 0;
                                                Linea.PeticionLineaCantidadEntrega = 0;
                                                break;
                                            case 2:
//gestor
                                                Linea.PeticionLineaCantidad = frm.cantidad*
                                                                              desglose.Cantidad.GetValueOrDefault();
                                                Linea.PeticionLineaCantidadValidada = frm.cantidad*
                                                                                      desglose.Cantidad.
                                                                                          GetValueOrDefault();
                                                Linea.PeticionLineaCantidadGenera = frm.cantidad*
                                                                                    desglose.Cantidad.
                                                                                        GetValueOrDefault();
                                                Linea.PeticionLineaCantidadEntrega = 0;
                                                break;
                                        }
                                        Linea.PeticionLineaComentario = frm.comentario;
                                        Linea.PeticionLineaCoste =
                                            TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(vp[0].ProductoCodigo,
                                                                                          peticion.
                                                                                              PeticionAlmOrigen,
                                                                                          TiendaComun.Enumerados.
                                                                                                     TiposPrecioMvto
                                                                                                     .
                                                                                                     PeticionAlmacenSalida
                                                                                          ,
                                                                                          "");

                                        Linea.PeticionLineaPetFk = peticion.PeticionId.GetValueOrDefault();
                                        // The line points at the component product, not at the
                                        // base product chosen in the dialog.
                                        Linea.PeticionLineaProdFk = pDesg.ProductoId.GetValueOrDefault();
                                        Linea.PeticionLineaTipo = frm.tipo;
                                        Linea.ProductoDescCorta = pDesg.ProductoDescCorta;
                                        var prov = new ErpProveedor();
                                        Linea.Razonprov = vp[0].ProveedorNombre;
                                        Linea.Seccion = vp[0].SeccionDesc;
                                        Linea.Stockreal = vp[0].AcumuladoStockReal;
                                        Linea.Web = vp[0].ProductoReferenciaweb;
                                        if (peticion.PeticionAlmDestino != null &&
                                            peticion.PeticionAlmDestino.Trim() != "") {
                                            VistaProductosConStockCollection vp2 = new VistaProductosConStockCollection
                                                ();
                                            vp2.Query.es.Top = 1;
                                            vp2.Query.Where(
                                                vp2.Query.AcumuladoCodAlmacen.Equal(peticion.PeticionAlmDestino) &
                                                vp2.Query.ProductoId.Equal(pDesg.ProductoId.GetValueOrDefault()));
                                            if (vp2.Query.Load()) {
                                                Linea.Stockdestino = vp2[0].AcumuladoStockReal;
                                                Linea.Clascodigodes = vp2[0].Codclas;
                                                Linea.Clasnombredes = vp2[0].Nombreclas;
                                            }
                                        }
                                    }
                                }
                                else {
                                    // Existing component line: its quantities are increased and
                                    // its descriptive fields refreshed, instead of creating a
                                    // second line for the same product.
                                    VistaProductosConStockCollection vp = new VistaProductosConStockCollection();
                                    vp.Query.es.Top = 1;
                                    vp.Query.Where(vp.Query.AcumuladoCodAlmacen.Equal(peticion.PeticionAlmOrigen)
                                                   & vp.Query.ProductoId.Equal(pDesg.ProductoId.GetValueOrDefault()));
                                    if (vp.Query.Load()) {
                                        // rf is a position in bindingSource2, so the row is taken
                                        // from the binding source and cast back to the line
                                        // entity.
                                        ErpVistaPeticionesLineas Linea = (ErpVistaPeticionesLineas)
                                                                         bindingSource2[rf];
                                        Linea.Clascodigo = vp[0].Codclas;
                                        Linea.Clasnombre = vp[0].Nombreclas;
                                        Linea.Codproducto = vp[0].ProductoCodigo;
                                        Linea.Codproveedor = vp[0].ProductoCodproveedor;
                                        Linea.Descripcionprod = vp[0].ProductoDescripcion;
                                        // Role-dependent amounts are added to what the line
                                        // already holds, with null counted as 0. E.g. an existing
                                        // 10 plus 3 × 4 gives 22. Delivery quantity, state, tipo
                                        // and the request link are left unchanged.
                                        switch (rol) {
                                            case 0:
//usuario
                                                Linea.PeticionLineaCantidad =
                                                    Linea.PeticionLineaCantidad.GetValueOrDefault() +
                                                    frm.cantidad*desglose.Cantidad.GetValueOrDefault();
                                                break;
                                            case 1:
//usuarioavanzado
                                                Linea.PeticionLineaCantidad =
                                                    Linea.PeticionLineaCantidad.GetValueOrDefault() +
                                                    frm.cantidad*desglose.Cantidad.GetValueOrDefault();
                                                Linea.PeticionLineaCantidadValidada =
                                                    Linea.PeticionLineaCantidadValidada.GetValueOrDefault() +
                                                    frm.cantidad*desglose.Cantidad.GetValueOrDefault();
                                                break;
                                            case 2:
//gestor
                                                Linea.PeticionLineaCantidad =
                                                    Linea.PeticionLineaCantidad.GetValueOrDefault() +
                                                    frm.cantidad*desglose.Cantidad.GetValueOrDefault();
                                                Linea.PeticionLineaCantidadValidada =
                                                    Linea.PeticionLineaCantidadValidada.GetValueOrDefault() +
                                                    frm.cantidad*desglose.Cantidad.GetValueOrDefault();
                                                Linea.PeticionLineaCantidadGenera =
                                                    Linea.PeticionLineaCantidadGenera.GetValueOrDefault() +
                                                    frm.cantidad*desglose.Cantidad.GetValueOrDefault();
                                                break;
                                        }
                                        // A non-blank new comment is appended after " | " so
                                        // earlier comments on the merged line are kept.
                                        if (frm.comentario != null && frm.comentario.Trim() != "")
                                            Linea.PeticionLineaComentario = Linea.PeticionLineaComentario + " | " +
                                                                            frm.comentario;
                                        // Cost is looked up again for the origin warehouse,
                                        // replacing the previous value.
                                        Linea.PeticionLineaCoste =
                                            TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(vp[0].ProductoCodigo,
                                                                                          peticion.
                                                                                              PeticionAlmOrigen,
                                                                                          TiendaComun.Enumerados
                                                                                                     .
                                                                                                     TiposPrecioMvto
                                                                                                     .
                                                                                                     PeticionAlmacenSalida
                                                                                          ,
                                                                                          "");
                                        Linea.ProductoDescCorta = pDesg.ProductoDescCorta;
                                        ErpProveedor prov = new ErpProveedor();
                                        Linea.Razonprov = vp[0].ProveedorNombre;
                                        Linea.Seccion = vp[0].SeccionDesc;
                                        Linea.Stockreal = vp[0].AcumuladoStockReal;
                                        Linea.Web = vp[0].ProductoReferenciaweb;
                                        // Destination data is refreshed under the same conditions
                                        // as for a new line.
                                        if (peticion.PeticionAlmDestino != null &&
                                            peticion.PeticionAlmDestino.Trim() != "") {
                                            VistaProductosConStockCollection vp2 = new VistaProductosConStockCollection
                                                ();
                                            vp2.Query.es.Top = 1;
                                            vp2.Query.Where(
                                                vp2.Query.AcumuladoCodAlmacen.Equal(peticion.PeticionAlmDestino) &
                                                vp2.Query.ProductoId.Equal(pDesg.ProductoId.GetValueOrDefault()));
                                            if (vp2.Query.Load()) {
                                                Linea.Stockdestino = vp2[0].AcumuladoStockReal;
                                                Linea.Clascodigodes = vp2[0].Codclas;
                                                Linea.Clasnombredes = vp2[0].Nombreclas;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The entities were changed directly, so the binding source is reset to make the
                // grid show the new and updated values.
                bindingSource2.ResetBindings(false);
                // The base product's line is selected first. A breakdown product has no line of
                // its own, so the search falls back to the first component, and f stays -1 if
                // neither is found.
                Int32 f = bindingSource2.Find("PeticionLineaProdFk", productobase.ProductoId.GetValueOrDefault());
                if (f == -1)
                    f = bindingSource2.Find("PeticionLineaProdFk", producto.ProductoId.GetValueOrDefault());
                // Position and grid selection are both set to the same index so the current record
                // and the highlighted row agree.
                bindingSource2.Position = f;
                gridView1.ClearSelection();
                gridView1.SelectRow(f);

                // The dialog is reopened for the next line; the recursion unwinds once the user
                // closes it without OK, and each level then focuses the grid.
                bNuevoDetalle_Click(sender, new EventArgs());

            }
            // Runs at every level of the chain, also when the dialog was cancelled, leaving
            // keyboard focus on the lines grid.
            gridView1.Focus();
        }

    }
}
