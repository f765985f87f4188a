/*
 * Shows the product lines of one combination in an editable grid, so the user can set a quantity
 * for each line and accept the set. The constructor stores the combination id, and Load reloads
 * the lines with `recarga`, which copies each line's origin quantity into its editable quantity.
 * Accepting requires at least one non-zero quantity; it then exposes the collection through
 * `lineas` and closes with `DialogResult.OK`. The grid's layout at load time is kept in a memory
 * stream, so it can be restored when a saved view is turned off. Several handlers act on the
 * selected grid rows, and a static helper turns a cost and a profit percentage into a target line
 * total.
 */
#region

using System;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;
using TiendaNegocio;
using TiendaDatos;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.IO;


using System.Collections.Generic;
using System.Data;
using DevExpress.Utils;
using galriVik.Genericas;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ControlFormulario;
using System.Linq;

#endregion

namespace galriVik.Productos
{
    public partial class FrmAplicaCombinacion : FormBase
    {
        #region declaraciones

        /// <summary>
        /// Id of the combination whose lines are shown, set once by the constructor and used by
        /// `recarga` both to load the combination header and to filter its lines.
        /// </summary>
        private int com = 0;
        private bool stockdisponible = false;

        /// <summary>
        /// Result read by the caller after an OK close; `toolStripButton3_Click` assigns it the
        /// grid's collection, and until then it holds an empty collection.
        /// </summary>
        public ErpVistaProductoCombinacionCollection lineas = new ErpVistaProductoCombinacionCollection();

        /// <summary>
        /// Set to true only while `recarga` runs during Load, so `gridView1_CellValueChanged` skips
        /// `Recalcula_Linea` for the values written while loading.
        /// </summary>
        private bool iniciando = false;
        /// <summary>
        /// Holds the grid layout captured in Load before any saved view is applied;
        /// `desactivarVistaToolStripMenuItem_Click` reads it back, so its position must be at 0
        /// before each restore.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();

        #endregion

        public FrmAplicaCombinacion(int com_)
        {
            InitializeComponent();

            com = com_;
        }

