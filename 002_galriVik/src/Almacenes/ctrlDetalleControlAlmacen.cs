/*
 * Shows one warehouse's stock per product in a read-only grid and fills in order proposals on
 * request. The constructor builds the whole table at once through mostrarStockProducto, and Load
 * binds the grid to that table. The proposal button runs calculaPropuesta over the same table, so
 * its PropuestaA and PropuestaB values appear in the grid without rebinding.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaDatos;

namespace galriVik.Almacenes
{
  public partial class ctrlDetalleControlAlmacen : UserControl
  {
    string almacen;
    DataSet datosAlmacen;

    /// <summary>
    /// Collapses the accumulated rows into one row per product by walking them in order and summing
    /// real and virtual stock while the product code stays the same, so all rows of one product
    /// must be adjacent. Every column is added without a type and so holds strings, which
    /// calculaPropuesta parses back. Example: codes A, A, B write A with both rows summed when B
    /// arrives, and B is written after the loop.
    /// </summary>
    private DataSet mostrarStockProducto(string almacenC, string ejer, string per)
    {
      DataSet dsStock = new DataSet();
      dsStock.Tables.Add();
      dsStock.Tables[0].Columns.Add("Producto");
      dsStock.Tables[0].Columns.Add("Descripcion");
      dsStock.Tables[0].Columns.Add("stockreal");
      dsStock.Tables[0].Columns.Add("stockvirtual");
      dsStock.Tables[0].Columns.Add("stockmaximo");
      dsStock.Tables[0].Columns.Add("stockminimo");
      dsStock.Tables[0].Columns.Add("LotePedido");
      dsStock.Tables[0].Columns.Add("PropuestaA");
      dsStock.Tables[0].Columns.Add("PropuestaB");
      AcumuladoDS ds_acumulado = new AcumuladoDS();      
      AcumuladoCN.obtenerAcumuladoAlmacen(ds_acumulado, almacenC, ejer, per);
      if (ds_acumulado.ERP_ACUMULADO.Count > 0)
      {
        string codAnterior = ds_acumulado.ERP_ACUMULADO[0].acumulado_CodProducto;
        string stico = "";
        decimal stockReal = 0;
        decimal stockVirtual = 0;        
        string maximo = "0";
        string minimo = "0";
        decimal lote = 0;
        foreach (AcumuladoDS.ERP_ACUMULADORow Fila in ds_acumulado.ERP_ACUMULADO)
        {
          if (Fila.acumulado_CodProducto == codAnterior)
          {
            ProductosDS objdsArticulo = new ProductosDS();            
            ProductoCN.CargarProductoCodigo(objdsArticulo, Fila.acumulado_CodProducto);
            if (objdsArticulo.ERP_PRODUCTO.Count > 0)
            {              
              // A product without an order lot gets a lot of 1.
              if (!objdsArticulo.ERP_PRODUCTO[0].Isproducto_lotepedidoNull())
              {
                lote = objdsArticulo.ERP_PRODUCTO[0].producto_lotepedido;
              }
              else
              {
                lote = 1;
              }
            }
            stockReal = stockReal + Fila.acumulado_stockReal;
            stockVirtual = stockVirtual + Fila.acumulado_StockVirtual;
            if (objdsArticulo.ERP_PRODUCTO.Count > 0)
            {
              if (!objdsArticulo.ERP_PRODUCTO[0].Isproducto_stockMaximoNull())
              {
                maximo = objdsArticulo.ERP_PRODUCTO[0].producto_stockMaximo.ToString();
              }
              if (!objdsArticulo.ERP_PRODUCTO[0].Isproducto_stockMinimoNull())
              {
                minimo = objdsArticulo.ERP_PRODUCTO[0].producto_stockMinimo.ToString();
              }
              stico = objdsArticulo.ERP_PRODUCTO[0].producto_descripcion;
            }

            // With exactly one accumulated row, no code change ever writes it, so it is written
            // here; the Count > 1 check after the loop keeps it from being written twice.
            if (ds_acumulado.ERP_ACUMULADO.Count == 1)
            {
              dsStock.Tables[0].Rows.Add(Fila.acumulado_CodProducto, stico, stockReal, stockVirtual, maximo, minimo, lote, "", "");
            }

          }
          else
          {
            // A new product code writes the previous product's totals before this row starts the
            // next group.
            dsStock.Tables[0].Rows.Add(codAnterior, stico, stockReal, stockVirtual, maximo, minimo, lote, "", "");
            codAnterior = Fila.acumulado_CodProducto;
            ProductosDS objdsArticulo = new ProductosDS();
            ProductoCN.CargarProductoCodigo(objdsArticulo, Fila.acumulado_CodProducto);
            if (objdsArticulo.ERP_PRODUCTO.Count > 0)
            {
              if (!objdsArticulo.ERP_PRODUCTO[0].Isproducto_lotepedidoNull())
              {
                lote = objdsArticulo.ERP_PRODUCTO[0].producto_lotepedido;
              }
              else
              {
                lote = 1;
              }
            }
            // Totals restart from this row instead of adding to the previous product's sums.
            stockReal = Fila.acumulado_stockReal;
            stockVirtual = Fila.acumulado_StockVirtual;
            if (objdsArticulo.ERP_PRODUCTO.Count > 0)
            {
              if (!objdsArticulo.ERP_PRODUCTO[0].Isproducto_stockMaximoNull())
              {
                maximo = objdsArticulo.ERP_PRODUCTO[0].producto_stockMaximo.ToString();
              }
              if (!objdsArticulo.ERP_PRODUCTO[0].Isproducto_stockMinimoNull())
              {
                minimo = objdsArticulo.ERP_PRODUCTO[0].producto_stockMinimo.ToString();
              }
              stico = objdsArticulo.ERP_PRODUCTO[0].producto_descripcion;
            }
          }
        }
        // Writes the last group, which no later code change writes.
        if (ds_acumulado.ERP_ACUMULADO.Count > 1)
        {
          dsStock.Tables[0].Rows.Add(codAnterior, stico, stockReal, stockVirtual, maximo, minimo, lote, "", "");
        }
      }
      return dsStock;
    }
    public ctrlDetalleControlAlmacen(string alm)
    {
      InitializeComponent();
      almacen = alm;
      // The stock table is built here, before Load, for the current year.
      datosAlmacen = mostrarStockProducto(alm, DateTime.Today.Date.Year.ToString(), "99");
    }

    private void ctrlDetalleControlAlmacen_Load(object sender, EventArgs e)
    {
      dtproductos.DataSource = datosAlmacen.Tables[0];
    }

    /// <summary>
    /// For each row, compares real plus virtual stock with the maximum, and at or above it both
    /// proposals are zero. Otherwise whole order lots are added from zero until the total reaches
    /// or passes the maximum: maximum 10 and lot 4 give 4, 8, 12, so PropuestaA is 12 and
    /// PropuestaB, one lot less, is 8. Current stock decides only whether to propose, not how much.
    /// </summary>
    private void calculaPropuesta(DataSet dsStock)
    {
      for (int a = 0; a < dsStock.Tables[0].Rows.Count; a++)
      {
        decimal stock = decimal.Parse(dsStock.Tables[0].Rows[a]["stockreal"].ToString()) + decimal.Parse(dsStock.Tables[0].Rows[a]["stockvirtual"].ToString());
        decimal maximo = decimal.Parse(dsStock.Tables[0].Rows[a]["stockmaximo"].ToString());
        decimal minimo = decimal.Parse(dsStock.Tables[0].Rows[a]["stockminimo"].ToString());

        if (stock >= maximo)
        {
          //NO SON NECESARIAS NINGUNAS UNIDADES PARA SER PEDIDAS
          dsStock.Tables[0].Rows[a]["PropuestaA"] = "0";
          dsStock.Tables[0].Rows[a]["PropuestaB"] = "0";
        }
        else
        {
          decimal ped = 0;
          // A lot of zero or less skips the loop and leaves ped at 0, so the loop cannot run
          // forever.
          while (ped < maximo && decimal.Parse(dsStock.Tables[0].Rows[a]["LotePedido"].ToString()) > 0)
          {
            ped = ped + decimal.Parse(dsStock.Tables[0].Rows[a]["LotePedido"].ToString());
          }
          dsStock.Tables[0].Rows[a]["PropuestaA"] = ped;
          dsStock.Tables[0].Rows[a]["PropuestaB"] = ped - decimal.Parse(dsStock.Tables[0].Rows[a]["LotePedido"].ToString());
        }
      }
    }

    private void btnpropuesta_Click(object sender, EventArgs e)
    {
      calculaPropuesta(datosAlmacen);
    }    
  }
}
