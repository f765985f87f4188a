/*
 * Turns the budget shown in the form into a customer order, pastes clipboard lines into the
 * budget's line table, and refreshes the panels and buttons that depend on documents already
 * created from the budget. Order generation runs these steps in order: it saves everything, runs
 * optional module checks, and asks for the order header in frmPreaPedCli. It then links lines held
 * in virtual warehouses and, for wood packages, clears package links that lack stock once the user
 * confirms. Only after that does it call PedClienteCN, and it ends by calling
 * evalua_pedido_y_albaran. Pasting builds new line rows from '|'-separated clipboard records,
 * saves them, and recalculates chapter order around the selected grid line.
 * evalua_pedido_y_albaran first enables every document button and then disables them according to
 * the first match among an existing order, a certification budget or existing delivery notes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using TiendaComun;
using BusinessObjects;
using TiendaNegocio;
using DevExpress.XtraEditors.Repository;
using galriVik.Genericas;
using DevExpress.XtraEditors;
using TiendaDatos;
using ControlFormulario;
using galriVik.CRM;
using EntitySpaces.Interfaces;
using TiendaNegocioAlmacen;
using galriVik.Clientes;
using KeyData = TiendaComun.KeyData;
namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Takes the budget from eRP_PRESUPUESTOBindingSource.Current. Several steps read the
        /// budget lines back from the database, so guarda_todo must succeed first.
        /// </summary>
        private void BtnGeneraPedido_Click(object sender, EventArgs e)
        {
            // Rental budgets (es_alquiler) only get a message and never reach the order process.
            if (es_alquiler)
            {
                mbox.msgbox("Imposible generar Pedido, De un Presupuesto de alquiler", false);
            }
            else
            {
                if (mbox.msgbox("¿ Deseas Generar el pedido de Cliente a partir del Presupuesto ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    // If saving fails the process stops here, so no order or link is ever built
                    // from lines that were not saved.
                    if (guarda_todo() == false) return;
                    // When coche.cfg exists, the first saved line that carries a serial
                    // (PreslineaProdSerie not null) aborts the process with a message, before the
                    // header dialog opens.
                    if (Existe_cfg("coche.cfg"))
                    {
                        PresupuestoDS.ERP_PRESUPUESTORow fila1 = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                        ErpPresupuestoLineasCollection lineas_pres = new ErpPresupuestoLineasCollection();
                        lineas_pres.Query.Where(lineas_pres.Query.PresLineaPresupuestoFk.Equal(fila1.presupuesto_Id));
                        if (lineas_pres.Query.Load())
                        {
                            foreach (ErpPresupuestoLineas item in lineas_pres)
                            {
                                if (item.PreslineaProdSerie != null)
                                {
                                    mbox.msgbox("Aun no implementado pedido de cliente con serie para modulo Vehículo", false);
                                    return;
                                }
                            }

                        }
                    }
                    // Set only when virtual warehouse links are created, so the form is reloaded
                    // with recarga(-1) at the end.
                    bool hay_recarga = false;
                    frmPreaPedCli frm = new frmPreaPedCli();
                                       
                        // When NoArrastreSerieDocumentos.cfg exists the dialog starts with the
                        // default customer order series SeriesData.SERIEPEDIDOCLI. Otherwise the
                        // budget's own series is carried over.
                        bool noarrastre = Existe_cfg("NoArrastreSerieDocumentos.cfg");
                        if (noarrastre==true)
                        {
                            frm.serie = SeriesData.SERIEPEDIDOCLI;
                        }                      
                    else 
                        frm.serie = presupuesto_SerieTextBox.Text;
                    // The dialog supplies frm.serie, frm.fecha, frm.estado and frm.numero, which
                    // are passed later to Generar_Pedido_Cliente_desde_Presupuesto. Order
                    // generation runs only when the dialog ends with OK.
                    frm.ShowDialog();
                    frm.Dispose();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        PresupuestoDS.ERP_PRESUPUESTORow fila_pres = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                        // The virtual warehouse step runs only when at least one virtual warehouse
                        // is defined.
                        bool tiene_virtuales = AlmacenCN.Existen_almacenes_virtuales();
                    if (tiene_virtuales)
                    {
                        // Groups lines by warehouse code. When a code is first seen, its warehouse
                        // is loaded, and a list is started only if the warehouse is virtual and
                        // the line has PreslineaVirtualCodProd. For example, lines A (W1 virtual,
                        // with code), B (W1, with code) and C (W2 not virtual) give {W1: [A, B]}.
                        Dictionary<string, List<ErpPresupuestoLineas>> dic_almacenes_virtuales = new Dictionary<string, List<ErpPresupuestoLineas>>();
                        ErpPresupuestoLineasCollection lineas_pres1 = new ErpPresupuestoLineasCollection();
                        lineas_pres1.Query.Where(lineas_pres1.Query.PresLineaPresupuestoFk.Equal(fila_pres.presupuesto_Id));
                        if (lineas_pres1.Query.Load())
                        {
                            foreach (ErpPresupuestoLineas item in lineas_pres1)
                            {
                                if (!dic_almacenes_virtuales.ContainsKey(item.PresLineaCodAlmacen))
                                {
                                    ErpAlmacen almacen = new ErpAlmacen();
                                    almacen.Query.Where(almacen.Query.AlmacenCodigo.Equal(item.PresLineaCodAlmacen));
                                    if (almacen.Query.Load())
                                    {
                                        if (almacen.AlmacenEsVirtual == true)
                                        {
                                            if (item.PreslineaVirtualCodProd != null)
                                            {
                                                List<ErpPresupuestoLineas> list = new List<ErpPresupuestoLineas>();
                                                list.Add(item);
                                                dic_almacenes_virtuales.Add(almacen.AlmacenCodigo, list);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The key only exists if its warehouse was found to be
                                    // virtual, so later lines in that warehouse are appended
                                    // without reloading it. Lines without a virtual product code
                                    // are skipped.
                                    if (item.PreslineaVirtualCodProd != null)
                                        dic_almacenes_virtuales[item.PresLineaCodAlmacen].Add(item);
                                }
                            }
                            // Crea_enlaces_virtuales receives the grouped lines and the budget id.
                            // hay_recarga then triggers a reload of the form at the end.
                            if (dic_almacenes_virtuales.Count > 0)
                            {
                                PresupuestoCN.Crea_enlaces_virtuales(dic_almacenes_virtuales, fila_pres.presupuesto_Id);
                                hay_recarga = true;
                            }
                        }
                    }
                    // Stays 0 unless generation returns an id; 0 means no order was created, and
                    // the offer to open the order is skipped.
                    int id_pedido = 0;
                    // Wood module: for each line whose article is a packaged wood article, every
                    // piece assigned to a package is checked against that package's stock in the
                    // line's warehouse.
                    if (madera == true)
                    {
                        List<string> mensajes = new List<string>();
                        // Holds the piece collections whose package links were cleared in memory.
                        // They are saved only if the user accepts the warning.
                        List<ErpPiezasPresupuestoCollection> col_mods = new List<ErpPiezasPresupuestoCollection>();
                        PresupuestoDS.ERP_PRESUPUESTORow fila_pres1 = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                        ErpPresupuestoLineasCollection lineas_pres1 = new ErpPresupuestoLineasCollection();
                        lineas_pres1.Query.Where(lineas_pres1.Query.PresLineaPresupuestoFk.Equal(fila_pres1.presupuesto_Id));
                        if (lineas_pres1.Query.Load())
                        {
                            foreach (ErpPresupuestoLineas item in lineas_pres1)
                            {
                                if(OrdenCN.articulo_madera_paquete(item.PresLineaCodArticulo)==true)
                                {
                                    ErpPiezasPresupuestoCollection col_piezas = new ErpPiezasPresupuestoCollection();
                                    col_piezas.Query.Where(col_piezas.Query.PreLineaFk.Equal(item.PresLineaId.GetValueOrDefault()));
                                    if (col_piezas.Query.Load())
                                    {
                                        // Marks that at least one piece of this line lost its
                                        // package link, so its collection is kept for saving.
                                        bool mod = false;
                                        foreach (ErpPiezasPresupuesto item1 in col_piezas)                                        
                                            {
                                            // Only pieces that are linked to a package are
                                            // checked.
                                            if (item1.PreLineaPiezasPaqueteFk != null)
                                            {
                                                ErpPaquete paquete = new ErpPaquete();
                                                // A package that no longer loads by key has its link
                                                // cleared and saved straight away, without being
                                                // listed or confirmed.
                                                if (paquete.LoadByPrimaryKey(item1.PreLineaPiezasPaqueteFk.GetValueOrDefault()))
                                                {
                                                    ErpVistaAlmacenPiezasPaquetesCollection col_alm = new ErpVistaAlmacenPiezasPaquetesCollection();
                                                    // Looks up stock by warehouse, article, piece
                                                    // measure and package. If no stock row loads, the
                                                    // else branch treats the piece as unavailable.
                                                    if (col_alm.CustomCargarAlmacenPaqueteSinExcep(item.PresLineaCodAlmacen, item.PresLineaCodArticulo,
                                                        item1.PreLineaPiezasMedida.GetValueOrDefault(), item1.PreLineaPiezasPaqueteFk.GetValueOrDefault()))
                                                    {
                                                        // When the available quantity is below the requested
                                                        // pieces (for example 3 available and 5 needed), the
                                                        // piece is listed and its package link is cleared.
                                                        if ((col_alm[0].Disponible < item1.PreLineaPiezasCantidad.GetValueOrDefault()) & col_alm[0].Disponible != null)
                                                        {
                                                            // The package is identified by its id, followed by "
                                                            // - " and the lot when the lot is not blank. The
                                                            // "n0" format prints quantities without decimals.
                                                            string tex = paquete.IdPaquete.ToString();
                                                            if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "") tex += " - " + paquete.LotePaquete;
                                                            mensajes.Add(" Producto: " + item.PresLineaCodArticulo + ", Piezas: " + item1.PreLineaPiezasCantidad.GetValueOrDefault().ToString("n0") + ",  Medída: " + item1.PreLineaPiezasMedida.GetValueOrDefault().ToString("n0") + Environment.NewLine + " Paquete: " + tex);
                                                            item1.PreLineaPiezasPaqueteFk = null;
                                                            mod = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        string tex = paquete.IdPaquete.ToString();
                                                        if (paquete.LotePaquete != null && paquete.LotePaquete.Trim() != "") tex +=" - " + paquete.LotePaquete;
                                                        mensajes.Add("Producto: " + item.PresLineaCodArticulo + ", Piezas: " + item1.PreLineaPiezasCantidad.GetValueOrDefault().ToString("n0") + ",  Medída: " + item1.PreLineaPiezasMedida.GetValueOrDefault().ToString("n0") + ", Paquete: " + tex);
                                                        item1.PreLineaPiezasPaqueteFk = null;
                                                        mod = true;
                                                    }
                                                }
                                                else
                                                {
                                                    item1.PreLineaPiezasPaqueteFk = null;
                                                    col_piezas.Save();
                                                }
                                            }
                                            }
                                        if (mod) col_mods.Add(col_piezas);
    
                                    }                                                                       
                                }

                            }
                            // All problems are joined, separated by blank lines, into one
                            // confirmation. Answering No returns before any cleared link is saved
                            // and before the order is generated.
                            if (mensajes.Count > 0)
                            {
                                string men = "";
                                foreach (string item in mensajes)
                                {
                                    men += item + Environment.NewLine + Environment.NewLine;
                                }

                                string texto = "Existen Artículos Asignados a Paquetes Sin Disponibilidad. Si Continua se Desmarcará la Asociación con el Paquete. " + Environment.NewLine + Environment.NewLine 
                                    + "Artículos Detectados:  " + Environment.NewLine + Environment.NewLine + men + Environment.NewLine + "¿ Deseas Continuar con la Creación del Pedido de Cliente ?";
                                if (mbox.msgbox(texto, "Entrada Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.No)
                                {                                   
                                    return;
                                }
                                // The cleared package links are written to the database only after
                                // the user answers Yes.
                                foreach (ErpPiezasPresupuestoCollection col in col_mods)
                                {
                                    col.Save();
                                }
                                    
                            }
                        }                       
                    }
                    
                    // Shows a progress bar form on a separate loading thread while the order is
                    // generated. FinalizarHilo(5000) runs on both success and failure, so the bar
                    // is closed either way.
                    HiloNuevoCN hilo_frm = new HiloNuevoCN();
                    hilo_frm.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Pedido de Cliente ..."));
                    try
                    {
                        // Returns the id of the new order, which is used to offer opening it.
                        id_pedido = PedClienteCN.Generar_Pedido_Cliente_desde_Presupuesto(fila_pres.presupuesto_Id, frm.serie, frm.fecha, frm.estado, frm.numero);
                        hilo_frm.FinalizarHilo(5000);
                    }
                    catch (Exception ex)
                    {
                        hilo_frm.FinalizarHilo(5000);
                        // After an exception id_pedido stays 0, so the user is not offered an
                        // order to open.
                        System.Windows.Forms.MessageBox.Show("error inexperado, " + ex.Message);
                    }
                    if (id_pedido != 0)
                    {
                        // Loads the new order into a fresh PedClienteDS and opens frmDatosPedido
                        // on its first row, with nodesdepre set to false.
                        if (mbox.msgbox("Pedido de Cliente generado, ¿desea verlo ahora?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                        {
                            PedClienteDS pedidoDS1 = new PedClienteDS();
                            TiendaNegocio.PedClienteCN.CargarPedido(pedidoDS1, id_pedido, false);
                            galriVik.PedCliente.frmDatosPedido frmpresup = new galriVik.PedCliente.frmDatosPedido(pedidoDS1.ERP_PEDIDO_CLIENTE[0]);
                            frmpresup.nodesdepre = false;
                            frmpresup.ShowDialog();
                            frmpresup.Dispose();
                            frmpresup = null;
                        }
                    }                                        
                    }
                    frm = null;
                    // Runs whether or not the header dialog was accepted, refreshing panels and
                    // buttons from what the database now holds for this budget.
                    evalua_pedido_y_albaran();

                    // Reloads the form only after virtual warehouse links were created.
                    if (hay_recarga == true) recarga(-1);

                }
            }
        }
        private void robra_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void copiarLíneasAlPortapapelesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void pegarLíneasDelPortapapelesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pastes lines from the clipboard into the budget. It first decides the order position
        /// nivel, then adds one row per record, saves, and recalculates chapters and totals.
        /// </summary>
        private void inserta_lineas_portapapeles_capitulo()
        {
            // The current user id is the key passed to Pega_PortaPapeles to read the clipboard
            // content.
            int codremesa = mainSGI.UsuarioActual;
            // With no line selected, nivel is the budget's level-zero order, and vista stays a new
            // empty view whose PresLineaId defaults to 0.
            decimal nivel = TiendaNegocio.CapitulosCN.Obtener_Orden_Nivel_Cero(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            ErpVistaPresupuestoLineas vista = new ErpVistaPresupuestoLineas();
            // When the grid has a current line, nivel becomes the order that follows that line
            // minus one; for example, a next order of 7 gives 6. That line's id is later passed to
            // the chapter recalculation.
            if (bindingSourceLineasPresupuestoVista.Current != null || bindingSourceLineasPresupuestoVista.Count != 0)
            {
                vista = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;
                nivel = TiendaNegocio.CapitulosCN.Obtener_Siguiente_Orden(0, vista.PresLineaId.GetValueOrDefault(), presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                nivel -= 1;
            }

            // Each string is one line with '|'-separated fields: 0 article, 1 description, 2
            // quantity, 3 price, 4 linear discount, 5 percent discount, 6 VAT percent, 7 total, 8
            // characteristic suffix, 9 cost. decimal.Parse uses the current culture and throws on
            // text it cannot parse.
            string[] datos1 = galriVik.Genericas.PortaPapeles.Pega_PortaPapeles(codremesa, "");
            for (int i = 0; i < datos1.Length; i++)
            {
                string[] datos = datos1[i].Split('|');
                PresupuestoDS.ERP_PRESUPUESTORow fila_pres = presupuestoDS.ERP_PRESUPUESTO[0];
                fila_pres = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow nuevafila = presupuestoDS.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
                int codpres = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
                nuevafila.PresLinea_presupuesto_fk = fila_pres.presupuesto_Id;
                // The sales warehouse comes from the budget's series and the user's warehouse,
                // through SeriesCN.Devuelve_Almacen_Venta.
                nuevafila.PresLinea_CodAlmacen = SeriesCN.Devuelve_Almacen_Venta(fila_pres.presupuesto_Serie, UsuarioData.Almacen);
                nuevafila.PresLinea_AlmacenNombre = AlmacenCN.AlmacenToString(SeriesCN.Devuelve_Almacen_Venta(fila_pres.presupuesto_Serie, UsuarioData.Almacen));
                nuevafila.PresLinea_LoteProducto = "";
                nuevafila.PresLinea_ProdtallaColor = false;
                nuevafila.PresLinea_CodArticulo = datos[0];
                string cod = nuevafila.PresLinea_CodArticulo;
                ErpProducto producto = new ErpProducto();
                // The product type is read from the database by code, because type "Z" affects how
                // the cost is chosen.
                producto.Query.Where(producto.Query.ProductoCodigo.Equal(cod));
                producto.Query.Load();
                nuevafila.presLinea_TipoProducto = producto.ProductoCodTipo;
                string almacen = SeriesCN.Devuelve_Almacen_Venta(fila_pres.presupuesto_Serie, UsuarioData.Almacen);
                nuevafila.preslinea_prodDescripcion = datos[1];
                nuevafila.PresLinea_Cantidad = decimal.Parse(datos[2]);
                // The price and total go into the VAT-inclusive or the VAT-exclusive fields,
                // depending on KeyData.Iva_Inc_Precios.
                if (KeyData.Iva_Inc_Precios)
                {
                    nuevafila.PresLinea_PrecioIva = decimal.Parse(datos[3]);
                    nuevafila.PresLinea_TotalIva = decimal.Parse(datos[7]);
                }
                else
                {
                    nuevafila.PresLinea_Precio = decimal.Parse(datos[3]);
                    nuevafila.PresLinea_Total = decimal.Parse(datos[7]);
                }
                nuevafila.PresLinea_PorcDto = decimal.Parse(datos[5]);
                nuevafila.PresLinea_DctoLineal = decimal.Parse(datos[4]);
                nuevafila.PresLinea_PorcIVA = decimal.Parse(datos[6]);
                nuevafila.PresLinea_ProdCaracteristica2Nombre = "porta-" + datos[8];
                decimal d = 0;
                decimal s = 0;
                // Chapter heading lines, identified by EmpresaData.CODIGOCAPITULO, get zero VAT
                // amounts and zero cost. All other lines get discounts and a cost.
                if (nuevafila.PresLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO)
                {
                    if (!nuevafila.IsPresLinea_PorcDtoNull()) d = nuevafila.PresLinea_PorcDto;
                    if (!nuevafila.IsPresLinea_DctoLinealNull()) s = nuevafila.PresLinea_DctoLineal;

                    // For normal products the cost is the FAC price type for the sales warehouse.
                    // For CODIGOVARIOS or type "Z" products the cost comes from clipboard field 9.
                    if (nuevafila.PresLinea_CodArticulo != EmpresaData.CODIGOVARIOS && nuevafila.presLinea_TipoProducto.ToUpper() != "Z")
                        nuevafila.preslinea_costo = ProductoCN.Devuelve_Tipo_Precio(datos[0], SeriesCN.Devuelve_Almacen_Venta(fila_pres.presupuesto_Serie, UsuarioData.Almacen), TiendaComun.Enumerados.TiposPrecioMvto.FAC, "");
                    else
                        nuevafila.preslinea_costo = decimal.Parse(datos[9]);
                    nuevafila.preslinea_capitulo = "";
                    nuevafila.preslinea_oferta = false;
                    nuevafila.PresLinea_Modulo = false;
                    nuevafila.PresLinea_CodTarifa = "";
                    // Normal lines are added to the table before RecalculaLinea, while chapter
                    // lines are recalculated first and added afterwards.
                    presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(nuevafila);
                    nuevafila.RecalculaLinea(false, false, decimal.Zero);
                }
                else
                {
                    nuevafila.preslinea_capitulo = "";
                    nuevafila.preslinea_oferta = false;
                    nuevafila.PresLinea_Modulo = false;
                    nuevafila.PresLinea_CodTarifa = "";
                    nuevafila.PresLinea_CuotaIva = decimal.Zero;
                    nuevafila.PresLinea_CuotaIvaTotal = decimal.Zero;
                    nuevafila.PresLinea_TotalIva = decimal.Zero;
                    nuevafila.preslinea_costo = decimal.Zero;
                    nuevafila.RecalculaLinea(false, false, decimal.Zero);
                    presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(nuevafila);
                }
            }

            // After all rows are added, the dataset and business data are saved, and the pasted
            // rows are then completed from the database.
            TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
            this.Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            TiendaNegocio.PresupuestoCN.Rellena_Nuevos_Datos_Desde_Portapapeles(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            // id_pos is reset to -1 and then filled by reference while chapter order is rebuilt
            // from nivel and the selected line id.
            id_pos = -1;
            TiendaNegocio.CapitulosCN.Recalcula_Nuevos_Datos_Desde_Portapapeles_Presupuesto(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id, nivel, vista.PresLineaId.GetValueOrDefault(), ref id_pos);
            // Chapter totals are recalculated, the lines are reloaded from the database, and the
            // grid binding is refreshed. Energy budgets also get their energy values recalculated.
            RecalculaCapitulos(-1);
            TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
            if (energetico)
            {
                RecalculaEnergeticas(-1);
            }
        }
        /// <summary>
        /// Starts by hiding the document panel and enabling the document buttons, with
        /// certificaciones enabled only when CeplusBasicoLite.cfg is absent. The branches below
        /// then disable buttons for the state found.
        /// </summary>
        private void evalua_pedido_y_albaran()
        {
            panelalb.Visible = false;
            bAlbaran.Enabled = true;
            if (!Existe_cfg("CeplusBasicoLite.cfg")) { btncertificaciones.Enabled = true; }
            btncobrartpv.Enabled = true;
            btnsolicitafirma.Enabled = true;
            btnacuenta.Enabled = true;
            ErpPresupuesto presupuesto = new ErpPresupuesto();
            // If the budget cannot be loaded by its key, only that reset applies.
            if (presupuesto.LoadByPrimaryKey(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id))
            {
                // Shows the work orders linked to the budget in comboBoxPartes, selecting the
                // first one. Without any linked work orders the panel is hidden.
                ErpPartesAvisoCollection col_partes = new ErpPartesAvisoCollection();
                col_partes.Query.Where(col_partes.Query.PartePresupFk.Equal(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id));
                if (col_partes.Query.Load())
                {
                    panelpartes.Visible = true;
                    // The DataSource is cleared before Items.Clear, because WinForms does not
                    // allow changing Items while a data source is bound.
                    comboBoxPartes.DataSource = null;
                    comboBoxPartes.Items.Clear();
                    comboBoxPartes.DataSource = col_partes;
                    comboBoxPartes.DisplayMember = "ParteId";
                    comboBoxPartes.ValueMember = "ParteId";
                    comboBoxPartes.SelectedIndex = 0;
                }
                else
                {
                    panelpartes.Visible = false;
                }


                // Fills salba, numalba and ejeralba by reference; numalba -1 means the budget has
                // not been turned into a customer order. An existing order takes priority over the
                // certification and delivery note cases.
                ErpPedidoClienteCollection col_ped = PresupuestoCN.es_presupuesto_pasado_ped_cliente(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id, ref salba, ref numalba, ref ejeralba);
                if (numalba != -1)
                {
                    panelalb.Visible = true;
                    labelalbaran.Text = " Pedido Cliente:";
                    linkLabel2.Text = "Ir a Pedido";
                    // The Tag records whether the combo lists orders ("PED") or delivery notes
                    // ("ALB"), which tells the handlers what kind of document each id refers to.
                    comboBoxAlbaranes.Tag = "PED";
                    comboBoxAlbaranes.DataSource = null;
                    comboBoxAlbaranes.Items.Clear();
                    comboBoxAlbaranes.DataSource = col_ped;
                    comboBoxAlbaranes.DisplayMember = "Documento";
                    comboBoxAlbaranes.ValueMember = "PedidoClienteId";
                    // With an existing order, new documents, TPV charging and advance payments are
                    // disabled. btnsolicitafirma stays enabled in every branch.
                    bAlbaran.Enabled = false;
                    BtnGeneraPedido.Enabled = false;
                    btncertificaciones.Enabled = false;
                    comboBoxAlbaranes.SelectedIndex = 0;
                    btncobrartpv.Enabled = false;
                    btnacuenta.Enabled = false;
                }
                else
                {
                    // Certification budgets list their delivery notes as certifications and keep
                    // btncertificaciones enabled. The panel is shown here without checking the
                    // load result.
                    if (presupuesto.PresupuestoCertificacion == true)
                    {
                        panelalb.Visible = true;
                        labelalbaran.Text = "Certificaciones:";
                        linkLabel2.Text = "Ir a Certificación";
                        comboBoxAlbaranes.Tag = "ALB";
                        comboBoxAlbaranes.DataSource = null;
                        comboBoxAlbaranes.Items.Clear();
                        ErpAlbaranClienteCollection col_alb1 = new ErpAlbaranClienteCollection();
                        col_alb1.CustomCargarAlbaranesDePresupuesto(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Num, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Ejercicio);

                        comboBoxAlbaranes.DataSource = col_alb1;
                        comboBoxAlbaranes.DisplayMember = "Documento";
                        comboBoxAlbaranes.ValueMember = "AlbaranClienteId";
                        bAlbaran.Enabled = false;
                        BtnGeneraPedido.Enabled = false;
                        btncertificaciones.Enabled = true;
                        comboBoxAlbaranes.SelectedIndex = 0;
                        btncobrartpv.Enabled = false;
                        btnacuenta.Enabled = false;
                    }
                    else
                    {
                        // Otherwise the panel appears only when delivery notes load for the
                        // budget's series, number and fiscal year, and the same buttons are then
                        // disabled.
                        ErpAlbaranClienteCollection col_alb = new ErpAlbaranClienteCollection();
                        if (col_alb.CustomCargarAlbaranesDePresupuesto(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Num, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Ejercicio))
                        {
                            panelalb.Visible = true;
                            labelalbaran.Text = "Albarán Cliente:";
                            linkLabel2.Text = "Ir a Albarán";
                            comboBoxAlbaranes.Tag = "ALB";
                            comboBoxAlbaranes.DataSource = null;
                            comboBoxAlbaranes.Items.Clear();
                            comboBoxAlbaranes.DataSource = col_alb;
                            comboBoxAlbaranes.DisplayMember = "Documento";
                            comboBoxAlbaranes.ValueMember = "AlbaranClienteId";
                            comboBoxAlbaranes.SelectedIndex = 0;
                            bAlbaran.Enabled = false;
                            BtnGeneraPedido.Enabled = false;
                            btncertificaciones.Enabled = false;
                            btncobrartpv.Enabled = false;
                            btnacuenta.Enabled = false;
                        }
                    }
                }
            }
        }

    }
}
