/*
 * Shows the delivery-note rows that CustomCargaAlbaranesFacturasCliente loads for one customer
 * code and returns the chosen row's id to the caller. On Load, the code passed to the constructor
 * is copied into editcodclt and validated to fill the name box, the saved grid layouts are
 * prepared, and the grid is loaded. Later, changing the code runs editcodclt_Validating, then
 * editcodclt_Validated, which reloads through refrescar_grid and recarga. The accept button, the
 * tguarda key, Enter and a double-click all end in bAceptar_Click, which sets DialogResult and, on
 * success, seleccionado.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ControlFormulario;

namespace galriVik.AlbaranCliente
{
    public partial class FrmSeleccionaAlbaran : FormBase
    {
        /// <summary>
        /// Stays -1 unless bAceptar_Click finds a focused row; the caller should read it only after
        /// an OK result.
        /// </summary>
        public int seleccionado = -1;
		/// <summary>
		/// "0" is the value editcodclt_Validating uses for all customers.
		/// </summary>
		private string cliente = "0";
        public FrmSeleccionaAlbaran()
        {
            InitializeComponent();
        }
        public FrmSeleccionaAlbaran(string _cliente)
        {
            InitializeComponent();
            cliente = _cliente;
        }
        private void FrmSeleccionaAlbaran_Load(object sender, EventArgs e)
        {
            editcodclt.Text = cliente;
            // The handler is called directly, so any Cancel it sets is discarded and Validated is
            // not raised; the grid is loaded by refrescar_grid below instead.
            editcodclt_Validating(sender, new CancelEventArgs());
            // listaConfiguraciones_Click_1 is passed to both helpers as the click handler for the
            // layout menu.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1));

            refrescar_grid();
        }
        private void recarga()
        {
            // Validate runs pending validation first, so editcodclt holds either "0" or a code
            // that was found before it is read.
            Validate();
            cliente = editcodclt.Text.Trim();
          
            // The query is reset before each load so that each reload starts from a fresh query.
            erpAlbaranClienteCollection1.QueryReset();
            erpAlbaranClienteCollection1.CustomCargaAlbaranesFacturasCliente(cliente);     
          
            // false tells the grid the rows changed but the schema did not.
            bindingSource1.ResetBindings(false);
        }
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // Tag holds a configuration id as text; a null Tag is ignored, and an empty Tag only
            // clears the check marks.
            if (item.Tag != null
                )
            {
                foreach (ToolStripMenuItem menuitem in this.listaConfiguraciones.DropDownItems)
                {
                    menuitem.Checked = false;
                }
                if (item.Tag.ToString() != "")
                {

                    // Aplica configuración grid
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA adApp = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS tiApp = new TiendaDatos.UsuarioDS();
                    adApp.FillByLogin(tiApp.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);


                    TiendaDatos.ConfiguracionRejillaDS dsApp = new TiendaDatos.ConfiguracionRejillaDS();
                    // Tag must parse as an integer, and the configuration must return at least one
                    // row, or these lines throw.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dsApp, int.Parse(item.Tag.ToString()));
                    System.IO.MemoryStream adc = new System.IO.MemoryStream((byte[])dsApp.ERP_CONFIGURACION_REJILLA.Rows[0][dsApp.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(adc);

                    #region aplica configuración - alto
                    BusinessObjects.ErpConfiguracionRejilla config = new BusinessObjects.ErpConfiguracionRejilla();
                    if (config.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                    {
                        if (config.ConfiguracionRejillaRow != null)
                        {
                            // The same stored value sets both row and footer height; a null value
                            // gives 0.
                            this.gridView1.RowHeight = config.ConfiguracionRejillaRow.GetValueOrDefault();
                            this.gridView1.FooterPanelHeight = config.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    #endregion aplica configuración - alto
                    // Only the applied layout stays checked.
                    item.Checked = true;
                }
            }
        }
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1), "");
        }
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void bAceptar_Click(object sender, EventArgs e)
        {
            // OK needs a non-empty collection, at least one data row left after the auto-filter
            // row, and a selected row; every other case returns Cancel.
            if (erpAlbaranClienteCollection1.Count > 0)
            {
                if (gridView1.DataRowCount > 0)
                {
                    if (gridView1.SelectedRowsCount > 0)
                    {
                        // The id comes from the display text of the hidden Id column in the
                        // focused row.
                        seleccionado = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colalbaranCliente_Id));
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                        this.DialogResult = DialogResult.Cancel;
                }
                else
                   this.DialogResult = DialogResult.Cancel;
            }
            else
                this.DialogResult = DialogResult.Cancel;
        }
        private void FrmSeleccionaAlbaran_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            // Ctrl plus the same key is left unhandled here.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Return && btnfiltrar.Focused == true)
            {
              refrescar_grid();
              e.Handled = true;
            }
            // Inside a DevExpress TextEdit the focused control is its inner editor, whose parent
            // is the TextEdit, so Enter in the code box is left to editcodclt_KeyUp instead of
            // accepting.
            if (e.KeyCode == Keys.Return && btnfiltrar.Focused == false && this.ActiveControl.Parent.Name != "editcodclt" )
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }

        }
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            bAceptar_Click(sender, e);
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Example: pending 50 and total 50 paints red; pending 20 and total 50 paints yellow;
            // pending 0 keeps the default colour; text that fails to parse also keeps the default.
            if (e.Column == colalbaranCliente_Pendiente)
            {
                try
                {
                    decimal pdte = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colalbaranCliente_Pendiente));
                    decimal pago = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colalbaranCliente_totalCobrar));
                    if (pdte == pago && pdte != 0)
                    {
                        e.Appearance.BackColor = mainSGI.Color_Rojo;
                    }
                    if (pdte != pago && pdte != 0)
                    {
                        e.Appearance.BackColor = Color.Yellow;
                    }
                }
                catch { }
            }
        }

        private void editcodclt_Validating(object sender, CancelEventArgs e)
        {
            // Blank or "0" means all customers; any other text must match ClienteCodigo exactly.
            if (editcodclt.Text.Trim() != "" && editcodclt.Text.Trim() != "0")
            {
                BusinessObjects.ErpCliente cliente = new BusinessObjects.ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo == editcodclt.Text);
                if (cliente.Query.Load())
                {
                    edit_razon.Text = cliente.ClienteRazonSocial;
                }
                else
                {
                    // Setting the flag stops the next key-up in editcodclt_KeyUp from validating
                    // again, and e.Cancel keeps focus here, so Validated does not fire and the
                    // grid is not reloaded.
                    para_tabulador = true;
                    MessageBox.Show("El Cliente no existe");
                    editcodclt.Text = "0";
                    edit_razon.Text = "Todos los Clientes";
                    editcodclt.Focus();
                    e.Cancel = true;
                }

            }
            else
            {
                editcodclt.Text = "0";
                edit_razon.Text = "Todos los Clientes";
               
            }
        }
        bool para_tabulador = false; 
        private void btnfiltrar_MouseClick(object sender, MouseEventArgs e)
        {

           refrescar_grid();

        }
        private void refrescar_grid()
        {
            recarga();
        }

        private void gridView1_DoubleClick_1(object sender, EventArgs e)
        {
            bAceptar_Click(sender, new EventArgs());
        }

        private void editcodclt_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter validates the box, which reloads the grid when the code is accepted; any other
            // key, or the key-up after a failed lookup, just clears the flag.
            if (e.KeyCode == Keys.Return && para_tabulador==false)
            {
                e.Handled = true;
                Validate();
            }
            else para_tabulador = false;
            e.Handled = true;
        }

        /// <summary>
        /// Runs only after validation succeeds; focus moves to the grid so a following Enter
        /// accepts a row.
        /// </summary>
        private void editcodclt_Validated(object sender, EventArgs e)
        {
            refrescar_grid();
            gridControl1.Focus();
        }
    }
}
