namespace galriVik.CRM
{
    public partial class frmCvetConsultaAnimal : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart2()
        {
            // 
            // ActivoCheckEdit
            // 
            this.ActivoCheckEdit.Properties.Caption = "Activo";
            this.ActivoCheckEdit.Size = new System.Drawing.Size(313, 19);
            this.ActivoCheckEdit.StyleController = this.dataLayoutControl1;
            this.ActivoCheckEdit.TabIndex = 22;
            // 
            // FechaModificacionDateEdit
            // 
            this.FechaModificacionDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FechaModificacion", true));
            this.FechaModificacionDateEdit.EditValue = null;
            this.FechaModificacionDateEdit.EnterMoveNextControl = true;
            this.FechaModificacionDateEdit.Location = new System.Drawing.Point(106, 64);
            this.FechaModificacionDateEdit.Name = "FechaModificacionDateEdit";
            this.FechaModificacionDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FechaModificacionDateEdit.Properties.ReadOnly = true;
            this.FechaModificacionDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FechaModificacionDateEdit.Size = new System.Drawing.Size(219, 20);
            this.FechaModificacionDateEdit.StyleController = this.dataLayoutControl1;
            this.FechaModificacionDateEdit.TabIndex = 23;
            // 
            // FechaAltaDateEdit
            // 
            this.FechaAltaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FechaAlta", true));
            this.FechaAltaDateEdit.EditValue = null;
            this.FechaAltaDateEdit.EnterMoveNextControl = true;
            this.FechaAltaDateEdit.Location = new System.Drawing.Point(67, 64);
            this.FechaAltaDateEdit.Name = "FechaAltaDateEdit";
            this.FechaAltaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FechaAltaDateEdit.Properties.ReadOnly = true;
            this.FechaAltaDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FechaAltaDateEdit.Size = new System.Drawing.Size(258, 20);
            this.FechaAltaDateEdit.StyleController = this.dataLayoutControl1;
            this.FechaAltaDateEdit.TabIndex = 24;
            // 
            // Numero1TextEdit
            // 
            this.Numero1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Numero1", true));
            this.Numero1TextEdit.EnterMoveNextControl = true;
            this.Numero1TextEdit.Location = new System.Drawing.Point(59, 64);
            this.Numero1TextEdit.Name = "Numero1TextEdit";
            this.Numero1TextEdit.Size = new System.Drawing.Size(266, 20);
            this.Numero1TextEdit.StyleController = this.dataLayoutControl1;
            this.Numero1TextEdit.TabIndex = 25;
            // 
            // Texto1TextEdit
            // 
            this.Texto1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Texto1", true));
            this.Texto1TextEdit.EnterMoveNextControl = true;
            this.Texto1TextEdit.Location = new System.Drawing.Point(50, 76);
            this.Texto1TextEdit.Name = "Texto1TextEdit";
            this.Texto1TextEdit.Size = new System.Drawing.Size(275, 20);
            this.Texto1TextEdit.StyleController = this.dataLayoutControl1;
            this.Texto1TextEdit.TabIndex = 26;
            // 
            // ClienteGestionCodigoTextEdit
            // 
            this.ClienteGestionCodigoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ClienteGestionCodigo", true));
            this.ClienteGestionCodigoTextEdit.EnterMoveNextControl = true;
            this.ClienteGestionCodigoTextEdit.Location = new System.Drawing.Point(275, 76);
            this.ClienteGestionCodigoTextEdit.Name = "ClienteGestionCodigoTextEdit";
            this.ClienteGestionCodigoTextEdit.Properties.ReadOnly = true;
            this.ClienteGestionCodigoTextEdit.Size = new System.Drawing.Size(50, 20);
            this.ClienteGestionCodigoTextEdit.StyleController = this.dataLayoutControl1;
            this.ClienteGestionCodigoTextEdit.TabIndex = 27;
            // 
            // ItemForClienteGestionCodigo
            // 
            this.ItemForClienteGestionCodigo.Control = this.ClienteGestionCodigoTextEdit;
            this.ItemForClienteGestionCodigo.CustomizationFormText = "Cliente Gestion Codigo";
            this.ItemForClienteGestionCodigo.Location = new System.Drawing.Point(151, 526);
            this.ItemForClienteGestionCodigo.Name = "ItemForClienteGestionCodigo";
            this.ItemForClienteGestionCodigo.Size = new System.Drawing.Size(166, 24);
            this.ItemForClienteGestionCodigo.Text = "Cliente Gestion Codigo";
            this.ItemForClienteGestionCodigo.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForClienteGestionCodigo.TextToControlDistance = 5;
            // 
            // ItemForId
            // 
            this.ItemForId.Control = this.IdTextEdit;
            this.ItemForId.CustomizationFormText = "Id";
            this.ItemForId.Location = new System.Drawing.Point(0, 0);
            this.ItemForId.Name = "ItemForId";
            this.ItemForId.Size = new System.Drawing.Size(317, 24);
            this.ItemForId.Text = "Id";
            this.ItemForId.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForId.TextToControlDistance = 5;
            // 
            // ItemForTexto1
            // 
            this.ItemForTexto1.Control = this.Texto1TextEdit;
            this.ItemForTexto1.CustomizationFormText = "Texto1";
            this.ItemForTexto1.Location = new System.Drawing.Point(0, 502);
            this.ItemForTexto1.Name = "ItemForTexto1";
            this.ItemForTexto1.Size = new System.Drawing.Size(317, 24);
            this.ItemForTexto1.Text = "Texto1";
            this.ItemForTexto1.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForTexto1.TextToControlDistance = 5;
            // 
            // ItemForNumero1
            // 
            this.ItemForNumero1.Control = this.Numero1TextEdit;
            this.ItemForNumero1.CustomizationFormText = "Numero1";
            this.ItemForNumero1.Location = new System.Drawing.Point(0, 478);
            this.ItemForNumero1.Name = "ItemForNumero1";
            this.ItemForNumero1.Size = new System.Drawing.Size(317, 24);
            this.ItemForNumero1.Text = "Numero1";
            this.ItemForNumero1.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForNumero1.TextToControlDistance = 5;
            // 
            // ItemForFechaAlta
            // 
            this.ItemForFechaAlta.Control = this.FechaAltaDateEdit;
            this.ItemForFechaAlta.CustomizationFormText = "Fecha Alta";
            this.ItemForFechaAlta.Location = new System.Drawing.Point(0, 454);
            this.ItemForFechaAlta.Name = "ItemForFechaAlta";
            this.ItemForFechaAlta.Size = new System.Drawing.Size(317, 24);
            this.ItemForFechaAlta.Text = "Fecha Alta";
            this.ItemForFechaAlta.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForFechaAlta.TextToControlDistance = 5;
            // 
            // ItemForFechaModificacion
            // 
            this.ItemForFechaModificacion.Control = this.FechaModificacionDateEdit;
            this.ItemForFechaModificacion.CustomizationFormText = "Fecha Modificacion";
            this.ItemForFechaModificacion.Location = new System.Drawing.Point(0, 430);
            this.ItemForFechaModificacion.Name = "ItemForFechaModificacion";
            this.ItemForFechaModificacion.Size = new System.Drawing.Size(317, 24);
            this.ItemForFechaModificacion.Text = "Fecha Modificacion";
            this.ItemForFechaModificacion.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForFechaModificacion.TextToControlDistance = 5;
            // 
            // ItemForActivo
            // 
            this.ItemForActivo.Control = this.ActivoCheckEdit;
            this.ItemForActivo.CustomizationFormText = "Activo";
            this.ItemForActivo.Location = new System.Drawing.Point(0, 407);
            this.ItemForActivo.Name = "ItemForActivo";
            this.ItemForActivo.Size = new System.Drawing.Size(317, 23);
            this.ItemForActivo.Text = "Activo";
            this.ItemForActivo.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForActivo.TextToControlDistance = 0;
            this.ItemForActivo.TextVisible = false;
            // 
            // ItemForIntereses
            // 
            this.ItemForIntereses.Control = this.InteresesTextEdit;
            this.ItemForIntereses.CustomizationFormText = "Intereses";
            this.ItemForIntereses.Location = new System.Drawing.Point(0, 383);
            this.ItemForIntereses.Name = "ItemForIntereses";
            this.ItemForIntereses.Size = new System.Drawing.Size(317, 24);
            this.ItemForIntereses.Text = "Intereses";
            this.ItemForIntereses.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForIntereses.TextToControlDistance = 5;
            // 
            // ItemForEnvioPubli
            // 
            this.ItemForEnvioPubli.Control = this.EnvioPubliCheckEdit;
            this.ItemForEnvioPubli.CustomizationFormText = "Envio Publi";
            this.ItemForEnvioPubli.Location = new System.Drawing.Point(0, 360);
            this.ItemForEnvioPubli.Name = "ItemForEnvioPubli";
            this.ItemForEnvioPubli.Size = new System.Drawing.Size(317, 23);
            this.ItemForEnvioPubli.Text = "Envio Publi";
            this.ItemForEnvioPubli.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForEnvioPubli.TextToControlDistance = 0;
            this.ItemForEnvioPubli.TextVisible = false;
            // 
            // ItemForUltimaCompra
            // 
            this.ItemForUltimaCompra.Control = this.UltimaCompraTextEdit;
            this.ItemForUltimaCompra.CustomizationFormText = "Ultima Compra";
            this.ItemForUltimaCompra.Location = new System.Drawing.Point(0, 336);
            this.ItemForUltimaCompra.Name = "ItemForUltimaCompra";
            this.ItemForUltimaCompra.Size = new System.Drawing.Size(317, 24);
            this.ItemForUltimaCompra.Text = "Ultima Compra";
            this.ItemForUltimaCompra.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForUltimaCompra.TextToControlDistance = 5;
            // 
            // ItemForUltimoCanje
            // 
            this.ItemForUltimoCanje.Control = this.UltimoCanjeTextEdit;
            this.ItemForUltimoCanje.CustomizationFormText = "Ultimo Canje";
            this.ItemForUltimoCanje.Location = new System.Drawing.Point(0, 312);
            this.ItemForUltimoCanje.Name = "ItemForUltimoCanje";
            this.ItemForUltimoCanje.Size = new System.Drawing.Size(317, 24);
            this.ItemForUltimoCanje.Text = "Ultimo Canje";
            this.ItemForUltimoCanje.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForUltimoCanje.TextToControlDistance = 5;
            // 
            // ItemForCodigoPostal
            // 
            this.ItemForCodigoPostal.Control = this.CodigoPostalTextEdit;
            this.ItemForCodigoPostal.CustomizationFormText = "Codigo Postal";
            this.ItemForCodigoPostal.Location = new System.Drawing.Point(0, 240);
            this.ItemForCodigoPostal.Name = "ItemForCodigoPostal";
            this.ItemForCodigoPostal.Size = new System.Drawing.Size(317, 24);
            this.ItemForCodigoPostal.Text = "Codigo Postal";
            this.ItemForCodigoPostal.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForCodigoPostal.TextToControlDistance = 5;
            // 
            // ItemForProvincia
            // 
            this.ItemForProvincia.Control = this.ProvinciaTextEdit;
            this.ItemForProvincia.CustomizationFormText = "Provincia";
            this.ItemForProvincia.Location = new System.Drawing.Point(0, 216);
            this.ItemForProvincia.Name = "ItemForProvincia";
            this.ItemForProvincia.Size = new System.Drawing.Size(317, 24);
            this.ItemForProvincia.Text = "Provincia";
            this.ItemForProvincia.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForProvincia.TextToControlDistance = 5;
            // 
            // ItemForPoblacion
            // 
            this.ItemForPoblacion.Control = this.PoblacionTextEdit;
            this.ItemForPoblacion.CustomizationFormText = "Poblacion";
            this.ItemForPoblacion.Location = new System.Drawing.Point(0, 192);
            this.ItemForPoblacion.Name = "ItemForPoblacion";
            this.ItemForPoblacion.Size = new System.Drawing.Size(317, 24);
            this.ItemForPoblacion.Text = "Poblacion";
            this.ItemForPoblacion.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForPoblacion.TextToControlDistance = 5;
            // 
            // ItemForDomicilio
            // 
            this.ItemForDomicilio.Control = this.DomicilioTextEdit;
            this.ItemForDomicilio.CustomizationFormText = "Domicilio";
            this.ItemForDomicilio.Location = new System.Drawing.Point(0, 168);
            this.ItemForDomicilio.Name = "ItemForDomicilio";
            this.ItemForDomicilio.Size = new System.Drawing.Size(317, 24);
            this.ItemForDomicilio.Text = "Domicilio";
            this.ItemForDomicilio.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForDomicilio.TextToControlDistance = 5;
            // 
            // ItemForTelefono
            // 
            this.ItemForTelefono.Control = this.TelefonoTextEdit;
            this.ItemForTelefono.CustomizationFormText = "Telefono";
            this.ItemForTelefono.Location = new System.Drawing.Point(0, 96);
            this.ItemForTelefono.Name = "ItemForTelefono";
            this.ItemForTelefono.Size = new System.Drawing.Size(317, 24);
            this.ItemForTelefono.Text = "Telefono";
            this.ItemForTelefono.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForTelefono.TextToControlDistance = 5;
            // 
            // ItemForFechaNacimiento
            // 
            this.ItemForFechaNacimiento.Control = this.FechaNacimientoDateEdit;
            this.ItemForFechaNacimiento.CustomizationFormText = "Fecha Nacimiento";
            this.ItemForFechaNacimiento.Location = new System.Drawing.Point(0, 72);
            this.ItemForFechaNacimiento.Name = "ItemForFechaNacimiento";
            this.ItemForFechaNacimiento.Size = new System.Drawing.Size(317, 24);
            this.ItemForFechaNacimiento.Text = "Fecha Nacimiento";
            this.ItemForFechaNacimiento.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForFechaNacimiento.TextToControlDistance = 5;

