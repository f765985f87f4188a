/*
 * Adds accessory lines to a customer delivery note, recalculates and reloads its lines, checks
 * serial numbers on a line, and saves the header without closing the form. Procesa_Accesorios
 * reads one saved line, looks up the accessory rules for its article, and saves a new line for
 * each applicable accessory. Each new line is priced, taxed, costed and assigned departments, and
 * is linked back to the source line through the IdPadreTasa, Tasa and Caracteristica2 fields. The
 * recalculation methods and guardar_sin_salir all work on the first header row of
 * albaranClienteDS. They push changes through AlbaranClienteCN, reload the lines into the tree and
 * the data set, and then refresh eRP_ALBARAN_CLIENTEBindingSource. numerosDeSerie compares the
 * stored serial rows of a line with the absolute quantity and opens frmEspecSerie when they
 * differ.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using ControlFormulario;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : FormBase
    {
        /// <summary>
        /// Returns the id of the last accessory line it saved, or -1 if it saved none. orden is
        /// passed by reference and grows by one per saved line, so the caller can keep numbering
        /// after it: with orden 10 and two applicable accessories, the new lines get order 11 and
        /// 12 and orden ends at 12. Every new id is appended to elementos.
        /// </summary>
        private int Procesa_Accesorios(int id_linea, ref decimal orden, System.Collections.Generic.List<int> elementos)
        {
            int resp = -1;
            BusinessObjects.ErpAlbaranClienteLineas linea = new BusinessObjects.ErpAlbaranClienteLineas();
            linea.LoadByPrimaryKey(id_linea);
            // A result of -1 sends control to the else branch, which treats the line as having no
            // accessories.
            int id_articulo = TiendaNegocio.ProductoCN.Articulo_Con_Accesorios(linea.AlbCliLineaCodArticulo);

            if (id_articulo != -1)
            {
                BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
                BusinessObjects.ErpProductoAccesoriosCollection productoAccesorios = new BusinessObjects.ErpProductoAccesoriosCollection();
                // Filters the accessory definitions to those whose owning article id matches the
                // one found above.
                productoAccesorios.Query.Where(productoAccesorios.Query.ProdAccesorioIdArticulo.Equal(id_articulo));

                // When no definition loads, nothing is inserted and resp stays -1, but the source
                // line's link fields are left untouched.
                if (productoAccesorios.Query.Load())
                {
                    TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow AlbaranRow = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;


                    foreach (BusinessObjects.ErpProductoAccesorios linea_accesorio in productoAccesorios)
                    {
                        // Only definitions with ProdAccesorioAplicacion set produce a line, and
                        // the cast requires that flag to hold a value.
                        if ((bool)linea_accesorio.ProdAccesorioAplicacion)
                        {
                            // The same producto object is reused for every accessory, so its query
                            // is reset before each load.
                            producto.QueryReset();
                            producto.LoadByPrimaryKey((int)linea_accesorio.ProdAccesorioIdAccesorio);

                            BusinessObjects.ErpAlbaranClienteLineas new_linea = new BusinessObjects.ErpAlbaranClienteLineas();
                            new_linea.AddNew();

                            // The child keeps the source line's IdPadre and points IdPadreTasa at
                            // the source line, with Caracteristica2 and Tasa set to 2. The source
                            // line is marked with 1 further down, and the else branch at the end
                            // relies on the value 2 to recognise child lines.
                            new_linea.AlbcliLineaIdPadre = linea.AlbcliLineaIdPadre;
                            new_linea.AlbCliLineaCaracteristica2 = 2;
                            new_linea.AlbcliLineaIdPadreTasa = id_linea;
                            new_linea.AlbcliLineaTasa = 2;
                            new_linea.AlbCliLineaProdcaduca = false;
                            new_linea.AlbCliLineaProdlote = false;

                            // The delivery note and warehouse are taken from the source line, so
                            // the accessory is stocked from the same warehouse.
                            new_linea.AlbCliLineaAlbaranFk = (int)linea.AlbCliLineaAlbaranFk;
                            new_linea.AlbCliLineaCodAlmacen = linea.AlbCliLineaCodAlmacen;
                            new_linea.AlbCliLineaAlmacenNombre = linea.AlbCliLineaAlmacenNombre;
                            new_linea.AlbCliLineaLoteProducto = "";
                            new_linea.AlbCliLineaCodTarifa = "";
                            new_linea.AlbCliLineaProdNumSerie = (bool)producto.ProductoControlaSerie;
                            new_linea.AlbCliLineaTipoProducto = producto.ProductoCodTipo;
                            new_linea.AlbCliLineaProdtallaColor = false;

                            new_linea.AlbCliLineaCodArticulo = linea_accesorio.ProdAccesorioCodAccesorio;
                            new_linea.AlbCliLineaProdDescripcion = producto.ProductoDescripcion;
                            // The accessory quantity scales with the source line: 3 units of the
                            // article with 2 accessories per unit gives 6.
                            new_linea.AlbCliLineaCantidad = (decimal)linea.AlbCliLineaCantidad * (decimal)linea_accesorio.ProdAccesorioCantidad;
                            new_linea.AlbCliLineaOrden = orden + 1;
                            new_linea.AlbcliLineaOrdenCapitulo = new_linea.AlbCliLineaOrden;
                            new_linea.AlbcliLineaEsCapitulo = false;

                            // Only tiers 1 to 6 are handled. For a null tier or any other value,
                            // the switch assigns no price here.
                            if (linea_accesorio.ProdAccesorioTarifa != null)
                            {
                                switch (linea_accesorio.ProdAccesorioTarifa)
                                {
                                    case 1:
                                        new_linea.AlbCliLineaPrecioIva = (decimal)producto.ProductoPrecioVenta1;
                                        new_linea.AlbCliLineaPrecio = (decimal)producto.ProductoPrecioVenta1SinIva;
                                        break;
                                    case 2:
                                        new_linea.AlbCliLineaPrecioIva = (decimal)producto.ProductoPrecioVenta2;
                                        new_linea.AlbCliLineaPrecio = (decimal)producto.ProductoPrecioVenta2SinIva;
                                        break;
                                    case 3:
                                        new_linea.AlbCliLineaPrecioIva = (decimal)producto.ProductoPrecioVenta3;
                                        new_linea.AlbCliLineaPrecio = (decimal)producto.ProductoPrecioVenta3SinIva;
                                        break;
                                    case 4:
                                        new_linea.AlbCliLineaPrecioIva = (decimal)producto.ProductoPrecioVenta4;
                                        new_linea.AlbCliLineaPrecio = (decimal)producto.ProductoPrecioVenta4SinIva;
                                        break;
                                    case 5:
                                        new_linea.AlbCliLineaPrecioIva = (decimal)producto.ProductoPrecioVenta5;
                                        new_linea.AlbCliLineaPrecio = (decimal)producto.ProductoPrecioVenta5SinIva;
                                        break;
                                    case 6:
                                        new_linea.AlbCliLineaPrecioIva = (decimal)producto.ProductoPrecioVenta6;
                                        new_linea.AlbCliLineaPrecio = (decimal)producto.ProductoPrecioVenta6SinIva;
                                        break;
                                }
                            }


                            #region Calcular descuentos
                            // Accessory lines start with no linear or percentage discount.
                            new_linea.AlbCliLineaDctoLineal = 0;
                            new_linea.AlbCliLineaPorcDto = 0;

                            #endregion

                            // The header and the customer are loaded again for each accessory
                            // inside the loop, using the source line's delivery note id.
                            BusinessObjects.ErpAlbaranCliente albaran = new BusinessObjects.ErpAlbaranCliente();
                            albaran.LoadByPrimaryKey((int)linea.AlbCliLineaAlbaranFk);

                            BusinessObjects.ErpCliente cliente = new BusinessObjects.ErpCliente();
                            cliente.Query.Where(cliente.Query.ClienteCodigo.Equal((albaran.AlbaranClienteCodCliente)));
                            cliente.Query.Load();

                            #region Consideración de base imponible o no (clientes intracomunitarios y fuera de UE y delegaciones)

                            // The VAT rate is 0 when the customer or delegation is exempt or the
                            // header series counts as hidden. Otherwise it is the product's sale
                            // VAT rate.
                            if (TiendaNegocio.ClienteCN.Cliente_o_Delegacion_Sin_Iva((int)cliente.ClienteId, (int)albaran.AlbaranClienteIdDelegacion) || TiendaNegocio.SeriesCN.EsSerieOculta(albaran.AlbaranClienteSerie))
                                new_linea.AlbCliLineaPorcIVA = 0;

                            else
                                new_linea.AlbCliLineaPorcIVA = (decimal)producto.ProductoPorcIvaVenta;

                            #endregion
                            #region Descuentos anidados
                            // The nested discounts are kept as text, so zero is written as the
                            // string "0".
                            new_linea.AlbCliLineaDescAnidados = "0";

                            #endregion

                            #region Tipos de precio

                            // When prices include VAT, DameValoresPrecio derives the net unit
                            // price and the VAT amount from PrecioIva with both discounts at 0.
                            // The net total is rounded to EmpresaData.DECIMALES places and the
                            // gross total to 2. With a net price of 10, quantity 6 and 21%, the
                            // total is 60 and CuotaIvaTotal is 60 × 21 / 100 = 12.6.
                            if (TiendaComun.KeyData.Iva_Inc_Precios)
                            {
                                decimal cuota_iva = 0;
                                decimal precio_linea_con_descuentos = 0;
                                decimal precio_linea_sin_descuentos = 0;
                                decimal precio_linea_sin_iva = 0;

                                TiendaComun.Funciones.DameValoresPrecio((decimal)new_linea.AlbCliLineaPrecioIva,
                                    (decimal)new_linea.AlbCliLineaPorcIVA,
                                    (decimal)new_linea.AlbCliLineaCantidad, 0, 0,
                                    out precio_linea_con_descuentos, out cuota_iva, out precio_linea_sin_iva);

                                decimal total_con_desc = Math.Round((decimal)precio_linea_sin_iva *
                                    (decimal)new_linea.AlbCliLineaCantidad, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                decimal total_iva_con_desc = Math.Round((decimal)precio_linea_con_descuentos *
                                    (decimal)new_linea.AlbCliLineaCantidad, 2, MidpointRounding.AwayFromZero);

                                new_linea.AlbCliLineaCuotaIva = cuota_iva;
                                new_linea.AlbCliLineaPrecio = precio_linea_sin_iva;
                                new_linea.AlbCliLineaTotal = total_con_desc;
                                new_linea.AlbCliLineaTotalIva = total_iva_con_desc;
                                new_linea.AlbCliLineaCuotaIvaTotal =
                                    Math.Round((decimal)new_linea.AlbCliLineaTotal *
                                    ((decimal)new_linea.AlbCliLineaPorcIVA / 100), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                            }
                            else
                            {
                                // With net prices, the total is price × quantity, the VAT amount
                                // is computed per unit, and the VAT total is that amount ×
                                // quantity. With 10, 6 and 21%, this gives 60, 2.1 and 12.6, and a
                                // gross total of 60 × 1.21 = 72.6. AwayFromZero rounding turns a
                                // midpoint such as 2.125 into 2.13.
                                new_linea.AlbCliLineaTotal =
                                    Math.Round((decimal)new_linea.AlbCliLineaPrecio * (decimal)new_linea.AlbCliLineaCantidad,
                                    TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                new_linea.AlbCliLineaCuotaIva =
                                    Math.Round((decimal)new_linea.AlbCliLineaPrecio *
                                    ((decimal)new_linea.AlbCliLineaPorcIVA / 100), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                new_linea.AlbCliLineaCuotaIvaTotal = Math.Round((decimal)new_linea.AlbCliLineaCuotaIva *
                                    (decimal)new_linea.AlbCliLineaCantidad, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);


                                // The margin is reset only in this branch. The VAT-inclusive
                                // branch leaves it unset.
                                new_linea.AlbCliLineaMargen = 0;

                                new_linea.AlbCliLineaTotalIva =
                                    Math.Round((decimal)new_linea.AlbCliLineaTotal *
                                    (1 + ((decimal)new_linea.AlbCliLineaPorcIVA / 100))
                                    , 2, MidpointRounding.AwayFromZero);

                            }

                            #endregion

                            #region Establecer precios de costo en el momento del movimiento.
                            // The cost price and the average cost are captured at the moment of
                            // the movement, for the accessory article in the source line's
                            // warehouse.
                            new_linea.AlbCliLineaPrecioCosto =
                                TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(new_linea.AlbCliLineaCodArticulo,
                                                        new_linea.AlbCliLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.Coste, "");

                            new_linea.AlbCliLineaCostoMedio =
                                TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(new_linea.AlbCliLineaCodArticulo,
                                                        new_linea.AlbCliLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.Medio, "");

                            // This test looks at the source line's product type, not the
                            // accessory's. For "Z", in either case, the average cost is replaced
                            // by the cost price.
                            if (linea.AlbCliLineaTipoProducto.ToUpper() == "Z")
                            {
                                new_linea.AlbCliLineaCostoMedio = new_linea.AlbCliLineaPrecioCosto;
                            }

                            #endregion

                            new_linea.AlbCliLineaCapitulo = "";
                            // Each accessory line is flagged as an offer line with no linked offer
                            // line (-1).
                            new_linea.AlbCliLineaOferta = true;
                            new_linea.AlbCliLineaIdLineaOferta = -1;

                            #region Asignar los departamentos

                            // The income department is composed from the header's department, or
                            // from -1 when the header has none. A -1 result stores null. An
                            // expense department is looked up only when the source line has a
                            // movement id that is neither null nor -1.
                            if (albaran.AlbaranclienteIdDepartamento != null)
                            {
                                int id_departamento1 =
                                TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso
                                ((int)albaran.AlbaranclienteIdDepartamento,
                                producto.ProductoCodigo, (decimal)new_linea.AlbCliLineaPorcIVA);

                                if (id_departamento1 != -1)
                                    new_linea.AlbclilineaDepartamentoFk = id_departamento1;

                                else
                                    new_linea.AlbclilineaDepartamentoFk = null;

                                if (linea.AlbCliLineaMovimientoFk != null && linea.AlbCliLineaMovimientoFk != -1)
                                {
                                    int id_departamento2 =
                                     TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto
                                     ((int)albaran.AlbaranclienteIdDepartamento, producto.ProductoCodigo, false, (decimal)new_linea.AlbCliLineaPorcIVA);

                                    if (id_departamento2 != -1)
                                        new_linea.AlbclilineaDepartamentoGastoFk = id_departamento2;

                                    else
                                        new_linea.AlbclilineaDepartamentoGastoFk = null;
                                }
                            }
                            else
                            {
                                // Same lookups as above, with -1 in place of the header
                                // department.
                                int id_departamento1 =
                                                TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso
                                                (-1,
                                                producto.ProductoCodigo, (decimal)new_linea.AlbCliLineaPorcIVA);

                                if (id_departamento1 != -1)
                                    new_linea.AlbclilineaDepartamentoFk = id_departamento1;

                                else
                                    new_linea.AlbclilineaDepartamentoFk = null;

                                if (linea.AlbCliLineaMovimientoFk != null && linea.AlbCliLineaMovimientoFk != -1)
                                {
                                    int id_departamento2 =
                                     TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto
                                     (-1, producto.ProductoCodigo, false, (decimal)new_linea.AlbCliLineaPorcIVA);

                                    if (id_departamento2 != -1)
                                        new_linea.AlbclilineaDepartamentoGastoFk = id_departamento2;

                                    else
                                        new_linea.AlbclilineaDepartamentoGastoFk = null;
                                }
                            }

                            #endregion

                            // The new line is saved first so that its generated id exists before
                            // it is returned and collected. The source line is then marked as a
                            // parent, pointing to itself with the value 1, and saved again once
                            // per accessory.
                            new_linea.AlbCliLineaDescLarga = producto.ProductoDescLarga;
                            new_linea.Save();
                            resp = (int)new_linea.AlbCliLineaId;
                            elementos.Add(resp);
                            orden = orden + 1;
                            linea.AlbCliLineaCaracteristica2 = 1;
                            linea.AlbcliLineaIdPadreTasa = (int)linea.AlbCliLineaId;
                            linea.AlbcliLineaTasa = 1;
                            linea.Save();
                        }
                    }

                }
                producto = null;
                productoAccesorios = null;
            }
            else
            {
                // Without accessories, the parent markers are cleared so the line stops counting
                // as a parent. Child lines (Caracteristica2 = 2) are skipped so they keep their
                // link to their parent.
                if (linea.AlbCliLineaCaracteristica2 != 2)
                {
                    linea.AlbCliLineaCaracteristica2 = null;
                    linea.AlbcliLineaTasa = null;
                    linea.AlbcliLineaIdPadreTasa = null;
                    linea.Save();
                }

            }
            return resp;

        }

        private void Agrupalineas()
        {

        }

        #region RecalculaOfertas
        private void RecalculaOfertas2()
        {
        }
        #endregion
        #region MeterLineas
        private bool MeterLineas(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaActual)
        {
            return false;
        }
        #endregion

        #region Recalculos
        /// <summary>
        /// Chapter totals are recalculated only when a chapter code is configured, for the first
        /// header row and the given line. With recalcula set, prices are re-established and the
        /// data saved before everything is reloaded.
        /// </summary>
        private void RecalculaCapitulos(int id_linea = -1, bool recalcula = false)
        {
            if (TiendaComun.EmpresaData.CODIGOCAPITULO != "")
            {
                TiendaNegocio.CapitulosCN.Recalcula_Capitulos(
                        1, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, id_linea, false);
            }

            if (recalcula)
            {
                EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
                TiendaNegocio.AlbaranClienteCN.ActualizarDatos(this.albaranClienteDS, mainSGI.DependActual);
            }

            // The tree is reloaded with id_linea, presumably to focus that line. The lines are
            // then reloaded into the data set by header id.
            int id_del = this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
            cargar_lineas_en_tree(id_linea);

            TiendaNegocio.AlbaranClienteCN.CargarLineasAlbaran(this.albaranClienteDS, id_del);
            // ResetBindings(false) refreshes the bound values without re-reading the schema, so
            // the controls show the reloaded rows.
            this.eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Works like RecalculaCapitulos with recalcula set, but without the chapter step.
        /// </summary>
        private void recalcula(int id_linea = -1)
        {
            EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
            TiendaNegocio.AlbaranClienteCN.ActualizarDatos(this.albaranClienteDS, mainSGI.DependActual);

            int id_del = this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
            cargar_lineas_en_tree(id_linea);

            TiendaNegocio.AlbaranClienteCN.CargarLineasAlbaran(this.albaranClienteDS, id_del);
            this.eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Reloads only: nothing is priced or saved, and the tree is reloaded with -1.
        /// </summary>
        private void recarga()
        {
            int id_del = this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
            cargar_lineas_en_tree(-1);

            TiendaNegocio.AlbaranClienteCN.CargarLineasAlbaran(this.albaranClienteDS, id_del);
            this.eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
        }
        #endregion

        #region Aux

        /// <summary>
        /// Returns false only when the line requires serial numbers and the number of stored serial
        /// rows still differs from the absolute quantity. A line whose serial flag is null returns
        /// true. On OK in the dialog, Series is replaced by the dialog's dictionary.
        /// </summary>
        public bool numerosDeSerie(
                        TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineas,
                        ref System.Collections.Generic.Dictionary<string, bool> Series,
                        ref frmDatosLineaAlbaran frmNuevaLinea)
        {
            if (!lineas.IsAlbCliLinea_prodNumSerieNull())
            {
                if (lineas.AlbCliLinea_prodNumSerie)
                {
                    // The absolute value is compared so that negative quantities need serials too:
                    // quantity -3 needs 3 rows.
                    if (lineas.GetERP_ALB_CLI_LINEA_SERIESRows().Length != Math.Abs(lineas.AlbCliLinea_Cantidad))
                    {
                        lineas.NumSerieInsertados = false;
                    }
                    else
                    {
                        lineas.NumSerieInsertados = true;
                    }
                }
                // The dialog opens only when the count did not match just above.
                if (lineas.AlbCliLinea_prodNumSerie && !lineas.NumSerieInsertados)
                {
                    galriVik.Genericas.frmEspecSerie frm =
                        new galriVik.Genericas.frmEspecSerie(this.albaranClienteDS, lineas.AlbCliLinea_Id);

                    // Existing serials are preloaded into the dialog, flagged false for a positive
                    // quantity and true for a negative one.
                    if (lineas.AlbCliLinea_Cantidad > 0)
                    {
                        for (int i = 0; i < lineas.GetERP_ALB_CLI_LINEA_SERIESRows().Length; i++)
                        {
                            frm.Id_Series.Add(
                                           lineas.GetERP_ALB_CLI_LINEA_SERIESRows()[i].lineaSerie_numSerie, false);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < lineas.GetERP_ALB_CLI_LINEA_SERIESRows().Length; i++)
                        {
                            frm.Id_Series.Add(
                                           lineas.GetERP_ALB_CLI_LINEA_SERIESRows()[i].lineaSerie_numSerie, true);
                        }
                    }

                    // On OK, the line is marked complete without recounting the serial rows.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        lineas.NumSerieInsertados = true;
                        Series = frm.Id_Series;

                        // Only when the coche.cfg configuration exists, the line takes its prices
                        // from the selected product serial and is recalculated with the form's
                        // porcret. The result is stored in imprret.
                        if (FormBase.Existe_cfg("coche.cfg"))
                        {
                            BusinessObjects.ErpProductoSerie serie = new BusinessObjects.ErpProductoSerie();
                            serie.LoadByPrimaryKey((int)frm.serie_presupuesto);

                            lineas.AlbCliLinea_Precio = (decimal)serie.ProdSeriePrecio;
                            lineas.AlbCliLinea_PrecioIva = (decimal)serie.ProdSeriePrecioIva;
                            frmNuevaLinea.imprret = lineas.RecalculaLinea(frmNuevaLinea.porcret, false);

                        }
                        return true;
                    }
                    else
                    {
                        // On cancel, the outcome depends on a fresh count of the serial rows.
                        if (lineas.GetERP_ALB_CLI_LINEA_SERIESRows().Length != Math.Abs(lineas.AlbCliLinea_Cantidad))
                        {
                            lineas.NumSerieInsertados = false;
                            return false;
                        }
                        else
                        {
                            lineas.NumSerieInsertados = true;
                            return true;
                        }
                    }
                }
                else if (lineas.AlbCliLinea_prodNumSerie)
                {
                    // Reached only when the count already matched at the top, so this recount
                    // confirms the match and returns true.
                    if (lineas.GetERP_ALB_CLI_LINEA_SERIESRows().Length != Math.Abs(lineas.AlbCliLinea_Cantidad))
                    {
                        lineas.NumSerieInsertados = false;
                        return false;
                    }
                    else
                    {
                        lineas.NumSerieInsertados = true;
                        return true;
                    }
                }
            }
            // A line whose serial flag is null needs no serials, so it passes.
            return true;
            

        }
        #endregion

        /// <summary>
        /// Saves the header without closing the form. It clears the cancelled flag, re-enables the
        /// detail and template buttons, locks the number and series boxes, and hides bHuecos.
        /// </summary>
        private void guardar_sin_salir()
        {
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaranRow =
                    (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)
                    this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

            albaranRow.albaranCliente_cancelado = false;

            this.bNuevoDetalle.Enabled = true;
            this.bModificarDetalle.Enabled = true;
            this.bEliminarDetalle.Enabled = true;
            this.btnmodifampli.Enabled = true;
            bPlantilla.Enabled = true;
            btneliminar.Enabled = true;

            this.albaranCliente_NumTextBox.ReadOnly = true;
            this.albaranCliente_SerieTextBox.ReadOnly = true;
            this.bHuecos.Visible = false;
            this.lbActualizarDatos.Enabled = true;


            guardado = true;
            inicializabultosenvio();


            // Adds the current time of day to the stored date: a date at 00:00 saved at 14:30
            // becomes that date at 14:30.
            albaranRow.albaranCliente_Fecha = albaranRow.albaranCliente_Fecha + DateTime.Now.TimeOfDay;

            // The data set is saved before the header business data, and the note is reloaded by
            // id only after both.
            TiendaNegocio.AlbaranClienteCN.ActualizarDatos(this.albaranClienteDS, mainSGI.DependActual);
            guarda_datos_bussines_cabecera(albaranRow.albaranCliente_Id);

            recargar_albaran(albaranRow.albaranCliente_Id);

            // Clearing bNuevo marks the note as existing for later saves.
            bNuevo = false;

        }
    }
}
