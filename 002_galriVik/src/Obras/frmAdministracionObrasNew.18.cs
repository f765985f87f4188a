/*
 * Validates and applies an edit to an existing material charge of the current work (obra). It
 * returns false as soon as a check fails or the user cancels a dialog. The charge is found in
 * bs_Materiales by Id. It is blocked if its state is "F" and a matching customer albarán exists.
 * Otherwise a working copy, cargo_aux, is built from the old charge and the article code typed in
 * the form, and serial or breakdown dialogs run when the article needs them. Next the warehouse
 * movement is undone and/or regenerated as the stock setting requires, the charge row is updated
 * and saved, and serials, breakdown, services, grid position and accessories are refreshed in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.UltraWinGrid;
using System.Xml.Serialization;
using DevExpress.XtraScheduler;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using System.Linq;

using Infragistics.Win;

using BusinessObjects;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;
using TiendaNegocioAlmacen;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Enumerados = TiendaComun.Enumerados;


namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : FormBase
    {
        /// <summary>
        /// cargo_ is the Id of a row in bs_Materiales; the article code, price, comments, quantity
        /// for the stock check and warehouse for the stock check come from the edit controls, not
        /// from parameters. Returns true only when every step up to the end is reached; any failed
        /// check or cancelled dialog returns false, and the early checks run before the movement is
        /// touched.
        /// </summary>
        private Boolean modifica_cargo_en_ejecucion(int cargo_)
        {
            bool retorno = true;
            // Esta función valida si se puede modificar el cargo del material o no
            Dictionary<string, bool> id_series_add = new Dictionary<string, bool>();
            // Serials chosen in the serial dialog; copied into the series array of the new
            // movement and turned into serial ids for actualiza_series and service creation.
            List<string> Seleccionados_add = new List<string>();
            List<string> Seleccionados_del = new List<string>();
            // Per component child id, the serial to flag map built from the existing breakdown
            // before the breakdown dialog opens.
            Dictionary<int, Dictionary<string, bool>> Id_Series_add_desglose = new Dictionary<int, Dictionary<string, bool>>();
            // Per component child id, the list of serials; loaded from the stored breakdown and
            // then replaced by the dialog's selection.
            Dictionary<int, List<string>> Seleccionados_add_desglose = new Dictionary<int, List<string>>();

            // Starts empty, so for articles without breakdown the breakdown update after the save
            // is skipped because Count stays 0.
            ErpMovimientosComponentesCollection Lineas_desglose = new ErpMovimientosComponentesCollection();
            var obra = (ErpObras)BsObras.Current;
            // Find gives the row index of the charge; the Id passed in must exist in bs_Materiales
            // for the indexer to return the row.
            int indice = bs_Materiales.Find("Id", cargo_);
            ErpObrCargosMateriales cargo_viejo = ((ErpObrCargosMateriales)bs_Materiales[indice]);
            //Obtengo el producto
            ErpProducto objProducto = new ErpProducto();
            // Loaded with the untrimmed code text; this object is used later only for the
            // blocked-for-sale, type and parent-relation checks.
            objProducto.Query.Where(objProducto.Query.ProductoCodigo.Equal(edtCodArtMaterial.Text));
            objProducto.Query.Load();

            if (cargo_viejo.Estado == "F") //el documento esta facturado
            {
                // Looks up the first albarán whose number, series and fiscal year match the
                // charge's document; EjerDoc is compared as text, so its value is converted to
                // string. If no albarán matches, the method does not stop here and the edit
                // continues.
                ErpAlbaranCliente albaran = new ErpAlbaranCliente();
                albaran.Query.es.Top = 1;
                albaran.Query.Where(albaran.Query.AlbaranClienteNum == cargo_viejo.NumDoc.Value & albaran.Query.AlbaranClienteSerie == cargo_viejo.SerieDoc
                & albaran.Query.AlbaranClienteEjercicio == Convert.ToString(cargo_viejo.EjerDoc.Value));
                if (albaran.Query.Load())
                {
                    // A status of 1 sends the search on to the invoice built from the albarán's
                    // invoice series, number and year; any other status points the user to the
                    // albarán itself.
                    if (albaran.AlbaranClienteStatusFacturado == 1)
                    {
                        ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
                        factura.Query.Where(factura.Query.SerieFactura == albaran.AlbaranClienteSerieFactura & factura.Query.NumeroFactura
                            == albaran.AlbaranClienteNumeroFactura & factura.Query.EjercicioFactura == albaran.AlbaranClienteFacturaEjercicio);
                        if (factura.Query.Load())
                        {
                            // Whether or not the user opens the linked document, the edit is
                            // refused and the method returns false.
                            if (System.Windows.Forms.MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a una factura, ¿Deseas ir a la factura?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                Facturas.frmDetalleLineasFacturaNew mostrar; mostrar = new Facturas.frmDetalleLineasFacturaNew(factura.IdFactura.Value);
                                mostrar.ShowDialog();
                                mostrar.Dispose();
                            }
                            return false;
                        }
                        else
                        {
                            // When the albarán is marked as invoiced but no invoice row matches,
                            // the user is offered the albarán instead.
                            if (System.Windows.Forms.MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                AlbaranCliente.frmDatosAlbaran mostrar; mostrar = new AlbaranCliente.frmDatosAlbaran(albaran.AlbaranClienteId.Value);
                                mostrar.ShowDialog();
                                mostrar.Dispose();
                            }
                            return false;
                        }
                    }
                    else
                    {
                        if (System.Windows.Forms.MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            AlbaranCliente.frmDatosAlbaran mostrar; mostrar = new AlbaranCliente.frmDatosAlbaran(albaran.AlbaranClienteId.Value);
                            mostrar.ShowDialog();
                            mostrar.Dispose();
                        }
                        return false;
                    }
                }
            }


            // GetValueOrDefault turns a null department or classification into 0; 0 and -1 are
            // both treated as empty when the values are written back near the end.
            int departamento = cargo_viejo.DepartamentoFk.GetValueOrDefault();
            int clasificacion = cargo_viejo.ClasificaCargofk.GetValueOrDefault();
            // Unsaved working copy of the charge with the same Id as the old one; it feeds the
            // dialogs and carries the new costs, price and Fabricado flag that are copied back
            // later.
            ErpObrCargosMateriales cargo_aux = new ErpObrCargosMateriales();
            cargo_aux.CodigoArt = edtCodArtMaterial.Text.Trim(); cargo_aux.DepartamentoFk = departamento; cargo_aux.ClasificaCargofk = clasificacion;
            cargo_aux.Descripcion = cargo_viejo.Descripcion; cargo_aux.Cantidad = cargo_viejo.Cantidad; cargo_aux.Precio = cargo_viejo.Precio;
            // Costs are recalculated for the article code in the edit box but in the old charge's
            // warehouse, one with the UltimoMes price type and one with PrecioMedio.
            cargo_aux.PrecioCosto = ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, cargo_viejo.Almacen, Enumerados.TiposPrecioMvto.UltimoMes);
            cargo_aux.PrecioCostoMedio = ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, cargo_viejo.Almacen, Enumerados.TiposPrecioMvto.PrecioMedio);
            cargo_aux.Almacen = cargo_viejo.Almacen;
            cargo_aux.Obra = obra.ObraId.GetValueOrDefault(); cargo_aux.TipoCar = cargo_viejo.TipoCar;
            cargo_aux.Fecha = cargo_viejo.Fecha; cargo_aux.Id = cargo_viejo.Id;
            // parte_id is a form field; only a value other than -1 is copied onto the saved charge
            // later.
            cargo_aux.Fase = cargo_viejo.Fase; cargo_aux.ParteId = parte_id;
            // A non-null IdMov means the charge already has a warehouse movement that must be
            // returned before a new one is made; the else branch handles a charge with no movement
            // yet.
            if (cargo_viejo.IdMov != null)
            {
                //Compruebo si es hay que verificar que el artículo no este relleno
                ErpProducto objProducto2 = new ErpProducto();
                // Reloads the product by the trimmed code; if no product matches, the else below
                // returns false and nothing is changed.
                objProducto2.Query.Where(objProducto2.Query.ProductoCodigo.Equal((edtCodArtMaterial.Text.Trim())));
                if (objProducto2.Query.Load())
                {
                    if (objProducto2.ProductoControlaSerie.GetValueOrDefault())
                    {
                        // Nueva validación de control de series
                        if (obra.ObraActStockCargo.GetValueOrDefault())
                        {
                            // Convert.ToInt32 rounds the decimal quantity, so for example 0.4
                            // becomes 0 and the method returns false without a message.
                            if (Convert.ToInt32(cargo_aux.Cantidad.GetValueOrDefault()) != 0)
                            {
                                // The dialog is prefilled with each serial already linked to this
                                // charge through ErpCargoSerie; the flag added is false for a
                                // positive quantity and true for a negative one. Dictionary.Add
                                // throws if two links resolve to the same serial number.
                                Genericas.frmEspecSerie espec_serie; espec_serie = new Genericas.frmEspecSerie(cargo_aux);
                                ErpCargoSerieCollection cargoseries = new ErpCargoSerieCollection();
                                cargoseries.Query.Where(cargoseries.Query.CargoFk == cargo_viejo.Id.GetValueOrDefault());
                                if (cargoseries.Query.Load())
                                {
                                    foreach (ErpCargoSerie serie in cargoseries)
                                    {
                                        ErpProductoSerie prod_serie = new ErpProductoSerie();
                                        prod_serie.LoadByPrimaryKey((serie.ProductoSerieFk.GetValueOrDefault()));
                                        if (cargo_aux.Cantidad.GetValueOrDefault() > 0)
                                            espec_serie.Id_Series.Add(prod_serie.ProdSerieNumSerie, false);
                                        else
                                            espec_serie.Id_Series.Add(prod_serie.ProdSerieNumSerie, true);
                                    }
                                }
                                // On OK the dialog's Id_Series and Seleccionados become the
                                // results used for the movement and the serial update; cancelling
                                // disposes the dialog and returns false.
                                if (espec_serie.ShowDialog() == DialogResult.OK)
                                {
                                    id_series_add = espec_serie.Id_Series;
                                    Seleccionados_add = espec_serie.Seleccionados;
                                    espec_serie.Dispose();
                                }
                                else
                                {
                                    espec_serie.Dispose();
                                    return false;
                                }
                            }
                            else
                                return false;
                        }
                        else
                        {
                            MessageBox.Show("Imposible realizar la operación, La obra no tiene activado el control de stock, necesario para articulos con control de series");
                            return false;
                        }
                    }
                    // Checked independently of serial control, so an article with both flags goes
                    // through the serial dialog and then the breakdown dialog.
                    if (objProducto2.ProductoConDesglose.GetValueOrDefault())
                    {
                        ///Nueva validación de desglose 
                        if (obra.ObraActStockCargo.GetValueOrDefault())
                        {
                            // Loads the component movement lines already stored for this charge
                            // and, per child id, the serials those components used.
                            Lineas_desglose = ProductoCN.devuelve_movimientos_desglose_obra(cargo_viejo.Id.GetValueOrDefault());
                            Seleccionados_add_desglose = ProductoCN.devuelve_series_desglose_obra(cargo_viejo.Id.GetValueOrDefault());
                            Id_Series_add_desglose = new Dictionary<int, Dictionary<string, bool>>();
                            // For each component line that has serials, builds a serial to flag
                            // map using the sign of that line's quantity: false when positive,
                            // true otherwise. A second line with the same child id would make the
                            // outer Add throw.
                            foreach (ErpMovimientosComponentes linea in Lineas_desglose)
                            {
                                if (Seleccionados_add_desglose.ContainsKey(linea.MovimientosComponentesIdHijo.GetValueOrDefault()))
                                {
                                    // El artículo esta controlado por serie 
                                    Dictionary<string, bool> Id_Series_add = new Dictionary<string, bool>(); //Creo el diccionario con la nueva cantidad
                                    foreach (string serie in Seleccionados_add_desglose[linea.MovimientosComponentesIdHijo.GetValueOrDefault()])
                                    {
                                        if (linea.MovimientosComponentesCantidad.GetValueOrDefault() > 0)
                                        {
                                            Id_Series_add.Add(serie, false);
                                        }
                                        else
                                            Id_Series_add.Add(serie, true);
                                    }
                                    Id_Series_add_desglose.Add(linea.MovimientosComponentesIdHijo.GetValueOrDefault(), Id_Series_add);
                                }
                            }
                            bool fabricacion_activa = false;

                            // Existe_cfg picks the dialog: without fabricacion.cfg the charge
                            // breakdown dialog is used and cargo_aux is marked as fabricated; with
                            // it the fabrication dialog is used and fabricacion_activa stays
                            // false.
                            if (!Existe_cfg("fabricacion.cfg"))
                            {

                                // fabricacion_activa becomes true only when the old and new
                                // quantities differ.
                                if (cargo_viejo.Cantidad.GetValueOrDefault() != cargo_aux.Cantidad.GetValueOrDefault())
                                    fabricacion_activa = true;
                                cargo_aux.Fabricado = true;

                                Productos.FrmRepartoDesgloseComponentesCargo RepartoDesgloseComponentesCargo;
                                RepartoDesgloseComponentesCargo = new Productos.FrmRepartoDesgloseComponentesCargo
                                    (cargo_aux, Lineas_desglose, Id_Series_add_desglose, fabricacion_activa);

                                if (RepartoDesgloseComponentesCargo.ShowDialog() == DialogResult.OK)
                                {
                                    // The dialog's selection replaces the loaded component lines
                                    // and serial lists; these are written after the save by
                                    // ActualizarDesglose.
                                    Seleccionados_add_desglose = RepartoDesgloseComponentesCargo.Seleccionados;
                                    Lineas_desglose = RepartoDesgloseComponentesCargo.Lineas_desglose;
                                    RepartoDesgloseComponentesCargo.Dispose();
                                }
                                else
                                {
                                    RepartoDesgloseComponentesCargo.Dispose();
                                    return false;
                                }
                            }
                            else
                            {
                                FrmRepartoDesgloseComponentesFabricacion RepartoDesgloseComponentesFabricacion;
                                RepartoDesgloseComponentesFabricacion = new FrmRepartoDesgloseComponentesFabricacion
                                    (cargo_aux, Lineas_desglose, Id_Series_add_desglose, fabricacion_activa);

                                if (RepartoDesgloseComponentesFabricacion.ShowDialog() == DialogResult.OK)
                                {
                                    // Same handling as the other dialog: results replace the
                                    // loaded breakdown on OK, and cancelling returns false.
                                    Seleccionados_add_desglose = RepartoDesgloseComponentesFabricacion.Seleccionados;
                                    Lineas_desglose = RepartoDesgloseComponentesFabricacion.Lineas_desglose;
                                    RepartoDesgloseComponentesFabricacion.Dispose();
                                }
                                else
                                {
                                    RepartoDesgloseComponentesFabricacion.Dispose();
                                    return false;
                                }
                            }

                           
                        }
                        else
                        {
                            // Breakdown articles, like serial articles, can only be edited when
                            // the work moves stock on charges.
                            MessageBox.Show("Imposible realizar la operación, La obra no tiene activado el control de stock, necesario para articulos con control de Desglose");
                            return false;
                        }
                    }
                }else
                    return false;
                //Devolvemos el stock anterior
                MovAlmacenDS mov_anterior = new MovAlmacenDS();
                // Loads the old movement by its id so its outgoing units can be added back in the
                // stock check.
                MovimientoAlmCN.CargarMovimientoID(mov_anterior, cargo_viejo.IdMov.Value);
                if (mov_anterior.ERP_MOVIMIENTO.Count > 0)
                {
                    // If the work does not move stock on charges, the existing movement and IdMov
                    // are left as they are and only the charge fields are updated below.
                    if (obra.ObraActStockCargo.GetValueOrDefault())
                    {
                        // Comprobamos si vuelve a a estar bloqueado para venta o el tipo de artículo no permite mover stock o pertenece a 
                        // un kit y ya hay cantidad empleada de las padre en otros cargos 
                        if (!objProducto.ProductoBloqueadoVenta.GetValueOrDefault() && objProducto.ProductoCodTipo != "Z" &&
                                !(objProducto.ProductoRelacionpadre != null && objProducto.ProductoRelacionpadre.Length != 0))
                        {
                            // Aquí realizamos la verificación del stock sin tener en cuenta el del movimiento antiguo ya que se va a restaurar este
                            decimal stock_antiguo = mov_anterior.ERP_MOVIMIENTO[0].movimiento_unidadSalida;
                            // When TpvData.DebajoStock is set, the stock check is skipped and the
                            // quantity may exceed the available stock.
                            if (!TpvData.DebajoStock)
                            {
                                if (Convert.ToDecimal(edtcantmaterial.Text) > ProductoCN.devuelve_stock_real_articulo(edtCodArtMaterial.Text, edtalmacenMaterial.Text) + stock_antiguo)
                                {
                                    MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado");
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // Products of type "Z" or with a parent relation skip the stock check,
                            // but a product blocked for sale is still refused.
                            if (objProducto.ProductoBloqueadoVenta.GetValueOrDefault())
                            {
                                MessageBox.Show("Producto bloqueado para venta. No se puede vender");
                                return false;
                            }
                        }
                        // Eliminamos los servicios que hubiera asociados al cargo antes de deshacer el movimiento
                        if (ServiciosCN.servicios_asociados_al_cargo(cargo_viejo))
                        {
                            // Services linked to the charge are removed before the movement
                            // changes; declining leaves everything untouched and returns false.
                            if (System.Windows.Forms.MessageBox.Show("Si continuas se remplazarán los servicios asociados al cargo ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                ServiciosCN.Elimina_Servicios_del_Cargo(cargo_viejo);
                            }
                            else
                                return false;
                        }
                        // The old movement is undone first and IdMov cleared, so the charge is
                        // never linked to a movement that was reversed.
                        AlmacenCN.deshacermovimiento(cargo_viejo.IdMov.Value);
                        cargo_viejo.IdMov = null;
                        string almacen_origen = cargo_viejo.Almacen;
                        string almacen_destino = "";
                        string precio = edtpreciomaterial.Text;
                        string precio_costo = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, cargo_viejo.Almacen, Enumerados.TiposPrecioMvto.Harun));
                        string precio_vta = "";
                        string concepto = "";
                        string comentarios = edtComentarioMaterial.Text;
                        string[] series;
                        // The series array holds the selected serials in order; with none selected
                        // it is a one-element array whose only entry is null.
                        if (Seleccionados_add.Count > 0)
                        {
                            series = new string[Seleccionados_add.Count];
                            int iterador_series = 0;
                            foreach (string albarancito in Seleccionados_add)
                            {
                                series[iterador_series] = albarancito;
                                iterador_series++;
                            }
                        }
                        else
                            series = new string[1];
                        string tipo_precio = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, cargo_viejo.Almacen, Enumerados.TiposPrecioMvto.Normal)));
                        Enumerados.TiposPrecioMvto enumerado_precio_mvto = Enumerados.TiposPrecioMvto.PrecioMedio;
                        string razon_mov;
                        // The movement reason uses the razon text box when it is not blank,
                        // otherwise the work's client name.
                        if (razon.Text.Trim() != "")
                            razon_mov = "Cliente: " + razon.Text;
                        else
                            razon_mov = "Cliente: " + obra.ObraClinombre;
                        int id_mov = 0;
                        // Creates the outbound movement for cargo_aux's quantity from the old
                        // charge's warehouse with no destination, dated with the charge date,
                        // tagged with the ObrasCargo origin, the table name and the work number,
                        // and returns its id through id_mov.
                        AlmacenCN.GenerarSalidaAlmacen(edtCodArtMaterial.Text, almacen_origen, almacen_destino, precio, precio_costo, precio_vta, concepto,
                            comentarios, cargo_aux.Cantidad.GetValueOrDefault(), series, enumerado_precio_mvto, DateTime.MinValue, cargo_aux.Fecha.GetValueOrDefault(),
                            out id_mov, AlmacenClass.enuOrigenMovimiento.ObrasCargo, razon_mov, "ERP_OBR_CARGOS_MATERIALES", obra.ObraNumero.GetValueOrDefault().ToString(), "O", cargo_aux.Precio.GetValueOrDefault());

                        // Links the charge to the new movement; the link is persisted when the
                        // collection is saved below.
                        cargo_viejo.IdMov = id_mov;
                    }
                }
                else
                {
                    // Eliminamos los servicios que hubiera asociados al cargo antes de deshacer el movimiento
                    if (ServiciosCN.servicios_asociados_al_cargo(cargo_viejo))
                    {
                        if (System.Windows.Forms.MessageBox.Show("Si continuas se remplazarán los servicios asociados al cargo ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ServiciosCN.Elimina_Servicios_del_Cargo(cargo_viejo);
                        }
                        else
                            return false;
                    }
                    // When no movement row is found for the stored IdMov, the undo is still
                    // requested and the link cleared, and no new movement is generated in this
                    // case.
                    AlmacenCN.deshacermovimiento(cargo_viejo.IdMov.Value);
                    cargo_viejo.IdMov = null;
                }
            }
            else
            {
                //Compruebo si es hay que verificar que el artículo no este relleno
                ErpProducto objProducto2 = new ErpProducto();
                // Same product, serial and breakdown checks as for a charge with a movement; an
                // unknown article code returns false.
                objProducto2.Query.Where(objProducto2.Query.ProductoCodigo.Equal((edtCodArtMaterial.Text.Trim())));
                if (objProducto2.Query.Load())
                {
                    if (objProducto2.ProductoControlaSerie.GetValueOrDefault())
                    {
                        // Nueva validación de control de series
                        if (obra.ObraActStockCargo.GetValueOrDefault())
                        {
                            if (Convert.ToInt32(cargo_aux.Cantidad.GetValueOrDefault()) != 0)
                            {
                                Genericas.frmEspecSerie espec_serie; espec_serie = new Genericas.frmEspecSerie(cargo_aux);
                                ErpCargoSerieCollection cargoseries = new ErpCargoSerieCollection();
                                cargoseries.Query.Where(cargoseries.Query.CargoFk == cargo_viejo.Id.GetValueOrDefault());
                                if (cargoseries.Query.Load())
                                {
                                    foreach (ErpCargoSerie serie in cargoseries)
                                    {
                                        ErpProductoSerie prod_serie = new ErpProductoSerie();
                                        prod_serie.LoadByPrimaryKey((serie.ProductoSerieFk.GetValueOrDefault()));
                                        if (cargo_aux.Cantidad.GetValueOrDefault() > 0)
                                            espec_serie.Id_Series.Add(prod_serie.ProdSerieNumSerie, false);
                                        else
                                            espec_serie.Id_Series.Add(prod_serie.ProdSerieNumSerie, true);
                                    }
                                }
                                if (espec_serie.ShowDialog() == DialogResult.OK)
                                {
                                    id_series_add = espec_serie.Id_Series;
                                    Seleccionados_add = espec_serie.Seleccionados;
                                    espec_serie.Dispose();
                                }
                                else
                                {
                                    espec_serie.Dispose();
                                    return false;
                                }
                            }
                            else
                                return false;
                        }
                        else
                        {
                            MessageBox.Show("Imposible realizar la operación, La obra no tiene activado el control de stock, necesario para articulos con control de series");
                            return false;
                        }
                    }
                    if (objProducto2.ProductoConDesglose.GetValueOrDefault())
                    {
                        ///Nueva validación de desglose 
                        if (obra.ObraActStockCargo.GetValueOrDefault())
                        {
                            Lineas_desglose = ProductoCN.devuelve_movimientos_desglose_obra(cargo_viejo.Id.GetValueOrDefault());
                            Seleccionados_add_desglose = ProductoCN.devuelve_series_desglose_obra(cargo_viejo.Id.GetValueOrDefault());
                            Id_Series_add_desglose = new Dictionary<int, Dictionary<string, bool>>();
                            foreach (ErpMovimientosComponentes linea in Lineas_desglose)
                            {
                                if (Seleccionados_add_desglose.ContainsKey(linea.MovimientosComponentesIdHijo.GetValueOrDefault()))
                                {
                                    // El artículo esta controlado por serie 
                                    Dictionary<string, bool> Id_Series_add = new Dictionary<string, bool>(); //Creo el diccionario con la nueva cantidad
                                    foreach (string serie in Seleccionados_add_desglose[linea.MovimientosComponentesIdHijo.GetValueOrDefault()])
                                    {
                                        if (linea.MovimientosComponentesCantidad.GetValueOrDefault() > 0)
                                        {
                                            Id_Series_add.Add(serie, false);
                                        }
                                        else
                                            Id_Series_add.Add(serie, true);
                                    }
                                    Id_Series_add_desglose.Add(linea.MovimientosComponentesIdHijo.GetValueOrDefault(), Id_Series_add);
                                }
                            }
                            bool fabricacion_activa = false;

                            if (!Existe_cfg("fabricacion.cfg"))
                            {
                                if (cargo_viejo.Cantidad.GetValueOrDefault() != cargo_aux.Cantidad.GetValueOrDefault())
                                    fabricacion_activa = true;
                                cargo_aux.Fabricado = true;

                                Productos.FrmRepartoDesgloseComponentesCargo RepartoDesgloseComponentesCargo;
                                RepartoDesgloseComponentesCargo = new Productos.FrmRepartoDesgloseComponentesCargo
                                    (cargo_aux, Lineas_desglose, Id_Series_add_desglose, fabricacion_activa);

                                if (RepartoDesgloseComponentesCargo.ShowDialog() == DialogResult.OK)
                                {
                                    Seleccionados_add_desglose = RepartoDesgloseComponentesCargo.Seleccionados;
                                    Lineas_desglose = RepartoDesgloseComponentesCargo.Lineas_desglose;
                                    RepartoDesgloseComponentesCargo.Dispose();
                                }
                                else
                                {
                                    RepartoDesgloseComponentesCargo.Dispose();
                                    return false;
                                }
                            }
                            else
                            {
                                FrmRepartoDesgloseComponentesFabricacion RepartoDesgloseComponentesFabricacion;
                                RepartoDesgloseComponentesFabricacion = new FrmRepartoDesgloseComponentesFabricacion 
                                    (cargo_aux, Lineas_desglose, Id_Series_add_desglose, fabricacion_activa);

                                if (RepartoDesgloseComponentesFabricacion.ShowDialog() == DialogResult.OK)
                                {
                                    Seleccionados_add_desglose = RepartoDesgloseComponentesFabricacion.Seleccionados;
                                    Lineas_desglose = RepartoDesgloseComponentesFabricacion.Lineas_desglose;
                                    RepartoDesgloseComponentesFabricacion.Dispose();
                                }
                                else
                                {
                                    RepartoDesgloseComponentesFabricacion.Dispose();
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Imposible realizar la operación, La obra no tiene activado el control de stock, necesario para articulos con control de Desglose");
                            return false;
                        }
                    }
                }else
                    return false;
                // Aquí controlamos, principal, el stock, tambien si esta bloqueado para venta y si esta de algún modo asociado a un kit
                if (obra.ObraActStockCargo.GetValueOrDefault())
                {
                    // Comprobamos si vuelve a a estar bloqueado para venta o el tipo de artículo no permite mover stock o pertenece a 
                    // un kit y ya hay cantidad empleada de las padre en otros cargos 
                    if (!objProducto.ProductoBloqueadoVenta.GetValueOrDefault() && objProducto.ProductoCodTipo != "Z" &&
                            !(objProducto.ProductoRelacionpadre != null && objProducto.ProductoRelacionpadre.Length != 0))
                    {
                        // No movement exists yet, so the requested quantity is compared with the
                        // real stock alone. Example: stock 4, quantity 5 is refused.
                        if (!TpvData.DebajoStock)
                        {
                            if (Convert.ToDecimal(edtcantmaterial.Text) > ProductoCN.devuelve_stock_real_articulo(edtCodArtMaterial.Text, edtalmacenMaterial.Text))
                            {
                                MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado");
                                return false;
                            }
                        }
                    }
                    else
                    {
                        if (objProducto.ProductoBloqueadoVenta.GetValueOrDefault())
                        {
                            MessageBox.Show("Producto bloqueado para venta. No se puede vender");
                            return false;
                        }
                    }
                    // Eliminamos los servicios que hubiera asociados al cargo antes de realizar el movimiento
                    if (ServiciosCN.servicios_asociados_al_cargo(cargo_viejo))
                    {
                        // As in the other path, linked services are removed only if the user
                        // accepts; otherwise nothing changes.
                        if (System.Windows.Forms.MessageBox.Show("Si continuas se remplazarán los servicios asociados al cargo ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ServiciosCN.Elimina_Servicios_del_Cargo(cargo_viejo);
                        }
                        else
                            return false;
                    }
                    // First movement for this charge: same parameters as the regenerated one, with
                    // the old charge's warehouse as origin.
                    string almacen_origen = cargo_viejo.Almacen;
                    string almacen_destino = "";
                    string precio = edtpreciomaterial.Text;
                    string precio_costo = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, cargo_viejo.Almacen, Enumerados.TiposPrecioMvto.Harun));
                    string precio_vta = "";
                    string concepto = "";
                    string comentarios = edtComentarioMaterial.Text;
                    string[] series;
                    if (Seleccionados_add.Count > 0)
                    {
                        series = new string[Seleccionados_add.Count];
                        int iterador_series = 0;
                        foreach (string albarancito in Seleccionados_add)
                        {
                            series[iterador_series] = albarancito;
                            iterador_series++;
                        }
                    }
                    else
                        series = new string[1];
                    string tipo_precio = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(edtCodArtMaterial.Text, edtalmacenMaterial.Text, Enumerados.TiposPrecioMvto.Normal)));
                    Enumerados.TiposPrecioMvto enumerado_precio_mvto = Enumerados.TiposPrecioMvto.PrecioMedio;
                    string razon_mov;
                    if (razon.Text.Trim() != "")
                        razon_mov = "Cliente: " + razon.Text;
                    else
                        razon_mov = "Cliente: " + obra.ObraClinombre;
                    int id_mov = 0;
                    AlmacenCN.GenerarSalidaAlmacen(edtCodArtMaterial.Text, almacen_origen, almacen_destino, precio, precio_costo, precio_vta, concepto,
                        comentarios, cargo_aux.Cantidad.GetValueOrDefault(), series, enumerado_precio_mvto, DateTime.MinValue, cargo_aux.Fecha.GetValueOrDefault(),
                        out id_mov, AlmacenClass.enuOrigenMovimiento.ObrasCargo, razon_mov, "ERP_OBR_CARGOS_MATERIALES", obra.ObraNumero.GetValueOrDefault().ToString(), "O", cargo_aux.Precio.GetValueOrDefault());

                    // The new movement id is stored on the charge so a later edit can undo it.
                    cargo_viejo.IdMov = id_mov;
                }
                else
                {

                    // Eliminamos los servicios que hubiera asociados al cargo antes de deshacer el movimiento
                    if (ServiciosCN.servicios_asociados_al_cargo(cargo_viejo))
                    {
                        // With stock on charges disabled, only the linked services are cleared and
                        // the charge keeps having no movement.
                        if (System.Windows.Forms.MessageBox.Show("Si continuas se remplazarán los servicios asociados al cargo ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ServiciosCN.Elimina_Servicios_del_Cargo(cargo_viejo);
                        }
                        else
                            return false;
                    }

                }
            }
            // Planned prices are reset and realized values refreshed before the charge fields are
            // overwritten, using the old Facturar flag and cargo_aux.
            reinicia_previsto_material(cargo_viejo); // Reinicia los precios previstos
            refrescar_realizado_materiales_forzado(cargo_viejo.Facturar.GetValueOrDefault(), cargo_aux);
            // Price and both costs come from cargo_aux; the work id comes from the id_obra field
            // and the client from ObraCodCliente, which Int32.Parse requires to be numeric.
            cargo_viejo.Precio = cargo_aux.Precio.GetValueOrDefault();
            cargo_viejo.Obra = id_obra; cargo_viejo.PrecioCosto = cargo_aux.PrecioCosto.GetValueOrDefault(); ;
            cargo_viejo.PrecioCostoMedio = cargo_aux.PrecioCostoMedio.GetValueOrDefault(); ; cargo_viejo.Cliente = Int32.Parse(obra.ObraCodCliente);
            if (parte_id != -1)
                cargo_viejo.ParteId = parte_id;
            // The breakdown check uses the code stored on the charge; non-breakdown articles are
            // always marked as fabricated.
            if (ProductoCN.Articulo_Desglose(cargo_viejo.CodigoArt))
            {
                cargo_viejo.EsDesglose = true;
                cargo_viejo.Fabricado = cargo_aux.Fabricado.GetValueOrDefault();
            }
            else
            {
                cargo_viejo.EsDesglose = false;
                cargo_viejo.Fabricado = true;
            }
            // A department of 0 or -1 clears both the foreign key and the department code;
            // otherwise the code is read from ErpDepartamentos.
            if (departamento != 0 && departamento != -1)
            {
                cargo_viejo.DepartamentoFk = departamento;
                ErpDepartamentos objDep = new ErpDepartamentos();
                objDep.LoadByPrimaryKey(departamento);
                cargo_viejo.CodDepartamento = objDep.Codigo;
            }else
            {
                cargo_viejo.DepartamentoFk = null;
                cargo_viejo.CodDepartamento = null;

            }
            if (clasificacion != 0 && clasificacion != -1)
            {
                cargo_viejo.ClasificaCargofk = clasificacion;
            }
            else
            {
                cargo_viejo.ClasificaCargofk = null;


            }
            // cargoantiguo refers to the same object as cargo_viejo, not a copy.
            ErpObrCargosMateriales cargoantiguo = cargo_viejo;
            //Eliminamos el desglose anterior
            ProductoCN.EliminaDesglose(cargo_viejo.Id.GetValueOrDefault(), 1);
            // After the previous breakdown is removed, the collection holding the charge is saved,
            // and only then are serial links rewritten from the selected serial ids and the flag
            // map.
            erpObrCargosMaterialesCollection1.Save();
            actualiza_series(cargoantiguo, ProductoCN.Devuelve_IDS_Series(cargoantiguo,Seleccionados_add), id_series_add);
            // Only runs when breakdown lines were loaded or returned by a dialog, writing them
            // with their serial lists under this charge's Id.
            if (Lineas_desglose.Count >0)
            {
                ProductoCN.ActualizarDesglose
                    (Lineas_desglose, Seleccionados_add_desglose, cargoantiguo.Id.GetValueOrDefault());
                // Realizamos las actualizaciones del flag de fabricación, no se toca si no existe el cfg que habilita la fabricación
                if (Existe_cfg("fabricacion.cfg"))
                {
                    // The fabrication flag on the component lines is only updated when
                    // fabricacion.cfg exists.
                    ProductoCN.ActualizarFabricacion
                        (Lineas_desglose, cargoantiguo.Id.GetValueOrDefault(), cargo_aux);

                }
            }
            // realizamos las acciones para la creación de los servicios siempre que la obra tenga activada la opción
            string mensaje_error;
            // Services are generated only for works with service creation enabled and a positive
            // quantity; a failure is shown after a success text and does not change the return
            // value.
            if (obra.ObraCreaServicio.GetValueOrDefault() && cargoantiguo.Cantidad.GetValueOrDefault() > 0)
            {
                if (!ServiciosCN.genera_servicios_desde_cargo(cargoantiguo, obra.ObraTipoContratoFk.GetValueOrDefault(),
                    obra.ObraServicioEspecial.GetValueOrDefault(), ProductoCN.Devuelve_IDS_Series(cargoantiguo, Seleccionados_add), out mensaje_error))
                {
                    MessageBox.Show("Cargo Realizado Correctamente. " + mensaje_error);
                }
                
            }
            // The materials list is reloaded, and in Alta mode the grid is moved to the edited
            // charge.
            Recarga_Materiales(false);
            if (modoOperacion == (int)Enumerados.ModosLineaDocumento.Alta)
                Posicionamiento_material(cargoantiguo.Id.GetValueOrDefault());
            // para_tabulador is set and focus goes back to the article code box.
            para_tabulador = true;
            edtCodArtMaterial.Focus();
            // Tax removal and accessory processing run after the save, on the saved charge;
            // reaching this point returns true.
            Elimina_Tasa(cargoantiguo.Id.GetValueOrDefault());
            //Comprobacion de accesorios ficticios a partir de padres o hijos //
            Procesa_Accesorios(cargoantiguo);
            return retorno;
        }
    }
}
