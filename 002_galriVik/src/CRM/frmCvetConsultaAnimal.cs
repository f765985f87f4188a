/*
 * Shows one animal, its owner, the animal's visits and its vaccinations for consultation and
 * editing, and writes changes back when the window closes. The constructor loads the animal by id,
 * then its owner and its vaccinations. The Load handler closes the form at once if the animal was
 * not found, and otherwise binds each collection to its binding sources. Visits are moved through
 * with dataNavigator1, and appending one (which also happens on opening an animal with no visits)
 * asks for an operator and fills in today's date and time. Vaccinations are edited in gridView1,
 * which computes each next-due date, and a button turns the selected vaccination into an all-day
 * appointment. Nothing is saved until FormClosing, which ends pending edits and then saves the
 * four collections in turn.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using Ionic.Zip;
using DevExpress.XtraEditors;
using Message = System.Windows.Forms.Message;
using Rectangle = System.Drawing.Rectangle;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Infragistics.Win.UltraWinToolbars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.IO.Compression;
using System.Drawing.Printing;
namespace galriVik.CRM
{
    public partial class frmCvetConsultaAnimal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Id the form was opened for. The constructor stores it after loading, and
        /// gridView1_InitNewRow uses it to attach each new vaccination row to this animal.
        /// </summary>
        private int idAnimal;
        /// <summary>
        /// Rows matching idAnimal. Every use reads index 0, and both bindingSource2 and
        /// bindingSource3 take this collection as their data source.
        /// </summary>
        CvetAnimalesCollection cvetAnimalesCollection1;
        private GroupControl groupControl1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit IdTextEdit;
        /// <summary>
        /// Owner of the animal, queried by the animal's IdCliente. Its first row supplies the
        /// window title and is bound through bindingSource1.
        /// </summary>
        CrmClienteCollection crmClienteCollection1;
        private DevExpress.XtraEditors.TextEdit NombreTextEdit;
        private DevExpress.XtraEditors.TextEdit ApellidosTextEdit;
        private DevExpress.XtraEditors.TextEdit DniTextEdit;
        private DevExpress.XtraEditors.DateEdit FechaNacimientoDateEdit;
        private DevExpress.XtraEditors.TextEdit TelefonoTextEdit;
        private DevExpress.XtraEditors.TextEdit EmailTextEdit;
        private DevExpress.XtraEditors.TextEdit MovilTextEdit;
        private DevExpress.XtraEditors.TextEdit DomicilioTextEdit;
        private DevExpress.XtraEditors.TextEdit PoblacionTextEdit;
        private DevExpress.XtraEditors.TextEdit ProvinciaTextEdit;
        private DevExpress.XtraEditors.TextEdit CodigoPostalTextEdit;
        private DevExpress.XtraEditors.TextEdit TarjetaNumTextEdit;
        private DevExpress.XtraEditors.TextEdit SaldoPuntosTextEdit;
        private DevExpress.XtraEditors.TextEdit UltimoCanjeTextEdit;
        private DevExpress.XtraEditors.TextEdit UltimaCompraTextEdit;
        private DevExpress.XtraEditors.CheckEdit EnvioPubliCheckEdit;
        private DevExpress.XtraEditors.TextEdit InteresesTextEdit;
        private DevExpress.XtraEditors.CheckEdit ActivoCheckEdit;
        private DevExpress.XtraEditors.DateEdit FechaModificacionDateEdit;
        private DevExpress.XtraEditors.DateEdit FechaAltaDateEdit;
        private DevExpress.XtraEditors.TextEdit Numero1TextEdit;
        private DevExpress.XtraEditors.TextEdit Texto1TextEdit;
        private DevExpress.XtraEditors.TextEdit ClienteGestionCodigoTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForClienteGestionCodigo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTexto1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNumero1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFechaAlta;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFechaModificacion;
        private DevExpress.XtraLayout.LayoutControlItem ItemForActivo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIntereses;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnvioPubli;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUltimaCompra;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUltimoCanje;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCodigoPostal;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProvincia;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPoblacion;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDomicilio;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTelefono;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFechaNacimiento;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNombre;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEmail;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSaldoPuntos;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTarjetaNum;
        private DevExpress.XtraLayout.LayoutControlItem ItemForApellidos;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMovil;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDni;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraEditors.TextEdit IdAnimalTextEdit;
        private DevExpress.XtraEditors.TextEdit IdClienteTextEdit;
        private DevExpress.XtraEditors.TextEdit NumeroTextEdit;
        private DevExpress.XtraEditors.TextEdit NombreAnimalTextEdit;
        private DevExpress.XtraEditors.TextEdit ChipTextEdit;
        private DevExpress.XtraEditors.TextEdit EspecieTextEdit;
        private DevExpress.XtraEditors.TextEdit RazaTextEdit;
        private DevExpress.XtraEditors.TextEdit SexoTextEdit;
        private DevExpress.XtraEditors.DateEdit FechaNacDateEdit;
        private DevExpress.XtraEditors.DateEdit FechaDefDateEdit;
        private DevExpress.XtraEditors.TextEdit ObservacionesAnimalTextEdit;
        private DevExpress.XtraEditors.TextEdit PeloTextEdit;
        private DevExpress.XtraEditors.TextEdit CaracterTextEdit;
        private DevExpress.XtraEditors.TextEdit NombreFicheroTextEdit;
        private DevExpress.XtraEditors.TextEdit CapaTextEdit;
        private DevExpress.XtraEditors.TextEdit AlimentacionTextEdit;
        private DevExpress.XtraEditors.TextEdit HabitatTextEdit;
        private DevExpress.XtraEditors.TextEdit IdImagenTextEdit;
        private DevExpress.XtraEditors.CheckEdit EsterilizadoCheckEdit;
        private DevExpress.XtraEditors.TextEdit UbicacionTextEdit;
        private DevExpress.XtraEditors.TextEdit CensoTextEdit;
        private DevExpress.XtraEditors.TextEdit ObserVMTextEdit;
        private DevExpress.XtraEditors.TextEdit AvisoTextEdit;
        private DevExpress.XtraEditors.CheckEdit IgualadoCheckEdit;
        private DevExpress.XtraEditors.DateEdit FechaValidezIgualaDateEdit;
        private DevExpress.XtraEditors.DateEdit CaducidadIgualaAnteriorDateEdit;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.DateEdit FechaModifDateEdit;
        private DevExpress.XtraEditors.TextEdit PasaporteTextEdit;
        private DevExpress.XtraEditors.TextEdit TatuajeTextEdit;
        private DevExpress.XtraEditors.DateEdit FechaChipDateEdit;
        private DevExpress.XtraEditors.DateEdit FechaAltaIgualaDateEdit;
        private DevExpress.XtraEditors.DateEdit FechaBajaIgualaDateEdit;
        private DevExpress.XtraEditors.TextEdit IdVeterinariIgualaTextEdit;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.CheckEdit PedigriTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUbicacion;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIdImagen;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCenso;
        private DevExpress.XtraLayout.LayoutControlItem ItemForObserVM;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFechaChip;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTatuaje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFechaAltaIguala;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIdVeterinariIguala;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFechaBajaIguala;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAlimentacion;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIgualado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIdAnimal;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNombreAnimal;
        private DevExpress.XtraLayout.LayoutControlItem ItemForChip;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEspecie;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFechaNac;
        private DevExpress.XtraLayout.LayoutControlItem ItemForObservacionesAnimal;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNombreFichero;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIdCliente;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNumero;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasaporte;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSexo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFechaDef;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPelo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRaza;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEsterilizado;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCapa;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPedigri;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCaracter;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAviso;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHabitat;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFechaValidezIguala;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCaducidadIgualaAnterior;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFechaModif;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.DataNavigator dataNavigator1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.DateEdit FechaVisitaDateEdit;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TimeEdit HoraVisitaTimeEdit;
        private DevExpress.XtraEditors.MemoEdit ObservacionesMemoEdit;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.MemoEdit SintomasMemoEdit;
        private DevExpress.XtraEditors.MemoEdit DiagnosticoMemoEdit;
        private DevExpress.XtraEditors.MemoEdit TratamientoMemoEdit;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFechaVisita;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIdOperador;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHoraVisita;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIdAlbaran;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ButtonEdit IdOperadorTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        /// <summary>
        /// Rebuilt on every navigator position change to look up the operator name for the code
        /// held in IdOperadorTextEdit.Tag.
        /// </summary>
        private ErpOperadorCollection erpOperadorCollection1;  
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDiagnostico;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSintomas;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTratamiento;
        private DevExpress.XtraLayout.LayoutControlItem ItemForObservaciones;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private BindingSource bindingSource1;
        private BindingSource bindingSource2;
        private BindingSource bindingSource3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private BindingSource bindingSource4;
        /// <summary>
        /// Vaccinations of this animal. It is queried in the constructor without being created
        /// there. It is bound through both bindingSource4 and bindingSource6, so both bindings work
        /// on the same rows.
        /// </summary>
        private CvetVacunacionesCollection cvetVacunacionesCollection1;
        private GroupControl groupControl4;

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdVisita;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaVacuna;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaModificacion;
        private DevExpress.XtraGrid.Columns.GridColumn colIdAnimal;
        private DevExpress.XtraGrid.Columns.GridColumn colVacuna;
        private DevExpress.XtraGrid.Columns.GridColumn colCadenciaDias;
        private DevExpress.XtraGrid.Columns.GridColumn colProximaFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colRevacunado;
        private GroupControl groupControl5;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private BindingSource bindingSource5;
        /// <summary>
        /// Receives the reminder appointments built by simpleButton1_Click. It is bound through
        /// bindingSource5 and saved last when the form closes.
        /// </summary>
        private AppointmentsCollection appointmentsCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colUniqueID;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAllDay;
        private DevExpress.XtraGrid.Columns.GridColumn colSubject;
        private DevExpress.XtraGrid.Columns.GridColumn colLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colResourceID;
        private DevExpress.XtraGrid.Columns.GridColumn colResourceIDs;
        private DevExpress.XtraGrid.Columns.GridColumn colReminderInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colRecurrenceInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomField1;
        private SimpleButton simpleButton1;
        private ButtonEdit IdAlbaranTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private GroupControl groupControl6;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem nuevaVacunaToolStripMenuItem;
        private ToolStripMenuItem eliminarToolStripMenuItem;
        private BindingSource bindingSource6;
        private CvetVacunacionesCollection cvetVacunacionesCollection2;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem aplicarRecordatorioToolStripMenuItem;

        private bool primeraVez = true;
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Replaces the animal and client collections with fresh instances before querying. The
        /// owner and vaccinations are loaded only when the animal query returns rows. Otherwise
        /// every collection stays empty and frmCvetConsultaAnimal_Load closes the window before
        /// anything reads index 0.
        /// </summary>
        public frmCvetConsultaAnimal(int _idAnimal)
        {
            InitializeComponent();
            cvetAnimalesCollection1 = new CvetAnimalesCollection();
            crmClienteCollection1 = new CrmClienteCollection();

            cvetAnimalesCollection1.Query.Where(cvetAnimalesCollection1.Query.IdAnimal == _idAnimal);
            // Load reports whether rows came back; the owner and vaccination queries need the
            // animal row, so they run only in this branch.
            if (cvetAnimalesCollection1.Query.Load())
            {
                // IdCliente is read through .Value, so an animal without an owner id throws
                // InvalidOperationException here instead of loading an empty owner.
                crmClienteCollection1.Query.Where(crmClienteCollection1.Query.Id == cvetAnimalesCollection1[0].IdCliente.Value);
                crmClienteCollection1.Query.Load();

                cvetVacunacionesCollection1.Query.Where(cvetVacunacionesCollection1.Query.IdAnimal == cvetAnimalesCollection1[0].IdAnimal.Value);
                cvetVacunacionesCollection1.Query.Load();
                // Called after the vaccinations are loaded and before the Load handler hands the
                // collection to bindingSource4 and bindingSource6.
                cvetVacunacionesCollection1.CreateColumnsForBinding();
            }
            
            // Assigned whether or not the animal was found, so new vaccination rows always get the
            // id the form was opened with.
            idAnimal = _idAnimal;
        }

        private void groupControl3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick the operator for the current visit. The code goes to Tag, parsed with
        /// Int32.Parse so a non-numeric code throws FormatException. The label text goes to Text,
        /// and dataNavigator1_PositionChanged later turns the Tag back into a name.
        /// dataNavigator1_ButtonClick also calls this handler directly with null arguments; that
        /// works because neither argument is read.
        /// </summary>
        private void IdOperadorTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            galriVik.PedCliente.frmSeleccionaOperador f = new galriVik.PedCliente.frmSeleccionaOperador();
            if (f.ShowDialog() == DialogResult.OK)
            {
                IdOperadorTextEdit.Tag = Int32.Parse(f.txtCodOperador.Text);
                IdOperadorTextEdit.Text = f.lblCodOperador.Text;
                // An empty DateEdit reports DateTime.MinValue, so only a visit with no date gets
                // today's date and the current time; an existing date is never overwritten.
                if (FechaVisitaDateEdit.DateTime == DateTime.MinValue)
                {
                    FechaVisitaDateEdit.Text = DateTime.Now.ToShortDateString();
                    HoraVisitaTimeEdit.Text = DateTime.Now.ToShortTimeString();
                }
                // dateEdit2 has its own emptiness test, so it is filled even when the visit date
                // was already set.
                if (dateEdit2.DateTime == DateTime.MinValue)
                    dateEdit2.Text = DateTime.Now.ToShortDateString();
            }
            // The dialog is disposed whether or not it ended with OK.
            f.Dispose();
        }

        /// <summary>
        /// Runs after the constructor has queried everything. With no animal found, the form closes
        /// and returns before any code indexes into the empty collections.
        /// </summary>
        private void frmCvetConsultaAnimal_Load(object sender, EventArgs e)
        {
            if (cvetAnimalesCollection1.Count == 0)
            {
                this.Close();
                return;
            }

            // The title is the owner's first name, surnames, then the pet name; it relies on the
            // owner query having returned a row.
            this.Text=crmClienteCollection1[0].Nombre + " " +
                      crmClienteCollection1[0].Apellidos  + " *** MASCOTA: " + cvetAnimalesCollection1[0].NombreAnimal;
            bindingSource1.DataSource = crmClienteCollection1;
            bindingSource2.DataSource = cvetAnimalesCollection1;
            // bindingSource2 and bindingSource3 share the animal collection, and bindingSource3 is
            // moved to its last item before the form is shown.
            bindingSource3.DataSource = cvetAnimalesCollection1;
            bindingSource3.MoveLast();
            bindingSource4.DataSource = cvetVacunacionesCollection1;
            bindingSource5.DataSource = appointmentsCollection1;
            // bindingSource4 and bindingSource6 share the vaccination collection, so an edit
            // through one is seen through the other.
            bindingSource6.DataSource = cvetVacunacionesCollection1;

            // Si el animal no tiene ninguna visita, crea una desde el principio
            if (cvetAnimalesCollection1[0].CvetVisitasCollectionByIdAnimal.Count == 0)
            {
                // The Append click goes through dataNavigator1_ButtonClick, so an animal without
                // visits opens straight onto a new visit with the operator dialog already shown.
                dataNavigator1.Buttons.DoClick(dataNavigator1.Buttons.Append);
            }
        }

        /// <summary>
        /// Pending edits are ended first, the navigator and then each binding source, so values
        /// still being typed are committed to the collections before Save reads them. The saves
        /// then run one after another. An exception part-way leaves the earlier Save calls already
        /// made.
        /// </summary>
        private void frmCvetConsultaAnimal_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                dataNavigator1.Buttons.DoClick(dataNavigator1.Buttons.EndEdit);
                bindingSource3.EndEdit();
                bindingSource5.EndEdit();
                bindingSource4.EndEdit();
                bindingSource1.EndEdit();
                bindingSource2.EndEdit();
                cvetAnimalesCollection1.Save();
                crmClienteCollection1.Save();
                cvetVacunacionesCollection1.Save();
                appointmentsCollection1.Save();
            }
            catch (Exception)
            {
                // Any exception from the block above lands here. No cancels the close and keeps
                // the window open with its data. Yes lets it close without the remaining saves.
                if (MessageBox.Show("Error al guardar los datos, desea cerrar la ventana y perder los cambios?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    e.Cancel = true;
            }
        }

        private void IdOperadorTextEdit_PropertiesChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the operator name for the visit that is now current. The code in Tag is compared
        /// as text with OperadorCodigo, and a match replaces the editor text with OperadorNombre.
        /// Any exception, including one from a null Tag, is swallowed, and the text is left as it
        /// was.
        /// </summary>
        private void dataNavigator1_PositionChanged(object sender, EventArgs e)
        {
            try
            {
                if (IdOperadorTextEdit.Tag.ToString().Length > 0)
                {
                    erpOperadorCollection1 = new ErpOperadorCollection();
                    erpOperadorCollection1.Query.Where(erpOperadorCollection1.Query.OperadorCodigo == IdOperadorTextEdit.Tag.ToString());

                    if (erpOperadorCollection1.Query.Load())
                        IdOperadorTextEdit.Text = erpOperadorCollection1[0].OperadorNombre;
                }
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Builds a reminder from the first selected vaccination row. It needs a vaccination date,
        /// a cadence in days and a non-empty vaccine name; without them nothing is added. Start and
        /// end both fall CadenciaDias days after FechaVacuna, as one all-day appointment. For
        /// example, a dose with a cadence of 365 gets its reminder 365 days after the vaccination
        /// date.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // IsDataRow is false for group rows and the new-item row, whose handles do not map
                // to a vaccination object, so the cast below only sees real rows.
                if (gridView1.IsDataRow(gridView1.GetSelectedRows()[0]))
                {
                    var vacuna = (CvetVacunaciones) gridView1.GetRow(gridView1.GetSelectedRows()[0]);
                    if (vacuna.FechaVacuna.HasValue && vacuna.CadenciaDias.HasValue && vacuna.Vacuna.Length > 0)
                    {
                        var recordatorio = appointmentsCollection1.AddNew();
                        recordatorio.AllDay = true;
                        recordatorio.Description = "Le recordamos que a " +
                                                   cvetAnimalesCollection1[0].NombreAnimal.Trim() +
                                                   " le toca vacunarse de " + vacuna.Vacuna;
                        recordatorio.EndDate =
                            vacuna.FechaVacuna.Value.AddDays(Convert.ToDouble(vacuna.CadenciaDias.Value));
                        recordatorio.StartDate =
                            vacuna.FechaVacuna.Value.AddDays(Convert.ToDouble(vacuna.CadenciaDias.Value));
                        // The subject is cut to 50 characters. With the 7-character "Vacuna "
                        // prefix, any vaccine name longer than 43 characters is truncated; a
                        // 50-character name keeps only its first 43.
                        recordatorio.Subject = ("Vacuna " + vacuna.Vacuna).Length > 50 ? ("Vacuna " + vacuna.Vacuna).Substring(0,50) : "Vacuna " + vacuna.Vacuna;
                        recordatorio.Type = 99;

                        // Refreshes the appointments binding so the new row shows at once. The
                        // appointment itself is only written by the Save in FormClosing.
                        bindingSource5.ResetBindings(false);
                    }
                }
            }
        }

        private void bindingSource3_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
           

        }

        /// <summary>
        /// Starts a new row, which gridView1_InitNewRow fills with the animal id, today's date and
        /// Revacunado set to false.
        /// </summary>
        private void nuevaVacunaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.AddNewRow();
        }

        /// <summary>
        /// Before a vaccination row is accepted, its ProximaFecha is set to FechaVacuna plus
        /// CadenciaDias days; a cadence of 30 gives a date 30 days after the vaccination. A missing
        /// date or a cadence that does not parse throws inside the try and is swallowed, which
        /// leaves ProximaFecha unchanged. e.Valid is never touched, so the row is still accepted.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

         

           try
            {
                view.SetRowCellValue(e.RowHandle, colProximaFecha,
                    ((DateTime) view.GetRowCellValue(e.RowHandle, colFechaVacuna)).AddDays(
                        double.Parse(view.GetRowCellValue(e.RowHandle, colCadenciaDias).ToString())));
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// On the new-item row, the active editor is marked modified so the grid posts its value
        /// when the editor closes. The row is then created even if the user accepts the shown value
        /// without typing.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.IsNewItemRow(view.FocusedRowHandle))
                view.ActiveEditor.IsModified = true;
        }

        /// <summary>
        /// Deletes the focused vaccination only after a Yes. Like every other change on this form,
        /// the deletion is saved in FormClosing.
        /// </summary>
        private void eliminarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea eliminar la vacuna seleccionada?", "", MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }

        /// <summary>
        /// Turns the focused reminder in gridView3 into a new vaccination. AddNewRow comes first
        /// because it focuses the new row, so the SetFocusedRowCellValue calls that follow write
        /// into it, on top of the values set by gridView1_InitNewRow. The source reminder is then
        /// marked Revacunado.
        /// </summary>
        private void aplicarRecordatorioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Aplicar el recordatorio seleccionado?", "", MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
            {
                gridView1.AddNewRow();
                gridView1.SetFocusedRowCellValue("Vacuna", gridView3.GetFocusedRowCellValue("Vacuna"));
                gridView1.SetFocusedRowCellValue("Cadencia", gridView3.GetFocusedRowCellValue("Cadencia"));
                gridView3.SetFocusedRowCellValue("Revacunado", true);
            }
        }

        /// <summary>
        /// Only Append is handled, so each new visit asks for its operator and gets today's date
        /// and time; other navigator buttons keep their default behaviour.
        /// </summary>
        private void dataNavigator1_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                IdOperadorTextEdit_ButtonClick(null, null);
            }
        }


        /// <summary>Opens the delivery note the visit was billed in, when it has one.</summary>
        private void IdAlbaranTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Current is cast with as, so a current item of any other type behaves the same as
            // having no visit.
            BusinessObjects.CvetVisitas visita = bindingSource3.Current as BusinessObjects.CvetVisitas;
            if (visita == null || !visita.IdAlbaran.HasValue) return;
            galriVik.AlbaranCliente.frmDatosAlbaran frm = new galriVik.AlbaranCliente.frmDatosAlbaran(visita.IdAlbaran.Value);
            // The dialog opens modally with this form as owner and is disposed once it closes.
            frm.ShowDialog(this);
            frm.Dispose();
        }

        /// <summary>A new vaccination is the animal's, given today and not yet revaccinated.</summary>
        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // FechaVacuna gets Today, which is midnight of the current date, while
            // FechaModificacion gets the full current time.
            view.SetRowCellValue(e.RowHandle, colIdAnimal, idAnimal);
            view.SetRowCellValue(e.RowHandle, colFechaVacuna, DateTime.Today);
            view.SetRowCellValue(e.RowHandle, colFechaModificacion, DateTime.Now);
            view.SetRowCellValue(e.RowHandle, colRevacunado, false);
        }
    }
}
