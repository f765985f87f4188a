using System;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;

namespace galriVik.Almacenes.Aprovisionamiento
{
    /// <summary>
    /// The replenishment settings (Producto_PRA) of one product in one warehouse: minimum and maximum
    /// stock, reorder point, order multiple, direct order in shop, active. Opened for a product and
    /// warehouse from a document line, or with no product in the PDA start (the warehouse is the
    /// user's), where the code is typed or scanned. A row that is missing is created on save as
    /// frmPRAResumen creates it.
    /// </summary>
    public partial class frmProductoPRA : ControlFormulario.FormBase
    {
        /// <summary>Shows the settings without letting them be changed.</summary>
        public bool solo_lectura = false;

        string almacen;
        ProductoPRA fila;

        public frmProductoPRA() : this("", UsuarioData.Almacen)
        {
        }

        public frmProductoPRA(string codigo, string _almacen)
        {
            InitializeComponent();
            almacen = _almacen;
            txtCodigo.Text = codigo;
        }

        private void frmProductoPRA_Load(object sender, EventArgs e)
        {
            txtAlmacen.Text = almacen;
            bGuardar.Enabled = !solo_lectura;
            gbDatos.Enabled = !solo_lectura;
            if (txtCodigo.Text != "")
            {
                txtCodigo.ReadOnly = true;
                Carga();
            }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtCodigo.Text.Trim() != "")
            {
                e.Handled = true;
                Carga();
            }
        }

        private void Carga()
        {
            ProductoPRACollection coleccion = new ProductoPRACollection();
            coleccion.Query.Where(coleccion.Query.Codigo == txtCodigo.Text.Trim() & coleccion.Query.Almacen == almacen);
            fila = coleccion.Query.Load() ? coleccion[0] : null;
            txtStockMinimo.Text = fila == null ? "0" : (fila.StockMinimo ?? 0).ToString();
            txtStockMaximo.Text = fila == null ? "0" : (fila.StockMaximo ?? 0).ToString();
            txtPuntoPedido.Text = fila == null ? "0" : (fila.PuntoPedido ?? 0).ToString();
            txtMultiplos.Text = fila == null ? "1" : (fila.PedirMultiplosDe ?? 1).ToString();
            chkPedidoDirecto.Checked = fila == null || (fila.PedidoDirectoEnTienda ?? false);
            chkActiva.Checked = fila == null || (fila.Activa ?? false);
            txtStockMinimo.Focus();
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (solo_lectura || txtCodigo.Text.Trim() == "") return;
            decimal minimo, maximo, punto, multiplos;
            if (!decimal.TryParse(txtStockMinimo.Text, out minimo) || !decimal.TryParse(txtStockMaximo.Text, out maximo)
                || !decimal.TryParse(txtPuntoPedido.Text, out punto) || !decimal.TryParse(txtMultiplos.Text, out multiplos))
            {
                MessageBox.Show("Los valores de stock deben ser numéricos.");
                return;
            }
            if (fila == null)
            {
                fila = new ProductoPRA();
                fila.Codigo = txtCodigo.Text.Trim();
                fila.Almacen = almacen;
                fila.V15 = 0; fila.V30 = 0; fila.V60 = 0; fila.V180 = 0; fila.V365 = 0;
            }
            fila.StockMinimo = minimo;
            fila.StockMaximo = maximo;
            fila.PuntoPedido = punto;
            fila.PedirMultiplosDe = multiplos;
            fila.PedidoDirectoEnTienda = chkPedidoDirecto.Checked;
            fila.Activa = chkActiva.Checked;
            fila.FechaModificacion = DateTime.Now;
            fila.ModificadoPor = DBHelperBusiness.nombre_usuario;
            fila.Save();
            MessageBox.Show("Datos guardados");
            if (!txtCodigo.ReadOnly)
            {
                // PDA: ready for the next product.
                fila = null;
                txtCodigo.Text = "";
                txtCodigo.Focus();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
