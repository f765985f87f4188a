/*
 * A Windows Forms dialog that edits one contact row, which is passed to the constructor and bound
 * through a BindingSource to text and masked boxes for contact data, helper data and two
 * addresses. On load it binds the row, writes the province and locality codes back into their
 * boxes, and runs every code box's Validating handler. Those handlers look up each code through
 * the business classes and show its description in the read-only box beside it, or a message in
 * the red error label. The search button opens a code selector for whichever code box has focus.
 * Saving picks the client, supplier or internal contact type from whichever id setter received a
 * nonzero value, then calls ContactoCN.ActualizarContacto and sets DialogResult to OK.
 */
#region open
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using TiendaDatos;
using TiendaComun;
using galriVik.Genericas;
using TiendaNegocio;
#endregion

namespace galriVik.Clientes
{
	/// <summary>
	/// Descripción breve de fichaContacto.
	/// </summary>
	public class frmFichaContacto : ControlFormulario.FormBase
    {
        /// <summary>
        /// The row being edited. Load binds it; the client branch of the save handler replaces it
        /// with the BindingSource's Current item before saving.
        /// </summary>
        private TiendaDatos.ContactoDS.ERP_CONTACTORow _datosContacto;

        #region propiedades
        /// <summary>
        /// A nonzero value selects the client branch on save, and that branch is checked before the
        /// supplier one, so the client type wins if both ids are set.
        /// </summary>
        private int _iClienteId = 0;
        public int ProveedorId { set { _iProveedorId = value; } }
        /// <summary>
        /// A nonzero value selects the supplier branch on save, but only when the client id is
        /// still 0.
        /// </summary>
        private int _iProveedorId = 0;

        public int ClienteId { set { _iClienteId = value; } }

        /// <summary>
        /// Written into contacto_cliente_fk on save, but only in the client branch.
        /// </summary>
        private int _CodCliente = 0;
        public int CodCliente { set { _CodCliente = value; } }

        #endregion
        #region Campos
        /// <summary>
        /// InitializeComponent sets its DataSource to the row type so the designer can create
        /// bindings; Load then replaces it with the actual row.
        /// </summary>
        private System.Windows.Forms.BindingSource contactoDS_ERP_CONTACTORowBindingSource;
		private System.Windows.Forms.BindingNavigator contactoDS_ERP_CONTACTORowBindingNavigator;
		private System.Windows.Forms.ToolStripButton contactoDS_ERP_CONTACTORowBindingNavigatorSaveItem;
		private System.Windows.Forms.TextBox contacto_aydte_nombreTextBox;
		private System.Windows.Forms.TextBox contacto_aydteTfnoTextBox;
		private System.Windows.Forms.TextBox contacto_calle1TextBox;
		private System.Windows.Forms.TextBox contacto_calle2TextBox;
		private System.Windows.Forms.TextBox contacto_descripcionTextBox;
		private System.Windows.Forms.TextBox contacto_dptoTextBox;
		private System.Windows.Forms.TextBox contacto_emailTextBox;
		private System.Windows.Forms.TextBox contacto_FaxTextBox;
		private System.Windows.Forms.TextBox contacto_MvlTextBox;
        public System.Windows.Forms.TextBox contacto_nombreTextBox;
		private System.Windows.Forms.TextBox contacto_oloc1TextBox;
		private System.Windows.Forms.TextBox contacto_oloc2TextBox;
		private System.Windows.Forms.TextBox contacto_tfnoPartTextBox;
		private System.Windows.Forms.TextBox contacto_tituloTextBox;
		private System.Windows.Forms.TextBox contacto_tlfnoTextBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bSalir;
		private System.Windows.Forms.MaskedTextBox contacto_cp2TextBox;
		private System.Windows.Forms.MaskedTextBox contacto_cp1TextBox;
		/// <summary>
		/// The tDesc boxes have no data binding: their text is set only by the Validating handlers
		/// when a code lookup returns a non-empty description.
		/// </summary>
		internal System.Windows.Forms.TextBox tDescTipoVia2;
		/// <summary>
		/// Two-digit mask "00"; the country and province boxes use "000", and the locality and
		/// postcode boxes use "00000".
		/// </summary>
		private System.Windows.Forms.MaskedTextBox contacto_tipoCalle2_fkComboBox;
		internal System.Windows.Forms.TextBox tDescTipoVia1;
		private System.Windows.Forms.MaskedTextBox contacto_tipoCalle1_fkComboBox;
		internal System.Windows.Forms.TextBox tDescLoc1;
		private System.Windows.Forms.MaskedTextBox contacto_loc1ComboBox;
		internal System.Windows.Forms.TextBox tDescProv1;
		private System.Windows.Forms.MaskedTextBox contacto_prov1ComboBox;
		internal System.Windows.Forms.TextBox tDescPais1;
		private System.Windows.Forms.MaskedTextBox contacto_pais1ComboBox;
		internal System.Windows.Forms.TextBox tDescLoc2;
		private System.Windows.Forms.MaskedTextBox contacto_loc2ComboBox;
		internal System.Windows.Forms.TextBox tDescProv2;
		private System.Windows.Forms.MaskedTextBox contacto_prov2ComboBox;
		internal System.Windows.Forms.TextBox tDescPais2;
		private System.Windows.Forms.MaskedTextBox contacto_pais2ComboBox;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton bBuscar;
		/// <summary>
		/// The only place error messages appear. PonError writes here for every field, so each call
		/// overwrites the previous message.
		/// </summary>
		private System.Windows.Forms.Label lblError;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run before anything touches the controls. The row is only
        /// stored here; binding happens in Load.
        /// </summary>
        public frmFichaContacto(TiendaDatos.ContactoDS.ERP_CONTACTORow datosContacto)
        {
            //
            // Requerido para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();

            _datosContacto = datosContacto;
        }
        #endregion

        #region Form
        /// <summary>
        /// The province and locality codes are captured as strings before the binding is set up,
        /// then written into their masked boxes after it.
        /// </summary>
        private void frmFichaContacto_Load(object sender, System.EventArgs e)
        {
            //Cargo datos
            string ProveedorProv = "";
            string ProveedorLoc = "";
            string ClienteProv = "";
            string ClienteLoc = "";

            // The locality is only read when the province is not null. With contacto_prov1 = 28
            // and contacto_loc1 = 79, the strings "28" and "79" end up in the box texts.
            if (!_datosContacto.Iscontacto_prov1Null())
            {
                ProveedorProv=_datosContacto.contacto_prov1.ToString();
                if (!_datosContacto.Iscontacto_loc1Null())
                    ProveedorLoc = _datosContacto.contacto_loc1.ToString();
            }
            if (!_datosContacto.Iscontacto_prov2Null())
            {
                ClienteProv=_datosContacto.contacto_prov2.ToString();
                if (!_datosContacto.Iscontacto_loc2Null())
                    ClienteLoc = _datosContacto.contacto_loc2.ToString();
            }
            // From here on, every bound box shows and edits fields of this row.
            contactoDS_ERP_CONTACTORowBindingSource.DataSource = _datosContacto;

            //De las provincias y localidades
            if (ProveedorProv != "")
            {
                contacto_prov1ComboBox.Text = ProveedorProv;

                if (ProveedorLoc != "")
                    contacto_loc1ComboBox.Text = ProveedorLoc;
            }
            if (ClienteProv != "")
            {
                contacto_prov2ComboBox.Text = ClienteProv;

                if (ClienteLoc != "")
                    contacto_loc2ComboBox.Text = ClienteLoc;
            }
            // The Validating handlers are called directly to fill the description boxes; the
            // Cancel flags in these fresh CancelEventArgs are never read. Each handler that finds
            // an empty or unknown code calls Focus, so focus ends on the last failing box in this
            // order (locality, country, province, street type). The error label keeps the text
            // from the last handler that called PonError, and a successful lookup clears it.
            contacto_loc1ComboBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
            contacto_loc2ComboBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
            contacto_pais1ComboBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
            contacto_pais2ComboBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
            contacto_prov1ComboBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
            contacto_prov2ComboBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
            contacto_tipoCalle1_fkComboBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
            contacto_tipoCalle2_fkComboBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
        }


