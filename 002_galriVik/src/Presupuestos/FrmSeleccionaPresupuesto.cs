/*
 * Shows quotes in a read-only grid and lets the user pick one, leaving its id in seleccionado for
 * the caller to read once the form closes. On load it fills the collection with every quote, or
 * only those of one client code, then builds the "Cargar vista" menu from saved grid layouts and
 * applies the default one. Accept, F3-style key, or a double-click read the focused row's id;
 * Escape or Salir close without changing it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraEditors;
using galriVik.Genericas;
using BusinessObjects;
using System.IO;
using Ionic.Zip;
using TiendaDatos;
using TiendaComun;
using TiendaNegocio;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Presupuestos
{
    public partial class FrmSeleccionaPresupuesto : FormBase
    {
        /// <summary>
        /// Stays -1 unless bAceptar_Click finds a selected row, so -1 after closing means nothing
        /// was chosen.
        /// </summary>
        public int seleccionado = -1;
        /// <summary>
        /// The value "-1" makes the load step fetch all quotes; any other value is matched against
        /// PresupuestoCodCliente.
        /// </summary>
        string cliente = "-1";
        public FrmSeleccionaPresupuesto()
        {
            InitializeComponent();
        }


        public FrmSeleccionaPresupuesto(string _cliente)
        {
            InitializeComponent();
            cliente = _cliente;
            // Both the custom title bar and the window caption show the client code, e.g.
            // "Selecciona Presupuesto del Cliente: 430".
            this.Titulo = "Selecciona Presupuesto del Cliente: " + cliente;
            this.Text = "Selecciona Presupuesto del Cliente: " + cliente;
        }

        private void FrmSeleccionaPresupuesto_Load(object sender, EventArgs e)
        {
            if (cliente == "-1")
                erpPresupuestoCollection1.LoadAll();
            else
            {
                erpPresupuestoCollection1.Query.Where(erpPresupuestoCollection1.Query.PresupuestoCodCliente == cliente);
                erpPresupuestoCollection1.Query.Load();
            }

            // Passes listaConfiguraciones_Click_1 so each generated layout entry restores its
            // layout through that handler.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1),"");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
        }

        /// <summary>
        /// Each layout menu item carries its configuration id in Tag; a null Tag does nothing,
        /// while an empty one only clears every check mark.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem b_aux = (ToolStripMenuItem)sender;
            if (b_aux.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (b_aux.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA daUsu = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dt = new UsuarioDS();
                    daUsu.FillByLogin(dt.ERP_USUARIO, EmpresaData.Usuario);
                    //datos de configuracion..
                    ConfiguracionRejillaDS dsConfiguracionRejilla = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(dsConfiguracionRejilla, int.Parse(b_aux.Tag.ToString()));
                    // The stored layout is a byte array in the first returned row, fed to the grid
                    // as a stream.
                    MemoryStream memorytStream = new MemoryStream((byte[])dsConfiguracionRejilla.ERP_CONFIGURACION_REJILLA.Rows[0][dsConfiguracionRejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(memorytStream);

                    
                    ErpConfiguracionRejilla c = new ErpConfiguracionRejilla();
                    if (c.LoadByPrimaryKey(int.Parse(b_aux.Tag.ToString())))
                    {
                        // When a row height is stored, it sets both the grid row height and the
                        // footer height.
                        if (c.ConfiguracionRejillaRow.HasValue)
                        {
                            this.gridView1.RowHeight = c.ConfiguracionRejillaRow.GetValueOrDefault();
                            this.gridView1.FooterPanelHeight = c.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    b_aux.Checked = true;
                }





            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Saves the current grid layout and wires the same click handler as the load step.
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1),"");

        }



        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // All three counts must be positive: loaded quotes, rows left after the auto-filter,
            // and a selection.
            if (erpPresupuestoCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount>0)
            {
                // The id comes from the hidden PresupuestoId column's display text of the focused
                // row, parsed as an int.
                seleccionado = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colpresupuesto_Id));
                this.Close();
            }
            else
                this.Close();
        }

        private void FrmSeleccionaPresupuesto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            // Ctrl plus this key is excluded, so only the bare key accepts.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }

        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            bAceptar_Click(sender, e);
        }

        /// <summary>
        /// The grid's DoubleClick is wired to this handler, making a double-click act like Aceptar.
        /// </summary>
        private void gridView1_DoubleClick_1(object sender, EventArgs e)
        {
            bAceptar_Click(sender, e);
        }
    }
}
