/*
 * Edits the component breakdown of one budget line, held in `padre`. The components are
 * `ErpMovimientosComponentes` records in `erpMovimientosComponentesCollection1`, bound through
 * `bindingSource1` to `gridView1`. Each component keeps a total quantity and a per-unit quantity,
 * linked by `padre.PresLinea_Cantidad`. Grid edits, insertions, deletions, tariff switches and
 * changes to the parent price or quantity all update the affected records and then call
 * `recalcula()`. The toolbar keeps `MovimientosComponentesOrden` as a gap-free sequence. Accepting
 * the form copies the unit cost and the collection out and closes it with `DialogResult.OK`.
 */
#region Using
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BusinessObjects;


using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using  Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using TiendaComun;
using TiendaNegocio;

using TiendaDatos;
using System.Resources;
using System.Globalization;

#endregion

namespace galriVik.Productos
{
    public partial class FrmRepartoDesgloseComponentesPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Supplies the two unbound grid columns for each row. `colhaystock` gets a `Correcto` or
        /// `NoCorrecto` image, and `colstockdisponible` gets the stock figure. Both are read for
        /// the warehouse of the parent line, for the work year and period `PERIODO_99`. If parsing
        /// or a lookup throws, the empty catch swallows it and the cell gets no value.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            try
            {
                // The row's code and quantity come from the grid's display text, so the quantity
                // must parse as a decimal in the current culture.
                if (e.Column == this.colhaystock && e.IsGetData)
                   
                {
                    String msTipo = padre.PresLinea_CodAlmacen;
                    String msModelo = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colDesgloseCodigo);
                    decimal cantidad = System.Convert.ToDecimal(gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colCantidad));

                    // The product is loaded by code on every cell request, so that its type can
                    // decide whether stock is checked at all.
                    ErpProducto pro = new ErpProducto();
                    pro.Query.Where(pro.Query.ProductoCodigo == msModelo);
                    pro.Query.Load();

                    decimal stocks = 0;
                    AcumuladoDS adsCabe = new AcumuladoDS();

