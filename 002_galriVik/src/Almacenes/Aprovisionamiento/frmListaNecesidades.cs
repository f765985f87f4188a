/*
 * Keeps a warehouse's list of stock needs (Necesidades) in an editable grid and turns them into
 * internal shipment orders. On Shown the form enters start mode: it loads the needs that have no
 * FechaEnvio and lets the user add lines, which are validated per cell and then per row.
 * Generating an order stamps matching lines with a new shipment number and sent quantities, saves
 * them and switches to confirm mode; an order can also be reopened, confirmed into stock movements
 * or cancelled. cambiaModoInicio and cambiaModoConfirmar switch column editability, toolbar
 * buttons and the shared modoConfirmar flag. Every handler reads or replaces the single bound
 * collection necesidadesCollection1, which is saved again when the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.Utils.Menu;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using TiendaComun;
using System.Collections.Generic;
using TiendaNegocioAlmacen;
using TiendaNegocio;
using System.Management;
using BusinessObjects;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using galriVik.PedInternos;
using galriVik.Genericas;
using System.Runtime.Remoting.Contexts;
using galriVik.Productos;

namespace galriVik.Almacenes.Aprovisionamiento
{
    public class frmListaNecesidades : DevExpress.XtraEditors.XtraForm
    {
        DevExpress.XtraEditors.LabelControl labelControl1;
        ToolStrip toolStrip1;
        ToolStripButton tsNuevo;
        ToolStripButton tsEliminar;
        ToolStripButton tsProcesar;
        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        /// <summary>
        /// The collection the grid is bound to. cargarInicio, the order generator and the order
        /// opener each replace it, and every save, delete and order action works on whichever
        /// collection it holds at that moment.
        /// </summary>
        private NecesidadesCollection necesidadesCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colPrioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colEnvioAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidadEnviada;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colMovimientoStock;
        ToolStripButton toolStripButton1;
        ToolStripButton toolStripButton2;
        ToolStripButton toolStripButton3;
        ToolStripButton toolStripButton4;
        /// <summary>
        /// Read by gridView1_ShowingEditor. While false, only the new-item row can be edited.
        /// cambiaModoConfirmar sets it true and cambiaModoInicio sets it false.
        /// </summary>
        private bool modoConfirmar = false;
        /// <summary>
        /// An empty string means no product filter. When it is not empty, cargarInicio passes it
        /// unchanged to a Like condition on Producto.
        /// </summary>
        private string codigoProductoFiltro = "";
        /// <summary>
        /// Read once when the form is built. When true, a valid Cantidad does not send the
        /// keystrokes that start the next new line.
        /// </summary>
        private bool lanvirex = TiendaComun.KeyData.Lanvirex;
        ToolStripButton toolStripButton5;
        ToolStripButton toolStripButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        ToolStripButton toolStripButton7;
        ToolStripButton toolStripButton8;
        ToolStripButton tsEliminarDuplicados;
        ToolStripButton toolStripButton9;
        private System.ComponentModel.IContainer components = null;

            
    /// <summary>
    /// Loads no data here. The grid is filled when the form is first shown, through
    /// frmListaNecesidades_Shown.
    /// </summary>
    public frmListaNecesidades()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Same as the default constructor, but limits the start-mode query to the given product
        /// code.
        /// </summary>
        public frmListaNecesidades(string _codigoProducto)
        {
            InitializeComponent();
            codigoProductoFiltro =  _codigoProducto;
        }

        /// <summary>
        /// Checks the value being typed into the focused cell of the row being edited. A valid
        /// Producto also fills that row's defaults: description, current date, state SOLICITADO,
        /// the user's warehouse and priority 2.
        /// </summary>
        private   void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView v = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            string sCampo = v.FocusedColumn.FieldName;
            string temp;
            // The row under edit, typically the new-item row. Its fields are written directly, so
            // the defaults appear before the row itself is committed.
            BusinessObjects.Necesidades objetoLinea   = (BusinessObjects.Necesidades)v.GetRow(v.FocusedRowHandle);
            // validación de cada campo
            switch (sCampo)
            {
                case @"Producto":
                    // compruebaCodigoNoExiste is true when the code is missing, so this branch
                    // runs for an existing product code.
                    if (!BusinessObjects.ErpProductoCollection.compruebaCodigoNoExiste(e.Value.ToString()))
                    {
                        // If dameDescripcion throws, the exception is swallowed and the defaults
                        // after it are not assigned for this row.
                        try
                        {
                            objetoLinea.Descripcion = BusinessObjects.ErpProductoCollection.dameDescripcion(e.Value.ToString());
                            objetoLinea.Fecha = DateTime.Now;
                            objetoLinea.Estado  = "SOLICITADO";
                            objetoLinea.Almacen = UsuarioData.Almacen;
                            objetoLinea.Prioridad = 2;
                            e.Valid = true;
                        }
                        catch
                        {
                           
                        }
                    }
                    else
                    {
                        //Si no existe el código, a ver si es un código de barras. Si el producto de barras es único es válido y se sustituye con el código completo
                        string codigoProducto = "";
                        // An empty result means the value matched no single product through its
                        // barcode.
                        codigoProducto = ErpProductoCollection.dameCodigoDeCodigoDeBarras(e.Value.ToString());
                        if (codigoProducto != "")
                        {
                            // Replacing e.Value makes the cell store the product code instead of
                            // the barcode that was typed.
                            e.Value = codigoProducto;
                            objetoLinea.Descripcion = BusinessObjects.ErpProductoCollection.dameDescripcion(e.Value.ToString());
                            objetoLinea.Fecha = DateTime.Now;
                            objetoLinea.Estado = "SOLICITADO";
                            objetoLinea.Almacen = UsuarioData.Almacen;
                            objetoLinea.Prioridad = 2;
                            e.Valid = true;
                            
                           
                        }
                        else
                        {
                            e.Valid = false;
                            e.ErrorText = "Producto no existe";
                        }
                        

                    }
                    break;
                // The code found by ExisteCodigo is discarded; only the yes/no answer decides
                // validity.
                case @"Almacen":
                        if (AlmacenCN.ExisteCodigo(e.Value.ToString(), out temp))
                        {
                            e.Valid = true;
                        }
                        else
                        {
                            e.Valid = false;
                            e.ErrorText = "Almacén no válido";
                        }
                        break;
                case "Cantidad":
                        decimal cantidad;
                        if (e.Value != null)
                        {

                            // Any text that decimal.TryParse accepts is valid here; the range of
                            // the value is not checked.
                            if (decimal.TryParse(e.Value.ToString(), out cantidad)) {
                            e.Valid = true;
                            // After a valid quantity, a down key and F11 are sent to start another
                            // new line unless the Lanvirex key is set.
                            if(!lanvirex)System.Windows.Forms.SendKeys.Send("{DOWN}{F11}");    
                         }
                            else
                            {
                                e.ErrorText = "Cantidad debe ser un número";
                            }
                            
                        }
                        else
                        {
                            e.ErrorText = "Cantidad debe ser un número";
                        }
                        break;

            }
          
        }

        /// <summary>
        /// Loading happens on Shown rather than in the constructor, so the data query and label
        /// text run each time the start mode is entered, through cambiaModoInicio.
        /// </summary>
        private void frmListaNecesidades_Shown(object sender, EventArgs e)
        {
            cambiaModoInicio();
        }

        void cargarInicio()
        {
            necesidadesCollection1 = new NecesidadesCollection();
            if (BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER TODOS LOS ALMACENES"))
            {
                if (codigoProductoFiltro != "")
                {
                    necesidadesCollection1.Query.Where(
                        necesidadesCollection1.Query.FechaEnvio.IsNull() &&
                        necesidadesCollection1.Query.Producto.Like(codigoProductoFiltro)
                        );
                }
                else
                {
                    necesidadesCollection1.Query.Where(necesidadesCollection1.Query.FechaEnvio.IsNull());
                }
                necesidadesCollection1.Query.Load();
                labelControl1.Text = "Mostrando necesidades de todos los almacenes";
            }
            else
            {
                if (codigoProductoFiltro != "")
                {
                    necesidadesCollection1.Query.Where(
                        necesidadesCollection1.Query.Almacen.Like(UsuarioData.Almacen) &&
                        necesidadesCollection1.Query.FechaEnvio.IsNull() &&
                        necesidadesCollection1.Query.Producto.Like(codigoProductoFiltro)
                        );
                }
                else
                {
                    necesidadesCollection1.Query.Where(necesidadesCollection1.Query.Almacen.Like(UsuarioData.Almacen) &&
                        necesidadesCollection1.Query.FechaEnvio.IsNull());
                }
                    necesidadesCollection1.Query.Load();
                labelControl1.Text = "Mostrando necesidades del almacén " + UsuarioData.Almacen;
            }
            // Rebinding replaces the empty collection created in InitializeComponent, along with
            // any collection bound earlier.
            gridControl1.DataSource = necesidadesCollection1;
           
        }

        /// <summary>
        /// Row-level check before the grid commits a row. The product must exist, the warehouse
        /// must exist, and Cantidad and Fecha must both have values. Null Producto or Almacen
        /// values become "" before the lookups, so they fail instead of being passed as null.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            bool valido = true;
            string temp;
            BusinessObjects.Necesidades objetoLinea = (BusinessObjects.Necesidades)gridView1.GetRow(e.RowHandle);
            //Revisar toda la fila según las reglas de negocio antes de guardar
            valido = !BusinessObjects.ErpProductoCollection.compruebaCodigoNoExiste(objetoLinea.Producto ?? "") &&
                TiendaNegocio.AlmacenCN.ExisteCodigo(objetoLinea.Almacen ?? "",out temp) &&
                objetoLinea.Cantidad.HasValue &&
                objetoLinea.Fecha.HasValue ;

                // When this is false, gridView1_InvalidRowException decides how the grid reacts.
                e.Valid=valido;
        }

        private void gridControl1_EditorKeyUp(object sender, KeyEventArgs e)
        {
      
        }

        /// <summary>
        /// The Visible check also guards the keyboard route from frmListaNecesidades_KeyDown. In
        /// confirm mode the button is hidden, so the key does not add rows there.
        /// </summary>
        private void tsNuevo_Click(object sender, EventArgs e)
        {
            if (tsNuevo.Visible)
            {
                // The new row is added, focused on Producto and opened for editing, so the user
                // can type a code at once.
                gridView1.AddNewRow();
                gridView1.FocusedColumn = colProducto;
                gridView1.ShowEditor();
            }
                
        }

        private void frmListaNecesidades_KeyUp(object sender, KeyEventArgs e)
        {
          
        }

        /// <summary>
        /// Every close saves the bound collection, whichever mode the form is in.
        /// </summary>
        private void frmListaNecesidades_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            tsProcesar_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Outside confirm mode, existing rows cannot be edited at all, and only the new-item row
        /// opens an editor. In confirm mode the column AllowEdit settings from cambiaModoConfirmar
        /// decide instead.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView v = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (!v.IsNewItemRow(v.FocusedRowHandle)) if(!modoConfirmar)e.Cancel = true;
        }

        /// <summary>
        /// When the KeyData.tbusca key is pressed in the Producto cell of the new-item row, a
        /// product selector opens. The chosen code is written to the cell, and ValidateEditor runs
        /// the same checks and defaults as a typed code.
        /// </summary>
        private void gridControl1_EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                DevExpress.XtraGrid.Views.Grid.GridView v = gridView1;
                string campo = v.FocusedColumn.FieldName;
                int fila = v.FocusedRowHandle;
                if (gridView1.IsNewItemRow(v.FocusedRowHandle))
                {
                    switch (campo)
                    {
                        case "Producto":
                            frmSelectorCodigos f = new frmSelectorCodigos(VentanasSeleccion.ProductosTpv);
                            if (f.ShowDialog() == DialogResult.OK)
                            {

                                v.SetRowCellValue(fila, campo, f.SeleccionCodigo);
                                v.ValidateEditor();
                                e.Handled = true;
                            }
                            // The selector is disposed whether or not the user confirmed a code.
                            f.Dispose();
                        break;


                    }

                   
                    
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts reach the form while the
        /// grid has focus. The KeyData.ttarifa key adds a row, Ctrl+K opens the XtraForm1 dialog,
        /// and Ctrl+R opens a form for the focused line's product.
        /// </summary>
        private void frmListaNecesidades_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.ttarifa)
            {
                tsNuevo_Click(sender, new EventArgs());
            }
            if(e.Control && e.KeyCode == Keys.K)
            {
                mostrarControlK();
            }

            if (e.Control && e.KeyCode == Keys.R)
            {
                BusinessObjects.Necesidades linea = (BusinessObjects.Necesidades)gridView1.GetFocusedRow();
                // Users with the ADMINISTRADOR permission get frmPRAResumen for the product only.
                // Other users get frmProductoPRA for the product and the line's warehouse.
                if (BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "ADMINISTRADOR"))
                { 
                    frmPRAResumen f = new frmPRAResumen(linea.Producto);
                    f.ShowDialog();
                    f.Dispose();
                }
                else
                {
                    frmProductoPRA f = new frmProductoPRA(linea.Producto, linea.Almacen);
                    f.ShowDialog();
                    f.Dispose();
                    
                }

            }
          
        }
        /// <summary>
        /// Only runs on a data row; the new-item row and the auto-filter row are skipped.
        /// </summary>
        private void mostrarControlK()
        {
            if (!gridView1.IsNewItemRow(gridView1.FocusedRowHandle) && !gridView1.IsFilterRow(gridView1.FocusedRowHandle))
            {
                BusinessObjects.Necesidades nec = (BusinessObjects.Necesidades)gridView1.GetFocusedRow();
                XtraForm1 controlK = new XtraForm1(nec.Producto);
                controlK.ShowDialog();
                controlK.Dispose();
            }
        }
        /// <summary>
        /// Saves whatever collection is bound at the moment. It is also called on closing, after
        /// deleting, and after raising a priority.
        /// </summary>
        private void tsProcesar_Click(object sender, EventArgs e)
        {
            necesidadesCollection1.Save();
        }

        /// <summary>
        /// Tells the grid to use the Ignore mode for rows rejected by gridView1_ValidateRow,
        /// instead of its default error display.
        /// </summary>
        private void gridView1_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        /// <summary>
        /// After the user confirms, deletes the selected lines that have not been sent and saves at
        /// once. Lines that already have a FechaEnvio are deselected first, so they survive the
        /// delete.
        /// </summary>
        private void tsEliminar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Eliminar los registros seleccionados?", "Necesidades", MessageBoxButtons.YesNo)
                 == DialogResult.Yes)
            {
                if (gridView1.SelectedRowsCount > 0)
                {
                    int[] filasseleccionadas;
                    filasseleccionadas = gridView1.GetSelectedRows();
                    // The BeginDataUpdate and EndDataUpdate pair surrounds the delete and the
                    // save, so the grid redraws once at the end.
                    gridView1.BeginDataUpdate();
                    foreach (int rowHandle in filasseleccionadas)
                    {
                        // The new-item row and the filter row hold no saved line, so they are not
                        // read.
                        if (!gridView1.IsNewItemRow(rowHandle) && !gridView1.IsFilterRow(rowHandle))
                        {

                            Necesidades n = (Necesidades)gridView1.GetRow(rowHandle);
                            if(n.FechaEnvio.HasValue)
                            {
                                gridView1.UnselectRow(rowHandle);
                            }

                        }
                    }
                    // Deletes only what is still selected after the sent lines were removed from
                    // the selection.
                    gridView1.DeleteSelectedRows();
                    tsProcesar_Click(sender, new EventArgs());
                    gridView1.EndDataUpdate();

                }
            }
        }

        /// <summary>
        /// Builds a shipment order from user input: supply type, priority limit, origin warehouse
        /// and destination warehouse. It loads the destination's needs that have no Envio, assigns
        /// the ones that can be served from the origin's stock to a new shipment number, saves
        /// them, and opens confirm mode with the sent quantity editable.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            string almacenEnvio = "";
            string almacenPedido = "";
            int numeroEnvio;
            int tipoEnvio = 0;
            int prioridad = 2;

            // int.TryParse writes 0 into its output when the text does not parse. An empty or
            // cancelled answer therefore gives tipoEnvio 0 and prioridad 0, not the initial value
            // 2.
            int.TryParse(Inputbox.showInputBox("Pedidos internos", "Tipo de envío: 1 para productos de proveedor, 2 para productos de almacen regulador", "1"),out tipoEnvio);
            int.TryParse(Inputbox.showInputBox("Pedidos internos", "Incluir registros de prioridad superior o igual a", "2"), out prioridad);
            almacenEnvio = Inputbox.showInputBox("Pedidos internos","Almacén desde el que se SERVIRÁ el pedido",UsuarioData.Almacen);
            almacenPedido = Inputbox.showInputBox("Pedidos internos", "Almacén de DESTINO del pedido", "");


            if (MessageBox.Show("Va a generar una orden de envío del almacen " + almacenEnvio +
                " (ORIGEN) al almacén " + almacenPedido + " (DESTINO). ¿Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The shipment number is taken before the query. It is used even if no line ends
                // up qualifying.
                numeroEnvio = NecesidadesCollection.dameSiguienteNumeroEnvio();
                NecesidadesCollection necesidadesCollection2 = new NecesidadesCollection();

                // Needs for the destination warehouse that are not yet assigned to any shipment.
                necesidadesCollection2.Query.Where(
                    necesidadesCollection2.Query.Almacen.Like(almacenPedido) &&
                        necesidadesCollection2.Query.Envio.IsNull()
                        );

                // Nothing more happens, and the grid is left unchanged, unless Load reports loaded
                // rows.
                if (necesidadesCollection2.Query.Load())
                {

                    AlmacenClass AlmData = new AlmacenClass();
                    decimal stockDisponible;
                    stockDisponible = 0;
                    foreach (BusinessObjects.Necesidades linea in necesidadesCollection2)
                    {
                            //Produictos realizados: aprovisionamiento=1 productos de Proveedor.
                            //Productos reposición: aprovisionamiento=2 productos regulador.
                            if (BusinessObjects.ErpProductoCollection.tipoAprovisionamiento(linea.Producto)== tipoEnvio)
                            {

                        // A null priority counts as 2. Lower numbers are included, so an entered 2
                        // takes lines with priority 1 and 2 and leaves 3.
                        if((linea.Prioridad ?? 2) <= prioridad)//Productos de prioridad superior o igual a los seleccionados
                        {
                            // Available stock is the origin's real stock minus what is already
                            // pending to be served there. For example, stock 10 with 4 pending
                            // gives 6. A line for 5 becomes ENVIO COMPLETO with 5. A line for 8
                            // becomes ENVIO PARCIAL with 6. If available stock is 0 or less, the
                            // line is not assigned.
                            stockDisponible = AlmData.getStock(almacenEnvio, UsuarioData.Ejercicio, linea.Producto).dStockReal;
                            stockDisponible -= BusinessObjects.NecesidadesCollection.stockPendienteDeServir(linea.Producto, almacenEnvio);
                            if (linea.Cantidad <= stockDisponible)
                            {
                                linea.EnvioAlmacen = almacenEnvio;
                                linea.Envio = numeroEnvio;
                                linea.Estado = "ENVIO COMPLETO";
                                linea.CantidadEnviada = linea.Cantidad;
                            }
                            if (linea.Cantidad > stockDisponible && (stockDisponible > 0))
                            {
                                linea.EnvioAlmacen = almacenEnvio;
                                linea.Envio = numeroEnvio;
                                linea.Estado = "ENVIO PARCIAL";
                                // A partial quantity is rounded to two decimals. For example,
                                // 6.456 becomes 6.46.
                                linea.CantidadEnviada = Math.Round(stockDisponible,2);

                            }
                        }
                            
                            }

                    }

                    // The filter shows only the lines assigned in this run. Other loaded lines
                    // stay in the collection unchanged and are still saved.
                    necesidadesCollection2.Filter = "Envio = " + numeroEnvio.ToString();
                    necesidadesCollection1 = necesidadesCollection2;
                    gridControl1.DataSource = necesidadesCollection1;

                    necesidadesCollection1.Save();
                    cambiaModoConfirmar(false);
                }
                
                
            }
        }

        /// <summary>
        /// Lets the user pick an existing shipment order and shows all its lines. -1 means nothing
        /// was chosen, and then the grid is left as it was. The dialog's editable flag decides
        /// whether CantidadEnviada can be changed or the order is read-only.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            NecesidadesCollection necesidadesCollection = new NecesidadesCollection();
            int numeroEnvio = -1;

            frmSeleccionarEnvio f = new frmSeleccionarEnvio();
            if (f.ShowDialog() == DialogResult.OK)
            {
                numeroEnvio = f.seleccionado;
            }

            if (numeroEnvio > -1)
            {
                necesidadesCollection.Query.Where(necesidadesCollection.Query.Envio.Equal(numeroEnvio));
                necesidadesCollection.Query.Load();

                necesidadesCollection1 = necesidadesCollection;
                gridControl1.DataSource = necesidadesCollection1;
                cambiaModoConfirmar(!f.editable);
                if(f.editable)
                labelControl1.Text = "Mostrando Orden de envío " + numeroEnvio.ToString() + ": Confirme las cantidades a enviar"; 
                else
                    labelControl1.Text = "Mostrando Orden de envío " + numeroEnvio.ToString() + ": Solo lectura, orden finalizada";

            }
            f.Dispose();
        }

        /// <summary>
        /// Enters confirm mode. Every listed column except CantidadEnviada is locked.
        /// CantidadEnviada is editable unless sololectura is true. Adding rows is disabled, and the
        /// toolbar shows the order actions.
        /// </summary>
        void cambiaModoConfirmar(bool sololectura)
        {
            modoConfirmar = true;

            
            //Bloquear todos los campos excepto CantidadEnviada
            colAlmacen.OptionsColumn.ReadOnly = true;
            colCantidad.OptionsColumn.ReadOnly = true;
            colCantidadEnviada.OptionsColumn.ReadOnly =sololectura;
            colDescripcion.OptionsColumn.ReadOnly = true;
            colEnvio.OptionsColumn.ReadOnly = true;
            colEnvioAlmacen.OptionsColumn.ReadOnly = true;
            colEstado.OptionsColumn.ReadOnly = true;
            colFecha.OptionsColumn.ReadOnly = true;
            colFechaEnvio.OptionsColumn.ReadOnly = true;

            //Bloquear todos los campos excepto CantidadEnviada
            colAlmacen.OptionsColumn.AllowEdit = false;
            colCantidad.OptionsColumn.AllowEdit = false;
            colCantidadEnviada.OptionsColumn.AllowEdit = !sololectura;
            colDescripcion.OptionsColumn.AllowEdit = false;
            colEnvio.OptionsColumn.AllowEdit = false;
            colEnvioAlmacen.OptionsColumn.AllowEdit = false;
            colEstado.OptionsColumn.AllowEdit = false;
            colFecha.OptionsColumn.AllowEdit = false;
            colFechaEnvio.OptionsColumn.AllowEdit = false;

            // Moves focus to the one editable column and colours it to show where input is
            // expected.
            gridView1.FocusedColumn = colCantidadEnviada;
            colCantidadEnviada.AppearanceCell.BackColor = Color.LightSeaGreen;

            // Both settings are needed to stop new lines: the first blocks adding, the second
            // hides the new-item row.
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;

            tsNuevo.Visible = false;
            tsEliminar.Visible = false;
            toolStripButton1.Visible=false;
            toolStripButton5.Visible=true;
            toolStripButton2.Visible=true;
            toolStripButton3.Visible=true;
            toolStripButton4.Visible=true;
            // Saving and cancelling the order are offered only while the order is editable.
            tsProcesar.Visible = !sololectura;
            toolStripButton6.Visible = !sololectura;  
           
            // Without the permission to see all warehouses, the order buttons stay hidden in both
            // modes. This block runs last so it overrides the settings above.
            if (!BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER TODOS LOS ALMACENES"))
            {
                toolStripButton1.Visible=false;
                toolStripButton2.Visible=false;
                toolStripButton3.Visible=false;
                toolStripButton4.Visible=false;
                toolStripButton6.Visible = false;
            }

        }

        /// <summary>
        /// Reloads the unsent needs first, then restores start-mode editing. Producto has no
        /// settings here, so its state from the designer stays as it is.
        /// </summary>
        void cambiaModoInicio()
        {
            cargarInicio();
            modoConfirmar = false;
            colAlmacen.OptionsColumn.ReadOnly = false ;
            colCantidad.OptionsColumn.ReadOnly = false;
            colCantidadEnviada.OptionsColumn.ReadOnly =true;
            colDescripcion.OptionsColumn.ReadOnly = true;
            colEnvio.OptionsColumn.ReadOnly = true;
            colEnvioAlmacen.OptionsColumn.ReadOnly = true;
            colEstado.OptionsColumn.ReadOnly = true;
            colFecha.OptionsColumn.ReadOnly = false;
            colFechaEnvio.OptionsColumn.ReadOnly = true;

            colAlmacen.OptionsColumn.AllowEdit = true;
            colCantidad.OptionsColumn.AllowEdit = true;
            colCantidadEnviada.OptionsColumn.AllowEdit = false;
            colDescripcion.OptionsColumn.AllowEdit = false;
            colEnvio.OptionsColumn.AllowEdit = false;
            colEnvioAlmacen.OptionsColumn.AllowEdit = false;
            colEstado.OptionsColumn.AllowEdit = false;
            colFecha.OptionsColumn.AllowEdit = true;
            colFechaEnvio.OptionsColumn.AllowEdit = false;

            // Color.Empty returns the cell to the grid's default appearance.
            colCantidadEnviada.AppearanceCell.BackColor = Color.Empty;

            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top ;

            tsNuevo.Visible = true;
            tsEliminar.Visible = true;
            toolStripButton1.Visible=true;
            toolStripButton5.Visible=true;
            toolStripButton2.Visible=true;
            toolStripButton3.Visible=false;
            toolStripButton4.Visible=false;
            tsProcesar.Visible = true;
            toolStripButton6.Visible = false;
            
            if (!BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER TODOS LOS ALMACENES"))
            {
                toolStripButton1.Visible=false;
                toolStripButton2.Visible=false;
                toolStripButton3.Visible=false;
                toolStripButton4.Visible=false;
                toolStripButton6.Visible = false;
            }

        }

        /// <summary>
        /// Confirms the open order in two passes. The first walks the grid rows in view order and
        /// stops on the first line whose CantidadEnviada is above the origin's real stock or that
        /// already has a FechaEnvio. If no error is found, the second pass runs over the whole
        /// collection, creates stock movements for positive quantities, releases the other lines,
        /// and saves.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            bool errores = false;
            decimal stockDisponible;
            stockDisponible = 0;
            AlmacenClass AlmData = new AlmacenClass();
            //Validar stock
            gridView1.MoveFirst();
            // The loop only ends through its break statements: one at the last row, one on the
            // first error.
            do
            {
                BusinessObjects.Necesidades nec = (BusinessObjects.Necesidades)gridView1.GetFocusedRow();
                // Unlike the order generator, this check uses the real stock without subtracting
                // pending quantities.
                stockDisponible = AlmData.getStock(nec.EnvioAlmacen, UsuarioData.Ejercicio, nec.Producto).dStockReal;

                // For example, a sent quantity of 7 against stock 5 fails, and so does 7 against
                // stock 7.5 only if the stock were lower. A quantity of 0 never fails this test.
                if (nec.CantidadEnviada > stockDisponible && nec.CantidadEnviada > 0)
                {
                    gridView1.SetColumnError(colCantidadEnviada, "Stock insuficiente");
                    errores = true;
                    break;
                }
                else
                {
                    gridView1.ClearColumnErrors();
                }
                if(nec.FechaEnvio != null)
                {
                    gridView1.SetColumnError(colFechaEnvio, "Esta línea ya ha sido procesada");
                    errores = true;
                    break;
                }
                // Lets the form repaint while focus moves through the rows.
                Application.DoEvents();
                if (!gridView1.IsLastRow)
                    gridView1.MoveNext();
                else
                    break;
            } while (true);

            if (!errores)
            {
                string temp = "";
                // Splitting an empty string yields an array holding one empty string. That array
                // is passed to the movement call.
                string[] tempA = temp.Split(' ');


                // Every line served in this confirmation gets the same FechaEnvio.
                DateTime fechadocumento = System.DateTime.Now;
                foreach (BusinessObjects.Necesidades nec in necesidadesCollection1)
                {
                    if (nec.CantidadEnviada > 0)
                    {

                        // The value returned by the movement generator is kept in MovimientoStock.
                        // A null shipment number is passed as 0 and a null quantity as 0.
                        nec.MovimientoStock = TiendaNegocio.AlmacenCN.GenerarMovimientoInternoAlmacen(nec.Envio ?? 0
                            , nec.Producto
                            , nec.EnvioAlmacen
                            , nec.Almacen
                            , " "
                            ,""
                            ,""
                            ,""
                            ,""
                            ,"ENVIONECESIDADES"
                            ,nec.CantidadEnviada ?? 0
                            , tempA
                            , TiendaComun.Enumerados.TiposPrecioMvto.PrecioSCoste
                            , DateTime.MinValue
                            , DateTime.Now);

                        nec.FechaEnvio = fechadocumento;
                        nec.Estado = "SERVIDO";
                    }
                    else
                    {
                        // Lines with a sent quantity of zero or null are taken out of the order
                        // and go back to SOLICITADO, so a later order can pick them up.
                        nec.CantidadEnviada = null;
                        nec.FechaEnvio = null;
                        nec.Estado = "SOLICITADO";
                        nec.EnvioAlmacen = null;
                        nec.Envio = null;
                        nec.MovimientoStock = null;

                    }
                }
                necesidadesCollection1.Save();
            }
            else
            {
                MessageBox.Show("Corrija los errores para continuar");
            }
        }

      

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            cambiaModoInicio();
        }

        /// <summary>
        /// Cancels the open order. Lines not yet served lose their shipment data and go back to
        /// SOLICITADO. Lines with a FechaEnvio keep theirs. The form then saves and returns to
        /// start mode.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Anular una orden de envío no implica eliminar las necesidades asociadas, solo volverán al estado SOLICITADO. ¿Desea anular esta orden de envío?", "Anular orden de envío", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (Necesidades nec in necesidadesCollection1)
                {
                    if (nec.FechaEnvio == null)
                    {
                        nec.CantidadEnviada = null;
                        nec.FechaEnvio = null;
                        nec.Estado = "SOLICITADO";
                        nec.EnvioAlmacen = null;
                        nec.Envio = null;
                        nec.MovimientoStock = null;
                    }
                }
                necesidadesCollection1.Save();
                cambiaModoInicio();
            }

        }

        /// <summary>
        /// Prints the bound collection through the shipment-order report, so it includes whatever
        /// lines that collection currently holds.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            galriVik.Informes2.OrdenEnvio.infOrdenEnvioPreparar orden = new galriVik.Informes2.OrdenEnvio.infOrdenEnvioPreparar();
            orden.DataSource = necesidadesCollection1 ;

            galriVik.Informes2.ImprimirInforme vImpresion = new galriVik.Informes2.ImprimirInforme(
                (object)orden, "OrdenEnvio");
                vImpresion.ShowDialog();
                vImpresion.Dispose();
        }

        /// <summary>
        /// Opens the internal orders list maximised, as a modal window.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            galriVik.PedInternos.frmListadoPedidos f = new galriVik.PedInternos.frmListadoPedidos(EmpresaData.Usuario);
            f.WindowState = FormWindowState.Maximized;
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Raises the priority of the focused unsent line by lowering its number by one and saving
        /// at once. A null priority counts as 2, so it becomes 1. The number is not floored, so
        /// repeated use goes below 1.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (!gridView1.IsNewItemRow(gridView1.FocusedRowHandle) && !gridView1.IsFilterRow(gridView1.FocusedRowHandle))
            {
                BusinessObjects.Necesidades linea = (BusinessObjects.Necesidades)gridView1.GetFocusedRow();
                if (linea.FechaEnvio == null )
                {
                    if (MessageBox.Show("Confirmar", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        linea.Prioridad = (linea.Prioridad ?? 2) - 1;
                        tsProcesar_Click(sender, new EventArgs());
                    }

                }
            }
        }

        /// <summary>
        /// Exports the grid as it is displayed through the shared export helper.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void tsEliminarDuplicados_Click(object sender, EventArgs e)
        {
            string almacenLimpieza = "";
            if (BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER TODOS LOS ALMACENES"))
            {
                almacenLimpieza = Inputbox.showInputBox("Eliminar duplicados", "Introduce el almacén de trabajo", UsuarioData.Almacen);
            }
            else
            {
                almacenLimpieza = UsuarioData.Almacen;
            }

            foreach (Necesidades nec in necesidadesCollection1)
            {
               // Single quotes are doubled so codes that contain them still form a valid filter
               // expression.
               necesidadesCollection1.Filter = "Estado = 'SOLICITADO' AND Almacen = '" + (almacenLimpieza ?? "").Replace("'", "''") + "' AND Producto = '" + (nec.Producto ?? "").Replace("'", "''") + "'";
                // With Fecha descending, the first line in the filtered view is the newest. For
                // example, with three lines dated days 1, 2 and 3, the day-3 line is kept and the
                // other two become BORRAR.
                necesidadesCollection1.Sort = "Fecha desc";
                if (necesidadesCollection1.Count > 1)
                {
                    bool first = true;
                    foreach (Necesidades nec1 in necesidadesCollection1)
                    {
                        if(!first)nec1.Estado = "BORRAR"; else first = false;
                       
                    }
                }
                necesidadesCollection1.Filter = "";
            }

            // Only lines marked BORRAR are visible when MarkAllAsDeleted runs. The filter is then
            // cleared so the grid shows everything again.
            necesidadesCollection1.Filter = "Estado = 'BORRAR'";
            necesidadesCollection1.MarkAllAsDeleted();
            necesidadesCollection1.Filter = "";
        }

        /// <summary>
        /// After a provider is chosen and the user confirms, deletes every loaded line whose
        /// product belongs to that provider. It saves, then reports how many lines were removed.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            frmSelectorCodigos f = new frmSelectorCodigos(VentanasSeleccion.Proveedor);
            f.ShowDialog();
            f.Dispose();
            int numeroEliminados = 0;
            if (f.DialogResult == DialogResult.OK)
            {
                if(MessageBox.Show("Eliminar de la lista todos los productos del proveedor seleccionado", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    foreach (BusinessObjects.Necesidades nec in necesidadesCollection1)
                    {
                        // Compares each line's product provider code with the selected code as
                        // plain strings.
                        if(BusinessObjects.ErpProductoCollection.dameCodigoProveedor(nec.Producto) == f.SeleccionCodigo)
                        {
                            nec.MarkAsDeleted();
                            numeroEliminados++;
                        }
                    }
                    necesidadesCollection1.Save();
                    MessageBox.Show("Se han eliminado " + numeroEliminados.ToString() + " registros");
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when it exists, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, binds the grid to the collection, and connects every handler in
        /// this form. It also sets KeyPreview, which the keyboard shortcuts in
        /// frmListaNecesidades_KeyDown need.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaNecesidades));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsNuevo = new System.Windows.Forms.ToolStripButton();
            this.tsEliminar = new System.Windows.Forms.ToolStripButton();
            this.tsProcesar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.tsEliminarDuplicados = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.necesidadesCollection1 = new BusinessObjects.NecesidadesCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnvioAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidadEnviada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovimientoStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.labelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Century Gothic", 10.5F);
            this.labelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.labelControl1.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(984, 34);
            this.labelControl1.TabIndex = 19;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNuevo,
            this.tsEliminar,
            this.tsProcesar,
            this.toolStripButton7,
            this.toolStripButton1,
            this.toolStripButton5,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton6,
            this.toolStripButton8,
            this.tsEliminarDuplicados,
            this.toolStripButton9});
            this.toolStrip1.Location = new System.Drawing.Point(0, 351);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 35);
            this.toolStrip1.TabIndex = 20;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsNuevo
            // 
            this.tsNuevo.Image = Resource22.document_new;
            this.tsNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNuevo.Name = "tsNuevo";
            this.tsNuevo.Size = new System.Drawing.Size(83, 32);
            this.tsNuevo.Text = "F11 Nuevo";
            this.tsNuevo.Click += new System.EventHandler(this.tsNuevo_Click);
            // 
            // tsEliminar
            // 
            this.tsEliminar.Image = Resource32.user_trash_full;
            this.tsEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEliminar.Name = "tsEliminar";
            this.tsEliminar.Size = new System.Drawing.Size(142, 32);
            this.tsEliminar.Text = "Eliminar seleccionado";
            this.tsEliminar.Click += new System.EventHandler(this.tsEliminar_Click);
            // 
            // tsProcesar
            // 
            this.tsProcesar.Image = Resource22._1272915257_gears_package_system_wheels_icon22;
            this.tsProcesar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsProcesar.Name = "tsProcesar";
            this.tsProcesar.Size = new System.Drawing.Size(102, 32);
            this.tsProcesar.Text = "Guardar ahora";
            this.tsProcesar.Click += new System.EventHandler(this.tsProcesar_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = Resource22.go_up;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(131, 32);
            this.toolStripButton7.Text = "Aumentar prioridad";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22._1272915257_gears_package_system_wheels_icon22;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(150, 32);
            this.toolStripButton1.Text = "Generar orden de envío";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = Resource22.go_home;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(101, 32);
            this.toolStripButton5.Text = "Volver a inicio";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.document_open;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(135, 32);
            this.toolStripButton2.Text = "Abrir orden de envío";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.document_print;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(107, 32);
            this.toolStripButton3.Text = "Imprimir orden";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(113, 20);
            this.toolStripButton4.Text = "Confirmar envío";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = Resource22.mail_mark_not_junk;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(94, 20);
            this.toolStripButton6.Text = "Anular envío";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = Resource22.x_office_spreadsheet;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(114, 26);
            this.toolStripButton8.Text = "Exportar a Excel";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // tsEliminarDuplicados
            // 
            this.tsEliminarDuplicados.Image = galriVik.Properties.Resources.edit_clear;
            this.tsEliminarDuplicados.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEliminarDuplicados.Name = "tsEliminarDuplicados";
            this.tsEliminarDuplicados.Size = new System.Drawing.Size(131, 20);
            this.tsEliminarDuplicados.Text = "Eliminar duplicados";
            this.tsEliminarDuplicados.Click += new System.EventHandler(this.tsEliminarDuplicados_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(148, 20);
            this.toolStripButton9.Text = "Eliminar por proveedor";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.necesidadesCollection1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 34);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControl1.Size = new System.Drawing.Size(984, 317);
            this.gridControl1.TabIndex = 21;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_EditorKeyDown);
            this.gridControl1.EditorKeyUp += new System.Windows.Forms.KeyEventHandler(this.gridControl1_EditorKeyUp);
            // 
            // necesidadesCollection1
            // 
            this.necesidadesCollection1.AllowDelete = true;
            this.necesidadesCollection1.AllowEdit = true;
            this.necesidadesCollection1.AllowNew = true;
            this.necesidadesCollection1.EnableHierarchicalBinding = true;
            this.necesidadesCollection1.Filter = "";
            this.necesidadesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.necesidadesCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colProducto,
            this.colDescripcion,
            this.colAlmacen,
            this.colFecha,
            this.colCantidad,
            this.colEstado,
            this.colPrioridad,
            this.colEnvio,
            this.colEnvioAlmacen,
            this.colCantidadEnviada,
            this.colFechaEnvio,
            this.colMovimientoStock});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView1.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView1_InvalidRowException);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colProducto
            // 
            this.colProducto.FieldName = "Producto";
            this.colProducto.Name = "colProducto";
            this.colProducto.Visible = true;
            this.colProducto.VisibleIndex = 0;
            this.colProducto.Width = 80;
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.OptionsColumn.AllowEdit = false;
            this.colDescripcion.OptionsColumn.ReadOnly = true;
            this.colDescripcion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Descripcion", "{0}")});
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 2;
            this.colDescripcion.Width = 274;
            // 
            // colAlmacen
            // 
            this.colAlmacen.FieldName = "Almacen";
            this.colAlmacen.Name = "colAlmacen";
            this.colAlmacen.Visible = true;
            this.colAlmacen.VisibleIndex = 3;
            this.colAlmacen.Width = 68;
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 4;
            this.colFecha.Width = 55;
            // 
            // colCantidad
            // 
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 1;
            this.colCantidad.Width = 80;
            // 
            // colEstado
            // 
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 5;
            this.colEstado.Width = 55;
            // 
            // colPrioridad
            // 
            this.colPrioridad.FieldName = "Prioridad";
            this.colPrioridad.Name = "colPrioridad";
            this.colPrioridad.Visible = true;
            this.colPrioridad.VisibleIndex = 6;
            this.colPrioridad.Width = 55;
            // 
            // colEnvio
            // 
            this.colEnvio.FieldName = "Envio";
            this.colEnvio.Name = "colEnvio";
            this.colEnvio.OptionsColumn.AllowEdit = false;
            this.colEnvio.OptionsColumn.ReadOnly = true;
            this.colEnvio.Visible = true;
            this.colEnvio.VisibleIndex = 7;
            this.colEnvio.Width = 55;
            // 
            // colEnvioAlmacen
            // 
            this.colEnvioAlmacen.FieldName = "EnvioAlmacen";
            this.colEnvioAlmacen.Name = "colEnvioAlmacen";
            this.colEnvioAlmacen.OptionsColumn.AllowEdit = false;
            this.colEnvioAlmacen.OptionsColumn.ReadOnly = true;
            this.colEnvioAlmacen.Visible = true;
            this.colEnvioAlmacen.VisibleIndex = 8;
            this.colEnvioAlmacen.Width = 55;
            // 
            // colCantidadEnviada
            // 
            this.colCantidadEnviada.FieldName = "CantidadEnviada";
            this.colCantidadEnviada.Name = "colCantidadEnviada";
            this.colCantidadEnviada.OptionsColumn.AllowEdit = false;
            this.colCantidadEnviada.OptionsColumn.ReadOnly = true;
            this.colCantidadEnviada.Visible = true;
            this.colCantidadEnviada.VisibleIndex = 9;
            this.colCantidadEnviada.Width = 55;
            // 
            // colFechaEnvio
            // 
            this.colFechaEnvio.FieldName = "FechaEnvio";
            this.colFechaEnvio.Name = "colFechaEnvio";
            this.colFechaEnvio.OptionsColumn.AllowEdit = false;
            this.colFechaEnvio.OptionsColumn.ReadOnly = true;
            this.colFechaEnvio.Visible = true;
            this.colFechaEnvio.VisibleIndex = 10;
            this.colFechaEnvio.Width = 55;
            // 
            // colMovimientoStock
            // 
            this.colMovimientoStock.FieldName = "MovimientoStock";
            this.colMovimientoStock.Name = "colMovimientoStock";
            this.colMovimientoStock.OptionsColumn.AllowEdit = false;
            this.colMovimientoStock.OptionsColumn.ReadOnly = true;
            this.colMovimientoStock.Visible = true;
            this.colMovimientoStock.VisibleIndex = 11;
            this.colMovimientoStock.Width = 76;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(706, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(182, 23);
            this.simpleButton1.TabIndex = 22;
            this.simpleButton1.Text = "ACCESO A PEDIDOS INTERNOS";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // frmListaNecesidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 386);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.Name = "frmListaNecesidades";
            this.Text = "Necesidades";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmListaNecesidades_FormClosing);
            this.Shown += new System.EventHandler(this.frmListaNecesidades_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListaNecesidades_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaNecesidades_KeyUp);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
