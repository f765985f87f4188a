/*
 * Dialog that collects how an expense is charged to an obra: obra and apartado, department,
 * classification, description, comment, cost, price, whether it is billable, and an optional
 * third-party distributor. On load it reads the first obras configuration row to get the VAT
 * percentage and a default description. When it is built with a supplier-invoice id, it also
 * prefills the fields from that invoice, its obra and its supplier. Validators turn typed codes
 * into ids and keep the department inside the one taken from the invoice, and the net and
 * VAT-inclusive price editors recompute each other. Saving copies the values into the public
 * fields and sets DialogResult to OK, so callers read those fields after ShowDialog returns OK.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Data;
using TiendaNegocio;
using BusinessObjects;
using CrystalDecisions.Shared;
using DevExpress.XtraEditors.Controls;
using Infragistics.Win.UltraWinCalcManager;
using ControlFormulario;
using galriVik.Obras;
using galriVik.Departamentos;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using galriVik.Genericas;


namespace galriVik.FacturasProv
{
	public class FrmImputaGasto : ControlFormulario.FormBase
	{     
	
		private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
		private System.Windows.Forms.ToolStripButton bGuardar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private ToolStripButton bSalir;
		private DevExpress.XtraEditors.ButtonEdit editobra;
		private System.Windows.Forms.ComboBox cmbapartados;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox tObra;
		private System.Windows.Forms.TextBox edtcomentario;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private System.Windows.Forms.TextBox edtdescripcion;
		private DevExpress.XtraEditors.LabelControl labelControl49;
        private System.Windows.Forms.TextBox edtnomclasi;
        private DevExpress.XtraEditors.ButtonEdit edtclasi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtnombredep;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private System.Windows.Forms.Label lbldepar;
        /// <summary>
        /// Net price editor; edtprecio_Validated and edtprecioiva_Validated keep it in step with
        /// edtprecioiva through the percentage in edtiva.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtprecio;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtiva;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtprecioiva;
        /// <summary>
        /// Cost editor; bGuardar_Click parses it into costo, and the invoice prefill sets it to the
        /// invoice total.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
        /// <summary>
        /// Holds the items "Si" and "No"; bGuardar_Click stores its SelectedIndex as facturable, so
        /// 0 means "Si" and 1 means "No".
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxFacturable;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.CheckBox checkBoxtercero;
        private DevExpress.XtraEditors.ButtonEdit edtrepresentante;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtnomrepresen;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Public results read by the caller after DialogResult OK; obra stays 0 until one is
        /// chosen, and bGuardar_Click refuses to save while it is 0.
        /// </summary>
        public int obra = 0;
        public int apartado = -1;
        public int departamento = 0;
        public int clasifica = 0;
        public string descripcion = "";
        public string comentario = "";
        public decimal costo = 0;
        public decimal precio = 0;
        public int facturable = 0;
        public int tercero = 0;
        /// <summary>
        /// Root department for the descendant check in edtdepar_Validating; it is only changed from
        /// -1 by the invoice prefill in FrmImputaGasto_Load.
        /// </summary>
        private int departamento_padre = -1;
        /// <summary>
        /// Supplier invoice to prefill from; 0 skips the prefill in FrmImputaGasto_Load.
        /// </summary>
        private int id_fac = 0;

		/// <summary>
		/// The invoice id is only stored here; the form reads it later, in the Load handler.
		/// </summary>
		public FrmImputaGasto(int _id_fac = 0) {
			InitializeComponent();
            id_fac = _id_fac;
        }

        /// <summary>
        /// Wired to the panel's Paint event in InitializeComponent and does nothing.
        /// </summary>
        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void edtnombredep_TextChanged(object sender, EventArgs e)
        {

        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        private void labelControl2_Click(object sender, EventArgs e)
        {

        }

        private void editobra_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the obra picker modally; seleccionado is -1 when nothing was chosen, and then
            // the form is left unchanged.
            galriVik.FacturasProv.frmSeleccionaObra frm = new galriVik.FacturasProv.frmSeleccionaObra();
            frm.ShowDialog(); frm.Dispose();
            if (frm.seleccionado != -1)
            {
                int p = frm.seleccionado;
                BusinessObjects.ErpObras obr = new BusinessObjects.ErpObras();
                obr.LoadByPrimaryKey(p);
                obra = p;
                // The obra is shown as client code and number, and its name goes in tObra; the
                // apartado list and billable default both depend on the new obra, so they are
                // reloaded after it is set.
                editobra.Text = obr.ObraCodCliente + " / " + obr.ObraNumero;
                tObra.Text = obr.ObraNombre;
                Carga_Combo_Apartados();
                Recarga_opciones_obra();
            }
            
        }

        /// <summary>
        /// Sets the billable default from the obra: index 0 ("Si") when ObraFacturarGasto is true,
        /// otherwise index 1 ("No"), including when the flag is null.
        /// </summary>
        void Recarga_opciones_obra() {
            BusinessObjects.ErpObras obr = new BusinessObjects.ErpObras();
            obr.LoadByPrimaryKey(obra);
            if (obr.ObraFacturarGasto == true)
            {
                comboBoxFacturable.SelectedIndex = 0;
            }
            else comboBoxFacturable.SelectedIndex = 1;
            
        }
        private void Carga_Combo_Apartados()
        {
            BusinessObjects.ErpObrasFaseCollection ofco;
            ofco = new BusinessObjects.ErpObrasFaseCollection();
            ofco.Query.Where(ofco.Query.ObraFaseObraFk == obra);
            ofco.Query.Load();

            if (obra != -1)
            {
                BusinessObjects.ErpObrasFase ofx = ofco.AddNew();
                ofx.ObraFaseId = -1;
                ofx.ObraFaseDescripcion = "Todos";
                this.cmbapartados.DataSource = ofco;
                this.cmbapartados.DisplayMember = "ObraFaseDescripcion";
                this.cmbapartados.ValueMember = "ObraFaseId";
                this.cmbapartados.SelectedValue = -1;
            }
            else
            {
                // DataSource is cleared first because the Items collection of a data-bound
                // ComboBox cannot be changed.
                this.cmbapartados.DataSource = null;
                this.cmbapartados.Items.Clear();
            }

        
        }

        /// <summary>
        /// The picker only writes the department code into the editor; the id, the name and the
        /// descendant check are applied when edtdepar_Validating runs on leaving the field.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            galriVik.Departamentos.FrmSeleccionaDepartamento frm = new galriVik.Departamentos.FrmSeleccionaDepartamento(false,false);
            frm.ShowDialog();frm.Dispose();
            if (frm.seleccionado.Count > 0)
            {
                BusinessObjects.ErpDepartamentos  gra = new BusinessObjects.ErpDepartamentos();
                gra.LoadByPrimaryKey(frm.seleccionado[0]);
                edtdepar.Text = gra.Codigo.ToString();
            }
        }

        /// <summary>
        /// Wired to the Validating event of both edtdepar and edtclasi, so leaving either editor
        /// revalidates both, and a failure in either cancels the move of focus.
        /// </summary>
        private void edtdepar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.edtdepar.Enabled)
            {
                if (edtdepar.Text.Trim() != "")
                {
                    int iddep = TiendaNegocio.Departamentos.devuelve_id_por_codigo(this.edtdepar.Text.Trim());
                    if (iddep != -1)
                    {
                        // Only departments below departamento_padre are accepted; on rejection the
                        // editor is reset to that parent department rather than cleared.
                        if (TiendaNegocio.Departamentos.es_descendente(this.departamento_padre, iddep))
                        {
                            departamento = iddep;
                            rellena_datos_departamento(departamento);
                            
                        }
                        else
                        {

                            MessageBox.Show("No se puede seleccionar un departamento no descendiente del configurado al apartado");
                            rellena_datos_departamento(this.departamento_padre);
                            e.Cancel = true;
                        }
                        
                    }
                    else
                    {
                        MessageBox.Show("El departamento seleccionado no se encuentra");
                        this.edtnombredep.Text = "";
                        departamento = -1;
                        this.edtdepar.Focus();
                        e.Cancel = true;
                    }
                }
                else
                {    departamento = -1;
                this.edtnombredep.Text = "";
                }
            }
            // The classification code is resolved to an id; -1 from the lookup means not found,
            // and clasifica is also -1 when the editor is empty or disabled.
            if (this.edtclasi.Enabled)
            {
                if (edtclasi.Text.Trim() != "")
                {
                    int cla = ObrasCN.devuelve_id_clasificacion_por_codigo(edtclasi.Text);
                    if (cla == -1)
                    {
                        MessageBox.Show("La clasificación seleccionada no se encuentra");
                        this.edtnomclasi.Text = "";
                        clasifica = -1;
                        this.edtclasi.Focus();
                        e.Cancel = true;
                    }
                    else
                    {
                        clasifica = cla;
                        rellena_datos_clasificacion(cla);
                    }


                }
                else
                {    
                    clasifica = -1;
                }
            }
            else
            {
                clasifica = -1;
            }

        }

        /// <summary>
        /// Fills the code and name editors from the department node and resets departamento to its
        /// id (0 when that id is null); an unknown id leaves departamento at -1 and clears both
        /// editors.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            BusinessObjects.ErpDepartamentos nodo = FrmAdmDepartamentos.devuelve_Nodo(iddep);
            if (nodo != null)
            {
                this.edtdepar.Text = nodo.Codigo;
                this.edtnombredep.Text = nodo.Nombre;
                this.departamento = nodo.IdDepart.GetValueOrDefault();

            }
            else
            {
                this.departamento = -1;
                this.edtdepar.Text = "";
                this.edtnombredep.Text = "";
                
            }
        }

        /// <summary>
        /// Only changes the two editors when the record loads; it does not set clasifica, which
        /// edtdepar_Validating sets on the next validation.
        /// </summary>
        private void rellena_datos_clasificacion(int idclasi)
        {
            BusinessObjects.ErpClasificacionCargos cla = new ErpClasificacionCargos();
            if (cla.LoadByPrimaryKey(idclasi))
            {
                this.edtclasi.Text = cla.Codigo;
                this.edtnomclasi.Text = cla.Descripcion;
            }
        }
        private void edtclasi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // The picker's result is used only when it closes with OK, and then its devuelve id
            // fills the code and description.
            galriVik.Obras.FrmClasificaCargos frm = new galriVik.Obras.FrmClasificaCargos(true);
            frm.ShowDialog();frm.Dispose();
            if (frm.DialogResult == DialogResult.OK)
            {
                rellena_datos_clasificacion(frm.devuelve);
            }
        }

        private void bGuardar_Click(object sender, System.EventArgs e)
        {
            // Stops when Validate returns false, which happens when a Validating handler such as
            // edtdepar_Validating or edtrepresentante_Validating cancels.
            if (!this.Validate()) return;
            if (this.obra == 0)
            {
                MessageBox.Show("Rellene Obra");
                return;
            }

            this.apartado = (int)cmbapartados.SelectedValue;
            this.descripcion = this.edtdescripcion.Text;
            this.comentario = this.edtcomentario.Text;
            this.facturable = this.comboBoxFacturable.SelectedIndex;
            // NumberStyles.Currency lets the parse accept the currency symbol and group separators
            // that the masked editors show.
            this.costo = decimal.Parse(ultraMaskedEdit1.Text, System.Globalization.NumberStyles.Currency);
            this.precio = decimal.Parse(edtprecio.Text, System.Globalization.NumberStyles.Currency);
            // The third party is stored only when the box is ticked and a code is typed; tercero
            // becomes that distributor's id, and stays as before when the code is not numeric or
            // no distributor matches.
            if (checkBoxtercero.Checked && edtrepresentante.Text.Trim() != "")
            {
                BusinessObjects.ErpDistribuidores tercero1 = new ErpDistribuidores();
                try
                {
                    tercero1.Query.Where(tercero1.Query.DistribuidorCodigo == int.Parse(edtrepresentante.Text.Trim()));
                    if (tercero1.Query.Load()) this.tercero = tercero1.DistribuidorId.GetValueOrDefault();
                }
                catch { }
            }
            
           
            // Setting DialogResult closes the modal form and hands the filled public fields back
            // to the caller.
            this.DialogResult = DialogResult.OK;



        }

        private void f(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Derives the VAT-inclusive price from the net price as precio * (1 + iva / 100), e.g. 100
        /// at 21 gives 121.00; a parse failure sends focus back to the net price.
        /// </summary>
        private void edtprecio_Validated(object sender, EventArgs e)
        {
            try
            {
                decimal precio = decimal.Parse(edtprecio.Text,
                    System.Globalization.NumberStyles.Currency);

                edtprecioiva.Text = (precio * (1 + Convert.ToDecimal(edtiva.Text) / 100)).ToString("c2");
            }
            catch
            {
                edtprecio.Focus();
            }
        }

        /// <summary>
        /// Reverse of edtprecio_Validated: the net price is precioiva / (1 + iva / 100), rounded to
        /// EmpresaData.DECIMALES places.
        /// </summary>
        private void edtprecioiva_Validated(object sender, EventArgs e)
        {
            try
            {
                decimal precio = decimal.Parse(edtprecioiva.Text,
                    System.Globalization.NumberStyles.Currency);

                this.edtprecio.Text = (precio / (1 +
                    Convert.ToDecimal(edtiva.Text) / 100)).ToString("c" + EmpresaData.DECIMALES);
                // When prices are not VAT-inclusive, the VAT price is rebuilt from the rounded net
                // price so both fields agree, e.g. 100 at 21 gives 82.64 net, then 82.64 * 1.21 =
                // 99.9944, shown as 99.99.
                if (!TiendaComun.KeyData.Iva_Inc_Precios)
                {
                    precio = decimal.Parse(this.edtprecio.Text,
                    System.Globalization.NumberStyles.Currency);
                    this.edtprecioiva.Text = (precio *
                        (1 + Convert.ToDecimal(edtiva.Text) / 100)).ToString("c2");
                }


            }
            catch
            {
                edtprecio.Focus();
            }
        }

        private void FrmImputaGasto_Load(object sender, EventArgs e)
        {
            // Cost and net price use the company's decimal count, and the VAT-inclusive price
            // always uses two decimals.
            ultraMaskedEdit1.InputMask = "{double:9." + EmpresaData.DECIMALES + "} €";
            edtprecio.InputMask = "{double:9." + EmpresaData.DECIMALES + "} €";
            this.edtprecioiva.InputMask = "{double:9.2} €";
            // Only one of the two price editors is typed into: the VAT-inclusive one when
            // Iva_Inc_Precios is set, otherwise the net one.
            if (KeyData.Iva_Inc_Precios)
            {
                this.edtprecio.Enabled = false; 
            }
            else
            {
                this.edtprecioiva.Enabled = false;
            }


            // Only the first configuration row is read, with Top = 1.
            BusinessObjects.ErpConfiguracionObras cfg = new BusinessObjects.ErpConfiguracionObras();
            cfg.Query.es.Top = 1;
            cfg.Query.Load();

            BusinessObjects.ErpProducto art;
            // With no expense product configured, the VAT percentage is 0, so both price fields
            // hold the same amount.
            if (cfg.ArtGastos == null)
            {
                edtiva.Text = "0";
            }
            else
            {
                art = new BusinessObjects.ErpProducto();
                art.LoadByPrimaryKey(cfg.ArtGastos.GetValueOrDefault());

                decimal piva = TiendaNegocio.TipoIvaCN.ObtenerPorcentajeIva(art.ProductoCodIvaVenta);
                edtiva.Text = piva.ToString("n2");
            }
            // The configured expense code is required: without it the form sets DialogResult to
            // Cancel and none of the fields are prefilled.
            if (cfg.CodGastoFacProv != null)
            {
                BusinessObjects.ErpObrMaestroGastos gasto = new ErpObrMaestroGastos();
                gasto.LoadByPrimaryKey(cfg.CodGastoFacProv.Value);

                edtdescripcion.Text = gasto.Nobmre;
                
                if (this.id_fac != 0)
                {
                    BusinessObjects.ErpFacturasProveedor fac = new ErpFacturasProveedor();
                    fac.LoadByPrimaryKey(this.id_fac);

                    // Invoice prefill: the obra comes from the invoice, and the apartado list and
                    // billable default are loaded only when that obra record exists.
                    this.obra = fac.IdObra.GetValueOrDefault();
                    BusinessObjects.ErpObras obras = new BusinessObjects.ErpObras();
                    if (obras.LoadByPrimaryKey(this.obra))
                    {
                        editobra.Text = obras.ObraCodCliente + " / " + obras.ObraNumero;
                        tObra.Text = obras.ObraNombre;
                        Carga_Combo_Apartados();
                        Recarga_opciones_obra();
                    }
                    BusinessObjects.ErpProveedor pro = new ErpProveedor();
                    // The supplier is found by its code stored on the invoice; if the supplier has
                    // a third party, the box is ticked and the distributor fills the code, name
                    // and description.
                    pro.Query.Where(pro.Query.ProveedorCodigo == fac.Proveedor);
                    if (pro.Query.Load())
                    {
                        if (pro.ProveedorTercero != null)
                        {
                            BusinessObjects.ErpDistribuidores terce = new ErpDistribuidores();
                            terce.LoadByPrimaryKey(pro.ProveedorTercero.GetValueOrDefault());
                            checkBoxtercero.Checked = true;
                            edtrepresentante.Text = terce.DistribuidorCodigo.GetValueOrDefault().ToString();
                            edtnomrepresen.Text = terce.DistribuidorRazon;
                            edtdescripcion.Text = terce.DistribuidorRazon;
                        }
                    }
                    edtcomentario.Text = "Factura Prov: " + fac.Concepto;
                    // The cost and price are the sum of the three bases and the exempt amount,
                    // with nulls counted as 0, e.g. 100 + 50 + null + 10 = 160.
                    decimal total = fac.Base1.GetValueOrDefault() + fac.Base2.GetValueOrDefault() + fac.Base3.GetValueOrDefault() + fac.Exenta.GetValueOrDefault();
                    ultraMaskedEdit1.Text = total.ToString("C" + EmpresaData.DECIMALES);
                    edtprecio.Text = total.ToString("C" + EmpresaData.DECIMALES);
                    // Called directly because setting Text does not raise Validated; this fills
                    // the VAT-inclusive price from the new net price.
                    edtprecio_Validated(this, new EventArgs());
                    if (fac.ApartadoFk != null)
                    {
                        this.cmbapartados.SelectedValue = fac.ApartadoFk.GetValueOrDefault();
                    }
                    // The department comes from the obra when it has one that is not 0 or -1;
                    // otherwise it comes from the selected apartado's phase. The cast of a null
                    // SelectedValue throws, and the catch swallows it.
                    if (obras.ObraIddepartamento != null && obras.ObraIddepartamento != 0 && obras.ObraIddepartamento != -1)
                    {
                        this.departamento = obras.ObraIddepartamento.GetValueOrDefault();
                    }
                    else
                    {
                        try
                        {
                            if ((int)cmbapartados.SelectedValue != -1)
                            {
                                BusinessObjects.ErpObrasFase fase = new ErpObrasFase();
                                fase.LoadByPrimaryKey(fac.ApartadoFk.GetValueOrDefault());
                                if (fase.ObraFaseDepartamento != null)
                                {
                                    this.departamento = fase.ObraFaseDepartamento.GetValueOrDefault();
                                }
                            }
                        }
                        catch { }
                    }
                    // The prefilled department also becomes departamento_padre, so later edits in
                    // edtdepar must stay within its descendants.
                    if (this.departamento != 0)
                    {
                        rellena_datos_departamento(this.departamento);
                        this.departamento_padre = departamento;
                    }

                    // An invoice that already names an obra locks both the obra and the apartado.
                    if (fac.IdObra != null)
                    {
                        editobra.Enabled = false;
                        cmbapartados.Enabled = false;
                    }


                    


                }
            }
            else this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void FrmImputaGasto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tedita) { e.Handled = true; bGuardar_Click(sender, new EventArgs()); }
            if (e.KeyCode == Keys.Escape) { e.Handled = true; this.Close(); }

            if (e.Control && e.KeyCode == Keys.I) { this.edtprecioiva.Enabled = !this.edtprecioiva.Enabled; this.edtprecioiva.Focus(); }
            if (e.KeyCode == Keys.Return) { this.mcontrol(1); e.Handled = true; }

        }

        private void edtcomentario_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting Cancel closes the modal form, and the caller must then ignore the public fields.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Checks the typed distributor code; an unknown code clears both editors and cancels,
        /// while a non-numeric code clears them without cancelling.
        /// </summary>
        private void edtrepresentante_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtrepresentante.Text != "")
            {
                try
                {
                    BusinessObjects.ErpDistribuidores distri = new BusinessObjects.ErpDistribuidores();
                    distri.Query.Where(distri.Query.DistribuidorCodigo == int.Parse(edtrepresentante.Text.Trim()));
                    if (distri.Query.Load())
                    {
                        edtnomrepresen.Text = distri.DistribuidorRazon;
                    }
                    else
                    {
                        this.edtnomrepresen.Text = "";
                        this.edtrepresentante.Text = "";
                        e.Cancel = true;
                        this.edtrepresentante.Focus();
                    }
                }
                catch
                {
                    this.edtnomrepresen.Text = "";
                    this.edtrepresentante.Text = "";
                    this.edtrepresentante.Focus();
                }
                
            }
            else
            {
                edtnomrepresen.Text = "";
            }
        }

        private void edtrepresentante_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Replaces the code with whatever the distributor selector returns; the name is filled
            // when edtrepresentante_Validating runs on leaving the field.
            this.edtrepresentante.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Distribuidores, true, false);
        }

        private void edtrepresentante_KeyUp(object sender, KeyEventArgs e)
        {
            // The KeyData.tbusca key opens the same selector as the editor's button.
            if (e.KeyCode == KeyData.tbusca)
            {
                this.edtrepresentante.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Distribuidores, true, false);
            }
        }
        #region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>

        protected override void Dispose( bool disposing )
		{
			// Only a call with disposing true releases the designer container; base.Dispose runs
			// in every case.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImputaGasto));
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label presLinea_PorcIVALabel;
            System.Windows.Forms.Label label5;
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.editobra = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbapartados = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tObra = new System.Windows.Forms.TextBox();
            this.edtcomentario = new System.Windows.Forms.TextBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.edtdescripcion = new System.Windows.Forms.TextBox();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.edtnomclasi = new System.Windows.Forms.TextBox();
            this.edtclasi = new DevExpress.XtraEditors.ButtonEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.edtnombredep = new System.Windows.Forms.TextBox();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.lbldepar = new System.Windows.Forms.Label();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtprecio = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.edtiva = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.edtprecioiva = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.comboBoxFacturable = new System.Windows.Forms.ComboBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxtercero = new System.Windows.Forms.CheckBox();
            this.edtrepresentante = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnomrepresen = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            label2 = new System.Windows.Forms.Label();
            presLinea_PorcIVALabel = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editobra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtclasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtrepresentante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnomrepresen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.labelControl4);
            this.gradientPanel1.Controls.Add(this.edtnomrepresen);
            this.gradientPanel1.Controls.Add(this.edtrepresentante);
            this.gradientPanel1.Controls.Add(this.checkBoxtercero);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Controls.Add(this.comboBoxFacturable);
            this.gradientPanel1.Controls.Add(this.ultraMaskedEdit1);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.labelControl3);
            this.gradientPanel1.Controls.Add(this.edtprecio);
            this.gradientPanel1.Controls.Add(this.edtiva);
            this.gradientPanel1.Controls.Add(presLinea_PorcIVALabel);
            this.gradientPanel1.Controls.Add(this.edtprecioiva);
            this.gradientPanel1.Controls.Add(label5);
            this.gradientPanel1.Controls.Add(this.edtnomclasi);
            this.gradientPanel1.Controls.Add(this.edtclasi);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.edtnombredep);
            this.gradientPanel1.Controls.Add(this.edtdepar);
            this.gradientPanel1.Controls.Add(this.lbldepar);
            this.gradientPanel1.Controls.Add(this.edtcomentario);
            this.gradientPanel1.Controls.Add(this.labelControl17);
            this.gradientPanel1.Controls.Add(this.edtdescripcion);
            this.gradientPanel1.Controls.Add(this.labelControl49);
            this.gradientPanel1.Controls.Add(this.editobra);
            this.gradientPanel1.Controls.Add(this.cmbapartados);
            this.gradientPanel1.Controls.Add(this.label13);
            this.gradientPanel1.Controls.Add(this.tObra);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Size = new System.Drawing.Size(499, 434);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tObra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label13, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbapartados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editobra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl49, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdescripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl17, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcomentario, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lbldepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombredep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtclasi, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnomclasi, 0);
            this.gradientPanel1.Controls.SetChildIndex(label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtprecioiva, 0);
            this.gradientPanel1.Controls.SetChildIndex(presLinea_PorcIVALabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtiva, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtprecio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraMaskedEdit1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxFacturable, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxtercero, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtrepresentante, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnomrepresen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(499, 33);
            this.lblTitulo.Text = "Imputa Gasto a Obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(499, 434);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(31, 53);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(35, 13);
            label2.TabIndex = 105;
            label2.Text = "Obra:";
            // 
            // presLinea_PorcIVALabel
            // 
            presLinea_PorcIVALabel.AutoSize = true;
            presLinea_PorcIVALabel.Location = new System.Drawing.Point(179, 247);
            presLinea_PorcIVALabel.Name = "presLinea_PorcIVALabel";
            presLinea_PorcIVALabel.Size = new System.Drawing.Size(42, 13);
            presLinea_PorcIVALabel.TabIndex = 211;
            presLinea_PorcIVALabel.Text = "% IVA:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(70, 275);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(86, 13);
            label5.TabIndex = 210;
            label5.Text = "Importe Total:";
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator5,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 405);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(499, 29);
            this.ERP_MODULOS_NAV.TabIndex = 103;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(90, 26);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // editobra
            // 
            this.editobra.Location = new System.Drawing.Point(73, 50);
            this.editobra.Name = "editobra";
            this.editobra.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.editobra.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editobra.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.editobra.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editobra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editobra.Properties.ReadOnly = true;
            this.editobra.Size = new System.Drawing.Size(96, 20);
            this.editobra.TabIndex = 1;
            this.editobra.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editobra_ButtonClick);
            // 
            // cmbapartados
            // 
            this.cmbapartados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbapartados.FormattingEnabled = true;
            this.cmbapartados.Location = new System.Drawing.Point(73, 77);
            this.cmbapartados.Name = "cmbapartados";
            this.cmbapartados.Size = new System.Drawing.Size(403, 21);
            this.cmbapartados.TabIndex = 2;
            this.cmbapartados.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 80);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 108;
            this.label13.Text = "Apartado :";
            // 
            // tObra
            // 
            this.tObra.Location = new System.Drawing.Point(175, 50);
            this.tObra.Name = "tObra";
            this.tObra.Size = new System.Drawing.Size(301, 21);
            this.tObra.TabIndex = 107;
            this.tObra.Tag = "I";
            // 
            // edtcomentario
            // 
            this.edtcomentario.Location = new System.Drawing.Point(72, 187);
            this.edtcomentario.Name = "edtcomentario";
            this.edtcomentario.Size = new System.Drawing.Size(404, 21);
            this.edtcomentario.TabIndex = 6;
            this.edtcomentario.TextChanged += new System.EventHandler(this.edtcomentario_TextChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl17.Location = new System.Drawing.Point(2, 190);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(73, 13);
            this.labelControl17.TabIndex = 113;
            this.labelControl17.Text = "Comentario:  ";
            // 
            // edtdescripcion
            // 
            this.edtdescripcion.Location = new System.Drawing.Point(72, 160);
            this.edtdescripcion.Name = "edtdescripcion";
            this.edtdescripcion.Size = new System.Drawing.Size(404, 21);
            this.edtdescripcion.TabIndex = 5;
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl49.Location = new System.Drawing.Point(5, 163);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(61, 13);
            this.labelControl49.TabIndex = 112;
            this.labelControl49.Text = "Descripción:";
            // 
            // edtnomclasi
            // 
            this.edtnomclasi.Enabled = false;
            this.edtnomclasi.Location = new System.Drawing.Point(165, 133);
            this.edtnomclasi.Name = "edtnomclasi";
            this.edtnomclasi.Size = new System.Drawing.Size(311, 21);
            this.edtnomclasi.TabIndex = 191;
            this.edtnomclasi.TabStop = false;
            this.edtnomclasi.Tag = "I";
            // 
            // edtclasi
            // 
            this.edtclasi.Location = new System.Drawing.Point(72, 135);
            this.edtclasi.Name = "edtclasi";
            this.edtclasi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtclasi.Size = new System.Drawing.Size(90, 20);
            this.edtclasi.TabIndex = 4;
            this.edtclasi.Tag = "B";
            this.edtclasi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtclasi_ButtonClick);
            this.edtclasi.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 190;
            this.label1.Text = "Clasif. :";
            // 
            // edtnombredep
            // 
            this.edtnombredep.Enabled = false;
            this.edtnombredep.Location = new System.Drawing.Point(165, 106);
            this.edtnombredep.Name = "edtnombredep";
            this.edtnombredep.Size = new System.Drawing.Size(311, 21);
            this.edtnombredep.TabIndex = 189;
            this.edtnombredep.TabStop = false;
            this.edtnombredep.Tag = "I";
            this.edtnombredep.TextChanged += new System.EventHandler(this.edtnombredep_TextChanged);
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new System.Drawing.Point(72, 106);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdepar.Size = new System.Drawing.Size(90, 20);
            this.edtdepar.TabIndex = 3;
            this.edtdepar.Tag = "B";
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // lbldepar
            // 
            this.lbldepar.AutoSize = true;
            this.lbldepar.Location = new System.Drawing.Point(24, 108);
            this.lbldepar.Name = "lbldepar";
            this.lbldepar.Size = new System.Drawing.Size(41, 13);
            this.lbldepar.TabIndex = 188;
            this.lbldepar.Text = "Dpto. :";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(5, 247);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(59, 13);
            this.labelControl3.TabIndex = 212;
            this.labelControl3.Text = "Precio:";
            // 
            // edtprecio
            // 
            this.edtprecio.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.edtprecio.Location = new System.Drawing.Point(73, 243);
            this.edtprecio.Name = "edtprecio";
            this.edtprecio.Nullable = false;
            this.edtprecio.NullText = "0";
            this.edtprecio.Size = new System.Drawing.Size(100, 21);
            this.edtprecio.SpinIncrement = 0D;
            this.edtprecio.TabIndex = 8;
            this.edtprecio.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edtprecio.Text = "€";
            this.edtprecio.Click += new System.EventHandler(this.f);
            this.edtprecio.Validated += new System.EventHandler(this.edtprecio_Validated);
            // 
            // edtiva
            // 
            this.edtiva.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.edtiva.Enabled = false;
            this.edtiva.InputMask = "{double:2.2}";
            this.edtiva.Location = new System.Drawing.Point(227, 243);
            this.edtiva.Name = "edtiva";
            this.edtiva.Nullable = false;
            this.edtiva.NullText = "0";
            this.edtiva.Size = new System.Drawing.Size(61, 21);
            this.edtiva.SpinIncrement = 0D;
            this.edtiva.TabIndex = 209;
            this.edtiva.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edtiva.TabStop = false;
            // 
            // edtprecioiva
            // 
            this.edtprecioiva.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.edtprecioiva.Location = new System.Drawing.Point(162, 271);
            this.edtprecioiva.Name = "edtprecioiva";
            this.edtprecioiva.Nullable = false;
            this.edtprecioiva.NullText = "0";
            this.edtprecioiva.Size = new System.Drawing.Size(126, 21);
            this.edtprecioiva.SpinIncrement = 0D;
            this.edtprecioiva.TabIndex = 9;
            this.edtprecioiva.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edtprecioiva.Tag = "";
            this.edtprecioiva.Text = "€";
            this.edtprecioiva.Validated += new System.EventHandler(this.edtprecioiva_Validated);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(10, 220);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(59, 13);
            this.labelControl1.TabIndex = 213;
            this.labelControl1.Text = "Costo:";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // ultraMaskedEdit1
            // 
            this.ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.ultraMaskedEdit1.Location = new System.Drawing.Point(73, 216);
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Nullable = false;
            this.ultraMaskedEdit1.NullText = "0";
            this.ultraMaskedEdit1.Size = new System.Drawing.Size(100, 21);
            this.ultraMaskedEdit1.SpinIncrement = 0D;
            this.ultraMaskedEdit1.TabIndex = 7;
            this.ultraMaskedEdit1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraMaskedEdit1.Text = "€";
            // 
            // comboBoxFacturable
            // 
            this.comboBoxFacturable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxFacturable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFacturable.FormattingEnabled = true;
            this.comboBoxFacturable.Items.AddRange(new object[] {
            "Si",
            "No"});
            this.comboBoxFacturable.Location = new System.Drawing.Point(240, 217);
            this.comboBoxFacturable.Name = "comboBoxFacturable";
            this.comboBoxFacturable.Size = new System.Drawing.Size(48, 21);
            this.comboBoxFacturable.TabIndex = 264;
            this.comboBoxFacturable.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(175, 220);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 13);
            this.labelControl2.TabIndex = 265;
            this.labelControl2.Text = "Facturable:";
            this.labelControl2.Click += new System.EventHandler(this.labelControl2_Click);
            // 
            // checkBoxtercero
            // 
            this.checkBoxtercero.AutoSize = true;
            this.checkBoxtercero.Location = new System.Drawing.Point(12, 309);
            this.checkBoxtercero.Name = "checkBoxtercero";
            this.checkBoxtercero.Size = new System.Drawing.Size(169, 17);
            this.checkBoxtercero.TabIndex = 266;
            this.checkBoxtercero.Text = "Aplicar Como Cargo a Tercero";
            this.checkBoxtercero.UseVisualStyleBackColor = true;
            // 
            // edtrepresentante
            // 
            this.edtrepresentante.Location = new System.Drawing.Point(73, 343);
            this.edtrepresentante.Name = "edtrepresentante";
            this.edtrepresentante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtrepresentante.Size = new System.Drawing.Size(83, 20);
            this.edtrepresentante.TabIndex = 267;
            this.edtrepresentante.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtrepresentante_ButtonClick);
            this.edtrepresentante.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtrepresentante_KeyUp);
            this.edtrepresentante.Validating += new System.ComponentModel.CancelEventHandler(this.edtrepresentante_Validating);
            // 
            // edtnomrepresen
            // 
            this.edtnomrepresen.Location = new System.Drawing.Point(162, 343);
            this.edtnomrepresen.Name = "edtnomrepresen";
            this.edtnomrepresen.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.edtnomrepresen.Properties.Appearance.Options.UseForeColor = true;
            this.edtnomrepresen.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtnomrepresen.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtnomrepresen.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtnomrepresen.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtnomrepresen.Properties.ReadOnly = true;
            this.edtnomrepresen.Size = new System.Drawing.Size(314, 20);
            this.edtnomrepresen.TabIndex = 268;
            this.edtnomrepresen.Tag = "I";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(0, 346);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 13);
            this.labelControl4.TabIndex = 269;
            this.labelControl4.Text = "Tercero:  ";
            // 
            // FrmImputaGasto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 434);
            this.Name = "FrmImputaGasto";
            this.Text = "Imputa Gasto a Obra";
            this.Titulo = "Imputa Gasto a Obra";
            this.Load += new System.EventHandler(this.FrmImputaGasto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmImputaGasto_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editobra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtclasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtrepresentante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnomrepresen.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
