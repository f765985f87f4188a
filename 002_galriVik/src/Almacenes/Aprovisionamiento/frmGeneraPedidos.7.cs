/*
 * Manages a grid of ErpGeneraPedidos purchase-order lines bound through bindingSource1. For each
 * line it can pick a supplier agreement, recompute the supplier reference, unit price, cascaded
 * discounts and net price, and reset quantities from Vfiltro minus stock. It can also delete
 * selected lines, colour cells and save, restore or export the grid layout. Editing a cell runs
 * gridView1_ValidatingEditor first, which stores the old Pedir in cantidad_ant.
 * gridView1_CellValueChanged then compares against it and calls Recalcula_Precio_pedir, whose
 * Existemasbarato and NoDuplicar results gridView1_CustomDrawCell reads to pick colours. The
 * shared state is bindingSource1.Current, cantidad_ant and the layout stream str.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EntitySpaces.Interfaces;
using BusinessObjects;
using EntitySpaces.Core;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing.Drawing2D;
using DevExpress.XtraReports.Parameters;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts.Wizard;
using DevExpress.XtraCharts;
using galriVik.Genericas;


namespace galriVik.Almacenes.Aprovisionamiento
{
    public partial class frmGeneraPedidos : ControlFormulario.FormBase
    {
        #region Seleccionar Casa Comercial
        /// <summary>
        /// Opens the agreement picker for the current line in selection mode, seeded with the
        /// line's Existemasbarato, Pedir and PrecioPacto. If the picker leaves seleccionado other
        /// than -1, it loads that ErpProveedorPacto. If duplicado reports no existing line for that
        /// product, warehouse and supplier, it copies the supplier, reference, purchase price and
        /// discounts onto the line and recomputes the net price.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Validate and EndEdit commit any pending grid edit, so Current carries the values
            // just typed before they are handed to the picker.
            this.Validate();
            bindingSource1.EndEdit();
            ErpGeneraPedidos gpp = (ErpGeneraPedidos)bindingSource1.Current;
            Pactos.Compras.frmPactoCompras frmProp = new Pactos.Compras.frmPactoCompras("-1", gpp.Codigo);
            frmProp.tipo_solicitud = gpp.Existemasbarato.GetValueOrDefault();
            frmProp.cantidad_solicitada = gpp.Pedir.GetValueOrDefault();
            frmProp.precio_asignado = gpp.PrecioPacto.GetValueOrDefault();
            frmProp.seleccionar = true;
            frmProp.ShowDialog();
            frmProp.Dispose();
            if (frmProp.seleccionado != -1)
            {
                // Procesando is raised and the bindings refreshed while the line is rewritten. It
                // is cleared again when the update finishes or when the user declines the quantity
                // change.
                gpp.Procesando = true;
                bindingSource1.ResetBindings(false);

                ErpProveedorPacto pacto = new ErpProveedorPacto();
                pacto.LoadByPrimaryKey(frmProp.seleccionado);

                if (!duplicado(pacto.ProductoCodigo, gpp.Almacen, pacto.ProveedorCodigo))
                {
                    // When the agreement's box size exceeds the ordered quantity, the user must
                    // accept raising Pedir to it. For example, a box of 12 against 5 ordered asks
                    // to set Pedir to 12. Declining returns before the supplier or price fields
                    // are touched.
                    if (pacto.UnidadesCaja.GetValueOrDefault() > gpp.Pedir.GetValueOrDefault())
                    {
                        if (MessageBox.Show("El Pacto Seleccionado Tiene más Cantidad que las unidades pedidas,¿ Deseas Cambiar Las Cantidades a Pedir para aplicar el Pacto?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            gpp.Pedir = pacto.UnidadesCaja.GetValueOrDefault();
                        else
                        {
                            gpp.Procesando = false;
                            bindingSource1.ResetBindings(false);
                            return;
                        }
                    }

                    // The supplier is taken from the agreement before the lookups below, because
                    // they query by gpp.ProveedorCodigo.
                    gpp.ProveedorCodigo = pacto.ProveedorCodigo;

                    ErpProducto producto = new ErpProducto();
                    producto.Query.Where(producto.Query.ProductoCodigo == gpp.Codigo);
                    producto.Query.Load();
                    string prov_propio = producto.ProductoCodproveedor;
                    ErpProveedor ped = new ErpProveedor();
                    ped.Query.Where(ped.Query.ProveedorCodigo == gpp.ProveedorCodigo);
                    ped.Query.Load();
                    gpp.RazonSocial = ped.ProveedorRazonSocial;
                    // NoDuplicar becomes 1 when the chosen supplier equals the product's own
                    // ProductoCodproveedor and 2 otherwise. gridView1_CustomDrawCell shows these
                    // as green and blue.
                    if (prov_propio == gpp.ProveedorCodigo)
                        gpp.NoDuplicar = 1;
                    else
                        gpp.NoDuplicar = 2;

                    List<decimal> listaDto = new List<decimal>();
                    decimal dtoGlobal = TiendaNegocio.ProveedorCN.Obtener_Descuento_global(gpp.ProveedorCodigo);
                    decimal precio = 0;

                    // Dto1..Dto3 are zeroed first so that a shorter discount list leaves the
                    // unused slots at 0 rather than old values.
                    gpp.DtoGlobal = dtoGlobal;
                    gpp.Dto1 = 0;
                    gpp.Dto2 = 0;
                    gpp.Dto3 = 0;

                    gpp.ReferenciaProveedor = pacto.ReferenciaProveedor;
                    gpp.PrecioUC = pacto.PrecioCompra.GetValueOrDefault();
                    // The ListBox is never shown; it only carries the formatted discount strings
                    // to calcula_descuento_final. The global discount comes first, then each
                    // agreement discount passed through inserta_arabe.
                    ListBox lst = new ListBox();
                    lst.Items.Clear();
                    lst.Items.Add(dtoGlobal.ToString("N2"));
                    // Zero discounts are skipped, so the remaining ones shift down. For example,
                    // Dto1 0 and Dto2 5 on the agreement give listaDto [5], and the line ends with
                    // Dto1 5 and Dto2 0.
                    if (pacto.Dto1.GetValueOrDefault() != 0)
                        listaDto.Add(pacto.Dto1.GetValueOrDefault());
                    if (pacto.Dto2.GetValueOrDefault() != 0)
                        listaDto.Add(pacto.Dto2.GetValueOrDefault());
                    if (pacto.Dto3.GetValueOrDefault() != 0)
                        listaDto.Add(pacto.Dto3.GetValueOrDefault());

                    foreach (decimal val in listaDto)
                    {
                        lst.Items.Add(TiendaComun.Funciones.inserta_arabe(val.ToString("N2")));
                    }
                    gpp.DtoTotal = TiendaNegocio.PedidoProveedorCN.calcula_descuento_final(lst);

                    // Copies the first three collected discounts into Dto1, Dto2 and Dto3 in
                    // order; any entry past the third is ignored.
                    for (int i = 0; i < listaDto.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                gpp.Dto1 = listaDto[0];
                                break;
                            case 1:
                                gpp.Dto2 = listaDto[1];
                                break;
                            case 2:
                                gpp.Dto3 = listaDto[2];
                                break;
                            default:
                                break;
                        }
                    }

                    // Net price is PrecioUC × (1 − DtoTotal/100), rounded to DECIMALESCOMPRAS
                    // places with midpoints away from zero. For example, 10.00 with DtoTotal 12.5
                    // gives 8.75.
                    gpp.PrecioPacto = Math.Round((decimal)gpp.PrecioUC * (1 - (decimal)gpp.DtoTotal / 100), TiendaComun.EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                    // Existemasbarato is recomputed for today's date; the ToShortDateString round
                    // trip drops the time of day. The quantity and new net price are passed in,
                    // and the 0/1/2 result drives the price column colours.
                    gpp.Existemasbarato = TiendaNegocio.PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), gpp.Pedir.GetValueOrDefault(), gpp.Codigo, (decimal)gpp.PrecioPacto);

                    gpp.Procesando = false;
                    bindingSource1.ResetBindings(false);
                }
                else
                {
                    MessageBox.Show("Articulo ya Registrado, para mismo almacen y mismo proveedor.");
                    return;
                }
            }
        }

        
        /// <summary>
        /// Recalculates the current line for its existing supplier after its quantity changes.
        /// Unlike the selector, the price and discounts come from PactoCN.inicializaPrecioCompra,
        /// not from a chosen agreement. EndEdit at the start commits the grid edit, and
        /// ResetBindings at the end refreshes the grid.
        /// </summary>
        private void Recalcula_Precio_pedir()
        {
            bindingSource1.EndEdit();
            ErpGeneraPedidos gpp = (ErpGeneraPedidos)bindingSource1.Current;
            string productoRefProveedor = "";
            List<decimal> listaDto = new List<decimal>();

            decimal dtoGlobal = TiendaNegocio.ProveedorCN.Obtener_Descuento_global(gpp.ProveedorCodigo);
            decimal precio = 0;

            gpp.DtoGlobal = dtoGlobal;
            gpp.Dto1 = 0;
            gpp.Dto2 = 0;
            gpp.Dto3 = 0;
            ErpProducto producto = new ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo == gpp.Codigo);
            producto.Query.Load();
            // The reference defaults to the product's ProductoRefproveedor. It is replaced when an
            // ErpProductoReferencias row exists with TipoPer 0 for this supplier and article; Top
            // 1 with Id descending picks the newest such row.
            productoRefProveedor = producto.ProductoRefproveedor;
            ErpProductoReferencias PR = new ErpProductoReferencias();
            PR.Query.es.Top = 1;
            PR.Query.Where(PR.Query.TipoPer == 0 & PR.Query.CodFabPro == gpp.ProveedorCodigo & PR.Query.CodArticulo == gpp.Codigo);
            PR.Query.OrderBy(PR.Query.Id.Descending);
            if (PR.Query.Load())
            {
                productoRefProveedor = PR.Referencia;
            }
            // inicializaPrecioCompra fills the reference, the discount list and the unit price
            // through its ref arguments. It works from the company, today's date, quantity,
            // product, supplier and warehouse.
            TiendaNegocio.PactoCN.inicializaPrecioCompra(TiendaComun.EmpresaData.Empresa, ref productoRefProveedor, Convert.ToDateTime(DateTime.Now.ToShortDateString()), ref listaDto, ref precio, (decimal)gpp.Pedir, gpp.Codigo, gpp.ProveedorCodigo, gpp.Almacen);

            gpp.ReferenciaProveedor = productoRefProveedor;
            gpp.PrecioUC = precio;
            ListBox lst = new ListBox();
            lst.Items.Clear();
            lst.Items.Add(dtoGlobal.ToString("N2"));
            // Here every returned discount goes into the list, zeros included, unlike the
            // selector, which filters them out.
            foreach (decimal val in listaDto)
            {
                lst.Items.Add(TiendaComun.Funciones.inserta_arabe(val.ToString("N2")));
            }

            gpp.DtoTotal = TiendaNegocio.PedidoProveedorCN.calcula_descuento_final(lst);

            for (int i = 0; i < listaDto.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        gpp.Dto1 = listaDto[0];
                        break;
                    case 1:
                        gpp.Dto2 = listaDto[1];
                        break;
                    case 2:
                        gpp.Dto3 = listaDto[2];
                        break;
                    default:
                        break;
                }
            }

            // This overload rounds to a fixed 2 decimals, whereas the selector and the other
            // overload use DECIMALESCOMPRAS.
            gpp.PrecioPacto = Math.Round((decimal)gpp.PrecioUC * (1 - (decimal)gpp.DtoTotal / 100), 2, MidpointRounding.AwayFromZero);

            gpp.Existemasbarato = TiendaNegocio.PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), (decimal)gpp.Pedir, gpp.Codigo, (decimal)gpp.PrecioPacto);

            bindingSource1.ResetBindings(false);
        }
        /// <summary>
        /// Performs the same recalculation on a given line without touching bindingSource1, so no
        /// EndEdit or ResetBindings happens here. pedirvfiltro calls it per selected row and
        /// refreshes the bindings once at the end. A null Pedir is read as 0 through
        /// GetValueOrDefault.
        /// </summary>
        private void Recalcula_Precio_pedir(ErpGeneraPedidos pac)
        {
            string productoRefProveedor = "";
            List<decimal> listaDto = new List<decimal>();

            decimal dtoGlobal = TiendaNegocio.ProveedorCN.Obtener_Descuento_global(pac.ProveedorCodigo);
            decimal precio = 0;

            pac.DtoGlobal = dtoGlobal;
            pac.Dto1 = 0;
            pac.Dto2 = 0;
            pac.Dto3 = 0;
            ErpProducto producto = new ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo == pac.Codigo);
            producto.Query.Load();
            productoRefProveedor = producto.ProductoRefproveedor;
            ErpProductoReferencias PR = new ErpProductoReferencias();
            PR.Query.es.Top = 1;
            PR.Query.Where(PR.Query.TipoPer == 0 & PR.Query.CodFabPro == pac.ProveedorCodigo & PR.Query.CodArticulo == pac.Codigo);
            PR.Query.OrderBy(PR.Query.Id.Descending);
            if (PR.Query.Load())
            {
                productoRefProveedor = PR.Referencia;
            }
            TiendaNegocio.PactoCN.inicializaPrecioCompra(TiendaComun.EmpresaData.Empresa, ref productoRefProveedor, Convert.ToDateTime(DateTime.Now.ToShortDateString()), ref listaDto, ref precio, pac.Pedir.GetValueOrDefault(), pac.Codigo, pac.ProveedorCodigo, pac.Almacen);

            pac.ReferenciaProveedor = productoRefProveedor;
            pac.PrecioUC = precio;
            ListBox lst = new ListBox();
            lst.Items.Clear();
            lst.Items.Add(dtoGlobal.ToString("N2"));
            foreach (decimal val in listaDto)
            {
                lst.Items.Add(TiendaComun.Funciones.inserta_arabe(val.ToString("N2")));
            }

            pac.DtoTotal = TiendaNegocio.PedidoProveedorCN.calcula_descuento_final(lst);

            for (int i = 0; i < listaDto.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        pac.Dto1 = listaDto[0];
                        break;
                    case 1:
                        pac.Dto2 = listaDto[1];
                        break;
                    case 2:
                        pac.Dto3 = listaDto[2];
                        break;
                    default:
                        break;
                }
            }

            pac.PrecioPacto = Math.Round((decimal)pac.PrecioUC * (1 - (decimal)pac.DtoTotal / 100), TiendaComun.EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

            pac.Existemasbarato = TiendaNegocio.PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), pac.Pedir.GetValueOrDefault(), pac.Codigo, (decimal)pac.PrecioPacto);

        }
        #endregion
        #region Eventos Grid
        /// <summary>
        /// Colours cells from two per-row flags. Existemasbarato drives colPrecioneto (text colour)
        /// and colestadoprecio (background). NoDuplicar drives the supplier name and code columns
        /// (text colour) and colasignacion (background). Values outside 0–2 leave the default
        /// appearance.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colPrecioneto)
            {
                try
                {
                    // Unboxing to int throws when the cell holds null or another type; the empty
                    // catch then leaves that cell with its default colours.
                    int existe_mas_barato = (int)gridView1.GetRowCellValue(e.RowHandle, colexistemas);
                    switch (existe_mas_barato)
                    {
                        case 0:
                            e.Appearance.BackColor = System.Drawing.Color.White;
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 1:
                            e.Appearance.BackColor = System.Drawing.Color.White;
                            e.Appearance.ForeColor = mainSGI.Color_Rojo;
                            break;
                        case 2:
                            e.Appearance.BackColor = System.Drawing.Color.White;
                            e.Appearance.ForeColor = System.Drawing.Color.Purple;
                            break;
                        default:
                            break;
                    }
                }
                catch
                { }
            }
            // The supplier columns use NoDuplicar: black for 0, green for 1 (product's own
            // supplier) and blue for 2 (another supplier).
            if (e.Column == colProveedorRazonSocial || e.Column == colcodprov)
            {
                try
                {
                    int noDuplicados = (int)(gridView1.GetRowCellValue(e.RowHandle, colnoduplicado));
                    switch (noDuplicados)
                    {
                        case 0:
                            e.Appearance.BackColor = System.Drawing.Color.White;
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 1:
                            e.Appearance.BackColor = System.Drawing.Color.White;
                            e.Appearance.ForeColor = System.Drawing.Color.Green;
                            break;
                        case 2:
                            e.Appearance.BackColor = System.Drawing.Color.White;
                            e.Appearance.ForeColor = System.Drawing.Color.Blue;
                            break;
                        default:
                            break;
                    }
                }
                catch
                { }
            }
            if (e.Column == colestadoprecio)
            {
                try
                {
                    int existe_mas_barato = (int)gridView1.GetRowCellValue(e.RowHandle, colexistemas);
                    switch (existe_mas_barato)
                    {
                        case 0:
                            e.Appearance.BackColor = System.Drawing.Color.White;
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 1:
                            e.Appearance.BackColor = mainSGI.Color_Rojo;
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            break;
                        case 2:
                            e.Appearance.BackColor = System.Drawing.Color.Purple;
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            break;
                        default:
                            break;
                    }
                }
                catch
                { }
            }
            // For 0, colasignacion gets a red background, while the supplier text columns stay
            // black. Lines never given a supplier choice therefore stand out in this column.
            if (e.Column == colasignacion)
            {
                try
                {
                    int noDuplicados = (int)(gridView1.GetRowCellValue(e.RowHandle, colnoduplicado));
                    switch (noDuplicados)
                    {
                        case 0:
                            e.Appearance.BackColor = mainSGI.Color_Rojo;
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            break;
                        case 1:
                            e.Appearance.BackColor = System.Drawing.Color.Green;
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            break;
                        case 2:
                            e.Appearance.BackColor = System.Drawing.Color.Blue;
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            break;
                        default:
                            break;
                    }
                }
                catch
                { }
            }
        }
        #endregion
        #region Eventos columnas
        /// <summary>
        /// Fires before the edited value is committed, so cantidad_ant captures Pedir as it was. It
        /// fires for every column, so editing another column leaves cantidad_ant equal to Pedir and
        /// skips the recalculation.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            ErpGeneraPedidos pac = (ErpGeneraPedidos)bindingSource1.Current;
            cantidad_ant = pac.Pedir.GetValueOrDefault();
        }
        private void gridControl1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                ErpGeneraPedidos pac = (ErpGeneraPedidos)bindingSource1.Current;
                decimal cantidad = pac.Pedir.GetValueOrDefault();
                // Only a real change of quantity triggers the price recalculation. Sobrestock is
                // reset to 0 unless it holds 2, which is kept. Any exception during the
                // recalculation is swallowed, leaving the line as it was.
                if (cantidad != cantidad_ant)
                {
                    //metemos el producto como no sobrestokado.
                    if (pac.Sobrestock != 2)
                        pac.Sobrestock = 0;
                    Recalcula_Precio_pedir();
                }
            }
            catch
            {
            }
        }
        #endregion
        #region Acciones auxiliares
        private void paraVFiltroDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Modificando Cantidades a Pedir (VFiltro Días)...", pedirvfiltro, "", false);
        }
        /// <summary>
        /// Sets Pedir on each selected row to Vfiltro minus stock, floored at zero, then reprices
        /// the row. When the company's empresa_genera_virtual flag is true, StockV is subtracted as
        /// well. For example, Vfiltro 50, StockR 30 and StockV 15 give 5 with the flag and 20
        /// without.
        /// </summary>
        private void pedirvfiltro()
        {
            this.Validate();
            bindingSource1.EndEdit();

            bool genera_virtual = false;
            object empresa_virtual = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_genera_virtual", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            // Any field value that is not a bool, such as null or DBNull, counts as false.
            if (empresa_virtual is bool)
                genera_virtual = (bool)empresa_virtual;
            else
                genera_virtual = false;

            //Recuperamos unidades seleccionadas
            int[] rowselected;
            rowselected = gridView1.GetSelectedRows();

            //Recuperamos líneas de pedido (sin carga)
            List<ErpGeneraPedidos> pedidos = new List<ErpGeneraPedidos>();
            // Row objects are gathered from the selected handles before any row is changed. The
            // update loop then works on the objects themselves, not on handles that could refer to
            // other rows after a refresh.
            for (int ii = 0; ii < rowselected.Length; ii++)
            {
                ErpGeneraPedidos pac = (ErpGeneraPedidos)(gridView1.GetRow(rowselected[ii]));
                pedidos.Add(pac);
            }

            //Recorremos los pedidos que se han de modificar, actualizándolos
            foreach (ErpGeneraPedidos pac in pedidos)
            {
                decimal cants = 0.0M;
                if (genera_virtual)
                {
                    cants = pac.Vfiltro.GetValueOrDefault() - (pac.StockR.GetValueOrDefault() + pac.StockV.GetValueOrDefault());
                    if (cants < 0)
                        cants = 0;
                }
                else
                {
                    cants = pac.Vfiltro.GetValueOrDefault() - (pac.StockR.GetValueOrDefault());
                    if (cants < 0)
                        cants = 0;
                }
                pac.Pedir = cants;
                Recalcula_Precio_pedir(pac);
            }
            bindingSource1.ResetBindings(false);
        }
        /// <summary>
        /// After confirmation, marks every selected line for deletion through EntitySpaces
        /// MarkAsDeleted; nothing is written to the database here. The bindings are refreshed and
        /// the selection cleared so the grid shows the change.
        /// </summary>
        private void eliminarLíneasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿ Deseas Eliminar las Líneas Seleccionadas ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                //Recuperamos unidades seleccionadas
                int[] rowselected;
                rowselected = gridView1.GetSelectedRows();

                //Recuperamos líneas de pedido (sin carga)
                List<ErpGeneraPedidos> pedidos = new List<ErpGeneraPedidos>();
                for (int ii = 0; ii < rowselected.Length; ii++)
                {
                    ErpGeneraPedidos pac = (ErpGeneraPedidos)(gridView1.GetRow(rowselected[ii]));
                    pedidos.Add(pac);
                }

                foreach (ErpGeneraPedidos pac in pedidos)
                {
                    pac.MarkAsDeleted();
                }
                bindingSource1.ResetBindings(false);
                gridView1.ClearSelection();

            }
        }
        #endregion
        #region Vistas...
        /// <summary>
        /// Saves the current grid layout through guardaRegilla. It passes the listaConfiguraciones
        /// menu and its click handler so the saved view can be chosen from that menu.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }
        /// <summary>
        /// Restores the default layout held in str while a progress form runs through HiloNuevoCN.
        /// On success and on error the progress thread is ended with FinalizarHilo(5000).
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // The stream is rewound after reading so the next restore reads the layout from
                // its beginning again.
                str.Seek(0, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }
        /// <summary>
        /// Exports the grid's contents to Excel through FuncionesComponentes.ExportaExcel.
        /// </summary>
        private void bExcel_Click_1(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(this.gridControl1, false, "", true);
        }
        #endregion
       
    }
}
