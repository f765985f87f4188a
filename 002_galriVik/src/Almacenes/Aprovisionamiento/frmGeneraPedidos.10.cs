/*
 * Takes a table of article codes and quantities, read from a spreadsheet into `tabla`, and turns
 * it into rows of the order-generation grid. Valid code/quantity pairs are collected first. The
 * product view is then queried for those codes in the warehouses held in `lalm`, and each result
 * becomes a grid row with stock, sales, supplier, discounts and a computed agreed price. A code
 * that is already in the grid is added again only when `duplicado` allows it; otherwise it is
 * listed in a message at the end. The form fields `tabla`, `lalm`, `reserva`, `bindingSource1` and
 * `erpGeneraPedidosCollection1` are shared with the rest of the form.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using System.Data;
using DevExpress.XtraEditors;



#endregion

namespace galriVik.Almacenes.Aprovisionamiento {
    public partial class frmGeneraPedidos : FormBase {

        #region FUNCTIONS
        /// <summary>
        /// Runs the whole import in one pass: parse the table, load the matching view rows, build
        /// the grid rows, refresh the grid, then report the skipped codes.
        /// </summary>
        private void procesar_excell() {
            // Validate and EndEdit push any cell edit still in progress into the bound data, so
            // the Find calls and AddNew below see committed rows rather than a half-edited one.
            Validate();
            
            bindingSource1.EndEdit();

            // Maps each article code to the quantity to order. Only the first occurrence of a code
            // is kept; later rows with the same code are ignored.
            Dictionary<string, decimal> lcodigo = new Dictionary<string, decimal>();
            foreach (DataRow row in tabla.Rows) {
                try {
                    // Column 0 is taken as the code and column 1 as the quantity; a row where
                    // either is null or blank is skipped.
                    if (row[0] != null && row[0].ToString().Trim() != "" && row[1] != null && row[1].ToString().Trim() != "") {
                        string codigo = row[0].ToString().Trim();
                        string cantidad = row[1].ToString().Trim();
                        
                        // Every dot is removed before conversion, so "1.250" becomes "1250" and is
                        // read as 1250 units, not 1.25.
                        cantidad = cantidad.Replace(".", "");
                        
                        // Conversion uses the current culture. A value that still fails to parse
                        // throws, and the empty catch below drops just that row.
                        decimal cant_normal = Convert.ToDecimal(cantidad);
                        if (!lcodigo.ContainsKey(codigo)) {
                            lcodigo.Add(codigo, cant_normal);
                        }
                    }
                } catch {}
            }

            // Nothing is queried or shown when no valid code/quantity pair was found.
            if (lcodigo.Count > 0) {
                List<string> cod_no_modificados = new List<string>();
                Dictionary<string, string> lalmacenes= new Dictionary<string, string>();
                // Only the keys of `lalm` are used further down, as the list of warehouses passed
                // to the view query.
                foreach (KeyValuePair<string, string> ajuste in lalm) {
                    lalmacenes.Add(ajuste.Key, ajuste.Value);
                }
                List<string> llcodigos = new List<string>(lcodigo.Keys);
                ErpVistaGeneraPedidosCollection erpVistaGeneraPedidosCollection = new ErpVistaGeneraPedidosCollection();
                // Loads the view rows for the chosen codes restricted to those warehouses, so one
                // code can come back once per warehouse or supplier.
                erpVistaGeneraPedidosCollection.CustomCargarListadoSeleccionados(llcodigos, new List<string>(lalmacenes.Keys));



                foreach (ErpVistaGeneraPedidos erpVistaGeneraPedidos in erpVistaGeneraPedidosCollection) //Recorremos la collection de la consulta y la volcamos a la grid
                {
                    // BindingSource.Find returns the index of the first item whose Codigo matches,
                    // or -1 when no grid row has that code yet.
                    int fila = bindingSource1.Find("Codigo", erpVistaGeneraPedidos.Codigo);
                    
                    // First branch: the code is not in the grid, so the row is added without a
                    // duplicate check.
                    if (fila == -1) {
                        ErpGeneraPedidos newRow = erpGeneraPedidosCollection1.AddNew();
                        newRow.Almacen = erpVistaGeneraPedidos.Almacen;
                        newRow.Codigo = erpVistaGeneraPedidos.Codigo;
                        newRow.Familia = erpVistaGeneraPedidos.FamiliaNombre;
                        newRow.Observaciones = "";
                        // The quantity comes from the parsed table, looked up by the code the view
                        // returned.
                        newRow.Pedir = lcodigo[erpVistaGeneraPedidos.Codigo];
                        newRow.PrecioPacto = 0;
                        newRow.ProductoDescripcion = erpVistaGeneraPedidos.ProductoDescripcion;
                        // Kept in a local because inicializaPrecioCompra takes it by ref and may
                        // replace it with the supplier reference from the purchase agreement.
                        string refprov = erpVistaGeneraPedidos.ProductoRefproveedor;
                        newRow.Seccion = erpVistaGeneraPedidos.SeccionDesc;

                        newRow.ClasificaCod = erpVistaGeneraPedidos.Codclas;


                        // Null stock values from the view are stored as 0.
                        newRow.StockMaximo = erpVistaGeneraPedidos.StockMaximo ?? 0;
                        newRow.StockMinimo = erpVistaGeneraPedidos.StockMinimo ?? 0;
                        newRow.StockR = erpVistaGeneraPedidos.Stockreal ?? 0;
                        newRow.StockV = erpVistaGeneraPedidos.Stockvirtual ?? 0;

                        // When `reserva` is set, the virtual stock from the view is replaced by
                        // pending supplier receipts minus pending customer quantities for this
                        // warehouse and article.
                        if (reserva) {
                            decimal pdterecibir = 0;
                            ErpPedProvLineasCollection lineasProv = new ErpPedProvLineasCollection();
                            // Top 1 with a SUM select yields one aggregate row; if Load finds
                            // nothing or the sum is null, the value stays 0.
                            lineasProv.Query.es.Top = 1;
                            lineasProv.Query.Select(lineasProv.Query.PPLineaPdteRecibir.Sum());
                            lineasProv.Query.Where(lineasProv.Query.PPLineaCodAlmacen.Equal(erpVistaGeneraPedidos.Almacen) & lineasProv.Query.PPLineaCodArticulo.Equal(erpVistaGeneraPedidos.Codigo) & lineasProv.Query.PPLineaPdteRecibir.NotEqual(0));
                            if (lineasProv.Query.Load()) {
                                pdterecibir = lineasProv[0].PPLineaPdteRecibir ?? 0;
                            }

                            decimal pdtecliente = 0;
                            ErpPedidoClienteLineasCollection lineasCli = new ErpPedidoClienteLineasCollection();
                            lineasCli.Query.es.Top = 1;
                            lineasCli.Query.Select(lineasCli.Query.PedCliLineaPdteRecibir.Sum());
                            lineasCli.Query.Where(lineasCli.Query.PedCliLineaCodAlmacen.Equal(erpVistaGeneraPedidos.Almacen) & lineasCli.Query.PedCliLineaCodArticulo.Equal(erpVistaGeneraPedidos.Codigo) & lineasCli.Query.PedCliLineaPdteRecibir.NotEqual(0));
                            if (lineasCli.Query.Load()) {
                                pdtecliente = lineasCli[0].PedCliLineaPdteRecibir ?? 0;
                            }

                            // For example, 40 units pending from suppliers and 15 pending for
                            // customers give StockV = 25.
                            newRow.StockV = pdterecibir - pdtecliente;
                        }

                        newRow.UnidadesCaja = erpVistaGeneraPedidos.ProductoUndsporcaja ?? 0;
                        newRow.V15 = erpVistaGeneraPedidos.V15 ?? 0;
                        newRow.V180 = erpVistaGeneraPedidos.V180 ?? 0;
                        newRow.V30 = erpVistaGeneraPedidos.V30 ?? 0;
                        newRow.V365 = erpVistaGeneraPedidos.V365 ?? 0;
                        newRow.Fecha = DateTime.Now;
                        newRow.Sobrestock = 0;
                        newRow.V60 = erpVistaGeneraPedidos.V60 ?? 0;
                        newRow.Vfiltro = 0;
                        newRow.Web = erpVistaGeneraPedidos.ProductoReferenciaweb;
                        // A row with no supplier gets the code "0", which the next check uses to
                        // set NoDuplicar to 0.
                        if (erpVistaGeneraPedidos.ProveedorCodigo != null)
                            newRow.ProveedorCodigo = erpVistaGeneraPedidos.ProveedorCodigo;
                        else
                            newRow.ProveedorCodigo = "0";
                        newRow.RazonSocial = erpVistaGeneraPedidos.ProveedorRazonSocial;
                        // NoDuplicar is 1 only for rows that have a real supplier code.
                        if (newRow.ProveedorCodigo != "0")
                            newRow.NoDuplicar = 1;
                        else
                            newRow.NoDuplicar = 0;
                        //******************CALCULOS PARA MOSTRAR PRECIOS Y DESCUENTOS******************
                        List<decimal> ldtos = new List<decimal>();
                        // The supplier's global discount is stored in DtoGlobal. The three line
                        // discounts are reset to 0 so that slots not filled below stay at zero.
                        decimal dtoglobal = ProveedorCN.Obtener_Descuento_global(newRow.ProveedorCodigo);
                        decimal preciouc = 0;
                        newRow.DtoGlobal = dtoglobal;
                        newRow.Dto1 = 0;
                        newRow.Dto2 = 0;
                        newRow.Dto3 = 0;
                        // Fills `refprov`, `ldtos` and `preciouc` by reference. The date is today
                        // with its time removed, because it is converted to the short date string
                        // and parsed back.
                        PactoCN.inicializaPrecioCompra(EmpresaData.Empresa, ref refprov, Convert.ToDateTime(DateTime.Now.ToShortDateString()), ref ldtos, ref preciouc, newRow.Pedir ?? 0, newRow.Codigo, newRow.ProveedorCodigo, newRow.Almacen);
                        newRow.ReferenciaProveedor = refprov;
                        newRow.PrecioUC = preciouc;
                        
                        
                        // A ListBox is used only as the item list that calcula_descuento_final
                        // reads, and it is never shown. The global discount goes in first, then
                        // each line discount.
                        ListBox combinacion = new ListBox();

                        combinacion.Items.Clear();
                        combinacion.Items.Add(dtoglobal.ToString("N2"));

                        foreach(decimal dto in ldtos) {
                            // Each line discount is formatted with two decimals and passed through
                            // Funciones.inserta_arabe before it is added.
                            combinacion.Items.Add(Funciones.inserta_arabe(dto.ToString("N2")));
                        }
                        // DtoTotal is worked out from all entries in the list, including any
                        // discounts past the third, even though only three columns exist.
                        newRow.DtoTotal = PedidoProveedorCN.calcula_descuento_final(combinacion);

                        //Asignamos los dtos
                        for (int i = 0; i < ldtos.Count; i++)
                        {
                            // Only the first three discounts are copied to Dto1..Dto3; any further
                            // entries in `ldtos` get no column.
                            switch (i) {
                                case 0:
                                    newRow.Dto1 = ldtos[0];
                                    break;
                                case 1:
                                    newRow.Dto2 = ldtos[1];
                                    break;
                                case 2:
                                    newRow.Dto3 = ldtos[2];
                                    break;
                            }
                        }
                        //*****************************************************************************
                        newRow.PrecioPacto = Math.Round((newRow.PrecioUC ?? 0) * (1 - (newRow.DtoTotal ?? 0) / 100), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                        //buscamo en pactoscombina si es el precio mas barato
                        newRow.Existemasbarato = PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), newRow.Pedir ?? 0, newRow.Codigo, newRow.PrecioPacto ?? 0);
                    }
                    else {
                        // Second branch: the code is already in the grid. A new row is built
                        // exactly as in the first branch, but only when `duplicado` returns false
                        // for this code, warehouse and supplier; otherwise the code is saved for
                        // the message.
                        if (!duplicado(erpVistaGeneraPedidos.Codigo, erpVistaGeneraPedidos.Almacen, erpVistaGeneraPedidos.ProveedorCodigo)) {
                            ErpGeneraPedidos newRow = erpGeneraPedidosCollection1.AddNew();
                            newRow.Almacen = erpVistaGeneraPedidos.Almacen;
                            newRow.Codigo = erpVistaGeneraPedidos.Codigo;
                            newRow.Familia = erpVistaGeneraPedidos.FamiliaNombre;
                            newRow.Observaciones = "";
                            newRow.Pedir = lcodigo[erpVistaGeneraPedidos.Codigo];
                            newRow.PrecioPacto = 0;
                            newRow.ProductoDescripcion = erpVistaGeneraPedidos.ProductoDescripcion;
                            string refprov = erpVistaGeneraPedidos.ProductoRefproveedor;
                            newRow.Seccion = erpVistaGeneraPedidos.SeccionDesc;

                            newRow.ClasificaCod = erpVistaGeneraPedidos.Codclas;


                            newRow.StockMaximo = erpVistaGeneraPedidos.StockMaximo ?? 0;
                            newRow.StockMinimo = erpVistaGeneraPedidos.StockMinimo ?? 0;
                            newRow.StockR = erpVistaGeneraPedidos.Stockreal ?? 0;
                            newRow.StockV = erpVistaGeneraPedidos.Stockvirtual ?? 0;

                            // Same reservation recalculation as in the first branch: pending
                            // supplier receipts minus pending customer quantities.
                            if (reserva) {
                                decimal pdterecibir = 0;
                                ErpPedProvLineasCollection lineasProv = new ErpPedProvLineasCollection();
                                lineasProv.Query.es.Top = 1;
                                lineasProv.Query.Select(lineasProv.Query.PPLineaPdteRecibir.Sum());
                                lineasProv.Query.Where(lineasProv.Query.PPLineaCodAlmacen.Equal(erpVistaGeneraPedidos.Almacen) & lineasProv.Query.PPLineaCodArticulo.Equal(erpVistaGeneraPedidos.Codigo) & lineasProv.Query.PPLineaPdteRecibir.NotEqual(0));
                                if (lineasProv.Query.Load()) {
                                    pdterecibir = lineasProv[0].PPLineaPdteRecibir ?? 0;
                                }

                                decimal pdtecliente = 0;
                                ErpPedidoClienteLineasCollection lineasCli = new ErpPedidoClienteLineasCollection();
                                lineasCli.Query.es.Top = 1;
                                lineasCli.Query.Select(lineasCli.Query.PedCliLineaPdteRecibir.Sum());
                                lineasCli.Query.Where(lineasCli.Query.PedCliLineaCodAlmacen.Equal(erpVistaGeneraPedidos.Almacen) & lineasCli.Query.PedCliLineaCodArticulo.Equal(erpVistaGeneraPedidos.Codigo) & lineasCli.Query.PedCliLineaPdteRecibir.NotEqual(0));
                                if (lineasCli.Query.Load()) {
                                    pdtecliente = lineasCli[0].PedCliLineaPdteRecibir ?? 0;
                                }

                                newRow.StockV = pdterecibir - pdtecliente;
                            }

                            newRow.UnidadesCaja = erpVistaGeneraPedidos.ProductoUndsporcaja ?? 0;
                            newRow.V15 = erpVistaGeneraPedidos.V15 ?? 0;
                            newRow.V180 = erpVistaGeneraPedidos.V180 ?? 0;
                            newRow.V30 = erpVistaGeneraPedidos.V30 ?? 0;
                            newRow.V365 = erpVistaGeneraPedidos.V365 ?? 0;
                            newRow.Fecha = DateTime.Now;
                            newRow.Sobrestock = 0;
                            newRow.V60 = erpVistaGeneraPedidos.V60 ?? 0;
                            newRow.Vfiltro = 0;
                            newRow.Web = erpVistaGeneraPedidos.ProductoReferenciaweb;
                            if (erpVistaGeneraPedidos.ProveedorCodigo != null)
                                newRow.ProveedorCodigo = erpVistaGeneraPedidos.ProveedorCodigo;
                            else
                                newRow.ProveedorCodigo = "0";
                            newRow.RazonSocial = erpVistaGeneraPedidos.ProveedorRazonSocial;
                            if(newRow.ProveedorCodigo!="0")
                                newRow.NoDuplicar = 1;
                            else
                                newRow.NoDuplicar = 0;
                            //******************CALCULOS PARA MOSTRAR PRECIOS Y DESCUENTOS******************
                            List<decimal> ldtos = new List<decimal>();
                            decimal dtoglobal = ProveedorCN.Obtener_Descuento_global(newRow.ProveedorCodigo);
                            decimal preciouc = 0;
                            newRow.DtoGlobal = dtoglobal;
                            newRow.Dto1 = 0;
                            newRow.Dto2 = 0;
                            newRow.Dto3 = 0;
                            // Same pricing step as in the first branch, using today's date without
                            // the time.
                            PactoCN.inicializaPrecioCompra(EmpresaData.Empresa, ref refprov, Convert.ToDateTime(DateTime.Now.ToShortDateString()), ref ldtos, ref preciouc, newRow.Pedir ?? 0, newRow.Codigo, newRow.ProveedorCodigo, newRow.Almacen);
                            newRow.ReferenciaProveedor = refprov;
                            newRow.PrecioUC = preciouc;


                            ListBox combinacion = new ListBox();

                            combinacion.Items.Clear();
                            combinacion.Items.Add(dtoglobal.ToString("N2"));

                            foreach (decimal dto in ldtos) {
                                combinacion.Items.Add(Funciones.inserta_arabe(dto.ToString("N2")));
                            }
                            // Same discount combination as in the first branch: the global
                            // discount first, then each converted line discount.
                            newRow.DtoTotal = PedidoProveedorCN.calcula_descuento_final(combinacion);

                            //Asignamos los dtos
                            for (int i = 0; i < ldtos.Count; i++) {
                                switch (i) {
                                    case 0:
                                        newRow.Dto1 = ldtos[0];
                                        break;
                                    case 1:
                                        newRow.Dto2 = ldtos[1];
                                        break;
                                    case 2:
                                        newRow.Dto3 = ldtos[2];
                                        break;
                                }
                            }
                            //*****************************************************************************
                            newRow.PrecioPacto = Math.Round((newRow.PrecioUC ?? 0) * (1 - (newRow.DtoTotal ?? 0) / 100), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                            //buscamo en pactoscombina si es el precio mas barato
                            newRow.Existemasbarato = PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), newRow.Pedir ?? 0, newRow.Codigo, newRow.PrecioPacto ?? 0);
                        }
                        else
                            cod_no_modificados.Add(erpVistaGeneraPedidos.Codigo);
                    }

                    
                }

                // Refreshes the grid once after all rows have been added; false means only the
                // values changed, not the schema.
                bindingSource1.ResetBindings(false);

                // A code appears once in the message for each view row that was skipped, so it can
                // repeat across warehouses or suppliers.
                if (cod_no_modificados.Count > 0) {
                    string cadena = "";
                    foreach (string codigo in cod_no_modificados) {
                        cadena += codigo + System.Environment.NewLine;
                    }

                    // The list follows the text directly with no separator, and each code ends
                    // with a newline.
                    MessageBox.Show("Articulos ya Registrados, para mismo almacen y mismo proveedor, no Insertados:" + cadena);

                }

            }
        }
        #endregion
    }
}
