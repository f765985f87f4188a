/*
 * Collects a series code, a salesperson code, a date and an advance-payment flag for a document,
 * and returns them through DatosFactura as string values. The constructors seed the dictionary.
 * The public flags proforma, Alquiler and factura must be set before the form loads, because Load
 * reads them to decide what is editable or visible. Load fills the fields, runs both validators
 * and queries unassigned advances to decide how the checkbox behaves. Accepting writes the fields
 * back and sets DialogResult to OK. Cancelling or Escape leaves the seeded values in place.
 */
using BusinessObjects;
using DevExpress.Data.Mask;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;

namespace galriVik.Clientes
{
	public class FrmObtenerDatosDoc : ControlFormulario.FormBase
	{
		private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
		private ToolStripButton btnacepta;
		private ToolStripButton btncancela;
		private ToolStripButton bBuscar;
		private DevExpress.XtraEditors.TextEdit edtseriedes;
		private DevExpress.XtraEditors.TextEdit editserie;
		private DevExpress.XtraEditors.TextEdit editnomdep;
		private DevExpress.XtraEditors.TextEdit editcoddep;
		private MaskedTextBox editfecha;
		private string serie = "";

		/// <summary>
		/// A value of -1 means no code was passed, so Load leaves the code field empty.
		/// </summary>
		private int dependiente = -1;

		/// <summary>
		/// Set only by the second constructor. A value of -1 makes Load look up budgets through
		/// lista_ped; any other value is queried directly as a single budget id.
		/// </summary>
		private int id_pre = -1;

		public bool proforma = false;

		/// <summary>
		/// When true, Load skips the advance query and hides the salesperson controls, and
		/// accepting allows an empty code.
		/// </summary>
		public bool Alquiler = false;

		private List<int> lista_ped = new List<int>();

		/// <summary>
		/// When true and unassigned advances exist for the orders, the checkbox is forced on and
		/// locked.
		/// </summary>
		public bool final = false;

		/// <summary>
		/// Holds the keys Serie, Dependiente, Fecha and Acuenta. Acuenta is "1" or "0", and Fecha
		/// stays "" until the user accepts.
		/// </summary>
		public Dictionary<string, string> DatosFactura = new Dictionary<string, string>();

		/// <summary>
		/// When true, Load enables the date field only if Funciones.Permite_Saltos_Factura returns
		/// true.
		/// </summary>
		public bool factura = false;
		private CheckBox checkBoxacuenta;
		private Label label1;

		private IContainer components;

		public FrmObtenerDatosDoc(string _serie, int _dependiente, List<int> lista, bool final_ = true)
		{
			InitializeComponent();
			serie = _serie;
			lista_ped = lista;
			dependiente = _dependiente;
			final = final_;
			DatosFactura.Add("Serie", _serie);
			DatosFactura.Add("Dependiente", _dependiente.ToString());
			DatosFactura.Add("Fecha", "");
			DatosFactura.Add("Acuenta", "0");
		}

		/// <summary>
		/// Used for a single budget. final stays false here, but the budget path in Load forces the
		/// checkbox on anyway.
		/// </summary>
		public FrmObtenerDatosDoc(string _serie, int _dependiente, int id_pre_)
		{
			InitializeComponent();
			serie = _serie;
			id_pre = id_pre_;
			dependiente = _dependiente;
			DatosFactura.Add("Serie", _serie);
			DatosFactura.Add("Dependiente", _dependiente.ToString());
			DatosFactura.Add("Fecha", "");
			DatosFactura.Add("Acuenta", "0");
		}

