/*
 * Handles the button that adds a material charge to the current obra or edits the charge selected
 * in the grid. modoOperacion 0 creates a new row in erpObrCargosMaterialesCollection1; any other
 * value rewrites the row under bs_Materiales. Both modes validate the form, let the user choose a
 * department and classification, and run product-specific dialogs for serial numbers and breakdown
 * components. When the obra has ObraActStockCargo set, the stock is checked and a warehouse exit
 * is written through AlmacenCN; on edit, any earlier exit is undone first. After the collection is
 * saved, series, breakdown, fabrication and service updates are applied using the saved charge's
 * Id, and then the grid is reloaded and the article code field gets focus again.
 */
namespace galriVik.Obras
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using DevExpress.XtraEditors;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using TiendaComun;
    using TiendaDatos;
    using BusinessObjects;
    using TiendaNegocio;
    using TiendaNegocioAlmacen;
    using galriVik.Clientes;
    using System.Windows.Forms;
    using ControlFormulario;
    using TiposPrecioMvto = TiendaComun.Enumerados.TiposPrecioMvto;

    public partial class frmAdministracionObrasNew : FormBase
    {
        private void btnMaterial_Click(object sender, EventArgs e)
        {
            // These locals outlive the branches below. dictionary and list take the serial map and
            // the selected serial numbers from the series dialog. dictionary3 and
            // erpMovimientosComponentesCollection take the chosen breakdown components. All of
            // them stay empty when no dialog runs, and after Save they are read by
            // actualiza_series, ActualizarDesglose and the warehouse-exit calls. dictionary2 goes
            // empty into the add-mode breakdown dialogs.
            Dictionary<string, bool> dictionary;
            List<string> list;
            List<string> list2;
            Dictionary<int, Dictionary<string, bool>> dictionary2;
            Dictionary<int, List<string>> dictionary3;
            ErpMovimientosComponentesCollection erpMovimientosComponentesCollection;
            ErpObrCargosMateriales erpObrCargosMateriales;
            ErpObras current;
            ErpProducto erpProducto;
            ErpObrCargosMateriales erpObrCargosMateriales2;
            int valueOrDefault3;
            int valueOrDefault4;
            int num3;
            ErpProducto erpProducto2;
            ErpObrCargosMateriales erpObrCargosMateriales3;
            ErpObrasFase erpObrasFase;
            FrmSeleccionaDepartamentoCargo frmSeleccionaDepartamentoCargo;
            galriVik.Genericas.frmEspecSerie frmEspecSerie;
            galriVik.Productos.FrmRepartoDesgloseComponentesCargo frmRepartoDesgloseComponentesCargo;
            bool flag2;
            bool flag3;
            ErpPresupuestoCollection erpPresupuestoCollection;
            ErpObrCargosMaterialesCollection erpObrCargosMaterialesCollection2;
            int coIdCargo2;
            FrmControlDesglose frmControlDesglose;
            FrmRepartoDesgloseComponentesFabricacion frmRepartoDesgloseComponentesFabricacion;
            galriVik.Productos.FrmRepartoDesgloseComponentesHijo frmRepartoDesgloseComponentesHijo;
            BusinessObjects.ErpPresupuestoCollection erpPresupuestoCollection2;
            decimal num10;
            BusinessObjects.ErpPresupuestoLineasCollection erpPresupuestoLineasCollection;
            decimal d;
            BusinessObjects.ErpObrCargosMateriales erpObrCargosMateriales4;
            string text;
            string text2;
            string text3;
            string text4;
            string text5;
            string text6;
            string text7;
            string[] strings;
            string text8;
            TiposPrecioMvto tiposPrecioMvto;
            // num11 and num18 receive, through the out parameter of GenerarSalidaAlmacen, the id
            // of the new warehouse movement; that id is then stored in the charge's IdMov.
            int num11 = 0;
            int num12;
            BusinessObjects.ErpPresupuestoLineas coPreLinOri;
            int num14;
            BusinessObjects.ErpDepartamentos coDepartamentosFk;
            int num15;
            BusinessObjects.ErpDepartamentos erpDepartamentos;
            BusinessObjects.ErpObrCargosMateriales erpObrCargosMateriales5;
            int num16;
            int num17;
            BusinessObjects.ErpAlbaranCliente erpAlbaranCliente;
            BusinessObjects.ErpFacturasEmitidas erpFacturasEmitidas;
            galriVik.Facturas.frmDetalleLineasFacturaNew frmDetalleLineasFacturaNew;
            galriVik.AlbaranCliente.frmDatosAlbaran frmDatosAlbaran;
            galriVik.AlbaranCliente.frmDatosAlbaran frmDatosAlbaran2;
            FrmSeleccionaDepartamentoCargo frmSeleccionaDepartamentoCargo2;
            int coIdObraFase;
            BusinessObjects.ErpObrasFase erpObrasFase2;
            ErpProducto erpProducto3;
            MovAlmacenDS movAlmacenDS;
            galriVik.Genericas.frmEspecSerie frmEspecSerie2;
            ErpCargoSerieCollection erpCargoSerieCollection;
            ErpProductoSerie erpProductoSerie;
            string text10;
            string text11;
            string text12;
            string text13;
            string text14;
            string text15;
            string text16;
            string[] strings2;
            string text17;
            TiposPrecioMvto tiposPrecioMvto2;
            Dictionary<int, Dictionary<string, bool>> dictionary4;
            bool flag4;
            Dictionary<string, bool> dictionary5;
            galriVik.Productos.FrmRepartoDesgloseComponentesCargo frmRepartoDesgloseComponentesCargo2;
            FrmRepartoDesgloseComponentesFabricacion frmRepartoDesgloseComponentesFabricacion2;
            string pvaMensaje;
            string text18;
            string text19;
            string text20;
            string text21;
            string text22;
            string text23;
            string[] strings3;
            string text24;
            TiposPrecioMvto tiposPrecioMvto3;
            int num18 = 0;
            string text25;
            int num19;
            BusinessObjects.ErpDepartamentos erpDepartamentos2;
            int valueOrDefault;
            BusinessObjects.ErpDepartamentos erpDepartamentos3;
            // fRwSerie receives the text that genera_servicios_desde_cargo returns through its out
            // parameter; it is shown only when that call returns false.
            string fRwSerie = null;
            // This check runs first, so a closed obra without the needed permission gets only the
            // message, and nothing is saved or created.
            if (!this.comprueba_obra_cerrada_permisos())
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }
            // The containers start empty. If no series or breakdown dialog runs on the chosen
            // path, the later steps see empty collections; for example,
            // erpMovimientosComponentesCollection.Count stays 0 and the breakdown update after
            // Save is skipped.
            dictionary = new Dictionary<string, bool>();
            list = new List<string>();
            list2 = new List<string>();
            dictionary2 = new Dictionary<int, Dictionary<string, bool>>();
            dictionary3 = new Dictionary<int, List<string>>();
            erpMovimientosComponentesCollection = new ErpMovimientosComponentesCollection();
            // The obra is saved before any material field is checked, so an empty field found
            // below still leaves the obra saved. If guardar_obra returns false, the whole
            // operation stops here without a message.
            if (!this.guardar_obra())
            {
                return;
            }
            // current is the obra under BsObras. Its flags (ObraActStockCargo, ObraControlDepar,
            // ObraClasificaCargos, ObraTipoDesglose, ObraCreaServicio) decide which branches run
            // below.
            current = (ErpObras)this.BsObras.Current;
            // These checks only test for emptiness after Trim. Text that is not a number passes
            // them and makes decimal.Parse further down throw a FormatException.
            if (this.edtCodArtMaterial.Text.Trim() == "")
            {
                MessageBox.Show("El campo código articulo no puede estar vacío");
                return;
            }
            if (this.edtalmacenMaterial.Text.Trim() == "")
            {
                MessageBox.Show("El campo Almacén no puede estar vacío");
                return;
            }
            if (this.edtpreciomaterial.Text.Trim() == "")
            {
                MessageBox.Show("El campo Precio no puede estar vacío");
                return;
            }
            if (this.edtcantmaterial.Text.Trim() == "")
            {
                MessageBox.Show("El campo Cantidad no puede estar vacío");
                return;
            }
            // erpProducto is looked up by the untrimmed code text, and its Load result is not
            // checked. It feeds the stock checks and the fabrication and budget queries. Whether
            // the operation goes on at all is decided by the lookups in erpProducto2 (add) or
            // erpProducto3 (edit).
            erpProducto = new ErpProducto();
            erpProducto.Query.Where(new object[] { erpProducto.Query.ProductoCodigo.Equal(this.edtCodArtMaterial.Text) });
            erpProducto.Query.Load();
            // erpObrCargosMateriales2 is a scratch charge that is never added to the collection.
            // It carries the form values into the dialogs, refrescar_realizado_materiales and
            // ActualizarFabricacion. The row that is actually saved is erpObrCargosMateriales3 in
            // add mode and erpObrCargosMateriales5 in edit mode.
            erpObrCargosMateriales2 = new ErpObrCargosMateriales();
            if (this.modoOperacion == 0)
            {
                // In add mode, valueOrDefault3 holds the department and valueOrDefault4 the
                // classification; a null value on the obra becomes 0.
                int? nullable = current.ObraIddepartamento;
                valueOrDefault3 = nullable.GetValueOrDefault();
                nullable = current.ObraClasificacionFk;
                valueOrDefault4 = nullable.GetValueOrDefault();
                // A SelectedValue of -1 means no phase is chosen. When a phase is chosen and has
                // its own department, that department replaces the obra's. Example: obra
                // department 4 and phase department 9 give 9 as the starting value; a phase with a
                // null department keeps 4.
                num3 = (int)this.comboBoxApartados.SelectedValue;
                if (num3 != -1)
                {
                    erpObrasFase = new ErpObrasFase();
                    erpObrasFase.LoadByPrimaryKey(num3);
                    nullable = erpObrasFase.ObraFaseDepartamento;
                    if (nullable.HasValue)
                    {
                        nullable = erpObrasFase.ObraFaseDepartamento;
                        valueOrDefault3 = nullable.GetValueOrDefault();
                    }
                }
                // The selection dialog appears only when the obra controls departments or
                // classifies charges. A dialog result replaces the starting value only when it is
                // not -1. Closing the dialog with anything other than OK keeps both starting
                // values, and the operation continues.
                if (current.ObraControlDepar.GetValueOrDefault() || current.ObraClasificaCargos.GetValueOrDefault())
                {
                    frmSeleccionaDepartamentoCargo = new FrmSeleccionaDepartamentoCargo(valueOrDefault3, valueOrDefault4, current.ObraControlDepar.GetValueOrDefault(), current.ObraClasificaCargos.GetValueOrDefault(), false, -1);
                    if (frmSeleccionaDepartamentoCargo.ShowDialog() == DialogResult.OK)
                    {
                        if (frmSeleccionaDepartamentoCargo.departamento != -1)
                        {
                            valueOrDefault3 = frmSeleccionaDepartamentoCargo.departamento;
                        }
                        if (frmSeleccionaDepartamentoCargo.clasifica != -1)
                        {
                            valueOrDefault4 = frmSeleccionaDepartamentoCargo.clasifica;
                        }
                    }
                    frmSeleccionaDepartamentoCargo.Dispose();
                }
                // The form is copied into the scratch charge. decimal.Parse follows the current
                // culture, so the quantity and price text must use that culture's decimal
                // separator.
                erpObrCargosMateriales2.CodigoArt = this.edtCodArtMaterial.Text;
                erpObrCargosMateriales2.Descripcion = this.edtdesart.Text;
                erpObrCargosMateriales2.Almacen = this.edtalmacenMaterial.Text;
                erpObrCargosMateriales2.Cantidad = decimal.Parse(this.edtcantmaterial.Text);
                erpObrCargosMateriales2.Precio = decimal.Parse(this.edtpreciomaterial.Text);
                // Two cost figures for the article and warehouse come from ProductoCN: PrecioCosto
                // uses the last-purchase report price and PrecioCostoMedio the average price. Both
                // are copied onto the saved row later.
                erpObrCargosMateriales2.PrecioCosto = ProductoCN.Devuelve_Tipo_Precio(this.edtCodArtMaterial.Text, this.edtalmacenMaterial.Text, TiposPrecioMvto.PrecioDeInformeUltimaCompraConSumatorio, "");
                erpObrCargosMateriales2.PrecioCostoMedio = ProductoCN.Devuelve_Tipo_Precio(this.edtCodArtMaterial.Text, this.edtalmacenMaterial.Text, TiposPrecioMvto.PrecioMedio, "");
                erpObrCargosMateriales2.Obra = id_obra;
                erpObrCargosMateriales2.TipoCar = this.devuelve_tipo_material(this.comboBoxTipoMaterial.SelectedIndex);
                erpObrCargosMateriales2.DepartamentoFk = valueOrDefault3;
                erpObrCargosMateriales2.ClasificaCargofk = valueOrDefault4;
                erpObrCargosMateriales2.Fecha = this.edtfechaMaterial.DateTime;
                erpObrCargosMateriales2.ParteId = parte_id;
                // Index 0 of the billable combo means billable. Any other index, including -1 when
                // nothing is selected, means not billable.
                if (this.comboBoxFacturableMaterial.SelectedIndex == 0)
                {
                    erpObrCargosMateriales2.Facturar = true;
                }
                else
                {
                    erpObrCargosMateriales2.Facturar = false;
                }
                erpProducto2 = new ErpProducto();
                erpProducto2.Query.Where(new object[] { erpProducto2.Query.ProductoCodigo.Equal(erpObrCargosMateriales2.CodigoArt) });
                // If no product matches the code, the method returns with no message, and no
                // charge or movement is created.
                if (erpProducto2.Query.Load())
                {
                    // Serial-controlled products require stock control on the obra.
                    // Convert.ToInt32 rounds to the nearest integer, with ties to even. So a
                    // quantity of 0.4 or 0.5 counts as 0 and ends the method silently, while 0.6
                    // counts as 1 and continues.
                    if (erpProducto2.ProductoControlaSerie.GetValueOrDefault())
                    {
                        if (Convert.ToInt32(erpObrCargosMateriales2.Cantidad.GetValueOrDefault()) == 0)
                        {
                            return;
                        }
                        if (current.ObraActStockCargo.GetValueOrDefault())
                        {
                            // On OK, the dialog's Id_Series map and Seleccionados list are kept
                            // for the warehouse exit and for actualiza_series. Cancelling abandons
                            // the whole operation before any data is written.
                            frmEspecSerie = new galriVik.Genericas.frmEspecSerie(erpObrCargosMateriales2);
                            if (frmEspecSerie.ShowDialog() == DialogResult.OK)
                            {
                                dictionary = frmEspecSerie.Id_Series;
                                list = frmEspecSerie.Seleccionados;
                                frmEspecSerie.Dispose();
                            }
                            else
                            {
                                frmEspecSerie.Dispose();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Imposible realizar la operación, La obra no tiene activado el control de stock, necesario para articulos con control de series");
                            return;
                        }
                    }
                    // Breakdown products take one of three paths, chosen by ObraTipoDesglose and
                    // by whether fabricacion.cfg exists: the component-charge dialog, the
                    // fabrication flow, or the child-breakdown dialog. All three need stock
                    // control on the obra.
                    if (erpProducto2.ProductoConDesglose.GetValueOrDefault())
                    {
                        if (current.ObraActStockCargo.GetValueOrDefault())
                        {
                            // Without fabricacion.cfg and with ObraTipoDesglose false or null, the
                            // charge is marked as fabricated. The component-charge dialog then
                            // picks the components and their serials, and its results reach
                            // ActualizarDesglose after Save.
                            if (!current.ObraTipoDesglose.GetValueOrDefault() && !Existe_cfg("fabricacion.cfg"))
                            {
                                erpObrCargosMateriales2.Fabricado = true;
                                frmRepartoDesgloseComponentesCargo = new galriVik.Productos.FrmRepartoDesgloseComponentesCargo(erpObrCargosMateriales2, erpMovimientosComponentesCollection, dictionary2, false);
                                if (frmRepartoDesgloseComponentesCargo.ShowDialog() == DialogResult.OK)
                                {
                                    dictionary3 = frmRepartoDesgloseComponentesCargo.Seleccionados;
                                    erpMovimientosComponentesCollection = frmRepartoDesgloseComponentesCargo.Lineas_desglose;
                                    frmRepartoDesgloseComponentesCargo.Dispose();
                                }
                                else
                                {
                                    frmRepartoDesgloseComponentesCargo.Dispose();
                                    return;
                                }
                            }
                            else if (Existe_cfg("fabricacion.cfg"))
                            {
                                // flag2 means a new breakdown still has to be chosen. flag3 means
                                // pending work exists for this product in the obra: budget lines
                                // not yet started, or charges of the same article with Fabricado
                                // false. Both queries use erpProducto's code, which comes from the
                                // same form field.
                                flag2 = true;
                                flag3 = false;
                                erpPresupuestoCollection = new ErpPresupuestoCollection();
                                if (erpPresupuestoCollection.Obtener_lineas_de_presupuesto_no_iniciadas(this.editcodobra.Text, erpProducto.ProductoCodigo))
                                {
                                    flag3 = true;
                                }
                                erpObrCargosMaterialesCollection2 = new ErpObrCargosMaterialesCollection();
                                erpObrCargosMaterialesCollection2.Query.Where(new object[] { erpObrCargosMaterialesCollection2.Query.CodigoArt.Equal(erpProducto.ProductoCodigo) & erpObrCargosMaterialesCollection2.Query.Fabricado.Equal(false) & erpObrCargosMaterialesCollection2.Query.Obra.Equal(current.ObraId.GetValueOrDefault()) });
                                if (erpObrCargosMaterialesCollection2.Query.Load())
                                {
                                    flag3 = true;
                                }
                                coIdCargo2 = 0;
                                // When pending work exists, FrmControlDesglose may link the charge
                                // to a budget line (id_linea_pre) and may pick an existing charge
                                // (id_cargo). Picking a charge clears flag2, so no new charge is
                                // created: that charge's id goes to modifica_cargo_en_ejecucion
                                // and the method returns.
                                if (flag3)
                                {
                                    frmControlDesglose = new FrmControlDesglose(erpObrCargosMateriales2);
                                    if (frmControlDesglose.ShowDialog() == DialogResult.OK)
                                    {
                                        if (frmControlDesglose.id_linea_pre != 0)
                                        {
                                            erpObrCargosMateriales2.PresupLineaFk = frmControlDesglose.id_linea_pre;
                                        }
                                        if (frmControlDesglose.id_cargo != 0)
                                        {
                                            coIdCargo2 = frmControlDesglose.id_cargo;
                                            flag2 = false;
                                        }
                                        frmControlDesglose.Dispose();
                                    }
                                    else
                                    {
                                        frmControlDesglose.Dispose();
                                        return;
                                    }
                                }
                                // If no existing charge was picked, the fabrication breakdown
                                // dialog selects the components. Cancelling it ends the operation
                                // with nothing saved.
                                if (flag2)
                                {
                                    frmRepartoDesgloseComponentesFabricacion = new FrmRepartoDesgloseComponentesFabricacion(erpObrCargosMateriales2, erpMovimientosComponentesCollection, dictionary2, false);
                                    if (frmRepartoDesgloseComponentesFabricacion.ShowDialog() == DialogResult.OK)
                                    {
                                        dictionary3 = frmRepartoDesgloseComponentesFabricacion.Seleccionados;
                                        erpMovimientosComponentesCollection = frmRepartoDesgloseComponentesFabricacion.Lineas_desglose;
                                        frmRepartoDesgloseComponentesFabricacion.Dispose();
                                    }
                                    else
                                    {
                                        frmRepartoDesgloseComponentesFabricacion.Dispose();
                                        return;
                                    }
                                }
                                else
                                {
                                    // This path ends here. The stock check, the warehouse exit,
                                    // the new row and Save below are not reached.
                                    modifica_cargo_en_ejecucion(coIdCargo2);
                                    return;
                                }
                            }
                            else
                            {
                                // With ObraTipoDesglose true and no fabricacion.cfg, the
                                // child-breakdown dialog's result goes straight to
                                // registra_hijos_desglose and the method returns. The stock check,
                                // the new row and Save below are not reached on this path.
                                frmRepartoDesgloseComponentesHijo = new galriVik.Productos.FrmRepartoDesgloseComponentesHijo(erpObrCargosMateriales2, erpMovimientosComponentesCollection, dictionary2, false);
                                if (frmRepartoDesgloseComponentesHijo.ShowDialog() == DialogResult.OK)
                                {
                                    dictionary3 = frmRepartoDesgloseComponentesHijo.Seleccionados;
                                    erpMovimientosComponentesCollection = frmRepartoDesgloseComponentesHijo.Lineas_desglose;
                                    frmRepartoDesgloseComponentesHijo.Dispose();
                                }
                                else
                                {
                                    frmRepartoDesgloseComponentesHijo.Dispose();
                                    return;
                                }
                                registra_hijos_desglose(erpObrCargosMateriales2, erpMovimientosComponentesCollection, dictionary3);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Imposible realizar la operación, La obra no tiene activado el control de stock, necesario para articulos con control de Desglose");
                            return;
                        }
                    }
                    else if (Existe_cfg("fabricacion.cfg") && !erpObrCargosMateriales2.Facturar.GetValueOrDefault())
                    {
                        erpPresupuestoCollection2 = new BusinessObjects.ErpPresupuestoCollection();
                        erpPresupuestoCollection2.Query.Where(new object[] { erpPresupuestoCollection2.Query.PresupuestoNumobra.Equal(this.editcodobra.Text) });
                        if (erpPresupuestoCollection2.Query.Load())
                        {
                            // num10 is the budgeted quantity for this product. It stays 0 when
                            // Obtener_cantidad_presupuestada finds nothing, and then any positive
                            // quantity exceeds it and triggers the question.
                            num10 = 0m;
                            erpPresupuestoLineasCollection = new BusinessObjects.ErpPresupuestoLineasCollection();
                            if (erpPresupuestoLineasCollection.Obtener_cantidad_presupuestada(this.editcodobra.Text, erpProducto.ProductoCodigo))
                            {
                                num10 = erpPresupuestoLineasCollection[0].PresLineaCantidad.GetValueOrDefault();
                            }
                            // d is the total quantity of non-billable charges of this article
                            // already on the obra. Example: budgeted 10, already registered 8 and
                            // a new quantity of 3 give 11 > 10, so the user is asked. No abandons
                            // the operation; Yes continues.
                            d = 0m;
                            erpObrCargosMateriales4 = new ErpObrCargosMateriales();
                            erpObrCargosMateriales4.Query.Select(new object[] { erpObrCargosMateriales4.Query.Cantidad.Sum() });
                            erpObrCargosMateriales4.Query.Where(new object[] { erpObrCargosMateriales4.Query.Obra.Equal(id_obra) & erpObrCargosMateriales4.Query.Facturar.Equal(false) & erpObrCargosMateriales4.Query.CodigoArt.Equal(erpProducto.ProductoCodigo) });
                            if (erpObrCargosMateriales4.Query.Load())
                            {
                                d = erpObrCargosMateriales4.Cantidad.GetValueOrDefault();
                            }
                            if (d + erpObrCargosMateriales2.Cantidad.GetValueOrDefault() > num10)
                            {
                                string text26 = "La Cantidad Insertada Supera la Cantidad Presupuestada: " + Environment.NewLine + "Presupuestada: " + num10.ToString("n4") + Environment.NewLine + "Registrada En Obra: " + d.ToString("n2") + Environment.NewLine;
                                if (mbox.msgbox(text26 + "¿ Deseas Añadir la Línea ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                                {
                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // This else belongs to the erpProducto2 lookup: an unknown code ends the
                    // method here.
                    return;
                }
                // Under stock control, a product blocked for sale is refused outright. Otherwise
                // the quantity must not exceed the real stock in the chosen warehouse. The stock
                // check is skipped when the product type is "Z", when it has a RelacionPadre, or
                // when TpvData.DebajoStock is true. Example: stock 5 refuses a quantity of 6 and
                // accepts 5.
                if (current.ObraActStockCargo.GetValueOrDefault())
                {
                    if (!erpProducto.ProductoBloqueadoVenta.GetValueOrDefault())
                    {
                        if (erpProducto.ProductoCodTipo != "Z")
                        {
                            if (erpProducto.ProductoRelacionpadre == null || erpProducto.ProductoRelacionpadre.Length == 0)
                            {
                                if (!TpvData.DebajoStock && Convert.ToDecimal(this.edtcantmaterial.Text) > ProductoCN.devuelve_stock_real_articulo(this.edtCodArtMaterial.Text, this.edtalmacenMaterial.Text))
                                {
                                    MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado");
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Producto bloqueado para venta. No se puede vender");
                        return;
                    }
                    // These lines build the arguments for the warehouse exit: the warehouse, the
                    // typed price text, the discount-included price from ProductoCN, the comment
                    // and the serial numbers. The empty strings are passed as they are in their
                    // positions.
                    pvaMensaje = this.edtalmacenMaterial.Text;
                    text = "";
                    text2 = this.edtpreciomaterial.Text;
                    text3 = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(this.edtCodArtMaterial.Text, this.edtalmacenMaterial.Text, TiposPrecioMvto.PrecioIncluyeDescuento, ""));
                    text4 = "";
                    text5 = "";
                    text6 = this.edtComentarioMaterial.Text;
                    // The selected serial numbers are copied into an array in list order. With no
                    // selection, the array has one element whose value is null, not zero elements.
                    if (list.Count > 0)
                    {
                        strings = new string[list.Count];
                        num12 = 0;
                        foreach (string item in list)
                        {
                            strings[num12] = item;
                            num12++;
                        }
                    }
                    else
                    {
                        strings = new String[1];
                    }
                    text7 = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(this.edtCodArtMaterial.Text, this.edtalmacenMaterial.Text, TiposPrecioMvto.PrecioCompra, "")));
                    tiposPrecioMvto = TiposPrecioMvto.PrecioMedio;
                    // The movement's description names the customer from the razon field, or the
                    // obra's client name when razon is blank.
                    if (razon.Text.Trim() != "")
                    {
                        text8 = "Cliente: " + razon.Text;
                    }
                    else
                    {
                        text8 = "Cliente: " + current.ObraClinombre;
                    }
                    // The exit is recorded with VENTAS as its origin and tagged with the table
                    // name, the obra number and "O". The new movement id returns in num11 and is
                    // stored on the scratch charge, so the new row inherits it. When stock control
                    // is off, no exit is written and IdMov stays null.
                    AlmacenCN.GenerarSalidaAlmacen(this.edtCodArtMaterial.Text, pvaMensaje, text, text2, text3, text4, text5, text6, erpObrCargosMateriales2.Cantidad.GetValueOrDefault(), strings, tiposPrecioMvto, DateTime.MinValue, erpObrCargosMateriales2.Fecha.GetValueOrDefault(), out num11, AlmacenClass.enuOrigenMovimiento.VENTAS, text8, "ERP_OBR_CARGOS_MATERIALES", current.ObraNumero.GetValueOrDefault().ToString(), "O", erpObrCargosMateriales2.Precio.GetValueOrDefault());
                    erpObrCargosMateriales2.IdMov = num11;
                }
                // The saved row is created in erpObrCargosMaterialesCollection1 and filled again
                // from the form. Its price, costs, breakdown link and movement id are taken from
                // the scratch charge.
                erpObrCargosMateriales3 = erpObrCargosMaterialesCollection1.AddNew();
                erpObrCargosMateriales3.IdMov = erpObrCargosMateriales2.IdMov;
                erpObrCargosMateriales3.CodigoArt = this.edtCodArtMaterial.Text;
                erpObrCargosMateriales3.Descripcion = this.edtdesart.Text;
                erpObrCargosMateriales3.Almacen = this.edtalmacenMaterial.Text;
                erpObrCargosMateriales3.Fecha = this.edtfechaMaterial.DateTime;
                erpObrCargosMateriales3.Comentario = this.edtComentarioMaterial.Text;
                erpObrCargosMateriales3.TipoCar = this.devuelve_tipo_material(this.comboBoxTipoMaterial.SelectedIndex);
                erpObrCargosMateriales3.Precio = erpObrCargosMateriales2.Precio;
                erpObrCargosMateriales3.Cantidad = decimal.Parse(this.edtcantmaterial.Text);
                erpObrCargosMateriales3.Obra = id_obra;
                if (this.comboBoxFacturableMaterial.SelectedIndex == 0)
                {
                    erpObrCargosMateriales3.Facturar = true;
                }
                else
                {
                    erpObrCargosMateriales3.Facturar = false;
                }
                // refrescar_realizado_materiales receives the billable flag and the scratch charge
                // before the new row is saved.
                this.refrescar_realizado_materiales(erpObrCargosMateriales3.Facturar.Value, erpObrCargosMateriales2);
                erpObrCargosMateriales3.PrecioCosto = erpObrCargosMateriales2.PrecioCosto;
                erpObrCargosMateriales3.PrecioCostoMedio = erpObrCargosMateriales2.PrecioCostoMedio;
                // Fase stores the selected phase value as it is, so -1 is stored when no phase is
                // chosen. ParteId is written only when parte_id is not -1.
                erpObrCargosMateriales3.Fase = (int)this.comboBoxApartados.SelectedValue;
                if (parte_id != -1)
                {
                    erpObrCargosMateriales3.ParteId = parte_id;
                }
                // int.Parse throws when the obra's client code is null or not numeric. That stops
                // the method before Save, although a warehouse exit may already have been written
                // above.
                erpObrCargosMateriales3.Cliente = int.Parse(current.ObraCodCliente);
                erpObrCargosMateriales3.Estado = "";
                erpObrCargosMateriales3.Facturado = false;
                // Breakdown articles keep the Fabricado and PresupLineaFk values set by the
                // dialogs. When a budget line is linked, the row's description is replaced by that
                // line's product description. In the else branch, other articles get Fabricado
                // true and EsDesglose false.
                if (ProductoCN.Articulo_Desglose(erpObrCargosMateriales3.CodigoArt))
                {
                    erpObrCargosMateriales3.EsDesglose = true;
                    erpObrCargosMateriales3.Fabricado = erpObrCargosMateriales2.Fabricado.GetValueOrDefault();
                    erpObrCargosMateriales3.PresupLineaFk = erpObrCargosMateriales2.PresupLineaFk;
                    nullable = erpObrCargosMateriales3.PresupLineaFk;
                    if (nullable.GetValueOrDefault() != 0)
                    {
                        coPreLinOri = new BusinessObjects.ErpPresupuestoLineas();
                        BusinessObjects.ErpPresupuestoLineas coPreLinOri2 = coPreLinOri;
                        nullable = erpObrCargosMateriales3.PresupLineaFk;
                        coPreLinOri2.LoadByPrimaryKey(nullable.GetValueOrDefault());
                        erpObrCargosMateriales3.Descripcion = coPreLinOri.PreslineaProdDescripcion;
                    }
                }
                else
                {
                    erpObrCargosMateriales3.Fabricado = true;
                    erpObrCargosMateriales3.EsDesglose = false;
                }
                // A real department (neither 0 nor -1) is passed with the article code to
                // devuelve_departamento_compuesto_de_gasto. A result other than -1 is loaded, and
                // its id and code are stored. A result of -1 clears both and keeps the chosen
                // department in DepartamentoDesglose. Example: chosen department 7 with result -1
                // gives DepartamentoFk null and DepartamentoDesglose 7.
                if (valueOrDefault3 != 0 && valueOrDefault3 != -1)
                {
                    num14 = Departamentos.devuelve_departamento_compuesto_de_gasto(valueOrDefault3, erpObrCargosMateriales3.CodigoArt, false, 21m);
                    erpObrCargosMateriales3.DepartamentoDesglose = null;
                    if (num14 != -1)
                    {
                        coDepartamentosFk = new BusinessObjects.ErpDepartamentos();
                        coDepartamentosFk.LoadByPrimaryKey(num14);
                        erpObrCargosMateriales3.DepartamentoFk = coDepartamentosFk.IdDepart.GetValueOrDefault();
                        erpObrCargosMateriales3.CodDepartamento = coDepartamentosFk.Codigo;
                    }
                    else
                    {
                        erpObrCargosMateriales3.DepartamentoFk = null;
                        erpObrCargosMateriales3.CodDepartamento = null;
                        erpObrCargosMateriales3.DepartamentoDesglose = valueOrDefault3;
                    }
                }
                else
                {
                    // Without a usable department, the lookup runs with -1. If that also returns
                    // -1, the row has no department, and DepartamentoDesglose stays null as well.
                    num15 = Departamentos.devuelve_departamento_compuesto_de_gasto(-1, erpObrCargosMateriales3.CodigoArt, false, 21m);
                    erpObrCargosMateriales3.DepartamentoDesglose = null;
                    if (num15 != -1)
                    {
                        erpDepartamentos = new BusinessObjects.ErpDepartamentos();
                        erpDepartamentos.LoadByPrimaryKey(num15);
                        erpObrCargosMateriales3.DepartamentoFk = erpDepartamentos.IdDepart.GetValueOrDefault();
                        erpObrCargosMateriales3.CodDepartamento = erpDepartamentos.Codigo;
                    }
                    else
                    {
                        erpObrCargosMateriales3.DepartamentoFk = null;
                        erpObrCargosMateriales3.CodDepartamento = null;
                    }
                }
                // The classification is written only when it is neither 0 nor -1. Otherwise this
                // step leaves ClasificaCargofk unassigned on the new row.
                if (valueOrDefault4 != 0 && valueOrDefault4 != -1)
                {
                    erpObrCargosMateriales3.ClasificaCargofk = valueOrDefault4;
                }
                // erpObrCargosMateriales is the row that the steps after Save work on, in both
                // modes.
                erpObrCargosMateriales = erpObrCargosMateriales3;
            }
            else
            {
                // Edit mode works on the charge currently selected in bs_Materiales.
                erpObrCargosMateriales5 = (ErpObrCargosMateriales)this.bs_Materiales.Current;
                // A charge with Estado "F" is looked up in ErpAlbaranCliente by NumDoc, SerieDoc
                // and EjerDoc. If a match is found, editing is refused in every case and the user
                // may open the linked document. If nothing matches, editing goes on. NumDoc.Value
                // and EjerDoc.Value throw when those fields are null.
                if (erpObrCargosMateriales5.Estado == "F")
                {
                    erpAlbaranCliente = new BusinessObjects.ErpAlbaranCliente();
                    erpAlbaranCliente.Query.es.Top = 1;
                    erpAlbaranCliente.Query.Where(new object[]
                    {
                        erpAlbaranCliente.Query.AlbaranClienteNum.Equal(erpObrCargosMateriales5.NumDoc.Value) & erpAlbaranCliente.Query.AlbaranClienteSerie.Equal(erpObrCargosMateriales5.SerieDoc) & erpAlbaranCliente.Query.AlbaranClienteEjercicio.Equal(Convert.ToString(erpObrCargosMateriales5.EjerDoc.Value))
                    });
                    if (erpAlbaranCliente.Query.Load())
                    {
                        // When the albarán's StatusFacturado is 1, its invoice is looked up by
                        // serie, number and year. If the invoice exists, the user is offered that
                        // invoice; if not, the albarán is offered. Either way the method returns.
                        if (erpAlbaranCliente.AlbaranClienteStatusFacturado.GetValueOrDefault() == 1)
                        {
                            erpFacturasEmitidas = new BusinessObjects.ErpFacturasEmitidas();
                            erpFacturasEmitidas.Query.Where(new object[]
                            {
                                erpFacturasEmitidas.Query.SerieFactura.Equal(erpAlbaranCliente.AlbaranClienteSerieFactura) & erpFacturasEmitidas.Query.NumeroFactura.Equal(erpAlbaranCliente.AlbaranClienteNumeroFactura.Value) & erpFacturasEmitidas.Query.EjercicioFactura.Equal(erpAlbaranCliente.AlbaranClienteFacturaEjercicio)
                            });
                            if (erpFacturasEmitidas.Query.Load())
                            {
                                if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a una factura, ¿Deseas ir a la factura?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    frmDetalleLineasFacturaNew = new galriVik.Facturas.frmDetalleLineasFacturaNew(erpFacturasEmitidas.IdFactura.Value);
                                    frmDetalleLineasFacturaNew.ShowDialog();
                                    frmDetalleLineasFacturaNew.Dispose();
                                }
                                return;
                            }
                            if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                frmDatosAlbaran = new galriVik.AlbaranCliente.frmDatosAlbaran(erpAlbaranCliente.AlbaranClienteId.Value);
                                frmDatosAlbaran.ShowDialog();
                                frmDatosAlbaran.Dispose();
                            }
                            return;
                        }
                        // An albarán that is not invoiced still blocks the edit; the user can only
                        // open it.
                        if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            frmDatosAlbaran2 = new galriVik.AlbaranCliente.frmDatosAlbaran(erpAlbaranCliente.AlbaranClienteId.Value);
                            frmDatosAlbaran2.ShowDialog();
                            frmDatosAlbaran2.Dispose();
                        }
                        return;
                    }
                }
                // In edit mode the roles change: valueOrDefault4 holds the department and num16
                // the classification. Both come from the charge being edited, with null read as 0.
                valueOrDefault4 = erpObrCargosMateriales5.DepartamentoFk.GetValueOrDefault();
                num16 = erpObrCargosMateriales5.ClasificaCargofk.GetValueOrDefault();
                if (current.ObraControlDepar.GetValueOrDefault() || current.ObraClasificaCargos.GetValueOrDefault())
                {
                    // The dialog opens on the charge's own values. departamento_valida comes from
                    // the selected phase's department when the phase has one, or from the obra's
                    // department when no phase is chosen. It is left unset for a phase without a
                    // department.
                    frmSeleccionaDepartamentoCargo2 = new FrmSeleccionaDepartamentoCargo(valueOrDefault4, num16, current.ObraControlDepar.GetValueOrDefault(), current.ObraClasificaCargos.GetValueOrDefault(), false, -1);
                    coIdObraFase = (int)this.comboBoxApartados.SelectedValue;
                    if (coIdObraFase != -1)
                    {
                        erpObrasFase2 = new ErpObrasFase();
                        erpObrasFase2.LoadByPrimaryKey(coIdObraFase);
                        if (erpObrasFase2.ObraFaseDepartamento.HasValue)
                        {
                            frmSeleccionaDepartamentoCargo2.departamento_valida = erpObrasFase2.ObraFaseDepartamento.GetValueOrDefault();
                        }
                    }
                    else
                    {
                        frmSeleccionaDepartamentoCargo2.departamento_valida = current.ObraIddepartamento.GetValueOrDefault();
                    }
                    if (frmSeleccionaDepartamentoCargo2.ShowDialog() == DialogResult.OK)
                    {
                        if (frmSeleccionaDepartamentoCargo2.departamento != -1)
                        {
                            valueOrDefault4 = frmSeleccionaDepartamentoCargo2.departamento;
                        }
                        if (frmSeleccionaDepartamentoCargo2.clasifica != -1)
                        {
                            num16 = frmSeleccionaDepartamentoCargo2.clasifica;
                        }
                    }
                    frmSeleccionaDepartamentoCargo2.Dispose();
                }
                // The scratch charge is refilled from the form, with the code and warehouse
                // trimmed. It carries the edited row's Id, so the dialogs and
                // ActualizarFabricacion refer to the existing charge.
                erpObrCargosMateriales2.CodigoArt = this.edtCodArtMaterial.Text.Trim();
                erpObrCargosMateriales2.DepartamentoFk = valueOrDefault4;
                erpObrCargosMateriales2.ClasificaCargofk = num16;
                erpObrCargosMateriales2.Descripcion = this.edtdesart.Text;
                erpObrCargosMateriales2.Cantidad = decimal.Parse(this.edtcantmaterial.Text);
                erpObrCargosMateriales2.Precio = decimal.Parse(this.edtpreciomaterial.Text);
                erpObrCargosMateriales2.PrecioCosto = ProductoCN.Devuelve_Tipo_Precio(this.edtCodArtMaterial.Text, this.edtalmacenMaterial.Text, TiposPrecioMvto.PrecioDeInformeUltimaCompraConSumatorio, "");
                erpObrCargosMateriales2.PrecioCostoMedio = ProductoCN.Devuelve_Tipo_Precio(this.edtCodArtMaterial.Text, this.edtalmacenMaterial.Text, TiposPrecioMvto.PrecioMedio, "");
                erpObrCargosMateriales2.Almacen = this.edtalmacenMaterial.Text.Trim();
                erpObrCargosMateriales2.Obra = current.ObraId.GetValueOrDefault();
                erpObrCargosMateriales2.TipoCar = this.devuelve_tipo_material(this.comboBoxTipoMaterial.SelectedIndex);
                erpObrCargosMateriales2.Fecha = this.edtfechaMaterial.DateTime;
                erpObrCargosMateriales2.Id = erpObrCargosMateriales5.Id;
                erpObrCargosMateriales2.ParteId = parte_id;
                if (this.comboBoxFacturableMaterial.SelectedIndex == 0)
                {
                    erpObrCargosMateriales2.Facturar = true;
                }
                else
                {
                    erpObrCargosMateriales2.Facturar = false;
                }
                // A charge linked to a budget line cannot be made billable. The link is read from
                // the stored row, not from the form.
                if (erpObrCargosMateriales2.Facturar.GetValueOrDefault() && erpObrCargosMateriales5.PresupLineaFk.GetValueOrDefault() != 0)
                {
                    MessageBox.Show("No de puede facturar un elemento presupuestado, consulte con su administrador");
                    return;
                }
                // Two edit paths follow: one for a charge that already has a warehouse movement
                // (IdMov set) and one for a charge without. Both repeat the product lookup and the
                // series and breakdown dialogs before touching stock.
                if (erpObrCargosMateriales5.IdMov.HasValue)
                {
                    erpProducto3 = new ErpProducto();
                    erpProducto3.Query.Where(new object[] { erpProducto3.Query.ProductoCodigo.Equal(this.edtCodArtMaterial.Text.Trim()) });
                    if (erpProducto3.Query.Load())
                    {
                        if (erpProducto3.ProductoControlaSerie.GetValueOrDefault())
                        {
                            if (current.ObraActStockCargo.GetValueOrDefault())
                            {
                                if (Convert.ToInt32(erpObrCargosMateriales2.Cantidad.GetValueOrDefault()) == 0)
                                {
                                    return;
                                }
                                // The series dialog is preloaded with the serials already tied to
                                // this charge through ErpCargoSerie. Each serial is added with
                                // false when the new quantity is positive and with true otherwise.
                                // Add on a string-keyed dictionary throws if the same serial
                                // number appears twice.
                                frmEspecSerie2 = new galriVik.Genericas.frmEspecSerie(erpObrCargosMateriales2);
                                erpCargoSerieCollection = new ErpCargoSerieCollection();
                                erpCargoSerieCollection.Query.Where(new object[] { erpCargoSerieCollection.Query.CargoFk.Equal(erpObrCargosMateriales5.Id.GetValueOrDefault()) });
                                if (erpCargoSerieCollection.Query.Load())
                                {
                                    foreach (ErpCargoSerie erpCargoSerie in erpCargoSerieCollection)
                                    {
                                        erpProductoSerie = new BusinessObjects.ErpProductoSerie();
                                        erpProductoSerie.LoadByPrimaryKey(erpCargoSerie.ProductoSerieFk.GetValueOrDefault());
                                        if (erpObrCargosMateriales2.Cantidad.GetValueOrDefault() > 0m)
                                        {
                                            frmEspecSerie2.Id_Series.Add(erpProductoSerie.ProdSerieNumSerie, false);
                                        }
                                        else
                                        {
                                            frmEspecSerie2.Id_Series.Add(erpProductoSerie.ProdSerieNumSerie, true);
                                        }
                                    }
                                }
                                // The dialog's result replaces the preloaded map. Cancelling ends
                                // the edit before the movement or the row is changed.
                                if (frmEspecSerie2.ShowDialog() == DialogResult.OK)
                                {
                                    dictionary = frmEspecSerie2.Id_Series;
                                    list = frmEspecSerie2.Seleccionados;
                                    frmEspecSerie2.Dispose();
                                }
                                else
                                {
                                    frmEspecSerie2.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Imposible realizar la operación, La obra no tiene activado el control de stock, necesario para articulos con control de series");
                                return;
                            }
                        }
                        if (erpProducto3.ProductoConDesglose.GetValueOrDefault())
                        {
                            if (current.ObraActStockCargo.GetValueOrDefault())
                            {
                                // The charge's stored breakdown is reloaded: its component
                                // movements and, for each child id, its serials. dictionary4
                                // rebuilds the serial map only for children that have serials,
                                // marking each false when that component's quantity is positive
                                // and true otherwise. A child id that appears twice in the
                                // movements makes dictionary4.Add throw.
                                erpMovimientosComponentesCollection = ProductoCN.devuelve_movimientos_desglose_obra(erpObrCargosMateriales5.Id.GetValueOrDefault());
                                dictionary3 = ProductoCN.devuelve_series_desglose_obra(erpObrCargosMateriales5.Id.GetValueOrDefault());
                                dictionary4 = new Dictionary<int, Dictionary<string, bool>>();
                                foreach (ErpMovimientosComponentes erpMovimientosComponentes in erpMovimientosComponentesCollection)
                                {
                                    if (dictionary3.ContainsKey(erpMovimientosComponentes.MovimientosComponentesIdHijo.GetValueOrDefault()))
                                    {
                                        dictionary5 = new Dictionary<string, bool>();
                                        foreach (string item2 in dictionary3[erpMovimientosComponentes.MovimientosComponentesIdHijo.GetValueOrDefault()])
                                        {
                                            if (erpMovimientosComponentes.MovimientosComponentesCantidad.GetValueOrDefault() > 0m)
                                            {
                                                dictionary5.Add(item2, false);
                                            }
                                            else
                                            {
                                                dictionary5.Add(item2, true);
                                            }
                                        }
                                        dictionary4.Add(erpMovimientosComponentes.MovimientosComponentesIdHijo.GetValueOrDefault(), dictionary5);
                                    }
                                }
                                // flag4 tells the component-charge dialog that the quantity has
                                // changed. Example: stored 4 and form 6 give true. On the
                                // fabrication path it stays false.
                                flag4 = false;
                                if (!Existe_cfg("fabricacion.cfg"))
                                {
                                    if (erpObrCargosMateriales5.Cantidad.GetValueOrDefault() != erpObrCargosMateriales2.Cantidad.GetValueOrDefault())
                                    {
                                        flag4 = true;
                                    }
                                    erpObrCargosMateriales2.Fabricado = true;
                                    frmRepartoDesgloseComponentesCargo2 = new galriVik.Productos.FrmRepartoDesgloseComponentesCargo(erpObrCargosMateriales2, erpMovimientosComponentesCollection, dictionary4, flag4);
                                    if (frmRepartoDesgloseComponentesCargo2.ShowDialog() == DialogResult.OK)
                                    {
                                        dictionary3 = frmRepartoDesgloseComponentesCargo2.Seleccionados;
                                        erpMovimientosComponentesCollection = frmRepartoDesgloseComponentesCargo2.Lineas_desglose;
                                        frmRepartoDesgloseComponentesCargo2.Dispose();
                                    }
                                    else
                                    {
                                        frmRepartoDesgloseComponentesCargo2.Dispose();
                                        return;
                                    }
                                }
                                else
                                {
                                    frmRepartoDesgloseComponentesFabricacion2 = new FrmRepartoDesgloseComponentesFabricacion(erpObrCargosMateriales2, erpMovimientosComponentesCollection, dictionary4, flag4);
                                    if (frmRepartoDesgloseComponentesFabricacion2.ShowDialog() == DialogResult.OK)
                                    {
                                        dictionary3 = frmRepartoDesgloseComponentesFabricacion2.Seleccionados;
                                        erpMovimientosComponentesCollection = frmRepartoDesgloseComponentesFabricacion2.Lineas_desglose;
                                        frmRepartoDesgloseComponentesFabricacion2.Dispose();
                                    }
                                    else
                                    {
                                        frmRepartoDesgloseComponentesFabricacion2.Dispose();
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("Imposible realizar la operación, La obra no tiene activado el control de stock, necesario para articulos con control de Desglose");
                                return;
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                    // The existing movement is loaded by IdMov, and what happens next depends on
                    // it. With rows and stock control on, the old exit is undone and a new one is
                    // written. With rows and stock control off, the movement and IdMov stay as
                    // they are. With no rows, services are handled, the movement is undone and
                    // IdMov is cleared.
                    movAlmacenDS = new TiendaDatos.MovAlmacenDS();
                    MovimientoAlmCN.CargarMovimientoID(movAlmacenDS, erpObrCargosMateriales5.IdMov.Value);
                    if (movAlmacenDS.ERP_MOVIMIENTO.Count > 0)
                    {
                        if (current.ObraActStockCargo.GetValueOrDefault())
                        {
                            if (!erpProducto.ProductoBloqueadoVenta.GetValueOrDefault())
                            {
                                if (erpProducto.ProductoCodTipo != "Z")
                                {
                                    if (erpProducto.ProductoRelacionpadre == null || erpProducto.ProductoRelacionpadre.Length == 0)
                                    {
                                        // The stock check credits back the units of the exit that
                                        // is about to be undone. Example: real stock 3 and a
                                        // previous exit of 5 allow up to 8, so a new quantity of 7
                                        // passes and 9 is refused.
                                        decimal d2 = movAlmacenDS.ERP_MOVIMIENTO[0].movimiento_unidadSalida;
                                        if (!TpvData.DebajoStock && Convert.ToDecimal(this.edtcantmaterial.Text) > ProductoCN.devuelve_stock_real_articulo(this.edtCodArtMaterial.Text, this.edtalmacenMaterial.Text) + d2)
                                        {
                                            MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado");
                                            return;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("Producto bloqueado para venta. No se puede vender");
                                return;
                            }
                            // If services are attached to this charge, the user must accept their
                            // removal before the movement is replaced. Answering No returns before
                            // any movement or row is changed.
                            if (ServiciosCN.servicios_asociados_al_cargo(erpObrCargosMateriales5))
                            {
                                if (MessageBox.Show("Si continuas se remplazarán los servicios asociados al cargo ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    ServiciosCN.Elimina_Servicios_del_Cargo(erpObrCargosMateriales5);
                                }
                                else
                                {
                                    return;
                                }
                            }
                            // The old exit is undone and IdMov is cleared. The new exit, written
                            // next, returns its own id in num18, which becomes the row's IdMov.
                            AlmacenCN.deshacermovimiento(erpObrCargosMateriales5.IdMov.Value);
                            erpObrCargosMateriales5.IdMov = null;
                            pvaMensaje = this.edtalmacenMaterial.Text;
                            text10 = "";
                            text11 = this.edtpreciomaterial.Text;
                            text12 = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(this.edtCodArtMaterial.Text, this.edtalmacenMaterial.Text, TiposPrecioMvto.PrecioIncluyeDescuento, ""));
                            text13 = "";
                            text14 = "";
                            text15 = this.edtComentarioMaterial.Text;
                            // As in add mode, no serial selection gives a one-element array
                            // holding null.
                            if (list.Count > 0)
                            {
                                strings2 = new string[list.Count];
                                num19 = 0;
                                foreach (string item3 in list)
                                {
                                    strings2[num19] = item3;
                                    num19++;
                                }
                            }
                            else
                            {
                                strings2 = new String[1];
                            }
                            text16 = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(this.edtCodArtMaterial.Text, this.edtalmacenMaterial.Text, TiposPrecioMvto.PrecioCompra, "")));
                            tiposPrecioMvto2 = TiposPrecioMvto.PrecioMedio;
                            if (razon.Text.Trim() != "")
                            {
                                text17 = "Cliente: " + razon.Text;
                            }
                            else
                            {
                                text17 = "Cliente: " + current.ObraClinombre;
                            }
                            AlmacenCN.GenerarSalidaAlmacen(this.edtCodArtMaterial.Text, pvaMensaje, text10, text11, text12, text13, text14, text15, erpObrCargosMateriales2.Cantidad.GetValueOrDefault(), strings2, tiposPrecioMvto2, DateTime.MinValue, erpObrCargosMateriales2.Fecha.GetValueOrDefault(), out num18, AlmacenClass.enuOrigenMovimiento.VENTAS, text17, "ERP_OBR_CARGOS_MATERIALES", current.ObraNumero.GetValueOrDefault().ToString(), "O", erpObrCargosMateriales2.Precio.GetValueOrDefault());
                            erpObrCargosMateriales5.IdMov = num18;
                        }
                    }
                    else
                    {
                        // For a movement id that loads no rows, only the services prompt and the
                        // undo run. No new exit is written, so the charge ends without IdMov.
                        if (ServiciosCN.servicios_asociados_al_cargo(erpObrCargosMateriales5))
                        {
                            if (MessageBox.Show("Si continuas se remplazarán los servicios asociados al cargo ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                ServiciosCN.Elimina_Servicios_del_Cargo(erpObrCargosMateriales5);
                            }
                            else
                            {
                                return;
                            }
                        }
                        AlmacenCN.deshacermovimiento(erpObrCargosMateriales5.IdMov.Value);
                        erpObrCargosMateriales5.IdMov = null;
                    }
                }
                else
                {
                    // A charge without a movement goes through the same product, series and
                    // breakdown steps as the path above. An unknown product code returns silently.
                    erpProducto3 = new ErpProducto();
                    erpProducto3.Query.Where(new object[] { erpProducto3.Query.ProductoCodigo.Equal(this.edtCodArtMaterial.Text.Trim()) });
                    if (erpProducto3.Query.Load())
                    {
                        if (erpProducto3.ProductoControlaSerie.GetValueOrDefault())
                        {
                            if (current.ObraActStockCargo.GetValueOrDefault())
                            {
                                if (Convert.ToInt32(erpObrCargosMateriales2.Cantidad.GetValueOrDefault()) == 0)
                                {
                                    return;
                                }
                                frmEspecSerie2 = new galriVik.Genericas.frmEspecSerie(erpObrCargosMateriales2);
                                erpCargoSerieCollection = new ErpCargoSerieCollection();
                                erpCargoSerieCollection.Query.Where(new object[] { erpCargoSerieCollection.Query.CargoFk.Equal(erpObrCargosMateriales5.Id.GetValueOrDefault()) });
                                if (erpCargoSerieCollection.Query.Load())
                                {
                                    foreach (ErpCargoSerie erpCargoSerie2 in erpCargoSerieCollection)
                                    {
                                        erpProductoSerie = new BusinessObjects.ErpProductoSerie();
                                        erpProductoSerie.LoadByPrimaryKey(erpCargoSerie2.ProductoSerieFk.GetValueOrDefault());
                                        if (erpObrCargosMateriales2.Cantidad.GetValueOrDefault() > 0m)
                                        {
                                            frmEspecSerie2.Id_Series.Add(erpProductoSerie.ProdSerieNumSerie, false);
                                        }
                                        else
                                        {
                                            frmEspecSerie2.Id_Series.Add(erpProductoSerie.ProdSerieNumSerie, true);
                                        }
                                    }
                                }
                                if (frmEspecSerie2.ShowDialog() == DialogResult.OK)
                                {
                                    dictionary = frmEspecSerie2.Id_Series;
                                    list = frmEspecSerie2.Seleccionados;
                                    frmEspecSerie2.Dispose();
                                }
                                else
                                {
                                    frmEspecSerie2.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Imposible realizar la operación, La obra no tiene activado el control de stock, necesario para articulos con control de series");
                                return;
                            }
                        }
                        if (erpProducto3.ProductoConDesglose.GetValueOrDefault())
                        {
                            if (current.ObraActStockCargo.GetValueOrDefault())
                            {
                                erpMovimientosComponentesCollection = ProductoCN.devuelve_movimientos_desglose_obra(erpObrCargosMateriales5.Id.GetValueOrDefault());
                                dictionary3 = ProductoCN.devuelve_series_desglose_obra(erpObrCargosMateriales5.Id.GetValueOrDefault());
                                dictionary4 = new Dictionary<int, Dictionary<string, bool>>();
                                foreach (ErpMovimientosComponentes erpMovimientosComponentes2 in erpMovimientosComponentesCollection)
                                {
                                    if (dictionary3.ContainsKey(erpMovimientosComponentes2.MovimientosComponentesIdHijo.GetValueOrDefault()))
                                    {
                                        dictionary5 = new Dictionary<string, bool>();
                                        foreach (string item4 in dictionary3[erpMovimientosComponentes2.MovimientosComponentesIdHijo.GetValueOrDefault()])
                                        {
                                            if (erpMovimientosComponentes2.MovimientosComponentesCantidad.GetValueOrDefault() > 0m)
                                            {
                                                dictionary5.Add(item4, false);
                                            }
                                            else
                                            {
                                                dictionary5.Add(item4, true);
                                            }
                                        }
                                        dictionary4.Add(erpMovimientosComponentes2.MovimientosComponentesIdHijo.GetValueOrDefault(), dictionary5);
                                    }
                                }
                                flag4 = false;
                                if (!Existe_cfg("fabricacion.cfg"))
                                {
                                    if (erpObrCargosMateriales5.Cantidad.GetValueOrDefault() != erpObrCargosMateriales2.Cantidad.GetValueOrDefault())
                                    {
                                        flag4 = true;
                                    }
                                    erpObrCargosMateriales2.Fabricado = true;
                                    frmRepartoDesgloseComponentesCargo2 = new galriVik.Productos.FrmRepartoDesgloseComponentesCargo(erpObrCargosMateriales2, erpMovimientosComponentesCollection, dictionary4, flag4);
                                    if (frmRepartoDesgloseComponentesCargo2.ShowDialog() == DialogResult.OK)
                                    {
                                        dictionary3 = frmRepartoDesgloseComponentesCargo2.Seleccionados;
                                        erpMovimientosComponentesCollection = frmRepartoDesgloseComponentesCargo2.Lineas_desglose;
                                        frmRepartoDesgloseComponentesCargo2.Dispose();
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    frmRepartoDesgloseComponentesFabricacion2 = new FrmRepartoDesgloseComponentesFabricacion(erpObrCargosMateriales2, erpMovimientosComponentesCollection, dictionary4, flag4);
                                    if (frmRepartoDesgloseComponentesFabricacion2.ShowDialog() == DialogResult.OK)
                                    {
                                        dictionary3 = frmRepartoDesgloseComponentesFabricacion2.Seleccionados;
                                        erpMovimientosComponentesCollection = frmRepartoDesgloseComponentesFabricacion2.Lineas_desglose;
                                        frmRepartoDesgloseComponentesFabricacion2.Dispose();
                                    }
                                    else
                                    {
                                        frmRepartoDesgloseComponentesFabricacion2.Dispose();
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("Imposible realizar la operación, La obra no tiene activado el control de stock, necesario para articulos con control de Desglose");
                                return;
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                    // Under stock control, a charge that had no movement gets its first exit,
                    // after the same sale-block and stock checks as in add mode. Nothing is
                    // credited back, because there is no earlier exit.
                    if (current.ObraActStockCargo.GetValueOrDefault())
                    {
                        if (!erpProducto.ProductoBloqueadoVenta.GetValueOrDefault())
                        {
                            if (erpProducto.ProductoCodTipo != "Z")
                            {
                                if (erpProducto.ProductoRelacionpadre == null || erpProducto.ProductoRelacionpadre.Length == 0)
                                {
                                    if (!TpvData.DebajoStock && Convert.ToDecimal(this.edtcantmaterial.Text) > ProductoCN.devuelve_stock_real_articulo(this.edtCodArtMaterial.Text, this.edtalmacenMaterial.Text))
                                    {
                                        MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado");
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Producto bloqueado para venta. No se puede vender");
                            return;
                        }
                        if (ServiciosCN.servicios_asociados_al_cargo(erpObrCargosMateriales5))
                        {
                            if (MessageBox.Show("Si continuas se remplazarán los servicios asociados al cargo ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                ServiciosCN.Elimina_Servicios_del_Cargo(erpObrCargosMateriales5);
                            }
                            else
                            {
                                return;
                            }
                        }
                        text18 = this.edtalmacenMaterial.Text;
                        text19 = "";
                        text20 = this.edtpreciomaterial.Text;
                        text21 = Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(this.edtCodArtMaterial.Text, this.edtalmacenMaterial.Text, TiposPrecioMvto.PrecioIncluyeDescuento, ""));
                        text22 = "";
                        text23 = "";
                        text24 = this.edtComentarioMaterial.Text;
                        if (list.Count > 0)
                        {
                            strings3 = new string[list.Count];
                            num19 = 0;
                            foreach (string i in list)
                            {
                                strings3[num19] = i;
                                num19++;
                            }
                        }
                        else
                        {
                            strings3 = new String[1];
                        }
                        // text25 is first given the purchase price and then reassigned to the
                        // customer label built below. The customer label is the value passed in
                        // the description position of GenerarSalidaAlmacen.
                        text25 = Convert.ToString(Convert.ToString(ProductoCN.Devuelve_Tipo_Precio(this.edtCodArtMaterial.Text, this.edtalmacenMaterial.Text, TiposPrecioMvto.PrecioCompra, "")));
                        tiposPrecioMvto3 = TiposPrecioMvto.PrecioMedio;
                        if (razon.Text.Trim() != "")
                        {
                            text25 = "Cliente: " + razon.Text;
                        }
                        else
                        {
                            text25 = "Cliente: " + current.ObraClinombre;
                        }
                        AlmacenCN.GenerarSalidaAlmacen(this.edtCodArtMaterial.Text, text18, text19, text20, text21, text22, text23, text24, erpObrCargosMateriales2.Cantidad.GetValueOrDefault(), strings3, tiposPrecioMvto3, DateTime.MinValue, erpObrCargosMateriales2.Fecha.GetValueOrDefault(), out num18, AlmacenClass.enuOrigenMovimiento.VENTAS, text25, "ERP_OBR_CARGOS_MATERIALES", current.ObraNumero.GetValueOrDefault().ToString(), "O", erpObrCargosMateriales2.Precio.GetValueOrDefault());
                        erpObrCargosMateriales5.IdMov = num18;
                    }
                    else
                    {
                        // With stock control off, only the services prompt runs, and the charge
                        // stays without a movement.
                        if (ServiciosCN.servicios_asociados_al_cargo(erpObrCargosMateriales5))
                        {
                            if (MessageBox.Show("Si continuas se remplazarán los servicios asociados al cargo ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                ServiciosCN.Elimina_Servicios_del_Cargo(erpObrCargosMateriales5);
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                }
                // flag3 is reused here as the billable flag for the edited row; index 0 means
                // billable.
                if (this.comboBoxFacturableMaterial.SelectedIndex == 0)
                {
                    flag3 = true;
                }
                else
                {
                    flag3 = false;
                }
                this.refrescar_realizado_materiales(flag3, erpObrCargosMateriales2);
                // The edited row is overwritten from the form. Its price and costs come from the
                // scratch charge, and Facturar comes from flag3.
                erpObrCargosMateriales5.CodigoArt = this.edtCodArtMaterial.Text;
                erpObrCargosMateriales5.Descripcion = this.edtdesart.Text;
                erpObrCargosMateriales5.Almacen = this.edtalmacenMaterial.Text;
                erpObrCargosMateriales5.Fecha = this.edtfechaMaterial.DateTime;
                erpObrCargosMateriales5.Comentario = this.edtComentarioMaterial.Text;
                erpObrCargosMateriales5.TipoCar = this.devuelve_tipo_material(this.comboBoxTipoMaterial.SelectedIndex);
                erpObrCargosMateriales5.Precio = erpObrCargosMateriales2.Precio.GetValueOrDefault();
                erpObrCargosMateriales5.Cantidad = decimal.Parse(this.edtcantmaterial.Text);
                erpObrCargosMateriales5.Obra = id_obra;
                erpObrCargosMateriales5.PrecioCosto = erpObrCargosMateriales2.PrecioCosto.GetValueOrDefault();
                erpObrCargosMateriales5.PrecioCostoMedio = erpObrCargosMateriales2.PrecioCostoMedio.GetValueOrDefault();
                erpObrCargosMateriales5.Cliente = int.Parse(current.ObraCodCliente);
                if (parte_id != -1)
                {
                    erpObrCargosMateriales5.ParteId = parte_id;
                }
                erpObrCargosMateriales5.Facturar = flag3;
                // As in add mode, breakdown articles take Fabricado from the scratch charge, and
                // other articles are set to Fabricado true and EsDesglose false.
                if (ProductoCN.Articulo_Desglose(erpObrCargosMateriales5.CodigoArt))
                {
                    erpObrCargosMateriales5.EsDesglose = true;
                    erpObrCargosMateriales5.Fabricado = erpObrCargosMateriales2.Fabricado.GetValueOrDefault();
                }
                else
                {
                    erpObrCargosMateriales5.EsDesglose = false;
                    erpObrCargosMateriales5.Fabricado = true;
                }
                // The department is resolved the same way as in add mode, starting from the
                // charge's department or the one picked in the dialog.
                if (valueOrDefault4 != 0 && valueOrDefault4 != -1)
                {
                    num17 = Departamentos.devuelve_departamento_compuesto_de_gasto(valueOrDefault4, erpObrCargosMateriales5.CodigoArt, false, 21m);
                    erpObrCargosMateriales5.DepartamentoDesglose = null;
                    if (num17 != -1)
                    {
                        erpDepartamentos2 = new BusinessObjects.ErpDepartamentos();
                        erpDepartamentos2.LoadByPrimaryKey(num17);
                        erpObrCargosMateriales5.DepartamentoFk = erpDepartamentos2.IdDepart.GetValueOrDefault();
                        erpObrCargosMateriales5.CodDepartamento = erpDepartamentos2.Codigo;
                    }
                    else
                    {
                        erpObrCargosMateriales5.DepartamentoFk = null;
                        erpObrCargosMateriales5.CodDepartamento = null;
                        erpObrCargosMateriales5.DepartamentoDesglose = valueOrDefault4;
                    }
                }
                else
                {
                    valueOrDefault = Departamentos.devuelve_departamento_compuesto_de_gasto(-1, erpObrCargosMateriales5.CodigoArt, false, 21m);
                    erpObrCargosMateriales5.DepartamentoDesglose = null;
                    if (valueOrDefault != -1)
                    {
                        erpDepartamentos3 = new BusinessObjects.ErpDepartamentos();
                        erpDepartamentos3.LoadByPrimaryKey(valueOrDefault);
                        erpObrCargosMateriales5.DepartamentoFk = erpDepartamentos3.IdDepart.GetValueOrDefault();
                        erpObrCargosMateriales5.CodDepartamento = erpDepartamentos3.Codigo;
                    }
                    else
                    {
                        erpObrCargosMateriales5.DepartamentoFk = null;
                        erpObrCargosMateriales5.CodDepartamento = null;
                    }
                }
                // Unlike add mode, a classification of 0 or -1 is written as null, so an edit can
                // clear the classification.
                if (num16 != 0 && num16 != -1)
                {
                    erpObrCargosMateriales5.ClasificaCargofk = num16;
                }
                else
                {
                    erpObrCargosMateriales5.ClasificaCargofk = null;
                }
                erpObrCargosMateriales = erpObrCargosMateriales5;
                // The charge's stored breakdown is removed before Save. If no breakdown dialog
                // produced component movements, nothing replaces it below.
                ProductoCN.EliminaDesglose(erpObrCargosMateriales5.Id.GetValueOrDefault(), 1);
            }
            // This persists the collection. The steps below use erpObrCargosMateriales.Id, so they
            // come after Save.
            erpObrCargosMaterialesCollection1.Save();
            // The series links are refreshed from the selected serial list, which
            // Devuelve_IDS_Series resolves to ids, together with the dialog's serial map. With no
            // series dialog, both are empty.
            actualiza_series(erpObrCargosMateriales, ProductoCN.Devuelve_IDS_Series(erpObrCargosMateriales, list), dictionary);
            // Breakdown data is written only when a dialog produced component movements.
            // Fabrication data is added only when fabricacion.cfg also exists, and it uses the
            // scratch charge for the form values.
            if (erpMovimientosComponentesCollection.Count > 0)
            {
                ProductoCN.ActualizarDesglose(erpMovimientosComponentesCollection, dictionary3, erpObrCargosMateriales.Id.GetValueOrDefault());
                if (Existe_cfg("fabricacion.cfg"))
                {
                    ProductoCN.ActualizarFabricacion(erpMovimientosComponentesCollection, erpObrCargosMateriales.Id.GetValueOrDefault(), erpObrCargosMateriales2);
                }
            }
            // Services are generated only when the obra creates services and the charge quantity
            // is positive. The message, with the out text, appears only when the call returns
            // false.
            if (current.ObraCreaServicio.GetValueOrDefault() && erpObrCargosMateriales.Cantidad.GetValueOrDefault() > 0m)
            {
                if (!ServiciosCN.genera_servicios_desde_cargo(erpObrCargosMateriales, current.ObraTipoContratoFk.GetValueOrDefault(), current.ObraServicioEspecial.GetValueOrDefault(), ProductoCN.Devuelve_IDS_Series(erpObrCargosMateriales, list), out fRwSerie))
                {
                    MessageBox.Show("Cargo Realizado Correctamente. " + fRwSerie);
                }
            }
            // The materials grid is reloaded. In add mode it is then positioned on the new
            // charge's Id.
            this.Recarga_Materiales(false);
            if (this.modoOperacion == 0)
            {
                Posicionamiento_material(erpObrCargosMateriales.Id.GetValueOrDefault());
            }
            // para_tabulador is set, and focus returns to the article code field for the next
            // entry.
            para_tabulador = true;
            this.edtCodArtMaterial.Focus();
            // Elimina_Tasa and Procesa_Accesorios run last: the first on the saved charge's Id,
            // the second on the row itself.
            Elimina_Tasa(erpObrCargosMateriales.Id.GetValueOrDefault());
            Procesa_Accesorios(erpObrCargosMateriales);
        }
    }
}