                    // Stock is checked only when the parent line has a warehouse and the product
                    // type is neither Z nor T; otherwise the row always shows `Correcto`.
                    if (msTipo.Trim() != "" && pro.ProductoCodTipo!="Z" && pro.ProductoCodTipo != "T")
                    {
                        AcumuladoCN.obtenerAcumuladoProdAlmacen(adsCabe, msModelo, Funciones.WorkYear, Funciones.PERIODO_99, msTipo);
                        // When no accumulated row exists, stock stays 0. Only the first row's
                        // `acumulado_stockReal` is used.
                        if (adsCabe.ERP_ACUMULADO.Count > 0)
                            stocks =  adsCabe.ERP_ACUMULADO[0].acumulado_stockReal;

                        // For example, with stock 3 and quantity 5 the row shows `NoCorrecto`;
                        // with stock 5 and quantity 5 it shows `Correcto`, because equality is
                        // enough.
                        if (stocks < cantidad)
                            e.Value = Images["NoCorrecto"];
                        else
                            e.Value = Images["Correcto"];

                    }
                    else
                        e.Value = Images["Correcto"];
                }


                // Same lookup as the image column, but it returns the raw stock figure. Unchecked
                // product types and an empty warehouse show 0.
                if (e.Column == this.colstockdisponible && e.IsGetData)
                {
                    String msTipo = padre.PresLinea_CodAlmacen;
                    String msModelo = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colDesgloseCodigo);
                    decimal cantidad = System.Convert.ToDecimal(gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colCantidad));

                    ErpProducto pro = new ErpProducto();
                    pro.Query.Where(pro.Query.ProductoCodigo == msModelo);
                    pro.Query.Load();


                    if (msTipo.Trim() != "" && pro.ProductoCodTipo != "Z" && pro.ProductoCodTipo != "T")
                    {
                        decimal stocks = 0;
                        AcumuladoDS adsCabe = new AcumuladoDS();
                        AcumuladoCN.obtenerAcumuladoProdAlmacen(adsCabe, msModelo, Funciones.WorkYear, Funciones.PERIODO_99, msTipo);
                        if (adsCabe.ERP_ACUMULADO.Count > 0)
                            stocks = adsCabe.ERP_ACUMULADO[0].acumulado_stockReal;


                        e.Value = stocks;

                    }
                    else
                        e.Value = 0;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// `iniciando` suppresses recalculation while the form is still loading, so values set
        /// during setup do not trigger rounding or totals.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (iniciando)
                return;
            else
                Recalcula_Linea(e);
        }
        /// <summary>
        /// Normalises the edited record and keeps its paired quantities in step. The record is
        /// taken from `bindingSource1.Current`, not from the event, so the edited cell must belong
        /// to the current row.
        /// </summary>
        private void Recalcula_Linea(CellValueChangedEventArgs e)
        {

            ErpMovimientosComponentes linea = (ErpMovimientosComponentes)this.bindingSource1.Current;
            // When the total quantity is edited, the per-unit quantity is derived from it. For
            // example, a total of 10 on a parent quantity of 4 gives 2.5 per unit. A parent
            // quantity of 0 sets it to 0 and avoids dividing by zero.
            if (e.Column.Name == colCantidad.Name)
            {
                ErpProducto pro = new ErpProducto();
                pro.LoadByPrimaryKey(linea.MovimientosComponentesIdHijo.GetValueOrDefault());
                // Products that track serial numbers are rounded to whole units. Others keep 4
                // decimals.
                if (pro.ProductoControlaSerie.GetValueOrDefault() == false)
                    linea.MovimientosComponentesCantidad = Math.Round(linea.MovimientosComponentesCantidad.GetValueOrDefault(), 4, MidpointRounding.AwayFromZero);
                else
                    linea.MovimientosComponentesCantidad = Math.Round(linea.MovimientosComponentesCantidad.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);

                if (padre.PresLinea_Cantidad != 0)
                    linea.MovimientosComponentesCantidadActual = Math.Round(linea.MovimientosComponentesCantidad.GetValueOrDefault() / padre.PresLinea_Cantidad, 4, MidpointRounding.AwayFromZero);
                else
                    linea.MovimientosComponentesCantidadActual = 0;

            }
            else if (e.Column.Name == colcantunitaria.Name)
            {

                ErpProducto pro = new ErpProducto();
                pro.LoadByPrimaryKey(linea.MovimientosComponentesIdHijo.GetValueOrDefault());
                if (pro.ProductoControlaSerie.GetValueOrDefault() == false)
                    linea.MovimientosComponentesCantidadActual = Math.Round(linea.MovimientosComponentesCantidadActual.GetValueOrDefault(), 4, MidpointRounding.AwayFromZero);
                else
                    linea.MovimientosComponentesCantidadActual = Math.Round(linea.MovimientosComponentesCantidadActual.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);

                linea.MovimientosComponentesCantidad = Math.Round(linea.MovimientosComponentesCantidadActual.GetValueOrDefault() * padre.PresLinea_Cantidad, 4, MidpointRounding.AwayFromZero);
            }
            else
            {
                linea.MovimientosComponentesPrecio = Math.Round(linea.MovimientosComponentesPrecio.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                linea.MovimientosComponentesCosto = Math.Round(linea.MovimientosComponentesCosto.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                linea.MovimientosComponentesCostoMedio = Math.Round(linea.MovimientosComponentesCostoMedio.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                ErpProducto pro = new ErpProducto();
                pro.LoadByPrimaryKey(linea.MovimientosComponentesIdHijo.GetValueOrDefault());
                // For type Z products the average cost is forced to equal the entered cost.
                if (pro.ProductoCodTipo=="Z")
                    linea.MovimientosComponentesCostoMedio = linea.MovimientosComponentesCosto;
            }

      
            // Totals are recomputed after every branch, so the footer reflects the rounded values.
            recalcula();
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Accepts the breakdown. `EndEdit` runs before `Validate` so that a pending grid edit
        /// reaches the record first. Then the unit cost and the collection are handed to the caller
        /// through `padre.preslinea_costo` and `Lineas_desglose`, and setting `DialogResult` closes
        /// the modal form.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
         
            this.bindingSource1.EndEdit();
            if (!this.Validate())
                return;
            padre.preslinea_costo = unitario_coste;
            Lineas_desglose = erpMovimientosComponentesCollection1;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Deletes the current component after confirmation and closes the gap in the order
        /// numbers. For example, with orders 1 to 4 and order 2 deleted, 3 becomes 2 and 4 becomes
        /// 3. The deleted record keeps its own number, since only greater values are shifted.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Deseas Eliminar el Componente?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ErpMovimientosComponentes vo = ((ErpMovimientosComponentes)this.bindingSource1.Current);
                if (vo == null)
                    return;
                int orden = vo.MovimientosComponentesOrden.GetValueOrDefault();
                vo.MarkAsDeleted();
                foreach (ErpMovimientosComponentes item in erpMovimientosComponentesCollection1)
                {
                    int ordent = item.MovimientosComponentesOrden.GetValueOrDefault();
                    if (ordent > orden)
                    {
                        item.MovimientosComponentesOrden = ordent - 1;
                    }
                }
                recalcula();
                this.bindingSource1.ResetBindings(false);
            }


        }

        /// <summary>
        /// Adds a component chosen in `frmAddEditDesglose`. The dialog offers the end of the list
        /// as both the default position and the highest one allowed.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            frmAddEditDesglose tmp = new frmAddEditDesglose();
            decimal PrecioTarifaSeleccionada = 0;
            decimal PrecioTarifaBase = 0;
            decimal PVP_Calculado = 0;
            decimal Coste_Calculado = 0;
            string Tarifa_Cliente="";
            tmp.orden_ = this.erpMovimientosComponentesCollection1.Count + 1;
            tmp.orden_max = tmp.orden_;
            if (tmp.ShowDialog() == DialogResult.OK)
            {
                // The budget header supplies the client tariff code, which stays empty when null,
                // and the tariff mode used to price the new component.
                ErpPresupuesto pre= new ErpPresupuesto();
                pre.LoadByPrimaryKey(padre.PresLinea_presupuesto_fk);
                
                if (pre.PresupuestoCodTarifa!=null )
                    Tarifa_Cliente =pre.PresupuestoCodTarifa;
                int ModoTarifa = pre.PresupuestoModoTarifa.GetValueOrDefault();
              
                
                ErpProducto Producto = new ErpProducto();
                Producto.Query.Where(Producto.Query.ProductoCodigo == tmp.Cod);
                if (Producto.Query.Load())
                {
                    // A product that has its own breakdown cannot be nested as a component. The
                    // dialog is disposed before each early return.
                    if (Producto.ProductoConDesglose.GetValueOrDefault() == true)
                    {
                        MessageBox.Show("El código de artículo seleccionado es un artículo con desglose, imposible realizar la operación");
                        tmp.Dispose();
                        return;
                    }
                }

                // Duplicate codes are rejected, except for the generic `CODIGOVARIOS` article and
                // for product types Z, V and T, which may repeat.
                if (Producto.ProductoCodigo!=EmpresaData.CODIGOVARIOS)
                {
                    if (Producto.ProductoCodTipo.ToUpper() != "Z" && Producto.ProductoCodTipo.ToUpper() != "V" && Producto.ProductoCodTipo.ToUpper() != "T")
                    {
                        foreach (ErpMovimientosComponentes item in erpMovimientosComponentesCollection1)
                        {
                            if (item.MovimientosComponentesCodarticulo == tmp.Cod)
                            {
                                MessageBox.Show("El código de artículo seleccionado ya existe en el desglose de este artículo");
                                tmp.Dispose();
                                return;                   
                            }
                        }
                    }
                }


                // Every component at or after the chosen position moves down one place. For
                // example, inserting at 2 into orders 1 to 3 turns 2 into 3 and 3 into 4, and the
                // new row takes 2.
                int orden = tmp.orden_;
                foreach (ErpMovimientosComponentes item in erpMovimientosComponentesCollection1)
                {
                    if (item.MovimientosComponentesOrden >= orden)
                    {
                        item.MovimientosComponentesOrden = (item.MovimientosComponentesOrden + 1);
                    }

                }

                ErpMovimientosComponentes componente =erpMovimientosComponentesCollection1.AddNew();
                componente.MovimientosComponentesIdHijo = Producto.ProductoId.GetValueOrDefault();
                componente.MovimientosComponentesCodarticulo = Producto.ProductoCodigo;
                componente.MovimientosComponentesDescripcion = tmp.descripcion;
                // When the per-unit column is hidden, the dialog's quantity is read as the total
                // and the per-unit value is derived from it. When the column is shown, the
                // quantity is read as per-unit and the total is derived. Serial-tracked products
                // round to whole units in both cases.
                if (colcantunitaria.Visible == false)
                {
                    if (Producto.ProductoControlaSerie.GetValueOrDefault() == false)
                    {
                        componente.MovimientosComponentesCantidad = Math.Round(tmp.Cant, 4, MidpointRounding.AwayFromZero);                        
                    }
                    else
                    {
                        componente.MovimientosComponentesCantidad = Math.Round(tmp.Cant, 0, MidpointRounding.AwayFromZero);
                    }

                    if (padre.PresLinea_Cantidad != 0)
                        componente.MovimientosComponentesCantidadActual = Math.Round(componente.MovimientosComponentesCantidad.GetValueOrDefault() / padre.PresLinea_Cantidad, 4, MidpointRounding.AwayFromZero);
                    else
                        componente.MovimientosComponentesCantidadActual = 0;
                }                
                else
                {
                    if (Producto.ProductoControlaSerie.GetValueOrDefault() == false)
                        componente.MovimientosComponentesCantidadActual = Math.Round(tmp.Cant, 4, MidpointRounding.AwayFromZero);
                    else
                        componente.MovimientosComponentesCantidadActual = Math.Round(tmp.Cant, 0, MidpointRounding.AwayFromZero);

                    componente.MovimientosComponentesCantidad = Math.Round(componente.MovimientosComponentesCantidadActual.GetValueOrDefault() * padre.PresLinea_Cantidad, 4, MidpointRounding.AwayFromZero);
                }
                
                 // The price comes from the client tariff, without VAT, in the budget's tariff
                 // mode and for the line's warehouse. The other outputs of the call are not used
                 // here.
                 componente.MovimientosComponentesPrecio= TiendaNegocio.TarifaPreciosCN.DamePrecioTarifaSinIva(Producto.ProductoCodigo ,Tarifa_Cliente,out PrecioTarifaSeleccionada,out PrecioTarifaBase,out PVP_Calculado,out Coste_Calculado,(TarifasCN.ModoTarifa)ModoTarifa,padre.PresLinea_CodAlmacen);

                
                componente.MovimientosComponentesLineaAlb = padre.PresLinea_Id;
                componente.MovimientosComponentesTarifa =Tarifa_Cliente;
                // The record is tied to the parent line and budget and is marked with type 2. Both
                // costs are looked up for the article and warehouse, using different price types.
                componente.MovimientosComponentesTipo = 2;
                componente.MovimientosComponentesAlmacen = padre.PresLinea_CodAlmacen;
                componente.MovimientosComponentesCosto =TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(componente.MovimientosComponentesCodarticulo, componente.MovimientosComponentesAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.MEDIO, "");
                componente.MovimientosComponentesCostoMedio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(componente.MovimientosComponentesCodarticulo, componente.MovimientosComponentesAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.ESTANDAR, "");
                componente.MovimientosComponentesIdDoc = padre.PresLinea_presupuesto_fk;
                componente.MovimientosComponentesOrden =tmp.orden_;
            
                recalcula();
                this.bindingSource1.ResetBindings(false);
                // After the grid is refreshed, the cursor moves to the new record by finding its
                // order number, and focus returns to the grid.
                this.bindingSource1.Position = this.bindingSource1.Find("MovimientosComponentesOrden", componente.MovimientosComponentesOrden.GetValueOrDefault());
                FuncionesComponentes.Fuerza_Foco(gridView1);
            }
            tmp.Dispose();
            
        }
        /// <summary>
        /// Steps the current component to the next tariff: PVP1 to PVP2, and so on up to PVP5 to
        /// PVP6. Any other code, including PVP6 or none, falls back to PVP1 with index 1. The price
        /// is then read by product id and tariff index and rounded to the sales decimals.
        /// </summary>
        private void bCambioPrecio_Click(object sender, EventArgs e)
        {
            if (erpMovimientosComponentesCollection1.Count > 0)
            {
                 ErpMovimientosComponentes componente = ((ErpMovimientosComponentes)this.bindingSource1.Current);

                int Tarifa_Sel = 1;                
               
               
                string Tarifa_Codigo="PVP1"; 
               
            
                switch (componente.MovimientosComponentesTarifa)
                {
                    case "PVP1":
                        Tarifa_Sel = 2;
                        Tarifa_Codigo ="PVP2";
                        break;
                    case "PVP2":
                        Tarifa_Sel = 3;
                        Tarifa_Codigo ="PVP3";
                        break;
                     case "PVP3":
                        Tarifa_Sel = 4;
                        Tarifa_Codigo ="PVP4";
                        break;
                    case "PVP4":
                        Tarifa_Sel = 5;
                        Tarifa_Codigo ="PVP5";
                        break;
                    case "PVP5":
                        Tarifa_Sel = 6;
                        Tarifa_Codigo ="PVP6";
                        break;
                }
                decimal precio = ProductoCN.dame_precio_sin_iva_tarifa(componente.MovimientosComponentesIdHijo.GetValueOrDefault(), Tarifa_Sel);

                componente.MovimientosComponentesTarifa = Tarifa_Codigo;
                componente.MovimientosComponentesPrecio = Math.Round(precio, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                recalcula();
                this.bindingSource1.ResetBindings(false);
            }
        }
        /// <summary>
        /// Steps the current component to the next tariff in the order of the tariff table. The
        /// index of the matching code plus one is the next tariff, and the last match wins if codes
        /// repeat. For example, with tariffs A, B, C and current C, the index becomes 3, which is
        /// not below 3, so it wraps to A. An unknown code leaves the index at 0, which selects the
        /// first tariff.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (erpMovimientosComponentesCollection1.Count > 0)
            {
                ErpMovimientosComponentes componente = ((ErpMovimientosComponentes)this.bindingSource1.Current);
                 
                ErpTarifasCollection tarifas = new ErpTarifasCollection();
                int contar = 0;
                string codigo_tarifa = "";
                if (tarifas.LoadAll())
                {
                    for (var i = 0; i <= tarifas.Count - 1; i++)
                    {
                        if (tarifas[i].TarifaCodigo == componente.MovimientosComponentesTarifa)
                        {
                            contar = i + 1;
                        }
                    }
                    
               
                    if (!(contar < tarifas.Count))
                        contar = 0;

                    codigo_tarifa = tarifas[contar].TarifaCodigo;


                    string Tarifa_Cliente = codigo_tarifa;
                
                    // The new tariff's price is computed like an insertion: no VAT, the budget's
                    // tariff mode and the line's warehouse. Nothing changes when the tariff table
                    // fails to load.
                    ErpPresupuesto pre = new ErpPresupuesto();
                    pre.LoadByPrimaryKey(padre.PresLinea_presupuesto_fk);
                    int ModoTarifa = pre.PresupuestoModoTarifa.GetValueOrDefault();

                    decimal PrecioTarifaSeleccionada = 0;
                    decimal PrecioTarifaBase = 0;
                    decimal PVP_Calculado = 0;
                    decimal Coste_Calculado = 0;
                    decimal precio = TiendaNegocio.TarifaPreciosCN.DamePrecioTarifaSinIva(componente.MovimientosComponentesCodarticulo, Tarifa_Cliente, out PrecioTarifaSeleccionada, out PrecioTarifaBase, out PVP_Calculado, out Coste_Calculado, (TarifasCN.ModoTarifa)ModoTarifa, padre.PresLinea_CodAlmacen);


                    componente.MovimientosComponentesTarifa = Tarifa_Cliente;
                    componente.MovimientosComponentesPrecio = Math.Round(precio, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    recalcula();
                    this.bindingSource1.ResetBindings(false);
                }
            }
        }
        /// <summary>
        /// Sets the parent line's price to the unit price computed from the breakdown, `unitario`.
        /// The price with VAT is derived from it. For example, 100 at 21% gives 121.00, rounded to
        /// the sales decimals.
        /// </summary>
        private void bCambioPrecioActual_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
                return;

            padre.PresLinea_Precio  = unitario;
            padre.PresLinea_PrecioIva=Math.Round((unitario + ((unitario * padre.PresLinea_PorcIVA) / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            recalcula();
           
        }
        /// <summary>
        /// Unlocks the parent price, price-with-VAT and quantity boxes for editing and puts the
        /// cursor in the price box.
        /// </summary>
        private void bCambioTarifa_Click(object sender, EventArgs e)
        {
            this.precio_padre.Enabled = true;
            this.precio_iva_padre.Enabled = true;
            this.cantidad_padre.Enabled = true;
            this.precio_padre.Focus();


        }
        /// <summary>
        /// The price text is parsed with currency style in the current culture. Text that fails to
        /// parse becomes a price of 0. The price with VAT is then recomputed from it.
        /// </summary>
        private void precio_padre_Validated(object sender, EventArgs e)
        {
            decimal precio = 0;
            try
            {
                precio = decimal.Parse(this.precio_padre.Text, NumberStyles.Currency);
            }
            catch
            {
            }
            padre.PresLinea_Precio = precio;
            padre.PresLinea_PrecioIva =Math.Round((precio + ((precio * padre.PresLinea_PorcIVA) / 100)),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
            recalcula();
        }
        /// <summary>
        /// Text that fails to parse defaults the quantity to 1. Work is done only when the quantity
        /// actually changes. Component totals are rebuilt before `recalcula()`, so the totals use
        /// the new quantities.
        /// </summary>
        private void cantidad_padre_Validated(object sender, EventArgs e)
        {
            decimal cantidad = 1;
            try
            {
                cantidad = System.Decimal.Parse(this.cantidad_padre.Text);
            }
            catch
            {


            }

            if (cantidad!=padre.PresLinea_Cantidad)
            {
                padre.PresLinea_Cantidad = cantidad;
                recalcula_Cantidades();
                recalcula();
                this.bindingSource1.ResetBindings(false);
            }
        }
        /// <summary>
        /// Rebuilds each component's total from its per-unit quantity and the parent quantity,
        /// without rounding. For example, 0.3333 per unit on a parent quantity of 3 gives 0.9999.
        /// </summary>
        private void recalcula_Cantidades()
        {
            foreach (ErpMovimientosComponentes componente in erpMovimientosComponentesCollection1)
            {
                componente.MovimientosComponentesCantidad = componente.MovimientosComponentesCantidadActual.GetValueOrDefault() * padre.PresLinea_Cantidad;
            }
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// In view-only mode (`solo_ver`), every editing column and action button is disabled
        /// before the window is sized for the current user.
        /// </summary>
        private void FrmRepartoDesgloseComponentesPresup_Shown(object sender, EventArgs e)
        {
            if (solo_ver)
            {
                this.colCantidad.OptionsColumn.AllowEdit = false;
                this.colPrecio.OptionsColumn.AllowEdit = false;
                this.colcosto.OptionsColumn.AllowEdit = false;
                this.toolStripButton3.Enabled = false;
                this.bindingNavigatorAddNewItem.Enabled = false;
                this.toolStripButton1.Enabled = false;
                this.toolStripButton4.Enabled = false;              
                this.btnrecalculardesglose.Enabled = false;
                this.bCambioPrecio.Enabled = false;
                this.toolStripButton2.Enabled = false;
                this.bCambioPrecioActual.Enabled = false;
                this.bCambioTarifa.Enabled = false;

            }
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, UsuarioData.Id_Usuario); 
        }

        /// <summary>
        /// The save key without Ctrl accepts the form, unless it is view-only. Escape closes the
        /// form. Ctrl+D opens the description editor, and any error from it is swallowed. F11 shows
        /// the article.
        /// </summary>
        private void FrmRepartoDesgloseComponentesPresup_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == KeyData.tguarda &&  solo_ver==false ) && e.Control == false)
            {
                toolStripButton3_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else
            {
                if ((e.KeyCode == System.Windows.Forms.Keys.Escape))
                    this.Close();

                // `==` binds tighter than `&`, so this evaluates as Control & (D == KeyCode), a
                // non-short-circuit AND of two booleans.
                if (e.Control & System.Windows.Forms.Keys.D == e.KeyCode)
                {
                    e.Handled = true;
                    try
                    {
                         editarDescripciónToolStripMenuItem_Click(sender, new EventArgs());
                    }
                    catch
                    {
                    }
                }
                if ((e.KeyCode == Keys.F11))
                {
                    e.Handled = true;
                    f11VerArtículoToolStripMenuItem_Click(sender, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Return in each of the three parent boxes is handed to `mcontrol(1)` and marked as
        /// handled.
        /// </summary>
        private void precio_padre_KeyUp(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        private void cantidad_padre_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }


        private void precio_iva_padre_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Derives the net price from the price with VAT, then recomputes the gross price from the
        /// rounded net, so the two always agree. For example, 121 at 21% gives 100.00 net and
        /// 121.00 gross. Text that fails to parse gives 0.
        /// </summary>
        private void precio_iva_padre_Validated(object sender, EventArgs e)
        {
            decimal precio = 0;
            try
            {
                precio = decimal.Parse(this.precio_iva_padre.Text, NumberStyles.Currency);
            }
            catch
            {
            }
            padre.PresLinea_Precio =Math.Round( (precio / (1 + (padre.PresLinea_PorcIVA / 100))),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
            padre.PresLinea_PrecioIva =Math.Round( (padre.PresLinea_Precio + ((padre.PresLinea_Precio * padre.PresLinea_PorcIVA) / 100)),EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
            recalcula();
        }

        /// <summary>
        /// Saves the current grid layout into the list of named configurations. Each saved entry is
        /// wired to `listaConfiguraciones_Click_1`.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Restores the grid from the layout stream `str` while a progress form runs on a loading
        /// thread. The stream is rewound so it can be restored again later. The loading thread is
        /// ended on both the success and the error path, so the progress form never stays open.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                this.gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);

                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");

            }
        }
    }
}
