/*
 * Builds, for the current user, a trace of one lot-tracked article in one warehouse: each entry
 * movement in a date range, the lots it brought in, and every exit that later drew on those lots.
 * The results are written as rows in a temporary header/detail/lot table keyed by
 * mainSGI.UsuarioActual, held in the designer-created tmpVidaArticuloCabCollection1 and shown in
 * the grid through bindingSource1. button1_Click validates the dates, product and warehouse, then
 * calls genera_listado_articulo_V2. That method clears the user's previous rows, adds a header per
 * entry movement with its entry detail and lot rows, collects the entry-lot ids, and hands them to
 * add_movimientos_salida to append exit details under the same header. It ends by reloading the
 * user's headers ordered by date and rebinding the grid.
 */
using DevExpress.XtraEditors.Controls;
using EntitySpaces.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TiendaNegocio;
using galriVik.Genericas;
using BusinessObjects;

namespace galriVik.Almacenes
{
    public partial class frmVidaArticuloConLote : ControlFormulario.FormBase
    {
        public frmVidaArticuloConLote()
        {
            InitializeComponent();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

 
        /// <summary>
        /// Opens the article selector for the code editor's button. An empty result leaves the
        /// current code in place.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string cod = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Ventas, "", false, false);
            if (cod != "")
            {
                this.edtcodigo.Text = cod;
            }
        }

        /// <summary>
        /// Runs after the code editor loses focus, so typed codes and picked codes both refresh the
        /// read-only description box.
        /// </summary>
        private void edtcodigo_Validated(object sender, EventArgs e)
        {
            edtdesc.Text = ProductoCN.ProductoToString(edtcodigo.Text);
        }

        /// <summary>
        /// Each check shows a message and returns before anything in the temporary table is
        /// touched. The product and warehouse are checked last, by looking their codes up again
        /// rather than trusting the description boxes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (edtfechaini.Text.Trim() == "")
            {
                MessageBox.Show("La fecha inicial no puede estar vacía");
                return;
            }
            if (edtfechfin.Text.Trim() == "")
            {
                MessageBox.Show("La fecha final no puede estar vacía");
                return;
            }
            DateTime fini;
            try
            {
                fini = edtfechaini.Value;
            }
            catch
            {
                MessageBox.Show("La fecha inicial introducida es incorrecta");
                return;
            }
            DateTime ffin;
            try
            {
                ffin = edtfechfin.Value;
            }
            catch
            {
                MessageBox.Show("La fecha final introducida es incorrecta");
                return;
            }
            // Equal dates pass, so a single-day range is allowed.
            if (fini > ffin)
            {
                MessageBox.Show("La fecha inicial no puede ser mayor que la final");
                return;
            }
            string codigo = edtcodigo.Text;
            // A code is rejected when its lookup yields the text "Sin Producto"; an empty or
            // unknown code in the editor reaches this branch.
            if (ProductoCN.ProductoToString(codigo) == "Sin Producto")
            {
                MessageBox.Show("No se ha seleccionado ningún producto válido");
                return;
            }
            string almacen = edtalmacen.Text;
            // Same check for the warehouse, with "Sin Almacen" as the not-found text.
            if (AlmacenCN.AlmacenToString(almacen) == "Sin Almacen")
            {
                MessageBox.Show("No se ha seleccionado ningún almacén válido");
                return;
            }

            genera_listado_articulo_V2(codigo, fini, ffin, almacen);
        }

