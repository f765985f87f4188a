/*
 * Declares a Windows Forms window, based on ControlFormulario.FormBase, whose many control fields
 * hold company settings across several tab pages, with a BindingNavigator toolbar, an EmpresaDS
 * dataset field and a DevExpress grid. Both constructors run InitializeComponent first, and the
 * second one also keeps a company id in m_iEmpresaId. barraMenu switches the toolbar between a
 * new-record layout and an existing-record layout. In the existing-record layout, saving is
 * enabled only when TiendaComun.EmpresaData.Empresa matches Id_empresa_alma. onCambioDatosEmpresa
 * raises CambioDatosEmpresa to any subscribers, and SeleccionTexto is a shared handler that
 * selects all of a text box's text.
 */
using System;
using System.Windows.Forms;

using TiendaDatos;
using TiendaComun;
using galriVik.Informes;
using BusinessObjects;

namespace galriVik.Administracion
{
	public partial class frmDatosEmpresa : ControlFormulario.FormBase 
	{
			
		/// <summary>
		/// Sets which toolbar items appear in the two modes. The save button is visible in both, so
		/// only its Enabled state can differ. Pass true for a record being created: delete and
		/// btncreausuario are hidden and label86 is shown. Pass false for an existing record:
		/// delete and btncreausuario appear and label86 is hidden. Every control touched here is a
		/// field that is null until assigned, so call this only after InitializeComponent has run.
		/// </summary>
		private void barraMenu(bool nuevo)
		{
			if (nuevo == true)
			{
				bindingNavigatorDeleteItem.Visible = false;
				// Enabled is not set in this branch, so if an earlier call with false disabled
				// saving, the button stays visible but disabled after switching to new-record
				// mode.
				eRP_EMPRESASBindingNavigatorSaveItem.Visible = true;
				btncreausuario.Visible = false;
				label86.Visible = true;
			}
			else
			{
				bindingNavigatorDeleteItem.Visible = true;
				label86.Visible = false;
				eRP_EMPRESASBindingNavigatorSaveItem.Visible = true;
					// Saving is allowed only when the two company values are equal. For example,
					// with Id_empresa_alma still at its initial 0 and
					// TiendaComun.EmpresaData.Empresa equal to 3, the save button is shown but
					// cannot be clicked.
					if (TiendaComun.EmpresaData.Empresa != Id_empresa_alma)
						eRP_EMPRESASBindingNavigatorSaveItem.Enabled = false;
					else
						eRP_EMPRESASBindingNavigatorSaveItem.Enabled = true;
				btncreausuario.Visible = true;
			}
		}

        /// <summary>
        /// Raised only through onCambioDatosEmpresa. The new modifier hides any inherited member of
        /// the same name, so code that holds the form through a FormBase reference reaches that
        /// member and not this event.
        /// </summary>
        public new event EventHandler CambioDatosEmpresa;

        /// <summary>
        /// Company id passed to the second constructor. It stays 0 when the parameterless
        /// constructor is used.
        /// </summary>
        private int m_iEmpresaId = 0;

		/// <summary>
		/// barraMenu compares this with TiendaComun.EmpresaData.Empresa to decide whether saving is
		/// enabled for an existing record. It starts at 0.
		/// </summary>
		private int Id_empresa_alma=0;
		String letra="";
		decimal tam=0;
		/// <summary>
		/// modo_nuevo, empresa_copia and sobre_bak are public fields, so any code holding a
		/// reference to the form can read or change them, unlike the private state around them.
		/// </summary>
		public bool modo_nuevo=false;
		bool _bCambioEmpresa = false;

		public String empresa_copia="";

        private TiendaDatos.EmpresaDS empresaDS;
		private System.Windows.Forms.BindingSource eRP_EMPRESASBindingSource;
		private System.Windows.Forms.BindingNavigator eRP_EMPRESASBindingNavigator;
        /// <summary>
        /// barraMenu sets the Visible state of the delete button and the Visible and Enabled states
        /// of the save button for each mode.
        /// </summary>
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
		private System.Windows.Forms.ToolStripButton eRP_EMPRESASBindingNavigatorSaveItem;

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
		/// <summary>
		/// ErrorProvider is the WinForms component that shows an error icon beside a control once
		/// SetError is given a non-empty message for it.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorPantalla;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bSalir;
		private System.Windows.Forms.ToolStripButton bBuscar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private CachedpruebasCrystal cachedpruebasCrystal1;
		private CachedpruebasCrystal cachedpruebasCrystal2;
		private CachedpruebasCrystal cachedpruebasCrystal3;
		private CachedpruebasCrystal cachedpruebasCrystal4;
		private CachedpruebasCrystal cachedpruebasCrystal5;
		private CachedpruebasCrystal cachedpruebasCrystal6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		/// <summary>
		/// barraMenu hides this button for a new record and shows it for an existing one.
		/// </summary>
		private ToolStripButton btncreausuario;
		public bool sobre_bak = false;

