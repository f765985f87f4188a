/*
 * Shows and edits replenishment rows (ProductoPRA) in a grid, either for one product or for a list
 * of products. Which constructor is used decides the mode, because an empty codigoproducto selects
 * the multi-product path everywhere. In Shown, single-product mode loads that product's rows and
 * adds a zero-valued row for each PRA warehouse that lacks one, while multi-product mode only
 * loads what exists. Guardar saves the bound collection and then hands the distinct product codes
 * to RecalculaStockMaxMinGenerico. guardarModificacionMultiple instead copies the grid's rows onto
 * every code in codigos.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid;
using TiendaNegocio;

namespace galriVik.Almacenes.Aprovisionamiento
{
    public partial class frmPRAResumen : ControlFormulario.FormBase
    {
        /// <summary>
        /// A non-empty value selects single-product mode in frmPRAResumen_Shown and bGuardar_Click;
        /// the empty string set by the multi-product constructor selects the other path.
        /// </summary>
        string codigoproducto;
        BusinessObjects.ProductoPRACollection comprueba = new BusinessObjects.ProductoPRACollection();
        /// <summary>
        /// Filled only by the multi-product constructor; read by the In query in Shown and by
        /// guardarModificacionMultiple.
        /// </summary>
        List<string> codigos = new List<string>();
        
        public frmPRAResumen(string _codigoproducto)
        {
            InitializeComponent();
            codigoproducto = _codigoproducto;
        }

        /// <summary>
        /// The list is split on ';' with no trimming or duplicate removal, so "A;B;" yields "A",
        /// "B" and an empty entry, and all three go into the In query. The multiple flag itself is
        /// never read.
        /// </summary>
        public frmPRAResumen(string _codigos, bool multiple)
        {
            InitializeComponent();
            codigoproducto = "";

            string[] productos = _codigos.Split(';');

            foreach (string producto in productos)
            {
                codigos.Add(producto);
            }
        }
        
        private void frmPRAResumen_Shown(object sender, EventArgs e)
        {

            // Lot multiple given to every auto-created row, so those rows order in multiples of 1.
            int det = 1;

            if (codigoproducto != "")
            {

                // Warehouse "-1" is excluded both here and in the warehouse query, so it never
                // gets a row or a default.
                productoPRACollection1.Query.Where(productoPRACollection1.Query.Codigo == codigoproducto
                    & productoPRACollection1.Query.Almacen != "-1");
                productoPRACollection1.Query.OrderBy(productoPRACollection1.Query.Codigo.Ascending);
                productoPRACollection1.Query.Load();

                BusinessObjects.ErpAlmacenCollection almacen = new BusinessObjects.ErpAlmacenCollection();
                almacen.Query.Where(almacen.Query.AlmacenPra == true & almacen.Query.AlmacenCodigo != "-1");

                // Load returns false when no warehouse is flagged for PRA; then no defaults are
                // added and the grid shows only the stored rows.
                if (almacen.Query.Load())
                {
                    /**
                     * Comprobar si todos los almacenes existen en la base de datos si no existe lo creo
                    **/

                    foreach (BusinessObjects.ErpAlmacen alm in almacen)
                    {
                        ((EntitySpaces.Core.esEntityCollection)productoPRACollection1).Filter = "Almacen = '" + alm.AlmacenCodigo + "'";

                        // The Filter set just above narrows Count to the rows already loaded for
                        // this warehouse. Zero means the product has none there, so a row with all
                        // quantities zero is added in memory only; it reaches the database when
                        // Guardar saves. The filter is cleared after the loop so the grid shows
                        // every row again.
                        if (productoPRACollection1.Count == 0)
                        {
                            BusinessObjects.ProductoPRA nuevo = productoPRACollection1.AddNew();
                            nuevo.Activa = true;
                            nuevo.Almacen = alm.AlmacenCodigo;
                            nuevo.Codigo = codigoproducto;
                            nuevo.FechaModificacion = DateTime.Now;
                            nuevo.ModificadoPor = "Creado automatico";
                            nuevo.PedidoDirectoEnTienda = true;
                            nuevo.PedirMultiplosDe = det;
                            nuevo.PuntoPedido = 0;
                            nuevo.StockMaximo = 0;
                            nuevo.StockMinimo = 0;
                            nuevo.V15 = 0;
                            nuevo.V30 = 0;
                            nuevo.V60 = 0;
                            nuevo.V180 = 0;
                            nuevo.V365 = 0;
                        }

                    }

                    ((EntitySpaces.Core.esEntityCollection)productoPRACollection1).Filter = "";

                }


                // Clearing DataSource first forces the grid to rebind to the same collection after
                // rows were added.
                gridControl1.DataSource = null;
                gridControl1.DataSource = productoPRACollection1;

            }

            else
            {

                // Unlike single-product mode, no defaults are created here, so a code with no
                // stored rows simply shows nothing.
                productoPRACollection1.Query.Where((productoPRACollection1.Query.Codigo.In(codigos) &
                    (productoPRACollection1.Query.Almacen != "-1")));
                productoPRACollection1.Query.OrderBy(productoPRACollection1.Query.Codigo.Ascending);
                productoPRACollection1.Query.Load();

                gridControl1.DataSource = null;
                gridControl1.DataSource = productoPRACollection1;

            }

        }

        /// <summary>
        /// Linear scan over the loaded rows; true only when one row matches both the code and the
        /// warehouse.
        /// </summary>
        private bool localiza_codigo(string codigo, string almacen)
        {

            foreach (BusinessObjects.ProductoPRA fila in productoPRACollection1)
            {
                if (fila.Codigo == codigo && fila.Almacen == almacen) { return true; }
            }
            
            return false;
        }

        private void frmPRAResumen_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        
        /// <summary>
        /// For each code, loads its stored rows. Then, for each grid row, it either updates the
        /// stored rows in the same warehouse or adds a new one. Example: grid rows for warehouses
        /// 01 and 02, code X stored only in 01, so X/01 is updated and X/02 is created. Save runs
        /// after every single change, and the method returns true in every path.
        /// </summary>
        public bool guardarModificacionMultiple()
        {

            BusinessObjects.ProductoPRACollection productopra;
            BusinessObjects.ProductoPRA filaguardar;

            foreach (string codigo in codigos)
            {

                productopra = new BusinessObjects.ProductoPRACollection();
                productopra.Query.Where(productopra.Query.Codigo == codigo);

                if (productopra.Query.Load())
                {
                    foreach (BusinessObjects.ProductoPRA fil in productoPRACollection1)
                    {
                        ((EntitySpaces.Core.esEntityCollection)productopra).Filter = "Almacen = '" + fil.Almacen + "'";

                        // Updates copy flags, modification data and quantities but not FechaInicio
                        // or FechaFin; only new rows take those dates.
                        if (productopra.Count > 0)
                        {

                            foreach (BusinessObjects.ProductoPRA fila2 in productopra)
                            {
                                fila2.Activa = fil.Activa;
                                fila2.FechaModificacion = fil.FechaModificacion;
                                fila2.ModificadoPor = fil.ModificadoPor;
                                fila2.PedidoDirectoEnTienda = fil.PedidoDirectoEnTienda;
                                fila2.PedirMultiplosDe = fil.PedirMultiplosDe;
                                fila2.PuntoPedido = fil.PuntoPedido;
                                fila2.StockMaximo = fil.StockMaximo;
                                fila2.StockMinimo = fil.StockMinimo;
                                ((EntitySpaces.Core.esEntityCollection)productopra).Save();
                            }

                        }
                        else
                        {
                            filaguardar = productopra.AddNew();
                            filaguardar.Activa = fil.Activa;
                            filaguardar.Almacen = fil.Almacen;
                            filaguardar.Codigo = codigo;
                            filaguardar.FechaFin = fil.FechaFin;
                            filaguardar.FechaInicio = fil.FechaInicio;
                            filaguardar.FechaModificacion = fil.FechaModificacion;
                            filaguardar.ModificadoPor = fil.ModificadoPor;
                            filaguardar.PedidoDirectoEnTienda = fil.PedidoDirectoEnTienda;
                            filaguardar.PedirMultiplosDe = fil.PedirMultiplosDe;
                            filaguardar.PuntoPedido = fil.PuntoPedido;
                            filaguardar.StockMaximo = fil.StockMaximo;
                            filaguardar.StockMinimo = fil.StockMinimo;
                            ((EntitySpaces.Core.esEntityCollection)productopra).Save();
                        }


                    }
                }
                else
                {
                    // The code has no stored rows at all, so one new row per grid row is created
                    // under this code.
                    foreach (BusinessObjects.ProductoPRA fila in productoPRACollection1)
                    {

                        filaguardar = productopra.AddNew();
                        filaguardar.Activa = fila.Activa;
                        filaguardar.Almacen = fila.Almacen;
                        filaguardar.Codigo = codigo;
                        filaguardar.FechaFin = fila.FechaFin;
                        filaguardar.FechaInicio = fila.FechaInicio;
                        filaguardar.FechaModificacion = fila.FechaModificacion;
                        filaguardar.ModificadoPor = fila.ModificadoPor;
                        filaguardar.PedidoDirectoEnTienda = fila.PedidoDirectoEnTienda;
                        filaguardar.PedirMultiplosDe = fila.PedirMultiplosDe;
                        filaguardar.PuntoPedido = fila.PuntoPedido;
                        filaguardar.StockMaximo = fila.StockMaximo;
                        filaguardar.StockMinimo = fila.StockMinimo;
                        ((EntitySpaces.Core.esEntityCollection)productopra).Save();

                    }
                }

            }

            return true;
        }

        /// <summary>
        /// Overwrites minimum, maximum and reorder point on every loaded row in memory;
        /// RefreshDataSource redraws the grid, and nothing is persisted until Guardar.
        /// </summary>
        private void ponerValores(decimal stMin, decimal ptoPed, decimal stMax)
        {

            foreach (BusinessObjects.ProductoPRA fila in productoPRACollection1)
            {
                fila.StockMinimo = stMin;
                fila.StockMaximo = stMax;
                fila.PuntoPedido = ptoPed;
            }

            gridControl1.RefreshDataSource();

        }

        /// <summary>
        /// Bound to KeyDown in the designer; Escape closes the form.
        /// </summary>
        private void frmPRAResumen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void frmPRAResumen_Load(object sender, EventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validate commits the pending cell edit; if it fails, neither the prompt nor the save
            // happens.
            if (this.Validate() == false) { return; }

            DialogResult dr = MessageBox.Show("¿Guardar los cambios?", "Aprovisionamiento", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
            {
                // Both modes save the same bound collection, including any rows auto-created in
                // Shown.
                if (codigoproducto != "")
                    ((EntitySpaces.Core.esEntityCollection)productoPRACollection1).Save();
                else
                {
                    ((EntitySpaces.Core.esEntityCollection)productoPRACollection1).Save();
                }


                // Distinct product codes in load order, e.g. rows X/01, X/02, Y/01 give [X, Y].
                List<string> cod = new List<string>();

                foreach (BusinessObjects.ProductoPRA fila in productoPRACollection1)
                {
                    if (!cod.Contains(fila.Codigo))
                    {
                        cod.Add(fila.Codigo);
                    }
                }


                // Called only after the Save and only when the user answered Yes.
                TiendaNegocio.AlmacenCN.RecalculaStockMaxMinGenerico(cod);

            }

        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid through the shared helper, so the file matches the grid's columns.
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

    }
}
