/*
 * Adds lines to the delivery note bound to this form and saves its current lines as a named
 * virtual till ticket. Both insertion methods work the same way. They drop an empty entry row, add
 * one line per product with list prices and a VAT rate, then run a second pass that re-prices the
 * new rows from the tariff code in tCodTarifa, using the mode picked in comboBoxTarifa. Finally
 * EstablecePrecios and calcula_estilo refresh the document. The copy handler either overwrites the
 * ticket named in identif_virtual or asks for a new name, stores the lines through PortaPapeles,
 * rebuilds the paste menu, can print the identifier, and empties the line list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data;
using System.Windows;

#region using
using ControlFormulario;
using EntitySpaces.Interfaces;
using DevExpress.XtraReports.UI;
using TiendaNegocio;
using C1.Win.C1FlexGrid;
using TiendaComun;
using galriVik.TPV;
using DevExpress.XtraPrinting;
#endregion

namespace galriVik.TPV
{
    public partial class frmGenTicket2 : FormBase
    {
        #region Atributos de COMBINACIONES INICIO

        /// <summary>
        /// Its Current row is the document header being edited; its Id becomes the foreign key of
        /// every line added below.
        /// </summary>
        private BindingSource eRP_ALBARAN_CLIENTEBindingSource;
        private TiendaDatos.AlbaranClienteDS albaranClienteDS;
        /// <summary>
        /// Its Current row is checked for an empty article code before inserting, and the copy
        /// handler empties it once the lines are stored.
        /// </summary>
        private BindingSource eRP_ALBARAN_CLIENTE_LINEASBindingSource;
        private DataGridViewTextBoxColumn Debe;
        private TextBox albaranCliente_SerieTextBox;
        private ToolStripButton bNueva;
        private MaskedTextBox albaranCliente_cajeroAltaTextBox;
        /// <summary>
        /// The copy handler reads from this grid: the last row's first cell, and the listed columns
        /// in the non-madera copy.
        /// </summary>
        private C1FlexGrid dgLineas;

        #endregion

        /// <summary>
        /// Adds a combination to the document as a zero-priced heading line followed by one priced
        /// line per component with positive quantity. It does nothing when the header's client code
        /// matches no client or when the combination taken from the first element of Lineas_Porta
        /// cannot be loaded.
        /// </summary>
        private void inserta_lineas_combinacion(BusinessObjects.ErpVistaProductoCombinacionCollection Lineas_Porta)
        {
            
            // Needs a current header item in the binding source; the cast fails otherwise.
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowsArticulo = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

            BusinessObjects.ErpCliente Cli = new BusinessObjects.ErpCliente();
            Cli.Query.Where(Cli.Query.ClienteCodigo.Equal(rowsArticulo.albaranCliente_CodCliente));

            // With no client for this code the method returns before touching the lines, so an
            // empty entry row stays in place.
            if (!Cli.Query.Load())
                return;

            
            BusinessObjects.ErpCombinacion combinacion = new BusinessObjects.ErpCombinacion();
            // Only the first element's combination key is read; a null key becomes 0 through
            // GetValueOrDefault. If the load fails, the empty branch leaves the document
            // unchanged.
            if (!combinacion.LoadByPrimaryKey(Lineas_Porta[0].CombinacionFk.GetValueOrDefault()))
            {
                
            }
            else
            {
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row_act = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                // An empty article code marks the blank entry row, which is removed so the new
                // lines are not preceded by an empty line.
                if (row_act.AlbCliLinea_CodArticulo == "")
                {
                    eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveCurrent();
                }

                List<TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow> filas_insertadas = new List<TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow>();

                string Almacen = TiendaComun.UsuarioData.Almacen;

                // Heading line: the CODIGOVARIOS code with the combination's description and every
                // amount at zero. It is not added to filas_insertadas, so the tariff pass below
                // never re-prices it.
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowArticulo = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                rowArticulo.AlbCliLinea_albaran_fk = rowsArticulo.albaranCliente_Id;
                rowArticulo.AlbCliLinea_CodAlmacen = Almacen;
                rowArticulo.AlbCliLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(Almacen);
                rowArticulo.AlbCliLinea_LoteProducto = "";
                rowArticulo.AlbCliLinea_prodNumSerie = false;
                rowArticulo.AlbCliLinea_tipoProducto = "M";
                rowArticulo.AlbCliLinea_ProdtallaColor = false;
                rowArticulo.AlbCliLinea_CodArticulo = TiendaComun.EmpresaData.CODIGOVARIOS;

                BusinessObjects.ErpProducto PrC1 = new BusinessObjects.ErpProducto();
                PrC1.Query.Where(PrC1.Query.ProductoCodigo.Equal(rowArticulo.AlbCliLinea_CodArticulo));
                // The type defaults to "M" and is overwritten only when a product with this code
                // exists.
                if (PrC1.Query.Load())
                {
                    rowArticulo.AlbCliLinea_tipoProducto = PrC1.ProductoCodTipo;
                }

                rowArticulo.AlbCliLinea_prodDescripcion = combinacion.CombinacionDescripcion;
                rowArticulo.AlbCliLinea_Cantidad = 0;
                rowArticulo.AlbCliLinea_Precio = 0;
                rowArticulo.AlbCliLinea_PrecioIva = 0;
                rowArticulo.AlbCliLinea_DctoLineal = 0;
                rowArticulo.AlbCliLinea_PorcDto = 0;
                rowArticulo.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                rowArticulo.AlbCliLinea_PorcIVA = 0;
                rowArticulo.AlbCliLinea_CuotaIva = 0;
                rowArticulo.AlbCliLinea_CuotaIvaTotal = 0;
                rowArticulo.AlbCliLinea_TotalIva = 0;
                rowArticulo.AlbCliLinea_precioCosto = 0;
                rowArticulo.AlbCliLinea_margen = 0;
                rowArticulo.LineaInsertada = true;
                rowArticulo.AlbCliLinea_capitulo = "";
                rowArticulo.SetAlbCliLinea_codseccionNull();
                rowArticulo.RecalculaLinea(0, false, 0);
                this.albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(rowArticulo);
                
                // Validate runs after each added row, so anything pending in the focused control
                // is committed before the next row is built.
                this.Validate();

                foreach (BusinessObjects.ErpVistaProductoCombinacion c in Lineas_Porta)
                {
                    
                    // Components with a null, zero or negative quantity are skipped; a null
                    // quantity reads as 0.
                    if (c.Cantidad.GetValueOrDefault() > 0m)
                    {
                        TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowArticulo2 = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                        rowArticulo2.AlbCliLinea_albaran_fk = rowsArticulo.albaranCliente_Id;
                        rowArticulo2.AlbCliLinea_CodAlmacen = Almacen;
                        rowArticulo2.AlbCliLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(Almacen);
                        rowArticulo2.AlbCliLinea_LoteProducto = "";
                        rowArticulo2.AlbCliLinea_prodNumSerie = false;
                        rowArticulo2.AlbCliLinea_tipoProducto = "M";
                        rowArticulo2.AlbCliLinea_ProdtallaColor = false;
                        rowArticulo2.AlbCliLinea_CodArticulo = c.ProductoCodigo;

                        BusinessObjects.ErpProducto PrC = new BusinessObjects.ErpProducto();
                        PrC.Query.Where(PrC.Query.ProductoCodigo.Equal(rowArticulo2.AlbCliLinea_CodArticulo));
                        if (PrC.Query.Load())
                        {
                            rowArticulo2.AlbCliLinea_tipoProducto = PrC.ProductoCodTipo;
                        }

                        rowArticulo2.AlbCliLinea_prodDescripcion = PrC.ProductoDescripcion;
                        rowArticulo2.AlbCliLinea_Cantidad = c.Cantidad.GetValueOrDefault();

                        // Rounding uses the company's DECIMALES with midpoint away from zero. With
                        // 2 decimals a price of 1.245 becomes 1.25, where banker's rounding would
                        // give 1.24.
                        rowArticulo2.AlbCliLinea_PrecioIva =  Math.Round(PrC.ProductoPrecioVenta1.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        rowArticulo2.AlbCliLinea_Precio = Math.Round(PrC.ProductoPrecioVenta1SinIva.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                       
                        rowArticulo2.AlbCliLinea_DctoLineal = 0;
                        rowArticulo2.AlbCliLinea_PorcDto = 0;
                        // A delegaciones value of -1 means no delegation, and 0 is passed instead.
                        int pSinIVA = 0;
                        if(delegaciones!=-1)
                        {
                           pSinIVA = delegaciones;
                        }
                        // The VAT rate is forced to 0 when the client or delegation is flagged
                        // without VAT, or when the series of the first header row in the dataset
                        // is a hidden series.
                        if (TiendaNegocio.ClienteCN.Cliente_o_Delegacion_Sin_Iva(Cli.ClienteId.GetValueOrDefault(),pSinIVA) || TiendaNegocio.SeriesCN.EsSerieOculta(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie))
                            rowArticulo2.AlbCliLinea_PorcIVA = 0;
                        else
                            rowArticulo2.AlbCliLinea_PorcIVA = PrC.ProductoPorcIvaVenta.GetValueOrDefault();

                        rowArticulo2.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                        // Codes that comprueba_varios accepts get a cost of 0; other codes take
                        // the Tarifa1 price type for this warehouse as their cost.
                        if (!comprueba_varios(rowArticulo2.AlbCliLinea_CodArticulo))
                           rowArticulo2.AlbCliLinea_precioCosto = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(rowArticulo2.AlbCliLinea_CodArticulo, Almacen, TiendaComun.Enumerados.TiposPrecioMvto.Tarifa1, "");
                        else
                            rowArticulo2.AlbCliLinea_precioCosto = 0;

                        rowArticulo2.AlbCliLinea_margen = 0;
                        rowArticulo2.LineaInsertada = true;
                        rowArticulo2.AlbCliLinea_capitulo = "";
                        rowArticulo2.SetAlbCliLinea_codseccionNull();
                        rowArticulo2.RecalculaLinea(0, false, 0);
                        this.albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(rowArticulo2);
                        
                        this.Validate();

                        // Only component rows are collected here, and only these rows get the
                        // tariff pass.
                        filas_insertadas.Add(rowArticulo2);


                    }
                }

                // These are declared once and passed by ref to DamePrecioTarifa, so each call
                // starts from whatever the previous line left in them.
                decimal precio1 = 0;
                decimal iva = 0;
                decimal precio2 = 0;
                decimal dto = 0;

                // Commits any pending edit in the lines binding source before the rows are
                // re-priced.
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();

                foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lin in filas_insertadas)
                {
                    // Fields of a deleted DataRow cannot be read, so rows removed since insertion
                    // are skipped.
                    if (lin.RowState != DataRowState.Deleted)
                    {
                        if (!lin.IsAlbCliLinea_CodArticuloNull() && lin.AlbCliLinea_CodArticulo != "")
                        {
                            if (!comprueba_varios(lin.AlbCliLinea_CodArticulo))
                            {
                                // Lines whose Caracteristica2 equals 2 keep the prices set in the
                                // first pass.
                                if (lin.IsAlbCliLinea_Caracteristica2Null() || !(lin.AlbCliLinea_Caracteristica2 == 2))
                                {
                                    TiendaNegocio.TarifasCN.ModoTarifa mo = TiendaNegocio.TarifasCN.ModoTarifa.PVP_Recargo;

                                    // Indexes 0, 1 and 2 pick PVP, without PVP and without
                                    // surcharge, and PVP with surcharge. Any other index,
                                    // including -1 when nothing is selected, keeps the PVP_Recargo
                                    // default.
                                    switch (comboBoxTarifa.SelectedIndex)
                                    {
                                        case 0: mo = TiendaNegocio.TarifasCN.ModoTarifa.PVP; break;
                                        case 1: mo = TiendaNegocio.TarifasCN.ModoTarifa.Sin_PVP_Sin_Recargo; break;
                                        case 2: mo = TiendaNegocio.TarifasCN.ModoTarifa.PVP_Recargo; break;
                                    }

                                    TiendaNegocio.TarifaPreciosCN.DamePrecioTarifa(lin.AlbCliLinea_CodArticulo, tCodTarifa.Text, ref precio1, ref iva, ref precio2, ref dto, mo, lin.AlbCliLinea_CodAlmacen);

                                    

                                    // Only lines without a section code take the tariff price.
                                    // Lines with a section keep their first-pass prices but still
                                    // receive the tariff discount and code.
                                    if (lin.IsAlbCliLinea_codseccionNull() || lin.AlbCliLinea_codseccion.Trim().Length == 0 )
                                    {
                                        lin.AlbCliLinea_Precio = Math.Round(precio2, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        lin.AlbCliLinea_PrecioIva = Math.Round(precio2, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);                                        
                                        lin.AlbCliLinea_CuotaIva = iva;
                                    }
                                    lin.AlbCliLinea_PorcDto = dto;
                                    lin.AlbCliLinea_CodTarifa = tCodTarifa.Text;

                                    // The discount is appended after a bar: a dto of 10 gives
                                    // "0,00|10", and no discount leaves plain "0,00".
                                    if (lin.AlbCliLinea_PorcDto != 0)
                                        lin.AlbCliLinea_ProdCaracteristica2Nombre = "0,00|" + lin.AlbCliLinea_PorcDto.ToString();
                                    else
                                        lin.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";

                                    lin.RecalculaLinea(0, false, 0);

                                }
                                
                            }

                        }

                    }

                }

                // The header recompute runs on the first header row of the dataset, after every
                // new line has its final price.
                EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0], 0);
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                calcula_estilo();
            }
        }

        /// <summary>
        /// Adds one line per product id in mecanizados, each with the same quantity. It uses the
        /// same two passes as the combination method but adds no heading line. The tariff pass also
        /// clears any breakdown and lot selections stored for the new lines, and can price a line
        /// through a substitute product.
        /// </summary>
        private void inserta_lineas_mecanizado(decimal cantidad,List<int> mecanizados)
        {

            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowsArticulo = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

            BusinessObjects.ErpCliente Cli = new BusinessObjects.ErpCliente();
            Cli.Query.Where(Cli.Query.ClienteCodigo.Equal(rowsArticulo.albaranCliente_CodCliente));

            if (!Cli.Query.Load())
                return;

            // As in the combination method, a blank entry row at the current position is removed
            // before inserting.
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row_act = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
            if (row_act.AlbCliLinea_CodArticulo == "")
            {
                eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveCurrent();
            }

            List<TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow> filas_insertadas = new List<TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow>();

            string Almacen = TiendaComun.UsuarioData.Almacen;

            // Each entry is a product primary key. The line copies that product's code, type,
            // description, sale prices and VAT rate.
            foreach (int m in mecanizados)
            {
                BusinessObjects.ErpProducto pr_m = new BusinessObjects.ErpProducto();
                pr_m.LoadByPrimaryKey(m);

                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowArticulo2 = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                rowArticulo2.AlbCliLinea_albaran_fk = rowsArticulo.albaranCliente_Id;
                rowArticulo2.AlbCliLinea_CodAlmacen = Almacen;
                rowArticulo2.AlbCliLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(Almacen);
                rowArticulo2.AlbCliLinea_LoteProducto = "";
                rowArticulo2.AlbCliLinea_prodNumSerie = false;
                rowArticulo2.AlbCliLinea_tipoProducto = "M";
                rowArticulo2.AlbCliLinea_ProdtallaColor = false;
                rowArticulo2.AlbCliLinea_CodArticulo = pr_m.ProductoCodigo;


                // Unlike the combination method, the product type is taken directly from the
                // loaded product, with no lookup by code.
                rowArticulo2.AlbCliLinea_tipoProducto = pr_m.ProductoCodTipo;



                string prod_codigo = rowArticulo2.AlbCliLinea_CodArticulo;

                rowArticulo2.AlbCliLinea_prodDescripcion = pr_m.ProductoDescripcion;


                decimal mult = TiendaNegocio.OrdenCN.establece_Multiplicador(prod_codigo);

                // Every machining line gets the caller's quantity, whatever its product.
                rowArticulo2.AlbCliLinea_Cantidad = cantidad;

                rowArticulo2.AlbCliLinea_PrecioIva = Math.Round(pr_m.ProductoPrecioVenta1.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);


                rowArticulo2.AlbCliLinea_Precio = Math.Round(pr_m.ProductoPrecioVenta1SinIva.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                rowArticulo2.AlbCliLinea_DctoLineal = 0;
                rowArticulo2.AlbCliLinea_PorcDto = 0;
                // A delegaciones value of -1 means no delegation, and 0 is passed instead.
                int pSinIVA = 0;
                if (delegaciones != -1)
                {
                    pSinIVA = delegaciones;
                }
                if (TiendaNegocio.ClienteCN.Cliente_o_Delegacion_Sin_Iva(Cli.ClienteId.GetValueOrDefault(), pSinIVA) || TiendaNegocio.SeriesCN.EsSerieOculta(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie))
                    rowArticulo2.AlbCliLinea_PorcIVA = 0;
                else
                    rowArticulo2.AlbCliLinea_PorcIVA = pr_m.ProductoPorcIvaVenta.GetValueOrDefault();

                rowArticulo2.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";

                // Codes that comprueba_varios accepts get a cost of 0; other codes take the
                // Tarifa1 price type as their cost.
                if (!comprueba_varios(rowArticulo2.AlbCliLinea_CodArticulo))
                    rowArticulo2.AlbCliLinea_precioCosto = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(rowArticulo2.AlbCliLinea_CodArticulo, Almacen, TiendaComun.Enumerados.TiposPrecioMvto.Tarifa1, "");
                else
                    rowArticulo2.AlbCliLinea_precioCosto = 0;

                rowArticulo2.AlbCliLinea_margen = 0;
                rowArticulo2.LineaInsertada = true;
                rowArticulo2.AlbCliLinea_capitulo = "";
                rowArticulo2.SetAlbCliLinea_codseccionNull();
                rowArticulo2.RecalculaLinea(0, false, 0);
                this.albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(rowArticulo2);

                this.Validate();

                filas_insertadas.Add(rowArticulo2);

            }

            decimal precio1 = 0;
            decimal iva = 0;
            decimal precio2 = 0;
            decimal dto = 0;

            // Commits pending edits before the tariff pass reads and changes the new rows.
            eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();

            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lin in filas_insertadas)
            {

                if (lin.RowState != DataRowState.Deleted)
                {
                    if (!lin.IsAlbCliLinea_CodArticuloNull())
                    {
                        // Empty codes and codes accepted by comprueba_varios skip both the
                        // breakdown cleanup and the re-pricing.
                        if (lin.AlbCliLinea_CodArticulo != "" && !comprueba_varios(lin.AlbCliLinea_CodArticulo))
                        {

                            // If a breakdown is stored under this line's Id, it is dropped
                            // together with any selected breakdown and lot entries under the same
                            // key, and pregunta is cleared.
                            if (desglose.ContainsKey(lin.AlbCliLinea_Id))
                            {
                                if (seleccionados_desglose.ContainsKey(lin.AlbCliLinea_Id))
                                    seleccionados_desglose.Remove(lin.AlbCliLinea_Id);

                                if (seleccionados_lotes.ContainsKey(lin.AlbCliLinea_Id))
                                    seleccionados_lotes.Remove(lin.AlbCliLinea_Id);

                                desglose.Remove(lin.AlbCliLinea_Id);
                                pregunta = false;
                            }

                            // Lines whose Caracteristica2 equals 2 keep their first-pass prices.
                            if (lin.IsAlbCliLinea_Caracteristica2Null() || !(lin.AlbCliLinea_Caracteristica2 == 2))
                            {
                                TiendaNegocio.TarifasCN.ModoTarifa mo = TiendaNegocio.TarifasCN.ModoTarifa.PVP_Recargo;

                                switch (comboBoxTarifa.SelectedIndex)
                                {
                                    case 0: mo = TiendaNegocio.TarifasCN.ModoTarifa.PVP; break;
                                    case 1: mo = TiendaNegocio.TarifasCN.ModoTarifa.Sin_PVP_Sin_Recargo; break;
                                    case 2: mo = TiendaNegocio.TarifasCN.ModoTarifa.PVP_Recargo; break;
                                }

                                string prod = lin.AlbCliLinea_CodArticulo;

                                // In retal mode, a line whose Id is in ids_retal is priced with
                                // the code of the product that id maps to. The line keeps its own
                                // article code.
                                if (retal)
                                {
                                    if (ids_retal.ContainsKey(lin.AlbCliLinea_Id))
                                    {
                                        BusinessObjects.ErpProducto P = new BusinessObjects.ErpProducto();
                                        P.LoadByPrimaryKey(ids_retal[lin.AlbCliLinea_Id]);
                                        prod = P.ProductoCodigo;
                                    }
                                }

                                TiendaNegocio.TarifaPreciosCN.DamePrecioTarifa(prod, tCodTarifa.Text, ref precio1, ref iva, ref precio2, ref dto, mo, lin.AlbCliLinea_CodAlmacen);

                                // Lines with a section code keep their first-pass prices; discount
                                // and tariff code are still applied below.
                                if (lin.IsAlbCliLinea_codseccionNull() || lin.AlbCliLinea_codseccion.Trim().Length == 0)
                                {
                                    lin.AlbCliLinea_Precio = Math.Round(precio2, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    lin.AlbCliLinea_PrecioIva = Math.Round(precio2, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    lin.AlbCliLinea_CuotaIva = iva;

                                }

                                lin.AlbCliLinea_PorcDto = dto;
                                lin.AlbCliLinea_CodTarifa = tCodTarifa.Text;

                                // A dto of 10 gives "0,00|10"; with no discount the field stays
                                // "0,00".
                                if (lin.AlbCliLinea_PorcDto != 0)
                                    lin.AlbCliLinea_ProdCaracteristica2Nombre = "0,00|" + lin.AlbCliLinea_PorcDto.ToString();
                                else
                                    lin.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                                lin.RecalculaLinea(0, false, 0);

                            }
                        }
                    }

                }

            }

            // The header recompute and grid restyle run once, after all lines are re-priced.
            EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0], 0);
            eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
            calcula_estilo();
        }
        /// <summary>
        /// Its Enabled state decides whether copying to a virtual ticket is allowed.
        /// </summary>
        private ToolStripDropDownButton toolStripButton4;
        /// <summary>
        /// Rebuilt with the saved virtual tickets after each copy, with Virtuales_Click as the
        /// handler of each entry.
        /// </summary>
        private ToolStripMenuItem BPegarLineas;
        /// <summary>
        /// The tariff code used for every re-price; it is also stored on each line and on the saved
        /// virtual ticket.
        /// </summary>
        private TextBox tCodTarifa;
        /// <summary>
        /// Its SelectedIndex picks the tariff mode used when re-pricing lines.
        /// </summary>
        private ComboBox comboBoxTarifa;
        #region Atributos de COMBINACIONES FIN
        #endregion

        private void button4_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the current lines as a virtual till ticket, either replacing the one in
        /// identif_virtual or creating a new one under a name the user types. On success the stored
        /// lines are removed from the document.
        /// </summary>
        private void bcopiarlineas_Click(object sender, EventArgs e)
        {

            // A disabled toolStripButton4 blocks the copy, and the message says this applies to a
            // return.
            if (!toolStripButton4.Enabled)
            {
                mbox.msgbox("Imposible Copiar Líneas al TPV VIRTUAL de una Devolución", false);
            }
            else
            {

                // If the last grid row has an empty first cell, the last item of the binding
                // source is removed and the bindings refreshed, so that empty row is not copied.
                if ((((C1FlexGrid)dgLineas).Rows[((C1.Win.C1FlexGrid.RowColCollection)((C1FlexGrid)dgLineas).Rows).Count - 1][0]).ToString() == "")
                {
                    eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveAt(eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count - 1);
                    eRP_ALBARAN_CLIENTE_LINEASBindingSource.ResetBindings(false);
                }

                // Taken once, so the default name reflects when the button was pressed.
                DateTime d =  System.DateTime.Now;

                bool no_insert = true;
                // A non-blank identif_virtual means a virtual ticket is already loaded. Answering
                // Yes replaces its lines in place; answering No falls through to saving a new
                // ticket.
                if (identif_virtual.Trim() != "")
                {
                    if (System.Windows.Forms.MessageBox.Show("Ya está tratando un ticket virtual ¿ Desea cambiar las líneas del ticket tratado por las actuales y volver a guardarlo?",
                        "Ticket Virtual", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The stored lines of the loaded ticket are deleted before the current
                        // ones are written under the same identifier.
                        galriVik.Genericas.PortaPapeles.elimina_lineas_tpv_virtual(identif_virtual.Trim());


                        // The client code must parse as an integer; if it does not, a message is
                        // shown and the method returns.
                        int cod_cli = -1;
                        try
                        {
                            cod_cli = int.Parse(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente);
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show("Código de cliente Erróneo");
                            return;
                        }

                        // A cashier field that does not parse leaves cod_cajero at 0 with no
                        // message.
                        int cod_cajero = 0;
                        try
                        {
                            cod_cajero = int.Parse(albaranCliente_cajeroAltaTextBox.Text);
                        }
                        catch
                        {
                        }

                        // Outside madera mode the nine listed columns are copied from the grid. In
                        // madera mode the dataset's line table is copied together with the
                        // suborder, regularisation and consumption collections.
                        if (!madera)
                        galriVik.Genericas.PortaPapeles.Copia_al_TPV_Virtual(mainSGI.UsuarioActual, new string[] { "AlbCliLinea_codarticulo", "AlbCliLinea_proddescripcion", "AlbCliLinea_cantidad"
                            , "AlbCliLinea_precio", "AlbCliLinea_dctolineal", "AlbCliLinea_porcdto", "AlbCliLinea_porciva", "AlbCliLinea_totaliva", "AlbCliLinea_PrecioIva" }, dgLineas,
                           identif_virtual, cod_cli, tCodTarifa.Text, cod_cajero, albaranCliente_SerieTextBox.Text.Trim());
                        else
                        galriVik.Genericas.PortaPapeles.Copia_al_TPV_Virtual_madera(mainSGI.UsuarioActual, albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS, sub_ordenes, lista_regularizacion, suborden_consumo,
                          identif_virtual, cod_cli, tCodTarifa.Text, cod_cajero, albaranCliente_SerieTextBox.Text.Trim());
                        galriVik.Genericas.PortaPapeles.rellenaListaTPVS(BPegarLineas, new EventHandler(Virtuales_Click));

                        // The identifier is printed only when a Virtualtik.cfg configuration
                        // exists.
                        if (TiendaComun.KeyData.Existe_cfg("Virtualtik.cfg"))
                            Imprime_CodBarras(identif_virtual);

                        inicializa_dto_totales();
                        habilita_rejilla(true);

                        // Items are removed from the end so the remaining indexes stay valid until
                        // the list is empty; NuevaLinea then adds a fresh entry row.
                        while (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count != 0)
                        {
                            eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveAt(eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count - 1);
                        }

                        this.NuevaLinea();

                        // Clearing no_insert stops the new-ticket path below from running after a
                        // replacement.
                        no_insert = false;
                    }
                    else
                    {
                        // no_insert stays true here, so the lines are saved as a new ticket below
                        // and the loaded one is left as it was.
                        System.Windows.Forms.MessageBox.Show("Ha contestado que no y por lo tanto las líneas del ticket original se mantendrán y se creará uno nuevo con las actuales");
                    }
                }

                if (no_insert)
                {

                    // The default name is the cashier code followed by the 14 timestamp digits in
                    // ddMMyyyyHHmmss order, with input limited to 50 characters. A null result
                    // means the box was cancelled.
                    string nombre = galriVik.Genericas.InputBox.showInputBox("Nombre TPV Virtual", "Introduzca una descripción para el TPV:",
                      sCodCajero + string.Format("{0:ddMMyyyyHHmmss}", d), 50, false, false, false, false);

                    if (nombre != null)
                    {
                        // With DepVirtual.cfg present, the name gets a prefix of "DEP", the
                        // cashier number and a dash. Cashier "12" and name "mesa" give
                        // "DEP12-mesa"; an unparsable cashier field gives "DEP0-mesa".
                        if (TiendaComun.KeyData.Existe_cfg("DepVirtual.cfg"))
                        {
                            int cod_cajero_b = 0;
                            try
                            {
                                cod_cajero_b = int.Parse(albaranCliente_cajeroAltaTextBox.Text);
                            }
                            catch
                            {
                            }
                            nombre = "DEP" + cod_cajero_b.ToString() + "-" +
                                nombre;
                        }

                        // Trimming happens after the prefix is added. Under DepVirtual.cfg, a name
                        // of only spaces therefore becomes "DEP12-" and passes the empty check.
                        nombre = nombre.Trim();

                        if (nombre != "")
                        {
                            // The identifier must not already exist; a duplicate shows a message
                            // and nothing is stored.
                            if (!galriVik.Genericas.PortaPapeles.existe_id_tpv(nombre))
                            {


                                int cod_cli = -1;
                                try
                                {
                                    cod_cli = int.Parse(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente);
                                }
                                catch
                                {
                                    System.Windows.Forms.MessageBox.Show("Código de cliente Erróneo");
                                    return;
                                }

                                int cod_cajero = 0;
                                try
                                {
                                    cod_cajero = int.Parse(albaranCliente_cajeroAltaTextBox.Text);
                                }
                                catch
                                {
                                }

                                if (!madera)
                                    galriVik.Genericas.PortaPapeles.Copia_al_TPV_Virtual(mainSGI.UsuarioActual, new string[] { "AlbCliLinea_codarticulo", "AlbCliLinea_proddescripcion", "AlbCliLinea_cantidad"
                            , "AlbCliLinea_precio", "AlbCliLinea_dctolineal", "AlbCliLinea_porcdto", "AlbCliLinea_porciva", "AlbCliLinea_totaliva", "AlbCliLinea_PrecioIva" }, dgLineas,
                                     nombre, cod_cli, tCodTarifa.Text, cod_cajero, albaranCliente_SerieTextBox.Text.Trim());
                                else
                                    galriVik.Genericas.PortaPapeles.Copia_al_TPV_Virtual_madera(mainSGI.UsuarioActual, albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS, sub_ordenes, lista_regularizacion, suborden_consumo,
                                    nombre, cod_cli, tCodTarifa.Text, cod_cajero, albaranCliente_SerieTextBox.Text.Trim());
                                
                                galriVik.Genericas.PortaPapeles.rellenaListaTPVS(BPegarLineas, new EventHandler(Virtuales_Click));

                                if (TiendaComun.KeyData.Existe_cfg("Virtualtik.cfg"))
                                    Imprime_CodBarras(nombre);

                                inicializa_dto_totales();
                                habilita_rejilla(true);

                                while (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count != 0)
                                {
                                    eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveAt(eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count - 1);
                                }

                                this.NuevaLinea();
                                // After a new ticket is saved, the form is also cleared through
                                // the new-document button handler, which the replace path does not
                                // do.
                                this.bttLimpia_Click(bNueva, new EventArgs());
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("Ya existe un TPV Virtual con el mismo identificador que el introducido");
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Debe introducir un identificador para el TPV Virtual");
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Debe introducir un identificador para el TPV Virtual");
                    }
                }
            }
        }

        private void BPegarLineas_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints a ticket with the store header and two fixed lines. It then runs the external
        /// imprime_txt_doble function with the ticket printer name and the identifier separated by
        /// a space; a printer named P1 and the ticket "DEP12-mesa" give "P1 DEP12-mesa".
        /// </summary>
        private void Imprime_CodBarras(string ticket)
        {
            Ticket.Ticket t = new Ticket.Ticket();
            TiendaNegocio.AlbaranClienteCN.cabeceraTicket(t, TiendaComun.EmpresaData.Empresa,
              TiendaComun.EmpresaData.CodigoAlmacen);

            t.FontName = TiendaComun.TickectData.tipoletramonospace;
            // The configured size goes through its string form and a decimal, then is cast to int,
            // which truncates: 9.5 gives 9.
            t.FontSize = (int)decimal.Parse(TiendaComun.TickectData.TamFuenteTicket.ToString());
            t.AddCodBarrasLine("Identificador del Ticket guardado");
            t.AddCodBarrasLine("\n\r");
            t.pr_imprimedirecto("", "");

            TiendaComun.Funciones.lanza_proceso_dll(TiendaComun.Funciones.func_dll.imprime_txt_doble,
                  TiendaComun.ImpresoraData.ImpresoraTicket + " " + ticket, false);

        }



    }
}