		/// <summary>
		/// Container for the form's non-visual components, following the usual WinForms designer
		/// pattern. It is null until something assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Leaves m_iEmpresaId at 0, so a form built this way carries no company id of its own.
		/// </summary>
		public frmDatosEmpresa()
		{
			InitializeComponent();
		}
        
        /// <summary>
        /// Builds the controls first, then keeps iEmpresaId as given. No check is made, so 0 or a
        /// negative value is stored unchanged.
        /// </summary>
        public frmDatosEmpresa(int iEmpresaId )
		{
			InitializeComponent();

            m_iEmpresaId = iEmpresaId;
		}

        /// <summary>
        /// Protected and virtual, so a derived form can override how the event is raised. Handlers
        /// receive this form as the sender and the caller's EventArgs unchanged.
        /// </summary>
        protected virtual void onCambioDatosEmpresa(EventArgs e)
        {
            // When no handler is attached the delegate is null, and this check skips the call
            // instead of throwing NullReferenceException.
            if (CambioDatosEmpresa != null)
                CambioDatosEmpresa(this, e);
        }

		/// <summary>
		/// Its signature matches EventHandler, so several TextBox events can share it. Once the
		/// whole text is selected, the next keystroke replaces the entire value instead of
		/// inserting into it.
		/// </summary>
		private void SeleccionTexto(object sender, EventArgs e)
		{
			// This is a direct cast, so attaching the handler to a control that is not a TextBox
			// throws InvalidCastException when the event fires.
			TextBox texto = (TextBox)sender;
			// Empty text is left alone. For Text "1234", the selection starts at 0 and spans 4
			// characters, covering the whole value.
			if (texto.Text.Length > 0)
			{
				texto.SelectionStart = 0;
				texto.SelectionLength = texto.Text.Length;
			}
		}

