/*
 * Shows issued invoices in a read-only DevExpress grid so the user can pick one; the chosen
 * invoice id is left in the public field seleccionado for the caller to read after the form
 * closes. The constructor records an optional customer code, and the Load handler uses it to
 * decide which invoices to load. Load then builds the menu of saved grid layouts and applies the
 * default one. Accept can come from the button, a double-click or a key in KeyUp; each path closes
 * the form. CustomDrawCell colours the pending-amount column by comparing it with the total to
 * collect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Core;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaNegocio;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;
namespace galriVik.Facturas
{
	public class FrmSeleccionaFactura : FormBase
	{
		private GridControl xtra;
		private GridView gridView1;
		private GridColumn colIdFactura;
		private GridColumn colSerieFactura;
		private GridColumn colNumeroFactura;
		private GridColumn colFechaFactura;
		private GridColumn colEjercicioFactura;
		private GridColumn colCliNombre;
		private GridColumn colCliRazonSocial;
		private GridColumn colCliIdentificacionFiscal;
		private GridColumn colFormaPagoFk;
		private GridColumn colCliCalleFac;
		private GridColumn colCliLocalidadFac;
		private GridColumn colCliProvinciaFac;
		private GridColumn colCliPaisFac;
		private GridColumn colCLiNombreLocalidad;
		private GridColumn colCliNombrePais;
		private GridColumn colCliNombreProvincia;
		private GridColumn colCliCodPostalFac;
		private GridColumn colCliTipoCalleFac;
		private GridColumn colCliOLocalidadFac;
		private GridColumn colCodCliente;
		private GridColumn colAgente;
		private GridColumn colBase1;
		private GridColumn colIva1;
		private GridColumn colImpIva1;
		private GridColumn colRec1;
		private GridColumn colImpRec1;
		private GridColumn colBase2;
		private GridColumn colIva2;
		private GridColumn colImpIva2;
		private GridColumn colRec2;
		private GridColumn colImpRec2;
		private GridColumn colBase3;
		private GridColumn colIva3;
		private GridColumn colImpIva3;
		private GridColumn colRec3;
		private GridColumn colImpRec3;
		private GridColumn colCecontaContab;
		private GridColumn colCobrado;
		private GridColumn colTotal;
		private GridColumn colpdte;
		private GridColumn coldelega;
		private GridColumn coldescdelega;
		private GridColumn colBaseRetencion;
		private GridColumn colImporteRetencion;
		private GridColumn colPorcentRetencion;
		private GridColumn coltotalcobrar;
		private BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
		private ToolStripDropDownButton toolStripDropDownButton1;
		private ToolStripMenuItem guardarVistaToolStripMenuItem;
		private ToolStripMenuItem personalizarVistaToolStripMenuItem;
		private ToolStripMenuItem listaConfiguraciones;
		private ToolStripButton bSalir;
		private ToolStripButton bAceptar;
		private ErpFacturasEmitidasCollection erpFacturasEmitidasCollection1;
		/// <summary>
		/// Stays -1 when the form closes without a usable selection, so callers can tell a cancel
		/// from a choice.
		/// </summary>
		public int seleccionado = -1;
		/// <summary>
		/// The value "-1" means no customer filter, so Load fetches every invoice.
		/// </summary>
		private string cliente = "-1";
		private IContainer components = null;
		public FrmSeleccionaFactura()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Sets both the base title and the window caption so that both show the customer code.
		/// </summary>
		public FrmSeleccionaFactura(string _cliente)
		{
			InitializeComponent();
			cliente = _cliente;
			base.Titulo = "Selecciona Factura del Cliente: " + cliente;
			this.Text = "Selecciona Factura del Cliente: " + cliente;
		}
		private void FrmSeleccionaFactura_Load(object sender, EventArgs e)
		{
			// Only the exact string "-1" loads all invoices; any other value, including an empty
			// string, is passed as a customer code.
			if (cliente == "-1")
			{
				erpFacturasEmitidasCollection1.Custom_Carga_Todas_Facturas_Con_Delegaciones();
			}
			else
			{
				erpFacturasEmitidasCollection1.Custom_Carga_Todas_Facturas_Con_Delegaciones_Cliente(cliente);
			}
			// The list of saved layouts has to exist before cargarCondefecto can pick the default
			// from it, so these two calls must stay in this order.
			Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
			Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
		}
		private void listaConfiguraciones_Click_1(object sender, EventArgs e)
		{
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			// Items without a Tag are ignored, and an item with an empty Tag clears every check
			// mark without loading a layout.
			if (item.Tag != null)
			{
				foreach (ToolStripMenuItem opcion in listaConfiguraciones.DropDownItems)
				{
					opcion.Checked = false;
				}
				if (item.Tag.ToString() != "")
				{
					UsuarioDA usuarioDA = new UsuarioDA();
					UsuarioDS usuarioDS = new UsuarioDS();
					usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, EmpresaData.Usuario);
					ConfiguracionRejillaDS configuracionDS = new ConfiguracionRejillaDS();
					ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionDS, int.Parse(item.Tag.ToString()));
					// The saved layout is stored as a byte array in the first returned row and is
					// restored from an in-memory stream.
					MemoryStream stream = new MemoryStream((byte[])configuracionDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
					gridView1.RestoreLayoutFromStream(stream);
					ErpConfiguracionRejilla configuracion = new ErpConfiguracionRejilla();
					if (configuracion.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
					{
						// The one stored row value sets both the data row height and the footer
						// height.
						if (configuracion.ConfiguracionRejillaRow.HasValue)
						{
							gridView1.RowHeight = configuracion.ConfiguracionRejillaRow.GetValueOrDefault();
							gridView1.FooterPanelHeight = configuracion.ConfiguracionRejillaRow.GetValueOrDefault();
						}
					}
					item.Checked = true;
				}
			}
		}
		private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
		}
		private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			gridView1.ShowCustomization();
		}
		private void bSalir_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void bAceptar_Click(object sender, EventArgs e)
		{
			// If nothing is loaded or nothing is selected, the form closes and seleccionado keeps
			// -1.
			if (erpFacturasEmitidasCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
			{
				// Reads the id from the focused row's hidden IdFactura column, not from the
				// selection set, so with MultiSelect only the focused row counts; int.Parse throws
				// if that text is not numeric.
				seleccionado = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdFactura));
				base.Close();
			}
			else
			{
				base.Close();
			}
		}
		private void FrmSeleccionaFactura_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				base.Close();
			}
			// The key is ignored while Ctrl is held, so only the plain key press accepts.
			if (e.KeyCode == KeyData.tguarda && !e.Control)
			{
				e.Handled = true;
				bAceptar_Click(sender, e);
			}
		}
		private void gridView1_DoubleClick(object sender, EventArgs e)
		{
			bAceptar_Click(sender, e);
		}
		private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			if (e.Column == colpdte)
			{
				try
				{
					// colpdte is unbound and computed as TotalCobrar minus Cobrado; both values
					// are parsed back from their n2 display text, and any parse error is swallowed
					// so the cell keeps its default look.
					decimal pendiente = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colpdte));
					decimal totalCobrar = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, coltotalcobrar));
					// Example: with TotalCobrar 100, Cobrado 0 gives pending 100, equal to the
					// total, so the cell is red. Cobrado 40 gives 60, so it is yellow. Cobrado 100
					// gives 0, so it gets no colour.
					if (pendiente == totalCobrar && pendiente != decimal.Zero)
					{
						e.Appearance.BackColor = mainSGI.Color_Rojo;
					}
					if (pendiente != totalCobrar && pendiente != decimal.Zero)
					{
						e.Appearance.BackColor = Color.Yellow;
					}
				}
				catch
				{
				}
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
		/// <summary>
		/// Binds the grid to the invoice collection, defines the columns and the toolbar, and hooks
		/// up the Load, KeyUp, grid drawing and double-click handlers.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSeleccionaFactura));
			colpdte = new GridColumn();
			xtra = new GridControl();
			erpFacturasEmitidasCollection1 = new ErpFacturasEmitidasCollection();
			gridView1 = new GridView();
			colIdFactura = new GridColumn();
			colSerieFactura = new GridColumn();
			colNumeroFactura = new GridColumn();
			colFechaFactura = new GridColumn();
			colEjercicioFactura = new GridColumn();
			colCliNombre = new GridColumn();
			colCliRazonSocial = new GridColumn();
			colCliIdentificacionFiscal = new GridColumn();
			colFormaPagoFk = new GridColumn();
			colCliCalleFac = new GridColumn();
			colCliLocalidadFac = new GridColumn();
			colCliProvinciaFac = new GridColumn();
			colCliPaisFac = new GridColumn();
			colCLiNombreLocalidad = new GridColumn();
			colCliNombrePais = new GridColumn();
			colCliNombreProvincia = new GridColumn();
			colCliCodPostalFac = new GridColumn();
			colCliTipoCalleFac = new GridColumn();
			colCliOLocalidadFac = new GridColumn();
			colCodCliente = new GridColumn();
			colAgente = new GridColumn();
			colBase1 = new GridColumn();
			colIva1 = new GridColumn();
			colImpIva1 = new GridColumn();
			colRec1 = new GridColumn();
			colImpRec1 = new GridColumn();
			colBase2 = new GridColumn();
			colIva2 = new GridColumn();
			colImpIva2 = new GridColumn();
			colRec2 = new GridColumn();
			colImpRec2 = new GridColumn();
			colBase3 = new GridColumn();
			colIva3 = new GridColumn();
			colImpIva3 = new GridColumn();
			colRec3 = new GridColumn();
			colImpRec3 = new GridColumn();
			colCecontaContab = new GridColumn();
			colCobrado = new GridColumn();
			colTotal = new GridColumn();
			coldelega = new GridColumn();
			coldescdelega = new GridColumn();
			colBaseRetencion = new GridColumn();
			colImporteRetencion = new GridColumn();
			colPorcentRetencion = new GridColumn();
			coltotalcobrar = new GridColumn();
			eRP_FACTURA_CLIENTEBindingNavigator = new BindingNavigator(components);
			bAceptar = new ToolStripButton();
			toolStripDropDownButton1 = new ToolStripDropDownButton();
			guardarVistaToolStripMenuItem = new ToolStripMenuItem();
			personalizarVistaToolStripMenuItem = new ToolStripMenuItem();
			listaConfiguraciones = new ToolStripMenuItem();
			bSalir = new ToolStripButton();
			gradientPanel1.SuspendLayout();
			pannel3.SuspendLayout();
			((ISupportInitialize)xtra).BeginInit();
			((ISupportInitialize)gridView1).BeginInit();
			((ISupportInitialize)eRP_FACTURA_CLIENTEBindingNavigator).BeginInit();
			eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
			base.SuspendLayout();
			// gradientPanel1
			gradientPanel1.Controls.Add(xtra);
			gradientPanel1.Controls.Add(eRP_FACTURA_CLIENTEBindingNavigator);
			gradientPanel1.Size = new Size(943, 616);
			gradientPanel1.Controls.SetChildIndex(eRP_FACTURA_CLIENTEBindingNavigator, 0);
			gradientPanel1.Controls.SetChildIndex(xtra, 0);
			// lblTitulo
			lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
			lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
			lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
			lblTitulo.Appearance.ForeColor = Color.FromArgb(49, 47, 108);
			lblTitulo.Appearance.GradientMode = LinearGradientMode.Vertical;
			lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
			lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
			lblTitulo.Size = new Size(943, 33);
			lblTitulo.Text = "Selecciona Factura";
			// pannel3
			pannel3.Size = new Size(943, 616);
			// colpdte
			colpdte.AppearanceCell.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			colpdte.AppearanceCell.Options.UseFont = true;
			colpdte.Caption = "Pdte. Cobro";
			colpdte.DisplayFormat.FormatString = "n2";
			colpdte.DisplayFormat.FormatType = FormatType.Numeric;
			colpdte.FieldName = "colpdte";
			colpdte.Name = "colpdte";
			colpdte.UnboundExpression = "[TotalCobrar] - [Cobrado]";
			colpdte.UnboundType = UnboundColumnType.Decimal;
			colpdte.Visible = true;
			colpdte.VisibleIndex = 11;
			colpdte.Width = 115;
			// xtra
			xtra.DataSource = erpFacturasEmitidasCollection1;
			xtra.Dock = DockStyle.Fill;
			xtra.Location = new Point(0, 33);
			xtra.MainView = gridView1;
			xtra.Name = "xtra";
			xtra.Size = new Size(943, 554);
			xtra.TabIndex = 31;
			xtra.ViewCollection.AddRange(new BaseView[] { gridView1 });
			// erpFacturasEmitidasCollection1
			erpFacturasEmitidasCollection1.AllowDelete = true;
			erpFacturasEmitidasCollection1.AllowEdit = true;
			erpFacturasEmitidasCollection1.AllowNew = true;
			erpFacturasEmitidasCollection1.EnableHierarchicalBinding = true;
			erpFacturasEmitidasCollection1.Filter = "";
			erpFacturasEmitidasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			erpFacturasEmitidasCollection1.Sort = "";
			// gridView1
			gridView1.Columns.AddRange(new GridColumn[]
			{
				colIdFactura, colSerieFactura, colNumeroFactura, colFechaFactura, colEjercicioFactura, colCliNombre, colCliRazonSocial, colCliIdentificacionFiscal, colFormaPagoFk, colCliCalleFac,
				colCliLocalidadFac, colCliProvinciaFac, colCliPaisFac, colCLiNombreLocalidad, colCliNombrePais, colCliNombreProvincia, colCliCodPostalFac, colCliTipoCalleFac, colCliOLocalidadFac, colCodCliente,
				colAgente, colBase1, colIva1, colImpIva1, colRec1, colImpRec1, colBase2, colIva2, colImpIva2, colRec2,
				colImpRec2, colBase3, colIva3, colImpIva3, colRec3, colImpRec3, colCecontaContab, colCobrado, colTotal, colpdte,
				coldelega, coldescdelega, colBaseRetencion, colImporteRetencion, colPorcentRetencion, coltotalcobrar
			});
			gridView1.GridControl = xtra;
			gridView1.Name = "gridView1";
			gridView1.OptionsBehavior.Editable = false;
			gridView1.OptionsSelection.MultiSelect = true;
			gridView1.OptionsView.RowAutoHeight = true;
			gridView1.OptionsView.ShowAutoFilterRow = true;
			gridView1.OptionsView.ShowDetailButtons = false;
			gridView1.OptionsView.ShowFooter = true;
			gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
			gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
			// colIdFactura
			colIdFactura.FieldName = "IdFactura";
			colIdFactura.Name = "colIdFactura";
			// colSerieFactura
			colSerieFactura.Caption = "Serie";
			colSerieFactura.FieldName = "SerieFactura";
			colSerieFactura.Name = "colSerieFactura";
			colSerieFactura.Visible = true;
			colSerieFactura.VisibleIndex = 1;
			colSerieFactura.Width = 47;
			// colNumeroFactura
			colNumeroFactura.Caption = "Número";
			colNumeroFactura.FieldName = "NumeroFactura";
			colNumeroFactura.Name = "colNumeroFactura";
			colNumeroFactura.Visible = true;
			colNumeroFactura.VisibleIndex = 2;
			colNumeroFactura.Width = 49;
			// colFechaFactura
			colFechaFactura.Caption = "Fecha";
			colFechaFactura.FieldName = "FechaFactura";
			colFechaFactura.Name = "colFechaFactura";
			colFechaFactura.Visible = true;
			colFechaFactura.VisibleIndex = 0;
			colFechaFactura.Width = 66;
			// colEjercicioFactura
			colEjercicioFactura.Caption = "Ejercicio";
			colEjercicioFactura.FieldName = "EjercicioFactura";
			colEjercicioFactura.Name = "colEjercicioFactura";
			colEjercicioFactura.Visible = true;
			colEjercicioFactura.VisibleIndex = 3;
			colEjercicioFactura.Width = 57;
			// colCliNombre
			colCliNombre.Caption = "Nombre Cliente";
			colCliNombre.FieldName = "CliNombre";
			colCliNombre.Name = "colCliNombre";
			colCliNombre.Visible = true;
			colCliNombre.VisibleIndex = 5;
			colCliNombre.Width = 236;
			// colCliRazonSocial
			colCliRazonSocial.Caption = "Razón Social";
			colCliRazonSocial.FieldName = "CliRazonSocial";
			colCliRazonSocial.Name = "colCliRazonSocial";
			// colCliIdentificacionFiscal
			colCliIdentificacionFiscal.Caption = "Ident. Fiscal";
			colCliIdentificacionFiscal.FieldName = "CliIdentificacionFiscal";
			colCliIdentificacionFiscal.Name = "colCliIdentificacionFiscal";
			// colFormaPagoFk
			colFormaPagoFk.Caption = "F. Pago";
			colFormaPagoFk.FieldName = "FormaPagoFk";
			colFormaPagoFk.Name = "colFormaPagoFk";
			// colCliCalleFac
			colCliCalleFac.Caption = "Dirección";
			colCliCalleFac.FieldName = "CliCalleFac";
			colCliCalleFac.Name = "colCliCalleFac";
			// colCliLocalidadFac
			colCliLocalidadFac.Caption = "Localidad";
			colCliLocalidadFac.FieldName = "CliLocalidadFac";
			colCliLocalidadFac.Name = "colCliLocalidadFac";
			// colCliProvinciaFac
			colCliProvinciaFac.Caption = "Provincia";
			colCliProvinciaFac.FieldName = "CliProvinciaFac";
			colCliProvinciaFac.Name = "colCliProvinciaFac";
			// colCliPaisFac
			colCliPaisFac.Caption = "Pais";
			colCliPaisFac.FieldName = "CliPaisFac";
			colCliPaisFac.Name = "colCliPaisFac";
			// colCLiNombreLocalidad
			colCLiNombreLocalidad.FieldName = "CLiNombreLocalidad";
			colCLiNombreLocalidad.Name = "colCLiNombreLocalidad";
			// colCliNombrePais
			colCliNombrePais.Caption = "N. Pais";
			colCliNombrePais.FieldName = "CliNombrePais";
			colCliNombrePais.Name = "colCliNombrePais";
			// colCliNombreProvincia
			colCliNombreProvincia.FieldName = "CliNombreProvincia";
			colCliNombreProvincia.Name = "colCliNombreProvincia";
			// colCliCodPostalFac
			colCliCodPostalFac.Caption = "Cod. Postal";
			colCliCodPostalFac.FieldName = "CliCodPostalFac";
			colCliCodPostalFac.Name = "colCliCodPostalFac";
			// colCliTipoCalleFac
			colCliTipoCalleFac.Caption = "Tipo Calle";
			colCliTipoCalleFac.FieldName = "CliTipoCalleFac";
			colCliTipoCalleFac.Name = "colCliTipoCalleFac";
			// colCliOLocalidadFac
			colCliOLocalidadFac.Caption = "Otra Localidad";
			colCliOLocalidadFac.FieldName = "CliOLocalidadFac";
			colCliOLocalidadFac.Name = "colCliOLocalidadFac";
			// colCodCliente
			colCodCliente.Caption = "Cod. Cliente";
			colCodCliente.FieldName = "CodCliente";
			colCodCliente.Name = "colCodCliente";
			colCodCliente.Visible = true;
			colCodCliente.VisibleIndex = 4;
			colCodCliente.Width = 78;
			// colAgente
			colAgente.Caption = "Agente";
			colAgente.FieldName = "Agente";
			colAgente.Name = "colAgente";
			// colBase1
			colBase1.Caption = "Base Imp. 1";
			colBase1.DisplayFormat.FormatString = "n2";
			colBase1.DisplayFormat.FormatType = FormatType.Numeric;
			colBase1.FieldName = "Base1";
			colBase1.Name = "colBase1";
			colBase1.Visible = true;
			colBase1.VisibleIndex = 6;
			colBase1.Width = 72;
			// colIva1
			colIva1.Caption = "% Iva 1";
			colIva1.DisplayFormat.FormatString = "n2";
			colIva1.DisplayFormat.FormatType = FormatType.Numeric;
			colIva1.FieldName = "Iva1";
			colIva1.Name = "colIva1";
			colIva1.Visible = true;
			colIva1.VisibleIndex = 7;
			colIva1.Width = 50;
			// colImpIva1
			colImpIva1.Caption = "Imp. Iva 1";
			colImpIva1.DisplayFormat.FormatString = "n2";
			colImpIva1.DisplayFormat.FormatType = FormatType.Numeric;
			colImpIva1.FieldName = "ImpIva1";
			colImpIva1.Name = "colImpIva1";
			colImpIva1.Visible = true;
			colImpIva1.VisibleIndex = 8;
			colImpIva1.Width = 64;
			// colRec1
			colRec1.Caption = "% Rec. 1";
			colRec1.DisplayFormat.FormatString = "n2";
			colRec1.DisplayFormat.FormatType = FormatType.Numeric;
			colRec1.FieldName = "Rec1";
			colRec1.Name = "colRec1";
			// colImpRec1
			colImpRec1.Caption = "Imp. Rec 1";
			colImpRec1.DisplayFormat.FormatString = "n2";
			colImpRec1.DisplayFormat.FormatType = FormatType.Numeric;
			colImpRec1.FieldName = "ImpRec1";
			colImpRec1.Name = "colImpRec1";
			// colBase2
			colBase2.Caption = "Base Imp. 2";
			colBase2.DisplayFormat.FormatString = "n2";
			colBase2.DisplayFormat.FormatType = FormatType.Numeric;
			colBase2.FieldName = "Base2";
			colBase2.Name = "colBase2";
			// colIva2
			colIva2.Caption = "% Iva 2";
			colIva2.DisplayFormat.FormatString = "n2";
			colIva2.DisplayFormat.FormatType = FormatType.Numeric;
			colIva2.FieldName = "Iva2";
			colIva2.Name = "colIva2";
			// colImpIva2
			colImpIva2.Caption = "Imp. Iva 2";
			colImpIva2.DisplayFormat.FormatString = "n2";
			colImpIva2.DisplayFormat.FormatType = FormatType.Numeric;
			colImpIva2.FieldName = "ImpIva2";
			colImpIva2.Name = "colImpIva2";
			// colRec2
			colRec2.Caption = "% Rec 2";
			colRec2.DisplayFormat.FormatString = "n2";
			colRec2.DisplayFormat.FormatType = FormatType.Numeric;
			colRec2.FieldName = "Rec2";
			colRec2.Name = "colRec2";
			// colImpRec2
			colImpRec2.Caption = "Imp. rec 2";
			colImpRec2.DisplayFormat.FormatString = "n2";
			colImpRec2.DisplayFormat.FormatType = FormatType.Numeric;
			colImpRec2.FieldName = "ImpRec2";
			colImpRec2.Name = "colImpRec2";
			// colBase3
			colBase3.Caption = "Base Imp. 3";
			colBase3.DisplayFormat.FormatString = "n2";
			colBase3.DisplayFormat.FormatType = FormatType.Numeric;
			colBase3.FieldName = "Base3";
			colBase3.Name = "colBase3";
			// colIva3
			colIva3.Caption = "% Iva 3";
			colIva3.DisplayFormat.FormatString = "n2";
			colIva3.DisplayFormat.FormatType = FormatType.Numeric;
			colIva3.FieldName = "Iva3";
			colIva3.Name = "colIva3";
			// colImpIva3
			colImpIva3.Caption = "Imp. Iva 3";
			colImpIva3.DisplayFormat.FormatString = "n2";
			colImpIva3.DisplayFormat.FormatType = FormatType.Numeric;
			colImpIva3.FieldName = "ImpIva3";
			colImpIva3.Name = "colImpIva3";
			// colRec3
			colRec3.Caption = "% Rec 3";
			colRec3.DisplayFormat.FormatString = "n2";
			colRec3.DisplayFormat.FormatType = FormatType.Numeric;
			colRec3.FieldName = "Rec3";
			colRec3.Name = "colRec3";
			// colImpRec3
			colImpRec3.Caption = "Imp. Rec 3";
			colImpRec3.DisplayFormat.FormatString = "n2";
			colImpRec3.DisplayFormat.FormatType = FormatType.Numeric;
			colImpRec3.FieldName = "ImpRec3";
			colImpRec3.Name = "colImpRec3";
			// colCecontaContab
			colCecontaContab.Caption = "Contabilizado";
			colCecontaContab.FieldName = "CecontaContab";
			colCecontaContab.Name = "colCecontaContab";
			colCecontaContab.Visible = true;
			colCecontaContab.VisibleIndex = 12;
			colCecontaContab.Width = 72;
			// colCobrado
			colCobrado.Caption = "Cobrado";
			colCobrado.DisplayFormat.FormatString = "n2";
			colCobrado.DisplayFormat.FormatType = FormatType.Numeric;
			colCobrado.FieldName = "Cobrado";
			colCobrado.Name = "colCobrado";
			colCobrado.Visible = true;
			colCobrado.VisibleIndex = 10;
			colCobrado.Width = 88;
			// colTotal
			colTotal.Caption = "Total";
			colTotal.DisplayFormat.FormatString = "n2";
			colTotal.DisplayFormat.FormatType = FormatType.Numeric;
			colTotal.FieldName = "Total";
			colTotal.Name = "colTotal";
			colTotal.Visible = true;
			colTotal.VisibleIndex = 9;
			colTotal.Width = 84;
			// coldelega
			coldelega.Caption = "Cod. Delegación";
			coldelega.FieldName = "delegacion";
			coldelega.Name = "coldelega";
			// coldescdelega
			coldescdelega.Caption = "Nombre Delega";
			coldescdelega.FieldName = "nombre";
			coldescdelega.Name = "coldescdelega";
			// colBaseRetencion
			colBaseRetencion.FieldName = "BaseRetencion";
			colBaseRetencion.Name = "colBaseRetencion";
			// colImporteRetencion
			colImporteRetencion.DisplayFormat.FormatString = "n2";
			colImporteRetencion.DisplayFormat.FormatType = FormatType.Numeric;
			colImporteRetencion.FieldName = "ImporteRetencion";
			colImporteRetencion.Name = "colImporteRetencion";
			// colPorcentRetencion
			colPorcentRetencion.DisplayFormat.FormatString = "n2";
			colPorcentRetencion.DisplayFormat.FormatType = FormatType.Numeric;
			colPorcentRetencion.FieldName = "PorcentRetencion";
			colPorcentRetencion.Name = "colPorcentRetencion";
			// coltotalcobrar
			coltotalcobrar.Caption = "Total Cobrar";
			coltotalcobrar.DisplayFormat.FormatString = "n2";
			coltotalcobrar.DisplayFormat.FormatType = FormatType.Numeric;
			coltotalcobrar.FieldName = "TotalCobrar";
			coltotalcobrar.Name = "coltotalcobrar";
			coltotalcobrar.Visible = true;
			coltotalcobrar.VisibleIndex = 13;
			// eRP_FACTURA_CLIENTEBindingNavigator
			eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
			eRP_FACTURA_CLIENTEBindingNavigator.CountItem = null;
			eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
			eRP_FACTURA_CLIENTEBindingNavigator.Dock = DockStyle.Bottom;
			eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new ToolStripItem[] { bAceptar, toolStripDropDownButton1, bSalir });
			eRP_FACTURA_CLIENTEBindingNavigator.Location = new Point(0, 587);
			eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = null;
			eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = null;
			eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = null;
			eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = null;
			eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
			eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = null;
			eRP_FACTURA_CLIENTEBindingNavigator.Size = new Size(943, 29);
			eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 32;
			eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
			// bAceptar
			bAceptar.Image = Resource22.aceptar;
			bAceptar.Name = "bAceptar";
			bAceptar.RightToLeftAutoMirrorImage = true;
			bAceptar.Size = new Size(83, 26);
			bAceptar.Text = "F3 Aceptar";
			bAceptar.Click += new EventHandler(bAceptar_Click);
			// toolStripDropDownButton1
			toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { guardarVistaToolStripMenuItem, personalizarVistaToolStripMenuItem, listaConfiguraciones });
			toolStripDropDownButton1.Image = Resource22.doc_flecha;
			toolStripDropDownButton1.ImageScaling = ToolStripItemImageScaling.None;
			toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
			toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			toolStripDropDownButton1.Size = new Size(124, 26);
			toolStripDropDownButton1.Text = "Opciones vistas";
			// guardarVistaToolStripMenuItem
			guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
			guardarVistaToolStripMenuItem.ShortcutKeys = Keys.G | Keys.Control;
			guardarVistaToolStripMenuItem.Size = new Size(205, 22);
			guardarVistaToolStripMenuItem.Text = "Guardar vista";
			guardarVistaToolStripMenuItem.Click += new EventHandler(guardarVistaToolStripMenuItem_Click);
			// personalizarVistaToolStripMenuItem
			personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
			personalizarVistaToolStripMenuItem.ShortcutKeys = Keys.P | Keys.Control;
			personalizarVistaToolStripMenuItem.Size = new Size(205, 22);
			personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
			personalizarVistaToolStripMenuItem.Click += new EventHandler(personalizarVistaToolStripMenuItem_Click);
			// listaConfiguraciones
			listaConfiguraciones.Name = "listaConfiguraciones";
			listaConfiguraciones.ShortcutKeys = Keys.C | Keys.Control;
			listaConfiguraciones.Size = new Size(205, 22);
			listaConfiguraciones.Text = "Cargar vista";
			// bSalir
			bSalir.Image = Resource22.bSalir;
			bSalir.ImageScaling = ToolStripItemImageScaling.None;
			bSalir.ImageTransparentColor = Color.Magenta;
			bSalir.Name = "bSalir";
			bSalir.Size = new Size(78, 26);
			bSalir.Text = "ESC Salir";
			bSalir.Click += new EventHandler(bSalir_Click);
			// FrmSeleccionaFactura
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(943, 616);
			base.Name = "FrmSeleccionaFactura";
			this.Text = "Selecciona Factura";
			base.Titulo = "Selecciona Factura";
			this.Load += new EventHandler(FrmSeleccionaFactura_Load);
			this.KeyUp += new KeyEventHandler(FrmSeleccionaFactura_KeyUp);
			gradientPanel1.ResumeLayout(false);
			gradientPanel1.PerformLayout();
			pannel3.ResumeLayout(false);
			((ISupportInitialize)xtra).EndInit();
			((ISupportInitialize)gridView1).EndInit();
			((ISupportInitialize)eRP_FACTURA_CLIENTEBindingNavigator).EndInit();
			eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
			eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
