namespace galriVik.Modulos {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TiendaNegocio;
    using galriVik.Genericas;
    using Infragistics.Win.UltraWinMaskedEdit;
    using BusinessObjects;

    public class frmDatosLineaModulo : ControlFormulario.FormBase {
        private System.Windows.Forms.Button bStock;
        private System.Windows.Forms.TextBox modLinea_CodAlmacenTextBox;
        private System.Windows.Forms.TextBox presLinea_TotalTextBox;
        private System.Windows.Forms.Button bttBusqalmacen;
        private System.Windows.Forms.TextBox modLinea_CodArtTextBox;
        private System.Windows.Forms.TextBox modLinea_prodDescripcionTextBox;
        private System.Windows.Forms.TextBox presLinea_PorcIVATextBox;
        private System.Windows.Forms.BindingNavigator presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator;
        private System.Windows.Forms.BindingSource moduloDS_ERP_MODULO_LINEASRowBindingSource;
        private System.Windows.Forms.ToolStripButton presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox tTipo;
        private System.Windows.Forms.TextBox tCosto;
        private System.Windows.Forms.TextBox tTotalcosto;
        private decimal pcompra = 0;        
        private System.Windows.Forms.Panel panMargen;
        private System.Windows.Forms.TextBox tMargen;
        private System.Windows.Forms.TextBox tTotalIva;
        private UltraMaskedEdit modLinea_CantidadTextBox;
        private UltraMaskedEdit modLinea_PrecioTextBox;
        private System.Windows.Forms.TextBox presLinea_CuotaLineaIvaTextBox;
        private bool lanvirex = TiendaComun.KeyData.Lanvirex;
        private System.ComponentModel.IContainer components = null;

