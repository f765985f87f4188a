/*
 * A dialog that creates or edits one supplier–product agreement (ErpProveedorPacto) whose fields
 * are bound to form controls through bindingSource1 over a collection holding that single record.
 * Each constructor either prefills a new record from a supplier and/or product, loads an existing
 * one by id, or starts a blank one. The supplier and product Validating handlers look up names,
 * the supplier's global discount and the latest supplier-specific reference, and write them into
 * the bound record. Each price or discount edit recomputes a displayed net price. Saving writes
 * the record, then keeps the default flag exclusive among a product's agreements and updates the
 * product's default-agreement link.
 */
using EntitySpaces.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TiendaNegocio;
using galriVik.Genericas;
using BusinessObjects;
using TiendaComun;

namespace galriVik.Pactos
{
	/// <summary>
	/// The form's title, toolbar panel and layout panels come from ControlFormulario.FormBase;
	/// InitializeComponent adds its controls to the inherited gradientPanel1.
	/// </summary>
	public class frmNuevoPacto : ControlFormulario.FormBase
	{
		/// <summary>
		/// The single record being edited; every handler reads and writes it directly and then
		/// refreshes bindingSource1 so the controls show the change.
		/// </summary>
		private ErpProveedorPacto pacto;
        private System.Windows.Forms.ToolStrip botonera;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit edtfechaini;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ButtonEdit editcodart;
        private DevExpress.XtraEditors.TextEdit edtdesart;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit edtreferencia;
        private DevExpress.XtraEditors.TextEdit edtnombreprov;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit edtprov;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtcantidad;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtprecio;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtdes3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit editdes2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtdes1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtneto;
        private BusinessObjects.ErpProveedorPactoCollection erpProveedorPactoCollection1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit edtfechafin;
        private System.Windows.Forms.RichTextBox edtobser;
        private System.Windows.Forms.ToolStripButton btnguardado;
        private System.Windows.Forms.ToolStripButton btnGuardarAdd;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.CheckBox checkBoxpacto;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
		/// <summary>
		/// -1, "" and -1 are the "not supplied" markers; frmNuevoPacto_Shown uses proveedor and
		/// codigo_art to decide which fields stay editable, and id_pacto == -1 marks create mode.
		/// </summary>
		private int proveedor = -1;
		private string codigo_art = "";
        private int id_pacto = -1;
        private bool nuevo = true;
        /// <summary>
        /// Read once when the form is built; only soloNumeros consults it.
        /// </summary>
        bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Create mode with a known supplier and/or product; pass _prov = -1 or an empty _codigo to
        /// leave that side free for the user to fill.
        /// </summary>
        public frmNuevoPacto(int _prov, string _codigo="")
        {
            this.InitializeComponent();
            proveedor = _prov;
            codigo_art = _codigo;
            rellena_nuevo_desde_producto_proveedor();
            
        }
        /// <summary>
        /// Edit mode: loads the agreement with this id into the designer collection that
        /// bindingSource1 is already bound to. ProveedorCodigo is parsed with int.Parse, so a
        /// non-numeric supplier code throws here. Setting proveedor and codigo_art from the record
        /// makes frmNuevoPacto_Shown lock both fields.
        /// </summary>
        public frmNuevoPacto(int _id_pacto)
        {
            this.InitializeComponent();
            id_pacto = _id_pacto;
            erpProveedorPactoCollection1.QueryReset();
            erpProveedorPactoCollection1.Query.Where(erpProveedorPactoCollection1.Query.IdPacto == id_pacto);
            erpProveedorPactoCollection1.Query.Load();
            pacto = erpProveedorPactoCollection1[0];
            this.bindingSource1.ResetBindings(false);
            proveedor =int.Parse(pacto.ProveedorCodigo);
            codigo_art = pacto.ProductoCodigo;
            nuevo = false;

        }
        /// <summary>
        /// Create mode with nothing prefilled; both supplier and product stay editable.
        /// </summary>
        public frmNuevoPacto()
		{
            this.InitializeComponent();
            rellena_nuevo();
		}
        /// <summary>
        /// Replaces the designer collection with a fresh one holding a single new record.
        /// DataSource must be reassigned at the end, or the controls would stay bound to the old
        /// collection.
        /// </summary>
        private void rellena_nuevo()
        {
            int uno = 1;
            erpProveedorPactoCollection1 = new ErpProveedorPactoCollection();
            pacto = erpProveedorPactoCollection1.AddNew();
            // Round-tripping through the short date string drops the time part, so the start date
            // is today at midnight.
            pacto.FechaPactoIni = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            pacto.UnidadesCaja = uno;

            pacto.PrecioCompra = 0;

            pacto.Dto1 = 0;

            pacto.Dto2 = 0;
            pacto.Dto3 = 0;

            pacto.PactoDefecto = false;

            bindingSource1.DataSource = erpProveedorPactoCollection1;
            bindingSource1.ResetBindings(false);
        }
        /// <summary>
        /// EndEdit first pushes any pending control edits into pacto, so the formula reads current
        /// values. The net is price × (1 − global/100) × (1 − Dto1/100) × (1 − Dto2/100) × (1 −
        /// Dto3/100). UnidadesCaja does not take part.
        /// </summary>
        private void recalculo_neto()
        {
            bindingSource1.EndEdit();
            Decimal gbl = 0;
            try
            {
                // The global discount is shown in the disabled ultraMaskedEdit1 and is not bound
                // to the record. If its value cannot be converted, it counts as 0.
                gbl = Convert.ToDecimal(this.ultraMaskedEdit1.Value);
            }
            catch { }
            // Example: price 100, global 10, Dto1 5, Dto2 and Dto3 0 gives 100 × 0.9 × 0.95 =
            // 85.5, rounded half away from zero to EmpresaData.DECIMALESCOMPRAS places. Null
            // fields count as 0.
            this.edtneto.Text = Convert.ToString(Math.Round((pacto.PrecioCompra.GetValueOrDefault() * (1 - (gbl / 100)) * (1 - (pacto.Dto1.GetValueOrDefault() / 100)) * (1 - (pacto.Dto2.GetValueOrDefault() / 100)) * (
                                        1 - (pacto.Dto3.GetValueOrDefault() / 100))), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero));
        }
        /// <summary>
        /// Same fresh-record setup as rellena_nuevo, plus the prefill of whatever the constructor
        /// supplied. The name, discount and reference lookups run before the default numeric values
        /// are set.
        /// </summary>
        private void rellena_nuevo_desde_producto_proveedor()
        {
            int uno = 1;
            erpProveedorPactoCollection1 = new ErpProveedorPactoCollection();
            pacto = erpProveedorPactoCollection1.AddNew();

            bindingSource1.ResetBindings(false);
            if (proveedor != -1)
            {

                pacto.ProveedorCodigo = proveedor.ToString();
                pacto.ProveedorNombre = ProveedorCN.ProveedorToString(proveedor.ToString());
                ErpProveedor p = new ErpProveedor();
                p.Query.Where(p.Query.ProveedorCodigo == pacto.ProveedorCodigo);
                if (p.Query.Load())
                {
                    // The supplier's global discount goes only to the display control; when no
                    // supplier row matches, the control keeps its previous value.
                    this.ultraMaskedEdit1.Value = p.ProveedorDescuento.GetValueOrDefault();
                }
               
            }
            if (codigo_art != "")
            {
                pacto.ProductoCodigo = codigo_art;
                pacto.ProductoDescripcion = ProductoCN.ProductoToString(codigo_art);
                // The product's general reference is the fallback. When a supplier is also known,
                // the block below replaces it with that supplier's own reference, if one exists.
                pacto.ReferenciaProveedor = ErpProductoCollection.dameReferenciaProveedor(codigo_art);
                
                if (proveedor != -1)
                {
                    ErpProductoReferencias r = new ErpProductoReferencias();
                    // Top 1 ordered by Id descending selects the most recently inserted reference
                    // row with TipoPer 0 for this supplier and article.
                    r.Query.es.Top = 1;
                    r.Query.Where(r.Query.TipoPer == 0 & r.Query.CodFabPro == pacto.ProveedorCodigo & r.Query.CodArticulo == codigo_art);
                    r.Query.OrderBy(r.Query.Id.Descending);
                    if (r.Query.Load())
                    {
                        pacto.ReferenciaProveedor = r.Referencia;
                    }
                }
            }
            pacto.FechaPactoIni = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            pacto.UnidadesCaja = uno;
            pacto.PrecioCompra = 0;
            pacto.Dto1 = 0;
            pacto.Dto2 = 0;
            pacto.Dto3 = 0;
            pacto.PactoDefecto = false;

            bindingSource1.DataSource = erpProveedorPactoCollection1;
            bindingSource1.ResetBindings(false);
        }

