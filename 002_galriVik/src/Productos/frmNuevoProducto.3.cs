/*
 * Builds and drives the product record form: on load it switches optional panels and labels on or
 * off through a series of Existe_cfg checks, loads either an existing product or a new row into
 * productosDS, and binds it through eRP_PRODUCTOBindingSource. An existing product gets its lookup
 * labels, stock, images, offers and permissions filled in. A new product gets a fresh ERP_PRODUCTO
 * row with defaults, optionally seeded from a component movement (mov) or a quote line
 * (linea_pre). ERP_PRODUCTO_ColumnChanged is attached only after this initial fill and raises
 * _bCambioProducto whenever a column leaves its original value. The remaining handlers pick or
 * validate codes for VAT, brand, type, family and related products, keeping each code box, its
 * description label and its tooltip in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using BusinessObjects;

using System.Drawing.Imaging;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Data.SqlClient;

namespace galriVik.Productos
{
    public partial class frmNuevoProducto : ControlFormulario.FormBase
    {
        #region RUTINAS DE DINAMISMO SOBRE LA FICHA DE PRODUCTO, LABEL Y PANELES
        /// <summary>
        /// Runs the whole form setup in a fixed order: licence check, configuration-driven layout,
        /// combo defaults, product load, then the restored tab and focus. The iniciando flag is
        /// raised partway through and cleared only at the very end, so it covers the combo
        /// defaults, the data load and the focus restore.
        /// </summary>
        private void frmNuevoProducto_Load(object sender, System.EventArgs e)
        {
            // In evaluation mode, creating a product is refused once more than 10 products already
            // exist, so at 11 stored products the form cancels. The early return skips every later
            // step, including setting iniciando.
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                if (modo_nuevo)
                {
                    ErpProductoCollection p = new ErpProductoCollection();
                    if (p.LoadAll() && p.Count > 10)
                    {
                        mbox.msgbox("El programa se encuentra en modo de evaluación y alcanzó el límite de productos creados", false);
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        return;
                    }
                }
            }

            // Each optional feature below is shown or hidden according to Existe_cfg for its own
            // .cfg name, so a feature's controls keep their designer state unless the matching
            // check says otherwise.
            btncurso.Visible = Existe_cfg("cursos.cfg");
            if (Existe_cfg("tactil.cfg"))
            {
                editnomostartpv.Visible = true;
                editimagentactil.Visible = true;
                editfavoritos.Visible = true;
                labelordenfamilia.Visible = true;
                labelordenfav.Visible = true;
                edtordfav.Visible = true;
                edtordenfam.Visible = true;                               
            }

            if (!Existe_cfg("RecargoEnergetico.cfg"))
            {
                this.labelenergetico.Visible = false;
                this.comboBoxtipoenergetico.Visible = false;
            }

            // With stockdisponible the virtual-stock column and its label are retitled as a
            // reservation, and the stockdisponible field records the mode.
            if (Existe_cfg("stockdisponible.cfg"))

            {
                this.colstockvirtual.HeaderText = "Reservado";
                this.label87.Text = "Reserva:";
                stockdisponible = true;
            }

            if (Existe_cfg("grados.cfg"))
            {
                this.labelgrados.Visible = true;
                this.editgrados.Visible = true;
            }


            if (Existe_cfg("undsxdocenas.cfg"))
            {
                this.chkMarcadoParaEtiquetas.Visible = true;
                this.btnCambiarOrdenEtiquetas.Visible = true;
            }
            else
            {
                this.chkMarcadoParaEtiquetas.Visible = false;
                this.btnCambiarOrdenEtiquetas.Visible = false;
            }

            if (Existe_cfg("tintoreria.cfg"))
            {
                this.labelpiezas.Visible = true;
                this.editpiezasperchero.Visible = true;
            }
            else
            {
                this.labelpiezas.Visible = false;
                this.editpiezasperchero.Visible = false;
            }

            // Picks the unit shown on the three measure labels. With no millimetre and no
            // centimetre config they read "m", and with centimetre only they read "cm". When the
            // millimetre config is present the labels keep their designer text.
            if (!Existe_cfg("piezasmilimetros.cfg"))
            {
                if (!Existe_cfg("piezascentimetros.cfg"))
                {
                    this.labelunidad1.Text = "m";
                    this.labelunidad2.Text = "m";
                    this.labelunidad3.Text = "m";
                }
                else
                {
                    this.labelunidad1.Text = "cm";
                    this.labelunidad2.Text = "cm";
                    this.labelunidad3.Text = "cm";
                }
            }

            // Only one measurement layout is shown, and the first match wins: retal or tintoreria,
            // then madera, then manufactura, then the default group. A setup with both madera.cfg
            // and retal.cfg therefore gets the retal layout.
            if (Existe_cfg("retal.cfg") || Existe_cfg("tintoreria.cfg"))
            {
                this.ultraGroupBox13.Visible = false;
                this.ultraGroupBoxmedidas.Visible = true;
                this.ultraGroupBoxmadera.Visible = false;
                this.ultraGroupBoxmedidascorte.Visible = false;
            }
            else if (Existe_cfg("madera.cfg"))
            {
                this.ultraGroupBox13.Visible = false;
                this.ultraGroupBoxmedidas.Visible = false;
                this.ultraGroupBoxmadera.Visible = true; 
                this.labelalto.Text = "Alto (mm)";
                this.labelancho.Text = "Ancho (mm)";
                this.labellargo.Text = "Largo (mm)";
                this.checkBoxmecanizado.Visible = true;
                this.checkBoxPermiteorden.Visible = true;
                this.ultraGroupBoxmedidascorte.Visible = false;
                
                // metal is evaluated only inside the madera layout; in every other layout the
                // field is not assigned here, and panelequivalencia stays visible.
                this.metal = Existe_cfg("metal.cfg");
                if (!this.metal)
                {
                    this.panelequivalencia.Visible = false;
                }
            }
            else if (Existe_cfg("manufactura.cfg"))
            {
                // Only the manufactura layout sets the manufactura field, and it relabels the
                // mechanised checkbox for that mode.
                manufactura = true;
                this.ultraGroupBox13.Visible = false;
                this.ultraGroupBoxmedidas.Visible = false;
                this.ultraGroupBoxmadera.Visible = false;
                this.ultraGroupBoxmedidascorte.Visible = true;
                this.checkBoxmecanizado.Visible = true;
                this.checkBoxmecanizado.Text = "ManuFactura";
            }
            else
            {
                this.ultraGroupBox13.Visible = true;
                this.ultraGroupBoxmedidas.Visible = false;
                this.ultraGroupBoxmadera.Visible = false;
                this.ultraGroupBoxmedidascorte.Visible = false;

            }
            
            // Raised before the default combo indexes are set and before the data load; it is
            // cleared at the end of Load.
            iniciando = true;
            // The product code box is limited to the company's configured code length.
            producto_codigoTextBox.MaxLength = TiendaComun.EmpresaData.LONCODPRODUCTO;
            rellena_reglas_actualizacion_precios();
            cmbregla.SelectedIndex = 0;
            comboBoxtipo.SelectedIndex = 3;
            this.comboBoxtipoenergetico.SelectedIndex = 0;
            this.comboBoxpreferencias.SelectedIndex = 2;
            Inicializar_Combo_retencion();
            Inicializar_TipoRetencion();

            if (TiendaComun.KeyData.Existe_cfg("inmovilizado.cfg"))
            {
                editcodclasi.ReadOnly = true;
            }

            // CARGA COMBO ESTADO
            List<string> cfg_estado = galriVik.Genericas.Funciones_Estandar.Carga_Archivo_Texto(Application.StartupPath + "\\webstate.cfg");
            // The state combo is replaced only when the text file has exactly as many lines as the
            // combo already holds, so item positions keep their meaning. Three designer items and
            // a three-line file are swapped, while a two-line file leaves the designer items in
            // place.
            if (cfg_estado.Count == this.cmbestado.Items.Count)
            {
                this.cmbestado.Items.Clear();
                foreach (string s in cfg_estado)
                {
                    this.cmbestado.Items.Add(s);
                }
            }

            // CARGA COMBO VISIBILIDAD
            List<string> cfg_visibilidad = galriVik.Genericas.Funciones_Estandar.Carga_Archivo_Texto(Application.StartupPath + "\\webvisibility.cfg");
            // Same count-matching rule as the state combo, applied to the visibility combo.
            if (cfg_visibilidad.Count == this.cmbvisibilidad.Items.Count)
            {
                this.cmbvisibilidad.Items.Clear();
                foreach (string s in cfg_visibilidad)
                {
                    this.cmbvisibilidad.Items.Add(s);
                }
            }

            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // A non-empty listaprod loads every listed product into productosDS; otherwise
                // only m_iProductoId is loaded. Either way, the lookup below decides between edit
                // and create.
                if (listaprod.Count > 0)
                    TiendaNegocio.ProductoCN.ObtenerProductosLista(productosDS, listaprod);
                else
                    TiendaNegocio.ProductoCN.CargarProducto(productosDS, m_iProductoId);

                // Finding m_iProductoId in the loaded table means an existing product is being
                // edited; not finding it leads to the new-product branch.
                if (productosDS.ERP_PRODUCTO.FindByproducto_id(m_iProductoId) != null)
                {
                    ProductosDS.ERP_PRODUCTORow row = productosDS.ERP_PRODUCTO.FindByproducto_id(m_iProductoId);
                    modo_nuevo = false;
                    // Moves the binding source onto the loaded row so the bound controls show this
                    // product and not another one from listaprod.
                    eRP_PRODUCTOBindingSource.Position = eRP_PRODUCTOBindingSource.Find(productosDS.ERP_PRODUCTO.producto_idColumn.ColumnName, m_iProductoId);

                    cargarDeclinaciones();

                    txtIvaVentaDesc.Text = TiendaNegocio.TipoIvaCN.TipoIvaToString(row.producto_codIvaVenta);
                    txtIvaCompraDesc.Text = TiendaNegocio.TipoIvaCN.TipoIvaToString(row.producto_codIvaCompra);
                    lblMarca.Text = TiendaNegocio.MarcaCN.MarcaToString(row.producto_marca_fk);
                    toolTip1.SetToolTip(lblMarca, lblMarca.Text);

                    lblTipoProdNombre.Text = TiendaNegocio.TipoProductoCN.TipoProductoToString(row.producto_codTipo);
                    toolTip1.SetToolTip(lblTipoProdNombre, lblTipoProdNombre.Text);

                    lblFamiliaNombre.Text = TiendaNegocio.FamiliaCN.FamiliaToString(row.producto_familia_fk);
                    toolTip1.SetToolTip(lblFamiliaNombre, lblFamiliaNombre.Text);
                    if (!row.Isproducto_similarNull())
                        lblProdSimiliarNombre.Text = TiendaNegocio.ProductoCN.ProductoToString(row.producto_similar);
                    else
                        lblProdSimiliarNombre.Text = "";
                    toolTip1.SetToolTip(lblProdSimiliarNombre, lblProdSimiliarNombre.Text);

                    // Calls the zone and related-product handlers with synthetic arguments (a
                    // Return key and an empty CancelEventArgs) so their lookups fill the
                    // description fields exactly as a user entry would.
                    tCodZona_KeyUp(sender, new KeyEventArgs(Keys.Return));
                    tCodProdRelacion_Validating(sender, new CancelEventArgs());
                    if (!row.Isproducto_codseccionNull())
                        tSeccion.Text = TiendaNegocio.ContaSecCN.SeccionToString(row.producto_codseccion);
                    this.CargaOfertas();
                    mostrarStockProducto(row, TiendaComun.Funciones.WorkYear, TiendaComun.Funciones.PERIODO_99);

                    carga_imagenes(row.producto_id);

                    carga_listview();
                    rellena_campos_Bussines(m_iProductoId);
                    producto_es_declinacion();

                    carga_familias_multiples();

                    // Without the "EDITAR PRODUCTO" permission, the save, delete and every action
                    // button and grid listed below are disabled, leaving the record viewable only.
                    if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EDITAR PRODUCTO"))
                    {
                        this.eRP_PRODUCTOBindingNavigatorSaveItem.Enabled = false;
                        this.bindingNavigatorDeleteItem.Enabled = false;
                        this.bRecalcular.Enabled = false;
                        this.bCodBarras.Enabled = false;
                        this.toolStripButton1.Enabled = false;
                        this.toolStripButton7.Enabled = false;
                        this.toolStripButton3.Enabled = false;
                        this.toolStripButton4.Enabled = false;
                        this.toolStripButton8.Enabled = false;
                        this.toolStripButton5.Enabled = false;
                        this.btnetiquetas.Enabled = false;
                        this.btnrefprov.Enabled = false;
                        this.btnreffab.Enabled = false;
                        this.simpleButton1.Enabled = false;
                        this.simpleButton2.Enabled = false;
                        this.simpleButton3.Enabled = false;
                        this.simpleButton4.Enabled = false;
                        this.simpleButton5.Enabled = false;
                        this.simpleButton7.Enabled = false;
                        this.button7.Enabled = false;
                        this.BtnConfDesglose.Enabled = false;
                        this.btnEscandallo.Enabled = false;
                        this.button1.Enabled = false;
                        this.button2.Enabled = false;
                        this.button3.Enabled = false;
                        this.button4.Enabled = false;
                        this.button5.Enabled = false;
                        this.button6.Enabled = false;
                        this.button8.Enabled = false;
                        this.gridControl2.Enabled = false;
                    }
                }
                else
                {
                    //PRODUCTO QUE ES NUEVO                    
                    _bCambioProducto = false;
                    // The new-product branch. _bCambioProducto is cleared first and forced back to
                    // true once the row has been added, so a new product always counts as changed.
                    modo_nuevo = true;

                    // Close is called without returning, so the rest of Load still runs for a user
                    // who lacks "CREAR PRODUCTO".
                    if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "CREAR PRODUCTO"))
                    {
                        MessageBox.Show("No Tienes Permisos para Crear Artículos Nuevos");
                        this.Close();
                    }

                    establece_minimosYmultiplos(0, null);
                    editpieza.Enabled = false;
                    editretal.Enabled = false;
                    seleccionar_retencionCero();
                    edtPrecioCompraFijo.Visible = ProveedorCN.ConfiguracionTipoPrecioCompraFijo();
                    labelpreciofijo.Visible = ProveedorCN.ConfiguracionTipoPrecioCompraFijo();
                    // Creando en DataSet el nuevo producto                        
                    ProductosDS.ERP_PRODUCTORow row = productosDS.ERP_PRODUCTO.NewERP_PRODUCTORow();
                    row.producto_codigo = " ";
                    row.producto_controlaSerie = false;
                    row.producto_lote = false;
                    // The batch flag defaults to true only when lotepordefecto.cfg applies;
                    // modo_nuevo is always true at this point.
                    if (TiendaComun.KeyData.Existe_cfg("lotepordefecto.cfg") && modo_nuevo)
                    {
                        row.producto_lote = true;
                    }
                    row.producto_tallaColor = false;
                    row.producto_caduca = false;
                    row.producto_codIvaCompra = TiendaComun.EmpresaData.GRUPOIVAROVEEDOR;
                    row.producto_codIvaVenta = TiendaComun.EmpresaData.GRUPOIVACLIENTE;
                    // The VAT code boxes must hold the company defaults before CargaIVA, because
                    // CargaIVA reads them to fill the percentage boxes that are parsed next.
                    producto_codIvaCompraTextBox.Text = TiendaComun.EmpresaData.GRUPOIVAROVEEDOR;
                    producto_codIvaVentaTextBox.Text = TiendaComun.EmpresaData.GRUPOIVACLIENTE;
                    CargaIVA();
                    try
                    {
                        // Takes the percentages that CargaIVA wrote into the text boxes. If either
                        // does not parse, both fall back to 16 and the user is warned that the
                        // company VAT setup needs checking.
                        row.producto_porcIvaCompra = decimal.Parse(producto_porcIvaCompraTextBox.Text);
                        row.producto_porcIvaVenta = decimal.Parse(producto_porcIvaVentaTextBox.Text);
                    }
                    catch
                    {
                        row.producto_porcIvaCompra = 16M;
                        row.producto_porcIvaVenta = 16M;
                        mbox.msgbox("El producto será añadido pero los datos de configuración la empresa para el iva para cliente y proveedores no es correcto. Por favor revíselos para un correcto funcionamiento", false);
                    }
                    productosDS.ERP_PRODUCTO.AddERP_PRODUCTORow(row);
                    // The id is read back from the row after it has been added, so the Find that
                    // follows positions the binding source on this new row.
                    m_iProductoId = row.producto_id;
                    eRP_PRODUCTOBindingSource.Position = eRP_PRODUCTOBindingSource.Find(productosDS.ERP_PRODUCTO.producto_idColumn.ColumnName, m_iProductoId);

                    _bCambioProducto = true;

                    //Inicializando Datos del Nuevo Producto
                    producto_codIvaCompraTextBox.Text = TiendaComun.EmpresaData.GRUPOIVAROVEEDOR;
                    producto_codIvaVentaTextBox.Text = TiendaComun.EmpresaData.GRUPOIVACLIENTE;
                    row.producto_margenVenta1 = decimal.Zero;
                    row.producto_margenVenta2 = decimal.Zero;
                    row.producto_margenVenta3 = decimal.Zero;
                    row.producto_precioVenta4 = decimal.Zero;
                    row.producto_precioVenta4SinIva = decimal.Zero;
                    row.producto_margenVenta4 = decimal.Zero;
                    row.producto_precioVenta5 = decimal.Zero;
                    row.producto_precioVenta5SinIva = decimal.Zero;
                    row.producto_margenVenta5 = decimal.Zero;
                    row.producto_precioVenta6 = decimal.Zero;
                    row.producto_precioVenta6SinIva = decimal.Zero;
                    row.producto_margenVenta6 = decimal.Zero;
                    row.producto_desactivado = false;
                    row.producto_en_liquidacion = false;
                    row.producto_publicarEnWeb = false;
                    // Round-trips through the short date string to drop the time part, so a
                    // creation at 14:35 is stored as 00:00 of the same day.
                    row.producto_fCreacion = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                    row.Setproducto_ultimacompraNull();
                    row.Setproducto_ultimaventaNull();
                    this.edtfechadisp.Text = DateTime.Now.ToShortDateString();

                    // When the form was opened from a component movement, its description, price
                    // and cost seed the new product, and the type is set to "M".
                    if (mov != null)                        
                    {
                        row.producto_descripcion = mov.MovimientosComponentesDescripcion;
                        row.producto_precioVenta1SinIva = mov.MovimientosComponentesPrecio.GetValueOrDefault();
                        row.producto_PrecioCompraSinIva = mov.MovimientosComponentesCosto.GetValueOrDefault();
                        row.producto_codTipo = "M";
                        // A non-blank Presto reference is stored according to DestinoActual of the
                        // first Bc3Conf row: 0 writes it as the barcode, 1 as the supplier
                        // reference, and any other value drops it.
                        if (mov.MovimientosComponentesReferenciaPresto != null && mov.MovimientosComponentesReferenciaPresto.Trim()!="")
                        {                                
                             Bc3ConfCollection c = new Bc3ConfCollection();
                             c.LoadAll();
                             int destino = 0;
                             destino = c[0].DestinoActual.Value;
                             switch (destino)
                             {
                                 case 0:
                                 row.producto_codigoBarras = mov.MovimientosComponentesReferenciaPresto.Trim();
                                 break;
                                 case 1:
                                 row.producto_refproveedor = mov.MovimientosComponentesReferenciaPresto.Trim();
                                 break;
                             }                                
                        }
                    }

                    // When opened from a quote line, that line seeds the product. It runs after
                    // the movement block, so if both are set, the quote line's description, prices
                    // and type win.
                    if (linea_pre != null)
                    {
                        row.producto_descripcion = linea_pre.PreslineaProdDescripcion;
                        row.producto_precioVenta1SinIva = linea_pre.PresLineaPrecio.GetValueOrDefault();
                        row.producto_PrecioCompraSinIva = linea_pre.PreslineaCosto.GetValueOrDefault();
                        // Articles flagged by Articulo_Desglose become type "Z" and tick the
                        // breakdown checkbox; all others become type "M".
                        if (ProductoCN.Articulo_Desglose(linea_pre.PresLineaCodArticulo))
                        {                               
                            row.producto_codTipo = "Z";
                            chkdesglose_comp.Checked = true;
                        }
                        else
                        {
                            row.producto_codTipo = "M";
                        }
                        if (linea_pre.PreslineaReferenciaPresto != null && linea_pre.PreslineaReferenciaPresto.Trim() != "")
                        {
                            Bc3ConfCollection c = new Bc3ConfCollection();
                            c.LoadAll();
                            int destino = 0;
                            destino = c[0].DestinoActual.Value;
                           
                                 switch (destino)
                                 {
                                     case 0:
                                     row.producto_codigoBarras = linea_pre.PreslineaReferenciaPresto.Trim();
                                     break;
                                     case 1:
                                     row.producto_refproveedor = linea_pre.PreslineaReferenciaPresto.Trim();
                                     break;
                                 }
                          
                        }
                       
                    }

                }
                TiendaNegocio.EmpresaCN.CargarEmpresa(empDS, TiendaNegocio.EmpresaCN.EmpresaCodigoToString(TiendaComun.EmpresaData.Empresa));

                // Attached only now, so just changes made after the initial fill are compared
                // against original values and flag the record as changed.
                productosDS.ERP_PRODUCTO.ColumnChanged += new DataColumnChangeEventHandler(ERP_PRODUCTO_ColumnChanged);

                barraMenu(modo_nuevo);
                cargar_almacenes();
                // dif_ubicacion keeps the UbicaStk0 result for later use and controls whether the
                // minimum-stock box and its label are shown.
                dif_ubicacion = TiendaComun.KeyData.Existe_cfg("UbicaStk0.cfg");
                if (dif_ubicacion)
                {
                    this.producto_stockMinimoTextBox.Visible = true;
                    this.lblubica.Visible = true;
                }
                else
                {
                    this.producto_stockMinimoTextBox.Visible = false;
                    this.lblubica.Visible = false;
                }

                // The numeric-only key filter from Funciones_Estandar is attached to textBox2.
                this.textBox2.KeyPress += new KeyPressEventHandler(galriVik.Genericas.Funciones_Estandar.soloNumeros_TextBox);

            }
            catch (Exception ex)
            {                
                // Any load failure is shown with a "LOAD: " prefix. The cursor reset after the
                // catch runs on both paths, so the wait cursor does not stay on.
                mbox.msgbox("LOAD: " + ex.ToString(), false);
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;

            // For existing products, restores the tab index and the focused control name kept in
            // the common application-data registry. A missing key or a control name not found
            // raises an exception, which is swallowed, and the form keeps its default tab.
            if (!modo_nuevo)
            {
                //Carga recordado TAB
                try
                {
                    tabControl1.SelectedIndex = (int)Application.CommonAppDataRegistry.GetValue("fichaproducto");
                    string nombre = "";
                    nombre = Application.CommonAppDataRegistry.GetValue("fichaproductocontrol").ToString();
                    Control cCtrol = (Control)this.Controls.Find(nombre, true).GetValue(0);
                    cCtrol.Focus();
                }
                catch (Exception)
                {
                }
            }
            // The serial, batch and rental buttons follow their checkboxes as loaded, so they are
            // usable only for products that already have the matching option set.
            btnserie.Enabled = this.producto_controlaSerieCheckBox.Checked;
            btnlote.Enabled = this.producto_loteCheckBox.Checked;
            btnalquiler.Enabled = this.chkalquiler.Checked;
            iniciando = false;
        }

        /// <summary>
        /// Applies the price permissions to the purchase-price, VAT and margin controls, and closes
        /// the form for users without "VER FICHA PRODUCTO".
        /// </summary>
        private void Permisos()
        {
            // VER PRECIOS DE COMPRA
            bool b = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA");
            // Without "VER PRECIOS DE COMPRA", both purchase-price boxes, the average-price label
            // and the margin panel are hidden.
            producto_PrecioCompraSinIvaTextBox.Visible = b;
            producto_PrecioCompraTextBox.Visible = b;
            lblPVPMedio.Visible = producto_PrecioCompraTextBox.Visible;
            panMargen.Visible = b;
        

            // MODIFICAR PRECIOS
            b = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR PRECIOS");
            edtPrecioCompraFijo.Enabled = b;
            producto_PrecioCompraSinIvaTextBox.Enabled = b;
            producto_PrecioCompraTextBox.Enabled = b;

            producto_codIvaCompraTextBox.Enabled = b;
            producto_porcIvaCompraTextBox.Enabled = b;
           
            ultraGroupBox3.Enabled = b;
            groupControl2.Enabled = b;
            groupControl3.Enabled =b;

            // MODIFICAR PRECIOS COMPRA
            b = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR PRECIOS COMPRA");
            edtPrecioCompraFijo.Enabled = b;
            producto_PrecioCompraSinIvaTextBox.Enabled = b;
            producto_PrecioCompraTextBox.Enabled = b;
            producto_codIvaCompraTextBox.Enabled = b;
            producto_porcIvaCompraTextBox.Enabled = b;
           

            //VER FICHA PRODUCTO
           if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER FICHA PRODUCTO"))           
               this.Close();        
        }
        /// <summary>
        /// Looks up the purchase and sale VAT codes from their text boxes and fills the description
        /// and percentage boxes. A code that is not found leaves that side's boxes unchanged.
        /// </summary>
        private void CargaIVA()
        {
            try
            {
                string sDesc = "";
                decimal porc = 16M;
                if (TiendaNegocio.TipoIvaCN.ExisteCodigo(producto_codIvaCompraTextBox.Text, out sDesc, out porc))
                {
                    txtIvaCompraDesc.Text = sDesc;
                    // The purchase percentage is written with the default decimal format, while
                    // the sale percentage uses the company's DECIMALES. With DECIMALES 2, a rate
                    // of 21 shows as "21" on the purchase side and "21.00" on the sale side, with
                    // the separator set by the current culture.
                    producto_porcIvaCompraTextBox.Text = porc.ToString();
                }
                if (TiendaNegocio.TipoIvaCN.ExisteCodigo(producto_codIvaVentaTextBox.Text, out sDesc, out porc))
                {
                    txtIvaVentaDesc.Text = sDesc;
                    producto_porcIvaVentaTextBox.Text = string.Format("{0:N" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", porc);
                }
            }
            catch (Exception e1)
            {
                // Lookup errors are reported with a "CARGAIVA: " prefix and are not rethrown, so
                // the caller carries on with whatever the boxes hold.
                mbox.msgbox("CARGAIVA: " + e1.ToString(), false);
            }
        }

        /// <summary>
        /// Sets _bCambioProducto when a column's proposed value differs from the row's original
        /// value; it never clears the flag.
        /// </summary>
        void ERP_PRODUCTO_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                // Ends the row edit at once so each column change is committed to the row before
                // the comparison.
                e.Row.EndEdit();

                // The creation date is ignored while the row is new (Added or Detached), so
                // filling in the default date alone does not mark a new product as changed.
                if ((e.Row.RowState == DataRowState.Added || e.Row.RowState == DataRowState.Detached) && e.Column.ColumnName == productosDS.ERP_PRODUCTO.producto_fCreacionColumn.ColumnName)
                {
                    //No considerar el cambio en el campo producto_fCreacion al añadir un producto si este vale el valor por defecto
                    return;
                }

                if (TiendaComun.Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue) == false)
                {
                    _bCambioProducto = true;
                }
            }
        }
        
        /// <summary>
        /// Lets the user pick a sale VAT code. An empty result from the selector leaves every field
        /// as it was.
        /// </summary>
        private void bttIvaVenta_Click(object sender, EventArgs e)
        {
            string cod_iva = "";
            cod_iva = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TipoIva, false, false);
            if (cod_iva != "")
            {
                producto_codIvaVentaTextBox.Text = cod_iva;
                txtIvaVentaDesc.Text = TiendaNegocio.TipoIvaCN.TipoIvaToString(cod_iva);
                // The sale percentage is formatted with the company's DECIMALES, matching
                // CargaIVA.
                producto_porcIvaVentaTextBox.Text = string.Format("{0:N" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaNegocio.TipoIvaCN.ObtenerPorcentajeIva(cod_iva));
                // Puts a notice on the three sale-price boxes that the prices were updated for the
                // new VAT rate.
                errorProvider1.SetError(producto_precioVenta1TextBox, "Se actualizó el precio de acuerdo con el nuevo IVA");
                errorProvider1.SetError(producto_precioVenta2TextBox, "Se actualizó el precio de acuerdo con el nuevo IVA");
                errorProvider1.SetError(producto_precioVenta3TextBox, "Se actualizó el precio de acuerdo con el nuevo IVA");
                // Pushes the pending control values into the bound row, which passes the change
                // through ERP_PRODUCTO_ColumnChanged.
                eRP_PRODUCTOBindingSource.EndEdit();
            }
        }

        /// <summary>
        /// Same flow as the sale VAT picker, but for the purchase code, and without the price
        /// notices.
        /// </summary>
        private void bttIvaCompra_Click(object sender, EventArgs e)
        {
            string cod_iva = "";
            cod_iva = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TipoIva, false, false);
            if (cod_iva != "")
            {
                producto_codIvaCompraTextBox.Text = cod_iva;
                txtIvaCompraDesc.Text = TiendaNegocio.TipoIvaCN.TipoIvaToString(cod_iva);
                producto_porcIvaCompraTextBox.Text = string.Format("{0:N" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaNegocio.TipoIvaCN.ObtenerPorcentajeIva(cod_iva));
                eRP_PRODUCTOBindingSource.EndEdit();
            }
        }

        /// <summary>
        /// The brand code and label change only when a brand was picked, but the tooltip is
        /// refreshed either way.
        /// </summary>
        private void bttBusqMarca_Click(object sender, EventArgs e)
        {
            string sMarca = "";
            sMarca = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Marcas);
            if (sMarca != "")
            {
                producto_marca_fkTextBox.Text = sMarca;
                lblMarca.Text = TiendaNegocio.MarcaCN.MarcaToString(sMarca);
            }
            toolTip1.SetToolTip(lblMarca, lblMarca.Text);
        }

        /// <summary>
        /// Same pattern for the product type, using the type selector.
        /// </summary>
        private void bttBusqTipo_Click(object sender, EventArgs e)
        {
            string sCod = "";
            sCod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TipoProducto, false, false);
            if (sCod != "")
            {
                producto_codTipoTextBox.Text = sCod;
                lblTipoProdNombre.Text = TiendaNegocio.TipoProductoCN.TipoProductoToString(sCod);
            }
            toolTip1.SetToolTip(lblTipoProdNombre, lblTipoProdNombre.Text);
        }

        /// <summary>
        /// Family selection uses FrmSeleccionaFamilia instead of the generic code selector. It
        /// returns the family's key, and a seleccionado of -1 means nothing was chosen.
        /// </summary>
        private void bttBusqFamilia_Click(object sender, EventArgs e)
        {           
            // CAMBIO DE PROGRAMACION CON BOTON PARA MOSTRAR FAMILIAS
            FrmSeleccionaFamilia f1 = new FrmSeleccionaFamilia(false);
            f1.ShowDialog();
            f1.Dispose();

            // seleccionado is read after Dispose; it is a field of the dialog, so its value is
            // still there.
            if (f1.seleccionado != -1)
            {
                // The selected key is resolved to an ErpFamilia so the family code, not the key,
                // goes into the bound text box.
                ErpFamilia f = new ErpFamilia();
                f.LoadByPrimaryKey(f1.seleccionado);
                this.producto_familia_fkTextBox.Text = f.FamiliaCodigo;
                this.lblFamiliaNombre.Text = TiendaNegocio.FamiliaCN.FamiliaToString(f.FamiliaCodigo);
            }
            toolTip1.SetToolTip(lblFamiliaNombre, lblFamiliaNombre.Text);
        }

        /// <summary>
        /// Picks an article at detail tariff and shows it as the related product; the tooltip
        /// mirrors the label even when nothing was picked.
        /// </summary>
        private void bttBusqRelacion_Click(object sender, EventArgs e)
        {
            string sCodProd = "";
            sCodProd = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.Detalle, "", false, false);
            if (sCodProd != "")
            {
                tCodProdRelacion.Text = sCodProd;
                tDescProdRelacion.Text = TiendaNegocio.ProductoCN.ProductoToString(sCodProd);
            }
            toolTip1.SetToolTip(tDescProdRelacion, tDescProdRelacion.Text);
        }

        /// <summary>
        /// Same article picker, but it fills the similar-product code and its label.
        /// </summary>
        private void bttBusqSimilar_Click(object sender, EventArgs e)
        {
            string sCodProd = "";
            sCodProd = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.Detalle, "", false, false);
            if (sCodProd != "")
            {
                producto_similarTextBox.Text = sCodProd;
                lblProdSimiliarNombre.Text = TiendaNegocio.ProductoCN.ProductoToString(sCodProd);
            }
            toolTip1.SetToolTip(lblProdSimiliarNombre, lblProdSimiliarNombre.Text);
        }

        /// <summary>
        /// An empty brand is accepted and shown as "Sin Marca". A non-empty code that ExisteCodigo
        /// rejects cancels validation, which keeps the focus in the box.
        /// </summary>
        private void producto_marca_fkTextBox_Validating(object sender, CancelEventArgs e)
        {
            String sMarca = "Sin Marca";
            if (producto_marca_fkTextBox.Text != "")
            {
                e.Cancel = !TiendaNegocio.MarcaCN.ExisteCodigo(producto_marca_fkTextBox.Text, out sMarca);
            }

            lblMarca.Text = sMarca;
            toolTip1.SetToolTip(lblMarca, lblMarca.Text);
        }

        /// <summary>
        /// Same rule for the product type; a valid code is also stored in upper case, so "m" is
        /// saved as "M".
        /// </summary>
        private void producto_codTipoTextBox_Validating(object sender, CancelEventArgs e)
        {
            String sDesc = "Sin Tipo";
            if (producto_codTipoTextBox.Text != "")
            {
                e.Cancel = !TiendaNegocio.TipoProductoCN.ExisteCodigo(producto_codTipoTextBox.Text, out sDesc);
                if (!e.Cancel)
                    producto_codTipoTextBox.Text = producto_codTipoTextBox.Text.ToUpper();
            }
            lblTipoProdNombre.Text = sDesc;
            toolTip1.SetToolTip(lblTipoProdNombre, lblTipoProdNombre.Text);
        }

        /// <summary>
        /// Same rule for the family code, with "Sin Familia" shown when the box is empty.
        /// </summary>
        private void producto_familia_fkTextBox_Validating(object sender, CancelEventArgs e)
        {
            String sDesc = "Sin Familia";
            if (producto_familia_fkTextBox.Text != "")
            {
                e.Cancel = !TiendaNegocio.FamiliaCN.ExisteCodigo(producto_familia_fkTextBox.Text, out sDesc);
            }
            lblFamiliaNombre.Text = sDesc;
            toolTip1.SetToolTip(lblFamiliaNombre, lblFamiliaNombre.Text);
        }

        /// <summary>
        /// Same rule for the similar product, checked against existing product codes, with "Sin
        /// Producto" shown when empty.
        /// </summary>
        private void producto_similarTextBox_Validating(object sender, CancelEventArgs e)
        {
            String sDesc = "Sin Producto";
            if (producto_similarTextBox.Text != "")
            {
                e.Cancel = !TiendaNegocio.ProductoCN.ExisteCodigo(producto_similarTextBox.Text, out sDesc);
            }
            lblProdSimiliarNombre.Text = sDesc;
            toolTip1.SetToolTip(lblProdSimiliarNombre, lblProdSimiliarNombre.Text);
        }
        #endregion
    }
}
