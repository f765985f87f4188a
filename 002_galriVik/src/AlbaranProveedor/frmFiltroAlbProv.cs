using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.AlbaranProveedor
{
	public class frmFiltroAlbProv : ControlFormulario.FormBase
	{
		#region Definiciones de Variables

		/// <summary>
		/// Dataset whose filter properties are read in Load and written in bttFiltrar_Click; this
		/// form never creates it.
		/// </summary>
		private TiendaDatos.AlbaranProvDS _albaranDS;

		private System.Windows.Forms.CheckBox cbNoFact;
		private System.Windows.Forms.CheckBox cbFact;
		private System.Windows.Forms.CheckBox cbImpagados;
		private System.Windows.Forms.CheckBox cbPagados;
		private System.Windows.Forms.DateTimePicker dtFHasta;
		private System.Windows.Forms.DateTimePicker dtFDesde;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtImpHasta;
		private System.Windows.Forms.Label lblImpHasta;
		private System.Windows.Forms.TextBox txtImpDesde;
		private System.Windows.Forms.Label lblImpDesde;
		private System.Windows.Forms.CheckBox cbImporte;
		private System.Windows.Forms.Label lblImporte;
		private System.Windows.Forms.Label lblDescProveedor;
		private System.Windows.Forms.TextBox txtCodProveed;
		private System.Windows.Forms.CheckBox cbProv;
		private System.Windows.Forms.Label lblProv;
		private System.Windows.Forms.CheckBox cbFechas;
		private System.Windows.Forms.Label lblFecha;
		private System.Windows.Forms.TextBox txtejerhasta;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtejerdesde;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox cbEjercicio;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
		private System.Windows.Forms.ToolStripButton bAceptar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bSalir;
		private System.Windows.Forms.ToolStripButton bBuscar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructor/Destructor

		public frmFiltroAlbProv(TiendaDatos.AlbaranProvDS albaranDS)
		{
			base._decimales = TiendaComun.EmpresaData.DECIMALES;
			
			InitializeComponent();
			
			_albaranDS = albaranDS;
		}

		#endregion

		#region Eventos

		/// <summary>
		/// Sets e.Handled on each recognised key. Return goes to the base form's mcontrol(1),
		/// Escape cancels the dialog, and the two configurable keys run the supplier search and the
		/// filter.
		/// </summary>
		private void frmFiltroAlbProv_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				mcontrol(1); 
			}

			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				this.DialogResult = DialogResult.Cancel;
			}

            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                e.Handled = true;
                this.bBuscar_Click(sender, e);
            }

            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                e.Handled = true;
                this.bttFiltrar_Click(sender, new EventArgs());
            }
			
			// Re-enables the fiscal-year controls even after Load has locked them for a user who
			// may not change fiscal year.
			if (e.Control && e.KeyCode == Keys.E)
			{
				e.Handled = true;
				this.cbEjercicio.Enabled = true;
				this.txtejerdesde.Enabled = true;
				this.txtejerhasta.Enabled = true;
			}
		
        }

		private void bttBusqProv_Click(object sender, EventArgs e)
		{
			string codigo = "";
			codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Proveedor);

			if (codigo != "")
			{
				txtCodProveed.Text = codigo;

				lblDescProveedor.Text = TiendaNegocio.ProveedorCN.ProveedorToString(txtCodProveed.Text);

				cbProv.Checked = false;
			}

		}

		private void bttFiltrar_Click(object sender, System.EventArgs e)
		{
			if (!cbEjercicio.Checked)
			{
				_albaranDS.ejerDesde = this.txtejerdesde.Text;
				_albaranDS.ejerHasta = this.txtejerhasta.Text;
				_albaranDS.FiltraEjercicio = true;
			}
			else
			{
				_albaranDS.FiltraEjercicio = false;
			}

			if (!cbFechas.Checked)
			{
				_albaranDS.FechaDesde = dtFDesde.Value;
				_albaranDS.FechaHasta = dtFHasta.Value;

				_albaranDS.FiltroFechas = true;
			}
			else
			{
				_albaranDS.FiltroFechas = false;
			}

			if (!cbProv.Checked)
			{
				_albaranDS.FiltroProveed = true;
				_albaranDS.CodigoProv = this.txtCodProveed.Text;
			}
			else
			{
				_albaranDS.FiltroProveed = false;
			}

			if (!cbImporte.Checked)
			{
				_albaranDS.FiltraImportes = true;
				// A blank bound is stored as 0. Load treats 0 as unset and leaves the box empty.
				// Example: Desde "" and Hasta "100" give ImporteDesde 0 and ImporteHasta 100.
				// Currency style lets the text Load wrote with the "C" format parse back.
				if (txtImpDesde.Text != "")
				{
					_albaranDS.ImporteDesde = Decimal.Parse(this.txtImpDesde.Text, System.Globalization.NumberStyles.Currency);
				}
				else
				{
					_albaranDS.ImporteDesde = 0;
				}
				if (txtImpHasta.Text != "")
				{
					_albaranDS.ImporteHasta = Decimal.Parse(this.txtImpHasta.Text, System.Globalization.NumberStyles.Currency);
				}
				else
				{
					_albaranDS.ImporteHasta = 0;
				}
			}
			else
			{
				_albaranDS.FiltraImportes = false;
			}

			// Both boxes start checked in the designer, and the dataset flags simply take each
			// box's state.
			if (cbFact.Checked || cbNoFact.Checked)
			{
				_albaranDS.FiltroFacturados = cbFact.Checked;
				_albaranDS.FiltroNoFacturados = cbNoFact.Checked;
			}
			else
			{
				_albaranDS.FiltroFacturados = false;
				_albaranDS.FiltroNoFacturados = false;
			}

			if (cbPagados.Checked|cbImpagados.Checked)
			{
				_albaranDS.FiltroPagados = cbPagados.Checked;
				_albaranDS.FiltroImPagados = cbImpagados.Checked;
			}
			else
			{
				_albaranDS.FiltroPagados = false;
				_albaranDS.FiltroImPagados = false;
			}

			// Runs only after every filter property is set, so the search sees the complete filter
			// before the modal dialog closes with OK.
			_albaranDS.CargarBusqueda();

			this.DialogResult = DialogResult.OK;
		}
		
		/// <summary>
		/// A non-empty code that ProveedorCN does not know cancels validation and keeps focus in
		/// the box. A known code shows its description and turns the filter on. Clearing the box
		/// turns the filter off.
		/// </summary>
		private void txtCodProveed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (txtCodProveed.Text != "")
			{
				e.Cancel = !TiendaNegocio.ProveedorCN.ExisteCodigo(txtCodProveed.Text);

				if (!e.Cancel)
				{
					lblDescProveedor.Text = TiendaNegocio.ProveedorCN.ProveedorToString(txtCodProveed.Text);
					cbProv.Checked = false;
				}
			}
			else
			{
				this.cbProv.Checked = true;
			}
		}

		private void txtImpDesde_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox txtImporte = sender as TextBox;

			if (txtImporte.Text != "")
			{
				Decimal importe;

				e.Cancel = !Decimal.TryParse(txtImporte.Text, System.Globalization.NumberStyles.Currency, null, out importe);

				cbImporte.Checked = e.Cancel;
			}
		}

		#endregion

		private void bttCancelar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The restriction flag is read first, and the year controls are enabled so the final block
		/// can decide whether to lock them. Values saved in the dataset take precedence over the
		/// user defaults below.
		/// </summary>
		private void frmFiltroAlbProv_Load(object sender, System.EventArgs e)
		{
			bool noSele = TiendaNegocio.UsuarioCN.devuelve_no_permite_change_ejercicio(TiendaComun.UsuarioData.Id_Usuario);
			this.cbEjercicio.Enabled = true;
			this.txtejerdesde.Enabled = true;
			this.txtejerhasta.Enabled = true;

			if (_albaranDS.FiltraEjercicio)
			{
				this.cbEjercicio.Checked = false;
				this.txtejerhasta.Text = _albaranDS.ejerHasta;
				this.txtejerdesde.Text = _albaranDS.ejerDesde;
			}
			else
			{
				// Default 4 for this installation takes the year range from ERP_USUARIO's
				// usuario_ejerini and usuario_ejerfin. It falls back to the user's Ejercicio when
				// a field is null or not an Int32. Setting the text also fires
				// txtejerdesde_TextChanged.
				if (TiendaComun.UsuarioData.filtro_fecha_defecto == 4 && TiendaComun.KeyData.Soy_Syvavo)
				{
					this.cbEjercicio.Checked = false;
					object valor = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerini", "usuario_id=" + TiendaComun.UsuarioData.Id_Usuario);
					if (valor != null && valor is System.Int32)
					{
						this.txtejerdesde.Text = valor.ToString();
					}
					else this.txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;

					valor = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerfin", "usuario_id=" + TiendaComun.UsuarioData.Id_Usuario);
					if (valor != null && valor is System.Int32)
					{
						this.txtejerhasta.Text = valor.ToString();
					}
					else this.txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;
				}
			}

			if (_albaranDS.FiltroFechas)
			{
				this.cbFechas.Checked = false;
				if (_albaranDS.FechaDesde != DateTime.MinValue)
					dtFDesde.Value = _albaranDS.FechaDesde;
				if (_albaranDS.FechaHasta != DateTime.MinValue)
					dtFHasta.Value = _albaranDS.FechaHasta;
			}
			else
			{
				// Defaults up to 3 move only the start date back. If devuelve_dias returns 30,
				// Desde becomes 30 days before now. The ValueChanged handler unchecks cbFechas as
				// well.
				if (TiendaComun.UsuarioData.filtro_fecha_defecto <= 3 && TiendaComun.KeyData.Soy_Syvavo)
				{
					this.cbFechas.Checked = false;
					dtFDesde.Value = System.DateTime.Now.AddDays(TiendaNegocio.UsuarioCN.devuelve_dias(TiendaComun.UsuarioData.filtro_fecha_defecto) * -1);
				}
			}

			if (_albaranDS.FiltroProveed)
			{
				this.cbProv.Checked = false;
				this.txtCodProveed.Text = _albaranDS.CodigoProv;
				this.lblDescProveedor.Text = TiendaNegocio.ProveedorCN.ProveedorToString(txtCodProveed.Text);
			}

			if (_albaranDS.FiltraImportes)
			{
				this.cbImporte.Checked = false;
				// Zero bounds stay blank. Others are shown in currency format with the company's
				// decimal count, for example "C2" when DECIMALES is 2.
				if(_albaranDS.ImporteDesde != 0)
					txtImpDesde.Text = _albaranDS.ImporteDesde.ToString("C" + TiendaComun.EmpresaData.DECIMALES);
				if (_albaranDS.ImporteHasta != 0)
					txtImpHasta.Text = _albaranDS.ImporteHasta.ToString("C" + TiendaComun.EmpresaData.DECIMALES);
			}

			cbFact.Checked = _albaranDS.FiltroFacturados;
			cbNoFact.Checked = _albaranDS.FiltroNoFacturados;

			cbPagados.Checked = _albaranDS.FiltroPagados;
			cbImpagados.Checked = _albaranDS.FiltroImPagados;
			
			// When the user may not change fiscal year, the year filter is forced on. If either
			// bound is blank, both are set to the user's Ejercicio, and then the controls are
			// locked until Ctrl+E.
			if (noSele)
			{
				this.cbEjercicio.Checked = false;

				if (this.txtejerdesde.Text.Trim() == "")
				{
					this.txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;
					this.txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;
				}
				if (this.txtejerhasta.Text.Trim() == "")
				{
					this.txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;
					this.txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;
				}

				this.cbEjercicio.Enabled = false;
				this.txtejerdesde.Enabled = false;
				this.txtejerhasta.Enabled = false;
			}
			
			this.txtCodProveed.Focus();
		}

		/// <summary>
		/// Shared by both date pickers. Any change, including the ones Load makes, turns the date
		/// filter on.
		/// </summary>
		private void dtFDesde_ValueChanged(object sender, System.EventArgs e)
		{
			cbFechas.Checked = false;
		}

		/// <summary>
		/// Shared by both year boxes. The filter goes off only when both are blank, so a single
		/// bound is enough to enable it.
		/// </summary>
		private void txtejerdesde_TextChanged(object sender, System.EventArgs e)
		{
			if (this.txtejerdesde.Text.Trim().Length == 0 && this.txtejerhasta.Text.Trim().Length == 0)
			{
				this.cbEjercicio.Checked = true;
			}
			else
			{
				this.cbEjercicio.Checked = false;
			}
		}

		/// <summary>
		/// The F12 toolbar button reuses the supplier search handler.
		/// </summary>
		void	bBuscar_Click(System.Object sender, System.EventArgs e)
		{
			this.bttBusqProv_Click(sender, e);
		}

		#region Código generado por el Diseñador de Windows Forms

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFiltroAlbProv));
			this.cbNoFact = new System.Windows.Forms.CheckBox();
			this.cbFact = new System.Windows.Forms.CheckBox();
			this.cbImpagados = new System.Windows.Forms.CheckBox();
			this.cbPagados = new System.Windows.Forms.CheckBox();
			this.dtFHasta = new System.Windows.Forms.DateTimePicker();
			this.dtFDesde = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtImpHasta = new System.Windows.Forms.TextBox();
			this.lblImpHasta = new System.Windows.Forms.Label();
			this.txtImpDesde = new System.Windows.Forms.TextBox();
			this.lblImpDesde = new System.Windows.Forms.Label();
			this.cbImporte = new System.Windows.Forms.CheckBox();
			this.lblImporte = new System.Windows.Forms.Label();
			this.lblDescProveedor = new System.Windows.Forms.Label();
			this.txtCodProveed = new System.Windows.Forms.TextBox();
			this.cbProv = new System.Windows.Forms.CheckBox();
			this.lblProv = new System.Windows.Forms.Label();
			this.cbFechas = new System.Windows.Forms.CheckBox();
			this.lblFecha = new System.Windows.Forms.Label();
			this.txtejerhasta = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtejerdesde = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.cbEjercicio = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bAceptar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bBuscar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
			this.gradientPanel1.Controls.Add(this.txtejerhasta);
			this.gradientPanel1.Controls.Add(this.txtejerdesde);
			this.gradientPanel1.Controls.Add(this.cbNoFact);
			this.gradientPanel1.Controls.Add(this.label4);
			this.gradientPanel1.Controls.Add(this.cbFact);
			this.gradientPanel1.Controls.Add(this.cbFechas);
			this.gradientPanel1.Controls.Add(this.cbImpagados);
			this.gradientPanel1.Controls.Add(this.lblFecha);
			this.gradientPanel1.Controls.Add(this.cbPagados);
			this.gradientPanel1.Controls.Add(this.label2);
			this.gradientPanel1.Controls.Add(this.dtFDesde);
			this.gradientPanel1.Controls.Add(this.label5);
			this.gradientPanel1.Controls.Add(this.label6);
			this.gradientPanel1.Controls.Add(this.cbEjercicio);
			this.gradientPanel1.Controls.Add(this.dtFHasta);
			this.gradientPanel1.Controls.Add(this.label3);
			this.gradientPanel1.Controls.Add(this.cbProv);
			this.gradientPanel1.Controls.Add(this.lblProv);
			this.gradientPanel1.Controls.Add(this.lblDescProveedor);
			this.gradientPanel1.Controls.Add(this.txtCodProveed);
			this.gradientPanel1.Controls.Add(this.lblImporte);
			this.gradientPanel1.Controls.Add(this.txtImpHasta);
			this.gradientPanel1.Controls.Add(this.cbImporte);
			this.gradientPanel1.Controls.Add(this.lblImpHasta);
			this.gradientPanel1.Controls.Add(this.txtImpDesde);
			this.gradientPanel1.Controls.Add(this.lblImpDesde);
			this.gradientPanel1.Size = new System.Drawing.Size(307, 398);
			this.gradientPanel1.TabIndex = 28;
			this.gradientPanel1.Controls.SetChildIndex(this.lblImpDesde, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.txtImpDesde, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.lblImpHasta, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.cbImporte, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.txtImpHasta, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.lblImporte, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.txtCodProveed, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.lblDescProveedor, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.lblProv, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.cbProv, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.dtFHasta, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.cbEjercicio, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.dtFDesde, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.cbPagados, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.lblFecha, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.cbImpagados, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.cbFechas, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.cbFact, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.cbNoFact, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.txtejerdesde, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.txtejerhasta, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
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
			this.lblTitulo.Size = new System.Drawing.Size(307, 33);
			this.lblTitulo.Text = "Filtro Albaranes";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(307, 398);
			// 
			// cbNoFact
			// 
			this.cbNoFact.AutoSize = true;
			this.cbNoFact.Checked = true;
			this.cbNoFact.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbNoFact.Location = new System.Drawing.Point(156, 334);
			this.cbNoFact.Name = "cbNoFact";
			this.cbNoFact.Size = new System.Drawing.Size(96, 17);
			this.cbNoFact.TabIndex = 47;
			this.cbNoFact.Text = "No Facturados";
			this.cbNoFact.UseVisualStyleBackColor = true;
			// 
			// cbFact
			// 
			this.cbFact.AutoSize = true;
			this.cbFact.Checked = true;
			this.cbFact.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbFact.Location = new System.Drawing.Point(79, 334);
			this.cbFact.Name = "cbFact";
			this.cbFact.Size = new System.Drawing.Size(80, 17);
			this.cbFact.TabIndex = 46;
			this.cbFact.Text = "Facturados";
			this.cbFact.UseVisualStyleBackColor = true;
			// 
			// cbImpagados
			// 
			this.cbImpagados.AutoSize = true;
			this.cbImpagados.Checked = true;
			this.cbImpagados.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbImpagados.Location = new System.Drawing.Point(156, 311);
			this.cbImpagados.Name = "cbImpagados";
			this.cbImpagados.Size = new System.Drawing.Size(79, 17);
			this.cbImpagados.TabIndex = 45;
			this.cbImpagados.Text = "Impagados";
			this.cbImpagados.UseVisualStyleBackColor = true;
			// 
			// cbPagados
			// 
			this.cbPagados.AutoSize = true;
			this.cbPagados.Checked = true;
			this.cbPagados.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbPagados.Location = new System.Drawing.Point(79, 311);
			this.cbPagados.Name = "cbPagados";
			this.cbPagados.Size = new System.Drawing.Size(67, 17);
			this.cbPagados.TabIndex = 44;
			this.cbPagados.Text = "Pagados";
			this.cbPagados.UseVisualStyleBackColor = true;
			// 
			// dtFHasta
			// 
			this.dtFHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFHasta.Location = new System.Drawing.Point(95, 98);
			this.dtFHasta.Name = "dtFHasta";
			this.dtFHasta.Size = new System.Drawing.Size(88, 21);
			this.dtFHasta.TabIndex = 38;
			this.dtFHasta.ValueChanged += new System.EventHandler(this.dtFDesde_ValueChanged);
			// 
			// dtFDesde
			// 
			this.dtFDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFDesde.Location = new System.Drawing.Point(95, 71);
			this.dtFDesde.Name = "dtFDesde";
			this.dtFDesde.Size = new System.Drawing.Size(88, 21);
			this.dtFDesde.TabIndex = 37;
			this.dtFDesde.ValueChanged += new System.EventHandler(this.dtFDesde_ValueChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(65, 102);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(13, 13);
			this.label3.TabIndex = 58;
			this.label3.Text = "a";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(58, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(20, 13);
			this.label2.TabIndex = 57;
			this.label2.Text = "De";
			// 
			// txtImpHasta
			// 
			this.txtImpHasta.Location = new System.Drawing.Point(201, 214);
			this.txtImpHasta.Name = "txtImpHasta";
			this.txtImpHasta.Size = new System.Drawing.Size(58, 21);
			this.txtImpHasta.TabIndex = 43;
			this.txtImpHasta.Validating += new System.ComponentModel.CancelEventHandler(this.txtImpDesde_Validating);
			// 
			// lblImpHasta
			// 
			this.lblImpHasta.AutoSize = true;
			this.lblImpHasta.Location = new System.Drawing.Point(160, 217);
			this.lblImpHasta.Name = "lblImpHasta";
			this.lblImpHasta.Size = new System.Drawing.Size(35, 13);
			this.lblImpHasta.TabIndex = 56;
			this.lblImpHasta.Text = "Hasta";
			// 
			// txtImpDesde
			// 
			this.txtImpDesde.Location = new System.Drawing.Point(79, 214);
			this.txtImpDesde.Name = "txtImpDesde";
			this.txtImpDesde.Size = new System.Drawing.Size(58, 21);
			this.txtImpDesde.TabIndex = 42;
			this.txtImpDesde.Validating += new System.ComponentModel.CancelEventHandler(this.txtImpDesde_Validating);
			// 
			// lblImpDesde
			// 
			this.lblImpDesde.AutoSize = true;
			this.lblImpDesde.Location = new System.Drawing.Point(33, 217);
			this.lblImpDesde.Name = "lblImpDesde";
			this.lblImpDesde.Size = new System.Drawing.Size(41, 13);
			this.lblImpDesde.TabIndex = 55;
			this.lblImpDesde.Text = "Desde:";
			// 
			// cbImporte
			// 
			this.cbImporte.AutoSize = true;
			this.cbImporte.Checked = true;
			this.cbImporte.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbImporte.Location = new System.Drawing.Point(79, 189);
			this.cbImporte.Name = "cbImporte";
			this.cbImporte.Size = new System.Drawing.Size(55, 17);
			this.cbImporte.TabIndex = 41;
			this.cbImporte.Text = "Todos";
			this.cbImporte.UseVisualStyleBackColor = true;
			// 
			// lblImporte
			// 
			this.lblImporte.AutoSize = true;
			this.lblImporte.Location = new System.Drawing.Point(24, 190);
			this.lblImporte.Name = "lblImporte";
			this.lblImporte.Size = new System.Drawing.Size(49, 13);
			this.lblImporte.TabIndex = 54;
			this.lblImporte.Text = "Importe:";
			// 
			// lblDescProveedor
			// 
			this.lblDescProveedor.AutoSize = true;
			this.lblDescProveedor.Location = new System.Drawing.Point(138, 163);
			this.lblDescProveedor.Name = "lblDescProveedor";
			this.lblDescProveedor.Size = new System.Drawing.Size(138, 13);
			this.lblDescProveedor.TabIndex = 53;
			this.lblDescProveedor.Text = "F12 - Seleccione Proveedor";
			// 
			// txtCodProveed
			// 
			this.txtCodProveed.Location = new System.Drawing.Point(79, 160);
			this.txtCodProveed.Name = "txtCodProveed";
			this.txtCodProveed.Size = new System.Drawing.Size(53, 21);
			this.txtCodProveed.TabIndex = 40;
			this.txtCodProveed.Tag = "B";
			this.txtCodProveed.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodProveed_Validating);
			// 
			// cbProv
			// 
			this.cbProv.AutoSize = true;
			this.cbProv.Checked = true;
			this.cbProv.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbProv.Location = new System.Drawing.Point(79, 134);
			this.cbProv.Name = "cbProv";
			this.cbProv.Size = new System.Drawing.Size(55, 17);
			this.cbProv.TabIndex = 39;
			this.cbProv.Text = "Todos";
			this.cbProv.UseVisualStyleBackColor = true;
			// 
			// lblProv
			// 
			this.lblProv.AutoSize = true;
			this.lblProv.Location = new System.Drawing.Point(15, 134);
			this.lblProv.Name = "lblProv";
			this.lblProv.Size = new System.Drawing.Size(61, 13);
			this.lblProv.TabIndex = 52;
			this.lblProv.Text = "Proveedor:";
			// 
			// cbFechas
			// 
			this.cbFechas.AutoSize = true;
			this.cbFechas.Checked = true;
			this.cbFechas.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbFechas.Location = new System.Drawing.Point(79, 48);
			this.cbFechas.Name = "cbFechas";
			this.cbFechas.Size = new System.Drawing.Size(55, 17);
			this.cbFechas.TabIndex = 35;
			this.cbFechas.Text = "Todas";
			this.cbFechas.UseVisualStyleBackColor = true;
			// 
			// lblFecha
			// 
			this.lblFecha.AutoSize = true;
			this.lblFecha.Location = new System.Drawing.Point(33, 49);
			this.lblFecha.Name = "lblFecha";
			this.lblFecha.Size = new System.Drawing.Size(40, 13);
			this.lblFecha.TabIndex = 51;
			this.lblFecha.Text = "Fecha:";
			// 
			// txtejerhasta
			// 
			this.txtejerhasta.Location = new System.Drawing.Point(201, 273);
			this.txtejerhasta.Name = "txtejerhasta";
			this.txtejerhasta.Size = new System.Drawing.Size(58, 21);
			this.txtejerhasta.TabIndex = 61;
			this.txtejerhasta.TextChanged += new System.EventHandler(this.txtejerdesde_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(160, 277);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(35, 13);
			this.label4.TabIndex = 64;
			this.label4.Text = "Hasta";
			// 
			// txtejerdesde
			// 
			this.txtejerdesde.Location = new System.Drawing.Point(79, 274);
			this.txtejerdesde.Name = "txtejerdesde";
			this.txtejerdesde.Size = new System.Drawing.Size(58, 21);
			this.txtejerdesde.TabIndex = 60;
			this.txtejerdesde.TextChanged += new System.EventHandler(this.txtejerdesde_TextChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(33, 277);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 13);
			this.label5.TabIndex = 63;
			this.label5.Text = "Desde:";
			// 
			// cbEjercicio
			// 
			this.cbEjercicio.AutoSize = true;
			this.cbEjercicio.Checked = true;
			this.cbEjercicio.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbEjercicio.Location = new System.Drawing.Point(79, 249);
			this.cbEjercicio.Name = "cbEjercicio";
			this.cbEjercicio.Size = new System.Drawing.Size(55, 17);
			this.cbEjercicio.TabIndex = 59;
			this.cbEjercicio.Text = "Todos";
			this.cbEjercicio.UseVisualStyleBackColor = true;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(23, 250);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(50, 13);
			this.label6.TabIndex = 62;
			this.label6.Text = "Ejercicio:";
			// 
			// albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
			// 
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 369);
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(307, 29);
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 65;
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
			// 
			// bAceptar
			// 
			this.bAceptar.Image = global::galriVik.Resource22.aceptar;
			this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bAceptar.Name = "bAceptar";
			this.bAceptar.Size = new System.Drawing.Size(78, 26);
			this.bAceptar.Text = "F4 Filtrar";
			this.bAceptar.Click += new System.EventHandler(this.bttFiltrar_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
			// 
			// bBuscar
			// 
			this.bBuscar.Image = global::galriVik.Resource22.system_search;
			this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bBuscar.Name = "bBuscar";
			this.bBuscar.Size = new System.Drawing.Size(89, 26);
			this.bBuscar.Text = "F12 Buscar";
			this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
			// 
			// bSalir
			// 
			this.bSalir.Image = global::galriVik.Resource22.system_log_out;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bttCancelar_Click);
			// 
			// frmFiltroAlbProv
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.botonbusqueda = this.bBuscar;
			this.ClientSize = new System.Drawing.Size(307, 398);
			this.Name = "frmFiltroAlbProv";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "";
			this.Titulo = "Filtro Albaranes";
			this.Load += new System.EventHandler(this.frmFiltroAlbProv_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFiltroAlbProv_KeyDown);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
			this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		}
}
