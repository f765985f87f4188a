/*
 * A two-pane lookup window: the top grid lists clients, the bottom grid lists pets, and each
 * toolbar button runs a database query and rebinds one of the grids. A client search fills the top
 * grid, and focusing a client row then loads that client's pets below. A pet search fills the
 * bottom grid, and focusing a pet row then loads its owner above. The busquedaPorMascota flag
 * records which search ran last, so only one grid drives the other at a time. Other buttons open
 * the client dialog, the pet record window, or create a pet for the selected client.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BusinessObjects;
using TiendaComun;
using EntitySpaces.Interfaces;
using EntitySpaces.Core; 

namespace galriVik.CRM
{
	/// <summary>
	/// Besides the main grid view, gridControl1 also registers a card view and three layout views,
	/// but the handlers below only query gridView1 and gridView2.
	/// </summary>
	public class frmCrmListaClientes : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Bound to gridControl1; the handlers replace this collection with a new query result
		/// instead of reusing it, so the grid always shows the latest load.
		/// </summary>
		private BusinessObjects.CrmClienteCollection crmClienteCollection1;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.Bar bar3;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Card.CardView cardView1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraGrid.Columns.GridColumn colNombre;
		private DevExpress.XtraGrid.Columns.GridColumn colApellidos;
		private DevExpress.XtraGrid.Columns.GridColumn colDni;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaNacimiento;
		private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
		private DevExpress.XtraGrid.Columns.GridColumn colEmail;
		private DevExpress.XtraGrid.Columns.GridColumn colMovil;
		private DevExpress.XtraGrid.Columns.GridColumn colDomicilio;
		private DevExpress.XtraGrid.Columns.GridColumn colPoblacion;
		private DevExpress.XtraGrid.Columns.GridColumn colProvincia;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
		private DevExpress.XtraGrid.Columns.GridColumn colTarjetaNum;
		private DevExpress.XtraGrid.Columns.GridColumn colSaldoPuntos;
		private DevExpress.XtraGrid.Columns.GridColumn colUltimoCanje;
		private DevExpress.XtraGrid.Columns.GridColumn colUltimaCompra;
		private DevExpress.XtraGrid.Columns.GridColumn colEnvioPubli;
		private DevExpress.XtraGrid.Columns.GridColumn colIntereses;
		private DevExpress.XtraGrid.Columns.GridColumn colActivo;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaModificacion;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaAlta;
		private DevExpress.XtraGrid.Columns.GridColumn colNumero1;
		private DevExpress.XtraGrid.Columns.GridColumn colTexto1;
		private DevExpress.XtraGrid.Columns.GridColumn colClienteGestionCodigo;
		private DevExpress.XtraGrid.GridControl gridControl2;
		/// <summary>
		/// Bound to gridControl2 and also used by the new-pet button as the collection that
		/// receives and saves the new row.
		/// </summary>
		private BusinessObjects.CvetAnimalesCollection cvetAnimalesCollection1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Columns.GridColumn colIdAnimal;
		private DevExpress.XtraGrid.Columns.GridColumn colIdCliente;
		private DevExpress.XtraGrid.Columns.GridColumn colNumero;
		private DevExpress.XtraGrid.Columns.GridColumn colNombreAnimal;
		private DevExpress.XtraGrid.Columns.GridColumn colChip;
		private DevExpress.XtraGrid.Columns.GridColumn colEspecie;
		private DevExpress.XtraGrid.Columns.GridColumn colRaza;
		private DevExpress.XtraGrid.Columns.GridColumn colSexo;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaNac;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaDef;
		private DevExpress.XtraGrid.Columns.GridColumn colObservacionesAnimal;
		private DevExpress.XtraGrid.Columns.GridColumn colPedigri;
		private DevExpress.XtraGrid.Columns.GridColumn colPelo;
		private DevExpress.XtraGrid.Columns.GridColumn colCaracter;
		private DevExpress.XtraGrid.Columns.GridColumn colNombreFichero;
		private DevExpress.XtraGrid.Columns.GridColumn colCapa;
		private DevExpress.XtraGrid.Columns.GridColumn colAlimentacion;
		private DevExpress.XtraGrid.Columns.GridColumn colHabitat;
		private DevExpress.XtraGrid.Columns.GridColumn colIdImagen;
		private DevExpress.XtraGrid.Columns.GridColumn colEsterilizado;
		private DevExpress.XtraGrid.Columns.GridColumn colUbicacion;
		private DevExpress.XtraGrid.Columns.GridColumn colCenso;
		private DevExpress.XtraGrid.Columns.GridColumn colObserVM;
		private DevExpress.XtraGrid.Columns.GridColumn colAviso;
		private DevExpress.XtraGrid.Columns.GridColumn colIgualado;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaValidezIguala;
		private DevExpress.XtraGrid.Columns.GridColumn colCaducidadIgualaAnterior;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaAlta1;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaModif;
		private DevExpress.XtraGrid.Columns.GridColumn colPasaporte;
		private DevExpress.XtraGrid.Columns.GridColumn colTatuaje;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaChip;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaAltaIguala;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaBajaIguala;
		private DevExpress.XtraGrid.Columns.GridColumn colIdVeterinariIguala;
		private DevExpress.XtraGrid.Columns.GridColumn colNumero11;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colId;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn2;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colNombre;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn3;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colApellidos;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn4;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colDni;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn5;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colFechaNacimiento;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn6;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colTelefono;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn7;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colEmail;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn8;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colMovil;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn9;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colDomicilio;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn10;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colPoblacion;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn11;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colProvincia;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn12;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colCodigoPostal;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn13;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colTarjetaNum;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn14;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colSaldoPuntos;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn15;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colUltimoCanje;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn16;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colUltimaCompra;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn17;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colEnvioPubli;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn18;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colIntereses;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn19;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colActivo;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn20;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colFechaModificacion;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn21;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colFechaAlta;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn22;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colNumero1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn23;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colTexto1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn24;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colClienteGestionCodigo;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
		private DevExpress.XtraGrid.Columns.GridColumn colId1;
		private DevExpress.XtraGrid.Columns.GridColumn colNombre1;
		private DevExpress.XtraGrid.Columns.GridColumn colApellidos1;
		private DevExpress.XtraGrid.Columns.GridColumn colDni1;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaNacimiento1;
		private DevExpress.XtraGrid.Columns.GridColumn colTelefono1;
		private DevExpress.XtraGrid.Columns.GridColumn colEmail1;
		private DevExpress.XtraGrid.Columns.GridColumn colMovil1;
		private DevExpress.XtraGrid.Columns.GridColumn colDomicilio1;
		private DevExpress.XtraGrid.Columns.GridColumn colPoblacion1;
		private DevExpress.XtraGrid.Columns.GridColumn colProvincia1;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal1;
		private DevExpress.XtraGrid.Columns.GridColumn colTarjetaNum1;
		private DevExpress.XtraGrid.Columns.GridColumn colSaldoPuntos1;
		private DevExpress.XtraGrid.Columns.GridColumn colUltimoCanje1;
		private DevExpress.XtraGrid.Columns.GridColumn colUltimaCompra1;
		private DevExpress.XtraGrid.Columns.GridColumn colEnvioPubli1;
		private DevExpress.XtraGrid.Columns.GridColumn colIntereses1;
		private DevExpress.XtraGrid.Columns.GridColumn colActivo1;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaModificacion1;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaAlta2;
		private DevExpress.XtraGrid.Columns.GridColumn colNumero12;
		private DevExpress.XtraGrid.Columns.GridColumn colTexto11;
		private DevExpress.XtraGrid.Columns.GridColumn colClienteGestionCodigo1;
		private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView3;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colNombreAnimal1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colNombreAnimal1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colIgualado1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colIgualado1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colObservacionesAnimal1;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colObservacionesAnimal1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colSexo1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colSexo1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colRaza1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colRaza1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colPelo1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colPelo1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colPedigri1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colPedigri1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colChip1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colChip1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colEspecie1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colEspecie1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colEsterilizado1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colEsterilizado1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colFechaAltaIguala1;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colFechaAltaIguala1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colFechaBajaIguala1;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colFechaBajaIguala1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colHabitat1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colHabitat1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colPasaporte1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colPasaporte1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colCaracter1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colCaracter1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colCapa1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colCapa1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colAviso1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colAviso1;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colAlimentacion1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colAlimentacion1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard3;
		private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView2;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colFechaVisita;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colFechaVisita;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colHoraVisita;
		private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colHoraVisita;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colSintomas;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colSintomas;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colDiagnostico;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colDiagnostico;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colTratamiento;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colTratamiento;
		private DevExpress.XtraGrid.Columns.LayoutViewColumn colObservaciones;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colObservaciones;
		private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard2;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem6;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem7;
		private DevExpress.XtraBars.BarButtonItem barButtonItem8;
		/// <summary>
		/// Mode flag: false after a client search, true after a pet search. Each FocusedRowChanged
		/// handler checks it, so only one grid drives the other; this stops a rebind of one grid
		/// from triggering a reload of the other.
		/// </summary>
		private bool busquedaPorMascota = false;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// All controls, bindings and event wiring come from InitializeComponent; no data is loaded
		/// until a toolbar search runs.
		/// </summary>
		public frmCrmListaClientes()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}

		/// <summary>
		/// Wired to Load but empty, so opening the form loads no records.
		/// </summary>
		private void frmCrmListaClientes_Load(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Wired to Shown but empty.
		/// </summary>
		private void frmCrmListaClientes_Shown(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Client search: asks for a fragment of text and lists every client whose surname, name,
		/// DNI or mobile contains it, then switches to client-driven mode.
		/// </summary>
		private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			string texto = galriVik.Genericas.InputBox.showInputBox("Buscar por cliente", "Teclee cualquier parte del nombre, apellidos, dni, o móvil para buscar", "", 50, false, false, false, false);
			// Wrapping the input in % gives a contains match, e.g. "ana" becomes "%ana%" and
			// matches "Mariana" or "Santana".
			texto = "%" + texto + "%";
			// A fresh collection is built, so rows from an earlier search are not mixed into the
			// new result.
			crmClienteCollection1 = new BusinessObjects.CrmClienteCollection();
			// The four Like conditions are combined with Or, so a row matches when any one of the
			// four columns contains the text.
			crmClienteCollection1.Query.Where(crmClienteCollection1.Query.Or(crmClienteCollection1.Query.Apellidos.Like(texto),crmClienteCollection1.Query.Nombre.Like(texto),crmClienteCollection1.Query.Dni.Like(texto),crmClienteCollection1.Query.Movil.Like(texto)));
			
			// The designer turns hierarchical binding on; it is switched off here before the load,
			// so the grid binds only the flat client rows.
			crmClienteCollection1.EnableHierarchicalBinding = false;
			crmClienteCollection1.Query.Load();
			// Rebinding the grid makes gridView1 focus a row, which runs
			// gridView1_FocusedRowChanged while busquedaPorMascota may still be true from an
			// earlier pet search.
			gridControl1.DataSource = crmClienteCollection1;
			// The flag is cleared only after the rebind, so from the next focus change on, moving
			// through clients reloads the pet grid.
			busquedaPorMascota = false;
		}

		/// <summary>
		/// Pet search: lists every pet whose name, chip or breed contains the typed text, then
		/// switches to pet-driven mode so focusing a pet shows its owner.
		/// </summary>
		private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// As in the client search, the text is wrapped in % for a contains match.
			string texto = galriVik.Genericas.InputBox.showInputBox("Buscar por mascota", "Teclee cualquier parte del nombre, microchip o raza para buscar", "", 50, false, false, false, false);
			texto = "%" + texto + "%";
			cvetAnimalesCollection1 = new BusinessObjects.CvetAnimalesCollection();
			// Here the conditions are joined with the query operator ||, which has the same effect
			// as the Or call in the client search: a match on any one of the three columns.
			cvetAnimalesCollection1.Query.Where(cvetAnimalesCollection1.Query.NombreAnimal.Like(texto) || cvetAnimalesCollection1.Query.Chip.Like(texto) || cvetAnimalesCollection1.Query.Raza.Like(texto));
			cvetAnimalesCollection1.EnableHierarchicalBinding = false;
			cvetAnimalesCollection1.Query.Load();
			// This rebind can fire gridView2_FocusedRowChanged before the flag below is set, so at
			// that point the owner lookup may not run.
			gridControl2.DataSource = cvetAnimalesCollection1;
			busquedaPorMascota = true;

		}

		#region Dispose

		/// <summary>
		/// Standard designer dispose: releases the components container only when called from
		/// Dispose(true), then lets the base form release its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Designer


		/// <summary>
		/// Wired to gridControl1.DoubleClick but empty; double-clicking a client does nothing, and
		/// the edit button is the way to open a client record.
		/// </summary>
		private void gridControl1_DoubleClick(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Opens the pet record window for the pet in the first selected row of the bottom grid.
		/// </summary>
		private void gridControl2_DoubleClick(object sender, System.EventArgs e)
		{
			// Both checks are needed: the selection may be empty, and the first selected handle
			// may belong to the auto-filter row or a group row, which are not data rows and have
			// no record object.
			if (gridView2.SelectedRowsCount > 0 && gridView2.IsDataRow(gridView2.GetSelectedRows()[0]))
			{
				// GetRow returns the bound entity, so the cast holds as long as gridControl2 is
				// bound to a CvetAnimalesCollection, which every code path here does.
				CvetAnimales cvetAnimal = (CvetAnimales)gridView2.GetRow(gridView2.GetSelectedRows()[0]);
				// The window is opened by IdAnimal; .Value assumes the loaded pet has a key.
				galriVik.CRM.frmCvetConsultaAnimal frmConsultaAnimal = new galriVik.CRM.frmCvetConsultaAnimal(cvetAnimal.IdAnimal.Value);
				frmConsultaAnimal.WindowState = FormWindowState.Maximized;
				// Show is modeless, so several pet windows can be open at once and this list stays
				// usable.
				frmConsultaAnimal.Show();
			}
		}

		/// <summary>
		/// In client-driven mode, each time the focused client changes, this loads only that
		/// client's pets into the bottom grid.
		/// </summary>
		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// In pet-driven mode this handler does nothing, so reloading the client grid to show
			// one owner does not replace the pet search results.
			if (!busquedaPorMascota)
			{
				// Guards against an empty selection and against non-data handles such as the
				// auto-filter row, as in the other handlers.
				if (gridView1.SelectedRowsCount > 0 && gridView1.IsDataRow(gridView1.GetSelectedRows()[0]))
				{
					CrmCliente crm = (CrmCliente)gridView1.GetRow(gridView1.GetSelectedRows()[0]);
					// A new collection is built per client, so the bottom grid never keeps pets
					// from the previously focused client.
					cvetAnimalesCollection1 = new CvetAnimalesCollection();
					// The filter is the foreign key: each pet whose IdCliente equals the focused
					// client's Id, e.g. client 42 lists only pets with IdCliente 42.
					cvetAnimalesCollection1.Query.Where(cvetAnimalesCollection1.Query.IdCliente.Equal(crm.Id.Value));
					cvetAnimalesCollection1.Query.Load();
					gridControl2.DataSource = cvetAnimalesCollection1;
				}
			}
		}

		/// <summary>
		/// Opens the client dialog in create mode as a modal window and releases it after it
		/// closes. The grids are not reloaded, so a new client appears only after a new search.
		/// </summary>
		private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			frmCRMnuevocliente frm = new frmCRMnuevocliente();
			frm.ShowDialog();
			frm.Dispose();
		}

		/// <summary>
		/// Opens the selected client in the client dialog, then narrows the top grid to the single
		/// client that the dialog reports back.
		/// </summary>
		private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (gridView1.SelectedRowsCount > 0 && gridView1.IsDataRow(gridView1.GetSelectedRows()[0]))
			{
				CrmCliente crm = (CrmCliente)gridView1.GetRow(gridView1.GetSelectedRows()[0]);
				// The constructor that takes an id opens the existing client instead of a blank
				// one.
				frmCRMnuevocliente frm = new frmCRMnuevocliente(crm.Id.Value);
				// ShowDialog blocks until the user closes the dialog, so the reload below sees any
				// changes it saved.
				frm.ShowDialog();
				frm.Dispose();
				// After the dialog closes, the list is replaced by a one-row result, so the
				// earlier search results are dropped.
				crmClienteCollection1 = new CrmClienteCollection();
				// The id comes from the dialog's idcliente field, which is read after Dispose;
				// Dispose here releases the window but not the form object's fields.
				crmClienteCollection1.Query.Where(crmClienteCollection1.Query.Id.Equal(frm.idcliente));
				crmClienteCollection1.EnableHierarchicalBinding = false;
				crmClienteCollection1.Query.Load();
				// busquedaPorMascota is left unchanged, so if a pet search ran last, the bottom
				// grid keeps its results.
				gridControl1.DataSource = crmClienteCollection1;
			}
		}

		/// <summary>
		/// Creates an empty pet for the selected client after a yes/no confirmation, saves it, and
		/// opens its record window for editing.
		/// </summary>
		private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (gridView1.SelectedRowsCount > 0 && gridView1.IsDataRow(gridView1.GetSelectedRows()[0]))
			{
				CrmCliente crm = (CrmCliente)gridView1.GetRow(gridView1.GetSelectedRows()[0]);
				// The prompt names the client so the user can check the owner before the row is
				// written; any answer other than Yes leaves the data untouched.
				if (MessageBox.Show("Va a añadir una nueva mascota al cliente " + crm.Nombre + " " + crm.Apellidos + " . Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// The new row goes into the collection currently bound to the bottom grid.
					// Save below therefore also writes any other pending changes in that
					// collection, although the read-only grid makes such changes unlikely.
					CvetAnimales animal = cvetAnimalesCollection1.AddNew();
					// Creation and modification dates are both set to the same current time.
					animal.FechaAlta = DateTime.Now;
					animal.FechaModif = DateTime.Now;
					// Linking IdCliente is what makes the pet show up under this client the next
					// time its pets are loaded.
					animal.IdCliente = crm.Id;
					animal.Igualado = false;
					animal.NombreAnimal = "";
					animal.Pedigri = false;
					animal.Esterilizado = false;
					animal.Igualado = false;
					// The save must come before the next line, which reads IdAnimal.Value and so
					// relies on the save having filled in the new row's key.
					cvetAnimalesCollection1.Save();
					galriVik.CRM.frmCvetConsultaAnimal frmConsultaAnimal = new galriVik.CRM.frmCvetConsultaAnimal(animal.IdAnimal.Value);
					frmConsultaAnimal.WindowState = FormWindowState.Maximized;
					// Modeless, like the double-click path; the bottom grid is not refreshed here.
					frmConsultaAnimal.Show();
				}
			}
		}

		/// <summary>
		/// In pet-driven mode, each time the focused pet changes, this loads its owner into the top
		/// grid as a one-row list.
		/// </summary>
		private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// In client-driven mode this handler does nothing. Otherwise, reloading the pet list
			// for a client would in turn replace the client list with a single owner.
			if (busquedaPorMascota)
			{
				if (gridView2.SelectedRowsCount > 0 && gridView2.IsDataRow(gridView2.GetSelectedRows()[0]))
				{
					// The same data-row guard as the other handlers, so the auto-filter row never
					// reaches this cast.
					CvetAnimales cvetAnimal = (CvetAnimales)gridView2.GetRow(gridView2.GetSelectedRows()[0]);
					crmClienteCollection1 = new CrmClienteCollection();
					// Looks the owner up by the pet's IdCliente; .Value assumes the pet has an
					// owner id set.
					crmClienteCollection1.Query.Where(crmClienteCollection1.Query.Id.Equal(cvetAnimal.IdCliente.Value));
					crmClienteCollection1.Query.Load();
					// This rebind can raise gridView1_FocusedRowChanged, which does nothing
					// because the flag is true, so the pet results stay in place.
					gridControl1.DataSource = crmClienteCollection1;
				}
			}
		}


		/// <summary>
		/// Método necesario para admitir el Diseñador, no se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.layoutView3 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
			this.colNombreAnimal1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colNombreAnimal1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colIgualado1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colIgualado1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colObservacionesAnimal1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colObservacionesAnimal1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colSexo1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colSexo1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colRaza1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colRaza1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colPelo1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colPelo1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colPedigri1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colPedigri1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colChip1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colChip1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colEspecie1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colEspecie1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colEsterilizado1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colEsterilizado1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colFechaAltaIguala1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colFechaAltaIguala1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colFechaBajaIguala1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colFechaBajaIguala1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colHabitat1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colHabitat1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colPasaporte1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colPasaporte1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colCaracter1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colCaracter1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colCapa1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colCapa1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colAviso1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colAviso1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colAlimentacion1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colAlimentacion1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colNumero1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.barManager1 = new DevExpress.XtraBars.BarManager();
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colApellidos = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDni = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaNacimiento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMovil = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDomicilio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTarjetaNum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSaldoPuntos = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUltimoCanje = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUltimaCompra = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEnvioPubli = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIntereses = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaModificacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaAlta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTexto1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colClienteGestionCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
			this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.layoutView1 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
			this.layoutViewColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colId = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn2 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colNombre = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn3 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colApellidos = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn4 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colDni = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn5 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colFechaNacimiento = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn6 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colTelefono = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn7 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colEmail = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn8 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colMovil = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn9 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colDomicilio = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn10 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colPoblacion = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn11 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colProvincia = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn12 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colCodigoPostal = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn13 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colTarjetaNum = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn14 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colSaldoPuntos = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn15 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colUltimoCanje = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn16 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colUltimaCompra = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn17 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colEnvioPubli = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn18 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colIntereses = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn19 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colActivo = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn20 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colFechaModificacion = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn21 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colFechaAlta = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn22 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colNumero1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn23 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colTexto1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewColumn24 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colClienteGestionCodigo = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
			this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.crmClienteCollection1 = new BusinessObjects.CrmClienteCollection();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNombre1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colApellidos1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDni1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaNacimiento1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTelefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmail1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMovil1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDomicilio1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPoblacion1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProvincia1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigoPostal1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTarjetaNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSaldoPuntos1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUltimoCanje1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUltimaCompra1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEnvioPubli1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIntereses1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colActivo1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaModificacion1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaAlta2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNumero12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTexto11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colClienteGestionCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutView2 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
			this.colFechaVisita = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colFechaVisita = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colHoraVisita = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colHoraVisita = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colSintomas = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colSintomas = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colDiagnostico = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colDiagnostico = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colTratamiento = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colTratamiento = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.colObservaciones = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
			this.layoutViewField_colObservaciones = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
			this.layoutViewCard2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
			this.layoutViewCard3 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
			this.gridControl2 = new DevExpress.XtraGrid.GridControl();
			this.cvetAnimalesCollection1 = new BusinessObjects.CvetAnimalesCollection();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colIdAnimal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNombreAnimal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colChip = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEspecie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRaza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSexo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaNac = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaDef = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colObservacionesAnimal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPedigri = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPelo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCaracter = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNombreFichero = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCapa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAlimentacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colHabitat = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdImagen = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEsterilizado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUbicacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCenso = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colObserVM = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAviso = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIgualado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaValidezIguala = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCaducidadIgualaAnterior = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaAlta1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaModif = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPasaporte = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTatuaje = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaChip = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaAltaIguala = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaBajaIguala = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdVeterinariIguala = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNumero11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colNombre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colApellidos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colDni)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colFechaNacimiento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colTelefono)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colMovil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colDomicilio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colPoblacion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colProvincia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCodigoPostal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colTarjetaNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colSaldoPuntos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colUltimoCanje)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colUltimaCompra)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colEnvioPubli)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colIntereses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colActivo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colFechaModificacion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colFechaAlta)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colNumero1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colTexto1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colClienteGestionCodigo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colFechaVisita)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colHoraVisita)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colSintomas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colDiagnostico)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colTratamiento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colObservaciones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewCard2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colNombreAnimal1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colIgualado1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colObservacionesAnimal1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colSexo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colRaza1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colPelo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colPedigri1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colChip1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colEspecie1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colEsterilizado1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colFechaAltaIguala1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colFechaBajaIguala1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colHabitat1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colPasaporte1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCaracter1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCapa1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colAviso1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colAlimentacion1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewCard3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// colNumero1
			// 
			this.colNumero1.FieldName = "Numero1";
			this.colNumero1.Name = "colNumero1";
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3,
            this.bar1});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem6,
            this.barButtonItem2,
            this.barButtonItem7,
            this.barButtonItem8});
			this.barManager1.MainMenu = this.bar2;
			this.barManager1.MaxItemId = 6;
			this.barManager1.StatusBar = this.bar3;
			// 
			// bar2
			// 
			this.bar2.BarName = "Main menu";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Main menu";
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "Buscar por &Cliente";
			this.barButtonItem1.Id = 0;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// 
			// barButtonItem6
			// 
			this.barButtonItem6.Caption = "Buscar por &Mascota";
			this.barButtonItem6.Id = 2;
			this.barButtonItem6.Name = "barButtonItem6";
			this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "Nuevo Cliente";
			this.barButtonItem2.Id = 3;
			this.barButtonItem2.Name = "barButtonItem2";
			this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
			// 
			// barButtonItem7
			// 
			this.barButtonItem7.Caption = "Abrir ficha de cliente";
			this.barButtonItem7.Id = 4;
			this.barButtonItem7.Name = "barButtonItem7";
			this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
			// 
			// barButtonItem8
			// 
			this.barButtonItem8.Caption = "Nueva Mascota";
			this.barButtonItem8.Id = 5;
			this.barButtonItem8.Name = "barButtonItem8";
			this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
			// 
			// bar3
			// 
			this.bar3.BarName = "Status bar";
			this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = "Status bar";
			// 
			// bar1
			// 
			this.bar1.BarName = "Custom 4";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 1;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8)});
			this.bar1.Text = "Custom 4";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(808, 51);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 545);
			this.barDockControlBottom.Size = new System.Drawing.Size(808, 23);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 494);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(808, 51);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 494);
			// 
			// colId
			// 
			this.colId.FieldName = "Id";
			this.colId.Name = "colId";
			// 
			// colNombre
			// 
			this.colNombre.FieldName = "Nombre";
			this.colNombre.Name = "colNombre";
			this.colNombre.Visible = true;
			this.colNombre.VisibleIndex = 0;
			this.colNombre.Width = 109;
			// 
			// colApellidos
			// 
			this.colApellidos.FieldName = "Apellidos";
			this.colApellidos.Name = "colApellidos";
			this.colApellidos.Visible = true;
			this.colApellidos.VisibleIndex = 1;
			this.colApellidos.Width = 195;
			// 
			// colDni
			// 
			this.colDni.FieldName = "Dni";
			this.colDni.Name = "colDni";
			this.colDni.Visible = true;
			this.colDni.VisibleIndex = 2;
			this.colDni.Width = 79;
			// 
			// colFechaNacimiento
			// 
			this.colFechaNacimiento.FieldName = "FechaNacimiento";
			this.colFechaNacimiento.Name = "colFechaNacimiento";
			// 
			// colTelefono
			// 
			this.colTelefono.FieldName = "Telefono";
			this.colTelefono.Name = "colTelefono";
			this.colTelefono.Visible = true;
			this.colTelefono.VisibleIndex = 3;
			this.colTelefono.Width = 86;
			// 
			// colEmail
			// 
			this.colEmail.FieldName = "Email";
			this.colEmail.Name = "colEmail";
			this.colEmail.Visible = true;
			this.colEmail.VisibleIndex = 4;
			this.colEmail.Width = 186;
			// 
			// colMovil
			// 
			this.colMovil.FieldName = "Movil";
			this.colMovil.Name = "colMovil";
			this.colMovil.Visible = true;
			this.colMovil.VisibleIndex = 5;
			this.colMovil.Width = 87;
			// 
			// colDomicilio
			// 
			this.colDomicilio.FieldName = "Domicilio";
			this.colDomicilio.Name = "colDomicilio";
			// 
			// colPoblacion
			// 
			this.colPoblacion.FieldName = "Poblacion";
			this.colPoblacion.Name = "colPoblacion";
			this.colPoblacion.Visible = true;
			this.colPoblacion.VisibleIndex = 6;
			this.colPoblacion.Width = 139;
			// 
			// colProvincia
			// 
			this.colProvincia.FieldName = "Provincia";
			this.colProvincia.Name = "colProvincia";
			// 
			// colCodigoPostal
			// 
			this.colCodigoPostal.FieldName = "CodigoPostal";
			this.colCodigoPostal.Name = "colCodigoPostal";
			// 
			// colTarjetaNum
			// 
			this.colTarjetaNum.FieldName = "TarjetaNum";
			this.colTarjetaNum.Name = "colTarjetaNum";
			this.colTarjetaNum.Visible = true;
			this.colTarjetaNum.VisibleIndex = 7;
			this.colTarjetaNum.Width = 79;
			// 
			// colSaldoPuntos
			// 
			this.colSaldoPuntos.FieldName = "SaldoPuntos";
			this.colSaldoPuntos.Name = "colSaldoPuntos";
			// 
			// colUltimoCanje
			// 
			this.colUltimoCanje.FieldName = "UltimoCanje";
			this.colUltimoCanje.Name = "colUltimoCanje";
			// 
			// colUltimaCompra
			// 
			this.colUltimaCompra.FieldName = "UltimaCompra";
			this.colUltimaCompra.Name = "colUltimaCompra";
			// 
			// colEnvioPubli
			// 
			this.colEnvioPubli.FieldName = "EnvioPubli";
			this.colEnvioPubli.Name = "colEnvioPubli";
			// 
			// colIntereses
			// 
			this.colIntereses.FieldName = "Intereses";
			this.colIntereses.Name = "colIntereses";
			this.colIntereses.Visible = true;
			this.colIntereses.VisibleIndex = 8;
			this.colIntereses.Width = 220;
			// 
			// colActivo
			// 
			this.colActivo.FieldName = "Activo";
			this.colActivo.Name = "colActivo";
			// 
			// colFechaModificacion
			// 
			this.colFechaModificacion.FieldName = "FechaModificacion";
			this.colFechaModificacion.Name = "colFechaModificacion";
			// 
			// colFechaAlta
			// 
			this.colFechaAlta.FieldName = "FechaAlta";
			this.colFechaAlta.Name = "colFechaAlta";
			// 
			// colTexto1
			// 
			this.colTexto1.FieldName = "Texto1";
			this.colTexto1.Name = "colTexto1";
			// 
			// colClienteGestionCodigo
			// 
			this.colClienteGestionCodigo.FieldName = "ClienteGestionCodigo";
			this.colClienteGestionCodigo.Name = "colClienteGestionCodigo";
			// 
			// repositoryItemDateEdit1
			// 
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// repositoryItemDateEdit2
			// 
			this.repositoryItemDateEdit2.AutoHeight = false;
			this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
			this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// repositoryItemDateEdit3
			// 
			this.repositoryItemDateEdit3.AutoHeight = false;
			this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
			this.repositoryItemDateEdit3.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// repositoryItemTimeEdit1
			// 
			this.repositoryItemTimeEdit1.AutoHeight = false;
			this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// repositoryItemMemoEdit1
			// 
			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			// 
			// repositoryItemMemoEdit2
			// 
			this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
			// 
			// repositoryItemMemoEdit3
			// 
			this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
			// 
			// repositoryItemMemoExEdit1
			// 
			this.repositoryItemMemoExEdit1.AutoHeight = false;
			this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
			// 
			// repositoryItemMemoEdit4
			// 
			this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
			// 
			// repositoryItemMemoEdit5
			// 
			this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
			// 
			// layoutView1
			// 
			this.layoutView1.CardMinSize = new System.Drawing.Size(322, 520);
			this.layoutView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumn1,
            this.layoutViewColumn2,
            this.layoutViewColumn3,
            this.layoutViewColumn4,
            this.layoutViewColumn5,
            this.layoutViewColumn6,
            this.layoutViewColumn7,
            this.layoutViewColumn8,
            this.layoutViewColumn9,
            this.layoutViewColumn10,
            this.layoutViewColumn11,
            this.layoutViewColumn12,
            this.layoutViewColumn13,
            this.layoutViewColumn14,
            this.layoutViewColumn15,
            this.layoutViewColumn16,
            this.layoutViewColumn17,
            this.layoutViewColumn18,
            this.layoutViewColumn19,
            this.layoutViewColumn20,
            this.layoutViewColumn21,
            this.layoutViewColumn22,
            this.layoutViewColumn23,
            this.layoutViewColumn24});
			this.layoutView1.GridControl = this.gridControl1;
			this.layoutView1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colNumero1,
            this.layoutViewField_colTexto1});
			this.layoutView1.Name = "layoutView1";
			this.layoutView1.OptionsFilter.UseNewCustomFilterDialog = true;
			this.layoutView1.OptionsView.ShowCardExpandButton = false;
			this.layoutView1.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Carousel;
			this.layoutView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.layoutViewColumn16, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.layoutView1.TemplateCard = this.layoutViewCard1;
			// 
			// layoutViewColumn1
			// 
			this.layoutViewColumn1.FieldName = "Id";
			this.layoutViewColumn1.LayoutViewField = this.layoutViewField_colId;
			this.layoutViewColumn1.Name = "layoutViewColumn1";
			this.layoutViewColumn1.OptionsColumn.AllowEdit = false;
			// 
			// layoutViewField_colId
			// 
			this.layoutViewField_colId.EditorPreferredWidth = 181;
			this.layoutViewField_colId.Location = new System.Drawing.Point(0, 0);
			this.layoutViewField_colId.Name = "layoutViewField_colId";
			this.layoutViewField_colId.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colId.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colId.TextToControlDistance = 5;
			// 
			// layoutViewColumn2
			// 
			this.layoutViewColumn2.FieldName = "Nombre";
			this.layoutViewColumn2.LayoutViewField = this.layoutViewField_colNombre;
			this.layoutViewColumn2.Name = "layoutViewColumn2";
			this.layoutViewColumn2.Width = 109;
			// 
			// layoutViewField_colNombre
			// 
			this.layoutViewField_colNombre.EditorPreferredWidth = 181;
			this.layoutViewField_colNombre.Location = new System.Drawing.Point(0, 20);
			this.layoutViewField_colNombre.Name = "layoutViewField_colNombre";
			this.layoutViewField_colNombre.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colNombre.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colNombre.TextToControlDistance = 5;
			// 
			// layoutViewColumn3
			// 
			this.layoutViewColumn3.FieldName = "Apellidos";
			this.layoutViewColumn3.LayoutViewField = this.layoutViewField_colApellidos;
			this.layoutViewColumn3.Name = "layoutViewColumn3";
			this.layoutViewColumn3.Width = 195;
			// 
			// layoutViewField_colApellidos
			// 
			this.layoutViewField_colApellidos.EditorPreferredWidth = 181;
			this.layoutViewField_colApellidos.Location = new System.Drawing.Point(0, 40);
			this.layoutViewField_colApellidos.Name = "layoutViewField_colApellidos";
			this.layoutViewField_colApellidos.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colApellidos.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colApellidos.TextToControlDistance = 5;
			// 
			// layoutViewColumn4
			// 
			this.layoutViewColumn4.FieldName = "Dni";
			this.layoutViewColumn4.LayoutViewField = this.layoutViewField_colDni;
			this.layoutViewColumn4.Name = "layoutViewColumn4";
			this.layoutViewColumn4.Width = 79;
			// 
			// layoutViewField_colDni
			// 
			this.layoutViewField_colDni.EditorPreferredWidth = 181;
			this.layoutViewField_colDni.Location = new System.Drawing.Point(0, 60);
			this.layoutViewField_colDni.Name = "layoutViewField_colDni";
			this.layoutViewField_colDni.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colDni.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colDni.TextToControlDistance = 5;
			// 
			// layoutViewColumn5
			// 
			this.layoutViewColumn5.FieldName = "FechaNacimiento";
			this.layoutViewColumn5.LayoutViewField = this.layoutViewField_colFechaNacimiento;
			this.layoutViewColumn5.Name = "layoutViewColumn5";
			// 
			// layoutViewField_colFechaNacimiento
			// 
			this.layoutViewField_colFechaNacimiento.EditorPreferredWidth = 181;
			this.layoutViewField_colFechaNacimiento.Location = new System.Drawing.Point(0, 80);
			this.layoutViewField_colFechaNacimiento.Name = "layoutViewField_colFechaNacimiento";
			this.layoutViewField_colFechaNacimiento.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colFechaNacimiento.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colFechaNacimiento.TextToControlDistance = 5;
			// 
			// layoutViewColumn6
			// 
			this.layoutViewColumn6.FieldName = "Telefono";
			this.layoutViewColumn6.LayoutViewField = this.layoutViewField_colTelefono;
			this.layoutViewColumn6.Name = "layoutViewColumn6";
			this.layoutViewColumn6.Width = 86;
			// 
			// layoutViewField_colTelefono
			// 
			this.layoutViewField_colTelefono.EditorPreferredWidth = 181;
			this.layoutViewField_colTelefono.Location = new System.Drawing.Point(0, 100);
			this.layoutViewField_colTelefono.Name = "layoutViewField_colTelefono";
			this.layoutViewField_colTelefono.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colTelefono.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colTelefono.TextToControlDistance = 5;
			// 
			// layoutViewColumn7
			// 
			this.layoutViewColumn7.FieldName = "Email";
			this.layoutViewColumn7.LayoutViewField = this.layoutViewField_colEmail;
			this.layoutViewColumn7.Name = "layoutViewColumn7";
			this.layoutViewColumn7.Width = 186;
			// 
			// layoutViewField_colEmail
			// 
			this.layoutViewField_colEmail.EditorPreferredWidth = 181;
			this.layoutViewField_colEmail.Location = new System.Drawing.Point(0, 120);
			this.layoutViewField_colEmail.Name = "layoutViewField_colEmail";
			this.layoutViewField_colEmail.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colEmail.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colEmail.TextToControlDistance = 5;
			// 
			// layoutViewColumn8
			// 
			this.layoutViewColumn8.FieldName = "Movil";
			this.layoutViewColumn8.LayoutViewField = this.layoutViewField_colMovil;
			this.layoutViewColumn8.Name = "layoutViewColumn8";
			this.layoutViewColumn8.Width = 87;
			// 
			// layoutViewField_colMovil
			// 
			this.layoutViewField_colMovil.EditorPreferredWidth = 181;
			this.layoutViewField_colMovil.Location = new System.Drawing.Point(0, 140);
			this.layoutViewField_colMovil.Name = "layoutViewField_colMovil";
			this.layoutViewField_colMovil.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colMovil.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colMovil.TextToControlDistance = 5;
			// 
			// layoutViewColumn9
			// 
			this.layoutViewColumn9.FieldName = "Domicilio";
			this.layoutViewColumn9.LayoutViewField = this.layoutViewField_colDomicilio;
			this.layoutViewColumn9.Name = "layoutViewColumn9";
			// 
			// layoutViewField_colDomicilio
			// 
			this.layoutViewField_colDomicilio.EditorPreferredWidth = 181;
			this.layoutViewField_colDomicilio.Location = new System.Drawing.Point(0, 160);
			this.layoutViewField_colDomicilio.Name = "layoutViewField_colDomicilio";
			this.layoutViewField_colDomicilio.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colDomicilio.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colDomicilio.TextToControlDistance = 5;
			// 
			// layoutViewColumn10
			// 
			this.layoutViewColumn10.FieldName = "Poblacion";
			this.layoutViewColumn10.LayoutViewField = this.layoutViewField_colPoblacion;
			this.layoutViewColumn10.Name = "layoutViewColumn10";
			this.layoutViewColumn10.Width = 139;
			// 
			// layoutViewField_colPoblacion
			// 
			this.layoutViewField_colPoblacion.EditorPreferredWidth = 181;
			this.layoutViewField_colPoblacion.Location = new System.Drawing.Point(0, 180);
			this.layoutViewField_colPoblacion.Name = "layoutViewField_colPoblacion";
			this.layoutViewField_colPoblacion.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colPoblacion.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colPoblacion.TextToControlDistance = 5;
			// 
			// layoutViewColumn11
			// 
			this.layoutViewColumn11.FieldName = "Provincia";
			this.layoutViewColumn11.LayoutViewField = this.layoutViewField_colProvincia;
			this.layoutViewColumn11.Name = "layoutViewColumn11";
			// 
			// layoutViewField_colProvincia
			// 
			this.layoutViewField_colProvincia.EditorPreferredWidth = 181;
			this.layoutViewField_colProvincia.Location = new System.Drawing.Point(0, 200);
			this.layoutViewField_colProvincia.Name = "layoutViewField_colProvincia";
			this.layoutViewField_colProvincia.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colProvincia.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colProvincia.TextToControlDistance = 5;
			// 
			// layoutViewColumn12
			// 
			this.layoutViewColumn12.FieldName = "CodigoPostal";
			this.layoutViewColumn12.LayoutViewField = this.layoutViewField_colCodigoPostal;
			this.layoutViewColumn12.Name = "layoutViewColumn12";
			// 
			// layoutViewField_colCodigoPostal
			// 
			this.layoutViewField_colCodigoPostal.EditorPreferredWidth = 181;
			this.layoutViewField_colCodigoPostal.Location = new System.Drawing.Point(0, 220);
			this.layoutViewField_colCodigoPostal.Name = "layoutViewField_colCodigoPostal";
			this.layoutViewField_colCodigoPostal.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colCodigoPostal.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colCodigoPostal.TextToControlDistance = 5;
			// 
			// layoutViewColumn13
			// 
			this.layoutViewColumn13.FieldName = "TarjetaNum";
			this.layoutViewColumn13.LayoutViewField = this.layoutViewField_colTarjetaNum;
			this.layoutViewColumn13.Name = "layoutViewColumn13";
			this.layoutViewColumn13.OptionsColumn.AllowEdit = false;
			this.layoutViewColumn13.Width = 79;
			// 
			// layoutViewField_colTarjetaNum
			// 
			this.layoutViewField_colTarjetaNum.EditorPreferredWidth = 181;
			this.layoutViewField_colTarjetaNum.Location = new System.Drawing.Point(0, 240);
			this.layoutViewField_colTarjetaNum.Name = "layoutViewField_colTarjetaNum";
			this.layoutViewField_colTarjetaNum.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colTarjetaNum.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colTarjetaNum.TextToControlDistance = 5;
			// 
			// layoutViewColumn14
			// 
			this.layoutViewColumn14.FieldName = "SaldoPuntos";
			this.layoutViewColumn14.LayoutViewField = this.layoutViewField_colSaldoPuntos;
			this.layoutViewColumn14.Name = "layoutViewColumn14";
			this.layoutViewColumn14.OptionsColumn.AllowEdit = false;
			// 
			// layoutViewField_colSaldoPuntos
			// 
			this.layoutViewField_colSaldoPuntos.EditorPreferredWidth = 181;
			this.layoutViewField_colSaldoPuntos.Location = new System.Drawing.Point(0, 260);
			this.layoutViewField_colSaldoPuntos.Name = "layoutViewField_colSaldoPuntos";
			this.layoutViewField_colSaldoPuntos.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colSaldoPuntos.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colSaldoPuntos.TextToControlDistance = 5;
			// 
			// layoutViewColumn15
			// 
			this.layoutViewColumn15.FieldName = "UltimoCanje";
			this.layoutViewColumn15.LayoutViewField = this.layoutViewField_colUltimoCanje;
			this.layoutViewColumn15.Name = "layoutViewColumn15";
			this.layoutViewColumn15.OptionsColumn.AllowEdit = false;
			// 
			// layoutViewField_colUltimoCanje
			// 
			this.layoutViewField_colUltimoCanje.EditorPreferredWidth = 181;
			this.layoutViewField_colUltimoCanje.Location = new System.Drawing.Point(0, 280);
			this.layoutViewField_colUltimoCanje.Name = "layoutViewField_colUltimoCanje";
			this.layoutViewField_colUltimoCanje.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colUltimoCanje.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colUltimoCanje.TextToControlDistance = 5;
			// 
			// layoutViewColumn16
			// 
			this.layoutViewColumn16.FieldName = "UltimaCompra";
			this.layoutViewColumn16.LayoutViewField = this.layoutViewField_colUltimaCompra;
			this.layoutViewColumn16.Name = "layoutViewColumn16";
			this.layoutViewColumn16.OptionsColumn.AllowEdit = false;
			// 
			// layoutViewField_colUltimaCompra
			// 
			this.layoutViewField_colUltimaCompra.EditorPreferredWidth = 181;
			this.layoutViewField_colUltimaCompra.Location = new System.Drawing.Point(0, 300);
			this.layoutViewField_colUltimaCompra.Name = "layoutViewField_colUltimaCompra";
			this.layoutViewField_colUltimaCompra.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colUltimaCompra.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colUltimaCompra.TextToControlDistance = 5;
			// 
			// layoutViewColumn17
			// 
			this.layoutViewColumn17.FieldName = "EnvioPubli";
			this.layoutViewColumn17.LayoutViewField = this.layoutViewField_colEnvioPubli;
			this.layoutViewColumn17.Name = "layoutViewColumn17";
			// 
			// layoutViewField_colEnvioPubli
			// 
			this.layoutViewField_colEnvioPubli.EditorPreferredWidth = 181;
			this.layoutViewField_colEnvioPubli.Location = new System.Drawing.Point(0, 320);
			this.layoutViewField_colEnvioPubli.Name = "layoutViewField_colEnvioPubli";
			this.layoutViewField_colEnvioPubli.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colEnvioPubli.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colEnvioPubli.TextToControlDistance = 5;
			// 
			// layoutViewColumn18
			// 
			this.layoutViewColumn18.FieldName = "Intereses";
			this.layoutViewColumn18.LayoutViewField = this.layoutViewField_colIntereses;
			this.layoutViewColumn18.Name = "layoutViewColumn18";
			this.layoutViewColumn18.Width = 220;
			// 
			// layoutViewField_colIntereses
			// 
			this.layoutViewField_colIntereses.EditorPreferredWidth = 181;
			this.layoutViewField_colIntereses.Location = new System.Drawing.Point(0, 340);
			this.layoutViewField_colIntereses.Name = "layoutViewField_colIntereses";
			this.layoutViewField_colIntereses.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colIntereses.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colIntereses.TextToControlDistance = 5;
			// 
			// layoutViewColumn19
			// 
			this.layoutViewColumn19.FieldName = "Activo";
			this.layoutViewColumn19.LayoutViewField = this.layoutViewField_colActivo;
			this.layoutViewColumn19.Name = "layoutViewColumn19";
			// 
			// layoutViewField_colActivo
			// 
			this.layoutViewField_colActivo.EditorPreferredWidth = 181;
			this.layoutViewField_colActivo.Location = new System.Drawing.Point(0, 360);
			this.layoutViewField_colActivo.Name = "layoutViewField_colActivo";
			this.layoutViewField_colActivo.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colActivo.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colActivo.TextToControlDistance = 5;
			// 
			// layoutViewColumn20
			// 
			this.layoutViewColumn20.FieldName = "FechaModificacion";
			this.layoutViewColumn20.LayoutViewField = this.layoutViewField_colFechaModificacion;
			this.layoutViewColumn20.Name = "layoutViewColumn20";
			this.layoutViewColumn20.OptionsColumn.AllowEdit = false;
			// 
			// layoutViewField_colFechaModificacion
			// 
			this.layoutViewField_colFechaModificacion.EditorPreferredWidth = 181;
			this.layoutViewField_colFechaModificacion.Location = new System.Drawing.Point(0, 380);
			this.layoutViewField_colFechaModificacion.Name = "layoutViewField_colFechaModificacion";
			this.layoutViewField_colFechaModificacion.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colFechaModificacion.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colFechaModificacion.TextToControlDistance = 5;
			// 
			// layoutViewColumn21
			// 
			this.layoutViewColumn21.FieldName = "FechaAlta";
			this.layoutViewColumn21.LayoutViewField = this.layoutViewField_colFechaAlta;
			this.layoutViewColumn21.Name = "layoutViewColumn21";
			this.layoutViewColumn21.OptionsColumn.AllowEdit = false;
			// 
			// layoutViewField_colFechaAlta
			// 
			this.layoutViewField_colFechaAlta.EditorPreferredWidth = 181;
			this.layoutViewField_colFechaAlta.Location = new System.Drawing.Point(0, 400);
			this.layoutViewField_colFechaAlta.Name = "layoutViewField_colFechaAlta";
			this.layoutViewField_colFechaAlta.Size = new System.Drawing.Size(302, 20);
			this.layoutViewField_colFechaAlta.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colFechaAlta.TextToControlDistance = 5;
			// 
			// layoutViewColumn22
			// 
			this.layoutViewColumn22.FieldName = "Numero1";
			this.layoutViewColumn22.LayoutViewField = this.layoutViewField_colNumero1;
			this.layoutViewColumn22.Name = "layoutViewColumn22";
			this.layoutViewColumn22.OptionsColumn.AllowEdit = false;
			// 
			// layoutViewField_colNumero1
			// 
			this.layoutViewField_colNumero1.EditorPreferredWidth = 20;
			this.layoutViewField_colNumero1.Location = new System.Drawing.Point(0, 0);
			this.layoutViewField_colNumero1.Name = "layoutViewField_colNumero1";
			this.layoutViewField_colNumero1.Size = new System.Drawing.Size(302, 480);
			this.layoutViewField_colNumero1.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colNumero1.TextToControlDistance = 5;
			// 
			// layoutViewColumn23
			// 
			this.layoutViewColumn23.FieldName = "Texto1";
			this.layoutViewColumn23.LayoutViewField = this.layoutViewField_colTexto1;
			this.layoutViewColumn23.Name = "layoutViewColumn23";
			this.layoutViewColumn23.OptionsColumn.AllowEdit = false;
			// 
			// layoutViewField_colTexto1
			// 
			this.layoutViewField_colTexto1.EditorPreferredWidth = 20;
			this.layoutViewField_colTexto1.Location = new System.Drawing.Point(0, 0);
			this.layoutViewField_colTexto1.Name = "layoutViewField_colTexto1";
			this.layoutViewField_colTexto1.Size = new System.Drawing.Size(302, 480);
			this.layoutViewField_colTexto1.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colTexto1.TextToControlDistance = 5;
			// 
			// layoutViewColumn24
			// 
			this.layoutViewColumn24.FieldName = "ClienteGestionCodigo";
			this.layoutViewColumn24.LayoutViewField = this.layoutViewField_colClienteGestionCodigo;
			this.layoutViewColumn24.Name = "layoutViewColumn24";
			this.layoutViewColumn24.OptionsColumn.AllowEdit = false;
			// 
			// layoutViewField_colClienteGestionCodigo
			// 
			this.layoutViewField_colClienteGestionCodigo.EditorPreferredWidth = 181;
			this.layoutViewField_colClienteGestionCodigo.Location = new System.Drawing.Point(0, 420);
			this.layoutViewField_colClienteGestionCodigo.Name = "layoutViewField_colClienteGestionCodigo";
			this.layoutViewField_colClienteGestionCodigo.Size = new System.Drawing.Size(302, 60);
			this.layoutViewField_colClienteGestionCodigo.TextSize = new System.Drawing.Size(112, 13);
			this.layoutViewField_colClienteGestionCodigo.TextToControlDistance = 5;
			// 
			// layoutViewCard1
			// 
			this.layoutViewCard1.CustomizationFormText = "TemplateCard";
			this.layoutViewCard1.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colId,
            this.layoutViewField_colNombre,
            this.layoutViewField_colApellidos,
            this.layoutViewField_colDni,
            this.layoutViewField_colFechaNacimiento,
            this.layoutViewField_colTelefono,
            this.layoutViewField_colEmail,
            this.layoutViewField_colMovil,
            this.layoutViewField_colDomicilio,
            this.layoutViewField_colPoblacion,
            this.layoutViewField_colProvincia,
            this.layoutViewField_colCodigoPostal,
            this.layoutViewField_colTarjetaNum,
            this.layoutViewField_colSaldoPuntos,
            this.layoutViewField_colUltimoCanje,
            this.layoutViewField_colUltimaCompra,
            this.layoutViewField_colEnvioPubli,
            this.layoutViewField_colIntereses,
            this.layoutViewField_colActivo,
            this.layoutViewField_colFechaModificacion,
            this.layoutViewField_colFechaAlta,
            this.layoutViewField_colClienteGestionCodigo});
			this.layoutViewCard1.Name = "layoutViewCard1";
			this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
			this.layoutViewCard1.Text = "TemplateCard";
			// 
			// gridControl1
			// 
			this.gridControl1.DataSource = this.crmClienteCollection1;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.MenuManager = this.barManager1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTimeEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemMemoEdit3,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemMemoEdit4,
            this.repositoryItemMemoEdit5,
            this.repositoryItemDateEdit2,
            this.repositoryItemDateEdit3});
			this.gridControl1.ShowOnlyPredefinedDetails = true;
			this.gridControl1.Size = new System.Drawing.Size(808, 238);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.layoutView1,
            this.cardView1,
            this.layoutView2,
            this.layoutView3});
			this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
			// 
			// crmClienteCollection1
			// 
			this.crmClienteCollection1.AllowDelete = true;
			this.crmClienteCollection1.AllowEdit = true;
			this.crmClienteCollection1.AllowNew = true;
			this.crmClienteCollection1.EnableHierarchicalBinding = true;
			this.crmClienteCollection1.Filter = "";
			this.crmClienteCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.crmClienteCollection1.Sort = "";
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNombre,
            this.colApellidos,
            this.colDni,
            this.colFechaNacimiento,
            this.colTelefono,
            this.colEmail,
            this.colMovil,
            this.colDomicilio,
            this.colPoblacion,
            this.colProvincia,
            this.colCodigoPostal,
            this.colTarjetaNum,
            this.colSaldoPuntos,
            this.colUltimoCanje,
            this.colUltimaCompra,
            this.colEnvioPubli,
            this.colIntereses,
            this.colActivo,
            this.colFechaModificacion,
            this.colFechaAlta,
            this.colNumero1,
            this.colTexto1,
            this.colClienteGestionCodigo});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsDetail.AllowZoomDetail = false;
			this.gridView1.OptionsDetail.EnableMasterViewMode = false;
			this.gridView1.OptionsDetail.ShowDetailTabs = false;
			this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowViewCaption = true;
			this.gridView1.VertScrollTipFieldName = "Apellidos";
			this.gridView1.ViewCaption = "Clientes";
			this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
			// 
			// cardView1
			// 
			this.cardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colNombre1,
            this.colApellidos1,
            this.colDni1,
            this.colFechaNacimiento1,
            this.colTelefono1,
            this.colEmail1,
            this.colMovil1,
            this.colDomicilio1,
            this.colPoblacion1,
            this.colProvincia1,
            this.colCodigoPostal1,
            this.colTarjetaNum1,
            this.colSaldoPuntos1,
            this.colUltimoCanje1,
            this.colUltimaCompra1,
            this.colEnvioPubli1,
            this.colIntereses1,
            this.colActivo1,
            this.colFechaModificacion1,
            this.colFechaAlta2,
            this.colNumero12,
            this.colTexto11,
            this.colClienteGestionCodigo1});
			this.cardView1.FocusedCardTopFieldIndex = 0;
			this.cardView1.GridControl = this.gridControl1;
			this.cardView1.Name = "cardView1";
			// 
			// colId1
			// 
			this.colId1.FieldName = "Id";
			this.colId1.Name = "colId1";
			this.colId1.Visible = true;
			this.colId1.VisibleIndex = 0;
			// 
			// colNombre1
			// 
			this.colNombre1.FieldName = "Nombre";
			this.colNombre1.Name = "colNombre1";
			this.colNombre1.Visible = true;
			this.colNombre1.VisibleIndex = 1;
			// 
			// colApellidos1
			// 
			this.colApellidos1.FieldName = "Apellidos";
			this.colApellidos1.Name = "colApellidos1";
			this.colApellidos1.Visible = true;
			this.colApellidos1.VisibleIndex = 2;
			// 
			// colDni1
			// 
			this.colDni1.FieldName = "Dni";
			this.colDni1.Name = "colDni1";
			this.colDni1.Visible = true;
			this.colDni1.VisibleIndex = 3;
			// 
			// colFechaNacimiento1
			// 
			this.colFechaNacimiento1.FieldName = "FechaNacimiento";
			this.colFechaNacimiento1.Name = "colFechaNacimiento1";
			this.colFechaNacimiento1.Visible = true;
			this.colFechaNacimiento1.VisibleIndex = 4;
			// 
			// colTelefono1
			// 
			this.colTelefono1.FieldName = "Telefono";
			this.colTelefono1.Name = "colTelefono1";
			this.colTelefono1.Visible = true;
			this.colTelefono1.VisibleIndex = 5;
			// 
			// colEmail1
			// 
			this.colEmail1.FieldName = "Email";
			this.colEmail1.Name = "colEmail1";
			this.colEmail1.Visible = true;
			this.colEmail1.VisibleIndex = 6;
			// 
			// colMovil1
			// 
			this.colMovil1.FieldName = "Movil";
			this.colMovil1.Name = "colMovil1";
			this.colMovil1.Visible = true;
			this.colMovil1.VisibleIndex = 7;
			// 
			// colDomicilio1
			// 
			this.colDomicilio1.FieldName = "Domicilio";
			this.colDomicilio1.Name = "colDomicilio1";
			this.colDomicilio1.Visible = true;
			this.colDomicilio1.VisibleIndex = 8;
			// 
			// colPoblacion1
			// 
			this.colPoblacion1.FieldName = "Poblacion";
			this.colPoblacion1.Name = "colPoblacion1";
			this.colPoblacion1.Visible = true;
			this.colPoblacion1.VisibleIndex = 9;
			// 
			// colProvincia1
			// 
			this.colProvincia1.FieldName = "Provincia";
			this.colProvincia1.Name = "colProvincia1";
			this.colProvincia1.Visible = true;
			this.colProvincia1.VisibleIndex = 10;
			// 
			// colCodigoPostal1
			// 
			this.colCodigoPostal1.FieldName = "CodigoPostal";
			this.colCodigoPostal1.Name = "colCodigoPostal1";
			this.colCodigoPostal1.Visible = true;
			this.colCodigoPostal1.VisibleIndex = 11;
			// 
			// colTarjetaNum1
			// 
			this.colTarjetaNum1.FieldName = "TarjetaNum";
			this.colTarjetaNum1.Name = "colTarjetaNum1";
			this.colTarjetaNum1.Visible = true;
			this.colTarjetaNum1.VisibleIndex = 12;
			// 
			// colSaldoPuntos1
			// 
			this.colSaldoPuntos1.FieldName = "SaldoPuntos";
			this.colSaldoPuntos1.Name = "colSaldoPuntos1";
			this.colSaldoPuntos1.Visible = true;
			this.colSaldoPuntos1.VisibleIndex = 13;
			// 
			// colUltimoCanje1
			// 
			this.colUltimoCanje1.FieldName = "UltimoCanje";
			this.colUltimoCanje1.Name = "colUltimoCanje1";
			this.colUltimoCanje1.Visible = true;
			this.colUltimoCanje1.VisibleIndex = 14;
			// 
			// colUltimaCompra1
			// 
			this.colUltimaCompra1.FieldName = "UltimaCompra";
			this.colUltimaCompra1.Name = "colUltimaCompra1";
			this.colUltimaCompra1.Visible = true;
			this.colUltimaCompra1.VisibleIndex = 15;
			// 
			// colEnvioPubli1
			// 
			this.colEnvioPubli1.FieldName = "EnvioPubli";
			this.colEnvioPubli1.Name = "colEnvioPubli1";
			this.colEnvioPubli1.Visible = true;
			this.colEnvioPubli1.VisibleIndex = 16;
			// 
			// colIntereses1
			// 
			this.colIntereses1.FieldName = "Intereses";
			this.colIntereses1.Name = "colIntereses1";
			this.colIntereses1.Visible = true;
			this.colIntereses1.VisibleIndex = 17;
			// 
			// colActivo1
			// 
			this.colActivo1.FieldName = "Activo";
			this.colActivo1.Name = "colActivo1";
			this.colActivo1.Visible = true;
			this.colActivo1.VisibleIndex = 18;
			// 
			// colFechaModificacion1
			// 
			this.colFechaModificacion1.FieldName = "FechaModificacion";
			this.colFechaModificacion1.Name = "colFechaModificacion1";
			this.colFechaModificacion1.Visible = true;
			this.colFechaModificacion1.VisibleIndex = 19;
			// 
			// colFechaAlta2
			// 
			this.colFechaAlta2.FieldName = "FechaAlta";
			this.colFechaAlta2.Name = "colFechaAlta2";
			this.colFechaAlta2.Visible = true;
			this.colFechaAlta2.VisibleIndex = 20;
			// 
			// colNumero12
			// 
			this.colNumero12.FieldName = "Numero1";
			this.colNumero12.Name = "colNumero12";
			this.colNumero12.Visible = true;
			this.colNumero12.VisibleIndex = 21;
			// 
			// colTexto11
			// 
			this.colTexto11.FieldName = "Texto1";
			this.colTexto11.Name = "colTexto11";
			this.colTexto11.Visible = true;
			this.colTexto11.VisibleIndex = 22;
			// 
			// colClienteGestionCodigo1
			// 
			this.colClienteGestionCodigo1.FieldName = "ClienteGestionCodigo";
			this.colClienteGestionCodigo1.Name = "colClienteGestionCodigo1";
			this.colClienteGestionCodigo1.Visible = true;
			this.colClienteGestionCodigo1.VisibleIndex = 23;
			// 
			// layoutView2
			// 
			this.layoutView2.CardMinSize = new System.Drawing.Size(482, 499);
			this.layoutView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colFechaVisita,
            this.colHoraVisita,
            this.colSintomas,
            this.colDiagnostico,
            this.colTratamiento,
            this.colObservaciones});
			this.layoutView2.GridControl = this.gridControl1;
			this.layoutView2.Name = "layoutView2";
			this.layoutView2.TemplateCard = this.layoutViewCard2;
			// 
			// colFechaVisita
			// 
			this.colFechaVisita.ColumnEdit = this.repositoryItemDateEdit1;
			this.colFechaVisita.FieldName = "FechaVisita";
			this.colFechaVisita.LayoutViewField = this.layoutViewField_colFechaVisita;
			this.colFechaVisita.Name = "colFechaVisita";
			// 
			// layoutViewField_colFechaVisita
			// 
			this.layoutViewField_colFechaVisita.EditorPreferredWidth = 378;
			this.layoutViewField_colFechaVisita.Location = new System.Drawing.Point(0, 0);
			this.layoutViewField_colFechaVisita.Name = "layoutViewField_colFechaVisita";
			this.layoutViewField_colFechaVisita.Size = new System.Drawing.Size(462, 20);
			this.layoutViewField_colFechaVisita.TextSize = new System.Drawing.Size(75, 13);
			this.layoutViewField_colFechaVisita.TextToControlDistance = 5;
			// 
			// colHoraVisita
			// 
			this.colHoraVisita.ColumnEdit = this.repositoryItemTimeEdit1;
			this.colHoraVisita.FieldName = "HoraVisita";
			this.colHoraVisita.LayoutViewField = this.layoutViewField_colHoraVisita;
			this.colHoraVisita.Name = "colHoraVisita";
			// 
			// layoutViewField_colHoraVisita
			// 
			this.layoutViewField_colHoraVisita.EditorPreferredWidth = 378;
			this.layoutViewField_colHoraVisita.Location = new System.Drawing.Point(0, 20);
			this.layoutViewField_colHoraVisita.Name = "layoutViewField_colHoraVisita";
			this.layoutViewField_colHoraVisita.Size = new System.Drawing.Size(462, 20);
			this.layoutViewField_colHoraVisita.TextSize = new System.Drawing.Size(75, 13);
			this.layoutViewField_colHoraVisita.TextToControlDistance = 5;
			// 
			// colSintomas
			// 
			this.colSintomas.ColumnEdit = this.repositoryItemMemoEdit1;
			this.colSintomas.FieldName = "Sintomas";
			this.colSintomas.LayoutViewField = this.layoutViewField_colSintomas;
			this.colSintomas.Name = "colSintomas";
			// 
			// layoutViewField_colSintomas
			// 
			this.layoutViewField_colSintomas.EditorPreferredWidth = 378;
			this.layoutViewField_colSintomas.Location = new System.Drawing.Point(0, 40);
			this.layoutViewField_colSintomas.Name = "layoutViewField_colSintomas";
			this.layoutViewField_colSintomas.Size = new System.Drawing.Size(462, 84);
			this.layoutViewField_colSintomas.TextSize = new System.Drawing.Size(75, 13);
			this.layoutViewField_colSintomas.TextToControlDistance = 5;
			// 
			// colDiagnostico
			// 
			this.colDiagnostico.ColumnEdit = this.repositoryItemMemoEdit2;
			this.colDiagnostico.FieldName = "Diagnostico";
			this.colDiagnostico.LayoutViewField = this.layoutViewField_colDiagnostico;
			this.colDiagnostico.Name = "colDiagnostico";
			// 
			// layoutViewField_colDiagnostico
			// 
			this.layoutViewField_colDiagnostico.EditorPreferredWidth = 378;
			this.layoutViewField_colDiagnostico.Location = new System.Drawing.Point(0, 124);
			this.layoutViewField_colDiagnostico.Name = "layoutViewField_colDiagnostico";
			this.layoutViewField_colDiagnostico.Size = new System.Drawing.Size(462, 106);
			this.layoutViewField_colDiagnostico.TextSize = new System.Drawing.Size(75, 13);
			this.layoutViewField_colDiagnostico.TextToControlDistance = 5;
			// 
			// colTratamiento
			// 
			this.colTratamiento.ColumnEdit = this.repositoryItemMemoEdit3;
			this.colTratamiento.FieldName = "Tratamiento";
			this.colTratamiento.LayoutViewField = this.layoutViewField_colTratamiento;
			this.colTratamiento.Name = "colTratamiento";
			// 
			// layoutViewField_colTratamiento
			// 
			this.layoutViewField_colTratamiento.EditorPreferredWidth = 378;
			this.layoutViewField_colTratamiento.Location = new System.Drawing.Point(0, 230);
			this.layoutViewField_colTratamiento.Name = "layoutViewField_colTratamiento";
			this.layoutViewField_colTratamiento.Size = new System.Drawing.Size(462, 116);
			this.layoutViewField_colTratamiento.TextSize = new System.Drawing.Size(75, 13);
			this.layoutViewField_colTratamiento.TextToControlDistance = 5;
			// 
			// colObservaciones
			// 
			this.colObservaciones.ColumnEdit = this.repositoryItemMemoEdit4;
			this.colObservaciones.FieldName = "Observaciones";
			this.colObservaciones.LayoutViewField = this.layoutViewField_colObservaciones;
			this.colObservaciones.Name = "colObservaciones";
			// 
			// layoutViewField_colObservaciones
			// 
			this.layoutViewField_colObservaciones.EditorPreferredWidth = 378;
			this.layoutViewField_colObservaciones.Location = new System.Drawing.Point(0, 346);
			this.layoutViewField_colObservaciones.Name = "layoutViewField_colObservaciones";
			this.layoutViewField_colObservaciones.Size = new System.Drawing.Size(462, 113);
			this.layoutViewField_colObservaciones.TextSize = new System.Drawing.Size(75, 13);
			this.layoutViewField_colObservaciones.TextToControlDistance = 5;
			// 
			// layoutViewCard2
			// 
			this.layoutViewCard2.CustomizationFormText = "TemplateCard";
			this.layoutViewCard2.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.layoutViewCard2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colFechaVisita,
            this.layoutViewField_colHoraVisita,
            this.layoutViewField_colSintomas,
            this.layoutViewField_colDiagnostico,
            this.layoutViewField_colTratamiento,
            this.layoutViewField_colObservaciones});
			this.layoutViewCard2.Name = "layoutViewCard2";
			this.layoutViewCard2.OptionsItemText.TextToControlDistance = 5;
			this.layoutViewCard2.Text = "TemplateCard";
			// 
			// layoutView3
			// 
			this.layoutView3.CardMinSize = new System.Drawing.Size(525, 529);
			this.layoutView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colNombreAnimal1,
            this.colIgualado1,
            this.colObservacionesAnimal1,
            this.colSexo1,
            this.colRaza1,
            this.colPelo1,
            this.colPedigri1,
            this.colChip1,
            this.colEspecie1,
            this.colEsterilizado1,
            this.colFechaAltaIguala1,
            this.colFechaBajaIguala1,
            this.colHabitat1,
            this.colPasaporte1,
            this.colCaracter1,
            this.colCapa1,
            this.colAviso1,
            this.colAlimentacion1});
			this.layoutView3.GridControl = this.gridControl1;
			this.layoutView3.Name = "layoutView3";
			this.layoutView3.TemplateCard = this.layoutViewCard3;
			// 
			// colNombreAnimal1
			// 
			this.colNombreAnimal1.FieldName = "NombreAnimal";
			this.colNombreAnimal1.LayoutViewField = this.layoutViewField_colNombreAnimal1;
			this.colNombreAnimal1.Name = "colNombreAnimal1";
			// 
			// layoutViewField_colNombreAnimal1
			// 
			this.layoutViewField_colNombreAnimal1.EditorPreferredWidth = 421;
			this.layoutViewField_colNombreAnimal1.Location = new System.Drawing.Point(0, 0);
			this.layoutViewField_colNombreAnimal1.Name = "layoutViewField_colNombreAnimal1";
			this.layoutViewField_colNombreAnimal1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colNombreAnimal1.Size = new System.Drawing.Size(505, 24);
			this.layoutViewField_colNombreAnimal1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colNombreAnimal1.TextSize = new System.Drawing.Size(75, 13);
			this.layoutViewField_colNombreAnimal1.TextToControlDistance = 5;
			// 
			// colIgualado1
			// 
			this.colIgualado1.FieldName = "Igualado";
			this.colIgualado1.LayoutViewField = this.layoutViewField_colIgualado1;
			this.colIgualado1.Name = "colIgualado1";
			// 
			// layoutViewField_colIgualado1
			// 
			this.layoutViewField_colIgualado1.EditorPreferredWidth = 125;
			this.layoutViewField_colIgualado1.Location = new System.Drawing.Point(0, 72);
			this.layoutViewField_colIgualado1.Name = "layoutViewField_colIgualado1";
			this.layoutViewField_colIgualado1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colIgualado1.Size = new System.Drawing.Size(180, 24);
			this.layoutViewField_colIgualado1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colIgualado1.TextSize = new System.Drawing.Size(46, 13);
			this.layoutViewField_colIgualado1.TextToControlDistance = 5;
			// 
			// colObservacionesAnimal1
			// 
			this.colObservacionesAnimal1.ColumnEdit = this.repositoryItemMemoEdit5;
			this.colObservacionesAnimal1.FieldName = "ObservacionesAnimal";
			this.colObservacionesAnimal1.LayoutViewField = this.layoutViewField_colObservacionesAnimal1;
			this.colObservacionesAnimal1.Name = "colObservacionesAnimal1";
			// 
			// layoutViewField_colObservacionesAnimal1
			// 
			this.layoutViewField_colObservacionesAnimal1.EditorPreferredWidth = 501;
			this.layoutViewField_colObservacionesAnimal1.Location = new System.Drawing.Point(0, 216);
			this.layoutViewField_colObservacionesAnimal1.Name = "layoutViewField_colObservacionesAnimal1";
			this.layoutViewField_colObservacionesAnimal1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colObservacionesAnimal1.Size = new System.Drawing.Size(505, 273);
			this.layoutViewField_colObservacionesAnimal1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colObservacionesAnimal1.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutViewField_colObservacionesAnimal1.TextSize = new System.Drawing.Size(109, 13);
			this.layoutViewField_colObservacionesAnimal1.TextToControlDistance = 5;
			// 
			// colSexo1
			// 
			this.colSexo1.FieldName = "Sexo";
			this.colSexo1.LayoutViewField = this.layoutViewField_colSexo1;
			this.colSexo1.Name = "colSexo1";
			// 
			// layoutViewField_colSexo1
			// 
			this.layoutViewField_colSexo1.EditorPreferredWidth = 192;
			this.layoutViewField_colSexo1.Location = new System.Drawing.Point(0, 96);
			this.layoutViewField_colSexo1.Name = "layoutViewField_colSexo1";
			this.layoutViewField_colSexo1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colSexo1.Size = new System.Drawing.Size(229, 24);
			this.layoutViewField_colSexo1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colSexo1.TextSize = new System.Drawing.Size(28, 13);
			this.layoutViewField_colSexo1.TextToControlDistance = 5;
			// 
			// colRaza1
			// 
			this.colRaza1.FieldName = "Raza";
			this.colRaza1.LayoutViewField = this.layoutViewField_colRaza1;
			this.colRaza1.Name = "colRaza1";
			// 
			// layoutViewField_colRaza1
			// 
			this.layoutViewField_colRaza1.EditorPreferredWidth = 216;
			this.layoutViewField_colRaza1.Location = new System.Drawing.Point(252, 120);
			this.layoutViewField_colRaza1.Name = "layoutViewField_colRaza1";
			this.layoutViewField_colRaza1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colRaza1.Size = new System.Drawing.Size(253, 24);
			this.layoutViewField_colRaza1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colRaza1.TextSize = new System.Drawing.Size(28, 13);
			this.layoutViewField_colRaza1.TextToControlDistance = 5;
			// 
			// colPelo1
			// 
			this.colPelo1.FieldName = "Pelo";
			this.colPelo1.LayoutViewField = this.layoutViewField_colPelo1;
			this.colPelo1.Name = "colPelo1";
			// 
			// layoutViewField_colPelo1
			// 
			this.layoutViewField_colPelo1.EditorPreferredWidth = 147;
			this.layoutViewField_colPelo1.Location = new System.Drawing.Point(325, 144);
			this.layoutViewField_colPelo1.Name = "layoutViewField_colPelo1";
			this.layoutViewField_colPelo1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colPelo1.Size = new System.Drawing.Size(180, 24);
			this.layoutViewField_colPelo1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colPelo1.TextSize = new System.Drawing.Size(24, 13);
			this.layoutViewField_colPelo1.TextToControlDistance = 5;
			// 
			// colPedigri1
			// 
			this.colPedigri1.FieldName = "Pedigri";
			this.colPedigri1.LayoutViewField = this.layoutViewField_colPedigri1;
			this.colPedigri1.Name = "colPedigri1";
			// 
			// layoutViewField_colPedigri1
			// 
			this.layoutViewField_colPedigri1.EditorPreferredWidth = 93;
			this.layoutViewField_colPedigri1.Location = new System.Drawing.Point(0, 144);
			this.layoutViewField_colPedigri1.Name = "layoutViewField_colPedigri1";
			this.layoutViewField_colPedigri1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colPedigri1.Size = new System.Drawing.Size(138, 24);
			this.layoutViewField_colPedigri1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colPedigri1.TextSize = new System.Drawing.Size(36, 13);
			this.layoutViewField_colPedigri1.TextToControlDistance = 5;
			// 
			// colChip1
			// 
			this.colChip1.FieldName = "Chip";
			this.colChip1.LayoutViewField = this.layoutViewField_colChip1;
			this.colChip1.Name = "colChip1";
			// 
			// layoutViewField_colChip1
			// 
			this.layoutViewField_colChip1.EditorPreferredWidth = 218;
			this.layoutViewField_colChip1.Location = new System.Drawing.Point(0, 48);
			this.layoutViewField_colChip1.Name = "layoutViewField_colChip1";
			this.layoutViewField_colChip1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colChip1.Size = new System.Drawing.Size(252, 24);
			this.layoutViewField_colChip1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colChip1.TextSize = new System.Drawing.Size(25, 13);
			this.layoutViewField_colChip1.TextToControlDistance = 5;
			// 
			// colEspecie1
			// 
			this.colEspecie1.FieldName = "Especie";
			this.colEspecie1.LayoutViewField = this.layoutViewField_colEspecie1;
			this.colEspecie1.Name = "colEspecie1";
			// 
			// layoutViewField_colEspecie1
			// 
			this.layoutViewField_colEspecie1.EditorPreferredWidth = 203;
			this.layoutViewField_colEspecie1.Location = new System.Drawing.Point(0, 120);
			this.layoutViewField_colEspecie1.Name = "layoutViewField_colEspecie1";
			this.layoutViewField_colEspecie1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colEspecie1.Size = new System.Drawing.Size(252, 24);
			this.layoutViewField_colEspecie1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colEspecie1.TextSize = new System.Drawing.Size(40, 13);
			this.layoutViewField_colEspecie1.TextToControlDistance = 5;
			// 
			// colEsterilizado1
			// 
			this.colEsterilizado1.FieldName = "Esterilizado";
			this.colEsterilizado1.LayoutViewField = this.layoutViewField_colEsterilizado1;
			this.colEsterilizado1.Name = "colEsterilizado1";
			// 
			// layoutViewField_colEsterilizado1
			// 
			this.layoutViewField_colEsterilizado1.EditorPreferredWidth = 209;
			this.layoutViewField_colEsterilizado1.Location = new System.Drawing.Point(229, 96);
			this.layoutViewField_colEsterilizado1.Name = "layoutViewField_colEsterilizado1";
			this.layoutViewField_colEsterilizado1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colEsterilizado1.Size = new System.Drawing.Size(276, 24);
			this.layoutViewField_colEsterilizado1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colEsterilizado1.TextSize = new System.Drawing.Size(58, 13);
			this.layoutViewField_colEsterilizado1.TextToControlDistance = 5;
			// 
			// colFechaAltaIguala1
			// 
			this.colFechaAltaIguala1.ColumnEdit = this.repositoryItemDateEdit2;
			this.colFechaAltaIguala1.FieldName = "FechaAltaIguala";
			this.colFechaAltaIguala1.LayoutViewField = this.layoutViewField_colFechaAltaIguala1;
			this.colFechaAltaIguala1.Name = "colFechaAltaIguala1";
			// 
			// layoutViewField_colFechaAltaIguala1
			// 
			this.layoutViewField_colFechaAltaIguala1.EditorPreferredWidth = 90;
			this.layoutViewField_colFechaAltaIguala1.Location = new System.Drawing.Point(180, 72);
			this.layoutViewField_colFechaAltaIguala1.Name = "layoutViewField_colFechaAltaIguala1";
			this.layoutViewField_colFechaAltaIguala1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colFechaAltaIguala1.Size = new System.Drawing.Size(187, 24);
			this.layoutViewField_colFechaAltaIguala1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colFechaAltaIguala1.TextSize = new System.Drawing.Size(88, 13);
			this.layoutViewField_colFechaAltaIguala1.TextToControlDistance = 5;
			// 
			// colFechaBajaIguala1
			// 
			this.colFechaBajaIguala1.ColumnEdit = this.repositoryItemDateEdit3;
			this.colFechaBajaIguala1.FieldName = "FechaBajaIguala";
			this.colFechaBajaIguala1.LayoutViewField = this.layoutViewField_colFechaBajaIguala1;
			this.colFechaBajaIguala1.Name = "colFechaBajaIguala1";
			// 
			// layoutViewField_colFechaBajaIguala1
			// 
			this.layoutViewField_colFechaBajaIguala1.EditorPreferredWidth = 39;
			this.layoutViewField_colFechaBajaIguala1.Location = new System.Drawing.Point(367, 72);
			this.layoutViewField_colFechaBajaIguala1.Name = "layoutViewField_colFechaBajaIguala1";
			this.layoutViewField_colFechaBajaIguala1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colFechaBajaIguala1.Size = new System.Drawing.Size(138, 24);
			this.layoutViewField_colFechaBajaIguala1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colFechaBajaIguala1.TextSize = new System.Drawing.Size(90, 13);
			this.layoutViewField_colFechaBajaIguala1.TextToControlDistance = 5;
			// 
			// colHabitat1
			// 
			this.colHabitat1.FieldName = "Habitat";
			this.colHabitat1.LayoutViewField = this.layoutViewField_colHabitat1;
			this.colHabitat1.Name = "colHabitat1";
			// 
			// layoutViewField_colHabitat1
			// 
			this.layoutViewField_colHabitat1.EditorPreferredWidth = 203;
			this.layoutViewField_colHabitat1.Location = new System.Drawing.Point(254, 168);
			this.layoutViewField_colHabitat1.Name = "layoutViewField_colHabitat1";
			this.layoutViewField_colHabitat1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colHabitat1.Size = new System.Drawing.Size(251, 24);
			this.layoutViewField_colHabitat1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colHabitat1.TextSize = new System.Drawing.Size(39, 13);
			this.layoutViewField_colHabitat1.TextToControlDistance = 5;
			// 
			// colPasaporte1
			// 
			this.colPasaporte1.FieldName = "Pasaporte";
			this.colPasaporte1.LayoutViewField = this.layoutViewField_colPasaporte1;
			this.colPasaporte1.Name = "colPasaporte1";
			// 
			// layoutViewField_colPasaporte1
			// 
			this.layoutViewField_colPasaporte1.EditorPreferredWidth = 191;
			this.layoutViewField_colPasaporte1.Location = new System.Drawing.Point(252, 48);
			this.layoutViewField_colPasaporte1.Name = "layoutViewField_colPasaporte1";
			this.layoutViewField_colPasaporte1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colPasaporte1.Size = new System.Drawing.Size(253, 24);
			this.layoutViewField_colPasaporte1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colPasaporte1.TextSize = new System.Drawing.Size(53, 13);
			this.layoutViewField_colPasaporte1.TextToControlDistance = 5;
			// 
			// colCaracter1
			// 
			this.colCaracter1.FieldName = "Caracter";
			this.colCaracter1.LayoutViewField = this.layoutViewField_colCaracter1;
			this.colCaracter1.Name = "colCaracter1";
			// 
			// layoutViewField_colCaracter1
			// 
			this.layoutViewField_colCaracter1.EditorPreferredWidth = 199;
			this.layoutViewField_colCaracter1.Location = new System.Drawing.Point(0, 168);
			this.layoutViewField_colCaracter1.Name = "layoutViewField_colCaracter1";
			this.layoutViewField_colCaracter1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colCaracter1.Size = new System.Drawing.Size(254, 24);
			this.layoutViewField_colCaracter1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colCaracter1.TextSize = new System.Drawing.Size(46, 13);
			this.layoutViewField_colCaracter1.TextToControlDistance = 5;
			// 
			// colCapa1
			// 
			this.colCapa1.FieldName = "Capa";
			this.colCapa1.LayoutViewField = this.layoutViewField_colCapa1;
			this.colCapa1.Name = "colCapa1";
			// 
			// layoutViewField_colCapa1
			// 
			this.layoutViewField_colCapa1.EditorPreferredWidth = 149;
			this.layoutViewField_colCapa1.Location = new System.Drawing.Point(138, 144);
			this.layoutViewField_colCapa1.Name = "layoutViewField_colCapa1";
			this.layoutViewField_colCapa1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colCapa1.Size = new System.Drawing.Size(187, 24);
			this.layoutViewField_colCapa1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colCapa1.TextSize = new System.Drawing.Size(29, 13);
			this.layoutViewField_colCapa1.TextToControlDistance = 5;
			// 
			// colAviso1
			// 
			this.colAviso1.FieldName = "Aviso";
			this.colAviso1.LayoutViewField = this.layoutViewField_colAviso1;
			this.colAviso1.Name = "colAviso1";
			// 
			// layoutViewField_colAviso1
			// 
			this.layoutViewField_colAviso1.EditorPreferredWidth = 466;
			this.layoutViewField_colAviso1.Location = new System.Drawing.Point(0, 24);
			this.layoutViewField_colAviso1.Name = "layoutViewField_colAviso1";
			this.layoutViewField_colAviso1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colAviso1.Size = new System.Drawing.Size(505, 24);
			this.layoutViewField_colAviso1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colAviso1.TextSize = new System.Drawing.Size(30, 13);
			this.layoutViewField_colAviso1.TextToControlDistance = 5;
			// 
			// colAlimentacion1
			// 
			this.colAlimentacion1.FieldName = "Alimentacion";
			this.colAlimentacion1.LayoutViewField = this.layoutViewField_colAlimentacion1;
			this.colAlimentacion1.Name = "colAlimentacion1";
			// 
			// layoutViewField_colAlimentacion1
			// 
			this.layoutViewField_colAlimentacion1.EditorPreferredWidth = 432;
			this.layoutViewField_colAlimentacion1.Location = new System.Drawing.Point(0, 192);
			this.layoutViewField_colAlimentacion1.Name = "layoutViewField_colAlimentacion1";
			this.layoutViewField_colAlimentacion1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
			this.layoutViewField_colAlimentacion1.Size = new System.Drawing.Size(505, 24);
			this.layoutViewField_colAlimentacion1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutViewField_colAlimentacion1.TextSize = new System.Drawing.Size(64, 13);
			this.layoutViewField_colAlimentacion1.TextToControlDistance = 5;
			// 
			// layoutViewCard3
			// 
			this.layoutViewCard3.CustomizationFormText = "TemplateCard";
			this.layoutViewCard3.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.layoutViewCard3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colNombreAnimal1,
            this.layoutViewField_colIgualado1,
            this.layoutViewField_colPelo1,
            this.layoutViewField_colHabitat1,
            this.layoutViewField_colFechaAltaIguala1,
            this.layoutViewField_colSexo1,
            this.layoutViewField_colEsterilizado1,
            this.layoutViewField_colRaza1,
            this.layoutViewField_colEspecie1,
            this.layoutViewField_colObservacionesAnimal1,
            this.layoutViewField_colPedigri1,
            this.layoutViewField_colFechaBajaIguala1,
            this.layoutViewField_colChip1,
            this.layoutViewField_colPasaporte1,
            this.layoutViewField_colAviso1,
            this.layoutViewField_colCaracter1,
            this.layoutViewField_colAlimentacion1,
            this.layoutViewField_colCapa1});
			this.layoutViewCard3.Name = "layoutViewTemplateCard";
			this.layoutViewCard3.OptionsItemText.TextToControlDistance = 5;
			this.layoutViewCard3.Text = "TemplateCard";
			// 
			// gridControl2
			// 
			this.gridControl2.DataSource = this.cvetAnimalesCollection1;
			this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl2.Location = new System.Drawing.Point(0, 0);
			this.gridControl2.MainView = this.gridView2;
			this.gridControl2.MenuManager = this.barManager1;
			this.gridControl2.Name = "gridControl2";
			this.gridControl2.ShowOnlyPredefinedDetails = true;
			this.gridControl2.Size = new System.Drawing.Size(808, 251);
			this.gridControl2.TabIndex = 0;
			this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
			this.gridControl2.DoubleClick += new System.EventHandler(this.gridControl2_DoubleClick);
			// 
			// cvetAnimalesCollection1
			// 
			this.cvetAnimalesCollection1.AllowDelete = true;
			this.cvetAnimalesCollection1.AllowEdit = true;
			this.cvetAnimalesCollection1.AllowNew = true;
			this.cvetAnimalesCollection1.EnableHierarchicalBinding = true;
			this.cvetAnimalesCollection1.Filter = "";
			this.cvetAnimalesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.cvetAnimalesCollection1.Sort = "";
			// 
			// gridView2
			// 
			this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdAnimal,
            this.colIdCliente,
            this.colNumero,
            this.colNombreAnimal,
            this.colChip,
            this.colEspecie,
            this.colRaza,
            this.colSexo,
            this.colFechaNac,
            this.colFechaDef,
            this.colObservacionesAnimal,
            this.colPedigri,
            this.colPelo,
            this.colCaracter,
            this.colNombreFichero,
            this.colCapa,
            this.colAlimentacion,
            this.colHabitat,
            this.colIdImagen,
            this.colEsterilizado,
            this.colUbicacion,
            this.colCenso,
            this.colObserVM,
            this.colAviso,
            this.colIgualado,
            this.colFechaValidezIguala,
            this.colCaducidadIgualaAnterior,
            this.colFechaAlta1,
            this.colFechaModif,
            this.colPasaporte,
            this.colTatuaje,
            this.colFechaChip,
            this.colFechaAltaIguala,
            this.colFechaBajaIguala,
            this.colIdVeterinariIguala,
            this.colNumero11});
			this.gridView2.GridControl = this.gridControl2;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsBehavior.Editable = false;
			this.gridView2.OptionsDetail.AllowZoomDetail = false;
			this.gridView2.OptionsDetail.EnableMasterViewMode = false;
			this.gridView2.OptionsDetail.ShowDetailTabs = false;
			this.gridView2.OptionsFilter.UseNewCustomFilterDialog = true;
			this.gridView2.OptionsView.ShowAutoFilterRow = true;
			this.gridView2.OptionsView.ShowDetailButtons = false;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			this.gridView2.OptionsView.ShowViewCaption = true;
			this.gridView2.ViewCaption = "Mascotas";
			this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
			// 
			// colIdAnimal
			// 
			this.colIdAnimal.FieldName = "IdAnimal";
			this.colIdAnimal.Name = "colIdAnimal";
			// 
			// colIdCliente
			// 
			this.colIdCliente.FieldName = "IdCliente";
			this.colIdCliente.Name = "colIdCliente";
			// 
			// colNumero
			// 
			this.colNumero.FieldName = "Numero";
			this.colNumero.Name = "colNumero";
			// 
			// colNombreAnimal
			// 
			this.colNombreAnimal.FieldName = "NombreAnimal";
			this.colNombreAnimal.Name = "colNombreAnimal";
			this.colNombreAnimal.Visible = true;
			this.colNombreAnimal.VisibleIndex = 0;
			// 
			// colChip
			// 
			this.colChip.FieldName = "Chip";
			this.colChip.Name = "colChip";
			this.colChip.Visible = true;
			this.colChip.VisibleIndex = 1;
			// 
			// colEspecie
			// 
			this.colEspecie.FieldName = "Especie";
			this.colEspecie.Name = "colEspecie";
			this.colEspecie.Visible = true;
			this.colEspecie.VisibleIndex = 2;
			// 
			// colRaza
			// 
			this.colRaza.FieldName = "Raza";
			this.colRaza.Name = "colRaza";
			this.colRaza.Visible = true;
			this.colRaza.VisibleIndex = 3;
			// 
			// colSexo
			// 
			this.colSexo.FieldName = "Sexo";
			this.colSexo.Name = "colSexo";
			this.colSexo.Visible = true;
			this.colSexo.VisibleIndex = 4;
			// 
			// colFechaNac
			// 
			this.colFechaNac.FieldName = "FechaNac";
			this.colFechaNac.Name = "colFechaNac";
			// 
			// colFechaDef
			// 
			this.colFechaDef.FieldName = "FechaDef";
			this.colFechaDef.Name = "colFechaDef";
			this.colFechaDef.Visible = true;
			this.colFechaDef.VisibleIndex = 5;
			// 
			// colObservacionesAnimal
			// 
			this.colObservacionesAnimal.FieldName = "ObservacionesAnimal";
			this.colObservacionesAnimal.Name = "colObservacionesAnimal";
			// 
			// colPedigri
			// 
			this.colPedigri.FieldName = "Pedigri";
			this.colPedigri.Name = "colPedigri";
			// 
			// colPelo
			// 
			this.colPelo.FieldName = "Pelo";
			this.colPelo.Name = "colPelo";
			// 
			// colCaracter
			// 
			this.colCaracter.FieldName = "Caracter";
			this.colCaracter.Name = "colCaracter";
			// 
			// colNombreFichero
			// 
			this.colNombreFichero.FieldName = "NombreFichero";
			this.colNombreFichero.Name = "colNombreFichero";
			// 
			// colCapa
			// 
			this.colCapa.FieldName = "Capa";
			this.colCapa.Name = "colCapa";
			// 
			// colAlimentacion
			// 
			this.colAlimentacion.FieldName = "Alimentacion";
			this.colAlimentacion.Name = "colAlimentacion";
			// 
			// colHabitat
			// 
			this.colHabitat.FieldName = "Habitat";
			this.colHabitat.Name = "colHabitat";
			// 
			// colIdImagen
			// 
			this.colIdImagen.FieldName = "IdImagen";
			this.colIdImagen.Name = "colIdImagen";
			// 
			// colEsterilizado
			// 
			this.colEsterilizado.FieldName = "Esterilizado";
			this.colEsterilizado.Name = "colEsterilizado";
			// 
			// colUbicacion
			// 
			this.colUbicacion.FieldName = "Ubicacion";
			this.colUbicacion.Name = "colUbicacion";
			// 
			// colCenso
			// 
			this.colCenso.FieldName = "Censo";
			this.colCenso.Name = "colCenso";
			// 
			// colObserVM
			// 
			this.colObserVM.FieldName = "ObserVM";
			this.colObserVM.Name = "colObserVM";
			// 
			// colAviso
			// 
			this.colAviso.FieldName = "Aviso";
			this.colAviso.Name = "colAviso";
			// 
			// colIgualado
			// 
			this.colIgualado.FieldName = "Igualado";
			this.colIgualado.Name = "colIgualado";
			this.colIgualado.Visible = true;
			this.colIgualado.VisibleIndex = 6;
			// 
			// colFechaValidezIguala
			// 
			this.colFechaValidezIguala.FieldName = "FechaValidezIguala";
			this.colFechaValidezIguala.Name = "colFechaValidezIguala";
			// 
			// colCaducidadIgualaAnterior
			// 
			this.colCaducidadIgualaAnterior.FieldName = "CaducidadIgualaAnterior";
			this.colCaducidadIgualaAnterior.Name = "colCaducidadIgualaAnterior";
			// 
			// colFechaAlta1
			// 
			this.colFechaAlta1.FieldName = "FechaAlta";
			this.colFechaAlta1.Name = "colFechaAlta1";
			// 
			// colFechaModif
			// 
			this.colFechaModif.FieldName = "FechaModif";
			this.colFechaModif.Name = "colFechaModif";
			// 
			// colPasaporte
			// 
			this.colPasaporte.FieldName = "Pasaporte";
			this.colPasaporte.Name = "colPasaporte";
			// 
			// colTatuaje
			// 
			this.colTatuaje.FieldName = "Tatuaje";
			this.colTatuaje.Name = "colTatuaje";
			// 
			// colFechaChip
			// 
			this.colFechaChip.FieldName = "FechaChip";
			this.colFechaChip.Name = "colFechaChip";
			// 
			// colFechaAltaIguala
			// 
			this.colFechaAltaIguala.FieldName = "FechaAltaIguala";
			this.colFechaAltaIguala.Name = "colFechaAltaIguala";
			// 
			// colFechaBajaIguala
			// 
			this.colFechaBajaIguala.FieldName = "FechaBajaIguala";
			this.colFechaBajaIguala.Name = "colFechaBajaIguala";
			// 
			// colIdVeterinariIguala
			// 
			this.colIdVeterinariIguala.FieldName = "IdVeterinariIguala";
			this.colIdVeterinariIguala.Name = "colIdVeterinariIguala";
			// 
			// colNumero11
			// 
			this.colNumero11.FieldName = "Numero1";
			this.colNumero11.Name = "colNumero11";
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 51);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Controls.Add(this.gridControl2);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(808, 494);
			this.splitContainerControl1.SplitterPosition = 238;
			this.splitContainerControl1.TabIndex = 9;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "Buscar por cliente";
			this.barButtonItem3.Id = 0;
			this.barButtonItem3.Name = "barButtonItem3";
			// 
			// barButtonItem4
			// 
			this.barButtonItem4.Caption = "Buscar por cliente";
			this.barButtonItem4.Id = 0;
			this.barButtonItem4.Name = "barButtonItem4";
			// 
			// barButtonItem5
			// 
			this.barButtonItem5.Caption = "Buscar por cliente";
			this.barButtonItem5.Id = 0;
			this.barButtonItem5.Name = "barButtonItem5";
			// 
			// frmCrmListaClientes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(808, 568);
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "frmCrmListaClientes";
			this.Text = "CRM Clientes";
			this.Load += new System.EventHandler(this.frmCrmListaClientes_Load);
			this.Shown += new System.EventHandler(this.frmCrmListaClientes_Shown);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colNombre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colApellidos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colDni)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colFechaNacimiento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colTelefono)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colMovil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colDomicilio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colPoblacion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colProvincia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCodigoPostal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colTarjetaNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colSaldoPuntos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colUltimoCanje)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colUltimaCompra)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colEnvioPubli)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colIntereses)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colActivo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colFechaModificacion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colFechaAlta)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colNumero1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colTexto1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colClienteGestionCodigo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colFechaVisita)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colHoraVisita)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colSintomas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colDiagnostico)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colTratamiento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colObservaciones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewCard2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colNombreAnimal1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colIgualado1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colObservacionesAnimal1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colSexo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colRaza1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colPelo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colPedigri1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colChip1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colEspecie1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colEsterilizado1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colFechaAltaIguala1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colFechaBajaIguala1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colHabitat1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colPasaporte1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCaracter1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCapa1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colAviso1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colAlimentacion1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutViewCard3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
