/*
 * Shows packages in the grid VistaRejilla, bound through bindingSource1 to
 * erpVistaPaquetesCollection1, and lets the user pick one. Picking stores the row's IdPaquete in
 * the public field seleccion and sets DialogResult to OK, so a caller opens the form with
 * ShowDialog and reads seleccion afterwards. recarga builds the list. modo decides whether rows
 * with Estado 2 are excluded, and a nonempty alm marks as deleted the packages the per-warehouse
 * piece lookup rejects. On Load the grid's designer layout is copied into str before any stored
 * configuration is applied, so "Desactivar vista" can restore it later.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using DevExpress.XtraEditors;
using BusinessObjects;
using EntitySpaces.Core;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace galriVik.Almacenes
{
    public partial class frmSeleccionaPaquetes : ControlFormulario.FormBase
    {
        /// <summary>
        /// Casts formu to Form, so any other type throws InvalidCastException, then centres it on
        /// screen whatever centrado is.
        /// </summary>
        void posicionForm(object formu, bool centrado)
        {
            Form miform = (Form)formu;
            miform.StartPosition = FormStartPosition.CenterScreen;
        }
        /// <summary>
        /// Holds the layout captured in the Load handler. It is rewound after every write and every
        /// restore, so each RestoreLayoutFromStream reads it from position 0.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        /// <summary>
        /// Stays -1 until a package is chosen or created. It then holds that package's id while
        /// DialogResult becomes OK.
        /// </summary>
        public int seleccion = -1;
        /// <summary>
        /// With 0, recarga loads every package. With any other value, rows whose Estado is 2 are
        /// left out.
        /// </summary>
        private int modo = 0;

        /// <summary>
        /// An empty string means no warehouse filter. Any other value makes recarga check each
        /// package against this warehouse.
        /// </summary>
        String alm = "";

        public frmSeleccionaPaquetes(int modo_, string alm_)
        {
            InitializeComponent();
            modo = modo_;
            alm = alm_;
        }

        /// <summary>
        /// Leaves alm empty, so recarga applies no warehouse check.
        /// </summary>
        public frmSeleccionaPaquetes(int modo_)
        {
            InitializeComponent();
            modo = modo_;
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // Printing runs only when KeyData.Programa_registrado is true. Otherwise a message is
            // shown instead.
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
                ControlRejilla.ShowPrintPreview();

        }

        private void frmSeleccionaPaquetes_Load(object sender, EventArgs e)
        {                       
            // The layout is saved before the stored configurations below can change it, so str
            // keeps the layout built in InitializeComponent.
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // Fills the "Cargar vista" submenu with stored configurations, each wired to
            // listaConfiguraciones_Click_1, and lets cargarCondefecto act on that list. Both run
            // before recarga loads any data.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, this.VistaRejilla, this.listaConfiguraciones, listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, listaConfiguraciones_Click_1);
            recarga();
        }

        private void recarga()
        {
            if (modo == 0)
            {
                // QueryReset clears the conditions from the previous call, so repeated refreshes
                // do not stack Where clauses.
                erpVistaPaquetesCollection1.QueryReset();
                erpVistaPaquetesCollection1.Query.Load();
            }
            else
            {
                erpVistaPaquetesCollection1.QueryReset();
                // Example: with modo 1, a package with Estado 2 is not loaded; the colestado
                // column would show it as 'Finalizado'.
                erpVistaPaquetesCollection1.Query.Where(erpVistaPaquetesCollection1.Query.Estado != 2);
                erpVistaPaquetesCollection1.Query.Load();
            }
            if (alm != "")
            {
                // Rows to drop are gathered first and marked only after the loop ends, so the
                // collection is not changed while it is being enumerated.
                List<ErpVistaPaquetes> elim = new List<ErpVistaPaquetes>();
                foreach (BusinessObjects.ErpVistaPaquetes c in erpVistaPaquetesCollection1)
                {
                    ErpVistaAlmacenPiezasPaquetesCollection el = new ErpVistaAlmacenPiezasPaquetesCollection();
                    // Runs one lookup per loaded package with the package id, 0 and alm. When it
                    // returns false, the package is queued for MarkAsDeleted.
                    if (!el.CustomCargarAlmacenPiezasPaqueteAlmacen(c.IdPaquete.GetValueOrDefault(), 0, alm))
                    {
                        elim.Add(c);
                    }
                }
                foreach (ErpVistaPaquetes c in elim)
                {
                    c.MarkAsDeleted();
                }
            }
            // Tells the bound grid that the list contents changed (false means no schema change),
            // so the grid redraws the reloaded rows.
            this.bindingSource1.ResetBindings(false);
        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // Each menu item carries a configuration id in Tag. A null Tag does nothing. An empty
            // Tag only clears the check marks.
            ToolStripMenuItem men = (ToolStripMenuItem)sender;
            if (men.Tag != null)
            {
                foreach (ToolStripMenuItem c in listaConfiguraciones.DropDownItems)
                {
                    c.Checked = false;
                }

                if (men.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA objU = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsU = new UsuarioDS();
                    objU.FillByLogin(dsU.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS dsconfiguracion = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(dsconfiguracion, int.Parse(men.Tag.ToString()));
                    // Reads the layout bytes from the first returned row. A non-numeric Tag makes
                    // int.Parse throw, and an id with no row makes Rows[0] throw.
                    System.IO.MemoryStream stream = new System.IO.MemoryStream((byte[])dsconfiguracion.ERP_CONFIGURACION_REJILLA.Rows[0][dsconfiguracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(stream);
                    ErpConfiguracionRejilla confEstandar = new ErpConfiguracionRejilla();
                    if (confEstandar.LoadByPrimaryKey(int.Parse(men.Tag.ToString())))
                    {
                        // The row height is overridden only when the stored record has one.
                        // Otherwise the height from the restored layout stays.
                        if(confEstandar.ConfiguracionRejillaRow.HasValue)VistaRejilla.RowHeight = confEstandar.ConfiguracionRejillaRow.GetValueOrDefault();
                    }
                    men.Checked = true;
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
        /// A double-click selects through bGuardar_Click, but only when at least one row is
        /// selected.
        /// </summary>
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                bGuardar_Click(sender, new EventArgs());
            }
        }

        private void btnfactura_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each key is tested separately, so one KeyUp can match several branches if KeyData values
        /// coincide. The select branch is skipped while Control is held, so a Control combination
        /// with that key does not pick a package.
        /// </summary>
        private void frmSeleccionaPaquetes_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }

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
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                bGuardar_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.VistaRejilla, this.listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress form runs on a separate thread during the restore. FinalizarHilo(5000) is
            // called in both the success and catch paths, so the progress form is closed even when
            // the restore fails.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                // Rewinds str after reading, so the layout can be restored again later.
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
            // Opens the new-package dialog modally. If its id_p is not -1, the new package becomes
            // the selection and this form closes with OK without reloading the list.
            galriVik.Paquetes.FrmNuevoPaquete paq = new galriVik.Paquetes.FrmNuevoPaquete();
            paq.ShowDialog();
            paq.Dispose();
            if (paq.id_p != -1)
            {
                seleccion = paq.id_p;
                DialogResult = System.Windows.Forms.DialogResult.OK;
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
            // Deletes the package at bindingSource1.Current after a Yes answer. If Save throws, a
            // message is shown and the method returns without reloading.
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                // Pregunta
                if (mbox.msgbox("¿ Desea Eliminar el Paquete ?", "Paquetes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    ErpVistaPaquetes c = (ErpVistaPaquetes)bindingSource1.Current;
                    ErpPaquete pa = new ErpPaquete();

                    pa.Query.Where(pa.Query.IdPaquete == c.IdPaquete.GetValueOrDefault());
                    if (pa.Query.Load())
                    {
                        try
                        {
                            pa.MarkAsDeleted();
                            pa.Save();
                            recarga();
                        }
                        catch { MessageBox.Show("Imposible realizar Operación el Paquete ya contiene una trazabilidad en el sistema, Compruebe su Trazabilidad"); return; }
                    }
                }
            }
        }

        private void frmSeleccionaPaquetes_SizeChanged(object sender, EventArgs e)
        {
            
        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpPeticionAlmacen peticion = (BusinessObjects.ErpPeticionAlmacen)bindingSource1.Current;
            galriVik.Genericas.frmGestionDocumental frm = new galriVik.Genericas.frmGestionDocumental("Documentos de Almacén", "PETICION", peticion.PeticionId.GetValueOrDefault());
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnimp_Click(object sender, EventArgs e)
        {
         
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        /// <summary>
        /// Collapses or expands only the groups the user created by grouping columns; without
        /// grouping, nothing changes.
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

        /// <summary>
        /// The id comes from bindingSource1.Current, the focused row, not from the whole multi-row
        /// selection. Example: with three rows selected and the second focused, seleccion gets the
        /// second row's IdPaquete.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpVistaPaquetes c = (ErpVistaPaquetes)bindingSource1.Current;

                seleccion = c.IdPaquete.GetValueOrDefault();
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void ControlRejilla_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Handled is set before selecting, so the grid does not also act on the Enter key.
                e.Handled = true;
                bGuardar_Click(sender, new EventArgs());
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpVistaPaquetes c = (ErpVistaPaquetes)bindingSource1.Current;
                // A missing IdPaquete becomes 0 through GetValueOrDefault, so it passes this -1
                // test.
                if (c.IdPaquete.GetValueOrDefault() != -1)
                {
                    galriVik.Paquetes.FrmNuevoPaquete paq = new galriVik.Paquetes.FrmNuevoPaquete(c.IdPaquete.GetValueOrDefault());
                    paq.ShowDialog();
                    paq.Dispose();
                    // The list is reloaded after editing so changes made in the dialog show in the
                    // grid.
                    recarga();
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {            
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpVistaPaquetes c = (ErpVistaPaquetes)bindingSource1.Current;
                if (c.IdPaquete.GetValueOrDefault() != -1)
                {
                    // Opens the package's pieces view modally with 0 as the second argument. The
                    // list is not reloaded afterwards.
                    galriVik.Paquetes.FrmPiezasPaquete paq = new galriVik.Paquetes.FrmPiezasPaquete(c.IdPaquete.GetValueOrDefault(),0);
                    paq.ShowDialog();
                    paq.Dispose();           
                }
            }
        }
    }
}