        /// <summary>
        /// Builds the list from supplier delivery notes instead of movements: one header per note
        /// line returned by the custom query, with a movement-entry detail and the line's lots
        /// under it. It takes no warehouse, and its collected lot ids are not passed on to any exit
        /// lookup.
        /// </summary>
        private void genera_listado_articulo(string art,DateTime fini, DateTime ffin)
        {
            bindingSource1.DataSource = null;
            // Deletes only the current user's earlier rows, so results held for other users stay
            // in the table.
            tmpVidaArticuloCabCollection1.Query.Where(tmpVidaArticuloCabCollection1.Query.Idusuario == mainSGI.UsuarioActual);
            if (tmpVidaArticuloCabCollection1.Query.Load())
            {
                tmpVidaArticuloCabCollection1.MarkAllAsDeleted();
                tmpVidaArticuloCabCollection1.Save();
            }
            ErpAlbaranProveedorCollection col = new BusinessObjects.ErpAlbaranProveedorCollection();
            bool valor = col.Customcabecerasylineasdearticulo(art, fini, ffin);
            if (valor)
            {
                foreach (ErpAlbaranProveedor e in col)
                {
                    TmpVidaArticuloCab e2 = tmpVidaArticuloCabCollection1.AddNew();
                    e2.Fecha = e.AlbProveedorFecha.GetValueOrDefault();
                    e2.Idusuario = mainSGI.UsuarioActual;
                    e2.Doc = "A";
                    e2.TipoDoc = "ALBARAN DE PROVEEDOR";


                    e2.Iddoc = e.AlbProveedorId.GetValueOrDefault();
                    // Line-level values come from extra columns of the joined custom query and are
                    // read by name with a cast.
                    e2.Cantidad = (decimal)e.GetColumn("APLinea_Cantidad");
                    int idlinea = (int)e.GetColumn("APLinea_Id");
                    int idmovimiento = (int)e.GetColumn("APLinea_Movimiento_fk");

                    // The header is saved before its detail is created, so the detail is added to
                    // a header that already exists in the table.
                    tmpVidaArticuloCabCollection1.Save();
              
                    TmpVidaArticuloDet tdet = e2.TmpVidaArticuloDetCollectionByIdCab.AddNew();
                    List<int> ids_lotes = new List<int>();
                    ids_lotes.Clear();
                    ErpMovimientoCollection colmovi = new ErpMovimientoCollection();
                    colmovi.Query.Where(colmovi.Query.MovimientoId == idmovimiento);
                    if (colmovi.Query.Load())
                    {
                        foreach (ErpMovimiento em in colmovi)
                        {
                            tdet.Doc = "AE";
                            tdet.Lote = "";
                            tdet.TipoDoc = "MOVIMIENTO ENTRADA";
                            tdet.Cantidad = em.MovimientoUnidadEntrada.GetValueOrDefault();
                            tmpVidaArticuloCabCollection1.Save();


                        }
                    }
                    ErpAlbProvLineaLotesCollection colalblotes = new ErpAlbProvLineaLotesCollection();
                    colalblotes.Query.Where(colalblotes.Query.LineaLoteIdLinea == idlinea);
                    if (colalblotes.Query.Load())
                    {
                        foreach (ErpAlbProvLineaLotes elowtes in colalblotes)
                        {
                            TmpVidaArticuloLot loths = tdet.TmpVidaArticuloLotCollectionByIdLineaFk.AddNew();
                            loths.TipoDoc = "ENTRADA LOTE";
                            loths.Lote = elowtes.LineaLoteNumLote;
                            loths.Cantidad = elowtes.LineaLoteCantidad.GetValueOrDefault();
                            ids_lotes.Add(elowtes.LineaLoteId.GetValueOrDefault());
                            tmpVidaArticuloCabCollection1.Save();

                        }
                    }
                    
                }
            }

            // QueryReset clears the deletion filter so the reload below starts from a fresh query
            // that is ordered by date.
            tmpVidaArticuloCabCollection1.QueryReset();
            tmpVidaArticuloCabCollection1.Query.Where(tmpVidaArticuloCabCollection1.Query.Idusuario == mainSGI.UsuarioActual);
            tmpVidaArticuloCabCollection1.Query.OrderBy(tmpVidaArticuloCabCollection1.Query.Fecha.Ascending);
            tmpVidaArticuloCabCollection1.Query.Load();
            bindingSource1.DataSource = tmpVidaArticuloCabCollection1;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Entry-side builder used by the Load button. Each matching movement becomes one header
        /// with one entry detail; lot rows hang from that detail. The lot ids gathered per movement
        /// are what link the entry to its later exits.
        /// </summary>
        private void genera_listado_articulo_V2(string art, DateTime fini, DateTime ffin,string almacen)
        {
            // Detaching the grid first keeps it from showing rows while the collection is deleted
            // and rebuilt.
            bindingSource1.DataSource = null;
            tmpVidaArticuloCabCollection1.Query.Where(tmpVidaArticuloCabCollection1.Query.Idusuario == mainSGI.UsuarioActual);
            // Load returns true only when the user already has rows; those are marked deleted and
            // saved, leaving an empty collection to add to.
            if (tmpVidaArticuloCabCollection1.Query.Load())
            {
                tmpVidaArticuloCabCollection1.MarkAllAsDeleted();
                tmpVidaArticuloCabCollection1.Save();
            }

            ErpMovimientoCollection cola = new ErpMovimientoCollection();
            // Keeps only movements of this article in this warehouse, with an entry date inside
            // the range (both ends included, compared as full date-times), MovimientoTipo 1 and
            // MovimientoEstadoFk 0. Null entry dates fail the range test, so every movement
            // reaching the loop has one.
            cola.Query.Where(
                cola.Query.MovimientoCodigoProducto == art
                && cola.Query.MovimientoCodAlmacen==almacen 
                && (cola.Query.MovimientoFechaEntrada>=fini && cola.Query.MovimientoFechaEntrada <= ffin)
                && cola.Query.MovimientoTipo == 1 
                && cola.Query.MovimientoEstadoFk == 0);
            if (cola.Query.Load())
            {
                foreach (ErpMovimiento edm in cola)
                {
                    // Fresh per movement, so add_movimientos_salida only sees lots brought in by
                    // this one entry.
                    List<int> ids_lotes = new List<int>();
                    
                    // MovimientoTipoMovimiento is compared as the text "1", unlike MovimientoTipo
                    // above, which is numeric. A "1" with a supplier code is treated as a supplier
                    // delivery note, a "1" without one as manufacturing, and anything else as a
                    // warehouse movement.
                    if (edm.MovimientoTipoMovimiento == "1")
                    {
                        // movimiento generado por un albarán de proveedor
                        if (edm.MovimientoCodProveedor != null)
                        {
                            ErpAlbProvLineas linea = new ErpAlbProvLineas();
                            // Finds the delivery-note line that generated this movement. If none
                            // is found, no header is created and the movement does not appear in
                            // the list.
                            linea.Query.Where(linea.Query.APLineaMovimientoFk == edm.MovimientoId.GetValueOrDefault());
                            if (linea.Query.Load())
                            {
                                // creo el registro de cabecera y lo relleno con los datos del albarán de proveedor
                                TmpVidaArticuloCab nueva = tmpVidaArticuloCabCollection1.AddNew();
                                // obtengo la fecha de entrada del movimiento
                                nueva.Fecha = (DateTime)edm.MovimientoFechaEntrada.GetValueOrDefault();
                                nueva.Idusuario = mainSGI.UsuarioActual;
                                nueva.Doc = "A";
                                nueva.TipoDoc = "ENTRADA POR ALBARAN DE PROVEEDOR";
                                // obtengo el id de cabecera del albará de proveedor
                                nueva.Iddoc = linea.APLineaAlbProveedorFk.GetValueOrDefault();
                                // The header and the entry detail both carry the movement's full
                                // entry units; the lots below split that quantity.
                                nueva.Cantidad = edm.MovimientoUnidadEntrada.GetValueOrDefault();


                                TmpVidaArticuloDet tdet = nueva.TmpVidaArticuloDetCollectionByIdCab.AddNew();
                                tdet.Doc = "AE";
                                tdet.Lote = "";
                                tdet.TipoDoc = "MOVIMIENTO ENTRADA";
                                tdet.Cantidad = edm.MovimientoUnidadEntrada.GetValueOrDefault();
                                // Saving here persists the header and its entry detail before any
                                // lot row is attached to the detail.
                                tmpVidaArticuloCabCollection1.Save();


                                


                                
                                    ErpAlbProvLineaLotesCollection colalblotes = new ErpAlbProvLineaLotesCollection();
                                // For supplier entries, lots are looked up by the delivery-note
                                // line id; the other two branches look them up by the movement id
                                // instead.
                                colalblotes.Query.Where(colalblotes.Query.LineaLoteIdLinea == linea.APLineaId.GetValueOrDefault());
                                if (colalblotes.Query.Load())
                                {
                                    foreach (ErpAlbProvLineaLotes elowtes in colalblotes)
                                    {
                                        TmpVidaArticuloLot loths = tdet.TmpVidaArticuloLotCollectionByIdLineaFk.AddNew();
                                        loths.TipoDoc = "ENTRADA LOTE";
                                        loths.Lote = elowtes.LineaLoteNumLote;
                                        loths.Cantidad = elowtes.LineaLoteCantidad.GetValueOrDefault();

                                        tmpVidaArticuloCabCollection1.Save();
                                        // The lot record's own id is collected, not the movement
                                        // or line id; exit lots point back to it through
                                        // LineaLoteIdEntrada.
                                        ids_lotes.Add(elowtes.LineaLoteId.GetValueOrDefault());

                                    }
                                }

                                // Exit details are appended under this same header, so each entry
                                // is followed by the exits that consumed its lots.
                                add_movimientos_salida(nueva, ids_lotes);

                            }
                        }
                        else
                        { // movimiento generado por entrada por fabricación
                            TmpVidaArticuloCab nueva = tmpVidaArticuloCabCollection1.AddNew();
                            // obtengo la fecha de entrada del movimiento
                            nueva.Fecha = (DateTime)edm.MovimientoFechaEntrada.GetValueOrDefault();
                            nueva.Idusuario = mainSGI.UsuarioActual;
                            // For non-supplier entries, Doc takes the movement's origin instead of
                            // a fixed code, and Iddoc is left unset.
                            nueva.Doc = edm.MovimientoOrigen;
                            nueva.TipoDoc = "ENTRADA POR FABRICACION";
                            
                            nueva.Cantidad = edm.MovimientoUnidadEntrada.GetValueOrDefault();


                            TmpVidaArticuloDet tdet = nueva.TmpVidaArticuloDetCollectionByIdCab.AddNew();
                            // "FAB" in the detail tells manufacturing entries apart from supplier
                            // entries ("AE") and warehouse entries ("ME").
                            tdet.Doc = "FAB";
                            tdet.Lote = "";
                            tdet.TipoDoc = "MOVIMIENTO ENTRADA";
                            tdet.Cantidad = edm.MovimientoUnidadEntrada.GetValueOrDefault();
                            tmpVidaArticuloCabCollection1.Save();


                            ErpAlbProvLineaLotesCollection colalblotes = new ErpAlbProvLineaLotesCollection();
                            colalblotes.Query.Where(colalblotes.Query.LineaLoteIdMovimiento == edm.MovimientoId.GetValueOrDefault());
                            if (colalblotes.Query.Load())
                            {
                                foreach (ErpAlbProvLineaLotes elowtes in colalblotes)
                                {
                                    TmpVidaArticuloLot loths = tdet.TmpVidaArticuloLotCollectionByIdLineaFk.AddNew();
                                    loths.TipoDoc = "ENTRADA LOTE";
                                    loths.Lote = elowtes.LineaLoteNumLote;
                                    loths.Cantidad = elowtes.LineaLoteCantidad.GetValueOrDefault();

                                    tmpVidaArticuloCabCollection1.Save();

                                    ids_lotes.Add(elowtes.LineaLoteId.GetValueOrDefault());

                                }
                            }

                            add_movimientos_salida(nueva, ids_lotes);
                        }
                    }
                    else
                    {
                        // Any other movement type is listed as a warehouse entry, built the same
                        // way as the manufacturing case.
                        TmpVidaArticuloCab nueva = tmpVidaArticuloCabCollection1.AddNew();
                        // obtengo la fecha de entrada del movimiento
                        nueva.Fecha = (DateTime)edm.MovimientoFechaEntrada.GetValueOrDefault();
                        nueva.Idusuario = mainSGI.UsuarioActual;
                        nueva.Doc = edm.MovimientoOrigen;
                        nueva.TipoDoc = "ENTRADA MOV. ALMACEN";

                        nueva.Cantidad = edm.MovimientoUnidadEntrada.GetValueOrDefault();


                        TmpVidaArticuloDet tdet = nueva.TmpVidaArticuloDetCollectionByIdCab.AddNew();
                        tdet.Doc = "ME";
                        tdet.Lote = "";
                        tdet.TipoDoc = "MOVIMIENTO ENTRADA";
                        tdet.Cantidad = edm.MovimientoUnidadEntrada.GetValueOrDefault();
                        tmpVidaArticuloCabCollection1.Save();


                        ErpAlbProvLineaLotesCollection colalblotes = new ErpAlbProvLineaLotesCollection();
                        colalblotes.Query.Where(colalblotes.Query.LineaLoteIdMovimiento == edm.MovimientoId.GetValueOrDefault());
                        if (colalblotes.Query.Load())
                        {
                            foreach (ErpAlbProvLineaLotes elowtes in colalblotes)
                            {
                                TmpVidaArticuloLot loths = tdet.TmpVidaArticuloLotCollectionByIdLineaFk.AddNew();
                                loths.TipoDoc = "ENTRADA LOTE";
                                loths.Lote = elowtes.LineaLoteNumLote;
                                loths.Cantidad = elowtes.LineaLoteCantidad.GetValueOrDefault();

                                tmpVidaArticuloCabCollection1.Save();

                                ids_lotes.Add(elowtes.LineaLoteId.GetValueOrDefault());

                            }
                        }

                        add_movimientos_salida(nueva, ids_lotes);



                    }
                    
                }
            }
            // After all inserts, the user's headers are read back in ascending date order,
            // whatever order the movements were processed in.
            tmpVidaArticuloCabCollection1.QueryReset();
            tmpVidaArticuloCabCollection1.Query.Where(tmpVidaArticuloCabCollection1.Query.Idusuario == mainSGI.UsuarioActual);
            tmpVidaArticuloCabCollection1.Query.OrderBy(tmpVidaArticuloCabCollection1.Query.Fecha.Ascending);
            tmpVidaArticuloCabCollection1.Query.Load();
            bindingSource1.DataSource = tmpVidaArticuloCabCollection1;
            // Passing false tells bound controls the list contents changed but its schema did not,
            // so the grid keeps its column setup.
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Adds exit rows under the given header for every outgoing lot record that points to one
        /// of the entry-lot ids. An empty list adds nothing. Every exit gets two rows: a detail
        /// with the movement's total outgoing units and, under it, a lot row with just the quantity
        /// taken from this lot. Example: an exit movement of 10 units that drew 4 from this lot
        /// gives a detail of 10 and a lot row of 4.
        /// </summary>
        private void add_movimientos_salida(TmpVidaArticuloCab cabecera,List<int> ids_lotes)
        {
            foreach (int id in ids_lotes)
            {
                ErpAlbCliLineaLotesCollection col = new ErpAlbCliLineaLotesCollection();
                col.Query.Where(col.Query.LineaLoteIdEntrada == id);
                if (col.Query.Load())
                {
                    foreach (ErpAlbCliLineaLotes e in col)
                    {
                        // A positive line id means the exit came from a customer delivery note. A
                        // null or zero line id reads as 0 and falls to the warehouse-movement
                        // branch.
                        if (e.LineaLoteIdLinea.GetValueOrDefault() > 0)
                        {
                            // la salida corresponde a una línea de albarán de cliente
                            ErpAlbaranClienteLineas linea = new ErpAlbaranClienteLineas();
                            // The customer line is loaded only to reach its movement; if the line
                            // is not found, this lot record adds no rows.
                            if (linea.LoadByPrimaryKey(e.LineaLoteIdLinea.GetValueOrDefault()))
                            {
                                // obtengo información relativa al movimiento
                                ErpMovimientoCollection colmov = new ErpMovimientoCollection();
                                colmov.QueryReset();
                                colmov.Query.Where(colmov.Query.MovimientoId == linea.AlbCliLineaMovimientoFk.GetValueOrDefault());
                                if (colmov.Query.Load())
                                {
                                    foreach (ErpMovimiento emov in colmov)
                                    {
                                        TmpVidaArticuloDet tdet = cabecera.TmpVidaArticuloDetCollectionByIdCab.AddNew();
                                        tdet.Doc = "AS";
                                        tdet.Lote = "";
                                        tdet.TipoDoc = "MOVIMIENTO SALIDA ALBARAN";
                                        // The detail shows what the whole movement took out, which
                                        // can be more than this lot supplied when one line draws
                                        // from several lots.
                                        tdet.Cantidad = emov.MovimientoUnidadSalida.GetValueOrDefault();
                                        tmpVidaArticuloCabCollection1.Save();

                                        TmpVidaArticuloLot loths = tdet.TmpVidaArticuloLotCollectionByIdLineaFk.AddNew();
                                        loths.TipoDoc = "SALIDA LOTE";
                                        loths.Lote = e.LineaLoteNumLote;
                                        loths.Cantidad = e.LineaLoteCantidad.GetValueOrDefault();
                                        tmpVidaArticuloCabCollection1.Save();
                                    }

                                }
                            }
                        }
                        else
                        {   // se trata de un movimiento de almacen
                            ErpMovimientoCollection colmov = new ErpMovimientoCollection();
                            colmov.QueryReset();
                            // Warehouse exits are reached through the movement id stored on the
                            // lot record itself, not through a document line.
                            colmov.Query.Where(colmov.Query.MovimientoId == e.LineaLoteIdMovimiento.GetValueOrDefault());
                            if (colmov.Query.Load())
                            {
                                foreach (ErpMovimiento emov in colmov)
                                {
                                    TmpVidaArticuloDet tdet = cabecera.TmpVidaArticuloDetCollectionByIdCab.AddNew();
                                    tdet.Doc = "AS";
                                    tdet.Lote = "";
                                    // The description joins origin and destination; with origin
                                    // "01" and destination "02" it reads "MOV. SAL. 01-->02".
                                    tdet.TipoDoc = "MOV. SAL. "+emov.MovimientoOrigen + "-->" + emov.MovimientoDestino;
                                    tdet.Cantidad = emov.MovimientoUnidadSalida.GetValueOrDefault();
                                    tmpVidaArticuloCabCollection1.Save();

                                    TmpVidaArticuloLot loths = tdet.TmpVidaArticuloLotCollectionByIdLineaFk.AddNew();
                                    loths.TipoDoc = "SALIDA LOTE";
                                    loths.Lote = e.LineaLoteNumLote;
                                    loths.Cantidad = e.LineaLoteCantidad.GetValueOrDefault();
                                    tmpVidaArticuloCabCollection1.Save();

                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Defaults the range to the current calendar year, 1 January to 31 December, both at
        /// midnight.
        /// </summary>
        private void frmVidaArticuloConLote_Load(object sender, EventArgs e)
        {
            edtfechaini.Value = new DateTime(DateTime.Now.Year, 1, 1);
            edtfechfin.Value = new DateTime(DateTime.Now.Year, 12, 31);
        }


        /// <summary>
        /// Opens the warehouse code selector. On a non-empty pick it fills both the code and the
        /// read-only name box; cancelling leaves both unchanged.
        /// </summary>
        private void buttonEdit1_ButtonClick_1(object sender, ButtonPressedEventArgs e)
        {
            string sel = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
            if (sel != "")
            {
                edtalmacen.Text = sel;
                edtnomalma.Text = AlmacenCN.AlmacenToString(sel);
            }
        }

    }
}
