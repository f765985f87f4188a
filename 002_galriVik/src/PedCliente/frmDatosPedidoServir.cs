/*
 * A WinForms form, built on FormBase, for editing one customer order held in the PedClienteDS
 * dataset: header fields bind through one binding source and the order lines through another.
 * Lines are added, changed and deleted through the frmDatosLineaPedido dialog, and each change
 * follows the same path. The line is edited in memory, EstablecePrecios recomputes the header
 * totals, PedClienteCN.ActualizarDatos saves the dataset, PedClienteCN fills in derived line data
 * and nested discounts are applied, then the lines are reloaded and the bindings reset. Keyboard
 * shortcuts in the form's KeyUp handler call the same click handlers as the toolbar, and most
 * handlers read the header from row 0 of ERP_PEDIDO_CLIENTE, so that row must exist.
 */
using BusinessObjects;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Informes2;

namespace galriVik.PedCliente
{
    public partial class frmDatosPedidoServir : ControlFormulario.FormBase
    {
        /// <summary>
        /// Order header row passed to the constructor.
        /// </summary>
        private TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow _lineaPedido;
        /// <summary>
        /// Controls what saving does: when false, a save closes the form with DialogResult.OK; when
        /// true, a save keeps the form open, clears this flag and locks the order number box.
        /// </summary>
        private bool bNuevo = false;
        /// <summary>
        /// Cleared after every successful save.
        /// </summary>
        private bool _bCambioPedido = false;
        private int idEmpresa = 0;
        private bool generando_albaran =false;
        private bool manufactura = false;
        private Dictionary<int, Dictionary<string, Decimal>> valores_manufactura = new Dictionary<int, Dictionary<string, decimal>>();
        private bool reservado = false;

