/*
 * Builds, posts, credits and unwinds customer invoices, working on invoice headers, their lines,
 * the delivery notes billed on them, receipts and due dates. RecalcularFactura walks an invoice's
 * delivery notes in date order, copies their lines and gathers per-rate VAT totals in parallel
 * lists before filling the header. Both journal posting methods take their lines from
 * AsientoFactura and call MarcaContabilizada only after every line was written. AbonarFactura
 * chains CopiaAlbaran and FacturarAlbaranCliente. The remaining helpers each run one or more
 * parameterised statements through ConsultaCN, with @p0, @p1… bound in argument order.
 */
using System;
using System.Collections.Generic;

using BusinessObjects;
using TiendaAlmacen;
using TiendaComun;



namespace TiendaNegocio
{
    public partial class FacturasCN
    {
        /// <summary>
        /// Appends lines to the invoice with this id from the delivery notes billed on it, then
        /// sets its VAT slots, retention and totals. Each note adds a zero-amount heading line,
        /// followed by a copy of each of its lines. Per-rate sums build up in parallel lists while
        /// the lines are copied, and are then sorted, rounded and passed to Funcion_de_Cuadre. They
        /// are placed into slots 1–5 and the exempt base, and the header is saved. When no note
        /// matches, nothing is written.
        /// </summary>
        public static void RecalcularFactura(int id)
        {
            // The five lists run in parallel, and index i in each one refers to the same VAT rate.
            // lImporteIvaArray holds the rate percentage and is the key searched by IndexOf. The
            // others hold the base (sum of line Total), the VAT amount, the surcharge percentage
            // and the surcharge amount. Every branch below adds to all five lists together, so any
            // index valid in one list is valid in all of them.
            List<decimal> lBaseImponibleArray = new List<decimal>();
            List<decimal> lImporteIvaArray = new List<decimal>();
            List<decimal> lImporteRecargoArray = new List<decimal>();
            List<decimal> lImporteTotalIvaImporteIva = new List<decimal>();
            List<decimal> lImporteRecargo = new List<decimal>();
            List<RegistroAlbaranes> lstAlbaranes = new List<RegistroAlbaranes>();

            ErpFacturasEmitidas oCabecera = new ErpFacturasEmitidas();
            // The header's series, number and year select the notes next. A null number or year is
            // read as 0 in the filter.
            oCabecera.LoadByPrimaryKey(id);



            ErpAlbaranClienteCollection coll = new ErpAlbaranClienteCollection();
            coll.Query.Where(coll.Query.AlbaranClienteSerieFactura.Equal(oCabecera.SerieFactura) &
                                      coll.Query.AlbaranClienteNumeroFactura.Equal(oCabecera.NumeroFactura.GetValueOrDefault()) &
                                      coll.Query.AlbaranClienteFacturaEjercicio.Equal(oCabecera.EjercicioFactura.GetValueOrDefault()));
            // Ascending note date fixes the order of the heading lines, and through orden the
            // order of every appended line.
            coll.Query.OrderBy(coll.Query.AlbaranClienteFecha.Ascending);

            // One lines collection serves every note. QueryReset inside the loop drops the
            // previous note's filter before the next load.
            ErpAlbaranClienteLineasCollection collLineasAlbaranes = new ErpAlbaranClienteLineasCollection();

            // Load returns false when no note is billed on the invoice. The header is then neither
            // changed nor saved.
            if (coll.Query.Load())
            {
                // Sum of the notes' TotalCobrar, with null read as 0. It is handed to
                // Funcion_de_Cuadre as the figure the rounded slots are reconciled against.
                decimal totalFactura = 0;
                // One counter is shared by heading and detail lines. A first note with two lines
                // gets orders 0, 1 and 2, and the next note's heading gets 3.
                int orden = 0;
                //inicializamos variables
                bool b_exenta_usada = false;
                // Retention accumulators. porcRetencion keeps the first non-zero line percentage.
                // baseRetencion and impRetencion sum Total and ImporteRet over the lines that
                // carry a retention percentage.
                decimal baseRetencion = 0;
                decimal porcRetencion = 0;
                decimal impRetencion = 0;
          
            ErpFacturasEmitidasLineas oFacturasEmitidasLineas;
                foreach (ErpAlbaranCliente detalle in coll)
   
                {
                    // add_datos_Albaran receives each note and the shared lstAlbaranes list by
                    // reference, with b_exenta_usada still false.
                    add_datos_Albaran(detalle, ref lstAlbaranes, b_exenta_usada);
                    // Added before the note's lines are read, so the target total covers every
                    // note even if one of them has no lines.
                    totalFactura = totalFactura + detalle.AlbaranClienteTotalCobrar.GetValueOrDefault();
                    //creamos la cabecera del albaran original

                    oFacturasEmitidasLineas = oCabecera.ErpFacturasEmitidasLineasCollectionByIdCabeceraFk.AddNew();

                    // Heading line for the note. Every amount, quantity and rate is zero, and it
                    // never reaches the VAT lists, so it changes no total. The description reads
                    // "ALBARAN " + series + "-" + number + "/" + year and the short date.
                    // AlbaranClienteFecha must be non-null, because .Value is read.
                    oFacturasEmitidasLineas.CodArticulo = "-";
                    oFacturasEmitidasLineas.Descripcion = ("ALBARAN " + detalle.AlbaranClienteSerie + "-" + detalle.AlbaranClienteNum.ToString() + "/" + detalle.AlbaranClienteEjercicio + "  " + detalle.AlbaranClienteFecha.Value.ToShortDateString());
                    oFacturasEmitidasLineas.LoteProducto = "";
                    oFacturasEmitidasLineas.Precio = 0;
                    oFacturasEmitidasLineas.PrecioCosto = 0;
                    oFacturasEmitidasLineas.Cantidad = 0;
                    oFacturasEmitidasLineas.PorcIva = 0;
                    oFacturasEmitidasLineas.PorcDto = 0;
                    oFacturasEmitidasLineas.DtoCantidad = 0;
                    oFacturasEmitidasLineas.CodFamilia = "";
                    oFacturasEmitidasLineas.DescFamilia = "";
                    oFacturasEmitidasLineas.Almacen = "";
                    oFacturasEmitidasLineas.AlmacenNombre = "";
                    oFacturasEmitidasLineas.Orden = orden;
                    oFacturasEmitidasLineas.CodBarras = "";
                    oFacturasEmitidasLineas.PrecioIva = 0;
                    oFacturasEmitidasLineas.CuotaIva = 0;
                    oFacturasEmitidasLineas.CuotaIvaTotal = 0;
                    oFacturasEmitidasLineas.Total = 0;
                    oFacturasEmitidasLineas.TotalLinea = 0;

                    // The heading takes its own order number before the note's lines take theirs.
                    orden = orden + 1;

                   collLineasAlbaranes.QueryReset();
                    collLineasAlbaranes.Query.Where(collLineasAlbaranes.Query.AlbCliLineaAlbaranFk.Equal(detalle.AlbaranClienteId));
                    collLineasAlbaranes.Query.OrderBy(collLineasAlbaranes.Query.AlbCliLineaOrden.Ascending);
                    // Only the current note's lines are loaded, in their own AlbCliLineaOrden
                    // order.
                    collLineasAlbaranes.Query.Load();

                    foreach (ErpAlbaranClienteLineas detalle_linea in collLineasAlbaranes)
                    {
                        //creamos las lineas de la factura


                       oFacturasEmitidasLineas = oCabecera.ErpFacturasEmitidasLineasCollectionByIdCabeceraFk.AddNew();

                        oFacturasEmitidasLineas.CodArticulo = detalle_linea.AlbCliLineaCodArticulo;
                        oFacturasEmitidasLineas.Descripcion = detalle_linea.AlbCliLineaProdDescripcion;
                        oFacturasEmitidasLineas.DescripcionLarga = detalle_linea.AlbCliLineaDescLarga;
                        // AlbCliLineaProdNumSerie must be non-null. When it is true, the lot text
                        // is stored as a serial number (NumSeria); otherwise it is stored as
                        // LoteProducto.
                        if (detalle_linea.AlbCliLineaProdNumSerie.Value)
                            oFacturasEmitidasLineas.NumSeria = detalle_linea.AlbCliLineaLoteProducto;
                        else
                            oFacturasEmitidasLineas.LoteProducto = detalle_linea.AlbCliLineaLoteProducto;
                        // Cost is rounded to the company's purchase decimals, and quantity and
                        // line discount to its general decimals, with midpoints away from zero.
                        // With 2 decimals, 1.005 becomes 1.01 and -1.005 becomes -1.01.
                        oFacturasEmitidasLineas.PrecioCosto = Math.Round(detalle_linea.AlbCliLineaPrecioCosto.Value, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                        oFacturasEmitidasLineas.Cantidad = Math.Round(detalle_linea.AlbCliLineaCantidad.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        oFacturasEmitidasLineas.PorcDto = detalle_linea.AlbCliLineaPorcDto;
                        oFacturasEmitidasLineas.DtoCantidad = Math.Round(detalle_linea.AlbCliLineaDctoLineal.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        //registramos el código de la familia (puede n variar de un albarán a otro)
                        oFacturasEmitidasLineas.CodFamilia = detalle_linea.AlbCliLineaProdcodFamilia;
                        oFacturasEmitidasLineas.DescFamilia = detalle_linea.AlbCliLineaProdFamiliaDescripcion;
                        oFacturasEmitidasLineas.Almacen = detalle_linea.AlbCliLineaCodAlmacen;
                        oFacturasEmitidasLineas.AlmacenNombre = detalle_linea.AlbCliLineaAlmacenNombre;
                        oFacturasEmitidasLineas.Orden = orden;
                        oFacturasEmitidasLineas.CodBarras = detalle_linea.AlbCliLineaProdCodBarras;
                        // Price, VAT rate, VAT amounts and totals are copied as stored on the note
                        // line, unrounded and not recalculated. The invoice's totals therefore
                        // come entirely from the notes' figures.
                        oFacturasEmitidasLineas.Precio = detalle_linea.AlbCliLineaPrecio;

                        oFacturasEmitidasLineas.PorcIva = detalle_linea.AlbCliLineaPorcIVA;
                        oFacturasEmitidasLineas.PrecioIva = detalle_linea.AlbCliLineaPrecioIva;
                        oFacturasEmitidasLineas.CuotaIva = detalle_linea.AlbCliLineaCuotaIva;
                        oFacturasEmitidasLineas.CuotaIvaTotal = detalle_linea.AlbCliLineaCuotaIvaTotal;
                        oFacturasEmitidasLineas.Total = detalle_linea.AlbCliLineaTotal;
                        oFacturasEmitidasLineas.TotalLinea = detalle_linea.AlbCliLineaTotalIva;
                        orden = orden + 1;


                        //Retención
                        if (detalle_linea.AlbCliLineaPorcentRet != null)
                            oFacturasEmitidasLineas.PorcentRet = detalle_linea.AlbCliLineaPorcentRet.GetValueOrDefault();
                        else
                            oFacturasEmitidasLineas.PorcentRet = 0;

                        // A null retention amount is stored as 0 for the same reason. ImporteRet
                        // is also added back into the VAT amount below.
                        if (detalle_linea.AlbCliLineaImpRetencion != null)
                            oFacturasEmitidasLineas.ImporteRet = detalle_linea.AlbCliLineaImpRetencion.GetValueOrDefault();
                        else
                            oFacturasEmitidasLineas.ImporteRet = 0;

                        // The first non-zero percentage seen becomes the header's percentage.
                        // Lines at 15 then 7 leave 15, while both lines still add to the retention
                        // base and amount.
                        if ((porcRetencion == 0) & (oFacturasEmitidasLineas.PorcentRet != 0))
                            porcRetencion = oFacturasEmitidasLineas.PorcentRet.Value;

                        // Lines without retention add nothing to the retention base, even when
                        // their Total is non-zero.
                        if (oFacturasEmitidasLineas.PorcentRet != 0)
                        {
                            if (oFacturasEmitidasLineas.Total != null)
                                baseRetencion = baseRetencion + oFacturasEmitidasLineas.Total.Value;

                            if (oFacturasEmitidasLineas.ImporteRet != null)
                                impRetencion = impRetencion + oFacturasEmitidasLineas.ImporteRet.Value;
                        }




                        // One slot per distinct VAT rate, in the order rates are first met.
                        // PorcIva must be non-null, because .Value is read here and below.
                        int indice = lImporteIvaArray.IndexOf(oFacturasEmitidasLineas.PorcIva.Value);
                        if (indice == -1) //si no está el porcentaje,
                        {
                            //introducimos los datos de la base imponible y demás...
                            lBaseImponibleArray.Add(oFacturasEmitidasLineas.Total.Value);
                            lImporteIvaArray.Add(oFacturasEmitidasLineas.PorcIva.Value);
                            // The VAT amount is derived as TotalLinea − Total + ImporteRet. A line
                            // with Total 100, TotalLinea 106 and ImporteRet 15 adds 106 − 100 + 15
                            // = 21.
                            lImporteTotalIvaImporteIva.Add(oFacturasEmitidasLineas.TotalLinea.GetValueOrDefault() - oFacturasEmitidasLineas.Total.GetValueOrDefault()+ oFacturasEmitidasLineas.ImporteRet.GetValueOrDefault());

                            // The surcharge follows each note's AlbaranClienteCliaplicaRE, which
                            // must be non-null. It is rounded to 2 decimals per line before
                            // summing. If ObtenerPorcentajeRE returns 5.2, a Total of 33.33 gives
                            // 1.733… and adds 1.73.
                            if (detalle.AlbaranClienteCliaplicaRE.Value)
                            {

                                lImporteRecargoArray.Add(TipoIvaCN.ObtenerPorcentajeRE(oFacturasEmitidasLineas.PorcIva.Value));
                                lImporteRecargo.Add(Math.Round((oFacturasEmitidasLineas.Total.Value * (TipoIvaCN.ObtenerPorcentajeRE(oFacturasEmitidasLineas.PorcIva.Value) / 100)), 2, MidpointRounding.AwayFromZero));

                            }
                            else
                            {
                                // Zeros are added for a note without surcharge so that all five
                                // lists keep the same length.
                                lImporteRecargoArray.Add(0M);
                                lImporteRecargo.Add(0M);
                            }
                        }
                        else
                        {
                            //incrementamos los valores existentes, si ya están...pues el array siempre tienen la misma longitud
                            lBaseImponibleArray[indice] = lBaseImponibleArray[indice] + oFacturasEmitidasLineas.Total.Value;

                            // Same derivation as for a new slot, added onto the existing sum for
                            // this rate.
                            lImporteTotalIvaImporteIva[indice] = lImporteTotalIvaImporteIva[indice] + oFacturasEmitidasLineas.TotalLinea.GetValueOrDefault() - oFacturasEmitidasLineas.Total.GetValueOrDefault()+ oFacturasEmitidasLineas.ImporteRet.GetValueOrDefault();


                            if (detalle.AlbaranClienteCliaplicaRE.Value)
                            {
                                // A rate first met on a note without surcharge holds a 0
                                // percentage. The first note with surcharge at that rate sets it,
                                // and later notes leave it as it is.
                                if (lImporteRecargoArray[indice] == 0)
                                    lImporteRecargoArray[indice] = TipoIvaCN.ObtenerPorcentajeRE(oFacturasEmitidasLineas.PorcIva.Value);

                                lImporteRecargo[indice] = lImporteRecargo[indice] + Math.Round((oFacturasEmitidasLineas.Total.Value * (TipoIvaCN.ObtenerPorcentajeRE(oFacturasEmitidasLineas.PorcIva.Value) / 100)), 2, MidpointRounding.AwayFromZero);

                            }



                        }



                        // Saved once per copied line. IdLinea is read only after this save, so the
                        // link written next points at the line just added.
                        oCabecera.Save();

                        // The note line and each of its lots are linked to the new invoice line.
                        // The lots are saved at once; the note lines are saved together after the
                        // inner loop.
                        detalle_linea.AlbCliLineaLineafacFk = oFacturasEmitidasLineas.IdLinea;
                        foreach (ErpAlbCliLineaLotes oLote in detalle_linea.ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea)
                        {
                            oLote.LineaLoteIdLineaFac = oFacturasEmitidasLineas.IdLinea;
                        }
                        detalle_linea.ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea.Save();
                    }
                    // Saves the invoice-line links set on this note's lines before the collection
                    // is reset for the next note.
                    collLineasAlbaranes.Save();
                }
                // The header total is rebuilt from the slots actually placed below, not from
                // totalFactura.
                decimal auxFactura = 0;



                // All five lists are passed by reference, so any reordering must keep them
                // aligned. Slot numbers below follow list positions after this call.
                Ordena_Arrays_Iva(ref lBaseImponibleArray, ref lImporteIvaArray, ref lImporteTotalIvaImporteIva, ref lImporteRecargoArray, ref lImporteRecargo);

                // Only the amount sums are rounded, to 2 decimals with midpoints away from zero.
                // The rate and surcharge percentages keep their values.
                for (int ivas = 0; ivas < lBaseImponibleArray.Count; ivas++)
                {
                    lBaseImponibleArray[ivas] = Math.Round(lBaseImponibleArray[ivas], 2, MidpointRounding.AwayFromZero);
                    lImporteTotalIvaImporteIva[ivas] = Math.Round(lImporteTotalIvaImporteIva[ivas], 2, MidpointRounding.AwayFromZero);

                    lImporteRecargo[ivas] = Math.Round(lImporteRecargo[ivas], 2, MidpointRounding.AwayFromZero);
                }

                // The three amount lists go by reference and may be changed; the two percentage
                // lists go by value. totalFactura is the notes' own total.
                Funcion_de_Cuadre(ref lBaseImponibleArray, lImporteIvaArray, ref lImporteTotalIvaImporteIva, lImporteRecargoArray, ref lImporteRecargo, totalFactura);

                // Set once a zero-rate slot has been written to BaseExenta. Only the first
                // zero-rate slot fills BaseExenta and counts in the total; any later one is
                // skipped.
                bool entrar = false;


                // Header slots follow list positions 0–4 as Base1–Base5; position 5 can only feed
                // BaseExenta, and positions from 6 on are ignored. Header slots past the list's
                // count are not written here. Example: sorted rates [0, 10, 21] with bases [50,
                // 200, 100] and VAT [0, 20, 21] give BaseExenta 50, Base2 200 and Base3 100, and a
                // total of 391.
                for (int ivas = 0; ivas < lBaseImponibleArray.Count; ivas++)
                {



                    if (ivas == 0)//primer iva
                    {
                        // At position 0 no exempt base can exist yet, so a zero rate clears slot 1
                        // and fills BaseExenta without checking entrar.
                        if (lImporteIvaArray[0] != 0)
                        {
                            oCabecera.Base1 = lBaseImponibleArray[0];
                            oCabecera.Iva1 = lImporteIvaArray[0];
                            oCabecera.ImpIva1 = lImporteTotalIvaImporteIva[0];
                            oCabecera.Rec1 = lImporteRecargoArray[0];
                            oCabecera.ImpRec1 = lImporteRecargo[0];
                            auxFactura = auxFactura + lBaseImponibleArray[0] + lImporteTotalIvaImporteIva[0] + lImporteRecargo[0];


                        }

                        else
                        {
                            oCabecera.Base1 = 0;
                            oCabecera.Iva1 = 0;
                            oCabecera.ImpIva1 = 0;
                            oCabecera.Rec1 = 0;
                            oCabecera.ImpRec1 = 0;
                            oCabecera.BaseExenta = lBaseImponibleArray[0];
                            auxFactura = auxFactura + oCabecera.BaseExenta.GetValueOrDefault();
                            entrar = true;

                        }
                    }
                    if (ivas == 1)//segundo iva
                    {
                        if (lImporteIvaArray[1] != 0)
                        {
                            oCabecera.Base2 = lBaseImponibleArray[1];
                            oCabecera.Iva2 = lImporteIvaArray[1];
                            oCabecera.ImpIva2 = lImporteTotalIvaImporteIva[1];
                            oCabecera.Rec2 = lImporteRecargoArray[1];
                            oCabecera.ImpRec2 = lImporteRecargo[1];
                            auxFactura = auxFactura + lBaseImponibleArray[1] + lImporteTotalIvaImporteIva[1] + lImporteRecargo[1];
                        }
                        else
                        {
                            // A second zero-rate slot is neither written nor added to auxFactura,
                            // and slot 2 keeps whatever the header held.
                            if (entrar == false)
                            {
                                oCabecera.Base2 = 0;
                                oCabecera.Iva2 = 0;
                                oCabecera.ImpIva2 = 0;
                                oCabecera.Rec2 = 0;
                                oCabecera.ImpRec2 = 0;
                                oCabecera.BaseExenta = lBaseImponibleArray[1];
                                entrar = true;
                                auxFactura = auxFactura + oCabecera.BaseExenta.GetValueOrDefault();

                            }

                        }
                    }
                    if (ivas == 2)//tercer iva
                    {
                        if (lImporteIvaArray[2] != 0)
                        {
                            oCabecera.Base3 = lBaseImponibleArray[2];
                            oCabecera.Iva3 = lImporteIvaArray[2];
                            oCabecera.ImpIva3 = lImporteTotalIvaImporteIva[2];
                            oCabecera.Rec3 = lImporteRecargoArray[2];
                            oCabecera.ImpRec3 = lImporteRecargo[2];
                            auxFactura = auxFactura + lBaseImponibleArray[2] + lImporteTotalIvaImporteIva[2] + lImporteRecargo[2];
                        }
                        else
                        {
                            if (entrar == false)
                            {
                                oCabecera.Base3 = 0;
                                oCabecera.Iva3 = 0;
                                oCabecera.ImpIva3 = 0;
                                oCabecera.Rec3 = 0;
                                oCabecera.ImpRec3 = 0;
                                oCabecera.BaseExenta = lBaseImponibleArray[2];
                                entrar = true;
                                auxFactura = auxFactura + oCabecera.BaseExenta.GetValueOrDefault();

                            }

                        }
                    }
                    if (ivas == 3)//cuarto iva
                    {
                        if (lImporteIvaArray[3] != 0)
                        {
                            oCabecera.Base4 = lBaseImponibleArray[3];
                            oCabecera.Iva4 = lImporteIvaArray[3];
                            oCabecera.ImpIva4 = lImporteTotalIvaImporteIva[3];
                            oCabecera.Rec4 = lImporteRecargoArray[3];
                            oCabecera.ImpRec4 = lImporteRecargo[3];
                            auxFactura = auxFactura + lBaseImponibleArray[3] + lImporteTotalIvaImporteIva[3] + lImporteRecargo[3];
                        }
                        else
                        {
                            if (entrar == false)
                            {
                                oCabecera.Base4 = 0;
                                oCabecera.Iva4 = 0;
                                oCabecera.ImpIva4 = 0;
                                oCabecera.Rec4 = 0;
                                oCabecera.ImpRec4 = 0;
                                oCabecera.BaseExenta = lBaseImponibleArray[3];
                                entrar = true;
                                auxFactura = auxFactura + oCabecera.BaseExenta.GetValueOrDefault();

                            }

                        }
                    }
                    if (ivas == 4)//quinto iva
                    {
                        if (lImporteIvaArray[4] != 0)
                        {
                            oCabecera.Base5 = lBaseImponibleArray[4];
                            oCabecera.Iva5 = lImporteIvaArray[4];
                            oCabecera.ImpIva5 = lImporteTotalIvaImporteIva[4];
                            oCabecera.Rec5 = lImporteRecargoArray[4];
                            oCabecera.ImpRec5 = lImporteRecargo[4];
                            auxFactura = auxFactura + lBaseImponibleArray[4] + lImporteTotalIvaImporteIva[4] + lImporteRecargo[4];
                        }
                        else
                        {
                            if (entrar == false)
                            {
                                oCabecera.Base5 = 0;
                                oCabecera.Iva5 = 0;
                                oCabecera.ImpIva5 = 0;
                                oCabecera.Rec5 = 0;
                                oCabecera.ImpRec5 = 0;
                                oCabecera.BaseExenta = lBaseImponibleArray[4];
                                auxFactura = auxFactura + oCabecera.BaseExenta.GetValueOrDefault();
                                entrar = true;
                            }

                        }
                    }

                    // At position 5 the rate is not checked. A non-zero base fills BaseExenta only
                    // when no earlier zero-rate slot did.
                    if (ivas == 5)//sexto iva (exento)
                    {
                        if (lBaseImponibleArray[5] != 0)
                        {
                            if (entrar == false)
                            {
                                oCabecera.BaseExenta = lBaseImponibleArray[5];
                                auxFactura = auxFactura + oCabecera.BaseExenta.GetValueOrDefault();
                            }
                        }
                    }
                    //aqui no va el grabado !!!
                }

                // The slot amounts were already rounded, so this rounding only guards the sum.
                auxFactura = Math.Round(auxFactura, 2, MidpointRounding.AwayFromZero);

                // Retention figures are rounded here, after summing unrounded line Totals and
                // amounts.
                oCabecera.BaseRetencion = Math.Round(baseRetencion, 2, MidpointRounding.AwayFromZero);
                oCabecera.PorcentRetencion = porcRetencion;
                oCabecera.ImporteRetencion = Math.Round(impRetencion, 2, MidpointRounding.AwayFromZero);

                // TotalCobrar follows as this total minus the rounded retention. A total of 391
                // with retention 15 gives 376.
                oCabecera.Total = auxFactura;

                //totalcobrar
                //si tiene retencion h.totalcobrar = Total - h.importeRet
                //si no tiene retencion h.totalcobrar = total
                oCabecera.TotalCobrar = auxFactura - oCabecera.ImporteRetencion;

                //si tiene garantía total h.TotalLiquido = h.TotalCobrar - h.TotalCobrar*(h.PorcGarantia/100)
                //si no tiene garantía total h.TotalLiquido = h.TotalCobrar -( (h.Base1+h.Base2+h.Base3+h.Base4+h.Base5+h.BaseExenta)*(h.PorcGarantia/100))

                oCabecera.TotalLiquido = oCabecera.TotalCobrar;



                // TotalLiquido starts equal to TotalCobrar. Only a non-zero guarantee percentage,
                // with the customer found by code, changes it. At 5% on TotalCobrar 376 it becomes
                // 376 − 18.80 = 357.20. On the header's bases totalling 350 instead, 376 − 17.50 =
                // 358.50.
                if (oCabecera.PorcGarantia.GetValueOrDefault() != 0)
                {
                    ErpCliente oCliente = new ErpCliente();
                    oCliente.Query.Where(oCliente.Query.ClienteCodigo.Equal(oCabecera.CodCliente));
                    if (oCliente.Query.Load())
                    {
                        if (oCliente.ClienteAplicaGarantiaTotal.GetValueOrDefault())
                        {
                            oCabecera.TotalLiquido = oCabecera.TotalCobrar.GetValueOrDefault() - (Math.Round((oCabecera.TotalCobrar.GetValueOrDefault() * (oCabecera.PorcGarantia.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            oCabecera.TotalLiquido = oCabecera.TotalCobrar.GetValueOrDefault() - (Math.Round(((oCabecera.Base1.GetValueOrDefault() + oCabecera.Base2.GetValueOrDefault() + oCabecera.Base3.GetValueOrDefault() + oCabecera.Base4.GetValueOrDefault() + oCabecera.Base5.GetValueOrDefault() + oCabecera.BaseExenta.GetValueOrDefault()) * (oCabecera.PorcGarantia.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero));
                        
                        
                        }
                    }
                }

                // The single save of the header's totals, made after every slot and total is set.
                oCabecera.Save();
             
            }

        }

        
    
        /// <summary>
        /// The journal entry of a customer invoice for an outside accounting program: the customer's
        /// account (its accounting code, else 430 followed by its code) in the debit for what is to
        /// be collected, the sales account (700) in the credit for each VAT rate's base, and the
        /// output VAT (477) and equivalence surcharge accounts for their amounts, all padded to the
        /// company's account length. Each line: account, debit, credit.
        /// </summary>
        private static List<object[]> AsientoFactura(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow row, out DateTime fecha, out string documento, out string concepto)
        {
            // The invoice is found by the row's series, number and year, with the year converted
            // to an integer. The LEFT JOIN keeps the invoice even when its customer code matches
            // no customer.
            System.Data.DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT f.*, c.cliente_codigoContable FROM ERP_FACTURAS_EMITIDAS f LEFT JOIN ERP_CLIENTE c ON c.cliente_codigo = f.Cod_Cliente WHERE f.Serie_Factura = @p0 AND f.Numero_Factura = @p1 AND f.Ejercicio_Factura = @p2",
                row.albaranCliente_serieFactura, row.albaranCliente_numeroFactura, Convert.ToInt32(row.albaranCliente_facturaEjercicio));
            // Document reference "series/number/year", for example "A/15/" followed by the year.
            // The concept prefixes it with "N/Fra. ".
            documento = row.albaranCliente_serieFactura + "/" + row.albaranCliente_numeroFactura + "/" + row.albaranCliente_facturaEjercicio;
            concepto = "N/Fra. " + documento;
            fecha = row.albaranCliente_FechaFactura;
            List<object[]> lineas = new List<object[]>();
            // An empty list means the invoice was not found; both posting methods test for it
            // before writing.
            if (t.Rows.Count == 0) return lineas;
            System.Data.DataRow f = t.Rows[0];
            // A column that is absent, or NULL on the row, reads as 0. Its journal line is then
            // skipped by the non-zero tests below.
            Func<string, decimal> dec = c => t.Columns.Contains(c) && f[c] != DBNull.Value ? Convert.ToDecimal(f[c]) : 0;
            int lon = EmpresaData.LONCODCONTABLE;
            // Pads the remainder with leading zeros so the account reaches the configured length,
            // without ever cutting the remainder. With length 8, ("430","25") gives "43000025".
            // ("430","123456") gives "430123456", one character longer.
            Func<string, string, string> cuenta = (raiz, resto) => raiz + resto.PadLeft(Math.Max(lon - raiz.Length, resto.Length), '0');
            // A blank or NULL accounting code falls back to an account built from the customer
            // code.
            string cliente = f["cliente_codigoContable"] == DBNull.Value || f["cliente_codigoContable"].ToString().Trim() == ""
                ? cuenta("430", f["Cod_Cliente"].ToString()) : f["cliente_codigoContable"].ToString().Trim();
            // The customer's debit comes first and carries TotalCobrar. With retention added on
            // the debit side, the debits equal Total, which RecalcularFactura builds as the sum of
            // the credited bases, VAT and surcharge.
            lineas.Add(new object[] { cliente, dec("Total_Cobrar"), 0m });
            // Slots 1–5 are read by column name. Each slot yields up to three credit lines, one
            // for each non-zero amount.
            for (int i = 1; i <= 5; i++)
            {
                if (dec("Base" + i) != 0) lineas.Add(new object[] { cuenta("700", "0"), 0m, dec("Base" + i) });
                // The rate is truncated to an integer for the account suffix, so 10.5 gives "10".
                // Two slots whose rates truncate alike post to the same account.
                if (dec("Imp_Iva" + i) != 0) lineas.Add(new object[] { cuenta("477", ((int)dec("Iva" + i)).ToString()), 0m, dec("Imp_Iva" + i) });
                if (dec("Imp_rec" + i) != 0) lineas.Add(new object[] { cuenta("4775", ((int)dec("Iva" + i)).ToString()), 0m, dec("Imp_rec" + i) });
            }
            if (dec("base_exenta") != 0) lineas.Add(new object[] { cuenta("700", "0"), 0m, dec("base_exenta") });
            // Retention is posted as a debit, balancing the lower TotalCobrar debited to the
            // customer.
            if (dec("ImporteRetencion") != 0) lineas.Add(new object[] { cuenta("473", "0"), dec("ImporteRetencion"), 0m });
            return lineas;
        }

        /// <summary>The invoice (and its delivery notes) marked as posted to accounting.</summary>
        private static void MarcaContabilizada(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow row)
        {
            // The invoice header is matched with the year as an integer; its notes are matched
            // with the row's year as it stands. The two statements run one after the other.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_FACTURAS_EMITIDAS SET Ceconta_Contab = 1 WHERE Serie_Factura = @p0 AND Numero_Factura = @p1 AND Ejercicio_Factura = @p2",
                row.albaranCliente_serieFactura, row.albaranCliente_numeroFactura, Convert.ToInt32(row.albaranCliente_facturaEjercicio));
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_ALBARAN_CLIENTE SET Ceconta_Contab = 1 WHERE albaranCliente_serieFactura = @p0 AND albaranCliente_numeroFactura = @p1 AND albaranCliente_facturaEjercicio = @p2",
                row.albaranCliente_serieFactura, row.albaranCliente_numeroFactura, row.albaranCliente_facturaEjercicio);
        }

        /// <summary>
        /// Posts the customer invoice to ContaPlus: its entry, numbered iAsiento, into the journal
        /// table (Diario) of the ContaPlus company folder opened in cnn, and marks it posted.
        /// Returns "" when posted, else why not.
        /// </summary>
        public static string ContabilizarContaPlus(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow row, string sRutaContaPlus, System.Data.OleDb.OleDbConnection cnn, int iAsiento, int iDependiente)
        {
            // Any exception, from building or inserting the lines or from marking, comes back as
            // its message instead of being thrown. Marking runs only after the last line was
            // inserted.
            try
            {
                DateTime fecha; string documento, concepto;
                List<object[]> lineas = AsientoFactura(row, out fecha, out documento, out concepto);
                if (lineas.Count == 0) return "La factura no existe";
                foreach (object[] l in lineas)
                {
                    // OleDb binds '?' placeholders by position, not by name. The parameters must
                    // therefore be added in the column order of the INSERT.
                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(
                        "INSERT INTO Diario (ASIEN, FECHA, SUBCTA, CONCEPTO, EURODEBE, EUROHABER, FACTURA) VALUES (?, ?, ?, ?, ?, ?, ?)", cnn);
                    cmd.Parameters.AddWithValue("@ASIEN", iAsiento);
                    cmd.Parameters.AddWithValue("@FECHA", fecha.Date);
                    cmd.Parameters.AddWithValue("@SUBCTA", l[0]);
                    cmd.Parameters.AddWithValue("@CONCEPTO", concepto);
                    cmd.Parameters.AddWithValue("@EURODEBE", l[1]);
                    cmd.Parameters.AddWithValue("@EUROHABER", l[2]);
                    // Only the invoice number is stored in FACTURA, without its series or year.
                    cmd.Parameters.AddWithValue("@FACTURA", row.albaranCliente_numeroFactura);
                    cmd.ExecuteNonQuery();
                }
                MarcaContabilizada(row);
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts the customer invoice to Logic (a SQL Server database, open in conn): its entry,
        /// numbered after the last one, into the journal table (Diario), and marks it posted.
        /// Returns "" when posted, else why not.
        /// </summary>
        public static string Contabilizar(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow row, string sConexionLogic, System.Data.SqlClient.SqlConnection conn, int iDependiente)
        {
            // Same contract as the OleDb posting: an empty string when posted, or the exception
            // message.
            try
            {
                DateTime fecha; string documento, concepto;
                List<object[]> lineas = AsientoFactura(row, out fecha, out documento, out concepto);
                if (lineas.Count == 0) return "La factura no existe";
                // The entry number is the journal's highest number plus one, or 1 when the journal
                // is empty. A highest number of 41 gives 42.
                object ultimo = new System.Data.SqlClient.SqlCommand("SELECT MAX(Asiento) FROM Diario", conn).ExecuteScalar();
                int asiento = ultimo == null || ultimo == DBNull.Value ? 1 : Convert.ToInt32(ultimo) + 1;
                foreach (object[] l in lineas)
                {
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(
                        "INSERT INTO Diario (Asiento, Fecha, Cuenta, Concepto, Debe, Haber, Documento) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", conn);
                    // Values are bound to @p0…@p6 in this array's order. Documento receives the
                    // full "series/number/year" reference.
                    object[] v = { asiento, fecha.Date, l[0], concepto, l[1], l[2], documento };
                    for (int i = 0; i < v.Length; i++) cmd.Parameters.AddWithValue("@p" + i, v[i]);
                    cmd.ExecuteNonQuery();
                }
                MarcaContabilizada(row);
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Kinds of a received invoice (TIpo_Fac, and the supplier's default proveedor_Tipo_fac),
        /// by their number: 0 an invoice received, 1 a creditor's (the REAV liquidation totals
        /// them apart).
        /// </summary>
        public static readonly string[] Tipo_Factura = new string[] { "Factura Recibida", "Acreedores" };

        /// <summary>
        /// Operation keys of an invoice (Tipo_Opera, as the AEAT's keys of the VAT regime), listed
        /// by their number: entry n is key n, 0 being an invoice without a special key.
        /// </summary>
        public static readonly string[] Tipos_Operacion = new string[] {
            "00 Sin clave especial",
            "01 Operación de régimen general",
            "02 Exportación",
            "03 Régimen especial de bienes usados",
            "04 Régimen especial del oro de inversión",
            "05 Régimen especial de las agencias de viajes",
            "06 Régimen especial grupo de entidades en IVA",
            "07 Régimen especial del criterio de caja",
            "08 Operaciones sujetas al IPSI / IGIC",
            "09 Agencias de viaje mediadoras",
            "10 Cobros por cuenta de terceros",
            "11 Arrendamiento de local de negocio",
            "12 Arrendamiento de local de negocio no sujeto a retención",
            "13 Arrendamiento de local de negocio sujeto y no sujeto a retención",
            "14 IVA pendiente de devengo en certificaciones de obra",
            "15 IVA pendiente de devengo en operaciones de tracto sucesivo",
            "16 Régimen de ventanilla única (OSS / IOSS)",
            "17 Recargo de equivalencia" };

        /// <summary>
        /// The invoices of a customer (every invoice when no code is given), newest first: one row
        /// per invoice number, series and year, with the total of the delivery notes it bills.
        /// </summary>
        public static void ObtenerFacturasCliente(TiendaDatos.FacturaDS facturas, string sCodCliente)
        {
            // One row per series, number and year. Notes with a null or zero invoice number are
            // left out. A null customer code becomes '', which the @p0 = '' test turns into every
            // customer. The amount is the sum of the notes' TotalCobrar, not the invoice header's
            // total.
            ConsultaCN.Rellenar(facturas.ERP_FACTURA_CLIENTE, ConfigSQL.Empresa,
                "SELECT albaranCliente_serieFactura, albaranCliente_numeroFactura, albaranCliente_facturaEjercicio, MAX(albaranCliente_CodCliente) AS albaranCliente_CodCliente, " +
                "MAX(albaranCliente_FechaFactura) AS albaranCliente_FechaFactura, SUM(albaranCliente_totalCobrar) AS albaranCliente_totalCobrar FROM ERP_ALBARAN_CLIENTE " +
                "WHERE ISNULL(albaranCliente_numeroFactura, 0) <> 0 AND (@p0 = '' OR albaranCliente_CodCliente = @p0) " +
                "GROUP BY albaranCliente_serieFactura, albaranCliente_numeroFactura, albaranCliente_facturaEjercicio " +
                "ORDER BY MAX(albaranCliente_FechaFactura) DESC, albaranCliente_numeroFactura DESC", sCodCliente ?? "");
        }

        /// <summary>How many times an invoice is printed: with a marked copy when the company asks for one.</summary>
        public static int copia_factura(int iEmpresa)
        {
            // A true flag gives 2 prints. False, or no row for the company, gives 1.
            object copia = ConsultaCN.Escalar(ConfigSQL.Comun,
                "SELECT empresa_factura_copia FROM ERP_EMPRESAS WHERE empresa_id = @p0", iEmpresa);
            return copia != null && Convert.ToBoolean(copia) ? 2 : 1;
        }

        /// <summary>
        /// Copies of an invoice the till prints: the company's number of copies of an invoice
        /// (empresa_num_copia_factura), one when it sets none.
        /// </summary>
        public static int Numero_copia_Factura(int iEmpresa, string sSerieFactura, int iCajaId, int iTipo, int iIdAlbaran)
        {
            // Only the company id is used. A missing, zero or negative setting gives 1, and 3
            // gives 3.
            object n = ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT empresa_num_copia_factura FROM ERP_EMPRESAS WHERE empresa_id = @p0", iEmpresa);
            int copias = n == null ? 0 : Convert.ToInt32(n);
            return copias > 0 ? copias : 1;
        }

        /// <summary>True when no delivery note is billed on the invoice (number, series, year).</summary>
        public static bool Comprueba_Sin_Enlace(int iNumFactura, string sSerie, string sEjercicio)
        {
            // Counts the notes still pointing at the invoice; a count of zero means no note is
            // linked.
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_numeroFactura = @p0 AND albaranCliente_serieFactura = @p1 AND albaranCliente_facturaEjercicio = @p2",
                iNumFactura, sSerie, sEjercicio)) == 0;
        }

        /// <summary>Deletes the receipts of the invoice, cashed straight on it, with their invoice links.</summary>
        public static void EliminarCobroDirecto(int iNumFactura, string sSerie, string sEjercicio)
        {
            // Links are deleted first, because their subquery finds the receipts through the rows
            // deleted next. In the other order the links would no longer be found.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "DELETE FROM ERP_FACTURA_RECIBO WHERE ERP_facturaRecibo_recibo IN (SELECT recibo_id FROM ERP_RECIBO WHERE recibo_facturaNumero = @p0 AND recibo_facturaSerie = @p1 AND recibo_facturaEjercicio = @p2)",
                iNumFactura, sSerie, sEjercicio);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "DELETE FROM ERP_RECIBO WHERE recibo_facturaNumero = @p0 AND recibo_facturaSerie = @p1 AND recibo_facturaEjercicio = @p2",
                iNumFactura, sSerie, sEjercicio);
        }

        /// <summary>
        /// Takes the invoice (number, series, year) off its delivery notes, which are no longer
        /// invoiced, and deletes its due dates; the caller deletes the invoice's header.
        /// </summary>
        public static void EliminarFacturaCliente(int iNumFactura, string sSerie, string sEjercicio)
        {
            // The notes' invoice fields are cleared and they are marked not invoiced. The due
            // dates are then deleted. Neither statement reads the other's rows.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_ALBARAN_CLIENTE SET albaranCliente_statusFacturado = 0, albaranCliente_serieFactura = NULL, albaranCliente_numeroFactura = NULL, albaranCliente_facturaEjercicio = NULL, albaranCliente_FechaFactura = NULL, albaranCliente_factura_fk = NULL WHERE albaranCliente_numeroFactura = @p0 AND albaranCliente_serieFactura = @p1 AND albaranCliente_facturaEjercicio = @p2",
                iNumFactura, sSerie, sEjercicio);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "DELETE FROM VENCIMIENTO_EMITIDAS WHERE FacturaNum = @p0 AND FacturaSerie = @p1 AND FacturaEjercicio = @p2",
                iNumFactura, sSerie, sEjercicio);
        }

        /// <summary>Frees the lots given out on the invoice's lines.</summary>
        public static void Elimina_Enlace_Lotes_Lineas_Factura(ErpFacturasEmitidas factura)
        {
            // Lots are found through the invoice's line ids. A null invoice id is sent as 0.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_ALB_CLI_LINEA_LOTES SET LineaLote_IdLineaFac = NULL WHERE LineaLote_IdLineaFac IN (SELECT Id_Linea FROM ERP_FACTURAS_EMITIDAS_LINEAS WHERE Id_Cabecera_fk = @p0)",
                factura.IdFactura.GetValueOrDefault());
        }

        /// <summary>An on-account invoice frees the advance payments it billed.</summary>
        public static void Elimina_Enlace_Albaran_Lineas_Factura(ErpFacturasEmitidas factura, bool bAcuenta)
        {
            // Nothing is changed unless the invoice is an on-account one.
            if (!bAcuenta) return;
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_ACUENTAS_PRESUPUESTO SET acuenta_factura_fk = NULL WHERE acuenta_factura_fk = @p0",
                factura.IdFactura.GetValueOrDefault());
        }

        /// <summary>A deleted invoice that was the last of its series and year gives its number back.</summary>
        public static void RestableceContador(ErpFacturasEmitidas factura)
        {
            // The extra test on the current number moves the counter back only when this invoice
            // holds the last number issued. With the counter at 15, deleting 15 leaves 14;
            // deleting 12 leaves it at 15.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_CONTADOR SET contdocum_numero = contdocum_numero - 1 WHERE contdocum_tipo = @p0 AND contdocum_serie = @p1 AND contdocum_ejercicio = @p2 AND contdocum_numero = @p3",
                (int)BusinessObjects.Enumerados.TipoContador.Factura, factura.SerieFactura,
                factura.EjercicioFactura.GetValueOrDefault().ToString(), factura.NumeroFactura.GetValueOrDefault());
        }

        /// <summary>True when the invoice has a receipt not paid yet.</summary>
        public static bool comprueba_recibos_impagados(string sSerie, int iNumFactura, int iEjercicio)
        {
            // A receipt whose paid flag is NULL counts as unpaid.
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM ERP_RECIBO WHERE recibo_facturaNumero = @p0 AND recibo_facturaSerie = @p1 AND recibo_facturaEjercicio = @p2 AND ISNULL(recibo_pagado, 0) = 0",
                iNumFactura, sSerie, iEjercicio.ToString())) > 0;
        }

