using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Servicios;

public class FrmFiltroCuotas : FormBase
{
	private DateTimePicker dtFDesde;

	private Label label2;

	private DateTimePicker dtFHasta;

	private Label label3;

	private Label lblFecha;

	private CheckBox cbFechas;

	private BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;

	private ToolStripButton bAceptar;

	private ToolStripSeparator toolStripSeparator1;

	private ToolStripSeparator toolStripSeparator2;

	private ToolStripButton bSalir;

	private Panel pncliente;

	private TextEdit editCltHasta;

	private TextEdit editCltDesde;

	private Label lblDescCliente2;

	private Label lblDescCliente1;

	private Label lblImpHasta;

	private Label lblImpDesde;

	private Label lblCliente;

	private CheckBox cbCliente;

	private ToolStripButton bBuscar;

	private Panel panelextintores;

	private TextEdit editNumSerie;

	private Label label5;

	private CheckBox cbNumserie;

	/// <summary>
	/// Parent used as MdiParent for the results form; when null, posicionForm shows the results
	/// centred on screen.
	/// </summary>
	private Form padre = null;

	/// <summary>
	/// When non-empty, accept uses the FrmVencimientosServicios constructor overload that takes
	/// these ids.
	/// </summary>
	private List<int> ids = new List<int>();

	/// <summary>
	/// Short-date strings normalized by the constructors; an empty string means no usable date was
	/// given, so Load falls back to a default window.
	/// </summary>
	private string fecha_ini = "";

	private string fecha_fin = "";

	/// <summary>
	/// -1 means no preset client.
	/// </summary>
	private int cod_clt = -1;

	/// <summary>
	/// Set by bAceptar_Click; callers read it after a DialogResult of OK.
	/// </summary>
	public FrmVencimientosServicios FrmVen = null;

	private IContainer components = null;

	private void FrmFiltroCuotas_Load(object sender, EventArgs e)
	{
		// Every branch unchecks cbFechas (checked by default in the designer), so a date filter is
		// always active after Load.
		if (fecha_ini.Trim() == "" || fecha_fin.Trim() == "")
		{
			// With a default filter of 3 or less, Syvavo users get a window of the user's
			// configured days each side; others get 120 days each side.
			if (UsuarioData.filtro_fecha_defecto <= 3 && KeyData.Soy_Syvavo)
			{
				cbFechas.Checked = false;
				dtFDesde.Value = DateTime.Now.AddDays(UsuarioCN.devuelve_dias(UsuarioData.filtro_fecha_defecto) * -1);
				dtFHasta.Value = DateTime.Now.AddDays(UsuarioCN.devuelve_dias(UsuarioData.filtro_fecha_defecto));
			}
			else
			{
				cbFechas.Checked = false;
				// Centred on today, giving a 240-day window.
				dtFDesde.Value = DateTime.Now.AddDays(-120.0);
				dtFHasta.Value = DateTime.Now.AddDays(120.0);
			}
		}
		else
		{
			// The strings were produced by ToShortDateString in the constructor, so they parse
			// back under the same culture.
			dtFDesde.Value = Convert.ToDateTime(fecha_ini);
			dtFHasta.Value = Convert.ToDateTime(fecha_fin);
			cbFechas.Checked = false;
		}
		editCltDesde.Enabled = false;
		editCltHasta.Enabled = false;
		editNumSerie.Enabled = false;
		if (cod_clt != -1)
		{
			cbCliente.Checked = false;
			editCltDesde.Text = cod_clt.ToString();
			lblDescCliente1.Text = ClienteCN.ClienteToString(editCltDesde.Text.Trim());
			editCltHasta.Text = editCltDesde.Text;
			lblDescCliente2.Text = ClienteCN.ClienteToString(editCltDesde.Text.Trim());
		}
		// While the panel is hidden, cbNumserie stays checked, so no serial filter applies.
		panelextintores.Visible = KeyData.Soy_Extintor;
	}