        /// <summary>
        /// Dataset behind both binding sources. Its header table is read at index 0 by the line
        /// handlers, the totals and the address helper.
        /// </summary>
        private TiendaDatos.PedClienteDS pedClienteDS;
        private System.Windows.Forms.BindingSource eRP_PEDIDO_CLIENTEBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_PEDIDO_CLIENTEBindingNavigator;
        private System.Windows.Forms.TextBox pedidoCliente_NumTextBox;
        private System.Windows.Forms.TextBox pedidoCliente_CodClienteTextBox;
        private System.Windows.Forms.TextBox pedidoCliente_EjercicioTextBox;
        private System.Windows.Forms.TextBox pedidoCliente_SerieTextBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.BindingSource eRP_PEDIDO_CLIENTE_LINEASBindingSource;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbttNuevaLinea;
        private System.Windows.Forms.ToolStripButton tsModLinea;
        private System.Windows.Forms.ToolStripButton tsbttSupLinea;
        private System.Windows.Forms.ToolStripButton tsbttGuardarTodo;
        private System.Windows.Forms.ToolStripButton btnimprimir;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Shows the VAT breakdown table returned by PedClienteCN.ObtenerDesgloseIva after saves
        /// and total recalculations.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox pedidoCliente_BaseImpTextBox;
        private System.Windows.Forms.TextBox pedidoCliente_IVATextBox;
        private System.Windows.Forms.TextBox pedidoCliente_ImporteTextBox;
        private System.Windows.Forms.Button bttBusqCliente;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox pedidoCliente_notaInternaTextBox;
        private System.Windows.Forms.TextBox pedidoCliente_observacionTextBox;
        private System.Windows.Forms.TextBox pedidoCliente_clinombreTextBox;
        private System.Windows.Forms.TextBox pedidoCliente_clirazonSocialTextBox;
        private System.Windows.Forms.TextBox pedidoCliente_cliidentificacionFiscalTextBox;
        private System.Windows.Forms.ComboBox pedidoCliente_clitipoIdentificacion_fkComboBox;
        private System.Windows.Forms.TextBox pedidoCliente_clitelefonoTextBox;
        private System.Windows.Forms.TextBox pedidoCliente_clibancoCuentaTextBox;
        private System.Windows.Forms.TextBox pedidoCliente_clibancoDCTextBox;
        private System.Windows.Forms.TextBox pedidoCliente_clibancoOficinaTextBox;
        private System.Windows.Forms.TextBox pedidoCliente_clibancoCodigoTextBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox pedidoCliente_clilocalidadEnvComboBox;
        private System.Windows.Forms.ComboBox pedidoCliente_cliprovEnvioComboBox;
        private System.Windows.Forms.ComboBox pedidoCliente_clipaisEnvioComboBox;
        private System.Windows.Forms.ComboBox pedidoCliente_clitipoCalleEnvComboBox;
        private System.Windows.Forms.TextBox pedidoCliente_clicalleEnvTextBox;
        private System.Windows.Forms.TextBox pedidoCliente_clicodPostalEnvioTextBox;
        private System.Windows.Forms.TextBox pedidoCliente_clioLocalidadEnvTextBox;
        private System.Windows.Forms.ComboBox pedidoCliente_clilocalidadFactComboBox;
        private System.Windows.Forms.ComboBox pedidoCliente_cliprovinciaFactComboBox;
        private System.Windows.Forms.ComboBox pedidoCliente_clipaisFactComboBox;
        private System.Windows.Forms.TextBox pedidoCliente_clicodPostalFactTextBox;
        private System.Windows.Forms.TextBox pedidoCliente_clioLocalidadFactTextBox;
        private System.Windows.Forms.ComboBox pedidoCliente_clitipoCalleFactComboBox;
        private System.Windows.Forms.TextBox pedidoCliente_clicalleFactTextBox;
        private System.Windows.Forms.LinkLabel lbActualizaCliente;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.MaskedTextBox pedidoCliente_FechaDateTimePicker;
        private System.Windows.Forms.TextBox lblResumenCliente;
        private System.Windows.Forms.Button bInfo;
        private System.Windows.Forms.ToolStripButton bGenerarAlbaran;
        private System.Windows.Forms.DataGridViewTextBoxColumn base_imponible;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcentaje_iva;
        private System.Windows.Forms.DataGridViewTextBoxColumn cuota_iva;
        private System.Windows.Forms.TextBox tEstado;
        private System.Windows.Forms.TextBox tCodEstado;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugLineas;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton bValidarTodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_pedido_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_CodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Atributo1;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Atributo2;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_movimiento_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_LoteProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Precio;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Cantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_PorcDto;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_PorcIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Total;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_FechaCaducidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_DctoLineal;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Prodatributo1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Prodatributo2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_ProdCaracteristica1Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_ProdCaracteristica2Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_ProdcodFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_ProdFamiliaDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_CodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_AlmacenNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Prodcaduca;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Prodlote;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_ProdtallaColor;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_orden;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_prodDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_CuotaIva;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_CuotaIvaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_PrecioIva;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_TotalIva;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Atributo11;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Atributo21;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Caracteristica1;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Caracteristica2;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_prodNumSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_RefProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_Recibido;
        private DevExpress.XtraGrid.Columns.GridColumn colPedCliLinea_PdteRecibir;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private System.Windows.Forms.ToolStripButton btnmodifampli;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private System.Windows.Forms.ToolStripButton btnExpedicion;
        private System.Windows.Forms.Panel pobra;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TextBox tDescObra;
        private System.Windows.Forms.TextBox tEjercicioObra;
        private System.Windows.Forms.TextBox edtnumobra;
        private System.Windows.Forms.TextBox tNumObra;
        private System.Windows.Forms.Panel pdelega;
        private System.Windows.Forms.TextBox nomdelega;
        private System.Windows.Forms.TextBox coddelega;
        private System.Windows.Forms.ToolStripButton btnValidarTodo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets the inherited decimal-places value from the company setting before the designer
        /// code builds the controls, then keeps the header row that was passed in.
        /// </summary>
        public frmDatosPedidoServir(TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow lineaPedido)
        {
            _decimales = TiendaComun.EmpresaData.DECIMALES;
            InitializeComponent();
            this._lineaPedido = lineaPedido;
        }
        