        /// <summary>True when the invoice has a due date not collected yet.</summary>
        public static bool comprueba_vencimientos_impagados(string sSerie, int iNumFactura, int iEjercicio)
        {
            // A due date whose collected flag is NULL counts as not collected.
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM VENCIMIENTO_EMITIDAS WHERE FacturaNum = @p0 AND FacturaSerie = @p1 AND FacturaEjercicio = @p2 AND ISNULL(Cobrado, 0) = 0",
                iNumFactura, sSerie, iEjercicio.ToString())) > 0;
        }

        /// <summary>What was cashed on the invoice through its paid receipts.</summary>
        public static decimal cobros_factura_efectivo(string sSerie, int iNumFactura, string sEjercicio)
        {
            // Only receipts flagged paid are summed. The year is trimmed before matching, and no
            // result gives 0.
            object suma = ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT SUM(recibo_cantidad) FROM ERP_RECIBO WHERE recibo_facturaNumero = @p0 AND recibo_facturaSerie = @p1 AND recibo_facturaEjercicio = @p2 AND recibo_pagado = 1",
                iNumFactura, sSerie, sEjercicio.Trim());
            return suma == null ? 0 : Convert.ToDecimal(suma);
        }

        /// <summary>Sets the invoice back to nothing collected: its receipts and due dates unpaid.</summary>
        public static void RestablecerCobradoFacturaCliente(int iNumFactura, string sSerie, string sEjercicio)
        {
            // The header's year is matched as an integer; receipts and due dates are matched with
            // the text as given.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_FACTURAS_EMITIDAS SET Cobrado = 0 WHERE Numero_Factura = @p0 AND Serie_Factura = @p1 AND Ejercicio_Factura = @p2",
                iNumFactura, sSerie, Convert.ToInt32(sEjercicio));
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_RECIBO SET recibo_pagado = 0 WHERE recibo_facturaNumero = @p0 AND recibo_facturaSerie = @p1 AND recibo_facturaEjercicio = @p2",
                iNumFactura, sSerie, sEjercicio);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE VENCIMIENTO_EMITIDAS SET Cobrado = 0 WHERE FacturaNum = @p0 AND FacturaSerie = @p1 AND FacturaEjercicio = @p2",
                iNumFactura, sSerie, sEjercicio);
        }
    
        /// <summary>Loads the invoice (number, series, year): the delivery notes billed on it.</summary>
        public static void CargarFactura(TiendaDatos.FacturaDS ds, int iNumFactura, string sSerie, string sEjercicio)
        {
            // The table adapter is disposed as soon as the load finishes.
            using (TiendaDatos.FacturaDSTableAdapters.FacturaDA da = new TiendaDatos.FacturaDSTableAdapters.FacturaDA())
                da.LoadFacturaExiste(ds.ERP_FACTURA_CLIENTE, sSerie, iNumFactura, sEjercicio);
        }

        /// <summary>As above, only the delivery notes of the customer.</summary>
        public static void CargarFactura(TiendaDatos.FacturaDS ds, int iNumFactura, string sSerie, string sEjercicio, string sCodCliente)
        {
            // Loads every note of the invoice, then drops those of other customers. Select returns
            // an array, so rows can be removed while looping over it. Quotes in the code are
            // doubled for the filter expression.
            CargarFactura(ds, iNumFactura, sSerie, sEjercicio);
            foreach (TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow r in ds.ERP_FACTURA_CLIENTE.Select("albaranCliente_CodCliente <> '" + sCodCliente.Replace("'", "''") + "'"))
                ds.ERP_FACTURA_CLIENTE.RemoveERP_FACTURA_CLIENTERow(r);
        }

        /// <summary>True when receipts were issued for the invoice.</summary>
        public static bool tiene_recibos_generados(string sSerie, int iNumFactura, string sEjercicio)
        {
            // Counts receipts of any paid state.
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM ERP_RECIBO WHERE recibo_facturaNumero = @p0 AND recibo_facturaSerie = @p1 AND recibo_facturaEjercicio = @p2",
                iNumFactura, sSerie, sEjercicio)) > 0;
        }
    
        /// <summary>The customer code of the invoice (series, number, year), or 0.</summary>
        public static int Dev_Cliente_de_Factura(string sSerie, int iNumFactura, string sEjercicio)
        {
            // No matching invoice gives 0. The year text is converted to an integer before the
            // query.
            object cod = ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT Cod_Cliente FROM ERP_FACTURAS_EMITIDAS WHERE Serie_Factura = @p0 AND Numero_Factura = @p1 AND Ejercicio_Factura = @p2",
                sSerie, iNumFactura, Convert.ToInt32(sEjercicio));
            return cod == null ? 0 : Convert.ToInt32(cod);
        }

        /// <summary>
        /// Credits whole invoices, each named "numero|serie|ejercicio|cliente": every delivery note
        /// of the invoice is copied as a credit note (today's date, next number of its series, the
        /// amounts and line quantities negated, marked as the total rectification of the invoice)
        /// and the credit notes are invoiced in the invoice's series under its next number. With
        /// recrearAlbaranes the original notes are also copied again, not invoiced, to be edited
        /// and invoiced anew. Returns false when an invoice could not be credited.
        /// </summary>
        public static bool AbonarFactura(List<string> facturas, bool recrearAlbaranes, int iDependiente)
        {
            // Each invoice is handled on its own. A failure sets the result to false and moves to
            // the next invoice, unless ProcesaExcepcionCNegocio asks for the exception to be
            // rethrown.
            bool ok = true;
            foreach (string doc in facturas)
            {
                try
                {
                    // Only the first three fields (number, series and year) are read. A missing or
                    // non-numeric field throws, and the catch handles it.
                    string[] f = doc.Split('|');
                    int numero = int.Parse(f[0]);
                    string serie = f[1];
                    string ejercicio = f[2];
                    ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
                    factura.Query.Where(factura.Query.SerieFactura.Equal(serie) & factura.Query.NumeroFactura.Equal(numero) & factura.Query.EjercicioFactura.Equal(int.Parse(ejercicio)));
                    // An invoice not found, or one with no notes, counts as a failure and nothing
                    // is written for it.
                    if (!factura.Query.Load()) { ok = false; continue; }

                    ErpAlbaranClienteCollection originales = new ErpAlbaranClienteCollection();
                    originales.Query.Where(originales.Query.AlbaranClienteSerieFactura.Equal(serie) & originales.Query.AlbaranClienteNumeroFactura.Equal(numero) & originales.Query.AlbaranClienteFacturaEjercicio.Equal(ejercicio));
                    if (!originales.Query.Load()) { ok = false; continue; }

                    List<int> abonos = new List<int>();
                    foreach (ErpAlbaranCliente original in originales)
                    {
                        // One credit note per original note, each pointing at the invoice's id.
                        // With recrearAlbaranes, a plain copy is also made, not linked to any
                        // invoice.
                        abonos.Add(CopiaAlbaran(original.AlbaranClienteId.GetValueOrDefault(), true, factura.IdFactura));
                        if (recrearAlbaranes) CopiaAlbaran(original.AlbaranClienteId.GetValueOrDefault(), false, null);
                    }
                    int num = 0;
                    string referencia = "";
                    // The credit notes are invoiced together in the original series, dated now.
                    // They take the payment condition of the first original note and the invoice's
                    // customer, or -1 when it has none.
                    FacturarAlbaranCliente(ref num, DateTime.Now, serie, ref referencia, originales[0].AlbaranClienteFactCondPagoFk, factura.CodCliente.GetValueOrDefault(-1), abonos);
                }
                catch (Exception ex)
                {
                    ok = false;
                    if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
                }
            }
            return ok;
        }

        /// <summary>
        /// A copy of a delivery note and its lines under the next number of its series, dated today
        /// and not invoiced; as a credit note (abono) its amounts and quantities are negated and it
        /// rectifies the invoice given, wholly. Returns the new note's id.
        /// </summary>
        private static int CopiaAlbaran(int iIdAlbaran, bool abono, int? iRectificaFk)
        {
            // Loads the note and its lines before they are turned into new rows.
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            a.LoadByPrimaryKey(iIdAlbaran);
            ErpAlbaranClienteLineasCollection lineas = new ErpAlbaranClienteLineasCollection();
            lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk == iIdAlbaran);
            lineas.Query.Load();

            // Every column is marked as added, so the loaded note is treated as a new one. The
            // fields set next overwrite the original's dates, number and invoice link.
            a.MarkAllColumnsAsDirty(System.Data.DataRowState.Added);
            DateTime hoy = DateTime.Now;
            a.AlbaranClienteFecha = hoy;
            a.AlbaranClienteFalta = hoy;
            a.AlbaranClienteFmodifica = hoy;
            // The year is taken from today, and the number is the next one for the note's series
            // in that year and company.
            a.AlbaranClienteEjercicio = hoy.Year.ToString();
            a.AlbaranClienteNum = AlbaranClienteCN.SiguienteNumAlbaran(a.AlbaranClienteEjercicio, a.AlbaranClienteSerie, EmpresaData.Empresa, hoy);
            a.AlbaranClienteStatusFacturado = 0;
            a.AlbaranClienteSerieFactura = null;
            a.AlbaranClienteNumeroFactura = null;
            a.AlbaranClienteFacturaEjercicio = null;
            a.AlbaranClienteFacturaPeriodo = null;
            a.AlbaranClienteFechaFactura = null;
            a.AlbaranClienteFacturaFk = null;
            if (abono)
            {
                // Every writable nullable-decimal property is negated, except those whose name
                // contains "Porc" in any letter case. Nulls stay null. A total to collect of 121
                // becomes -121, and a discount percentage of 10 stays 10.
                foreach (System.Reflection.PropertyInfo p in typeof(ErpAlbaranCliente).GetProperties())
                    if (p.PropertyType == typeof(decimal?) && p.CanWrite && p.Name.IndexOf("Porc", StringComparison.OrdinalIgnoreCase) < 0)
                    {
                        decimal? v = (decimal?)p.GetValue(a, null);
                        if (v.HasValue) p.SetValue(a, -v.Value, null);
                    }
                a.AlbaranclienteRectificaFk = iRectificaFk;
                a.AlbaranclienteTipoRectifica = (int)TiendaComun.Enumerados.TipoPagoRectificativa.Total;
                a.AlbaranclienteTotalRectifica = true;
            }
            // The header is saved before the lines, so its new id can be put on them.
            a.Save();
            int id = a.AlbaranClienteId.GetValueOrDefault();

            // Each line is marked as added and repointed at the new note. Price, rates and other
            // fields keep the original's values.
            foreach (ErpAlbaranClienteLineas l in lineas)
            {
                l.MarkAllColumnsAsDirty(System.Data.DataRowState.Added);
                l.AlbCliLineaAlbaranFk = id;
                if (abono)
                {
                    // Only quantity and these four amounts are negated, with nulls read as 0.
                    // Quantity 3 and total 30 become -3 and -30.
                    l.AlbCliLineaCantidad = -l.AlbCliLineaCantidad.GetValueOrDefault();
                    l.AlbCliLineaTotal = -l.AlbCliLineaTotal.GetValueOrDefault();
                    l.AlbCliLineaCuotaIvaTotal = -l.AlbCliLineaCuotaIvaTotal.GetValueOrDefault();
                    l.AlbCliLineaTotalIva = -l.AlbCliLineaTotalIva.GetValueOrDefault();
                    l.AlbCliLineaImpRetencion = -l.AlbCliLineaImpRetencion.GetValueOrDefault();
                }
            }
            lineas.Save();
            return id;
        }
            /// <summary>Every due date of the invoice not yet collected is given as collected.</summary>
        public static void dar_por_cobrado_vencimientos(string sSerie, int iNumFactura, int iEjercicio)
        {
            // Due dates already collected are left as they are.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE VENCIMIENTO_EMITIDAS SET Cobrado = 1 WHERE FacturaNum = @p0 AND FacturaSerie = @p1 AND FacturaEjercicio = @p2 AND ISNULL(Cobrado, 0) = 0",
                iNumFactura, sSerie, iEjercicio.ToString());
        }

        /// <summary>
        /// A part payment spread over the invoice's due dates not yet collected, earliest first:
        /// each one the amount covers is collected; the one it covers only in part is split into
        /// a collected due date of what is left of the amount and the rest still pending.
        /// </summary>
        public static void dar_por_cobrado_vencimientos_reparto(string sSerie, int iNumFactura, int iEjercicio, decimal dImporte)
        {
            // Pending due dates are taken earliest first, by date and then by number.
            System.Data.DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT NumVto, Importe FROM VENCIMIENTO_EMITIDAS WHERE FacturaNum = @p0 AND FacturaSerie = @p1 AND FacturaEjercicio = @p2 AND ISNULL(Cobrado, 0) = 0 ORDER BY Fecha, NumVto",
                iNumFactura, sSerie, iEjercicio.ToString());
            foreach (System.Data.DataRow r in t.Rows)
            {
                // The amount left stops the walk. An amount of zero or less from the start changes
                // nothing.
                if (dImporte <= 0) break;
                // A NULL amount reads as 0. That due date is marked collected without using up any
                // of the amount.
                decimal importe = r["Importe"] == System.DBNull.Value ? 0 : Convert.ToDecimal(r["Importe"]);
                int vto = Convert.ToInt32(r["NumVto"]);
                // Example: with 150 against pending 100 and 100, the first is collected and 50
                // remains. The second is split into a new collected due date of 50, and the
                // original keeps 50 pending.
                if (dImporte >= importe)
                {
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE VENCIMIENTO_EMITIDAS SET Cobrado = 1 WHERE NumVto = @p0", vto);
                    dImporte -= importe;
                }
                else
                {
                    // The new row copies every listed column of the original, except that Importe
                    // takes the amount left and Cobrado is set to 1.
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                        "INSERT INTO VENCIMIENTO_EMITIDAS (Cliente, FacturaNum, FacturaEjercicio, FacturaSerie, Fecha, Importe, Recibo, Emitido, Efecto, Cobrado, Contabilizado, FechaLibramiento, NumRecibo, FormaPago, FormaPagoDesc, RazonSocial, Observaciones, presup_fk, dita_fk) " +
                        "SELECT Cliente, FacturaNum, FacturaEjercicio, FacturaSerie, Fecha, @p1, Recibo, Emitido, Efecto, 1, Contabilizado, FechaLibramiento, NumRecibo, FormaPago, FormaPagoDesc, RazonSocial, Observaciones, presup_fk, dita_fk FROM VENCIMIENTO_EMITIDAS WHERE NumVto = @p0",
                        vto, dImporte);
                    // The original keeps the part not covered, and the amount left drops to zero,
                    // which ends the walk.
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE VENCIMIENTO_EMITIDAS SET Importe = Importe - @p1 WHERE NumVto = @p0", vto, dImporte);
                    dImporte = 0;
                }
            }
        }

        /// <summary>Adds what was collected (a refund negative) to the invoice's collected amount.</summary>
        public static void Actualiza_Cobrado_Factura(string sSerie, int iNumFactura, int iEjercicio, decimal dImporte)
        {
            // A NULL collected amount is treated as 0 before adding. A negative amount lowers it.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_FACTURAS_EMITIDAS SET Cobrado = ISNULL(Cobrado, 0) + @p3 WHERE Numero_Factura = @p0 AND Serie_Factura = @p1 AND Ejercicio_Factura = @p2",
                iNumFactura, sSerie, iEjercicio, dImporte);
        }

        /// <summary>
        /// The VAT breakdown of an invoice's lines (one row per VAT rate, as for a delivery note);
        /// the invoice's base, VAT and surcharge come back through the three references.
        /// </summary>
        public static System.Data.DataSet ObtenerDesgloseIvaInf(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASDataTable lineas, bool aplicaRE, ref decimal baseImponible, ref decimal cuotaIva, ref decimal cuotaRE)
        {
            // Lines are passed to AlbaranClienteCN.LineasTabla with the "AlbCliLinea_" prefix and
            // chapter column, then broken down by rate. The three totals come back as out
            // arguments, replacing whatever the caller passed in.
            return AlbaranClienteCN.Desglose(AlbaranClienteCN.LineasTabla(lineas, "AlbCliLinea_", "AlbcliLinea_es_capitulo"), aplicaRE, true, out baseImponible, out cuotaIva, out cuotaRE);
        }

        /// <summary>
        /// The VAT breakdown of an invoice not yet posted to the accounts (its lines as they stand);
        /// the pre-invoice table, the view kind and the last argument do not change the rates.
        /// </summary>
        public static System.Data.DataSet ObtenerDesgloseIvaInf2(TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTE_LINEASDataTable lineas, System.Data.DataTable prefactura, bool aplicaRE, int tipovista, object extra)
        {
            // The three totals are collected in locals and thrown away; only the breakdown is
            // returned.
            decimal b = 0, i = 0, re = 0;
            return ObtenerDesgloseIvaInf(lineas, aplicaRE, ref b, ref i, ref re);
        }

        /// <summary>
        /// Loads the invoice (number, series, year) of the customer with the lines of its delivery notes;
        /// nivel is the depth of the layout (chapters, sub-chapters, lines): every line is loaded.
        /// </summary>
        public static void CargarFactura3Niveles(TiendaDatos.FacturaDS ds, int iNumFactura, string sSerie, string sEjercicio, string sCodCliente, int nivel)
        {
            // Loads the customer's notes of the invoice, then appends each note's lines, ordered
            // by id, to the same lines table.
            CargarFactura(ds, iNumFactura, sSerie, sEjercicio, sCodCliente);
            foreach (TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow r in ds.ERP_FACTURA_CLIENTE)
                ConsultaCN.Rellenar(ds.ERP_FACTURA_CLIENTE_LINEAS, ConfigSQL.Empresa,
                    "SELECT * FROM ERP_ALBARAN_CLIENTE_LINEAS WHERE AlbCliLinea_albaran_fk = @p0 ORDER BY AlbCliLinea_Id", r["albaranCliente_Id"]);
        }


        /// <summary>
        /// Invoices supplier notes of one supplier: the supplier's invoice sFacProv (its concept), dated fecha,
        /// registered in series (centre) serie with its next number; the notes are marked invoiced
        /// (as FacturasProveedorCN.CreaFacturaDeAlbaranes does). Returns the invoice's id.
        /// </summary>
        public static int FacturarAlbaranProveedor(string sFacProv, DateTime fecha, string serie, string sCodProveedor, int[] albaranes)
        {
            // The surcharge follows the first note only. An empty array gives false without
            // loading anything.
            ErpAlbaranProveedor primero = new ErpAlbaranProveedor();
            bool aplicaRE = albaranes.Length > 0 && primero.LoadByPrimaryKey(albaranes[0]) && primero.AlbProveedorAplicaRE.GetValueOrDefault();
            Dictionary<string, string> datos = new Dictionary<string, string>();
            datos.Add("Serie", serie);
            datos.Add("Numero", "");
            // The date is passed as short-date text in the current culture. The number is left
            // empty.
            datos.Add("Fecha", fecha.ToShortDateString());
            int id = FacturasProveedorCN.CreaFacturaDeAlbaranes(new List<int>(albaranes), datos, aplicaRE);
            ErpFacturasProveedor factura = new ErpFacturasProveedor();
            // The invoice's concept is overwritten only when a non-empty concept is given. Save
            // runs either way.
            if (factura.LoadByPrimaryKey(id))
            {
                if (!string.IsNullOrEmpty(sFacProv)) factura.Concepto = sFacProv;
                factura.Save();
            }
            return id;
        }
            /// <summary>
        /// True when the invoice's delivery notes are mixed: some made at the till (tied to a till
        /// session, albaranCliente_detallecaja_fk) and some made in administration.
        /// </summary>
        public static bool CompruebaAlbaranMixto(List<int> idsAlbaran)
        {
            // One query per note. A NULL or non-positive till link counts as an administration
            // note. An empty list returns false, and a till note together with an administration
            // note returns true.
            bool tpv = false, administracion = false;
            foreach (int id in idsAlbaran)
            {
                object caja = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT albaranCliente_detallecaja_fk FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_Id = @p0", id);
                if (caja != null && Convert.ToInt32(caja) > 0) tpv = true; else administracion = true;
            }
            return tpv && administracion;
        }
    }
}