		/// <summary>
		/// Skipped while the editor is disabled (proforma). A trimmed code that matches a series
		/// fills the read-only description; otherwise focus is kept.
		/// </summary>
		private void editserie_Validating(object sender, CancelEventArgs e)
		{
			if (editserie.Enabled)
			{
				if (editserie.Text.Trim() == "")
				{
					MessageBox.Show("El campo serie  no puede estar vacío");
					editserie.Focus();
					e.Cancel = true;
					return;
				}
				ErpSeries erpSeries = new ErpSeries();
				erpSeries.Query.Where(erpSeries.Query.SerieCodigo == editserie.Text.Trim());
				if (erpSeries.Query.Load())
				{
					edtseriedes.Text = erpSeries.SerieDescripcion;
					e.Cancel = false;
				}
				else
				{
					MessageBox.Show("Serie no encontrada");
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Empty input passes here, and btnacepta_Click rejects it later unless Alquiler is set.
		/// The regex mask allows at most eight digits, so int.Parse stays within int range, e.g.
		/// 99999999.
		/// </summary>
		private void editcoddep_Validating(object sender, CancelEventArgs e)
		{
			if (editcoddep.Text.Trim() != "")
			{
				ErpDependientes erpDependientes = new ErpDependientes();
				erpDependientes.Query.Where(erpDependientes.Query.Codigo == int.Parse(editcoddep.Text));
				if (erpDependientes.Query.Load())
				{
					editcoddep.Text = Convert.ToString(erpDependientes.Codigo.Value);
					editnomdep.Text = erpDependientes.Nombre;
					e.Cancel = false;
				}
				else
				{
					editcoddep.Text = "";
					editnomdep.Text = "";
					MessageBox.Show("Error, dependiente no válido");
					editcoddep.Focus();
					e.Cancel = true;
				}
			}
			else
			{
				editnomdep.Text = "";
				e.Cancel = false;
			}
		}

		/// <summary>
		/// Return and Down both move forward through mcontrol(1), and Up moves back. The search key
		/// acts only while bBuscar is visible, that is while a code editor has focus.
		/// </summary>
		private void FrmObtenerDatosDoc_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				mcontrol(1);
			}
			if (e.KeyCode == Keys.Down)
			{
				e.Handled = true;
				mcontrol(1);
			}
			if (e.KeyCode == Keys.Up)
			{
				e.Handled = true;
				mcontrol(-1);
			}
			if (e.KeyCode == KeyData.tbusca && bBuscar.Visible)
			{
				e.Handled = true;
				bBuscar_Click(sender, e);
			}
			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				Close();
			}
			if (e.KeyCode == KeyData.tguarda)
			{
				e.Handled = true;
				btnacepta_Click(sender, new EventArgs());
			}
		}