        public frmDatosLineaModulo(TiendaDatos.ModulosDS.ERP_MODULO_LINEASRow linea)
        {
            _decimales = TiendaComun.EmpresaData.DECIMALES;
            InitializeComponent();
            this.moduloDS_ERP_MODULO_LINEASRowBindingSource.DataSource = linea;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
        
        private void frmDatosLineaModulo_Load(object sender, EventArgs e)
        {
            
            modLinea_PrecioTextBox.InputMask = "{double:9." + TiendaComun.EmpresaData.DECIMALES.ToString() + "}€";
            if (tMargen.Text == "") 
                CargaProducto();
            else if (decimal.Parse(tMargen.Text) == 0)
                CargaProducto();
            RecalculaLinea();      
            Permisos();
        }
        private void RecalculaLinea()
        {
            moduloDS_ERP_MODULO_LINEASRowBindingSource.EndEdit();
            TiendaDatos.ModulosDS.ERP_MODULO_LINEASRow linea = (TiendaDatos.ModulosDS.ERP_MODULO_LINEASRow)moduloDS_ERP_MODULO_LINEASRowBindingSource.Current;
            linea.RecalculaLinea();
            this.moduloDS_ERP_MODULO_LINEASRowBindingSource.EndEdit();
            this.moduloDS_ERP_MODULO_LINEASRowBindingSource.ResetBindings(false);
        }

        private void modLinea_CodAlmacenTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (modLinea_CodAlmacenTextBox.Text != "") {
                string nombre = "";
                e.Cancel = !TiendaNegocio.AlmacenCN.ExisteCodigo(modLinea_CodAlmacenTextBox.Text, out nombre);
                if (!e.Cancel) {
                    TiendaDatos.ModulosDS.ERP_MODULO_LINEASRow linea = (TiendaDatos.ModulosDS.ERP_MODULO_LINEASRow)moduloDS_ERP_MODULO_LINEASRowBindingSource.Current;
                    linea.modLinea_AlmacenNombre = nombre;
                }
            } else {
                e.Cancel = false;
            }
        }
        private void modLinea_CodArtTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (modLinea_CodArtTextBox.Text != "") {
                string codigo = modLinea_CodArtTextBox.Text;
                decimal cantidad = 1;
                if (codigo.IndexOf("*") > 0) {
                    string[] val = codigo.Split("*".ToCharArray());
                    if (val.Length > 1) {
                        codigo = val[1];
                        cantidad = decimal.Parse(val[0]);
                    } else {
                        codigo = codigo.Replace("*", "");
                    }
                }
                e.Cancel = !TiendaNegocio.ProductoCN.ExisteCodigo(codigo);
                if (!e.Cancel) {
                    TiendaDatos.ModulosDS.ERP_MODULO_LINEASRow linea = (TiendaDatos.ModulosDS.ERP_MODULO_LINEASRow)moduloDS_ERP_MODULO_LINEASRowBindingSource.Current;
                    linea.modLinea_CodArt = codigo;
                    if (cantidad != 1) {
                        linea.modLinea_Cantidad = cantidad;
                    }
                    TiendaNegocio.ProductoCN.InsertaDatosEnModulo(codigo, linea);
                    CargaProducto();
                    moduloDS_ERP_MODULO_LINEASRowBindingSource.ResetBindings(false);
                }
            } else {
                e.Cancel = false;
            }
        }
        private void CargaProducto() {
            if (modLinea_CodArtTextBox.Text != "") {
                TiendaDatos.ProductosDS prods = new TiendaDatos.ProductosDS();
                TiendaNegocio.ProductoCN.CargarProductoCodigo(prods, modLinea_CodArtTextBox.Text);
                if (prods.ERP_PRODUCTO.Count == 0)
                    return;
                pcompra = prods.ERP_PRODUCTO[0].producto_PrecioCompraSinIva;
                
                decimal pventa = 0;
                decimal piva = 0;
                pventa = prods.ERP_PRODUCTO[0].producto_precioVenta1SinIva;
                piva = prods.ERP_PRODUCTO[0].producto_porcIvaVenta;
                if (pventa > 0) {
                    decimal pcompra1 = pcompra;
                    if (!TiendaComun.EmpresaData.TIPOGANACIA)
                        tMargen.Text = string.Format("{0:N" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", ((pventa - pcompra1) / pventa) * 100);
                    else
                    {
                        if (pcompra1 > 0)
                            tMargen.Text = string.Format("{0:N" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", ((pventa - pcompra1) / pcompra1) * 100);
                        else
                            tMargen.Text = string.Format("{0:N" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", ((pventa - pcompra1) / 1) * 100);
                    }
                }
            }         
        }
      
        private void Permisos()
        {
            panMargen.Visible = BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA");
        }
        private void presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator_RefreshItems(object sender, EventArgs e) {
        }
        private void presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem_Click(object sender, EventArgs e) {
            this.moduloDS_ERP_MODULO_LINEASRowBindingSource.EndEdit();
            if (this.Validate()) {
                TiendaDatos.ModulosDS.ERP_MODULO_LINEASRow fila = (TiendaDatos.ModulosDS.ERP_MODULO_LINEASRow)moduloDS_ERP_MODULO_LINEASRowBindingSource.Current;
                if (fila.modLinea_CodAlmacen.Trim() == "") {
                    MessageBox.Show("Especifique el almacen");
                } else if (fila.modLinea_CodArt.Trim() == "") {
                    MessageBox.Show("Especifique el código del articulo");
                } else {
                    
                    if (fila.modLinea_PorcIVA == 0 || fila.IsmodLinea_PorcIVANull()) {
                        if (MessageBox.Show("El producto no lleva asociado IVA ¿Desea continuar?", "Linea Módulo", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK) {
                            return;
                        }
                    }
                    DialogResult = DialogResult.OK;
                }
            }
        }

        private void modLinea_CodAlmacenTextBox_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == TiendaComun.KeyData.tedita) {
                bttBusqalmacen_Click(sender, new EventArgs());
            }
        }
        private void modLinea_CodArtTextBox_KeyUp(object sender, KeyEventArgs e) {
        }
        private void modLinea_PrecioTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == Convert.ToChar(".")) {
                if (!lanvirex)
                    SendKeys.Send(",");
                e.Handled = true;
            }
        }
        private void bttBusqalmacen_Click(object sender, EventArgs e) {
            string cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
            if (cod != "") {             
                modLinea_CodAlmacenTextBox.Text = cod;
                TiendaDatos.ModulosDS.ERP_MODULO_LINEASRow linea = (TiendaDatos.ModulosDS.ERP_MODULO_LINEASRow)moduloDS_ERP_MODULO_LINEASRowBindingSource.Current;
                linea.modLinea_AlmacenNombre = AlmacenCN.AlmacenToString(cod);                
            }

        }
        private void bttBusqArticulo_Click(object sender, EventArgs e) {
            string cod = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.VENTA1, "", false, false);
            if (cod != "") {
                modLinea_CodArtTextBox.Text = cod;
                TiendaDatos.ModulosDS.ERP_MODULO_LINEASRow linea = (TiendaDatos.ModulosDS.ERP_MODULO_LINEASRow)moduloDS_ERP_MODULO_LINEASRowBindingSource.Current;
                TiendaNegocio.ProductoCN.InsertaDatosEnModulo(cod, linea);
                moduloDS_ERP_MODULO_LINEASRowBindingSource.ResetBindings(false);
            }
        }
        private void frmDatosLineaPresup_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
                Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda && e.Control==false) {
                presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem_Click(sender, new EventArgs());
                e.Handled = true;
            } else {
                if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Down) {
                    e.Handled = true;
                    mcontrol(1);
                }
                if (e.KeyCode == System.Windows.Forms.Keys.Up) {                    
                    e.Handled = true;
                    mcontrol(-1);
                }
                if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Enabled) {                
                    e.Handled = true;
                    bBuscar_Click(sender, e);
                }
                if (e.KeyCode == TiendaComun.KeyData.timprime && modLinea_CodArtTextBox.Text != "") {                
                    e.Handled = true;
                    if (ActiveControl.Name == "modLinea_CodArtTextBox")
                        bStock_Click(sender, e);
                }
            }            
        }
       
        private void modLinea_CantidadTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == ',') {
                if (modLinea_CantidadTextBox.Text.Contains(",")) {
                    e.Handled = true;
                }
            }
            if (e.KeyChar == Convert.ToChar(".")) {
                if (modLinea_CantidadTextBox.Text.Contains(",")) {
                    e.Handled = true;
                } else {
                    e.Handled = true;
                    if (!lanvirex)
                        SendKeys.Send(",");
                }
            }
        }
        private void bSalir_Click(object sender, EventArgs e) {
            Close();
        }

        
        private void bBuscar_Click(object sender, EventArgs e) {

            switch (ActiveControl.Name) { 
                case "modLinea_CodAlmacenTextBox":
                    bttBusqalmacen_Click(sender, e);
                break;
                case "modLinea_CodArtTextBox":
                    bttBusqArticulo_Click(sender, e);
                break;
    
        }

        }
        private void bStock_Click(object sender, EventArgs e) {
            galriVik.Productos.XtraForm1 f = new galriVik.Productos.XtraForm1(modLinea_CodArtTextBox.Text);
            f.ShowDialog();
            f.Dispose();
        }
        private void modLinea_CantidadTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) {

            if (modLinea_CantidadTextBox.Text != "")
            {
                try
                {
                    decimal val = decimal.Parse(modLinea_CantidadTextBox.Text);

                }
                catch
                {
                    mbox.msgbox("Especifique una cantidad correcta", false);
                    e.Cancel = true;
                }
            }
            else
            {
                mbox.msgbox("Especifique una cantidad correcta", false);
               e.Cancel = true;               
            }

        }
       
        private void modLinea_CantidadTextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        private void tMargen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tMargen.Text != "" & tMargen.Text != "0" & modLinea_PrecioTextBox.Text != "")
            {
                try
                {
                    decimal dmargen = decimal.Parse(tMargen.Text);
                    if (!TiendaComun.EmpresaData.TIPOGANACIA)
                        dmargen = 1 - (dmargen/100);
                    else
                        dmargen = 1 + (dmargen / 100);
                    if (modLinea_PrecioTextBox.Text != "" && dmargen>0)
                    {
                        TiendaDatos.ProductosDS prods = new TiendaDatos.ProductosDS();
                        TiendaNegocio.ProductoCN.CargarProductoCodigo(prods, modLinea_CodArtTextBox.Text);
                        if (prods.ERP_PRODUCTO.Count >= 0)
                        {
                            pcompra = prods.ERP_PRODUCTO[0].producto_PrecioCompraSinIva;
                        }

                        decimal pcompra1 = pcompra;
                        if (pcompra1 != 0)
                        {
                            if (!TiendaComun.EmpresaData.TIPOGANACIA)
                                modLinea_PrecioTextBox.Text = string.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", (pcompra1 / dmargen));
                            else
                                modLinea_PrecioTextBox.Text = string.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", (pcompra1 * dmargen));
                            moduloDS_ERP_MODULO_LINEASRowBindingSource.EndEdit();
                            modLinea_PrecioTextBox.Focus();
                        }

                    }
                } catch {                  
                }
            }
        }

        private void modLinea_PrecioTextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }


        
        private void presLinea_PorcIVATextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        private void presLinea_PorcIVATextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                decimal.Parse(presLinea_PorcIVATextBox.Text);
                e.Cancel = false;
            }
            catch
            {
                presLinea_PorcIVATextBox.Text = "16";
                e.Cancel = true;
            }

        }

        private void tMargen_Validated(object sender, EventArgs e)
        {
            this.RecalculaLinea();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label presLinea_CodArticuloLabel;
            System.Windows.Forms.Label presLinea_CodAlmacenLabel;
            System.Windows.Forms.Label presLinea_TotalLabel;
            System.Windows.Forms.Label presLinea_PorcIVALabel;
            System.Windows.Forms.Label presLinea_CuotaLineaIvaLabel;
            System.Windows.Forms.Label presLinea_PrecioLabel;
            System.Windows.Forms.Label preslinea_prodDescripcionLabel;
            System.Windows.Forms.Label presLinea_CantidadLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosLineaModulo));
            this.bStock = new System.Windows.Forms.Button();
            this.modLinea_CodAlmacenTextBox = new System.Windows.Forms.TextBox();
            this.moduloDS_ERP_MODULO_LINEASRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.presLinea_TotalTextBox = new System.Windows.Forms.TextBox();
            this.bttBusqalmacen = new System.Windows.Forms.Button();
            this.modLinea_CodArtTextBox = new System.Windows.Forms.TextBox();
            this.modLinea_prodDescripcionTextBox = new System.Windows.Forms.TextBox();
            this.presLinea_PorcIVATextBox = new System.Windows.Forms.TextBox();
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.tTipo = new System.Windows.Forms.TextBox();
            this.tCosto = new System.Windows.Forms.TextBox();
            this.tTotalcosto = new System.Windows.Forms.TextBox();
            this.panMargen = new System.Windows.Forms.Panel();
            this.tMargen = new System.Windows.Forms.TextBox();
            this.tTotalIva = new System.Windows.Forms.TextBox();
            this.modLinea_CantidadTextBox = new UltraMaskedEdit();
            this.modLinea_PrecioTextBox = new UltraMaskedEdit();
            this.presLinea_CuotaLineaIvaTextBox = new System.Windows.Forms.TextBox();
            presLinea_CodArticuloLabel = new System.Windows.Forms.Label();
            presLinea_CodAlmacenLabel = new System.Windows.Forms.Label();
            presLinea_TotalLabel = new System.Windows.Forms.Label();
            presLinea_PorcIVALabel = new System.Windows.Forms.Label();
            presLinea_CuotaLineaIvaLabel = new System.Windows.Forms.Label();
            presLinea_PrecioLabel = new System.Windows.Forms.Label();
            preslinea_prodDescripcionLabel = new System.Windows.Forms.Label();
            presLinea_CantidadLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moduloDS_ERP_MODULO_LINEASRowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator)).BeginInit();
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.SuspendLayout();
            this.panMargen.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.modLinea_CantidadTextBox);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.tTotalcosto);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.tCosto);
            this.gradientPanel1.Controls.Add(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.bStock);
            this.gradientPanel1.Controls.Add(this.modLinea_CodAlmacenTextBox);
            this.gradientPanel1.Controls.Add(presLinea_CodArticuloLabel);
            this.gradientPanel1.Controls.Add(presLinea_CodAlmacenLabel);
            this.gradientPanel1.Controls.Add(this.bttBusqalmacen);
            this.gradientPanel1.Controls.Add(this.modLinea_CodArtTextBox);
            this.gradientPanel1.Controls.Add(this.modLinea_prodDescripcionTextBox);
            this.gradientPanel1.Controls.Add(preslinea_prodDescripcionLabel);
            this.gradientPanel1.Controls.Add(presLinea_CantidadLabel);
            this.gradientPanel1.Controls.Add(this.presLinea_CuotaLineaIvaTextBox);
            this.gradientPanel1.Controls.Add(this.modLinea_PrecioTextBox);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.tTotalIva);
            this.gradientPanel1.Controls.Add(this.panMargen);
            this.gradientPanel1.Controls.Add(presLinea_TotalLabel);
            this.gradientPanel1.Controls.Add(this.presLinea_TotalTextBox);
            this.gradientPanel1.Controls.Add(presLinea_PorcIVALabel);
            this.gradientPanel1.Controls.Add(presLinea_CuotaLineaIvaLabel);
            this.gradientPanel1.Controls.Add(presLinea_PrecioLabel);
            this.gradientPanel1.Controls.Add(this.presLinea_PorcIVATextBox);
            this.gradientPanel1.Controls.Add(this.tTipo);
            this.gradientPanel1.Size = new System.Drawing.Size(456, 230);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.tTipo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_PorcIVATextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(presLinea_PrecioLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(presLinea_CuotaLineaIvaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(presLinea_PorcIVALabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_TotalTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(presLinea_TotalLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panMargen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tTotalIva, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.modLinea_PrecioTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presLinea_CuotaLineaIvaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(presLinea_CantidadLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(preslinea_prodDescripcionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.modLinea_prodDescripcionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.modLinea_CodArtTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttBusqalmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(presLinea_CodAlmacenLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(presLinea_CodArticuloLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.modLinea_CodAlmacenTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bStock, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCosto, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tTotalcosto, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.modLinea_CantidadTextBox, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(456, 33);
            this.lblTitulo.Text = "Añadir línea de módulo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(456, 230);
            // 
            // presLinea_CodArticuloLabel
            // 
            presLinea_CodArticuloLabel.AutoSize = true;
            presLinea_CodArticuloLabel.Location = new System.Drawing.Point(258, 48);
            presLinea_CodArticuloLabel.Name = "presLinea_CodArticuloLabel";
            presLinea_CodArticuloLabel.Size = new System.Drawing.Size(69, 13);
            presLinea_CodArticuloLabel.TabIndex = 66;
            presLinea_CodArticuloLabel.Text = "Cod Articulo.";
            // 
            // presLinea_CodAlmacenLabel
            // 
            presLinea_CodAlmacenLabel.AutoSize = true;
            presLinea_CodAlmacenLabel.Location = new System.Drawing.Point(31, 47);
            presLinea_CodAlmacenLabel.Name = "presLinea_CodAlmacenLabel";
            presLinea_CodAlmacenLabel.Size = new System.Drawing.Size(51, 13);
            presLinea_CodAlmacenLabel.TabIndex = 64;
            presLinea_CodAlmacenLabel.Text = "Almacén:";
            // 
            // presLinea_TotalLabel
            // 
            presLinea_TotalLabel.AutoSize = true;
            presLinea_TotalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            presLinea_TotalLabel.Location = new System.Drawing.Point(255, 289);
            presLinea_TotalLabel.Name = "presLinea_TotalLabel";
            presLinea_TotalLabel.Size = new System.Drawing.Size(72, 13);
            presLinea_TotalLabel.TabIndex = 87;
            presLinea_TotalLabel.Text = "Total Linea:";
            presLinea_TotalLabel.Visible = false;
            // 
            // presLinea_PorcIVALabel
            // 
            presLinea_PorcIVALabel.AutoSize = true;
            presLinea_PorcIVALabel.Location = new System.Drawing.Point(40, 233);
            presLinea_PorcIVALabel.Name = "presLinea_PorcIVALabel";
            presLinea_PorcIVALabel.Size = new System.Drawing.Size(42, 13);
            presLinea_PorcIVALabel.TabIndex = 82;
            presLinea_PorcIVALabel.Text = "% IVA:";
            presLinea_PorcIVALabel.Visible = false;
            // 
            // presLinea_CuotaLineaIvaLabel
            // 
            presLinea_CuotaLineaIvaLabel.AutoSize = true;
            presLinea_CuotaLineaIvaLabel.Location = new System.Drawing.Point(268, 233);
            presLinea_CuotaLineaIvaLabel.Name = "presLinea_CuotaLineaIvaLabel";
            presLinea_CuotaLineaIvaLabel.Size = new System.Drawing.Size(59, 13);
            presLinea_CuotaLineaIvaLabel.TabIndex = 89;
            presLinea_CuotaLineaIvaLabel.Text = "Cuota Iva:";
            presLinea_CuotaLineaIvaLabel.Visible = false;
            // 
            // presLinea_PrecioLabel
            // 
            presLinea_PrecioLabel.AutoSize = true;
            presLinea_PrecioLabel.Location = new System.Drawing.Point(287, 207);
            presLinea_PrecioLabel.Name = "presLinea_PrecioLabel";
            presLinea_PrecioLabel.Size = new System.Drawing.Size(40, 13);
            presLinea_PrecioLabel.TabIndex = 85;
            presLinea_PrecioLabel.Text = "Precio:";
            presLinea_PrecioLabel.Visible = false;
            // 
            // preslinea_prodDescripcionLabel
            // 
            preslinea_prodDescripcionLabel.AutoSize = true;
            preslinea_prodDescripcionLabel.Location = new System.Drawing.Point(17, 68);
            preslinea_prodDescripcionLabel.Name = "preslinea_prodDescripcionLabel";
            preslinea_prodDescripcionLabel.Size = new System.Drawing.Size(65, 13);
            preslinea_prodDescripcionLabel.TabIndex = 86;
            preslinea_prodDescripcionLabel.Text = "Descripción:";
            // 
            // presLinea_CantidadLabel
            // 
            presLinea_CantidadLabel.AutoSize = true;
            presLinea_CantidadLabel.Location = new System.Drawing.Point(155, 179);
            presLinea_CantidadLabel.Name = "presLinea_CantidadLabel";
            presLinea_CantidadLabel.Size = new System.Drawing.Size(54, 13);
            presLinea_CantidadLabel.TabIndex = 88;
            presLinea_CantidadLabel.Text = "Cantidad:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(43, 179);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(39, 13);
            label1.TabIndex = 95;
            label1.Text = "Costo:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.WindowText;
            label2.Location = new System.Drawing.Point(269, 179);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(74, 13);
            label2.TabIndex = 97;
            label2.Text = "Total Costo:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(2, 5);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(58, 13);
            label4.TabIndex = 67;
            label4.Text = "%Margen:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(232, 316);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(95, 13);
            label3.TabIndex = 100;
            label3.Text = "Total Linea IVA:";
            label3.Visible = false;
            // 
            // bStock
            // 
            this.bStock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bStock.CausesValidation = false;
            this.bStock.Image = Resource22.list_add;
            this.bStock.Location = new System.Drawing.Point(425, 43);
            this.bStock.Margin = new System.Windows.Forms.Padding(0);
            this.bStock.Name = "bStock";
            this.bStock.Size = new System.Drawing.Size(22, 23);
            this.bStock.TabIndex = 91;
            this.bStock.TabStop = false;
            this.bStock.UseVisualStyleBackColor = true;
            this.bStock.Click += new System.EventHandler(this.bStock_Click);
            // 
            // modLinea_CodAlmacenTextBox
            // 
            this.modLinea_CodAlmacenTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moduloDS_ERP_MODULO_LINEASRowBindingSource, "modLinea_CodAlmacen", true));
            this.modLinea_CodAlmacenTextBox.Location = new System.Drawing.Point(87, 43);
            this.modLinea_CodAlmacenTextBox.Name = "modLinea_CodAlmacenTextBox";
            this.modLinea_CodAlmacenTextBox.Size = new System.Drawing.Size(60, 21);
            this.modLinea_CodAlmacenTextBox.TabIndex = 0;
            this.modLinea_CodAlmacenTextBox.Tag = "B";
            this.modLinea_CodAlmacenTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.modLinea_CodAlmacenTextBox_KeyUp);
            this.modLinea_CodAlmacenTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.modLinea_CodAlmacenTextBox_Validating);
            // 
            // moduloDS_ERP_MODULO_LINEASRowBindingSource
            // 
            this.moduloDS_ERP_MODULO_LINEASRowBindingSource.DataSource = typeof(TiendaDatos.ModulosDS.ERP_MODULO_LINEASRow);
            // 
            // presLinea_TotalTextBox
            // 
            this.presLinea_TotalTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.presLinea_TotalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moduloDS_ERP_MODULO_LINEASRowBindingSource, "modLinea_Total", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.presLinea_TotalTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.presLinea_TotalTextBox.Location = new System.Drawing.Point(331, 284);
            this.presLinea_TotalTextBox.Name = "presLinea_TotalTextBox";
            this.presLinea_TotalTextBox.ReadOnly = true;
            this.presLinea_TotalTextBox.Size = new System.Drawing.Size(92, 23);
            this.presLinea_TotalTextBox.TabIndex = 84;
            this.presLinea_TotalTextBox.Tag = "I2";
            this.presLinea_TotalTextBox.Visible = false;
            // 
            // bttBusqalmacen
            // 
            this.bttBusqalmacen.AutoSize = true;
            this.bttBusqalmacen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttBusqalmacen.CausesValidation = false;
            this.bttBusqalmacen.Image = ((System.Drawing.Image)(resources.GetObject("bttBusqalmacen.Image")));
            this.bttBusqalmacen.Location = new System.Drawing.Point(153, 42);
            this.bttBusqalmacen.Name = "bttBusqalmacen";
            this.bttBusqalmacen.Size = new System.Drawing.Size(22, 22);
            this.bttBusqalmacen.TabIndex = 65;
            this.bttBusqalmacen.TabStop = false;
            this.bttBusqalmacen.UseVisualStyleBackColor = true;
            this.bttBusqalmacen.Visible = false;
            // 
            // modLinea_CodArtTextBox
            // 
            this.modLinea_CodArtTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moduloDS_ERP_MODULO_LINEASRowBindingSource, "modLinea_CodArt", true));
            this.modLinea_CodArtTextBox.Location = new System.Drawing.Point(331, 44);
            this.modLinea_CodArtTextBox.Name = "modLinea_CodArtTextBox";
            this.modLinea_CodArtTextBox.Size = new System.Drawing.Size(92, 21);
            this.modLinea_CodArtTextBox.TabIndex = 1;
            this.modLinea_CodArtTextBox.Tag = "B";
            this.modLinea_CodArtTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.modLinea_CodArtTextBox_KeyUp);
            this.modLinea_CodArtTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.modLinea_CodArtTextBox_Validating);
            // 
            // modLinea_prodDescripcionTextBox
            // 
            this.modLinea_prodDescripcionTextBox.AcceptsReturn = true;
            this.modLinea_prodDescripcionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moduloDS_ERP_MODULO_LINEASRowBindingSource, "modLinea_Descripcion", true));
            this.modLinea_prodDescripcionTextBox.Location = new System.Drawing.Point(87, 68);
            this.modLinea_prodDescripcionTextBox.Multiline = true;
            this.modLinea_prodDescripcionTextBox.Name = "modLinea_prodDescripcionTextBox";
            this.modLinea_prodDescripcionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.modLinea_prodDescripcionTextBox.Size = new System.Drawing.Size(336, 102);
            this.modLinea_prodDescripcionTextBox.TabIndex = 2;
            this.modLinea_prodDescripcionTextBox.Tag = "M";
            // 
            // presLinea_PorcIVATextBox
            // 
            this.presLinea_PorcIVATextBox.BackColor = System.Drawing.Color.White;
            this.presLinea_PorcIVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moduloDS_ERP_MODULO_LINEASRowBindingSource, "modLinea_PorcIVA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.presLinea_PorcIVATextBox.Location = new System.Drawing.Point(87, 230);
            this.presLinea_PorcIVATextBox.MaxLength = 5;
            this.presLinea_PorcIVATextBox.Name = "presLinea_PorcIVATextBox";
            this.presLinea_PorcIVATextBox.ReadOnly = true;
            this.presLinea_PorcIVATextBox.Size = new System.Drawing.Size(36, 21);
            this.presLinea_PorcIVATextBox.TabIndex = 5;
            this.presLinea_PorcIVATextBox.Tag = "I2";
            this.presLinea_PorcIVATextBox.Visible = false;
            this.presLinea_PorcIVATextBox.Validating += new System.ComponentModel.CancelEventHandler(this.presLinea_PorcIVATextBox_Validating);
            this.presLinea_PorcIVATextBox.Validated += new System.EventHandler(this.presLinea_PorcIVATextBox_Validated);
            // 
            // presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator
            // 
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.AddNewItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.BindingSource = this.moduloDS_ERP_MODULO_LINEASRowBindingSource;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.CountItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.DeleteItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 201);
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.MoveLastItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.MoveNextItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Name = "presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator";
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.PositionItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Size = new System.Drawing.Size(456, 29);
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.TabIndex = 92;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.RefreshItems += new System.EventHandler(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator_RefreshItems);
            // 
            // presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem
            // 
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.Name = "presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem";
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.Size = new System.Drawing.Size(122, 26);
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.ToolTipText = "F3";
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.Click += new System.EventHandler(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.ToolTipText = "F3";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // tTipo
            // 
            this.tTipo.BackColor = System.Drawing.Color.White;
            this.tTipo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moduloDS_ERP_MODULO_LINEASRowBindingSource, "modLinea_TipoProducto", true));
            this.tTipo.Location = new System.Drawing.Point(87, 257);
            this.tTipo.Name = "tTipo";
            this.tTipo.ReadOnly = true;
            this.tTipo.Size = new System.Drawing.Size(60, 21);
            this.tTipo.TabIndex = 93;
            this.tTipo.Visible = false;
            // 
            // tCosto
            // 
            this.tCosto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moduloDS_ERP_MODULO_LINEASRowBindingSource, "modLinea_Costo", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.tCosto.Location = new System.Drawing.Point(87, 176);
            this.tCosto.Name = "tCosto";
            this.tCosto.Size = new System.Drawing.Size(60, 21);
            this.tCosto.TabIndex = 3;
            this.tCosto.TabStop = false;
            this.tCosto.Tag = "I";
            // 
            // tTotalcosto
            // 
            this.tTotalcosto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moduloDS_ERP_MODULO_LINEASRowBindingSource, "modLinea_CostoTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.tTotalcosto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tTotalcosto.Location = new System.Drawing.Point(349, 176);
            this.tTotalcosto.Name = "tTotalcosto";
            this.tTotalcosto.Size = new System.Drawing.Size(74, 21);
            this.tTotalcosto.TabIndex = 5;
            this.tTotalcosto.Tag = "I2";
            this.tTotalcosto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panMargen
            // 
            this.panMargen.Controls.Add(this.tMargen);
            this.panMargen.Controls.Add(label4);
            this.panMargen.Location = new System.Drawing.Point(20, 202);
            this.panMargen.Name = "panMargen";
            this.panMargen.Size = new System.Drawing.Size(121, 24);
            this.panMargen.TabIndex = 98;
            this.panMargen.Visible = false;
            // 
            // tMargen
            // 
            this.tMargen.Location = new System.Drawing.Point(66, 1);
            this.tMargen.MaxLength = 2;
            this.tMargen.Name = "tMargen";
            this.tMargen.Size = new System.Drawing.Size(53, 21);
            this.tMargen.TabIndex = 3;
            this.tMargen.TabStop = false;
            this.tMargen.Validating += new System.ComponentModel.CancelEventHandler(this.tMargen_Validating);
            this.tMargen.Validated += new System.EventHandler(this.tMargen_Validated);
            // 
            // tTotalIva
            // 
            this.tTotalIva.BackColor = System.Drawing.SystemColors.Window;
            this.tTotalIva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moduloDS_ERP_MODULO_LINEASRowBindingSource, "modLinea_TotalIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.tTotalIva.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tTotalIva.Location = new System.Drawing.Point(331, 313);
            this.tTotalIva.Name = "tTotalIva";
            this.tTotalIva.ReadOnly = true;
            this.tTotalIva.Size = new System.Drawing.Size(92, 21);
            this.tTotalIva.TabIndex = 99;
            this.tTotalIva.Tag = "I2";
            this.tTotalIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tTotalIva.Visible = false;
            // 
            // modLinea_CantidadTextBox
            // 
            this.modLinea_CantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moduloDS_ERP_MODULO_LINEASRowBindingSource, "modLinea_Cantidad", true));
            this.modLinea_CantidadTextBox.EditAs = EditAsType.Double;
            this.modLinea_CantidadTextBox.InputMask = "{double:5.2}";
            this.modLinea_CantidadTextBox.Location = new System.Drawing.Point(210, 176);
            this.modLinea_CantidadTextBox.Name = "modLinea_CantidadTextBox";
            this.modLinea_CantidadTextBox.Nullable = false;
            this.modLinea_CantidadTextBox.NullText = "0";
            this.modLinea_CantidadTextBox.Size = new System.Drawing.Size(55, 21);
            this.modLinea_CantidadTextBox.TabIndex = 3;
            this.modLinea_CantidadTextBox.TabNavigation = MaskedEditTabNavigation.NextControl;
            this.modLinea_CantidadTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.modLinea_CantidadTextBox_Validating);
            this.modLinea_CantidadTextBox.Validated += new System.EventHandler(this.modLinea_CantidadTextBox_Validated);
            // 
            // modLinea_PrecioTextBox
            // 
            this.modLinea_PrecioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moduloDS_ERP_MODULO_LINEASRowBindingSource, "modLinea_Precio", true));
            this.modLinea_PrecioTextBox.EditAs = EditAsType.Double;
            this.modLinea_PrecioTextBox.InputMask = "{double:9.4}€";
            this.modLinea_PrecioTextBox.Location = new System.Drawing.Point(331, 203);
            this.modLinea_PrecioTextBox.Name = "modLinea_PrecioTextBox";
            this.modLinea_PrecioTextBox.Nullable = false;
            this.modLinea_PrecioTextBox.NullText = "0";
            this.modLinea_PrecioTextBox.Size = new System.Drawing.Size(92, 21);
            this.modLinea_PrecioTextBox.TabIndex = 4;
            this.modLinea_PrecioTextBox.TabNavigation = MaskedEditTabNavigation.NextControl;
            this.modLinea_PrecioTextBox.Text = "€";
            this.modLinea_PrecioTextBox.Visible = false;
            this.modLinea_PrecioTextBox.Validated += new System.EventHandler(this.modLinea_PrecioTextBox_Validated);
            // 
            // presLinea_CuotaLineaIvaTextBox
            // 
            this.presLinea_CuotaLineaIvaTextBox.BackColor = System.Drawing.Color.White;
            this.presLinea_CuotaLineaIvaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.moduloDS_ERP_MODULO_LINEASRowBindingSource, "modLinea_CuotaIvaTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.presLinea_CuotaLineaIvaTextBox.Location = new System.Drawing.Point(331, 230);
            this.presLinea_CuotaLineaIvaTextBox.Name = "presLinea_CuotaLineaIvaTextBox";
            this.presLinea_CuotaLineaIvaTextBox.ReadOnly = true;
            this.presLinea_CuotaLineaIvaTextBox.Size = new System.Drawing.Size(92, 21);
            this.presLinea_CuotaLineaIvaTextBox.TabIndex = 101;
            this.presLinea_CuotaLineaIvaTextBox.Tag = "I2";
            this.presLinea_CuotaLineaIvaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.presLinea_CuotaLineaIvaTextBox.Visible = false;
            // 
            // frmDatosLineaModulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 230);
            this.Name = "frmDatosLineaModulo";
            this.Text = "";
            this.Titulo = "Añadir línea de módulo";
            this.Load += new System.EventHandler(this.frmDatosLineaModulo_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosLineaPresup_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.moduloDS_ERP_MODULO_LINEASRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator)).EndInit();
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.ResumeLayout(false);
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.PerformLayout();
            this.panMargen.ResumeLayout(false);
            this.panMargen.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
