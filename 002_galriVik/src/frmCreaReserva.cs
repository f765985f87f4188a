/*
 * Creates a rental reservation for one product over a date range. The constructor loads the
 * product, fills in default times, price and series, and derives the quantity as the number of
 * days between the two dates and the total as price times quantity. The Validated handlers keep
 * quantity and total in step as the user edits. Aceptar checks the client and the series, joins
 * each date with its time editor, asks PedClienteCN to generate the rental order, then closes this
 * form and opens that order in its own dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;
using TiendaDatos;

namespace galriVik
{
    namespace Alquiler
    {
        public partial class frmCreaReserva : ControlFormulario.FormBase
        {
            private DateTime fechafin_antes;
            private DateTime fechaini_antes;
            /// <summary>
            /// Loaded by primary key in the constructor; validarProduct may replace it with the
            /// product found by code, and edtprecio falls back to its first sale price.
            /// </summary>
            private ErpProducto product = new ErpProducto();
            

            public frmCreaReserva(int producto, DateTime fechaIni, DateTime fechaFin)
            {
                InitializeComponent();
                // The product is loaded by key only to get its code; validarProduct then
                // normalises that code and reloads the product by it.
                product.LoadByPrimaryKey(producto);
                edtproducto.Text = product.ProductoCodigo;
                validarProduct();
                tedinicio.Text = "12:00:00";
                tedfin.Text = "12:00:00";
                edtfechainicio.EditValue = fechaIni;
                edtfechafin.EditValue = fechaFin;
                edtprecio.EditValue = product.ProductoPrecioVenta1;
                bteserie.Text = SeriesData.SERIEPEDIDOCLI;
                // Works out the starting quantity and total from the dates and price set just
                // above, so it must come after them.
                actualizaDatos();
            }

            private void  actualizaDatos()
            {
                try
                {
                    // Quantity is the whole span in days, e.g. 1 March to 4 March gives 3.
                    edtcantidad.Text = (DateTime.Parse(edtfechafin.Text) - DateTime.Parse(edtfechainicio.Text)).TotalDays.ToString();
                    // Total is price times quantity, e.g. 25.50 × 3 = 76.50.
                    tedimportetotal.Text = ((decimal)edtprecio.EditValue * decimal.Parse(edtcantidad.Text)).ToString();
                       
                }
                catch (System.Exception)
                {

                }
            }

            private void validarProduct()
            {
                edtproducto.Text = galriVik.Genericas.Funciones_Estandar.devuelve_cod_articulo_new(edtproducto.Text, 1);
                // When the code is unknown, the description is cleared but product keeps whatever
                // was loaded before.
                if (ProductoCN.ExisteCodigo(edtproducto.Text))
                {
                    lblartiO.Text = ProductoCN.ProductoToString(edtproducto.Text);
                    product = ProductoCN.Devuelve_Articulo_por_Codigo(edtproducto.Text);
                }
                else
                {
                    lblartiO.Text = "";
                }
            }
            
            private void bSalir_Click(object sender, EventArgs e)
            {
                this.Close();
            }

            private void btnrealiza_Click(object sender, EventArgs e)
            {
                // Validate runs validation for the control being left, so its Validated handler
                // updates quantity or total before they are read below.
                if (!this.Validate()) return;
                if(edtcodcliente.Text.Trim() == "")
                {
                    MessageBox.Show("Debe tener un cliente asignado.");
                    return;
                }
                ErpCliente cliente = new ErpCliente();

                cliente.Query.Where(cliente.Query.ClienteCodigo == edtcodcliente.Text.Trim());
                // An unknown client code gets the same message as an empty one.
                if (!cliente.Query.Load())
                {
                    MessageBox.Show("Debe tener un cliente asignado.");
                    return;
                }

               
                //Obtenemos la serie
                ErpSeries serie = new ErpSeries();
                serie.Query.Where(serie.Query.SerieCodigo == bteserie.Text.Trim());
                if(!serie.Query.Load())
                {
                    MessageBox.Show("Debe tener una serie asignada.");
                    return;
                }

                //Primero ponemos la fecha Inicio
                DateTime horaFechaInicio = DateTime.Now;
                // The start moment is the date plus the hours and minutes of tedinicio, e.g. 2
                // March with 12:00 gives 2 March 12:00; seconds are dropped.
                horaFechaInicio = DateTime.Parse(edtfechainicio.Text);
                horaFechaInicio = horaFechaInicio.AddHours(int.Parse(DateTime.Parse(tedinicio.Text).ToString("HH")));
                DateTime fechaInicioHoras =  horaFechaInicio.AddMinutes(int.Parse(DateTime.Parse(tedinicio.Text).ToString("mm")));
                //Segundo la fechaFin
                horaFechaInicio = DateTime.Parse(edtfechafin.Text);
                horaFechaInicio = horaFechaInicio.AddHours(int.Parse(DateTime.Parse(tedfin.Text).ToString("HH")));
                DateTime fechaFinHoras = horaFechaInicio.AddMinutes(int.Parse(DateTime.Parse(tedfin.Text).ToString("mm")));

                int depart = mainSGI.DependActual;
                // Quantity goes through int.Parse, so its text must be a whole number.
                int idpedido = PedClienteCN.GeneraPedidoAlquiler(bteserie.Text.Trim(), depart, edtcodcliente.Text, edtproducto.Text, (decimal)int.Parse(edtcantidad.Text),
                    decimal.Parse(edtprecio.Text), fechaInicioHoras, fechaFinHoras);
                // A positive id means the order was created and can be reloaded.
                if (idpedido > 0)
                {
                    PedClienteDS pedclientedatos = new PedClienteDS();
                    PedClienteCN.CargarPedido(pedclientedatos, idpedido, true);
                    PedClienteDS.ERP_PEDIDO_CLIENTERow filarow = pedclientedatos.ERP_PEDIDO_CLIENTE[0];
                    // Marks the loaded order row with the current user before it is handed to the
                    // order form.
                    filarow.pedidoCliente_userMod = EmpresaData.Usuario;
                    galriVik.PedCliente.frmDatosPedido formPedido = new PedCliente.frmDatosPedido(filarow);
                    // This form closes first, then the order dialog is shown modally and disposed
                    // once it returns.
                    this.Close();
                    formPedido.ShowDialog();
                    formPedido.Dispose();

                }
                else
                {
                    MessageBox.Show("Error inesperado al generar la reserva.");
                }

            }

            private void edtfechainicio_Validated(object sender, EventArgs e)
            {
                if(edtfechainicio.Text != null && edtfechainicio.Text != "")
                {
                    // Only the calendar days are compared, so a start on the same day as the end
                    // is rejected whatever the times.
                    if(DateTime.Parse(edtfechainicio.Text).Date >= DateTime.Parse(edtfechafin.Text).Date)
                    {
                        MessageBox.Show("La fecha inicio no puede ser mayor o igual a la fecha final");
                        edtfechainicio.EditValue = fechaini_antes;
                    }else
                    {
                        actualizaDatos();
                    }
                }else
                {
                    edtfechainicio.EditValue = fechaini_antes;
                }
            }

            private void edtfechafin_Validated(object sender, EventArgs e)
            {
                if(edtfechafin.Text != null && edtfechafin.Text != "")
                {
                    // Same day-only rule as for the start date, checked from the end side.
                    if(DateTime.Parse(edtfechainicio.Text).Date >= DateTime.Parse(edtfechafin.Text).Date)
                    {
                        MessageBox.Show("La fecha final no puede ser menor o igual a la fecha incio");
                        edtfechafin.EditValue = fechafin_antes;
                    }else
                    {
                        actualizaDatos();
                    }
                }
                else
                {
                    edtfechafin.EditValue = fechafin_antes;
                }
            }

            private void edtcantidad_Validated(object sender, EventArgs e)
            {
                // An empty or "0" quantity is replaced by the day count between the dates.
                if(edtcantidad.Text == "" || edtcantidad.Text == "0")
                {
                    MessageBox.Show("La cantidad tiene que ser mayor a 0");
                    edtcantidad.Text = ( DateTime.Parse(edtfechafin.Text) - DateTime.Parse(edtfechainicio.Text)).TotalDays.ToString();
                }
                // The total is recomputed for either the typed or the restored quantity.
                tedimportetotal.Text = ( decimal.Parse(edtprecio.EditValue.ToString()) * decimal.Parse(edtcantidad.Text)).ToString();
            }

            private void edtfechafin_Enter(object sender, EventArgs e)
            {
            }

            private void edtfechainicio_Enter(object sender, EventArgs e)
            {
            }

            private void edtcodcliente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                edtcodcliente.Text = Funciones_Estandar.Selecciona_cliente();
                // The client's default series wins; without one the general customer order series
                // is used.
                if (ClienteCN.SeriePorDefecto(edtcodcliente.Text.Trim()) != "")
                {
                    bteserie.Text = ClienteCN.SeriePorDefecto(edtcodcliente.Text.Trim());
                }
                else
                {
                    bteserie.Text = SeriesData.SERIEPEDIDOCLI;
                }
            }

            private void edtcodcliente_Validated(object sender, EventArgs e)
            {
                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo == edtcodcliente.Text.Trim());
                // A known client without a default series keeps the current series, unlike the
                // lookup button, which resets it.
                if (cliente.Query.Load())
                {
                    tCliente.Text = ClienteCN.ClienteToString(edtcodcliente.Text.Trim());
                    if(ClienteCN.SeriePorDefecto(edtcodcliente.Text.Trim()) != "")
                    {
                        bteserie.Text = ClienteCN.SeriePorDefecto(edtcodcliente.Text.Trim());
                    }
                }
                else
                {
                    tCliente.Text = "cliente no existe";
                    // An unknown code falls back to the general customer order series.
                    bteserie.Text = SeriesData.SERIEPEDIDOCLI;
                }
            }

            private void edtprecio_Validated(object sender, EventArgs e)
            {
                if(edtprecio.Text != null && edtprecio.Text != "")
                {
                    // Total uses the current quantity text, e.g. price 10 and quantity 4 gives 40.
                    tedimportetotal.Text = ( decimal.Parse(edtprecio.EditValue.ToString()) * decimal.Parse(edtcantidad.Text)).ToString();
                }else
                {
                    // An empty price is restored from the product's first sale price; the total is
                    // not recomputed on this path.
                    edtprecio.Text = product.ProductoPrecioVenta1.ToString();
                }
            }

            private void bteserie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                string serie = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                // A null result from the selector leaves the current series unchanged.
                if (serie != null)
                {
                    bteserie.Text = serie;
                }
            }
        }
    }
}
