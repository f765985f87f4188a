/*
 * Shows every record of an expedientes view in a read-only, multi-select DevExpress grid and lets
 * the user add, edit, copy, delete, invoice, consolidate and flag those records from a bottom
 * toolbar. Data flows from erpVistaExpedientesCollection1 through bindingSource1 into
 * VistaRejilla, and recargar reloads that collection after each action that changes data. On Load
 * the form stores the designer grid layout in str before any saved configuration is applied, so
 * "Desactivar vista" can later restore it. Writes go through ErpExpedientes and
 * ErpExpedientesSaldos entities loaded by primary key or by IdExpFk, never through the bound view
 * rows themselves.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using System.Collections.Generic;
using galriVik.Genericas;
using TiendaNegocio;
using BusinessObjects;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntitySpaces.Interfaces;
using TiendaDatos;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using galriVik.Clientes;
using DevExpress.XtraGrid.Menu;
using System.Drawing.Printing;

namespace galriVik.Expedientes
{
    public class ListadoExpedientes : FormBase
    {
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BindingNavigator ERP_EXPEDIENTES_BindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripButton bEditar;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private BindingSource bindingSource1;
        /// <summary>
        /// Set up in InitializeComponent but not bound to the grid; writes in this form create
        /// their own ErpExpedientes objects and collections.
        /// </summary>
        private BusinessObjects.ErpExpedientesCollection erpExpedientesCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colHora;
        private DevExpress.XtraGrid.Columns.GridColumn colRealizado;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalizado;
        private DevExpress.XtraGrid.Columns.GridColumn colResultado;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        /// <summary>
        /// Data source of bindingSource1 and so of the grid; its items are cast to
        /// ERPVistaExpedientes whenever a row is read.
        /// </summary>
        private BusinessObjects.ERPVistaExpedientesCollection erpVistaExpedientesCollection1;
        /// <summary>
        /// Hidden column whose display text is parsed as an integer to colour the estado_cobros
        /// cell; it must stay in the view even when invisible.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAsignados;
        /// <summary>
        /// Hidden companion of colAsignados, read the same way by VistaRejilla_CustomDrawCell.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSinasignar;
        /// <summary>
        /// Unbound string column with no values of its own; only its background colour, set in
        /// CustomDrawCell, carries information.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn estado_cobros;
        private ToolStripButton toolStripButton2;
        private ToolStripButton btnFacturaVentas;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturadoVentas;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTuritop;
        /// <summary>
        /// Hidden column; a row whose display text here is anything other than "1" gets a red
        /// product-code cell, unless the code is empty.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colExisteProducto;
        private ToolStripButton btnconsolidar;
        /// <summary>
        /// Hidden at design time; Ctrl+F10 toggles it together with btnmarcaconta.
        /// </summary>
        private ToolStripButton btnconta;
        private ToolStripButton btnmarcaconta;

        /// <summary>
        /// Holds the grid layout captured at Load and is reused for every restore, so its position
        /// must be rewound to 0 after each write or read.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();

        private System.ComponentModel.IContainer components = null;

        public ListadoExpedientes()
        {
            InitializeComponent();
        }

        private void ListadoExpedientes_Load(object sender, EventArgs e)
        {

            // The layout is captured before the configuration helpers below run, so str reflects
            // the columns set up in InitializeComponent.
            VistaRejilla.SaveLayoutToStream(str);
            // Rewind so the first RestoreLayoutFromStream reads from the start of the saved
            // layout.
            str.Seek(0, System.IO.SeekOrigin.Begin);

            // Fills the "Cargar vista" submenu with stored configurations, each wired to
            // listaConfiguraciones_Click.
            Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click), "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click));

            // Loads the data only after the layout work, so rows appear in whichever layout ended
            // up applied.
            recargar();

        }

        /// <summary>
        /// Reloads every row of the view and tells the grid the list changed; every data-changing
        /// action in this form ends by calling this, directly or via bRefrescar_Click.
        /// </summary>
        private void recargar()
        {
            erpVistaExpedientesCollection1.LoadAll();
            // Passing false signals that the item list changed but its schema did not, so grid
            // columns are kept.
            bindingSource1.ResetBindings(false);

          
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recargar();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {

            // Preview and printing are blocked entirely while the program is not registered.
            if (KeyData.Programa_registrado == false)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                return;
            }

            ControlRejilla.ShowPrintPreview();

        }

        private void btnelimina_Click(object sender, EventArgs e)
        {
            // Zero selected rows also lands in the else branch below, so nothing is deleted then.
            if (VistaRejilla.SelectedRowsCount == 1)
            {
                if (MessageBox.Show("¿Está seguro de eliminar el expediente seleccionado?", "Eliminar Expediente", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // Works on the focused row; with exactly one selected row in a multi-select
                    // grid this is normally that row.
                    ERPVistaExpedientes itemElegido = (ERPVistaExpedientes)VistaRejilla.GetFocusedRow();

                    // Any balance row pointing at the expediente through IdExpFk blocks deletion;
                    // Load returns true when at least one such row exists.
                    ErpExpedientesSaldosCollection saldosCol = new ErpExpedientesSaldosCollection();
                    saldosCol.Query.Where(saldosCol.Query.IdExpFk.Equal(itemElegido.Id));
                    if (saldosCol.Query.Load())
                    {
                        MessageBox.Show("Imposible eliminar un expediente con saldos");
                        return;
                    }

                    ErpExpedientes objExp = new ErpExpedientes();
                    // If the record no longer exists the delete is skipped silently and the grid
                    // is still reloaded.
                    if (objExp.LoadByPrimaryKey(itemElegido.Id.GetValueOrDefault()))
                    {
                        objExp.MarkAsDeleted();
                        objExp.Save();

                    }


                    recargar();

                }

            }
            else
            {
                MessageBox.Show("Imposible eliminar más de un expediente a la vez");
            }
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Restaurando vista por defecto", restablece, "", false);
        }
        
        /// <summary>
        /// Restores the layout captured at Load and rewinds str, so the default view can be
        /// restored any number of times.
        /// </summary>
        void restablece()
        {
            VistaRejilla.RestoreLayoutFromStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

        }

        /// <summary>
        /// Handler for the "Cargar vista" item and for each configuration subitem; a null Tag does
        /// nothing, an empty Tag only clears the check marks.
        /// </summary>
        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem opcion = (ToolStripMenuItem)sender;
            if (opcion.Tag != null)
            {
                // Unchecks every entry first, so at most one configuration shows as active.
                foreach (ToolStripMenuItem op in listaConfiguraciones.DropDownItems)
                {
                    op.Checked = false;
                }
                if (opcion.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioda = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS ds = new UsuarioDS();
                    usuarioda.FillByLogin(ds.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS dsc = new ConfiguracionRejillaDS();
                    // The Tag holds the configuration id as text; it is parsed twice, here and for
                    // the entity lookup below.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(dsc, int.Parse(opcion.Tag.ToString()));
                    // Takes the first returned row and wraps its stored layout bytes in a stream
                    // for the grid.
                    MemoryStream stream = new MemoryStream((Byte[])dsc.ERP_CONFIGURACION_REJILLA.Rows[0][dsc.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    VistaRejilla.RestoreLayoutFromStream(stream);

                    ErpConfiguracionRejilla c = new ErpConfiguracionRejilla();
                    // Row height is stored separately from the layout bytes, so it is applied here
                    // and only when a value is present.
                    if (c.LoadByPrimaryKey(int.Parse(opcion.Tag.ToString())))
                    {
                        if (c.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = c.ConfiguracionRejillaRow.GetValueOrDefault();
                    }
                    opcion.Checked = true;


                }
            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click), "");
          
        }

        /// <summary>
        /// The dialog is modal, so the reload runs only after it closes, whether or not a record
        /// was saved.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            FrmNuevoExpediente frm = new FrmNuevoExpediente();
            frm.ShowDialog();
            frm.Dispose();

            recargar();
        }


        private void bEditar_Click(object sender, EventArgs e)
        {
            // With no focused row, for example an empty grid, the edit is skipped.
            ERPVistaExpedientes reg = (ERPVistaExpedientes)VistaRejilla.GetFocusedRow();
            if (reg == null)
                return;


            // A missing Id becomes 0 through GetValueOrDefault before reaching the edit dialog.
            FrmNuevoExpediente frm = new FrmNuevoExpediente(reg.Id.GetValueOrDefault());
            frm.ShowDialog();
            frm.Dispose();

            recargar();
            
        }

        /// <summary>
        /// Same flow as bEditar_Click: open the focused expediente modally, then reload.
        /// </summary>
        private void ControlRejilla_DoubleClick(object sender, EventArgs e)
        {
            ERPVistaExpedientes reg = (ERPVistaExpedientes)VistaRejilla.GetFocusedRow();
            if (reg == null)
                return;


            FrmNuevoExpediente frm = new FrmNuevoExpediente(reg.Id.GetValueOrDefault());
            frm.ShowDialog();
            frm.Dispose();

            recargar();
        }

        /// <summary>
        /// Colours two kinds of cells while the grid paints; the event fires per cell, so each
        /// branch first checks which column is being drawn.
        /// </summary>
        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

            if (e.Column == estado_cobros)
            {
                int aceptados=0;
                int pendientes=0;

                // Text that is not an integer, such as an empty cell, leaves the counter at 0
                // instead of failing the paint.
                try
                {
                   aceptados = int.Parse(VistaRejilla.GetRowCellDisplayText(e.RowHandle, colAsignados));
                }
                catch { }
                try
                {
                    pendientes = int.Parse(VistaRejilla.GetRowCellDisplayText(e.RowHandle, colSinasignar));
                }
                catch { }

                
                // Example: Asignados 3 and Sinasignar 0 gives light green; 0 and 2 gives red; 3
                // and 2 gives orange; 0 and 0 keeps the default colour.
                if (aceptados != 0 || pendientes != 0)
                {
                    if (pendientes != 0)
                    {
                        if (aceptados == 0)
                        {
                            e.Appearance.BackColor = mainSGI.Color_Rojo;
                        }
                        else
                        {
                            e.Appearance.BackColor = Color.Orange;
                        }
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.LightGreen;
                    }
                }

               
                // Returns early so the product-code check below never runs for the estado_cobros
                // column.
                return;
            }
            if (e.Column == colCodProducto)
            {
               
                // Red marks a non-empty product code whose ExisteProducto text is not "1"; an
                // empty code is never coloured.
                if (!VistaRejilla.GetRowCellDisplayText(e.RowHandle, colExisteProducto).Equals("1"))
                {
                    if (VistaRejilla.GetRowCellDisplayText(e.RowHandle, colCodProducto) != "")
                    {
                        e.Appearance.BackColor = mainSGI.Color_Rojo;

                    }
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The selection count is only a guard; the copy itself uses the focused row.
            if (VistaRejilla.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún expediente seleccionado");
                return;
            }

            ERPVistaExpedientes reg = (ERPVistaExpedientes)VistaRejilla.GetFocusedRow();


            // The dialog title combines the description and Fecha of the source expediente.
            frmCopiarExpediente frm = new frmCopiarExpediente(reg.Id.GetValueOrDefault(),"Copiar Expediente :"+reg.Descripcion+"  ("+reg.Fecha.ToString()+")");
            frm.ShowDialog();
            frm.Dispose();

            // Reloads through the refresh handler, which calls recargar.
            bRefrescar_Click(bRefrescar, new EventArgs());

        }

        private void btnFacturaVentas_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún expediente seleccionado");
                return;
            }

            // Row handles of all selected rows, in the grid's selection order.
            int[] pos = VistaRejilla.GetSelectedRows();

           
            List<int> ids = new List<int>(); 

            for (int i = 0; i < pos.Length; i++)
            {
                // A row whose FacturadoVentas display text equals "seleccionado", ignoring case,
                // stops the whole action before the dialog opens, so no partial list is sent.
                string facturado =VistaRejilla.GetRowCellDisplayText(pos[i], colFacturadoVentas);
                if (facturado!="")
                {
                    if (facturado.ToLower()=="seleccionado")
                    {
                        MessageBox.Show("Entre los expedientes seleccionados hay alguno/s ya facturado/s, debe desmarcarlo");
                        return;
                    }
                }
                // The Id comes from the grid's display text, so colId must remain in the view for
                // this parse to work.
                ids.Add(int.Parse(VistaRejilla.GetRowCellDisplayText(pos[i], colId)));
               

            }

            frmfacturaventas frm = new frmfacturaventas(ids);
            frm.ShowDialog();
            frm.Dispose();

        }

        /// <summary>
        /// Merges two or more selected expedientes that share a calendar day into one new
        /// expediente, moves their balances to it and deletes the originals.
        /// </summary>
        private void btnconsolidar_Click(object sender, EventArgs e)
        {

            if (VistaRejilla.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún expediente seleccionado");
                return;
            }
            if (VistaRejilla.SelectedRowsCount == 1)
            {
                MessageBox.Show("Debe seleccionar mas de un expediente");
                return;
            }

            int[] pos = VistaRejilla.GetSelectedRows();

            List<int> ids = new List<int>(); 
            bool primeravez=true;
            DateTime primerafecha=DateTime.Now ;
            DateTime fec = DateTime.Now;
            DateTime hora = DateTime.Now;

            for (int i = 0; i < pos.Length; i++)
            {

                // Display text is parsed with DateTime.Parse, so colFecha and colHora must show
                // parsable text in the current culture.
                fec = DateTime.Parse(VistaRejilla.GetRowCellDisplayText(pos[i], colFecha));
                hora = DateTime.Parse(VistaRejilla.GetRowCellDisplayText(pos[i], colHora));

                // Example: a Fecha at midnight plus a Hora of 14:30:15 adds 14 hours, 30 minutes
                // and 15 seconds, giving that day at 14:30:15.
                fec = fec.AddHours(hora.Hour);
                fec = fec.AddMinutes(hora.Minute);
                fec = fec.AddSeconds(hora.Second);

                // The first selected row sets the reference day that every later row must match.
                if (primeravez)
                {
                    primerafecha = fec;
                    primeravez = false;
                }

                // Only the date part is compared, so rows with different times on the same day
                // still pass.
                if (fec.Date != primerafecha.Date)
                {
                    MessageBox.Show("Los Expedientes seleccionados no tienen la misma fecha, no se pueden consolidar");
                    return;
                }

                ids.Add(int.Parse(VistaRejilla.GetRowCellDisplayText(pos[i], colId)));


            }

            frmConsolida frm = new frmConsolida();
            frm.ShowDialog();
            frm.Dispose();
            
            // Nothing is written unless the product dialog returns OK; until then the selection is
            // left untouched.
            if (frm.DialogResult == DialogResult.OK)
            {
                ErpExpedientesCollection colObj = new ErpExpedientesCollection();
                ErpExpedientes nuevoexp = colObj.AddNew();
                nuevoexp.CodProducto = frm.cod_articulo;
                nuevoexp.Descripcion = ProductoCN.ProductoToString(frm.cod_articulo);
                // fec and hora still hold the values from the last selected row processed by the
                // loop.
                nuevoexp.Fecha = fec;
                nuevoexp.Hora = hora;
                nuevoexp.Realizado = false;
                nuevoexp.Finalizado = false;
                nuevoexp.Resultado = 0;
                nuevoexp.Cantidad = 0;
                // Saving first assigns the new record its Id, which the balance rows below are
                // re-pointed to.
                colObj.Save();

                foreach (int id in ids)
                {

                    ErpExpedientesSaldosCollection colSaldos = new ErpExpedientesSaldosCollection();
                    colSaldos.QueryReset();
                    colSaldos.Query.Where(colSaldos.Query.IdExpFk.Equal(id));
                    // Each original's balances move to the new expediente before the original is
                    // deleted, so no balance is left referring to a deleted record.
                    if (colSaldos.Query.Load())
                    {
                        foreach (ErpExpedientesSaldos o in colSaldos)
                        {
                            o.IdExpFk = nuevoexp.Id.GetValueOrDefault();
                        }

                        colSaldos.Save();
                    }
                    ErpExpedientes objeliminar = new ErpExpedientes();
                    if (objeliminar.LoadByPrimaryKey(id))
                    {
                        objeliminar.MarkAsDeleted();
                        objeliminar.Save();
                    }

                }
                MessageBox.Show ("proceso finalizado") ;

                recargar();
            }
        }

        /// <summary>
        /// Ctrl+F10 toggles the two buttons that set or clear the invoiced flag, which are hidden
        /// at design time; pressing it again hides them.
        /// </summary>
        private void ListadoExpedientes_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.F10)
                {
                    btnmarcaconta.Visible = !btnmarcaconta.Visible;
                    btnconta.Visible = !btnconta.Visible;

                }

            }
        }

        private void btnconta_Click(object sender, EventArgs e)
        {
            // With nothing selected the message is shown and the loop below runs zero times, so
            // only the refresh happens.
            if (VistaRejilla.SelectedRowsCount == 0)
                MessageBox.Show("No se ha seleccionado ningún expediente");
            else
            {
                if (MessageBox.Show("Se va a poner la marca de facturado a los expedientes seleccionados, si no existen los albaranes puede provocar errores", "Marcar Facturado", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                
            }
                int h;
                int[] pos  = VistaRejilla.GetSelectedRows();

                // pos holds the selected handles; each row's Id is loaded as an ErpExpedientes
                // entity and saved with FacturadoVentas true.
                for (h = 0; h < VistaRejilla.SelectedRowsCount; h++)
                {
                    ERPVistaExpedientes reg = (ERPVistaExpedientes)VistaRejilla.GetRow(pos[h]);
                
                        ErpExpedientes o = new ErpExpedientes();
                        // Ids that no longer exist are skipped without a message.
                        if (o.LoadByPrimaryKey(reg.Id.GetValueOrDefault()))
                        {

                            o.FacturadoVentas = true;
                            o.Save();

                        }


            }
            bRefrescar_Click(bRefrescar,new EventArgs());       

        }

        /// <summary>
        /// Mirror of btnconta_Click: same confirmation and loop, but saves FacturadoVentas as
        /// false.
        /// </summary>
        private void btnmarcaconta_Click(object sender, EventArgs e)
        {

            if (VistaRejilla.SelectedRowsCount == 0)
                MessageBox.Show("No se ha seleccionado ningún expediente");
            else
            {
                if (MessageBox.Show("Se va a quitar la marca de facturado a los expedientes seleccionados, si existen los albaranes puede provocar errores", "Desmarcar Facturado", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;


            }
            int h;
            int[] pos = VistaRejilla.GetSelectedRows();

            for (h = 0; h < VistaRejilla.SelectedRowsCount; h++)
            {
                ERPVistaExpedientes reg = (ERPVistaExpedientes)VistaRejilla.GetRow(pos[h]);

                ErpExpedientes o = new ErpExpedientes();
                if (o.LoadByPrimaryKey(reg.Id.GetValueOrDefault()))
                {

                    o.FacturadoVentas = false;
                    o.Save();

                }


            }
            bRefrescar_Click(bRefrescar, new EventArgs());
        }

        #region Codigo generado por Codemaker. No modificar este código si no se desea que sea perdido
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created BindingSource and BindingNavigator, so they
            // are disposed along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the grid, its columns and the toolbar, and wires every event handler used above;
        /// the grid is read-only with multi-select, auto-filter row and footer enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListadoExpedientes));
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaExpedientesCollection1 = new BusinessObjects.ERPVistaExpedientesCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAsignados = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSinasignar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.estado_cobros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturadoVentas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTuritop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExisteProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.erpExpedientesCollection1 = new BusinessObjects.ErpExpedientesCollection();
            this.ERP_EXPEDIENTES_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bEditar = new System.Windows.Forms.ToolStripButton();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnconta = new System.Windows.Forms.ToolStripButton();
            this.btnmarcaconta = new System.Windows.Forms.ToolStripButton();
            this.btnFacturaVentas = new System.Windows.Forms.ToolStripButton();
            this.btnconsolidar = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).BeginInit();
            this.ERP_EXPEDIENTES_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_EXPEDIENTES_BindingNavigator);
            this.gradientPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.gradientPanel1.Size = new System.Drawing.Size(1005, 379);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_EXPEDIENTES_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(2);
            this.lblTitulo.Size = new System.Drawing.Size(1005, 33);
            this.lblTitulo.Text = "Control de Expedientes";
            // 
            // pannel3
            // 
            this.pannel3.Margin = new System.Windows.Forms.Padding(2);
            this.pannel3.Size = new System.Drawing.Size(1005, 379);
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 33);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1,
            this.repositoryItemCheckEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(1005, 307);
            this.ControlRejilla.TabIndex = 78;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            this.ControlRejilla.DoubleClick += new System.EventHandler(this.ControlRejilla_DoubleClick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaExpedientesCollection1;
            // 
            // erpVistaExpedientesCollection1
            // 
            this.erpVistaExpedientesCollection1.AllowDelete = true;
            this.erpVistaExpedientesCollection1.AllowEdit = true;
            this.erpVistaExpedientesCollection1.AllowNew = true;
            this.erpVistaExpedientesCollection1.EnableHierarchicalBinding = true;
            this.erpVistaExpedientesCollection1.Filter = "";
            this.erpVistaExpedientesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaExpedientesCollection1.Sort = "";
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProducto,
            this.colFecha,
            this.colHora,
            this.colRealizado,
            this.colFinalizado,
            this.colResultado,
            this.colDescripcion,
            this.colAsignados,
            this.colSinasignar,
            this.estado_cobros,
            this.colId,
            this.colFacturadoVentas,
            this.colCantidad,
            this.colIdTuritop,
            this.colExisteProducto});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowFooter = true;
            this.VistaRejilla.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.VistaRejilla_CustomDrawCell);
            // 
            // colCodProducto
            // 
            this.colCodProducto.FieldName = "CodProducto";
            this.colCodProducto.Name = "colCodProducto";
            this.colCodProducto.Visible = true;
            this.colCodProducto.VisibleIndex = 1;
            this.colCodProducto.Width = 151;
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 3;
            this.colFecha.Width = 101;
            // 
            // colHora
            // 
            this.colHora.DisplayFormat.FormatString = "HH:mm:ss";
            this.colHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHora.FieldName = "Hora";
            this.colHora.Name = "colHora";
            this.colHora.Visible = true;
            this.colHora.VisibleIndex = 4;
            this.colHora.Width = 104;
            // 
            // colRealizado
            // 
            this.colRealizado.FieldName = "Realizado";
            this.colRealizado.Name = "colRealizado";
            this.colRealizado.Visible = true;
            this.colRealizado.VisibleIndex = 5;
            this.colRealizado.Width = 109;
            // 
            // colFinalizado
            // 
            this.colFinalizado.FieldName = "Finalizado";
            this.colFinalizado.Name = "colFinalizado";
            this.colFinalizado.Visible = true;
            this.colFinalizado.VisibleIndex = 6;
            this.colFinalizado.Width = 94;
            // 
            // colResultado
            // 
            this.colResultado.FieldName = "Resultado";
            this.colResultado.Name = "colResultado";
            this.colResultado.Visible = true;
            this.colResultado.VisibleIndex = 7;
            this.colResultado.Width = 130;
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 2;
            this.colDescripcion.Width = 170;
            // 
            // colAsignados
            // 
            this.colAsignados.FieldName = "Asignados";
            this.colAsignados.Name = "colAsignados";
            // 
            // colSinasignar
            // 
            this.colSinasignar.FieldName = "Sinasignar";
            this.colSinasignar.Name = "colSinasignar";
            // 
            // estado_cobros
            // 
            this.estado_cobros.Caption = "Estado Pagos";
            this.estado_cobros.FieldName = "estado_cobros";
            this.estado_cobros.Name = "estado_cobros";
            this.estado_cobros.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.estado_cobros.Visible = true;
            this.estado_cobros.VisibleIndex = 8;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // 
            // colFacturadoVentas
            // 
            this.colFacturadoVentas.FieldName = "FacturadoVentas";
            this.colFacturadoVentas.Name = "colFacturadoVentas";
            this.colFacturadoVentas.Visible = true;
            this.colFacturadoVentas.VisibleIndex = 9;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Asistentes";
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 10;
            // 
            // colIdTuritop
            // 
            this.colIdTuritop.FieldName = "IdTuritop";
            this.colIdTuritop.Name = "colIdTuritop";
            // 
            // colExisteProducto
            // 
            this.colExisteProducto.FieldName = "ExisteProducto";
            this.colExisteProducto.Name = "colExisteProducto";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // erpExpedientesCollection1
            // 
            this.erpExpedientesCollection1.AllowDelete = true;
            this.erpExpedientesCollection1.AllowEdit = true;
            this.erpExpedientesCollection1.AllowNew = true;
            this.erpExpedientesCollection1.EnableHierarchicalBinding = true;
            this.erpExpedientesCollection1.Filter = "";
            this.erpExpedientesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpExpedientesCollection1.Sort = "";
            // 
            // ERP_EXPEDIENTES_BindingNavigator
            // 
            this.ERP_EXPEDIENTES_BindingNavigator.AddNewItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.CountItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.DeleteItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_EXPEDIENTES_BindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ERP_EXPEDIENTES_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bEditar,
            this.btnelimina,
            this.bImprimirRejilla,
            this.toolStripButton2,
            this.bExcel,
            this.bRefrescar,
            this.toolStripDropDownButton1,
            this.toolStripButton1,
            this.btnconta,
            this.btnmarcaconta,
            this.btnFacturaVentas,
            this.btnconsolidar});
            this.ERP_EXPEDIENTES_BindingNavigator.Location = new System.Drawing.Point(0, 340);
            this.ERP_EXPEDIENTES_BindingNavigator.MoveFirstItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveLastItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveNextItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MovePreviousItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Name = "ERP_EXPEDIENTES_BindingNavigator";
            this.ERP_EXPEDIENTES_BindingNavigator.PositionItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Size = new System.Drawing.Size(1005, 39);
            this.ERP_EXPEDIENTES_BindingNavigator.TabIndex = 79;
            this.ERP_EXPEDIENTES_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(115, 36);
            this.bindingNavigatorAddNewItem.Text = "Alta Expediente";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bEditar
            // 
            this.bEditar.Image = Resource22.bbuscar;
            this.bEditar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEditar.Name = "bEditar";
            this.bEditar.RightToLeftAutoMirrorImage = true;
            this.bEditar.Size = new System.Drawing.Size(84, 36);
            this.bEditar.Text = "Modificar";
            this.bEditar.Click += new System.EventHandler(this.bEditar_Click);
            // 
            // btnelimina
            // 
            this.btnelimina.Image = Resource22.edit_cut;
            this.btnelimina.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.RightToLeftAutoMirrorImage = true;
            this.btnelimina.Size = new System.Drawing.Size(116, 36);
            this.btnelimina.Text = "Baja Expediente";
            this.btnelimina.ToolTipText = "Eliminar";
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource32.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(123, 36);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource32.preferences_desktop_locale;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(103, 36);
            this.toolStripButton2.Text = "Copiar Exp.";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(117, 36);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(91, 36);
            this.bRefrescar.Text = "Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource32.format_indent_less;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(134, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            this.listaConfiguraciones.Click += new System.EventHandler(this.listaConfiguraciones_Click);
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.Image = Resource32.system_log_out;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(53, 36);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnconta
            // 
            this.btnconta.Image = Resource22._1272915333_reports_icon22;
            this.btnconta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnconta.Name = "btnconta";
            this.btnconta.Size = new System.Drawing.Size(170, 24);
            this.btnconta.Text = "Poner Marca de Facturado";
            this.btnconta.Visible = false;
            this.btnconta.Click += new System.EventHandler(this.btnconta_Click);
            // 
            // btnmarcaconta
            // 
            this.btnmarcaconta.Image = global::galriVik.Properties.Resources.go_jump;
            this.btnmarcaconta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmarcaconta.Name = "btnmarcaconta";
            this.btnmarcaconta.Size = new System.Drawing.Size(172, 24);
            this.btnmarcaconta.Text = "Quitar Marca de Facturado";
            this.btnmarcaconta.Visible = false;
            this.btnmarcaconta.Click += new System.EventHandler(this.btnmarcaconta_Click);
            // 
            // btnFacturaVentas
            // 
            this.btnFacturaVentas.Image = Resource22._1272916389_edit_list_icon22;
            this.btnFacturaVentas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFacturaVentas.Name = "btnFacturaVentas";
            this.btnFacturaVentas.Size = new System.Drawing.Size(111, 24);
            this.btnFacturaVentas.Text = "Facturar Ventas";
            this.btnFacturaVentas.Click += new System.EventHandler(this.btnFacturaVentas_Click);
            // 
            // btnconsolidar
            // 
            this.btnconsolidar.Image = Resource32.gantt1;
            this.btnconsolidar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnconsolidar.Name = "btnconsolidar";
            this.btnconsolidar.Size = new System.Drawing.Size(154, 24);
            this.btnconsolidar.Text = "Consolidar Expedientes";
            this.btnconsolidar.Click += new System.EventHandler(this.btnconsolidar_Click);
            // 
            // ListadoExpedientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 379);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ListadoExpedientes";
            this.Text = "Control de Expedientes";
            this.Titulo = "Control de Expedientes";
            this.Load += new System.EventHandler(this.ListadoExpedientes_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListadoExpedientes_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).EndInit();
            this.ERP_EXPEDIENTES_BindingNavigator.ResumeLayout(false);
            this.ERP_EXPEDIENTES_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Codigo generado por Codemaker. No modificar este código si no se desea que sea perdido
    }
}