        #endregion

        /// <summary>
        /// Keyboard shortcuts for the whole form. The checks are not exclusive, so one key can
        /// match several branches unless an earlier branch returns.
        /// </summary>
        private void frmFichaContacto_KeyUp(object sender, KeyEventArgs e)
        {
            //teclas rapidas
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            // The save shortcut is ignored while Control is held.
            if (e.KeyData == TiendaComun.KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                contactoDS_ERP_CONTACTORowBindingNavigatorSaveItem_Click(sender, e);
            }
            // The search shortcut stops all further key handling only when the search button is
            // enabled. Otherwise it falls through to the navigation checks below.
            if (e.KeyData == TiendaComun.KeyData.tbusca)
            {
                e.Handled = true;
                if (bBuscar.Enabled)
                {
                    bBuscar_Click(sender, e);
                    return;
                }
            }

            //control por teclado
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1); //intro
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        /// <summary>
        /// Validate raises Validating on the focused control before anything is saved. Example:
        /// with ClienteId = 15 and CodCliente = 300, the row gets contacto_cliente_fk = 300 and is
        /// saved as Cliente with id 15. With no ids set, it is saved as Interno with a null id.
        /// </summary>
        private void contactoDS_ERP_CONTACTORowBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            
            if (_iClienteId != 0)
            {
                // EndEdit pushes pending edits from the bound boxes into the row before Current is
                // read back. Only this branch does it.
                contactoDS_ERP_CONTACTORowBindingSource.EndEdit();
                _datosContacto = (TiendaDatos.ContactoDS.ERP_CONTACTORow)contactoDS_ERP_CONTACTORowBindingSource.Current;
                _datosContacto.contacto_cliente_fk = _CodCliente;
                ContactoCN.ActualizarContacto(_datosContacto, TiendaComun.Enumerados.TipoContacto.Cliente, _iClienteId);
                DialogResult = DialogResult.OK;                
            }
            else if (_iProveedorId != 0)
            {
                ContactoCN.ActualizarContacto(_datosContacto, TiendaComun.Enumerados.TipoContacto.Proveedor, _iProveedorId);
                DialogResult = DialogResult.OK;
            }
            else
            {
                ContactoCN.ActualizarContacto(_datosContacto, TiendaComun.Enumerados.TipoContacto.Interno, null);
                DialogResult = DialogResult.OK;
            }
        }
       
