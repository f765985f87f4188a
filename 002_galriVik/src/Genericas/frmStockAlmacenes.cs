/*
 * Shows one product's stock per warehouse in a read-only grid, with real, virtual or reserved, and
 * total figures below it. Load reads two config flags, fills the code and description passed in,
 * and calls cargaDatos. cargaDatos rebuilds the grid columns, binds the warehouse stock table, and
 * fills the presentation format fields and totals. Searching, validating the code or pressing
 * Enter in it loads a new product by calling cargaDatos again. Each grid row's button opens a
 * detail form for that warehouse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using galriVik.Genericas;
using ControlFormulario;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using KeyData = TiendaComun.KeyData;
using Enumerados = TiendaComun.Enumerados;



namespace galriVik.Genericas
{
    public partial class frmStockAlmacenes : FormBase
    {
        /// <summary>
        /// Product code passed to ObtenerStockAlmacen for the grid rows; the product lookups,
        /// format fields and totals in cargaDatos read tCodProd.Text instead.
        /// </summary>
        string _idProducto = "";
        string _sDesc = "";
        /// <summary>
        /// Set from the stockdisponible.cfg check in Load. When true, the virtual column holds
        /// pending customer order quantities and the total is real stock minus them.
        /// </summary>
        bool stockdisponible = false;
        public frmStockAlmacenes()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Stores the preset product; the values reach the text boxes only in Load, because the
        /// controls are filled there.
        /// </summary>
        public frmStockAlmacenes(string idProducto, string sDesc)
        {
            InitializeComponent();
            _idProducto = idProducto;
            _sDesc = sDesc;
        }

        private void frmStockAlmacenes_Load(object sender, EventArgs e)
        {
            // The pieces button is shown only when the madera.cfg check returns true.
            this.BtnPiezas.Visible = Existe_cfg("madera.cfg");
            tDesc.Text = _sDesc;
            tCodProd.Text = _idProducto;
            // Read before cargaDatos, because the column headers and the totals depend on it.
            stockdisponible = Existe_cfg("stockdisponible.cfg");
            cargaDatos();
            tCodProd.Focus();
        }
        void cargaDatos()
        {
            string scampo_codigo = "";
            string scampo_Almacen = "";
            string scampo_StockReal = "";
            string scampo_virtual = "";
            string scampo_disponible = "";
            DataSet ds = null;
            ds = new StockAlmacenDS();
            // Fills the typed dataset with stock rows for the work year, period 99 and
            // _idProducto.
            ProdAlmacenCN.ObtenerStockAlmacen((StockAlmacenDS)ds, Funciones.WorkYear, Funciones.PERIODO_99, _idProducto);
            // Column names come from the typed table, so each DataPropertyName matches a bound
            // column exactly.
            scampo_Almacen = ((StockAlmacenDS)ds).ERP_VISTA_STOCK_ALM.almacen_nombreColumn.ColumnName;
            scampo_StockReal = ((StockAlmacenDS)ds).ERP_VISTA_STOCK_ALM.acumulado_stockRealColumn.ColumnName;
            scampo_codigo = ((StockAlmacenDS)ds).ERP_VISTA_STOCK_ALM.acumulado_codAlmacenColumn.ColumnName;
            scampo_virtual = ((StockAlmacenDS)ds).ERP_VISTA_STOCK_ALM.acumulado_StockVirtualColumn.ColumnName;
            scampo_disponible = ((StockAlmacenDS)ds).ERP_VISTA_STOCK_ALM.acumulado_StockDisponibleColumn.ColumnName;


            // Turning off auto-generation and clearing the columns keeps repeated calls from
            // adding duplicate columns.
            dgAlmacenes.AutoGenerateColumns = false;
            dgAlmacenes.Columns.Clear();
            DataGridViewTextBoxColumn txtcolumn=new DataGridViewTextBoxColumn();
            txtcolumn.DataPropertyName = scampo_codigo;
            txtcolumn.HeaderText = "Cód. Alm.";
            txtcolumn.Name = scampo_codigo;
            txtcolumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dgAlmacenes.Columns.Add(txtcolumn);

            txtcolumn = new DataGridViewTextBoxColumn();
            txtcolumn.DataPropertyName = scampo_Almacen;
            txtcolumn.HeaderText = "Almacén";
            txtcolumn.Name = scampo_Almacen;
            txtcolumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgAlmacenes.Columns.Add(txtcolumn);

            txtcolumn = new DataGridViewTextBoxColumn();
            txtcolumn.DataPropertyName = scampo_StockReal;
            txtcolumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            txtcolumn.HeaderText = "Stock Real";
            txtcolumn.Name = scampo_StockReal;
            txtcolumn.DefaultCellStyle.Format = "N2";
            txtcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            txtcolumn.DefaultCellStyle.BackColor = Color.LightYellow;
            dgAlmacenes.Columns.Add(txtcolumn);
            
            txtcolumn = new DataGridViewTextBoxColumn();
            txtcolumn.DataPropertyName = scampo_virtual;
            txtcolumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            if (!stockdisponible)
            txtcolumn.HeaderText = "Stock Virtual";
            else
            {
                // With the flag set, both the bottom label and the grid header are relabelled to
                // show reserved quantities.
                label3.Text = "Rservado";
                txtcolumn.HeaderText = "Reservado";
            }
            txtcolumn.Name = scampo_virtual;
            txtcolumn.DefaultCellStyle.Format = "N2";
            txtcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgAlmacenes.Columns.Add(txtcolumn);

            txtcolumn = new DataGridViewTextBoxColumn();
            txtcolumn.DataPropertyName = scampo_disponible;
            txtcolumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            txtcolumn.HeaderText = "Stock Disponible";
            txtcolumn.Name = scampo_disponible;
            txtcolumn.DefaultCellStyle.Format = "N2";
            txtcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            txtcolumn.DefaultCellStyle.BackColor = Color.LightGreen;
            dgAlmacenes.Columns.Add(txtcolumn);
            

            // CellClick finds this column by the name "boton". UseColumnTextForButtonValue shows
            // the same "ver detalle" text on every row.
            DataGridViewButtonColumn btncolumn = new DataGridViewButtonColumn();
            btncolumn.UseColumnTextForButtonValue = true;
            btncolumn.Text = "ver detalle";
            btncolumn.Width = 90;
            btncolumn.Name = "boton";
            btncolumn.HeaderText = "Detalle Stock";
            dgAlmacenes.Columns.Add(btncolumn);

            dgAlmacenes.DataSource = ((StockAlmacenDS)ds).Tables[0];

            // The label gets the product's stock available for sale and is hidden when that is 0;
            // this method never makes it visible.
            BusinessObjects.ErpProducto _producto = new BusinessObjects.ErpProducto();
            _producto.Query.Where(_producto.Query.ProductoCodigo.Equal(tCodProd.Text));
            _producto.Query.Load();
            this.lblDisponibleParaLaVenta.Text = _producto.ProductoStockDisponibleParaVenta.GetValueOrDefault().ToString();
            if (_producto.ProductoStockDisponibleParaVenta.GetValueOrDefault() == 0)
            {
                lblDisponibleParaLaVenta.Visible = false;
            }

            // Gets the product's real and virtual totals for the current calendar year, whereas
            // the grid query uses Funciones.WorkYear.
            Enumerados.StockRealVirtual _stocks = ProductoCN.ConsultarStockProductoDetalle(tCodProd.Text, DateTime.Now.Year.ToString(), Funciones.PERIODO_99, "-1");

            BusinessObjects.ErpProducto _prod = new BusinessObjects.ErpProducto();
            _prod.Query.Where(_prod.Query.ProductoCodigo.Equal(tCodProd.Text));
            // Load returns true only when the product exists. The format code and its name are
            // filled when set and cleared otherwise.
            if (_prod.Query.Load())
            {
                if (_prod.ProductoFormatoPresentacion != null && _prod.ProductoFormatoPresentacion.Trim() != "")
                {
                    edtform.Text = _prod.ProductoFormatoPresentacion.Trim();
                    edtnomfor.Text = ErpFormatoProductoCollection.nombreformato(_prod.ProductoFormatoPresentacion.Trim());
                }
                else
                {
                    edtnomfor.Text = "";
                    edtform.Text = "";
                }

                if (stockdisponible)
                {
                    // Recomputes each bound row in place. A row with a warehouse code other than
                    // null or "-1" takes its pending order sum as virtual, and available is real
                    // minus virtual: real 10, pending 3 gives virtual 3 and available 7. Any other
                    // row, or one with no pending result, gets virtual 0 and available equal to
                    // real.
                    foreach (TiendaDatos.StockAlmacenDS.ERP_VISTA_STOCK_ALMRow _row in ((StockAlmacenDS)ds).ERP_VISTA_STOCK_ALM)
                    {
                        if (_row.acumulado_codAlmacen != null && _row.acumulado_codAlmacen != "-1")
                        {
                            BusinessObjects.ErpPedidoClienteLineasCollection _prods = new BusinessObjects.ErpPedidoClienteLineasCollection();
                            // When the sum query returns true, the first element holds the pending
                            // quantity; a null value counts as 0.
                            if (_prods.Custom_Lineas_Pedidos_Pendientes_suma(_row.acumulado_codAlmacen, _prod.ProductoCodigo))
                            {
                                _row.acumulado_StockVirtual = _prods[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                                _row.acumulado_StockDisponible = _row.acumulado_stockReal - _row.acumulado_StockVirtual;
                            }
                            else
                            {
                                _row.acumulado_StockVirtual = 0;
                                _row.acumulado_StockDisponible = _row.acumulado_stockReal;
                            }
                        }
                        else
                        {
                            _row.acumulado_StockVirtual = 0;
                            _row.acumulado_StockDisponible = _row.acumulado_stockReal;
                        }
                    }
                    // Called with an empty warehouse code. Its pending sum, or 0 when it returns
                    // false, is subtracted from the product's real stock: real 50, pending 12
                    // gives a total of 38.0000.
                    BusinessObjects.ErpPedidoClienteLineasCollection _prodsTotal = new BusinessObjects.ErpPedidoClienteLineasCollection();
                    decimal _totalf=0;
                    if (_prodsTotal.Custom_Lineas_Pedidos_Pendientes_suma("", _prod.ProductoCodigo))
                    {
                        _totalf = _prodsTotal[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                    }
                    txtStockReal.Text = _stocks.dStockReal.ToString("n4");
                    txttotal.Text = (_stocks.dStockReal - _totalf).ToString("n4");
                    txtvirtual.Text = _totalf.ToString("n4");
                }
            }
            else
            {
                edtnomfor.Text = "";
                edtform.Text = "";
            }
            // Without the flag, the total is real plus virtual, parsed back from the N4 text. Real
            // 10 and virtual 2.5 show as 10.0000 and 2.5000, and the total as 12.5000.
            if (!stockdisponible)
            {
                txtStockReal.Text = _stocks.dStockReal.ToString("N4");
                txtvirtual.Text = _stocks.dStockVirtual.ToString("N4");
                txttotal.Text = (Convert.ToDecimal(txtStockReal.Text) + Convert.ToDecimal(txtvirtual.Text)).ToString("N4");
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the form. The search key runs the search only while its button is enabled.
        /// </summary>
        private void frmStockAlmacenes_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == KeyData.tbusca && bBuscar.Enabled)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
        }

        /// <summary>
        /// An empty selection leaves the form unchanged; a chosen code refreshes the description
        /// and reloads the data.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            tCodProd.Focus();
            string _producto = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.CODIGO,"", false, false);
            if (_producto != "")
            {
                tCodProd.Text = _producto;
                tDesc.Text = ProductoCN.ProductoToString(_producto);
                cargaDatos();
                tCodProd.Focus();
            }
        }

        /// <summary>
        /// A known code is stored and the data reloaded. An unknown code clears the box, and
        /// setting Cancel keeps focus from leaving it.
        /// </summary>
        private void tCodProd_Validating(object sender, CancelEventArgs e)
        {
            if (ProductoCN.ExisteCodigo(tCodProd.Text))
            {
                _idProducto = tCodProd.Text;
                tDesc.Text = ProductoCN.ProductoToString(tCodProd.Text);
                cargaDatos();
                tCodProd.Focus();
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
                tCodProd.Text = "";
                tCodProd.Focus();
            }
        }

        /// <summary>
        /// Enter runs the same existence check as Validating, but an unknown code is only cleared,
        /// with nothing cancelled.
        /// </summary>
        private void tCodProd_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ProductoCN.ExisteCodigo(tCodProd.Text))
                {
                    _idProducto = tCodProd.Text;
                    tDesc.Text = ProductoCN.ProductoToString(tCodProd.Text);
                    cargaDatos();
                    tCodProd.Focus();
                }
                else
                {
                    tCodProd.Text = "";
                    tCodProd.Focus();
                }
            }
        }

        private void dgAlmacenes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Clicks on the header row (RowIndex -1) are ignored. A button click opens a non-modal
        /// detail form for the product and the row's warehouse, read from the cell named
        /// "acumulado_codAlmacen". That name must match the code column's name, which cargaDatos
        /// sets from the dataset column.
        /// </summary>
        private void dgAlmacenes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == dgAlmacenes.Columns["boton"].Index)
            {
                galriVik.Genericas.frmStockAlmacenDetalle _form = new frmStockAlmacenDetalle(tCodProd.Text,dgAlmacenes.Rows[e.RowIndex].Cells["acumulado_codAlmacen"].Value.ToString());
                _form.Show();
            }                        
        }

        /// <summary>
        /// Opens the pieces form only when the product exists and has a unit of measure. A form
        /// shown with ShowDialog is not disposed on close, so it is disposed here.
        /// </summary>
        private void BtnPiezas_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpProducto _producto = new ErpProducto();
            _producto.Query.Where(_producto.Query.ProductoCodigo == tCodProd.Text);
            if (_producto.Query.Load())
            {
                if (_producto.ProductoUnidadMedida.HasValue)
                {
                    galriVik.Productos.FrmPiezasProducto _form = new Productos.FrmPiezasProducto(_producto.ProductoCodigo);
                    _form.ShowDialog();
                    _form.Dispose();
                }
            }
        }

        
    }
}
