using BusinessObjects;

namespace galriVik.CRM
{
    partial class frmplanningcrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmplanningcrm));
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
            this.DatosCalendario = new DevExpress.XtraScheduler.SchedulerStorage();
            this.crmActividadesCollection1 = new BusinessObjects.CrmActividadesCollection();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator();
            this.chklistausuarios = new System.Windows.Forms.CheckedListBox();
            this.viewSelectorBar1 = new DevExpress.XtraScheduler.UI.ViewSelectorBar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbvista = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbtipos = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbestados = new System.Windows.Forms.ComboBox();
            this.erpObrMaestroEmpleadosCollection1 = new BusinessObjects.ErpObrMaestroEmpleadosCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatosCalendario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.schedulerControl1);
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.splitContainerControl1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 730);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.splitContainerControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.schedulerControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 730);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 701);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(1008, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 51;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // schedulerControl1
            // 
            this.schedulerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerControl1.Location = new System.Drawing.Point(0, 77);
            this.schedulerControl1.Name = "schedulerControl1";
            this.schedulerControl1.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControl1.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControl1.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControl1.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControl1.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControl1.OptionsCustomization.AllowAppointmentMultiSelect = false;
            this.schedulerControl1.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControl1.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControl1.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Always;
            this.schedulerControl1.Size = new System.Drawing.Size(808, 592);
            this.schedulerControl1.Start = new System.DateTime(2020, 1, 29, 0, 0, 0, 0);
            this.schedulerControl1.Storage = this.DatosCalendario;
            this.schedulerControl1.TabIndex = 52;
            this.schedulerControl1.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControl1.Views.WorkWeekView.ShowWorkTimeOnly = true;
            this.schedulerControl1.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControl1.Views.WorkWeekView.WorkTime.End = System.TimeSpan.Parse("22:00:00");
            this.schedulerControl1.Views.WorkWeekView.WorkTime.Start = System.TimeSpan.Parse("08:00:00");
            this.schedulerControl1.ActiveViewChanged += new System.EventHandler(this.schedulerControl1_ActiveViewChanged);
            this.schedulerControl1.AppointmentViewInfoCustomizing += new DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventHandler(this.schedulerControl1_AppointmentViewInfoCustomizing);
            this.schedulerControl1.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.schedulerControl1_EditAppointmentFormShowing);
            this.schedulerControl1.CustomDrawAppointment += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.schedulerControl1_CustomDrawAppointment);
            this.schedulerControl1.CustomDrawAppointmentBackground += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.schedulerControl1_CustomDrawAppointmentBackground);
            // 
            // DatosCalendario
            // 
            this.DatosCalendario.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("Id", "Id", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.DatosCalendario.Appointments.DataSource = this.crmActividadesCollection1;
            this.DatosCalendario.Appointments.Mappings.Description = "Actividad";
            this.DatosCalendario.Appointments.Mappings.End = "FPrevistaFin";
            this.DatosCalendario.Appointments.Mappings.Label = "IdTIpo";
            this.DatosCalendario.Appointments.Mappings.ResourceId = "IdRealiza";
            this.DatosCalendario.Appointments.Mappings.Start = "FPrevistaInicio";
            this.DatosCalendario.Appointments.Mappings.Status = "IdEstado";
            this.DatosCalendario.Appointments.Mappings.Subject = "Actividad";
            this.DatosCalendario.Appointments.ResourceSharing = true;
            this.DatosCalendario.Resources.Mappings.Caption = "Nombre";
            this.DatosCalendario.Resources.Mappings.Id = "Id";
            // 
            // crmActividadesCollection1
            // 
            this.crmActividadesCollection1.AllowDelete = true;
            this.crmActividadesCollection1.AllowEdit = true;
            this.crmActividadesCollection1.AllowNew = true;
            this.crmActividadesCollection1.EnableHierarchicalBinding = true;
            this.crmActividadesCollection1.Filter = "";
            this.crmActividadesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.crmActividadesCollection1.Sort = "";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(808, 33);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.dateNavigator1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.chklistausuarios);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(200, 668);
            this.splitContainerControl1.SplitterPosition = 153;
            this.splitContainerControl1.TabIndex = 53;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // dateNavigator1
            // 
            this.dateNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateNavigator1.HotDate = null;
            this.dateNavigator1.Location = new System.Drawing.Point(0, 0);
            this.dateNavigator1.Name = "dateNavigator1";
            this.dateNavigator1.SchedulerControl = this.schedulerControl1;
            this.dateNavigator1.Size = new System.Drawing.Size(200, 510);
            this.dateNavigator1.TabIndex = 1;
            // 
            // chklistausuarios
            // 
            this.chklistausuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklistausuarios.FormattingEnabled = true;
            this.chklistausuarios.Location = new System.Drawing.Point(0, 0);
            this.chklistausuarios.Name = "chklistausuarios";
            this.chklistausuarios.Size = new System.Drawing.Size(200, 153);
            this.chklistausuarios.TabIndex = 0;
            this.chklistausuarios.SelectedValueChanged += new System.EventHandler(this.chklistausuarios_SelectedValueChanged);
            // 
            // viewSelectorBar1
            // 
            this.viewSelectorBar1.BarName = "";
            this.viewSelectorBar1.DockCol = 1;
            this.viewSelectorBar1.DockRow = 0;
            this.viewSelectorBar1.Offset = 230;
            this.viewSelectorBar1.Text = "";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(911, 62);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(911, 62);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.cmbvista);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(808, 44);
            this.panel3.TabIndex = 54;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(582, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 56;
            this.label1.Text = "Vista Agenda :";
            // 
            // cmbvista
            // 
            this.cmbvista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbvista.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbvista.FormattingEnabled = true;
            this.cmbvista.Items.AddRange(new object[] {
            "Diaria",
            "Mensual",
            "Línea de Tiempo",
            "Semanal",
            "Semana Laboral"});
            this.cmbvista.Location = new System.Drawing.Point(665, 8);
            this.cmbvista.Name = "cmbvista";
            this.cmbvista.Size = new System.Drawing.Size(121, 21);
            this.cmbvista.TabIndex = 55;
            this.cmbvista.SelectedIndexChanged += new System.EventHandler(this.cmbvista_SelectedIndexChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.cmbtipos);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.cmbestados);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 669);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(808, 32);
            this.panel4.TabIndex = 55;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(645, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(143, 13);
            this.label5.TabIndex = 61;
            this.label5.Text = "Parte Der. Color Estado Cita";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(645, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 13);
            this.label4.TabIndex = 60;
            this.label4.Text = "Parte Izq. Color Tipo Cita";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 59;
            this.label3.Text = "Colores Tipos :";
            // 
            // cmbtipos
            // 
            this.cmbtipos.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbtipos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtipos.FormattingEnabled = true;
            this.cmbtipos.Items.AddRange(new object[] {
            "Diaria",
            "Mensual",
            "Línea de Tiempo",
            "Semanal",
            "Semana Laboral"});
            this.cmbtipos.Location = new System.Drawing.Point(96, 6);
            this.cmbtipos.Name = "cmbtipos";
            this.cmbtipos.Size = new System.Drawing.Size(199, 22);
            this.cmbtipos.TabIndex = 58;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(315, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 57;
            this.label2.Text = "Colores Estados :";
            // 
            // cmbestados
            // 
            this.cmbestados.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbestados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbestados.FormattingEnabled = true;
            this.cmbestados.Items.AddRange(new object[] {
            "Diaria",
            "Mensual",
            "Línea de Tiempo",
            "Semanal",
            "Semana Laboral"});
            this.cmbestados.Location = new System.Drawing.Point(412, 6);
            this.cmbestados.Name = "cmbestados";
            this.cmbestados.Size = new System.Drawing.Size(199, 22);
            this.cmbestados.TabIndex = 56;
            // 
            // erpObrMaestroEmpleadosCollection1
            // 
            this.erpObrMaestroEmpleadosCollection1.AllowDelete = true;
            this.erpObrMaestroEmpleadosCollection1.AllowEdit = true;
            this.erpObrMaestroEmpleadosCollection1.AllowNew = true;
            this.erpObrMaestroEmpleadosCollection1.EnableHierarchicalBinding = true;
            this.erpObrMaestroEmpleadosCollection1.Filter = "";
            this.erpObrMaestroEmpleadosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpObrMaestroEmpleadosCollection1.Sort = "";
            // 
            // frmplanningcrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Name = "frmplanningcrm";
            this.Text = "Texto";
            this.Load += new System.EventHandler(this.frmplanningcrm_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatosCalendario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
