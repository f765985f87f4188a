using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using ControlFormulario;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using TiendaNegocio;


using TiendaComun;
using DevExpress.XtraReports.UserDesigner;

using DevExpress.XtraReports.Parameters;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler.Drawing;

namespace galriVik.Almacenes.Aprovisionamiento
{
    public partial class frmGeneraPedidos : FormBase
    {
        /// <summary>
        /// Fills the proposal with every item the view reports below minimum stock, one row per
        /// item. An item whose code is not yet in the grid is always added; one already present is
        /// added only when no row that is not being processed has the same code, warehouse and
        /// supplier. Skipped codes are listed in one message at the end.
        /// </summary>
        private void bajos_minimos()
        {
            // Validate and EndEdit commit any pending grid edit first, so the Find and duplicate
            // checks below see the rows as the user left them.
            this.Validate();
            this.bindingSource1.EndEdit();

            List<string> addedCodes = new List<string>();
            bool ver_virtual = false;
            
            // Only a real bool result switches the virtual-stock option on; null, DBNull or any
            // other type leaves it false.
            object resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_genera_virtual", "empresa_id=" + EmpresaData.Empresa.ToString());
            if (resultado is bool)
                ver_virtual = (bool)resultado;
            else
                ver_virtual = false;

            ErpVistaGeneraPedidosCollection reservaArticulosCollection = new ErpVistaGeneraPedidosCollection();
            // Loads only for the warehouses held as keys in lalm.
            reservaArticulosCollection.CustomCargarBajoMinimos(ver_virtual, new List<string>(lalm.Keys));
           
            foreach (ErpVistaGeneraPedidos ePedido in reservaArticulosCollection)
            {
                // Looks up the code alone, not warehouse or supplier, so any existing row with
                // this code sends the item to the stricter duplicate check in the else branch.
                int pos = this.bindingSource1.Find("Codigo", ePedido.Codigo);

                if (pos == -1)
                {
                    ErpGeneraPedidos eGeneraPedidos = this.erpGeneraPedidosCollection1.AddNew();
                    eGeneraPedidos.Almacen = ePedido.Almacen;
                    eGeneraPedidos.Codigo = ePedido.Codigo;
                    eGeneraPedidos.Familia = ePedido.FamiliaNombre;
                    eGeneraPedidos.Observaciones = "";
                    eGeneraPedidos.Pedir = 0;
                    eGeneraPedidos.PrecioPacto = 0;
                    eGeneraPedidos.ProductoDescripcion = ePedido.ProductoDescripcion;
                    string ref_prov = ePedido.ProductoRefproveedor;
                    eGeneraPedidos.Seccion = ePedido.SeccionDesc;
                    eGeneraPedidos.ClasificaCod = ePedido.Codclas;
                    eGeneraPedidos.StockMaximo = ePedido.StockMaximo != null ? ePedido.StockMaximo : 0;
                    eGeneraPedidos.StockMinimo = ePedido.StockMinimo != null ? ePedido.StockMinimo : 0;
                    eGeneraPedidos.StockR = ePedido.Stockreal != null ? ePedido.Stockreal : 0;
                    eGeneraPedidos.StockV = ePedido.Stockvirtual != null ? ePedido.Stockvirtual : 0;
                    // With reserva set, the virtual stock taken from the view is replaced by
                    // pending receipts minus pending customer shipments for this warehouse and
                    // item. Example: 40 still to receive and 15 still to ship gives 25. The real
                    // stock is not added in.
                    if (reserva)
                    {
                        decimal a = 0;
                        ErpPedProvLineasCollection recibirArticulosCollection = new ErpPedProvLineasCollection();
                        // The Sum select yields a single aggregate row, so Top 1 keeps the load to
                        // that row.
                        recibirArticulosCollection.Query.es.Top = 1;
                        recibirArticulosCollection.Query.Select(recibirArticulosCollection.Query.PPLineaPdteRecibir.Sum());
                        recibirArticulosCollection.Query.Where
                        (recibirArticulosCollection.Query.PPLineaCodAlmacen.Equal(ePedido.Almacen) &
                        recibirArticulosCollection.Query.PPLineaCodArticulo.Equal(ePedido.Codigo) &
                        recibirArticulosCollection.Query.PPLineaPdteRecibir.NotEqual(0));

                        // When nothing is pending, a stays 0, and a null sum also reads as 0.
                        if (recibirArticulosCollection.Query.Load())
                        {
                            a = recibirArticulosCollection[0].PPLineaPdteRecibir.GetValueOrDefault();
                        }

                        decimal b = 0;
                        ErpPedidoClienteLineasCollection expedirArticulosCollection = new ErpPedidoClienteLineasCollection();
                        expedirArticulosCollection.Query.es.Top = 1;
                        expedirArticulosCollection.Query.Select(expedirArticulosCollection.Query.PedCliLineaPdteRecibir.Sum());
                        expedirArticulosCollection.Query.Where
                        (expedirArticulosCollection.Query.PedCliLineaCodAlmacen.Equal(ePedido.Almacen) &
                        expedirArticulosCollection.Query.PedCliLineaCodArticulo.Equal(ePedido.Codigo) &
                        expedirArticulosCollection.Query.PedCliLineaPdteRecibir.NotEqual(0));

                        if (expedirArticulosCollection.Query.Load())
                        {
                            b = expedirArticulosCollection[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                        }

                        // This can be negative when more is pending to ship than to receive.
                        eGeneraPedidos.StockV = a - b;
                    }

                    eGeneraPedidos.UnidadesCaja = ePedido.ProductoUndsporcaja != null ? ePedido.ProductoUndsporcaja : 0;
                    eGeneraPedidos.V15 = ePedido.V15 != null ? ePedido.V15 : 0;
                    eGeneraPedidos.V180 = ePedido.V180 != null ? ePedido.V180 : 0;
                    eGeneraPedidos.V30 = ePedido.V30 != null ? ePedido.V30 : 0;
                    eGeneraPedidos.V365 = ePedido.V365 != null ? ePedido.V365 : 0;
                    eGeneraPedidos.Fecha = DateTime.Now;
                    eGeneraPedidos.Sobrestock = 0;
                    eGeneraPedidos.V60 = ePedido.V60 != null ? ePedido.V60 : 0;
                    eGeneraPedidos.Vfiltro = 0;
                    eGeneraPedidos.Web = ePedido.ProductoReferenciaweb;

                    // A missing supplier becomes "0". That value is what duplicado compares
                    // against and what the price lookup receives.
                    if (ePedido.ProveedorCodigo != null)
                        eGeneraPedidos.ProveedorCodigo = ePedido.ProveedorCodigo;
                    else
                        eGeneraPedidos.ProveedorCodigo = "0";

                    eGeneraPedidos.RazonSocial = ePedido.ProveedorRazonSocial;

                    // NoDuplicar is 1 only for rows that have a real supplier code.
                    if (eGeneraPedidos.ProveedorCodigo != "0")
                        eGeneraPedidos.NoDuplicar = 1;
                    else
                        eGeneraPedidos.NoDuplicar = 0;

                    //pacto
                    List<decimal> lista_descuentos = new List<decimal>();
                    // Dto1 to Dto3 are reset here, so any slot the loop below does not fill stays
                    // 0.
                    decimal descuento_global = ProveedorCN.Obtener_Descuento_global(eGeneraPedidos.ProveedorCodigo);
                    eGeneraPedidos.DtoGlobal = descuento_global;
                    eGeneraPedidos.Dto1 = 0;
                    eGeneraPedidos.Dto2 = 0;
                    eGeneraPedidos.Dto3 = 0;

                    decimal precio = 0;
                    
                    // The price date is today's date with the time cut off. The quantity passed is
                    // always 0 because Pedir was just set to 0. ref_prov, lista_descuentos and
                    // precio come back filled by this call.
                    TiendaNegocio.PactoCN.inicializaPrecioCompra(TiendaComun.EmpresaData.Empresa, ref ref_prov, Convert.ToDateTime(DateTime.Now.ToShortDateString()), ref lista_descuentos, ref precio, eGeneraPedidos.Pedir.GetValueOrDefault(), eGeneraPedidos.Codigo, eGeneraPedidos.ProveedorCodigo, eGeneraPedidos.Almacen);
                    eGeneraPedidos.ReferenciaProveedor = ref_prov;
                    eGeneraPedidos.PrecioUC = precio;

                    // The global discount goes in first and the supplier discounts follow in
                    // order. calcula_descuento_final reads the total discount from this list of
                    // formatted strings.
                    ListBox listaFinal = new ListBox();
                    listaFinal.Items.Clear();
                    listaFinal.Items.Add(descuento_global.ToString("N2"));
                    foreach (decimal i in lista_descuentos)
                    {
                        listaFinal.Items.Add(Funciones.inserta_arabe(i.ToString("N2")));
                    }
                    eGeneraPedidos.DtoTotal = PedidoProveedorCN.calcula_descuento_final(listaFinal);


                    // Only the first three discounts are copied into Dto1 to Dto3. Any further
                    // ones count toward DtoTotal but are not stored in their own field.
                    for (int i = 0; i < lista_descuentos.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                eGeneraPedidos.Dto1 = lista_descuentos[0];
                                break;
                            case 1:
                                eGeneraPedidos.Dto2 = lista_descuentos[1];
                                break;
                            case 2:
                                eGeneraPedidos.Dto3 = lista_descuentos[2];
                                break;
                        }
                    }
                    // Applies the total discount as a percentage and rounds to the company's
                    // purchase decimals, with halves rounded away from zero. Example: 12.50 with a
                    // 20 percent total discount gives 12.50 × 0.80 = 10.00.
                    eGeneraPedidos.PrecioPacto = Math.Round((eGeneraPedidos.PrecioUC.GetValueOrDefault() * (1 - (eGeneraPedidos.DtoTotal.GetValueOrDefault() / 100))), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                    // Checked against the rounded agreed price, for today with quantity 0.
                    eGeneraPedidos.Existemasbarato = TiendaNegocio.PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), eGeneraPedidos.Pedir.GetValueOrDefault(), eGeneraPedidos.Codigo, eGeneraPedidos.PrecioPacto.GetValueOrDefault());
                }
                else
                {
                    // Same row build as above. It runs only when no row that is not being
                    // processed matches code, warehouse and supplier, with a null supplier counted
                    // as "0".
                    if (!this.duplicado(ePedido.Codigo, ePedido.Almacen, ePedido.ProveedorCodigo))
                    {
                        ErpGeneraPedidos eGeneraPedidos = this.erpGeneraPedidosCollection1.AddNew();
                        eGeneraPedidos.Almacen = ePedido.Almacen;
                        eGeneraPedidos.Codigo = ePedido.Codigo;
                        eGeneraPedidos.Familia = ePedido.FamiliaNombre;
                        eGeneraPedidos.Observaciones = "";
                        eGeneraPedidos.Pedir = 0;
                        eGeneraPedidos.PrecioPacto = 0;
                        eGeneraPedidos.ProductoDescripcion = ePedido.ProductoDescripcion;
                        string ref_prov = ePedido.ProductoRefproveedor;
                        eGeneraPedidos.Seccion = ePedido.SeccionDesc;
                        eGeneraPedidos.ClasificaCod = ePedido.Codclas;
                        eGeneraPedidos.StockMaximo = ePedido.StockMaximo != null ? ePedido.StockMaximo : 0;
                        eGeneraPedidos.StockMinimo = ePedido.StockMinimo != null ? ePedido.StockMinimo : 0;
                        eGeneraPedidos.StockR = ePedido.Stockreal != null ? ePedido.Stockreal : 0;
                        eGeneraPedidos.StockV = ePedido.Stockvirtual != null ? ePedido.Stockvirtual : 0;
                        // Same receipts-minus-shipments replacement as in the branch above.
                        if (reserva)
                        {
                            decimal a = 0;
                            ErpPedProvLineasCollection recibirArticulosCollection = new ErpPedProvLineasCollection();
                            recibirArticulosCollection.Query.es.Top = 1;
                            recibirArticulosCollection.Query.Select(recibirArticulosCollection.Query.PPLineaPdteRecibir.Sum());
                            recibirArticulosCollection.Query.Where
                            (recibirArticulosCollection.Query.PPLineaCodAlmacen.Equal(ePedido.Almacen) &
                            recibirArticulosCollection.Query.PPLineaCodArticulo.Equal(ePedido.Codigo) &
                            recibirArticulosCollection.Query.PPLineaPdteRecibir.NotEqual(0));

                            if (recibirArticulosCollection.Query.Load())
                            {
                                a = recibirArticulosCollection[0].PPLineaPdteRecibir.GetValueOrDefault();
                            }

                            decimal b = 0;
                            ErpPedidoClienteLineasCollection expedirArticulosCollection = new ErpPedidoClienteLineasCollection();
                            expedirArticulosCollection.Query.es.Top = 1;
                            expedirArticulosCollection.Query.Select(expedirArticulosCollection.Query.PedCliLineaPdteRecibir.Sum());
                            expedirArticulosCollection.Query.Where
                            (expedirArticulosCollection.Query.PedCliLineaCodAlmacen.Equal(ePedido.Almacen) &
                            expedirArticulosCollection.Query.PedCliLineaCodArticulo.Equal(ePedido.Codigo) &
                            expedirArticulosCollection.Query.PedCliLineaPdteRecibir.NotEqual(0));

                            if (expedirArticulosCollection.Query.Load())
                            {
                                b = expedirArticulosCollection[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                            }

                            eGeneraPedidos.StockV = a - b;
                        }


                        eGeneraPedidos.UnidadesCaja = ePedido.ProductoUndsporcaja != null ? ePedido.ProductoUndsporcaja : 0;
                        eGeneraPedidos.V15 = ePedido.V15 != null ? ePedido.V15 : 0;
                        eGeneraPedidos.V180 = ePedido.V180 != null ? ePedido.V180 : 0;
                        eGeneraPedidos.V30 = ePedido.V30 != null ? ePedido.V30 : 0;
                        eGeneraPedidos.V365 = ePedido.V365 != null ? ePedido.V365 : 0;
                        eGeneraPedidos.Fecha = DateTime.Now;
                        eGeneraPedidos.Sobrestock = 0;
                        eGeneraPedidos.V60 = ePedido.V60 != null ? ePedido.V60 : 0;
                        eGeneraPedidos.Vfiltro = 0;
                        eGeneraPedidos.Web = ePedido.ProductoReferenciaweb;

                        if (ePedido.ProveedorCodigo != null)
                            eGeneraPedidos.ProveedorCodigo = ePedido.ProveedorCodigo;
                        else
                            eGeneraPedidos.ProveedorCodigo = "0";

                        eGeneraPedidos.RazonSocial = ePedido.ProveedorRazonSocial;

                        if (eGeneraPedidos.ProveedorCodigo != "0")
                            eGeneraPedidos.NoDuplicar = 1;
                        else
                            eGeneraPedidos.NoDuplicar = 0;

                        //pacto
                        List<decimal> lista_descuentos = new List<decimal>();
                        decimal descuento_global = ProveedorCN.Obtener_Descuento_global(eGeneraPedidos.ProveedorCodigo);
                        eGeneraPedidos.DtoGlobal = descuento_global;
                        eGeneraPedidos.Dto1 = 0;
                        eGeneraPedidos.Dto2 = 0;
                        eGeneraPedidos.Dto3 = 0;

                        decimal precio = 0;

                        // Same pricing call as above, with quantity 0 and today's date.
                        TiendaNegocio.PactoCN.inicializaPrecioCompra(TiendaComun.EmpresaData.Empresa, ref ref_prov, Convert.ToDateTime(DateTime.Now.ToShortDateString()), ref lista_descuentos, ref precio, eGeneraPedidos.Pedir.GetValueOrDefault(), eGeneraPedidos.Codigo, eGeneraPedidos.ProveedorCodigo, eGeneraPedidos.Almacen);
                        eGeneraPedidos.ReferenciaProveedor = ref_prov;
                        eGeneraPedidos.PrecioUC = precio;

                        ListBox listaFinal = new ListBox();
                        listaFinal.Items.Clear();
                        listaFinal.Items.Add(descuento_global.ToString("N2"));
                        foreach (decimal i in lista_descuentos)
                        {
                            listaFinal.Items.Add(Funciones.inserta_arabe(i.ToString("N2")));
                        }
                        eGeneraPedidos.DtoTotal = PedidoProveedorCN.calcula_descuento_final(listaFinal);


                        for (int i = 0; i < lista_descuentos.Count; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    eGeneraPedidos.Dto1 = lista_descuentos[0];
                                    break;
                                case 1:
                                    eGeneraPedidos.Dto2 = lista_descuentos[1];
                                    break;
                                case 2:
                                    eGeneraPedidos.Dto3 = lista_descuentos[2];
                                    break;
                            }
                        }
                        eGeneraPedidos.PrecioPacto = Math.Round((eGeneraPedidos.PrecioUC.GetValueOrDefault() * (1 - (eGeneraPedidos.DtoTotal.GetValueOrDefault() / 100))), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                        eGeneraPedidos.Existemasbarato = TiendaNegocio.PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), eGeneraPedidos.Pedir.GetValueOrDefault(), eGeneraPedidos.Codigo, eGeneraPedidos.PrecioPacto.GetValueOrDefault());
                    }
                    else
                        addedCodes.Add(ePedido.Codigo);
                }
            }
            // Passing false tells the binding source the data changed but the column layout did
            // not, so the grid reloads its values only.
            this.bindingSource1.ResetBindings(false);

