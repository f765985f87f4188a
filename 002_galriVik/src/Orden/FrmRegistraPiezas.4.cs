/*
 * Configures a piece-registration form and saves its result. establece_fijos shows one to three
 * measure fields for a product, marks the one without a fixed value as "MV" (variable) and folds
 * the fixed values into the multiplicador field. The save handler then checks the consumed pieces
 * against warehouse stock and, for package-managed products, against per-package availability. It
 * turns the consumption into a quantity for the linked order line and, where there is no order
 * link, the delivery-note line. Any failed check shows a message and returns before anything is
 * written; only a full pass sets DialogResult to OK.
 */
using BusinessObjects;
using ControlFormulario;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using TiendaDatos;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using TiendaNegocio;
using DevExpress.XtraReports.UI;
using TiendaComun;
using TiendaDatos.AlbaranClienteDSTableAdapters;
using DevExpress.XtraEditors.Repository;
using System.Resources;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Windows;

namespace galriVik.Orden
{
    public partial class FrmRegistraPiezas : FormBase
    {

        /// <summary>
        /// Lays out the measure inputs for a product with 0 to 3 dimensions; d must hold at least
        /// as many entries as dimensions, since entries are read by index up to dimensions minus
        /// one.
        /// </summary>
        void establece_fijos(int dimensiones, ErpMedidaDetalleCollection d, ErpProducto prod)
        {
            switch (dimensiones)
            {
                // No dimensions: all three fixed edits get "0" and their visibility is left as it
                // was.
                case 0:
                    editfija1.Text = "0";
                    editfija2.Text = "0";
                    editfija3.Text = "0";
                    break;
                case 1:
                    labelprimeramadera.Visible = true;
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija1.Text = "MV";
                    // The one-dimension case resets multiplicador to 1; with a single measure it
                    // is always the variable one, so no fixed value is multiplied in.
                    multiplicador = 1;

                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;

                    colvariable.Caption= d[0].MedidadetalleDescripcion;
                    colvariableseleccion.Caption = d[0].MedidadetalleDescripcion;
                    colvariableconsumo.Caption = d[0].MedidadetalleDescripcion;

                    labelcv = d[0].MedidadetalleDescripcion;
                    editfija2.Text = "0";
                    editfija3.Text = "0";
                    labelsegundamadera.Visible = false;
                    editfija2.Visible = false;
                    labelmm2.Visible = false;
                    labelterceramadera.Visible = false;
                    editfija3.Visible = false;
                    labelmm3.Visible = false;
                    break;
                case 2:
                    labelprimeramadera.Visible = true;
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    labelsegundamadera.Visible = true;
                    labelsegundamadera.Text = d[1].MedidadetalleDescripcion;

                    editfija3.Text = "0";
                    labelterceramadera.Visible = false;
                    editfija3.Visible = false;
                    labelmm3.Visible = false;
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija2.Visible = true;
                    labelmm2.Visible = true;
                    // A nonzero ProductoMin1 is a fixed measure: it is shown with one decimal
                    // ("n1") and its value / 1000 is multiplied into multiplicador. A zero or null
                    // value makes this the variable measure instead.
                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    {
                        multiplicador *= prod.ProductoMin1.GetValueOrDefault() / 1000;
                        editfija1.Text = prod.ProductoMin1.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija1.Text = "MV";
                        // labelcv and the three grid column captions take the name of the variable
                        // measure. When more than one measure is zero, the later branch overwrites
                        // these, so the last zero measure wins.
                        labelcv = d[0].MedidadetalleDescripcion;

                        colvariable.Caption = d[0].MedidadetalleDescripcion;
                        colvariableseleccion.Caption = d[0].MedidadetalleDescripcion;
                        colvariableconsumo.Caption = d[0].MedidadetalleDescripcion;
                    }

                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    {
                        multiplicador *= prod.ProductoMin2.GetValueOrDefault() / 1000;
                        editfija2.Text = prod.ProductoMin2.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija2.Text = "MV";
                        labelcv = d[1].MedidadetalleDescripcion;
                        colvariable.Caption = d[1].MedidadetalleDescripcion;
                        colvariableseleccion.Caption = d[1].MedidadetalleDescripcion;
                        colvariableconsumo.Caption = d[1].MedidadetalleDescripcion;
                    }
                    break;
                // Same rule as the two-dimension case, extended to a third measure; for example,
                // ProductoMin1 = 0 with the others nonzero leaves the first field as "MV" and
                // multiplies the other two into multiplicador.
                case 3:
                    labelprimeramadera.Visible = true;
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    labelsegundamadera.Visible = true;
                    labelsegundamadera.Text = d[1].MedidadetalleDescripcion;
                    labelterceramadera.Visible = true;
                    labelterceramadera.Text = d[2].MedidadetalleDescripcion;
                    editfija3.Visible = true;
                    labelmm3.Visible = true;
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija2.Visible = true;
                    labelmm2.Visible = true;
                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    {
                        multiplicador *= prod.ProductoMin1.GetValueOrDefault() / 1000;
                        editfija1.Text =prod.ProductoMin1.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija1.Text = "MV";
                        labelcv = d[0].MedidadetalleDescripcion;
                        colvariable.Caption = d[0].MedidadetalleDescripcion;
                        colvariableseleccion.Caption = d[0].MedidadetalleDescripcion;
                        colvariableconsumo.Caption = d[0].MedidadetalleDescripcion;
                    }
                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    {
                        multiplicador *= prod.ProductoMin2.GetValueOrDefault() / 1000;
                        editfija2.Text =prod.ProductoMin2.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija2.Text = "MV";
                        labelcv = d[1].MedidadetalleDescripcion;
                        colvariable.Caption = d[1].MedidadetalleDescripcion;
                        colvariableseleccion.Caption = d[1].MedidadetalleDescripcion;
                        colvariableconsumo.Caption = d[1].MedidadetalleDescripcion;
                    }
                    if (prod.ProductoMin3.GetValueOrDefault() != 0)
                    {
                        multiplicador *= prod.ProductoMin3.GetValueOrDefault() / 1000;
                        editfija3.Text = prod.ProductoMin3.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija3.Text = "MV";
                        labelcv = d[2].MedidadetalleDescripcion;
                        colvariable.Caption = d[2].MedidadetalleDescripcion;
                        colvariableseleccion.Caption = d[2].MedidadetalleDescripcion;
                        colvariableconsumo.Caption = d[2].MedidadetalleDescripcion;
                    }
                    break;

            }

        }

