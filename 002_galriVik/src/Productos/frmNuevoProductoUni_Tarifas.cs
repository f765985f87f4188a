/*
 * Copies the values of the product editing form onto the stored ErpProducto record with the given
 * Id, saves it, and then brings related records in line. Before the product is saved, the
 * ProductoPRA row of the company's main warehouse gets the warehouse classification code. If the
 * product has no ProductoPRA rows at all, one is created for each warehouse flagged as PRA. After
 * the save, parent products are recalculated, components from linea_pre are copied into a
 * breakdown, virtual pack stock is reset when desglosevirtual.cfg exists, and rental exclusions
 * are removed. The method relies on form state: the controls, manufactura, ids_reglas and
 * linea_pre.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Data;
using System.Net.Mail;
using System.Windows.Forms;
using System.Globalization;

using ControlFormulario;
using BusinessObjects;
using EntitySpaces.Interfaces;

using TiendaComun;
using TiendaDatos;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using TiendaNegocio;
using DevExpress.XtraEditors;
using DevExpress.Data.Mask;
using System.Linq.Expressions;
using System.Linq;
using System.Xml.Serialization;

namespace galriVik.Productos
{
    public partial class frmNuevoProducto : ControlFormulario.FormBase
    {
        /// <summary>
        /// The unit of measure can be assigned up to three times: general tab, then cutting tab
        /// when manufactura is set, then wood tab when madera.cfg exists. The last assignment that
        /// runs is the one saved, so keep this order when adding branches.
        /// </summary>
        private void actualiza_campos_Bussines(Int32 Id)
        {

            // Written to PedirMultiplosDe of each automatically created PRA row, so new rows order
            // in multiples of 1.
            Int32 abc = 1;
            ErpProducto obj = new ErpProducto();
            // Everything below runs only when the record loads. An unknown Id leaves the database
            // untouched and gives no message.
            if (obj.LoadByPrimaryKey(Id))
            {

                obj.ProductoMostraprecioenweb = chkprecioenweb.Checked;
                obj.ProductoDisponibleVentaWeb = chkventaweb.Checked;
                obj.ProductoPublicarEnWebSinStock = chkmostrarsinstock.Checked;
                // A blank field stores 1. Text that is not a number or lies outside the Int16
                // range (for example "40000") also falls to 1 in the catch. "5" stores 5.
                if (edtundsminimas.Text.Trim() == "") obj.ProductoUnidadesminimasweb = (Int32?)1; else { try { obj.ProductoUnidadesminimasweb = (Int32?)Convert.ToInt16(edtundsminimas.Text.Trim()); } catch { obj.ProductoUnidadesminimasweb = 1; } }
                obj.ProductoReferenciaweb = EdtRefWeb.Text;
                obj.ProductoConDesglose = chkdesglose_comp.Checked;
                obj.ProductoMarcaaguaoferta = chkaguaoferta.Checked;
                obj.ProductoCuentaContable = edtcuentacontable.Text;
                obj.ProductoNewdesccorta = edtdesccorta.Text;
                obj.ProductoModelo = edtmodelo.Text;
                // The position of the selected item is stored, not a value, so the meaning depends
                // on the order of the combo's items. An exception falls back to 0.
                try { obj.ProductoTipo = comboBoxtipo.SelectedIndex; } catch { obj.ProductoTipo = 0; }
                obj.ProductoTipoEnergetico = comboBoxtipoenergetico.SelectedIndex;
                // The fallback here is 2, not 0 as for the type combo.
                try { obj.ProductoPreferenciaDisponibilidad = comboBoxpreferencias.SelectedIndex; } catch { obj.ProductoPreferenciaDisponibilidad = 2; }
                obj.ProductoMetatitulo = edtmetatitulo.Text;
                obj.ProductoEtiquetaNoStock = edtetiqnostock.Text.Trim();
                obj.ProductoEtiquetaStock = edtetistock.Text.Trim();
                // Blank or unparseable date text clears the availability date to null instead of
                // aborting the save.
                try { DateTime fecha = Convert.ToDateTime(edtfechadisp.Text); obj.ProductoFechaDisponibilidad = fecha; } catch { obj.ProductoFechaDisponibilidad = null; }

                obj.ProductoMetadesc = edtmetadesc.Text;


                // The section number comes from the code already stored on the record, not from a
                // control. A code of "12" gives 12. A null or non-numeric code makes the parse
                // throw, and both code and number are then cleared.
                try { obj.ProductoSeccion = int.Parse(obj.ProductoCodseccion); } catch { obj.ProductoCodseccion = null; obj.ProductoSeccion = null; }
              // Convert.ToInt32 of a null SelectedValue gives 0, so an empty retention combo
              // stores 0.
              obj.ProductoRetencionFk = Convert.ToInt32(comboBoxRetencion.SelectedValue);



                // The text is parsed once as a check and again to store it, using the current
                // culture. Any failure stores zero. The two lines after this one follow the same
                // pattern.
                try { decimal.Parse(edtgastos.Text); obj.ProductoGastosEnvio = decimal.Parse(edtgastos.Text); } catch { obj.ProductoGastosEnvio = (new decimal()); }
                try { decimal.Parse(edtunidadescaja.Text); obj.ProductoUndsporcaja = decimal.Parse(edtunidadescaja.Text); } catch { obj.ProductoUndsporcaja = (new decimal()); }
                try { decimal.Parse(edtundsxenvase.Text); obj.ProductoUndsporenvase = decimal.Parse(edtundsxenvase.Text); } catch { obj.ProductoUndsporenvase = (new decimal()); }



                // The combo position is mapped through ids_reglas, so the stored rule is the id
                // held at that position, not the index itself.
                obj.ProductoReglaActprecio = ids_reglas[cmbregla.SelectedIndex];
                // NumberStyles.Currency accepts the current culture's currency symbol and
                // thousands separators. A blank field stores 0. Other invalid text is not caught
                // and aborts the method before anything is saved.
                obj.ProductoPrecioCompraFijo = edtPrecioCompraFijo.Text.Trim() == "" ? 0 : decimal.Parse(edtPrecioCompraFijo.Text.Trim(), System.Globalization.NumberStyles.Currency);
                obj.ProductoEstado = cmbestado.SelectedIndex;
                obj.ProductoVisibilidad = cmbvisibilidad.SelectedIndex; 
                obj.ProductoAlquiler = chkalquiler.Checked;
                obj.ProductoNoTocarMargen = checkBoxNoTocarMargen.Checked;
                obj.ProductoCantidadEntera = checkBoxcantidadentera.Checked;

                try { obj.ProductoGraduacion = Convert.ToDecimal(editgrados.Text.Trim()); } catch { obj.ProductoGraduacion = 0; }
                try { obj.ProductoNumPiezas = int.Parse(editpiezasperchero.Text.Trim()); } catch { obj.ProductoNumPiezas = 0; }


                obj.ProductoMecanizado = checkBoxmecanizado.Checked;
                obj.ProductoPermiteOrden = checkBoxPermiteorden.Checked;




                obj.ProductoEsDespiece = chkdespiece.Checked;
                obj.ProductoNoTpv =editnomostartpv.Checked;
                // The spin editors hold decimals. The cast truncates them to whole order
                // positions.
                obj.ProductoOrdenFavorito =(int) edtordfav.Value;
                obj.ProductoOrdenFamilia = (int)edtordenfam.Value;
                obj.ProductoMarcadoParaEtiquetas = chkMarcadoParaEtiquetas.Checked;
                obj.ProductoFavoritosTpv = editfavoritos.Checked;
                obj.ProductoImagenTpv = editimagentactil.Checked;
                obj.ProductoMostrarNotaInterna = chkmuestanotainterna.Checked;


                // Non-blank HTML is stored as is, and blank content is saved as null. The same
                // rule applies to the summary and the internal note below.
                if (richEditControl2.HtmlText.Trim() != "")
                {
                    obj.ProductoDescWeb = richEditControl2.HtmlText;
                }
                else obj.ProductoDescWeb =null;

                if (richEditControl3.HtmlText.Trim() != "")
                {
                    obj.ProductoResumen = richEditControl3.HtmlText;
                }
                else obj.ProductoResumen = null;

                if (richEditControl4.HtmlText.Trim() != "")
                {
                    obj.ProductoNotaInterna = richEditControl4.HtmlText;
                }
                else obj.ProductoNotaInterna = null;


                // When a code is entered and found, its id becomes the product's unit. A unit
                // marked as whole piece also records the retal product and the piece dimension. A
                // code that is not found leaves unit, retal and dimension at their previous
                // values.
                if (editmedida.Text.Trim() != "")
                {
                    ErpUnidadMedida dimension = new ErpUnidadMedida();
                    dimension.Query.Where(dimension.Query.MedidaCodigo.Equal(editmedida.Text.Trim()));
                    if (dimension.Query.Load())
                    {
                        obj.ProductoUnidadMedida = dimension.MedidaId ?? 0;
                        if (dimension.MedidaPiezaCompleta == true)
                        {
                            ErpProducto retal = new ErpProducto();
                            retal.Query.Where(retal.Query.ProductoCodigo.Equal(editretal.Text.Trim()));
                            // If no product matches the retal code, the previous retal link is
                            // kept.
                            if (retal.Query.Load()) obj.ProductoRetal = retal.ProductoId;
                            // This conversion is not caught. A blank or invalid piece size aborts
                            // the method before the save.
                            obj.ProductoDimension = Convert.ToDecimal(editpieza.Text.Trim());
                        }
                        else
                        {
                            obj.ProductoRetal = null;
                            obj.ProductoDimension = 0;
                        }
                  
                    }
                    
                }
                else
                {
                    obj.ProductoRetal = null;
                    obj.ProductoUnidadMedida = null;
                    obj.ProductoDimension = 0;
                }

                // None of these six conversions is guarded. An empty or invalid minimum or
                // multiplier throws and nothing after this point, including the product save,
                // runs.
                obj.ProductoMin1 = Convert.ToDecimal(editmin1.Text.Trim());
                obj.ProductoMin2 = Convert.ToDecimal(editmin2.Text.Trim());
                obj.ProductoMin3 = Convert.ToDecimal(editmin3.Text.Trim());
                obj.ProductoMult1 = Convert.ToDecimal(editmult1.Text.Trim());
                obj.ProductoMult2 = Convert.ToDecimal(editmult2.Text.Trim());
                obj.ProductoMult3 = Convert.ToDecimal(editmult3.Text.Trim());



                // In manufacture mode the cutting tab overrides the unit, Min1 and Mult1 to Mult3.
                // Min2 and Min3 keep the general-tab values. An unknown cutting unit code leaves
                // the unit set above.
                if (manufactura)
                {
                    if (editmedidacorte.Text.Trim() != "")
                    {
                        ErpUnidadMedida dimension = new ErpUnidadMedida();
                        dimension.Query.Where(dimension.Query.MedidaCodigo.Equal(editmedidacorte.Text.Trim()));
                        if (dimension.Query.Load())
                        {
                            obj.ProductoUnidadMedida = dimension.MedidaId ?? 0;
                        }

                    }
                    else obj.ProductoUnidadMedida = null;

                    obj.ProductoMin1 = Convert.ToDecimal(editmin1corte.Text.Trim());
                    obj.ProductoMult1 = Convert.ToDecimal(editmult1corte.Text.Trim());
                    obj.ProductoMult2 = Convert.ToDecimal(editmult2corte.Text.Trim());
                    obj.ProductoMult3 = Convert.ToDecimal(editmult3corte.Text.Trim());
                }
                
                // Both equivalences share one catch. If the metre value parses but the weight
                // fails, both are reset to 0.
                try
                {
                    obj.ProductoEquivalenciaM = Convert.ToDecimal(edtmetro.Text.Trim());
                    obj.ProductoEquivalenciaP = Convert.ToDecimal(edtpeso.Text.Trim());
                }
                catch
                {
                    obj.ProductoEquivalenciaM = 0;
                    obj.ProductoEquivalenciaP = 0;
                }



                // The wood configuration runs after the manufacture block, so its fixed minimums
                // and unit win. If any of the three minimums fails to convert, all three become 0.
                if (ControlFormulario.FormBase.Existe_cfg("madera.cfg"))
                {
                    try
                    {
                        obj.ProductoMin1 = Convert.ToDecimal(editfija1.Text.Trim());
                        obj.ProductoMin2 = Convert.ToDecimal(editfija2.Text.Trim());
                        obj.ProductoMin3 = Convert.ToDecimal(editfija3.Text.Trim());
                    }
                    catch
                    {
                        obj.ProductoMin1 = 0;
                        obj.ProductoMin2 = 0;
                        obj.ProductoMin3 = 0;
                    }

                    // If the wood unit code is not found, the unit keeps whatever the earlier
                    // blocks set.
                    ErpUnidadMedida dato = new ErpUnidadMedida();
                    dato.Query.Where(dato.Query.MedidaCodigo.Equal(editmedidamadera.Text.Trim()));
                    if (dato.Query.Load())
                    {
                        obj.ProductoUnidadMedida = dato.MedidaId ?? 0;
                    }
                }

                obj.ProductoGestionPaquete = checkBoxpaquete.Checked;

                // There are three outcomes. A known code that differs from the current one is
                // written to the main-warehouse PRA row and to the product. An unknown code or a
                // blank field clears both the PRA code and the product classification.
                if (editcodclasi.Text.Trim() != "")
                {
                    ErpClasificacionAlmacen clasi = new ErpClasificacionAlmacen();
                    clasi.Query.Where(clasi.Query.ClasAlmCodigo.Equal(editcodclasi.Text.Trim()));
                    if (clasi.Query.Load())
                    {
                        // Null and 0 compare equal here. When the classification is unchanged the
                        // PRA row is not touched, so its stock limits are not reset again.
                        if ((obj.ProductoClasAlm ?? 0) != (clasi.ClasAlmId ?? 0))
                        {
                            string almacenprincipal = "";
                            // The main warehouse code is read from the company row in the common
                            // database. A null or non-string result becomes an empty string, and
                            // the PRA lookup then matches a warehouse code of "".
                            object valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_almacen_clas", "empresa_id=" + EmpresaData.Empresa.ToString());
                            if (valor != null && valor is string)
                            {
                                almacenprincipal = (string)valor;
                            }
                            else almacenprincipal = "";

                            ProductoPRA pra = new ProductoPRA();
                            // Top 1 limits the change to the first matching PRA row for this
                            // product and warehouse.
                            pra.Query.es.Top = 1;
                            pra.Query.Where(pra.Query.Codigo == obj.ProductoCodigo & pra.Query.Almacen == almacenprincipal);
                            if (pra.Query.Load())
                            {
                                pra.Codclas = editcodclasi.Text.Trim();
                                ErpClasificacionAlmacen clasifi = new ErpClasificacionAlmacen();
                                clasifi.Query.Where(clasifi.Query.ClasAlmCodigo.Equal(pra.Codclas));
                                clasifi.Query.Load();
                                // An immobilised classification zeroes the maximum and minimum
                                // stock of the row. If the classification does not load,
                                // ClasInmovilizado is not true and the limits stay as they are.
                                if (clasifi.ClasInmovilizado == true)
                                {
                                    pra.StockMaximo = 0;
                                    pra.StockMinimo = 0;
                                }

                                pra.Save();

                            }
                            // The product takes the new classification id even when no PRA row
                            // exists for the main warehouse.
                            obj.ProductoClasAlm = clasi.ClasAlmId;
                        }
                    }
                    else
                    {
                        // The entered code matches no classification, so the PRA code of the main
                        // warehouse is blanked and the product loses its classification.
                        string almacenprincipal = "";
                        object valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_almacen_clas", "empresa_id=" + EmpresaData.Empresa.ToString());
                        if (valor != null && valor is string)
                        {
                            almacenprincipal = (string)valor;
                        }
                        else almacenprincipal = "";

                        ProductoPRA pra = new ProductoPRA();
                        pra.Query.es.Top = 1;
                        pra.Query.Where(pra.Query.Codigo == obj.ProductoCodigo & pra.Query.Almacen == almacenprincipal);
                        if (pra.Query.Load())
                        {
                            pra.Codclas = "";
                            pra.Save();
                        }
                        obj.ProductoClasAlm = null;
                    }
                }
                else
                {
                    // A blank classification field clears the same two values as an unknown code.
                    string almacenprincipal="";
                    object valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_almacen_clas", "empresa_id=" + EmpresaData.Empresa.ToString());
                    if (valor != null && valor is string)
                    {
                        almacenprincipal = (string)valor;
                    }
                    else almacenprincipal="";

                    ProductoPRA pra = new ProductoPRA();
                    pra.Query.es.Top = 1;
                    pra.Query.Where(pra.Query.Codigo == obj.ProductoCodigo & pra.Query.Almacen == almacenprincipal);
                    if (pra.Query.Load())
                    {
                        pra.Codclas = "";
                        pra.Save();
                    }
                    obj.ProductoClasAlm = null;
                }

                // comprobar que siempre tiene estos registros.
                ProductoPRACollection protectprapedido = new ProductoPRACollection();
                // Any existing PRA row for this product, in any warehouse, skips the creation
                // below. A warehouse flagged as PRA later therefore gets no row here.
                protectprapedido.Query.Where(protectprapedido.Query.Codigo.Equal(obj.ProductoCodigo));
                protectprapedido.Query.OrderBy(protectprapedido.Query.Codigo.Ascending);
                // Each new row is active, set for direct store ordering, and has zero stock
                // limits, zero order point, zero sales counters and an empty classification.
                if (protectprapedido.Query.Load()==false)
                {
                    ErpAlmacenCollection almacenpra = new ErpAlmacenCollection();
                    almacenpra.Query.Where(almacenpra.Query.AlmacenPra.Equal(true));
                    if (almacenpra.Query.Load())
                    {
                        foreach (ErpAlmacen protectalmpra in almacenpra)
                        {
                            ProductoPRA pedidoinicalmapra = new ProductoPRA();
                            pedidoinicalmapra.AddNew();
                            pedidoinicalmapra.Activa = true;
                            pedidoinicalmapra.Almacen = protectalmpra.AlmacenCodigo;
                            pedidoinicalmapra.Codigo = obj.ProductoCodigo;
                            pedidoinicalmapra.FechaModificacion = System.DateTime.Now;
                            pedidoinicalmapra.ModificadoPor = "Creado automatico";
                            pedidoinicalmapra.PedidoDirectoEnTienda = true;
                            pedidoinicalmapra.PedirMultiplosDe = abc;
                            pedidoinicalmapra.PuntoPedido = 0;
                            pedidoinicalmapra.StockMaximo = 0;
                            pedidoinicalmapra.StockMinimo = 0;
                            pedidoinicalmapra.V15 = 0;
                            pedidoinicalmapra.V30 = 0;
                            pedidoinicalmapra.V60 = 0;
                            pedidoinicalmapra.V180 = 0;
                            pedidoinicalmapra.V365 = 0;
                            pedidoinicalmapra.Codclas = "";
                            pedidoinicalmapra.Save();

                        }
                    }
                }




                // GUARDAR CAMPO ORDEN PADRE-HIJO
                try
                {
                    // A non-numeric order keeps the previous child order, because the catch is
                    // empty.
                    obj.ProductoOrdenHijo = int.Parse(edtorden.Text);
                }
                catch {}
                // GUARDAR ESTADO MULTIPLICA POR CAJAS

                obj.ProductoMultixcaja = chkmultiplica.Checked;


                // The product is saved here. The parent recalculation and the breakdown rows below
                // rely on the saved ProductoId.
                obj.Save();
                // si cambia precio hijo tb cambia precio padre si tiene
                var productoid = obj.ProductoId ;
                // Parents are recalculated after the save, so their breakdown price reflects the
                // child's new values.
                var productospadre = TiendaNegocio.ProductoCN.devuelve_articulos_padre_actualizado(productoid.Value);
                if(productospadre.Count() >= 0)
                    {
                    // The loop runs once for each parent returned. A product with no parents
                    // updates nothing.
                    for (int cont_prod = 0; cont_prod < productospadre.Count(); cont_prod++)
                    {
                        TiendaNegocio.ProductoCN.actualiza_precio_padre_desglose(productospadre[cont_prod]);
                    }
                }

                // PROCEDENCIA DESGLOSE
                if (this.linea_pre != null)
                {
                    // The copy only happens when the form came from a linea_pre, the product is
                    // set as a breakdown, and it has no breakdown rows yet. An existing breakdown
                    // is never overwritten.
                    if (obj.ProductoConDesglose == true)
                    {
                        ErpProductoDesgloseCollection comprobardesglose = new ErpProductoDesgloseCollection();
                        comprobardesglose.Query.Where(comprobardesglose.Query.ProductoId.Equal(obj.ProductoId));
                        if (comprobardesglose.Query.Load() == false)
                        {
                            ErpMovimientosComponentesCollection componentes = new ErpMovimientosComponentesCollection();
                            // Only type 2 components of that line are taken, in their stored
                            // order.
                            componentes.Query.Where(componentes.Query.MovimientosComponentesLineaAlb.Equal(linea_pre.PresLineaId) & componentes.Query.MovimientosComponentesTipo.Equal(2));
                            componentes.Query.OrderBy(componentes.Query.MovimientosComponentesOrden.Ascending);
                            if (componentes.Query.Load())
                            {
                                foreach (ErpMovimientosComponentes comp in componentes)
                                {
                                    ErpProductoDesglose desglose = new ErpProductoDesglose();
                                    desglose.ProductoId = obj.ProductoId ;
                                    desglose.DesgloseId =  comp.MovimientosComponentesIdHijo ?? 0;
                                    desglose.DesgloseCodigo = comp.MovimientosComponentesCodarticulo;
                                    // The quantity is stored per unit of the line. A component
                                    // total of 6 on a line of quantity 3 gives 2.
                                    desglose.Cantidad = comp.MovimientosComponentesCantidad.GetValueOrDefault() / linea_pre.PresLineaCantidad.GetValueOrDefault();
                                    desglose.Nombre = comp.MovimientosComponentesDescripcion;
                                    desglose.DesgloseOrden = comp.MovimientosComponentesOrden;
                                    desglose.Save();
                                }

                            }
                        }
                    }
                }


                // PACK VIRTUAL DESDE WEB.
                if (ControlFormulario.FormBase.Existe_cfg("desglosevirtual.cfg"))
                {
                    // The sold amount is computed before every warehouse is reset to zero, and is
                    // then put back into the default warehouse.
                    if (obj.ProductoConDesglose == true)
                    {
                        decimal vendido = TiendaNegocio.ProductoCN.Devuelve_stock_desglose_sin_hijo(obj.ProductoId.Value);
                        TiendaNegocio.ProductoCN.reinicia_almacenes_cero(obj.ProductoId.Value);

                        if (vendido != 0)
                        {
                            ErpAlmacen alm = new ErpAlmacen();
                            alm.Query.Where(alm.Query.AlmacenPredeterminado.Equal(true));

                            if (alm.Query.Load())
                            {
                                // Stock is only restored when a warehouse is flagged as default.
                                // Without one, the stock stays at zero, although the web update
                                // below is still queued with the sold amount.
                                TiendaNegocio.ProductoCN.inserta_stock_desglose(obj.ProductoId.Value, alm.AlmacenCodigo, vendido);
                            }
                        }

                        // Añade a la lista del demonio que actualiza el producto en la tienda web
                        TiendaComun.Funciones.Inserta_Registro_Demonio_Actualizar_Stock_Web_Desglose(obj.ProductoCodigo, vendido);

                    }
                }

                // For a product that is not rental, every rental configuration row that excludes
                // it is deleted. A null ProductoId is matched as 0.
                if (obj.ProductoAlquiler != true)
                {
                    ErpConfigAlquilerCollection exclusiones = new ErpConfigAlquilerCollection();
                    exclusiones.Query.Where(exclusiones.Query.ExcluyeProdFk.Equal(obj.ProductoId.GetValueOrDefault()));
                    if (exclusiones.Query.Load())
                    {
                        exclusiones.MarkAllAsDeleted();
                        exclusiones.Save();
                    }
                }

                obj = null;
            }
        }
    }
}
