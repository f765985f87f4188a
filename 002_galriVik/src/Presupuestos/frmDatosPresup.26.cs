/*
 * Adds a chosen product combination to the budget being edited, and also handles a few other form
 * events. The add-combination button checks the header fields, then opens two dialogs: one to pick
 * a combination and one to pick its lines. Those lines go to inserta_lineas_combinacion. That
 * method adds a header row plus one row per product with a quantity to presupuestoDS. It then
 * passes the dataset through the business layer, turns the header row into a chapter, reloads the
 * lines and reprices the ones it inserted. The same order of dataset calls is needed on each run,
 * because the ids used later exist only after the first ActualizarDatos. The rest of the file
 * covers the selection-delete menu check, tab colouring and disposal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaDatos.PresupuestoDSTableAdapters;
using BusinessObjects;
using TiendaDatos;
using TiendaComun;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : ControlFormulario.FormBase
    {
#region Inserta combinación
        /// <summary>
        /// Returns true only when every step up to the final binding reset completes. It returns
        /// false if the budget is read-only, rental or retal, if the combination cannot be loaded,
        /// or if any exception is caught.
        /// </summary>
        private bool inserta_lineas_combinacion(ErpVistaProductoCombinacionCollection Lineas_Porta)
        {
            //variables
            int serie_id;
            ErpCliente cliente;
            decimal numero_capitulo;
            int idpresupuesto;
            PresupuestoDS.ERP_PRESUPUESTORow presupuestoRow;

            // Read-only budgets leave silently, while rental or retal budgets get a message first,
            // so nothing is added to the dataset in either case.
            if ( ( soloLectura || es_alquiler )  || retal )
            {
                if (!soloLectura)
                    MessageBox.Show("Módulo No Implementado para Módulo ALQUILER NI MÓDULO RETAL");
                return false;
            }


            // serie_id holds the budget id, and it is used later only to build the "historial-"
            // tag on each product line.
            serie_id = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
            //datos
            cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo == presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_CodCliente);
            cliente.Query.Load();

            // Chapter ordinal obtained for level zero of this budget; the new chapter is placed
            // one after it.
            numero_capitulo = CapitulosCN.Obtener_Orden_Nivel_Cero(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

            idpresupuesto = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
            presupuestoRow = presupuestoDS.ERP_PRESUPUESTO[0];

            ErpCombinacion combinacion = new ErpCombinacion();

            // The combination is identified by the first line's CombinacionFk, with null becoming
            // 0. This early return happens before the progress thread starts, so there is nothing
            // to stop.
            if (!combinacion.LoadByPrimaryKey(Lineas_Porta[0].CombinacionFk.GetValueOrDefault()))
                return false;


            // The progress form is created on the helper's loading thread. Both the success path
            // and the catch call FinalizarHilo(5000) to close it.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() =>
            {
                Form barra = new galriVik.Genericas.frmBarraProgreso("Insertando Líneas de la Combinación.");
                return barra;
            });



            string AlmacenVenta = SeriesCN.Devuelve_Almacen_Venta(presupuestoRow.presupuesto_Serie, UsuarioData.Almacen);



            //ponemos las líneas de la combinación
            PresupuestoDS.ERP_PRESUPUESTO_LINEASRow line_combinacion;
            // Header row that groups the combination's products; it carries the combination
            // description and zero amounts.
            line_combinacion = presupuestoDS.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
            line_combinacion.PresLinea_presupuesto_fk = presupuestoRow.presupuesto_Id;
            line_combinacion.PresLinea_CodAlmacen = AlmacenVenta;
            line_combinacion.PresLinea_AlmacenNombre = AlmacenCN.AlmacenToString(AlmacenVenta);
            line_combinacion.PresLinea_LoteProducto = "";
            line_combinacion.PresLinea_ProdtallaColor = false;
            line_combinacion.presLinea_TipoProducto = "M";
            line_combinacion.preslinea_capitulo = "";
            line_combinacion.preslinea_oferta = false;
            line_combinacion.PresLinea_Modulo = false;
            line_combinacion.PresLinea_CodTarifa = "";



            // The chapter product code marks this row as a chapter line; its product type replaces
            // the default "M" only if that product is found.
            line_combinacion.PresLinea_CodArticulo = EmpresaData.CODIGOCAPITULO;



            ErpProducto productoCapitulo = new ErpProducto();
            productoCapitulo.Query.Where(productoCapitulo.Query.ProductoCodigo == line_combinacion.PresLinea_CodArticulo);
            if (productoCapitulo.Query.Load())
            {
                line_combinacion.presLinea_TipoProducto = productoCapitulo.ProductoCodTipo;
            }

            line_combinacion.preslinea_capitulo = "";
            line_combinacion.preslinea_oferta = false;
            line_combinacion.PresLinea_Modulo = false;
            line_combinacion.PresLinea_CodTarifa = "";

            line_combinacion.preslinea_prodDescripcion = combinacion.CombinacionDescripcion;
            line_combinacion.PresLinea_Cantidad = 0;
            line_combinacion.PresLinea_Precio = 0;
            line_combinacion.PresLinea_PrecioIva = 0;
            line_combinacion.PresLinea_DctoLineal = 0;
            line_combinacion.PresLinea_PorcDto = 0;
            line_combinacion.PresLinea_PorcIVA = 0;
            line_combinacion.PresLinea_CuotaIva = 0;
            line_combinacion.PresLinea_CuotaIvaTotal = 0;
            line_combinacion.PresLinea_TotalIva = 0;
            line_combinacion.preslinea_costo = 0;

            // Recalculated with all amounts at zero, so the header adds nothing to the totals
            // before it is added to the table.
            line_combinacion.RecalculaLinea(false, false, 0);

            presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(line_combinacion);

            // lineasInsertadas keeps the row objects added in the loop.
            // listaIdsACalcularCaracteristicas later keeps only their ids, because the table is
            // reloaded before repricing.
            List<PresupuestoDS.ERP_PRESUPUESTO_LINEASRow> lineasInsertadas = new List<PresupuestoDS.ERP_PRESUPUESTO_LINEASRow>();
            List<int> listaIdsACalcularCaracteristicas = new List<int>();


            try
            {

                foreach (ErpVistaProductoCombinacion producto_item_cb in Lineas_Porta)
                {
                    // A null or zero quantity gives 0 and the product is skipped, so a combination
                    // with quantities 2, null and 1 yields two product rows.
                    if (producto_item_cb.Cantidad.GetValueOrDefault() == 0)
                        continue;
                    PresupuestoDS.ERP_PRESUPUESTO_LINEASRow line_item_cb;
                    line_item_cb = presupuestoDS.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
                    line_item_cb.PresLinea_presupuesto_fk = idpresupuesto;
                    line_item_cb.PresLinea_CodAlmacen = SeriesCN.Devuelve_Almacen_Venta(presupuestoRow.presupuesto_Serie, UsuarioData.Almacen);
                    line_item_cb.PresLinea_AlmacenNombre = AlmacenCN.AlmacenToString(SeriesCN.Devuelve_Almacen_Venta(presupuestoRow.presupuesto_Serie, UsuarioData.Almacen));
                    line_item_cb.PresLinea_LoteProducto = "";
                    line_item_cb.PresLinea_ProdtallaColor = false;
                    line_item_cb.presLinea_TipoProducto = "M";
                    line_item_cb.preslinea_capitulo = "";
                    line_item_cb.preslinea_oferta = false;
                    line_item_cb.PresLinea_Modulo = false;
                    line_item_cb.PresLinea_CodTarifa = "";



                    // The product is looked up by code; if it is not found, the description and
                    // prices come from an empty ErpProducto and the type stays "M".
                    line_item_cb.PresLinea_CodArticulo = producto_item_cb.ProductoCodigo;




                    ErpProducto producto = new ErpProducto();
                    producto.Query.Where(producto.Query.ProductoCodigo == line_item_cb.PresLinea_CodArticulo);
                    if (producto.Query.Load())
                    {
                        line_item_cb.presLinea_TipoProducto = producto.ProductoCodTipo;
                    }

                    line_item_cb.preslinea_prodDescripcion = producto.ProductoDescripcion;
                    line_item_cb.PresLinea_Cantidad = producto_item_cb.Cantidad.GetValueOrDefault();

                    // Only one price field is filled: the IVA-inclusive sale price when prices
                    // include IVA, otherwise the price without IVA.
                    if (KeyData.Iva_Inc_Precios)
                    {

                        line_item_cb.PresLinea_PrecioIva = producto.ProductoPrecioVenta1.GetValueOrDefault();

                    }
                    else
                    {
                        line_item_cb.PresLinea_Precio = producto.ProductoPrecioVenta1SinIva.GetValueOrDefault();

                    }
                    line_item_cb.PresLinea_DctoLineal = 0;

                    line_item_cb.PresLinea_PorcDto = 0;


                    int delegacion = 0;
                    // An empty delegation box means delegation 0. Text that Int32.Parse cannot
                    // read throws, and the catch below shows the message and returns false.
                    if (internodelega.Text != "") delegacion = System.Int32.Parse(internodelega.Text);
                    // IVA is forced to 0 when the client or delegation is flagged as without IVA,
                    // or when the budget's series is hidden; otherwise the product's sale IVA
                    // percentage applies.
                    if (ClienteCN.Cliente_o_Delegacion_Sin_Iva(cliente.ClienteId.GetValueOrDefault(), delegacion) || SeriesCN.EsSerieOculta(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie))
                        line_item_cb.PresLinea_PorcIVA = 0;
                    else line_item_cb.PresLinea_PorcIVA = producto.ProductoPorcIvaVenta.GetValueOrDefault();
                    // Tags the line with the budget id, for example "historial-120" for budget
                    // 120.
                    line_item_cb.PresLinea_ProdCaracteristica2Nombre = "historial-" + serie_id.ToString();

                    // Cost comes from the average-price type for the line's warehouse, except for
                    // the generic "varios" code, which costs 0.
                    if (line_item_cb.PresLinea_CodArticulo != EmpresaData.CODIGOVARIOS)
                        line_item_cb.preslinea_costo = ProductoCN.Devuelve_Tipo_Precio(line_item_cb.PresLinea_CodArticulo, line_item_cb.PresLinea_CodAlmacen, Enumerados.TiposPrecioMvto.Medio, "");


                    else line_item_cb.preslinea_costo = 0;

                    line_item_cb.RecalculaLinea(false, false, 0);

                    presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(line_item_cb);

                    lineasInsertadas.Add(line_item_cb);



                }
                //estandarizamos el capitulo
                TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);

                // The header's id is read only after ActualizarDatos, and that row is then
                // reloaded through the business-object layer to set its chapter fields.
                int ID = line_combinacion.PresLinea_Id;
                ErpPresupuestoLineas lineaPorta = new ErpPresupuestoLineas();

                lineaPorta.LoadByPrimaryKey(ID);
                // For example, a level-zero ordinal of 3 puts the new chapter at 4;
                // numero_capitulo is then set to 1 for the history fill below.
                lineaPorta.PresLineaOrdenCapitulo = numero_capitulo + 1;
                numero_capitulo = 1;
                lineaPorta.PreslineaEsCapitulo = true;
                // Rental units are copied from the line quantity, which was set to 0 for the
                // header.
                lineaPorta.PresLineaUndesAlquiler = lineaPorta.PresLineaCantidad;

                lineaPorta.PresLineaCodTarifa = "";
                lineaPorta.PresLineaCostoMedio = 0;
                // Stored as text with a comma decimal separator.
                lineaPorta.PresLineaDescAnidados = "0,00";

                lineaPorta.Save();
                idpresupuesto = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
                // The budget id is read again from the dataset before it is passed with the
                // chapter line id.
                PresupuestoCN.Rellena_Nuevos_Datos_Desde_Historial(idpresupuesto, numero_capitulo, lineaPorta.PresLineaId.GetValueOrDefault());



                if (lineasInsertadas.Count >= 0)
                {
                    foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow item in lineasInsertadas)
                    {
                        // Ids are captured from the rows added in the loop, so they can be matched
                        // in the fresh rows that CargarLineasPresupuesto builds.
                        listaIdsACalcularCaracteristicas.Add(item.PresLinea_Id);
                    }
                }

                TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                // Only inserted lines are repriced, and only when Caracteristica2 is null or "1".
                // Ordinary products get rate and discount; the "varios" code gets discount only;
                // chapter lines get neither.
                foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow item in presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                {
                    if (listaIdsACalcularCaracteristicas.Contains(item.PresLinea_Id))
                    {
                        if (item.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && item.PresLinea_CodArticulo != EmpresaData.CODIGOVARIOS && (item.IsPresLinea_Caracteristica2Null() || item.PresLinea_Caracteristica2 == "1"))
                        {

                            RecalculaLineaTarifaDescuento(item);
                        }
                        else
                        {

                            if (item.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && (item.IsPresLinea_Caracteristica2Null() || item.PresLinea_Caracteristica2 == "1"))
                                RecalculaLineaDescuento(item);
                        }
                    }
                }

                // Order after repricing: set budget prices, pass the dataset through
                // ActualizarDatos again, fill rate data, save business data, set average profit,
                // recalculate chapters, then reload the lines.
                EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);

                TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);

                TiendaNegocio.PresupuestoCN.Rellena_Nuevos_Datos_Desde_Tarifas(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                EstableceBeneficioMedio(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                RecalculaCapitulos(-1);

                TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);


                // Rebinds the grid to the rows just reloaded into the lines table.
                eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);


                hilo.FinalizarHilo(5000);

                return true;
            }
            catch (Exception ex)
            {
                hilo.FinalizarHilo(5000);
                // Lets pending window messages run after the progress thread is stopped and before
                // the modal error box appears.
                Application.DoEvents();
                MessageBox.Show("error inexperado:" + ex.Message);
                return false;
            }
        }
        #endregion
        /// <summary>
        /// Checks run in order: form validation, agent, series and client, each stopping with its
        /// own message. The combination dialogs open only after all of them pass.
        /// </summary>
        private void btncombinacion_Click(object sender, EventArgs e)
        {
            //es el botón añadir combinación


            if (!soloLectura)
            {
                if (!es_alquiler && !retal)
                {
                    if (!Validate())
                        return;

                    if (edtdep.Text.Trim() == "")
                    {
                        MessageBox.Show("No se ha seleccionado ningún agente, seleccione un agente valido");
                        return;
                    }


                    if (presupuesto_SerieTextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Serie no valida");
                        return;
                    }
                    if (presupuesto_CodClienteTextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Cliente no valido");
                        return;
                    }

                    galriVik.Productos.FrmListaCombinacion VentanaCombinaciones = new galriVik.Productos.FrmListaCombinacion();
                    if (VentanaCombinaciones.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The second dialog receives the combination chosen in the first and
                        // returns the lines to insert in lineas.
                        galriVik.Productos.FrmAplicaCombinacion VentanaAplicaCombinaciones = new galriVik.Productos.FrmAplicaCombinacion(VentanaCombinaciones.selecionado);

                        if (VentanaAplicaCombinaciones.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {


                            bool NUEVOOK =
                                inserta_lineas_combinacion(VentanaAplicaCombinaciones.lineas);


                            // A new budget is saved without closing the form only when the insert
                            // succeeded. In every other case recalcula_obra is set, including when
                            // the insert failed.
                            if (bNuevo && NUEVOOK)
                            {
                                bGuardar_sin_salir();
                            }

                            else recalcula_obra = true;

                        }

                        // The inner dialog is disposed only in the branch that created it, and the
                        // list dialog is disposed after it.
                        VentanaAplicaCombinaciones.Dispose();
                    }
                    VentanaCombinaciones.Dispose();
                }
                else
                    MessageBox.Show("Imposible realizar la operación sobre serie alquiler o retal ");
            }
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Checks whether the tab page belongs to the control, not whether it is selected, so
            // the note box is coloured on any tab change.
            if (tabControl1.Contains(tabPageNota))
            {
                textNotaInterna.BackColor = System.Drawing.Color.PeachPuff;
            }
        }

        private void eliminarLíneasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> list_idlinea = new List<int>();

            // Gathers the id of each selected node together with all its descendant ids from
            // CapitulosCN.devuelve_hijos. Both checks against list_idlinea keep any id from being
            // listed twice, even when a parent and its child are both selected.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode Nodo in treeList1.GetNodeList())
            {
                if (Nodo.Selected)
                {
                    List<int> list_hijos = new List<int>();
                    if (!list_idlinea.Contains((int)Nodo.GetValue(colidlinea)))
                    {
                        list_idlinea.Add((int)Nodo.GetValue(colidlinea));
                        list_hijos = CapitulosCN.devuelve_hijos(0, (int)Nodo.GetValue(colidlinea));
                        foreach (int i in list_hijos)
                        {
                            if (!list_idlinea.Contains(i))
                            {
                                list_idlinea.Add(i);
                            }
                        }
                    }
                }

            }

            //miramos so tiene vencimientos
            bool tienesvtos = false;

            // Stops at the first line that has a linked due-date service record; a single match is
            // enough to block the action.
            foreach (int item in list_idlinea)
            {
                ErpVencimientosServiciosCollection puntos_porta = new ErpVencimientosServiciosCollection();
                puntos_porta.Query.Where(puntos_porta.Query.LineaPreFk == item);
                if (puntos_porta.Query.Load())
                {
                    tienesvtos = true;
                    break;
                }
            }
            if (tienesvtos)
            {
                MessageBox.Show("No se pueden eliminar las líneas seleccionadas porque tienen vencimientos asociados");
                return;
            }

        }

        /// <summary>
        /// Standard disposal: managed components are released only when disposing is true, then the
        /// base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
   }
}
