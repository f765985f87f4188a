/*
 * Lists packages from the package view collection in a DevExpress grid and lets the user create,
 * open, delete and inspect packages, export the grid to Excel, and save, load or reset grid
 * layouts. On Load the form first copies the designer layout into the in-memory stream str, then
 * fills the saved-layout menu, applies the default saved layout and loads the data through
 * recarga(). The new-package and double-click actions open a modal dialog and call recarga()
 * afterwards, so the grid reflects whatever the dialog saved. Every row-level action works on
 * bindingSource1.Current, the binding source's current row, even when several rows are selected in
 * the grid.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using TiendaComun;

using System.Collections.Generic;
using TiendaNegocioAlmacen;
using BusinessObjects;
using System.Linq;
using TiendaNegocio;
using ControlFormulario;
using EntitySpaces.Interfaces;
using System.IO.Compression;
using TiendaDatos;
using System.Windows.Forms.Design;
using galriVik.Genericas;
using EntitySpaces.Core;

namespace galriVik.Paquetes
{
    public partial class frmListaPaquetes : FormBase
    {
        /// <summary>
        /// Whatever centrado holds, the form passed in is set to open centred on screen; formu must
        /// be a Form or the cast throws InvalidCastException.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Only builds the designer controls; the data is not loaded until the Load handler runs.
        /// </summary>
        public frmListaPaquetes(int modo = 1)
        {
            InitializeComponent();
        }

        /// <summary>
        /// A call with no arguments binds to this overload rather than the one above, because C#
        /// prefers the candidate that needs no default argument.
        /// </summary>
        public frmListaPaquetes()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Holds the grid layout as it was right after InitializeComponent, before any saved layout
        /// is applied; the reset option restores from it and rewinds it so it can be read again.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();

        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton bNuevo;
        private ToolStripButton bBorrar;
        private ToolStripButton bExcel;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bRefrescar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
                ControlRejilla.ShowPrintPreview();
        }

        /// <summary>
        /// The snapshot must be taken before cargarCondefecto applies a saved layout, or str would
        /// hold that layout instead of the designer one; rewinding to 0 is needed because
        /// RestoreLayoutFromStream reads from the current position. The menu handler passed in is
        /// the same one that applies a layout when an entry is clicked.
        /// </summary>
        private void frmListaPaquetes_Load(object sender, EventArgs e)
        {
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, SeekOrigin.Begin);
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            recarga();

        }

        /// <summary>
        /// QueryReset drops any conditions left on the collection's query so LoadAll fetches every
        /// row; ResetBindings(false) makes the grid re-read the list, with false meaning only the
        /// values changed, not the schema.
        /// </summary>
        private void recarga()
        {
            erpVistaPaquetesCollection1.QueryReset();
            erpVistaPaquetesCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Each menu entry's Tag carries a saved configuration id as text. A null Tag does nothing;
        /// an empty Tag unchecks every entry but applies no layout; any other Tag must parse as an
        /// int or int.Parse throws FormatException.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                // Every entry in DropDownItems is cast to ToolStripMenuItem, so a separator or
                // other item type there would throw; clearing all checks leaves only the entry
                // checked below marked.
                foreach (ToolStripMenuItem menu in listaConfiguraciones.DropDownItems)
                {
                    menu.Checked = false;
                }
                if (item.Tag.ToString() != "")


                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA taUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS.ERP_USUARIODataTable dtUsuario;
                    dtUsuario = new UsuarioDS.ERP_USUARIODataTable();
                    taUsuario.FillByLogin(dtUsuario, EmpresaData.Usuario);

                    ConfiguracionRejillaDS configuracion = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracion, int.Parse(item.Tag.ToString()));

                    // Takes the first returned row, so at least one row must come back or Rows[0]
                    // throws; the layout column is read as a byte array.
                    MemoryStream stream = new MemoryStream((byte[])configuracion.ERP_CONFIGURACION_REJILLA.Rows[0][configuracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    VistaRejilla.RestoreLayoutFromStream(stream);

                    ErpConfiguracionRejilla conf = new ErpConfiguracionRejilla();

                    // The row height is stored apart from the layout; when it is null, the height
                    // that came with the restored layout stays in effect.
                    if (conf.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                        if (conf.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = (int)conf.ConfiguracionRejillaRow;


                    // Marked only after the layout has been applied, so an exception above leaves
                    // every entry unchecked.
                    item.Checked = true;
                }
            }
        }
        private void bSelector_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }




        /// <summary>
        /// A null IdPaquete reaches the editor as 0 through GetValueOrDefault. The dialog is modal,
        /// so it is disposed and the grid reloaded only once the user closes it.
        /// </summary>
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpVistaPaquetes fila = ((ErpVistaPaquetes)bindingSource1.Current);

                FrmNuevoPaquete frmp = new FrmNuevoPaquete(fila.IdPaquete.GetValueOrDefault());
                frmp.ShowDialog();
                frmp.Dispose();
                recarga();

            }

        }



        private void btnfactura_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each key test runs on its own, so if two KeyData values were the same key, both actions
        /// would fire, and the checks after Escape still run once Close has been called.
        /// </summary>
        private void frmListaPaquetes_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                bNuevo_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.telimina)
            {
                bBorrar_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Passes the same menu and click handler that Load uses, so saved layouts and the Cargar
        /// vista entries go through the same helper pair.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        /// <summary>
        /// A progress form is started through HiloNuevoCN before the restore. FinalizarHilo is
        /// called on both the success and the failure path so that form is closed either way. The
        /// rewind after the restore lets the next reset read str from the start again.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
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
        /// A modal dialog opened without an id; the grid is reloaded after it closes to show any
        /// package it saved.
        /// </summary>
        private void bNuevo_Click(object sender, EventArgs e)
        {
            FrmNuevoPaquete frmp = new FrmNuevoPaquete();
            frmp.ShowDialog();
            frmp.Dispose();
            recarga();
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void frmListaPaquetes_Shown(object sender, EventArgs e)
        {

        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }


        private void bSalir_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbFiltro_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs only with a selection and a Yes answer, and deletes just the current row's package,
        /// looked up again as an ErpPaquete by IdPaquete. If no package matches, nothing happens.
        /// Any exception from MarkAsDeleted or Save shows the trazabilidad message and skips the
        /// reload, so the grid keeps its previous rows.
        /// </summary>
        private void bBorrar_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                if (ControlFormulario.mbox.msgbox("¿ Desea Eliminar el Paquete ?", "Paquetes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    ErpVistaPaquetes fila = ((ErpVistaPaquetes)bindingSource1.Current);

                    ErpPaquete ped = new ErpPaquete();

                    ped.Query.Where(ped.Query.IdPaquete.Equal(fila.IdPaquete.GetValueOrDefault()));

                    if (ped.Query.Load())
                    {
                        try
                        {
                            ped.MarkAsDeleted();
                            ped.Save();
                            recarga();
                        }
                        catch
                        {
                            MessageBox.Show("Imposible realizar Operación el Paquete ya contiene una trazabilidad en el sistema, Compruebe su Trazabilidad");
                            return;
                        }
                    }
                }
            }
        }

        private void frmListaPaquetes_SizeChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Opens the document manager modally under the PETICION category, keyed by the current
        /// row's PeticionId, with null becoming 0.
        /// </summary>
        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            ErpPeticionAlmacen peticion = ((ErpPeticionAlmacen)bindingSource1.Current);

            galriVik.Genericas.frmGestionDocumental frm = new galriVik.Genericas.frmGestionDocumental("Documentos de Almacén", "PETICION", peticion.PeticionId.GetValueOrDefault());
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnimp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Context-menu action: selects every row, which multi-select on the view allows.
        /// </summary>
        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        /// <summary>
        /// Collapses every group row; with no grouping applied there is nothing to collapse.
        /// </summary>
        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ExpandAllGroups();
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private ToolStripMenuItem contraerTodoToolStripMenuItem;
        private ToolStripMenuItem expandirTodoToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPaquete;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaPaquete;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcionPaquete;
        private DevExpress.XtraGrid.Columns.GridColumn colLotePaquete;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colnomestado;
        private ErpVistaPaquetesCollection erpVistaPaquetesCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaapertura;
        private ToolStripButton toolStripButton2;

        /// <summary>
        /// Opens the package's pieces modally for the current row's IdPaquete, with null becoming
        /// 0; no reload follows, so changes made there are not shown until the next refresh.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpVistaPaquetes pa = ((ErpVistaPaquetes)bindingSource1.Current);
                FrmPiezasPaquete frm = new FrmPiezasPaquete(pa.IdPaquete.GetValueOrDefault(),0);
                frm.ShowDialog();
                frm.Dispose();
            }
        }
    }
}
