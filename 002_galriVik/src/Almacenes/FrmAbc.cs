/*
 * Lets the user create, inspect, reclassify, assign or delete one master ABC classification
 * (ErpMaestroAbc) for a warehouse, together with its detail rows shown in the grid. On Load the
 * designer grid layout is kept in a stream, saved views are offered, and then modo(id_cla) and
 * recarga() run in that order. modo either adds a new master with default dates (id_cla 0) or
 * loads an existing one and enables buttons from its GeneradoAbc flag. Generation and assignment
 * run business calls while a progress form runs on another thread, then reload through modo and
 * recarga. The fields abc and id_cla carry the current record between all handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ControlFormulario;
using BusinessObjects;
using System.IO;
using galriVik.Genericas;
using TiendaComun;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;


using DevExpress.XtraGrid.Views.Base;



using System.Timers;
using Infragistics.Win.UltraWinGrid;

using DevExpress.XtraGrid.Columns;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Almacenes
{
    /// <summary>
    /// Header fields are bound to bindingSource1 over erpMaestroAbcCollection1, and the grid is
    /// bound to bindingSource2, which recarga fills from erpDetalleAbcCollection1.
    /// </summary>
    public class FrmAbc : FormBase
    {

       

      

        private Panel panelcabecera;
        private DevExpress.XtraEditors.TextEdit editdescripcion;
        private DevExpress.XtraEditors.TextEdit editcodigo;
        private BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private ToolStripButton btncancela;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton btnventana;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private Panel panel3;
        private GroupBox groupBox1;
        private GridControl gridControl;
        private GridView gridView1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton BtnGeneraObra;
        private ToolStripButton btnglobales;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.DateEdit editfechafin;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit edtfechaini;
        /// <summary>
        /// Item order sets the stored TipoCostoAbc value: index 0 is "Costo Asignado" and index 1
        /// is "Último Costo".
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private BindingSource bindingSource1;
        private ErpMaestroAbcCollection erpMaestroAbcCollection1;
        private BindingSource bindingSource2;
        private ErpDetalleAbcCollection erpDetalleAbcCollection1;
        /// <summary>
        /// Hidden column; btnglobales_Click reads it to get the AbcId of each selected row.
        /// </summary>
        private GridColumn colAbcId;
        private GridColumn colAbcUnidadesVenta;
        private GridColumn colAbcVenta;
        private GridColumn colAbcCosto;
        private GridColumn colAbcCostoUnitario;
        private GridColumn colAbcMesesOperacion;
        private GridColumn colAbcStockMensual;
        private GridColumn colAbcVentas;
        private GridColumn colAbcAcumuladoVentas;
        private GridColumn colAbcPorcVenta;
        private GridColumn colAbcAcumuladoPorcVenta;
        /// <summary>
        /// Red "Clasificación Asignada" label, which modo shows only when the loaded master has
        /// GeneradoAbc true.
        /// </summary>
        private Label label1;
        private TextBox tAlmacen;
        private TextBox tCodAlmacen;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private ToolStripButton bExcel;
        private GridColumn gridColumn1Seccion;
        private GridColumn gridColumn2Codproveedor;
        private GridColumn gridColumn3Razonprov;
        private GridColumn gridColumn4Codproducto;
        private GridColumn gridColumn5Descripcionprod;
        private GridColumn gridColumn6Web;
        private GridColumn gridColumn7Clascodigo;
        private GridColumn colClasnombre;
        /// <summary>
        /// Hidden, but bound to Inmovilizado; bGuardar_Click sets Inmovilizado to true before
        /// saving in any case.
        /// </summary>
        private CheckBox checkBox1;
        private GridColumn colstockreal;
        private GridColumn coltipo;
        private GridColumn colnombretipo;

        /// <summary>
        /// Id of the master to show; 0 makes modo create a new record, and bGuardar_Click replaces
        /// it with the generated record's id.
        /// </summary>
        Int32 id_cla = 0;
        /// <summary>
        /// Month count read from the company setting in modo(0); it stays 0 when that setting is
        /// missing or is not an int.
        /// </summary>
        private Int32 periodo = 0;
        /// <summary>
        /// Holds the grid layout exactly as the designer built it, captured in Load before any
        /// saved view is applied; "Desactivar vista" restores from it.
        /// </summary>
        System.IO.Stream str = new MemoryStream();
        private System.ComponentModel.IContainer components = null;
        public FrmAbc()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Current master record bound to the header; modo replaces it with a new row or with the
        /// loaded one.
        /// </summary>
        ErpMaestroAbc abc = new ErpMaestroAbc();
        /// <summary>
        /// Opens an existing classification; the id is only stored here and is loaded later in
        /// FrmAbc_Load.
        /// </summary>
        public FrmAbc(Int32 id_)
        {
            InitializeComponent();
            id_cla = id_;

        }
        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿ Deseas Crear la Clasificación Para el Perido Selccionado ?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                bool b = false;
                // Commits pending header edits into abc before validation and saving read them.
                bindingSource1.EndEdit();
                // Validates the control losing focus; for example, tCodAlmacen_Validating cancels
                // on an unknown warehouse code, and the handler then stops here without saving.
                if (!Validate()) { return; }
                abc.TipoCostoAbc = comboBoxTipo.SelectedIndex;
                abc.Inmovilizado = true;
                // The header is saved before GeneraClasificacion runs, and its IdMaestroAbc is
                // read back from abc after that call.
                erpMaestroAbcCollection1.Save();
                bindingSource1.ResetBindings(false);
                HiloNuevoCN funciones = new HiloNuevoCN();
                // Shows the progress form on its own thread; both the success and exception paths
                // call FinalizarHilo(5000) to close it before any MessageBox appears.
                funciones.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Clasificación, espere...."));
                try
                {
                   b= TiendaNegocio.AlmacenCN.GeneraClasificacion(abc);

                   funciones.FinalizarHilo(5000);
                }
                catch (Exception ee)
                {
                    funciones.FinalizarHilo(5000);
                    MessageBox.Show("error inexperado" + ee.Message);
                    return;
                }
                // A false result only shows a warning; the form still reloads below with whatever
                // was stored.
                if (!b)
                {
                   
                        MessageBox.Show("Error Inexperado...Posible Falta de Memoria, Consulte Administrador del Software");
                }
                // GetValueOrDefault yields 0 if the id is still null, and modo(0) would then start
                // a fresh record instead of showing this one.
                id_cla = abc.IdMaestroAbc.GetValueOrDefault();
                modo(id_cla);
                recarga();
            }
        }


    

        /// <summary>
        /// Sets up the form for m == 0 (a new unsaved master) or for the existing master with that
        /// id, and enables controls from its state.
        /// </summary>
        void modo(Int32 m)
        {
            if (m == 0)
            {
                abc = erpMaestroAbcCollection1.AddNew();
                abc.FechaCreacionAbc = DateTime.Now;
                abc.FechaModificacionAbc = abc.FechaCreacionAbc;
                abc.GeneradoAbc = false;
                // Round-tripping through the short date string drops the time of day, so both
                // period dates start as today at midnight.
                abc.PeriodoFinalAbc = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                abc.PeriodoInicialAbc = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                abc.AlmacenAbc = UsuarioData.Almacen;
                abc.AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(abc.AlmacenAbc);
                periodo = 0;
                comboBoxTipo.SelectedIndex = 0;
                // Reads the company's month count from ERP_EMPRESAS for the current company.
                object mes = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_calculo_meses_almacen", "empresa_id=" + EmpresaData.Empresa);
                if (mes != null)
                {
                    // Only an int value is applied; DBNull or any other type leaves both dates at
                    // today.
                    if (mes is int)
                    {
                        periodo = (Int32)mes;
                        // Example: today 15 March with periodo 6 gives an initial date of 15
                        // September of the previous year and a final date of 14 March, which is
                        // yesterday.
                        abc.PeriodoInicialAbc = abc.PeriodoInicialAbc.GetValueOrDefault().AddMonths(-1 * periodo);
                        abc.PeriodoFinalAbc = abc.PeriodoFinalAbc.GetValueOrDefault().AddDays(-1);
                    }


                }



                // The fields were changed in code, so the bound header controls must be refreshed.
                bindingSource1.ResetBindings(false);

                // A new record has no detail rows yet, so the grid and all actions except create
                // stay disabled until generation.
                groupBox1.Enabled = false;
                btncancela.Enabled = false;
                btnglobales.Enabled = false;
                this.BtnGeneraObra.Enabled = false;
            }
            else
            {
                // Clears any earlier query on the shared collection before filtering by id.
                erpMaestroAbcCollection1.QueryReset();
                erpMaestroAbcCollection1.Query.Where(erpMaestroAbcCollection1.Query.IdMaestroAbc == m);
                if (erpMaestroAbcCollection1.Query.Load())
                {
                    abc = erpMaestroAbcCollection1[0];
                    bindingSource1.ResetBindings(false);
                    // Existing classifications cannot be edited in the header.
                    panelcabecera.Enabled = false;
                    groupBox1.Enabled = true;

                    // Once assigned (GeneradoAbc true), every action is disabled. Otherwise
                    // delete, reclassify and assign are allowed. Create stays off in both cases
                    // because the record already exists.
                    if (abc.GeneradoAbc.GetValueOrDefault())
                    {
                        label1.Visible = true;
                        bGuardar.Enabled = false;
                        btncancela.Enabled = false;
                        btnglobales.Enabled = false;
                        this.BtnGeneraObra.Enabled = false;
                    }
                    else
                    {
                        label1.Visible = false;
                        bGuardar.Enabled = false;
                        btncancela.Enabled = true;
                        btnglobales.Enabled = true;
                        this.BtnGeneraObra.Enabled = true;
                    }
                }
                // Runs even when the load found nothing; abc then still refers to the previous
                // object.
                comboBoxTipo.SelectedIndex = abc.TipoCostoAbc.GetValueOrDefault();
            }
        }

        private void FrmAbc_Load(object sender, EventArgs e)
        {
            // Must run before the saved-view calls below, so that str holds the designer layout
            // rather than a user view.
            gridView1.SaveLayoutToStream(str);
            // Rewinds so the later RestoreLayoutFromStream reads from the start.
            str.Seek(0, System.IO.SeekOrigin.Begin);
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1));

            // modo sets abc before recarga loads the details for id_cla.
            modo(id_cla);
            recarga();
        }

        /// <summary>
        /// Loads the detail rows of master id_cla into the grid.
        /// </summary>
        void recarga()
        {
            erpDetalleAbcCollection1.QueryReset();
            erpDetalleAbcCollection1.CustomCargarDeltalleClaSificacion(id_cla);
            // DataSource is assigned only when rows exist; with zero rows, bindingSource2 keeps
            // whatever source it had before.
            if(erpDetalleAbcCollection1.Count>0)
            {
                bindingSource2.DataSource = erpDetalleAbcCollection1;


            }
            bindingSource2.ResetBindings(false);

        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            // Deletes the detail rows and then the master, then closes the form; assigned
            // classifications are refused.
            if (MessageBox.Show("Si continuas se eliminará la clasificación " + "¿Deseas continuar?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                if (abc.GeneradoAbc.GetValueOrDefault())
                {
                    MessageBox.Show("Ya esta Asignado, no se puede eliminar");
                    return;

                }
                // Details are deleted and saved before the master.
                erpDetalleAbcCollection1.MarkAllAsDeleted();
                erpDetalleAbcCollection1.Save();
                abc.MarkAsDeleted();
                erpMaestroAbcCollection1.Save();
                this.Close();
            }
        }

        /// <summary>
        /// Moves the selected grid rows to a classification chosen by code.
        /// </summary>
        private void btnglobales_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("¿Deseas cambiar los artículos seleccionados de clasificación?",
            "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                string t = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.ClasificacionAlm, false, false);
                // An empty string means the selector returned no code, so nothing changes.
                if (t != "")
                {
                    ErpClasificacionAlmacen clasifica = new ErpClasificacionAlmacen();
                    clasifica.Query.Where(clasifica.Query.ClasAlmCodigo == t);
                    if (clasifica.Query.Load())
                    {

                        List<int> listadeids = new List<Int32>();
                        int[] selecionados = gridView1.GetSelectedRows();
                        for (int i = 0; i < selecionados.Length; i++)
                        {
                            int idlinea = (int)gridView1.GetRowCellValue(selecionados[i], this.colAbcId);
                            listadeids.Add(idlinea);
                        }
                        if (listadeids.Count > 0)
                        {
                            ErpDetalleAbcCollection detall = new ErpDetalleAbcCollection();
                            // Reloads those detail rows from the database by AbcId rather than
                            // editing grid rows; each one gets the chosen ClasAlmId.
                            detall.Query.Where(detall.Query.AbcId.In(listadeids));
                            if (detall.Query.Load())
                            {
                                foreach (var item in detall)
                                {
                                    item.AbcClasificacion = clasifica.ClasAlmId.GetValueOrDefault();
                                }
                                detall.Save();
                                bindingSource1.EndEdit();
                                // Records the change time on the master as well.
                                abc.FechaModificacionAbc = DateTime.Now;
                                erpMaestroAbcCollection1.Save();
                                bindingSource1.EndEdit();
                                bindingSource1.ResetBindings(false);
                                // Reloads the grid so the new classification code and name appear.
                                recarga();
                            }

                        }

                    }
                }
            }
        }

        /// <summary>
        /// Runs GeneraAsignacionClasificacion for the current master id under the progress form.
        /// </summary>
        private void BtnGeneraObra_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Si continuas se Asignará la Clasificación a los Articulos y se recalcularán sus stock máximos y Minimos, Así como sus estadisticas anuales. " + "¿Deseas continuar?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {

                HiloNuevoCN funciones = new HiloNuevoCN();
                funciones.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Asignando Clasificación, espere...."));
                try
                {
                    TiendaNegocio.AlmacenCN.GeneraAsignacionClasificacion(abc.IdMaestroAbc.GetValueOrDefault());
                   
                    funciones.FinalizarHilo(5000);

                }
                catch (Exception ee)
                {
                    funciones.FinalizarHilo(5000);
                    MessageBox.Show("error inexperado :" + ee.Message);
                    return;
                }

                // Reloads the master so that the label and buttons follow its current GeneradoAbc.
                modo(abc.IdMaestroAbc.GetValueOrDefault());
            }
           
        }

        /// <summary>
        /// An empty code passes validation. "-1" is refused as reserved and cleared. Any other code
        /// must exist; when it does, its name goes to tAlmacen.
        /// </summary>
        private void tCodAlmacen_Validating(object sender, CancelEventArgs e)
        {
            if (tCodAlmacen.Text != "")
            {
                if (tCodAlmacen.Text.Trim() != "-1")
                {
                    string almacen = "";

                    // ExisteCodigo returns whether the code exists and gives its name through the
                    // out parameter; a cancelled event keeps focus in the box.
                    e.Cancel = !TiendaNegocio.AlmacenCN.ExisteCodigo(tCodAlmacen.Text, out almacen);
                    if (!e.Cancel)
                    {
                        tAlmacen.Text = almacen;
                        // Pushes both the code and the name into the bound abc.
                        this.bindingSource1.EndEdit();
                    }
                }
                else
                {
                    mbox.msgbox("Almacén Reservado", true);
                    tCodAlmacen.Text = "";
                    bindingSource1.EndEdit();
                    e.Cancel = true;

                }
            }
            else
            {
                e.Cancel = false;
            }
        }

        private void tCodAlmacen_KeyUp(object sender, KeyEventArgs e)
        {
            // The search key from TiendaComun.KeyData opens the warehouse selector.
            if (e.KeyCode == KeyData.tbusca)
            {
                string nuevo = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Almacen, false, false);
               if (nuevo != "")
                {

                    tCodAlmacen.Text = nuevo;
                    // Reruns validation on the picked code to fill the name; the Cancel result is
                    // ignored here.
                    tCodAlmacen_Validating(sender, new CancelEventArgs { });
                }
            }
        }
        private void FrmAbc_KeyUp(object sender, KeyEventArgs e)
        {
            // Down and Return call mcontrol(1), Up calls mcontrol(-1), and Escape closes the form.
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);

            }
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Context-menu action; selecting every row feeds btnglobales_Click.
            gridView1.SelectAll();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid control as it is currently shown.
            FuncionesComponentes.ExportaExcel(this.gridControl, false, "", true);
        }

        private void tCodAlmacen_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores this form name for the user so the preference can persist; the restore
            // handler removes it.
            this.WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void FrmAbc_Shown(object sender, EventArgs e)
        {
            // Applies the stored per-user maximize preference once the form is visible.
            Genericas.Funciones_Estandar.maximiza_ventana(this, UsuarioData.Id_Usuario);
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout as a named view and rebuilds the menu with the same
            // click handler.
            Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN funciones = new HiloNuevoCN();
            funciones.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // Restores the designer layout captured in Load, then rewinds str so it can be
                // reused.
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                funciones.FinalizarHilo(5000);
            }
            catch
            {
                funciones.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
                return;
            }
        }

        /// <summary>
        /// A menu item's Tag holds a saved view's configuration id. A null Tag is ignored, and an
        /// empty Tag only unchecks the items.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem active = (ToolStripMenuItem)sender;

            if (active.Tag != null)
            {
                foreach (ToolStripMenuItem config in listaConfiguraciones.DropDownItems)
                {
                    config.Checked = false;
                }

                if (active.Tag.ToString() != "")
                {

                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS dsusuar = new TiendaDatos.UsuarioDS();
                    da.FillByLogin(dsusuar.ERP_USUARIO, EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS configuracion = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuracion, int.Parse(active.Tag.ToString()));
                    // The layout bytes come from the first row of the configuration table; this
                    // local str is separate from the field.
                    MemoryStream str = new MemoryStream((byte[])configuracion.ERP_CONFIGURACION_REJILLA.Rows[0][configuracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(str);

                    BusinessObjects.ErpConfiguracionRejilla configura = new BusinessObjects.ErpConfiguracionRejilla();
                    // The row height is stored apart from the layout and is applied to both the
                    // rows and the footer.
                    if (configura.LoadByPrimaryKey(int.Parse(active.Tag.ToString())))
                    {
                        if (configura.ConfiguracionRejillaRow.HasValue)
                        {
                            int alto = configura.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.RowHeight = alto;
                            gridView1.FooterPanelHeight = alto;
                        }
                    }

                    // Only the applied view stays checked.
                    active.Checked = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose() and when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and sets up the header bindings to bindingSource1 and
        /// the grid binding to bindingSource2 over the collections.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label caja_codigoLabel;
            System.Windows.Forms.Label label4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAbc));
            this.panelcabecera = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpMaestroAbcCollection1 = new BusinessObjects.ErpMaestroAbcCollection();
            this.tAlmacen = new System.Windows.Forms.TextBox();
            this.tCodAlmacen = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.editfechafin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtfechaini = new DevExpress.XtraEditors.DateEdit();
            this.editdescripcion = new DevExpress.XtraEditors.TextEdit();
            this.editcodigo = new DevExpress.XtraEditors.TextEdit();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnglobales = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnGeneraObra = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnventana = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource2 = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAbcId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbcUnidadesVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbcVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbcCosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbcCostoUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbcMesesOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbcStockMensual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbcVentas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbcAcumuladoVentas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbcPorcVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbcAcumuladoPorcVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1Seccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2Codproveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3Razonprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4Codproducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5Descripcionprod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6Web = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7Clascodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClasnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockreal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombretipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.erpDetalleAbcCollection1 = new BusinessObjects.ErpDetalleAbcCollection();
            label2 = new System.Windows.Forms.Label();
            caja_codigoLabel = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panelcabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfechafin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfechafin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Controls.Add(this.panelcabecera);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 581);
            this.gradientPanel1.Controls.SetChildIndex(this.panelcabecera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Clasificación";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 581);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(13, 51);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(70, 13);
            label2.TabIndex = 53;
            label2.Text = "Observación:";
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(9, 23);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(43, 13);
            caja_codigoLabel.TabIndex = 49;
            caja_codigoLabel.Text = "Codigo:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(131, 23);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(51, 13);
            label4.TabIndex = 221;
            label4.Text = "Almacén:";
            // 
            // panelcabecera
            // 
            this.panelcabecera.Controls.Add(this.checkBox1);
            this.panelcabecera.Controls.Add(this.tAlmacen);
            this.panelcabecera.Controls.Add(this.tCodAlmacen);
            this.panelcabecera.Controls.Add(label4);
            this.panelcabecera.Controls.Add(this.label1);
            this.panelcabecera.Controls.Add(this.comboBoxTipo);
            this.panelcabecera.Controls.Add(this.labelControl1);
            this.panelcabecera.Controls.Add(this.labelControl22);
            this.panelcabecera.Controls.Add(this.editfechafin);
            this.panelcabecera.Controls.Add(this.labelControl4);
            this.panelcabecera.Controls.Add(this.edtfechaini);
            this.panelcabecera.Controls.Add(this.editdescripcion);
            this.panelcabecera.Controls.Add(label2);
            this.panelcabecera.Controls.Add(this.editcodigo);
            this.panelcabecera.Controls.Add(caja_codigoLabel);
            this.panelcabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelcabecera.Location = new System.Drawing.Point(0, 33);
            this.panelcabecera.Name = "panelcabecera";
            this.panelcabecera.Size = new System.Drawing.Size(1008, 74);
            this.panelcabecera.TabIndex = 28;
            this.panelcabecera.TabStop = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Inmovilizado", true));
            this.checkBox1.Location = new System.Drawing.Point(629, 50);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(140, 17);
            this.checkBox1.TabIndex = 223;
            this.checkBox1.Text = "Actualizar Inmovilizados";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpMaestroAbcCollection1;
            // 
            // erpMaestroAbcCollection1
            // 
            this.erpMaestroAbcCollection1.AllowDelete = true;
            this.erpMaestroAbcCollection1.AllowEdit = true;
            this.erpMaestroAbcCollection1.AllowNew = true;
            this.erpMaestroAbcCollection1.EnableHierarchicalBinding = true;
            this.erpMaestroAbcCollection1.Filter = "";
            this.erpMaestroAbcCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpMaestroAbcCollection1.Sort = "";
            // 
            // tAlmacen
            // 
            this.tAlmacen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "AlmacenNombre", true));
            this.tAlmacen.Location = new System.Drawing.Point(225, 19);
            this.tAlmacen.MaxLength = 50;
            this.tAlmacen.Name = "tAlmacen";
            this.tAlmacen.Size = new System.Drawing.Size(169, 21);
            this.tAlmacen.TabIndex = 222;
            this.tAlmacen.Tag = "I";
            // 
            // tCodAlmacen
            // 
            this.tCodAlmacen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "AlmacenAbc", true));
            this.tCodAlmacen.Location = new System.Drawing.Point(188, 19);
            this.tCodAlmacen.MaxLength = 50;
            this.tCodAlmacen.Name = "tCodAlmacen";
            this.tCodAlmacen.Size = new System.Drawing.Size(31, 21);
            this.tCodAlmacen.TabIndex = 2;
            this.tCodAlmacen.Tag = "B";
            this.tCodAlmacen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodAlmacen_KeyUp);
            this.tCodAlmacen.Layout += new System.Windows.Forms.LayoutEventHandler(this.tCodAlmacen_Layout);
            this.tCodAlmacen.Validating += new System.ComponentModel.CancelEventHandler(this.tCodAlmacen_Validating);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(848, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 17);
            this.label1.TabIndex = 205;
            this.label1.Text = "Clasificación Asignada";
            this.label1.Visible = false;
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Costo Asignado",
            "Último Costo"});
            this.comboBoxTipo.Location = new System.Drawing.Point(740, 18);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(102, 21);
            this.comboBoxTipo.TabIndex = 5;
            this.comboBoxTipo.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(704, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 176;
            this.labelControl1.Text = "Tipo:";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Location = new System.Drawing.Point(557, 22);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(47, 13);
            this.labelControl22.TabIndex = 175;
            this.labelControl22.Text = "F.Final:";
            // 
            // editfechafin
            // 
            this.editfechafin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PeriodoFinalAbc", true));
            this.editfechafin.EditValue = null;
            this.editfechafin.Location = new System.Drawing.Point(610, 19);
            this.editfechafin.Name = "editfechafin";
            this.editfechafin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editfechafin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editfechafin.Size = new System.Drawing.Size(88, 20);
            this.editfechafin.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(400, 22);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 13);
            this.labelControl4.TabIndex = 172;
            this.labelControl4.Text = "F.Inicial : ";
            // 
            // edtfechaini
            // 
            this.edtfechaini.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PeriodoInicialAbc", true));
            this.edtfechaini.EditValue = null;
            this.edtfechaini.Location = new System.Drawing.Point(463, 19);
            this.edtfechaini.Name = "edtfechaini";
            this.edtfechaini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfechaini.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfechaini.Size = new System.Drawing.Size(88, 20);
            this.edtfechaini.TabIndex = 3;
            // 
            // editdescripcion
            // 
            this.editdescripcion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Observaciones", true));
            this.editdescripcion.Location = new System.Drawing.Point(89, 48);
            this.editdescripcion.Name = "editdescripcion";
            this.editdescripcion.Size = new System.Drawing.Size(525, 20);
            this.editdescripcion.TabIndex = 6;
            // 
            // editcodigo
            // 
            this.editcodigo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IdMaestroAbc", true));
            this.editcodigo.Enabled = false;
            this.editcodigo.Location = new System.Drawing.Point(57, 20);
            this.editcodigo.Name = "editcodigo";
            this.editcodigo.Properties.MaxLength = 50;
            this.editcodigo.Size = new System.Drawing.Size(68, 20);
            this.editcodigo.TabIndex = 1;
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.btncancela,
            this.toolStripSeparator2,
            this.btnglobales,
            this.toolStripSeparator5,
            this.BtnGeneraObra,
            this.toolStripSeparator1,
            this.bExcel,
            this.toolStripDropDownButton1,
            this.btnventana,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 542);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(1008, 39);
            this.ERP_MODULOS_NAV.TabIndex = 52;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource32.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(156, 36);
            this.bGuardar.Text = "F3 Crear Clasificación";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource32.edit_cut;
            this.btncancela.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(86, 36);
            this.btncancela.Text = "Eliminar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // btnglobales
            // 
            this.btnglobales.Image = global::galriVik.Resource22._1272915257_gears_package_system_wheels_icon22;
            this.btnglobales.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnglobales.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnglobales.Name = "btnglobales";
            this.btnglobales.Size = new System.Drawing.Size(214, 36);
            this.btnglobales.Text = "Cambiar Artículos de Clasificación";
            this.btnglobales.Click += new System.EventHandler(this.btnglobales_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // BtnGeneraObra
            // 
            this.BtnGeneraObra.Image = global::galriVik.Resource22.applications_development;
            this.BtnGeneraObra.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnGeneraObra.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnGeneraObra.Name = "BtnGeneraObra";
            this.BtnGeneraObra.Size = new System.Drawing.Size(153, 36);
            this.BtnGeneraObra.Text = "Asignar Clasificación";
            this.BtnGeneraObra.Click += new System.EventHandler(this.BtnGeneraObra_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(82, 36);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // btnventana
            // 
            this.btnventana.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.btnventana.Image = global::galriVik.Resource22.video_display;
            this.btnventana.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnventana.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnventana.Name = "btnventana";
            this.btnventana.Size = new System.Drawing.Size(147, 36);
            this.btnventana.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 107);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(15);
            this.panel3.Size = new System.Drawing.Size(1008, 435);
            this.panel3.TabIndex = 53;
            this.panel3.TabStop = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridControl);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(15, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(15, 15, 15, 5);
            this.groupBox1.Size = new System.Drawing.Size(978, 405);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Clasificación Generada";
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl.DataSource = this.bindingSource2;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(15, 29);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(948, 371);
            this.gridControl.TabIndex = 32;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(164, 26);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAbcId,
            this.colAbcUnidadesVenta,
            this.colAbcVenta,
            this.colAbcCosto,
            this.colAbcCostoUnitario,
            this.colAbcMesesOperacion,
            this.colAbcStockMensual,
            this.colAbcVentas,
            this.colAbcAcumuladoVentas,
            this.colAbcPorcVenta,
            this.colAbcAcumuladoPorcVenta,
            this.gridColumn1Seccion,
            this.gridColumn2Codproveedor,
            this.gridColumn3Razonprov,
            this.gridColumn4Codproducto,
            this.gridColumn5Descripcionprod,
            this.gridColumn6Web,
            this.gridColumn7Clascodigo,
            this.colClasnombre,
            this.colstockreal,
            this.coltipo,
            this.colnombretipo});
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colAbcId
            // 
            this.colAbcId.FieldName = "AbcId";
            this.colAbcId.Name = "colAbcId";
            this.colAbcId.OptionsColumn.AllowEdit = false;
            this.colAbcId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colAbcUnidadesVenta
            // 
            this.colAbcUnidadesVenta.Caption = "Unidades Venta";
            this.colAbcUnidadesVenta.FieldName = "AbcUnidadesVenta";
            this.colAbcUnidadesVenta.Name = "colAbcUnidadesVenta";
            this.colAbcUnidadesVenta.OptionsColumn.AllowEdit = false;
            this.colAbcUnidadesVenta.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAbcUnidadesVenta.Visible = true;
            this.colAbcUnidadesVenta.VisibleIndex = 4;
            this.colAbcUnidadesVenta.Width = 86;
            // 
            // colAbcVenta
            // 
            this.colAbcVenta.Caption = "Venta";
            this.colAbcVenta.DisplayFormat.FormatString = "n2";
            this.colAbcVenta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAbcVenta.FieldName = "AbcVenta";
            this.colAbcVenta.Name = "colAbcVenta";
            this.colAbcVenta.OptionsColumn.AllowEdit = false;
            this.colAbcVenta.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAbcVenta.Visible = true;
            this.colAbcVenta.VisibleIndex = 7;
            this.colAbcVenta.Width = 94;
            // 
            // colAbcCosto
            // 
            this.colAbcCosto.Caption = "Costo";
            this.colAbcCosto.DisplayFormat.FormatString = "n2";
            this.colAbcCosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAbcCosto.FieldName = "AbcCosto";
            this.colAbcCosto.Name = "colAbcCosto";
            this.colAbcCosto.OptionsColumn.AllowEdit = false;
            this.colAbcCosto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAbcCosto.Visible = true;
            this.colAbcCosto.VisibleIndex = 8;
            // 
            // colAbcCostoUnitario
            // 
            this.colAbcCostoUnitario.Caption = "Costo Unitario";
            this.colAbcCostoUnitario.FieldName = "AbcCostoUnitario";
            this.colAbcCostoUnitario.Name = "colAbcCostoUnitario";
            this.colAbcCostoUnitario.OptionsColumn.AllowEdit = false;
            this.colAbcCostoUnitario.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAbcCostoUnitario.Visible = true;
            this.colAbcCostoUnitario.VisibleIndex = 9;
            // 
            // colAbcMesesOperacion
            // 
            this.colAbcMesesOperacion.Caption = "Meses Operación";
            this.colAbcMesesOperacion.FieldName = "AbcMesesOperacion";
            this.colAbcMesesOperacion.Name = "colAbcMesesOperacion";
            this.colAbcMesesOperacion.OptionsColumn.AllowEdit = false;
            this.colAbcMesesOperacion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAbcMesesOperacion.Visible = true;
            this.colAbcMesesOperacion.VisibleIndex = 5;
            this.colAbcMesesOperacion.Width = 92;
            // 
            // colAbcStockMensual
            // 
            this.colAbcStockMensual.Caption = "Stock Mensual";
            this.colAbcStockMensual.FieldName = "AbcStockMensual";
            this.colAbcStockMensual.Name = "colAbcStockMensual";
            this.colAbcStockMensual.OptionsColumn.AllowEdit = false;
            this.colAbcStockMensual.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAbcStockMensual.Visible = true;
            this.colAbcStockMensual.VisibleIndex = 6;
            // 
            // colAbcVentas
            // 
            this.colAbcVentas.Caption = "Abc Ventas";
            this.colAbcVentas.DisplayFormat.FormatString = "n2";
            this.colAbcVentas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAbcVentas.FieldName = "AbcVentas";
            this.colAbcVentas.Name = "colAbcVentas";
            this.colAbcVentas.OptionsColumn.AllowEdit = false;
            this.colAbcVentas.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAbcVentas.Visible = true;
            this.colAbcVentas.VisibleIndex = 10;
            // 
            // colAbcAcumuladoVentas
            // 
            this.colAbcAcumuladoVentas.Caption = "Acum. Ventas Abc";
            this.colAbcAcumuladoVentas.DisplayFormat.FormatString = "n2";
            this.colAbcAcumuladoVentas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAbcAcumuladoVentas.FieldName = "AbcAcumuladoVentas";
            this.colAbcAcumuladoVentas.Name = "colAbcAcumuladoVentas";
            this.colAbcAcumuladoVentas.OptionsColumn.AllowEdit = false;
            this.colAbcAcumuladoVentas.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAbcAcumuladoVentas.Visible = true;
            this.colAbcAcumuladoVentas.VisibleIndex = 11;
            // 
            // colAbcPorcVenta
            // 
            this.colAbcPorcVenta.Caption = "% Ventas";
            this.colAbcPorcVenta.DisplayFormat.FormatString = "n2";
            this.colAbcPorcVenta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAbcPorcVenta.FieldName = "AbcPorcVenta";
            this.colAbcPorcVenta.Name = "colAbcPorcVenta";
            this.colAbcPorcVenta.OptionsColumn.AllowEdit = false;
            this.colAbcPorcVenta.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAbcPorcVenta.Visible = true;
            this.colAbcPorcVenta.VisibleIndex = 12;
            // 
            // colAbcAcumuladoPorcVenta
            // 
            this.colAbcAcumuladoPorcVenta.Caption = "% Acumulado";
            this.colAbcAcumuladoPorcVenta.DisplayFormat.FormatString = "n2";
            this.colAbcAcumuladoPorcVenta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAbcAcumuladoPorcVenta.FieldName = "AbcAcumuladoPorcVenta";
            this.colAbcAcumuladoPorcVenta.Name = "colAbcAcumuladoPorcVenta";
            this.colAbcAcumuladoPorcVenta.OptionsColumn.AllowEdit = false;
            this.colAbcAcumuladoPorcVenta.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAbcAcumuladoPorcVenta.Visible = true;
            this.colAbcAcumuladoPorcVenta.VisibleIndex = 13;
            // 
            // gridColumn1Seccion
            // 
            this.gridColumn1Seccion.Caption = "Sección";
            this.gridColumn1Seccion.FieldName = "Seccion";
            this.gridColumn1Seccion.Name = "gridColumn1Seccion";
            this.gridColumn1Seccion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1Seccion.Visible = true;
            this.gridColumn1Seccion.VisibleIndex = 3;
            this.gridColumn1Seccion.Width = 88;
            // 
            // gridColumn2Codproveedor
            // 
            this.gridColumn2Codproveedor.Caption = "Cod. Proveedor";
            this.gridColumn2Codproveedor.FieldName = "Codproveedor";
            this.gridColumn2Codproveedor.Name = "gridColumn2Codproveedor";
            this.gridColumn2Codproveedor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn3Razonprov
            // 
            this.gridColumn3Razonprov.Caption = "Prov. Razón";
            this.gridColumn3Razonprov.FieldName = "Razonprov";
            this.gridColumn3Razonprov.Name = "gridColumn3Razonprov";
            this.gridColumn3Razonprov.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn4Codproducto
            // 
            this.gridColumn4Codproducto.Caption = "Cód. Producto";
            this.gridColumn4Codproducto.FieldName = "Codproducto";
            this.gridColumn4Codproducto.Name = "gridColumn4Codproducto";
            this.gridColumn4Codproducto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4Codproducto.Visible = true;
            this.gridColumn4Codproducto.VisibleIndex = 0;
            this.gridColumn4Codproducto.Width = 90;
            // 
            // gridColumn5Descripcionprod
            // 
            this.gridColumn5Descripcionprod.Caption = "Descripción";
            this.gridColumn5Descripcionprod.FieldName = "Descripcionprod";
            this.gridColumn5Descripcionprod.Name = "gridColumn5Descripcionprod";
            this.gridColumn5Descripcionprod.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5Descripcionprod.Visible = true;
            this.gridColumn5Descripcionprod.VisibleIndex = 1;
            this.gridColumn5Descripcionprod.Width = 202;
            // 
            // gridColumn6Web
            // 
            this.gridColumn6Web.Caption = "Web";
            this.gridColumn6Web.FieldName = "Web";
            this.gridColumn6Web.Name = "gridColumn6Web";
            this.gridColumn6Web.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6Web.Visible = true;
            this.gridColumn6Web.VisibleIndex = 2;
            this.gridColumn6Web.Width = 94;
            // 
            // gridColumn7Clascodigo
            // 
            this.gridColumn7Clascodigo.Caption = "Cód. Clasificación";
            this.gridColumn7Clascodigo.FieldName = "Clascodigo";
            this.gridColumn7Clascodigo.Name = "gridColumn7Clascodigo";
            this.gridColumn7Clascodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7Clascodigo.Visible = true;
            this.gridColumn7Clascodigo.VisibleIndex = 14;
            // 
            // colClasnombre
            // 
            this.colClasnombre.Caption = "Nom. Clasificación";
            this.colClasnombre.FieldName = "Clasnombre";
            this.colClasnombre.Name = "colClasnombre";
            this.colClasnombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colClasnombre.Visible = true;
            this.colClasnombre.VisibleIndex = 15;
            // 
            // colstockreal
            // 
            this.colstockreal.Caption = "Stock Real";
            this.colstockreal.FieldName = "Stockreal";
            this.colstockreal.Name = "colstockreal";
            this.colstockreal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Cód. Tipo";
            this.coltipo.FieldName = "Productotipo";
            this.coltipo.Name = "coltipo";
            this.coltipo.Visible = true;
            this.coltipo.VisibleIndex = 16;
            // 
            // colnombretipo
            // 
            this.colnombretipo.Caption = "Tipo";
            this.colnombretipo.FieldName = "Nombretipo";
            this.colnombretipo.Name = "colnombretipo";
            this.colnombretipo.Visible = true;
            this.colnombretipo.VisibleIndex = 17;
            // 
            // erpDetalleAbcCollection1
            // 
            this.erpDetalleAbcCollection1.AllowDelete = true;
            this.erpDetalleAbcCollection1.AllowEdit = true;
            this.erpDetalleAbcCollection1.AllowNew = true;
            this.erpDetalleAbcCollection1.EnableHierarchicalBinding = true;
            this.erpDetalleAbcCollection1.Filter = "";
            this.erpDetalleAbcCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpDetalleAbcCollection1.Sort = "";
            // 
            // FrmAbc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 581);
            this.Name = "FrmAbc";
            this.Text = "Clasificación";
            this.Titulo = "Clasificación";
            this.Load += new System.EventHandler(this.FrmAbc_Load);
            this.Shown += new System.EventHandler(this.FrmAbc_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmAbc_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panelcabecera.ResumeLayout(false);
            this.panelcabecera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfechafin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfechafin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
