/*
 * Maintains the sale lines behind eRP_ALBARAN_CLIENTE_LINEASBindingSource for this point-of-sale
 * form. A parent line and its accessory lines are linked by sharing one text tag in
 * AlbCliLinea_ProdCaracteristica1Nombre. AlbCliLinea_Caracteristica2 is set to 1 on the parent and
 * to 2 on each accessory, and the form-level counter identificador_accesorio supplies fresh tags.
 * Comprueba_y_add_accesorios_y_tasas adds or reuses accessory lines through
 * localizar_linea_accesorio and clears leftovers through elimina_accesorios_del_padre; the other
 * helpers delete lines by tag, offer id or flag. Separately, lines saved with temporary lot ids
 * are resolved against the form's lot list, and a measurement dialog can set a line's quantity
 * and, through a retal product, its price.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Windows.Forms;
using ControlFormulario;
using Infragistics.Win.UltraWinGrid;
using TiendaComun;
using TiendaNegocio;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BusinessObjects;
using System.Data.SqlTypes;
using TiendaDatos;

namespace galriVik.TPV
{
    public partial class frmGenTicket2 : FormBase
    {
        /// <summary>
        /// Builds or refreshes the accessory lines of lineaActual for article arti. It returns true
        /// only when at least one new row was added; reused rows do not set it. Each accessory with
        /// ProdAccesorioAplicacion true gets a quantity of ProdAccesorioCantidad × cantidad, e.g. 2
        /// per unit and 3 units gives 6. Its tariff price is taken with or without VAT according to
        /// KeyData.Iva_Inc_Precios.
        /// </summary>
        public bool Comprueba_y_add_accesorios_y_tasas(string arti, decimal cantidad, string cliente,
            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaActual)
        {


            bool b = false;

            string identificador_del_padre = "-1";

            // Only a line already marked as a parent (Caracteristica2 = 1) carries an old tag. Its
            // own tag is reset to "-1" so that neither the lookup nor the later delete by the old
            // tag can reach the parent itself. Otherwise the old tag stays "-1", which both
            // helpers ignore.
            if (!lineaActual.IsAlbCliLinea_Caracteristica2Null() && lineaActual.AlbCliLinea_Caracteristica2 == 1)
            {
                identificador_del_padre = (string)lineaActual.AlbCliLinea_ProdCaracteristica1Nombre;
                lineaActual.AlbCliLinea_ProdCaracteristica1Nombre = "-1";
            }

            // A result of -1 means the article has no accessory set, so any accessory lines still
            // holding the old tag are deleted.
            int id_art_accesorio = ProductoCN.Articulo_Con_Accesorios(arti);

            if (id_art_accesorio != -1)
            {

              
            
                ErpProductoAccesoriosCollection accesorios = new ErpProductoAccesoriosCollection();

                accesorios.Query.Where(accesorios.Query.ProdAccesorioIdArticulo == id_art_accesorio);

                // When no accessory rows load, the old-tag accessory lines are deleted and
                // lineaActual keeps the tag it has after the reset above.
                if (accesorios.Query.Load())
                {
                    // One new tag is used per call, shared by the parent and every accessory line
                    // written below; e.g. a counter at 4 becomes 5 and all of them are tagged "5".
                    identificador_accesorio++;

                    foreach (ErpProductoAccesorios accesorio in accesorios)
                    {
                        if (accesorio.ProdAccesorioAplicacion == true)
                        {

                            // The search key stays the old tag for the whole loop, but each reused
                            // row is retagged below. Successive accessories therefore take
                            // successive rows still holding the old tag, in grid order and
                            // regardless of which accessory those rows held before. Once none
                            // remain, new rows are added.
                            int linea_accesorio = localizar_linea_accesorio(identificador_del_padre);

                            decimal precioAccesorio;

                            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaAccesorio;
                            decimal cantidadAccesorio;

                            if (linea_accesorio == -1)
                            {
                                precioAccesorio = new decimal(0.0);

                                if(!TiendaComun.KeyData.Iva_Inc_Precios) 
                                    precioAccesorio = ProductoCN.dame_precio_sin_iva_tarifa((int)accesorio.ProdAccesorioIdAccesorio.Value, (int)accesorio.ProdAccesorioTarifa.Value);
                                else
                                   precioAccesorio = ProductoCN.dame_precio_con_iva_tarifa((int)accesorio.ProdAccesorioIdAccesorio.Value, (int)accesorio.ProdAccesorioTarifa.Value);

                                // EndEdit commits any pending edit before AddNew, and the second
                                // EndEdit commits the new row so it can be read back as the last
                                // item of the binding source.
                                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                                eRP_ALBARAN_CLIENTE_LINEASBindingSource.AddNew();
                                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();

                                lineaAccesorio = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource[eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count - 1]).Row;

                                cantidadAccesorio = Convert.ToDecimal(accesorio.ProdAccesorioCantidad * cantidad);

                                ProductoCN.InsertaDatosEnAlbaranClienteTPVDesglose((string)accesorio.ProdAccesorioCodAccesorio, (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)lineaAccesorio, cliente, precioAccesorio, cantidadAccesorio, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero);

                                // Marks the line as inserted and stamps it as an accessory: the
                                // new tag, Caracteristica2 = 2 and no offer.
                                lineaAccesorio.LineaInsertada = true;

                                lineaAccesorio.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                                lineaAccesorio.AlbCliLinea_ProdCaracteristica1Nombre = identificador_accesorio.ToString();
                                lineaAccesorio.AlbCliLinea_Caracteristica2 = 2;
                                lineaAccesorio.AlbCliLinea_oferta = false;
                                lineaAccesorio.SetAlbCliLinea_idLineaOfertaNull();

                                // AcceptChanges leaves the row in the Unchanged state, so DataRow
                                // change tracking no longer reports the values set here as
                                // pending.
                                lineaAccesorio.AcceptChanges();
                                b = true;
                            }
                            else
                            {
                                // Reuses the row at index linea_accesorio, overwriting its
                                // article, price and quantity with the current accessory.
                                // Retagging it also takes it out of the set seen by the next
                                // lookup and the final delete.
                                decimal precioaccesori = new decimal(0.0);

                                if (!TiendaComun.KeyData.Iva_Inc_Precios)
                                    precioaccesori = ProductoCN.dame_precio_sin_iva_tarifa((int)accesorio.ProdAccesorioIdAccesorio.Value, (int)accesorio.ProdAccesorioTarifa.Value);
                                else
                                    precioaccesori = ProductoCN.dame_precio_con_iva_tarifa((int)accesorio.ProdAccesorioIdAccesorio.Value, (int)accesorio.ProdAccesorioTarifa.Value);

                                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();

                                var di_linea_accesorio = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource[linea_accesorio]).Row;

                                // This holds the accessory quantity, computed the same way as
                                // cantidadAccesorio in the new-row branch.
                                decimal precioAccesorio2 = Convert.ToDecimal(accesorio.ProdAccesorioCantidad * cantidad);

                                ProductoCN.InsertaDatosEnAlbaranClienteTPVDesglose((string)accesorio.ProdAccesorioCodAccesorio, (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)di_linea_accesorio, cliente, precioaccesori, precioAccesorio2, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero);

                                di_linea_accesorio.LineaInsertada = true;

                                di_linea_accesorio.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                                di_linea_accesorio.AlbCliLinea_ProdCaracteristica1Nombre = identificador_accesorio.ToString();
                                di_linea_accesorio.AlbCliLinea_Caracteristica2 = 2;
                                di_linea_accesorio.AlbCliLinea_oferta = false;
                                di_linea_accesorio.SetAlbCliLinea_idLineaOfertaNull();

                                di_linea_accesorio.AcceptChanges();
                            }
                        }
                    }

                    // Deletes the old-tag rows that no accessory reused; e.g. three old accessory
                    // lines and two current accessories leave one row to delete. The parent is not
                    // hit because its tag was reset to "-1".
                    elimina_accesorios_del_padre(identificador_del_padre);

                    // Re-marks the parent with the new tag so that a later call finds its
                    // accessories again.
                    lineaActual.AlbCliLinea_ProdCaracteristica1Nombre = identificador_accesorio.ToString();
                    lineaActual.AlbCliLinea_Caracteristica2 = 1;

                }
                else
                {

                    elimina_accesorios_del_padre(identificador_del_padre);
                }
            }
            else
            {
                elimina_accesorios_del_padre(identificador_del_padre);
            }

            // Moves to the last row only when a row was added, which is where AddNew placed it.
            if (b) eRP_ALBARAN_CLIENTE_LINEASBindingSource.MoveLast();
            return b;
        }

        /// <summary>
        /// Returns the binding-source index of the first non-deleted row whose tag equals
        /// identificador. It returns -1 for a null, blank or "-1" tag, or when no row matches. The
        /// caller uses the index directly against the binding source.
        /// </summary>
        private int localizar_linea_accesorio(string identificador)
        {
            int b = -1;
            bool a = false;

            int th1 = dgLineas.RowSel;

            if(identificador != null && identificador.Trim() != "")
            { 
            
                // The loop stops at the first match because a is set to true.
                for (int i = 0; i <= eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count - 1 && a == false; i++)
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow di_tarifa = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource[i]).Row;

                  

                    if (di_tarifa.RowState != DataRowState.Deleted)
                    {
                        if (identificador != "-1" && identificador == di_tarifa.AlbCliLinea_ProdCaracteristica1Nombre)
                        {
                            a = true;
                            b = i;
                        }
                    }
                }
            }

            return b;
        }

        /// <summary>
        /// Deletes every non-deleted row carrying the tag, including the parent, since the parent
        /// shares the tag with its accessories. Unlike elimina_accesorios_del_padre, it does not
        /// skip "-1".
        /// </summary>
        private void elimina_accesorios_y_padre(string identificador)
        {
            if (identificador != null && identificador.Trim() != "")
            {
                // Rows are collected first and deleted afterwards, so deleting does not change the
                // rows the index loop is still walking.
                List<object> ls_dr = new List<object>();

                for (int i = 0; i <= eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count - 1; i++)
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow di_tarifa = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource[i]).Row;

                    if (di_tarifa.RowState != DataRowState.Deleted)
                    {
                        if (null != di_tarifa.AlbCliLinea_ProdCaracteristica1Nombre)
                        {
                            if (identificador == di_tarifa.AlbCliLinea_ProdCaracteristica1Nombre)
                            {
                                ls_dr.Add(di_tarifa);
                            }
                        }
                    }
                }
                if (ls_dr.Count > 0)
                {
                    for (int i = 0; i <= ls_dr.Count - 1; i++)
                    {
                        ((AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)ls_dr[i]).Delete();
                    }
                }
            }    
        }

        /// <summary>
        /// Deletes every non-deleted line whose AlbCliLinea_idLineaOferta equals identificador.
        /// Lines with a null offer id are never touched.
        /// </summary>
        private void elimina_ofertas(int identificador)
        {
            bool v = true;
            List<object> ls_dr = new List<object>();

            for (int i = 0; i <= eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count - 1; i++)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow di_tarifa = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource[i]).Row;

                if (di_tarifa.RowState != DataRowState.Deleted)
                {
                    if (!di_tarifa.IsAlbCliLinea_idLineaOfertaNull())
                    {
                        if (identificador == di_tarifa.AlbCliLinea_idLineaOferta)
                        {
                            ls_dr.Add(di_tarifa);
                        }
                    }
                }
            }
            if(ls_dr.Count > 0)
            { 
                for (int i = 0; i <= ls_dr.Count - 1; i++)
                {
                    ((AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)ls_dr[i]).Delete(); 
                }
            }    

        }

        /// <summary>
        /// Deletes every non-deleted line flagged with Caracteristica1 = 1 or having an empty
        /// article code, collecting them first as the other delete helpers do.
        /// </summary>
        private void elimna_cuadre_por_redondeo()
        {
            List<object> ls_dr = new List<object>();

            for (int i = 0; i <= eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count - 1; i++)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource[i]).Row;

                if (linea.RowState != DataRowState.Deleted)
                {
                    if ((!linea.IsAlbCliLinea_Caracteristica1Null() && 1 == linea.AlbCliLinea_Caracteristica1) ||
                        linea.AlbCliLinea_CodArticulo == "")
                    {
                        ls_dr.Add(linea);
                    }
                }
            }
            if (ls_dr.Count > 0)
            {
                for (int i = 0; i <= ls_dr.Count - 1; i++)
                {
                    ((AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)ls_dr[i]).Delete();
                }
            }    
        }

        /// <summary>
        /// Works like elimina_accesorios_y_padre, but a "-1" tag does nothing, as does a null or
        /// blank one, so lines never tagged as accessories are not removed.
        /// </summary>
        private void elimina_accesorios_del_padre(string identificador)
        {
            if (identificador != null && identificador.Trim() != "" && identificador.Trim() != "-1")
            {
                List<object> ls_dr = new List<object>();

                for (int i = 0; i <= eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count - 1; i++)
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow di_tarifa = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource[i]).Row;

                    if (di_tarifa.RowState != DataRowState.Deleted)
                    {
                        if (identificador == di_tarifa.AlbCliLinea_ProdCaracteristica1Nombre)
                        {
                            ls_dr.Add(di_tarifa);
                        }
                    }
                }
                if (ls_dr.Count > 0)
                {
                    for (int i = 0; i <= ls_dr.Count - 1; i++)
                    {
                        ((AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)ls_dr[i]).Delete();
                    }
                }
            }  
        }

        private void button6_Click(object sender, EventArgs e)
        {
            
        }

        private void Actualiza_Informacion_Lotes(int id_albaran)
        {
            ErpAlbaranCliente albaran = new ErpAlbaranCliente();
            ErpAlbaranClienteLineasCollection lineas = new ErpAlbaranClienteLineasCollection();

            albaran.LoadByPrimaryKey(id_albaran);
            lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk.Equal(id_albaran));

            if (lineas.Query.Load())
            {
                foreach (ErpAlbaranClienteLineas linea in lineas)
                {
                    if(linea.AlbCliLineaLoteProducto != null && linea.AlbCliLineaLoteProducto.Trim() != "")
                    { 
                        // The comparison is ordinal, so only the exact upper-case prefix counts.
                        if (linea.AlbCliLineaLoteProducto.StartsWith("TMP", StringComparison.Ordinal))
                        {
                            List<TiendaNegocio.Lotes> lotes_ = new List<TiendaNegocio.Lotes>();

                            for (int i = 0; i < Todos_los_lotes.Count; i++)
                            {
                                TiendaNegocio.Lotes lote = Todos_los_lotes[i];

                                if (lote.id_temporal == linea.AlbCliLineaLoteProducto)
                                {
                                    lotes_.Add(new TiendaNegocio.Lotes()
                                    {
                                        N_Lote = lote.N_Lote,
                                        Cantidad = lote.Cantidad,
                                        F_Caducidad = lote.F_Caducidad,
                                        ubica = lote.ubica,
                                        cajas = lote.cajas,

                                        id_entrada = lote.id_entrada
                                    });
                                }
                            }

                            // The temporary id is cleared only when at least one lot matched;
                            // otherwise it stays on the line.
                            if (lotes_.Count != 0)
                            {
                                TiendaNegocio.Lotes.Actualiza_Lotes_Asignados_Alb_Cli((int)linea.AlbCliLineaId.Value , lotes_, (DateTime)albaran.AlbaranClienteFecha.Value);

                                linea.AlbCliLineaLoteProducto = "";
                            }
                        }
                    }

                }
            }
            // Save persists the cleared lot fields of the loaded lines.
            lineas.Save();
           
            lineas = null;
            albaran = null;
        }

        /// <summary>
        /// Opens the measurement dialog for a line whose product has a unit of measure and writes
        /// the dialog's result into the line quantity. Measurements per line id are kept in
        /// medidas_ and results in cantidad_medidas, so reopening the dialog for the same line
        /// starts from the earlier values.
        /// </summary>
        private void medidas(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow datosLinea)
        {
           
            bool activo_medidas = false;

            ErpProducto producto = new ErpProducto();

            producto.Query.Where(producto.Query.ProductoCodigo == datosLinea.AlbCliLinea_CodArticulo);

            if (producto.Query.Load())
            {
                if (producto.ProductoUnidadMedida.HasValue)
                {
                    // activo_medidas records that this call created the entry. A cancelled dialog
                    // then removes only an entry it created and keeps measurements from an earlier
                    // accepted dialog.
                    if (!medidas_.ContainsKey(datosLinea.AlbCliLinea_Id))
                    {
                        medidas_.Add(datosLinea.AlbCliLinea_Id, new Dictionary<int, Dictionary<int, decimal>>());
                        activo_medidas = true;
                    }

                    ErpProducto productoRetal = new ErpProducto();

                    // When a retal product is set, the dialog measures the retal product, and the
                    // line is also repriced from that product's tariff price.
                    if (producto.ProductoRetal.HasValue)
                    {
                        productoRetal.LoadByPrimaryKey(producto.ProductoRetal.GetValueOrDefault());

                        using (galriVik.Productos.FrmCalculoMedidas frm = new galriVik.Productos.FrmCalculoMedidas(productoRetal.ProductoId.GetValueOrDefault(), medidas_[datosLinea.AlbCliLinea_Id], producto.ProductoId.GetValueOrDefault()))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                medidas_[datosLinea.AlbCliLinea_Id] = frm.medidas;

                                decimal resultado = frm.resultado;

                                // Remembers which retal product was used for this line, replacing
                                // any earlier one.
                                if (!ids_retal.ContainsKey(datosLinea.AlbCliLinea_Id))
                                    ids_retal.Add(datosLinea.AlbCliLinea_Id, productoRetal.ProductoId.GetValueOrDefault());
                                else
                                    ids_retal[datosLinea.AlbCliLinea_Id] = productoRetal.ProductoId.GetValueOrDefault();

                                if (!cantidad_medidas.ContainsKey(datosLinea.AlbCliLinea_Id))
                                {
                                    cantidad_medidas.Add(datosLinea.AlbCliLinea_Id, frm.resultado);
                                }
                                else
                                {
                                    cantidad_medidas[datosLinea.AlbCliLinea_Id] = frm.resultado;
                                }

                                datosLinea.AlbCliLinea_Cantidad = frm.resultado;
                                TiendaNegocio.TarifasCN.ModoTarifa mT = TiendaNegocio.TarifasCN.ModoTarifa.IVAiSIi;

                                // Index 0 prices without VAT and 1 with VAT; 2, or any other
                                // index, keeps the IVAiSIi mode set above.
                                switch(this.comboBoxTarifa.SelectedIndex)
                                {
                                    case 0:
                                        mT = TiendaNegocio.TarifasCN.ModoTarifa.SINIVA;
                                        break;
                                    case 1:
                                        mT = TiendaNegocio.TarifasCN.ModoTarifa.IVA;
                                        break;
                                    case 2:
                                        mT = TiendaNegocio.TarifasCN.ModoTarifa.IVAiSIi;
                                        break;
                                    default:
                                         
                                        break;
                                }


                                decimal preciooSinIVA = 0M;
                                decimal precioIVA = 0M;
                                decimal precioTotalSIVA = 0M;
                                decimal precioTotalCIVA = 0M;
                                
                                // Fills the four prices by ref for the retal product code, the
                                // tariff code typed in tCodTarifa and the line's warehouse.
                                TiendaNegocio.TarifaPreciosCN.DamePrecioTarifa(productoRetal.ProductoCodigo, tCodTarifa.Text, ref preciooSinIVA, ref precioIVA, ref precioTotalSIVA, ref precioTotalCIVA, mT, datosLinea.AlbCliLinea_CodAlmacen);

                                // Both price fields take precioTotalSIVA rounded to
                                // EmpresaData.DECIMALES places with halves away from zero; e.g.
                                // 1.005 at two places gives 1.01. The VAT share is stored
                                // unrounded.
                                datosLinea.AlbCliLinea_Precio = Math.Round(precioTotalSIVA, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                datosLinea.AlbCliLinea_PrecioIva = Math.Round(precioTotalSIVA, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                datosLinea.AlbCliLinea_CuotaIva =precioIVA;

                                // Recalculates the line totals after the quantity and price have
                                // changed.
                                datosLinea.RecalculaLinea(0, false, 0);
                                // A multiple text longer than 50 characters is replaced by a fixed
                                // label.
                                if (frm.multiplo.Length <= 50)
                                    datosLinea.AlbCliLinea_prodCodBarras = frm.multiplo;
                                else
                                    datosLinea.AlbCliLinea_prodCodBarras = "Múltiplo Aplicado";
                            }
                            else
                            {
                                 if (activo_medidas)
                                 {
                                     medidas_.Remove(datosLinea.AlbCliLinea_Id);
                                 }
                            }
                        }
                    }
                    else
                    {
                     
                        // Without a retal product, the unit's MedidaPiezaCompleta decides the
                        // path. A null or false value opens the dialog on the product itself with
                        // -1 as the third argument, and only the quantity changes; ids_retal is
                        // not updated here.
                        ErpUnidadMedida medida = new ErpUnidadMedida();

                        medida.LoadByPrimaryKey(producto.ProductoUnidadMedida.GetValueOrDefault());

                        if (!medida.MedidaPiezaCompleta.GetValueOrDefault())
                        {
                            if (!medidas_.ContainsKey(datosLinea.AlbCliLinea_Id))
                            {
                                medidas_.Add(datosLinea.AlbCliLinea_Id, new Dictionary<int, Dictionary<int, decimal>>());
                                activo_medidas = true;
                            }
                            using (galriVik.Productos.FrmCalculoMedidas frm = new galriVik.Productos.FrmCalculoMedidas(producto.ProductoId.GetValueOrDefault(), medidas_[datosLinea.AlbCliLinea_Id], -1))
                            {
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    medidas_[datosLinea.AlbCliLinea_Id] = frm.medidas;

                                    decimal resultado = frm.resultado;

                                    if (!cantidad_medidas.ContainsKey(datosLinea.AlbCliLinea_Id))
                                    {
                                        cantidad_medidas.Add(datosLinea.AlbCliLinea_Id, frm.resultado);
                                    }
                                    else
                                    {
                                        cantidad_medidas[datosLinea.AlbCliLinea_Id] = frm.resultado;
                                    }
                                    datosLinea.AlbCliLinea_Cantidad = frm.resultado;
                                    datosLinea.RecalculaLinea(0, false, 0);

                                    if (frm.multiplo.Length <= 50)
                                        datosLinea.AlbCliLinea_prodCodBarras = frm.multiplo;
                                    else
                                        datosLinea.AlbCliLinea_prodCodBarras = "Múltiplo Aplicado";
                                }
                                else
                                {
                                    if (activo_medidas)
                                    {
                                        medidas_.Remove(datosLinea.AlbCliLinea_Id);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A unit measured as a complete piece with no retal product only shows
                            // a message, and the line is left unchanged.
                            MessageBox.Show("Rellena Articulo Retal ");
                        }
                        

                    }
                }
            }
        }

        
      
    }
}
