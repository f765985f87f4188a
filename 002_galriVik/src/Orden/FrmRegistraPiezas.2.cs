/*
 * Builds the form's own copies of a work order, its sub-order and the sub-order's consumption rows
 * with their details, then refills three grids from them. The constructor fills the form-level
 * fields orden, suborden, consumo and detalle_consumo, and takes the article and warehouse codes
 * from the order line the sub-order points to. recarga_almacen loads stock for that article,
 * warehouse, measure and sub-order. recarga_seleccionadas totals the consumed pieces per measure
 * and flags shortages against the rows already in bindingSourceAlmacen, so the warehouse reload
 * should run before it for the flags to match current stock. recarga_solicitud lists pending piece
 * requests and shows either the request tab or the other tab depending on whether any exist.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;

using BusinessObjects;
using EntitySpaces.DynamicQuery;
using galriVik;

namespace galriVik.Orden
{
    public partial class FrmRegistraPiezas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Copies the order, sub-order and consumption data field by field into the form's own
        /// objects, so later edits in the form act on these copies and not on the objects passed
        /// in.
        /// </summary>
        public FrmRegistraPiezas(ErpOrdenTrabajo orden_, ErpSubOrdenTrabajo suborden_ ,ErpConsumoSubOrdenCollection consumo_ ,Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo_)
        {
            InitializeComponent();
            modo = 3;

            ErpPedidoClienteLineas pedidolinea = new ErpPedidoClienteLineas();

            // A null LineaDocFk becomes 0 here, and a failed load shows the message and closes the
            // form.
            if (!pedidolinea.LoadByPrimaryKey(suborden_.LineaDocFk.GetValueOrDefault()))
            {
                MessageBox.Show("consumo no configurado");
                this.Close();
            }

            // Only the listed order fields are carried over; anything else on orden_ stays at its
            // default in the copy.
            orden = new ErpOrdenTrabajo();

            orden.Fecha = orden_.Fecha;
            orden.Estado = orden_.Estado;
            orden.IdOrden = orden_.IdOrden;
            orden.Operario = orden_.Operario;
            orden.PrioridadFk = orden_.PrioridadFk;
            orden.SeccionFk = orden_.SeccionFk;
            orden.SubOrdenFk = orden_.SubOrdenFk ;


            // These two codes are the filter that recarga_almacen later sends to the stock query.
            codigo_art = pedidolinea.PedCliLineaCodArticulo;
            codigo_almacen = pedidolinea.PedCliLineaCodAlmacen;

            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Img_Acepta = new Bitmap(Resource22.Doble_check__Aceptar___22x22);


            Images.Add("Elimina", Img_Elimina);

            // The suborden field must already hold an instance here, because it is assigned into
            // rather than created; a null Medida is stored as 0.
            suborden.IdSuborden = suborden_.IdSuborden;
            suborden.LineaDocFk= suborden_.LineaDocFk;
            suborden.Medida = suborden_.Medida.GetValueOrDefault();
            suborden.MovFk = suborden_.MovFk;
            suborden.Cantidad = suborden_.Cantidad;
            suborden.Tipo = suborden_.Tipo;



            // Each incoming consumption row becomes a new row in the form's consumo collection
            // through AddNew.
            if (consumo_.Count > 0)
            {
                foreach (ErpConsumoSubOrden consumo_2 in consumo_)
                {
                    ErpConsumoSubOrden consumo_c = consumo.AddNew();
                    consumo_c.Cantidad = consumo_2.Cantidad;
                    consumo_c.CodAlmacen = consumo_2.CodAlmacen;
                    consumo_c.CodArticulo = consumo_2.CodArticulo;
                    consumo_c.ConsumoPieza = consumo_2.ConsumoPieza;
                    consumo_c.MedidaPieza = consumo_2.MedidaPieza;
                    consumo_c.PaqueteFk = consumo_2.PaqueteFk;
                    consumo_c.PaqueteNombre = consumo_2.PaqueteNombre;
                    consumo_c.SobrantePieza = consumo_2.SobrantePieza;
                    consumo_c.TipoSobrante = consumo_2.TipoSobrante;
                    consumo_c.SubOrdenFk = consumo_2.SubOrdenFk;
                    consumo_c.SeCobraAlmacen = consumo_2.SeCobraAlmacen.GetValueOrDefault();

                    if (detalle_consumo_.Count > 0)
                    {
                        // The detail dictionary is keyed by the caller's consumption object, so
                        // the lookup uses consumo_2, and the copied details are stored under the
                        // new row consumo_c; only Cantidad and Medida are carried into each
                        // detail.
                        if (detalle_consumo_.ContainsKey(consumo_2))
                        {
                            ErpDetalleConsumoCollection detalle_consumo_colecion = new ErpDetalleConsumoCollection();

                            foreach (ErpDetalleConsumo detalle in detalle_consumo_[consumo_2])
                            {
                                ErpDetalleConsumo detalle_resultado = detalle_consumo_colecion.AddNew();

                                detalle_resultado.Cantidad = detalle.Cantidad;
                                detalle_resultado.Medida = detalle.Medida;
                            }

                            detalle_consumo.Add(consumo_c, detalle_consumo_colecion);
                        }


                    }

                }

            }
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }
        private void button1_Click(object sender, EventArgs e)
        {
            
           
        }

        #region auxiliares
        /// <summary>
        /// Resets the previous query and reloads stock rows, passing the sub-order measure as a
        /// decimal (null becomes 0). ResetBindings(false) refreshes the bound grid without
        /// signalling a schema change.
        /// </summary>
        private void recarga_almacen()
        {
            erpVistaAlmacenPiezasCollection1.QueryReset();


            erpVistaAlmacenPiezasCollection1.CustomCargarAlmacenTotal(codigo_almacen, codigo_art, (decimal)suborden.Medida.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault());

            bindingSourceAlmacen.ResetBindings(false);

        }

        private void recarga_seleccionadas()
        {

            // A fresh collection is built on every call, which is why the binding source's
            // DataSource is assigned again at the end.
            erpVistaSeleccionPiezasCollection1 = new ErpVistaSeleccionPiezasCollection();

            // Totals piece quantities per measure, with null measures and quantities counted as 0;
            // for example, rows (300, 2), (300, 3) and (500, 1) give {300: 5, 500: 1}.
            Dictionary<int, int> suma_medidas = new Dictionary<int, int>();

            foreach (ErpConsumoSubOrden consumo_2 in consumo)
            {
                if (!suma_medidas.ContainsKey(consumo_2.MedidaPieza.GetValueOrDefault()))
                {
                    suma_medidas.Add(consumo_2.MedidaPieza.GetValueOrDefault(), consumo_2.Cantidad.GetValueOrDefault());
                }
                else
                {
                    suma_medidas[consumo_2.MedidaPieza.GetValueOrDefault()] = suma_medidas[consumo_2.MedidaPieza.GetValueOrDefault()] + consumo_2.Cantidad.GetValueOrDefault();
                }
            }

            foreach (KeyValuePair<int, int> medida_seleccionada in suma_medidas)
            {
                ErpVistaSeleccionPiezas vista_nueva = erpVistaSeleccionPiezasCollection1.AddNew();

                vista_nueva.Piezas = medida_seleccionada.Value;
                vista_nueva.Variable = medida_seleccionada.Key;
                vista_nueva.SinStock = 0;

                // The stock check runs only while the order is not finalized; otherwise every row
                // keeps SinStock = 0.
                if (!orden_finalizada)
                {
                    // Looks for the measure in the warehouse rows; -1 means there is no stock row
                    // for it, so the measure is flagged.
                    int posicion_variable = bindingSourceAlmacen.Find("Variable", medida_seleccionada.Key);


                    if (posicion_variable == -1)
                    {
                        vista_nueva.SinStock = 1;
                    }
                    else
                    {
                        ErpVistaAlmacenPiezas fila_nueva = (ErpVistaAlmacenPiezas)bindingSourceAlmacen[posicion_variable];

                        // Flags a shortage when available stock is below the total; for example,
                        // Disponible 4 against 5 selected pieces gives SinStock = 1.
                        if (fila_nueva.Disponible.GetValueOrDefault() < medida_seleccionada.Value)
                        {
                            vista_nueva.SinStock = 1;
                        }
                    }
                }

            }

            bindingSourceSeleccionadas.DataSource = erpVistaSeleccionPiezasCollection1;
            bindingSourceSeleccionadas.ResetBindings(false);
        }
        /// <summary>
        /// Rebuilds the request grid from solicitudes, copying only the quantity and measure of
        /// each request.
        /// </summary>
        private void recarga_solicitud()
        {

            erpPiezasSolicitudCollection1 = new ErpPiezasSolicitudCollection();

            foreach (ErpPiezasSolicitud solicitud in solicitudes)
            {
                ErpPiezasSolicitud pieza_solicitud = erpPiezasSolicitudCollection1.AddNew();
                pieza_solicitud.SolicitudCantidad = solicitud.SolicitudCantidad;
                pieza_solicitud.SolicitudMedida = solicitud.SolicitudMedida;

            }


            // The Contains checks make repeated calls harmless: with requests, tabPage1 is removed
            // and tabPage3 is put first; without requests, the reverse happens.
            if (solicitudes.Count > 0)
            {
                labelsolicitud.Visible = true;
                if (tabControl1.TabPages.Contains(tabPage1)) tabControl1.TabPages.Remove(tabPage1);
                if (!tabControl1.TabPages.Contains(tabPage3)) tabControl1.TabPages.Insert(0,tabPage3);
                
            }
            else
            {
                labelsolicitud.Visible = false;
                if (tabControl1.TabPages.Contains(tabPage3)) tabControl1.TabPages.Remove(tabPage3);
                if (!tabControl1.TabPages.Contains(tabPage1)) tabControl1.TabPages.Insert(0, tabPage1);

            }


            bindingSourceSolicitud.DataSource = erpPiezasSolicitudCollection1;
            bindingSourceSolicitud.ResetBindings(false);
        }
        #endregion
    }


}
