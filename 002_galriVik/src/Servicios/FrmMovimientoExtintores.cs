/*
 * Drives a Windows Forms screen for recording extinguisher movements, showing the movement list in
 * a DevExpress grid and reading a contract or serial number to decide whether a unit goes in or
 * out of a warehouse. On load it captures the default grid layout, applies stored view
 * configurations, reads the company's own client record and its three warehouse ids, and fills the
 * grid. Two combos choose one of four input panels, and the reset helpers clear typed text, hide
 * panels and set both contract ids back to -1 before each new entry. Validating handlers resolve
 * client, contract, product and serial records, pick a warehouse, then call Genera_Entrada or
 * Genera_Salida and clear the opposite result panel. Every Validating path ends with
 * restablecePanelesMovimientos.
 */
#region Using Directives

using System;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;

using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using galriVik.Genericas;
using System.Windows.Forms;
using System.IO;

#endregion

namespace galriVik.Servicios 
{
	public partial class FrmMovimientoExtintores : ControlFormulario.FormBase
    {
        #region Variables
        /// <summary>
        /// Contract id for the entry movement; -1 means none. It is reset by every reset helper and
        /// at the start of each Validating handler, so a value never carries over from a previous
        /// entry.
        /// </summary>
        int Contrato_Entrada = -1;
        /// <summary>
        /// Contract id for the exit movement, with the same -1 rule as Contrato_Entrada.
        /// </summary>
        int Contrato_Salida = -1;
        /// <summary>
        /// Id of the client flagged ClienteYoMismo, loaded in FrmMovimientoExtintores_Load; the
        /// contract validation compares a contract's PropietarioFk with it. Stays -1 until the form
        /// has loaded.
        /// </summary>
        int clt_yo_mismo = -1;
        /// <summary>
        /// Deposit warehouse id of the company's own client, used when an active, non-maintenance
        /// contract belongs to the company but is billed to another client.
        /// </summary>
        int alm_deposito = -1;
        /// <summary>
        /// Warehouse id searched when the contract's client is the company itself.
        /// </summary>
        int alm_servicios = -1;
        /// <summary>
        /// Warehouse id searched for every other contract.
        /// </summary>
        int alm_clientes = -1;
        /// <summary>
        /// Holds the grid layout saved at load, before any stored configuration is applied, so it
        /// keeps the designer layout.
        /// </summary>
        Stream str = new MemoryStream();
        #endregion
        #region Arranque / Apagado del formulario

