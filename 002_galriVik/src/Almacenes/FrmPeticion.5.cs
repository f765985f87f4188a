/*
 * Adds lines to the request held in peticion. The handler first checks the form, then opens a
 * line-entry dialog, then builds ErpVistaPeticionesLineas rows in
 * erpVistaPeticionesLineasCollection1. Each row is filled from a one-row stock-view lookup in the
 * origin warehouse, plus one in the destination warehouse when that is set. A product flagged with
 * breakdown is expanded into its component products: each is scaled by the entered quantity, and
 * it is merged into an existing line for that component if there is one. The rol field decides
 * which quantity columns are filled. After each accepted entry the handler selects the affected
 * grid row and calls itself again, so entry repeats until the dialog is closed without OK.
 */
using System;           
using System.Collections.Generic;
using System.Linq;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;

using BusinessObjects;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using TiendaDatos;
using System.Data.OleDb;
using System.Data.Odbc;

using EntitySpaces.Interfaces;
using TiendaComun;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraPrinting;
using System.Data;
using Microsoft.Win32;
using DevExpress.XtraEditors.Controls;
using ControlFormulario;
using DevExpress.XtraGrid.Columns;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Almacenes
{
    public partial class FrmPeticion : FormBase
    {
        /// <summary>
        /// Each call handles one dialog entry and then calls itself again. This recursion ends only
        /// when the dialog returns something other than OK or when a validation check returns
        /// early. Every finished call runs the final grid focus as the stack unwinds.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, System.EventArgs e)
        {
            // A failed form validation stops here, before any dialog opens, so no line is added.
            if (!this.Validate())
            {
                return;
            }
            // Committing pending edits on both binding sources first means the peticion fields
            // read below, and the existing-line searches on bindingSource2, see the values
            // currently typed on screen.
            bindingSource1.EndEdit();
            bindingSource2.EndEdit();

            // A transfer request, shown by the visible transfer panel, needs a non-blank
            // destination warehouse before any line can be added. Without it the handler returns
            // with a message and stops the entry loop.
            if (this.paneltraspaso.Visible)
            {
                if (this.peticion.PeticionAlmDestino == null || this.peticion.PeticionAlmDestino.Trim() == "")
                {
                    MessageBox.Show("Rellene almacén destino");
                    return;
                }
            }


            // The dialog receives the request and exposes id_prod, cantidad, comentario and tipo,
            // which are read below only when the result is OK.
            FrmaddLineaPeticion frm = new FrmaddLineaPeticion(peticion);
            frm.ShowDialog();
            frm.Dispose();
            // Any result other than OK skips all line building and the recursive call, which ends
            // the entry loop.
            if (frm.DialogResult == DialogResult.OK)
            {
                BusinessObjects.ErpProducto producto = new ErpProducto();
                producto.LoadByPrimaryKey(frm.id_prod);

                // aux stays empty for plain products. In the breakdown branch it records the first
                // component found, so the grid can still position on a row when the parent product
                // itself has no line.
                BusinessObjects.ErpProducto aux = new ErpProducto();
                // A null breakdown flag is treated as false, so the product is requested directly
                // as a single line.
                if (producto.ProductoConDesglose.GetValueOrDefault() == false)
                {
                    // A plain product may appear only once in the request. A duplicate is refused
                    // with a message, and the dialog is reopened instead of adding or merging a
                    // line.
                    int local = bindingSource2.Find("PeticionLineaProdFk", producto.ProductoId.GetValueOrDefault());
                    if (local != -1)
                    {
                        MessageBox.Show("articulo existente imposible realizar la peticion");
                        bNuevoDetalle_Click(sender, new EventArgs());
                        return;
                    }
                    // The stock view is queried for at most one row matching both the origin
                    // warehouse code and the product id. That row supplies classification, codes,
                    // descriptions, supplier, section, real stock and web reference.
                    VistaProductosConStockCollection estadistica = new VistaProductosConStockCollection();
                    estadistica.Query.es.Top = 1;
                    estadistica.Query.Where(estadistica.Query.AcumuladoCodAlmacen == peticion.PeticionAlmOrigen & estadistica.Query.ProductoId == producto.ProductoId.GetValueOrDefault());
                    if (estadistica.Query.Load())
                    {
                        // AddNew appends the row to the collection bound to the grid.
                        // PeticionLineaId is then set to 0, which marks a line not yet stored
                        // under its own id.
                        BusinessObjects.ErpVistaPeticionesLineas petlin = this.erpVistaPeticionesLineasCollection1.AddNew();
                        petlin.PeticionLineaId = 0;
                        petlin.Clascodigo = estadistica[0].Codclas;
                        petlin.Clasnombre = estadistica[0].Nombreclas;
                        petlin.Codproducto = estadistica[0].ProductoCodigo;
                        petlin.Codproveedor = estadistica[0].ProductoCodproveedor;
                        petlin.Descripcionprod = estadistica[0].ProductoDescripcion;

                        petlin.PeticionLineaEstado = 0;
                        // The rol value decides how far the new line is already pre-approved. With
                        // rol 0 only the requested quantity is set. With rol 1 the validated
                        // quantity also equals it. With rol 2 the generated quantity equals it
                        // too. Delivered always starts at 0. Any other rol leaves the quantity
                        // fields unassigned.
                        switch (this.rol)
                        {
                            case 0:
                                petlin.PeticionLineaCantidad = frm.cantidad;
                                petlin.PeticionLineaCantidadValidada = 0;
                                petlin.PeticionLineaCantidadGenera = 0;
                                petlin.PeticionLineaCantidadEntrega = 0;
                                break;
                            case 1:
                                petlin.PeticionLineaCantidad = frm.cantidad;
                                petlin.PeticionLineaCantidadValidada = frm.cantidad;
                                petlin.PeticionLineaCantidadGenera = 0;
                                petlin.PeticionLineaCantidadEntrega = 0;
                                break;
                            case 2:
                                petlin.PeticionLineaCantidad = frm.cantidad;
                                petlin.PeticionLineaCantidadValidada = frm.cantidad;
                                petlin.PeticionLineaCantidadGenera = frm.cantidad;
                                petlin.PeticionLineaCantidadEntrega = 0;
                                break;
                        }
                        petlin.PeticionLineaComentario = frm.comentario;
                        // The line cost is the purchase-type price that ProductoCN returns for the
                        // product code in the origin warehouse.
                        petlin.PeticionLineaCoste = ProductoCN.Devuelve_Tipo_Precio(estadistica[0].ProductoCodigo,peticion.PeticionAlmOrigen,Enumerados.TiposPrecioMvto.COMPRA, "");
                        petlin.PeticionLineaPetFk = peticion.PeticionId.GetValueOrDefault();
                        petlin.PeticionLineaProdFk = producto.ProductoId.GetValueOrDefault();
                        petlin.PeticionLineaTipo = frm.tipo;
                        petlin.ProductoDescCorta = producto.ProductoDescCorta;

                        BusinessObjects.ErpProveedor proveedor = new ErpProveedor();
                        petlin.Razonprov = estadistica[0].ProveedorNombre;
                        petlin.Seccion = estadistica[0].SeccionDesc;
                        petlin.Stockreal = estadistica[0].AcumuladoStockReal;
                        petlin.Web = estadistica[0].ProductoReferenciaweb;
                        // Destination stock and destination classification are filled only when
                        // the request names a destination warehouse and the view has a row for it.
                        // Otherwise those fields stay unset.
                        if (this.peticion.PeticionAlmDestino != null && this.peticion.PeticionAlmDestino.Trim() != "")
                        {
                            VistaProductosConStockCollection arc = new VistaProductosConStockCollection();
                            arc.Query.es.Top = 1;
                            arc.Query.Where(arc.Query.AcumuladoCodAlmacen == this.peticion.PeticionAlmDestino & arc.Query.ProductoId == producto.ProductoId.GetValueOrDefault());
                            if (arc.Query.Load())
                            {
                                petlin.Stockdestino = arc[0].AcumuladoStockReal;
                                petlin.Clascodigodes = arc[0].Codclas;
                                petlin.Clasnombredes = arc[0].Nombreclas;
                            }
                        }

                        // After the first plain product is added successfully, the request type
                        // combo is locked.
                        comboBoxTipo.Enabled = false;
                    }
                    else
                    {
                        // A missing stock row for the origin warehouse means the line cannot be
                        // built. The user is told, and the dialog is reopened without adding
                        // anything.
                        MessageBox.Show("Error de Procesamiento, estadisticas de almacén del artículo errónea, consulte con su administrador");
                        bNuevoDetalle_Click(sender, new EventArgs());
                        return;
                    }
                }
                else
                {
                    // Breakdown rows are loaded in ascending DesgloseOrden. That order sets the
                    // order in which component lines are added, and it decides which component
                    // ends up in aux.
                    ErpProductoDesgloseCollection desgloseCollection1 = new ErpProductoDesgloseCollection();
                    desgloseCollection1.Query.Where(desgloseCollection1.Query.ProductoId == producto.ProductoId.GetValueOrDefault());
                    desgloseCollection1.Query.OrderBy(desgloseCollection1.Query.DesgloseOrden.Ascending);
                    if (desgloseCollection1.Query.Load())
                    {
                        foreach (var des in desgloseCollection1)
                        {
                            BusinessObjects.ErpProducto det = new ErpProducto();
                            det.Query.Where(producto.Query.ProductoCodigo == des.DesgloseCodigo);
                            // A breakdown row with no matching component product is skipped with
                            // no message.
                            if (det.Query.Load())
                            {
                                // Only the first component that loads is kept in aux, because
                                // later iterations find ProductoId already set.
                                if (!aux.ProductoId.HasValue)
                                {
                                    aux.AddNew();
                                    aux.ProductoId = det.ProductoId;
                                }

                                // Unlike a plain product, a component that already has a line is
                                // merged into it instead of being refused. This lets several
                                // breakdown products that share components add up on the same
                                // line.
                                int local = bindingSource2.Find("PeticionLineaProdFk", det.ProductoId.GetValueOrDefault());
                                if (local == -1)
                                {

                                    VistaProductosConStockCollection estadistica = new VistaProductosConStockCollection();
                                    estadistica.Query.es.Top = 1;
                                    estadistica.Query.Where(estadistica.Query.AcumuladoCodAlmacen == peticion.PeticionAlmOrigen & estadistica.Query.ProductoId == det.ProductoId.GetValueOrDefault());

                                    // If the origin warehouse has no stock row for this component,
                                    // the component is skipped with no message and the loop
                                    // continues.
                                    if (estadistica.Query.Load())
                                    {
                                        BusinessObjects.ErpVistaPeticionesLineas petlin = this.erpVistaPeticionesLineasCollection1.AddNew();
                                        petlin.PeticionLineaId = 0;
                                        petlin.Clascodigo = estadistica[0].Codclas;
                                        petlin.Clasnombre = estadistica[0].Nombreclas;
                                        petlin.Codproducto = estadistica[0].ProductoCodigo;
                                        petlin.Codproveedor = estadistica[0].ProductoCodproveedor;
                                        petlin.Descripcionprod = estadistica[0].ProductoDescripcion;

                                        petlin.PeticionLineaEstado = 0;
                                        switch (this.rol)
                                        {
                                            case 0:
                                                // Quantities are scaled by the component's units per
                                                // parent. For example, entering 3 of a parent whose
                                                // breakdown row has Cantidad 2 gives a component
                                                // line of 6. A null Cantidad counts as 0 and gives
                                                // 0.
                                                petlin.PeticionLineaCantidad = frm.cantidad * des.Cantidad.GetValueOrDefault();
                                                petlin.PeticionLineaCantidadValidada = 0;
                                                petlin.PeticionLineaCantidadGenera = 0;
                                                petlin.PeticionLineaCantidadEntrega = 0;
                                                break;
                                            case 1:
                                                petlin.PeticionLineaCantidad = frm.cantidad * des.Cantidad.GetValueOrDefault();
                                                petlin.PeticionLineaCantidadValidada = frm.cantidad * des.Cantidad.GetValueOrDefault();
                                                petlin.PeticionLineaCantidadGenera = 0;
                                                petlin.PeticionLineaCantidadEntrega = 0;
                                                break;
                                            case 2:
                                                petlin.PeticionLineaCantidad = frm.cantidad * des.Cantidad.GetValueOrDefault();
                                                petlin.PeticionLineaCantidadValidada = frm.cantidad * des.Cantidad.GetValueOrDefault();
                                                petlin.PeticionLineaCantidadGenera = frm.cantidad * des.Cantidad.GetValueOrDefault();
                                                petlin.PeticionLineaCantidadEntrega = 0;
                                                break;
                                        }
                                        petlin.PeticionLineaComentario = frm.comentario;
                                        petlin.PeticionLineaCoste = ProductoCN.Devuelve_Tipo_Precio(estadistica[0].ProductoCodigo,peticion.PeticionAlmOrigen, Enumerados.TiposPrecioMvto.COMPRA, "");
                                        petlin.PeticionLineaPetFk = peticion.PeticionId.GetValueOrDefault();
                                        petlin.PeticionLineaProdFk = det.ProductoId.GetValueOrDefault();
                                        petlin.PeticionLineaTipo = frm.tipo;
                                        petlin.ProductoDescCorta = det.ProductoDescCorta;

                                        BusinessObjects.ErpProveedor proveedor = new ErpProveedor();
                                        petlin.Razonprov = estadistica[0].ProveedorNombre;
                                        petlin.Seccion = estadistica[0].SeccionDesc;
                                        petlin.Stockreal = estadistica[0].AcumuladoStockReal;
                                        petlin.Web = estadistica[0].ProductoReferenciaweb;

                                        if (this.peticion.PeticionAlmDestino != null && this.peticion.PeticionAlmDestino.Trim() != "")
                                        {
                                            VistaProductosConStockCollection arc = new VistaProductosConStockCollection();
                                            arc.Query.es.Top = 1;
                                            arc.Query.Where(arc.Query.AcumuladoCodAlmacen == this.peticion.PeticionAlmDestino & arc.Query.ProductoId == det.ProductoId.GetValueOrDefault());
                                            if (arc.Query.Load())
                                            {
                                                petlin.Stockdestino = arc[0].AcumuladoStockReal;
                                                petlin.Clascodigodes = arc[0].Codclas;
                                                petlin.Clasnombredes = arc[0].Nombreclas;
                                            }
                                        }

                                    }
                                }
                                else
                                {
                                    // The merge path refreshes the descriptive and stock fields of
                                    // the existing line from the current origin-warehouse row. It
                                    // keeps the line's id, state, foreign keys and type unchanged.
                                    VistaProductosConStockCollection estadistica = new VistaProductosConStockCollection();
                                    estadistica.Query.es.Top = 1;
                                    estadistica.Query.Where(estadistica.Query.AcumuladoCodAlmacen == peticion.PeticionAlmOrigen & estadistica.Query.ProductoId == det.ProductoId.GetValueOrDefault());
                                    if (estadistica.Query.Load())
                                    {
                                        // local is the list index returned by Find on
                                        // bindingSource2, so the existing line is reached through
                                        // the same binding source that was searched.
                                        BusinessObjects.ErpVistaPeticionesLineas petlin = (BusinessObjects.ErpVistaPeticionesLineas)bindingSource2[local];
                                        petlin.Clascodigo = estadistica[0].Codclas;
                                        petlin.Clasnombre = estadistica[0].Nombreclas;
                                        petlin.Codproducto = estadistica[0].ProductoCodigo;
                                        petlin.Codproveedor = estadistica[0].ProductoCodproveedor;
                                        petlin.Descripcionprod = estadistica[0].ProductoDescripcion;


                                        switch (this.rol)
                                        {
                                            case 0:
                                                // For rol 0 only the requested quantity grows. For
                                                // example, an existing 6 plus a new entry of 3 with
                                                // Cantidad 2 gives 12.
                                                petlin.PeticionLineaCantidad = petlin.PeticionLineaCantidad.GetValueOrDefault() + frm.cantidad * des.Cantidad.GetValueOrDefault();
                                                break;
                                            case 1:
                                                petlin.PeticionLineaCantidad = petlin.PeticionLineaCantidad.GetValueOrDefault() + frm.cantidad * des.Cantidad.GetValueOrDefault();
                                                petlin.PeticionLineaCantidadValidada = petlin.PeticionLineaCantidad.GetValueOrDefault() + frm.cantidad * des.Cantidad.GetValueOrDefault();
                                                break;
                                            case 2:
                                                petlin.PeticionLineaCantidad = petlin.PeticionLineaCantidad.GetValueOrDefault() + frm.cantidad * des.Cantidad.GetValueOrDefault();
                                                petlin.PeticionLineaCantidadValidada = petlin.PeticionLineaCantidad.GetValueOrDefault() + frm.cantidad * des.Cantidad.GetValueOrDefault();
                                                petlin.PeticionLineaCantidadGenera = petlin.PeticionLineaCantidad.GetValueOrDefault() + frm.cantidad * des.Cantidad.GetValueOrDefault();
                                                break;
                                        }
                                        // A non-blank new comment is appended after " | " so
                                        // earlier comments on the merged line are kept. A blank
                                        // one leaves the comment unchanged.
                                        if (frm.comentario != null && frm.comentario.Trim() != "")
                                            petlin.PeticionLineaComentario += " | " + frm.comentario;
                                        // The cost is looked up again, so the merged line carries
                                        // the current purchase-type price.
                                        petlin.PeticionLineaCoste = ProductoCN.Devuelve_Tipo_Precio(estadistica[0].ProductoCodigo, peticion.PeticionAlmOrigen, Enumerados.TiposPrecioMvto.COMPRA, "");
                                        petlin.ProductoDescCorta = det.ProductoDescCorta;
                                        BusinessObjects.ErpProveedor proveedor = new ErpProveedor();
                                        petlin.Razonprov = estadistica[0].ProveedorNombre;
                                        petlin.Seccion = estadistica[0].SeccionDesc;
                                        petlin.Stockreal = estadistica[0].AcumuladoStockReal;
                                        petlin.Web = estadistica[0].ProductoReferenciaweb;
                                        if (this.peticion.PeticionAlmDestino != null && this.peticion.PeticionAlmDestino.Trim() != "")
                                        {
                                            VistaProductosConStockCollection arc = new VistaProductosConStockCollection();
                                            arc.Query.es.Top = 1;
                                            arc.Query.Where(arc.Query.AcumuladoCodAlmacen == this.peticion.PeticionAlmDestino & arc.Query.ProductoId == det.ProductoId.GetValueOrDefault());
                                            if (arc.Query.Load())
                                            {
                                                petlin.Stockdestino = arc[0].AcumuladoStockReal;
                                                petlin.Clascodigodes = arc[0].Codclas;
                                                petlin.Clasnombredes = arc[0].Nombreclas;
                                            }
                                        }

                                    }
                                }
                            }

                        }
                    }
                }
                // Resetting bindings makes the grid show the rows added or changed through the
                // collection and the list items.
                bindingSource2.ResetBindings(false);
                // The parent product is searched first. In the breakdown case it usually has no
                // line of its own, so the search falls back to the first component kept in aux.
                int positionbind = bindingSource2.Find("PeticionLineaProdFk", producto.ProductoId.GetValueOrDefault());
                // If aux was never filled, its id defaults to 0, and the search then gives
                // whatever Find returns for a product key of 0.
                if (positionbind == -1)
                    positionbind = bindingSource2.Find("PeticionLineaProdFk", aux.ProductoId.GetValueOrDefault());
                // The binding position and the grid selection are set to the same index, so the
                // current record and the highlighted row agree.
                bindingSource2.Position = positionbind;
                this.gridView1.ClearSelection();
                this.gridView1.SelectRow(positionbind);

                // Calling the handler again reopens the dialog for the next line. The form
                // validation and destination check run again on each round.
                bNuevoDetalle_Click(sender, new EventArgs());
            }
            // This focus runs after the dialog loop ends, and also when this call is cancelled or
            // returns early.
            this.gridView1.Focus();
        }
    }
}