		/// <summary>
		/// TabControl field. The TabPage fields tabPage1 to tabPage7 and tabverifactu are declared
		/// further down among the controls.
		/// </summary>
		private System.Windows.Forms.TabControl paginas;
		private System.Windows.Forms.TabPage tabPage1;
		/// <summary>
		/// TextBox fields named after company columns (empresa_codigo, empresa_cif, empresa_calle
		/// and the rest), with txtImagen declared among them.
		/// </summary>
		private System.Windows.Forms.TextBox empresa_codigoTextBox;
		private System.Windows.Forms.TextBox empresa_cifTextBox;
		private System.Windows.Forms.TextBox empresa_calleTextBox;
		private System.Windows.Forms.TextBox empresa_directorioTextBox;
		private System.Windows.Forms.TextBox empresa_sitioWebTextBox;
		private System.Windows.Forms.TextBox empresa_telefono1TextBox;
		private System.Windows.Forms.TextBox empresa_centralitaTextBox;
		private System.Windows.Forms.TextBox empresa_fax1TextBox;
		private System.Windows.Forms.TextBox txtImagen;
		private System.Windows.Forms.TextBox empresa_razonSocialTextBox;
		private System.Windows.Forms.TextBox empresa_telefono2TextBox;
		private System.Windows.Forms.TextBox empresa_nombreTextBox;
		private System.Windows.Forms.TextBox empresa_cpTextBox;
		private System.Windows.Forms.TextBox empresa_fax2TextBox;
		private System.Windows.Forms.TextBox empresa_emailTextBox;
		/// <summary>
		/// Province, country and locality are ComboBox fields rather than TextBoxes, so each one
		/// has a selected item and index in addition to its Text.
		/// </summary>
		private System.Windows.Forms.ComboBox empresa_provinciaComboBox;
		private System.Windows.Forms.PictureBox empresa_logotipoPictureBox;
		/// <summary>
		/// barraMenu shows this label only for a new record.
		/// </summary>
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.ListBox listBoxSeguridadsocial;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Button btnedit;
		private System.Windows.Forms.Button btnadd;
		private System.Windows.Forms.CheckBox chkpantallacambio;
		private System.Windows.Forms.ComboBox empresa_paisComboBox;
		private System.Windows.Forms.ComboBox empresa_localidadComboBox;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox checkBoxhistorial;
        private System.Windows.Forms.CheckBox edtriesgo;
		private System.Windows.Forms.CheckBox checkBoxautotercero;
		private System.Windows.Forms.CheckBox checkBoxpresrapido;
        private System.Windows.Forms.CheckBox checkBoxdesglose;
        private System.Windows.Forms.TextBox TdescContrato;
        private System.Windows.Forms.TextBox tCodContrato;
        private System.Windows.Forms.TextBox tDescTarifa;
        private System.Windows.Forms.TextBox tCodTarifa;
        private System.Windows.Forms.TextBox tDescFamOperarios;
        private System.Windows.Forms.TextBox tCodFamOperarios;
        /// <summary>
        /// Series, group and credit values in this block are plain TextBox fields, so the controls
        /// themselves do not restrict what can be typed. Any format or range rule has to be applied
        /// by the code that reads them.
        /// </summary>
        private System.Windows.Forms.TextBox txtSerieAlbCredito;
        private System.Windows.Forms.TextBox tDescFam;
        private System.Windows.Forms.TextBox tCodFam;
        private System.Windows.Forms.TextBox tPorcRetencionObra;
        private System.Windows.Forms.TextBox tSerieObra;
        private System.Windows.Forms.TextBox txtgrupoIva;
        private System.Windows.Forms.TextBox txtseriepresupuesto;
        private System.Windows.Forms.TextBox txtcreditoInicial;
        private System.Windows.Forms.TextBox txtseriefactura;
        private System.Windows.Forms.TextBox txtseriealbaran;
        private System.Windows.Forms.TextBox txtgrupocliente;
        private System.Windows.Forms.TextBox txtseriepedido;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.CheckBox chkfidelidad;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblgrupoiva;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblgrupocliente;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Two separate ComboBox fields, cmbcondicionespagocliente and cmbcondicionespagoproveedor,
        /// each keep their own list and selection.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbcondicionespagocliente;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.GroupBox gbtarjeta;
        private System.Windows.Forms.TextBox edtpuntosnueva;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox edteurosdto;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox edtpuntos;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox edtraiz;
        private System.Windows.Forms.TextBox txtseriefacturaproveedor;
        private System.Windows.Forms.TextBox txtgrupoivaprov;
        private System.Windows.Forms.TextBox txtseriepedidoproveedor;
        private System.Windows.Forms.TextBox txtcreditoinicialprov;
        private System.Windows.Forms.TextBox txtseriealbaranproveedor;
        private System.Windows.Forms.CheckBox checkBoxcesta;
        private System.Windows.Forms.CheckBox checkBoxVirtual;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.CheckBox checkBoxPrecioGenerico;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.CheckBox checkBoxPacto;
        private System.Windows.Forms.CheckBox checkBoxPrecioFijo;
        private System.Windows.Forms.CheckBox chkdtoprov;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblgrupoivaprov;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbcondicionespagoproveedor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lblDescDesglose;
        private System.Windows.Forms.TextBox tcoddesglose;
        private System.Windows.Forms.TextBox tLongCodContable;
        private System.Windows.Forms.TextBox tCodVarios;
        private System.Windows.Forms.TextBox tCodCapitulo;
        private System.Windows.Forms.TextBox txtganancia;
        private System.Windows.Forms.TextBox txtalmacen;
        private System.Windows.Forms.TextBox txtalmacenempresa;
        private System.Windows.Forms.TextBox empresa_clienteContadoTextBox;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox checkBox3;
        /// <summary>
        /// rbultimocosto and rbcostemedio are RadioButtons. WinForms makes radio buttons with the
        /// same parent container exclusive of each other, so which buttons exclude each other
        /// depends on the containers they are placed in, such as panel5, panel4 and panel3.
        /// </summary>
        private System.Windows.Forms.RadioButton rbultimocosto;
        private System.Windows.Forms.RadioButton rbcostemedio;
        private System.Windows.Forms.CheckBox chkivaincluido;
        private System.Windows.Forms.CheckBox checkBoxsaltolineadoc;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.CheckBox checkejerciciosaldo;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.CheckBox checkBoxCtrolDep;
        private System.Windows.Forms.CheckBox checkBoxAjusteRejilla;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox cmbtipocosto;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.CheckBox chkretencion;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        /// <summary>
        /// NumericUpDown values are decimals clamped between the control's Minimum and Maximum. The
        /// same holds for puertosmtp, puertosmtp2, puertopop and edtpuertoudp.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        /// <summary>
        /// tDecimalesCompras, like tDecimales, tDigitosCB, edtcanttpv, editvalidez, editdiapagare
        /// and editdiarecibo, is a MaskedTextBox. What a user can type in each is governed by that
        /// control's Mask property, and Text may include literal mask characters depending on
        /// TextMaskFormat.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox tDecimalesCompras;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.CheckBox chwebbot;
        private System.Windows.Forms.Label lblDescVarios;
        private System.Windows.Forms.Label lblDescCap;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.RadioButton rbVenta;
        private System.Windows.Forms.RadioButton rbcompra;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label lblalmacen;
        private System.Windows.Forms.Label lblalmacenempresa;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label lblclientecontado;
        private System.Windows.Forms.MaskedTextBox tDecimales;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chCodigos;
        private System.Windows.Forms.RadioButton rbalfanumerico;
        private System.Windows.Forms.RadioButton rbautonumerico;
        private System.Windows.Forms.ComboBox recibo_estadoComboBox;
        private System.Windows.Forms.CheckBox empresa_inicioCheckBox;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox edtiplocal;
        private System.Windows.Forms.Button btncrearagenda;
        private System.Windows.Forms.Label lblestadoagenda;
        private System.Windows.Forms.TextBox edtserveragenda;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ListBox lbdescarta;
        private System.Windows.Forms.ListBox lbdisponibles;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        /// <summary>
        /// groupBox1 is declared with the server, user, password, port, authentication and SSL
        /// fields that follow it.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkssl;
        private System.Windows.Forms.CheckBox chkautentifica;
        private System.Windows.Forms.NumericUpDown puertosmtp;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox tPass;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tUsuario;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tServidor;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.MaskedTextBox tDigitosCB;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.CheckBox chVRapidaTactil;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.CheckBox chStock;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.CheckBox chVentaRapida;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.CheckBox chsolicitacajero;
        private System.Windows.Forms.CheckBox chmodificaticket;
        private System.Windows.Forms.CheckBox chpreciosiva;
        private System.Windows.Forms.ComboBox comboBoxseleccionjustificante;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label labelNorenova;
        /// <summary>
        /// The copy-count fields are plain TextBoxes, not NumericUpDown controls, so nothing in the
        /// control keeps their text numeric.
        /// </summary>
        private System.Windows.Forms.TextBox edtnumcopiasfacsimp;
        private System.Windows.Forms.TextBox edtnumcopiajustificante;
        private System.Windows.Forms.TextBox edtnumcopiafactura;
        private System.Windows.Forms.TextBox edtnumcopiaventa;
        private System.Windows.Forms.Label labelnumcopiafacsim;
        private System.Windows.Forms.ComboBox comboBoxselecfacturasimplificada;
        private System.Windows.Forms.Label labeljusticopia;
        private System.Windows.Forms.Label labelnumcopfac;
        private System.Windows.Forms.Label labelnumcopiaalb;
        private System.Windows.Forms.ComboBox comboBoxSeleccFac;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox comboBoxSeleccImprAlb;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.MaskedTextBox edtcanttpv;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox edttextoticket;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label labelcaracdes;
        private System.Windows.Forms.TextBox edtnumcaracteres;
        private System.Windows.Forms.MaskedTextBox editvalidez;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chkactivaretibalanza;
        /// <summary>
        /// The edtpos and edtprecio fields come in ini and fin pairs, each start and end value in
        /// its own TextBox. Any relation between a start and its end has to be checked by the code
        /// that reads them.
        /// </summary>
        private System.Windows.Forms.TextBox edtposrealfin;
        private System.Windows.Forms.TextBox edtposentfin;
        private System.Windows.Forms.TextBox edtposrealini;
        private System.Windows.Forms.TextBox edtposentini;
        private System.Windows.Forms.TextBox edtposcodfin;
        private System.Windows.Forms.TextBox edtposcodini;
        private System.Windows.Forms.TextBox edtpreciorealfin;
        private System.Windows.Forms.TextBox edtprecioentfin;
        private System.Windows.Forms.TextBox edtpreciorealini;
        private System.Windows.Forms.TextBox edtprecioentini;
        private System.Windows.Forms.TextBox edtapikey;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox tbTextoMarcaAgua;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.CheckBox chkMarcaAguaFactura;
        private System.Windows.Forms.CheckBox chkMarcaAguaPedido;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.CheckBox chkMarcaAguaAlbaran;
        private System.Windows.Forms.TextBox editserierecti;
        /// <summary>
        /// edtefec, edtsimpli and edtporcret are DevExpress TextEdit controls rather than WinForms
        /// TextBoxes, and their value is also exposed through EditValue as an object.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtefec;
        private DevExpress.XtraEditors.TextEdit edtsimpli;
        private DevExpress.XtraEditors.TextEdit edtporcret;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TextBox edtserietinto;
        private DevExpress.XtraEditors.TextEdit edtdiasrecogida;
        private DevExpress.XtraEditors.TextEdit editperchero;
        /// <summary>
        /// groupBox7 repeats the groupBox1 set of server, user, password, port, authentication and
        /// SSL fields, with a 2 added to the end of each name.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox chkssl2;
        private System.Windows.Forms.CheckBox chkautentifica2;
        private System.Windows.Forms.NumericUpDown puertosmtp2;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.TextBox tPass2;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TextBox tUsuario2;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.TextBox tServidor2;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox envioalbprov;
        private System.Windows.Forms.CheckBox enviopedprov;
        private System.Windows.Forms.CheckBox enviopedclt;
        private System.Windows.Forms.CheckBox envioalbclt;
        private System.Windows.Forms.CheckBox enviopre;
        private System.Windows.Forms.CheckBox enviofac;
        /// <summary>
        /// Tservidorrec and puertopop form one more server text box and port pair, separate from
        /// both SMTP sets.
        /// </summary>
        private System.Windows.Forms.NumericUpDown puertopop;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox Tservidorrec;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TabPage tabverifactu;
        private System.Windows.Forms.GroupBox groupBox9;
        /// <summary>
        /// rpruebas and rproduccion are WinForms RadioButtons, so they exclude each other only if
        /// they share a parent container.
        /// </summary>
        private System.Windows.Forms.RadioButton rpruebas;
        private System.Windows.Forms.RadioButton rproduccion;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.ComboBox cmbcertificados;
        private System.Windows.Forms.Label label123;
        /// <summary>
        /// DevExpress GridControl, declared together with bindingSource1, an
        /// ErpConfiSeriesVerifactuCollection from BusinessObjects, the GridView gridView1 and eight
        /// GridColumn fields.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private BindingSource bindingSource1;
        private BusinessObjects.ErpConfiSeriesVerifactuCollection erpConfiSeriesVerifactuCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Button button4;
		/// <summary>
		/// The GridColumn fields are named Id, IdEmpresa, Serie, NombreSerie, Certificado,
		/// RazonSocial, Cif and Activo.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraGrid.Columns.GridColumn colIdEmpresa;
		private DevExpress.XtraGrid.Columns.GridColumn colSerie;
		private DevExpress.XtraGrid.Columns.GridColumn colNombreSerie;
		private DevExpress.XtraGrid.Columns.GridColumn colCertificado;
		private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
		private DevExpress.XtraGrid.Columns.GridColumn colCif;
		private DevExpress.XtraGrid.Columns.GridColumn colActivo;
		private Button button5;
		private CheckBox chkenvioauto;
        private Label lblversion;
        private Label label124;
        private Button btnversion;
        private LinkLabel linkLabel2;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl2;
        private TextBox editseriealq;
        private Label label126;
        private GroupBox groupBox10;
        private Label label127;
        private Button button6;
        private Label lblcertificado;
        private Label labelpuerto;
        private NumericUpDown edtpuertoudp;
        private CheckBox imprimeQRTicketCheckBox;
        private Label label34;
        private Label label12;
        private CheckBox checkBoxmodificafechafac;
        /// <summary>
        /// A DevExpress RadioGroup is a single control that holds several options, with the chosen
        /// one in EditValue. This differs from the separate WinForms RadioButtons used elsewhere on
        /// the form.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioenvioauto;
        private TextBox edtip;
        private Label labelip;
        private MaskedTextBox editdiapagare;
        private Label label128;
        private MaskedTextBox editdiarecibo;
        private Label label83;
        private CheckBox checkBoxsaldodevol;
    }
}