        void recarga()
        {
            recalcula();
        }

        private bool recalcula()
        {
            bool ok = true;

            return ok;

        }
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Save handler. Each check returns early and leaves the form open, so the order and
        /// delivery-note lines are only changed when every check passes.
        /// </summary>
        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
                return;



            // In mode 1 or a finished order, saving needs at least one consumed piece.
            if (modo == 1 || modo_finalizada)
            {
                if (consumo.Count == 0)
                {
                    mbox.msgbox("No Existen Piezas Seleccionadas, Operación Cancelada", false);
                    return;
                }
                
            }



            // These reloads run before the loop below reads erpVistaSeleccionPiezasCollection1.
            recarga_almacen();
            recarga_documento();

            foreach (ErpVistaSeleccionPiezas d in erpVistaSeleccionPiezasCollection1)
            {
                // A selected row flagged SinStock blocks the save unless its Piezas is negative;
                // rows with negative Piezas are exempt from this check.
                if (d.SinStock == 1 && !(d.Piezas < 0))
                {
                    mbox.msgbox("Existen Piezas Seleccionadas que no tienen Disponibilidad en el Almacen, Reinicie la Operación", false);
                    return;
                }
            }
            ErpProducto producto = new ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo.Equal(codigo_art));
            // Package checks apply only when the article code loads a product and that product has
            // ProductoGestionPaquete set.
            if (producto.Query.Load() && producto.ProductoGestionPaquete.GetValueOrDefault() == true)
            {
                if (modo == 1 || modo_finalizada)
                {

                    // Groups consumption by piece measure, then by package, where -1 stands for no
                    // package. For example, rows (2000, package 7, 3), (2000, package 7, 2) and
                    // (2000, no package, 1) give {2000: {7: 5, -1: 1}}.
                    Dictionary<int, Dictionary<int, int>> medidaypaqdic = new Dictionary<int, Dictionary<int, int>>();
                    foreach (ErpConsumoSubOrden c in consumo)
                    {
                        // Rows with negative Cantidad are left out of the totals, so they never
                        // trigger a package check.
                        if (c.Cantidad >= 0)
                        {
                            if (!medidaypaqdic.ContainsKey(c.MedidaPieza.GetValueOrDefault()))
                            {
                                Dictionary<int, int> paqcant = new Dictionary<int, int>();
                                if (c.PaqueteFk.HasValue)
                                    paqcant.Add(c.PaqueteFk.GetValueOrDefault(), c.Cantidad.GetValueOrDefault());
                                else
                                    paqcant.Add(-1, c.Cantidad.GetValueOrDefault());
                                medidaypaqdic.Add(c.MedidaPieza.GetValueOrDefault(), paqcant);
                            }
                            else
                            {

                                int paquete = -1;
                                if (c.PaqueteFk.HasValue)
                                    paquete = c.PaqueteFk.GetValueOrDefault();

                                if (!medidaypaqdic[c.MedidaPieza.GetValueOrDefault()].ContainsKey(paquete))
                                {
                                    medidaypaqdic[c.MedidaPieza.GetValueOrDefault()].Add(paquete, c.Cantidad.GetValueOrDefault());
                                }
                                else
                                {
                                    medidaypaqdic[c.MedidaPieza.GetValueOrDefault()][paquete] = medidaypaqdic[c.MedidaPieza.GetValueOrDefault()][paquete] + c.Cantidad.GetValueOrDefault();
                                }
                            }
                        }
                    }

                    foreach (KeyValuePair<int, Dictionary<int, int>> d in medidaypaqdic)
                    {
                        int medida = d.Key;
                        foreach (KeyValuePair<int, int> p in d.Value)
                        {
                            

                            // Pieces with no package must be covered by open stock for that
                            // measure. The load is called with -1 as the package and compares only
                            // the first returned row's Disponible.
                            if (p.Key == -1)
                            {
                                ErpVistaAlmacenPiezasPaquetesCollection listacargar = new ErpVistaAlmacenPiezasPaquetesCollection();
                                if (listacargar.CustomCargarAlmacenPaquete(codigo_almacen, codigo_art, medida, suborden.IdSuborden.GetValueOrDefault(), -1))
                                {

                                    // Fails when the summed quantity is larger than the
                                    // availability; an equal amount passes.
                                    if (p.Value > listacargar[0].Disponible)
                                    {
                                        mbox.msgbox("No Existen Paquetes abiertos para cubrir la cantidad de la medida:  " + medida.ToString()+ ".Deberás abrir un paquete cerrado. Operación Cancelada", false);
                                        return;
                                    }
                                }
                                else
                                {

                                    mbox.msgbox("No Existen Paquetes abiertos para cubrir la cantidad de la medida:  " + medida.ToString() + ".Deberás abrir un paquete cerrado. Operación Cancelada", false);
                                    return;
                                }

                            }
                            else
                            {
                                // Pieces tied to a specific package must fit within that package's
                                // availability. A failed load is treated the same as too little
                                // stock.
                                ErpVistaAlmacenPiezasPaquetesCollection listacargar = new ErpVistaAlmacenPiezasPaquetesCollection();
                                if (listacargar.CustomCargarAlmacenPaquete(codigo_almacen, codigo_art, medida, suborden.IdSuborden.GetValueOrDefault(), p.Key))
                                {

                                    if (p.Value > listacargar[0].Disponible)
                                    {
                                        mbox.msgbox("Existen Piezas Consumidas  para la medida "+medida.ToString()+" cuyo paquete asignado, "+p.Key+", No Tiene Disponibilidad en el almacén, Operación Cancelada", false);
                                        return;
                                    }
                                }
                                else
                                {
                                    mbox.msgbox("Existen Piezas Consumidas  para la medida " + medida.ToString() + " cuyo paquete asignado, " + p.Key + ", No Tiene Disponibilidad en el almacén, Operación Cancelada", false);
                                    return;
                                }

                            }
                        }
                    }
                }
            }



