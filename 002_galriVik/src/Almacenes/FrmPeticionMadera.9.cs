/*
 * Adds a warehouse package's pieces to the lines of a wood request, asks before closing a new
 * request that has lines, charges the request's saved lines to a chosen work, and disposes the
 * form's components. The package handler and the closing check share the form state `peticion`
 * (the request header), `erpVistaPeticionesLineasCollection1` (the grid's line rows) and `piezas`,
 * which maps each line row to its collection of pieces. After the package handler has changed
 * lines or pieces, `bindingSource2` is reset so the grid shows them. Charging to a work reads the
 * lines stored in the database for the request, not the grid rows, and then saves the header with
 * the work recorded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using System.Linq;
using TiendaComun;
using TiendaNegocio;

namespace galriVik.Almacenes
{
    public partial class FrmPeticionMadera : FormBase
    {
        /// <summary>
        /// The handler validates, lets the user pick a package from the origin warehouse and groups
        /// its pieces by article code. It then merges each group into the first line for that
        /// product, or creates a new line when the product has a stock row in the origin warehouse.
        /// Line quantities are recomputed by `OrdenCN.salida_consumo`.
        /// </summary>
        private void btntraspasapaquete_Click(object sender, EventArgs e)
        {
            if (!Validate())
                return;

            // A destination warehouse is required only while the transfer panel is visible.
            if (paneltraspaso.Visible)
            {
                if (peticion.PeticionAlmDestino == null || peticion.PeticionAlmDestino.Trim() == "")
                {
                    MessageBox.Show("Rellene almacén destino");
                    return;
                }
            }

            galriVik.Paquetes.frmSeleccionaPaquetes fb = new galriVik.Paquetes.frmSeleccionaPaquetes(peticion.PeticionAlmOrigen);
            fb.ShowDialog();
            fb.Dispose();
            // A selection of -1 means no package was chosen, and the request is left unchanged.
            if (fb.seleccion == -1)
                return;

            // Control de paquetes para no el registro del mismo paquete más veces
            foreach (KeyValuePair<ErpVistaPeticionesLineas, ErpPiezasPeticionLineasCollection> item2 in piezas)
            {
                foreach (var item3 in item2.Value)
                {
                    // Pieces with no package compare as 0. If the chosen id matches any piece
                    // already registered on any line, the handler returns before it changes
                    // anything, so one package's pieces are never added twice.
                    if (item3.Paquete.GetValueOrDefault() == fb.seleccion)
                    {
                        mbox.msgbox("El paquete seleccionado ya se encuentra registrado en la linea de artículo: " + item2.Key.Codproducto + ". Elimine la línea o la pieza del paquete registrada para poder generar el trapaso del paquete seleccionado", false);
                        return;
                    }
                }
            }

            var idPaquete = fb.seleccion;

            var piezas_paquete = new ErpVistaAlmacenPiezasPaquetesCollection();

            var paquete = new ErpPaquete();
            paquete.LoadByPrimaryKey(idPaquete);


            // The pieces come from the package's stock in the origin warehouse. If this load
            // returns false, nothing is added, but the bindings are still reset below.
            if (piezas_paquete.CustomCargarAlmacenPiezasPaqueteAlmacen(idPaquete, 0, peticion.PeticionAlmOrigen))
            {
                // Groups by article code, e.g. pieces A(2), A(3), B(1) give key A with two piece
                // rows and key B with one. Each row takes the piece's available amount as its
                // quantity, plus its measure and the package id.
                var dic_pieza = new Dictionary<string, ErpPiezasPeticionLineasCollection>();
                //agrupamos las piezas por codigo articulo para comprobar si existe
                foreach (ErpVistaAlmacenPiezasPaquetes o in piezas_paquete)
                {
                    if (dic_pieza.ContainsKey(o.CodigoArt))
                    {
                        ErpPiezasPeticionLineas plin = dic_pieza[o.CodigoArt].AddNew();
                        plin.Cantidad = o.Disponible.GetValueOrDefault();
                        plin.Medida = o.Medida.GetValueOrDefault();
                        plin.Paquete = paquete.IdPaquete.GetValueOrDefault();

                    }
                    else
                    {
                        ErpPiezasPeticionLineasCollection colection = new ErpPiezasPeticionLineasCollection();

                        ErpPiezasPeticionLineas plin = colection.AddNew();
                        plin.Cantidad = o.Disponible.GetValueOrDefault();
                        plin.Medida = o.Medida.GetValueOrDefault();
                        plin.Paquete = paquete.IdPaquete.GetValueOrDefault();


                        dic_pieza.Add(o.CodigoArt, colection);
                    }
                }
                // ahora comprobamos si existe registrada una linea de ese artículo sino la incluimos
                foreach (KeyValuePair<string, ErpPiezasPeticionLineasCollection> o in dic_pieza)
                {
                    // The product is looked up by code; if none is found, `ProductoId` falls back
                    // to 0 through `GetValueOrDefault`.
                    bool encontrada = false;
                    var prod = new ErpProducto();
                    prod.Query.Where(prod.Query.ProductoCodigo == o.Key);
                    prod.Query.Load();

                    foreach (ErpVistaPeticionesLineas l in erpVistaPeticionesLineasCollection1)
                    {
                        // Only the first line with this product is updated, because of the `break`
                        // below, even if the grid holds several lines for it.
                        if (l.PeticionLineaProdFk == prod.ProductoId.GetValueOrDefault())
                        {
                            // When the line already has pieces, the new ones are copied into its
                            // existing collection so earlier pieces are kept. Otherwise the
                            // grouped collection itself becomes the line's pieces.
                            if (piezas.ContainsKey(l))
                            {
                                //añadimos las piezas reconocidas a las ya registradas en esa linea
                                foreach (ErpPiezasPeticionLineas cj in o.Value)
                                {
                                    var plin = piezas[l].AddNew();
                                    plin.Cantidad = cj.Cantidad;
                                    plin.Medida = cj.Medida;
                                    plin.Paquete = cj.Paquete;
                                }
                            }
                            else
                            {
                                piezas.Add(l, o.Value);
                            }

                            // The total is taken over all pieces of the line, old and new, not
                            // just this package. It replaces the requested, validated and
                            // generated quantities and resets the delivered quantity to 0, while
                            // the comment grows by one package entry each time.
                            decimal total = OrdenCN.salida_consumo(piezas[l], o.Key);

                            l.PeticionLineaCantidad = total;
                            l.PeticionLineaCantidadValidada = total;
                            l.PeticionLineaCantidadGenera = total;
                            l.PeticionLineaCantidadEntrega = 0;
                            l.PeticionLineaComentario += " | Paquete: " + paquete.IdPaquete.GetValueOrDefault();
                            if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                l.PeticionLineaComentario += " - " + paquete.LotePaquete;
                            encontrada = true;
                            break;
                        }
                    }


                    // With no matching line, a new one is created only when the product has a
                    // stock row in the origin warehouse. Without that row, this article's pieces
                    // are not added to any line.
                    if (!encontrada)
                    {

                        VistaProductosConStockCollection prods = new VistaProductosConStockCollection();
                        prods.Query.es.Top = 1;
                        prods.Query.Where(prods.Query.AcumuladoCodAlmacen == peticion.PeticionAlmOrigen & prods.Query.ProductoId == prod.ProductoId.GetValueOrDefault());
                        if (prods.Query.Load())
                        {
                            ErpVistaPeticionesLineas peticionLinea = erpVistaPeticionesLineasCollection1.AddNew();

                            // Id 0 and state 0 mark the line as not yet saved. The line type is
                            // set to 2 further down.
                            peticionLinea.PeticionLineaId = 0;
                            peticionLinea.Clascodigo = prods[0].Codclas;
                            peticionLinea.Clasnombre = prods[0].Nombreclas;
                            peticionLinea.Codproducto = prods[0].ProductoCodigo;
                            peticionLinea.Codproveedor = prods[0].ProductoCodproveedor;
                            peticionLinea.Descripcionprod = prods[0].ProductoDescripcion;
                            peticionLinea.PeticionLineaEstado = 0;
                            // For a new line, the total comes only from this article's pieces in
                            // the package.
                            decimal total = OrdenCN.salida_consumo(o.Value, o.Key);
                            peticionLinea.PeticionLineaCantidad = total;
                            peticionLinea.PeticionLineaCantidadValidada = total;
                            peticionLinea.PeticionLineaCantidadGenera = total;
                            peticionLinea.PeticionLineaCantidadEntrega = 0;
                            peticionLinea.PeticionLineaComentario = "Paquete: " + paquete.IdPaquete.GetValueOrDefault();
                            if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "")
                                peticionLinea.PeticionLineaComentario += " - " + paquete.LotePaquete;
                            // The line cost is the tariff price of the product in the origin
                            // warehouse.
                            peticionLinea.PeticionLineaCoste = ProductoCN.Devuelve_Tipo_Precio(prods[0].ProductoCodigo, peticion.PeticionAlmOrigen, TiendaComun.Enumerados.TiposPrecioMvto.Tarifa, "");
                            peticionLinea.PeticionLineaPetFk = peticion.PeticionId.GetValueOrDefault();
                            peticionLinea.PeticionLineaProdFk = prod.ProductoId.GetValueOrDefault();
                            peticionLinea.PeticionLineaTipo = 2;
                            peticionLinea.ProductoDescCorta = prod.ProductoDescCorta;
                            peticionLinea.Razonprov = prods[0].ProveedorNombre;
                            peticionLinea.Seccion = prods[0].SeccionDesc;
                            peticionLinea.Stockreal = prods[0].AcumuladoStockReal;
                            peticionLinea.Web = prods[0].ProductoReferenciaweb;


                            // Destination stock and classification are filled only when a
                            // destination is set and the product has a stock row there.
                            if (peticion.PeticionAlmDestino != null && peticion.PeticionAlmDestino.Trim() != "")
                            {
                                VistaProductosConStockCollection prodsd = new VistaProductosConStockCollection();
                                prodsd.Query.es.Top = 1;
                                prodsd.Query.Where(prodsd.Query.AcumuladoCodAlmacen == peticion.PeticionAlmDestino & prodsd.Query.ProductoId == prod.ProductoId.GetValueOrDefault());
                                if (prodsd.Query.Load())
                                {
                                    peticionLinea.Stockdestino = prodsd[0].AcumuladoStockReal;
                                    peticionLinea.Clascodigodes = prodsd[0].Codclas;
                                    peticionLinea.Clasnombredes = prodsd[0].Nombreclas;
                                }
                            }
                            // The type combo is disabled once a line has been created from a
                            // package.
                            comboBoxTipo.Enabled = false;
                            piezas.Add(peticionLinea, o.Value);
                        }
                    }
                }
            }
            // The grid binding is refreshed on every path that reaches here, including when no
            // pieces were loaded.
            bindingSource2.ResetBindings(false);
            gridView1.Focus();
        }

        /// <summary>
        /// The closing check runs only in new mode (`modo_nuevo == 1`) and only when lines exist.
        /// Answering No cancels the close; Yes lets the form close without any further step here.
        /// </summary>
        private void FrmPeticionMadera_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modo_nuevo == 1)
            {
                if (erpVistaPeticionesLineasCollection1.Count > 0)
                {
                    if (mbox.msgbox("No se han Generado los Movimientos, sí continua se eliminará los movimientos registrados. ¿Deseas Continuar ?",
                                  "Movimientos de  Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The handler charges a request that has no work yet. After confirmation, the user picks a
        /// work and section, and a charge is registered for each line saved in the database for
        /// this request. The work and section are then stored on the header and saved.
        /// </summary>
        private void btnasignarobra_Click(object sender, EventArgs e)
        {
            if (peticion.PeticionObra.HasValue)
            {
                // A request that already has a work is refused, so its lines are not charged a
                // second time.
                mbox.msgbox("Ya existe una obra asociada a este movimiento de almacén, imposible generar la operación", false);
            }
            else if (mbox.msgbox("¿Deseas Registrar los movimientos resultantes como cargos de obra?",
                          "Movimientos de  Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                // seleccionamos la obra para generar los cargos
                galriVik.AlbaranProveedor.frmCambioObra fb = new galriVik.AlbaranProveedor.frmCambioObra(-1, -1, -1);
                // The dialog is limited to choosing a work.
                fb.solo_obra = true;
                if (fb.ShowDialog() == DialogResult.OK)
                {
                    int id_obra = fb.id_obra;
                    // Even when the dialog returns OK, an id of -1 means no work was picked, and
                    // the handler stops.
                    if (id_obra == -1)
                    {
                        mbox.msgbox("Obra no seleccionada", false);
                        return;
                    }
                    int apartado = fb.apartado;
                    // por cada línea generamos el movimiento de cargos que corresponde
                    ErpPeticionAlmacenLineasCollection lineas = new ErpPeticionAlmacenLineasCollection();
                    lineas.Query.Where(lineas.Query.PeticionLineaPetFk == peticion.PeticionId.GetValueOrDefault());
                    // If the request has no saved lines, no charges are made and the header keeps
                    // no work, yet "Proceso Finalizado" is still shown.
                    if (lineas.Query.Load())
                    {
                        foreach (ErpPeticionAlmacenLineas l in lineas)
                        {
                            // The section is -1 when the request has no requesting department.
                            int seccion = -1;
                            if (peticion.PeticionDepartamentoSolicitud.HasValue)
                                seccion = peticion.PeticionDepartamentoSolicitud.GetValueOrDefault();
                            CargoObraCN.registra_Cargo_Linea_Almacen(l, seccion, id_obra, apartado);
                        }
                        // The work is stored only after the loop has registered every line's
                        // charge. Once stored, the `HasValue` check above blocks a second run.
                        peticion.PeticionObra = id_obra;
                        peticion.PeticionApartado = apartado;
                        erpPeticionAlmacenCollection1.Save();
                    }
                    mbox.msgbox("Proceso Finalizado", false);
                    modo();
                }
                else
                {
                    mbox.msgbox("Proceso Cancelado", false);
                }
                fb.Dispose();
            }
        }

        /// <summary>
        /// The designer's components are disposed only when `disposing` is true and they exist; the
        /// base form is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
