/*
 * Shows the payroll due dates (vencimientos) for one payroll id in a DevExpress grid bound to
 * vNominasCol, and lets the user open, delete, toggle the paid state of, or bulk-edit the selected
 * rows. The actions that change data end by calling recarga, which resets the collection's query,
 * reloads it for id_nomina and refreshes the grid. On load, the designer layout is copied into the
 * in-memory stream str before any saved layout is applied, so "Desactivar Vista" can bring it back
 * later. Delete and pay first expand the selection through obtener_hijos_grid, then reload each
 * record by the id read from the hidden colid column.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaDatos;
using System.Drawing;
using galriVik.Genericas;
using EntitySpaces.DynamicQuery;
using TiendaComun;
using BusinessObjects;
using C1.Win.C1FlexGrid;
using Ionic.Zip;
using EntitySpaces.Interfaces;
using System.IO;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
namespace galriVik.Nominas
{
	public class frmListaVencimientosNomina : ControlFormulario.FormBase
	{
		DevExpress.XtraGrid.GridControl ugNomina;
		DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.BindingNavigator ERPVENCIMIENTOSPROVBindingNavigator;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
		private System.Windows.Forms.ToolStripButton bExcel;
		private System.Windows.Forms.ToolStripButton bSalir;
		private GridColumn colFecha;
		private GridColumn colImporte;
		private GridColumn colCobrado;
		private GridColumn colContabilizado;
		private GridColumn colFechaLibramiento;
		private GridColumn colRazonSocial;
		private GridColumn colRecibo;
		/// <summary>
		/// Holds the grid layout captured on load; it is rewound to position 0 after every write
		/// and every read, so the next restore reads it from the start.
		/// </summary>
		private System.IO.Stream str = new System.IO.MemoryStream();
		private GridColumn coltransferencia;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
		private System.Windows.Forms.ToolStripButton btnentrada;
		private GridColumn colobservaciones;
		private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton btnPagarvencimiento;
		private GridColumn colid;
		private System.Windows.Forms.ToolStripButton btncontrato;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private GridColumn colIdRemesa;
		private GridColumn colremesado;
		private ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
		private GridColumn colmarcoremesa;
		private GridColumn colremesaproveedor;
		/// <summary>
		/// This is the grid's DataSource, set in InitializeComponent; recarga reloads this same
		/// object in place rather than replacing it.
		/// </summary>
		private ErpVencimientosNominaCollection vNominasCol;
		private ErpVencimientosNominaCollection vencimientosNominasRemesa;
		private GridColumn coltipomov;
		private GridColumn colcodemp;
		private GridColumn colnominafk;
		private System.Windows.Forms.ToolStripButton btncambiosglobales;
		public frmListaVencimientosNomina(int _id)
		{
			InitializeComponent();
			id_nomina = _id;
		}
		/// <summary>
		/// Keeps -1 until the constructor stores the caller's id; recarga passes it to
		/// CustomCargarVencimientosNomina.
		/// </summary>
		private int id_nomina = -1;
		private void frmListaVencimientosNomina_Load(object sender, EventArgs e)
		{
			// Runs before any saved configuration is applied, so str holds the designer defaults
			// that desactivarVistaToolStripMenuItem_Click restores.
			gridView1.SaveLayoutToStream(str);
			str.Seek(0, System.IO.SeekOrigin.Begin);
			// Fills the "Cargar vista" menu and applies the default configuration through the same
			// click handler, both before the first data load.
			Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
			Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
			recarga();
		}
		private void recarga()
		{
			// Clears the conditions of the previous load so the reload filters only by id_nomina.
			vNominasCol.QueryReset();
			vNominasCol.CustomCargarVencimientosNomina(id_nomina);
			// Needed because the collection object is the same one: the grid has no way to know
			// its rows changed.
			ugNomina.RefreshDataSource();
		}
		private void recargaconfiltro()
		{


		}
		private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
		{
			// One handler serves every configuration item created by rellenaListaConfiguraciones;
			// the Tag carries the configuration's primary key as text.
			ToolStripMenuItem t = (ToolStripMenuItem)sender;
			if (t.Tag != null)
			{
				foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
				{
					item.Checked = false;
				}
				// A null Tag does nothing; an empty Tag only unchecks all items and loads no
				// layout.
				if (t.Tag.ToString() != "")
				{
					TiendaDatos.UsuarioDSTableAdapters.UsuarioDA UsuariosDataAdapter = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
					UsuarioDS usuarios = new UsuarioDS();
					UsuariosDataAdapter.FillByLogin(usuarios.ERP_USUARIO, EmpresaData.Usuario);
					ConfiguracionRejillaDS configuracionRejillaDS = new ConfiguracionRejillaDS();
					ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejillaDS, Convert.ToInt32(t.Tag.ToString()));
					// Reads the serialized layout bytes from the first row that
					// ObtenerConfiguracion filled, so it expects at least one row for this key.
					MemoryStream ms = new MemoryStream((Byte[])(configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]));
					gridView1.RestoreLayoutFromStream(ms);
					ErpConfiguracionRejilla configuracion = new ErpConfiguracionRejilla();
					if (configuracion.LoadByPrimaryKey(Convert.ToInt32(t.Tag.ToString())))
					{
						// When the row-height value is null, the heights set by the restored
						// layout stay in place; otherwise the same value sets both the row and
						// footer heights.
						if (configuracion.ConfiguracionRejillaRow != null)
						{
							gridView1.RowHeight = configuracion.ConfiguracionRejillaRow.GetValueOrDefault();
							gridView1.FooterPanelHeight = configuracion.ConfiguracionRejillaRow.GetValueOrDefault();
						}
					}
					t.Checked = true;
				}
			}

		}
		private void bSalir_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		private void bExcel_Click(object sender, EventArgs e)
		{
			FuncionesComponentes.ExportaExcel(ugNomina, false, "", true);
		}
		private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
		{
			if (gridView1.SelectedRowsCount > 0)
			{
				// Acts on the focused row rather than the selection, and opens its payroll with
				// NominaFk, which is 0 when null.
				ErpVencimientosNomina venNomina = (ErpVencimientosNomina)gridView1.GetFocusedRow();
				FrmNomina f = new FrmNomina(false, venNomina.NominaFk.GetValueOrDefault());
				f.ShowDialog();
				f.Dispose();
				recarga();
			}
		}
		private void bRefrescar_Click(object sender, EventArgs e)
		{
			recarga();
		}
		private void gridView1_DoubleClick(object sender, System.EventArgs e)
		{
			ErpVencimientosNomina vencNomina = (ErpVencimientosNomina)gridView1.GetFocusedRow();
			if (vencNomina == null)
			{
				return;
			}
			// A RemesaFk that is null gives 0, and any value up to 0 counts as "not in a
			// remittance", so the due-date editor opens; a positive value opens that remittance
			// instead.
			if (vencNomina.RemesaFk.GetValueOrDefault() <= 0)
			{
				FrmEditaVenNomina f = new FrmEditaVenNomina(vencNomina.IdVen.GetValueOrDefault());
				f.ShowDialog();
				f.Dispose();

			}
			else
			{
				galriVik.Remesas.frmDatosRemesaNomina r = new galriVik.Remesas.frmDatosRemesaNomina(vencNomina.RemesaFk.GetValueOrDefault());
				r.ShowDialog();
				r.Dispose();
			}
			recarga();
		}
		private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{

		}
		private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			gridView1.ShowCustomization();
		}
		private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
		}
		private void btnentrada_Click(object sender, EventArgs e)
		{
			// Answering No leaves everything unchanged.
			if (MessageBox.Show("¿ Desea eliminar los vencimientos seleccionados ?", "Eliminar Vencimientos", MessageBoxButtons.YesNo) == DialogResult.No)
			{
				return;
			}
			ErpVencimientosNomina vNomina = new ErpVencimientosNomina();
			int[] cs = gridView1.GetSelectedRows();
			List<int> hijos = new List<int>();
			// The loop below works on the handles returned in hijos, not on the raw selected
			// handles in cs.
			Genericas.Funciones_Estandar.obtener_hijos_grid(cs, ref gridView1, ref hijos);
			List<int> listaids = new List<int>();
			for (int i = 0; i < hijos.Count; i++)
			{
				vNomina.QueryReset();
				vNomina.LoadByPrimaryKey(int.Parse(this.gridView1.GetRowCellDisplayText(hijos[i], this.colid)));
				// The check runs for every row before anything is deleted, so one paid or remitted
				// row aborts the whole deletion.
				if (vNomina.Pagado.GetValueOrDefault() || vNomina.RemesaFk.GetValueOrDefault() > 0)
				{
					MessageBox.Show("Existen vencimientos remesados o pagados en la selección, imposible realizar la operación");
					return;
				}
				listaids.Add(vNomina.IdVen.GetValueOrDefault());
			}
			ErpVencimientosNominaCollection ifar = new ErpVencimientosNominaCollection();
			// Deletes all collected ids in a single IN query and one Save; when Load finds no
			// rows, nothing is saved.
			ifar.Query.Where(ifar.Query.IdVen.In(listaids));
			if (ifar.Query.Load())
			{
				ifar.MarkAllAsDeleted();
				ifar.Save();

			}
			recarga();



		}
		private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{


			// A progress form runs on a separate thread while the layout restores;
			// FinalizarHilo(5000) is called on both the success and the error path so it always
			// closes.
			HiloNuevoCN hilo = new HiloNuevoCN();
			hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

			try
			{
				gridView1.RestoreLayoutFromStream(str);
				// Rewinding lets the default view be restored again later.
				str.Seek(0, System.IO.SeekOrigin.Begin);
				hilo.FinalizarHilo(5000);
			}
			catch (Exception)
			{
				hilo.FinalizarHilo(5000);
				MessageBox.Show("error inexperado");

			}



		}
		private void btnPagarvencimiento_Click(object sender, EventArgs e)
		{
			if (gridView1.SelectedRowsCount > 0)
			{
				if (MessageBox.Show("¿Deseas Cambiar el Estado de Pago a los Vencimientos seleccionados?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// The payment-method dialog receives grouping type 3 and the movement type of
					// the first selected row only; the single DatosMovimiento it returns is
					// applied to every row.
					ErpVencimientosNomina venNomina = (ErpVencimientosNomina)gridView1.GetRow(gridView1.GetSelectedRows()[0]);
					int tipoagrupa = 3;
					FrmSeleccionaMetodoPago f = new FrmSeleccionaMetodoPago(tipoagrupa, venNomina.TipoMovimiento.GetValueOrDefault());
					f.ShowDialog();
					f.Dispose();

					// -1 means no method was chosen; the check comes before any record is touched.
					if (f.metodo == -1)
					{
						MessageBox.Show("Datos de Movimiento no seleccionado");
						return;
					}
					ErpVencimientosNomina venNomina_pagado = new ErpVencimientosNomina();
					int[] cs = gridView1.GetSelectedRows();
					List<int> hijos = new List<int>();
					Genericas.Funciones_Estandar.obtener_hijos_grid(cs, ref gridView1, ref hijos);

					int idagruparemesa = 0;
					// With more than one row, one ErpAgrupaCobrosPagos with TipoAgrupa 9 is saved
					// first to obtain its Id. Example: three rows create one group, and its Id
					// goes to all three calls; a single row passes 0.
					if (hijos.Count > 1)
					{
						ErpAgrupaCobrosPagosCollection agrupacol = new ErpAgrupaCobrosPagosCollection();
						ErpAgrupaCobrosPagos agrupa = agrupacol.AddNew();
						agrupa.Descripcion = "REMESA NóMINA PAGO MULTIPLE";

						agrupa.TipoAgrupa = 9;
						agrupacol.Save();
						idagruparemesa = agrupa.Id.Value;
					}
					for (int i = 0; i < hijos.Count; i++)
					{
						venNomina_pagado.QueryReset();
						venNomina_pagado.LoadByPrimaryKey(int.Parse(this.gridView1.GetRowCellDisplayText(hijos[i], this.colid)));
						string concepto;
						// Uses Observaciones as the concept when it is non-empty; otherwise builds
						// "PAGO VCTO (number) con vencimiento a date" from NumeroVen and
						// FechaVencimiento.
						if (venNomina_pagado.Observaciones == null || venNomina_pagado.Observaciones == "")
						{
							concepto = "PAGO VCTO (" + venNomina_pagado.NumeroVen + ") con vencimiento a " + venNomina_pagado.FechaVencimiento.Value.ToShortDateString();
						}
						else
						{
							concepto = venNomina_pagado.Observaciones;
						}

						// Passes the new state, !Pagado, then flips and saves the flag below. Each
						// row toggles on its own, so a selection of one paid row and one unpaid
						// row ends with the first unpaid and the second paid.
						ReciboCN.Dar_Vencimiento_Nomina_Por_Pagado(venNomina_pagado.IdVen.GetValueOrDefault(), mainSGI.UsuarioActual, concepto,
						f.DatosMovimiento, !venNomina_pagado.Pagado.GetValueOrDefault(), idagruparemesa);

						venNomina_pagado.Pagado = !venNomina_pagado.Pagado.GetValueOrDefault();
						venNomina_pagado.Save();
					}




					recarga();
				}
			}


		}
		private void tsbRecibo_Click(object sender, EventArgs e)
		{

		}
		private void btncontrato_Click(object sender, EventArgs e)
		{
			if (gridView1.SelectedRowsCount > 0)
			{

				ErpVencimientosNomina vencimientoNomina = (ErpVencimientosNomina)gridView1.GetFocusedRow();
				FrmEditaVenNomina frmventana = new FrmEditaVenNomina(vencimientoNomina.IdVen.GetValueOrDefault());
				frmventana.ShowDialog();
				frmventana.Dispose();

				recarga();
			}
		}
		private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{


			// colmarcoremesa is bound to RemesaFk; a display text of "-1" paints the cell
			// PaleGreen, the same colour as the legend button in the toolbar.
			if (e.Column == colmarcoremesa)
			{
				Rectangle r = e.Bounds;
				if (e.DisplayText == "-1")
				{
					Brush highlightBrush = Brushes.PaleGreen;
					e.Graphics.FillRectangle(highlightBrush, r);
				}

				// The text is always blanked and Handled is set, so the default cell drawing is
				// skipped and the column shows only the colour.
				e.DisplayText = "";
				e.Handled = true;
			}

		}
		private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.gridView1.SelectAll();
		}
		private void pasarSeleccionadosABorradorDeRemesaToolStripMenuItem_Click(object sender, EventArgs e)
		{




		}
		private void seleccionarTodosToolStripMenuItem1_Click(object sender, EventArgs e)
		{

		}
		private void quitarAsignaciónBorradorRemesaToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}
		private void toolStripButton3_Click(object sender, EventArgs e)
		{

		}
		private void toolStripButton2_Click(object sender, EventArgs e)
		{

		}
		private void btnfactura_Click(object sender, EventArgs e)
		{

		}
		private void toolStripButton5_Click(object sender, EventArgs e)
		{

		}
		private void frmListaVencimientosNomina_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				// Marks the key as handled before closing so Escape is not processed further.
				e.Handled = true;
				Close();
			}
		}
		private void btncambiosglobales_Click(object sender, EventArgs e)
		{
			if (gridView1.SelectedRowsCount > 0)
			{
				List<int> ids = new List<int>();
				int[] cs = gridView1.GetSelectedRows();
				// Unlike delete and pay, this uses the selected handles directly without
				// obtener_hijos_grid, and parses each id from colid's display text.
				for (int i = 0; i < cs.Length; i++)
				{
					ids.Add(int.Parse(this.gridView1.GetRowCellDisplayText(cs[i], this.colid)));
				}
				galriVik.RecibosEmi.FrmCambiosGlobalesRecibo f = new galriVik.RecibosEmi.FrmCambiosGlobalesRecibo(ids, true);
				f.ShowDialog();
				f.Dispose();
				recarga();


			}
			else
			{
				// Shown only when no row is selected.
				MessageBox.Show("Imposible Realizar la Operación");
			}

		}
		private void toolStripLabel1_Click(object sender, EventArgs e)
		{

		}
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer setup: the grid is read-only with multi-select and is bound to vNominasCol.
		/// colid (Idnum) is hidden but is the source of the ids used by the actions. colremesado
		/// and colremesaproveedor are unbound columns computed from RemesaFk, and
		/// colremesaproveedor shows an empty string when RemesaFk is -1.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaVencimientosNomina));
            this.ugNomina = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vNominasCol = new BusinessObjects.ErpVencimientosNominaCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContabilizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecibo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaLibramiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltransferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremesado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmarcoremesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremesaproveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipomov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnominafk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ERPVENCIMIENTOSPROVBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btncontrato = new System.Windows.Forms.ToolStripButton();
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btncambiosglobales = new System.Windows.Forms.ToolStripButton();
            this.btnPagarvencimiento = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.vencimientosNominasRemesa = new BusinessObjects.ErpVencimientosNominaCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugNomina)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERPVENCIMIENTOSPROVBindingNavigator)).BeginInit();
            this.ERPVENCIMIENTOSPROVBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ugNomina);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 550);
            this.gradientPanel1.Controls.SetChildIndex(this.ugNomina, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Vencimientos de Nóminas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 550);
            // 
            // ugNomina
            // 
            this.ugNomina.ContextMenuStrip = this.contextMenuStrip1;
            this.ugNomina.DataSource = this.vNominasCol;
            this.ugNomina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugNomina.Location = new System.Drawing.Point(0, 33);
            this.ugNomina.MainView = this.gridView1;
            this.ugNomina.Name = "ugNomina";
            this.ugNomina.Size = new System.Drawing.Size(1008, 517);
            this.ugNomina.TabIndex = 33;
            this.ugNomina.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(168, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // vNominasCol
            // 
            this.vNominasCol.AllowDelete = true;
            this.vNominasCol.AllowEdit = true;
            this.vNominasCol.AllowNew = true;
            this.vNominasCol.EnableHierarchicalBinding = true;
            this.vNominasCol.Filter = "";
            this.vNominasCol.RowStateFilter = System.Data.DataViewRowState.None;
            this.vNominasCol.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFecha,
            this.colImporte,
            this.colCobrado,
            this.colContabilizado,
            this.colRecibo,
            this.colFechaLibramiento,
            this.colRazonSocial,
            this.coltransferencia,
            this.colobservaciones,
            this.colid,
            this.colremesado,
            this.colIdRemesa,
            this.colmarcoremesa,
            this.colremesaproveedor,
            this.coltipomov,
            this.colcodemp,
            this.colnominafk});
            this.gridView1.GridControl = this.ugNomina;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "FechaVencimiento";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 1;
            this.colFecha.Width = 60;
            // 
            // colImporte
            // 
            this.colImporte.DisplayFormat.FormatString = "n2";
            this.colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:n2}")});
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 7;
            this.colImporte.Width = 60;
            // 
            // colCobrado
            // 
            this.colCobrado.Caption = "Pagado";
            this.colCobrado.FieldName = "Pagado";
            this.colCobrado.Name = "colCobrado";
            this.colCobrado.Visible = true;
            this.colCobrado.VisibleIndex = 8;
            this.colCobrado.Width = 60;
            // 
            // colContabilizado
            // 
            this.colContabilizado.FieldName = "Contabilizado";
            this.colContabilizado.Name = "colContabilizado";
            // 
            // colRecibo
            // 
            this.colRecibo.Caption = "Nº Vencimiento";
            this.colRecibo.FieldName = "NumeroVen";
            this.colRecibo.Name = "colRecibo";
            this.colRecibo.Visible = true;
            this.colRecibo.VisibleIndex = 3;
            this.colRecibo.Width = 87;
            // 
            // colFechaLibramiento
            // 
            this.colFechaLibramiento.FieldName = "FechaLibramiento";
            this.colFechaLibramiento.Name = "colFechaLibramiento";
            this.colFechaLibramiento.Visible = true;
            this.colFechaLibramiento.VisibleIndex = 10;
            this.colFechaLibramiento.Width = 98;
            // 
            // colRazonSocial
            // 
            this.colRazonSocial.Caption = "Nombre Empleado";
            this.colRazonSocial.FieldName = "Nombreempnomina";
            this.colRazonSocial.Name = "colRazonSocial";
            this.colRazonSocial.Visible = true;
            this.colRazonSocial.VisibleIndex = 4;
            this.colRazonSocial.Width = 127;
            // 
            // coltransferencia
            // 
            this.coltransferencia.Caption = "Cuenta Transferencia";
            this.coltransferencia.FieldName = "Transferencia";
            this.coltransferencia.Name = "coltransferencia";
            this.coltransferencia.Visible = true;
            this.coltransferencia.VisibleIndex = 9;
            this.coltransferencia.Width = 100;
            // 
            // colobservaciones
            // 
            this.colobservaciones.Caption = "Observaciones";
            this.colobservaciones.FieldName = "Observaciones";
            this.colobservaciones.Name = "colobservaciones";
            this.colobservaciones.Visible = true;
            this.colobservaciones.VisibleIndex = 6;
            this.colobservaciones.Width = 94;
            // 
            // colid
            // 
            this.colid.Caption = "ID";
            this.colid.FieldName = "Idnum";
            this.colid.Name = "colid";
            // 
            // colremesado
            // 
            this.colremesado.Caption = "Remesado";
            this.colremesado.FieldName = "colremesado";
            this.colremesado.Name = "colremesado";
            this.colremesado.UnboundExpression = "[RemesaFk]  >= 0";
            this.colremesado.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colremesado.Visible = true;
            this.colremesado.VisibleIndex = 11;
            // 
            // colIdRemesa
            // 
            this.colIdRemesa.Caption = "id Remesa";
            this.colIdRemesa.FieldName = "RemesaFk";
            this.colIdRemesa.Name = "colIdRemesa";
            // 
            // colmarcoremesa
            // 
            this.colmarcoremesa.Caption = " ";
            this.colmarcoremesa.FieldName = "RemesaFk";
            this.colmarcoremesa.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colmarcoremesa.Name = "colmarcoremesa";
            this.colmarcoremesa.Visible = true;
            this.colmarcoremesa.VisibleIndex = 0;
            this.colmarcoremesa.Width = 34;
            // 
            // colremesaproveedor
            // 
            this.colremesaproveedor.Caption = "Remesa";
            this.colremesaproveedor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colremesaproveedor.FieldName = "gridColumn1";
            this.colremesaproveedor.Name = "colremesaproveedor";
            this.colremesaproveedor.UnboundExpression = "Iif([RemesaFk]==-1,\'\'  ,[RemesaFk] )";
            this.colremesaproveedor.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colremesaproveedor.Visible = true;
            this.colremesaproveedor.VisibleIndex = 12;
            // 
            // coltipomov
            // 
            this.coltipomov.Caption = "Tipo Movimiento";
            this.coltipomov.FieldName = "Tipomovimiento";
            this.coltipomov.Name = "coltipomov";
            this.coltipomov.UnboundExpression = "coltipomovimiento";
            this.coltipomov.Visible = true;
            this.coltipomov.VisibleIndex = 5;
            this.coltipomov.Width = 94;
            // 
            // colcodemp
            // 
            this.colcodemp.Caption = "Cód. Empleado";
            this.colcodemp.FieldName = "Codempnomina";
            this.colcodemp.Name = "colcodemp";
            // 
            // colnominafk
            // 
            this.colnominafk.Caption = "Núm. Nómina";
            this.colnominafk.FieldName = "NominaFk";
            this.colnominafk.Name = "colnominafk";
            this.colnominafk.Visible = true;
            this.colnominafk.VisibleIndex = 2;
            // 
            // ERPVENCIMIENTOSPROVBindingNavigator
            // 
            this.ERPVENCIMIENTOSPROVBindingNavigator.AddNewItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.CountItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.DeleteItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERPVENCIMIENTOSPROVBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripLabel1,
            this.bindingNavigatorSeparator1,
            this.btncontrato,
            this.btnentrada,
            this.bindingNavigatorSeparator2,
            this.btncambiosglobales,
            this.btnPagarvencimiento,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.bExcel,
            this.bSalir});
            this.ERPVENCIMIENTOSPROVBindingNavigator.Location = new System.Drawing.Point(0, 550);
            this.ERPVENCIMIENTOSPROVBindingNavigator.MoveFirstItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.MoveLastItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.MoveNextItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.MovePreviousItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.Name = "ERPVENCIMIENTOSPROVBindingNavigator";
            this.ERPVENCIMIENTOSPROVBindingNavigator.PositionItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.Size = new System.Drawing.Size(1008, 29);
            this.ERPVENCIMIENTOSPROVBindingNavigator.TabIndex = 30;
            this.ERPVENCIMIENTOSPROVBindingNavigator.Text = "Eliminar Factura";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoSize = false;
            this.toolStripButton6.AutoToolTip = false;
            this.toolStripButton6.BackColor = System.Drawing.Color.PaleGreen;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 26);
            this.toolStripButton6.Tag = "999";
            this.toolStripButton6.Text = "  ";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.Color.White;
            this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(185, 26);
            this.toolStripLabel1.Text = "Recibos en el Borrador de Remesa";
            this.toolStripLabel1.Click += new System.EventHandler(this.toolStripLabel1_Click);
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btncontrato
            // 
            this.btncontrato.Image = global::galriVik.Resource32.accessories_text_editor;
            this.btncontrato.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncontrato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncontrato.Name = "btncontrato";
            this.btncontrato.Size = new System.Drawing.Size(109, 26);
            this.btncontrato.Text = "Ir Vencimiento";
            this.btncontrato.Click += new System.EventHandler(this.btncontrato_Click);
            // 
            // btnentrada
            // 
            this.btnentrada.Image = global::galriVik.Resource32.edit_cut;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(145, 26);
            this.btnentrada.Text = "Eliminar Vencimiento";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // btncambiosglobales
            // 
            this.btncambiosglobales.Image = global::galriVik.Resource32.applications_system;
            this.btncambiosglobales.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncambiosglobales.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncambiosglobales.Name = "btncambiosglobales";
            this.btncambiosglobales.Size = new System.Drawing.Size(127, 26);
            this.btncambiosglobales.Text = "Cambios globales";
            this.btncambiosglobales.ToolTipText = "Cambios Globales";
            this.btncambiosglobales.Click += new System.EventHandler(this.btncambiosglobales_Click);
            // 
            // btnPagarvencimiento
            // 
            this.btnPagarvencimiento.Image = global::galriVik.Resource22._1272919951_document_file_g21761_green_icon_2_22;
            this.btnPagarvencimiento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPagarvencimiento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPagarvencimiento.Name = "btnPagarvencimiento";
            this.btnPagarvencimiento.Size = new System.Drawing.Size(165, 26);
            this.btnPagarvencimiento.Text = "Cambiar Estado del Pago";
            this.btnPagarvencimiento.Click += new System.EventHandler(this.btnPagarvencimiento_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(122, 26);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // vencimientosNominasRemesa
            // 
            this.vencimientosNominasRemesa.AllowDelete = true;
            this.vencimientosNominasRemesa.AllowEdit = true;
            this.vencimientosNominasRemesa.AllowNew = true;
            this.vencimientosNominasRemesa.EnableHierarchicalBinding = true;
            this.vencimientosNominasRemesa.Filter = "";
            this.vencimientosNominasRemesa.RowStateFilter = System.Data.DataViewRowState.None;
            this.vencimientosNominasRemesa.Sort = "";
            // 
            // frmListaVencimientosNomina
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 579);
            this.Controls.Add(this.ERPVENCIMIENTOSPROVBindingNavigator);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListaVencimientosNomina.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmListaVencimientosNomina";
            this.Text = "Vencimientos de Nóminas";
            this.Titulo = "Vencimientos de Nóminas";
            this.Load += new System.EventHandler(this.frmListaVencimientosNomina_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaVencimientosNomina_KeyUp);
            this.Controls.SetChildIndex(this.ERPVENCIMIENTOSPROVBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugNomina)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERPVENCIMIENTOSPROVBindingNavigator)).EndInit();
            this.ERPVENCIMIENTOSPROVBindingNavigator.ResumeLayout(false);
            this.ERPVENCIMIENTOSPROVBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
