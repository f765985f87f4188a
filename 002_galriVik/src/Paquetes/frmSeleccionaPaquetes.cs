/*
 * Shows packages in a read-only grid and returns the one the user picks: `bGuardar_Click`, the
 * Enter key or a double-click stores the current row's `IdPaquete` in `seleccion` and sets
 * `DialogResult` to OK, so callers read `seleccion` after `ShowDialog`. `recarga` loads packages
 * with `Estado` 0, or 1 while `abiertos` is true. With the store constructor it also drops
 * packages that have no pieces in that store. `Load` first saves the designed layout into `str`
 * and then applies saved grid configurations, so "Desactivar vista" can return to the designed
 * layout later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.ComponentModel.Com2Interop;
using ControlFormulario;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using TiendaDatos;
using BusinessObjects;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using galriVik;
using galriVik.Genericas;
using TiendaComun;
using TiendaNegocio;
using ControlFormulario;
using KeyData = TiendaComun.KeyData;


namespace galriVik.Paquetes
{
    public partial class frmSeleccionaPaquetes : FormBase
    {
        private void posicionForm(object formu, bool centrado)
        {
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Holds the grid layout as designed. It is captured in Load before any saved configuration
        /// is restored, and `desactivarVistaToolStripMenuItem_Click` reads it back.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();
        /// <summary>
        /// Stays -1 until a package is chosen. It is set either from the current grid row or from
        /// the id returned by `FrmNuevoPaquete`.
        /// </summary>
        public int seleccion = -1;
        /// <summary>
        /// Becomes 2 only through the store constructor, which turns on the per-store piece filter
        /// in `recarga`.
        /// </summary>
        private int modo = 0;
        private String alm = "";
        /// <summary>
        /// When false, `recarga` loads packages with Estado 0; `toolStripButton1_Click` flips it to
        /// load Estado 1 instead.
        /// </summary>
        private bool abiertos = false;

        /// <summary>
        /// The `modo` argument is not stored, so this constructor leaves `modo` at 0 and `alm`
        /// empty.
        /// </summary>
        public frmSeleccionaPaquetes(int modo = 1)
        {
            InitializeComponent();          

            
        }

        public frmSeleccionaPaquetes(String alm_)
        {
            InitializeComponent();
            alm = alm_;
            // `alm_` is kept for `recarga`, which in mode 2 passes it to
            // `CustomCargarAlmacenPiezasPaqueteAlmacen` for every loaded package.
            modo = 2;

           
        }

        #region Excel

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // Print preview is refused while `Programa_registrado` is false.
            if (TiendaComun.KeyData.Programa_registrado == false)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                return;
            }
            ControlRejilla.ShowPrintPreview();
        }

        #endregion
        #region Carga
        private void frmSeleccionaPaquetes_Load(object sender, EventArgs e)
        {

            // The layout must be saved before the configuration calls below, which may restore a
            // stored layout over it. The stream is rewound so the first `RestoreLayoutFromStream`
            // reads it from the start.
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            // --- CONFIGURACIONES DE REJILLA ---
            Funciones_Estandar.rellenaListaConfiguraciones(this, this.VistaRejilla, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            // Data is loaded after the layout is set, so the filter and columns of the chosen view
            // already apply.
            recarga();

        }

        void recarga()
        {
            // Resets the query before adding the Estado condition, so each reload starts from a
            // fresh filter and does not keep the previous one.
            erpVistaPaquetesCollection1.QueryReset();
            if(!abiertos)
                erpVistaPaquetesCollection1.Query.Where(
                    erpVistaPaquetesCollection1.Query.Estado == 0
                );
            else
                erpVistaPaquetesCollection1.Query.Where(
                    erpVistaPaquetesCollection1.Query.Estado == 1
                );

            erpVistaPaquetesCollection1.Query.Load();
            // In mode 2, each package is checked with a new piece collection for the pair
            // (`IdPaquete` or 0 if null, 0, `alm`). Packages for which the check returns false are
            // gathered first and marked after the loop, so the collection is not changed while it
            // is being enumerated.
            if (modo == 2)
            {
                toolStripButton1.Visible = false;
                List<ErpVistaPaquetes> eliminar = new List<ErpVistaPaquetes>();
 
                foreach (ErpVistaPaquetes vp in erpVistaPaquetesCollection1)
                {
                    ErpVistaAlmacenPiezasPaquetesCollection col = new ErpVistaAlmacenPiezasPaquetesCollection();
                    if (!col.CustomCargarAlmacenPiezasPaqueteAlmacen(vp.IdPaquete.GetValueOrDefault(), 0 , alm))
                    {
                        eliminar.Add(vp);
                    }
                }
                

                foreach (ErpVistaPaquetes vp in eliminar)
                {
                    // This only marks the entity; nothing in this form saves the collection
                    // afterwards.
                    vp.MarkAsDeleted();
                }

            }
            // `ResetBindings(false)` makes the grid re-read the items while treating the schema as
            // unchanged.
            this.bindingSource1.ResetBindings(false);

        }

        void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // --- CONFIGURACIONES DE REJILLA
            ToolStripMenuItem tsmenu = (ToolStripMenuItem)sender;
            // A null Tag does nothing. An empty Tag only unchecks every entry and applies no
            // layout. Any other Tag is read as a configuration id.
            if (tsmenu.Tag != null)
            {
                foreach (ToolStripMenuItem tsitem in listaConfiguraciones.DropDownItems)
                {
                    tsitem.Checked = false;
                }
                if (tsmenu.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA UsuarioDA_ = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS UsuarioDS_ = new UsuarioDS();
                    UsuarioDA_.FillByLogin(UsuarioDS_.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS ds_config = new ConfiguracionRejillaDS();
                    // `int.Parse` throws `FormatException` if the Tag is not numeric. The layout
                    // bytes are then read from row 0 of the result.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ds_config, int.Parse(tsmenu.Tag.ToString()));

                    // This local `str` hides the field of the same name, so the saved default
                    // snapshot is left untouched.
                    System.IO.Stream str = new System.IO.MemoryStream((byte[])ds_config.ERP_CONFIGURACION_REJILLA.Rows[0][ds_config.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.VistaRejilla.RestoreLayoutFromStream(str);

                    ErpConfiguracionRejilla erp_conf = new ErpConfiguracionRejilla();
                    // The same id is loaded again as an entity to get the row height, which is
                    // applied only when the stored value is present.
                    if (erp_conf.LoadByPrimaryKey(int.Parse(tsmenu.Tag.ToString())))
                    {
                        #region VISTA

                        if (erp_conf.ConfiguracionRejillaRow.HasValue)
                            this.VistaRejilla.RowHeight = erp_conf.ConfiguracionRejillaRow.Value;
                        #endregion
                    }

                    tsmenu.Checked = true;
                }
            }
            // --- CONFIGURACIONES DE REJILLA
        }
        #endregion
        #region Navegador
        private void bSelector_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion


        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            // A double-click selects only when at least one row is selected; `bGuardar_Click` then
            // uses the binding source's current row.
            if (this.VistaRejilla.SelectedRowsCount > 0)
            {
                this.bGuardar_Click(sender, new EventArgs());
            }
        }

        private void btnfactura_Click(object sender, EventArgs e)
        {
        }



        private void frmSeleccionaPaquetes_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;

            }
            // Each key is checked in its own `if`, so one key-up can run several handlers if the
            // `KeyData` keys coincide.
            if (e.KeyCode == KeyData.tnuevo)
            {
                bNuevo_Click(sender, new EventArgs());
                e.Handled = true;

            }
            if (e.KeyCode == KeyData.trefrescar)
            {
                bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            // This key is ignored while Control is held.
            if (e.KeyCode == KeyData.tguarda && e.Control == false)
            {
                bGuardar_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones,
            listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            // A progress form is shown through `HiloNuevoCN` while the layout is restored.
            // `FinalizarHilo(5000)` is called on both the success and the error path, so the
            // progress form is ended either way.
            hilo.HiloDeCarga(delegate { return new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."); });
            try
            {
               VistaRejilla.RestoreLayoutFromStream(str);
               // Rewinding lets the snapshot be restored again on a later click.
               str.Seek(0, System.IO.SeekOrigin.Begin);
               hilo.FinalizarHilo(5000);
                
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            FrmNuevoPaquete f = new FrmNuevoPaquete();
            f.ShowDialog();
            f.Dispose();
            // An `id_p` of -1 means no package was returned. Any other value becomes the selection
            // and closes this form with OK.
            if (f.id_p == -1) { return; }
            else
            {
                seleccion = f.id_p;
                DialogResult = DialogResult.OK;
            }
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void frmSeleccionaPaquetes_Shown(object sender, EventArgs e)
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

        private void bBorrar_Click(object sender, EventArgs e)
        {
            if (this.VistaRejilla.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("¿ Desea Eliminar el Paquete ?", "Paquetes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    // Deletes the package behind the current row, loading `ErpPaquete` by its
                    // `IdPaquete`; if no row matches, nothing happens.
                    ErpVistaPaquetes vw = (ErpVistaPaquetes)this.bindingSource1.Current;

                    ErpPaquete p = new ErpPaquete();
                    p.Query.Where(p.Query.IdPaquete == vw.IdPaquete.GetValueOrDefault());
                    if (p.Query.Load())
                    {
                        try
                        {
                            p.MarkAsDeleted();
                            p.Save();
                            recarga();
                        }
                        catch
                        {

                            // Any exception from `MarkAsDeleted`, `Save` or `recarga` is reported
                            // with this traceability message, and the grid is not reloaded.
                            MessageBox.Show("Imposible realizar Operación el Paquete ya contiene una trazabilidad en el sistema, Compruebe su Trazabilidad");
                            return;

                        }
                    
                    }

                }

            }
        }

        private void frmSeleccionaPaquetes_SizeChanged(object sender, EventArgs e)
        {
        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            ErpPeticionAlmacen vw = (ErpPeticionAlmacen)this.bindingSource1.Current;

            galriVik.Genericas.frmGestionDocumental fid = new Genericas.frmGestionDocumental("Documentos de Almacén", "PETICION", vw.PeticionId.GetValueOrDefault());
            fid.ShowDialog();
            fid.Dispose();

        }

        private void btnimp_Click(object sender, EventArgs e)
        {
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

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

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // With `MultiSelect` on, only the binding source's current row is used, even if
            // several rows are selected. A null `IdPaquete` gives 0.
            if (this.VistaRejilla.SelectedRowsCount > 0)
            {
                ErpVistaPaquetes vw = (ErpVistaPaquetes)this.bindingSource1.Current;
                seleccion = vw.IdPaquete.GetValueOrDefault();
                this.DialogResult = DialogResult.OK;
            }
        }

        private void ControlRejilla_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter inside the grid is marked handled and acts as the select button.
                e.Handled = true;
                bGuardar_Click(sender, new EventArgs());
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (this.VistaRejilla.SelectedRowsCount > 0)
            {
                ErpVistaPaquetes vw = (ErpVistaPaquetes)this.bindingSource1.Current;

                // Opens the piece list of the current package, passing its id (or 0 if null) and
                // 0, and waits until it closes.
                FrmPiezasPaquete fpp = new FrmPiezasPaquete(vw.IdPaquete.GetValueOrDefault(),0);
                fpp.ShowDialog();
                fpp.Dispose();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Switches between the Estado 0 and Estado 1 lists; the designer hides this button at
            // start and `recarga` hides it again in mode 2.
            abiertos = abiertos == false ? true : false;
            recarga();
        }

    }
}
