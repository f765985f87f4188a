/*
 * Lets the user pick one supplier invoice from a read-only grid and returns its id through the
 * public field seleccionado, which stays -1 if the form closes without a choice. On load, the
 * collection is filled with every invoice, or, when the form is built with a supplier code, with
 * that supplier's invoices minus the one in descarte. Saved grid layouts are then listed in the
 * view menu, and choosing one goes through listaConfiguraciones_Click_1. Cell painting colours the
 * outstanding amount column.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using galriVik.Genericas;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System.IO;

namespace galriVik.FacturasProv
{
    public partial class FrmSeleccionaFacturaProv : ControlFormulario.FormBase
    {
        public FrmSeleccionaFacturaProv()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Result for the caller: the IdFactura of the focused row after accepting, or -1 when the
        /// form is closed by Salir, by Escape or with no selected row.
        /// </summary>
        public int seleccionado = -1;
        /// <summary>
        /// Only this constructor sets prov, so the parameterless constructor leaves the filter off
        /// and loads every invoice.
        /// </summary>
        public FrmSeleccionaFacturaProv( int _prov )
        {
            InitializeComponent( );
            prov = _prov.ToString( );
            Titulo = "Selecciona Factura del Proveedor " + prov;
            this.Text = "Selecciona Factura del Proveedor " + prov;
            
        }
        /// <summary>
        /// The value "-1" means no supplier filter is applied in Load.
        /// </summary>
        private string prov="-1";
        /// <summary>
        /// Invoice id to leave out of the list. It must be set before the form loads, because the
        /// query is built in Load. A value of -1 adds no exclusion.
        /// </summary>
        public int descarte=-1;
        private void FrmSeleccionaFactura_Load(object sender, EventArgs e)
        {

            if (prov != "-1")
            {
                // Example: prov "12" with descarte 7 loads supplier 12's invoices whose IdFactura
                // is not 7.
                if (descarte==-1) erpFacturasProveedorCollection1.Query.Where(erpFacturasProveedorCollection1.Query.Proveedor.Equal(prov));
                else erpFacturasProveedorCollection1.Query.Where(erpFacturasProveedorCollection1.Query.Proveedor.Equal(prov)
                    & erpFacturasProveedorCollection1.Query.IdFactura.NotEqual(descarte));

                erpFacturasProveedorCollection1.Query.Load();
            }
            else erpFacturasProveedorCollection1.LoadAll();
            
                #region Configuracion Vistas
                //Comprobamos todas las configuraciones que están guardadas del usuario
                Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
                Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1));
                #endregion    
        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {

            System.Windows.Forms.ToolStripMenuItem opcion = (ToolStripMenuItem)sender;
            // Tag holds the stored layout id. An item with a null Tag is ignored entirely, while
            // an empty Tag only clears the check marks.
            if (opcion.Tag != null)
            {
                // Clears every check mark so that only the chosen layout ends up ticked.
                foreach (ToolStripMenuItem opcion2 in listaConfiguraciones.DropDownItems)
                {
                    opcion2.Checked = false;
                }
                if (opcion.Tag.ToString() != "")
                {

                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS dsUsuario = new TiendaDatos.UsuarioDS();
                    usuario.FillByLogin(dsUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    //Tenemos la configuración almacenada en este datatable
                    TiendaDatos.ConfiguracionRejillaDS dsCofiguraciones = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dsCofiguraciones, int.Parse(opcion.Tag.ToString()));

                    //Leemos el xml en nuestro grid
                    MemoryStream xmlStream = new MemoryStream((byte[])dsCofiguraciones.ERP_CONFIGURACION_REJILLA.Rows[0][dsCofiguraciones.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    // The bytes read for that id are applied as gridView1's layout.
                    gridView1.RestoreLayoutFromStream(xmlStream);

                    BusinessObjects.ErpConfiguracionRejilla rejilla = new BusinessObjects.ErpConfiguracionRejilla();
                    if (rejilla.LoadByPrimaryKey(int.Parse(opcion.Tag.ToString())))
                    {
                        // A stored row height, when present, is given to both the data rows and
                        // the footer panel.
                        if (rejilla.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = rejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = rejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    opcion.Checked = true;


                    
                }
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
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
            // All three checks must hold. Otherwise seleccionado keeps its previous value, and the
            // form still closes.
            if (erpFacturasProveedorCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                // Takes the id from the focused row rather than from the selected rows, and parses
                // the id column's display text, so that text must be a plain integer.
                seleccionado = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdFactura));
                
            }
            this.Close();
        }

        private void FrmSeleccionaFactura_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            // The accept key counts only when Control is not held.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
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
            // pendiente is the unbound value TotalCobrar minus Pagado, with nulls taken as 0. Red
            // means nothing has been paid: total 100 and paid 0 give 100, which equals 100. Yellow
            // means partly paid or overpaid: paid 40 gives 60. A value of zero keeps the default
            // colours.
            if (e.Column == pendiente)
            {

                // Both values are parsed from their n2 display text in the current culture. Any
                // parse failure, such as an empty cell, leaves the cell unpainted.
                try
                {
                    decimal celda = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, pendiente));

                    decimal totalfra = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, coltotalcobrar));



                    if (celda == totalfra && celda != 0)
                    {
                        e.Appearance.BackColor = mainSGI.Color_Rojo;
                    }
                    if (celda != totalfra && celda!=0)
                    {
                        e.Appearance.BackColor = Color.Yellow;
                    }
                  
                }
                catch
                {
                }
            }
        }
    }
}