            // This local multiplicador comes from OrdenCN for the article and is used for every
            // calculation below, in place of the form field set by establece_fijos.
            decimal multiplicador = OrdenCN.establece_Multiplicador(codigo_art);
            int medida_total = suborden.Cantidad.GetValueOrDefault() * suborden.Medida.GetValueOrDefault();
            decimal mult_real = 0, mult_datos = 0;

            // Accumulates two totals per consumption row: mult_real and mult_datos. Each row adds
            // Cantidad times (length in mm / 1000 × multiplicador), with the factor rounded to 4
            // decimals, away from zero.
            foreach (ErpConsumoSubOrden d in consumo)
            {
                decimal _multiplicador=1;
                // For TipoSobrante 2 the leftover is excluded from mult_real. Example with
                // ConsumoPieza 2500, SobrantePieza 100, multiplicador 1.2 and Cantidad 4: type 2
                // gives 2.5 × 1.2 = 3.0000, so 12.0; any other type gives 2.6 × 1.2 = 3.1200, so
                // 12.48.
                if (d.TipoSobrante == 2)
                {
                    _multiplicador = Math.Round((decimal)d.ConsumoPieza.GetValueOrDefault() / 1000 * multiplicador,4, MidpointRounding.AwayFromZero) ;
                    
                }
                else {
                    _multiplicador = Math.Round(((decimal)d.ConsumoPieza.GetValueOrDefault() + (decimal)d.SobrantePieza.GetValueOrDefault()) / 1000 * multiplicador, 4, MidpointRounding.AwayFromZero);
                   
                }


                mult_real += (decimal)d.Cantidad.GetValueOrDefault()*_multiplicador;

                // mult_datos, the total billed to the documents, starts from consumption only. It
                // adds the leftover back unless the type is 2, and also for type 2 when
                // SeCobraAlmacen is true. In the example above, type 2 with SeCobraAlmacen true
                // adds 12.48 rather than 12.0.
                _multiplicador = Math.Round((decimal)d.ConsumoPieza.GetValueOrDefault() / 1000 * multiplicador, 4, MidpointRounding.AwayFromZero);

                if (d.TipoSobrante != 2 || d.SeCobraAlmacen.GetValueOrDefault())
                {
                    _multiplicador = Math.Round(((decimal)d.ConsumoPieza.GetValueOrDefault() + (decimal)d.SobrantePieza.GetValueOrDefault()) / 1000 * multiplicador, 4, MidpointRounding.AwayFromZero);

                }

                mult_datos += (decimal)d.Cantidad.GetValueOrDefault() * _multiplicador;

            }



           

