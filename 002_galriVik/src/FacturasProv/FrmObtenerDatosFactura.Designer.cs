namespace galriVik.FacturasProv
{
    public class FrmObtenerDatosFactura : ControlFormulario.FormBase
    {
        public string fecha;
        public string coddep;
        public int idprov;

        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private DevExpress.XtraEditors.TextEdit edtseriedes;
        private DevExpress.XtraEditors.TextEdit editserie;
        private System.Windows.Forms.Label labelimporte;
        private System.Windows.Forms.CheckBox chFactura;
        private System.Windows.Forms.TextBox txtnumero;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        public System.Collections.Generic.Dictionary<string, string> DatosFactura = new System.Collections.Generic.Dictionary<string, string>();
        private bool cancelado = false;

        public bool modo_unico = false;
        public string serie_unico = "";

        private System.ComponentModel.IContainer components = null;

        public FrmObtenerDatosFactura(decimal importe, int _idprov, string titulo = "Introducir Datos Facturación")
        {
            InitializeComponent();
            idprov = _idprov;
            DatosFactura.Add("Serie", "");
            DatosFactura.Add("Numero", "");          
            this.Titulo = titulo;
            Text = titulo;
            this.labelimporte.Text = importe.ToString("c2");
            
        }

        private void editfecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void btncancela_Click(object sender, System.EventArgs e)
        {
            cancelado = true;
            Close();
        }

        private void btnacepta_Click(object sender, System.EventArgs e)
        {
            if (!Validate())
                return;

            if (this.editserie.Text.Trim() != "")
                DatosFactura["Serie"] = this.editserie.Text;
            else
            {
                System.Windows.Forms.MessageBox.Show("La serie no puede estar vacía"); return;
            }

            if (this.txtnumero.Text.Trim() != "" && this.chFactura.Checked)
            {
                int numero;
                if (!int.TryParse(txtnumero.Text.Trim(), out numero))
                {
                    System.Windows.Forms.MessageBox.Show("El número de factura no es válido");
                    txtnumero.Focus();
                    txtnumero.SelectAll();
                    return;
                }

                // Comprueba si la factura ya existe:
                BusinessObjects.ErpFacturasProveedor albquery = new BusinessObjects.ErpFacturasProveedor();
                albquery.Query.Where(albquery.Query.Centro == editserie.Text &
                    albquery.Query.Ejercicio == TiendaComun.UsuarioData.Ejercicio &
                    albquery.Query.Registro == numero);

                if (albquery.Query.Load())
                {
                    System.Windows.Forms.MessageBox.Show("La Factura ya existe para el número dado");
                    txtnumero.Focus();
                    txtnumero.SelectAll();
                    return;
                }

                   DatosFactura["Numero"]=  txtnumero.Text.Trim();
            }



            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void editfecha_Enter(object sender, System.EventArgs e)
        {
        }

        private void FrmObtenerFechaVen_Load(object sender, System.EventArgs e)
        {
        }

        private void FrmObtenerFechaVen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btnacepta_Click(sender, e);
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void editcoddep_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void editcoddep_Leave(object sender, System.EventArgs e)
        {
            this.bBuscar.Visible = false;
        }

        private void editcoddep_Enter(object sender, System.EventArgs e)
        {
            this.bBuscar.Visible = true;
        }

        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            switch (this.ActiveControl.Parent.Name)
            {
                case "editserie":
                    this.editserie.Text = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Series,false,false);

                    if (this.editserie.Text != "")
                    {
                            this.edtseriedes.Focus();
                    }
                    break;
             
            }
        }

        private void editserie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editserie.Enabled)
            {
                if (editserie.Text.Trim() == "")
                {

                    System.Windows.Forms.MessageBox.Show("El campo serie  no puede estar vacío");
                    editserie.Focus();
                    e.Cancel = true;
                }
                else
                {
                    this.editserie.Text = this.editserie.Text.ToUpper();

                    BusinessObjects.ErpSeries seriequery = new BusinessObjects.ErpSeries();
                    seriequery.Query.Where(seriequery.Query.SerieCodigo == this.editserie.Text.Trim() );

                    if (seriequery.Query.Load())
                    {
                        edtseriedes.Text = seriequery.SerieDescripcion;
                        e.Cancel = false;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Serie no encontrada");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void editcodfpago_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void FrmObtenerDatosFactura_Load(object sender, System.EventArgs e)
        {
            BusinessObjects.ErpProveedor prov = new BusinessObjects.ErpProveedor();
            prov.LoadByPrimaryKey(this.idprov);

 
            object s = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_prov_serieFactura", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            try
            {
                    editserie.Text = (string)s;
                    if(editserie.Text.Trim() != "")
                    {
                        editserie_Validating(this, new System.ComponentModel.CancelEventArgs());
                    }

            }
            catch { }

            if (modo_unico)
            {
                label1.Text = "Importe Factura de Albarán Seleccionado:" ;
                editserie.Text = serie_unico;
                editserie_Validating(this, new System.ComponentModel.CancelEventArgs());

            }

         

            editserie.Focus();

            
        }

        private bool comprueba_usuario_es_dependiente(int codigo)
        {
            BusinessObjects.ErpDependientes depquery = new BusinessObjects.ErpDependientes();
            depquery.Query.Where(depquery.Query.Codigo == codigo);

            if(depquery.Query.Load())
            {
                return true;
            }
            return false;
        }

        private void Carga_Apartados()
        {
        }

        private void FrmObtenerDatosFactura_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }

            if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void FrmObtenerDatosFactura_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (cancelado)
                DatosFactura.Clear();
        }

        private void editcodfpago_Leave(object sender, System.EventArgs e)
        {
            this.bBuscar.Visible = false;
        }

        private void editcodfpago_Enter(object sender, System.EventArgs e)
        {
            this.bBuscar.Visible = true;
        }

        private void editserie_Enter(object sender, System.EventArgs e)
        {
            this.bBuscar.Visible = true;
        }

        private void editserie_Leave(object sender, System.EventArgs e)
        {
            this.bBuscar.Visible = false;
        }

        private void label7_Click(object sender, System.EventArgs e)
        {
        }

        private void editserie_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        private void checkBox1_Click(object sender, System.EventArgs e)
        {
            
        }

        private void checkBoxAgrupaArt_Click(object sender, System.EventArgs e)
        {
        }

        private void checkBoxAgrupNoMat_Click(object sender, System.EventArgs e)
        {
        }

        private void comboBoxTipoMaterial_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void comboBoxManoObraUnidades_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void checkBoxAgrupaArt_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void checkBoxAgrupNoMat_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void checkBoxAgrupaApartado_Click(object sender, System.EventArgs e)
        {
                   
        }

        private void checkBoxPresupuesto_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void checkBoxParte_Click(object sender, System.EventArgs e)
        {
        }

        private void checkBoxSepararCargos_Click(object sender, System.EventArgs e)
        {
        }

        private void checkBoxSepararCargos_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void label2_Click(object sender, System.EventArgs e)
        {
        }

        private void txtnumero_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void chFactura_Click(object sender, System.EventArgs e)
        {
            if (this.chFactura.Checked)
            {
                this.txtnumero.Enabled = true;
            }
            else
            {
                this.txtnumero.Enabled = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmObtenerDatosFactura));
            this.label1 = new System.Windows.Forms.Label();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.editserie = new DevExpress.XtraEditors.TextEdit();
            this.edtseriedes = new DevExpress.XtraEditors.TextEdit();
            this.labelimporte = new System.Windows.Forms.Label();
            this.chFactura = new System.Windows.Forms.CheckBox();
            this.txtnumero = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtseriedes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.chFactura);
            this.gradientPanel1.Controls.Add(this.txtnumero);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.labelimporte);
            this.gradientPanel1.Controls.Add(this.label1);
          
            this.gradientPanel1.Controls.Add(this.edtseriedes);
            this.gradientPanel1.Controls.Add(this.editserie);
            
            this.gradientPanel1.Controls.Add(label7);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(452, 158);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editserie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtseriedes, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelimporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtnumero, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chFactura, 0);
            
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(452, 158);
            
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            this.lblTitulo.Size = new System.Drawing.Size(452, 33);
            this.lblTitulo.Text = "Introducir Datos Facturación";
            

            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(19, 50);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(34, 13);
            label7.TabIndex = 91;
            label7.Text = "Serie:";
            label7.Click += new System.EventHandler(label7_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(19, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(265, 13);
            this.label1.TabIndex = 92;
            this.label1.Text = "Importe Factura de Albaranes Seleccionados:";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela,
            this.bBuscar});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 133);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(452, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 54;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // editserie
            // 
            this.editserie.Location = new System.Drawing.Point(59, 47);
            this.editserie.Name = "editserie";
            this.editserie.Properties.MaxLength = 50;
            this.editserie.Size = new System.Drawing.Size(67, 20);
            this.editserie.TabIndex = 2;
            this.editserie.EditValueChanged += new System.EventHandler(this.editserie_EditValueChanged);
            this.editserie.Enter += new System.EventHandler(this.editserie_Enter);
            this.editserie.Leave += new System.EventHandler(this.editserie_Leave);
            this.editserie.Validating += new System.ComponentModel.CancelEventHandler(this.editserie_Validating);
            // 
            // edtseriedes
            // 
            this.edtseriedes.Location = new System.Drawing.Point(133, 47);
            this.edtseriedes.Name = "edtseriedes";
            this.edtseriedes.Properties.MaxLength = 250;
            this.edtseriedes.Properties.ReadOnly = true;
            this.edtseriedes.Size = new System.Drawing.Size(307, 20);
            this.edtseriedes.TabIndex = 3;
            // 
            // labelimporte
            // 
            this.labelimporte.AutoSize = true;
            this.labelimporte.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelimporte.Location = new System.Drawing.Point(290, 104);
            this.labelimporte.Name = "labelimporte";
            this.labelimporte.Size = new System.Drawing.Size(42, 13);
            this.labelimporte.TabIndex = 128;
            this.labelimporte.Text = "11111";
            // 
            // chFactura
            // 
            this.chFactura.AutoSize = true;
            this.chFactura.Location = new System.Drawing.Point(22, 75);
            this.chFactura.Name = "chFactura";
            this.chFactura.Size = new System.Drawing.Size(149, 17);
            this.chFactura.TabIndex = 129;
            this.chFactura.Text = "Forzar número de factura";
            this.chFactura.UseVisualStyleBackColor = true;
            this.chFactura.Click += new System.EventHandler(this.chFactura_Click);
            // 
            // txtnumero
            // 
            this.txtnumero.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
            this.txtnumero.Enabled = false;
            this.txtnumero.Location = new System.Drawing.Point(230, 73);
            this.txtnumero.Name = "txtnumero";
            this.txtnumero.Size = new System.Drawing.Size(113, 21);
            this.txtnumero.TabIndex = 130;
            this.txtnumero.TextChanged += new System.EventHandler(this.txtnumero_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(176, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 131;
            this.label2.Text = "Número:";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // FrmObtenerDatosFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 158);
            this.Name = "FrmObtenerDatosFactura";
            this.Text = "Introducir Datos Facturación";

            this.Titulo = "Introducir Datos Facturación";

            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmObtenerDatosFactura_FormClosing);
            this.Load += new System.EventHandler(this.FrmObtenerDatosFactura_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmObtenerDatosFactura_KeyDown);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtseriedes.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
