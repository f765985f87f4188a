/*
 * Imports payroll PDFs from a folder the user picks and links each one to the payrolls of its
 * employee for a chosen month and year. Import walks the folder and its subfolders, gets a DNI
 * from each PDF, finds the employee, and loads that month's payrolls. It builds two collections:
 * one holds the new document records to save, and the other holds the per-file result rows shown
 * in the grid. Save writes the records, then copies each PDF into a per-company folder, naming it
 * by the record's IdArchivo. Save depends on the folder path that the last import stored.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using galriVik.Genericas;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using TiendaComun;
using System.Globalization;
using System.IO;

namespace galriVik.Nominas
{
    public class frmImportarGestionDocumental : ControlFormulario.FormBase
    {
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.ButtonEdit buttonEditRuta;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// Records to persist: one per matching payroll, with the file name, payroll id, type
        /// "NOMINA" and ".pdf".
        /// </summary>
        private BusinessObjects.ErpGestionDocumentalCollection erpGestionDocumentalCollection1;
        private System.Windows.Forms.Button importarButton;
        /// <summary>
        /// Result rows bound to the grid through bindingSource1. TipoDoc holds the file name,
        /// Extension the outcome message and DescripcionArchivo the full path that preview opens.
        /// </summary>
        private BusinessObjects.ErpGestionDocumentalCollection erpGestionDocumentalCollection2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ComboBox comboBoxMes;
        private System.Windows.Forms.ComboBox comboBoxAno;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colExtension;
        private DevExpress.XtraGrid.Columns.GridColumn vistaPreviaColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton bSalir;

        /// <summary>
        /// Set only by a successful import and used by save to rebuild each source path, so saving
        /// must come after importing.
        /// </summary>
        private string carpetaSeleccionada = "";

        private System.ComponentModel.IContainer components = null;

        public frmImportarGestionDocumental()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the month combo with the current culture's twelve month names and the year combo
        /// with the current year and the four years before it, then selects the current month and
        /// year.
        /// </summary>
        private void frmImportarGestionDocumental_Load(object sender, EventArgs e)
        {
            for (int i = 1; i <= 12; i++)
            {
                string nombreMes = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i);
                // Capitalises only the first letter, so "enero" becomes "Enero".
                string nombreMesFormateado = char.ToUpper(nombreMes[0]) + nombreMes.Substring(1).ToLower();
                comboBoxMes.Items.Add(nombreMesFormateado);
            }

            int añoActual = DateTime.Now.Year;
            for (int i = 0; i < 5; i++)
            {
                comboBoxAno.Items.Add(añoActual - i);
            }

            // Month index 0 to 11 lines up with months 1 to 12; import adds 1 back.
            comboBoxMes.SelectedIndex = DateTime.Now.Month - 1;
            comboBoxAno.SelectedItem = añoActual;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the form, like the Salir button.
        /// </summary>
        private void frmImportarGestionDocumental_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        /// <summary>
        /// The path box is read-only, so this dialog is the only way to set the folder.
        /// </summary>
        private void buttonEditRuta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.buttonEditRuta.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Validates the folder, rebuilds both collections from its PDFs, then refreshes the grid.
        /// Each file gets one of four outcomes: linked to payrolls, no payroll in the period, no
        /// employee, or no DNI found.
        /// </summary>
        private void importarButton_Click(object sender, EventArgs e)
        {
            if (this.buttonEditRuta.Text == "")
            {
                mbox.msgbox("La carpeta de importación no puede estar vacia", false);
            }
            else if (!Directory.Exists(this.buttonEditRuta.Text))
            {
                mbox.msgbox("La carpeta de importación no existe", false);
            }
            else
            {
                // Clears the results of any earlier import before the new scan.
                this.erpGestionDocumentalCollection1.MarkAllAsDeleted();
                this.erpGestionDocumentalCollection2.MarkAllAsDeleted();

                this.carpetaSeleccionada = this.buttonEditRuta.Text;

                // Searches subfolders too, not just the selected folder.
                var archivos = Directory.GetFiles(this.carpetaSeleccionada, "*.pdf", SearchOption.AllDirectories);

                if (archivos.Length > 0)
                {
                    foreach (var archivo in archivos)
                    {
                        var dni = galriVik.Genericas.Funciones_Estandar.obtieneDNI(archivo);
                        // The file name is the text after the last backslash.
                        var ruta = archivo.Split('\\');
                        var nombre = ruta[ruta.Length - 1];
                        // An empty or blank DNI means none was found in the PDF.
                        if (dni.Trim() != "")
                        {
                            var emplaedo = new ErpObrMaestroEmpleados();
                            emplaedo.Query.Where(emplaedo.Query.Dni.Equal(dni));
                            // Load returns true only when an employee with this DNI exists.
                            if (emplaedo.Query.Load())
                            {
                                var nominaCollection = new ErpNominaCollection();
                                // Turns the zero-based combo index into a month number; index 2
                                // gives month 3.
                                var mes = Convert.ToInt32(this.comboBoxMes.SelectedIndex) + 1;
                                var año = Convert.ToInt32(this.comboBoxAno.SelectedItem);
                                nominaCollection.CustomCargarPorMesYAñoYEmpleado(mes, año, dni);
                                // A file is linked to every payroll returned, so two payrolls in
                                // the period give two records and two "Se va a insertar" rows for
                                // the same PDF.
                                if (nominaCollection.Count > 0)
                                {
                                    foreach (var nomina in nominaCollection)
                                    {
                                        var newGDArchivo = this.erpGestionDocumentalCollection1.AddNew();

                                        newGDArchivo.DescripcionArchivo = nombre;
                                        newGDArchivo.IdDoc = nomina.IdNomina;
                                        newGDArchivo.TipoDoc = "NOMINA";
                                        newGDArchivo.Extension = ".pdf";

                                        var archivoResultado = this.erpGestionDocumentalCollection2.AddNew();
                                        archivoResultado.TipoDoc = nombre;
                                        archivoResultado.Extension = "Se va a insertar la nomina al trabajador con dni " + dni;
                                        archivoResultado.DescripcionArchivo = archivo;
                                    }
                                }
                                else
                                {
                                    var archivoResultado = this.erpGestionDocumentalCollection2.AddNew();
                                    archivoResultado.TipoDoc = nombre;
                                    archivoResultado.Extension = "No existe ninguna nómina para el dni " + dni + " en el periodo especificado";
                                    archivoResultado.DescripcionArchivo = archivo;
                                }
                            }
                            else
                            {
                                var archivoResultado = this.erpGestionDocumentalCollection2.AddNew();
                                archivoResultado.TipoDoc = nombre;
                                archivoResultado.Extension = "No hay ningún trabajador con dni " + dni;
                                archivoResultado.DescripcionArchivo = archivo;
                            }
                        }
                        else
                        {
                            var archivoResultado = this.erpGestionDocumentalCollection2.AddNew();
                            archivoResultado.TipoDoc = nombre;
                            archivoResultado.Extension = "No se ha encontrado ningun dni con formato correcto dentro del pdf";
                            archivoResultado.DescripcionArchivo = archivo;
                        }

                    }
                    // Tells the grid that collection2 has changed, so the new result rows are
                    // shown.
                    this.bindingSource1.ResetBindings(false);
                }

            }
        }

        /// <summary>
        /// Saves the pending records, copies their PDFs and closes the form. With nothing pending
        /// it only shows a message.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (this.erpGestionDocumentalCollection1.Count == 0)
            {
                mbox.msgbox("No hay gestión documental para guardar", false);
                return;
            }
            else
            {
                // Saving first lets the copy below read each record's IdArchivo. A null id becomes
                // 0 through GetValueOrDefault.
                this.erpGestionDocumentalCollection1.Save();
                foreach (var gesDocment in this.erpGestionDocumentalCollection1)
                {
                    // The target is StartupPath\Gest_Documental_<Empresa>\<IdArchivo>.pdf, so a
                    // record with IdArchivo 57 is copied as 57.pdf.
                    File.Copy(this.carpetaSeleccionada + '\\' + gesDocment.DescripcionArchivo,
                        Application.StartupPath + "\\Gest_Documental_" + UsuarioData.Empresa + '\\' + gesDocment.IdArchivo.GetValueOrDefault().ToString() + ".pdf");
                }

                // Clears the saved records from the collection once the files are copied.
                this.erpGestionDocumentalCollection1.MarkAllAsDeleted();
                mbox.msgbox("Se ha importado la gestion documental correctamente", false);

                this.Close();
            }
        }

        /// <summary>
        /// Hit-tests the mouse position and acts only on a click inside a cell of the "Vista
        /// Previa" column.
        /// </summary>
        private void ControlRejilla_Click(object sender, EventArgs e)
        {
            Point puntoClic = ControlRejilla.PointToClient(MousePosition);
            GridHitInfo info = VistaRejilla.CalcHitInfo(puntoClic);
            if (info.InRowCell)
            {
                int rowHandle = info.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn columnaClic = info.Column;

                if (columnaClic == vistaPreviaColumn)
                {
                    // Opens the first selected row's file, not the row under the click.
                    int[] filaSeleccionada = VistaRejilla.GetSelectedRows();
                    var archivo = (ErpGestionDocumental)VistaRejilla.GetRow(filaSeleccionada[0]);
                    // Shell execute opens the full path from DescripcionArchivo with the system's
                    // default program for PDFs.
                    Process.Start(new ProcessStartInfo(archivo.DescripcionArchivo) { UseShellExecute = true });
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the folder picker, month and year combos and the Importar button sit
        /// above a read-only grid. The grid is bound through bindingSource1 to collection2, and the
        /// Guardar and Salir buttons are on the bottom navigator.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label cliente_razonSocialLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportarGestionDocumental));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.comboBoxAno = new System.Windows.Forms.ComboBox();
            this.comboBoxMes = new System.Windows.Forms.ComboBox();
            this.buttonEditRuta = new DevExpress.XtraEditors.ButtonEdit();
            this.importarButton = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpGestionDocumentalCollection2 = new BusinessObjects.ErpGestionDocumentalCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vistaPreviaColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.erpGestionDocumentalCollection1 = new BusinessObjects.ErpGestionDocumentalCollection();
            cliente_razonSocialLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRuta.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(843, 530);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(843, 33);
            this.lblTitulo.Text = "Importar Gestión Documental desde Carpeta";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(843, 530);
            // 
            // cliente_razonSocialLabel
            // 
            cliente_razonSocialLabel.AutoSize = true;
            cliente_razonSocialLabel.Location = new System.Drawing.Point(12, 21);
            cliente_razonSocialLabel.Name = "Cliente_razonSocialLabel";
            cliente_razonSocialLabel.Size = new System.Drawing.Size(50, 13);
            cliente_razonSocialLabel.TabIndex = 25;
            cliente_razonSocialLabel.Text = "Carpeta:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(399, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(30, 13);
            label1.TabIndex = 28;
            label1.Text = "Mes:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(604, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(30, 13);
            label2.TabIndex = 30;
            label2.Text = "Año:";
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.bSalir});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 486);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(843, 44);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 76;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = ((System.Drawing.Image)(resources.GetObject("bGuardar.Image")));
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(68, 41);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bGuardar.ToolTipText = "F3";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(53, 41);
            this.bSalir.Text = "Esc Salir";
            this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(843, 453);
            this.panel3.TabIndex = 77;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(label2);
            this.panel5.Controls.Add(this.comboBoxAno);
            this.panel5.Controls.Add(label1);
            this.panel5.Controls.Add(this.comboBoxMes);
            this.panel5.Controls.Add(cliente_razonSocialLabel);
            this.panel5.Controls.Add(this.buttonEditRuta);
            this.panel5.Controls.Add(this.importarButton);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(843, 45);
            this.panel5.TabIndex = 77;
            // 
            // comboBoxAno
            // 
            this.comboBoxAno.FormattingEnabled = true;
            this.comboBoxAno.Location = new System.Drawing.Point(640, 18);
            this.comboBoxAno.Name = "comboBoxAno";
            this.comboBoxAno.Size = new System.Drawing.Size(110, 21);
            this.comboBoxAno.TabIndex = 29;
            // 
            // comboBoxMes
            // 
            this.comboBoxMes.FormattingEnabled = true;
            this.comboBoxMes.Location = new System.Drawing.Point(435, 18);
            this.comboBoxMes.Name = "comboBoxMes";
            this.comboBoxMes.Size = new System.Drawing.Size(163, 21);
            this.comboBoxMes.TabIndex = 27;
            // 
            // buttonEditRuta
            // 
            this.buttonEditRuta.Location = new System.Drawing.Point(68, 18);
            this.buttonEditRuta.Name = "buttonEditRuta";
            this.buttonEditRuta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditRuta.Properties.ReadOnly = true;
            this.buttonEditRuta.Size = new System.Drawing.Size(325, 20);
            this.buttonEditRuta.TabIndex = 23;
            this.buttonEditRuta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditRuta_ButtonClick);
            // 
            // importarButton
            // 
            this.importarButton.Location = new System.Drawing.Point(756, 16);
            this.importarButton.Name = "importarButton";
            this.importarButton.Size = new System.Drawing.Size(75, 23);
            this.importarButton.TabIndex = 26;
            this.importarButton.Text = "Importar";
            this.importarButton.UseVisualStyleBackColor = true;
            this.importarButton.Click += new System.EventHandler(this.importarButton_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ControlRejilla);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 45);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(843, 408);
            this.panel4.TabIndex = 76;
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
            this.repositoryItemButtonEdit2});
            this.ControlRejilla.Size = new System.Drawing.Size(843, 408);
            this.ControlRejilla.TabIndex = 75;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            this.ControlRejilla.Click += new System.EventHandler(this.ControlRejilla_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpGestionDocumentalCollection2;
            // 
            // erpGestionDocumentalCollection2
            // 
            this.erpGestionDocumentalCollection2.AllowDelete = true;
            this.erpGestionDocumentalCollection2.AllowEdit = true;
            this.erpGestionDocumentalCollection2.AllowNew = true;
            this.erpGestionDocumentalCollection2.EnableHierarchicalBinding = true;
            this.erpGestionDocumentalCollection2.Filter = "";
            this.erpGestionDocumentalCollection2.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpGestionDocumentalCollection2.Sort = "";
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoDoc,
            this.colExtension,
            this.vistaPreviaColumn});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            // 
            // colTipoDoc
            // 
            this.colTipoDoc.Caption = "Nombre del Archivo";
            this.colTipoDoc.FieldName = "TipoDoc";
            this.colTipoDoc.Name = "colTipoDoc";
            this.colTipoDoc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTipoDoc.Visible = true;
            this.colTipoDoc.VisibleIndex = 0;
            this.colTipoDoc.Width = 219;
            // 
            // colExtension
            // 
            this.colExtension.Caption = "Resultado";
            this.colExtension.FieldName = "Extension";
            this.colExtension.Name = "colExtension";
            this.colExtension.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colExtension.Visible = true;
            this.colExtension.VisibleIndex = 1;
            this.colExtension.Width = 512;
            // 
            // vistaPreviaColumn
            // 
            this.vistaPreviaColumn.Caption = "Vista Previa";
            this.vistaPreviaColumn.ColumnEdit = this.repositoryItemButtonEdit2;
            this.vistaPreviaColumn.Name = "vistaPreviaColumn";
            this.vistaPreviaColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.vistaPreviaColumn.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.vistaPreviaColumn.Visible = true;
            this.vistaPreviaColumn.VisibleIndex = 2;
            this.vistaPreviaColumn.Width = 87;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Vista Previa", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            // erpGestionDocumentalCollection1
            // 
            this.erpGestionDocumentalCollection1.AllowDelete = true;
            this.erpGestionDocumentalCollection1.AllowEdit = true;
            this.erpGestionDocumentalCollection1.AllowNew = true;
            this.erpGestionDocumentalCollection1.EnableHierarchicalBinding = true;
            this.erpGestionDocumentalCollection1.Filter = "";
            this.erpGestionDocumentalCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpGestionDocumentalCollection1.Sort = "";
            // 
            // frmImportarGestionDocumental
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(843, 530);
            this.Name = "frmImportarGestionDocumental";
            this.Text = "Importar Gestión Documental desde Carpeta";
            this.Titulo = "Importar Gestión Documental desde Carpeta";
            this.Load += new System.EventHandler(this.frmImportarGestionDocumental_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmImportarGestionDocumental_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRuta.Properties)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