            // layoutControlGroup1
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForNombre,
            this.ItemForEmail,
            this.ItemForSaldoPuntos,
            this.ItemForTarjetaNum,
            this.ItemForApellidos,
            this.ItemForMovil,
            this.ItemForDni});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignWithChildren;
            this.layoutControlGroup1.Size = new System.Drawing.Size(415, 94);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;

            // ItemForNombre
            this.ItemForNombre.Control = this.NombreTextEdit;
            this.ItemForNombre.CustomizationFormText = "Nombre";
            this.ItemForNombre.Location = new System.Drawing.Point(0, 0);
            this.ItemForNombre.Name = "ItemForNombre";
            this.ItemForNombre.Size = new System.Drawing.Size(204, 24);
            this.ItemForNombre.Text = "Nombre";
            this.ItemForNombre.TextSize = new System.Drawing.Size(37, 13);

            // ItemForEmail
            this.ItemForEmail.Control = this.EmailTextEdit;
            this.ItemForEmail.CustomizationFormText = "Email";
            this.ItemForEmail.Location = new System.Drawing.Point(83, 24);
            this.ItemForEmail.Name = "ItemForEmail";
            this.ItemForEmail.Size = new System.Drawing.Size(312, 24);
            this.ItemForEmail.Text = "Email";
            this.ItemForEmail.TextSize = new System.Drawing.Size(24, 13);

            // ItemForSaldoPuntos
            this.ItemForSaldoPuntos.Control = this.SaldoPuntosTextEdit;
            this.ItemForSaldoPuntos.CustomizationFormText = "Saldo Puntos";
            this.ItemForSaldoPuntos.Location = new System.Drawing.Point(265, 48);
            this.ItemForSaldoPuntos.Name = "ItemForSaldoPuntos";
            this.ItemForSaldoPuntos.Size = new System.Drawing.Size(130, 26);
            this.ItemForSaldoPuntos.Text = "Saldo Puntos";
            this.ItemForSaldoPuntos.TextSize = new System.Drawing.Size(62, 13);

            // ItemForTarjetaNum
            this.ItemForTarjetaNum.Control = this.TarjetaNumTextEdit;
            this.ItemForTarjetaNum.CustomizationFormText = "Tarjeta Num";
            this.ItemForTarjetaNum.Location = new System.Drawing.Point(146, 48);
            this.ItemForTarjetaNum.Name = "ItemForTarjetaNum";
            this.ItemForTarjetaNum.Size = new System.Drawing.Size(119, 26);
            this.ItemForTarjetaNum.Text = "Tarjeta Num";
            this.ItemForTarjetaNum.TextSize = new System.Drawing.Size(59, 13);

            // ItemForApellidos
            this.ItemForApellidos.Control = this.ApellidosTextEdit;
            this.ItemForApellidos.CustomizationFormText = "Apellidos";
            this.ItemForApellidos.Location = new System.Drawing.Point(204, 0);
            this.ItemForApellidos.Name = "ItemForApellidos";
            this.ItemForApellidos.Size = new System.Drawing.Size(191, 24);
            this.ItemForApellidos.Text = "Apellidos";
            this.ItemForApellidos.TextSize = new System.Drawing.Size(42, 13);

            // ItemForMovil
            this.ItemForMovil.Control = this.MovilTextEdit;
            this.ItemForMovil.CustomizationFormText = "Movil";
            this.ItemForMovil.Location = new System.Drawing.Point(0, 24);
            this.ItemForMovil.Name = "ItemForMovil";
            this.ItemForMovil.Size = new System.Drawing.Size(83, 24);
            this.ItemForMovil.Text = "Movil";
            this.ItemForMovil.TextSize = new System.Drawing.Size(24, 13);

            // ItemForDni
            this.ItemForDni.Control = this.DniTextEdit;
            this.ItemForDni.CustomizationFormText = "Dni";
            this.ItemForDni.Location = new System.Drawing.Point(0, 48);
            this.ItemForDni.Name = "ItemForDni";
            this.ItemForDni.Size = new System.Drawing.Size(146, 26);
            this.ItemForDni.Text = "Dni";
            this.ItemForDni.TextSize = new System.Drawing.Size(15, 13);

            // groupControl2
            this.groupControl2.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControl2.Controls.Add(this.dataLayoutControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(439, 416);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Mascota";

            // dataLayoutControl2
            this.dataLayoutControl2.Controls.Add(this.IdAnimalTextEdit);
            this.dataLayoutControl2.Controls.Add(this.IdClienteTextEdit);
            this.dataLayoutControl2.Controls.Add(this.NumeroTextEdit);
            this.dataLayoutControl2.Controls.Add(this.NombreAnimalTextEdit);
            this.dataLayoutControl2.Controls.Add(this.ChipTextEdit);
            this.dataLayoutControl2.Controls.Add(this.EspecieTextEdit);
            this.dataLayoutControl2.Controls.Add(this.RazaTextEdit);
            this.dataLayoutControl2.Controls.Add(this.SexoTextEdit);
            this.dataLayoutControl2.Controls.Add(this.FechaNacDateEdit);
            this.dataLayoutControl2.Controls.Add(this.FechaDefDateEdit);
            this.dataLayoutControl2.Controls.Add(this.ObservacionesAnimalTextEdit);
            this.dataLayoutControl2.Controls.Add(this.PeloTextEdit);
            this.dataLayoutControl2.Controls.Add(this.CaracterTextEdit);
            this.dataLayoutControl2.Controls.Add(this.NombreFicheroTextEdit);
            this.dataLayoutControl2.Controls.Add(this.CapaTextEdit);
            this.dataLayoutControl2.Controls.Add(this.AlimentacionTextEdit);
            this.dataLayoutControl2.Controls.Add(this.HabitatTextEdit);
            this.dataLayoutControl2.Controls.Add(this.IdImagenTextEdit);
            this.dataLayoutControl2.Controls.Add(this.EsterilizadoCheckEdit);
            this.dataLayoutControl2.Controls.Add(this.UbicacionTextEdit);
            this.dataLayoutControl2.Controls.Add(this.CensoTextEdit);
            this.dataLayoutControl2.Controls.Add(this.ObserVMTextEdit);
            this.dataLayoutControl2.Controls.Add(this.AvisoTextEdit);
            this.dataLayoutControl2.Controls.Add(this.IgualadoCheckEdit);
            this.dataLayoutControl2.Controls.Add(this.FechaValidezIgualaDateEdit);
            this.dataLayoutControl2.Controls.Add(this.CaducidadIgualaAnteriorDateEdit);
            this.dataLayoutControl2.Controls.Add(this.dateEdit1);
            this.dataLayoutControl2.Controls.Add(this.FechaModifDateEdit);
            this.dataLayoutControl2.Controls.Add(this.PasaporteTextEdit);
            this.dataLayoutControl2.Controls.Add(this.TatuajeTextEdit);
            this.dataLayoutControl2.Controls.Add(this.FechaChipDateEdit);
            this.dataLayoutControl2.Controls.Add(this.FechaAltaIgualaDateEdit);
            this.dataLayoutControl2.Controls.Add(this.FechaBajaIgualaDateEdit);
            this.dataLayoutControl2.Controls.Add(this.IdVeterinariIgualaTextEdit);
            this.dataLayoutControl2.Controls.Add(this.textEdit1);
            this.dataLayoutControl2.Controls.Add(this.PedigriTextEdit);
            this.dataLayoutControl2.DataSource = this.bindingSource2;
            this.dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForUbicacion,
            this.ItemForIdImagen,
            this.ItemForCenso,
            this.ItemForObserVM,
            this.ItemForFechaChip,
            this.ItemForTatuaje,
            this.layoutControlItem2,
            this.ItemForFechaAltaIguala,
            this.ItemForIdVeterinariIguala,
            this.ItemForFechaBajaIguala,
            this.ItemForNombreFichero});
            this.dataLayoutControl2.Location = new System.Drawing.Point(22, 2);
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(109, 30, 453, 674);
            this.dataLayoutControl2.Root = this.layoutControlGroup2;
            this.dataLayoutControl2.Size = new System.Drawing.Size(415, 412);
            this.dataLayoutControl2.TabIndex = 0;
            this.dataLayoutControl2.Text = "dataLayoutControl2";

            // IdAnimalTextEdit
            this.IdAnimalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "IdAnimal", true));
            this.IdAnimalTextEdit.EnterMoveNextControl = true;
            this.IdAnimalTextEdit.Location = new System.Drawing.Point(166, 460);
            this.IdAnimalTextEdit.Name = "IdAnimalTextEdit";
            this.IdAnimalTextEdit.Properties.ReadOnly = true;
            this.IdAnimalTextEdit.Size = new System.Drawing.Size(51, 20);
            this.IdAnimalTextEdit.StyleController = this.dataLayoutControl2;
            this.IdAnimalTextEdit.TabIndex = 4;

            // bindingSource2
            this.bindingSource2.DataSource = this.cvetAnimalesCollection1;

            // IdClienteTextEdit
            this.IdClienteTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "IdCliente", true));
            this.IdClienteTextEdit.EnterMoveNextControl = true;
            this.IdClienteTextEdit.Location = new System.Drawing.Point(270, 460);
            this.IdClienteTextEdit.Name = "IdClienteTextEdit";
            this.IdClienteTextEdit.Properties.ReadOnly = true;
            this.IdClienteTextEdit.Size = new System.Drawing.Size(104, 20);
            this.IdClienteTextEdit.StyleController = this.dataLayoutControl2;
            this.IdClienteTextEdit.TabIndex = 5;

            // NumeroTextEdit
            this.NumeroTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Numero", true));
            this.NumeroTextEdit.EnterMoveNextControl = true;
            this.NumeroTextEdit.Location = new System.Drawing.Point(64, 460);
            this.NumeroTextEdit.Name = "NumeroTextEdit";
            this.NumeroTextEdit.Properties.ReadOnly = true;
            this.NumeroTextEdit.Size = new System.Drawing.Size(51, 20);
            this.NumeroTextEdit.StyleController = this.dataLayoutControl2;
            this.NumeroTextEdit.TabIndex = 6;

            // NombreAnimalTextEdit
            this.NombreAnimalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "NombreAnimal", true));
            this.NombreAnimalTextEdit.EnterMoveNextControl = true;
            this.NombreAnimalTextEdit.Location = new System.Drawing.Point(98, 44);
            this.NombreAnimalTextEdit.Name = "NombreAnimalTextEdit";
            this.NombreAnimalTextEdit.Size = new System.Drawing.Size(59, 20);
            this.NombreAnimalTextEdit.StyleController = this.dataLayoutControl2;
            this.NombreAnimalTextEdit.TabIndex = 7;

            // ChipTextEdit
            this.ChipTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Chip", true));
            this.ChipTextEdit.EnterMoveNextControl = true;
            this.ChipTextEdit.Location = new System.Drawing.Point(48, 92);
            this.ChipTextEdit.Name = "ChipTextEdit";
            this.ChipTextEdit.Size = new System.Drawing.Size(109, 20);
            this.ChipTextEdit.StyleController = this.dataLayoutControl2;
            this.ChipTextEdit.TabIndex = 8;

            // EspecieTextEdit
            this.EspecieTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Especie", true));
            this.EspecieTextEdit.EnterMoveNextControl = true;
            this.EspecieTextEdit.Location = new System.Drawing.Point(63, 184);
            this.EspecieTextEdit.Name = "EspecieTextEdit";
            this.EspecieTextEdit.Size = new System.Drawing.Size(51, 20);
            this.EspecieTextEdit.StyleController = this.dataLayoutControl2;
            this.EspecieTextEdit.TabIndex = 9;

            // RazaTextEdit
            this.RazaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Raza", true));
            this.RazaTextEdit.EnterMoveNextControl = true;
            this.RazaTextEdit.Location = new System.Drawing.Point(51, 208);
            this.RazaTextEdit.Name = "RazaTextEdit";
            this.RazaTextEdit.Size = new System.Drawing.Size(74, 20);
            this.RazaTextEdit.StyleController = this.dataLayoutControl2;
            this.RazaTextEdit.TabIndex = 10;

            // SexoTextEdit
            this.SexoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Sexo", true));
            this.SexoTextEdit.EnterMoveNextControl = true;
            this.SexoTextEdit.Location = new System.Drawing.Point(145, 184);
            this.SexoTextEdit.Name = "SexoTextEdit";
            this.SexoTextEdit.Size = new System.Drawing.Size(51, 20);
            this.SexoTextEdit.StyleController = this.dataLayoutControl2;
            this.SexoTextEdit.TabIndex = 11;

            // FechaNacDateEdit
            this.FechaNacDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaNac", true));
            this.FechaNacDateEdit.EditValue = null;
            this.FechaNacDateEdit.EnterMoveNextControl = true;
            this.FechaNacDateEdit.Location = new System.Drawing.Point(77, 116);
            this.FechaNacDateEdit.Name = "FechaNacDateEdit";
            this.FechaNacDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FechaNacDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FechaNacDateEdit.Size = new System.Drawing.Size(80, 20);
            this.FechaNacDateEdit.StyleController = this.dataLayoutControl2;
            this.FechaNacDateEdit.TabIndex = 12;

            // FechaDefDateEdit
            this.FechaDefDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaDef", true));
            this.FechaDefDateEdit.EditValue = null;
            this.FechaDefDateEdit.EnterMoveNextControl = true;
            this.FechaDefDateEdit.Location = new System.Drawing.Point(214, 116);
            this.FechaDefDateEdit.Name = "FechaDefDateEdit";
            this.FechaDefDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FechaDefDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FechaDefDateEdit.Size = new System.Drawing.Size(160, 20);
            this.FechaDefDateEdit.StyleController = this.dataLayoutControl2;
            this.FechaDefDateEdit.TabIndex = 13;

            // ObservacionesAnimalTextEdit
            this.ObservacionesAnimalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "ObservacionesAnimal", true));
            this.ObservacionesAnimalTextEdit.EnterMoveNextControl = true;
            this.ObservacionesAnimalTextEdit.Location = new System.Drawing.Point(132, 276);
            this.ObservacionesAnimalTextEdit.Name = "ObservacionesAnimalTextEdit";
            this.ObservacionesAnimalTextEdit.Size = new System.Drawing.Size(242, 20);
            this.ObservacionesAnimalTextEdit.StyleController = this.dataLayoutControl2;
            this.ObservacionesAnimalTextEdit.TabIndex = 14;

            // PeloTextEdit
            this.PeloTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Pelo", true));
            this.PeloTextEdit.EnterMoveNextControl = true;
            this.PeloTextEdit.Location = new System.Drawing.Point(235, 208);
            this.PeloTextEdit.Name = "PeloTextEdit";
            this.PeloTextEdit.Size = new System.Drawing.Size(139, 20);
            this.PeloTextEdit.StyleController = this.dataLayoutControl2;
            this.PeloTextEdit.TabIndex = 16;

            // CaracterTextEdit
            this.CaracterTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Caracter", true));
            this.CaracterTextEdit.EnterMoveNextControl = true;
            this.CaracterTextEdit.Location = new System.Drawing.Point(206, 44);
            this.CaracterTextEdit.Name = "CaracterTextEdit";
            this.CaracterTextEdit.Size = new System.Drawing.Size(168, 20);
            this.CaracterTextEdit.StyleController = this.dataLayoutControl2;
            this.CaracterTextEdit.TabIndex = 17;

            // NombreFicheroTextEdit
            this.NombreFicheroTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "NombreFichero", true));
            this.NombreFicheroTextEdit.Location = new System.Drawing.Point(91, 86);
            this.NombreFicheroTextEdit.Name = "NombreFicheroTextEdit";
            this.NombreFicheroTextEdit.Properties.ReadOnly = true;
            this.NombreFicheroTextEdit.Size = new System.Drawing.Size(349, 20);
            this.NombreFicheroTextEdit.StyleController = this.dataLayoutControl2;
            this.NombreFicheroTextEdit.TabIndex = 18;

            // CapaTextEdit
            this.CapaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Capa", true));
            this.CapaTextEdit.EnterMoveNextControl = true;
            this.CapaTextEdit.Location = new System.Drawing.Point(157, 208);
            this.CapaTextEdit.Name = "CapaTextEdit";
            this.CapaTextEdit.Size = new System.Drawing.Size(51, 20);
            this.CapaTextEdit.StyleController = this.dataLayoutControl2;
            this.CapaTextEdit.TabIndex = 19;

            // AlimentacionTextEdit
            this.AlimentacionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Alimentacion", true));
            this.AlimentacionTextEdit.EnterMoveNextControl = true;
            this.AlimentacionTextEdit.Location = new System.Drawing.Point(87, 300);
            this.AlimentacionTextEdit.Name = "AlimentacionTextEdit";
            this.AlimentacionTextEdit.Size = new System.Drawing.Size(68, 20);
            this.AlimentacionTextEdit.StyleController = this.dataLayoutControl2;
            this.AlimentacionTextEdit.TabIndex = 20;

            // HabitatTextEdit
            this.HabitatTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Habitat", true));
            this.HabitatTextEdit.EnterMoveNextControl = true;
            this.HabitatTextEdit.Location = new System.Drawing.Point(197, 300);
            this.HabitatTextEdit.Name = "HabitatTextEdit";
            this.HabitatTextEdit.Size = new System.Drawing.Size(177, 20);
            this.HabitatTextEdit.StyleController = this.dataLayoutControl2;
            this.HabitatTextEdit.TabIndex = 21;

            // IdImagenTextEdit
            this.IdImagenTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "IdImagen", true));
            this.IdImagenTextEdit.Location = new System.Drawing.Point(65, 48);
            this.IdImagenTextEdit.Name = "IdImagenTextEdit";
            this.IdImagenTextEdit.Properties.ReadOnly = true;
            this.IdImagenTextEdit.Size = new System.Drawing.Size(375, 20);
            this.IdImagenTextEdit.StyleController = this.dataLayoutControl2;
            this.IdImagenTextEdit.TabIndex = 22;

            // EsterilizadoCheckEdit
            this.EsterilizadoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Esterilizado", true));
            this.EsterilizadoCheckEdit.EnterMoveNextControl = true;
            this.EsterilizadoCheckEdit.Location = new System.Drawing.Point(200, 184);
            this.EsterilizadoCheckEdit.Name = "EsterilizadoCheckEdit";
            this.EsterilizadoCheckEdit.Properties.Caption = "Esterilizado";
            this.EsterilizadoCheckEdit.Size = new System.Drawing.Size(77, 19);
            this.EsterilizadoCheckEdit.StyleController = this.dataLayoutControl2;
            this.EsterilizadoCheckEdit.TabIndex = 23;

            // UbicacionTextEdit
            this.UbicacionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Ubicacion", true));
            this.UbicacionTextEdit.Location = new System.Drawing.Point(61, 72);
            this.UbicacionTextEdit.Name = "UbicacionTextEdit";
            this.UbicacionTextEdit.Size = new System.Drawing.Size(379, 20);
            this.UbicacionTextEdit.StyleController = this.dataLayoutControl2;
            this.UbicacionTextEdit.TabIndex = 24;

            // CensoTextEdit
            this.CensoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Censo", true));
            this.CensoTextEdit.Location = new System.Drawing.Point(46, 48);
            this.CensoTextEdit.Name = "CensoTextEdit";
            this.CensoTextEdit.Size = new System.Drawing.Size(394, 20);
            this.CensoTextEdit.StyleController = this.dataLayoutControl2;
            this.CensoTextEdit.TabIndex = 25;

            // ObserVMTextEdit
            this.ObserVMTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "ObserVM", true));
            this.ObserVMTextEdit.Location = new System.Drawing.Point(62, 48);
            this.ObserVMTextEdit.Name = "ObserVMTextEdit";
            this.ObserVMTextEdit.Size = new System.Drawing.Size(378, 20);
            this.ObserVMTextEdit.StyleController = this.dataLayoutControl2;
            this.ObserVMTextEdit.TabIndex = 26;

            // AvisoTextEdit
            this.AvisoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Aviso", true));
            this.AvisoTextEdit.EnterMoveNextControl = true;
            this.AvisoTextEdit.Location = new System.Drawing.Point(53, 68);
            this.AvisoTextEdit.Name = "AvisoTextEdit";
            this.AvisoTextEdit.Size = new System.Drawing.Size(321, 20);
            this.AvisoTextEdit.StyleController = this.dataLayoutControl2;
            this.AvisoTextEdit.TabIndex = 27;

            // IgualadoCheckEdit
            this.IgualadoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Igualado", true));
            this.IgualadoCheckEdit.EnterMoveNextControl = true;
            this.IgualadoCheckEdit.Location = new System.Drawing.Point(24, 368);
            this.IgualadoCheckEdit.Name = "IgualadoCheckEdit";
            this.IgualadoCheckEdit.Properties.Caption = "Igualado";
            this.IgualadoCheckEdit.Properties.ReadOnly = true;
            this.IgualadoCheckEdit.Size = new System.Drawing.Size(65, 19);
            this.IgualadoCheckEdit.StyleController = this.dataLayoutControl2;
            this.IgualadoCheckEdit.TabIndex = 28;

            // FechaValidezIgualaDateEdit
            this.FechaValidezIgualaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaValidezIguala", true));
            this.FechaValidezIgualaDateEdit.EditValue = null;
            this.FechaValidezIgualaDateEdit.EnterMoveNextControl = true;
            this.FechaValidezIgualaDateEdit.Location = new System.Drawing.Point(194, 368);
            this.FechaValidezIgualaDateEdit.Name = "FechaValidezIgualaDateEdit";
            this.FechaValidezIgualaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FechaValidezIgualaDateEdit.Properties.ReadOnly = true;
            this.FechaValidezIgualaDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FechaValidezIgualaDateEdit.Size = new System.Drawing.Size(180, 20);
            this.FechaValidezIgualaDateEdit.StyleController = this.dataLayoutControl2;
            this.FechaValidezIgualaDateEdit.TabIndex = 29;

            // CaducidadIgualaAnteriorDateEdit
            this.CaducidadIgualaAnteriorDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "CaducidadIgualaAnterior", true));
            this.CaducidadIgualaAnteriorDateEdit.EditValue = null;
            this.CaducidadIgualaAnteriorDateEdit.EnterMoveNextControl = true;
            this.CaducidadIgualaAnteriorDateEdit.Location = new System.Drawing.Point(221, 392);
            this.CaducidadIgualaAnteriorDateEdit.Name = "CaducidadIgualaAnteriorDateEdit";
            this.CaducidadIgualaAnteriorDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CaducidadIgualaAnteriorDateEdit.Properties.ReadOnly = true;
            this.CaducidadIgualaAnteriorDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CaducidadIgualaAnteriorDateEdit.Size = new System.Drawing.Size(153, 20);
            this.CaducidadIgualaAnteriorDateEdit.StyleController = this.dataLayoutControl2;
            this.CaducidadIgualaAnteriorDateEdit.TabIndex = 30;

            // dateEdit1
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaAlta", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.EnterMoveNextControl = true;
            this.dateEdit1.Location = new System.Drawing.Point(78, 484);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.ReadOnly = true;
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(119, 20);
            this.dateEdit1.StyleController = this.dataLayoutControl2;
            this.dateEdit1.TabIndex = 31;

            // FechaModifDateEdit
            this.FechaModifDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaModif", true));
            this.FechaModifDateEdit.EditValue = null;
            this.FechaModifDateEdit.EnterMoveNextControl = true;
            this.FechaModifDateEdit.Location = new System.Drawing.Point(263, 484);
            this.FechaModifDateEdit.Name = "FechaModifDateEdit";
            this.FechaModifDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        }
    }
}
