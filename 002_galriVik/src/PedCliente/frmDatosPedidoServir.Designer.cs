using System;
using ControlFormulario;

namespace galriVik.PedCliente
{
    public partial class frmDatosPedidoServir : FormBase
    {
		#region Abstract methods and propertys

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

        private void ugLineas_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (ugLineas.ActiveCell != null)
            {

                if (ugLineas.ActiveCell.Column.Key == "Servir")
                {
                    if (e.KeyCode == System.Windows.Forms.Keys.Return)
                    {
                        ugLineas.ActiveCell.Row.Cells["Validar"].ButtonAppearance.Image = Resource22.aceptar;
                        ugLineas.ActiveCell.Row.Cells["Validar"].ButtonAppearance.Tag = 1;
                        this.Validate();
                        ugLineas.ActiveRow.Cells["Servir"].Selected = true;
                        ugLineas.ActiveRow.Cells["Servir"].Activate();
                        ugLineas.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                        if (ugLineas.ActiveRow.Cells["Servir"].Activated) ugLineas.ActiveRow.Cells["Servir"].SelectAll();
                    }
                        
                }
                else
                {
                    if (e.KeyCode == System.Windows.Forms.Keys.Return)
                    {

                        var activeRow = ugLineas.ActiveRow;
                        if (activeRow != null)
                        {
                            object value = activeRow.Cells["PedCliLinea_id"].Value;
                            if (value != null && valores_manufactura.ContainsKey(Convert.ToInt32(value)))
                            {
                                int PedCliLinea_id = Convert.ToInt32(value);
                                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow row = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)((System.Data.DataRowView)this.eRP_PEDIDO_CLIENTE_LINEASBindingSource.Current).Row;
                                BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
                                producto.Query.Where(producto.Query.ProductoCodigo == row.PedCliLinea_CodArticulo);
                                if (producto.Query.Load())
                                {
                                    if (producto.ProductoMecanizado.GetValueOrDefault())
                                    {
                                        var unidad = new BusinessObjects.ErpUnidadMedida();
                                        unidad.LoadByPrimaryKey(producto.ProductoUnidadMedida.GetValueOrDefault());
                                        galriVik.Productos.FrmCalculoManufacturaM2 frm = new Productos.FrmCalculoManufacturaM2(row, valores_manufactura[PedCliLinea_id]);
                                        frm.parcial = true;
                                        var importe = frm.ShowDialog();
                                        frm.Dispose();
                                        if (importe == System.Windows.Forms.DialogResult.OK)
                                        {
                                            valores_manufactura[PedCliLinea_id] = frm.medidas;
                                            activeRow.Cells["Servir"].Value = double.Parse(frm.total.ToString());
                                            activeRow.Cells["Validar"].ButtonAppearance.Image = Resource22.aceptar;
                                            activeRow.Cells["Validar"].ButtonAppearance.Tag = 1;
                                            this.Validate();

                                        }
                                        else
                                        {
                                            if (importe == System.Windows.Forms.DialogResult.Abort)
                                            {
                                                mbox.msgbox("Producto Para la ManuFactura No Localizado para la posición Actual", false);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        var unidad = new BusinessObjects.ErpUnidadMedida();
                                        unidad.LoadByPrimaryKey(producto.ProductoUnidadMedida.GetValueOrDefault());
                                        galriVik.Productos.FrmCalculoCorteM2 frm = new Productos.FrmCalculoCorteM2(row, valores_manufactura[PedCliLinea_id]);
                                        frm.parcial = true;
                                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            valores_manufactura[PedCliLinea_id] = frm.medidas;
                                            activeRow.Cells["Servir"].Value = double.Parse(frm.total.ToString());
                                            activeRow.Cells["Validar"].ButtonAppearance.Image = Resource22.aceptar;
                                            activeRow.Cells["Validar"].ButtonAppearance.Tag = 1;
                                            this.Validate();
                                        }
                                        frm.Dispose();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                try
                {
                    if (e.KeyCode == System.Windows.Forms.Keys.Return)
                    {

                        var activeRow = ugLineas.ActiveRow;
                        if (activeRow != null)
                        {
                            object value = activeRow.Cells["PedCliLinea_id"].Value;
                            if (value != null && valores_manufactura.ContainsKey(Convert.ToInt32(value)))
                            {
                                int PedCliLinea_id = Convert.ToInt32(value);
                                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow row = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)((System.Data.DataRowView)this.eRP_PEDIDO_CLIENTE_LINEASBindingSource.Current).Row;
                                BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
                                producto.Query.Where(producto.Query.ProductoCodigo == row.PedCliLinea_CodArticulo);
                                if (producto.Query.Load())
                                {
                                    if (producto.ProductoMecanizado.GetValueOrDefault())
                                    {
                                        var unidad = new BusinessObjects.ErpUnidadMedida();
                                        unidad.LoadByPrimaryKey(producto.ProductoUnidadMedida.GetValueOrDefault());
                                        galriVik.Productos.FrmCalculoManufacturaM2 frm = new Productos.FrmCalculoManufacturaM2(row, valores_manufactura[PedCliLinea_id]);
                                        frm.parcial = true;
                                        var importe = frm.ShowDialog();
                                        frm.Dispose();
                                        if (importe == System.Windows.Forms.DialogResult.OK)
                                        {
                                            valores_manufactura[PedCliLinea_id] = frm.medidas;
                                            activeRow.Cells["Servir"].Value = double.Parse(frm.total.ToString());
                                            activeRow.Cells["Validar"].ButtonAppearance.Image = Resource22.aceptar;
                                            activeRow.Cells["Validar"].ButtonAppearance.Tag = 1;
                                            this.Validate();

                                        }
                                        else
                                        {
                                            if (importe == System.Windows.Forms.DialogResult.Abort)
                                            {
                                                mbox.msgbox("Producto Para la ManuFactura No Localizado para la posición Actual", false);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        var unidad = new BusinessObjects.ErpUnidadMedida();
                                        unidad.LoadByPrimaryKey(producto.ProductoUnidadMedida.GetValueOrDefault());
                                        galriVik.Productos.FrmCalculoCorteM2 frm = new Productos.FrmCalculoCorteM2(row, valores_manufactura[PedCliLinea_id]);
                                        frm.parcial = true;
                                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            valores_manufactura[PedCliLinea_id] = frm.medidas;
                                            activeRow.Cells["Servir"].Value = double.Parse(frm.total.ToString());
                                            activeRow.Cells["Validar"].ButtonAppearance.Image = Resource22.aceptar;
                                            activeRow.Cells["Validar"].ButtonAppearance.Tag = 1;
                                            this.Validate();
                                        }
                                        frm.Dispose();
                                    }
                                }
                            }
                        }


                    }
                }
                catch { }
            }
        }

        private void bValidarTodo_Click(object sender, System.EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow registro in ugLineas.Rows)
            {
                registro.Cells["Servir"].Value = double.Parse(registro.Cells["PedCliLinea_PdteRecibir"].Value.ToString());
                registro.Cells["Validar"].ButtonAppearance.Image = Resource22.aceptar;
                registro.Cells["Validar"].ButtonAppearance.Tag = 1;
            }
        }

        private void frmDatosPedidoServir_Shown(object sender, System.EventArgs e)
        {
            ugLineas.Focus();
            if (ugLineas.Rows.Count > 0)
            {
                //Seleccionamos la celda
                ugLineas.ActiveRow = ugLineas.Rows[0];
                ugLineas.ActiveRow.Cells["Servir"].Selected = true;
                ugLineas.ActiveRow.Cells["Servir"].Activate();
                ugLineas.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                if (ugLineas.ActiveRow.Cells["Servir"].Activated) ugLineas.ActiveRow.Cells["Servir"].SelectAll();
                
            }
                
        }

        private void ugLineas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Up)
			{
				if (ugLineas.ActiveRow.Index > 0)
				{
					ugLineas.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AboveCell);
					ugLineas.ActiveRow.Cells["Servir"].Selected = true;
					ugLineas.ActiveRow.Cells["Servir"].Activate();
                    ugLineas.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    if (ugLineas.ActiveRow.Cells["Servir"].Activated) ugLineas.ActiveRow.Cells["Servir"].SelectAll();

                }
                e.Handled = true;
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Down)
			{
			    if(ugLineas.ActiveRow.Index < ugLineas.Rows.Count-1)
                {
					ugLineas.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.BelowCell);
					ugLineas.ActiveRow.Cells["Servir"].Selected = true;
					ugLineas.ActiveRow.Cells["Servir"].Activate();
                    ugLineas.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    if (ugLineas.ActiveRow.Cells["Servir"].Activated) ugLineas.ActiveRow.Cells["Servir"].SelectAll();

                }
				e.Handled = true;
			}
		}

