/*
 * Turns the lines selected in a tree view of a budget, customer order or customer delivery note
 * into rows of the temporary material request table for one user. The selected node ids are first
 * gathered, along with the child ids returned by CapitulosCN.devuelve_hijos, without repeats. Each
 * id is then loaded as a line of the document type given by Tipo_Doc. Lines whose article code
 * exists become request rows, and for budgets and delivery notes an article flagged with a
 * breakdown is replaced by its component movements. Each new row is saved as soon as it is filled
 * in.
 */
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
        /// Tipo_Doc chooses both the table the ids are read from and how the rows are built;
        /// campo_Id is the tree column that holds each line's id.
        /// </summary>
        public static void pasa_articulos_a_borrador_de_peticiones_Tree(int usuario, TreeList Vista_Rejilla, TreeListColumn campo_Id, int Tipo_Doc)
        {
            TmpSolicitudesMaterialCollection solicitudTmp = new TmpSolicitudesMaterialCollection();
            // Holds the document reference text. It is built once from the first line that loads
            // and is then reused in the observations of every later row, even if a later line
            // belongs to a different document.
            string albaran = "";
            TreeListSelection arrayNodes = Vista_Rejilla.Selection;

            List<int> idSeleccion = new List<int>();

            //todas las lineas seleccionadas mas los hijos
            foreach (TreeListNode nodo in arrayNodes)
            {
                List<int> hijos = new List<int>();

                // A node whose id is already in the list is skipped along with its children. For
                // example, selecting node 10 (children 11 and 12) and also node 11 gives [10, 11,
                // 12], and node 11's own children are never looked up.
                if (!idSeleccion.Contains((int)nodo.GetValue(campo_Id)))
                {
                    idSeleccion.Add((int)nodo.GetValue(campo_Id));
                    // The children come from the document structure for this Tipo_Doc, not from
                    // the tree nodes, so they are included even when they are not selected or
                    // expanded in the view.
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
            // With nothing selected the method ends before creating any rows or touching the
            // database.
            if (idSeleccion.Count == 0) return;


            foreach (int id in idSeleccion)
            {
                // A Tipo_Doc other than the three handled cases adds nothing for any id.
                switch (Tipo_Doc)
                {
                    case (int)TiposDocumentosGenericos.PRESUPUESTO_CLIENTE: //presupuestos
                        ErpPresupuestoLineas pl = new ErpPresupuestoLineas();
                        // Ids that do not load as a budget line are skipped silently.
                        if (pl.LoadByPrimaryKey(id))
                        {
                            if (albaran == "")
                            {
                                ErpPresupuesto pre = new BusinessObjects.ErpPresupuesto();
                                // The header is loaded through the line's foreign key. A missing
                                // key becomes 0 through GetValueOrDefault.
                                pre.LoadByPrimaryKey(pl.PresLineaPresupuestoFk.GetValueOrDefault());
                                albaran = pre.PresupuestoSerie + " - " + pre.PresupuestoNum.ToString() + " / " + pre.PresupuestoEjercicio;
                            }

                            // Lines whose article code is not a known product are left out of the
                            // request.
                            if (ProductoCN.ExisteCodigo(pl.PresLineaCodArticulo))
                            {
                                ErpProducto pp = new ErpProducto();
                                pp.Query.Where(pp.Query.ProductoCodigo.Equal(pl.PresLineaCodArticulo));
                                pp.Query.Load();
                                // A product without the breakdown flag, or with the flag unset, is
                                // requested as a single article with the line's quantity.
                                if (!pp.ProductoConDesglose.GetValueOrDefault())
                                {
                                    TmpSolicitudesMaterial detalle = solicitudTmp.AddNew();
                                    detalle.CodArticulo = pl.PresLineaCodArticulo;
                                    detalle.IdArticulo = ProductoCN.Devuelve_CodigoId(pl.PresLineaCodArticulo);
                                    detalle.DescArticulo = ProductoCN.ProductoToString(pl.PresLineaCodArticulo);
                                    detalle.Cantidad = pl.PresLineaCantidad.GetValueOrDefault();
                                    detalle.Observaciones = "PRE: " + albaran;
                                    detalle.IdUsuario = usuario;
                                    // The collection is saved after each row is added, so rows
                                    // already saved remain stored even if a later line throws.
                                    solicitudTmp.Save();
                                }
                                else
                                {
                                    ErpMovimientosComponentesCollection movs = new ErpMovimientosComponentesCollection();
                                    // For products with a breakdown, each component movement tied
                                    // to this budget line becomes its own row. The component id
                                    // comes from the movement's IdHijo instead of a code lookup.
                                    movs = ProductoCN.devuelve_movimientos_desglose_presupuesto(pl.PresLineaId.GetValueOrDefault());
                                    foreach (ErpMovimientosComponentes mov in movs)
                                    {
                                        TmpSolicitudesMaterial detalle = solicitudTmp.AddNew();
                                        detalle.CodArticulo = mov.MovimientosComponentesCodarticulo;
                                        detalle.IdArticulo = mov.MovimientosComponentesIdHijo.GetValueOrDefault();
                                        detalle.DescArticulo = ProductoCN.ProductoToString(mov.MovimientosComponentesCodarticulo);
                                        // The component's own quantity from the movement is used
                                        // as is. It is not multiplied by the budget line's
                                        // quantity here.
                                        detalle.Cantidad = mov.MovimientosComponentesCantidad.GetValueOrDefault();
                                        detalle.Observaciones = "PRE: " + albaran;
                                        detalle.IdUsuario = usuario;
                                        solicitudTmp.Save();
                                    }
                                }
                            }
                        }
                        break;
                    case (int)TiposDocumentosGenericos.PEDIDO_CLIENTE:
                        ErpPedidoClienteLineas ped = new ErpPedidoClienteLineas();
                        // Order lines carry no document reference in Observaciones and are never
                        // expanded into components.
                        if (ped.LoadByPrimaryKey(id))
                        {
                            if (ProductoCN.ExisteCodigo(ped.PedCliLineaCodArticulo))
                            {
                                // Each order line whose code exists gives exactly one row with the
                                // line's quantity.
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
                        // Delivery note lines follow the same steps as budget lines, with the
                        // "ALB: " prefix and the delivery note header for the reference.
                        if (alb.LoadByPrimaryKey(id))
                        {
                            if (albaran == "")
                            {
                                ErpAlbaranCliente ac = new ErpAlbaranCliente();
                                ac.LoadByPrimaryKey(alb.AlbCliLineaAlbaranFk.GetValueOrDefault());
                                albaran = ac.AlbaranClienteSerie + " - " + ac.AlbaranClienteNum.ToString() + " / " + ac.AlbaranClienteEjercicio;
                            }

                            if (ProductoCN.ExisteCodigo(alb.AlbCliLineaCodArticulo))
                            {
                                ErpProducto pa = new ErpProducto();
                                pa.Query.Where(pa.Query.ProductoCodigo.Equal(alb.AlbCliLineaCodArticulo));
                                pa.Query.Load();
                                // The product is read again by its code only to check the
                                // breakdown flag.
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
                                    // Delivery note components come from
                                    // devuelve_movimientos_desglose, not from the budget variant,
                                    // and are keyed by the delivery note line id.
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
                                        // As in the other cases, every component row is saved as
                                        // soon as it is filled in.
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
