#pragma warning disable 1591

namespace galriVik.CRM
{
    partial class frmCvetConsultaAnimal
    {
        private void InitializeComponentPart3()
        {
            this.FechaModifDateEdit.Properties.ReadOnly = true;
            this.FechaModifDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FechaModifDateEdit.Size = new System.Drawing.Size(111, 20);
            this.FechaModifDateEdit.StyleController = this.dataLayoutControl2;
            this.FechaModifDateEdit.TabIndex = 32;
            //
            // PasaporteTextEdit
            //
            this.PasaporteTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Pasaporte", true));
            this.PasaporteTextEdit.EnterMoveNextControl = true;
            this.PasaporteTextEdit.Location = new System.Drawing.Point(213, 92);
            this.PasaporteTextEdit.Name = "PasaporteTextEdit";
            this.PasaporteTextEdit.Size = new System.Drawing.Size(161, 20);
            this.PasaporteTextEdit.StyleController = this.dataLayoutControl2;
            this.PasaporteTextEdit.TabIndex = 33;
            //
            // TatuajeTextEdit
            //
            this.TatuajeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Tatuaje", true));
            this.TatuajeTextEdit.Location = new System.Drawing.Point(53, 120);
            this.TatuajeTextEdit.Name = "TatuajeTextEdit";
            this.TatuajeTextEdit.Size = new System.Drawing.Size(387, 20);
            this.TatuajeTextEdit.StyleController = this.dataLayoutControl2;
            this.TatuajeTextEdit.TabIndex = 34;
            //
            // FechaChipDateEdit
            //
            this.FechaChipDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaChip", true));
            this.FechaChipDateEdit.EditValue = null;
            this.FechaChipDateEdit.Location = new System.Drawing.Point(69, 144);
            this.FechaChipDateEdit.Name = "FechaChipDateEdit";
            this.FechaChipDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FechaChipDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FechaChipDateEdit.Size = new System.Drawing.Size(371, 20);
            this.FechaChipDateEdit.StyleController = this.dataLayoutControl2;
            this.FechaChipDateEdit.TabIndex = 35;
            //
            // FechaAltaIgualaDateEdit
            //
            this.FechaAltaIgualaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaAltaIguala", true));
            this.FechaAltaIgualaDateEdit.EditValue = null;
            this.FechaAltaIgualaDateEdit.Location = new System.Drawing.Point(100, 146);
            this.FechaAltaIgualaDateEdit.Name = "FechaAltaIgualaDateEdit";
            this.FechaAltaIgualaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FechaAltaIgualaDateEdit.Properties.ReadOnly = true;
            this.FechaAltaIgualaDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FechaAltaIgualaDateEdit.Size = new System.Drawing.Size(340, 20);
            this.FechaAltaIgualaDateEdit.StyleController = this.dataLayoutControl2;
            this.FechaAltaIgualaDateEdit.TabIndex = 36;
            //
            // FechaBajaIgualaDateEdit
            //
            this.FechaBajaIgualaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaBajaIguala", true));
            this.FechaBajaIgualaDateEdit.EditValue = null;
            this.FechaBajaIgualaDateEdit.Location = new System.Drawing.Point(102, 194);
            this.FechaBajaIgualaDateEdit.Name = "FechaBajaIgualaDateEdit";
            this.FechaBajaIgualaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FechaBajaIgualaDateEdit.Properties.ReadOnly = true;
            this.FechaBajaIgualaDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FechaBajaIgualaDateEdit.Size = new System.Drawing.Size(338, 20);
            this.FechaBajaIgualaDateEdit.StyleController = this.dataLayoutControl2;
            this.FechaBajaIgualaDateEdit.TabIndex = 37;
            //
            // IdVeterinariIgualaTextEdit
            //
            this.IdVeterinariIgualaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "IdVeterinariIguala", true));
            this.IdVeterinariIgualaTextEdit.Location = new System.Drawing.Point(108, 170);
            this.IdVeterinariIgualaTextEdit.Name = "IdVeterinariIgualaTextEdit";
            this.IdVeterinariIgualaTextEdit.Properties.ReadOnly = true;
            this.IdVeterinariIgualaTextEdit.Size = new System.Drawing.Size(332, 20);
            this.IdVeterinariIgualaTextEdit.StyleController = this.dataLayoutControl2;
            this.IdVeterinariIgualaTextEdit.TabIndex = 38;
            //
            // textEdit1
            //
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Numero1", true));
            this.textEdit1.Location = new System.Drawing.Point(59, 122);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(381, 20);
            this.textEdit1.StyleController = this.dataLayoutControl2;
            this.textEdit1.TabIndex = 39;
            //
            // PedigriTextEdit
            //
            this.PedigriTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "Pedigri", true));
            this.PedigriTextEdit.EditValue = null;
            this.PedigriTextEdit.EnterMoveNextControl = true;
            this.PedigriTextEdit.Location = new System.Drawing.Point(281, 184);
            this.PedigriTextEdit.Name = "PedigriTextEdit";
            this.PedigriTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.PedigriTextEdit.Properties.Caption = "Pedigrí";
            this.PedigriTextEdit.Size = new System.Drawing.Size(93, 19);
            this.PedigriTextEdit.StyleController = this.dataLayoutControl2;
            this.PedigriTextEdit.TabIndex = 15;
            //
            // ItemForUbicacion
            //
            this.ItemForUbicacion.Control = this.UbicacionTextEdit;
            this.ItemForUbicacion.CustomizationFormText = "Ubicacion";
            this.ItemForUbicacion.Location = new System.Drawing.Point(0, 264);
            this.ItemForUbicacion.Name = "ItemForUbicacion";
            this.ItemForUbicacion.Size = new System.Drawing.Size(432, 24);
            this.ItemForUbicacion.Text = "Ubicacion";
            this.ItemForUbicacion.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForUbicacion.TextToControlDistance = 5;
            //
            // ItemForIdImagen
            //
            this.ItemForIdImagen.Control = this.IdImagenTextEdit;
            this.ItemForIdImagen.CustomizationFormText = "Id Imagen";
            this.ItemForIdImagen.Location = new System.Drawing.Point(0, 240);
            this.ItemForIdImagen.Name = "ItemForIdImagen";
            this.ItemForIdImagen.Size = new System.Drawing.Size(432, 24);
            this.ItemForIdImagen.Text = "Id Imagen";
            this.ItemForIdImagen.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForIdImagen.TextToControlDistance = 5;
            //
            // ItemForCenso
            //
            this.ItemForCenso.Control = this.CensoTextEdit;
            this.ItemForCenso.CustomizationFormText = "Censo";
            this.ItemForCenso.Location = new System.Drawing.Point(0, 240);
            this.ItemForCenso.Name = "ItemForCenso";
            this.ItemForCenso.Size = new System.Drawing.Size(432, 24);
            this.ItemForCenso.Text = "Censo";
            this.ItemForCenso.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForCenso.TextToControlDistance = 5;
            //
            // ItemForObserVM
            //
            this.ItemForObserVM.Control = this.ObserVMTextEdit;
            this.ItemForObserVM.CustomizationFormText = "Obser VM";
            this.ItemForObserVM.Location = new System.Drawing.Point(0, 240);
            this.ItemForObserVM.Name = "ItemForObserVM";
            this.ItemForObserVM.Size = new System.Drawing.Size(432, 24);
            this.ItemForObserVM.Text = "Obser VM";
            this.ItemForObserVM.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForObserVM.TextToControlDistance = 5;
            //
            // ItemForFechaChip
            //
            this.ItemForFechaChip.Control = this.FechaChipDateEdit;
            this.ItemForFechaChip.CustomizationFormText = "Fecha Chip";
            this.ItemForFechaChip.Location = new System.Drawing.Point(0, 336);
            this.ItemForFechaChip.Name = "ItemForFechaChip";
            this.ItemForFechaChip.Size = new System.Drawing.Size(432, 24);
            this.ItemForFechaChip.Text = "Fecha Chip";
            this.ItemForFechaChip.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForFechaChip.TextToControlDistance = 5;
            //
            // ItemForTatuaje
            //
            this.ItemForTatuaje.Control = this.TatuajeTextEdit;
            this.ItemForTatuaje.CustomizationFormText = "Tatuaje";
            this.ItemForTatuaje.Location = new System.Drawing.Point(0, 312);
            this.ItemForTatuaje.Name = "ItemForTatuaje";
            this.ItemForTatuaje.Size = new System.Drawing.Size(432, 24);
            this.ItemForTatuaje.Text = "Tatuaje";
            this.ItemForTatuaje.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForTatuaje.TextToControlDistance = 5;
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.textEdit1;
            this.layoutControlItem2.CustomizationFormText = "Numero1";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(432, 24);
            this.layoutControlItem2.Text = "Numero1";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            //
            // ItemForFechaAltaIguala
            //
            this.ItemForFechaAltaIguala.Control = this.FechaAltaIgualaDateEdit;
            this.ItemForFechaAltaIguala.CustomizationFormText = "Fecha Alta Iguala";
            this.ItemForFechaAltaIguala.Location = new System.Drawing.Point(0, 312);
            this.ItemForFechaAltaIguala.Name = "ItemForFechaAltaIguala";
            this.ItemForFechaAltaIguala.Size = new System.Drawing.Size(432, 24);
            this.ItemForFechaAltaIguala.Text = "Fecha Alta Iguala";
            this.ItemForFechaAltaIguala.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForFechaAltaIguala.TextToControlDistance = 5;
            //
            // ItemForIdVeterinariIguala
            //
            this.ItemForIdVeterinariIguala.Control = this.IdVeterinariIgualaTextEdit;
            this.ItemForIdVeterinariIguala.CustomizationFormText = "Id Veterinari Iguala";
            this.ItemForIdVeterinariIguala.Location = new System.Drawing.Point(0, 312);
            this.ItemForIdVeterinariIguala.Name = "ItemForIdVeterinariIguala";
            this.ItemForIdVeterinariIguala.Size = new System.Drawing.Size(432, 24);
            this.ItemForIdVeterinariIguala.Text = "Id Veterinari Iguala";
            this.ItemForIdVeterinariIguala.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForIdVeterinariIguala.TextToControlDistance = 5;
            //
            // ItemForFechaBajaIguala
            //
            this.ItemForFechaBajaIguala.Control = this.FechaBajaIgualaDateEdit;
            this.ItemForFechaBajaIguala.CustomizationFormText = "Fecha Baja Iguala";
            this.ItemForFechaBajaIguala.Location = new System.Drawing.Point(0, 312);
            this.ItemForFechaBajaIguala.Name = "ItemForFechaBajaIguala";
            this.ItemForFechaBajaIguala.Size = new System.Drawing.Size(432, 24);
            this.ItemForFechaBajaIguala.Text = "Fecha Baja Iguala";
            this.ItemForFechaBajaIguala.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForFechaBajaIguala.TextToControlDistance = 5;
            //
            // ItemForNombreFichero
            //
            this.ItemForNombreFichero.Control = this.NombreFicheroTextEdit;
            this.ItemForNombreFichero.CustomizationFormText = "Nombre Fichero";
            this.ItemForNombreFichero.Location = new System.Drawing.Point(0, 280);
            this.ItemForNombreFichero.Name = "ItemForNombreFichero";
            this.ItemForNombreFichero.Size = new System.Drawing.Size(432, 24);
            this.ItemForNombreFichero.Text = "Nombre Fichero";
            this.ItemForNombreFichero.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForNombreFichero.TextToControlDistance = 5;
            //
            // layoutControlGroup2
            //
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignWithChildren;
            this.layoutControlGroup2.Size = new System.Drawing.Size(398, 528);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            //
            // layoutControlGroup3
            //
            this.layoutControlGroup3.CustomizationFormText = "Iguala de Servicios";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIgualado,
            this.ItemForFechaValidezIguala,
            this.ItemForCaducidadIgualaAnterior});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 324);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(378, 92);
            this.layoutControlGroup3.Text = "Iguala de Servicios";
            //
            // ItemForIgualado
            //
            this.ItemForIgualado.Control = this.IgualadoCheckEdit;
            this.ItemForIgualado.CustomizationFormText = "Igualado";
            this.ItemForIgualado.Location = new System.Drawing.Point(0, 0);
            this.ItemForIgualado.Name = "ItemForIgualado";
            this.ItemForIgualado.Size = new System.Drawing.Size(69, 48);
            this.ItemForIgualado.Text = "Igualado";
            this.ItemForIgualado.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIgualado.TextToControlDistance = 0;
            this.ItemForIgualado.TextVisible = false;
            //
            // ItemForFechaValidezIguala
            //
            this.ItemForFechaValidezIguala.Control = this.FechaValidezIgualaDateEdit;
            this.ItemForFechaValidezIguala.CustomizationFormText = "Fecha Validez Iguala";
            this.ItemForFechaValidezIguala.Location = new System.Drawing.Point(69, 0);
            this.ItemForFechaValidezIguala.Name = "ItemForFechaValidezIguala";
            this.ItemForFechaValidezIguala.Size = new System.Drawing.Size(285, 24);
            this.ItemForFechaValidezIguala.Text = "Fecha Validez Iguala";
            this.ItemForFechaValidezIguala.TextSize = new System.Drawing.Size(98, 13);
            //
            // ItemForCaducidadIgualaAnterior
            //
            this.ItemForCaducidadIgualaAnterior.Control = this.CaducidadIgualaAnteriorDateEdit;
            this.ItemForCaducidadIgualaAnterior.CustomizationFormText = "Caducidad Iguala Anterior";
            this.ItemForCaducidadIgualaAnterior.Location = new System.Drawing.Point(69, 24);
            this.ItemForCaducidadIgualaAnterior.Name = "ItemForCaducidadIgualaAnterior";
            this.ItemForCaducidadIgualaAnterior.Size = new System.Drawing.Size(285, 24);
            this.ItemForCaducidadIgualaAnterior.Text = "Caducidad Iguala Anterior";
            this.ItemForCaducidadIgualaAnterior.TextSize = new System.Drawing.Size(125, 13);
            //
            // layoutControlGroup4
            //
            this.layoutControlGroup4.CustomizationFormText = "Identificación";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForNombreAnimal,
            this.ItemForCaracter,
            this.ItemForAviso,
            this.ItemForChip,
            this.ItemForPasaporte,
            this.ItemForFechaNac,
            this.ItemForFechaDef});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(378, 140);
            this.layoutControlGroup4.Text = "Identificación";
            //
            // ItemForNombreAnimal
            //
            this.ItemForNombreAnimal.Control = this.NombreAnimalTextEdit;
            this.ItemForNombreAnimal.CustomizationFormText = "Nombre Animal";
            this.ItemForNombreAnimal.Location = new System.Drawing.Point(0, 0);
            this.ItemForNombreAnimal.Name = "ItemForNombreAnimal";
            this.ItemForNombreAnimal.Size = new System.Drawing.Size(137, 24);
            this.ItemForNombreAnimal.Text = "Nombre Animal";
            this.ItemForNombreAnimal.TextSize = new System.Drawing.Size(71, 13);
            //
            // ItemForCaracter
            //
            this.ItemForCaracter.Control = this.CaracterTextEdit;
            this.ItemForCaracter.CustomizationFormText = "Caracter";
            this.ItemForCaracter.Location = new System.Drawing.Point(137, 0);
            this.ItemForCaracter.Name = "ItemForCaracter";
            this.ItemForCaracter.Size = new System.Drawing.Size(217, 24);
            this.ItemForCaracter.Text = "Caracter";
            this.ItemForCaracter.TextSize = new System.Drawing.Size(42, 13);
            //
            // ItemForAviso
            //
            this.ItemForAviso.Control = this.AvisoTextEdit;
            this.ItemForAviso.CustomizationFormText = "Aviso";
            this.ItemForAviso.Location = new System.Drawing.Point(0, 24);
            this.ItemForAviso.Name = "ItemForAviso";
            this.ItemForAviso.Size = new System.Drawing.Size(354, 24);
            this.ItemForAviso.Text = "Aviso";
            this.ItemForAviso.TextSize = new System.Drawing.Size(26, 13);
            //
            // ItemForChip
            //
            this.ItemForChip.Control = this.ChipTextEdit;
            this.ItemForChip.CustomizationFormText = "Chip";
            this.ItemForChip.Location = new System.Drawing.Point(0, 48);
            this.ItemForChip.Name = "ItemForChip";
            this.ItemForChip.Size = new System.Drawing.Size(137, 24);
            this.ItemForChip.Text = "Chip";
            this.ItemForChip.TextSize = new System.Drawing.Size(21, 13);
            //
            // ItemForPasaporte
            //
            this.ItemForPasaporte.Control = this.PasaporteTextEdit;
            this.ItemForPasaporte.CustomizationFormText = "Pasaporte";
            this.ItemForPasaporte.Location = new System.Drawing.Point(137, 48);
            this.ItemForPasaporte.Name = "ItemForPasaporte";
            this.ItemForPasaporte.Size = new System.Drawing.Size(217, 24);
            this.ItemForPasaporte.Text = "Pasaporte";
            this.ItemForPasaporte.TextSize = new System.Drawing.Size(49, 13);
            //
            // ItemForFechaNac
            //
            this.ItemForFechaNac.Control = this.FechaNacDateEdit;
            this.ItemForFechaNac.CustomizationFormText = "Fecha Nac";
            this.ItemForFechaNac.Location = new System.Drawing.Point(0, 72);
            this.ItemForFechaNac.Name = "ItemForFechaNac";
            this.ItemForFechaNac.Size = new System.Drawing.Size(137, 24);
            this.ItemForFechaNac.Text = "Fecha Nac";
            this.ItemForFechaNac.TextSize = new System.Drawing.Size(50, 13);
            //
            // ItemForFechaDef
            //
            this.ItemForFechaDef.Control = this.FechaDefDateEdit;
            this.ItemForFechaDef.CustomizationFormText = "Fecha Def";
            this.ItemForFechaDef.Location = new System.Drawing.Point(137, 72);
            this.ItemForFechaDef.Name = "ItemForFechaDef";
            this.ItemForFechaDef.Size = new System.Drawing.Size(217, 24);
            this.ItemForFechaDef.Text = "Fecha Def";
            this.ItemForFechaDef.TextSize = new System.Drawing.Size(50, 13);
            //
            // layoutControlGroup5
            //
            this.layoutControlGroup5.CustomizationFormText = "Características";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForEspecie,
            this.ItemForSexo,
            this.ItemForEsterilizado,
            this.ItemForPedigri,
            this.ItemForRaza,
            this.ItemForCapa,
            this.ItemForPelo});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 140);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(378, 92);
            this.layoutControlGroup5.Text = "Características";
            //
            // ItemForEspecie
            //
            this.ItemForEspecie.Control = this.EspecieTextEdit;
            this.ItemForEspecie.CustomizationFormText = "Especie";
            this.ItemForEspecie.Location = new System.Drawing.Point(0, 0);
            this.ItemForEspecie.Name = "ItemForEspecie";
            this.ItemForEspecie.Size = new System.Drawing.Size(94, 24);
            this.ItemForEspecie.Text = "Especie";
            this.ItemForEspecie.TextSize = new System.Drawing.Size(36, 13);
            //
            // ItemForSexo
            //
            this.ItemForSexo.Control = this.SexoTextEdit;
            this.ItemForSexo.CustomizationFormText = "Sexo";
            this.ItemForSexo.Location = new System.Drawing.Point(94, 0);
            this.ItemForSexo.Name = "ItemForSexo";
            this.ItemForSexo.Size = new System.Drawing.Size(82, 24);
            this.ItemForSexo.Text = "Sexo";
            this.ItemForSexo.TextSize = new System.Drawing.Size(24, 13);
            //
            // ItemForEsterilizado
            //
            this.ItemForEsterilizado.Control = this.EsterilizadoCheckEdit;
            this.ItemForEsterilizado.CustomizationFormText = "Esterilizado";
            this.ItemForEsterilizado.Location = new System.Drawing.Point(176, 0);
            this.ItemForEsterilizado.Name = "ItemForEsterilizado";
            this.ItemForEsterilizado.Size = new System.Drawing.Size(81, 24);
            this.ItemForEsterilizado.Text = "Esterilizado";
            this.ItemForEsterilizado.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForEsterilizado.TextToControlDistance = 0;
            this.ItemForEsterilizado.TextVisible = false;
            //
            // ItemForPedigri
            //
            this.ItemForPedigri.Control = this.PedigriTextEdit;
            this.ItemForPedigri.CustomizationFormText = "Pedigri";
            this.ItemForPedigri.Location = new System.Drawing.Point(257, 0);
            this.ItemForPedigri.Name = "ItemForPedigri";
            this.ItemForPedigri.Size = new System.Drawing.Size(97, 24);
            this.ItemForPedigri.Text = "Pedigri";
            this.ItemForPedigri.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPedigri.TextToControlDistance = 0;
            this.ItemForPedigri.TextVisible = false;
            //
            // ItemForRaza
            //
            this.ItemForRaza.Control = this.RazaTextEdit;
            this.ItemForRaza.CustomizationFormText = "Raza";
            this.ItemForRaza.Location = new System.Drawing.Point(0, 24);
            this.ItemForRaza.Name = "ItemForRaza";
            this.ItemForRaza.Size = new System.Drawing.Size(105, 24);
            this.ItemForRaza.Text = "Raza";
            this.ItemForRaza.TextSize = new System.Drawing.Size(24, 13);
            //
            // ItemForCapa
            //
            this.ItemForCapa.Control = this.CapaTextEdit;
            this.ItemForCapa.CustomizationFormText = "Capa";
            this.ItemForCapa.Location = new System.Drawing.Point(105, 24);
            this.ItemForCapa.Name = "ItemForCapa";
            this.ItemForCapa.Size = new System.Drawing.Size(83, 24);
            this.ItemForCapa.Text = "Capa";
            this.ItemForCapa.TextSize = new System.Drawing.Size(25, 13);
            //
            // ItemForPelo
            //
            this.ItemForPelo.Control = this.PeloTextEdit;
            this.ItemForPelo.CustomizationFormText = "Pelo";
            this.ItemForPelo.Location = new System.Drawing.Point(188, 24);
            this.ItemForPelo.Name = "ItemForPelo";
            this.ItemForPelo.Size = new System.Drawing.Size(166, 24);
            this.ItemForPelo.Text = "Pelo";
            this.ItemForPelo.TextSize = new System.Drawing.Size(20, 13);
            //
            // layoutControlGroup6
            //
            this.layoutControlGroup6.CustomizationFormText = "Otros datos";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForObservacionesAnimal,
            this.ItemForAlimentacion,
            this.ItemForHabitat});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 232);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(378, 92);
            this.layoutControlGroup6.Text = "Otros datos";
            //
            // ItemForObservacionesAnimal
            //
            this.ItemForObservacionesAnimal.Control = this.ObservacionesAnimalTextEdit;
            this.ItemForObservacionesAnimal.CustomizationFormText = "Observaciones Animal";
            this.ItemForObservacionesAnimal.Location = new System.Drawing.Point(0, 0);
            this.ItemForObservacionesAnimal.Name = "ItemForObservacionesAnimal";
            this.ItemForObservacionesAnimal.Size = new System.Drawing.Size(354, 24);
            this.ItemForObservacionesAnimal.Text = "Observaciones Animal";
            this.ItemForObservacionesAnimal.TextSize = new System.Drawing.Size(105, 13);
            //
            // ItemForAlimentacion
            //
            this.ItemForAlimentacion.Control = this.AlimentacionTextEdit;
            this.ItemForAlimentacion.CustomizationFormText = "Alimentacion";
            this.ItemForAlimentacion.Location = new System.Drawing.Point(0, 24);
            this.ItemForAlimentacion.Name = "ItemForAlimentacion";
            this.ItemForAlimentacion.Size = new System.Drawing.Size(135, 24);
            this.ItemForAlimentacion.Text = "Alimentacion";
            this.ItemForAlimentacion.TextSize = new System.Drawing.Size(60, 13);
            //
            // ItemForHabitat
            //
            this.ItemForHabitat.Control = this.HabitatTextEdit;
            this.ItemForHabitat.CustomizationFormText = "Habitat";
            this.ItemForHabitat.Location = new System.Drawing.Point(135, 24);
            this.ItemForHabitat.Name = "ItemForHabitat";
            this.ItemForHabitat.Size = new System.Drawing.Size(219, 24);
            this.ItemForHabitat.Text = "Habitat";
            this.ItemForHabitat.TextSize = new System.Drawing.Size(35, 13);
            //
            // layoutControlGroup7
            //
            this.layoutControlGroup7.CustomizationFormText = "Registro";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForNumero,
            this.ItemForIdAnimal,
            this.ItemForIdCliente,
            this.layoutControlItem1,
            this.ItemForFechaModif});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 416);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(378, 92);
            this.layoutControlGroup7.Text = "Registro";
            //
            // ItemForNumero
            //
            this.ItemForNumero.Control = this.NumeroTextEdit;
            this.ItemForNumero.CustomizationFormText = "Numero";
            this.ItemForNumero.Location = new System.Drawing.Point(0, 0);
            this.ItemForNumero.Name = "ItemForNumero";
            this.ItemForNumero.Size = new System.Drawing.Size(95, 24);
            this.ItemForNumero.Text = "Numero";
            this.ItemForNumero.TextSize = new System.Drawing.Size(37, 13);
            //
            // ItemForIdAnimal
            //
            this.ItemForIdAnimal.Control = this.IdAnimalTextEdit;
            this.ItemForIdAnimal.CustomizationFormText = "Id Animal";
            this.ItemForIdAnimal.Location = new System.Drawing.Point(95, 0);
            this.ItemForIdAnimal.Name = "ItemForIdAnimal";
            this.ItemForIdAnimal.Size = new System.Drawing.Size(102, 24);
            this.ItemForIdAnimal.Text = "Id Animal";
            this.ItemForIdAnimal.TextSize = new System.Drawing.Size(44, 13);
            //
            // ItemForIdCliente
            //
            this.ItemForIdCliente.Control = this.IdClienteTextEdit;
            this.ItemForIdCliente.CustomizationFormText = "Id Cliente";
            this.ItemForIdCliente.Location = new System.Drawing.Point(197, 0);
            this.ItemForIdCliente.Name = "ItemForIdCliente";
            this.ItemForIdCliente.Size = new System.Drawing.Size(157, 24);
            this.ItemForIdCliente.Text = "Id Cliente";
            this.ItemForIdCliente.TextSize = new System.Drawing.Size(46, 13);
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.dateEdit1;
            this.layoutControlItem1.CustomizationFormText = "Fecha Alta";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem1.Text = "Fecha Alta";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(51, 13);
            //
            // ItemForFechaModif
            //
            this.ItemForFechaModif.Control = this.FechaModifDateEdit;
            this.ItemForFechaModif.CustomizationFormText = "Fecha Modif";
            this.ItemForFechaModif.Location = new System.Drawing.Point(177, 24);
            this.ItemForFechaModif.Name = "ItemForFechaModif";
            this.ItemForFechaModif.Size = new System.Drawing.Size(177, 24);
            this.ItemForFechaModif.Text = "Fecha Modif";
            this.ItemForFechaModif.TextSize = new System.Drawing.Size(59, 13);
            //
            // groupControl3
            //
            this.groupControl3.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.groupControl3.Controls.Add(this.dataLayoutControl3);
            this.groupControl3.Controls.Add(this.dataNavigator1);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(498, 493);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "Visitas";
            this.groupControl3.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl3_Paint);
            //
            // dataLayoutControl3
            //
            this.dataLayoutControl3.Controls.Add(this.textEdit2);
            this.dataLayoutControl3.Controls.Add(this.FechaVisitaDateEdit);
            this.dataLayoutControl3.Controls.Add(this.textEdit3);
            this.dataLayoutControl3.Controls.Add(this.textEdit4);
            this.dataLayoutControl3.Controls.Add(this.HoraVisitaTimeEdit);
            this.dataLayoutControl3.Controls.Add(this.ObservacionesMemoEdit);
            this.dataLayoutControl3.Controls.Add(this.dateEdit2);
            this.dataLayoutControl3.Controls.Add(this.SintomasMemoEdit);
            this.dataLayoutControl3.Controls.Add(this.textEdit5);
            this.dataLayoutControl3.Controls.Add(this.DiagnosticoMemoEdit);
            this.dataLayoutControl3.Controls.Add(this.TratamientoMemoEdit);
            this.dataLayoutControl3.Controls.Add(this.IdOperadorTextEdit);
            this.dataLayoutControl3.Controls.Add(this.IdAlbaranTextEdit);
            this.dataLayoutControl3.DataMember = null;
            this.dataLayoutControl3.DataSource = this.bindingSource3;
            this.dataLayoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl3.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem7});
            this.dataLayoutControl3.Location = new System.Drawing.Point(2, 22);
            this.dataLayoutControl3.Name = "dataLayoutControl3";
            this.dataLayoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(26, 144, 393, 474);
            this.dataLayoutControl3.Root = this.layoutControlGroup8;
            this.dataLayoutControl3.Size = new System.Drawing.Size(494, 445);
            this.dataLayoutControl3.TabIndex = 0;
            this.dataLayoutControl3.Text = "dataLayoutControl3";
            //
            // textEdit2
            //
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource3, "Id", true));
            this.textEdit2.EnterMoveNextControl = true;
            this.textEdit2.Location = new System.Drawing.Point(54, 439);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(333, 20);
            this.textEdit2.StyleController = this.dataLayoutControl3;
            this.textEdit2.TabIndex = 4;
            //
            // bindingSource3
            //
            this.bindingSource3.DataMember = "CvetVisitasCollectionByIdAnimal";
            this.bindingSource3.DataSource = this.cvetAnimalesCollection1;
            this.bindingSource3.Sort = "FechaVisita";
            //
            // FechaVisitaDateEdit
            //
            this.FechaVisitaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource3, "FechaVisita", true));
            this.FechaVisitaDateEdit.EditValue = null;
            this.FechaVisitaDateEdit.EnterMoveNextControl = true;
            this.FechaVisitaDateEdit.Location = new System.Drawing.Point(84, 44);
            this.FechaVisitaDateEdit.Name = "FechaVisitaDateEdit";
            this.FechaVisitaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FechaVisitaDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FechaVisitaDateEdit.Size = new System.Drawing.Size(133, 20);
            this.FechaVisitaDateEdit.StyleController = this.dataLayoutControl3;
            this.FechaVisitaDateEdit.TabIndex = 5;
            //
            // textEdit3
            //
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource3, "IdCliente", true));
            this.textEdit3.EnterMoveNextControl = true;
            this.textEdit3.Location = new System.Drawing.Point(62, 439);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(229, 20);
            this.textEdit3.StyleController = this.dataLayoutControl3;
            this.textEdit3.TabIndex = 6;
            //
            // textEdit4
            //
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource3, "IdAnimal", true));
            this.textEdit4.EnterMoveNextControl = true;
            this.textEdit4.Location = new System.Drawing.Point(60, 439);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(127, 20);
            this.textEdit4.StyleController = this.dataLayoutControl3;
            this.textEdit4.TabIndex = 7;
            //
            // HoraVisitaTimeEdit
            //
            this.HoraVisitaTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource3, "HoraVisita", true));
            this.HoraVisitaTimeEdit.EditValue = new System.DateTime(2013, 5, 27, 0, 0, 0, 0);
            this.HoraVisitaTimeEdit.EnterMoveNextControl = true;
            this.HoraVisitaTimeEdit.Location = new System.Drawing.Point(275, 44);
            this.HoraVisitaTimeEdit.Name = "HoraVisitaTimeEdit";
            this.HoraVisitaTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.HoraVisitaTimeEdit.Size = new System.Drawing.Size(195, 20);
            this.HoraVisitaTimeEdit.StyleController = this.dataLayoutControl3;
            this.HoraVisitaTimeEdit.TabIndex = 9;
            //
            // ObservacionesMemoEdit
            //
            this.ObservacionesMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource3, "Observaciones", true));
            this.ObservacionesMemoEdit.EnterMoveNextControl = true;
            this.ObservacionesMemoEdit.Location = new System.Drawing.Point(24, 310);
            this.ObservacionesMemoEdit.Name = "ObservacionesMemoEdit";
            this.ObservacionesMemoEdit.Size = new System.Drawing.Size(446, 43);
            this.ObservacionesMemoEdit.StyleController = this.dataLayoutControl3;
            this.ObservacionesMemoEdit.TabIndex = 11;
            //
            // dateEdit2
            //
            this.dateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource3, "FechaModificacion", true));
            this.dateEdit2.EditValue = null;
            this.dateEdit2.EnterMoveNextControl = true;
            this.dateEdit2.Location = new System.Drawing.Point(117, 401);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit2.Size = new System.Drawing.Size(130, 20);
            this.dateEdit2.StyleController = this.dataLayoutControl3;
            this.dateEdit2.TabIndex = 12;
            //
            // SintomasMemoEdit
            //
            this.SintomasMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource3, "Sintomas", true));
            this.SintomasMemoEdit.Location = new System.Drawing.Point(24, 152);
            this.SintomasMemoEdit.Name = "SintomasMemoEdit";
            this.SintomasMemoEdit.Size = new System.Drawing.Size(446, 59);
            this.SintomasMemoEdit.StyleController = this.dataLayoutControl3;
            this.SintomasMemoEdit.TabIndex = 13;
            //
            // textEdit5
            //
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource3, "Numero1", true));
            this.textEdit5.EnterMoveNextControl = true;
            this.textEdit5.Location = new System.Drawing.Point(59, 439);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(429, 20);
            this.textEdit5.StyleController = this.dataLayoutControl3;
            this.textEdit5.TabIndex = 16;
            //
            // DiagnosticoMemoEdit
            //
            this.DiagnosticoMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource3, "Diagnostico", true));
            this.DiagnosticoMemoEdit.Location = new System.Drawing.Point(247, 231);
            this.DiagnosticoMemoEdit.Name = "DiagnosticoMemoEdit";
            this.DiagnosticoMemoEdit.Size = new System.Drawing.Size(223, 59);
            this.DiagnosticoMemoEdit.StyleController = this.dataLayoutControl3;
            this.DiagnosticoMemoEdit.TabIndex = 14;
            //
            // TratamientoMemoEdit
            //
            this.TratamientoMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource3, "Tratamiento", true));
            this.TratamientoMemoEdit.Location = new System.Drawing.Point(24, 231);
            this.TratamientoMemoEdit.Name = "TratamientoMemoEdit";
            this.TratamientoMemoEdit.Size = new System.Drawing.Size(219, 59);
            this.TratamientoMemoEdit.StyleController = this.dataLayoutControl3;
            this.TratamientoMemoEdit.TabIndex = 15;
            //
            // IdOperadorTextEdit
            //
            this.IdOperadorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource3, "IdOperador", true));
            this.IdOperadorTextEdit.EnterMoveNextControl = true;
            this.IdOperadorTextEdit.Location = new System.Drawing.Point(79, 68);
            this.IdOperadorTextEdit.Name = "IdOperadorTextEdit";
            this.IdOperadorTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IdOperadorTextEdit.Properties.ReadOnly = true;
            this.IdOperadorTextEdit.Size = new System.Drawing.Size(391, 20);
            this.IdOperadorTextEdit.StyleController = this.dataLayoutControl3;
            this.IdOperadorTextEdit.TabIndex = 8;
            this.IdOperadorTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.IdOperadorTextEdit_ButtonClick);
            this.IdOperadorTextEdit.PropertiesChanged += new System.EventHandler(this.IdOperadorTextEdit_PropertiesChanged);
            //
            // IdAlbaranTextEdit
            //
            this.IdAlbaranTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource3, "IdAlbaran", true));
            this.IdAlbaranTextEdit.Location = new System.Drawing.Point(291, 401);
            this.IdAlbaranTextEdit.Name = "IdAlbaranTextEdit";
            this.IdAlbaranTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IdAlbaranTextEdit.Properties.ReadOnly = true;
            this.IdAlbaranTextEdit.Size = new System.Drawing.Size(179, 20);
            this.IdAlbaranTextEdit.StyleController = this.dataLayoutControl3;
            this.IdAlbaranTextEdit.TabIndex = 10;
            this.IdAlbaranTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.IdAlbaranTextEdit_ButtonClick);
            //
            // layoutControlItem5
            //
            this.layoutControlItem5.Control = this.textEdit4;
            this.layoutControlItem5.CustomizationFormText = "Id Animal";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "ItemForIdAnimal";
            this.layoutControlItem5.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem5.Text = "Id Animal";
        }
    }
}