        public FrmMovimientoExtintores()
		{
			InitializeComponent();
		}

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel garreRaterContrato;
        private System.Windows.Forms.ComboBox comboBoxMetodo;
        private DevExpress.XtraEditors.TextEdit editcontratoInterClt;
        private DevExpress.XtraEditors.TextEdit editNumSerieClt;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private DevExpress.XtraEditors.TextEdit editcontratoInterServ;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel garreRaterNumSerie;
        private System.Windows.Forms.ComboBox comboBoxArtInterServ;
        private System.Windows.Forms.ComboBox comboBoxArtInterclt;
        private DevExpress.XtraEditors.TextEdit editNumSerieServ;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panelSimpleSerie;
        private System.Windows.Forms.ComboBox comboBoxArtSimple;
        private DevExpress.XtraEditors.TextEdit editNumSerieSimple;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ComboBox comboBoxObraSerie;
        private DevExpress.XtraEditors.TextEdit editDesCltSerie;
        private DevExpress.XtraEditors.TextEdit editCltserie;
        private System.Windows.Forms.Panel panelSimpleContrato;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.TextEdit editContratoSimple;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ComboBox comboBoxObraContrato;
        private DevExpress.XtraEditors.TextEdit desCltContrato;
        private DevExpress.XtraEditors.TextEdit editcltContrato;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl GridMovimientos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator separador1;
        private System.Windows.Forms.ToolStripSeparator separador2;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton bNuevoDetalle;
        private System.Windows.Forms.ToolStripButton bEliminarDetalle;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        /// <summary>
        /// Exit-movement panel; reinicia_movimiento_salida clears only its direct TextEdit children
        /// whose Tag is the string "S".
        /// </summary>
        private System.Windows.Forms.Panel panelMovimientoSalida;
        private DevExpress.XtraEditors.TextEdit editObradesSalida;
        private DevExpress.XtraEditors.TextEdit editObraCodSalida;
        private DevExpress.XtraEditors.TextEdit editcodArtSalida;
        private DevExpress.XtraEditors.TextEdit editdesClienteSalida;
        private DevExpress.XtraEditors.TextEdit editcodClienteSalida;
        private DevExpress.XtraEditors.TextEdit editcodAlmacenSalida;
        private DevExpress.XtraEditors.TextEdit editModeloSalida;
        private DevExpress.XtraEditors.TextEdit editdesAlmacenSalida;
        private DevExpress.XtraEditors.TextEdit editNumSerieSalida;
        private System.Windows.Forms.Label label36;
        /// <summary>
        /// Entry-movement panel; reinicia_movimiento_entrada clears only its direct TextEdit
        /// children whose Tag is the string "E".
        /// </summary>
        private System.Windows.Forms.Panel panelMovimientoEntrada;
        private DevExpress.XtraEditors.TextEdit editDesObraEntrada;
        private DevExpress.XtraEditors.TextEdit editCodObraEntrada;
        private DevExpress.XtraEditors.TextEdit editcodArtEntrada;
        private DevExpress.XtraEditors.TextEdit editdesClienteEntrada;
        private DevExpress.XtraEditors.TextEdit editcodClienteEntrada;
        private DevExpress.XtraEditors.TextEdit editCodAlmEntrada;
        private DevExpress.XtraEditors.TextEdit editModeloEntrada;
        private DevExpress.XtraEditors.TextEdit editDesAlmacenEntrada;
        private DevExpress.XtraEditors.TextEdit editNumSerieEntrada;
        private System.Windows.Forms.Label label22;
        private BusinessObjects.ErpVistaVidaLoteCollection erpVistaVidaLoteCollection1;
        /// <summary>
        /// Collection bound to GridMovimientos and reloaded by recarga and recargaSinFiltro.
        /// </summary>
        private BusinessObjects.ErpMovimientosExtintoresCollection erpMovimientosExtintoresCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteFk;
        private DevExpress.XtraGrid.Columns.GridColumn colObraFk;
        private DevExpress.XtraGrid.Columns.GridColumn colCodalmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colComentarios;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaMovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colContratoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colnumserie;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn codArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colclientecod;
        private DevExpress.XtraGrid.Columns.GridColumn colclientenombre;
        private DevExpress.XtraGrid.Columns.GridColumn colObra;
        private DevExpress.XtraGrid.Columns.GridColumn colAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn coltipoentra;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private System.Windows.Forms.ToolStripButton btncontrato;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.ComponentModel.IContainer components = null;

        #region Eventos

        private void label14_Click(object sender, System.EventArgs e)
        {
        }