	private void bAceptar_Click(object sender, EventArgs e)
	{
		// DoEvents lets the disabled button repaint before the results form is built; the button
		// is re-enabled after DialogResult is set.
		bAceptar.Enabled = false;
		Application.DoEvents();
		string num_ser = "";
		if (!cbNumserie.Checked)
		{
			num_ser = editNumSerie.Text.Trim();
		}
		// Empty bounds widen to 0 and 99999999, the largest value the 8-digit editors allow. For
		// example, only Desde = 150 gives the range 150..99999999.
		string cod_clt_desde = "0";
		string cod_clt_hasta = "99999999";
		if (cbCliente.Checked)
		{
			cod_clt_desde = "0";
			cod_clt_hasta = "99999999";
		}
		else
		{
			if (editCltDesde.Text.Trim() != "")
			{
				cod_clt_desde = editCltDesde.Text.Trim();
			}
			else
			{
				cod_clt_desde = "0";
			}
			if (editCltHasta.Text.Trim() != "")
			{
				cod_clt_hasta = editCltHasta.Text.Trim();
			}
			else
			{
				cod_clt_hasta = "99999999";
			}
		}
		// Four cases (date filter on or off, ids present or not); dates become "" when "Todas" is
		// checked.
		if (!cbFechas.Checked)
		{
			if (ids.Count > 0)
			{
				FrmVencimientosServicios frmVencimientosServicios = new FrmVencimientosServicios(ids, dtFDesde.Value.ToShortDateString(), dtFHasta.Value.ToShortDateString(), cod_clt_desde, cod_clt_hasta, num_ser);
				FrmVen = frmVencimientosServicios;
			}
			else
			{
				FrmVencimientosServicios frmVencimientosServicios = new FrmVencimientosServicios(dtFDesde.Value.ToShortDateString(), dtFHasta.Value.ToShortDateString(), cod_clt_desde, cod_clt_hasta, num_ser);
				FrmVen = frmVencimientosServicios;
			}
		}
		else if (ids.Count > 0)
		{
			FrmVencimientosServicios frmVencimientosServicios = new FrmVencimientosServicios(ids, "", "", cod_clt_desde, cod_clt_hasta, num_ser);
			FrmVen = frmVencimientosServicios;
		}
		else
		{
			FrmVencimientosServicios frmVencimientosServicios = new FrmVencimientosServicios("", "", cod_clt_desde, cod_clt_hasta, num_ser);
			FrmVen = frmVencimientosServicios;
		}
		// In a modal call, setting DialogResult closes the dialog.
		base.DialogResult = DialogResult.OK;
		bAceptar.Enabled = true;
		// Opened from the menu (Gestión de Servicios > Cuotas de Servicios) it is no dialog: the
		// due dates it selects open beside it in the main window.
		if (!Modal)
		{
			if (padre == null) padre = MdiParent;
			posicionForm(FrmVen, false);
		}
	}

	/// <summary>
	/// Shows the form centred and standalone when centrado is set or there is no parent; otherwise
	/// it becomes an MDI child and focus returns to this filter form. A formu that is not a Form
	/// throws InvalidCastException.
	/// </summary>
	public void posicionForm(object formu, bool centrado)
	{
		if (centrado || padre == null)
		{
			((Form)formu).StartPosition = FormStartPosition.CenterScreen;
			((Form)formu).Show();
		}
		else
		{
			((Form)formu).MdiParent = padre;
			((Form)formu).Show();
			Focus();
		}
	}