        private void btnmodifampli_Click(object sender, System.EventArgs e)
        {
            if (eRP_PEDIDO_CLIENTE_LINEASBindingSource.Current != null)
            {
                eRP_PEDIDO_CLIENTE_LINEASBindingSource.EndEdit();
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow row = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow) ((System.Data.DataRowView) this.eRP_PEDIDO_CLIENTE_LINEASBindingSource.Current).Row;
                BusinessObjects.ErpPedidoClienteLineas linea = new BusinessObjects.ErpPedidoClienteLineas();
                if (linea.LoadByPrimaryKey(row.PedCliLinea_Id))
                {
                    galriVik.Genericas.frmRichEditor frmr = new Genericas.frmRichEditor(linea.PedCliLineaDescLarga, true);
                    if (frmr.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        linea.PedCliLineaDescLarga = frmr.contenido;
                        linea.Save();
                    }
                }
            }
        }

        private void btnExpedicion_Click(object sender, EventArgs e)
        {
            if (eRP_PEDIDO_CLIENTEBindingSource.Current!=null)
            {
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow row = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow) ((System.Data.DataRowView) this.eRP_PEDIDO_CLIENTEBindingSource.Current).Row;
                Buques.FrmExpedicion expedicion = new Buques.FrmExpedicion(row.pedidoCliente_Id,0);
                expedicion.ShowDialog();
                expedicion.Dispose();
            }
        }

        private void ugLineas_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = e.Cell.Column;
            if (column.Key == "Servir")
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow row = e.Cell.Row;
                object value = row.Cells["PedCliLinea_id"].Value;
                if (value != null && valores_manufactura.ContainsKey(Convert.ToInt32(value)))
                {
                    e.Cancel = true;
                }
            }
        }

        private void ugLineas_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (!this.generando_albaran)
            {
                string CodArticulo = e.Row.Cells["PedCliLinea_CodArticulo"].Value.ToString();
                decimal nCantidad = Convert.ToDecimal(e.Row.Cells["PedCliLinea_PdteRecibir"].Value.ToString());
                string almacen = e.Row.Cells["PedCliLinea_CodAlmacen"].Value.ToString();

                BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
                producto.Query.Where(producto.Query.ProductoCodigo == CodArticulo);
                producto.Query.Load();

                decimal nStockDisponible = 0;
                decimal stockProducto = 0;
                if (almacen.Trim() != "" && producto.ProductoCodTipo != "Z" && producto.ProductoCodTipo != "T" && producto.ProductoCodTipo != "V" && nCantidad > 0)
                {
                    TiendaDatos.AcumuladoDS ds = new TiendaDatos.AcumuladoDS();
                    TiendaNegocio.AcumuladoCN.obtenerAcumuladoProdAlmacen(ds, CodArticulo, TiendaComun.Funciones.WorkYear, TiendaComun.Funciones.PERIODO_99, almacen);
                    if (ds.ERP_ACUMULADO.Count > 0)
                    {
                        nStockDisponible = ds.ERP_ACUMULADO[0].acumulado_stockReal;
                        stockProducto = nStockDisponible;
                    }

                    if (this.reservado)
                    {
                        BusinessObjects.ErpPedidoClienteLineas linea = new BusinessObjects.ErpPedidoClienteLineas();
                        linea.LoadByPrimaryKey(int.Parse(e.Row.Cells["PedCliLinea_Id"].Value.ToString()));
                        stockProducto = linea.PedClilineaCantidadReservada.GetValueOrDefault();
                    }

                    if (stockProducto < nCantidad)
                        e.Row.Cells["HayStock"].ButtonAppearance.Image = Resource22.process_stop;
                    else
                        e.Row.Cells["HayStock"].ButtonAppearance.Image = Resource22.aceptar;
                }
                else
                    e.Row.Cells["HayStock"].ButtonAppearance.Image = Resource22.aceptar;

                e.Row.Cells["HayStock"].ButtonAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                e.Row.Cells["HayStock"].ButtonAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;

                e.Row.Cells["StockDis"].Value = nStockDisponible;
            }
        }

        private void ugLineas_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        private void btnValidarTodo_Click(object sender, System.EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow registro in ugLineas.Rows)
            {
                registro.Cells["Servir"].Value = double.Parse(registro.Cells["PedCliLinea_PdteRecibir"].Value.ToString());
                registro.Cells["Validar"].ButtonAppearance.Image = Resource22.aceptar;
                registro.Cells["Validar"].ButtonAppearance.Tag = 1;
            }
        }
    }
}
