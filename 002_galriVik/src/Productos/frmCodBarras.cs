/*
 * Shows and edits the barcodes of one product, whose code is given to the constructor. On load the
 * dataset's barcode table is filled through ProductoCN, and the grid shows it. New unlocks the
 * text box. Clicking a grid row copies that barcode into the box and enables Delete. Save adds a
 * row only when ProductoCN.ExisteCodigo finds no such code, then writes the dataset and reloads
 * it. KeyUp sends the shortcut keys to the same handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;


namespace galriVik.Productos
{
    public partial class frmCodBarras : ControlFormulario.FormBase
    {
        /// <summary>
        /// True from New until a save, a delete or a grid row click; Delete does nothing while it
        /// is true.
        /// </summary>
        private bool nuevo = false;
       
        /// <summary>
        /// Product whose barcodes are loaded and to which each new barcode row is assigned.
        /// </summary>
        private string codProd = "";
        public string codbarrasdefecto = "";

        public frmCodBarras(string _codProd)
        {
            InitializeComponent();
            codProd = _codProd;
        }

        private void frmCodBarras_Load(object sender, EventArgs e)
        {
            ProductoCN.CargarProductoCodigo(productosDS1, codProd);
        }

       
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            tCodigo.Enabled = true;
            tCodigo.Focus();
            nuevo = true;
            bindingNavigatorDeleteItem.Enabled = false;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgCodigos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgCodigos.CurrentRow != null && dgCodigos.CurrentRow.Index != -1)
             {
                 bindingNavigatorDeleteItem.Enabled = true;
                 nuevo = false;
                 tCodigo.Enabled = true;
                 tCodigo.Focus();
                 bindingNavigatorDeleteItem.Enabled = true;
                // Cells[1] is the visible barcode column; index 0 is the hidden product code
                // column.
                tCodigo.Text = dgCodigos.CurrentRow.Cells[1].Value.ToString();
             }
        }

        private void eRP_PRODUCTOBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            if (tCodigo.Text != "")
            {

                bool var = ProductoCN.ExisteCodigo(tCodigo.Text);

                // When this flag is set, the duplicate check is ignored and the row is always
                // added.
                if (KeyData.Soy_Syvavo) var = false;

                if (var == false)
                {
                    ProductosDS.ERP_PRODUCTO_CODBARRASRow pcb = productosDS1.ERP_PRODUCTO_CODBARRAS.NewERP_PRODUCTO_CODBARRASRow();
                    pcb.prod_codbarra_codproducto = codProd;
                    pcb.prod_codbarra_codigo = tCodigo.Text;
                    productosDS1.ERP_PRODUCTO_CODBARRAS.AddERP_PRODUCTO_CODBARRASRow(pcb);
                    // Changes are written first, then the table is reloaded, so the grid shows
                    // what was stored.
                    ProductoCN.ActualizarDatos(productosDS1);
                    ProductoCN.CargarProductoCodigo(productosDS1, codProd);
                    nuevo = false;
                    tCodigo.Enabled = false;
                    tCodigo.Text = "";
                }
                else
                {
                      // Makes the form's next KeyUp be swallowed, so that release does not fire a
                      // shortcut.
                      base.Tecla = true;
                    mbox.msgbox("El código de barras indicado ya existe como código de producto o como código de barras", false);
                    tCodigo.Focus();
            
                }
            }
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            // & binds tighter than &&, so Index is read only when CurrentRow is not null and the
            // first checks pass.
            if (!nuevo & tCodigo.Text != "" & dgCodigos.CurrentRow != null && dgCodigos.CurrentRow.Index !=-1)
            {

                if (mbox.msgbox("¿Desea eliminar el código de barras indicado?","Atención",MessageBoxButtons.YesNo,MessageBoxIcon.Question,false) == DialogResult.Yes)
                 {
                   
                     // Removes the row at the binding source's current position, which is the row
                     // selected in the grid.
                     ERP_CODIGOS_BS.RemoveCurrent();
                     ProductoCN.ActualizarDatos(productosDS1);
                     tCodigo.Text = "";
                     tCodigo.Enabled = false;
                     nuevo = false;
                     bindingNavigatorAddNewItem.Select();
                 }

            }

        }

        private void frmCodBarras_KeyUp(object sender, KeyEventArgs e)
        {
            if (base.Tecla)
            {
                base.Tecla = false;
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Escape) { e.Handled = true; bSalir_Click(sender, e); }
            if (e.KeyCode == KeyData.tnuevo) { e.Handled = true; bindingNavigatorAddNewItem_Click(sender, e); }
            if (e.KeyCode == KeyData.telimina) { e.Handled = true; bindingNavigatorDeleteItem_Click(sender, e); }
            // With Ctrl held, the save key is ignored.
            if (e.KeyCode == KeyData.tguarda && !e.Control) { e.Handled = true; eRP_PRODUCTOBindingNavigatorSaveItem_Click(sender, e); }
        }
    }
}
