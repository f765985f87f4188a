using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Facturas
{
	/// <summary>
	/// Descripción breve de frmFiltraFactura.
	/// </summary>
	public class frmFiltraFactura : ControlFormulario.FormBase
	{
		#region Declaraciones
		/// <summary>
		/// Datos para la carga del filtro
		/// </summary>
		private TiendaDatos.FacturaDS _facturaDS = null;
		private System.Windows.Forms.TextBox txtejerhasta;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtejerdesde;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox cbEjercicio;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblDescCliente;
		private System.Windows.Forms.TextBox txtCodCliente;
		private System.Windows.Forms.CheckBox cbCliente;
		private System.Windows.Forms.Label lblCliente;
		private System.Windows.Forms.Label lblImporte;
		private System.Windows.Forms.CheckBox cbImporte;
		private System.Windows.Forms.Label lblImpDesde;
		private System.Windows.Forms.TextBox txtImpDesde;
		private System.Windows.Forms.Label lblImpHasta;
		private System.Windows.Forms.TextBox txtImpHasta;
		private System.Windows.Forms.Label lblFecha;
		private System.Windows.Forms.CheckBox cbFechas;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker dtFDesde;
		private System.Windows.Forms.DateTimePicker dtFHasta;
		private System.Windows.Forms.Panel pncliente;
        /// <summary>
        /// Holds only the accept, search and exit buttons, since all of its navigation items are
        /// set to null.
        /// </summary>
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private ToolStripButton bAceptar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripButton bBuscar;
        private ToolStripSeparator toolStripSeparator2;
        private Label label7;
        private TextBox txtCodClienteHasta;
        private Label lblDescClienteHasta;
        private Label label1;
        private Label label9;
        private TextBox tNumDoc;
        private Label label8;
        private LinkLabel lnkSeries;
        private TextBox tSerie;
        private CheckBox chSerie;
        /// <summary>
        /// Series codes loaded on Load. They are passed to the series picker and replaced by the
        /// picker's selection when its length differs.
        /// </summary>
        private string[] v_series = null;

        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		#endregion

        #region Constructor

        /// <summary>
        /// Inicializa un nuevo objeto de la clase <see cref="frmFiltraFactura"/> class.
        /// </summary>
        /// <param name="facturaDS">objeto datos facturas</param>
        public frmFiltraFactura(TiendaDatos.FacturaDS facturaDS, bool cambioCliente)
		{
			// Copies the company decimal count into the inherited _decimales before the designer
			// builds the controls.
			_decimales = TiendaComun.EmpresaData.DECIMALES;
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			_facturaDS = facturaDS;
            pncliente.Enabled = cambioCliente;
		}
		#endregion
		#region Metodos Auxiliares
		/// <summary>
		/// Shared Enter handler for the exercise and amount boxes, which highlights the focused
		/// box; the Leave handler below restores the normal colour.
		/// </summary>
		private void txtCodCliente_Enter(object sender, System.EventArgs e)
		{
			TextBox comp=sender as TextBox;
			comp.BackColor=System.Drawing.SystemColors.Info;
		}

		private void txtCodCliente_Leave(object sender, System.EventArgs e)
		{
			TextBox comp=sender as TextBox;
			comp.BackColor=System.Drawing.SystemColors.Window;
		}

		/// <summary>
		/// Escape sets Cancel, which closes the modal dialog; the timporta key runs the same path
		/// as the filter button.
		/// </summary>
		private void frmFiltroAlbCliente_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Escape)
			{
				this.DialogResult=DialogResult.Cancel;
			}
			if(e.KeyCode==TiendaComun.KeyData.timporta)
			{
				this.bttFiltrar_Click(sender,new EventArgs());
			}

		}
		#endregion
		private void txtCodCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(txtCodCliente.Text!="")
			{
				e.Cancel=!TiendaNegocio.ClienteCN.ExisteCodigo(txtCodCliente.Text);
				if(!e.Cancel)
				{
					lblDescCliente.Text=TiendaNegocio.ClienteCN.ClienteToString(txtCodCliente.Text);
					cbCliente.Checked=false;
				}
			}
			else
			{
				cbCliente.Checked=true;
			}
		}

		/// <summary>
		/// Opens the client selector, and an empty return changes nothing. The target box depends
		/// on the active control: if the Hasta box has focus it is filled, otherwise the Desde box
		/// is.
		/// </summary>
		private void bttBusqCliente_Click(object sender, System.EventArgs e)
		{
			string codigo="";
			codigo=galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
			
			if(codigo!="")
			{
                if (this.ActiveControl.Name == "txtCodClienteHasta")
                {
                    this.txtCodClienteHasta.Text = codigo;
                    this.lblDescClienteHasta.Text = TiendaNegocio.ClienteCN.ClienteToString(this.txtCodClienteHasta.Text);
                }
                else
                {
                    this.txtCodCliente.Text = codigo;
                    this.lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(this.txtCodCliente.Text);
                }
                cbCliente.Checked = false;
			}
		}

		/// <summary>
		/// Evento de pérdida de foco del control
		/// </summary>
		private void txtImpDesde_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox comp=sender as TextBox;
			if(comp.Text!="")
			{
				decimal result;
				e.Cancel=!decimal.TryParse(comp.Text,System.Globalization.NumberStyles.Currency,null,out result);
				cbImporte.Checked=e.Cancel;
			}		
		}

		/// <summary>
		/// Copies every criterion into _facturaDS in a fixed order. If the invoice number is not an
		/// integer, the series setting has already been written, but the method returns before the
		/// remaining criteria, the reload and DialogResult, so the dialog stays open.
		/// </summary>
		private void bttFiltrar_Click(object sender, System.EventArgs e)
		{
			// With "Todas las series" unchecked, the raw tSerie text becomes the series filter,
			// whether the user typed it or the series picker built it as a quoted list.
			if(chSerie.Checked==false)
			{
                _facturaDS.FiltrarPorSeries = true;
                _facturaDS._sFiltroPorSeries = tSerie.Text;
			}
			else
			{
				_facturaDS.FiltrarPorSeries=false;
			}
			// The invoice number has no checkbox, so empty text is what turns this filter off.
			if(tNumDoc.Text!="")
			{
				_facturaDS.FiltroNumero=true;
				try
				{
					_facturaDS.NumFactura=int.Parse(tNumDoc.Text);
				}
				catch
				{
					mbox.msgbox("El número de factura no es un valor numérico",false);
					return;
				}
			}
			else
			{
				_facturaDS.FiltroNumero=false;
			}
			
			if(cbEjercicio.Checked==false)
			{
				_facturaDS.ejerDesde=txtejerdesde.Text;
				_facturaDS.ejerHasta=txtejerhasta.Text;
				_facturaDS.FiltraEjercicio=true;
			}
			else
			{
				_facturaDS.FiltraEjercicio=false;
			}
			if(cbFechas.Checked==false)
			{
				_facturaDS.FechaDesde=dtFDesde.Value;
				_facturaDS.FechaHasta=dtFHasta.Value;
				_facturaDS.FiltroFechas=true;
			}
			else
			{
				_facturaDS.FiltroFechas=false;
			}
			if(cbCliente.Checked==false)
			{
				_facturaDS.FiltroCliente=true;
				_facturaDS.CodigoCliente=txtCodCliente.Text;
                _facturaDS.CodigoClienteFin = txtCodClienteHasta.Text;
			}
			else
			{
				_facturaDS.FiltroCliente=false;
			}
			if(cbImporte.Checked==false)
			{
				_facturaDS.FiltraImportes=true;
				// An empty bound is stored as zero. For example, Desde "" and Hasta "100" give
				// ImporteDesde 0 and ImporteHasta 100, and Load later shows the zero bound as an
				// empty box.
				if(txtImpDesde.Text!="")
				{
					_facturaDS.ImporteDesde=decimal.Parse(txtImpDesde.Text,System.Globalization.NumberStyles.Currency);
				}
				else
				{
					_facturaDS.ImporteDesde=decimal.Zero;
				}
				if(txtImpHasta.Text!="")
				{
					_facturaDS.ImporteHasta=decimal.Parse(txtImpHasta.Text,System.Globalization.NumberStyles.Currency);
				}
				else
				{
					_facturaDS.ImporteHasta=decimal.Zero;
				}
			}
			else
			{
				_facturaDS.FiltraImportes=false;
			}
			// The view is reloaded before DialogResult is set to OK, so the caller finds fresh
			// results as soon as the modal call returns.
			_facturaDS.CargarBusquedaVista();
			this.DialogResult=DialogResult.OK;	
		}

		/// <summary>
		/// Closing a modal form this way leaves its DialogResult as Cancel, and _facturaDS is left
		/// untouched.
		/// </summary>
		private void bttCancelar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Restores each criterion from _facturaDS, or else from the user's default filter. The
		/// exercise lock check runs last so that it overrides anything restored.
		/// </summary>
		private void frmFiltraFactura_Load(object sender, System.EventArgs e)
		{

			bool obliga_ejercicio;            
			obliga_ejercicio = TiendaNegocio.UsuarioCN.devuelve_no_permite_change_ejercicio(TiendaComun.UsuarioData.Id_Usuario);
			cbEjercicio.Enabled = true;
			txtejerdesde.Enabled = true;
			txtejerhasta.Enabled = true;

            TiendaDatos.SeriesDS _dsSeries = new TiendaDatos.SeriesDS();
            TiendaNegocio.SeriesCN.ObtenerTodasSeries(_dsSeries);
            v_series = new string[_dsSeries.ERP_SERIES.Count];
            for (int i = 0; i < _dsSeries.ERP_SERIES.Count; i++)
            {
                v_series[i] = _dsSeries.ERP_SERIES[i].serie_codigo;
            }

			if(_facturaDS.FiltroFechas==true)
			{
				cbFechas.Checked=false;
				// DateTime.MinValue means the bound was never set, so the picker keeps its own
				// value. Setting a value raises ValueChanged, which unchecks "Todas" again.
				if(_facturaDS.FechaDesde!=DateTime.MinValue)
					dtFDesde.Value=_facturaDS.FechaDesde;
				if(_facturaDS.FechaHasta!=DateTime.MinValue)
					dtFHasta.Value=_facturaDS.FechaHasta;
			}
			else
			{
				// Default codes up to 3 are turned into a number of days, and Desde is set that
				// many days back. For example, if devuelve_dias returns 30, Desde becomes today
				// minus 30 days while Hasta stays at the picker's value.
				if(TiendaComun.UsuarioData.filtro_fecha_defecto<=3 && TiendaComun.KeyData.Soy_Syvavo)
				{
					cbFechas.Checked=false;
					dtFDesde.Value=DateTime.Now.AddDays(TiendaNegocio.UsuarioCN.devuelve_dias(TiendaComun.UsuarioData.filtro_fecha_defecto)*-1);					
				}
			}
			if(_facturaDS.FiltraEjercicio==true)
			{
				cbEjercicio.Checked=false;
				txtejerhasta.Text=_facturaDS.ejerHasta;
				txtejerdesde.Text=_facturaDS.ejerDesde;
			}
			else
			{
				if(TiendaComun.UsuarioData.filtro_fecha_defecto==4 && TiendaComun.KeyData.Soy_Syvavo)
				{
					cbEjercicio.Checked=false;

					object result=null;

					// The where clause is built by concatenating the numeric user id.
					result=BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO","usuario_ejerini","usuario_id="+TiendaComun.UsuarioData.Id_Usuario.ToString());

					if(result!=null && result is int){
						txtejerdesde.Text=result.ToString();  
					}
					else
						txtejerdesde.Text=TiendaComun.UsuarioData.Ejercicio;

					result=BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO","usuario_ejerfin","usuario_id="+TiendaComun.UsuarioData.Id_Usuario.ToString());

					if(result!=null && result is int){
						txtejerhasta.Text=result.ToString();  
					}
					else
						txtejerhasta.Text=TiendaComun.UsuarioData.Ejercicio;
				}
			}
			if(_facturaDS.FiltroCliente==true)
			{
				cbCliente.Checked=false;
				txtCodCliente.Text=_facturaDS.CodigoCliente;
                lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(txtCodCliente.Text);
                txtCodClienteHasta.Text = _facturaDS.CodigoClienteFin;
                this.lblDescClienteHasta.Text = TiendaNegocio.ClienteCN.ClienteToString(txtCodClienteHasta.Text);
            }
            if (_facturaDS.FiltraImportes == true)
			{
				cbImporte.Checked=false;
				// Zero is treated as unset. A set bound is formatted as currency with the company
				// decimal count, so DECIMALES 2 gives format "C2", which the Currency-style parse
				// reads back.
				if(_facturaDS.ImporteDesde!=decimal.Zero)
				{
					txtImpDesde.Text=_facturaDS.ImporteDesde.ToString("C"+TiendaComun.EmpresaData.DECIMALES.ToString());
				}
				if(_facturaDS.ImporteHasta!=decimal.Zero)
				{
					txtImpHasta.Text=_facturaDS.ImporteHasta.ToString("C"+TiendaComun.EmpresaData.DECIMALES.ToString());
				}

			}
			if(_facturaDS.FiltroNumero==true)
			{
				tNumDoc.Text=_facturaDS.NumFactura.ToString();
			}
			if(_facturaDS.FiltrarPorSeries==true)
			{
				chSerie.Checked=false;
				tSerie.Text=_facturaDS._sFiltroPorSeries;
			}
			// The lock forces the exercise filter on and fills both bounds with the current
			// exercise when either one is blank. It then disables the controls, which Ctrl+E in
			// KeyUp can enable again.
			if(obliga_ejercicio==true)
			{
				cbEjercicio.Checked=false;

				if(txtejerdesde.Text.Trim()=="")
				{
					txtejerdesde.Text=TiendaComun.UsuarioData.Ejercicio;
					txtejerhasta.Text=TiendaComun.UsuarioData.Ejercicio;
				}
				if(txtejerhasta.Text.Trim()=="")
				{
					txtejerdesde.Text=TiendaComun.UsuarioData.Ejercicio;
					txtejerhasta.Text=TiendaComun.UsuarioData.Ejercicio;
				}
				cbEjercicio.Enabled=false;
				txtejerdesde.Enabled=false;
				txtejerhasta.Enabled=false;
			}
		}

		/// <summary>
		/// Shared by both pickers, so any date change, including one made by Load, turns the date
		/// filter on.
		/// </summary>
		private void dtFDesde_ValueChanged(object sender, System.EventArgs e)
		{
			cbFechas.Checked=false;
		}
		private void cbImporte_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void cbCliente_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Shared by both exercise boxes. Only '0' to '9' and backspace (8) pass; any other
		/// character shows a message and is swallowed.
		/// </summary>
		private void txtejerdesde_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(!(e.KeyChar>='0' || e.KeyChar==8) || e.KeyChar>'9')
			{
				System.Windows.Forms.MessageBox.Show("Sólo se permiten Números");
				e.Handled=true;
			}
		}

		private void txtejerdesde_TextChanged(object sender, System.EventArgs e)
		{
			if(this.txtejerdesde.Text.Trim().Length==0 && this.txtejerhasta.Text.Trim().Length==0)
			{
				this.cbEjercicio.Checked = true;
			}
			else
			{
                this.cbEjercicio.Checked = false;
			}
		}

		/// <summary>
		/// Keyboard map for the form. Return or Down moves to the next control, Up moves to the
		/// previous one, and Escape closes. The tedita key runs the filter, and tbusca opens the
		/// client search only while bBuscar is enabled.
		/// </summary>
		private void frmFiltraFactura_KeyUp(object sender,KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Escape)
			{
				e.Handled=true;
				Close(); 
			}
			if(e.KeyCode==TiendaComun.KeyData.tedita)
			{
				e.Handled=true;
				bttFiltrar_Click(sender,e);
			}
			if(e.KeyCode==TiendaComun.KeyData.tbusca && this.bBuscar.Enabled==true)
			{
				e.Handled=true;
				bBuscar_Click(sender,e);
			}
			if(e.KeyCode==Keys.Return || e.KeyCode==Keys.Down)
			{
				e.Handled=true;
				this.mcontrol(1);
			}
			if(e.KeyCode==Keys.Up)
			{
				e.Handled=true;
				this.mcontrol(-1);
			}
			// Ctrl+E re-enables the exercise controls even after Load locked them.
			if(e.Control && e.KeyCode==Keys.E)
			{
				e.Handled=true;
				cbEjercicio.Enabled=true;
				txtejerdesde.Enabled=true;
				txtejerhasta.Enabled=true;
			}
		}

		/// <summary>
		/// Delegates to the client search, so the Desde or Hasta choice still follows the active
		/// control.
		/// </summary>
		private void bBuscar_Click(object sender,EventArgs e)
		{
			bttBusqCliente_Click(sender,e);
		}

		/// <summary>
		/// Only active while "Todas las series" is unchecked. After the picker closes, its
		/// selection replaces v_series only when the count differs from the current array, so a
		/// selection of equal length leaves tSerie unchanged.
		/// </summary>
		private void lnkSeries_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
		{
			if(chSerie.Checked==false)
			{
				galriVik.AlbaranCliente.frmSeriesAlbaran ffacturaSer = new galriVik.AlbaranCliente.frmSeriesAlbaran(this.v_series);
				ffacturaSer.ShowDialog();
				ffacturaSer.Dispose();	

				if(ffacturaSer.seriesSel!=null)
				{
					if(this.v_series.Length!=ffacturaSer.seriesSel.Length)
					{
						this.v_series=new string[ffacturaSer.seriesSel.Length];
						ffacturaSer.seriesSel.CopyTo(this.v_series,0);
						this.tSerie.Text="";
						for(int i=0;i<ffacturaSer.seriesSel.Length;i++)
						{
							// Builds a quoted, comma-separated list, so series A and B give
							// "'A','B',".
							this.tSerie.Text=this.tSerie.Text+"'"+ffacturaSer.seriesSel[i]+"',";
						}

						// Drops the trailing comma, turning "'A','B'," into "'A','B'".
						if(this.tSerie.Text!="")
							this.tSerie.Text=this.tSerie.Text.Substring(0,this.tSerie.Text.Length-1);
						
					}
				}
			}
			else
			{
				mbox.msgbox("Se han seleccionado todas las series","Facturar Albaran",false);
			}
		}

        private void txtCodClienteHasta_Validating(object sender, CancelEventArgs e)
        {
            if (this.txtCodClienteHasta.Text != "")
            {
                e.Cancel = !TiendaNegocio.ClienteCN.ExisteCodigo(this.txtCodClienteHasta.Text);
                if (!e.Cancel)
                {
                    this.lblDescClienteHasta.Text = TiendaNegocio.ClienteCN.ClienteToString(this.txtCodClienteHasta.Text);
                    cbCliente.Checked = false;
                }
            }
            else
            {
                cbCliente.Checked = true;
            }
        }

        #region Codigo generado por el Diseñador de Windows Forms
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit dispose, not during
			// finalization.
			if(disposing)
			{
				if(components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Initializes the component.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.txtejerhasta = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtejerdesde = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbEjercicio = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDescCliente = new System.Windows.Forms.Label();
            this.txtCodCliente = new System.Windows.Forms.TextBox();
            this.cbCliente = new System.Windows.Forms.CheckBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblImporte = new System.Windows.Forms.Label();
            this.cbImporte = new System.Windows.Forms.CheckBox();
            this.lblImpDesde = new System.Windows.Forms.Label();
            this.txtImpDesde = new System.Windows.Forms.TextBox();
            this.lblImpHasta = new System.Windows.Forms.Label();
            this.txtImpHasta = new System.Windows.Forms.TextBox();
            this.lblFecha = new System.Windows.Forms.Label();
            this.cbFechas = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtFDesde = new System.Windows.Forms.DateTimePicker();
            this.dtFHasta = new System.Windows.Forms.DateTimePicker();
            this.pncliente = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCodClienteHasta = new System.Windows.Forms.TextBox();
            this.lblDescClienteHasta = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label9 = new System.Windows.Forms.Label();
            this.tNumDoc = new System.Windows.Forms.TextBox();
            this.lnkSeries = new System.Windows.Forms.LinkLabel();
            this.tSerie = new System.Windows.Forms.TextBox();
            this.chSerie = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.pncliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label8);
            this.gradientPanel1.Controls.Add(this.lnkSeries);
            this.gradientPanel1.Controls.Add(this.tSerie);
            this.gradientPanel1.Controls.Add(this.chSerie);
            this.gradientPanel1.Controls.Add(this.label9);
            this.gradientPanel1.Controls.Add(this.tNumDoc);
            this.gradientPanel1.Controls.Add(this.pncliente);
            this.gradientPanel1.Controls.Add(this.cbFechas);
            this.gradientPanel1.Controls.Add(this.txtejerhasta);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.lblFecha);
            this.gradientPanel1.Controls.Add(this.dtFDesde);
            this.gradientPanel1.Controls.Add(this.txtejerdesde);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.cbEjercicio);
            this.gradientPanel1.Controls.Add(this.dtFHasta);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.txtImpHasta);
            this.gradientPanel1.Controls.Add(this.lblImpHasta);
            this.gradientPanel1.Controls.Add(this.txtImpDesde);
            this.gradientPanel1.Controls.Add(this.cbImporte);
            this.gradientPanel1.Controls.Add(this.lblImpDesde);
            this.gradientPanel1.Controls.Add(this.lblImporte);
            this.gradientPanel1.Size = new System.Drawing.Size(363, 398);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.lblImporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblImpDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbImporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtImpDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblImpHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtImpHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtFHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbEjercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtejerdesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtFDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblFecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtejerhasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbFechas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pncliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tNumDoc, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chSerie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tSerie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lnkSeries, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(363, 33);
            this.lblTitulo.Text = "Filtrar Facturas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(363, 398);
            // 
            // txtejerhasta
            // 
            this.txtejerhasta.Location = new System.Drawing.Point(226, 286);
            this.txtejerhasta.Name = "txtejerhasta";
            this.txtejerhasta.Size = new System.Drawing.Size(58, 21);
            this.txtejerhasta.TabIndex = 52;
            this.txtejerhasta.TextChanged += new System.EventHandler(this.txtejerdesde_TextChanged);
            this.txtejerhasta.Enter += new System.EventHandler(this.txtCodCliente_Enter);
            this.txtejerhasta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtejerdesde_KeyPress);
            this.txtejerhasta.Leave += new System.EventHandler(this.txtCodCliente_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(185, 290);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 70;
            this.label4.Text = "Hasta";
            // 
            // txtejerdesde
            // 
            this.txtejerdesde.Location = new System.Drawing.Point(120, 286);
            this.txtejerdesde.Name = "txtejerdesde";
            this.txtejerdesde.Size = new System.Drawing.Size(58, 21);
            this.txtejerdesde.TabIndex = 51;
            this.txtejerdesde.TextChanged += new System.EventHandler(this.txtejerdesde_TextChanged);
            this.txtejerdesde.Enter += new System.EventHandler(this.txtCodCliente_Enter);
            this.txtejerdesde.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtejerdesde_KeyPress);
            this.txtejerdesde.Leave += new System.EventHandler(this.txtCodCliente_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(78, 290);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 69;
            this.label5.Text = "Desde:";
            // 
            // cbEjercicio
            // 
            this.cbEjercicio.AutoSize = true;
            this.cbEjercicio.Checked = true;
            this.cbEjercicio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEjercicio.Location = new System.Drawing.Point(86, 263);
            this.cbEjercicio.Name = "cbEjercicio";
            this.cbEjercicio.Size = new System.Drawing.Size(55, 17);
            this.cbEjercicio.TabIndex = 50;
            this.cbEjercicio.Text = "Todos";
            this.cbEjercicio.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 264);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 68;
            this.label6.Text = "Ejercicio:";
            // 
            // lblDescCliente
            // 
            this.lblDescCliente.AutoSize = true;
            this.lblDescCliente.Location = new System.Drawing.Point(106, 35);
            this.lblDescCliente.Name = "lblDescCliente";
            this.lblDescCliente.Size = new System.Drawing.Size(121, 13);
            this.lblDescCliente.TabIndex = 62;
            this.lblDescCliente.Text = "F12 - Seleccione Cliente";
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.Location = new System.Drawing.Point(47, 32);
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.Size = new System.Drawing.Size(53, 21);
            this.txtCodCliente.TabIndex = 0;
            this.txtCodCliente.Tag = "B";
            this.txtCodCliente.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodCliente_Validating);
            // 
            // cbCliente
            // 
            this.cbCliente.AutoSize = true;
            this.cbCliente.Checked = true;
            this.cbCliente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCliente.Location = new System.Drawing.Point(47, 8);
            this.cbCliente.Name = "cbCliente";
            this.cbCliente.Size = new System.Drawing.Size(55, 17);
            this.cbCliente.TabIndex = 45;
            this.cbCliente.Text = "Todos";
            this.cbCliente.UseVisualStyleBackColor = true;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(3, 8);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(44, 13);
            this.lblCliente.TabIndex = 61;
            this.lblCliente.Text = "Cliente:";
            // 
            // lblImporte
            // 
            this.lblImporte.AutoSize = true;
            this.lblImporte.Location = new System.Drawing.Point(30, 214);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(49, 13);
            this.lblImporte.TabIndex = 63;
            this.lblImporte.Text = "Importe:";
            // 
            // cbImporte
            // 
            this.cbImporte.AutoSize = true;
            this.cbImporte.Checked = true;
            this.cbImporte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbImporte.Location = new System.Drawing.Point(86, 213);
            this.cbImporte.Name = "cbImporte";
            this.cbImporte.Size = new System.Drawing.Size(55, 17);
            this.cbImporte.TabIndex = 47;
            this.cbImporte.Text = "Todos";
            this.cbImporte.UseVisualStyleBackColor = true;
            // 
            // lblImpDesde
            // 
            this.lblImpDesde.AutoSize = true;
            this.lblImpDesde.Location = new System.Drawing.Point(78, 240);
            this.lblImpDesde.Name = "lblImpDesde";
            this.lblImpDesde.Size = new System.Drawing.Size(41, 13);
            this.lblImpDesde.TabIndex = 64;
            this.lblImpDesde.Text = "Desde:";
            // 
            // txtImpDesde
            // 
            this.txtImpDesde.Location = new System.Drawing.Point(120, 236);
            this.txtImpDesde.Name = "txtImpDesde";
            this.txtImpDesde.Size = new System.Drawing.Size(58, 21);
            this.txtImpDesde.TabIndex = 48;
            this.txtImpDesde.Enter += new System.EventHandler(this.txtCodCliente_Enter);
            this.txtImpDesde.Leave += new System.EventHandler(this.txtCodCliente_Leave);
            this.txtImpDesde.Validating += new System.ComponentModel.CancelEventHandler(this.txtImpDesde_Validating);
            // 
            // lblImpHasta
            // 
            this.lblImpHasta.AutoSize = true;
            this.lblImpHasta.Location = new System.Drawing.Point(185, 240);
            this.lblImpHasta.Name = "lblImpHasta";
            this.lblImpHasta.Size = new System.Drawing.Size(35, 13);
            this.lblImpHasta.TabIndex = 65;
            this.lblImpHasta.Text = "Hasta";
            // 
            // txtImpHasta
            // 
            this.txtImpHasta.Location = new System.Drawing.Point(226, 236);
            this.txtImpHasta.Name = "txtImpHasta";
            this.txtImpHasta.Size = new System.Drawing.Size(58, 21);
            this.txtImpHasta.TabIndex = 49;
            this.txtImpHasta.Enter += new System.EventHandler(this.txtCodCliente_Enter);
            this.txtImpHasta.Leave += new System.EventHandler(this.txtCodCliente_Leave);
            this.txtImpHasta.Validating += new System.ComponentModel.CancelEventHandler(this.txtImpDesde_Validating);
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(45, 39);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(40, 13);
            this.lblFecha.TabIndex = 60;
            this.lblFecha.Text = "Fecha:";
            // 
            // cbFechas
            // 
            this.cbFechas.AutoSize = true;
            this.cbFechas.Checked = true;
            this.cbFechas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFechas.Location = new System.Drawing.Point(87, 39);
            this.cbFechas.Name = "cbFechas";
            this.cbFechas.Size = new System.Drawing.Size(55, 17);
            this.cbFechas.TabIndex = 41;
            this.cbFechas.Text = "Todas";
            this.cbFechas.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(76, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 66;
            this.label2.Text = "De";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(201, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 67;
            this.label3.Text = "a";
            // 
            // dtFDesde
            // 
            this.dtFDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFDesde.Location = new System.Drawing.Point(104, 62);
            this.dtFDesde.Name = "dtFDesde";
            this.dtFDesde.Size = new System.Drawing.Size(88, 21);
            this.dtFDesde.TabIndex = 43;
            this.dtFDesde.ValueChanged += new System.EventHandler(this.dtFDesde_ValueChanged);
            // 
            // dtFHasta
            // 
            this.dtFHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFHasta.Location = new System.Drawing.Point(221, 62);
            this.dtFHasta.Name = "dtFHasta";
            this.dtFHasta.Size = new System.Drawing.Size(88, 21);
            this.dtFHasta.TabIndex = 44;
            this.dtFHasta.ValueChanged += new System.EventHandler(this.dtFDesde_ValueChanged);
            // 
            // pncliente
            // 
            this.pncliente.Controls.Add(this.label7);
            this.pncliente.Controls.Add(this.txtCodClienteHasta);
            this.pncliente.Controls.Add(this.lblDescClienteHasta);
            this.pncliente.Controls.Add(this.label1);
            this.pncliente.Controls.Add(this.lblCliente);
            this.pncliente.Controls.Add(this.cbCliente);
            this.pncliente.Controls.Add(this.txtCodCliente);
            this.pncliente.Controls.Add(this.lblDescCliente);
            this.pncliente.Location = new System.Drawing.Point(38, 89);
            this.pncliente.Name = "pncliente";
            this.pncliente.Size = new System.Drawing.Size(313, 86);
            this.pncliente.TabIndex = 71;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 66;
            this.label7.Text = "Hasta:";
            // 
            // txtCodClienteHasta
            // 
            this.txtCodClienteHasta.Location = new System.Drawing.Point(47, 59);
            this.txtCodClienteHasta.Name = "txtCodClienteHasta";
            this.txtCodClienteHasta.Size = new System.Drawing.Size(53, 21);
            this.txtCodClienteHasta.TabIndex = 64;
            this.txtCodClienteHasta.Tag = "B";
            this.txtCodClienteHasta.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodClienteHasta_Validating);
            // 
            // lblDescClienteHasta
            // 
            this.lblDescClienteHasta.AutoSize = true;
            this.lblDescClienteHasta.Location = new System.Drawing.Point(106, 62);
            this.lblDescClienteHasta.Name = "lblDescClienteHasta";
            this.lblDescClienteHasta.Size = new System.Drawing.Size(121, 13);
            this.lblDescClienteHasta.TabIndex = 65;
            this.lblDescClienteHasta.Text = "F12 - Seleccione Cliente";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Desde:";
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
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(363, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 72;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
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
            this.bBuscar.Image = Resource22.system_search;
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
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 184);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 73;
            this.label9.Text = "Nº Factura:";
            // 
            // tNumDoc
            // 
            this.tNumDoc.Location = new System.Drawing.Point(85, 181);
            this.tNumDoc.Name = "tNumDoc";
            this.tNumDoc.Size = new System.Drawing.Size(53, 21);
            this.tNumDoc.TabIndex = 72;
            this.tNumDoc.Tag = "B";
            // 
            // lnkSeries
            // 
            this.lnkSeries.AutoSize = true;
            this.lnkSeries.Location = new System.Drawing.Point(206, 339);
            this.lnkSeries.Name = "lnkSeries";
            this.lnkSeries.Size = new System.Drawing.Size(92, 13);
            this.lnkSeries.TabIndex = 76;
            this.lnkSeries.TabStop = true;
            this.lnkSeries.Text = "Seleccionar series";
            this.lnkSeries.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSeries_LinkClicked);
            // 
            // tSerie
            // 
            this.tSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tSerie.Location = new System.Drawing.Point(98, 333);
            this.tSerie.Name = "tSerie";
            this.tSerie.Size = new System.Drawing.Size(100, 21);
            this.tSerie.TabIndex = 75;
            this.tSerie.Tag = "I";
            // 
            // chSerie
            // 
            this.chSerie.AutoSize = true;
            this.chSerie.Checked = true;
            this.chSerie.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSerie.Location = new System.Drawing.Point(87, 313);
            this.chSerie.Name = "chSerie";
            this.chSerie.Size = new System.Drawing.Size(102, 17);
            this.chSerie.TabIndex = 74;
            this.chSerie.Text = "Todas las series";
            this.chSerie.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(39, 313);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 77;
            this.label8.Text = "Series:";
            // 
            // frmFiltraFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(363, 398);
            this.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.Name = "frmFiltraFactura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filtrar Facturas";
            this.Titulo = "Filtrar Facturas";
            this.Load += new System.EventHandler(this.frmFiltraFactura_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFiltraFactura_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.pncliente.ResumeLayout(false);
            this.pncliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
