using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using DevExpress.XtraEditors.Controls;

namespace galriVik.PDA
{
	/// <summary>
    /// Windows form.
	/// </summary>
	public partial class XtraForm1 : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraWizard.WizardControl wizardControl1;
		private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
		private DevExpress.XtraWizard.WizardPage wizardPage1;
		private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
		private DevExpress.XtraEditors.RadioGroup opcionDireccionSincronizacion;
		private DevExpress.XtraWizard.WizardPage wizardPage2;
		private DevExpress.XtraEditors.LabelControl rutacarpeta;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private DevExpress.XtraEditors.SimpleButton btnExaminarCarpeta;
		private DevExpress.XtraWizard.WizardPage wizardPage3;
		private DevExpress.XtraEditors.LabelControl lblResultado;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.opcionDireccionSincronizacion = new DevExpress.XtraEditors.RadioGroup();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPage2 = new DevExpress.XtraWizard.WizardPage();
            this.btnExaminarCarpeta = new DevExpress.XtraEditors.SimpleButton();
            this.rutacarpeta = new DevExpress.XtraEditors.LabelControl();
            this.wizardPage3 = new DevExpress.XtraWizard.WizardPage();
            this.lblResultado = new DevExpress.XtraEditors.LabelControl();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opcionDireccionSincronizacion.Properties)).BeginInit();
            this.wizardPage2.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.CancelText = "Cancelar";
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage2);
            this.wizardControl1.Controls.Add(this.wizardPage3);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.FinishText = "&Finalizar";
            this.wizardControl1.HelpText = "&Ayuda";
            this.wizardControl1.Image = global::galriVik.Properties.Resources.PDA2;
            this.wizardControl1.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NextText = "&Siguiente >";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3,
            this.completionWizardPage1});
            this.wizardControl1.PreviousText = "< &Anterior";
            this.wizardControl1.Size = new System.Drawing.Size(481, 364);
            this.wizardControl1.Text = "Sincronizar PDA";
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            this.wizardControl1.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl1_NextClick);
            this.wizardControl1.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl1_PrevClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.IntroductionText = "Asistente de sincronización de datos con dispositivos móviles";
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.ProceedText = "Pulse Siguiente para continuar";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(264, 208);
            this.welcomeWizardPage1.Text = "Bienvenido al asistente de sincronización";
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.opcionDireccionSincronizacion);
            this.wizardPage1.DescriptionText = "Sincronizar el PC con los datos procedentes de la PDA, o sincronizar la PDA con l" +
    "os datos procedentes del PC";
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(449, 219);
            this.wizardPage1.Text = "Seleccione la dirección de la sincronización";
            // 
            // opcionDireccionSincronizacion
            // 
            this.opcionDireccionSincronizacion.Location = new System.Drawing.Point(84, 48);
            this.opcionDireccionSincronizacion.Name = "opcionDireccionSincronizacion";
            this.opcionDireccionSincronizacion.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "PC --> PDA"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "PDA --> PC")});
            this.opcionDireccionSincronizacion.Size = new System.Drawing.Size(266, 108);
            this.opcionDireccionSincronizacion.TabIndex = 0;
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.FinishText = "Se ha completado con éxito el proceso de sincronización";
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.ProceedText = "Pulsa Finalizar para cerrar el asistente";
            this.completionWizardPage1.Size = new System.Drawing.Size(264, 231);
            this.completionWizardPage1.Text = "Proceso completado";
            // 
            // wizardPage2
            // 
            this.wizardPage2.Controls.Add(this.btnExaminarCarpeta);
            this.wizardPage2.Controls.Add(this.rutacarpeta);
            this.wizardPage2.DescriptionText = "Haga clic en examinar para seleccionar la ruta donde se almacenan los archivos d" +
    "e la aplicación en la PDA";
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Size = new System.Drawing.Size(449, 219);
            this.wizardPage2.Text = "Seleccione carpeta de origen/destino";
            // 
            // btnExaminarCarpeta
            // 
            this.btnExaminarCarpeta.Location = new System.Drawing.Point(346, 94);
            this.btnExaminarCarpeta.Name = "btnExaminarCarpeta";
            this.btnExaminarCarpeta.Size = new System.Drawing.Size(75, 23);
            this.btnExaminarCarpeta.TabIndex = 1;
            this.btnExaminarCarpeta.Text = "Examinar";
            this.btnExaminarCarpeta.Click += new System.EventHandler(this.btnExaminarCarpeta_Click);
            // 
            // rutacarpeta
            // 
            this.rutacarpeta.Appearance.Options.UseTextOptions = true;
            this.rutacarpeta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rutacarpeta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.rutacarpeta.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rutacarpeta.Location = new System.Drawing.Point(20, 94);
            this.rutacarpeta.Name = "rutacarpeta";
            this.rutacarpeta.Size = new System.Drawing.Size(320, 24);
            this.rutacarpeta.TabIndex = 0;
            // 
            // wizardPage3
            // 
            this.wizardPage3.Controls.Add(this.lblResultado);
            this.wizardPage3.DescriptionText = "realizando las acciones solicitadas, por favor espere...";
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Size = new System.Drawing.Size(449, 219);
            this.wizardPage3.Text = "Procesando ...";
            // 
            // lblResultado
            // 
            this.lblResultado.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblResultado.Appearance.Options.UseFont = true;
            this.lblResultado.Appearance.Options.UseTextOptions = true;
            this.lblResultado.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblResultado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblResultado.Location = new System.Drawing.Point(3, 3);
            this.lblResultado.Name = "lblResultado";
            this.lblResultado.Size = new System.Drawing.Size(443, 213);
            this.lblResultado.TabIndex = 0;
            this.lblResultado.Text = "labelControl1";
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // XtraForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 364);
            this.Controls.Add(this.wizardControl1);
            this.Name = "XtraForm1";
            this.Text = "Asistente de sincronización";
            this.Load += new System.EventHandler(this.XtraForm1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opcionDireccionSincronizacion.Properties)).EndInit();
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
