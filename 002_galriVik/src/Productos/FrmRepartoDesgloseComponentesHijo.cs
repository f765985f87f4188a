/*
 * Lets the user review and edit how a parent material line, given as an ErpObrCargosMateriales,
 * breaks down into component movements before it is accepted. On load, the grid's collection is
 * filled from the parent product's stored breakdown. Each component's quantity is scaled by the
 * parent quantity and priced according to the parent's TipoCar, and the header shows a rounded
 * unit price and total for the components. Quantity or price edits, additions, deletions and the
 * dialogs opened from the unbound colserie column all end in recalcula, which re-sums the lines.
 * Serial numbers are kept per child product id in working dictionaries. Only when Accept passes
 * its per-row checks are they and the collection copied to the public fields and DialogResult set
 * to OK, so callers should read Lineas_desglose, Lineas_Series and Seleccionados after an OK
 * result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using galriVik.Genericas;
using BusinessObjects;
using TiendaNegocio;
using galriVik.Properties;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using TiendaComun;
using DevExpress.Data;

using galriVik.Properties;

using Enumerados = TiendaComun.Enumerados;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Productos
{
    public partial class FrmRepartoDesgloseComponentesHijo : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds 0 at declaration and is not read by any method in this class.
        /// </summary>
        int id_padre = 0;
        /// <summary>
        /// True only while Load builds the grid, so gridView1_CellValueChanged does not round and
        /// recalculate lines as they are being created.
        /// </summary>
        bool iniciando = false;
        /// <summary>
        /// The parent line whose breakdown is edited. Its code, description, quantity, Id, Almacen,
        /// Obra, Cliente and TipoCar feed every new component row and every price lookup.
        /// </summary>
        ErpObrCargosMateriales padre;
        //tratamiento series
        public Dictionary<int, Dictionary<string, bool>> Lineas_Series = new Dictionary<int, Dictionary<string, bool>>();
        /// <summary>
        /// Serial numbers chosen per child product id, filled from frmEspecSerie.Seleccionados. On
        /// accept, the count of each list must match the absolute quantity of the row with that
        /// child id.
        /// </summary>
        public Dictionary<int, List<string>> Seleccionados_Series = new Dictionary<int, List<string>>();
        /// <summary>
        /// Output copy of Seleccionados_Series, assigned only when Accept succeeds.
        /// </summary>
        public Dictionary<int, List<string>> Seleccionados = new Dictionary<int, List<string>>();
        /// <summary>   Series de los hijos. </summary>
        Dictionary<int, Dictionary<string, bool>> Lineas_Series_Desglose = new Dictionary<int, Dictionary<string, bool>>();


        /// <summary>
        /// Output collection. The grid edits erpMovimientosComponentesCollection1, and this field
        /// is set to that collection only when Accept succeeds.
        /// </summary>
        public ErpMovimientosComponentesCollection Lineas_desglose = new ErpMovimientosComponentesCollection();

        /// <summary>
        /// unitario is the component price per unit of the parent and total_componentes is unitario
        /// times the parent quantity. Both are rounded to EmpresaData.DECIMALES and shown in the
        /// header boxes.
        /// </summary>
        decimal unitario = 0, total_componentes = 0;
        /// <summary>
        /// Set from the constructor argument and not read afterwards in this class.
        /// </summary>
        bool recal = false;
        /// <summary>
        /// View-only mode. Shown disables editing and the toolbar buttons, the save key is ignored,
        /// and the series dialog result is not stored.
        /// </summary>
        public bool solo_ver = false;
        /// <summary>
        /// Public flag with no reader in this class.
        /// </summary>
        public bool desde_pedido = false;
        /// <summary>
        /// Index used by ObtenerPrecioMaterialPosicion to cycle through price types. It is
        /// incremented before each lookup, and values outside 1 to 9 fall back to PVP1 and reset it
        /// to 1.
        /// </summary>
        public int posicion = 0;

        /// <summary>
        /// Passed to frmEspecSerie.Parte each time the series dialog is opened.
        /// </summary>
        public bool parte = false;

        /// <summary>
        /// Builds the controls only, and padre stays null.
        /// </summary>
        public FrmRepartoDesgloseComponentesHijo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the parent line, the incoming movements and the series dictionary. The grid
        /// itself is rebuilt from the product breakdown in Load, and the incoming dictionary is
        /// replaced by the working one only on a successful accept.
        /// </summary>
        public FrmRepartoDesgloseComponentesHijo(ErpObrCargosMateriales linea_padre, ErpMovimientosComponentesCollection movimientos, Dictionary<int, Dictionary<string, bool>> series, bool _recalcula = false)
        {

            InitializeComponent();
            padre = linea_padre;
            Lineas_desglose = movimientos;
            Lineas_Series = series;
            recal = _recalcula;
        }

        /// <summary>
        /// Formats must be applied before the grid is filled. iniciando stays true around the fill
        /// so cell-change events raised while rows are created do not trigger Recalcula_Linea.
        /// </summary>
        private void FrmRepartoDesgloseComponentesHijo_Load(object sender, EventArgs e)
        {

            // Runs first so the price and quantity columns already carry their formats and masks
            // when rows appear.
            muestra_decimales();
            iniciando = true;
            recarga_cabecera();

            iniciando = false;
        }

        /// <summary>
        /// Sets the display and edit formats for the grid and the parent quantity box. Price uses
        /// the company decimals, for example "N2" when DECIMALES is 2, and quantity is fixed at
        /// four decimals. cantidad_padre gets a nine-digit double mask with the company decimals.
        /// </summary>
        private void muestra_decimales()
        {
            colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPrecio.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCantidad.DisplayFormat.FormatString = "N4";

            // Separate repository editors give the price and quantity cells a numeric input mask
            // that matches the display format.
            RepositoryItemTextEdit rep = new RepositoryItemTextEdit();
            rep.Mask.MaskType = MaskType.Numeric;
            rep.Mask.EditMask = "N" + EmpresaData.DECIMALES.ToString();

            RepositoryItemTextEdit rep2 = new RepositoryItemTextEdit();
            rep2.Mask.MaskType = MaskType.Numeric;
            rep2.Mask.EditMask = "N4";

            colCantidad.ColumnEdit = rep2;
            colPrecio.ColumnEdit = rep;

            cantidad_padre.InputMask = "{double:9." + EmpresaData.DECIMALES.ToString() + "}";
        }

        /// <summary>
        /// Fills the header and creates one movement per breakdown entry of the parent product, in
        /// DesgloseOrden order. Each row's quantity is the breakdown quantity times the parent
        /// quantity, and its price comes from ObtenerPrecioMaterial. The header then shows the
        /// per-unit and total component price.
        /// </summary>
        private void recarga_cabecera()
        {
            codigo_padre.Text = padre.CodigoArt;
            descripcionpadre.Text = padre.Descripcion;
            cantidad_padre.Text = padre.Cantidad.ToString();
            decimal precioto = 0;


            // The series column starts hidden and is shown only if at least one component controls
            // serial numbers or is a planned labour item.
            colserie.Visible = false;
            ErpProducto art = new ErpProducto();
            // Looks the parent product up by code to get its id for the breakdown query.
            art.Query.Where(art.Query.ProductoCodigo == padre.CodigoArt);
            art.Query.Load();

            ErpProductoDesgloseCollection desgl = new ErpProductoDesgloseCollection();
            desgl.Query.Where(desgl.Query.ProductoId == art.ProductoId.GetValueOrDefault());
            desgl.Query.OrderBy(desgl.Query.DesgloseOrden.Ascending);
            // When the product has no breakdown rows, the grid stays empty and precioto stays 0,
            // so the header shows zero prices.
            if (desgl.Query.Load())
            {

                foreach (ErpProductoDesglose g in desgl)
                {
                    // AddNew appends the row to the grid's collection before its fields are set.
                    ErpMovimientosComponentes h = erpMovimientosComponentesCollection1.AddNew();
                    ErpProducto ar = new ErpProducto();
                    // The else binds to the inner if. The labour check runs only when the product
                    // loads and does not control serial numbers.
                    if (ar.LoadByPrimaryKey(g.DesgloseId.GetValueOrDefault()))
                        if (ar.ProductoControlaSerie.GetValueOrDefault())
                        {
                            colserie.Visible = true;
                        }
                        else
                            if (CargoObraCN.Es_Previsto_ManoObra(ar.ProductoCodigo))
                        {
                            colserie.Visible = true;
                        }




                    // Example: a breakdown quantity of 2 with a parent quantity of 5 gives a
                    // component quantity of 10.
                    h.MovimientosComponentesCantidad = g.Cantidad.GetValueOrDefault() * padre.Cantidad.GetValueOrDefault();
                    h.MovimientosComponentesCodarticulo = ar.ProductoCodigo;
                    h.MovimientosComponentesDescripcion = ar.ProductoDescripcion;
                    h.MovimientosComponentesLineaAlb = padre.Id.GetValueOrDefault();
                    // Must follow the code assignment, because the price lookup uses
                    // MovimientosComponentesCodarticulo.
                    ObtenerPrecioMaterial(h);
                    h.MovimientosComponentesTipo = 1;
                    h.MovimientosComponentesAlmacen = padre.Almacen;
                    h.MovimientosComponentesIdDoc = padre.Obra.GetValueOrDefault();
                    h.MovimientosComponentesIdHijo = ar.ProductoId.GetValueOrDefault();
                    // Count is read after AddNew, so orders are 1-based: the first row gets 1, the
                    // second gets 2, and so on.
                    h.MovimientosComponentesOrden = erpMovimientosComponentesCollection1.Count;

                    // Each line total is rounded before it is added, so the header sums rounded
                    // amounts rather than rounding one exact total.
                    precioto += Math.Round(h.MovimientosComponentesPrecio.GetValueOrDefault() * h.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                }
            }
            // Refreshes the grid so it picks up the rows added directly to the collection.
            bindingSource1.ResetBindings(false);


            // Division by the parent quantity. A zero parent quantity makes the decimal division
            // throw DivideByZeroException.
            unitario = Math.Round(precioto / padre.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            // Example with DECIMALES 2: precioto 10.00 and parent quantity 3 give unitario 3.33
            // and a total of 9.99, so the total can differ from the sum of the lines by the
            // rounding.
            total_componentes = Math.Round(unitario * padre.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            // The "c" format prints currency for the current culture, with DECIMALES digits.
            Precio_componente.Text = unitario.ToString("c" + EmpresaData.DECIMALES.ToString());
            edttotalcomponente.Text = total_componentes.ToString("c" + EmpresaData.DECIMALES.ToString());
        }

        /// <summary>
        /// Recomputes the header prices from the rows now in the grid and re-decides whether the
        /// series column is shown. It is called after every edit, addition, deletion and price
        /// change.
        /// </summary>
        private void recalcula()
        {
            codigo_padre.Text = padre.CodigoArt;
            descripcionpadre.Text = padre.Descripcion;
            cantidad_padre.Text = padre.Cantidad.ToString();
            decimal precioto = 0;

            // Remembers where the series column sits so that hiding and re-showing it keeps its
            // place. When it is hidden, it will reappear after the last visible column.
            int vi = gridView1.VisibleColumns.Count;
            if (colserie.Visible) vi = colserie.VisibleIndex;

            colserie.Visible = false;

            // The rows are summed the same way as in recarga_cabecera: each price times quantity
            // is rounded to DECIMALES before being added.
            foreach (ErpMovimientosComponentes g in erpMovimientosComponentesCollection1)
            {

                precioto += Math.Round(g.MovimientosComponentesPrecio.GetValueOrDefault() * g.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                ErpProducto ar = new ErpProducto();
                // Child products are looked up by id, MovimientosComponentesIdHijo, rather than by
                // code as in the initial load.
                if (ar.LoadByPrimaryKey(g.MovimientosComponentesIdHijo.GetValueOrDefault()))
                    if (ar.ProductoControlaSerie.GetValueOrDefault())
                    {
                        colserie.Visible = true;
                        colserie.VisibleIndex = vi;
                    }
                    else if (CargoObraCN.Es_Previsto_ManoObra(ar.ProductoCodigo))
                    {
                        colserie.Visible = true;
                        colserie.VisibleIndex = vi;
                    }
            }

            // Same unit and total formula as recarga_cabecera, including the exception when the
            // parent quantity is zero.
            unitario = Math.Round(precioto / padre.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            total_componentes = Math.Round(unitario * padre.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            Precio_componente.Text = unitario.ToString("c" + EmpresaData.DECIMALES.ToString());
            edttotalcomponente.Text = total_componentes.ToString("c" + EmpresaData.DECIMALES.ToString());
        }


        /// <summary>
        /// Supplies the text of the unbound colserie column while it is visible. Serial-controlled
        /// products show whether enough serials are registered, planned labour items show whether
        /// employee data is set, and all other products show an empty cell.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

            if (e.Column == colserie && e.IsGetData && colserie.Visible)
            {
                GridView View = (GridView)sender;
                // Maps the data-source index to a grid row handle. A negative handle means no
                // visible row, so the cell is left blank.
                int pp = View.GetRowHandle(e.ListSourceRowIndex);
                if (pp < 0)
                {
                    e.Value = "";
                    return;
                }
                try
                {
                    // Reads the child id and quantity through the grid columns rather than from
                    // the business object.
                    object id_ = View.GetRowCellValue(pp, colid);
                    object cant = View.GetRowCellValue(pp, colCantidad);
                    if (id_ == null || cant == null)
                    {
                        e.Value = "";
                        return;
                    }
                    int id = Convert.ToInt32(id_);
                    decimal cant_dec = Convert.ToDecimal(cant);
                    ErpProducto a = new ErpProducto();
                    a.LoadByPrimaryKey(id);
                    if (a.ProductoControlaSerie.GetValueOrDefault())
                    {

                        e.Value = "Especifique Número de Series";
                        // Serial state comes from the working dictionary keyed by child product
                        // id, so two rows for the same product share one entry.
                        if (Lineas_Series_Desglose.ContainsKey(id))
                        {

                            if (Lineas_Series_Desglose[id].Count > 0)
                            {
                                int conte = 0;
                                foreach (KeyValuePair<string, bool> l in Lineas_Series_Desglose[id])
                                {
                                    // Only entries whose flag is false are counted. These are the
                                    // entries the series dialog is prefilled with when the row
                                    // quantity is positive.
                                    if (l.Value == false)
                                    {
                                        conte++;
                                    }
                                }
                                // Example: quantity 3 with three false entries shows the
                                // registered message, while quantity 3 with two false entries
                                // keeps asking for serials.
                                if (conte == cant_dec) e.Value = "Número de Series Registrados";
                            }
                        }
                    }
                    else
                        if (CargoObraCN.Es_Previsto_ManoObra(a.ProductoCodigo))
                    {
                        // Any non-null employee code counts as data specified.
                        object codemp_ = View.GetRowCellValue(pp, colemp);
                        if (codemp_ != null) e.Value = "Datos Empleado Especificados";
                        else e.Value = "Especifique Datos Empleado";
                    }
                    else
                    {
                        e.Value = "";
                    }


                }
                catch { e.Value = ""; }


            }


        }

        /// <summary>
        /// Skipped while Load is filling the grid. Otherwise each edited cell is rounded and the
        /// totals are refreshed.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            if (!iniciando)
                Recalcula_Linea(e);
        }


        /// <summary>
        /// Works on bindingSource1.Current, so it relies on the edited row being the current one. A
        /// quantity edit is rounded to DECIMALES, or to whole units for serial-controlled products.
        /// Any other edited column rounds the row's price to DECIMALES.
        /// </summary>
        private void Recalcula_Linea(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            ErpMovimientosComponentes c = (ErpMovimientosComponentes)bindingSource1.Current;
            if (e.Column.Name == colCantidad.Name)
            {
                ErpProducto a = new ErpProducto();
                a.LoadByPrimaryKey(c.MovimientosComponentesIdHijo.GetValueOrDefault());
                // Example: 2.6 units of a serial-controlled product becomes 3, because serials are
                // counted one per unit.
                if(!a.ProductoControlaSerie.GetValueOrDefault())
                c.MovimientosComponentesCantidad = Math.Round(c.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                else c.MovimientosComponentesCantidad = Math.Round(c.MovimientosComponentesCantidad.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);

            }


            else { c.MovimientosComponentesPrecio = Math.Round(c.MovimientosComponentesPrecio.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); }
            recalcula();


        }

        /// <summary>
        /// Reacts only to clicks on a cell of the series column. Serial-controlled products open
        /// the series dialog and planned labour items open the employee dialog, each acting on
        /// bindingSource1.Current.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so it is converted to grid coordinates
            // before the hit test.
            System.Drawing.Point p = gridControl1.PointToClient(MousePosition);
            GridHitInfo hi = gridView1.CalcHitInfo(p);
            if (hi.InRowCell)
            {
                int fi = hi.RowHandle;
                GridColumn colu = hi.Column;
                if (colu.Name == colserie.Name)
                {
                    if (erpMovimientosComponentesCollection1.Count > 0)
                    {
                        ErpMovimientosComponentes fila = (ErpMovimientosComponentes)bindingSource1.Current;
                        ErpProducto a = new ErpProducto();
                        a.LoadByPrimaryKey(fila.MovimientosComponentesIdHijo.GetValueOrDefault());
                        if (a.ProductoControlaSerie.GetValueOrDefault())
                        {
                            // The dialog receives the movement row itself.
                            Genericas.frmEspecSerie fpar = new galriVik.Genericas.frmEspecSerie(fila);
                            fpar.Parte = parte;
                            // Previously chosen serials are passed back in. Their flag is false
                            // for a positive quantity and true for zero or negative quantities, so
                            // the dialog can tell which case it is handling.
                            if (Seleccionados_Series.ContainsKey(fila.MovimientosComponentesIdHijo.GetValueOrDefault()))
                            {
                                Dictionary<int, Dictionary<string, bool>> series = new Dictionary<int, Dictionary<string, bool>>();
                                Dictionary<string, bool> l = new Dictionary<string, bool>();

                                foreach (string lineal in Seleccionados_Series[fila.MovimientosComponentesIdHijo.GetValueOrDefault()])
                                {
                                    if (fila.MovimientosComponentesCantidad.GetValueOrDefault() > 0) { l.Add(lineal, false); }
                                    else l.Add(lineal, true);
                                }
                                fpar.Id_Series = l;
                            }
                            // On OK outside view-only mode, both the serial map and the selected
                            // list are stored under the child id, replacing any earlier entries.
                            if (fpar.ShowDialog() == System.Windows.Forms.DialogResult.OK && !solo_ver)
                            {


                                if (Lineas_Series_Desglose.ContainsKey(fila.MovimientosComponentesIdHijo.GetValueOrDefault()))
                                {
                                    Lineas_Series_Desglose[fila.MovimientosComponentesIdHijo.GetValueOrDefault()] = fpar.Id_Series;
                                }
                                else
                                    Lineas_Series_Desglose.Add(fila.MovimientosComponentesIdHijo.GetValueOrDefault(), fpar.Id_Series);
                                if (Seleccionados_Series.ContainsKey(fila.MovimientosComponentesIdHijo.GetValueOrDefault()))
                                {
                                    Seleccionados_Series[fila.MovimientosComponentesIdHijo.GetValueOrDefault()] = fpar.Seleccionados;
                                }
                                else
                                    Seleccionados_Series.Add(fila.MovimientosComponentesIdHijo.GetValueOrDefault(), fpar.Seleccionados);

                            }
                            else
                            {
                                // On cancel, or in view-only mode, nothing is stored and the
                                // handler returns at once.
                                return;
                            }

                            fpar.Dispose();
                        }
                        else
                        {

                            if (CargoObraCN.Es_Previsto_ManoObra(a.ProductoCodigo))
                            {
                                // The labour dialog gets the row and the parent line. On OK,
                                // recalcula refreshes totals and the column state.
                                Obras.FrmComponenteManoObra fh = new Obras.FrmComponenteManoObra(fila, padre);
                                if (fh.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    recalcula();
                                }
                                fh.Dispose();
                            }

                        }





                    }
                }
            }
        }

        /// <summary>
        /// Accept. Ends pending edits and runs form validation, then checks every row. The message
        /// shown is the one from the last failing row. Only when all rows pass are the working
        /// series, the selections and the grid's collection copied to the public fields and
        /// DialogResult set to OK.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Commits any in-progress cell edit to the business object before the checks read it.
            bindingSource1.EndEdit();

            if (!Validate()) return;
            bool correcto = true;
            string art = "";
            string mens = "";
            foreach (ErpMovimientosComponentes er in erpMovimientosComponentesCollection1)
            {

                ErpProducto a = new ErpProducto();
                a.LoadByPrimaryKey(er.MovimientosComponentesIdHijo.GetValueOrDefault());
                if (a.ProductoControlaSerie.GetValueOrDefault())
                {
                    if (Seleccionados_Series.ContainsKey(er.MovimientosComponentesIdHijo.GetValueOrDefault()))
                    {
                        // The absolute value is used so negative quantities also pass. Example:
                        // quantity -2 with two selected serials is accepted, while quantity 3 with
                        // two serials is rejected.
                        if (Math.Abs(er.MovimientosComponentesCantidad.GetValueOrDefault()) != Seleccionados_Series[er.MovimientosComponentesIdHijo.GetValueOrDefault()].Count)
                        {
                            correcto = false;
                            art = er.MovimientosComponentesCodarticulo;
                            mens = "Número de Serie no establecido correctamente en el artículo, " + art;
                        }
                    }
                    else
                        if (er.MovimientosComponentesCantidad.GetValueOrDefault() != 0)
                    {
                        correcto = false;
                        art = er.MovimientosComponentesCodarticulo;
                        mens = "Número de Serie no establecido correctamente en el artículo, " + art;
                    }


                }

                else
                {
                    if (CargoObraCN.Es_Previsto_ManoObra(er.MovimientosComponentesCodarticulo))
                    {
                        // Planned labour rows must carry an employee code, which the labour dialog
                        // fills.
                        if (!er.MovimientosComponentesCodemp.HasValue)
                        {
                            correcto = false;
                            mens = "Datos empleado no facilitados. Código Artículo, " + er.MovimientosComponentesCodarticulo;
                        }
                    }
                }
            }

            if (correcto)
            {
                // These are reference assignments, so the caller receives the same dictionaries
                // and collection this form edited.
                Seleccionados = Seleccionados_Series;
                Lineas_Series = Lineas_Series_Desglose;
                Lineas_desglose = erpMovimientosComponentesCollection1;

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else MessageBox.Show(mens);
        }

        /// <summary>
        /// After confirmation, marks the current row deleted, drops its serial data and closes the
        /// gap in the order numbers, then refreshes totals and the grid.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Deseas Eliminar el Componente?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ErpMovimientosComponentes c = (ErpMovimientosComponentes)bindingSource1.Current;
                // A null current row, for example in an empty grid, ends the handler after the
                // question is answered.
                if (c == null) return;
                if (Lineas_Series_Desglose.ContainsKey(c.MovimientosComponentesIdHijo.GetValueOrDefault()))
                {

                    // Only the serial map is cleared. Seleccionados_Series keeps its entry for
                    // this child id.
                    Lineas_Series_Desglose.Remove(c.MovimientosComponentesIdHijo.GetValueOrDefault());
                }
                int o = c.MovimientosComponentesOrden.GetValueOrDefault();
                c.MarkAsDeleted();
                // Example: orders 1, 2, 3 and 4 with 2 deleted become 1, 2 and 3. The deleted
                // row's own order equals o, so this loop leaves it unchanged.
                foreach (ErpMovimientosComponentes a in erpMovimientosComponentesCollection1)
                {


                    int ord = a.MovimientosComponentesOrden.GetValueOrDefault();

                    if (ord > o)
                    {
                        a.MovimientosComponentesOrden = ord - 1;
                    }
                }
                recalcula();
                bindingSource1.ResetBindings(false);

            }


        }

        /// <summary>
        /// Opens frmAddEditDesglose for a code, quantity and position, then inserts a new component
        /// at that position. Products that have their own breakdown are refused, and so are
        /// duplicate codes, except the company's generic code and types Z, V and T.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            //Lanzar nueva linea.
            frmAddEditDesglose asd = new frmAddEditDesglose();
            // The default and maximum position is one past the last row, which appends the new
            // component.
            asd.orden_ = erpMovimientosComponentesCollection1.Count + 1;
            asd.orden_max = asd.orden_;
            if (asd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ErpProducto art = new ErpProducto();
                art.Query.Where(art.Query.ProductoCodigo == asd.Cod);
                if (art.Query.Load())
                {
                    // A component may not itself be a product with a breakdown, so nested
                    // breakdowns cannot be entered here.
                    if (art.ProductoConDesglose.GetValueOrDefault())
                    {
                        MessageBox.Show("El código de artículo seleccionado es un artículo con desglose, imposible realizar la operación");
                        asd.Dispose();
                        return;
                    }
                }

                if (art.ProductoCodigo != EmpresaData.CODIGOVARIOS)
                {
                    // For types Z, V and T the loop is skipped, so the same code may appear more
                    // than once.
                    if (art.ProductoCodTipo.ToUpper() != "Z" && art.ProductoCodTipo.ToUpper() != "V" && art.ProductoCodTipo.ToUpper() != "T")
                        foreach (ErpMovimientosComponentes er in erpMovimientosComponentesCollection1)
                    {
                        if (er.MovimientosComponentesCodarticulo == asd.Cod)
                        {
                            MessageBox.Show("El código de artículo seleccionado ya existe en el desglose de este artículo");
                            asd.Dispose();
                            return;
                        }
                    }

                }



                int orden = asd.orden_;
                // Rows at or after the chosen position move down one place. Example: with rows 1,
                // 2 and 3 and position 2, rows 2 and 3 become 3 and 4, and the new row takes 2.
                foreach (ErpMovimientosComponentes er in erpMovimientosComponentesCollection1)
                {
                    if (er.MovimientosComponentesOrden >= orden)
                    {
                        er.MovimientosComponentesOrden = er.MovimientosComponentesOrden + 1;
                    }
                }


                ErpMovimientosComponentes g = erpMovimientosComponentesCollection1.AddNew();
                g.MovimientosComponentesIdHijo = art.ProductoId.GetValueOrDefault();
                g.MovimientosComponentesCodarticulo = art.ProductoCodigo;
                g.MovimientosComponentesDescripcion = art.ProductoDescripcion;
                // Serial-controlled products get a whole-unit quantity, and all others are rounded
                // to DECIMALES.
                if (!art.ProductoControlaSerie.GetValueOrDefault()) g.MovimientosComponentesCantidad = Math.Round(asd.Cant, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                else g.MovimientosComponentesCantidad = Math.Round(asd.Cant, 0, MidpointRounding.AwayFromZero);
                // Priced after the code is set, using the parent's TipoCar like the rows created
                // on load.
                ObtenerPrecioMaterial(g);

                g.MovimientosComponentesLineaAlb = padre.Id.GetValueOrDefault();
                g.MovimientosComponentesTipo = 1;
                g.MovimientosComponentesAlmacen = padre.Almacen;
                g.MovimientosComponentesIdDoc = padre.Obra.GetValueOrDefault();
                g.MovimientosComponentesOrden = asd.orden_;
                recalcula();
                bindingSource1.ResetBindings(false);
                // Moves the current row to the new component by its unique order number, so
                // keyboard and dialog actions apply to it.
                bindingSource1.Position = bindingSource1.Find("MovimientosComponentesOrden", g.MovimientosComponentesOrden.GetValueOrDefault());
                FuncionesComponentes.Fuerza_Foco(gridView1);

            }
            asd.Dispose();
        }

        /// <summary>
        /// Sets the row's price and tariff label from padre.TipoCar: "1" to "6" select PVP1 to
        /// PVP6, "T" the customer tariff, "C" cost and "M" average cost. Any other value leaves
        /// price and tariff unchanged. Prices are rounded to DECIMALES and looked up for the row's
        /// code and the parent's warehouse.
        /// </summary>
        void ObtenerPrecioMaterial(ErpMovimientosComponentes mov)
        {
            string tarifiloc = "";
            decimal kt = 0, cft = 0;

            switch (padre.TipoCar)
            {
                case "1":
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP1, ""),
                    EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP1";
                    break;
                case "2":
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP2, ""),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP2";
                    break;
                case "3":
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP3, ""),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP3";
                    break;
                case "4":
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP4, ""),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP4";
                    break;
                case "5":
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP5, ""),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP5";
                    break;

                case "6":
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP6, ""),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP6";

                    break;
                case "T":
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.TarifaCliente, padre.Cliente.ToString()),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    decimal tt = 0, tt2 = 0;
                    // For the customer tariff, the price still comes from Devuelve_Tipo_Precio,
                    // and DamePrecio is called only to fill tarifiloc, which becomes the tariff
                    // label shown in the grid.
                    TarifaPreciosCN.DamePrecio(padre.Cliente.ToString(), mov.MovimientosComponentesCodarticulo, ref tarifiloc, ref kt, ref cft, ref tt, ref tt2, padre.Almacen);
                    mov.MovimientosComponentesTarifa = tarifiloc;
                    break;



                case "C":
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.Costo, ""),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "Costo";

                    break;
                case "M":
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.CostoMedio, ""),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "Costo Medio";


                    break;


            }
        }
        /// <summary>
        /// Same lookups as ObtenerPrecioMaterial, but selected by the numeric posicion: 1 to 6 for
        /// PVP1 to PVP6, 7 for customer tariff, 8 for cost and 9 for average cost.
        /// </summary>
        void ObtenerPrecioMaterialPosicion(ErpMovimientosComponentes mov)
        {
            string tarifiloc = "";
            decimal kt = 0, cft = 0;


            switch (posicion)
            {
                case 1:
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP1, ""),
                    EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP1";
                    break;
                case 2:
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP2, ""),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP2";
                    break;
                case 3:
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP3, ""),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP3";
                    break;
                case 4:
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP4, ""),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP4";
                    break;
                case 5:
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP5, ""),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP5";
                    break;

                case 6:
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP6, ""),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP6";

                    break;
                case 7:
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.TarifaCliente, padre.Cliente.ToString()),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    decimal tt = 0, tt2 = 0;
                    TarifaPreciosCN.DamePrecio(padre.Cliente.ToString(), mov.MovimientosComponentesCodarticulo, ref tarifiloc, ref kt, ref cft, ref tt, ref tt2, padre.Almacen);
                    mov.MovimientosComponentesTarifa = tarifiloc;
                    break;



                case 8:
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.Costo, ""),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "Costo";

                    break;
                case 9:
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.CostoMedio, ""),
                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "Costo Medio";
                    break;
                // Any other value prices at PVP1 and resets posicion to 1. Example: after 9, the
                // caller's increment gives 10, which lands here and restarts the cycle.
                default:
                    mov.MovimientosComponentesPrecio =
                        Math.Round(ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, padre.Almacen, Enumerados.TiposPrecioMvto.PVP1, ""),
                      EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    mov.MovimientosComponentesTarifa = "PVP1";
                    posicion = 1;
                    break;
            }
        }
        /// <summary>
        /// Each call advances posicion and reprices the current row with the next price type, then
        /// refreshes totals. Because posicion is shared by all rows, the cycle continues from where
        /// the previous row left it.
        /// </summary>
        private void bCambioPrecio_Click(object sender, EventArgs e)
        {
            if (erpMovimientosComponentesCollection1.Count > 0)
            {
                ErpMovimientosComponentes g = (ErpMovimientosComponentes)bindingSource1.Current;
                posicion++;
                ObtenerPrecioMaterialPosicion(g);
                recalcula();
                bindingSource1.ResetBindings(false);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the current computed unit component price into the parent line's Precio, then
        /// refreshes the header.
        /// </summary>
        private void bCambioPrecioActual_Click(object sender, EventArgs e)
        {
            {
                padre.Precio= unitario;
                recalcula();
            }

        }



        private void bCambioTarifa_Click(object sender, EventArgs e)
        {
        }



        private void precio_padre_Validated(object sender, EventArgs e)
        {



        }

        private void cantidad_padre_Validated(object sender, EventArgs e)
        {



        }

        /// <summary>
        /// Rebuilds the grid rows from the product breakdown for the current parent quantity,
        /// marking every existing row deleted first. It then keeps only the serial entries whose
        /// child ids are still present among the rows.
        /// </summary>
        private void recalcula_Cantidades()
        {

            // Existing rows are only marked deleted. The rebuilt rows are added after them in the
            // same collection.
            erpMovimientosComponentesCollection1.MarkAllAsDeleted();

            ErpProducto art = new ErpProducto();
            art.Query.Where(art.Query.ProductoCodigo == padre.CodigoArt);
            art.Query.Load();

            ErpProductoDesgloseCollection desgl = new ErpProductoDesgloseCollection();
            desgl.Query.Where(desgl.Query.ProductoId == art.ProductoId.GetValueOrDefault());
            desgl.Query.OrderBy(desgl.Query.DesgloseOrden.Ascending);
            if (desgl.Query.Load())

                foreach (ErpProductoDesglose g in desgl)
                {
                    ErpMovimientosComponentes h = erpMovimientosComponentesCollection1.AddNew();

                    ErpProducto ar = new ErpProducto();
                    if (ar.LoadByPrimaryKey(g.DesgloseId.GetValueOrDefault()))
                        if (ar.ProductoControlaSerie.GetValueOrDefault())
                        {
                            colserie.Visible = true;
                        }


                    // Same scaling as in recarga_cabecera: the breakdown quantity times the parent
                    // quantity.
                    h.MovimientosComponentesCantidad = g.Cantidad.GetValueOrDefault() * padre.Cantidad.GetValueOrDefault();
                    h.MovimientosComponentesCodarticulo = ar.ProductoCodigo;
                    h.MovimientosComponentesDescripcion = ar.ProductoDescripcion;
                    h.MovimientosComponentesLineaAlb = padre.Id.GetValueOrDefault();
                    ObtenerPrecioMaterial(h);
                    h.MovimientosComponentesTipo = 1;
                    h.MovimientosComponentesAlmacen = padre.Almacen;
                    h.MovimientosComponentesIdDoc = padre.Obra.GetValueOrDefault();
                    h.MovimientosComponentesIdHijo = ar.ProductoId.GetValueOrDefault();



                }

            Dictionary<int, Dictionary<string, bool>> Lineas_Series_sin = new Dictionary<int, Dictionary<string, bool>>();
            foreach (ErpMovimientosComponentes erper in erpMovimientosComponentesCollection1)
            {
                // The second check skips child ids already copied, since several rows may share
                // one id.
                if (Lineas_Series_Desglose.ContainsKey(
                    erper.MovimientosComponentesIdHijo.GetValueOrDefault()) && !Lineas_Series_sin.ContainsKey(erper.MovimientosComponentesIdHijo.GetValueOrDefault()))
                {
                    Lineas_Series_sin.Add(erper.MovimientosComponentesIdHijo.GetValueOrDefault(), Lineas_Series_Desglose[erper.MovimientosComponentesIdHijo.GetValueOrDefault()]);
                }
            }
            Lineas_Series_Desglose = Lineas_Series_sin;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs after Load. View-only mode locks the editable price and quantity columns and
        /// disables accept, add and delete. A visible series column is moved to the last position.
        /// </summary>
        private void FrmRepartoDesgloseComponentesHijo_Shown(object sender, EventArgs e)
        {
            if (solo_ver)
            {
                colCantidad.OptionsColumn.AllowEdit = false;
                colPrecio.OptionsColumn.AllowEdit = false;
                toolStripButton3.Enabled = false;
                bindingNavigatorAddNewItem.Enabled = false;
                toolStripButton1.Enabled = false;
            }
            if (colserie.Visible) colserie.VisibleIndex = gridView1.VisibleColumns.Count;
        }

        /// <summary>
        /// Form-level shortcuts: the configured save key accepts unless in view-only mode or with
        /// Ctrl held, Escape closes, Ctrl+D edits the description and F11 opens the product.
        /// </summary>
        private void FrmRepartoDesgloseComponentesHijo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tguarda && !solo_ver && !e.Control)
            {
                toolStripButton3_Click(sender, new EventArgs());
                e.Handled = true;
                // Returns so the same key press is not also handled by the later checks.
                return;
            }

            if (e.KeyCode == Keys.Escape) this.Close();
            if (e.Control && Keys.D == e.KeyCode)
            {
                e.Handled = true;
                // Errors from the description editor, such as an empty grid with no current row,
                // are swallowed.
                try
                {
                    editarDescripciónToolStripMenuItem_Click(sender, new System.EventArgs());
                }
                catch { }
            }
            if (e.KeyCode == Keys.F11)
            {
                e.Handled = true;
                f11VerArtículoToolStripMenuItem_Click(sender, new System.EventArgs());
            }
        }

        private void precio_padre_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                base.mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter in the parent quantity box calls the base form's mcontrol with 1 and marks the key
        /// as handled.
        /// </summary>
        private void cantidad_padre_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                base.mcontrol(1);
                e.Handled = true;
            }
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the current row's product in frmNuevoProducto in edit mode, with a one-item id
        /// list. Any failure, such as no current row or no product for the code, is ignored.
        /// </summary>
        private void f11VerArtículoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits pending edits so the current row's code is up to date before the lookup.
                Validate();
                ErpMovimientosComponentes dev = (ErpMovimientosComponentes)bindingSource1.Current;
                ErpProductoCollection pc = new ErpProductoCollection();
                pc.Query.Where(pc.Query.ProductoCodigo == dev.MovimientosComponentesCodarticulo);
                if (pc.Query.Load())
                {
                    List<int> ids = new List<int>();
                    // When the code matches several products, only the first loaded one is opened.
                    ids.Add(((ErpProducto)pc[0]).ProductoId.GetValueOrDefault());

                    frmNuevoProducto articulo = new frmNuevoProducto(ids, ((ErpProducto)pc[0]).ProductoId.GetValueOrDefault());
                    articulo.StartPosition = FormStartPosition.CenterScreen;
                    articulo.modo_nuevo = false;

                    articulo.ShowDialog();
                    articulo.Dispose();
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Lets the user rename the current component line. A null result from the input box means
        /// cancel and leaves the description unchanged.
        /// </summary>
        private void editarDescripciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Validate();
            ErpMovimientosComponentes fila = (ErpMovimientosComponentes)bindingSource1.Current;

            var newValue = InputBox.showInputBox("Cambiar Descripción de la Línea", "Introduzca la Descripción a  Asignar", fila.MovimientosComponentesDescripcion, 250);
            if (newValue != null)
            {

                fila.MovimientosComponentesDescripcion = newValue;
            }
            else return;
            // Refresh is needed because the description column is not editable in the grid and was
            // changed on the object directly.
            bindingSource1.ResetBindings(false);

        }

        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        


    }//Fin Clase
}//Fin Espacio de Nombre.
