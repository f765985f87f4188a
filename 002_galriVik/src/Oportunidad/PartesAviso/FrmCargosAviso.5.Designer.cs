namespace galriVik.Oportunidad.PartesAviso
{
    partial class FrmCargosAviso
    {
        private void InitializeComponentPart3()
        {
            ((DevExpress.Utils.AppearanceOptions)labelControl16.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)labelControl16.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)labelControl16).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)labelControl16).Name = "labelControl16";
            ((System.Windows.Forms.Control)labelControl16).Size = new System.Drawing.Size(60, 13);
            ((System.Windows.Forms.Control)labelControl16).TabIndex = 13;
            ((System.Windows.Forms.Control)labelControl16).Text = "Cantidad :  ";
            panel11.Controls.Add((System.Windows.Forms.Control)edtmanoobraprecio);
            panel11.Controls.Add((System.Windows.Forms.Control)labelControl19);
            panel11.Dock = System.Windows.Forms.DockStyle.Left;
            panel11.Location = new System.Drawing.Point(735, 0);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(96, 42);
            panel11.TabIndex = 39;
            panel11.Tag = (object)"1";
            ((System.Windows.Forms.Control)edtmanoobraprecio).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)edtmanoobraprecio).Location = new System.Drawing.Point(6, 17);
            ((System.Windows.Forms.Control)edtmanoobraprecio).Name = "edtmanoobraprecio";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).AppearanceFocused.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).AppearanceFocused.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(255, 245, 235);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).AppearanceReadOnly.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).DisplayFormat.FormatString = "n4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).LookAndFeel.SkinName = "Visual Studio 2013 Light";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraprecio.Properties).LookAndFeel.UseDefaultLookAndFeel = false;
            edtmanoobraprecio.Properties.Mask.EditMask = "n4";
            edtmanoobraprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            edtmanoobraprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            ((System.Windows.Forms.Control)edtmanoobraprecio).Size = new System.Drawing.Size(84, 21);
            ((System.Windows.Forms.Control)edtmanoobraprecio).TabIndex = 5;
            ((DevExpress.Utils.AppearanceOptions)labelControl19.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)labelControl19.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)labelControl19).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)labelControl19).Name = "labelControl19";
            ((System.Windows.Forms.Control)labelControl19).Size = new System.Drawing.Size(48, 13);
            ((System.Windows.Forms.Control)labelControl19).TabIndex = 16;
            ((System.Windows.Forms.Control)labelControl19).Text = "Precio  :  ";
            panel14.Controls.Add((System.Windows.Forms.Control)comboBoxManoObraUnidades);
            panel14.Controls.Add((System.Windows.Forms.Control)labelControl18);
            panel14.Dock = System.Windows.Forms.DockStyle.Left;
            panel14.Location = new System.Drawing.Point(643, 0);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(92, 42);
            panel14.TabIndex = 38;
            panel14.Tag = (object)"1";
            comboBoxManoObraUnidades.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboBoxManoObraUnidades.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBoxManoObraUnidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxManoObraUnidades.FormattingEnabled = true;
            comboBoxManoObraUnidades.Items.AddRange(new object[12]
            {
                "Ordinario",
                "Extra 1",
                "Extra 2",
                "Extra 3",
                "Extra 4",
                "Extra 5",
                "Extra 6",
                "Extra 7",
                "Extra 8",
                "Extra 9",
                "Extra 10",
                "Extra 11"
            });
            comboBoxManoObraUnidades.Location = new System.Drawing.Point(6, 18);
            comboBoxManoObraUnidades.Name = "comboBoxManoObraUnidades";
            comboBoxManoObraUnidades.Size = new System.Drawing.Size(80, 22);
            comboBoxManoObraUnidades.TabIndex = 19;
            comboBoxManoObraUnidades.TabStop = false;
            comboBoxManoObraUnidades.SelectedIndexChanged += new System.EventHandler(comboBoxManoObraUnidades_SelectedIndexChanged);
            labelControl18.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelControl18.Appearance.Options.UseImageAlign = true;
            ((DevExpress.Utils.AppearanceOptions)labelControl18.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)labelControl18.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)labelControl18).Location = new System.Drawing.Point(6, 3);
            ((System.Windows.Forms.Control)labelControl18).Name = "labelControl18";
            ((System.Windows.Forms.Control)labelControl18).Size = new System.Drawing.Size(60, 13);
            ((System.Windows.Forms.Control)labelControl18).TabIndex = 15;
            ((System.Windows.Forms.Control)labelControl18).Text = "Unidad  :  ";
            panel15.Controls.Add((System.Windows.Forms.Control)ComboboxTipoManoObra);
            panel15.Controls.Add((System.Windows.Forms.Control)labelControl27);
            panel15.Dock = System.Windows.Forms.DockStyle.Left;
            panel15.Location = new System.Drawing.Point(551, 0);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(92, 42);
            panel15.TabIndex = 37;
            panel15.Tag = (object)"1";
            ComboboxTipoManoObra.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ComboboxTipoManoObra.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            ComboboxTipoManoObra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboboxTipoManoObra.FormattingEnabled = true;
            ComboboxTipoManoObra.Items.AddRange(new object[2]
            {
                "Precio",
                "Costo"
            });
            ComboboxTipoManoObra.Location = new System.Drawing.Point(7, 18);
            ComboboxTipoManoObra.Name = "ComboboxTipoManoObra";
            ComboboxTipoManoObra.Size = new System.Drawing.Size(78, 22);
            ComboboxTipoManoObra.TabIndex = 4;
            ComboboxTipoManoObra.TabStop = false;
            ComboboxTipoManoObra.SelectedIndexChanged += new System.EventHandler(ComboboxTipoManoObra_SelectedIndexChanged);
            labelControl27.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelControl27.Appearance.Options.UseImageAlign = true;
            ((DevExpress.Utils.AppearanceOptions)labelControl27.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)labelControl27.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)labelControl27).Location = new System.Drawing.Point(6, 3);
            ((System.Windows.Forms.Control)labelControl27).Name = "labelControl27";
            ((System.Windows.Forms.Control)labelControl27).Size = new System.Drawing.Size(35, 13);
            ((System.Windows.Forms.Control)labelControl27).TabIndex = 18;
            ((System.Windows.Forms.Control)labelControl27).Text = "Tipo :  ";
            panel13.Controls.Add((System.Windows.Forms.Control)comboBoxFacturableManoObra);
            panel13.Controls.Add((System.Windows.Forms.Control)labelControl26);
            panel13.Dock = System.Windows.Forms.DockStyle.Left;
            panel13.Location = new System.Drawing.Point(475, 0);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(76, 42);
            panel13.TabIndex = 36;
            panel13.Tag = (object)"2";
            comboBoxFacturableManoObra.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboBoxFacturableManoObra.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBoxFacturableManoObra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxFacturableManoObra.FormattingEnabled = true;
            comboBoxFacturableManoObra.Items.AddRange(new object[2]
            {
                "Si",
                "No"
            });
            comboBoxFacturableManoObra.Location = new System.Drawing.Point(4, 18);
            comboBoxFacturableManoObra.Name = "comboBoxFacturableManoObra";
            comboBoxFacturableManoObra.Size = new System.Drawing.Size(67, 22);
            comboBoxFacturableManoObra.TabIndex = 17;
            comboBoxFacturableManoObra.TabStop = false;
            labelControl26.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelControl26.Appearance.Options.UseImageAlign = true;
            ((DevExpress.Utils.AppearanceOptions)labelControl26.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)labelControl26.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)labelControl26).Location = new System.Drawing.Point(3, 2);
            ((System.Windows.Forms.Control)labelControl26).Name = "labelControl26";
            ((System.Windows.Forms.Control)labelControl26).Size = new System.Drawing.Size(60, 13);
            ((System.Windows.Forms.Control)labelControl26).TabIndex = 20;
            ((System.Windows.Forms.Control)labelControl26).Text = "Facturable :  ";
            panel7.Controls.Add((System.Windows.Forms.Control)button2);
            panel7.Dock = System.Windows.Forms.DockStyle.Right;
            panel7.Location = new System.Drawing.Point(930, 0);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(50, 42);
            panel7.TabIndex = 41;
            panel7.Tag = (object)"99";
            button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            button2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            button2.Image = (System.Drawing.Image)galriVik.Properties.Resources.list_add;
            button2.Location = new System.Drawing.Point(5, 9);
            button2.Margin = new System.Windows.Forms.Padding(0);
            button2.Name = "button2";
            button2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            button2.Size = new System.Drawing.Size(40, 28);
            button2.TabIndex = 7;
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);
            panel12.Controls.Add((System.Windows.Forms.Control)edtmanoobradesc);
            panel12.Controls.Add((System.Windows.Forms.Control)labelControl17);
            panel12.Dock = System.Windows.Forms.DockStyle.Left;
            panel12.Location = new System.Drawing.Point(361, 0);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(114, 42);
            panel12.TabIndex = 36;
            panel12.Tag = (object)"1";
            panel12.Paint += new System.Windows.Forms.PaintEventHandler(panel12_Paint);
            edtmanoobradesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            edtmanoobradesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            edtmanoobradesc.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            edtmanoobradesc.Location = new System.Drawing.Point(6, 17);
            edtmanoobradesc.Name = "edtmanoobradesc";
            edtmanoobradesc.Size = new System.Drawing.Size(102, 21);
            edtmanoobradesc.TabIndex = 3;
            ((DevExpress.Utils.AppearanceOptions)labelControl17.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)labelControl17.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)labelControl17).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)labelControl17).Name = "labelControl17";
            ((System.Windows.Forms.Control)labelControl17).Size = new System.Drawing.Size(73, 13);
            ((System.Windows.Forms.Control)labelControl17).TabIndex = 14;
            ((System.Windows.Forms.Control)labelControl17).Text = "Comentario :  ";
            panel8.Controls.Add((System.Windows.Forms.Control)edtmanoobrafecha);
            panel8.Controls.Add((System.Windows.Forms.Control)labelControl15);
            panel8.Dock = System.Windows.Forms.DockStyle.Left;
            panel8.Location = new System.Drawing.Point(255, 0);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(106, 42);
            panel8.TabIndex = 35;
            panel8.Tag = (object)"1";
            ((System.Windows.Forms.Control)edtmanoobrafecha).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((DevExpress.XtraEditors.BaseEdit)edtmanoobrafecha).EditValue = null;
            ((System.Windows.Forms.Control)edtmanoobrafecha).Location = new System.Drawing.Point(6, 17);
            ((System.Windows.Forms.Control)edtmanoobrafecha).Name = "edtmanoobrafecha";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobrafecha.Properties).AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobrafecha.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobrafecha.Properties).AppearanceFocused.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobrafecha.Properties).AppearanceFocused.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobrafecha.Properties).AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobrafecha.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)edtmanoobrafecha.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)edtmanoobrafecha.Properties.CalendarTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobrafecha.Properties).LookAndFeel.SkinName = "Visual Studio 2013 Light";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobrafecha.Properties).LookAndFeel.UseDefaultLookAndFeel = false;
            ((System.Windows.Forms.Control)edtmanoobrafecha).Size = new System.Drawing.Size(94, 21);
            ((System.Windows.Forms.Control)edtmanoobrafecha).TabIndex = 2;
            ((DevExpress.Utils.AppearanceOptions)labelControl15.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)labelControl15.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)labelControl15).Location = new System.Drawing.Point(0, 3);
            ((System.Windows.Forms.Control)labelControl15).Name = "labelControl15";
            ((System.Windows.Forms.Control)labelControl15).Size = new System.Drawing.Size(55, 13);
            ((System.Windows.Forms.Control)labelControl15).TabIndex = 12;
            ((System.Windows.Forms.Control)labelControl15).Text = "Fecha  :  ";
            panel99.Controls.Add((System.Windows.Forms.Control)edtnommanoobra);
            panel99.Controls.Add((System.Windows.Forms.Control)labelControl49);
            panel99.Dock = System.Windows.Forms.DockStyle.Left;
            panel99.Location = new System.Drawing.Point(84, 0);
            panel99.Name = "panel99";
            panel99.Size = new System.Drawing.Size(171, 42);
            panel99.TabIndex = 34;
            panel99.Tag = (object)"4";
            edtnommanoobra.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            edtnommanoobra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            edtnommanoobra.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            edtnommanoobra.Location = new System.Drawing.Point(6, 17);
            edtnommanoobra.Name = "edtnommanoobra";
            edtnommanoobra.Size = new System.Drawing.Size(159, 21);
            edtnommanoobra.TabIndex = 1;
            ((DevExpress.Utils.AppearanceOptions)labelControl49.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)labelControl49.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)labelControl49).Location = new System.Drawing.Point(1, 2);
            ((System.Windows.Forms.Control)labelControl49).Name = "labelControl49";
            ((System.Windows.Forms.Control)labelControl49).Size = new System.Drawing.Size(67, 13);
            ((System.Windows.Forms.Control)labelControl49).TabIndex = 18;
            ((System.Windows.Forms.Control)labelControl49).Text = "Descripción:";
            panel10.Controls.Add((System.Windows.Forms.Control)edtmanoobraemp);
            panel10.Controls.Add((System.Windows.Forms.Control)labelControl14);
            panel10.Dock = System.Windows.Forms.DockStyle.Left;
            panel10.Location = new System.Drawing.Point(0, 0);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(84, 42);
            panel10.TabIndex = 33;
            panel10.Tag = (object)"1";
            ((System.Windows.Forms.Control)edtmanoobraemp).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)edtmanoobraemp).Location = new System.Drawing.Point(7, 18);
            ((System.Windows.Forms.Control)edtmanoobraemp).Name = "edtmanoobraemp";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraemp.Properties).AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraemp.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraemp.Properties).AppearanceFocused.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraemp.Properties).AppearanceFocused.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraemp.Properties).AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraemp.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            edtmanoobraemp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraemp.Properties).LookAndFeel.SkinName = "Visual Studio 2013 Light";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmanoobraemp.Properties).LookAndFeel.UseDefaultLookAndFeel = false;
            ((System.Windows.Forms.Control)edtmanoobraemp).Size = new System.Drawing.Size(71, 21);
            ((System.Windows.Forms.Control)edtmanoobraemp).TabIndex = 0;
            edtmanoobraemp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(edtmanoobraemp_ButtonClick);
            ((System.Windows.Forms.Control)edtmanoobraemp).Validating += new System.ComponentModel.CancelEventHandler(edtmanoobraemp_Validating);
            ((DevExpress.Utils.AppearanceOptions)labelControl14.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)labelControl14.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)labelControl14).Location = new System.Drawing.Point(7, 2);
            ((System.Windows.Forms.Control)labelControl14).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)labelControl14).Name = "labelControl14";
            ((System.Windows.Forms.Control)labelControl14).Size = new System.Drawing.Size(62, 13);
            ((System.Windows.Forms.Control)labelControl14).TabIndex = 11;
            ((System.Windows.Forms.Control)labelControl14).Text = "Empleado :  ";
            tabPage5.Controls.Add((System.Windows.Forms.Control)gridControlMaquinaria);
            tabPage5.Controls.Add((System.Windows.Forms.Control)panelmaquinaria);
            tabPage5.Location = new System.Drawing.Point(4, 22);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new System.Windows.Forms.Padding(3);
            tabPage5.Size = new System.Drawing.Size(986, 409);
            tabPage5.TabIndex = 2;
            tabPage5.Text = "Cargos Maquinaria / Herramientas";
            tabPage5.UseVisualStyleBackColor = true;
            gridControlMaquinaria.DataSource = bs_Maquinaria;
            ((System.Windows.Forms.Control)gridControlMaquinaria).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)gridControlMaquinaria).Location = new System.Drawing.Point(3, 3);
            gridControlMaquinaria.MainView = gridViewMaquinaria;
            ((System.Windows.Forms.Control)gridControlMaquinaria).Name = "gridControlMaquinaria";
            gridControlMaquinaria.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[5]
            {
                repositoryItemMemoEdit3,
                repositoryItemRichTextEdit3,
                repositoryItemPictureEdit3,
                repositoryItemPictureEdit7,
                repositoryItemPictureEdit8
            });
            ((System.Windows.Forms.Control)gridControlMaquinaria).Size = new System.Drawing.Size(980, 361);
            ((System.Windows.Forms.Control)gridControlMaquinaria).TabIndex = 36;
            gridControlMaquinaria.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[2] { gridViewMaquinaria, gridView2 });
            ((System.Windows.Forms.Control)gridControlMaquinaria).Click += new System.EventHandler(gridControlMaquinaria_Click);
            bs_Maquinaria.DataSource = erpObrCargosMaquinariaCollection1;
            ((EntitySpaces.Core.esEntityCollection)erpObrCargosMaquinariaCollection1).AllowDelete = true;
            ((EntitySpaces.Core.esEntityCollection)erpObrCargosMaquinariaCollection1).AllowEdit = true;
            ((EntitySpaces.Core.esEntityCollection)erpObrCargosMaquinariaCollection1).AllowNew = true;
            ((EntitySpaces.Core.esEntityCollection)erpObrCargosMaquinariaCollection1).EnableHierarchicalBinding = true;
            ((EntitySpaces.Core.esEntityCollection)erpObrCargosMaquinariaCollection1).Filter = "";
            ((EntitySpaces.Core.esEntityCollection)erpObrCargosMaquinariaCollection1).RowStateFilter = System.Data.DataViewRowState.None;
            ((EntitySpaces.Core.esEntityCollection)erpObrCargosMaquinariaCollection1).Sort = "";
            gridViewMaquinaria.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            gridViewMaquinaria.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            gridViewMaquinaria.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewMaquinaria.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewMaquinaria.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            gridViewMaquinaria.Appearance.HeaderPanel.Options.UseFont = true;
            gridViewMaquinaria.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            gridViewMaquinaria.Appearance.Row.Options.UseFont = true;
            gridViewMaquinaria.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            gridViewMaquinaria.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            gridViewMaquinaria.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewMaquinaria.Appearance.SelectedRow.Options.UseForeColor = true;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridViewMaquinaria).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[23]
            {
                colId2,
                colCliente2,
                colObra2,
                colFase2,
                colCodigo,
                colNombre1,
                colComentario2,
                colFecha2,
                colCantidad2,
                colPrecio2,
                colTipo1,
                colEstado2,
                colAviso1,
                colCosto1,
                colTipoDoc1,
                colCentro,
                colNumero1,
                colEjercicio1,
                colFacturar2,
                colFacturadomaq,
                coleditamaq,
                coleliminamaq,
                colimportemaqui
            });
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridViewMaquinaria).GridControl = gridControlMaquinaria;
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridViewMaquinaria).Name = "gridViewMaquinaria";
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)gridViewMaquinaria.OptionsBehavior).Editable = false;
            gridViewMaquinaria.OptionsCustomization.AllowRowSizing = true;
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFilter)gridViewMaquinaria.OptionsFilter).UseNewCustomFilterDialog = true;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewMaquinaria).OptionsLayout.Columns.StoreAllOptions = true;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewMaquinaria).OptionsLayout.Columns.StoreAppearance = true;
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)gridViewMaquinaria.OptionsSelection).MultiSelect = true;
            gridViewMaquinaria.OptionsView.ColumnAutoWidth = false;
            gridViewMaquinaria.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridViewMaquinaria.OptionsView.RowAutoHeight = true;
            gridViewMaquinaria.OptionsView.ShowAutoFilterRow = true;
            gridViewMaquinaria.OptionsView.ShowFooter = true;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridViewMaquinaria).CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridViewMaquinaria_CustomUnboundColumnData);
            colId2.FieldName = "Id";
            colId2.Name = "colId2";
            colCliente2.FieldName = "Cliente";
            colCliente2.Name = "colCliente2";
            colObra2.FieldName = "Obra";
            colObra2.Name = "colObra2";
            colFase2.Caption = "Apart.";
            colFase2.FieldName = "Fase";
            colFase2.Name = "colFase2";
            colFase2.Width = 52;
            colCodigo.Caption = "Maquinaria";
            colCodigo.FieldName = "Codigo";
            colCodigo.Name = "colCodigo";
            colCodigo.Visible = true;
            colCodigo.VisibleIndex = 0;
            colCodigo.Width = 73;
            colNombre1.Caption = "Descripción";
            colNombre1.FieldName = "Nombre";
            colNombre1.Name = "colNombre1";
            colNombre1.Visible = true;
            colNombre1.VisibleIndex = 1;
            colNombre1.Width = 158;
            colComentario2.Caption = "Comentario";
            colComentario2.FieldName = "Comentario";
            colComentario2.Name = "colComentario2";
            colComentario2.Width = 132;
            colFecha2.FieldName = "Fecha";
            colFecha2.Name = "colFecha2";
            colFecha2.Visible = true;
            colFecha2.VisibleIndex = 2;
            colFecha2.Width = 70;
            colCantidad2.FieldName = "Cantidad";
            colCantidad2.Name = "colCantidad2";
            colCantidad2.Visible = true;
            colCantidad2.VisibleIndex = 5;
            colCantidad2.Width = 81;
            colPrecio2.FieldName = "Precio";
            colPrecio2.Name = "colPrecio2";
            colPrecio2.Visible = true;
            colPrecio2.VisibleIndex = 4;
            colPrecio2.Width = 90;
            colTipo1.Caption = "Tipo";
            colTipo1.FieldName = "colTipo1";
            colTipo1.Name = "colTipo1";
            colTipo1.UnboundExpression = "Iif([TipoCargo]=0,'Precio'  ,'Costo' )";
            colTipo1.UnboundType = DevExpress.Data.UnboundColumnType.String;
            colTipo1.Visible = true;
            colTipo1.VisibleIndex = 3;
            colTipo1.Width = 120;
            colEstado2.FieldName = "Estado";
            colEstado2.Name = "colEstado2";
            colAviso1.FieldName = "Aviso";
            colAviso1.Name = "colAviso1";
            colCosto1.FieldName = "Costo";
            colCosto1.Name = "colCosto1";
            colTipoDoc1.FieldName = "TipoDoc";
            colTipoDoc1.Name = "colTipoDoc1";
            colCentro.FieldName = "Centro";
            colCentro.Name = "colCentro";
            colNumero1.FieldName = "Numero";
            colNumero1.Name = "colNumero1";
            colEjercicio1.FieldName = "Ejercicio";
            colEjercicio1.Name = "colEjercicio1";
            colFacturar2.Caption = "Facturable";
            colFacturar2.FieldName = "Facturar";
            colFacturar2.Name = "colFacturar2";
            colFacturar2.Visible = true;
            colFacturar2.VisibleIndex = 7;
            colFacturar2.Width = 60;
            colFacturadomaq.Caption = "Resuelto";
            colFacturadomaq.FieldName = "Facturado";
            colFacturadomaq.Name = "colFacturadomaq";
            colFacturadomaq.Visible = true;
            colFacturadomaq.VisibleIndex = 8;
            colFacturadomaq.Width = 60;
            coleditamaq.AppearanceHeader.Options.UseTextOptions = true;
            coleditamaq.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            coleditamaq.Caption = "Editar";
            coleditamaq.ColumnEdit = repositoryItemPictureEdit7;
            coleditamaq.FieldName = "coleditamaq";
            coleditamaq.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            coleditamaq.Name = "coleditamaq";
            coleditamaq.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            coleditamaq.Visible = true;
            coleditamaq.VisibleIndex = 9;
            coleditamaq.Width = 70;
            repositoryItemPictureEdit7.Name = "repositoryItemPictureEdit7";
            coleliminamaq.AppearanceHeader.Options.UseTextOptions = true;
            coleliminamaq.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            coleliminamaq.Caption = "Eliminar";
            coleliminamaq.ColumnEdit = repositoryItemPictureEdit8;
            coleliminamaq.FieldName = "coleliminamaq";
            coleliminamaq.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            coleliminamaq.Name = "coleliminamaq";
            coleliminamaq.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            coleliminamaq.Visible = true;
            coleliminamaq.VisibleIndex = 10;
            coleliminamaq.Width = 70;
            repositoryItemPictureEdit8.Name = "repositoryItemPictureEdit8";
            colimportemaqui.Caption = "Importe";
            colimportemaqui.FieldName = "colimportemaqui";
            colimportemaqui.Name = "colimportemaqui";
            colimportemaqui.UnboundExpression = "[Precio] * [Cantidad]";
            colimportemaqui.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colimportemaqui.Visible = true;
            colimportemaqui.VisibleIndex = 6;
            colimportemaqui.Width = 82;
            repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            repositoryItemRichTextEdit3.Name = "repositoryItemRichTextEdit3";
            repositoryItemRichTextEdit3.ReadOnly = true;
            repositoryItemRichTextEdit3.ShowCaretInReadOnly = false;
            repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)gridView2).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[21]
            {
                colId1,
                colCliente1,
                colObra1,
                colFase1,
                colCodigo2,
                colNombre1,
                colComentario1,
                colFecha1,
                colCantidad1,
                colPrecio1,
                colUnidad,
                colEstado1,
                colAviso1,
                colCosto1,
                colTipoDoc1,
                colCentro2,
                colNumero1,
                colEjercicio1,
                colFacturar1,
                colTipocargo,
                colFacturado1
            });
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView2).GridControl = gridControlMaquinaria;
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView2).Name = "gridView2";
            colCodigo2.FieldName = "Codigo";
            colCodigo2.Name = "colCodigo2";
            colCodigo2.Visible = true;
            colCodigo2.VisibleIndex = 0;
            colCodigo2.Width = 78;
            colUnidad.FieldName = "Unidad";
            colUnidad.Name = "colUnidad";
            colUnidad.Visible = true;
            colUnidad.VisibleIndex = 7;
            colUnidad.Width = 72;
            colCentro2.FieldName = "Centro";
            colCentro2.Name = "colCentro2";
            colCentro2.Visible = true;
            colCentro2.VisibleIndex = 8;
            colCentro2.Width = 77;
            colFacturado1.FieldName = "Facturado";
            colFacturado1.Name = "colFacturado1";
            colFacturado1.Visible = true;
            colFacturado1.VisibleIndex = 10;
            colFacturado1.Width = 118;
            panelmaquinaria.Controls.Add((System.Windows.Forms.Control)panel41);
            panelmaquinaria.Controls.Add((System.Windows.Forms.Control)panel5);
            panelmaquinaria.Controls.Add((System.Windows.Forms.Control)panel9);
            panelmaquinaria.Controls.Add((System.Windows.Forms.Control)panel16);
            panelmaquinaria.Controls.Add((System.Windows.Forms.Control)panel17);
            panelmaquinaria.Controls.Add((System.Windows.Forms.Control)panel18);
            panelmaquinaria.Controls.Add((System.Windows.Forms.Control)panel19);
            panelmaquinaria.Controls.Add((System.Windows.Forms.Control)panel20);
            panelmaquinaria.Controls.Add((System.Windows.Forms.Control)panel21);
            panelmaquinaria.Controls.Add((System.Windows.Forms.Control)panel22);
            panelmaquinaria.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelmaquinaria.Location = new System.Drawing.Point(3, 364);
            panelmaquinaria.Name = "panelmaquinaria";
            panelmaquinaria.Size = new System.Drawing.Size(980, 42);
            panelmaquinaria.TabIndex = 35;
            panel41.Controls.Add((System.Windows.Forms.Control)editmaquinariacantidad);
            panel41.Controls.Add((System.Windows.Forms.Control)labelControl20);
            panel41.Dock = System.Windows.Forms.DockStyle.Left;
            panel41.Location = new System.Drawing.Point(826, 0);
            panel41.Name = "panel41";
            panel41.Size = new System.Drawing.Size(101, 42);
            panel41.TabIndex = 40;
            panel41.Tag = (object)"1";
            ((System.Windows.Forms.Control)editmaquinariacantidad).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)editmaquinariacantidad).Location = new System.Drawing.Point(6, 17);
            ((System.Windows.Forms.Control)editmaquinariacantidad).Name = "editmaquinariacantidad";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).AppearanceFocused.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).AppearanceFocused.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(255, 245, 235);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).AppearanceReadOnly.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).DisplayFormat.FormatString = "n4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).LookAndFeel.SkinName = "Visual Studio 2013 Light";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editmaquinariacantidad.Properties).LookAndFeel.UseDefaultLookAndFeel = false;
            editmaquinariacantidad.Properties.Mask.EditMask = "n4";
            editmaquinariacantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            editmaquinariacantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            ((System.Windows.Forms.Control)editmaquinariacantidad).Size = new System.Drawing.Size(82, 21);
            ((System.Windows.Forms.Control)editmaquinariacantidad).TabIndex = 6;
            ((DevExpress.Utils.AppearanceOptions)labelControl20.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)labelControl20.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)labelControl20).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)labelControl20).Name = "labelControl20";
            ((System.Windows.Forms.Control)labelControl20).Size = new System.Drawing.Size(60, 13);
            ((System.Windows.Forms.Control)labelControl20).TabIndex = 13;
            ((System.Windows.Forms.Control)labelControl20).Text = "Cantidad :  ";
            panel5.Controls.Add((System.Windows.Forms.Control)edtmaquinariaprecio);
            panel5.Controls.Add((System.Windows.Forms.Control)labelControl21);
            panel5.Dock = System.Windows.Forms.DockStyle.Left;
            panel5.Location = new System.Drawing.Point(728, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(98, 42);
            panel5.TabIndex = 39;
            panel5.Tag = (object)"1";
            ((System.Windows.Forms.Control)edtmaquinariaprecio).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)edtmaquinariaprecio).Location = new System.Drawing.Point(6, 17);
            ((System.Windows.Forms.Control)edtmaquinariaprecio).Name = "edtmaquinariaprecio";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).AppearanceFocused.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).AppearanceFocused.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(255, 245, 235);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).AppearanceReadOnly.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).DisplayFormat.FormatString = "n4";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).LookAndFeel.SkinName = "Visual Studio 2013 Light";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)edtmaquinariaprecio.Properties).LookAndFeel.UseDefaultLookAndFeel = false;
            edtmaquinariaprecio.Properties.Mask.EditMask = "n4";
            edtmaquinariaprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            edtmaquinariaprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            ((System.Windows.Forms.Control)edtmaquinariaprecio).Size = new System.Drawing.Size(82, 21);
            ((System.Windows.Forms.Control)edtmaquinariaprecio).TabIndex = 5;
            ((DevExpress.Utils.AppearanceOptions)labelControl21.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)labelControl21.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)labelControl21).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)labelControl21).Name = "labelControl21";
            ((System.Windows.Forms.Control)labelControl21).Size = new System.Drawing.Size(48, 13);
            ((System.Windows.Forms.Control)labelControl21).TabIndex = 16;
            ((System.Windows.Forms.Control)labelControl21).Text = "Precio  :  ";
            panel9.Controls.Add((System.Windows.Forms.Control)comboBoxMaquinariaUnidades);
            panel9.Controls.Add((System.Windows.Forms.Control)labelControl22);
            panel9.Dock = System.Windows.Forms.DockStyle.Left;
            panel9.Location = new System.Drawing.Point(640, 0);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(88, 42);
            panel9.TabIndex = 38;
            panel9.Tag = (object)"1";
            comboBoxMaquinariaUnidades.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboBoxMaquinariaUnidades.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBoxMaquinariaUnidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxMaquinariaUnidades.FormattingEnabled = true;
            comboBoxMaquinariaUnidades.Items.AddRange(new object[3]
            {
                "Ordinario",
                "Extra 1",
                "Extra 2"
            });
            comboBoxMaquinariaUnidades.Location = new System.Drawing.Point(3, 18);
            comboBoxMaquinariaUnidades.Name = "comboBoxMaquinariaUnidades";
            comboBoxMaquinariaUnidades.Size = new System.Drawing.Size(79, 22);
            comboBoxMaquinariaUnidades.TabIndex = 19;
            comboBoxMaquinariaUnidades.TabStop = false;
            comboBoxMaquinariaUnidades.SelectedIndexChanged += new System.EventHandler(comboBoxMaquinariaUnidades_SelectedIndexChanged);
            labelControl22.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelControl22.Appearance.Options.UseImageAlign = true;
            ((DevExpress.Utils.AppearanceOptions)labelControl22.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)labelControl22.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)labelControl22).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)labelControl22).Name = "labelControl22";
            ((System.Windows.Forms.Control)labelControl22).Size = new System.Drawing.Size(60, 13);
            ((System.Windows.Forms.Control)labelControl22).TabIndex = 15;
            ((System.Windows.Forms.Control)labelControl22).Text = "Unidad  :  ";
            panel16.Controls.Add((System.Windows.Forms.Control)comboBoxTipoMaquinaria);
            panel16.Controls.Add((System.Windows.Forms.Control)labelControl23);
            panel16.Dock = System.Windows.Forms.DockStyle.Left;
            panel16.Location = new System.Drawing.Point(545, 0);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(95, 42);
            panel16.TabIndex = 37;
            panel16.Tag = (object)"1";
            comboBoxTipoMaquinaria.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboBoxTipoMaquinaria.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBoxTipoMaquinaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTipoMaquinaria.FormattingEnabled = true;
            comboBoxTipoMaquinaria.Items.AddRange(new object[2]
            {
                "Precio",
                "Costo"
            });
            comboBoxTipoMaquinaria.Location = new System.Drawing.Point(6, 18);
            comboBoxTipoMaquinaria.Name = "comboBoxTipoMaquinaria";
            comboBoxTipoMaquinaria.Size = new System.Drawing.Size(83, 22);
            comboBoxTipoMaquinaria.TabIndex = 4;
            comboBoxTipoMaquinaria.TabStop = false;
            comboBoxTipoMaquinaria.SelectedIndexChanged += new System.EventHandler(comboBoxTipoMaquinaria_SelectedIndexChanged);
            labelControl23.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelControl23.Appearance.Options.UseImageAlign = true;
            ((DevExpress.Utils.AppearanceOptions)labelControl23.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)labelControl23.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)labelControl23).Location = new System.Drawing.Point(6, 3);
            ((System.Windows.Forms.Control)labelControl23).Name = "labelControl23";
            ((System.Windows.Forms.Control)labelControl23).Size = new System.Drawing.Size(35, 13);
            ((System.Windows.Forms.Control)labelControl23).TabIndex = 18;
            ((System.Windows.Forms.Control)labelControl23).Text = "Tipo :  ";
            panel17.Controls.Add((System.Windows.Forms.Control)comboBoxFacturableMaquinaria);
            panel17.Controls.Add((System.Windows.Forms.Control)labelControl24);
            panel17.Dock = System.Windows.Forms.DockStyle.Left;
            panel17.Location = new System.Drawing.Point(462, 0);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(83, 42);
            panel17.TabIndex = 36;
            panel17.Tag = (object)"2";
            comboBoxFacturableMaquinaria.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            comboBoxFacturableMaquinaria.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBoxFacturableMaquinaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxFacturableMaquinaria.FormattingEnabled = true;
            comboBoxFacturableMaquinaria.Items.AddRange(new object[2]
            {
                "Si",
                "No"
            });
            comboBoxFacturableMaquinaria.Location = new System.Drawing.Point(6, 18);
            comboBoxFacturableMaquinaria.Name = "comboBoxFacturableMaquinaria";
            comboBoxFacturableMaquinaria.Size = new System.Drawing.Size(71, 22);
            comboBoxFacturableMaquinaria.TabIndex = 17;
            comboBoxFacturableMaquinaria.TabStop = false;
            labelControl24.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelControl24.Appearance.Options.UseImageAlign = true;
            ((DevExpress.Utils.AppearanceOptions)labelControl24.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)labelControl24.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)labelControl24).Location = new System.Drawing.Point(6, 3);
            ((System.Windows.Forms.Control)labelControl24).Name = "labelControl24";
            ((System.Windows.Forms.Control)labelControl24).Size = new System.Drawing.Size(60, 13);
            ((System.Windows.Forms.Control)labelControl24).TabIndex = 20;
            ((System.Windows.Forms.Control)labelControl24).Text = "Facturable :  ";
            panel18.Controls.Add((System.Windows.Forms.Control)botonMaquinaria);
            panel18.Dock = System.Windows.Forms.DockStyle.Right;
            panel18.Location = new System.Drawing.Point(930, 0);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(50, 42);
            panel18.TabIndex = 41;
            panel18.Tag = (object)"99";
            botonMaquinaria.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            botonMaquinaria.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            botonMaquinaria.Image = (System.Drawing.Image)galriVik.Properties.Resources.list_add;
            botonMaquinaria.Location = new System.Drawing.Point(5, 9);
            botonMaquinaria.Margin = new System.Windows.Forms.Padding(0);
            botonMaquinaria.Name = "botonMaquinaria";
            botonMaquinaria.RightToLeft = System.Windows.Forms.RightToLeft.No;
            botonMaquinaria.Size = new System.Drawing.Size(40, 28);
            botonMaquinaria.TabIndex = 7;
            botonMaquinaria.UseVisualStyleBackColor = true;
            botonMaquinaria.Click += new System.EventHandler(botonMaquinaria_Click);
            panel19.Controls.Add((System.Windows.Forms.Control)edtmaquinariacomen);
            panel19.Controls.Add((System.Windows.Forms.Control)labelControl25);
            panel19.Dock = System.Windows.Forms.DockStyle.Left;
            panel19.Location = new System.Drawing.Point(340, 0);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(122, 42);
            panel19.TabIndex = 36;
            panel19.Tag = (object)"1";
            edtmaquinariacomen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            edtmaquinariacomen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            edtmaquinariacomen.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            edtmaquinariacomen.Location = new System.Drawing.Point(6, 18);
            edtmaquinariacomen.Name = "edtmaquinariacomen";
            edtmaquinariacomen.Size = new System.Drawing.Size(110, 21);
            edtmaquinariacomen.TabIndex = 3;
            ((DevExpress.Utils.AppearanceOptions)labelControl25.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)labelControl25.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)labelControl25).Location = new System.Drawing.Point(6, 3);
            ((System.Windows.Forms.Control)labelControl25).Name = "labelControl25";
            ((System.Windows.Forms.Control)labelControl25).Size = new System.Drawing.Size(73, 13);
            ((System.Windows.Forms.Control)labelControl25).TabIndex = 14;
            ((System.Windows.Forms.Control)labelControl25).Text = "Comentario :  ";
            panel20.Controls.Add((System.Windows.Forms.Control)editfechamaquinaria);
            panel20.Controls.Add((System.Windows.Forms.Control)labelControl28);
            panel20.Dock = System.Windows.Forms.DockStyle.Left;
            panel20.Location = new System.Drawing.Point(238, 0);
            panel20.Name = "panel20";
            panel20.Size = new System.Drawing.Size(102, 42);
            panel20.TabIndex = 35;
            panel20.Tag = (object)"1";
            ((System.Windows.Forms.Control)editfechamaquinaria).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((DevExpress.XtraEditors.BaseEdit)editfechamaquinaria).EditValue = null;
            ((System.Windows.Forms.Control)editfechamaquinaria).Location = new System.Drawing.Point(6, 18);
            ((System.Windows.Forms.Control)editfechamaquinaria).Name = "editfechamaquinaria";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editfechamaquinaria.Properties).AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editfechamaquinaria.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editfechamaquinaria.Properties).AppearanceFocused.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editfechamaquinaria.Properties).AppearanceFocused.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editfechamaquinaria.Properties).AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editfechamaquinaria.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)editfechamaquinaria.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)editfechamaquinaria.Properties.CalendarTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editfechamaquinaria.Properties).LookAndFeel.SkinName = "Visual Studio 2013 Light";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)editfechamaquinaria.Properties).LookAndFeel.UseDefaultLookAndFeel = false;
            ((System.Windows.Forms.Control)editfechamaquinaria).Size = new System.Drawing.Size(89, 21);
        }
    }
}
