/*
 * Shows every invoice summary from the collection in a read-only grid and lets the user open,
 * delete, refresh, export and restyle it. Loading the form fetches the data and captures the
 * grid's initial layout in the shared field str. The "Desactivar vista" item later restores that
 * layout. Saved layouts appear as items under listaConfiguraciones, and all of them use
 * listaConfiguraciones_Click_1 to apply one.
 */
using BusinessObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaDatos;

namespace galriVik.Facturas
{
    public partial class frmlistadoresumenfacturas : ControlFormulario.FormBase
    {

        public frmlistadoresumenfacturas()
        {
            InitializeComponent();
            
        }

        private void frmlistadoresumenfacturas_Load(object sender, EventArgs e)
        {
            erpResumenFacturasCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
            // The layout is captured right after the first load, so str holds the designer
            // default. The stream is rewound so a later RestoreLayoutFromStream reads it from the
            // start.
            gridView2.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView2, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");  
            // Export is only available when the current user holds the "EXPORTAR A EXCEL"
            // permission.
            bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gridView2_DoubleClick(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {
                ErpResumenFacturas r = (ErpResumenFacturas)gridView2.GetFocusedRow();
                // A summary whose Id is null is opened as 0, because GetValueOrDefault returns 0
                // for a missing value. The dialog is disposed as soon as it closes.
                frmResumenFacturas frm = new frmResumenFacturas(r.Id.GetValueOrDefault());
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            if (this.gridView2.SelectedRowsCount > 0)
            {
                ErpResumenFacturas r = (ErpResumenFacturas)gridView2.GetFocusedRow();
                // A summary with a null Contabilizado flag counts as not posted, so it can be
                // deleted.
                if (r.Contabilizado.GetValueOrDefault())
                {
                    MessageBox.Show("El resumen está contabilizado, no se puede eliminar");
                }
                else
                {
                    if (MessageBox.Show("¿Está seguro de eliminar el resumen?", "Eliminar Resumen", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Every emitted invoice that points to this summary is unlinked by setting
                        // IdResumenFac to null. The invoices are saved before the summary row is
                        // deleted.
                        ErpFacturasEmitidasCollection collFac = new ErpFacturasEmitidasCollection();
                        collFac.Query.Where(collFac.Query.IdResumenFac.Equal(r.Id.GetValueOrDefault()));
                        if (collFac.Query.Load())
                        {
                            foreach (ErpFacturasEmitidas fac in collFac)
                            {
                                fac.IdResumenFac = null;
                            }
                            collFac.Save();
                            r.MarkAsDeleted();
                            erpResumenFacturasCollection1.Save();
                            // The list is reloaded from the store after the save, so the grid
                            // drops the deleted row.
                            erpResumenFacturasCollection1.LoadAll();
                            this.bindingSource1.ResetBindings(false);
                        }
                    }
                }
            }
            else
                MessageBox.Show("No hay ningún registro seleccionado");
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView2, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");  

        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            gridView2.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
          
            hilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView2.RestoreLayoutFromStream(str);
                // The stream is rewound after each restore so the default layout can be restored
                // again. FinalizarHilo runs on both the success and the failure path, so the
                // progress window is always closed.
                str.Seek(0, System.IO.SeekOrigin.Begin);
              
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem boton = (ToolStripMenuItem)sender;

            // Items with a null Tag are ignored entirely.
            if (boton.Tag != null)
            {
                // Every item is unchecked first, so at most one saved view shows as active.
                foreach (ToolStripMenuItem b in listaConfiguraciones.DropDownItems)
                {
                    b.Checked = false;
                }

                // An empty Tag leaves every item unchecked and the layout unchanged. Any other Tag
                // must parse as an integer configuration id, or int.Parse throws.
                if(boton.Tag.ToString()!="")
                {
                    UsuarioDA usuarioDa = new UsuarioDA();

                    UsuarioDS dsUser = new UsuarioDS();
                    usuarioDa.FillByLogin(dsUser.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS dsConfiguracion = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(dsConfiguracion, int.Parse(boton.Tag.ToString()));
                    
                    // The layout bytes come from the first row that ObtenerConfiguracion returns.
                    // This local stream hides the field str, so the stored default layout is not
                    // touched.
                    System.IO.MemoryStream str = new System.IO.MemoryStream((byte[])dsConfiguracion.ERP_CONFIGURACION_REJILLA.Rows[0][dsConfiguracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    
                    gridView2.RestoreLayoutFromStream(str);
                    boton.Checked=true;
                }
            }
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // Refreshing reloads the whole collection and rebinds the grid, the same way the form
            // does on load.
            erpResumenFacturasCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }
    }
}
