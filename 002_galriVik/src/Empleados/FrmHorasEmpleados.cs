/*
 * Windows Forms screen that shows one grid row for every day of a chosen month and year, holding
 * one employee's recorded hours, extras and pluses. The year combo, month combo and employee code
 * editor select the data, and every change to them calls recarga, which rebuilds the row
 * collection behind bindingSource1. The toolbar opens a modal dialog to add an entry, deletes the
 * entry for the focused day, prints, exports to Excel and refreshes. A second group of handlers
 * saves, loads and resets grid layouts. Resetting relies on the str field holding the layout
 * captured when the form loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ControlFormulario;
using galriVik.Genericas;
using System.IO;
using TiendaDatos;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace galriVik.Empleados
{
    public class FrmHorasEmpleados : ControlFormulario.FormBase
    {
        private Panel panel3;
        private ComboBox comboBoxmes;
        private ComboBox comboBoxEjercicio;
        private BindingNavigator ERP_OBRAS_BindingNavigator;
        private ToolStripButton bImprimirRejilla;
        private ToolStripButton bExcel;
        private ToolStripButton bRefrescar;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private TextBox nomempleado;
        private DevExpress.XtraEditors.ButtonEdit edtcodemp;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private Panel panel6;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private BindingSource bindingSource1;
        /// <summary>
        /// Instance bound to the grid at design time; recarga replaces it with a new collection on
        /// every reload and points bindingSource1 at the new one.
        /// </summary>
        private BusinessObjects.ErpVistaHorasEmpleadoCollection erpVistaHorasEmpleadoCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraIni;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraFin;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdinaria;
        private DevExpress.XtraGrid.Columns.GridColumn colExtra;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaFestivo;
        private DevExpress.XtraGrid.Columns.GridColumn colPlusFestivo;
        private DevExpress.XtraGrid.Columns.GridColumn colPlusComida;
        private DevExpress.XtraGrid.Columns.GridColumn colPlusNoctuno;
        private DevExpress.XtraGrid.Columns.GridColumn colDia;
        private DevExpress.XtraGrid.Columns.GridColumn coldiasemana;
        private ToolStripButton btnnuevo;
        private ToolStripButton btneliminar;
        /// <summary>
        /// Holds the grid layout saved in FrmHorasEmpleados_Load before any stored configuration is
        /// applied, so "Desactivar vista" can return to that layout. It must stay positioned at 0
        /// after each use, or the next restore reads from its end.
        /// </summary>
        Stream str = new MemoryStream();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The year combo is filled after InitializeComponent because it needs the combos to exist.
        /// Setting the selections there raises SelectedIndexChanged and so calls recarga, which
        /// binds an empty collection while no employee code has been entered.
        /// </summary>
        public FrmHorasEmpleados()
        {
            InitializeComponent();
            cargar_combo_ejercicio();
        }
        /// <summary>
        /// Loads the years of the current company, newest first, into comboBoxEjercicio. It
        /// preselects the user's year only if it is among them; otherwise nothing is selected and
        /// recarga shows no rows. Month index 0 is a provisional choice that Load replaces with the
        /// current month.
        /// </summary>
        private void cargar_combo_ejercicio()
        {
            BusinessObjects.ErpVistaEjercicioCollection ejercicios = new BusinessObjects.ErpVistaEjercicioCollection();
            ejercicios.Query.Select(ejercicios.Query.EstadoPeriodoEjercicio);
            ejercicios.Query.Where(ejercicios.Query.EstadoPeriodoEmpresaFk == TiendaComun.EmpresaData.Empresa);
            ejercicios.Query.OrderBy(ejercicios.Query.EstadoPeriodoEjercicio.Descending);
            ejercicios.Query.Load();

            foreach (BusinessObjects.ErpVistaEjercicio mifila in ejercicios)
            {
                this.comboBoxEjercicio.Items.Add(mifila.EstadoPeriodoEjercicio);
            }
            if (comboBoxEjercicio.Items.Contains(TiendaComun.UsuarioData.Ejercicio))
            {
                comboBoxEjercicio.SelectedItem = TiendaComun.UsuarioData.Ejercicio;
            }
            comboBoxmes.SelectedIndex = 0;
        }

        /// <summary>
        /// Checks the typed code against the employee master. A non-empty code with no match shows
        /// a message, keeps focus and sets Cancel, so Validated (and its recarga) does not run. A
        /// match copies the name into nomempleado. A blank code shows a prompt and clears both the
        /// code and the name.
        /// </summary>
        private void edtcodemp_Validating(object sender, CancelEventArgs e)
        {
            if (this.edtcodemp.Text.Trim() != "")
            {
                BusinessObjects.ErpObrMaestroEmpleados empleado = new BusinessObjects.ErpObrMaestroEmpleados();
                empleado.Query.Where(empleado.Query.Codigo == this.edtcodemp.Text.Trim());
                if (empleado.Query.Load() == false)
                {
                    System.Windows.Forms.MessageBox.Show("Empleado no correcto, debe rellenar el empleado correctamente");
                    edtcodemp.Focus();
                    e.Cancel = true;
                }
                else
                {
                    nomempleado.Text = empleado.Nombre;
                }
            }
            else
            {
                mbox.msgbox("Seleccione Empleado", false);
                this.nomempleado.Text = "";
                this.edtcodemp.Text = "";
            }
        }

        /// <summary>
        /// The selector returns an empty string when nothing is chosen, and then the form is left
        /// unchanged. Validating is called directly with a fresh CancelEventArgs whose Cancel is
        /// never read, so recarga runs even for a code that matched no employee; recarga then binds
        /// an empty list.
        /// </summary>
        private void edtcodemp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string strcod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);
            if (strcod != "")
            {
                this.edtcodemp.Text = strcod;
                this.edtcodemp_Validating(sender, new System.ComponentModel.CancelEventArgs());
                recarga();
            }
        }

        /// <summary>
        /// The default layout is saved before the stored configurations are listed and the default
        /// one applied, so str captures the designer layout. The stream is rewound so the first
        /// restore reads from the start. Setting the month to the current month, for example index
        /// 2 in March, raises SelectedIndexChanged, and recarga is then called again explicitly.
        /// </summary>
        private void FrmHorasEmpleados_Load(object sender, EventArgs e)
        {
            ControlRejilla.MainView.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, this.VistaRejilla, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));
            comboBoxmes.SelectedIndex = DateTime.Now.Date.Month - 1;
            recarga();


        }

        /// <summary>
        /// Rebuilds the grid data from scratch. With no employee code, no selected year or an
        /// unknown code, an empty collection is bound, which clears the grid.
        /// </summary>
        private void recarga()
        {
            erpVistaHorasEmpleadoCollection1 = new BusinessObjects.ErpVistaHorasEmpleadoCollection();
            string ejercicio = comboBoxEjercicio.SelectedItem != null ? comboBoxEjercicio.SelectedItem.ToString() : "";
            int mes = comboBoxmes.SelectedIndex + 1;
            if (edtcodemp.Text.Trim() != "" && ejercicio != "")
            {
                BusinessObjects.ErpObrMaestroEmpleados empleado = new BusinessObjects.ErpObrMaestroEmpleados();
                empleado.Query.Where(empleado.Query.Codigo == this.edtcodemp.Text.Trim());
                if (empleado.Query.Load())
                {
                    // One row is produced per calendar day, so February 2024 gives 29 rows. Each
                    // day runs its own query for the first ErpHorasValores record matching the
                    // employee and that exact date.
                    for (int dia = 1; dia <= DateTime.DaysInMonth(int.Parse(ejercicio), mes); dia++)
                    {
                        BusinessObjects.ErpVistaHorasEmpleado ehv = erpVistaHorasEmpleadoCollection1.AddNew();
                        DateTime fechap = new DateTime(int.Parse(ejercicio), mes, dia).Date;
                        BusinessObjects.ErpHorasValores horasvalores = new BusinessObjects.ErpHorasValores();
                        horasvalores.Query.es.Top = 1;
                        horasvalores.Query.Where(horasvalores.Query.EmpleadoFk == empleado.Id.GetValueOrDefault() & horasvalores.Query.Fecha == fechap);

                        // Stored booleans are turned into 1 or 0 because the grid's format
                        // conditions compare Pfestivo, Pnocturno and Pcomida with 1. Missing
                        // numeric values become 0 through GetValueOrDefault.
                        if (horasvalores.Query.Load())
                        {
                            ehv.Dia = dia;
                            ehv.Codigo = empleado.Codigo;
                            ehv.Nombre = empleado.Nombre;
                            ehv.Diasemana = TiendaComun.Funciones.Dia_texto(fechap.Date.DayOfWeek);
                            ehv.EmpleadoFk = empleado.Id.GetValueOrDefault();
                            ehv.HoraIni = horasvalores.HoraIni;
                            ehv.HoraFin = horasvalores.HoraFin;
                            ehv.Id = horasvalores.Id;
                            ehv.Ordinaria = horasvalores.Ordinaria;
                            if (horasvalores.PlusComida.GetValueOrDefault() == true) ehv.Pcomida = 1; else ehv.Pcomida = 0;
                            if (horasvalores.PlusFestivo.GetValueOrDefault() == true)
                            {
                                ehv.Pfestivo = 1;
                            }
                            else
                            {
                                ehv.Pfestivo = 0;
                            }
                            if (horasvalores.PlusNoctuno.GetValueOrDefault() == true) ehv.Pnocturno = 1; else ehv.Pnocturno = 0;
                            ehv.TarifaFestivo = horasvalores.TarifaFestivo.GetValueOrDefault();
                            ehv.Extra = horasvalores.Extra.GetValueOrDefault();
                        }
                        else
                        {
                            ehv.Dia = dia;
                            ehv.Codigo = empleado.Codigo;
                            ehv.Nombre = empleado.Nombre;
                            ehv.Diasemana = TiendaComun.Funciones.Dia_texto(fechap.Date.DayOfWeek);
                            ehv.EmpleadoFk = empleado.Id.GetValueOrDefault();
                            ehv.HoraIni = fechap.Date;
                            ehv.HoraFin = fechap.Date;
                            ehv.Id = 0;
                            ehv.Ordinaria = 0;
                            ehv.Pcomida = 0;
                            ehv.Pfestivo = 0;
                            ehv.Pnocturno = 0;
                            ehv.TarifaFestivo = 0;
                            ehv.Extra = 0;
                        }
                    }
                }
            }
            // ResetBindings makes the grid reread the list after the data source is replaced.
            bindingSource1.DataSource = erpVistaHorasEmpleadoCollection1;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// The employee is looked up again from the current code text, and nothing happens if it
        /// does not match. The dialog receives only the employee id; after it closes and is
        /// disposed, the grid is reloaded to show any new entry. Any exception in this handler is
        /// caught and ignored.
        /// </summary>
        private void btnnuevo_Click(object sender, EventArgs e)
        {
            try
            {
                BusinessObjects.ErpObrMaestroEmpleados empleado = new BusinessObjects.ErpObrMaestroEmpleados();
                empleado.Query.Where(empleado.Query.Codigo == this.edtcodemp.Text.Trim());
                if (empleado.Query.Load())
                {
                    FrmNuevoApunteHorario frmapuntes = new FrmNuevoApunteHorario(empleado.Id.GetValueOrDefault());
                    frmapuntes.ShowDialog(); frmapuntes.Dispose();
                    recarga();
                }
            }
            catch { }
        }

        /// <summary>
        /// Only the focused row (bindingSource1.Current) is deleted, even though the grid allows
        /// selecting several rows. SelectedRowsCount only decides whether anything happens at all.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("¿ Deseas Eliminar el Registro seleccionado ?", "Atención",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                {
                    BusinessObjects.ErpObrMaestroEmpleados empleado = new BusinessObjects.ErpObrMaestroEmpleados();
                    empleado.Query.Where(empleado.Query.Codigo == this.edtcodemp.Text.Trim());
                    if (empleado.Query.Load())
                    {
                        BusinessObjects.ErpVistaHorasEmpleado ehv = (BusinessObjects.ErpVistaHorasEmpleado)bindingSource1.Current;
                        string ejercicio = comboBoxEjercicio.SelectedItem.ToString();
                        int mes = comboBoxmes.SelectedIndex + 1;
                        // The date is rebuilt from the selected year and month plus the row's Dia.
                        // For example, day 15 of March 2024 gives 15/03/2024. It is passed as
                        // ToShortDateString, so the text follows the current culture's short date
                        // format.
                        DateTime fechap = new DateTime(int.Parse(ejercicio), mes, ehv.Dia.GetValueOrDefault()).Date;

                        if (TiendaNegocio.ObrasCN.eliminar_valores_hora_empleado(
                            empleado.Id.GetValueOrDefault(), fechap.ToShortDateString()) == false)

                        { mbox.msgbox("Error al Eliminar Registro", false); }
                        recarga();
                    }
                }
            }
        }

        private void comboBoxEjercicio_SelectedIndexChanged(object sender, EventArgs e)
        {
            recarga();
        }

        private void comboBoxmes_SelectedIndexChanged(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Runs only when Validating did not cancel, so the grid is refreshed after every accepted
        /// code, including a blank one.
        /// </summary>
        private void edtcodemp_Validated(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Escape closes the form. Enter and Down call mcontrol(1), and Up calls mcontrol(-1).
        /// </summary>
        private void FrmHorasEmpleados_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { e.Handled = true; this.Close(); }
            if (e.KeyCode == Keys.Enter | e.KeyCode == Keys.Down) { e.Handled = true; mcontrol(1); }
            if (e.KeyCode == Keys.Up) { e.Handled = true; mcontrol(-1); }
        }

        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }
        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            this.ControlRejilla.ShowPrintPreview();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcelColor(ControlRejilla, false, "", true);
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, this.VistaRejilla, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
        }


        /// <summary>
        /// Each item in the "Cargar vista" submenu stores a configuration id in its Tag. A null Tag
        /// does nothing at all. An empty Tag only clears the check marks.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem tool = (ToolStripMenuItem)sender;

            if (tool.Tag != null)
            {
                foreach (ToolStripMenuItem tool2 in listaConfiguraciones.DropDownItems)
                {
                    tool2.Checked = false;
                }

                if (tool.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS us = new UsuarioDS();
                    da.FillByLogin(us.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(tool.Tag.ToString()));

                    // The layout comes from the first returned row's XML column, read as a byte
                    // array. This line assumes ObtenerConfiguracion filled at least one row for
                    // the id.
                    MemoryStream str = new MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    VistaRejilla.RestoreLayoutFromStream(str);


                    BusinessObjects.ErpConfiguracionRejilla cr = new BusinessObjects.ErpConfiguracionRejilla();

                    // The same id is loaded again as an ErpConfiguracionRejilla, and its stored
                    // row height, when present, is applied after the layout restore.
                    if (cr.LoadByPrimaryKey(int.Parse(tool.Tag.ToString())))
                    {

                        if (cr.ConfiguracionRejillaRow.HasValue) VistaRejilla.RowHeight = cr.ConfiguracionRejillaRow.GetValueOrDefault();
                    }

                    // Only the clicked item is left checked, marking the active configuration.
                    tool.Checked = true;
                }
            }

        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        /// <summary>
        /// Restores the layout captured at load from str, then rewinds it so it can be restored
        /// again later. HiloDeCarga is given a lambda that builds a frmBarraProgreso, and
        /// FinalizarHilo(5000) is called on both the success and the error path before any message
        /// is shown.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN cn = new HiloNuevoCN();
            cn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                cn.FinalizarHilo(5000);
            }
            catch
            {
                cn.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

     

        /// <summary>
        /// Disposes the designer container and its components, then lets the base form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label producto_codproveedorLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHorasEmpleados));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition6 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colExtra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlusFestivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlusNoctuno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlusComida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdinaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.nomempleado = new System.Windows.Forms.TextBox();
            this.edtcodemp = new DevExpress.XtraEditors.ButtonEdit();
            this.comboBoxmes = new System.Windows.Forms.ComboBox();
            this.comboBoxEjercicio = new System.Windows.Forms.ComboBox();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnnuevo = new System.Windows.Forms.ToolStripButton();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaHorasEmpleadoCollection1 = new BusinessObjects.ErpVistaHorasEmpleadoCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoraIni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoraFin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaFestivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldiasemana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            label1 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            producto_codproveedorLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControlalmacen);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 480);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControlalmacen, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Horas Empleados";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 480);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            label1.Location = new System.Drawing.Point(171, 22);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(30, 13);
            label1.TabIndex = 89;
            label1.Text = "Mes:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(10, 22);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(50, 13);
            label5.TabIndex = 81;
            label5.Text = "Ejercicio:";
            // 
            // producto_codproveedorLabel
            // 
            producto_codproveedorLabel.AutoSize = true;
            producto_codproveedorLabel.Location = new System.Drawing.Point(321, 22);
            producto_codproveedorLabel.Name = "producto_codproveedorLabel";
            producto_codproveedorLabel.Size = new System.Drawing.Size(57, 13);
            producto_codproveedorLabel.TabIndex = 93;
            producto_codproveedorLabel.Text = "Empleado:";
            // 
            // colExtra
            // 
            this.colExtra.Caption = "Horas Extra";
            this.colExtra.DisplayFormat.FormatString = "n0";
            this.colExtra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExtra.FieldName = "Extra";
            this.colExtra.Name = "colExtra";
            this.colExtra.Visible = true;
            this.colExtra.VisibleIndex = 3;
            this.colExtra.Width = 91;
            // 
            // colPlusFestivo
            // 
            this.colPlusFestivo.Caption = "Plus Festivo";
            this.colPlusFestivo.FieldName = "Pfestivo";
            this.colPlusFestivo.Name = "colPlusFestivo";
            this.colPlusFestivo.Visible = true;
            this.colPlusFestivo.VisibleIndex = 5;
            this.colPlusFestivo.Width = 94;
            // 
            // colPlusNoctuno
            // 
            this.colPlusNoctuno.Caption = "Plus Nocturno";
            this.colPlusNoctuno.FieldName = "Pnocturno";
            this.colPlusNoctuno.Name = "colPlusNoctuno";
            this.colPlusNoctuno.Visible = true;
            this.colPlusNoctuno.VisibleIndex = 6;
            this.colPlusNoctuno.Width = 78;
            // 
            // colPlusComida
            // 
            this.colPlusComida.Caption = "Comida";
            this.colPlusComida.FieldName = "Pcomida";
            this.colPlusComida.Name = "colPlusComida";
            this.colPlusComida.Visible = true;
            this.colPlusComida.VisibleIndex = 4;
            // 
            // colOrdinaria
            // 
            this.colOrdinaria.Caption = "Horas Ordinarias";
            this.colOrdinaria.DisplayFormat.FormatString = "n0";
            this.colOrdinaria.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdinaria.FieldName = "Ordinaria";
            this.colOrdinaria.Name = "colOrdinaria";
            this.colOrdinaria.Visible = true;
            this.colOrdinaria.VisibleIndex = 2;
            this.colOrdinaria.Width = 96;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.nomempleado);
            this.panel3.Controls.Add(producto_codproveedorLabel);
            this.panel3.Controls.Add(this.edtcodemp);
            this.panel3.Controls.Add(this.comboBoxmes);
            this.panel3.Controls.Add(label1);
            this.panel3.Controls.Add(this.comboBoxEjercicio);
            this.panel3.Controls.Add(label5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(800, 57);
            this.panel3.TabIndex = 79;
            // 
            // nomempleado
            // 
            this.nomempleado.Location = new System.Drawing.Point(473, 19);
            this.nomempleado.Name = "nomempleado";
            this.nomempleado.Size = new System.Drawing.Size(282, 21);
            this.nomempleado.TabIndex = 92;
            this.nomempleado.TabStop = false;
            this.nomempleado.Tag = "I";
            this.nomempleado.Text = "Seleccione Empleado";
            // 
            // edtcodemp
            // 
            this.edtcodemp.Location = new System.Drawing.Point(384, 19);
            this.edtcodemp.Name = "edtcodemp";
            this.edtcodemp.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.edtcodemp.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtcodemp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcodemp.Size = new System.Drawing.Size(83, 20);
            this.edtcodemp.TabIndex = 1;
            this.edtcodemp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtcodemp_ButtonClick);
            this.edtcodemp.Validating += new System.ComponentModel.CancelEventHandler(this.edtcodemp_Validating);
            this.edtcodemp.Validated += new System.EventHandler(this.edtcodemp_Validated);
            // 
            // comboBoxmes
            // 
            this.comboBoxmes.DropDownHeight = 85;
            this.comboBoxmes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxmes.FormattingEnabled = true;
            this.comboBoxmes.IntegralHeight = false;
            this.comboBoxmes.Items.AddRange(new object[] {
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.comboBoxmes.Location = new System.Drawing.Point(210, 19);
            this.comboBoxmes.MaxDropDownItems = 5;
            this.comboBoxmes.Name = "comboBoxmes";
            this.comboBoxmes.Size = new System.Drawing.Size(96, 21);
            this.comboBoxmes.TabIndex = 90;
            this.comboBoxmes.SelectedIndexChanged += new System.EventHandler(this.comboBoxmes_SelectedIndexChanged);
            // 
            // comboBoxEjercicio
            // 
            this.comboBoxEjercicio.DropDownHeight = 85;
            this.comboBoxEjercicio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEjercicio.FormattingEnabled = true;
            this.comboBoxEjercicio.IntegralHeight = false;
            this.comboBoxEjercicio.Location = new System.Drawing.Point(66, 19);
            this.comboBoxEjercicio.MaxDropDownItems = 5;
            this.comboBoxEjercicio.Name = "comboBoxEjercicio";
            this.comboBoxEjercicio.Size = new System.Drawing.Size(96, 21);
            this.comboBoxEjercicio.TabIndex = 82;
            this.comboBoxEjercicio.SelectedIndexChanged += new System.EventHandler(this.comboBoxEjercicio_SelectedIndexChanged);
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnnuevo,
            this.btneliminar,
            this.bImprimirRejilla,
            this.bExcel,
            this.bRefrescar,
            this.toolStripDropDownButton1});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 441);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(800, 39);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 80;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // btnnuevo
            // 
            this.btnnuevo.Image = global::galriVik.Resource22.bookmark_new;
            this.btnnuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnnuevo.Name = "btnnuevo";
            this.btnnuevo.RightToLeftAutoMirrorImage = true;
            this.btnnuevo.Size = new System.Drawing.Size(163, 36);
            this.btnnuevo.Text = "Nuevo Apunte Horario";
            this.btnnuevo.ToolTipText = "F10";
            this.btnnuevo.Click += new System.EventHandler(this.btnnuevo_Click);
            // 
            // btneliminar
            // 
            this.btneliminar.Image = global::galriVik.Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(171, 36);
            this.btneliminar.Text = "Eliminar Apunte Horario";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = global::galriVik.Resource32.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(123, 36);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(117, 36);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = global::galriVik.Resource22.view_refresh;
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
            this.toolStripDropDownButton1.Image = global::galriVik.Resource32.format_indent_less;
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
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.groupControlalmacen.AppearanceCaption.Options.UseFont = true;
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel6);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 90);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10);
            this.groupControlalmacen.Size = new System.Drawing.Size(800, 351);
            this.groupControlalmacen.TabIndex = 147;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Horas Por Mes Empleado";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.ControlRejilla);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 34);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(776, 305);
            this.panel6.TabIndex = 141;
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 0);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(776, 305);
            this.ControlRejilla.TabIndex = 75;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaHorasEmpleadoCollection1;
            // 
            // erpVistaHorasEmpleadoCollection1
            // 
            this.erpVistaHorasEmpleadoCollection1.AllowDelete = true;
            this.erpVistaHorasEmpleadoCollection1.AllowEdit = true;
            this.erpVistaHorasEmpleadoCollection1.AllowNew = true;
            this.erpVistaHorasEmpleadoCollection1.EnableHierarchicalBinding = true;
            this.erpVistaHorasEmpleadoCollection1.Filter = "";
            this.erpVistaHorasEmpleadoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaHorasEmpleadoCollection1.Sort = "";
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colFecha,
            this.colHoraIni,
            this.colHoraFin,
            this.colOrdinaria,
            this.colExtra,
            this.colTarifaFestivo,
            this.colPlusFestivo,
            this.colPlusComida,
            this.colPlusNoctuno,
            this.colDia,
            this.coldiasemana});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.LightGreen;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Column = this.colExtra;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[Extra] > 0 And [Pfestivo] == 0";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Column = this.colPlusFestivo;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[Pfestivo] == 1";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.LightBlue;
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Column = this.colPlusNoctuno;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[Pnocturno] == 1";
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.Column = this.colPlusComida;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "[Pcomida] == 1";
            styleFormatCondition5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition5.Appearance.Options.UseFont = true;
            styleFormatCondition5.Column = this.colOrdinaria;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "[Ordinaria] > 0";
            styleFormatCondition6.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition6.Appearance.Options.UseBackColor = true;
            styleFormatCondition6.Appearance.Options.UseFont = true;
            styleFormatCondition6.Column = this.colExtra;
            styleFormatCondition6.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition6.Expression = "[Extra] > 0 And [Pfestivo] == 1";
            this.VistaRejilla.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5,
            styleFormatCondition6});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.HiddenIfExpanded;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsCustomization.AllowSort = false;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.VistaRejilla.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.ShowFooter = true;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            this.VistaRejilla.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.VistaRejilla_CustomDrawCell);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            // 
            // colHoraIni
            // 
            this.colHoraIni.DisplayFormat.FormatString = "dd/MM/yyyy HH";
            this.colHoraIni.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHoraIni.FieldName = "HoraIni";
            this.colHoraIni.Name = "colHoraIni";
            // 
            // colHoraFin
            // 
            this.colHoraFin.DisplayFormat.FormatString = "dd/MM/yyyy HH";
            this.colHoraFin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHoraFin.FieldName = "HoraFin";
            this.colHoraFin.Name = "colHoraFin";
            // 
            // colTarifaFestivo
            // 
            this.colTarifaFestivo.Caption = "Horas Festivo";
            this.colTarifaFestivo.DisplayFormat.FormatString = "n0";
            this.colTarifaFestivo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTarifaFestivo.FieldName = "TarifaFestivo";
            this.colTarifaFestivo.Name = "colTarifaFestivo";
            // 
            // colDia
            // 
            this.colDia.FieldName = "Dia";
            this.colDia.Name = "colDia";
            this.colDia.Visible = true;
            this.colDia.VisibleIndex = 0;
            this.colDia.Width = 69;
            // 
            // coldiasemana
            // 
            this.coldiasemana.AppearanceCell.Options.UseTextOptions = true;
            this.coldiasemana.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldiasemana.Caption = " ";
            this.coldiasemana.FieldName = "Diasemana";
            this.coldiasemana.Name = "coldiasemana";
            this.coldiasemana.Visible = true;
            this.coldiasemana.VisibleIndex = 1;
            this.coldiasemana.Width = 111;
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
            // FrmHorasEmpleados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Name = "FrmHorasEmpleados";
            this.Text = "Horas Empleados";
            this.Titulo = "Horas Empleados";
            this.Load += new System.EventHandler(this.FrmHorasEmpleados_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmHorasEmpleados_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodemp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
