/*
 * Shows the ditas in a read-only grid and lets the user create, edit, delete, print or export
 * them, and save, load or reset grid layouts. On load, the grid's designer layout is saved into an
 * in-memory stream before any stored configuration is applied, so "Desactivar vista" can go back
 * to it later. recarga re-queries the collection and refreshes the binding. It runs at load, on
 * Refrescar, and after the create or edit dialog closes. Deleting a dita first deletes its
 * vencimientos, matched by DitaFk, and then the dita itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraReports.UserDesigner;
using galriVik.Genericas;
using galriVik.Informes2;
using System.IO;
using TiendaNegocio;
using galriVik.Informes2.Ditas;

namespace galriVik.Ditas
{
    public partial class ListadoDitas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds the layout captured in ListadoDitas_Load, and restablece reads it back. Its
        /// position must be at 0 before each read, which is why both methods rewind it.
        /// </summary>
        Stream str = new MemoryStream();
        public ListadoDitas()
        {
            InitializeComponent();
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // When the program is unregistered, grid printing is refused and only the message is
            // shown.
            if ((!(TiendaComun.KeyData.Programa_registrado)))
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");

            }
            else {
                ControlRejilla.ShowPrintPreview();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ListadoDitas_Load(object sender, EventArgs e)
        {
            //carga ya predefinida
            VistaRejilla.SaveLayoutToStream(str);
            // Rewinds the stream so the first RestoreLayoutFromStream reads the layout from its
            // start.
            str.Seek(0, System.IO.SeekOrigin.Begin);

            //Buscamos todatas las confiuguraciones guardadas
            Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click);
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click);
            // Data is loaded after the configuration menu has been filled and the default view
            // handled.
            recarga();

        }

        private void ERP_DITAS_BindingNavigator_RefreshItems(object sender, EventArgs e)
        {

        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false);
        }
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {

        }
        private void recarga(){
            erpDitasCollection1.QueryReset();
            erpDitasCollection1.Custom_Cargar_Ditas();
            // The first time, with no rows, the binding source is left without a data source. On
            // later calls it already points at this same collection, so ResetBindings shows the
            // reloaded contents either way.
            if(erpDitasCollection1.Count>0)bindingSource1.DataSource = erpDitasCollection1;
            bindingSource1.ResetBindings(false);
        }

        private void bindingNavigatorAddNewItem_Click_1(object sender, EventArgs e)
        {
            FrmNuevaDita f1 = new FrmNuevaDita();
            // ShowDialog blocks until the form closes, so recarga then picks up the new dita.
            f1.ShowDialog();
            f1.Dispose();
            recarga();
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void VistaRejilla_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

        }

        private void bEditar_Click(object sender, EventArgs e)
        {
            ErpDitas miDita = (ErpDitas)VistaRejilla.GetFocusedRow();
            // An empty grid has no focused row, and the method then does nothing.
            if (miDita == null) return;
            // A null IdDita is passed on as 0.
            FrmNuevaDita f1 = new FrmNuevaDita(miDita.IdDita.GetValueOrDefault());
            f1.ShowDialog();
            f1.Dispose();
            recarga();
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            // Deletion needs exactly one selected row. A selection of zero rows also falls to the
            // else branch and shows its message.
            if (VistaRejilla.SelectedRowsCount == 1)
            {

                if (MessageBox.Show("¿Está seguro de eliminar la dita seleccionada y sus vencimientos?", "Eliminar Dita",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ErpDitas ditas = (ErpDitas)VistaRejilla.GetFocusedRow();
                    VencimientoEmitidasCollection vencimientos = new VencimientoEmitidasCollection();
                    // Loads every vencimiento whose DitaFk equals this dita's id. They are deleted
                    // and saved before the dita is marked deleted and the collection is saved. The
                    // grid is not reloaded afterwards.
                    vencimientos.Query.Where(vencimientos.Query.DitaFk == ditas.IdDita).Load();
                    vencimientos.MarkAllAsDeleted();
                    vencimientos.Save();
                    ditas.MarkAsDeleted();
                    erpDitasCollection1.Save();

                    
                }
            }
            else {
                MessageBox.Show("Imposible eliminar más de una dita a la vez");

            }
           

        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Restaurando vista por defecto", new Funciones_Estandar.Funcion(restablece), "", false);

        }

        private void restablece() {

            VistaRejilla.RestoreLayoutFromStream(str);
            // Rewinds after reading, so the default layout can be restored again on a later click.
            str.Seek(0, System.IO.SeekOrigin.Begin);
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click);
        }

        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;

            // Items without a Tag are ignored. An item whose Tag is the empty string unchecks
            // every entry but loads no layout.
            if (menu.Tag != null)
            {
                foreach (ToolStripMenuItem menu1 in listaConfiguraciones.DropDownItems)
                {
                    menu1.Checked = false;
                }
                //cargamos la congfiguracion selecctionada
                if (menu.Tag.ToString() != "")
                {
                    //ojo!! no encuentro otra manera de hacerlo
                    //empezamos con el usuario
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
                    usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();
                    // The Tag holds the configuration's integer id, which is used both here and in
                    // LoadByPrimaryKey below.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(menu.Tag.ToString()));

                    // Takes the stored layout bytes from the first returned row and applies them
                    // to the grid.
                    MemoryStream memoryStream = new MemoryStream((Byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(memoryStream);
                    // si viene informado recuperamos el row heigth
                    ErpConfiguracionRejilla config = new ErpConfiguracionRejilla();
                    if (config.LoadByPrimaryKey(int.Parse(menu.Tag.ToString())))
                    {
                        // The row height changes only when the stored configuration has a value
                        // for it; otherwise the current height stays.
                        if (config.ConfiguracionRejillaRow.HasValue) VistaRejilla.RowHeight = config.ConfiguracionRejillaRow.GetValueOrDefault();
                    }

                    // Only the chosen entry ends up checked, since all entries were unchecked
                    // above.
                    menu.Checked = true;
                }

            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void ControlRejilla_Click(object sender, EventArgs e)
        {

        }

        private void btnimprimir_Click(object sender, EventArgs e)
        {
            // Any exception raised while collecting ids, loading ditas or showing the report is
            // caught and discarded, so no message reaches the user.
            try
            {
                // With no rows selected, nothing is printed and no message is shown.
                if(VistaRejilla.SelectedRowsCount > 0)  // Hay líneas seleccionadas
                {
                    // Obtener la lista de filas seleccionadas
                     int[] filaSeleccionada = VistaRejilla.GetSelectedRows();

                    List<int> listaDitas= new List<int>();
                    // Recorrer las filas seleccionadas
                    for (int i = 0; i < filaSeleccionada.Length; i++)
                    {
                            // Each id comes from the displayed text of the IdDita cell in a
                            // selected row and is parsed back into an int. For example, selected
                            // rows showing 12 and 15 give the list [12, 15].
                            listaDitas.Add(int.Parse(VistaRejilla.GetRowCellDisplayText(filaSeleccionada[i], colIdDita)));
                        
                    }
                    Informes2.Ditas.Ditas Listado_Ditas = new Informes2.Ditas.Ditas();
                    // DATOS DEL CAB
                    ErpDitasCollection ditaC = new ErpDitasCollection();
                    // When this returns false, the report is not shown and the user is told there
                    // are no records to print.
                    if (ditaC.CustomCargarDitasLista(listaDitas))
                    {
                        Listado_Ditas.DataSource = ditaC;
                        ImprimirInforme verInforme = new ImprimirInforme(Listado_Ditas, "Ditas");
                        verInforme.ShowDialog();
                        verInforme.Dispose();
                    }
                    else
                        MessageBox.Show("No hay registros a imprimir");

                    ditaC = null;
                    
                }


            }
            catch (Exception)
            {
            }
        }

       
    }
}