		private void bBuscar_Click(object sender, EventArgs e)
		{
			// The active control's parent name tells which editor requested the search. The
			// dependiente case breaks out to the code after the switch, and the series case and
			// all others return.
			switch (ActiveControl.Parent.Name)
			{
			case "editcoddep":
				break;
			case "editserie":
			{
				editserie.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series, false, false);
				if (editserie.Text != "")
				{
					edtseriedes.Focus();
				}
				return;
			}
			default:
				return;
			}
			// Reached only for editcoddep. An empty selection leaves the current code untouched.
			string text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Dependientes);
			if (text != "")
			{
				editcoddep.Text = text;
				editnomdep.Focus();
			}
		}

		/// <summary>
		/// Showing bBuscar only while a code editor is focused also gates the search key in the
		/// KeyUp handler.
		/// </summary>
		private void editserie_Enter(object sender, EventArgs e)
		{
			bBuscar.Visible = true;
		}

		private void editserie_Leave(object sender, EventArgs e)
		{
			bBuscar.Visible = false;
		}

		private void editcoddep_Enter(object sender, EventArgs e)
		{
			bBuscar.Visible = true;
		}

		private void editcoddep_Leave(object sender, EventArgs e)
		{
			bBuscar.Visible = false;
		}

		private void FrmObtenerDatosDoc_Load(object sender, EventArgs e)
		{
			editserie.Text = serie;
			if (dependiente != -1)
			{
				editcoddep.Text = dependiente.ToString();
			}
			editfecha.Text = DateTime.Now.ToShortDateString();
			// The validators run after the fields are filled so the descriptions appear. Their
			// Cancel results are discarded, but a failure still shows its message.
			editserie_Validating(sender, new CancelEventArgs());
			editcoddep_Validating(sender, new CancelEventArgs());
			if (!Alquiler)
			{
				if (id_pre == -1)
				{
					// Gathers the budget keys of the listed orders, skipping orders that have
					// none. An empty list hides the checkbox.
					ErpPedidoClienteCollection erpPedidoClienteCollection = new ErpPedidoClienteCollection();
					erpPedidoClienteCollection.Query.Where(erpPedidoClienteCollection.Query.PedidoClienteId.In(lista_ped));
					erpPedidoClienteCollection.Query.Load();
					List<int> list = new List<int>();
					foreach (ErpPedidoCliente item in erpPedidoClienteCollection)
					{
						if (item.PedidoClientePresupuestoFk.HasValue)
						{
							list.Add(item.PedidoClientePresupuestoFk.GetValueOrDefault());
						}
					}
					if (list.Count > 0)
					{
						ErpAcuentasPresupuestoCollection erpAcuentasPresupuestoCollection = new ErpAcuentasPresupuestoCollection();
						// An advance counts only while it is not yet assigned to a line
						// (AcuentaLineaAlbAsig is null). Load returning true means at least one
						// such row exists.
						erpAcuentasPresupuestoCollection.Query.Where(erpAcuentasPresupuestoCollection.Query.AcuentaPresupuestoFk.In(list) & erpAcuentasPresupuestoCollection.Query.AcuentaLineaAlbAsig.IsNull());
						if (erpAcuentasPresupuestoCollection.Query.Load())
						{
							checkBoxacuenta.Visible = true;
							if (final)
							{
								checkBoxacuenta.Checked = true;
								checkBoxacuenta.Enabled = false;
							}
							else
							{
								checkBoxacuenta.Enabled = true;
							}
						}
						else
						{
							checkBoxacuenta.Visible = false;
						}
					}
					else
					{
						checkBoxacuenta.Visible = false;
					}
				}
				else
				{
					ErpAcuentasPresupuestoCollection erpAcuentasPresupuestoCollection = new ErpAcuentasPresupuestoCollection();
					erpAcuentasPresupuestoCollection.Query.Where(erpAcuentasPresupuestoCollection.Query.AcuentaPresupuestoFk.Equal(id_pre) & erpAcuentasPresupuestoCollection.Query.AcuentaLineaAlbAsig.IsNull());
					if (erpAcuentasPresupuestoCollection.Query.Load())
					{
						checkBoxacuenta.Visible = true;
						checkBoxacuenta.Checked = true;
						checkBoxacuenta.Enabled = false;
					}
					else
					{
						checkBoxacuenta.Visible = false;
					}
				}
			}
			// Runs after the validators, so a proforma's preset series has already been looked up
			// before the editor is disabled.
			editserie.Enabled = !proforma;
			if (proforma)
			{
				Titulo = "Obtener Datos Facturación";
				base.Text = "Obtener Datos Facturación";
			}
			if (Alquiler)
			{
				checkBoxacuenta.Visible = false;
				label1.Visible = false;
				editnomdep.Visible = false;
				editcoddep.Visible = false;
			}
			if (factura)
			{
				editfecha.Enabled = Funciones.Permite_Saltos_Factura();
			}
		}

		private void btncancela_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Validate triggers the focused editor's Validating handler and returns false if that
		/// handler cancels. Fecha and Serie are written before the later emptiness checks, so a
		/// rejected attempt can leave them updated.
		/// </summary>
		private void btnacepta_Click(object sender, EventArgs e)
		{
			if (Validate())
			{
				DatosFactura["Fecha"] = editfecha.Text;
				if (editserie.Text.Trim() != "")
				{
					DatosFactura["Serie"] = editserie.Text;
				}
				else
				{
					MessageBox.Show("La serie no puede estar vacía");
					return;
				}
				if (!Alquiler && editcoddep.Text.Trim() == "")
				{
					MessageBox.Show("El dependiente, no puede estar vacío");
					return;
				}
				// Under Alquiler the code may be stored as "".
				DatosFactura["Dependiente"] = editcoddep.Text;
				if (checkBoxacuenta.Checked)
				{
					DatosFactura["Acuenta"] = "1";
				}
				else
				{
					DatosFactura["Acuenta"] = "0";
				}
				// Setting DialogResult closes the form when it is shown modally, and the caller
				// then reads DatosFactura.
				base.DialogResult = DialogResult.OK;
			}
		}

		private void FrmObtenerDatosDoc_Shown(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the form. The code editor takes digits only, up to eight, and the date uses the
		/// 00/00/0000 mask. The search button starts hidden and the checkbox starts disabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmObtenerDatosDoc));
			this.label1 = new System.Windows.Forms.Label();
			this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.btnacepta = new System.Windows.Forms.ToolStripButton();
			this.btncancela = new System.Windows.Forms.ToolStripButton();
			this.bBuscar = new System.Windows.Forms.ToolStripButton();
			this.edtseriedes = new DevExpress.XtraEditors.TextEdit();
			this.editserie = new DevExpress.XtraEditors.TextEdit();
			this.editnomdep = new DevExpress.XtraEditors.TextEdit();
			this.editcoddep = new DevExpress.XtraEditors.TextEdit();
			this.editfecha = new System.Windows.Forms.MaskedTextBox();
			this.checkBoxacuenta = new System.Windows.Forms.CheckBox();
			System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtseriedes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.checkBoxacuenta);
			this.gradientPanel1.Controls.Add(this.edtseriedes);
			this.gradientPanel1.Controls.Add(this.editserie);
			this.gradientPanel1.Controls.Add(label2);
			this.gradientPanel1.Controls.Add(this.editnomdep);
			this.gradientPanel1.Controls.Add(this.editcoddep);
			this.gradientPanel1.Controls.Add(this.label1);
			this.gradientPanel1.Controls.Add(this.editfecha);
			this.gradientPanel1.Controls.Add(label3);
			this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
			this.gradientPanel1.Size = new System.Drawing.Size(555, 202);
			this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(label3, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editfecha, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editcoddep, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editnomdep, 0);
			this.gradientPanel1.Controls.SetChildIndex(label2, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.editserie, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.edtseriedes, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.checkBoxacuenta, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", ((float)(9.75F)), System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(555, 33);
			this.lblTitulo.Text = "Obtener Datos Albarán";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(555, 202);
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("Microsoft Sans Serif", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label2.ForeColor = System.Drawing.SystemColors.ControlText;
			label2.Location = new System.Drawing.Point(43, 80);
			label2.Name = "label7";
			label2.Size = new System.Drawing.Size(34, 13);
			label2.TabIndex = 99;
			label2.Text = "Serie:";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Font = new System.Drawing.Font("Microsoft Sans Serif", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label3.ForeColor = System.Drawing.SystemColors.ControlText;
			label3.Location = new System.Drawing.Point(37, 54);
			label3.Name = "label14";
			label3.Size = new System.Drawing.Size(40, 13);
			label3.TabIndex = 96;
			label3.Text = "Fecha:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(6, 106);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 13);
			this.label1.TabIndex = 97;
			this.label1.Text = "Dependiente:";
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
			this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 177);
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
			this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(555, 25);
			this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 55;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
			// 
			// btnacepta
			// 
			this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
			this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnacepta.Name = "btnacepta";
			this.btnacepta.Size = new System.Drawing.Size(83, 22);
			this.btnacepta.Text = "F3 Aceptar";
			this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
			// 
			// btncancela
			// 
			this.btncancela.Image = global::galriVik.Resource22.process_stop;
			this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btncancela.Name = "btncancela";
			this.btncancela.Size = new System.Drawing.Size(73, 22);
			this.btncancela.Text = "Cancelar";
			this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
			// 
			// bBuscar
			// 
			this.bBuscar.Image = global::galriVik.Resource22.system_search;
			this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bBuscar.Name = "bBuscar";
			this.bBuscar.Size = new System.Drawing.Size(89, 26);
			this.bBuscar.Text = "F12 Buscar";
			this.bBuscar.Visible = false;
			this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
			// 
			// edtseriedes
			// 
			this.edtseriedes.Location = new System.Drawing.Point(157, 77);
			this.edtseriedes.Name = "edtseriedes";
			this.edtseriedes.Properties.MaxLength = 250;
			this.edtseriedes.Properties.ReadOnly = true;
			this.edtseriedes.Size = new System.Drawing.Size(371, 20);
			this.edtseriedes.TabIndex = 100;
			// 
			// editserie
			// 
			this.editserie.Location = new System.Drawing.Point(83, 77);
			this.editserie.Name = "editserie";
			this.editserie.Properties.MaxLength = 50;
			this.editserie.Size = new System.Drawing.Size(67, 20);
			this.editserie.TabIndex = 94;
			this.editserie.Enter += new System.EventHandler(this.editserie_Enter);
			this.editserie.Leave += new System.EventHandler(this.editserie_Leave);
			this.editserie.Validating += new System.ComponentModel.CancelEventHandler(this.editserie_Validating);
			// 
			// editnomdep
			// 
			this.editnomdep.Location = new System.Drawing.Point(157, 103);
			this.editnomdep.Name = "editnomdep";
			this.editnomdep.Properties.MaxLength = 250;
			this.editnomdep.Properties.ReadOnly = true;
			this.editnomdep.Size = new System.Drawing.Size(371, 20);
			this.editnomdep.TabIndex = 98;
			// 
			// editcoddep
			// 
			this.editcoddep.Location = new System.Drawing.Point(83, 103);
			this.editcoddep.Name = "editcoddep";
			this.editcoddep.Properties.Mask.EditMask = "[0-9]+";
			this.editcoddep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.editcoddep.Properties.MaxLength = 8;
			this.editcoddep.Size = new System.Drawing.Size(67, 20);
			this.editcoddep.TabIndex = 95;
			this.editcoddep.Enter += new System.EventHandler(this.editcoddep_Enter);
			this.editcoddep.Leave += new System.EventHandler(this.editcoddep_Leave);
			this.editcoddep.Validating += new System.ComponentModel.CancelEventHandler(this.editcoddep_Validating);
			// 
			// editfecha
			// 
			this.editfecha.Location = new System.Drawing.Point(83, 50);
			this.editfecha.Mask = "00/00/0000";
			this.editfecha.Name = "editfecha";
			this.editfecha.Size = new System.Drawing.Size(67, 21);
			this.editfecha.TabIndex = 93;
			// 
			// checkBoxacuenta
			// 
			this.checkBoxacuenta.AutoSize = true;
			this.checkBoxacuenta.Enabled = false;
			this.checkBoxacuenta.Location = new System.Drawing.Point(83, 131);
			this.checkBoxacuenta.Name = "checkBoxacuenta";
			this.checkBoxacuenta.Size = new System.Drawing.Size(237, 17);
			this.checkBoxacuenta.TabIndex = 144;
			this.checkBoxacuenta.Text = "Aplicar A Cuentas Asociados Al Presupuesto";
			this.checkBoxacuenta.UseVisualStyleBackColor = true;
			// 
			// FrmObtenerDatosDoc
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(555, 202);
			this.Name = "FrmObtenerDatosDoc";
			this.Text = "Obtener Datos Albarán";
			this.Titulo = "Obtener Datos Albarán";
			this.Load += new System.EventHandler(this.FrmObtenerDatosDoc_Load);
			this.Shown += new System.EventHandler(this.FrmObtenerDatosDoc_Shown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmObtenerDatosDoc_KeyUp);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
			this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtseriedes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editserie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editnomdep.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editcoddep.Properties)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