	/// <summary>
	/// Escape closes the form; the search key only acts while bBuscar is visible, that is, while a
	/// searchable editor has focus; the edit key or Return accepts.
	/// </summary>
	private void FrmFiltroCuotas_KeyUp(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Escape)
		{
			e.Handled = true;
			Close();
		}
		if (e.KeyCode == KeyData.tbusca && bBuscar.Visible)
		{
			bBuscar_Click(sender, new EventArgs());
			e.Handled = true;
		}
		if (e.KeyCode == KeyData.tedita || e.KeyCode == Keys.Return)
		{
			e.Handled = true;
			bAceptar_Click(sender, e);
		}
	}

	private void bSalir_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// bBuscar is visible only while a client or serial editor has focus.
	/// </summary>
	private void editCltDesde_Enter(object sender, EventArgs e)
	{
		bBuscar.Visible = true;
	}

	private void editCltDesde_Leave(object sender, EventArgs e)
	{
		bBuscar.Visible = false;
	}

	private void editCltDesde_Validating(object sender, CancelEventArgs e)
	{
		if (editCltDesde.Text.Trim() != "")
		{
			e.Cancel = !ClienteCN.ExisteCodigo(editCltDesde.Text.Trim());
			if (!e.Cancel)
			{
				lblDescCliente1.Text = ClienteCN.ClienteToString(editCltDesde.Text.Trim());
				editCltHasta.Text = editCltDesde.Text;
				lblDescCliente2.Text = ClienteCN.ClienteToString(editCltDesde.Text.Trim());
				cbCliente.Checked = false;
				return;
			}
			editCltDesde.Text = "";
			lblDescCliente1.Text = "F12 - Seleccione Cliente";
			MessageBox.Show("Cliente No correcto");
		}
		else
		{
			cbCliente.Checked = true;
		}
	}

	private void editCltHasta_Enter(object sender, EventArgs e)
	{
		bBuscar.Visible = true;
	}

	private void editCltHasta_Leave(object sender, EventArgs e)
	{
		bBuscar.Visible = false;
	}

	/// <summary>
	/// Unlike Desde, a valid Hasta only updates its own label.
	/// </summary>
	private void editCltHasta_Validating(object sender, CancelEventArgs e)
	{
		if (editCltHasta.Text.Trim() != "")
		{
			e.Cancel = !ClienteCN.ExisteCodigo(editCltHasta.Text.Trim());
			if (!e.Cancel)
			{
				lblDescCliente2.Text = ClienteCN.ClienteToString(editCltHasta.Text.Trim());
				cbCliente.Checked = false;
				return;
			}
			editCltHasta.Text = "";
			lblDescCliente2.Text = "F12 - Seleccione Cliente";
			MessageBox.Show("Cliente No correcto");
		}
		else
		{
			cbCliente.Checked = true;
		}
	}

	private void cbCliente_CheckedChanged(object sender, EventArgs e)
	{
		editCltDesde.Enabled = !cbCliente.Checked;
		editCltHasta.Enabled = !cbCliente.Checked;
	}

	private void bBuscar_Click(object sender, EventArgs e)
	{
		// Focus sits on a child of the editor, so its parent's name identifies which field the
		// search fills.
		switch (base.ActiveControl.Parent.Name)
		{
		case "editCltDesde":
		{
			string text2 = Funciones_Estandar.Selecciona_cliente();
			if (text2 != "")
			{
				editCltDesde.Text = text2;
			}
			break;
		}
		case "editCltHasta":
		{
			string text = Funciones_Estandar.Selecciona_cliente();
			if (text != "")
			{
				editCltHasta.Text = text;
			}
			break;
		}
		case "editNumSerie":
		{
			// num_serie_sel is read after Dispose; -1 means nothing was picked. The field shows
			// NumSerie, or Descripcion when NumSerie is null, because the validator accepts either
			// value.
			FrmSeriesServicios frmSeriesServicios = new FrmSeriesServicios(0, -1, false);
			frmSeriesServicios.ShowDialog();
			frmSeriesServicios.Dispose();
			if (frmSeriesServicios.num_serie_sel != -1)
			{
				ErpServicios erpServicios = new ErpServicios();
				erpServicios.LoadByPrimaryKey(frmSeriesServicios.num_serie_sel);
				if (erpServicios.NumSerie != null)
				{
					editNumSerie.Text = erpServicios.NumSerie;
				}
				else
				{
					editNumSerie.Text = erpServicios.Descripcion;
				}
			}
			break;
		}
		}
	}

	private void editNumSerie_Leave(object sender, EventArgs e)
	{
		bBuscar.Visible = false;
	}

	private void editNumSerie_Enter(object sender, EventArgs e)
	{
		bBuscar.Visible = true;
	}

	private void cbNumserie_CheckedChanged(object sender, EventArgs e)
	{
		editNumSerie.Enabled = !cbNumserie.Checked;
	}

	private void editNumSerie_Validating(object sender, CancelEventArgs e)
	{
		if (editNumSerie.Text.Trim() != "")
		{
			// Loads at most one service whose NumSerie or Descripcion equals the text; with no
			// match the field is cleared and focus is kept.
			ErpServicios erpServicios = new ErpServicios();
			((esDynamicQuery)erpServicios.Query).es.Top = 1;
			((esDynamicQuery)erpServicios.Query).Where(((esErpServiciosQuery)erpServicios.Query).NumSerie.Equal(editNumSerie.Text.Trim()) | ((esErpServiciosQuery)erpServicios.Query).Descripcion.Equal(editNumSerie.Text.Trim()));
			if (!((esDynamicQuery)erpServicios.Query).Load())
			{
				MessageBox.Show("No existe ningún servicio contratado con ese número de serie / referencia");
				e.Cancel = true;
				editNumSerie.Text = "";
			}
			else
			{
				e.Cancel = false;
			}
		}
		else
		{
			e.Cancel = false;
		}
	}

	/// <summary>
	/// An empty or unparsable date makes Convert.ToDateTime throw, and the catch turns it into "",
	/// which triggers the default window in Load.
	/// </summary>
	public FrmFiltroCuotas(Form _padre, string _fecha_ini = "", string _fecha_fin = "", int _cod_clt = -1)
	{
		InitializeComponent();
		padre = _padre;
		cod_clt = _cod_clt;
		try
		{
			fecha_ini = Convert.ToDateTime(_fecha_ini).ToShortDateString();
		}
		catch
		{
			fecha_ini = "";
		}
		try
		{
			fecha_fin = Convert.ToDateTime(_fecha_fin).ToShortDateString();
		}
		catch
		{
			fecha_fin = "";
		}
	}

	/// <summary>
	/// padre stays null, so accept falls back to MdiParent when the form is not modal.
	/// </summary>
	public FrmFiltroCuotas()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The id list reference is kept as given, not copied.
	/// </summary>
	public FrmFiltroCuotas(Form _padre, List<int> _ids, string _fecha_ini = "", string _fecha_fin = "", int _cod_clt = -1)
	{
		InitializeComponent();
		padre = _padre;
		ids = _ids;
		cod_clt = _cod_clt;
		try
		{
			fecha_ini = Convert.ToDateTime(_fecha_ini).ToShortDateString();
		}
		catch
		{
			fecha_ini = "";
		}
		try
		{
			fecha_fin = Convert.ToDateTime(_fecha_fin).ToShortDateString();
		}
		catch
		{
			fecha_fin = "";
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiltroCuotas));
		dtFDesde = new System.Windows.Forms.DateTimePicker();
		label2 = new System.Windows.Forms.Label();
		dtFHasta = new System.Windows.Forms.DateTimePicker();
		label3 = new System.Windows.Forms.Label();
		lblFecha = new System.Windows.Forms.Label();
		cbFechas = new System.Windows.Forms.CheckBox();
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator();
		bAceptar = new System.Windows.Forms.ToolStripButton();
		toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		bBuscar = new System.Windows.Forms.ToolStripButton();
		toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		bSalir = new System.Windows.Forms.ToolStripButton();
		pncliente = new System.Windows.Forms.Panel();
		editCltHasta = new DevExpress.XtraEditors.TextEdit();
		editCltDesde = new DevExpress.XtraEditors.TextEdit();
		lblDescCliente2 = new System.Windows.Forms.Label();
		lblDescCliente1 = new System.Windows.Forms.Label();
		lblImpHasta = new System.Windows.Forms.Label();
		lblImpDesde = new System.Windows.Forms.Label();
		lblCliente = new System.Windows.Forms.Label();
		cbCliente = new System.Windows.Forms.CheckBox();
		panelextintores = new System.Windows.Forms.Panel();
		editNumSerie = new DevExpress.XtraEditors.TextEdit();
		label5 = new System.Windows.Forms.Label();
		cbNumserie = new System.Windows.Forms.CheckBox();
		gradientPanel1.SuspendLayout();
		pannel3.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator).BeginInit();
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
		pncliente.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)editCltHasta.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)editCltDesde.Properties).BeginInit();
		panelextintores.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)editNumSerie.Properties).BeginInit();
		SuspendLayout();
		gradientPanel1.Controls.Add(panelextintores);
		gradientPanel1.Controls.Add(pncliente);
		gradientPanel1.Controls.Add(albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
		gradientPanel1.Controls.Add(dtFDesde);
		gradientPanel1.Controls.Add(label2);
		gradientPanel1.Controls.Add(dtFHasta);
		gradientPanel1.Controls.Add(label3);
		gradientPanel1.Controls.Add(lblFecha);
		gradientPanel1.Controls.Add(cbFechas);
		gradientPanel1.Size = new System.Drawing.Size(416, 356);
		gradientPanel1.Controls.SetChildIndex(cbFechas, 0);
		gradientPanel1.Controls.SetChildIndex(lblFecha, 0);
		gradientPanel1.Controls.SetChildIndex(label3, 0);
		gradientPanel1.Controls.SetChildIndex(dtFHasta, 0);
		gradientPanel1.Controls.SetChildIndex(label2, 0);
		gradientPanel1.Controls.SetChildIndex(dtFDesde, 0);
		gradientPanel1.Controls.SetChildIndex(albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
		gradientPanel1.Controls.SetChildIndex(pncliente, 0);
		gradientPanel1.Controls.SetChildIndex(panelextintores, 0);
		lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
		lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
		lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
		lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		lblTitulo.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblTitulo.Appearance.Image");
		lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		lblTitulo.Size = new System.Drawing.Size(416, 33);
		lblTitulo.Text = "Filtrar Cuotas de Servicios";
		pannel3.Size = new System.Drawing.Size(416, 356);
		dtFDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
		dtFDesde.Location = new System.Drawing.Point(58, 83);
		dtFDesde.Name = "dtFDesde";
		dtFDesde.Size = new System.Drawing.Size(88, 21);
		dtFDesde.TabIndex = 65;
		label2.AutoSize = true;
		label2.Location = new System.Drawing.Point(32, 87);
		label2.Name = "label2";
		label2.Size = new System.Drawing.Size(20, 13);
		label2.TabIndex = 67;
		label2.Text = "De";
		dtFHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
		dtFHasta.Location = new System.Drawing.Point(171, 83);
		dtFHasta.Name = "dtFHasta";
		dtFHasta.Size = new System.Drawing.Size(88, 21);
		dtFHasta.TabIndex = 66;
		label3.AutoSize = true;
		label3.Location = new System.Drawing.Point(152, 87);
		label3.Name = "label3";
		label3.Size = new System.Drawing.Size(13, 13);
		label3.TabIndex = 68;
		label3.Text = "a";
		lblFecha.AutoSize = true;
		lblFecha.Location = new System.Drawing.Point(12, 60);
		lblFecha.Name = "lblFecha";
		lblFecha.Size = new System.Drawing.Size(137, 13);
		lblFecha.TabIndex = 64;
		lblFecha.Text = "Fecha Vencimiento Cuotas:";
		cbFechas.AutoSize = true;
		cbFechas.Checked = true;
		cbFechas.CheckState = System.Windows.Forms.CheckState.Checked;
		cbFechas.Location = new System.Drawing.Point(155, 59);
		cbFechas.Name = "cbFechas";
		cbFechas.Size = new System.Drawing.Size(55, 17);
		cbFechas.TabIndex = 63;
		cbFechas.Text = "Todas";
		cbFechas.UseVisualStyleBackColor = true;
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[5] { bAceptar, toolStripSeparator1, bBuscar, toolStripSeparator2, bSalir });
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 327);
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(416, 29);
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 110;
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
		bAceptar.Image = Resource22.aceptar;
		bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		bAceptar.Name = "bAceptar";
		bAceptar.Size = new System.Drawing.Size(78, 26);
		bAceptar.Text = "F4 Filtrar";
		bAceptar.Click += new System.EventHandler(bAceptar_Click);
		toolStripSeparator1.Name = "toolStripSeparator1";
		toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
		bBuscar.Image = Resource22.system_search;
		bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		bBuscar.Name = "bBuscar";
		bBuscar.Size = new System.Drawing.Size(89, 26);
		bBuscar.Text = "F12 Buscar";
		bBuscar.Visible = false;
		bBuscar.Click += new System.EventHandler(bBuscar_Click);
		toolStripSeparator2.Name = "toolStripSeparator2";
		toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
		bSalir.Image = Resource22.system_log_out;
		bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		bSalir.Name = "bSalir";
		bSalir.Size = new System.Drawing.Size(78, 26);
		bSalir.Text = "ESC Salir";
		bSalir.Click += new System.EventHandler(bSalir_Click);
		pncliente.Controls.Add(editCltHasta);
		pncliente.Controls.Add(editCltDesde);
		pncliente.Controls.Add(lblDescCliente2);
		pncliente.Controls.Add(lblDescCliente1);
		pncliente.Controls.Add(lblImpHasta);
		pncliente.Controls.Add(lblImpDesde);
		pncliente.Controls.Add(lblCliente);
		pncliente.Controls.Add(cbCliente);
		pncliente.Location = new System.Drawing.Point(14, 113);
		pncliente.Name = "pncliente";
		pncliente.Size = new System.Drawing.Size(389, 89);
		pncliente.TabIndex = 111;
		editCltHasta.Location = new System.Drawing.Point(64, 62);
		editCltHasta.Name = "editCltHasta";
		editCltHasta.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		editCltHasta.Properties.AppearanceFocused.Options.UseBackColor = true;
		editCltHasta.Properties.Mask.EditMask = "[0-9]+";
		editCltHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
		editCltHasta.Properties.MaxLength = 8;
		editCltHasta.Size = new System.Drawing.Size(84, 20);
		editCltHasta.TabIndex = 32;
		editCltHasta.Enter += new System.EventHandler(editCltHasta_Enter);
		editCltHasta.Leave += new System.EventHandler(editCltHasta_Leave);
		editCltHasta.Validating += new System.ComponentModel.CancelEventHandler(editCltHasta_Validating);
		editCltDesde.Location = new System.Drawing.Point(64, 34);
		editCltDesde.Name = "editCltDesde";
		editCltDesde.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		editCltDesde.Properties.AppearanceFocused.Options.UseBackColor = true;
		editCltDesde.Properties.Mask.EditMask = "[0-9]+";
		editCltDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
		editCltDesde.Properties.MaxLength = 8;
		editCltDesde.Size = new System.Drawing.Size(84, 20);
		editCltDesde.TabIndex = 31;
		editCltDesde.Enter += new System.EventHandler(editCltDesde_Enter);
		editCltDesde.Leave += new System.EventHandler(editCltDesde_Leave);
		editCltDesde.Validating += new System.ComponentModel.CancelEventHandler(editCltDesde_Validating);
		lblDescCliente2.AutoSize = true;
		lblDescCliente2.Location = new System.Drawing.Point(154, 65);
		lblDescCliente2.Name = "lblDescCliente2";
		lblDescCliente2.Size = new System.Drawing.Size(121, 13);
		lblDescCliente2.TabIndex = 62;
		lblDescCliente2.Text = "F12 - Seleccione Cliente";
		lblDescCliente1.AutoSize = true;
		lblDescCliente1.Location = new System.Drawing.Point(154, 35);
		lblDescCliente1.Name = "lblDescCliente1";
		lblDescCliente1.Size = new System.Drawing.Size(121, 13);
		lblDescCliente1.TabIndex = 61;
		lblDescCliente1.Text = "F12 - Seleccione Cliente";
		lblImpHasta.AutoSize = true;
		lblImpHasta.Location = new System.Drawing.Point(19, 65);
		lblImpHasta.Name = "lblImpHasta";
		lblImpHasta.Size = new System.Drawing.Size(39, 13);
		lblImpHasta.TabIndex = 60;
		lblImpHasta.Text = "Hasta:";
		lblImpDesde.AutoSize = true;
		lblImpDesde.Location = new System.Drawing.Point(17, 35);
		lblImpDesde.Name = "lblImpDesde";
		lblImpDesde.Size = new System.Drawing.Size(41, 13);
		lblImpDesde.TabIndex = 59;
		lblImpDesde.Text = "Desde:";
		lblCliente.AutoSize = true;
		lblCliente.Location = new System.Drawing.Point(5, 11);
		lblCliente.Name = "lblCliente";
		lblCliente.Size = new System.Drawing.Size(44, 13);
		lblCliente.TabIndex = 52;
		lblCliente.Text = "Cliente:";
		cbCliente.AutoSize = true;
		cbCliente.Checked = true;
		cbCliente.CheckState = System.Windows.Forms.CheckState.Checked;
		cbCliente.Location = new System.Drawing.Point(64, 11);
		cbCliente.Name = "cbCliente";
		cbCliente.Size = new System.Drawing.Size(55, 17);
		cbCliente.TabIndex = 30;
		cbCliente.Text = "Todos";
		cbCliente.UseVisualStyleBackColor = true;
		cbCliente.CheckedChanged += new System.EventHandler(cbCliente_CheckedChanged);
		panelextintores.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		panelextintores.Controls.Add(editNumSerie);
		panelextintores.Controls.Add(label5);
		panelextintores.Controls.Add(cbNumserie);
		panelextintores.Location = new System.Drawing.Point(15, 208);
		panelextintores.Name = "panelextintores";
		panelextintores.Size = new System.Drawing.Size(358, 61);
		panelextintores.TabIndex = 112;
		editNumSerie.Location = new System.Drawing.Point(113, 33);
		editNumSerie.Name = "editNumSerie";
		editNumSerie.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		editNumSerie.Properties.AppearanceFocused.Options.UseBackColor = true;
		editNumSerie.Properties.MaxLength = 50;
		editNumSerie.Size = new System.Drawing.Size(189, 20);
		editNumSerie.TabIndex = 37;
		editNumSerie.Enter += new System.EventHandler(editNumSerie_Enter);
		editNumSerie.Leave += new System.EventHandler(editNumSerie_Leave);
		editNumSerie.Validating += new System.ComponentModel.CancelEventHandler(editNumSerie_Validating);
		label5.AutoSize = true;
		label5.Location = new System.Drawing.Point(5, 11);
		label5.Name = "label5";
		label5.Size = new System.Drawing.Size(102, 13);
		label5.TabIndex = 52;
		label5.Text = "Número Serie / Ref:";
		cbNumserie.AutoSize = true;
		cbNumserie.Checked = true;
		cbNumserie.CheckState = System.Windows.Forms.CheckState.Checked;
		cbNumserie.Location = new System.Drawing.Point(113, 10);
		cbNumserie.Name = "cbNumserie";
		cbNumserie.Size = new System.Drawing.Size(55, 17);
		cbNumserie.TabIndex = 36;
		cbNumserie.Text = "Todos";
		cbNumserie.UseVisualStyleBackColor = true;
		cbNumserie.CheckedChanged += new System.EventHandler(cbNumserie_CheckedChanged);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(416, 356);
		base.Name = "FrmFiltroCuotas";
		Text = "Filtrar Cuotas de Servicios";
		base.Titulo = "Filtrar Cuotas de Servicios";
		Load += new System.EventHandler(FrmFiltroCuotas_Load);
		KeyUp += new System.Windows.Forms.KeyEventHandler(FrmFiltroCuotas_KeyUp);
		gradientPanel1.ResumeLayout(false);
		gradientPanel1.PerformLayout();
		pannel3.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator).EndInit();
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
		albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
		pncliente.ResumeLayout(false);
		pncliente.PerformLayout();
		((System.ComponentModel.ISupportInitialize)editCltHasta.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)editCltDesde.Properties).EndInit();
		panelextintores.ResumeLayout(false);
		panelextintores.PerformLayout();
		((System.ComponentModel.ISupportInitialize)editNumSerie.Properties).EndInit();
		ResumeLayout(false);
	}
}