        private void FrmAplicaCombinacion_Load(object sender, EventArgs e)
        {
            // The layout is captured first, before a default saved view is loaded, so the stream
            // keeps the designer layout. The stream is then rewound because the save leaves it
            // positioned at its end.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, this.listaConfiguraciones,
                                                                      new EventHandler(
                                                                          this.listaConfiguraciones_Click_1),"");
            Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1));

            muestra_decimales();

            // Raised around the reload so that quantities written into the rows do not reach the
            // cell-change handler.
            iniciando = true;

            recarga();

            iniciando = false;
        }


        /// <summary>
        /// Applies the saved grid view whose id is stored in the clicked menu item's Tag. A null
        /// Tag does nothing. An empty Tag only unchecks every item in the list, leaving the current
        /// layout in place.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            var e_con = (ToolStripMenuItem)sender;

            if (e_con.Tag != null)
            {
                foreach (ToolStripMenuItem tipoVistaToolStripMenuItem1 in this.listaConfiguraciones.DropDownItems)
                {
                    tipoVistaToolStripMenuItem1.Checked = false;
                }

                if (e_con.Tag.ToString() != "")
                {
                    var usuariotableadapter = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    var usuario = new UsuarioDS();
                    usuariotableadapter.FillByLogin(usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    var configuracion = new ConfiguracionRejillaDS();

                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuracion,int.Parse(e_con.Tag.ToString()));
                    
                    // The layout is stored as bytes in the first row of the loaded configuration
                    // and is restored from a memory stream over those bytes.
                    Stream stream = new MemoryStream((byte[])configuracion.ERP_CONFIGURACION_REJILLA.Rows[0][configuracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    gridView1.RestoreLayoutFromStream(stream);

                    ErpConfiguracionRejilla cr = new ErpConfiguracionRejilla ();
                    if (cr.LoadByPrimaryKey(int.Parse(e_con.Tag.ToString())))
                    {
                        if (cr.ConfiguracionRejillaRow != null)
                        {
                            // The same stored value sets both the row height and the footer
                            // height; a null value gives 0 through GetValueOrDefault.
                            gridView1.RowHeight = cr.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = cr.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    e_con.Checked = true;
                }
            }
        }

        /// <summary>
        /// Builds a new collection on each call, so rows from an earlier load are dropped. If the
        /// combination id is not found, the header boxes keep their text and the grid is bound to
        /// an empty collection.
        /// </summary>
        private void recarga()
        {
            this.erpVistaProductoCombinacionCollection1 = new ErpVistaProductoCombinacionCollection();

            var comc=new ErpCombinacion();

            if (comc.LoadByPrimaryKey(com))
            {
                editcod.Text = comc.CombinacionCodigo.ToString();
                editdes.Text = comc.CombinacionDescripcion;

                // Only view rows whose combination foreign key equals `com` are loaded.
                erpVistaProductoCombinacionCollection1.Query.Where(erpVistaProductoCombinacionCollection1.Query.CombinacionFk.Equal(com));

                erpVistaProductoCombinacionCollection1.Query.Load();

                foreach (var vistalin in erpVistaProductoCombinacionCollection1)
                {
                    // Each line starts with its origin quantity; a null origin gives 0, which
                    // counts as zero when accepting.
                    vistalin.Cantidad = vistalin.CantidadOrigen.GetValueOrDefault();
                }
            }


            // The field now refers to the new collection, so the binding source has to be pointed
            // at it again; the designer bound the first instance.
            bindingSource1.DataSource = erpVistaProductoCombinacionCollection1;
            bindingSource1.ResetBindings(false);
           
        }

        private void muestra_decimales()
        {
        }


        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1,
                                                              this.listaConfiguraciones,
                                                              new EventHandler(this.listaConfiguraciones_Click_1),"");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Restores the layout captured in Load while a progress form is shown. On success or on an
        /// exception, the progress thread is ended with the same 5000 value before the handler
        /// returns.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hn = new HiloNuevoCN();
            hn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {                           
                gridView1.RestoreLayoutFromStream(str);
                // Rewinding after the restore lets the same stream be read again the next time the
                // view is turned off.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hn.FinalizarHilo(5000);
            }
            catch
            {
                hn.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // The form's Name is the key passed with the current user id, so renaming the form
            // changes the key used by this call and its counterpart on restore.
            DBHelperBusiness.inserta_usuario_en_maximizacion(Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// The save key without Ctrl acts like the Accept button and stops further checks. Escape
        /// closes the form, and Return moves the grid focus to the next row.
        /// </summary>
        private void FrmAplicaCombinacion_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                toolStripButton3_Click(sender, new EventArgs());
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Escape)
                Close();

            if (e.KeyCode == Keys.Return)
            {
                gridView1.MoveNext();
            }
        }

        /// <summary>
        /// Accepts the quantities. Validate and EndEdit first commit any cell still being edited,
        /// so the loop reads the value the user typed. Null quantities count as zero. For example,
        /// quantities 0, null and 2 pass, while 0 and null alone show the message and keep the form
        /// open.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (!Validate())
                return;

            bindingSource1.EndEdit();

            bool todascero = true;
            
            foreach (var vistalin in erpVistaProductoCombinacionCollection1)
            {
                if (vistalin.Cantidad.GetValueOrDefault() != 0)
                {
                    todascero = false;
                }
            }
            if (todascero)
            {
                mbox.msgbox("Todas Las Líneas están a cero", false);
                return;
            }
            else
            {
                lineas = erpVistaProductoCombinacionCollection1;
                // Setting DialogResult on a form shown modally closes it and returns OK to the
                // caller, who then reads `lineas`.
                DialogResult = DialogResult.OK;
            }

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.recarga();
        }

        /// <summary>
        /// Adds up, over the selected rows and their child rows, the sale amount after discount and
        /// the line cost at both cost prices. Each row is found by parsing the Id cell's display
        /// text and looking it up in the binding source. Any exception ends the handler without a
        /// message.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                bindingSource1.EndEdit();
                if (!Validate())
                    return;

                int[] selectedRowHandles = gridView1.GetSelectedRows();

                List<int> selectedRowsHierarchically = new List<int>();

                Funciones_Estandar.obtener_hijos_grid(selectedRowHandles, ref this.gridView1, ref selectedRowsHierarchically);
                decimal importe_borrado;
                importe_borrado = 0;
                decimal costeborrado;
                costeborrado = 0;
                decimal costebormedio;
                costebormedio = 0;
                for (int c = 0; c < selectedRowsHierarchically.Count; c++)
                {
                    int id = 0;
                    id = Int32.Parse(gridView1.GetRowCellDisplayText(selectedRowsHierarchically[c], "Id"));

                    int row = bindingSource1.Find("Id", id);

                    var ld = (ErpVistaCargosObra)bindingSource1[row];

                    // The discounted unit price is rounded before it is multiplied, and the
                    // product is rounded again. For example, with price 10, discount 15 % and 2
                    // decimals, 10 − 1.5 = 8.50, and 8.50 × 3 = 25.50.
                    importe_borrado = importe_borrado + Math.Round(Math.Round(ld.Precio.GetValueOrDefault() - (ld.Precio.GetValueOrDefault() * (ld.Descuento.GetValueOrDefault() / 100)), TiendaComun.EmpresaData.DECIMALES,
                                                         MidpointRounding.AwayFromZero)*ld.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    costeborrado = costeborrado + Math.Round(ld.Preciocosto.GetValueOrDefault() * ld.Cantidad.GetValueOrDefault(),
                                                             TiendaComun.EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                    costebormedio = costebormedio + Math.Round(ld.Preciocostomedio.GetValueOrDefault() * ld.Cantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALESCOMPRAS,
                                                               MidpointRounding.AwayFromZero);
                }
            }
            catch
            {
                return;
            }
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!iniciando) Recalcula_Linea(e);
        }

        private void Recalcula_Linea(CellValueChangedEventArgs e)
        {
            
            
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        private void seleccionarNadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ClearSelection();
        }

        private void marcarComoFacturableToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the Facturar flag on the selected rows whose Facturado flag is not set; a null
        /// Facturado counts as not set. Any exception is swallowed, and rows already changed keep
        /// their new value.
        /// </summary>
        private void marcarComoNoFacturableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bindingSource1.EndEdit();
                if (!Validate())
                    return;

                int[] selectedRowHandles = gridView1.GetSelectedRows();

                List<int> selectedRowsHierarchically = new List<int>();

                Funciones_Estandar.obtener_hijos_grid(selectedRowHandles, ref this.gridView1, ref selectedRowsHierarchically);

                for (int c = 0; c < selectedRowsHierarchically.Count; c++)
                {
                    int id = 0;
                    id = Int32.Parse(gridView1.GetRowCellDisplayText(selectedRowsHierarchically[c], "Id"));

                    int row = bindingSource1.Find("Id", id);

                    var lineapresupuesto = (ErpVistaCargosObra)bindingSource1[row];
                    
                        if (!lineapresupuesto.Facturado.GetValueOrDefault() )
                        {
                            lineapresupuesto.Facturar = false;
                        }

                    
                }
                bindingSource1.ResetBindings(false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks for a profit percentage and reprices each selected row not yet invoiced, so that
        /// its total matches the target from `calcular_total_venta_sobre_beneficio` based on the
        /// average cost. Cancelling the input box returns null and exits; text that does not
        /// convert to a decimal shows a message.
        /// </summary>
        private void aplicarPorcentajeDeBeneficioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bindingSource1.EndEdit();
                if (!Validate())
                    return;

                decimal importe;
                importe = 0;
                string prec = InputBox.showInputBox("Asignar Porcentaje", "Introduzca el Porcentaje a Asignar",
                                                                "", 5, true, false, false, false);

                if (prec != null)
                {
                    try
                    {
                        importe = Convert.ToDecimal(prec);
                    }
                    catch
                    {
                        MessageBox.Show("El importe introducido es incorrecto");
                        return;
                    }
                }
                else
                {
                    return;
                }

                // The percentage is rounded to 2 places away from zero, so 12.345 becomes 12.35.
                importe = Math.Round(importe, 2, MidpointRounding.AwayFromZero);

                int[] selectedRowHandles = gridView1.GetSelectedRows();

                List<int> selectedRowsHierarchically = new List<int>();

                Funciones_Estandar.obtener_hijos_grid(selectedRowHandles, ref this.gridView1, ref selectedRowsHierarchically);

                for (int c = 0; c < selectedRowsHierarchically.Count; c++)
                {
                    int id = 0;
                    id = Int32.Parse(gridView1.GetRowCellDisplayText(selectedRowsHierarchically[c], "Id"));

                    int row = bindingSource1.Find("Id", id);

                    var ld = (ErpVistaCargosObra)bindingSource1[row];

                    if (!ld.Facturado.GetValueOrDefault())
                    {
                        bool correcto;
                        decimal nuevo_precio = calcular_total_venta_sobre_beneficio(ld,
                                                                                       ld.Preciocostomedio.
                                                                                           GetValueOrDefault(),
                                                                                       importe, out correcto);
                        if (correcto)
                        {
                            // The unit price is worked back from the target total: total /
                            // (quantity × (1 − discount/100)). For example, a total of 120 with
                            // quantity 4 and 25 % discount gives 120 / 3 = 40. A 100 % discount
                            // makes this divisor zero; the division then throws, and the outer
                            // catch stops the loop silently, leaving earlier rows changed.
                            decimal m = (1 - ld.Descuento.GetValueOrDefault()/100);
                            decimal precio =
                                Math.Round(nuevo_precio/(ld.Cantidad.GetValueOrDefault()*m),
                                           TiendaComun.EmpresaData.DECIMALES,
                                           MidpointRounding.AwayFromZero);
                            ld.Precio = precio;
                        }
                    }
                }
                bindingSource1.ResetBindings(false);
            }
            catch
            {
            }
        }


        /// <summary>
        /// Returns the line total that yields the given profit percentage. `correcto` is false when
        /// the needed cost product is zero or when a margin-based percentage of exactly 100 would
        /// divide by zero. The result starts at 100 and is returned as 100 both when `correcto` is
        /// false and for lines whose Codigo equals the chapter code.
        /// </summary>
        public static decimal calcular_total_venta_sobre_beneficio(ErpVistaCargosObra linea, decimal precio_compra_medio, decimal beneficio, out bool correcto)
        {
            decimal total;
            total = 100;
            int tipobenef;
            tipobenef = 1;
            int tipobenef1;
            tipobenef1 = 1;

            correcto = true;
            object resul =
                DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_benef_costo_linea",
                                                         "empresa_id=" + TiendaComun.EmpresaData.Empresa);
            // The company setting is used only when the read value is an int; any other result
            // leaves the mode at 1, the line-cost markup mode.
            if (resul is int)
            {
                tipobenef = (int) resul;
            }

            if (TiendaComun.EmpresaData.TIPOGANACIA) tipobenef1 = 1; else tipobenef1 = 0;

            if (linea.Codigo != TiendaComun.EmpresaData.CODIGOCAPITULO)
            {
                // Both flags at 1: markup on line cost. For example, cost 5 × quantity 4 = 20, and
                // at 20 % profit, 20 × 1.2 = 24.
                if (tipobenef == 1 && tipobenef1 == 1)
                {
                    if (linea.Preciocosto.GetValueOrDefault() * linea.Cantidad.GetValueOrDefault() != 0)
                        total = Math.Round((linea.Preciocosto.GetValueOrDefault() * linea.Cantidad.GetValueOrDefault()) *
                                            (1 + (beneficio / 100)), TiendaComun.EmpresaData.DECIMALES,
                                            MidpointRounding.AwayFromZero);
                    else
                        correcto = false;

                }
                else
                {
                    // Company flag 0 with the gain flag set: the same markup, but applied to the
                    // average cost passed in.
                    if (tipobenef == 0 && tipobenef1 == 1)
                    {
                        if (precio_compra_medio * linea.Cantidad.GetValueOrDefault() != 0)
                            total =
                                Math.Round((precio_compra_medio * linea.Cantidad.GetValueOrDefault()) * (1 + (beneficio / 100)),
                                            TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        else
                            correcto = false;

                    }
                    else
                    {
                        // Both flags at 0: margin on average cost, total = cost ÷ (1 − b/100). For
                        // example, a cost of 20 at 20 % profit gives 20 / 0.8 = 25.
                        if (tipobenef == 0 && tipobenef1 == 0)
                        {
                            if ((((beneficio / 100) - 1 != 0)) && (precio_compra_medio * linea.Cantidad.GetValueOrDefault() != 0))

                            {
                                total = Math.Round(-(precio_compra_medio * linea.Cantidad.GetValueOrDefault()) /
                                 ((beneficio / 100) - 1), TiendaComun.EmpresaData.DECIMALES,
                                 MidpointRounding.AwayFromZero);
                            }
                            else
                                correcto = false;
                        }
                        else
                        {
                            // Every remaining combination, including company values other than 0
                            // or 1, uses the margin formula on the line cost.
                            if (((beneficio / 100) - 1 != 0) && (linea.Preciocosto.GetValueOrDefault() * linea.Cantidad.GetValueOrDefault() != 0))
                            {
                                total = Math.Round(-(linea.Preciocosto.GetValueOrDefault() * linea.Cantidad.GetValueOrDefault()) /
                                ((beneficio / 100) - 1), TiendaComun.EmpresaData.DECIMALES,
                                MidpointRounding.AwayFromZero);
                            }
                            else
                                correcto = false;
                        }
                    }
                }
            }
            return total;
        }

        private void FrmAplicaCombinacion_Shown(object sender, EventArgs e)
        {
           // Runs on Shown rather than Load, so it acts once the form is already visible.
           Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            gridControl1.ShowPrintPreview();
        }


        /// <summary>
        /// Sets the Descuento of each selected row not yet invoiced to the entered percentage,
        /// rounded to 2 places. Rows with Facturado set keep their discount. A cancelled input
        /// exits; invalid text shows a message.
        /// </summary>
        private void aplicarDescuentoALíneasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bindingSource1.EndEdit();
                if (!Validate())
                    return;

                decimal importe;
                importe = 0;
                
                string prec = InputBox.showInputBox("Asignar Porcentaje", "Introduzca el Porcentaje a Asignar",
                                                                "", 5, true, false, false, false);

                if (prec != null)
                {
                    try
                    {
                        importe = Convert.ToDecimal(prec);
                    }
                    catch
                    {
                        MessageBox.Show("El importe introducido es incorrecto");
                        return;
                    }
                }
                else
                {
                    return;
                }

                importe = Math.Round(importe, 2, MidpointRounding.AwayFromZero);

                int[] selectedRowHandles = gridView1.GetSelectedRows();

                List<int> selectedRowsHierarchically = new List<int>();

                Funciones_Estandar.obtener_hijos_grid(selectedRowHandles, ref this.gridView1, ref selectedRowsHierarchically);

                for (int c = 0; c < selectedRowsHierarchically.Count; c++)
                {
                    int id = 0;
                    id = Int32.Parse(gridView1.GetRowCellDisplayText(selectedRowsHierarchically[c], "Id"));

                    int row = bindingSource1.Find("Id", id);

                    var ld = (ErpVistaCargosObra)bindingSource1[row];

                    if (!ld.Facturado.GetValueOrDefault())
                    {
                            ld.Descuento = importe;
                    }
                }
                bindingSource1.ResetBindings(false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps the type codes "1" to "6" to the indexes 0 to 5, "T" to 6, "C" to 7 and "M" to 8.
        /// Any other string, null included, also gives 0, the same as "1".
        /// </summary>
        private int devuelve_index_tipo_material(string tipo)
        {
            var tipomaterial = 0;

            switch (tipo)
            {
                case "1":
                    tipomaterial = 0;
                    break;
                case "2":
                    tipomaterial = 1;
                    break;
                case "3":
                    tipomaterial = 2;
                    break;
                case "4":
                    tipomaterial = 3;
                    break;
                case "5":
                    tipomaterial = 4;
                    break;
                case "6":
                    tipomaterial = 5;
                    break;
                case "T":
                    tipomaterial = 6;
                    break;
                case "C":
                    tipomaterial = 7;
                    break;
                case "M":
                    tipomaterial = 8;
                    break;
            }

            return tipomaterial;
        }


        private void restablecerPreciosLineasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After a Yes answer, marks the selected rows as deleted. Rows are found by the text of
        /// the code column, which is looked up in the "Codigo" property.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (mbox.msgbox("¿ Deseas eliminar las líneas seleccionadas ?", "Historial", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) != DialogResult.Yes)
                {
                    return;
                }

                bindingSource1.EndEdit();

                // Rows are gathered first and marked only after the loop, so every lookup runs
                // before any row changes state.
                List<ErpVistaHistorialLineasAlb> lineasborradas = new List<ErpVistaHistorialLineasAlb>();

                if (!Validate())
                    return;

                int[] selectedRowHandles = gridView1.GetSelectedRows();

                List<int> selectedRowsHierarchically = new List<int>();

                Funciones_Estandar.obtener_hijos_grid(selectedRowHandles, ref this.gridView1, ref selectedRowsHierarchically);

                for (int c = 0; c < selectedRowsHierarchically.Count; c++)
                {
                    string id = gridView1.GetRowCellDisplayText(selectedRowsHierarchically[c], colCodigo);

                    int row = this.bindingSource1.Find("Codigo", id);
                    var ld = (ErpVistaHistorialLineasAlb)bindingSource1[row];

                    lineasborradas.Add(ld);
                }

                foreach (var l in lineasborradas)
                {
                    l.MarkAsDeleted();
                }

                bindingSource1.ResetBindings(false);
            }
            catch
            {
                // Any failure during lookup or marking ends the handler without a message. Rows
                // already marked in the second loop stay marked.
                return;
            }
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
        }


        private void toolStripButton8_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Copies Cantidad into Actual on each selected row, found by code text as in the delete
        /// handler, then refreshes the grid.
        /// </summary>
        private void igualarCantidadAnteriorLineasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bindingSource1.EndEdit();
                if (!Validate())
                    return;

                int[] selectedRowHandles = gridView1.GetSelectedRows();

                List<int> selectedRowsHierarchically = new List<int>();

                Funciones_Estandar.obtener_hijos_grid(selectedRowHandles, ref this.gridView1, ref selectedRowsHierarchically);

                for (int c = 0; c < selectedRowsHierarchically.Count; c++)
                {
                    string id = gridView1.GetRowCellDisplayText(selectedRowsHierarchically[c], colCodigo);

                    var row = bindingSource1.Find("Codigo", id);

                    var ld = (ErpVistaHistorialLineasAlb)bindingSource1[row];
                    ld.Actual=ld.Cantidad;
                }
                bindingSource1.ResetBindings(false);
            }
            catch
            {
            }
        }

        private void lblTitulo_KeyUp(object sender, KeyEventArgs e)
        {
        }

    }
}