        /// <summary>
        /// Maps shortcut keys to toolbar actions. Ctrl plus the insert key opens the info handler
        /// and nothing else. Every other key falls through the later checks, and the new-line,
        /// delete, modify and search shortcuts only act while their button is enabled, so a
        /// disabled button also disables its key.
        /// </summary>
        private void frmDatosPedidoServir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tinserta && e.Control)
            {
                e.Handled = true;
                bInfo_Click(sender, e);
            }
            else
            {
                // Escape closes the form here, before the remaining checks run.
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                    e.Handled = true;
                }
                if (e.KeyCode == TiendaComun.KeyData.timporta)
                {
                    btnValidarTodo_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                // New-line and delete exclude each other and the rest of the chain. The keys below
                // are only tested when neither of these two matched.
                if (e.KeyCode == TiendaComun.KeyData.tnuevo && tsbttNuevaLinea.Enabled)
                {
                    tsbttNuevaLinea_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                else if (e.KeyCode == TiendaComun.KeyData.telimina && tsbttSupLinea.Enabled)
                {
                    tsbttSupLinea_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                else
                {
                    // Save is skipped when Ctrl is held, so Ctrl with the save key does not
                    // trigger a save.
                    if (e.KeyCode == TiendaComun.KeyData.tguarda && tsbttGuardarTodo.Enabled && !e.Control)
                        tsbttGuardarTodo_Click(sender, new EventArgs());
                    if (e.KeyCode == Keys.Escape)
                        Close();
                    if (e.KeyCode == TiendaComun.KeyData.timprime)
                    {
                        btnimprimir_Click(sender, new EventArgs());
                        e.Handled = true;
                    }
                    if (e.KeyCode == TiendaComun.KeyData.ttarifa && tsModLinea.Enabled)
                    {
                        tsModLinea_Click(sender, new EventArgs());
                        e.Handled = true;
                    }
                    if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Enabled)
                    {
                        e.Handled = true;
                        bBuscar_Click(sender, e);
                    }
                    // The refresh key runs delivery-note generation, not a data reload.
                    if (e.KeyCode == TiendaComun.KeyData.trefrescar)
                    {
                        bGenerarAlbaran_Click(sender, new EventArgs());
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a line to the current order. The new row is linked to the header id, given the
        /// user's warehouse and added to the lines table before the dialog opens, so the dialog
        /// edits a row that already belongs to the table.
        /// </summary>
        private void tsbttNuevaLinea_Click(object sender, EventArgs e)
        {
            if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
            {
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow pedidoCliente = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row;
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow lineaPedido = this.pedClienteDS.ERP_PEDIDO_CLIENTE_LINEAS.NewERP_PEDIDO_CLIENTE_LINEASRow();
                lineaPedido.PedCliLinea_pedido_fk = pedidoCliente.pedidoCliente_Id;
                lineaPedido.PedCliLinea_CodAlmacen = TiendaComun.UsuarioData.Almacen;
                lineaPedido.PedCliLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(TiendaComun.UsuarioData.Almacen);
                this.pedClienteDS.ERP_PEDIDO_CLIENTE_LINEAS.AddERP_PEDIDO_CLIENTE_LINEASRow(lineaPedido);

                frmDatosLineaPedido frm = new frmDatosLineaPedido(lineaPedido, "", "", TarifasCN.ModoTarifa.ventas, 0, false);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    btnimprimir.Visible = true;
                    // A new line starts with its whole quantity pending, for example 12 ordered
                    // gives 12 pending.
                    lineaPedido.PedCliLinea_PdteRecibir = lineaPedido.PedCliLinea_Cantidad;

                    // Tariff, discount definition, rental units and average purchase cost are read
                    // from the dialog before it is disposed, because the follow-up calls need
                    // them.
                    string starifa = frm.starifa;
                    string descuentos = frm.descuentos;
                    decimal unidadesalq = frm.unidades_alquiler;
                    decimal precio_compra_medio = frm.precio_compra_medio;

                    int pedido_fk = lineaPedido.PedCliLinea_pedido_fk;
                    string codarticulo = lineaPedido.PedCliLinea_CodArticulo;
                    decimal precio = 0;
                    // Cost defaults to 0 when the line has none.
                    if (!lineaPedido.IsPedCliLinea_CostoNull())
                        precio = lineaPedido.PedCliLinea_Costo;

                    // Totals are recomputed before the save so the header is stored with amounts
                    // that include the new line.
                    EstablecePrecios(pedClienteDS.ERP_PEDIDO_CLIENTE[0]);
                    PedClienteCN.ActualizarDatos(pedClienteDS, true);
                    // Runs after the save so it can use the line id from the stored row. Its
                    // return value is the id the nested discounts are applied to.
                    int idneuvo = PedClienteCN.Rellena_Nuevos_Datos_Linea_PedidoCli_Nueva(
                        lineaPedido.PedCliLinea_Id, 
                        pedido_fk, 
                        codarticulo, 
                        lineaPedido.PedCliLinea_CodAlmacen, 
                        precio, 
                        precio_compra_medio, 
                        starifa, 
                        unidadesalq, 
                        false);

                    // esto por si se añadio con definición de descuentos anidados
                    // debe hacerse asi ya que con los campos especificos no se aplican todos los descuentos
                    Funciones_Estandar.Actualizar_descuentos_anidados(idneuvo, descuentos, 2,"");

                    // Reloads the lines from the stored order and refreshes the grid so it shows
                    // the values filled in above.
                    PedClienteCN.CargarLineasPedido(pedClienteDS, pedClienteDS.ERP_PEDIDO_CLIENTE[0].pedidoCliente_Id, true);
   		            eRP_PEDIDO_CLIENTE_LINEASBindingSource.ResetBindings(false);

                    // Accepting calls this handler again from inside itself, so every added line
                    // nests one more call, and the outer dialog is disposed only after the inner
                    // calls return.
                    if (MessageBox.Show("¿Desea Añadir otra linea?", "Pedidos Cliente", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        tsbttNuevaLinea_Click(sender, e);

                }
                else
                {
                    // On cancel the lines are still reloaded for the order and the grid refreshed.
                    PedClienteCN.CargarLineasPedido(pedClienteDS, pedClienteDS.ERP_PEDIDO_CLIENTE[0].pedidoCliente_Id, true);
                    eRP_PEDIDO_CLIENTE_LINEASBindingSource.ResetBindings(false);
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// Deletes the selected line after confirmation. Only a selected line is needed; the header
        /// row is then read from index 0.
        /// </summary>
        private void tsbttSupLinea_Click(object sender, EventArgs e)
        {
            if (eRP_PEDIDO_CLIENTE_LINEASBindingSource.Current != null)
            {
                if (MessageBox.Show("¿Desea Eliminar la linea del pedido seleccionada?", "Eliminar Linea",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // Removing through the binding source deletes the row in the lines table, and
                    // the save that follows sends that deletion to the store.
                    eRP_PEDIDO_CLIENTE_LINEASBindingSource.RemoveCurrent();
                    PedClienteCN.ActualizarDatos(pedClienteDS, true);

                    PedClienteCN.CargarLineasPedido(pedClienteDS, pedClienteDS.ERP_PEDIDO_CLIENTE[0].pedidoCliente_Id, true);

                    eRP_PEDIDO_CLIENTE_LINEASBindingSource.ResetBindings(false);

                    // Totals are recomputed after the reload, so they cover only the lines that
                    // remain.
                    EstablecePrecios(pedClienteDS.ERP_PEDIDO_CLIENTE[0]);
                }
            }
        }

        /// <summary>
        /// Guarda todos los datos del formulario
        /// </summary>
        private void tsbttGuardarTodo_Click(object sender, EventArgs e)
        {
            // Validate commits any value still being edited in the focused control before the
            // customer check reads the text box.
            Validate();
            // An order without a customer is never saved; the handler stops here and leaves the
            // line buttons as they were.
            if (pedidoCliente_CodClienteTextBox.Text == "")
            {
                mbox.msgbox("Seleccione un cliente", false);
                return;
            }
            // Line editing is enabled only once the order has been saved with a customer.
            tsbttNuevaLinea.Enabled = true;
            tsModLinea.Enabled = true;
            tsbttSupLinea.Enabled = true;
            btnmodifampli.Enabled = true;
            // Ends the pending header edit so bound control values reach the row before the
            // dataset is saved.
            eRP_PEDIDO_CLIENTEBindingSource.EndEdit();
            PedClienteCN.ActualizarDatos(pedClienteDS,true);

            // This overload only fills the breakdown grid; the header totals are left as they are.
            DataSet ds = PedClienteCN.ObtenerDesgloseIva(pedClienteDS.ERP_PEDIDO_CLIENTE_LINEAS,true);
            dataGridView1.DataSource = ds.Tables[0];
            this._bCambioPedido = false;
            if(!bNuevo)
                this.DialogResult = DialogResult.OK;
            else
            {
                bNuevo = false;
                this.pedidoCliente_NumTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true as soon as one line has a discount percentage above zero. Lines with a null
        /// discount, or a discount of zero or less, are ignored, and an empty table gives false.
        /// </summary>
        private bool haydescuentos(TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASDataTable lineas)
        {
            bool houbo = false;
            foreach (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea in lineas)
            {
                if (!linea.IsPedCliLinea_PorcDtoNull())
                {
                    if (linea.PedCliLinea_PorcDto > 0)
                    {
                        houbo = true;
                        break;
                    }
                }
            }
            return houbo;
        }

        /// <summary>
        /// Replaces the shipping address codes in header row 0 with readable text from DBHelper.
        /// Locality and province are always looked up; country only when it is not null.
        /// </summary>
        private void cargaDireccionEnvio(TiendaDatos.PedClienteDS ped)
        {
            string localidad = TiendaComun.DBHelper.ObtenerLocalidad(ped.ERP_PEDIDO_CLIENTE[0].pedidoCliente_clilocalidadEnv);
            string provincia = TiendaComun.DBHelper.ObtenerProvincia(ped.ERP_PEDIDO_CLIENTE[0].pedidoCliente_cliprovEnvio);
            string pais = "";
            if (!ped.ERP_PEDIDO_CLIENTE[0].IspedidoCliente_clipaisEnvioNull())
            {
                pais = TiendaComun.DBHelper.ObtenerPais(ped.ERP_PEDIDO_CLIENTE[0].pedidoCliente_clipaisEnvio.ToString());
            }
            ped.ERP_PEDIDO_CLIENTE[0].pedidoCliente_clilocalidadEnv = localidad;
            ped.ERP_PEDIDO_CLIENTE[0].pedidoCliente_cliprovEnvio = provincia;
            ped.ERP_PEDIDO_CLIENTE[0].pedidoCliente_CodCliente = pais;
            // The street type is prefixed only when both the street type and the street name are
            // present.
            if (!ped.ERP_PEDIDO_CLIENTE[0].IspedidoCliente_clitipoCalleEnvNull() &&
                !ped.ERP_PEDIDO_CLIENTE[0].IspedidoCliente_clicalleEnvNull())
            {
                string calle = TiendaNegocio.PedClienteCN.ObtenerNombreCalle(ped.ERP_PEDIDO_CLIENTE[0].pedidoCliente_clitipoCalleEnv);
                // The column's MaxLength is widened to exactly the combined length first, because
                // a DataColumn rejects a longer string. For example, type "Calle" (5) and street
                // "Mayor" (5) give 5 + 5 + 1 = 11, the length of "Calle Mayor". This widens the
                // limit for the whole column, not just this row.
                ped.ERP_PEDIDO_CLIENTE.pedidoCliente_clicalleEnvColumn.MaxLength = calle.Length
                    + ped.ERP_PEDIDO_CLIENTE[0].pedidoCliente_clicalleEnv.Length + 1;
                ped.ERP_PEDIDO_CLIENTE[0].pedidoCliente_clicalleEnv = calle + " " + ped.ERP_PEDIDO_CLIENTE[0].pedidoCliente_clicalleEnv;
                // Trim removes the joining space when the street type name is empty, for example "
                // Mayor" becomes "Mayor".
                ped.ERP_PEDIDO_CLIENTE[0].pedidoCliente_clicalleEnv = ped.ERP_PEDIDO_CLIENTE[0].pedidoCliente_clicalleEnv.Trim();
            }
        }
        /// <summary>
        /// Imprime el pedido seleccionado
        /// </summary>
        private void btnimprimir_Click(object sender, EventArgs e)
        {
            if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
            {
                // Builds the report data as business objects loaded by the header id, then
                // converts their stored codes to display text before binding them to the report.
                ErpPedidoClienteCollection local = new ErpPedidoClienteCollection();
                local.CustomCargaPedido_y_Delegaciones_por_id((int)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row["pedidoCliente_Id"], 0);
                foreach (BusinessObjects.ErpPedidoCliente p in local)
                    p.cambiaCodigosPorTexto();
                galriVik.Informes2.PedidoCliente.inf01_Preparar_pedido_de_cliente rv = new Informes2.PedidoCliente.inf01_Preparar_pedido_de_cliente();
                
                rv.DataSource = local;
                galriVik.Informes2.ImprimirInforme impr = new ImprimirInforme(rv, "PedidoCliente");
                // Takes the customer code from the first loaded order, so the load must return at
                // least one item.
                impr.Cod_clientes.Add(local[0].PedidoClienteCodCliente);
                // The print dialog is modal and is disposed once it closes.
                impr.ShowDialog();
                impr.Dispose();
            }
        }

        /// <summary>
        /// Opens the selected line in the line dialog. Orders that already have associated delivery
        /// notes are refused before the dialog opens.
        /// </summary>
        private void tsModLinea_Click(object sender, EventArgs e)
        {
            if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
            {
                // Only the header binding source is checked for a current row; the line cast here
                // also needs a selected line.
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow lineaPedido = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow)((DataRowView)eRP_PEDIDO_CLIENTE_LINEASBindingSource.Current).Row;
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow pedidoCliente = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row;
                if (PedClienteCN.ExisteAlbAsoc(pedidoCliente))
                {
                    mbox.msgbox("El pedido no puede modificarse ya que tiene albaranes asociados", false);
                    return;
                }

                frmDatosLineaPedido frm = new frmDatosLineaPedido(lineaPedido, "", "", TarifasCN.ModoTarifa.ventas, 0, false);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Whatever its previous value, the pending quantity ends equal to the line
                    // quantity. For example, quantity 10 with 4 pending becomes 10 pending, and a
                    // null pending value also becomes 10.
                    if (lineaPedido.IsPedCliLinea_PdteRecibirNull())
                        lineaPedido.PedCliLinea_PdteRecibir = lineaPedido.PedCliLinea_Cantidad;
                    else
                        if (lineaPedido.PedCliLinea_Cantidad != lineaPedido.PedCliLinea_PdteRecibir)
                            lineaPedido.PedCliLinea_PdteRecibir = lineaPedido.PedCliLinea_Cantidad;

                    // Keys and dialog results are captured before the save, then used to refill
                    // derived data for the existing line id.
                    int pedido_fk = lineaPedido.PedCliLinea_pedido_fk;
                    string codarticulo = lineaPedido.PedCliLinea_CodArticulo;
                    int lp = lineaPedido.PedCliLinea_Id;
                    string almacen = lineaPedido.PedCliLinea_CodAlmacen;
                    string starifa = frm.starifa;
                    string descuentos = frm.descuentos;
                    decimal precio_compra_medio = frm.precio_compra_medio;
                    decimal unidadesalq = frm.unidades_alquiler;
                    decimal precio = 0;
                    if (!lineaPedido.IsPedCliLinea_CostoNull())
                        precio = lineaPedido.PedCliLinea_Costo;

                    EstablecePrecios(pedClienteDS.ERP_PEDIDO_CLIENTE[0]);
                    PedClienteCN.ActualizarDatos(pedClienteDS, true);
                    // Unlike the add path, this call updates the existing line id and returns
                    // nothing; nested discounts are then applied to that same id.
                    PedClienteCN.Rellena_Nuevos_Datos_Linea_PedidoCli(lp,
                        pedido_fk,
                        codarticulo,
                        almacen,
                        precio,
                        precio_compra_medio,
                        starifa,
                        unidadesalq,
                        false);

                    Funciones_Estandar.Actualizar_descuentos_anidados(lp, descuentos, 2,"");
                }
                // Runs whether the dialog was accepted or cancelled: the dialog is disposed and
                // the lines are reloaded. Here the header binding source is reset, not the lines
                // binding source.
                frm.Dispose();
                PedClienteCN.CargarLineasPedido(pedClienteDS, pedClienteDS.ERP_PEDIDO_CLIENTE[0].pedidoCliente_Id, true);
                eRP_PEDIDO_CLIENTEBindingSource.ResetBindings(false);
             }
        }

        /// <summary>
        /// Recomputes the order totals from the current lines. It does nothing when the header is
        /// null or detached from its table.
        /// </summary>
        private void EstablecePrecios(TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow pedido)
        {
            if (pedido != null && pedido.RowState != DataRowState.Detached)
            {
                decimal baseImponible = 0;
                decimal cuotaIVA = 0;
                // Fills the breakdown grid and returns the taxable base and VAT amount through out
                // parameters.
                DataSet ds = PedClienteCN.ObtenerDesgloseIva(this.pedClienteDS.ERP_PEDIDO_CLIENTE_LINEAS, out baseImponible, out cuotaIVA, true);
                dataGridView1.DataSource = ds.Tables[0];
                pedido.pedidoCliente_BaseImp = baseImponible;
                pedido.pedidoCliente_IVA = cuotaIVA;
                // The order amount is base plus VAT, for example 100 base and 21 VAT give 121.
                pedido.pedidoCliente_Importe = baseImponible + cuotaIVA;
            }

        }

        /// <summary>
        /// Negative indexes come from header cells, so only a double-click on a data cell opens the
        /// line for modification.
        /// </summary>
        private void eRP_PEDIDO_CLIENTE_LINEASDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                tsModLinea_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Lets the user pick a customer for the current order and copies the customer's data into
        /// the header row. The selector returns an empty string when nothing is chosen, and then
        /// nothing in the row changes.
        /// </summary>
        private void bttBusqCliente_Click(object sender, EventArgs e)
        {
            string cod;
            cod = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
            if (cod != "")
            {
                // Ends the pending header edit before the row is changed directly, so the change
                // does not conflict with an open edit.
                this.eRP_PEDIDO_CLIENTEBindingSource.EndEdit();

                pedidoCliente_CodClienteTextBox.Text = cod;
                this.lblResumenCliente.Text = ClienteCN.ClienteToString(this.pedidoCliente_CodClienteTextBox.Text);
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow row = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row;
                row.pedidoCliente_CodCliente = cod;
                // A row with no original version has never been saved, so the customer data is
                // always loaded into it.
                if (!row.HasVersion(DataRowVersion.Original))
                {
                    //cargo los datos del cliente en el personal antes de cargar el combo
                    ClienteCN.InsertarDatosClientePedido(this.pedidoCliente_CodClienteTextBox.Text, row);
                }
                else
                {
                    // For a saved order, customer data is reloaded only when the chosen code
                    // differs from the originally stored one. Choosing the stored customer again
                    // keeps the row's current customer fields.
                    if (row["pedidoCliente_CodCliente", DataRowVersion.Original].ToString() != this.pedidoCliente_CodClienteTextBox.Text)
                    {
                        ClienteCN.InsertarDatosClientePedido(this.pedidoCliente_CodClienteTextBox.Text, row);
                    }
                } 
                EstablecerComboCliente(row);

            }
            // The tooltip is refreshed even when no customer was chosen.
            toolTip1.SetToolTip(lblResumenCliente, lblResumenCliente.Text);
        }

        private void pedidoCliente_CodClienteTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // The edit key in the customer code box opens the same customer search as the button.
            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                bttBusqCliente_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }
        /// <summary>
        /// Colours label2 by the order's agency-shipping flag: green when shipping by agency, light
        /// grey otherwise.
        /// </summary>
        private void muestratarifas()
        {
            // A null flag is written back to the row as false before it is read, so the row is
            // changed even when only displayed.
            if (pedClienteDS.ERP_PEDIDO_CLIENTE[0].IspedidoCliente_envioPorAgenciaNull())
                pedClienteDS.ERP_PEDIDO_CLIENTE[0].pedidoCliente_envioPorAgencia = false;
            if (pedClienteDS.ERP_PEDIDO_CLIENTE[0].pedidoCliente_envioPorAgencia)
                label2.BackColor = Color.Green;
            else
                label2.BackColor = Color.LightGray;
        }
    }
}
