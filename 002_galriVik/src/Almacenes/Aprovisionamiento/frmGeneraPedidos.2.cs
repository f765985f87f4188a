/*
 * Handles the quantity-to-order tools of the order generation form and the internal transfer of
 * stock between warehouses. The grid rows are bound through bindingSource1 to ErpGeneraPedidos
 * objects. Each quantity menu action runs under Funciones_Estandar.Ejecuta_Funcion_Con_Carga with
 * a progress message. That action commits pending edits, collects the selected row objects, writes
 * a new Pedir value, passes the row to Recalcula_Precio_pedir and then refreshes the bindings.
 * PedirAOtroCentro walks a warehouse's comma-separated priority list and saves an
 * ErpPedidosInternos record for the first warehouse whose surplus is large enough. The Load
 * handler reads .cfg flags and database settings, saves the initial grid layout and fills the
 * warehouse list from lalm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.IO;
using TiendaComun;
using TiendaDatos;
using ControlFormulario;
using TiendaNegocio;
using galriVik.Genericas;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.Almacenes.Aprovisionamiento
{
    public partial class frmGeneraPedidos : FormBase
    {
        /// <summary>
        /// Tries to cover the requested quantity of one grid row from another warehouse. The row's
        /// warehouse record supplies AlmacenPraOrden, a comma-separated list of candidate
        /// warehouses that is visited in order. For each candidate, the current year's period-99
        /// accumulations for the product are loaded. Stock above a reserve is treated as surplus.
        /// The method returns true with a message after the first internal order is saved, which
        /// means later candidates are never checked. It returns false with "intento de pedido
        /// interno cero" if the computed quantity is zero, and false with an empty message if no
        /// candidate qualifies or the warehouse is not found.
        /// </summary>
        public Boolean PedirAOtroCentro(Int32 fila, out string observaciones) 
        {
            string codigoAlmacen = gridView1.GetRowCellDisplayText(fila, colAlmacen);
            string codigoProducto = gridView1.GetRowCellDisplayText(fila, colCodigo);
            
            // The quantity to order comes from the colPedir cell value; when it does not parse as
            // a decimal, it is treated as 0.
            decimal cantidadRequerida;
            if (!decimal.TryParse(gridView1.GetRowCellValue(fila, colPedir).ToString(), out cantidadRequerida))
            {
                cantidadRequerida = 0;
            }

            // The cap comes from the colV30 display text, and 0 means no cap is applied in the
            // checks below.
            decimal cantidadMaxima;
            if (!decimal.TryParse(gridView1.GetRowCellDisplayText(fila, colV30).ToString(), out cantidadMaxima))
            {
                cantidadMaxima = 0;
            }

            BusinessObjects.ErpAlmacenCollection almacenes = new BusinessObjects.ErpAlmacenCollection();
            almacenes.Query.Where(almacenes.Query.AlmacenCodigo == codigoAlmacen);
            if (almacenes.Query.Load())
            {
                String[] orden;
                // RemoveEmptyEntries drops blanks, so "A1,,B2," yields the candidates A1 and B2.
                // Entries are not trimmed.
                orden = almacenes[0].AlmacenPraOrden.Split(new char[] { ',' },StringSplitOptions.RemoveEmptyEntries);
                foreach (String almo in orden)
                {
                    ErpAcumuladoCollection stocks = new BusinessObjects.ErpAcumuladoCollection();
                    stocks.Query.Where(stocks.Query.AcumuladoEjercicio == DateTime.Now.Year.ToString(), 
                        stocks.Query.AcumuladoPeriodo == "99",
                        stocks.Query.AcumuladoCodProducto == codigoProducto,
                        stocks.Query.AcumuladoCodAlmacen == almo);
                    if (stocks.Query.Load())
                    {
                        // Only an active ProductoPRA record for this product and candidate
                        // warehouse supplies the reserve. With no such record, the reserve is 0.
                        ProductoPRACollection prpro = new ProductoPRACollection();
                        prpro.Query.Where(prpro.Query.Codigo == codigoProducto,
                            prpro.Query.Almacen == almo,
                            prpro.Query.Activa != false);
                        decimal v180;
                        if(prpro.Query.Load() == true)
                        {
                            // The reserve is one sixth of V180, rounded up. For example, V180 =
                            // 100 gives 100 / 6 = 16.67, so the reserve is 17.
                            v180 = Math.Ceiling(prpro[0].V180.GetValueOrDefault() / 6);
                        }
                        else 
                        {
                            v180 = 0;
                        }
                        foreach (BusinessObjects.ErpAcumulado acu in stocks)
                        {
                            // Only the real stock is compared with the reserve, but the surplus
                            // below also adds the virtual stock.
                            if (acu.AcumuladoStockReal.GetValueOrDefault() > v180)
                            {
                                // The surplus is real plus virtual stock minus the reserve,
                                // floored to an integer. For example, real 40, virtual 5 and
                                // reserve 17 give 28.
                                Int32 exceso = (Int32)decimal.Floor(acu.AcumuladoStockReal.GetValueOrDefault() + acu.AcumuladoStockVirtual.GetValueOrDefault() - v180);
                                // The surplus covers the whole request. The order is for the
                                // request, limited by a positive cap. With surplus 28, request 20
                                // and cap 25, the order is 20.
                                if (exceso >= cantidadRequerida)
                                {
                                    // The candidate warehouse is stored as InternoAlmDestino and
                                    // the row's own warehouse as InternoAlmOrigen.
                                    ErpPedidosInternos genera = new ErpPedidosInternos();
                                    genera.InternoAlmDestino = almo;
                                    genera.InternoAlmOrigen = codigoAlmacen;

                                    if (cantidadRequerida > cantidadMaxima && cantidadMaxima > 0)
                                        genera.InternoCantidadPedida = cantidadMaxima;
                                    else
                                        genera.InternoCantidadPedida = cantidadRequerida;

                                    genera.InternoCodProducto = codigoProducto;
                                    genera.InternoDescripcion = ProductoCN.ProductoToString(codigoProducto);
                                    // New internal orders are saved with state 1, the current time
                                    // and the session user.
                                    genera.InternoEstado = 1;
                                    genera.InternoFecha = DateTime.Now;
                                    genera.InternoUsuarioOrigen = TiendaComun.EmpresaData.Usuario;

                                    // Save runs only for a positive quantity; a zero or negative
                                    // request ends the whole search with false.
                                    if (genera.InternoCantidadPedida > 0)
                                        genera.Save();
                                    else 
                                    {
                                        observaciones = "intento de pedido interno cero";
                                        return false;
                                    }

                                    observaciones = "Pedidas " + genera.InternoCantidadPedida.ToString() + " uds al almacen " + almo;
                                    return true;
                                }
                                else
                                {
                                    Int32 cantidadMinima;                                    
                                    // The "0" prefix makes empty text parse as 0. Text that is not
                                    // a plain integer, such as "12.5" or "-5", fails to parse and
                                    // falls back to 0.
                                    if(!Int32.TryParse("0" + gridView1.GetRowCellDisplayText(fila, colV30),out cantidadMinima))
                                        cantidadMinima = 0;

                                    // The surplus does not cover the request but reaches the
                                    // minimum, so the whole surplus is ordered, limited by a
                                    // positive cap. Both the minimum and the cap are read from
                                    // colV30. For example, with request 30, surplus 28 and colV30
                                    // "25", the minimum is 25, 28 ≥ 25, and the cap lowers the
                                    // order to 25.
                                    if (exceso >= cantidadMinima)
                                    {
                                        ErpPedidosInternos genera = new ErpPedidosInternos();
                                        genera.InternoAlmDestino = almo;
                                        genera.InternoAlmOrigen = codigoAlmacen;

                                        if (exceso > cantidadMaxima && cantidadMaxima > 0)
                                            genera.InternoCantidadPedida = cantidadMaxima;
                                        else
                                            genera.InternoCantidadPedida = exceso;

                                        genera.InternoCodProducto = codigoProducto;
                                        genera.InternoDescripcion = ProductoCN.ProductoToString(codigoProducto);
                                        genera.InternoEstado = 1;
                                        genera.InternoFecha = DateTime.Now;
                                        genera.InternoUsuarioOrigen = TiendaComun.EmpresaData.Usuario;

                                        if (genera.InternoCantidadPedida > 0)
                                            genera.Save();
                                        else
                                        {
                                            observaciones = "intento de pedido interno cero";
                                            return false;
                                        }

                                        observaciones = "Pedidas " + genera.InternoCantidadPedida.ToString() + " uds al almacen " + almo;
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            observaciones = "";
            return false;
        }

        /// <summary>
        /// Recomputes the taxable base, the VAT and the total of a supplier order header from the
        /// lines in pedidoprovDataset. A null or detached header row is left untouched.
        /// </summary>
        void EstablecePrecios(PedProveedorDS.ERP_PEDIDO_PROVEEDORRow pedido)
        {
            if ((pedido != null) && (pedido.RowState != System.Data.DataRowState.Detached))
            {
                decimal ibase;
                decimal ivaimporte;

                // The accumulators start at zero because ObtenerDesgloseIva receives them by ref
                // and fills them from the line table.
                ibase = 0M;
                ivaimporte = 0M;

                System.Data.DataSet desglose
                    = PedidoProveedorCN.ObtenerDesgloseIva(
                        pedidoprovDataset.ERP_PED_PROV_LINEAS, ref ibase, ref ivaimporte, true);


                pedido.PedProveedor_BaseImp = ibase;
                pedido.PedProveedor_IVA = ivaimporte;
                // The stored total is always base plus VAT, so base 100 and VAT 21 give an importe
                // of 121.
                pedido.PedProveedor_Importe = ibase + ivaimporte;
            }
        }

        private void barButtonItem16_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes true to servirDesdeOtroCentro.
            servirDesdeOtroCentro(true);
        }

        private void gridControl1_TextChanged(object sender, EventArgs e)
        {
        }

        private void barButtonItem19_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {

        }

        private void barCheckItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Shows product details for the first selected row only. The code and warehouse must be
        /// set on the info control before cargadatos is called.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // With nothing selected, a double-click does nothing.
            if (gridView1.SelectedRowsCount > 0)
            {
                ctrlInformacionProducto1.codigoproducto = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colCodigo).ToString();
                ctrlInformacionProducto1.codigoalmacen = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colAlmacen).ToString();
                ctrlInformacionProducto1.cargadatos();
            }
        }

        private void barButtonItem23_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem21_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem24_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Copies Vl30 into Pedir for every selected row, read as PRAGeneraPedidos objects. Rows
        /// whose Vl30 is null keep their current Pedir.
        /// </summary>
        private void barButtonItem27_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BusinessObjects.PRAGeneraPedidos mov;
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                mov = (BusinessObjects.PRAGeneraPedidos)gridView1.GetRow(gridView1.GetSelectedRows()[i]);

                // Decimal.ToInt32 truncates toward zero, so 12.7 becomes 12.
                if (mov.Vl30.HasValue) mov.Pedir = Decimal.ToInt32(mov.Vl30.GetValueOrDefault(0));
            }
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        private void pedir0ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs pedir_cero behind the loading message.
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga(
                "Modificando Cantidades a Pedir (Inicializando a Cero)...",
                pedir_cero, "", false);
        }

        /// <summary>
        /// Sets Pedir to zero on every selected row and recalculates its price.
        /// </summary>
        private void pedir_cero()
        {
            

            // Validate and EndEdit push any cell still being edited into the bound objects before
            // the quantities are overwritten.
            this.Validate();
            bindingSource1.EndEdit();

            // The row objects are collected before anything changes. The loop then works on
            // objects, not on row handles, which can point to other rows if the view re-sorts as
            // values change.
            int[] selectedRows = gridView1.GetSelectedRows();

            List<ErpGeneraPedidos> selectedList = new List<ErpGeneraPedidos>();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                ErpGeneraPedidos row = (ErpGeneraPedidos)gridView1.GetRow(selectedRows[i]);
                selectedList.Add(row);
            }

            foreach (ErpGeneraPedidos genera in selectedList)
            {
                genera.Pedir = (decimal)0;

                this.Recalcula_Precio_pedir(genera);
            }


            // ResetBindings(false) makes the bound grid re-read every item's values; the false
            // argument means the property schema has not changed.
            bindingSource1.ResetBindings(false);
        }
        
        private void para15DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga(
                "Modificando Cantidades a Pedir (15 Días)...",
                pedirPara15Dias, "", false);
        }

        /// <summary>
        /// Sets Pedir to the 15-day requirement minus the stock on hand for each selected row,
        /// never below zero.
        /// </summary>
        void pedirPara15Dias()
        {
            

            this.Validate();
            bindingSource1.EndEdit();

            bool genera_virtual = false;

            // The company setting empresa_genera_virtual decides whether virtual stock is
            // subtracted too. Any result that is not a bool, including null, counts as false.
            object objr = DBHelperBusiness.Obtener_Campo_ERP_COMUN(
                "ERP_EMPRESAS", "empresa_genera_virtual",
                "empresa_id=" + TiendaComun.EmpresaData.Empresa);
            if (objr is bool)
                genera_virtual = (bool)objr; else genera_virtual = false;


            int[] selectedRows = gridView1.GetSelectedRows();

            List<ErpGeneraPedidos> selectedList = new List<ErpGeneraPedidos>();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                ErpGeneraPedidos row = (ErpGeneraPedidos)gridView1.GetRow(selectedRows[i]);
                selectedList.Add(row);
            }

            foreach (ErpGeneraPedidos genera in selectedList)
            {
                decimal pedir = 0;
                if (genera_virtual)
                {
                    // With virtual stock, V15 = 40, StockR = 10 and StockV = 5 give 25. Without
                    // it, they give 30. Null fields count as 0.
                    pedir = (genera.V15.GetValueOrDefault() -
                        (genera.StockR.GetValueOrDefault() +
                            genera.StockV.GetValueOrDefault()));
                    if (pedir < 0) pedir = 0;
                }
                else
                {
                    pedir = genera.V15.GetValueOrDefault() - genera.StockR.GetValueOrDefault();
                    if (pedir < 0) pedir = 0;
                }

                genera.Pedir = pedir;

                this.Recalcula_Precio_pedir(genera);
            }


            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Same as pedirPara15Dias but based on V30.
        /// </summary>
        void pedirPara30Dias()
        {
            

            this.Validate();
            bindingSource1.EndEdit();

            bool genera_virtual = false;

            object objr = DBHelperBusiness.Obtener_Campo_ERP_COMUN(
                "ERP_EMPRESAS", "empresa_genera_virtual",
                "empresa_id=" + TiendaComun.EmpresaData.Empresa);
            if (objr is bool)
                genera_virtual = (bool)objr; else genera_virtual = false;


            int[] selectedRows = gridView1.GetSelectedRows();

            List<ErpGeneraPedidos> selectedList = new List<ErpGeneraPedidos>();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                ErpGeneraPedidos row = (ErpGeneraPedidos)gridView1.GetRow(selectedRows[i]);
                selectedList.Add(row);
            }

            foreach (ErpGeneraPedidos genera in selectedList)
            {
                decimal pedir = 0;
                if (genera_virtual)
                {
                    pedir = (genera.V30.GetValueOrDefault() -
                        (genera.StockR.GetValueOrDefault() + genera.StockV.GetValueOrDefault()));
                    // Negative results are clamped. For example, V30 = 8 with StockR = 12 gives
                    // -4, which is stored as 0.
                    if (pedir < 0) pedir = 0;
                }
                else
                {
                    pedir = genera.V30.GetValueOrDefault() - genera.StockR.GetValueOrDefault();
                    if (pedir < 0) pedir = 0;
                }

                genera.Pedir = pedir;

                this.Recalcula_Precio_pedir(genera);
            }


            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Same as pedirPara15Dias but based on V60.
        /// </summary>
        void pedirPara60Dias()
        {
            

            this.Validate();
            bindingSource1.EndEdit();

            bool genera_virtual = false;

            object objr = DBHelperBusiness.Obtener_Campo_ERP_COMUN(
                "ERP_EMPRESAS", "empresa_genera_virtual",
                "empresa_id=" + TiendaComun.EmpresaData.Empresa);
            if (objr is bool)
                genera_virtual = (bool)objr; else genera_virtual = false;


            int[] selectedRows = gridView1.GetSelectedRows();

            List<ErpGeneraPedidos> selectedList = new List<ErpGeneraPedidos>();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                ErpGeneraPedidos row = (ErpGeneraPedidos)gridView1.GetRow(selectedRows[i]);
                selectedList.Add(row);
            }

            foreach (ErpGeneraPedidos genera in selectedList)
            {
                decimal pedir = 0;
                if (genera_virtual)
                {
                    // For example, V60 = 120, StockR = 30 and StockV = 10 give 80 with virtual
                    // stock and 90 without it.
                    pedir = (genera.V60.GetValueOrDefault() - (genera.StockR.GetValueOrDefault() + genera.StockV.GetValueOrDefault()));
                    if (pedir < 0) pedir = 0;
                }
                else
                {
                    pedir = genera.V60.GetValueOrDefault() - genera.StockR.GetValueOrDefault();
                    if (pedir < 0) pedir = 0;
                }

                genera.Pedir = pedir;

                this.Recalcula_Precio_pedir(genera);
            }


            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Same as pedirPara15Dias but based on V180, with the same company setting for virtual
        /// stock.
        /// </summary>
        void pedirPara180Dias() 
        {            
            this.Validate();
            bindingSource1.EndEdit();

            bool genera_virtual = false;

            object objr = DBHelperBusiness.Obtener_Campo_ERP_COMUN(
                "ERP_EMPRESAS", "empresa_genera_virtual",
                "empresa_id=" + TiendaComun.EmpresaData.Empresa);
            if (objr is bool)
                genera_virtual = (bool)objr; else genera_virtual = false;


            int[] selectedRows = gridView1.GetSelectedRows();

            List<ErpGeneraPedidos> selectedList = new List<ErpGeneraPedidos>();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                ErpGeneraPedidos row = (ErpGeneraPedidos)gridView1.GetRow(selectedRows[i]);
                selectedList.Add(row);
            }

            foreach (ErpGeneraPedidos genera in selectedList)
            {
                decimal pedir = 0;
                if (genera_virtual)
                {
                    // For example, V180 = 300, StockR = 100 and StockV = 50 give 150 with virtual
                    // stock and 200 without it.
                    pedir = genera.V180.GetValueOrDefault() -
                        (genera.StockR.GetValueOrDefault() + genera.StockV.GetValueOrDefault());
                    if (pedir < 0) pedir = 0;
                }
                else
                {
                    pedir = genera.V180.GetValueOrDefault() - genera.StockR.GetValueOrDefault();
                    if (pedir < 0) pedir = 0;
                }

                genera.Pedir = pedir;

                this.Recalcula_Precio_pedir(genera);
            }


            bindingSource1.ResetBindings(false);
        }

        private void para30DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each duration menu entry runs its matching calculation behind a loading message.
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga(
                "Modificando Cantidades a Pedir (30 Días)...",
                pedirPara30Dias, "", false);
        }

        private void para60DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga(
                "Modificando Cantidades a Pedir (60 Días)...",
                pedirPara60Dias, "", false);
        }

        private void para180DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga(
                "Modificando Cantidades a Pedir (180 Días)...",
                pedirPara180Dias, "", false);
        }


        private void pedirPara15DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The "sin stock" variants order the full requirement for the period, ignoring current
            // stock.
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga(
                "Modificando Cantidades a Pedir (15 Días Sin Stock Actual)...",
                pedir_15_dias_sin, "", false);
        }

        /// <summary>
        /// Sets Pedir to V15 for each selected row; a null value becomes 0 and negative values are
        /// clamped to 0.
        /// </summary>
        private void pedir_15_dias_sin()
        {
            

            this.Validate();
            bindingSource1.EndEdit();


            int[] selectedRows = gridView1.GetSelectedRows();

            List<ErpGeneraPedidos> selectedList = new List<ErpGeneraPedidos>();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                ErpGeneraPedidos row = (ErpGeneraPedidos)gridView1.GetRow(selectedRows[i]);
                selectedList.Add(row);
            }

            foreach (ErpGeneraPedidos genera in selectedList)
            {
                decimal pedir = 0;

                pedir = genera.V15.GetValueOrDefault();
                if (pedir < 0) pedir = 0;
                
                genera.Pedir = pedir;

                this.Recalcula_Precio_pedir(genera);
            }


            bindingSource1.ResetBindings(false);
        }

        private void pedirPara30DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga(
                "Modificando Cantidades a Pedir (30 Días Sin Stock Actual)...",
                pedir_30_dias_sin, "", false);
        }

        /// <summary>
        /// Sets Pedir to V30 for each selected row, ignoring stock, never below zero.
        /// </summary>
        private void pedir_30_dias_sin()
        {
            

            this.Validate();
            bindingSource1.EndEdit();


            int[] selectedRows = gridView1.GetSelectedRows();

            List<ErpGeneraPedidos> selectedList = new List<ErpGeneraPedidos>();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                ErpGeneraPedidos row = (ErpGeneraPedidos)gridView1.GetRow(selectedRows[i]);
                selectedList.Add(row);
            }

            foreach (ErpGeneraPedidos genera in selectedList)
            {
                decimal pedir = 0;

                pedir = genera.V30.GetValueOrDefault();
                if (pedir < 0) pedir = 0;

                genera.Pedir = pedir;
                
                this.Recalcula_Precio_pedir(genera);
            }


            bindingSource1.ResetBindings(false);
        }

        private void pedirPara60DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga(
                "Modificando Cantidades a Pedir (60 Días Sin Stock Actual)...",
                pedir_60_dias_sin, "", false);
        }

        /// <summary>
        /// Sets Pedir to V60 for each selected row, ignoring stock, never below zero.
        /// </summary>
        private void pedir_60_dias_sin()
        {
            

            this.Validate();
            bindingSource1.EndEdit();


            int[] selectedRows = gridView1.GetSelectedRows();

            List<ErpGeneraPedidos> selectedList = new List<ErpGeneraPedidos>();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                ErpGeneraPedidos row = (ErpGeneraPedidos)gridView1.GetRow(selectedRows[i]);
                selectedList.Add(row);
            }

            foreach (ErpGeneraPedidos genera in selectedList)
            {
                decimal pedir = 0;

                pedir = genera.V60.GetValueOrDefault();
                if (pedir < 0) pedir = 0;

                genera.Pedir = pedir;

                this.Recalcula_Precio_pedir(genera);
            }


            bindingSource1.ResetBindings(false);
        }

        private void pedirPara180DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void gridControl1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets Pedir to the maximum stock minus the real stock for each selected row. The grid
        /// cells are written directly, so no price recalculation is called here.
        /// </summary>
        private void pedirHastaLlegarAStockMáximoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // BeginDataUpdate holds back grid redraws until EndDataUpdate, and DoEvents lets
            // pending window messages run first.
            gridView1.BeginDataUpdate();
            Application.DoEvents();
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                // Convert.ToDecimal turns a null cell value into 0.
                decimal stockMax = Convert.ToDecimal(gridView1.GetRowCellValue(gridView1.GetSelectedRows()[i], colStockMaximo));
                decimal stockRes = Convert.ToDecimal(gridView1.GetRowCellValue(gridView1.GetSelectedRows()[i], colStockR));

                // The result is not clamped. Maximum 50 with stock 35 gives 15, but stock 60 gives
                // -10.
                gridView1.SetRowCellValue(gridView1.GetSelectedRows()[i], colPedir, stockMax - stockRes);
            }
            gridView1.EndDataUpdate();

        }

        private void barButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the grid's column customization window.
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Prepares the form. It reads the .cfg flags and the incomplete product type, stores the
        /// default grid layout, loads the saved configurations and checks the user's warehouse.
        /// </summary>
        private void frmGeneraPedidos_Load(object sender, EventArgs e)
        {
            reserva = Existe_cfg("reservapedido.cfg");
            // Looks up the code of the product type marked incomplete; when the lookup does not
            // return a string, incompleto_estado becomes "-1".
            object objec = DBHelperBusiness.Obtener_Campo_ERP_COMUN(
                "ERP_TIPO_PRODUCTO", "tipoProducto_Codigo",
                "tipoProudcto_incompleto=1");
            if (objec is String)
                this.incompleto_estado = (String)objec;
            else
                this.incompleto_estado = "-1";

           
            // Saves the layout before any configuration is applied. The stream is rewound so a
            // later reader starts at the beginning.
            gridView1.SaveLayoutToStream(this.str);
            str.Seek(0, SeekOrigin.Begin);

            // Fills the configuration list first, so cargarCondefecto can select the default entry
            // from it through the same click handler.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, this.listaConfiguraciones,
            new EventHandler(this.listaConfiguraciones_Click_1), "");

            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));


            if (Existe_cfg("almacenresponsable.cfg"))
            {
                button1.Visible = true;
            }

            BusinessObjects.ErpAlmacenCollection ac = new BusinessObjects.ErpAlmacenCollection();
            // The user's warehouse must be marked as a PRA warehouse. Otherwise the form shows a
            // message and closes.
            ac.Query.Where(ac.Query.AlmacenPra == true && ac.Query.AlmacenCodigo == TiendaComun.UsuarioData.Almacen);
            if (!ac.Query.Load())
            {
                mbox.msgbox("Configure el almacén del usuario correctamente", false);
                this.Close();
            }
            else
            {
                foreach (BusinessObjects.ErpAlmacen alm in ac)
                {
                    // Each matching warehouse is added to lalm by code, with its name as the
                    // value.
                    lalm.Add(alm.AlmacenCodigo, alm.AlmacenNombre);
                }
                recarga_almacenes();
            }
        }

        /// <summary>
        /// Rebuilds listaalm from lalm. Each entry shows the trimmed code, a dash and the name, so
        /// "A01  " with "Central" appears as "A01 - Central".
        /// </summary>
        private void recarga_almacenes()
        {
            listaalm.Items.Clear();
            foreach (KeyValuePair<string, string> par in lalm)
            {
                listaalm.Items.Add(par.Key.Trim() + " - " + par.Value);
            }
        }
    }
}
