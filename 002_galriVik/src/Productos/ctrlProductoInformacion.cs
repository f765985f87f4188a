/*
 * Shows one product's figures for one warehouse in a strip of labels and turns a period header red
 * when the requested quantity exceeds that period's figure. cargaDatos first clears everything
 * through ponACero, then loads the matching product record and fills the labels from it, taking
 * real and virtual stock from a separate call.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Productos
{
    public partial class ctrlProductoInformacion : UserControl
    {
        public ctrlProductoInformacion()
        {
            InitializeComponent();
        }

        public void cargaDatos(string producto, string almacen,decimal cantidad)
        {
            ProductoPRACollection o = new ProductoPRACollection();
            // The filter matches both code and warehouse; only the first loaded row, o[0], is
            // read.
            o.Query.Where(o.Query.Codigo.Equal(producto) & o.Query.Almacen.Equal(almacen));
            // Resetting first means that when no row matches, the labels show zeros and no header
            // keeps an earlier red.
            ponACero();
            if (o.Query.Load())
            {
                decimal virtualStock=0,real=0;
                lblcompras.Text = o[0].Compras.GetValueOrDefault(0).ToString();
                lblpedidosinternos.Text = "0";

                // Stock uses "n0": grouped, with no decimals, so 1234 shows as "1,234" in an en-US
                // culture.
                ErpAcumuladoCollection.Stocks(producto, almacen, out real, out virtualStock);
                lblstock.Text = real.ToString("n0");
                lblstockvirtual.Text = virtualStock.ToString("n0");

                lblv15.Text = o[0].V15.GetValueOrDefault(0).ToString();
                lblv180.Text = o[0].V180.GetValueOrDefault(0).ToString();
                lblv30.Text = o[0].V30.GetValueOrDefault(0).ToString();
                lblv60.Text = o[0].V60.GetValueOrDefault(0).ToString();

                // A missing figure counts as 0, so any positive cantidad turns that header red;
                // cantidad 50 against V180 40 paints red, against 50 it does not.
                if (cantidad > o[0].V180.GetValueOrDefault(0)) labelV180.BackColor = mainSGI.Color_Rojo;
                else labelV180.BackColor = this.BackColor;
                
                if (cantidad > o[0].V60.GetValueOrDefault(0)) labelV60.BackColor = mainSGI.Color_Rojo;
                else labelV60.BackColor = this.BackColor;
                
                if (cantidad > o[0].V30.GetValueOrDefault(0)) labelV30.BackColor = mainSGI.Color_Rojo;
                else labelV30.BackColor = this.BackColor;
                
                if (cantidad > o[0].V15.GetValueOrDefault(0)) labelV15.BackColor = mainSGI.Color_Rojo;
                else labelV15.BackColor = this.BackColor;
            }
        }

        public void ponACero()
        {
                lblcompras.Text = "0";
                lblpedidosinternos.Text = "0";
                lblstock.Text = "0";
                lblstockvirtual.Text = "0";
                lblv15.Text = "0";
                lblv180.Text = "0";
                lblv30.Text = "0";
                lblv60.Text = "0";
                labelV15.BackColor = BackColor;
                labelV30.BackColor = BackColor;
                labelV60.BackColor = BackColor;
                labelV180.BackColor = BackColor;
        }
    }
}