        #region Controles
        /// <summary>
        /// The control argument is not used. Only the label text changes, and an empty string
        /// clears the message.
        /// </summary>
        private void PonError(System.Windows.Forms.Control qControl, string error)
        {
            lblError.Text = error;
        }
        private void contacto_tipoCalle1_fkComboBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {}
        }
        private void contacto_tipoCalle2_fkComboBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{}
		}
		private void contacto_pais1ComboBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{}
		}
		private void contacto_pais2ComboBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{}
		}
		private void contacto_prov1ComboBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{}
		}
		private void contacto_prov2ComboBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{}
		}
		private void contacto_loc1ComboBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{}
		}
		private void contacto_loc2ComboBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{}
		}
        /// <summary>
        /// The target box is chosen by the Name of ActiveControl, so the search only acts when one
        /// of the eight code boxes has focus. The default case does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (ActiveControl.Name.ToString())
            {
                case ("contacto_tipoCalle1_fkComboBox"):
                    contacto_tipoCalle1_fkComboBox.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TipoCalle, false, false);
                    break;
                case ("contacto_tipoCalle2_fkComboBox"):
                    contacto_tipoCalle2_fkComboBox.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TipoCalle, false, false);
                    break;
                case ("contacto_pais1ComboBox"):
                    contacto_pais1ComboBox.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Pais);
                    break;
                case ("contacto_pais2ComboBox"):
                    contacto_pais2ComboBox.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Pais);
                    break;
                case ("contacto_prov1ComboBox"):
                    // A province search is limited to the country typed in the matching country
                    // box, parsed as int ("034" becomes 34). With no country, the user gets a
                    // message and focus moves to the country box instead.
                    if (contacto_pais1ComboBox.Text != "")
                    { contacto_prov1ComboBox.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Provincia, int.Parse(contacto_pais1ComboBox.Text)); }
                    else
                    {
                        PonError(tDescProv1, "Indique primero un pais");
                        contacto_pais1ComboBox.Focus();
                    }
                    break;
                case ("contacto_prov2ComboBox"):
                    if (contacto_pais2ComboBox.Text != "")
                    { contacto_prov2ComboBox.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Provincia, int.Parse(contacto_pais2ComboBox.Text)); }
                    else
                    {
                        PonError(tDescProv2, "Indique primero un pais");
                        contacto_pais2ComboBox.Focus();
                    }
                    break;
                case ("contacto_loc1ComboBox"):
                    // A locality search is limited to the province code parsed from the matching
                    // province box.
                    contacto_loc1ComboBox.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Localidad, int.Parse(contacto_prov1ComboBox.Text));
                    break;

                case ("contacto_loc2ComboBox"):
                    contacto_loc2ComboBox.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Localidad, int.Parse(contacto_prov2ComboBox.Text));
                    break;
                default:

                    break;
            }
        }

        /// <summary>
        /// Answering Yes to "cancel the changes?" closes without saving. Answering No runs the save
        /// handler, which sets DialogResult to OK, and then closes. The form closes in both cases.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("¿Desea cancelar los cambios?", "Atención",
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question)
                == System.Windows.Forms.DialogResult.No)
            {
                contactoDS_ERP_CONTACTORowBindingNavigatorSaveItem_Click(sender, e);
            }
            this.Close();
        }
        /// <summary>
        /// This is the pattern shared by all eight Validating handlers. An empty box cancels
        /// validation and keeps focus, with no message. A non-empty code is passed to ExisteCodigo,
        /// and only the returned description decides the outcome: non-empty means it is shown
        /// beside the code and the error is cleared, empty means a message, a cancel and focus back
        /// on the box. Street-type and country codes are parsed to int ("05" becomes 5), while
        /// province and locality codes are passed as text.
        /// </summary>
        private void contacto_tipoCalle1_fkComboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (contacto_tipoCalle1_fkComboBox.Text != "")
            {
                string qDescripcion = "";
                // The return value is ignored; only qDescripcion is checked.
                TiendaNegocio.TipoCalleCN.ExisteCodigo(int.Parse(contacto_tipoCalle1_fkComboBox.Text), out qDescripcion);

                if (qDescripcion != "")
                {
                    tDescTipoVia1.Text = qDescripcion;
                    PonError(contacto_tipoCalle1_fkComboBox, "");
                }
                else
                {
                    PonError(contacto_tipoCalle1_fkComboBox, "Ese código de tipo de calle no existe");
                    e.Cancel = true;
                    contacto_tipoCalle1_fkComboBox.Focus();
                }
            }
            else
            {
                e.Cancel = true;
                contacto_tipoCalle1_fkComboBox.Focus();
            }
        }
        /// <summary>
        /// Same logic as the first street-type box, but for the second address group.
        /// </summary>
        private void contacto_tipoCalle2_fkComboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (contacto_tipoCalle2_fkComboBox.Text != "")
            {
                string qDescripcion = "";
                TiendaNegocio.TipoCalleCN.ExisteCodigo(int.Parse(contacto_tipoCalle2_fkComboBox.Text), out qDescripcion);

                if (qDescripcion != "")
                {
                    tDescTipoVia2.Text = qDescripcion;
                    PonError(contacto_tipoCalle2_fkComboBox, "");
                }
                else
                {
                    PonError(contacto_tipoCalle2_fkComboBox, "Ese código de tipo de calle no existe");
                    e.Cancel = true;
                    contacto_tipoCalle2_fkComboBox.Focus();
                }
            }
            else
            {
                e.Cancel = true;
                contacto_tipoCalle2_fkComboBox.Focus();
            }
        }
        /// <summary>
        /// Country codes go through PaisCN as an int parsed from the three-digit mask.
        /// </summary>
        private void contacto_pais1ComboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (contacto_pais1ComboBox.Text != "")
            {
                string qDescripcion = "";
                TiendaNegocio.PaisCN.ExisteCodigo(int.Parse(contacto_pais1ComboBox.Text), out qDescripcion);

                if (qDescripcion != "")
                {
                    tDescPais1.Text = qDescripcion;
                    PonError(contacto_pais1ComboBox, "");
                }
                else
                {
                    PonError(contacto_pais1ComboBox, "Ese código de pais no existe");
                    e.Cancel = true;
                    contacto_pais1ComboBox.Focus();
                }
            }
            else
            {
                e.Cancel = true;
                contacto_pais1ComboBox.Focus();
            }
        }
        /// <summary>
        /// Province codes are passed to ProvinciaCN as the raw box text, not parsed.
        /// </summary>
        private void contacto_prov1ComboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (contacto_prov1ComboBox.Text != "")
            {
                string qDescripcion = "";
                TiendaNegocio.ProvinciaCN.ExisteCodigo(contacto_prov1ComboBox.Text, out qDescripcion);

                if (qDescripcion != "")
                {
                    tDescProv1.Text = qDescripcion;
                    PonError(contacto_prov1ComboBox, "");
                }
                else
                {
                    PonError(contacto_prov1ComboBox, "Ese código de provincia no existe");
                    e.Cancel = true;
                    contacto_prov1ComboBox.Focus();
                }
            }
            else
            {
                e.Cancel = true;
                contacto_prov1ComboBox.Focus();
            }
        }
        /// <summary>
        /// Locality codes are passed to LocalidadCN as the raw box text, like provinces.
        /// </summary>
        private void contacto_loc1ComboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (contacto_loc1ComboBox.Text != "")
            {
                string qDescripcion = "";
                TiendaNegocio.LocalidadCN.ExisteCodigo(contacto_loc1ComboBox.Text, out qDescripcion);

                if (qDescripcion != "")
                {
                    tDescLoc1.Text = qDescripcion;
                    PonError(contacto_loc1ComboBox, "");
                }
                else
                {
                    PonError(contacto_loc1ComboBox, "Ese código de localidad no existe");
                    e.Cancel = true;
                    contacto_loc1ComboBox.Focus();
                }
            }
            else
            {
                e.Cancel = true;
                contacto_loc1ComboBox.Focus();
            }
        }
        /// <summary>
        /// Same as the first country box, but for the second address group.
        /// </summary>
        private void contacto_pais2ComboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (contacto_pais2ComboBox.Text != "")
            {
                string qDescripcion = "";
                TiendaNegocio.PaisCN.ExisteCodigo(int.Parse(contacto_pais2ComboBox.Text), out qDescripcion);

                if (qDescripcion != "")
                {
                    tDescPais2.Text = qDescripcion;
                    PonError(contacto_pais2ComboBox, "");
                }
                else
                {
                    PonError(contacto_pais2ComboBox, "Ese código de pais no existe");
                    e.Cancel = true;
                    contacto_pais2ComboBox.Focus();
                }
            }
            else
            {
                e.Cancel = true;
                contacto_pais2ComboBox.Focus();
            }
        }
        /// <summary>
        /// Same as the first province box, but for the second address group.
        /// </summary>
        private void contacto_prov2ComboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (contacto_prov2ComboBox.Text != "")
            {
                string qDescripcion = "";
                TiendaNegocio.ProvinciaCN.ExisteCodigo(contacto_prov2ComboBox.Text, out qDescripcion);

                if (qDescripcion != "")
                {
                    tDescProv2.Text = qDescripcion;
                    PonError(contacto_prov2ComboBox, "");
                }
                else
                {
                    PonError(contacto_prov2ComboBox, "Ese código de provincia no existe");
                    e.Cancel = true;
                    contacto_prov2ComboBox.Focus();
                }
            }
            else
            {
                e.Cancel = true;
                contacto_prov2ComboBox.Focus();
            }
        }
        /// <summary>
        /// Same as the first locality box, but for the second address group.
        /// </summary>
        private void contacto_loc2ComboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (contacto_loc2ComboBox.Text != "")
            {
                string qDescripcion = "";
                TiendaNegocio.LocalidadCN.ExisteCodigo(contacto_loc2ComboBox.Text, out qDescripcion);

                if (qDescripcion != "")
                {
                    tDescLoc2.Text = qDescripcion;
                    PonError(contacto_loc2ComboBox, "");
                }
                else
                {
                    PonError(contacto_loc2ComboBox, "Ese código de localidad no existe");
                    e.Cancel = true;
                    contacto_loc2ComboBox.Focus();
                }
            }
            else
            {
                e.Cancel = true;
                contacto_loc2ComboBox.Focus();
            }
        }



        #endregion

        #region Diseñador de Windows
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// The components container owns the BindingSource and the BindingNavigator, so
			// disposing it releases both before the base form's cleanup.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}		
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Builds the layout, binds each editable box's Text to the row column of the same stem,
		/// and wires Validating only for the eight code boxes. The navigator has every built-in
		/// navigation item set to null, so it shows only Save, Search and Exit.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFichaContacto));
            this.contactoDS_ERP_CONTACTORowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.contactoDS_ERP_CONTACTORowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contactoDS_ERP_CONTACTORowBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.contacto_aydte_nombreTextBox = new System.Windows.Forms.TextBox();
            this.contacto_aydteTfnoTextBox = new System.Windows.Forms.TextBox();
            this.contacto_calle1TextBox = new System.Windows.Forms.TextBox();
            this.contacto_calle2TextBox = new System.Windows.Forms.TextBox();
            this.contacto_descripcionTextBox = new System.Windows.Forms.TextBox();
            this.contacto_dptoTextBox = new System.Windows.Forms.TextBox();
            this.contacto_emailTextBox = new System.Windows.Forms.TextBox();
            this.contacto_FaxTextBox = new System.Windows.Forms.TextBox();
            this.contacto_MvlTextBox = new System.Windows.Forms.TextBox();
            this.contacto_nombreTextBox = new System.Windows.Forms.TextBox();
            this.contacto_oloc1TextBox = new System.Windows.Forms.TextBox();
            this.contacto_oloc2TextBox = new System.Windows.Forms.TextBox();
            this.contacto_tfnoPartTextBox = new System.Windows.Forms.TextBox();
            this.contacto_tituloTextBox = new System.Windows.Forms.TextBox();
            this.contacto_tlfnoTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tDescLoc1 = new System.Windows.Forms.TextBox();
            this.contacto_loc1ComboBox = new System.Windows.Forms.MaskedTextBox();
            this.tDescProv1 = new System.Windows.Forms.TextBox();
            this.contacto_prov1ComboBox = new System.Windows.Forms.MaskedTextBox();
            this.tDescPais1 = new System.Windows.Forms.TextBox();
            this.contacto_pais1ComboBox = new System.Windows.Forms.MaskedTextBox();
            this.tDescTipoVia1 = new System.Windows.Forms.TextBox();
            this.contacto_tipoCalle1_fkComboBox = new System.Windows.Forms.MaskedTextBox();
            this.contacto_cp1TextBox = new System.Windows.Forms.MaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tDescLoc2 = new System.Windows.Forms.TextBox();
            this.contacto_loc2ComboBox = new System.Windows.Forms.MaskedTextBox();
            this.tDescProv2 = new System.Windows.Forms.TextBox();
            this.contacto_prov2ComboBox = new System.Windows.Forms.MaskedTextBox();
            this.tDescPais2 = new System.Windows.Forms.TextBox();
            this.contacto_pais2ComboBox = new System.Windows.Forms.MaskedTextBox();
            this.tDescTipoVia2 = new System.Windows.Forms.TextBox();
            this.contacto_tipoCalle2_fkComboBox = new System.Windows.Forms.MaskedTextBox();
            this.contacto_cp2TextBox = new System.Windows.Forms.MaskedTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblError = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_aydte_nombreLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_aydteTfnoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_calle1Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_calle2Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_cp1Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_cp2Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_descripcionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_dptoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_emailLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_FaxLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_MvlLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_nombreLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_oloc1Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_oloc2Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_pais1Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_pais2Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_prov1Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_prov2Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_tfnoPartLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_tituloLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label contacto_tlfnoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactoDS_ERP_CONTACTORowBindingNavigator)).BeginInit();
            this.contactoDS_ERP_CONTACTORowBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactoDS_ERP_CONTACTORowBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.lblError);
            this.gradientPanel1.Controls.Add(contacto_nombreLabel);
            this.gradientPanel1.Controls.Add(this.contacto_descripcionTextBox);
            this.gradientPanel1.Controls.Add(this.contacto_FaxTextBox);
            this.gradientPanel1.Controls.Add(this.contacto_emailTextBox);
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Controls.Add(this.contacto_tituloTextBox);
            this.gradientPanel1.Controls.Add(this.contacto_nombreTextBox);
            this.gradientPanel1.Controls.Add(this.contacto_dptoTextBox);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.groupBox3);
            this.gradientPanel1.Controls.Add(this.contacto_MvlTextBox);
            this.gradientPanel1.Controls.Add(contacto_dptoLabel);
            this.gradientPanel1.Controls.Add(contacto_tfnoPartLabel);
            this.gradientPanel1.Controls.Add(this.contacto_tfnoPartTextBox);
            this.gradientPanel1.Controls.Add(contacto_tituloLabel);
            this.gradientPanel1.Controls.Add(contacto_descripcionLabel);
            this.gradientPanel1.Controls.Add(contacto_MvlLabel);
            this.gradientPanel1.Controls.Add(contacto_emailLabel);
            this.gradientPanel1.Controls.Add(contacto_FaxLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(715, 434);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(contacto_FaxLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(contacto_emailLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(contacto_MvlLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(contacto_descripcionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(contacto_tituloLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contacto_tfnoPartTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(contacto_tfnoPartLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(contacto_dptoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contacto_MvlTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contacto_dptoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contacto_nombreTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contacto_tituloTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contacto_emailTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contacto_FaxTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contacto_descripcionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(contacto_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblError, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(715, 33);
            this.lblTitulo.Text = "Ficha de Contacto";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(715, 434);
            // 
            // contacto_nombreLabel
            // 
            contacto_nombreLabel.AutoSize = true;
            contacto_nombreLabel.Location = new System.Drawing.Point(53, 42);
            contacto_nombreLabel.Name = "contacto_nombreLabel";
            contacto_nombreLabel.Size = new System.Drawing.Size(48, 13);
            contacto_nombreLabel.TabIndex = 29;
            contacto_nombreLabel.Text = "Nombre:";
            // 
            // contacto_dptoLabel
            // 
            contacto_dptoLabel.AutoSize = true;
            contacto_dptoLabel.Location = new System.Drawing.Point(376, 123);
            contacto_dptoLabel.Name = "contacto_dptoLabel";
            contacto_dptoLabel.Size = new System.Drawing.Size(80, 13);
            contacto_dptoLabel.TabIndex = 15;
            contacto_dptoLabel.Text = "Departamento:";
            // 
            // contacto_MvlLabel
            // 
            contacto_MvlLabel.AutoSize = true;
            contacto_MvlLabel.Location = new System.Drawing.Point(421, 96);
            contacto_MvlLabel.Name = "contacto_MvlLabel";
            contacto_MvlLabel.Size = new System.Drawing.Size(35, 13);
            contacto_MvlLabel.TabIndex = 27;
            contacto_MvlLabel.Text = "Móvil:";
            // 
            // contacto_tfnoPartLabel
            // 
            contacto_tfnoPartLabel.AutoSize = true;
            contacto_tfnoPartLabel.Location = new System.Drawing.Point(380, 69);
            contacto_tfnoPartLabel.Name = "contacto_tfnoPartLabel";
            contacto_tfnoPartLabel.Size = new System.Drawing.Size(76, 13);
            contacto_tfnoPartLabel.TabIndex = 43;
            contacto_tfnoPartLabel.Text = "Teléfono Part:";
            // 
            // contacto_emailLabel
            // 
            contacto_emailLabel.AutoSize = true;
            contacto_emailLabel.Location = new System.Drawing.Point(66, 123);
            contacto_emailLabel.Name = "contacto_emailLabel";
            contacto_emailLabel.Size = new System.Drawing.Size(35, 13);
            contacto_emailLabel.TabIndex = 17;
            contacto_emailLabel.Text = "Email:";
            // 
            // contacto_descripcionLabel
            // 
            contacto_descripcionLabel.AutoSize = true;
            contacto_descripcionLabel.Location = new System.Drawing.Point(17, 96);
            contacto_descripcionLabel.Name = "contacto_descripcionLabel";
            contacto_descripcionLabel.Size = new System.Drawing.Size(82, 13);
            contacto_descripcionLabel.TabIndex = 13;
            contacto_descripcionLabel.Text = "Observaciones:";
            // 
            // contacto_FaxLabel
            // 
            contacto_FaxLabel.AutoSize = true;
            contacto_FaxLabel.Location = new System.Drawing.Point(427, 42);
            contacto_FaxLabel.Name = "contacto_FaxLabel";
            contacto_FaxLabel.Size = new System.Drawing.Size(29, 13);
            contacto_FaxLabel.TabIndex = 19;
            contacto_FaxLabel.Text = "Fax:";
            // 
            // contacto_oloc1Label
            // 
            contacto_oloc1Label.AutoSize = true;
            contacto_oloc1Label.Location = new System.Drawing.Point(5, 181);
            contacto_oloc1Label.Name = "contacto_oloc1Label";
            contacto_oloc1Label.Size = new System.Drawing.Size(77, 13);
            contacto_oloc1Label.TabIndex = 31;
            contacto_oloc1Label.Text = "Otra localidad:";
            // 
            // contacto_oloc2Label
            // 
            contacto_oloc2Label.AutoSize = true;
            contacto_oloc2Label.Location = new System.Drawing.Point(13, 177);
            contacto_oloc2Label.Name = "contacto_oloc2Label";
            contacto_oloc2Label.Size = new System.Drawing.Size(77, 13);
            contacto_oloc2Label.TabIndex = 33;
            contacto_oloc2Label.Text = "Otra localidad:";
            // 
            // contacto_calle1Label
            // 
            contacto_calle1Label.AutoSize = true;
            contacto_calle1Label.Location = new System.Drawing.Point(34, 20);
            contacto_calle1Label.Name = "contacto_calle1Label";
            contacto_calle1Label.Size = new System.Drawing.Size(48, 13);
            contacto_calle1Label.TabIndex = 5;
            contacto_calle1Label.Text = "Tipo Vía:";
            // 
            // contacto_pais1Label
            // 
            contacto_pais1Label.AutoSize = true;
            contacto_pais1Label.Location = new System.Drawing.Point(52, 74);
            contacto_pais1Label.Name = "contacto_pais1Label";
            contacto_pais1Label.Size = new System.Drawing.Size(30, 13);
            contacto_pais1Label.TabIndex = 35;
            contacto_pais1Label.Text = "Pais:";
            // 
            // contacto_prov1Label
            // 
            contacto_prov1Label.AutoSize = true;
            contacto_prov1Label.Location = new System.Drawing.Point(28, 104);
            contacto_prov1Label.Name = "contacto_prov1Label";
            contacto_prov1Label.Size = new System.Drawing.Size(54, 13);
            contacto_prov1Label.TabIndex = 39;
            contacto_prov1Label.Text = "Provincia:";
            // 
            // contacto_cp1Label
            // 
            contacto_cp1Label.AutoSize = true;
            contacto_cp1Label.Location = new System.Drawing.Point(50, 154);
            contacto_cp1Label.Name = "contacto_cp1Label";
            contacto_cp1Label.Size = new System.Drawing.Size(32, 13);
            contacto_cp1Label.TabIndex = 9;
            contacto_cp1Label.Text = "C.P.:";
            // 
            // contacto_calle2Label
            // 
            contacto_calle2Label.AutoSize = true;
            contacto_calle2Label.Location = new System.Drawing.Point(42, 20);
            contacto_calle2Label.Name = "contacto_calle2Label";
            contacto_calle2Label.Size = new System.Drawing.Size(48, 13);
            contacto_calle2Label.TabIndex = 7;
            contacto_calle2Label.Text = "Tipo Vía:";
            // 
            // contacto_pais2Label
            // 
            contacto_pais2Label.AutoSize = true;
            contacto_pais2Label.Location = new System.Drawing.Point(60, 74);
            contacto_pais2Label.Name = "contacto_pais2Label";
            contacto_pais2Label.Size = new System.Drawing.Size(30, 13);
            contacto_pais2Label.TabIndex = 37;
            contacto_pais2Label.Text = "Pais:";
            // 
            // contacto_prov2Label
            // 
            contacto_prov2Label.AutoSize = true;
            contacto_prov2Label.Location = new System.Drawing.Point(36, 102);
            contacto_prov2Label.Name = "contacto_prov2Label";
            contacto_prov2Label.Size = new System.Drawing.Size(54, 13);
            contacto_prov2Label.TabIndex = 41;
            contacto_prov2Label.Text = "Provincia:";
            // 
            // contacto_cp2Label
            // 
            contacto_cp2Label.AutoSize = true;
            contacto_cp2Label.Location = new System.Drawing.Point(58, 152);
            contacto_cp2Label.Name = "contacto_cp2Label";
            contacto_cp2Label.Size = new System.Drawing.Size(32, 13);
            contacto_cp2Label.TabIndex = 11;
            contacto_cp2Label.Text = "C.P.:";
            // 
            // contacto_aydte_nombreLabel
            // 
            contacto_aydte_nombreLabel.AutoSize = true;
            contacto_aydte_nombreLabel.Location = new System.Drawing.Point(43, 20);
            contacto_aydte_nombreLabel.Name = "contacto_aydte_nombreLabel";
            contacto_aydte_nombreLabel.Size = new System.Drawing.Size(48, 13);
            contacto_aydte_nombreLabel.TabIndex = 1;
            contacto_aydte_nombreLabel.Text = "Nombre:";
            // 
            // contacto_aydteTfnoLabel
            // 
            contacto_aydteTfnoLabel.AutoSize = true;
            contacto_aydteTfnoLabel.Location = new System.Drawing.Point(392, 17);
            contacto_aydteTfnoLabel.Name = "contacto_aydteTfnoLabel";
            contacto_aydteTfnoLabel.Size = new System.Drawing.Size(53, 13);
            contacto_aydteTfnoLabel.TabIndex = 3;
            contacto_aydteTfnoLabel.Text = "Teléfono:";
            // 
            // contacto_tituloLabel
            // 
            contacto_tituloLabel.AutoSize = true;
            contacto_tituloLabel.Location = new System.Drawing.Point(64, 69);
            contacto_tituloLabel.Name = "contacto_tituloLabel";
            contacto_tituloLabel.Size = new System.Drawing.Size(37, 13);
            contacto_tituloLabel.TabIndex = 49;
            contacto_tituloLabel.Text = "Titulo:";
            // 
            // contacto_tlfnoLabel
            // 
            contacto_tlfnoLabel.AutoSize = true;
            contacto_tlfnoLabel.Location = new System.Drawing.Point(366, -569);
            contacto_tlfnoLabel.Name = "contacto_tlfnoLabel";
            contacto_tlfnoLabel.Size = new System.Drawing.Size(78, 13);
            contacto_tlfnoLabel.TabIndex = 51;
            contacto_tlfnoLabel.Text = "contacto tlfno:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(36, 47);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(54, 13);
            label1.TabIndex = 42;
            label1.Text = "Dirección:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(27, 130);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(55, 13);
            label2.TabIndex = 40;
            label2.Text = "Localidad:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(28, 49);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(54, 13);
            label3.TabIndex = 41;
            label3.Text = "Dirección:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(35, 127);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(55, 13);
            label4.TabIndex = 43;
            label4.Text = "Localidad:";
            // 
            // contactoDS_ERP_CONTACTORowBindingNavigator
            // 
            this.contactoDS_ERP_CONTACTORowBindingNavigator.AddNewItem = null;
            this.contactoDS_ERP_CONTACTORowBindingNavigator.BindingSource = this.contactoDS_ERP_CONTACTORowBindingSource;
            this.contactoDS_ERP_CONTACTORowBindingNavigator.CountItem = null;
            this.contactoDS_ERP_CONTACTORowBindingNavigator.DeleteItem = null;
            this.contactoDS_ERP_CONTACTORowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.contactoDS_ERP_CONTACTORowBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.contactoDS_ERP_CONTACTORowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contactoDS_ERP_CONTACTORowBindingNavigatorSaveItem,
            this.toolStripSeparator2,
            this.bBuscar,
            this.toolStripSeparator1,
            this.bSalir});
            this.contactoDS_ERP_CONTACTORowBindingNavigator.Location = new System.Drawing.Point(0, 434);
            this.contactoDS_ERP_CONTACTORowBindingNavigator.MoveFirstItem = null;
            this.contactoDS_ERP_CONTACTORowBindingNavigator.MoveLastItem = null;
            this.contactoDS_ERP_CONTACTORowBindingNavigator.MoveNextItem = null;
            this.contactoDS_ERP_CONTACTORowBindingNavigator.MovePreviousItem = null;
            this.contactoDS_ERP_CONTACTORowBindingNavigator.Name = "contactoDS_ERP_CONTACTORowBindingNavigator";
            this.contactoDS_ERP_CONTACTORowBindingNavigator.PositionItem = null;
            this.contactoDS_ERP_CONTACTORowBindingNavigator.Size = new System.Drawing.Size(715, 29);
            this.contactoDS_ERP_CONTACTORowBindingNavigator.TabIndex = 28;
            this.contactoDS_ERP_CONTACTORowBindingNavigator.Text = "bindingNavigator1";
            // 
            // contactoDS_ERP_CONTACTORowBindingSource
            // 
            this.contactoDS_ERP_CONTACTORowBindingSource.DataSource = typeof(TiendaDatos.ContactoDS.ERP_CONTACTORow);
            // 
            // contactoDS_ERP_CONTACTORowBindingNavigatorSaveItem
            // 
            this.contactoDS_ERP_CONTACTORowBindingNavigatorSaveItem.Image = global::galriVik.Properties.Resources.media_floppy;
            this.contactoDS_ERP_CONTACTORowBindingNavigatorSaveItem.Name = "contactoDS_ERP_CONTACTORowBindingNavigatorSaveItem";
            this.contactoDS_ERP_CONTACTORowBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.contactoDS_ERP_CONTACTORowBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.contactoDS_ERP_CONTACTORowBindingNavigatorSaveItem.Click += new System.EventHandler(this.contactoDS_ERP_CONTACTORowBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Properties.Resources.system_search;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.ToolTipText = "F3";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // contacto_aydte_nombreTextBox
            // 
            this.contacto_aydte_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_aydte_nombre", true));
            this.contacto_aydte_nombreTextBox.Location = new System.Drawing.Point(97, 17);
            this.contacto_aydte_nombreTextBox.MaxLength = 50;
            this.contacto_aydte_nombreTextBox.Name = "contacto_aydte_nombreTextBox";
            this.contacto_aydte_nombreTextBox.Size = new System.Drawing.Size(229, 21);
            this.contacto_aydte_nombreTextBox.TabIndex = 10;
            // 
            // contacto_aydteTfnoTextBox
            // 
            this.contacto_aydteTfnoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_aydteTfno", true));
            this.contacto_aydteTfnoTextBox.Location = new System.Drawing.Point(452, 14);
            this.contacto_aydteTfnoTextBox.MaxLength = 50;
            this.contacto_aydteTfnoTextBox.Name = "contacto_aydteTfnoTextBox";
            this.contacto_aydteTfnoTextBox.Size = new System.Drawing.Size(121, 21);
            this.contacto_aydteTfnoTextBox.TabIndex = 11;
            // 
            // contacto_calle1TextBox
            // 
            this.contacto_calle1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_calle1", true));
            this.contacto_calle1TextBox.Location = new System.Drawing.Point(95, 44);
            this.contacto_calle1TextBox.MaxLength = 50;
            this.contacto_calle1TextBox.Name = "contacto_calle1TextBox";
            this.contacto_calle1TextBox.Size = new System.Drawing.Size(229, 21);
            this.contacto_calle1TextBox.TabIndex = 14;
            // 
            // contacto_calle2TextBox
            // 
            this.contacto_calle2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_calle2", true));
            this.contacto_calle2TextBox.Location = new System.Drawing.Point(97, 44);
            this.contacto_calle2TextBox.MaxLength = 50;
            this.contacto_calle2TextBox.Name = "contacto_calle2TextBox";
            this.contacto_calle2TextBox.Size = new System.Drawing.Size(222, 21);
            this.contacto_calle2TextBox.TabIndex = 22;
            // 
            // contacto_descripcionTextBox
            // 
            this.contacto_descripcionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_descripcion", true));
            this.contacto_descripcionTextBox.Location = new System.Drawing.Point(107, 93);
            this.contacto_descripcionTextBox.MaxLength = 50;
            this.contacto_descripcionTextBox.Name = "contacto_descripcionTextBox";
            this.contacto_descripcionTextBox.Size = new System.Drawing.Size(229, 21);
            this.contacto_descripcionTextBox.TabIndex = 3;
            // 
            // contacto_dptoTextBox
            // 
            this.contacto_dptoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_dpto", true));
            this.contacto_dptoTextBox.Location = new System.Drawing.Point(462, 120);
            this.contacto_dptoTextBox.MaxLength = 50;
            this.contacto_dptoTextBox.Name = "contacto_dptoTextBox";
            this.contacto_dptoTextBox.Size = new System.Drawing.Size(222, 21);
            this.contacto_dptoTextBox.TabIndex = 8;
            // 
            // contacto_emailTextBox
            // 
            this.contacto_emailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_email", true));
            this.contacto_emailTextBox.Location = new System.Drawing.Point(107, 120);
            this.contacto_emailTextBox.MaxLength = 50;
            this.contacto_emailTextBox.Name = "contacto_emailTextBox";
            this.contacto_emailTextBox.Size = new System.Drawing.Size(229, 21);
            this.contacto_emailTextBox.TabIndex = 4;
            // 
            // contacto_FaxTextBox
            // 
            this.contacto_FaxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_Fax", true));
            this.contacto_FaxTextBox.Location = new System.Drawing.Point(462, 39);
            this.contacto_FaxTextBox.MaxLength = 50;
            this.contacto_FaxTextBox.Name = "contacto_FaxTextBox";
            this.contacto_FaxTextBox.Size = new System.Drawing.Size(121, 21);
            this.contacto_FaxTextBox.TabIndex = 5;
            // 
            // contacto_MvlTextBox
            // 
            this.contacto_MvlTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_Mvl", true));
            this.contacto_MvlTextBox.Location = new System.Drawing.Point(462, 93);
            this.contacto_MvlTextBox.MaxLength = 50;
            this.contacto_MvlTextBox.Name = "contacto_MvlTextBox";
            this.contacto_MvlTextBox.Size = new System.Drawing.Size(121, 21);
            this.contacto_MvlTextBox.TabIndex = 7;
            // 
            // contacto_nombreTextBox
            // 
            this.contacto_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_nombre", true));
            this.contacto_nombreTextBox.Location = new System.Drawing.Point(107, 39);
            this.contacto_nombreTextBox.MaxLength = 50;
            this.contacto_nombreTextBox.Name = "contacto_nombreTextBox";
            this.contacto_nombreTextBox.Size = new System.Drawing.Size(229, 21);
            this.contacto_nombreTextBox.TabIndex = 0;
            // 
            // contacto_oloc1TextBox
            // 
            this.contacto_oloc1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_oloc1", true));
            this.contacto_oloc1TextBox.Location = new System.Drawing.Point(95, 178);
            this.contacto_oloc1TextBox.MaxLength = 50;
            this.contacto_oloc1TextBox.Name = "contacto_oloc1TextBox";
            this.contacto_oloc1TextBox.Size = new System.Drawing.Size(229, 21);
            this.contacto_oloc1TextBox.TabIndex = 19;
            // 
            // contacto_oloc2TextBox
            // 
            this.contacto_oloc2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_oloc2", true));
            this.contacto_oloc2TextBox.Location = new System.Drawing.Point(97, 176);
            this.contacto_oloc2TextBox.MaxLength = 50;
            this.contacto_oloc2TextBox.Name = "contacto_oloc2TextBox";
            this.contacto_oloc2TextBox.Size = new System.Drawing.Size(222, 21);
            this.contacto_oloc2TextBox.TabIndex = 27;
            // 
            // contacto_tfnoPartTextBox
            // 
            this.contacto_tfnoPartTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_tfnoPart", true));
            this.contacto_tfnoPartTextBox.Location = new System.Drawing.Point(462, 66);
            this.contacto_tfnoPartTextBox.MaxLength = 50;
            this.contacto_tfnoPartTextBox.Name = "contacto_tfnoPartTextBox";
            this.contacto_tfnoPartTextBox.Size = new System.Drawing.Size(121, 21);
            this.contacto_tfnoPartTextBox.TabIndex = 6;
            // 
            // contacto_tituloTextBox
            // 
            this.contacto_tituloTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_titulo", true));
            this.contacto_tituloTextBox.Location = new System.Drawing.Point(107, 66);
            this.contacto_tituloTextBox.MaxLength = 50;
            this.contacto_tituloTextBox.Name = "contacto_tituloTextBox";
            this.contacto_tituloTextBox.Size = new System.Drawing.Size(229, 21);
            this.contacto_tituloTextBox.TabIndex = 2;
            // 
            // contacto_tlfnoTextBox
            // 
            this.contacto_tlfnoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_tlfno", true));
            this.contacto_tlfnoTextBox.Location = new System.Drawing.Point(491, -572);
            this.contacto_tlfnoTextBox.Name = "contacto_tlfnoTextBox";
            this.contacto_tlfnoTextBox.Size = new System.Drawing.Size(121, 21);
            this.contacto_tlfnoTextBox.TabIndex = 52;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tDescLoc1);
            this.groupBox1.Controls.Add(this.contacto_loc1ComboBox);
            this.groupBox1.Controls.Add(this.tDescProv1);
            this.groupBox1.Controls.Add(this.contacto_prov1ComboBox);
            this.groupBox1.Controls.Add(this.tDescPais1);
            this.groupBox1.Controls.Add(this.contacto_pais1ComboBox);
            this.groupBox1.Controls.Add(this.tDescTipoVia1);
            this.groupBox1.Controls.Add(this.contacto_tipoCalle1_fkComboBox);
            this.groupBox1.Controls.Add(this.contacto_cp1TextBox);
            this.groupBox1.Controls.Add(label3);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.contacto_oloc1TextBox);
            this.groupBox1.Controls.Add(contacto_calle1Label);
            this.groupBox1.Controls.Add(this.contacto_calle1TextBox);
            this.groupBox1.Controls.Add(contacto_pais1Label);
            this.groupBox1.Controls.Add(contacto_prov1Label);
            this.groupBox1.Controls.Add(contacto_cp1Label);
            this.groupBox1.Controls.Add(contacto_oloc1Label);
            this.groupBox1.Location = new System.Drawing.Point(12, 195);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(339, 209);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dirección principal";
            // 
            // tDescLoc1
            // 
            this.tDescLoc1.Location = new System.Drawing.Point(140, 125);
            this.tDescLoc1.Name = "tDescLoc1";
            this.tDescLoc1.Size = new System.Drawing.Size(184, 21);
            this.tDescLoc1.TabIndex = 50;
            this.tDescLoc1.TabStop = false;
            this.tDescLoc1.Tag = "I";
            // 
            // contacto_loc1ComboBox
            // 
            this.contacto_loc1ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_loc1", true));
            this.contacto_loc1ComboBox.Location = new System.Drawing.Point(95, 125);
            this.contacto_loc1ComboBox.Mask = "00000";
            this.contacto_loc1ComboBox.Name = "contacto_loc1ComboBox";
            this.contacto_loc1ComboBox.Size = new System.Drawing.Size(39, 21);
            this.contacto_loc1ComboBox.TabIndex = 17;
            this.contacto_loc1ComboBox.Tag = "B";
            this.contacto_loc1ComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.contacto_loc1ComboBox_Validating);
            // 
            // tDescProv1
            // 
            this.tDescProv1.Location = new System.Drawing.Point(140, 98);
            this.tDescProv1.Name = "tDescProv1";
            this.tDescProv1.Size = new System.Drawing.Size(184, 21);
            this.tDescProv1.TabIndex = 49;
            this.tDescProv1.TabStop = false;
            this.tDescProv1.Tag = "I";
            // 
            // contacto_prov1ComboBox
            // 
            this.contacto_prov1ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_prov1", true));
            this.contacto_prov1ComboBox.Location = new System.Drawing.Point(95, 98);
            this.contacto_prov1ComboBox.Mask = "000";
            this.contacto_prov1ComboBox.Name = "contacto_prov1ComboBox";
            this.contacto_prov1ComboBox.Size = new System.Drawing.Size(39, 21);
            this.contacto_prov1ComboBox.TabIndex = 16;
            this.contacto_prov1ComboBox.Tag = "B";
            this.contacto_prov1ComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.contacto_prov1ComboBox_Validating);
            // 
            // tDescPais1
            // 
            this.tDescPais1.Location = new System.Drawing.Point(140, 71);
            this.tDescPais1.Name = "tDescPais1";
            this.tDescPais1.Size = new System.Drawing.Size(184, 21);
            this.tDescPais1.TabIndex = 48;
            this.tDescPais1.TabStop = false;
            this.tDescPais1.Tag = "I";
            // 
            // contacto_pais1ComboBox
            // 
            this.contacto_pais1ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_pais1", true));
            this.contacto_pais1ComboBox.Location = new System.Drawing.Point(95, 71);
            this.contacto_pais1ComboBox.Mask = "000";
            this.contacto_pais1ComboBox.Name = "contacto_pais1ComboBox";
            this.contacto_pais1ComboBox.Size = new System.Drawing.Size(39, 21);
            this.contacto_pais1ComboBox.TabIndex = 15;
            this.contacto_pais1ComboBox.Tag = "B";
            this.contacto_pais1ComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.contacto_pais1ComboBox_Validating);
            // 
            // tDescTipoVia1
            // 
            this.tDescTipoVia1.Location = new System.Drawing.Point(120, 17);
            this.tDescTipoVia1.Name = "tDescTipoVia1";
            this.tDescTipoVia1.Size = new System.Drawing.Size(204, 21);
            this.tDescTipoVia1.TabIndex = 44;
            this.tDescTipoVia1.TabStop = false;
            this.tDescTipoVia1.Tag = "I";
            // 
            // contacto_tipoCalle1_fkComboBox
            // 
            this.contacto_tipoCalle1_fkComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_tipoCalle1_fk", true));
            this.contacto_tipoCalle1_fkComboBox.Location = new System.Drawing.Point(95, 17);
            this.contacto_tipoCalle1_fkComboBox.Mask = "00";
            this.contacto_tipoCalle1_fkComboBox.Name = "contacto_tipoCalle1_fkComboBox";
            this.contacto_tipoCalle1_fkComboBox.Size = new System.Drawing.Size(19, 21);
            this.contacto_tipoCalle1_fkComboBox.TabIndex = 13;
            this.contacto_tipoCalle1_fkComboBox.Tag = "B";
            this.contacto_tipoCalle1_fkComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.contacto_tipoCalle1_fkComboBox_Validating);
            // 
            // contacto_cp1TextBox
            // 
            this.contacto_cp1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_cp1", true));
            this.contacto_cp1TextBox.Location = new System.Drawing.Point(95, 151);
            this.contacto_cp1TextBox.Mask = "00000";
            this.contacto_cp1TextBox.Name = "contacto_cp1TextBox";
            this.contacto_cp1TextBox.Size = new System.Drawing.Size(39, 21);
            this.contacto_cp1TextBox.TabIndex = 18;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tDescLoc2);
            this.groupBox2.Controls.Add(this.contacto_loc2ComboBox);
            this.groupBox2.Controls.Add(this.tDescProv2);
            this.groupBox2.Controls.Add(this.contacto_prov2ComboBox);
            this.groupBox2.Controls.Add(this.tDescPais2);
            this.groupBox2.Controls.Add(this.contacto_pais2ComboBox);
            this.groupBox2.Controls.Add(this.tDescTipoVia2);
            this.groupBox2.Controls.Add(this.contacto_tipoCalle2_fkComboBox);
            this.groupBox2.Controls.Add(this.contacto_cp2TextBox);
            this.groupBox2.Controls.Add(label4);
            this.groupBox2.Controls.Add(label1);
            this.groupBox2.Controls.Add(this.contacto_oloc2TextBox);
            this.groupBox2.Controls.Add(contacto_calle2Label);
            this.groupBox2.Controls.Add(this.contacto_calle2TextBox);
            this.groupBox2.Controls.Add(contacto_pais2Label);
            this.groupBox2.Controls.Add(contacto_prov2Label);
            this.groupBox2.Controls.Add(contacto_cp2Label);
            this.groupBox2.Controls.Add(contacto_oloc2Label);
            this.groupBox2.Location = new System.Drawing.Point(368, 195);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(335, 209);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Otra dirección";
            // 
            // tDescLoc2
            // 
            this.tDescLoc2.Location = new System.Drawing.Point(142, 125);
            this.tDescLoc2.Name = "tDescLoc2";
            this.tDescLoc2.Size = new System.Drawing.Size(177, 21);
            this.tDescLoc2.TabIndex = 56;
            this.tDescLoc2.TabStop = false;
            this.tDescLoc2.Tag = "I";
            // 
            // contacto_loc2ComboBox
            // 
            this.contacto_loc2ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_loc2", true));
            this.contacto_loc2ComboBox.Location = new System.Drawing.Point(97, 125);
            this.contacto_loc2ComboBox.Mask = "00000";
            this.contacto_loc2ComboBox.Name = "contacto_loc2ComboBox";
            this.contacto_loc2ComboBox.Size = new System.Drawing.Size(39, 21);
            this.contacto_loc2ComboBox.TabIndex = 25;
            this.contacto_loc2ComboBox.Tag = "B";
            this.contacto_loc2ComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.contacto_loc2ComboBox_Validating);
            // 
            // tDescProv2
            // 
            this.tDescProv2.Location = new System.Drawing.Point(142, 98);
            this.tDescProv2.Name = "tDescProv2";
            this.tDescProv2.Size = new System.Drawing.Size(177, 21);
            this.tDescProv2.TabIndex = 55;
            this.tDescProv2.TabStop = false;
            this.tDescProv2.Tag = "I";
            // 
            // contacto_prov2ComboBox
            // 
            this.contacto_prov2ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_prov2", true));
            this.contacto_prov2ComboBox.Location = new System.Drawing.Point(97, 98);
            this.contacto_prov2ComboBox.Mask = "000";
            this.contacto_prov2ComboBox.Name = "contacto_prov2ComboBox";
            this.contacto_prov2ComboBox.Size = new System.Drawing.Size(39, 21);
            this.contacto_prov2ComboBox.TabIndex = 24;
            this.contacto_prov2ComboBox.Tag = "B";
            this.contacto_prov2ComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.contacto_prov2ComboBox_Validating);
            // 
            // tDescPais2
            // 
            this.tDescPais2.Location = new System.Drawing.Point(142, 71);
            this.tDescPais2.Name = "tDescPais2";
            this.tDescPais2.Size = new System.Drawing.Size(177, 21);
            this.tDescPais2.TabIndex = 54;
            this.tDescPais2.TabStop = false;
            this.tDescPais2.Tag = "I";
            // 
            // contacto_pais2ComboBox
            // 
            this.contacto_pais2ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_pais2", true));
            this.contacto_pais2ComboBox.Location = new System.Drawing.Point(97, 71);
            this.contacto_pais2ComboBox.Mask = "000";
            this.contacto_pais2ComboBox.Name = "contacto_pais2ComboBox";
            this.contacto_pais2ComboBox.Size = new System.Drawing.Size(39, 21);
            this.contacto_pais2ComboBox.TabIndex = 23;
            this.contacto_pais2ComboBox.Tag = "B";
            this.contacto_pais2ComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.contacto_pais2ComboBox_Validating);
            // 
            // tDescTipoVia2
            // 
            this.tDescTipoVia2.Location = new System.Drawing.Point(122, 17);
            this.tDescTipoVia2.Name = "tDescTipoVia2";
            this.tDescTipoVia2.Size = new System.Drawing.Size(197, 21);
            this.tDescTipoVia2.TabIndex = 46;
            this.tDescTipoVia2.TabStop = false;
            this.tDescTipoVia2.Tag = "I";
            // 
            // contacto_tipoCalle2_fkComboBox
            // 
            this.contacto_tipoCalle2_fkComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_tipoCalle2_fk", true));
            this.contacto_tipoCalle2_fkComboBox.Location = new System.Drawing.Point(97, 17);
            this.contacto_tipoCalle2_fkComboBox.Mask = "00";
            this.contacto_tipoCalle2_fkComboBox.Name = "contacto_tipoCalle2_fkComboBox";
            this.contacto_tipoCalle2_fkComboBox.Size = new System.Drawing.Size(19, 21);
            this.contacto_tipoCalle2_fkComboBox.TabIndex = 21;
            this.contacto_tipoCalle2_fkComboBox.Tag = "B";
            this.contacto_tipoCalle2_fkComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.contacto_tipoCalle2_fkComboBox_Validating);
            // 
            // contacto_cp2TextBox
            // 
            this.contacto_cp2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactoDS_ERP_CONTACTORowBindingSource, "contacto_cp2", true));
            this.contacto_cp2TextBox.Location = new System.Drawing.Point(97, 149);
            this.contacto_cp2TextBox.Mask = "00000";
            this.contacto_cp2TextBox.Name = "contacto_cp2TextBox";
            this.contacto_cp2TextBox.Size = new System.Drawing.Size(39, 21);
            this.contacto_cp2TextBox.TabIndex = 26;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(contacto_aydte_nombreLabel);
            this.groupBox3.Controls.Add(this.contacto_aydte_nombreTextBox);
            this.groupBox3.Controls.Add(contacto_aydteTfnoLabel);
            this.groupBox3.Controls.Add(this.contacto_aydteTfnoTextBox);
            this.groupBox3.Location = new System.Drawing.Point(10, 145);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(689, 45);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Datos Ayudante";
            // 
            // lblError
            // 
            this.lblError.BackColor = System.Drawing.Color.Transparent;
            this.lblError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblError.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(0, 417);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(715, 17);
            this.lblError.TabIndex = 53;
            this.lblError.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmFichaContacto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(715, 463);
            this.Controls.Add(contacto_tlfnoLabel);
            this.Controls.Add(this.contacto_tlfnoTextBox);
            this.Controls.Add(this.contactoDS_ERP_CONTACTORowBindingNavigator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmFichaContacto";
            this.Titulo = "Ficha de Contacto";
            this.Load += new System.EventHandler(this.frmFichaContacto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFichaContacto_KeyUp);
            this.Controls.SetChildIndex(this.contactoDS_ERP_CONTACTORowBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.contacto_tlfnoTextBox, 0);
            this.Controls.SetChildIndex(contacto_tlfnoLabel, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contactoDS_ERP_CONTACTORowBindingNavigator)).EndInit();
            this.contactoDS_ERP_CONTACTORowBindingNavigator.ResumeLayout(false);
            this.contactoDS_ERP_CONTACTORowBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactoDS_ERP_CONTACTORowBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
