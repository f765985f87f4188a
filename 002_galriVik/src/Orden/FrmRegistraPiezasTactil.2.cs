/*
 * Copies a work order, a sub-order, its consumption lines and each consumption's detail rows into
 * the form's own objects. It then loads three grids. The first is warehouse stock for the article
 * and warehouse taken from the sub-order's order line. The second groups the selected pieces by
 * measure and flags any without enough stock, and the third lists piece requests.
 * recarga_seleccionadas reads rows from bindingSourceAlmacen, so its stock flags reflect whatever
 * recarga_almacen last loaded. recarga_solicitud also switches which tab page is shown first,
 * depending on whether any requests exist.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using TiendaComun;
using BusinessObjects;

namespace galriVik.Orden
{
    public partial class FrmRegistraPiezasTactil : FormBase
    {
        /// <summary>
        /// If the order line lookup fails, a message is shown and Close is called, but execution
        /// still continues through the copying below.
        /// </summary>
        public FrmRegistraPiezasTactil(ErpOrdenTrabajo orden_, ErpSubOrdenTrabajo suborden_, ErpConsumoSubOrdenCollection consumo_, Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo_)
        {
            InitializeComponent();
            modo = 3;
            ErpPedidoClienteLineas linea = new ErpPedidoClienteLineas();
            // The article and warehouse codes come from the order line referenced by LineaDocFk,
            // and a null key is passed as 0.
            if (!linea.LoadByPrimaryKey(suborden_.LineaDocFk.GetValueOrDefault()))
            {
                MessageBox.Show("consumo no configurado");
                this.Close();
            }
            // Only the fields listed below are copied into a new ErpOrdenTrabajo instance.
            orden = new ErpOrdenTrabajo();
            orden.Fecha = orden_.Fecha;
            orden.Estado = orden_.Estado;
            orden.IdOrden = orden_.IdOrden;
            orden.Operario = orden_.Operario;
            orden.PrioridadFk = orden_.PrioridadFk;
            orden.SeccionFk = orden_.SeccionFk;
            orden.SubOrdenFk = orden_.SubOrdenFk;

            codigo_art = linea.PedCliLineaCodArticulo;
            codigo_almacen = linea.PedCliLineaCodAlmacen;

            // Only the stop image is registered in Images, under the key "Elimina".
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Img_Acepta = new Bitmap(Resource22.Doble_check__Aceptar___22x22);
            Images.Add("Elimina", Img_Elimina);

            suborden.IdSuborden = suborden_.IdSuborden;
            suborden.LineaDocFk = suborden_.LineaDocFk;
            // A null Medida becomes 0 here.
            suborden.Medida = suborden_.Medida.GetValueOrDefault();
            suborden.MovFk = suborden_.MovFk;
            suborden.Cantidad = suborden_.Cantidad;
            suborden.Tipo = suborden_.Tipo;
            if (consumo_.Count > 0)
            {
                // Each incoming consumption is copied field by field into a new row of consumo,
                // and a null SeCobraAlmacen becomes its default value.
                foreach (ErpConsumoSubOrden consumo_one in consumo_)
                {
                    ErpConsumoSubOrden v_consumo = consumo.AddNew();
                    v_consumo.Cantidad = consumo_one.Cantidad;
                    v_consumo.CodAlmacen = consumo_one.CodAlmacen;
                    v_consumo.CodArticulo = consumo_one.CodArticulo;
                    v_consumo.ConsumoPieza = consumo_one.ConsumoPieza;
                    v_consumo.MedidaPieza = consumo_one.MedidaPieza;
                    v_consumo.PaqueteFk = consumo_one.PaqueteFk;
                    v_consumo.PaqueteNombre = consumo_one.PaqueteNombre;
                    v_consumo.SobrantePieza = consumo_one.SobrantePieza;
                    v_consumo.TipoSobrante = consumo_one.TipoSobrante;
                    v_consumo.SubOrdenFk = consumo_one.SubOrdenFk;
                    v_consumo.SeCobraAlmacen = consumo_one.SeCobraAlmacen.GetValueOrDefault();

                    if (detalle_consumo_.Count > 0)
                    {
                        // Details are looked up with the caller's consumption object as key, but
                        // are stored under the new copy v_consumo. Later lookups in
                        // detalle_consumo must therefore use the copied rows. Consumptions without
                        // an entry get no detail collection.
                        if (detalle_consumo_.ContainsKey(consumo_one))
                        {
                            ErpDetalleConsumoCollection new_detalle = new ErpDetalleConsumoCollection();
                            foreach (ErpDetalleConsumo item in detalle_consumo_[consumo_one])
                            {
                                // Only Cantidad and Medida of each detail row are copied.
                                ErpDetalleConsumo v_detalle = new_detalle.AddNew();
                                v_detalle.Cantidad = item.Cantidad;
                                v_detalle.Medida = item.Medida;
                            }
                            detalle_consumo.Add(v_consumo, new_detalle);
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

        private void recarga_almacen()
        {
            // Reloads stock for the warehouse, the article, the sub-order measure and the
            // sub-order id, where nulls are passed as 0. ResetBindings(false) refreshes values
            // without reloading the schema.
            erpVistaAlmacenPiezasCollection1.QueryReset();
            erpVistaAlmacenPiezasCollection1.CustomCargarAlmacenTotal(codigo_almacen,codigo_art,suborden.Medida.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault());
            bindingSourceAlmacen.ResetBindings(false);
        }

        private void recarga_seleccionadas()
        {
            // Builds a fresh collection on every call, summing quantities per piece measure. For
            // example, consumptions (300, 2), (300, 1) and (450, 4) give rows 300→3 and 450→4. A
            // null measure or quantity counts as 0.
            erpVistaSeleccionPiezasCollection1 = new ErpVistaSeleccionPiezasCollection();
            Dictionary<int, int> v_Dicccionario = new Dictionary<int, int>();
            foreach (ErpConsumoSubOrden consumo_ in consumo)
            {
                if (!v_Dicccionario.ContainsKey(consumo_.MedidaPieza.GetValueOrDefault()))
                {
                    v_Dicccionario.Add(consumo_.MedidaPieza.GetValueOrDefault(), consumo_.Cantidad.GetValueOrDefault());
                }
                else
                {
                    v_Dicccionario[consumo_.MedidaPieza.GetValueOrDefault()] = v_Dicccionario[consumo_.MedidaPieza.GetValueOrDefault()] + consumo_.Cantidad.GetValueOrDefault();
                }
            }

            foreach (KeyValuePair<int,int> item in v_Dicccionario)
            {
                ErpVistaSeleccionPiezas v_pieza = erpVistaSeleccionPiezasCollection1.AddNew();
                v_pieza.Piezas = item.Value;
                v_pieza.Variable = item.Key;
                v_pieza.SinStock = 0;
				//Para no revisar stock si la orden ya esta finalizada
                if (!orden_finalizada)
                {
                    int index_var;
                    // Matches the measure against the Variable column of the loaded stock, and -1
                    // means no stock row exists for that measure.
                    index_var = bindingSourceAlmacen.Find("Variable", item.Key);
                    if (index_var == -1)
                    {
                        v_pieza.SinStock = 1;
                    }
                    else
                    {
                        ErpVistaAlmacenPiezas v_piezas;
                        v_piezas = (ErpVistaAlmacenPiezas)bindingSourceAlmacen[index_var];
                        // A piece is flagged when available stock is below the summed need. For
                        // example, needing 3 at measure 300 with Disponible 2 sets SinStock to 1.
                        if (v_piezas.Disponible.GetValueOrDefault() < item.Value)
                        {
                            v_pieza.SinStock = 1;
                        }
                    }
                }
            }
            bindingSourceSeleccionadas.DataSource=erpVistaSeleccionPiezasCollection1;
            bindingSourceSeleccionadas.ResetBindings(false);
        }

        private void recarga_solicitud()
        {
            // Rebuilds the grid's collection from solicitudes, copying only quantity and measure.
            erpPiezasSolicitudCollection1 = new ErpPiezasSolicitudCollection();
            foreach (ErpPiezasSolicitud item in solicitudes)
            {
                ErpPiezasSolicitud v_solicitud = erpPiezasSolicitudCollection1.AddNew();
                v_solicitud.SolicitudCantidad = item.SolicitudCantidad;
                v_solicitud.SolicitudMedida = item.SolicitudMedida;
            }
            // With requests, tabPage3 takes position 0 in place of tabPage1 and the label is
            // shown, and without requests the reverse happens. The Contains checks let repeated
            // calls run without duplicating or removing a page twice.
            if (solicitudes.Count > 0)
            {
                labelsolicitud.Visible = true;
                if (tabControl1.TabPages.Contains(tabPage1))
                    tabControl1.TabPages.Remove(tabPage1);
                if (!tabControl1.TabPages.Contains(tabPage3))
                    tabControl1.TabPages.Insert(0,tabPage3);
            }
            else
            {
                labelsolicitud.Visible = false;
                if (tabControl1.TabPages.Contains(tabPage3))
                    tabControl1.TabPages.Remove(tabPage3);
                if (!tabControl1.TabPages.Contains(tabPage1))
                    tabControl1.TabPages.Insert(0, tabPage1);
            }
            // The data source is reassigned because the collection object was replaced above.
            bindingSourceSolicitud.DataSource = erpPiezasSolicitudCollection1;
            bindingSourceSolicitud.ResetBindings(false);
        }



    }
}
