/*
 * Adds a product picked with a touch button to the current user's TmpSolicitudesMaterial lines.
 * The button's Tag is resolved to an article code using the active tariff. The product is then
 * loaded, and parent products are ignored. The quantity may be multiplied by units per box and is
 * confirmed in a dialog. A product without a breakdown adds or increases one line. A product with
 * a breakdown adds or increases one line per component, scaled by the component quantity. The
 * quantity box is then reset.
 */
#region NAMESPACES
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using TiendaNegocio;
using TiendaComun;
using EntitySpaces.Interfaces;
using galriVik.Genericas;
using galriVik.Administracion;
#endregion

namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : FormBase
    {

        private void añade_cesta(object sender)
        {
            // decimal.Parse throws here if tCantidad does not hold a number valid in the current
            // culture, before any lookup is made.
            decimal cantidad = decimal.Parse(tCantidad.Text);
            string xcodigo = "";
            string resp = Funciones_Estandar.devuelve_cod_articulo_new(((Button)sender).Tag.ToString(), que_tarifa_numero());
            if (resp != "-1")
                xcodigo = resp; // si devuelve -1 es porque el identificador no existe, por lo tanto lo obviamos

            ErpProducto producto = new ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo.Equal(xcodigo));
            // When no product matches, the method leaves early, so tCantidad keeps its value and
            // nueva_cant is not set.
            if (!producto.Query.Load())
                return;


            if (ProductoCN.EsPadre(producto.ProductoId ?? 0)) return; // si es un producto padre

            // Example: a quantity of 2 with ProductoUndsporcaja 12 becomes 24. A zero or null
            // units value leaves 2. The box is unchecked so it applies to a single add only.
            if (chkunidadescaja.Checked == true)
            {
                if ((producto.ProductoUndsporcaja ?? 0) != 0)
                    cantidad = cantidad * (producto.ProductoUndsporcaja ?? 0);

                chkunidadescaja.Checked = false;
            }


            // This collection holds either an existing row loaded below or a new one, so one Save
            // updates or inserts as needed.
            TmpSolicitudesMaterialCollection tmpSolicitudesMaterialCollec = new TmpSolicitudesMaterialCollection();
            // The dialog is pre-filled with cantidad, but the amount actually stored comes from
            // nuevalinea.cantidad after OK.
            FrmNuevaLineaTactilCesta nuevalinea = new FrmNuevaLineaTactilCesta(producto.ProductoCodigo, producto.ProductoDescripcion, cantidad);

            if (nuevalinea.ShowDialog() == DialogResult.OK)
            {
                if (producto.ProductoConDesglose != true)
                {
                    TmpSolicitudesMaterial nuevaLineaSol;
                    TmpSolicitudesMaterial tmpsol = new TmpSolicitudesMaterial();
                    tmpsol.Query.es.Top = 1;
                    // The search is for this user's existing line for the article with a warehouse
                    // set, so repeated taps add to one row instead of creating duplicates.
                    tmpsol.Query.Where(
                        tmpsol.Query.IdUsuario.Equal(mainSGI.UsuarioActual),
                        tmpsol.Query.Almacen.IsNotNull(),
                        tmpsol.Query.CodArticulo.Equal(producto.ProductoCodigo));
                    if (tmpsol.Query.Load())
                    {
                        nuevaLineaSol = tmpsol;
                        tmpSolicitudesMaterialCollec.Add(nuevaLineaSol);
                    }
                    else
                        nuevaLineaSol = tmpSolicitudesMaterialCollec.AddNew();

                    nuevaLineaSol.CodArticulo = producto.ProductoCodigo;
                    nuevaLineaSol.IdArticulo = producto.ProductoId ?? 0;
                    nuevaLineaSol.DescArticulo = producto.ProductoDescripcion;
                    // Example: an existing line of 3 plus 2 from the dialog gives 5. A new row
                    // starts from null, treated as 0.
                    nuevaLineaSol.Cantidad = (nuevaLineaSol.Cantidad ?? 0) + nuevalinea.cantidad;
                    nuevaLineaSol.IdUsuario = mainSGI.UsuarioActual;
                    // The check runs before Save, so returning here drops the pending changes. The
                    // dialog is disposed now because the final Dispose is skipped.
                    if (almacen_predeterminado == UsuarioData.Almacen)
                    {
                        mbox.msgbox("El almacen predeterminado es el mismo que el del usuario");
                        nuevalinea.Dispose();
                        return;
                    }
                    nuevaLineaSol.Almacen = almacen_predeterminado;
                    nuevaLineaSol.DescAlmacen = AlmacenCN.AlmacenToString(almacen_predeterminado);

                    tmpSolicitudesMaterialCollec.Save();
                }
                else
                {
                    ErpProductoDesgloseCollection desgloses = new ErpProductoDesgloseCollection();
                    desgloses.Query.Where(desgloses.Query.ProductoId.Equal((producto.ProductoId ?? 0)));
                    // Components are processed in ascending DesgloseOrden.
                    desgloses.Query.OrderBy(desgloses.Query.DesgloseOrden.Ascending);
                    if (desgloses.Query.Load())
                    {
                        // recorremos todos los productos del desglose
                        foreach (var desglose in desgloses)
                        {
                            ErpProducto productodesglose = new ErpProducto();
                            productodesglose.Query.Where(productodesglose.Query.ProductoCodigo.Equal(desglose.DesgloseCodigo));
                            if (productodesglose.Query.Load())
                            {
                                TmpSolicitudesMaterial nuevaLineaSol;
                                //comprueba que el producto no se encuentre ya en tmp de solicitudes material
                                TmpSolicitudesMaterial tmpsol = new TmpSolicitudesMaterial();
                                tmpsol.Query.es.Top = 1;
                                tmpsol.Query.Where(
                                    tmpsol.Query.IdUsuario.Equal(mainSGI.UsuarioActual),
                                    tmpsol.Query.Almacen.IsNotNull(),
                                    tmpsol.Query.CodArticulo.Equal(productodesglose.ProductoCodigo));
                                if (tmpsol.Query.Load())
                                {
                                    nuevaLineaSol = tmpsol;
                                    tmpSolicitudesMaterialCollec.Add(nuevaLineaSol);
                                }
                                else
                                    nuevaLineaSol = tmpSolicitudesMaterialCollec.AddNew();

                                nuevaLineaSol.CodArticulo = productodesglose.ProductoCodigo;
                                nuevaLineaSol.IdArticulo = productodesglose.ProductoId ?? 0;
                                nuevaLineaSol.DescArticulo = productodesglose.ProductoDescripcion;
                                // Example: a component quantity of 2, a dialog amount of 3 and an
                                // existing line of 1 give 1 + 2 × 3 = 7.
                                nuevaLineaSol.Cantidad = (nuevaLineaSol.Cantidad ?? 0) + desglose.Cantidad * nuevalinea.cantidad;
                                // Observaciones is overwritten with the parent product's code on
                                // every pass, including on reused lines.
                                nuevaLineaSol.Observaciones = "PROD: " + producto.ProductoCodigo;
                                nuevaLineaSol.IdUsuario = mainSGI.UsuarioActual;
                                if (almacen_predeterminado == UsuarioData.Almacen)
                                {
                                    mbox.msgbox("El almacen predeterminado es el mismo que el del usuario");
                                    nuevalinea.Dispose();
                                    return;
                                }
                                nuevaLineaSol.Almacen = almacen_predeterminado;
                                nuevaLineaSol.DescAlmacen = AlmacenCN.AlmacenToString(almacen_predeterminado);

                                // Save runs once per component, so each component's line is stored
                                // before the next component is looked up.
                                tmpSolicitudesMaterialCollec.Save();
                            }
                        }
                    }
                }
            }

            nuevalinea.Dispose();

            tCantidad.Text = "1";
            // This is reached after both a confirmed and a cancelled dialog.
            nueva_cant = true;

        }


    }
}
