/*
 * Registers pieces against an order or delivery-note line, using the form-level `modo` to pick the
 * flow. Each flow opens a selection dialog and checks the result against warehouse availability.
 * When stock is short, it records automatic warehouse entries in `regularizaciones` after the user
 * confirms. It then adds the chosen pieces to `consumo` and refreshes the grids through the
 * `recarga_*` methods. A second handler opens a package and re-proposes packages for the current
 * consumption, and `Dispose` releases designer components.
 */
using BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ControlFormulario;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaDatos.AlbaranClienteDSTableAdapters;
using TiendaNegocio;
using TiendaDatos;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Drawing2D;


namespace galriVik.Orden
{
    public partial class FrmRegistraPiezas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Dispatches on `modo`: 0 edits the client's requested pieces, 1 takes pieces for a
        /// delivery-note line with direct insertion, and any other value takes pieces for an order
        /// with a per-measure warehouse selection dialog.
        /// </summary>
        private void btnsolicitud1_Click(object sender, EventArgs e)
        {
            switch (this.modo)
            {
                case 0:
                    // Requests can only be edited while no warehouse pieces are consumed, so
                    // mixing both on one line is refused with a message.
                    if (consumo.Count > 0)
                    {
                        mbox.msgbox("Ya tienes piezas del almacén asignadas, las solicitudes del cliente no resueltas deberás registrarlas en otra línea de pedido", false);
                    }
                    else
                    {
                        FrmRegistraSolicitud f = new FrmRegistraSolicitud(this.solicitudes, this.editcod.Text.Trim());
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // On OK the dialog's collection replaces `solicitudes` as a whole, and
                            // `recarga_solicitud` redraws it.
                            this.solicitudes = f.piezas;
                            this.recarga_solicitud();
                        }
                        f.Dispose();
                    }
                    break;
                case 1:
                    FrmRegistraEntradaPiezasAlbaran f1 = new FrmRegistraEntradaPiezasAlbaran(this.erpVistaSeleccionPiezasCollection1, this.editcod.Text.Trim());
                    if (f1.ShowDialog() == DialogResult.OK)
                    {
                        
                        ErpVistaSeleccionPiezasCollection piezas = new ErpVistaSeleccionPiezasCollection();
                        piezas = f1.piezas;
                        // Maps each measure (`Variable`) to the number of pieces missing from
                        // stock. A measure may appear only once in the selection, because `Add`
                        // throws on a repeated key.
                        Dictionary<int, int> faltantes = new Dictionary<int, int>();
                        foreach (var sel in piezas)
                        {
                            // Negative piece counts are ignored in this branch only; the order
                            // branch below checks every row.
                            if (sel.Piezas < 0) continue;
                            ErpVistaAlmacenPiezasCollection apiezas = new ErpVistaAlmacenPiezasCollection();
                            // When a stock row exists for this exact measure, warehouse, article
                            // and suborder, only the first row's `Disponible` is compared.
                            // Example: 10 selected with 4 available records a shortfall of 6. With
                            // no stock row, all 10 count as missing.
                            if (apiezas.CustomCargarAlmacenIgual(this.codigo_almacen, this.codigo_art, (decimal)sel.Variable.GetValueOrDefault(), this.suborden.IdSuborden.GetValueOrDefault()))
                            {
                                // `Disponible` is nullable, and a null value makes the lifted
                                // comparison false, so no shortfall is recorded for it.
                                if(apiezas[0].Disponible<sel.Piezas.GetValueOrDefault())
                                {
                                    faltantes.Add(sel.Variable.GetValueOrDefault(), sel.Piezas.GetValueOrDefault()-apiezas[0].Disponible.GetValueOrDefault());
                                }
                                
                            }
                            else
                            {
                                faltantes.Add(sel.Variable.GetValueOrDefault(), sel.Piezas.GetValueOrDefault());
                            }
                        }
                        if(faltantes.Count>0)
                        {
                            string fal = "";
                            foreach (var fa in faltantes)
                            {
                                fal += "Piezas: " + fa.Value.ToString("n0") + ", Medida:  " + fa.Key.ToString("n0") + System.Environment.NewLine;
                            }
                            // Answering No leaves the switch, so no entries are created and no
                            // pieces are inserted.
                            if(mbox.msgbox("Se van a Introducir estas Piezas en el Almacén por falta de Disponibilidad, ¿Deseas Continuar?"+System.Environment.NewLine+System.Environment.NewLine + fal, "Entrada Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                            {
                                break;
                            }
                            else
                            {
                                foreach (var fa in faltantes)
                                {
                                    // The delivery-note line id and the value 1 are passed; each
                                    // returned regularization is kept in `regularizaciones`.
                                    this.regularizaciones.Add(OrdenCN.entrada_automatica(linea_alb.AlbCliLinea_Id, 1, mainSGI.DependActual, codigo_almacen, codigo_art, fa.Key, fa.Value));
                                }
                            }

                        }

                        // The warehouse grid is reloaded after the automatic entries so insertion
                        // sees the updated stock.
                        this.recarga_almacen();
                        foreach (ErpVistaSeleccionPiezas v in piezas)
                        {
                            // Each selected piece, including any skipped in the shortfall check,
                            // goes through `inserta_directa_desde_solicitud_albaran`, and
                            // `recarga_consumo` then shows the result.
                            inserta_directa_desde_solicitud_albaran(v);
                        }
                        this.recarga_consumo();
                        this.gridView4.Focus();

                    }
                    f1.Dispose();
                    break;
                default:
                    
                    
                        // Same dialog as the delivery-note branch, but with `modo_orden` set
                        // before it is shown.
                        FrmRegistraEntradaPiezasAlbaran f2 =  new FrmRegistraEntradaPiezasAlbaran(this.erpVistaSeleccionPiezasCollection1, this.editcod.Text.Trim());
                        f2.modo_orden = true;
                        if (f2.ShowDialog() == DialogResult.OK)
                        {

                        ErpVistaSeleccionPiezasCollection piezas = new ErpVistaSeleccionPiezasCollection();
                        piezas = f2.piezas;
                        Dictionary<int, int> faltantes = new Dictionary<int, int>();
                        foreach (var sel in piezas)
                        {
                            
                            ErpVistaAlmacenPiezasCollection apiezas = new ErpVistaAlmacenPiezasCollection();
                            if (apiezas.CustomCargarAlmacenIgual(this.codigo_almacen, this.codigo_art, (decimal)sel.Variable.GetValueOrDefault(), this.suborden.IdSuborden.GetValueOrDefault()))
                            {
                                if (apiezas[0].Disponible < sel.Piezas.GetValueOrDefault())
                                {
                                    faltantes.Add(sel.Variable.GetValueOrDefault(), sel.Piezas.GetValueOrDefault() - apiezas[0].Disponible.GetValueOrDefault());
                                }

                            }
                            else
                            {
                                faltantes.Add(sel.Variable.GetValueOrDefault(), sel.Piezas.GetValueOrDefault());
                            }
                        }
                        if (faltantes.Count > 0)
                        {
                            string fal = "";
                            foreach (var fa in faltantes)
                            {
                                fal += "Piezas: " + fa.Value.ToString("n0") + ", Medida:  " + fa.Key.ToString("n0") + System.Environment.NewLine;
                            }
                            if (mbox.msgbox("Se van a Introducir estas Piezas en el Almacén por falta de Disponibilidad, ¿Deseas Continuar?" + System.Environment.NewLine + System.Environment.NewLine + fal, "Entrada Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                            {
                                break;
                            }
                            else
                            {
                                // Finds the client order line to attach the automatic entries to,
                                // and stays 0 when none is found.
                                int pedcliLinea_Id = 0;
                                // Mode 2 uses `linea_ped` directly when its id is positive. Other
                                // modes go from the order to its suborder and take that suborder's
                                // `LineaDocFk`.
                                if (this.modo == 2)
                                {
                                    if (linea_ped.PedCliLinea_Id > 0) pedcliLinea_Id = linea_ped.PedCliLinea_Id;
                                }
                                else
                                {
                                    ErpOrdenTrabajo o = new ErpOrdenTrabajo();
                                    o.LoadByPrimaryKey(this.orden.IdOrden.GetValueOrDefault());
                                    if (o.SubOrdenFk != null)
                                    {
                                        ErpSubOrdenTrabajo sub = new ErpSubOrdenTrabajo();
                                        sub.LoadByPrimaryKey(o.SubOrdenFk.GetValueOrDefault());
                                        // The line id is read only when the suborder query load
                                        // succeeds.
                                        if (sub.Query.Load())
                                        {
                                            pedcliLinea_Id = sub.LineaDocFk.GetValueOrDefault();
                                        }
                                    }
                                }
                                foreach (var fa in faltantes)
                                {
                                    // The value 0 is passed here where the delivery-note branch
                                    // passes 1, along with the resolved order line id.
                                    this.regularizaciones.Add(OrdenCN.entrada_automatica(pedcliLinea_Id, 0, mainSGI.DependActual, codigo_almacen, codigo_art, fa.Key, fa.Value));
                                }
                            }

                        }

                        this.recarga_almacen();
                        foreach (ErpVistaSeleccionPiezas v in piezas)
                        {
                            
                            // Builds an unsaved stock row that carries the requested measure and
                            // uses the requested piece count as `Disponible`. This row is the
                            // input to the warehouse selection dialog.
                            ErpVistaAlmacenPiezas apiezas = new ErpVistaAlmacenPiezas();
                            apiezas.Variable = v.Variable;
                            apiezas.Disponible = v.Piezas;
                            int m = modo;
                            // A finalized form overrides the mode passed to the dialog with 4.
                            if (modo_finalizada)
                            {
                                m = 4;
                            }

                            FrmSeleccionaPiezaAlmacen f = new FrmSeleccionaPiezaAlmacen(apiezas,this.codigo_art ,this.codigo_almacen,suborden,this.labelcv, m);
                            // `fuerza_auto` is set on the dialog before it is shown.
                            f.fuerza_auto = true;
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                // Each consumption returned by the dialog becomes a new row in
                                // `consumo` for this warehouse, article and suborder. Null
                                // quantity, piece consumption and measure default to 0, and a null
                                // charge flag defaults to false.
                                foreach (var c in f.consumos)
                                {
                                    //Añadir Consumo
                                    var cons = this.consumo.AddNew();
                                    cons.Cantidad=c.Cantidad??0;
                                    cons.CodAlmacen=this.codigo_almacen;
                                    cons.CodArticulo=this.codigo_art;
                                    cons.ConsumoPieza=c.ConsumoPieza??0;
                                    cons.SobrantePieza=c.SobrantePieza;
                                    cons.SubOrdenFk=this.suborden.IdSuborden??0;
                                    cons.TipoSobrante=c.TipoSobrante;
                                    cons.SeCobraAlmacen = c.SeCobraAlmacen??false;
                                    cons.MedidaPieza =c.MedidaPieza??0;
                                    cons.PaqueteFk = c.PaqueteFk;
                                    // Detail lines for a returned consumption are copied into a
                                    // fresh collection with only `Cantidad` and `Medida`. The copy
                                    // is keyed by the new `consumo` row in `detalle_consumo`.
                                    if (f.detalle_consumo.ContainsKey(c))
                                    {
                                        ErpDetalleConsumoCollection detalle_nuevo = new ErpDetalleConsumoCollection();
                                        foreach (ErpDetalleConsumo d in f.detalle_consumo[c])
                                        {
                                            ErpDetalleConsumo d_nuevo = detalle_nuevo.AddNew();
                                            d_nuevo.Cantidad = d.Cantidad;
                                            d_nuevo.Medida = d.Medida;
                                        }
                                        this.detalle_consumo.Add(cons, detalle_nuevo);
                                    }

                                }
                            }
                            // Each selection dialog is disposed whether or not it returned OK.
                            f.Dispose();
                        }
                        // The consumption grid is refreshed once after every measure has been
                        // processed.
                        this.recarga_consumo();
                        this.gridView4.Focus();

                    }
                    f2.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Does nothing unless a row is selected in the selected-pieces grid. The current item of
        /// `bindingSourceSeleccionadas` supplies the piece count and measure for the package
        /// dialog.
        /// </summary>
        private void btnabrirpaquete_Click(object sender, EventArgs e)
        {
            if (this.gridView2.SelectedRowsCount > 0)
            {
                ErpVistaSeleccionPiezas sel = (ErpVistaSeleccionPiezas)this.bindingSourceSeleccionadas.Current;


                var f = new frmSeleccionaPaquetesConsumoTactil(this.codigo_art, this.codigo_almacen, sel.Piezas.GetValueOrDefault(), sel.Variable.GetValueOrDefault(), this.labelcv, this.suborden.IdSuborden.GetValueOrDefault());
                // The dialog's result is not checked: package proposal runs after it closes either
                // way.
                f.ShowDialog();
                f.Dispose();
                // Document type 4 uses the delivery-document proposal. Every other type uses the
                // delivery-note proposal with `consumo` and `regularizaciones`.
                if (this.suborden.TipoDoc.GetValueOrDefault() != 4)
                    OrdenCN.Proponer_Paquetes_Albaran(this.suborden, this.consumo, this.regularizaciones, mainSGI.DependActual);
                else
                {
                    // The delivery-document proposal expects regularizations keyed by line. A line
                    // carrying only this article and warehouse is built as the key, with the
                    // form's `regularizaciones` list as its value.
                    ErpVistaDocumentoEntregaLineas sel_lin = new ErpVistaDocumentoEntregaLineas();
                    sel_lin.Codigo = this.codigo_art;
                    sel_lin.Alm = this.codigo_almacen;
                    Dictionary<ErpVistaDocumentoEntregaLineas, List<ErpPiezasRegularizacion>> reg = new Dictionary<ErpVistaDocumentoEntregaLineas, List<ErpPiezasRegularizacion>>();
                    reg.Add(sel_lin, this.regularizaciones);
                    OrdenCN.Proponer_Paquetes_Documento_Entrega(sel_lin, this.suborden, this.consumo, reg, mainSGI.DependActual);

                }
                // Reloads consumption so the packages proposed by either path appear in the grid.
                this.recarga_consumo();
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // `components` holds designer-created components and may be null when the form has
            // none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
