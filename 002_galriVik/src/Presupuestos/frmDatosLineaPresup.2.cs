/*
 * Loads one budget line into this edit form, sets which controls are editable, validates the
 * warehouse and article codes, and runs the measurement dialogs for the line. carga_bussines reads
 * the stored ErpPresupuestoLineas record and fills form fields such as medidas_, medidas_corte,
 * id_retal, precio_compra_medio and cod_art_empresa_origen. It also checks stock and shows any
 * warning in labelstock. The Validating handlers normalise codes typed into the bound controls and
 * write them back to the current row of the binding source. medidas reads that same current row,
 * opens the matching measurement dialog, stores the dialog's result in medidas_ or medidas_corte,
 * and then calls RecalculaLinea.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using BusinessObjects;
using TiendaNegocio;
using static TiendaComun.Enumerados;
using System.Drawing.Drawing2D;
using galriVik.Genericas;
using TiendaNegocioAlmacen;

namespace galriVik.Presupuestos
{
    public partial class frmDatosLineaPresup : ControlFormulario.FormBase
    {
       
        /// <summary>
        /// Loads the line by primary key and copies its state into form fields and control
        /// settings. When no record is found, only labelstock is hidden. The serial-number check
        /// after the if/else still runs on the record object whether or not the load succeeded.
        /// </summary>
        private void carga_bussines(Int32 Id_Linea)
        {
            ErpPresupuestoLineas record = new ErpPresupuestoLineas();
            //Cargamos el registro a traves de la clave primaria
            if (record.LoadByPrimaryKey(Id_Linea))
            {
                // Keeps the article code and long description as they were loaded, in the art_ant
                // and des_ampliada form fields.
                art_ant = record.PresLineaCodArticulo ;
                des_ampliada = record.PresLineaDescLarga;
                // When Articulo_Desglose returns true for the article, the code box is locked and
                // the desglose flag is set.
                if (TiendaNegocio.ProductoCN.Articulo_Desglose(record.PresLineaCodArticulo))
                {
                    presLinea_CodArticuloTextBox.Enabled = false;
                    desglose = true;
                }
                // PresLineaDescAnidados holds pipe-separated values, and each piece becomes one
                // item of listadto; for example "A|B" gives two items. An empty piece, as in
                // "A||B", is added as an empty item.
                if (record.PresLineaDescAnidados != null && record.PresLineaDescAnidados.Trim() !="")
                {
                    String[] anidados = record.PresLineaDescAnidados.Split('|');
                        foreach (String val in anidados)
                            listadto.Items.Add(val);
                    
                }

                // The units panel applies only to alquiler or retal lines and starts from the
                // stored PresLineaUndesAlquiler, or 0 when that is null.
                if ( alquiler || retal)
                {
                    edit_unides_alquiler.Text = record.PresLineaUndesAlquiler.GetValueOrDefault().ToString();
                    panelalquiler.Visible = true;
                    if (retal)
                    {
                        ErpLineadocMedidaCollection colm = new ErpLineadocMedidaCollection();
                        // Selects the measurement rows of type 2 that belong to this line id.
                        colm.Query.Where(colm.Query.LineamedidaLineadoc == record.PresLineaId.GetValueOrDefault() & colm.Query.LineamedidaTipo == 2);
                        if (colm.Query.Load())
                        {
                            foreach (ErpLineadocMedida lm in colm)
                            {
                                // Each measurement row becomes an entry of medidas_, keyed by its
                                // detail foreign key, whose value is a one-entry dictionary from
                                // multiplo to cantidad. Dictionary.Add throws if two rows share
                                // the same detail key, or if medidas_ already holds that key.
                                Dictionary<Int32, Decimal> aux = new Dictionary<int, decimal>();
                                aux.Add(lm.LineamedidaMultiplo.GetValueOrDefault(), lm.LineamedidaCantidad.GetValueOrDefault());
                                medidas_.Add(lm.LineamedidaDetallemedidafk.GetValueOrDefault(), aux);
                            }

                            // Once stored measurements exist, the units panel is disabled, so the
                            // unit count comes from those measurements.
                            panelalquiler.Enabled = false;
                        }

                        // id_retal is set only when the referenced retal product actually loads;
                        // otherwise it keeps its previous value.
                        if (record.PreslineaRetal.HasValue)
                        {
                            ErpProducto p = new ErpProducto();
                            if (p.LoadByPrimaryKey(record.PreslineaRetal.GetValueOrDefault()))
                            {
                                id_retal = p.ProductoId.GetValueOrDefault();
                            }

                        }


                    }
                }

                // A chapter line locks its article, quantity, price, cost, margin and discount
                // controls and hides the units panel, leaving the quantity box visible but
                // read-only.
                if (record.PreslineaEsCapitulo.GetValueOrDefault())
                {
                    presLinea_CodArticuloTextBox.Enabled = false;
                    presLinea_CantidadTextBox.Visible = true;
                    panelalquiler.Visible = false;
                    presLinea_CantidadTextBox.Enabled = false;
                    presLinea_PrecioTextBox.Enabled = false;
                    edtprecioiva.Enabled = false;
                    edtcosto.Enabled = false;
                    editmargen.Enabled = false;
                    presLinea_PorcDtoTextBox.Enabled = false;
                    presLinea_DctoLinealTextBox.Enabled = false;

                }
                // For PreslineaTasa values 1 and 2, the three buttons and the article code box are
                // disabled; only value 1 also disables edtordencap.
                if (record.PreslineaTasa.GetValueOrDefault() == 1 || record.PreslineaTasa.GetValueOrDefault() == 2)
                {  
                    if (record.PreslineaTasa.GetValueOrDefault() == 1) edtordencap.Enabled = false;
                    button3.Enabled = false;
                    button1.Enabled = false;
                    button2.Enabled = false;
                    presLinea_CodArticuloTextBox.Enabled = false;
                }
                            // Keeps the stored average cost and the margin computed by
                            // PresupuestoCN for this line. margen_ant holds the starting margin,
                            // and es_modificacion marks that an existing line is being edited.
                            precio_compra_medio = record.PresLineaCostoMedio.GetValueOrDefault();
                            editmargen.Value = PresupuestoCN.Obterner_porcentaje_beneficio_linea(Id_Linea);
                            margen_ant = Convert.ToDecimal(editmargen.Value);
                            es_modificacion = true;

                            // cod_art_empresa_origen is never left null; a missing virtual product
                            // code becomes an empty string.
                            if (record.PreslineaVirtualCodProd != null)
                            {
                                this.cod_art_empresa_origen = record.PreslineaVirtualCodProd;
                            }
                            else this.cod_art_empresa_origen = "";
                
               // The whole stock check is wrapped in a try block, and any exception simply hides
               // the stock label, so a failing lookup never stops the form from loading.
               try 
                {
                    // For a normal warehouse, the stock check runs only for products whose type
                    // code is neither Z nor T (compared in upper case). Real stock is read for the
                    // current calendar year.
                    if (!TiendaNegocio.AlmacenCN.Es_almacen_Virtual(record.PresLineaCodAlmacen))
                    {

                       ErpProducto pp = new ErpProducto();
                       pp.Query.Where(pp.Query.ProductoCodigo == record.PresLineaCodArticulo );
                       if (pp.Query.Load() && pp.ProductoCodTipo.ToUpper() != "Z" && pp.ProductoCodTipo.ToUpper() != "T")
                       {


                           TiendaNegocioAlmacen.AlmacenClass a = new AlmacenClass();
                           Decimal stock = a.getStock(record.PresLineaCodAlmacen, System.DateTime.Now.Year.ToString(), record.PresLineaCodArticulo).dStockReal;  
                           // A warning appears only when the quantity is positive and exceeds
                           // stock. For example, a quantity of 5 against a stock of 3 shows the
                           // message with 3 formatted to four decimals; a quantity of 0 or less
                           // hides the label.
                           if (record.PresLineaCantidad.GetValueOrDefault() > 0)
                           {
                               if (record.PresLineaCantidad.GetValueOrDefault() > stock)
                               {
                                   labelstock.Text = "Stock Insuficiente Para almacén Seleccionado, Stock Actual: " + stock.ToString("N4");
                                   labelstock.Visible = true;
                               }
                               else labelstock.Visible = false;
                           }
                           else
                           {                               labelstock.Visible = false;                               
                           }
                       }
                       else
                       {
                           labelstock.Visible = false;
                       }        
                    }
                    else
                    {
                        // For a virtual warehouse, AlmacenEmpVirtual of the warehouse row is
                        // appended to the base connection string from DameSQL, and the product is
                        // looked up by its virtual code in that database.
                        labelstock.Visible = false;
                        ErpAlmacen alma = new ErpAlmacen();
                        alma.Query.Where(alma.Query.AlmacenCodigo == record.PresLineaCodAlmacen);
                        String cadena ="";
                        if (alma.Query.Load())
                        {
                            cadena = alma.AlmacenEmpVirtual;
                            ErpProducto pp = new ErpProducto();
                            pp.Query.es.Connection.ConnectionString= TiendaComun.ConfigSQL.DameSQL(Application.StartupPath) + cadena + ";";
                            pp.Query.Where(pp.Query.ProductoCodigo == record.PreslineaVirtualCodProd);
                            Boolean existe = pp.Query.Load();
                            if (existe &&  pp.ProductoCodTipo.ToUpper() != "Z" && pp.ProductoCodTipo.ToUpper() != "T")
                            {                                
                                // Reads one accumulated-stock row from the same database, for the
                                // warehouse's AlmacenVirtCentReal, the virtual product, period
                                // "99" and the current year.
                                ErpAcumulado stock = new ErpAcumulado();
                                stock.Query.es.Top = 1;
                                stock.Query.es.Connection.ConnectionString = TiendaComun.ConfigSQL.DameSQL(Application.StartupPath) + cadena + ";"; 
                                stock.Query.Where(stock.Query.AcumuladoCodAlmacen == alma.AlmacenVirtCentReal & stock.Query.AcumuladoCodProducto == record.PreslineaVirtualCodProd & stock.Query.AcumuladoPeriodo == "99" & stock.Query.AcumuladoEjercicio == System.DateTime.Now.Year.ToString());
                                if (stock.Query.Load())
                                {
                                    Decimal dstock = stock.AcumuladoStockReal.GetValueOrDefault();
                                    if (record.PresLineaCantidad.GetValueOrDefault() > 0)
                                    {
                                        if (record.PresLineaCantidad.GetValueOrDefault() > dstock)
                                        {
                                            labelstock.Text = "Stock Insuficiente Para almacén Seleccionado, Stock Actual: " + dstock.ToString("N4");
                                            labelstock.Visible = true;
                                        }
                                        else labelstock.Visible = false;
                                    }
                                    else
                                    {
                                        labelstock.Visible = false;
                                    }
                                }
                                else
                                {
                                    // When no accumulated row exists, stock is treated as zero, so
                                    // any positive quantity shows the warning with a fixed
                                    // "0,0000".
                                    if (record.PresLineaCantidad.GetValueOrDefault() > 0)
                                    {
                                        labelstock.Text = "Stock Insuficiente Para almacén Seleccionado, Stock Actual: 0,0000" ;
                                        labelstock.Visible = true;
                                    }
                                    else labelstock.Visible = false;
                                }
                          
                            }
                            else
                            {
                                // Only a missing product gets the "not referenced" message. A
                                // product of type Z or T leaves the label hidden, as set when this
                                // branch began.
                                if (!existe) {
                                    labelstock.Text = "Artículo no Referenciado en la empresa Solicitada";
                                    labelstock.Visible = true;                                
                                }
                            }              
                        }

                    }
                }
                catch
                {
                    
                    labelstock.Visible = false;
                }
                // When madera.cfg exists, the pieces button shows exactly when the product has a
                // unit of measure; if the product does not load, the button is left unchanged.
                if (ControlFormulario.FormBase.Existe_cfg("madera.cfg"))
                {
                    ErpProducto hu = new ErpProducto();
                    hu.Query.Where(hu.Query.ProductoCodigo == record.PresLineaCodArticulo);
                    if (hu.Query.Load())
                    {
                        if (hu.ProductoUnidadMedida.HasValue) btnpiezas.Visible = true;
                        else btnpiezas.Visible = false;
                    }
                }
                // In manufactura mode this block overrides the madera.cfg result: the button is
                // relabelled and hidden. It is shown again only for manufacture products or
                // products with a unit of measure, and then the five stored cut values go into
                // medidas_corte and the quantity box is locked.
                if (this.manufactura)
                {
                    btnpiezas.Text = "F4 Medidas";
                    btnpiezas.Visible = false;
                    if (TiendaNegocio.ProductoCN.Producto_Manufactura(record.PresLineaCodArticulo) || TiendaNegocio.ProductoCN.Tiene_Unidad_Medida(record.PresLineaCodArticulo))
                    {
                        btnpiezas.Visible = true;
                      

                        medidas_corte.Add("unidades", record.PreslineaUnidadesPiezas.GetValueOrDefault());
                        medidas_corte.Add("medida1", record.PreslineaMedida1.GetValueOrDefault());
                        medidas_corte.Add("medida2", record.PreslineaMedida2.GetValueOrDefault());
                        medidas_corte.Add("medida3", record.PreslineaMedida3.GetValueOrDefault());
                        medidas_corte.Add("libre", record.PreslineaLibre.GetValueOrDefault());
                        presLinea_CantidadTextBox.Enabled = false;
                    }
                }


            }
            else labelstock.Visible = false;

            // A line with a serial-number product shows the serial button and locks quantity and
            // warehouse, so they can't be changed apart from the serial numbers.
            if (record.PreslineaProdSerie.HasValue)
            {
                this.serie = record.PreslineaProdSerie.GetValueOrDefault();
                bNumSerie.Visible = true;
                this.presLinea_CantidadTextBox.Enabled = false;
                this.presLinea_CodAlmacenTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// Checking cbComentario makes the IVA box editable and moves focus to the article box.
        /// Unchecking it makes the IVA box read-only again.
        /// </summary>
        private void cbComentario_CheckedChanged(object sender, EventArgs e)
        {
            if (cbComentario.Checked)
            {
                presLinea_PorcIVATextBox.ReadOnly = false;
                presLinea_CodArticuloTextBox.Focus();
            }
            else
            {
                presLinea_PorcIVATextBox.ReadOnly = true;
            }
        }
        #region validaciones (validating)

        /// <summary>
        /// Warehouse validation runs only when _modulo is false. An empty code cancels, and so does
        /// the code "-1", which also clears the box. In every cancelled case the stock label is
        /// cleared, and focus stays in the box.
        /// </summary>
        private void presLinea_CodAlmacenTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!this._modulo)
            {
                if (presLinea_CodAlmacenTextBox.Text != "")
                {
                    if (presLinea_CodAlmacenTextBox.Text.Trim() != "-1")
                    {
                        String des_alma;
                        // ExisteCodigo returns the warehouse description through des_alma, and
                        // that description is written into PresLinea_AlmacenNombre of the current
                        // bound row.
                        e.Cancel = !TiendaNegocio.AlmacenCN.ExisteCodigo(presLinea_CodAlmacenTextBox.Text, out des_alma);

                        if (!e.Cancel)
                        {
                            //Lo escribimos tambien en el bindingSource
                            TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow row;
                            row = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;
                            row.PresLinea_AlmacenNombre = des_alma;

                        }
                        else labelStockactual.Text = "";
                    }
                    else { 
                        MessageBox.Show ("Almacén Reservado");
                        this.presLinea_CodAlmacenTextBox.Text = "";
                        e.Cancel = true;
                        labelStockactual.Text = "";

                    }
                }
                else
                {
                    e.Cancel = true;
                    labelStockactual.Text = "";
                }
            }
        }

        /// <summary>
        /// Article validation is skipped entirely for comment lines. Otherwise the typed code is
        /// normalised, checked, and written back to the bound row before the product rules are
        /// applied.
        /// </summary>
        private void presLinea_CodArticuloTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!this.cbComentario.Checked)
            {

                if (presLinea_CodArticuloTextBox.Text != "")
                {
                    String codigo = presLinea_CodArticuloTextBox.Text;
                    Decimal cantidad = Decimal.One;

                    // The code is first passed through remplaza_asterico with the product code
                    // length. Then devuelve_cod_articulo_new may replace it, and a result of "-1"
                    // keeps the current code.
                    codigo = ProductoCN.remplaza_asterico(codigo, TiendaComun.EmpresaData.LONCODPRODUCTO );
                    string cod_art = Funciones_Estandar.devuelve_cod_articulo_new(codigo, 1);
                    if (cod_art != "-1") codigo = cod_art;


                    // A virtual warehouse lets comprobaciones_almacen_virtual rewrite the code.
                    // Any other warehouse clears cod_art_empresa_origen so that no virtual code
                    // from an earlier article remains.
                    if (AlmacenCN.Es_almacen_Virtual(presLinea_CodAlmacenTextBox.Text.Trim()))
                        codigo = comprobaciones_almacen_virtual(codigo, presLinea_CodAlmacenTextBox.Text.Trim());
                    else
                    {
                        this.cod_art_empresa_origen = "";
                    }


                    // Writes the normalised code back and calls EndEdit, so the bound row holds it
                    // before the existence checks below.
                    presLinea_CodArticuloTextBox.Text = codigo;
                    this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();

                    if (!this._modulo)
                    {
                        // e.Cancel is set from the existence check on the code as typed; choosing
                        // another article in the dialog below does not repeat this check.
                        e.Cancel = !TiendaNegocio.ProductoCN.ExisteCodigo(codigo);

                        String[] res = null;


                        // When a barcode matches more than one product, the user chooses one in
                        // frmSeleccionarArt. If a choice was made, it replaces the code in the box
                        // and in the bound row.
                        res = ProductoCN.Dev_Cod_Barras_Repetido(codigo);
                        if (res.Length > 1)
                        {
                            galriVik.TPV.frmSeleccionarArt f = new TPV.frmSeleccionarArt(res);
                            f.ShowDialog();
                            f.Dispose();
                            if (f.seleccionado != null)
                            {
                                codigo = f.seleccionado;
                                presLinea_CodArticuloTextBox.Text = codigo;
                                this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
                            }

                        }
                 
                        if (!e.Cancel)
                            {
                                // The product is reloaded to show its stored code. A product
                                // blocked for sale cancels validation.
                                ErpProducto p = new ErpProducto();
                                p.Query.Where(p.Query.ProductoCodigo == codigo);
                                if (p.Query.Load())
                                {
                                    presLinea_CodArticuloTextBox.Text = p.ProductoCodigo;
                                    if (p.ProductoBloqueadoVenta.GetValueOrDefault())
                                    {
                                        mbox.msgbox("El Producto está desactivado para la venta.", false);
                                        e.Cancel = true ;

                                    }
                                    // On rental budgets, a product of type M passes only when it
                                    // is marked for rental; products of other types pass this
                                    // check.
                                    if (this.alquiler)
                                    {
                                        if (p.ProductoCodTipo != null && p.ProductoCodTipo.ToUpper() == "M")
                                        {

                                            if (!p.ProductoAlquiler.GetValueOrDefault()) {
                                                mbox.msgbox("Solo se Permiten Articulos Inmateriales o de tipo alquiler.", false);
                                                e.Cancel = true;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The missing-article message is suppressed when sin_alerta is
                                // set, but e.Cancel stays true either way.
                                if  (!this.sin_alerta)  mbox.msgbox("Artículo No existente", false);
                                
                            }
                    }
                    else
                        e.Cancel = !TiendaNegocio.ModulosCN.ExisteModulo(codigo);
                }
                else
                {
                    labelStockactual.Text = "";
                    e.Cancel = true;
                }

                // Any cancelled validation returns focus to the article box and clears the stock
                // label.
                if (e.Cancel)
                {
                    presLinea_CodArticuloTextBox.Focus();
                    labelStockactual.Text = "";
                }
            }
        }
        
        #endregion

        /// <summary>
        /// Opens the measurement dialog that fits the current line's product and applies its
        /// result. The pieces button is hidden and the multiple is cleared first; the button is
        /// shown again only for products with a unit of measure, or for mecanizado products in
        /// manufactura mode.
        /// </summary>
        private void medidas(bool saca_pantalla)
        {
            btnpiezas.Visible = false;
            editmultiplo.Text = "";
            // With saca_pantalla set, the form's validation runs first, and the method stops if
            // any control fails.
            if (saca_pantalla)
            {
                if (!Validate())
                {
                    return;
                }
            }
            
            TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow L;
            // The product is taken from the current row of the binding source, so it reflects the
            // code set by validation.
            L = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == L.PresLinea_CodArticulo);
            if (p.Query.Load())
            {
                if (p.ProductoUnidadMedida.HasValue || (manufactura && p.ProductoMecanizado.GetValueOrDefault()) )
                {
                    btnpiezas.Visible = true;
                    ErpProducto pr = new ErpProducto();

                    // A product with a linked retal measures against the retal product, and this
                    // dialog is shown only when saca_pantalla is true.
                    if (p.ProductoRetal.HasValue)
                    {
                       
                        pr.LoadByPrimaryKey(p.ProductoRetal.GetValueOrDefault());
                        galriVik.Productos.FrmCalculoMedidas ff = new Productos.FrmCalculoMedidas(pr.ProductoId.GetValueOrDefault(), this.medidas_, p.ProductoId.GetValueOrDefault());

                        if (saca_pantalla)
                        {
                            if (ff.ShowDialog() == DialogResult.OK)
                            {
                                medidas_ = ff.medidas;
                                Decimal num = ff.resultado;
                                id_retal = pr.ProductoId.GetValueOrDefault();
                                edit_unides_alquiler.Text = ff.resultado.ToString();
                                panelalquiler.Enabled = false;

                                // On OK the quantity is fixed at 1 and the measured units go to
                                // edit_unides_alquiler. Price and price with IVA both take the
                                // retal's tariff price, and cost takes the retal's purchase price.
                                L.PresLinea_Cantidad = 1;
                                Decimal pv = 0, ti = 0, precio=0,costo=0;
                                TiendaNegocio.TarifaPreciosCN.DamePrecioTarifa(pr.ProductoCodigo, starifa, ref pv, ref ti, ref precio, ref costo, modoTarifa, L.PresLinea_CodAlmacen);
                                L.PresLinea_Precio = precio;
                                L.PresLinea_PrecioIva = precio;
                                L.preslinea_costo = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(pr.ProductoCodigo, L.PresLinea_CodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.PRECIO_COMPRA, "");
                                this.precio_compra_medio = L.preslinea_costo;
                                // ResetBindings runs before RecalculaLinea so the controls show
                                // the new row values, and again afterwards so they show the
                                // recalculated ones.
                                presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);

                                RecalculaLinea();
                                presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);

                                editmultiplo.Text = ff.multiplo;

                            }
                            ff.Dispose();
                        }
                    }
                    
                    else
                    {
                        // In manufactura mode, mecanizado products use the manufacture dialog,
                        // which also receives edtordencap and id_padre; other products use the cut
                        // dialog. Both dialogs work on the bound row and on medidas_corte.
                        if (manufactura)
                        {
                            if (p.ProductoMecanizado.GetValueOrDefault())
                            {
                                ErpUnidadMedida u = new ErpUnidadMedida();
                                u.LoadByPrimaryKey(p.ProductoUnidadMedida.GetValueOrDefault());
                                galriVik.Productos.FrmCalculoManufacturaM2 ff = new Productos.FrmCalculoManufacturaM2(L , this.medidas_corte,this.edtordencap.Value, this.id_padre);
                                DialogResult ss = ff.ShowDialog();
                                ff.Dispose();
                                if (ss  == DialogResult.OK)
                                {
                                    medidas_corte = ff.medidas;
                                    presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);

                                    RecalculaLinea();
                                    presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
                                }
                                else
                                {
                                    // Abort from the manufacture dialog clears the cuts, sets the
                                    // quantity to 0, recalculates, and then tells the user that no
                                    // manufacture product was found for the position.
                                    if (ss == DialogResult.Abort)
                                    {
                                        medidas_corte.Clear ();
                                        
                                        L.PresLinea_Cantidad = 0;
                                        presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
                                        RecalculaLinea();
                                        presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
                                        mbox.msgbox("Producto Para la ManuFactura No Localizado para la posición Actual",false );
                                        
                                    }
                                }

                                
                            }
                            else
                            {
                                ErpUnidadMedida u = new ErpUnidadMedida();
                                u.LoadByPrimaryKey(p.ProductoUnidadMedida.GetValueOrDefault());

                               
                                galriVik.Productos.FrmCalculoCorteM2 ff = new Productos.FrmCalculoCorteM2(L,this.medidas_corte);
                                if (ff.ShowDialog() == DialogResult.OK)
                                {
                                    medidas_corte = ff.medidas;
                                    presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);

                                    RecalculaLinea();
                                    presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
                                }
                                ff.Dispose();
                            }
                        }
                        else { 
                            // Without manufactura, a unit that is not a whole piece opens the
                            // plain measurement dialog, with -1 in place of a retal id. A
                            // whole-piece unit only shows a message.
                            ErpUnidadMedida u = new ErpUnidadMedida();
                            u.LoadByPrimaryKey(p.ProductoUnidadMedida.GetValueOrDefault());
                            if (!u.MedidaPiezaCompleta.GetValueOrDefault())
                            {
                                galriVik.Productos.FrmCalculoMedidas ff = new Productos.FrmCalculoMedidas(p.ProductoId.GetValueOrDefault(), this.medidas_, -1);
                                if (ff.ShowDialog() == DialogResult.OK)
                                {
                                    medidas_ = ff.medidas;
                                    Decimal num = ff.resultado;
                                    // id_retal becomes -1 to mark that no retal applies. The
                                    // quantity is the dialog result, read back from the units box
                                    // through Convert.ToDecimal.
                                    id_retal = -1;
                                    edit_unides_alquiler.Text = ff.resultado.ToString();
                                    edit_unides_alquiler.Enabled = false;
                                    L.PresLinea_Cantidad = Convert.ToDecimal(edit_unides_alquiler.Text);
                                    presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);

                                    RecalculaLinea();
                                    presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);

                                    editmultiplo.Text = ff.multiplo;



                                }
                                else
                                    edit_unides_alquiler.Enabled = false;
                                ff.Dispose();
                            }
                            else
                            {
                                MessageBox.Show("Rellena Articulo Retal ");
                            }
                        }
                    }
                }
            }

        }




    }
}