            if (linea_ped != null)
            {

               
                decimal unidad_calculo_ped = 0;

                // With no billable consumption, the order quantity falls back to the summed
                // requested pieces (quantity × measure / 1000 × multiplicador). If there are no
                // requests, it uses the suborder's measure × quantity instead.
                if (mult_datos == 0)
                {
                    if (solicitudes.Count > 0)
                    {
                        foreach (ErpPiezasSolicitud sol in solicitudes)
                        {
                            mult_datos += (decimal)sol.SolicitudCantidad.GetValueOrDefault() * Math.Round((decimal)sol.SolicitudMedida.GetValueOrDefault()/1000* multiplicador, 4, MidpointRounding.AwayFromZero);
                           
                        }
                        // The request sum is added into mult_datos itself, so the delivery-note
                        // calculation below also sees that value rather than zero.
                        unidad_calculo_ped = mult_datos;
                    }
                    else
                    {
                        unidad_calculo_ped = suborden.Medida.GetValueOrDefault() * suborden.Cantidad.GetValueOrDefault() / 1000 * multiplicador;
                    }
                }
                else
                    unidad_calculo_ped = mult_datos;

                // In metal mode the computed units go through
                // OrdenCN.establece_Multiplicador_metal before being stored.
                if (DBHelperBusiness.metal)
                {
                    unidad_calculo_ped = TiendaNegocio.OrdenCN.establece_Multiplicador_metal(codigo_art, unidad_calculo_ped);
                }

                // Stored rounded to 4 decimals, away from zero, matching the per-row factor
                // rounding.
                linea_ped.PedCliLinea_Cantidad = Math.Round(unidad_calculo_ped,4,MidpointRounding.AwayFromZero);

            }
            if (linea_alb != null)
            {
                // A delivery-note line linked to an order line is left unchanged here; only
                // unlinked lines get a quantity.
                if (linea_alb.IsAlbCliLinea_PedidoLinea_IdNull())
                {

                    decimal unidad_calculo_alb = 0;

                    // The fallback is the suborder measure × quantity; the request sum is not used
                    // here, unless the order branch above already added it into mult_datos.
                    if (mult_datos == 0)
                        unidad_calculo_alb = suborden.Medida.GetValueOrDefault() * suborden.Cantidad.GetValueOrDefault() / 1000 * multiplicador;
                    else
                        unidad_calculo_alb = mult_datos;

                    if (DBHelperBusiness.metal)
                    {
                        unidad_calculo_alb = TiendaNegocio.OrdenCN.establece_Multiplicador_metal(codigo_art, unidad_calculo_alb);
                    }

                    linea_alb.AlbCliLinea_Cantidad = Math.Round(unidad_calculo_alb,4,MidpointRounding.AwayFromZero);

                }



            }




            // Setting DialogResult ends a modally shown form with OK, which is reached only after
            // every check above has passed.
            DialogResult = DialogResult.OK;
        }





        /// <summary>
        /// Closes without setting DialogResult, so the caller receives no OK and nothing above is
        /// written.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

  private void btnanadir_Click()
        {

           

        }

    }
}