        private void FrmMovimientoExtintores_Load(object sender, System.EventArgs e)
        {
            // Save the layout before the stored configurations are applied, so the stream keeps
            // the untouched layout.
            gridView1.SaveLayoutToStream(str);
            // Rewind after writing so that a later read of the stream starts at the saved layout
            // and not at its end.
            str.Seek(0L, System.IO.SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            // Method index 1 with type index 0 is the combination that selecciona_metodo maps to
            // the garreRaterNumSerie panel.
            comboBoxMetodo.SelectedIndex = 1;
            comboBoxTipo.SelectedIndex = 0;
            // Load the single client flagged as the company itself. Its id and warehouse ids go
            // into fields that the contract validation needs later, so this has to run before any
            // movement is entered.
            BusinessObjects.ErpCliente cliente = new BusinessObjects.ErpCliente();
            cliente.Query.Where(new object[] {
                cliente.Query.ClienteYoMismo.Equal(true)
            });
            cliente.Query.Load();
            clt_yo_mismo = cliente.ClienteId.Value;
            alm_deposito = cliente.ClienteAlmacenDesposito.Value;
            alm_servicios = cliente.ClienteAlmacenEntrada.Value;
            alm_clientes = cliente.ClienteAlmacenClientes.Value;
            // Load the grid with sorting and column filters cleared, so the first view shows every
            // movement.
            recargaSinFiltro();
        }

        /// <summary>
        /// Reloads the movements while keeping the user's current sorting and filters, then moves
        /// to the first row.
        /// </summary>
        private void recarga()
        {
            // Reset the query before the custom load so that no earlier query conditions are
            // reused.
            erpMovimientosExtintoresCollection1.QueryReset();
            erpMovimientosExtintoresCollection1.CustomCargarMovimientosExtintores();
            try
            {
                // Bind only when the collection has rows and the grid is not yet bound. Any
                // exception while binding is ignored and the refresh still runs.
                if (erpMovimientosExtintoresCollection1.Count != 0)
                    if (GridMovimientos.DataSource == null) GridMovimientos.DataSource = erpMovimientosExtintoresCollection1;
            }
            catch
            {
            }
            // Refresh in every case: once the grid is bound, later reloads update the same
            // collection in place and only need a repaint.
            GridMovimientos.RefreshDataSource();
            gridView1.MoveFirst();
        }
        /// <summary>
        /// Same reload as recarga, but it also drops all sorting and column filters, so every
        /// loaded movement shows in load order.
        /// </summary>
        private void recargaSinFiltro()
        {
            erpMovimientosExtintoresCollection1.QueryReset();
            erpMovimientosExtintoresCollection1.CustomCargarMovimientosExtintores();
            gridView1.ClearSorting();
            gridView1.ClearColumnsFilter();
            try
            {
                if (erpMovimientosExtintoresCollection1.Count != 0)
                    if (GridMovimientos.DataSource == null) GridMovimientos.DataSource = erpMovimientosExtintoresCollection1;
            }
            catch
            {
            }
            GridMovimientos.RefreshDataSource();
            gridView1.MoveFirst();
        }
        /// <summary>
        /// Clears the whole entry state, then shows one of four input panels and focuses its first
        /// editor. Type 0 with method 0 shows garreRaterContrato, type 0 with method 1 shows
        /// garreRaterNumSerie, type 1 with method 0 shows panelSimpleContrato, and type 1 with
        /// method 1 shows panelSimpleSerie. Any other index pair, such as -1 when nothing is
        /// selected, leaves all four panels hidden because the reset hid them.
        /// </summary>
        private void selecciona_metodo()
        {
            reinicia_movimiento_actual();
            reinicia_movimiento_entrada();
            reinicia_movimiento_salida();
            if (comboBoxTipo.SelectedIndex == 0 && comboBoxMetodo.SelectedIndex == 0)
            {
                garreRaterContrato.Visible = true;
                editcontratoInterClt.Focus();
                return;
            }
            if (comboBoxTipo.SelectedIndex == 0 && comboBoxMetodo.SelectedIndex == 1)
            {
                garreRaterNumSerie.Visible = true;
                editNumSerieClt.Focus();
                return;
            }
            if (comboBoxTipo.SelectedIndex == 1 && comboBoxMetodo.SelectedIndex == 0)
            {
                panelSimpleContrato.Visible = true;
                editContratoSimple.Focus();
                return;
            }
            if (comboBoxTipo.SelectedIndex == 1 && comboBoxMetodo.SelectedIndex == 1)
            {
                panelSimpleSerie.Visible = true;
                editNumSerieSimple.Focus();
            }
        }

        /// <summary>
        /// Recursively blanks the TextBox, MaskedTextBox and TextEdit controls under a container.
        /// Types are matched by exact full name, so a subclass of any of these types, or a
        /// container that derives from Panel or GroupBox, is neither cleared nor descended into.
        /// </summary>
        private void recorre_panel(Control control)
        {
            foreach (Control c in control.Controls)
            {
                Type t = c.GetType();
                // Descend into nested GroupBox or Panel containers. The type checks below still
                // run for the container, but they cannot match it.
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.GroupBox" || t.UnderlyingSystemType.FullName == "System.Windows.Forms.Panel")
                {
                    recorre_panel(c);
                }

                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)c).Text = "";
                }

                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)c).Text = "";
                }

                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.TextEdit")
                {
                    ((TextEdit)c).Text = "";
                }

            }
        }

        /// <summary>
        /// Starts a fresh entry. It walks the form's top-level controls and recurses into GroupBox
        /// and Panel containers to blank their text editors. It then empties the article combos and
        /// both work-site combos, hides the four input panels and sets both contract ids to -1.
        /// </summary>
        private void reinicia_movimiento_actual()
        {
            foreach (Control c in this.Controls)
            {
                Type t = c.GetType();
                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.GroupBox" || t.UnderlyingSystemType.FullName == "System.Windows.Forms.Panel")
                {
                    recorre_panel(c);
                    // A container cannot also be one of the editor types, so skip straight to the
                    // next control.
                    continue;
                }

                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)c).Text = "";
                }

                if (t.UnderlyingSystemType.FullName == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)c).Text = "";
                }

                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.TextEdit")
                {
                    ((TextEdit)c).Text = "";
                }

            }
            // Empty the article combos here, because the text-clearing pass above only handles
            // text editors.
            comboBoxArtInterclt.Items.Clear();
            comboBoxArtInterServ.Items.Clear();
            comboBoxArtSimple.Items.Clear();
            limpiar_obras_contrato();
            limpiar_obras_Serie();
            panelSimpleContrato.Visible = false;
            panelSimpleSerie.Visible = false;
            garreRaterContrato.Visible = false;
            garreRaterNumSerie.Visible = false;
            Contrato_Entrada = -1;
            Contrato_Salida = -1;

        }
        /// <summary>
        /// Empties the contract panel's work-site combo, re-enables it and makes the client code
        /// editor writable again, undoing any locked state left by a previous contract.
        /// </summary>
        public void limpiar_obras_contrato()
        {
            // Clear DataSource before Items: WinForms does not let Items be changed while a
            // DataSource is set.
            comboBoxObraContrato.DataSource = null;
            comboBoxObraContrato.Items.Clear();
            comboBoxObraContrato.Enabled = true;
            editcltContrato.Properties.ReadOnly = false;
        }
        /// <summary>
        /// Same as limpiar_obras_contrato, for the serial-number panel's work-site combo and client
        /// code editor.
        /// </summary>
        public void limpiar_obras_Serie()
        {
            comboBoxObraSerie.DataSource = null;
            comboBoxObraSerie.Items.Clear();
            comboBoxObraSerie.Enabled = true;
            editCltserie.Properties.ReadOnly = false;
        }

        /// <summary>
        /// Blanks only the direct TextEdit children of the entry panel whose Tag is the string "E".
        /// A Tag that is not a string becomes null through the as-cast and is skipped. It then
        /// hides the panel and sets Contrato_Entrada to -1.
        /// </summary>
        private void reinicia_movimiento_entrada()
        {
            foreach (Control c in panelMovimientoEntrada.Controls)
            {
                Type t = c.GetType();
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.TextEdit")
                {
                    if ((((TextEdit)c).Tag as String) == "E")
                    {
                        ((TextEdit)c).Text = "";
                    }
                }
            }
            panelMovimientoEntrada.Visible = false;
            Contrato_Entrada = -1;
        }
        /// <summary>
        /// Mirror of reinicia_movimiento_entrada for the exit panel, using the Tag "S" and
        /// resetting Contrato_Salida.
        /// </summary>
        private void reinicia_movimiento_salida()
        {
            foreach (Control c in panelMovimientoSalida.Controls)
            {
                Type t = c.GetType();
                if (t.UnderlyingSystemType.FullName == "DevExpress.XtraEditors.TextEdit")
                {
                    if ((((TextEdit)c).Tag as String) == "S")
                    {
                        ((TextEdit)c).Text = "";
                    }
                }
            }
            panelMovimientoSalida.Visible = false;
            Contrato_Salida = -1;
        }

        #endregion

        /// <summary>
        /// Validates the client code in the single-contract panel and, once both the client and the
        /// contract resolve, decides between an entry and an exit. A missing client cancels
        /// validation, so focus stays in the editor. A missing or invalid contract clears the
        /// fields but lets focus leave. A missing contract number sends focus to the contract
        /// editor.
        /// </summary>
        private void editcltContrato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Contrato_Entrada = -1;
            Contrato_Salida = -1;
            // An empty client code skips all lookups; only the contract reset above and
            // restablecePanelesMovimientos run.
            if (editcltContrato.Text.Trim() != "")
            {
                BusinessObjects.ErpCliente oErpCliente = new BusinessObjects.ErpCliente();
                oErpCliente.Query.Where(new object[] {
                    oErpCliente.Query.ClienteCodigo.Equal(this.editcltContrato.Text.Trim())
                });
                if (oErpCliente.Query.Load())
                {
                    if (editContratoSimple.Text.Trim() != "")
                    {
                        // Fill the work-site combo for this client before the contract is checked.
                        // Every branch below unboxes its SelectedValue to int, so the combo needs
                        // a selected integer value, because unboxing null throws.
                        Inicializar_Combo_Obras_Contrato(this.editcltContrato.Text.Trim());
                        BusinessObjects.ErpServicios servicio = new BusinessObjects.ErpServicios();
                        int idContrato;
                        // TryParse runs first, so text that is not a number never reaches the
                        // database lookup, and both failures give the same message.
                        if (!int.TryParse(editContratoSimple.Text.Trim(), out idContrato) || !servicio.LoadByPrimaryKey(idContrato))
                        {
                            MessageBox.Show("El contrato no existe");
                            e.Cancel = false;
                            editcltContrato.Text = "";
                            desCltContrato.Text = "";
                            limpiar_obras_contrato();
                        }
                        else
                        {
                            BusinessObjects.ErpCliente clienteserv = new BusinessObjects.ErpCliente();
                            clienteserv.LoadByPrimaryKey(servicio.ClienteFk.Value);
                            // Choose the warehouse to search. It is alm_servicios if the
                            // contract's client is the company itself; alm_deposito if the
                            // contract is active, not in maintenance and owned by the company;
                            // otherwise alm_clientes. A null Mantenimiento counts as maintenance
                            // and a null ClienteYoMismo or Activado counts as false.
                            if (clienteserv.ClienteYoMismo ?? false)
                            {
                                BusinessObjects.ErpProducto productoserv = new BusinessObjects.ErpProducto();
                                BusinessObjects.ErpMaestroServicios maestro = new BusinessObjects.ErpMaestroServicios();
                                // Find the product through the service master record, because the
                                // serial record is keyed by product code, serial number and
                                // warehouse code.
                                maestro.LoadByPrimaryKey(servicio.ServicioFk.Value);
                                productoserv.LoadByPrimaryKey(maestro.ProductoFk.Value);
                                BusinessObjects.ErpProductoSerie productoserie = new BusinessObjects.ErpProductoSerie();
                                // Only the first matching serial record is needed to read its
                                // state.
                                productoserie.Query.es.Top = 1;
                                productoserie.Query.Where(new object[] {
                                    productoserie.Query.ProdSerieCodProducto.Equal(productoserv.ProductoCodigo) & productoserie.Query.ProdSerieNumSerie.Equal(servicio.NumSerie) & productoserie.Query.ProdSerieCodAlmacen.Equal(System.Convert.ToString(alm_servicios))
                                });
                                if (productoserie.Query.Load())
                                {
                                    // State 1 means the unit is recorded in that warehouse, so it
                                    // moves out. Any other state means it moves in. After
                                    // generating one movement, the opposite panel is cleared so
                                    // that only one result stays visible.
                                    if (productoserie.ProdSerieEstado.Value == 1)
                                    {
                                        Genera_Salida(servicio.Id.Value, alm_servicios, oErpCliente.ClienteId.Value, (int)this.comboBoxObraContrato.SelectedValue);
                                        reinicia_movimiento_entrada();
                                    }
                                    else
                                    {
                                        Genera_Entrada(servicio.Id.Value, alm_servicios, oErpCliente.ClienteId.Value, (int)this.comboBoxObraContrato.SelectedValue);
                                        reinicia_movimiento_salida();
                                    }
                                }
                                else
                                {
                                    // No serial record in the warehouse is treated as an entry.
                                    Genera_Entrada(servicio.Id.Value, alm_servicios, oErpCliente.ClienteId.Value, (int)this.comboBoxObraContrato.SelectedValue);
                                    reinicia_movimiento_salida();
                                }
                            }
                            else
                            {
                                BusinessObjects.ErpEstadoServicios estado = new BusinessObjects.ErpEstadoServicios();
                                estado.LoadByPrimaryKey(servicio.EstadoServiciosFk.Value);
                                // For example, a contract with Mantenimiento false, Activado true
                                // and PropietarioFk equal to clt_yo_mismo is searched in
                                // alm_deposito. If its serial record there has state 1,
                                // Genera_Salida runs; otherwise Genera_Entrada runs.
                                if (!(estado.Mantenimiento ?? true) && (estado.Activado ?? false) && servicio.PropietarioFk == clt_yo_mismo)
                                {
                                    BusinessObjects.ErpMaestroServicios maestro = new BusinessObjects.ErpMaestroServicios();
                                    maestro.LoadByPrimaryKey(servicio.ServicioFk.Value);
                                    BusinessObjects.ErpProducto productoserv = new BusinessObjects.ErpProducto();
                                    productoserv.LoadByPrimaryKey(maestro.ProductoFk.Value);
                                    BusinessObjects.ErpProductoSerie productoserie = new BusinessObjects.ErpProductoSerie();
                                    productoserie.Query.es.Top = 1;
                                    productoserie.Query.Where(new object[] {
                                        productoserie.Query.ProdSerieCodProducto.Equal(productoserv.ProductoCodigo) & productoserie.Query.ProdSerieNumSerie.Equal(servicio.NumSerie) & productoserie.Query.ProdSerieCodAlmacen.Equal(System.Convert.ToString(alm_deposito))
                                    });
                                    if (productoserie.Query.Load())
                                    {
                                        if (productoserie.ProdSerieEstado.Value == 1)
                                        {
                                            Genera_Salida(servicio.Id.Value, alm_deposito, oErpCliente.ClienteId.Value, (int)this.comboBoxObraContrato.SelectedValue);
                                            reinicia_movimiento_entrada();
                                        }
                                        else
                                        {
                                            Genera_Entrada(servicio.Id.Value, alm_deposito, oErpCliente.ClienteId.Value, (int)this.comboBoxObraContrato.SelectedValue);
                                            reinicia_movimiento_salida();
                                        }
                                    }
                                    else
                                    {
                                        Genera_Entrada(servicio.Id.Value, alm_deposito, oErpCliente.ClienteId.Value, (int)this.comboBoxObraContrato.SelectedValue);
                                        reinicia_movimiento_salida();
                                    }
                                }
                                else
                                {
                                    // Every remaining contract is searched in the clients'
                                    // warehouse, with the same state 1 rule deciding between exit
                                    // and entry.
                                    BusinessObjects.ErpMaestroServicios maestro = new BusinessObjects.ErpMaestroServicios();
                                    maestro.LoadByPrimaryKey(servicio.ServicioFk.Value);
                                    BusinessObjects.ErpProducto productoserv = new BusinessObjects.ErpProducto();
                                    productoserv.LoadByPrimaryKey(maestro.ProductoFk.Value);
                                    BusinessObjects.ErpProductoSerie productoserie = new BusinessObjects.ErpProductoSerie();
                                    productoserie.Query.es.Top = 1;
                                    productoserie.Query.Where(new object[] {
                                        productoserie.Query.ProdSerieCodProducto.Equal(productoserv.ProductoCodigo) & productoserie.Query.ProdSerieNumSerie.Equal(servicio.NumSerie) & productoserie.Query.ProdSerieCodAlmacen.Equal(System.Convert.ToString(alm_clientes))
                                    });
                                    if (productoserie.Query.Load())
                                    {
                                        if (productoserie.ProdSerieEstado.Value == 1)
                                        {
                                            Genera_Salida(servicio.Id.Value, alm_clientes, oErpCliente.ClienteId.Value, (int)this.comboBoxObraContrato.SelectedValue);
                                            reinicia_movimiento_entrada();
                                        }
                                        else
                                        {
                                            Genera_Entrada(servicio.Id.Value, alm_clientes, oErpCliente.ClienteId.Value, (int)this.comboBoxObraContrato.SelectedValue);
                                            reinicia_movimiento_salida();
                                        }
                                    }
                                    else
                                    {
                                        Genera_Entrada(servicio.Id.Value, alm_clientes, oErpCliente.ClienteId.Value, (int)this.comboBoxObraContrato.SelectedValue);
                                        reinicia_movimiento_salida();
                                    }
                                }
                            }
                            // Focus may leave once a movement has been generated, whichever of the
                            // three warehouses was used.
                            e.Cancel = false;
                        }
                    }
                    else
                    {
                        // The client is valid but no contract has been typed. The client is
                        // cleared and focus goes to the contract editor so the user types the
                        // contract first.
                        e.Cancel = false;
                        MessageBox.Show("rellene el contrato a tramitar");
                        editcltContrato.Text = "";
                        desCltContrato.Text = "";
                        limpiar_obras_contrato();
                        editContratoSimple.Focus();
                    }
                }
                else
                {
                    // An unknown client code keeps focus in this editor, and the client fields and
                    // work-site combo are cleared.
                    e.Cancel = true;
                    MessageBox.Show("cliente inexistente");
                    editcltContrato.Text = "";
                    desCltContrato.Text = "";
                    limpiar_obras_contrato();
                }
            }
            // Runs on every path, including empty input and each failure above.
            restablecePanelesMovimientos();
        }

        /// <summary>
        /// Validates the client-side contract in the exchange panel. A contract whose client is the
        /// company itself is moved into the services contract box. When both boxes are filled,
        /// operacionIntercambioContrato runs; if it returns false, both boxes are cleared and focus
        /// stays here.
        /// </summary>
        private void editcontratoInterClt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Contrato_Entrada = -1;
            Contrato_Salida = -1;
            if (editcontratoInterClt.Text.Trim() != "")
            {
                BusinessObjects.ErpServicios servicio = new BusinessObjects.ErpServicios();
                int idContrato;
                // The text is not trimmed here, but int.TryParse's default number style already
                // accepts leading and trailing white space.
                if (!int.TryParse(editcontratoInterClt.Text, out idContrato) || !servicio.LoadByPrimaryKey(idContrato))
                {
                    MessageBox.Show("El contrato no existe");
                    e.Cancel = true;
                    editcontratoInterClt.Text = "";
                }
                else
                {
                    BusinessObjects.ErpCliente clienteserv = new BusinessObjects.ErpCliente();
                    clienteserv.LoadByPrimaryKey(servicio.ClienteFk.Value);
                    // Moving the number to the services box leaves this box empty, so the exchange
                    // check below does not run in this pass.
                    if (clienteserv.ClienteYoMismo ?? false)
                    {
                        MessageBox.Show("El contrato no pertenece a un cliente normal, se pasará a la casilla Contrato Servicios");
                        e.Cancel = false;
                        editcontratoInterServ.Text = editcontratoInterClt.Text;
                        editcontratoInterClt.Text = "";
                    }
                    // The exchange runs only when both contracts are present. With only the client
                    // contract filled, Cancel is left unchanged and nothing else happens.
                    if (editcontratoInterClt.Text.Trim() != "" && editcontratoInterServ.Text.Trim() != "")
                    {
                        if (!operacionIntercambioContrato())
                        {
                            editcontratoInterClt.Text = "";
                            editcontratoInterServ.Text = "";
                            e.Cancel = true;
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                    }
                }
            }
            else
            {
                // An empty box never blocks focus.
                e.Cancel = false;
            }
            // As in editcltContrato_Validating, this runs on every path.
            restablecePanelesMovimientos();
        }
	}
}