        private void edtfpago_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
           this.editcodart.Text= galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.CondicionesPago, false, false);
        }

        /// <summary>
        /// If the text is not a valid Int16, codigo stays -1 and that value is passed to the
        /// description lookup.
        /// </summary>
        private void edtfpago_Validated(object sender, EventArgs e)
        {
            int codigo = -1;
            try
            {
                codigo = Convert.ToInt16(editcodart.Text);
            }
            catch
            {
            }
            this.edtdesart.Text = TiendaNegocio.CondPagoCN.CondicionPagoToString(codigo);
        }


        private void btnelimina_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Key filter for DevExpress TextEdit senders. A '.' or ',' is swallowed when the text
        /// already contains a comma. Otherwise a '.' is swallowed and, unless trinfinity is set,
        /// replaced by sending a ','. A ',' with no comma present passes through unchanged.
        /// </summary>
        public void soloNumeros(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '.' || e.KeyChar == ',') && ((DevExpress.XtraEditors.TextEdit)sender).Text.Contains(","))
            {
                e.Handled = true;            }
            else if ((e.KeyChar == '.'))
            {
                if (!trinfinity) SendKeys.Send(",");
                e.Handled = true;
            }


        }
        private void btninserta_Click(object sender, EventArgs e)
        {

        }

        private void labelControl11_Click(object sender, EventArgs e)
        {

        }

        private void edtfpago_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void edtfpago_EditValueChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks the code in editcodart against payment conditions. A positive CondicionId fills
        /// the description; anything else, or an exception from the lookup, shows a message,
        /// cancels validation and refocuses the field. An empty code just shows the placeholder
        /// text.
        /// </summary>
        private void edtfpago_Validating(object sender, CancelEventArgs e)
        {
            if (editcodart.Text != "")
            {
                int codigo;
                string dfpago = "";
                ErpVistaCondicionPlazo vpago = CondPagoCN.Pago(editcodart.Text.Trim());
                try
                {                
                    if (vpago.CondicionId.GetValueOrDefault() > 0)
                    {
                        codigo = vpago.CondicionId.GetValueOrDefault();
                        dfpago = TiendaNegocio.CondPagoCN.CondicionPagoToString(codigo);

                        edtdesart.Text = dfpago;
                    }
                    else
                    {

                        this.edtdesart.Text = "Seleccione una forma de pago";
                        MessageBox.Show("Error forma pago incorrecta");
                        e.Cancel = true;
                        editcodart.Focus();
                    }
                }
                catch
                {
                    this.edtdesart.Text = "Seleccione una forma de pago";
                    MessageBox.Show("Error forma pago incorrecta");
                    e.Cancel = true;
                    editcodart.Focus();

                }
            }
            else
            {
                this.edtdesart.Text = "Seleccionar";
            }
        }

        private void btnSeleccFac_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Escape closes the form. Down and Up first run Validate so the current field's Validating
        /// handler fires, then pass 1 or -1 to mcontrol. Enter passes 1 without validating, and is
        /// left alone in edtobser so newlines can be typed there.
        /// </summary>
        private void Nuevo_VenciEmitida_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                Validate();
                mcontrol(1);
            }
            if  (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                Validate();
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Enter && this.ActiveControl.Name != "edtobser")
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        /// <summary>
        /// The price and net masks use the company's purchase decimals, e.g. DECIMALESCOMPRAS = 3
        /// gives "{double:9.3}". ResetBindings(true) is called because control metadata changed,
        /// and recalculo_neto then fills the net field for the first time.
        /// </summary>
        private void Nuevo_VenciEmitida_Load(object sender, EventArgs e)
        {
            edtprecio.InputMask = "{double:9." + EmpresaData.DECIMALESCOMPRAS.ToString() + "}";
            this.edtneto.InputMask = "{double:9." + EmpresaData.DECIMALESCOMPRAS.ToString() + "}€";
            // The global discount is reloaded from the supplier here because the edit and blank
            // constructors do not set it; it falls back to 0 when there is no supplier or no
            // matching row.
            if(pacto.ProveedorCodigo != null)
            {
                ErpProveedor p = new ErpProveedor();
                p.Query.Where(p.Query.ProveedorCodigo == pacto.ProveedorCodigo);
                if (p.Query.Load())
                {
                    this.ultraMaskedEdit1.Value = p.ProveedorDescuento.GetValueOrDefault();
                }
                else ultraMaskedEdit1.Value = 0;
            }
            else ultraMaskedEdit1.Value = 0;
            
            this.bindingSource1.ResetBindings(true);
            recalculo_neto();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
        }
                 
        /// <summary>
        /// EndEdit first copies the typed code into pacto.ProveedorCodigo, which the reference
        /// query below reads. An empty code cancels validation. An unknown code clears the code and
        /// name on the record.
        /// </summary>
        private void editcodprov_Validating(object sender, CancelEventArgs e)
        {
            bindingSource1.EndEdit();
            if (edtprov.Text.Trim() != "")
            {
                ErpProveedor c = new ErpProveedor();
                c.Query.Where(c.Query.ProveedorCodigo == edtprov.Text.Trim());
                if (!c.Query.Load())
                {
                    MessageBox.Show("El código de proveedor, no existe");
                    edtprov.Focus();

                    pacto.ProveedorCodigo = "";
                    pacto.ProveedorNombre = "";


                    
                }
                else
                {
                    pacto.ProveedorNombre = c.ProveedorNombre;
                    this.ultraMaskedEdit1.Value = c.ProveedorDescuento.GetValueOrDefault();
                    // The supplier reference is refreshed only when a product is already entered,
                    // using the same newest-row rule as the prefill.
                    if (this.editcodart.Text.Trim() != "")
                    {
                        ErpProductoReferencias r = new ErpProductoReferencias();
                        r.Query.es.Top = 1;
                        r.Query.Where(r.Query.TipoPer == 0 & r.Query.CodFabPro == pacto.ProveedorCodigo & r.Query.CodArticulo == pacto.ProductoCodigo);
                        r.Query.OrderBy(r.Query.Id.Descending);
                        if (r.Query.Load())
                        {
                            pacto.ReferenciaProveedor = r.Referencia;
                        }
                    }
                } 
            }
            else
            {
                MessageBox.Show("El proveedor no puede estar vacío");
                edtprov.Focus();
                pacto.ProveedorNombre = "";
                e.Cancel = true;
            }
            // Pushes the pacto changes made above back into the bound controls.
            bindingSource1.ResetBindings(false);
        }

        private void editcodprov_DoubleClick(object sender, EventArgs e)
        {

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
        }

        private void edtbancoemp_Validating(object sender, CancelEventArgs e)
        {
        }


        private void edtbancoProv_Validating(object sender, CancelEventArgs e)
        {
        }

        private void edtprov_Validated(object sender, EventArgs e)
        {

        }

        private void edtbancoemp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void edtbancoProv_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// The selector's return value replaces the supplier code text; validation then runs when
        /// focus leaves the field.
        /// </summary>
        private void edtprov_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.edtprov.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor);
        }

        private void pPLinea_PorcDtoLabel_Click(object sender, EventArgs e)
        {

        }

        private void pPLinea_PorcDtoTextBox_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }

        /// <summary>
        /// Fields supplied by a constructor are locked; in edit mode both are, because that
        /// constructor fills proveedor and codigo_art from the loaded record. "Save and add" is
        /// hidden in edit mode.
        /// </summary>
        private void frmNuevoPacto_Shown(object sender, EventArgs e)
        {
            if (proveedor == -1)
            {
                edtprov.Enabled = true;
            }
            else edtprov.Enabled = false;

            if (codigo_art == "")
            {
                editcodart.Enabled = true;
            }
            else editcodart.Enabled = false;
            if (id_pacto != -1)
            {
                this.btnGuardarAdd.Visible = false;
            }
            else this.btnGuardarAdd.Visible = true;
        }

        private void btnguardado_Click(object sender, EventArgs e)
        {
           if( guardar()) this.Close();
        }

        /// <summary>
        /// RejectChanges discards unsaved in-memory edits to the collection before the form closes
        /// without saving.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            erpProveedorPactoCollection1.RejectChanges();
            this.Close();
        }

        /// <summary>
        /// Returns false, leaving the form open, when validation fails or the supplier or product
        /// is empty. Otherwise it saves and then reconciles default flags. The default handling
        /// reads IdPacto, so it must run after Save, which sets the id of a new record.
        /// </summary>
        private bool guardar()
        {

            if (base.Validate())
            {
                if (this.edtprov.Text.Trim() == "")
                {
                    MessageBox.Show("El pacto debe tener asigando un proveedor");
                    return false;
                }
                if (this.editcodart.Text.Trim() == "")
                {
                    MessageBox.Show("El pacto debe tener asigando un artículo");
                    return false;
                }
                // The names are copied from the read-only display boxes, so the saved record holds
                // whatever text those boxes currently show.
                pacto.ProveedorNombre = edtnombreprov.Text;
                pacto.ProductoDescripcion = this.edtdesart.Text;


                erpProveedorPactoCollection1.Save();

                // Makes this the product's only default agreement. Example: a product with
                // agreements 4, 7 and 9 saved as default on 7 clears the flag on 4 and 9, and sets
                // ProductoPactoDefectoFk to 7.
                if (pacto.PactoDefecto.GetValueOrDefault())
                {
                    ErpProveedorPactoCollection c = new ErpProveedorPactoCollection();
                    c.Query.Where(c.Query.ProductoCodigo == pacto.ProductoCodigo & c.Query.IdPacto != pacto.IdPacto.GetValueOrDefault());
                    if (c.Query.Load())
                    {
                        foreach (ErpProveedorPacto p in c)
                        {
                            p.PactoDefecto = false;
                        }
                        c.Save();
                    }
                    ErpProducto P = new ErpProducto();
                    P.Query.Where(P.Query.ProductoCodigo == pacto.ProductoCodigo);
                    P.Query.Load();
                    P.ProductoPactoDefectoFk = pacto.IdPacto.GetValueOrDefault();
                    P.Save();
                }
                else
                {
                    // When this agreement is not the default and no agreement of the product is
                    // flagged as default, the product's default link is cleared to null.
                    ErpProveedorPactoCollection c = new ErpProveedorPactoCollection();
                    c.Query.Where(c.Query.ProductoCodigo == pacto.ProductoCodigo & c.Query.PactoDefecto == true);
                    if (!c.Query.Load())
                    {
                        ErpProducto P = new ErpProducto();
                        P.Query.Where(P.Query.ProductoCodigo == pacto.ProductoCodigo);
                        P.Query.Load();
                        P.ProductoPactoDefectoFk = null;
                        P.Save();
                    }
                }
                    return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Only in create mode, after a successful save, the form starts a new record with the same
        /// supplier/product prefill and recomputes the net. In edit mode the form stays open on the
        /// saved record.
        /// </summary>
        private void btnGuardarAdd_Click(object sender, EventArgs e)
        {
            if (guardar())
            {
                if (id_pacto == -1)
                {
                    if (proveedor != -1 || codigo_art != "")
                    {
                        rellena_nuevo_desde_producto_proveedor();                        
                    }
                    else rellena_nuevo();
                    edtfechaini.Focus();
                    recalculo_neto();
                }
                
            }
        }

        /// <summary>
        /// Opens the article selector in agreement mode and writes the chosen code into the field;
        /// validation runs when focus leaves.
        /// </summary>
        private void editcodart_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.editcodart.Text = Funciones_Estandar.Selecciona_Articulo("",TarifasCN.ModoTarifa.paraAltaPacto, "", false, false);
        }

        /// <summary>
        /// Normalizes the typed code with ProductoCN.remplaza_asterico and
        /// EmpresaData.LONCODPRODUCTO, then loads the product. A missing product cancels validation
        /// and clears the description. An empty code is accepted here, but guardar refuses it.
        /// </summary>
        private void editcodart_Validating(object sender, CancelEventArgs e)
        {
            bindingSource1.EndEdit();
            if (editcodart.Text.Trim() != "")
            {
                editcodart.Text = TiendaNegocio.ProductoCN.remplaza_asterico(editcodart.Text, TiendaComun.EmpresaData.LONCODPRODUCTO);
                ErpProducto p = new ErpProducto();
                p.Query.Where(p.Query.ProductoCodigo == editcodart.Text);
                if (p.Query.Load())
                {
                    pacto.ProductoDescripcion = p.ProductoDescripcion;
                    pacto.ReferenciaProveedor = p.ProductoRefproveedor;
                    // The supplier code is taken from the edtprov text rather than from pacto,
                    // matching what the user currently sees.
                    if (this.edtprov.Text.Trim() != "")
                    {
                        ErpProductoReferencias r = new ErpProductoReferencias();
                        r.Query.es.Top = 1;
                        r.Query.Where(r.Query.TipoPer == 0 & r.Query.CodFabPro == edtprov.Text.Trim() & r.Query.CodArticulo == editcodart.Text);
                        r.Query.OrderBy(r.Query.Id.Descending);
                        if (r.Query.Load())
                        {
                            pacto.ReferenciaProveedor = r.Referencia;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Artículo no encontrado");                    
                    e.Cancel = true;
                    pacto.ProductoDescripcion = "";
                    editcodart.Focus();
                }

            }
            else e.Cancel = false;
            // Refreshes the controls from pacto, including the rewritten product code text.
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Each price, quantity or discount field recomputes the net only after it validates, so
        /// the net lags while the user is still typing.
        /// </summary>
        private void edtcantidad_Validated(object sender, EventArgs e)
        {
            recalculo_neto();
        }

        private void edtprecio_Validated(object sender, EventArgs e)
        {
            recalculo_neto();
        }

        private void edtdes1_Validated(object sender, EventArgs e)
        {
            recalculo_neto();
        }

        private void editdes2_Validated(object sender, EventArgs e)
        {
            recalculo_neto();
        }

        private void edtdes3_Validated(object sender, EventArgs e)
        {
            recalculo_neto();
        }

        /// <summary>
        /// Disposes the designer components container, if one was created, before the base form's
        /// disposal.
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
        /// Designer layout. Every editor except edtneto and ultraMaskedEdit1 is bound to a field of
        /// the current bindingSource1 item. The three discount editors and the global discount use
        /// the "{double:-3.2}" mask with a minimum of −100. The net and global discount are
        /// read-only or disabled display fields that only code writes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevoPacto));
            System.Windows.Forms.Label pPLinea_CantidadLabel;
            System.Windows.Forms.Label pPLinea_PrecioLabel;
            System.Windows.Forms.Label pPLinea_PorcDtoLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label pedidoCliente_observacionLabel;
            System.Windows.Forms.Label label4;
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguardado = new System.Windows.Forms.ToolStripButton();
            this.btnGuardarAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtfechaini = new DevExpress.XtraEditors.DateEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpProveedorPactoCollection1 = new BusinessObjects.ErpProveedorPactoCollection();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.editcodart = new DevExpress.XtraEditors.ButtonEdit();
            this.edtdesart = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.edtreferencia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtnombreprov = new DevExpress.XtraEditors.TextEdit();
            this.edtprov = new DevExpress.XtraEditors.ButtonEdit();
            this.edtcantidad = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.edtprecio = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.edtdes1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.editdes2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.edtdes3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.edtneto = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtfechafin = new DevExpress.XtraEditors.DateEdit();
            this.edtobser = new System.Windows.Forms.RichTextBox();
            this.checkBoxpacto = new System.Windows.Forms.CheckBox();
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            pPLinea_CantidadLabel = new System.Windows.Forms.Label();
            pPLinea_PrecioLabel = new System.Windows.Forms.Label();
            pPLinea_PorcDtoLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            pedidoCliente_observacionLabel = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtreferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombreprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechafin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechafin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ultraMaskedEdit1);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.checkBoxpacto);
            this.gradientPanel1.Controls.Add(this.edtobser);
            this.gradientPanel1.Controls.Add(pedidoCliente_observacionLabel);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.edtfechafin);
            this.gradientPanel1.Controls.Add(this.edtneto);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.edtdes3);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.editdes2);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.edtdes1);
            this.gradientPanel1.Controls.Add(pPLinea_PorcDtoLabel);
            this.gradientPanel1.Controls.Add(this.edtprecio);
            this.gradientPanel1.Controls.Add(pPLinea_PrecioLabel);
            this.gradientPanel1.Controls.Add(this.edtcantidad);
            this.gradientPanel1.Controls.Add(pPLinea_CantidadLabel);
            this.gradientPanel1.Controls.Add(this.edtprov);
            this.gradientPanel1.Controls.Add(this.edtnombreprov);
            this.gradientPanel1.Controls.Add(this.labelControl5);
            this.gradientPanel1.Controls.Add(this.labelControl6);
            this.gradientPanel1.Controls.Add(this.edtfechaini);
            this.gradientPanel1.Controls.Add(this.labelControl11);
            this.gradientPanel1.Controls.Add(this.editcodart);
            this.gradientPanel1.Controls.Add(this.edtdesart);
            this.gradientPanel1.Controls.Add(this.labelControl8);
            this.gradientPanel1.Controls.Add(this.edtreferencia);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Size = new System.Drawing.Size(524, 412);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtreferencia, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdesart, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcodart, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl11, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfechaini, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombreprov, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtprov, 0);
            this.gradientPanel1.Controls.SetChildIndex(pPLinea_CantidadLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcantidad, 0);
            this.gradientPanel1.Controls.SetChildIndex(pPLinea_PrecioLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtprecio, 0);
            this.gradientPanel1.Controls.SetChildIndex(pPLinea_PorcDtoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdes1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editdes2, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdes3, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtneto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfechafin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(pedidoCliente_observacionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtobser, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxpacto, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraMaskedEdit1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(524, 33);
            this.lblTitulo.Text = "Pacto";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(524, 412);
            // 
            // pPLinea_CantidadLabel
            // 
            pPLinea_CantidadLabel.AutoSize = true;
            pPLinea_CantidadLabel.Location = new System.Drawing.Point(24, 173);
            pPLinea_CantidadLabel.Name = "pPLinea_CantidadLabel";
            pPLinea_CantidadLabel.Size = new System.Drawing.Size(55, 13);
            pPLinea_CantidadLabel.TabIndex = 108;
            pPLinea_CantidadLabel.Text = "Unidades:";
            // 
            // pPLinea_PrecioLabel
            // 
            pPLinea_PrecioLabel.AutoSize = true;
            pPLinea_PrecioLabel.Location = new System.Drawing.Point(175, 173);
            pPLinea_PrecioLabel.Name = "pPLinea_PrecioLabel";
            pPLinea_PrecioLabel.Size = new System.Drawing.Size(40, 13);
            pPLinea_PrecioLabel.TabIndex = 110;
            pPLinea_PrecioLabel.Text = "Precio:";
            // 
            // pPLinea_PorcDtoLabel
            // 
            pPLinea_PorcDtoLabel.AutoSize = true;
            pPLinea_PorcDtoLabel.Location = new System.Drawing.Point(32, 202);
            pPLinea_PorcDtoLabel.Name = "pPLinea_PorcDtoLabel";
            pPLinea_PorcDtoLabel.Size = new System.Drawing.Size(47, 13);
            pPLinea_PorcDtoLabel.TabIndex = 112;
            pPLinea_PorcDtoLabel.Text = "% Dcto:";
            pPLinea_PorcDtoLabel.Click += new System.EventHandler(this.pPLinea_PorcDtoLabel_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(151, 202);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 13);
            label1.TabIndex = 114;
            label1.Text = "% Dcto (2):";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(333, 197);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(64, 13);
            label2.TabIndex = 116;
            label2.Text = "% Dcto (3):";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(319, 224);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(36, 13);
            label3.TabIndex = 118;
            label3.Text = "Neto:";
            // 
            // pedidoCliente_observacionLabel
            // 
            pedidoCliente_observacionLabel.AutoSize = true;
            pedidoCliente_observacionLabel.Location = new System.Drawing.Point(10, 245);
            pedidoCliente_observacionLabel.Name = "pedidoCliente_observacionLabel";
            pedidoCliente_observacionLabel.Size = new System.Drawing.Size(71, 13);
            pedidoCliente_observacionLabel.TabIndex = 121;
            pedidoCliente_observacionLabel.Text = "Observación:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(318, 173);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(79, 13);
            label4.TabIndex = 126;
            label4.Text = "% Dcto Global:";
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguardado,
            this.btnGuardarAdd,
            this.toolStripButton4});
            this.botonera.Location = new System.Drawing.Point(0, 373);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(524, 39);
            this.botonera.TabIndex = 33;
            this.botonera.Text = " ";
            // 
            // btnguardado
            // 
            this.btnguardado.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnguardado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnguardado.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguardado.Name = "btnguardado";
            this.btnguardado.Size = new System.Drawing.Size(75, 36);
            this.btnguardado.Text = "Guardar";
            this.btnguardado.Click += new System.EventHandler(this.btnguardado_Click);
            // 
            // btnGuardarAdd
            // 
            this.btnGuardarAdd.Image = Resource22.document_save;
            this.btnGuardarAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnGuardarAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGuardarAdd.Name = "btnGuardarAdd";
            this.btnGuardarAdd.Size = new System.Drawing.Size(122, 36);
            this.btnGuardarAdd.Text = "Guardar y Añadir";
            this.btnGuardarAdd.Click += new System.EventHandler(this.btnGuardarAdd_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = galriVik.Properties.Resources.system_log_out;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(65, 36);
            this.toolStripButton4.Text = "Salir";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 61);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(61, 13);
            this.labelControl6.TabIndex = 46;
            this.labelControl6.Text = "Fecha Inicio:";
            // 
            // edtfechaini
            // 
            this.edtfechaini.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FechaPactoIni", true));
            this.edtfechaini.EditValue = null;
            this.edtfechaini.Location = new System.Drawing.Point(80, 58);
            this.edtfechaini.Name = "edtfechaini";
            this.edtfechaini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfechaini.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfechaini.Size = new System.Drawing.Size(92, 20);
            this.edtfechaini.TabIndex = 1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpProveedorPactoCollection1;
            // 
            // erpProveedorPactoCollection1
            // 
            this.erpProveedorPactoCollection1.AllowDelete = true;
            this.erpProveedorPactoCollection1.AllowEdit = true;
            this.erpProveedorPactoCollection1.AllowNew = true;
            this.erpProveedorPactoCollection1.EnableHierarchicalBinding = true;
            this.erpProveedorPactoCollection1.Filter = "";
            this.erpProveedorPactoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpProveedorPactoCollection1.Sort = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(15, 115);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(59, 13);
            this.labelControl11.TabIndex = 48;
            this.labelControl11.Text = "Producto:";
            // 
            // editcodart
            // 
            this.editcodart.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProductoCodigo", true));
            this.editcodart.Location = new System.Drawing.Point(80, 112);
            this.editcodart.Name = "editcodart";
            this.editcodart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editcodart.Size = new System.Drawing.Size(122, 20);
            this.editcodart.TabIndex = 4;
            this.editcodart.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editcodart_ButtonClick);
            this.editcodart.Validating += new System.ComponentModel.CancelEventHandler(this.editcodart_Validating);
            // 
            // edtdesart
            // 
            this.edtdesart.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProductoDescripcion", true));
            this.edtdesart.Location = new System.Drawing.Point(208, 112);
            this.edtdesart.Name = "edtdesart";
            this.edtdesart.Properties.ReadOnly = true;
            this.edtdesart.Size = new System.Drawing.Size(298, 20);
            this.edtdesart.TabIndex = 42;
            this.edtdesart.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(12, 143);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 13);
            this.labelControl8.TabIndex = 51;
            this.labelControl8.Text = "Referencia:";
            // 
            // edtreferencia
            // 
            this.edtreferencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReferenciaProveedor", true));
            this.edtreferencia.Location = new System.Drawing.Point(80, 140);
            this.edtreferencia.Name = "edtreferencia";
            this.edtreferencia.Size = new System.Drawing.Size(426, 20);
            this.edtreferencia.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(19, 86);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(54, 13);
            this.labelControl5.TabIndex = 53;
            this.labelControl5.Text = "Proveedor:";
            // 
            // edtnombreprov
            // 
            this.edtnombreprov.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProveedorNombre", true));
            this.edtnombreprov.Location = new System.Drawing.Point(208, 83);
            this.edtnombreprov.Name = "edtnombreprov";
            this.edtnombreprov.Properties.ReadOnly = true;
            this.edtnombreprov.Size = new System.Drawing.Size(298, 20);
            this.edtnombreprov.TabIndex = 54;
            this.edtnombreprov.TabStop = false;
            // 
            // edtprov
            // 
            this.edtprov.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProveedorCodigo", true));
            this.edtprov.Location = new System.Drawing.Point(79, 84);
            this.edtprov.Name = "edtprov";
            this.edtprov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtprov.Size = new System.Drawing.Size(123, 20);
            this.edtprov.TabIndex = 3;
            this.edtprov.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtprov_ButtonClick);
            this.edtprov.DoubleClick += new System.EventHandler(this.editcodprov_DoubleClick);
            this.edtprov.Validating += new System.ComponentModel.CancelEventHandler(this.editcodprov_Validating);
            this.edtprov.Validated += new System.EventHandler(this.edtprov_Validated);
            // 
            // edtcantidad
            // 
            this.edtcantidad.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "UnidadesCaja", true));
            this.edtcantidad.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.edtcantidad.InputMask = "{double:9.4}";
            this.edtcantidad.Location = new System.Drawing.Point(80, 170);
            this.edtcantidad.Name = "edtcantidad";
            this.edtcantidad.Nullable = false;
            this.edtcantidad.NullText = "0";
            this.edtcantidad.Size = new System.Drawing.Size(75, 21);
            this.edtcantidad.TabIndex = 6;
            this.edtcantidad.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edtcantidad.Validated += new System.EventHandler(this.edtcantidad_Validated);
            // 
            // edtprecio
            // 
            this.edtprecio.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "PrecioCompra", true));
            this.edtprecio.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.edtprecio.InputMask = "{double:9.8}€";
            this.edtprecio.Location = new System.Drawing.Point(221, 170);
            this.edtprecio.Name = "edtprecio";
            this.edtprecio.Nullable = false;
            this.edtprecio.NullText = "0";
            this.edtprecio.Size = new System.Drawing.Size(91, 21);
            this.edtprecio.TabIndex = 7;
            this.edtprecio.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edtprecio.Text = "€";
            this.edtprecio.Validated += new System.EventHandler(this.edtprecio_Validated);
            // 
            // edtdes1
            // 
            this.edtdes1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Dto1", true));
            this.edtdes1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.edtdes1.InputMask = "{double:-3.2}";
            this.edtdes1.Location = new System.Drawing.Point(80, 197);
            this.edtdes1.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.edtdes1.Name = "edtdes1";
            this.edtdes1.Nullable = false;
            this.edtdes1.NullText = "0";
            this.edtdes1.Size = new System.Drawing.Size(65, 21);
            this.edtdes1.TabIndex = 8;
            this.edtdes1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edtdes1.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.pPLinea_PorcDtoTextBox_MaskChanged);
            this.edtdes1.Validated += new System.EventHandler(this.edtdes1_Validated);
            // 
            // editdes2
            // 
            this.editdes2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Dto2", true));
            this.editdes2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.editdes2.InputMask = "{double:-3.2}";
            this.editdes2.Location = new System.Drawing.Point(221, 197);
            this.editdes2.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.editdes2.Name = "editdes2";
            this.editdes2.Nullable = false;
            this.editdes2.NullText = "0";
            this.editdes2.Size = new System.Drawing.Size(67, 21);
            this.editdes2.TabIndex = 9;
            this.editdes2.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.editdes2.Validated += new System.EventHandler(this.editdes2_Validated);
            // 
            // edtdes3
            // 
            this.edtdes3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Dto3", true));
            this.edtdes3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.edtdes3.InputMask = "{double:-3.2}";
            this.edtdes3.Location = new System.Drawing.Point(403, 194);
            this.edtdes3.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.edtdes3.Name = "edtdes3";
            this.edtdes3.Nullable = false;
            this.edtdes3.NullText = "0";
            this.edtdes3.Size = new System.Drawing.Size(62, 21);
            this.edtdes3.TabIndex = 10;
            this.edtdes3.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edtdes3.Validated += new System.EventHandler(this.edtdes3_Validated);
            // 
            // edtneto
            // 
            this.edtneto.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.edtneto.InputMask = "{double:9.4}€";
            this.edtneto.Location = new System.Drawing.Point(361, 221);
            this.edtneto.Name = "edtneto";
            this.edtneto.Nullable = false;
            this.edtneto.NullText = "0";
            this.edtneto.ReadOnly = true;
            this.edtneto.Size = new System.Drawing.Size(104, 21);
            this.edtneto.TabIndex = 11;
            this.edtneto.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.edtneto.Text = "€";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(182, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 120;
            this.labelControl1.Text = "Fecha Fin:";
            // 
            // edtfechafin
            // 
            this.edtfechafin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FechaPactoFin", true));
            this.edtfechafin.EditValue = null;
            this.edtfechafin.Location = new System.Drawing.Point(238, 58);
            this.edtfechafin.Name = "edtfechafin";
            this.edtfechafin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfechafin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfechafin.Size = new System.Drawing.Size(92, 20);
            this.edtfechafin.TabIndex = 2;
            // 
            // edtobser
            // 
            this.edtobser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtobser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Observaciones", true));
            this.edtobser.Location = new System.Drawing.Point(80, 248);
            this.edtobser.Name = "edtobser";
            this.edtobser.Size = new System.Drawing.Size(426, 64);
            this.edtobser.TabIndex = 122;
            this.edtobser.Text = "";
            // 
            // checkBoxpacto
            // 
            this.checkBoxpacto.AutoSize = true;
            this.checkBoxpacto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "PactoDefecto", true));
            this.checkBoxpacto.Location = new System.Drawing.Point(15, 320);
            this.checkBoxpacto.Name = "checkBoxpacto";
            this.checkBoxpacto.Size = new System.Drawing.Size(231, 17);
            this.checkBoxpacto.TabIndex = 124;
            this.checkBoxpacto.Text = "Pacto Por Defecto en Listado de Productos";
            this.checkBoxpacto.UseVisualStyleBackColor = true;
            // 
            // ultraMaskedEdit1
            // 
            this.ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.ultraMaskedEdit1.Enabled = false;
            this.ultraMaskedEdit1.InputMask = "{double:-3.2}";
            this.ultraMaskedEdit1.Location = new System.Drawing.Point(403, 170);
            this.ultraMaskedEdit1.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Nullable = false;
            this.ultraMaskedEdit1.NullText = "0";
            this.ultraMaskedEdit1.Size = new System.Drawing.Size(62, 21);
            this.ultraMaskedEdit1.TabIndex = 125;
            this.ultraMaskedEdit1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraMaskedEdit1.TabStop = false;
            // 
            // frmNuevoPacto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 412);
            this.Name = "frmNuevoPacto";
            this.Text = "Pacto";
            this.Titulo = "Pacto";
            this.Load += new System.EventHandler(this.Nuevo_VenciEmitida_Load);
            this.Shown += new System.EventHandler(this.frmNuevoPacto_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nuevo_VenciEmitida_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtreferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombreprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechafin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechafin.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