            if (addedCodes.Count > 0)
            {
                string codigos = "";
                foreach (string i in addedCodes)
                {
                    // Each code ends with a newline. The first code is placed straight after the
                    // colon, with no line break between them.
                    codigos = codigos + i + Environment.NewLine;
                }
                MessageBox.Show("Articulos ya Registrados, para mismo almacen y mismo proveedor, no Insertados:" + codigos);
            }
        }

        /// <summary>
        /// Returns true when a row that is not being processed already has this code, warehouse and
        /// supplier. A null supplier is compared as "0", matching how new rows store it.
        /// </summary>
        private bool duplicado(string codigo, string alm, string cod_prov)
        {
            string codigoProv = "0";
            if (cod_prov != null)
                codigoProv = cod_prov;

            foreach (ErpGeneraPedidos ePedido in this.erpGeneraPedidosCollection1)
            {

                // Rows marked Procesando never count as duplicates. A null flag is read as false.
                if (!ePedido.Procesando.GetValueOrDefault() && ePedido.Codigo ==  codigo && ePedido.Almacen == alm && ePedido.ProveedorCodigo == codigoProv)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Matches on code and warehouse only, whatever the supplier, and returns the first row
        /// that is not being processed. With no match, duplica is false and a new empty entity is
        /// returned instead of null, so callers must check duplica rather than the returned row.
        /// </summary>
        private ErpGeneraPedidos duplicado_avanzado(string codigo, string alm, out bool duplica)
        {
            duplica = false;

            foreach (ErpGeneraPedidos ePedido in this.erpGeneraPedidosCollection1)
            {

                if (!ePedido.Procesando.GetValueOrDefault() && ePedido.Codigo == codigo && ePedido.Almacen == alm)
                {
                    duplica = true;
                    return ePedido;
                }
            }
            return new ErpGeneraPedidos();
        }
    }
}
