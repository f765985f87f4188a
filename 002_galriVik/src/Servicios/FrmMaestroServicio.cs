/*
 * Maintains the service master list: a read-only grid over erpMaestroServiciosCollection1 shows
 * the records, and the editors in groupBox1 below it show, add, modify or delete one record. When
 * a row gets focus, gridView1_FocusedRowChanged or posicionamiento_grid copies its fields into the
 * editors and shows one of four stacked panels. Which panel is chosen depends on the Tipo of the
 * row's service type and on the global TiendaComun.KeyData.Soy_Extintor mode. New and Modify
 * unlock the editors and swap the toolbar to Accept/Cancel. Accept validates the fields, turns
 * article codes into product IDs, writes them onto the shared field actual, saves the collection
 * and reloads the grid. Each article-code editor checks its code against the product table when
 * focus leaves it and fills in the description and price.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using TiendaNegocio;
using galriVik.Genericas;

namespace galriVik.Servicios
{
	/// <summary>
	/// Form based on ControlFormulario.FormBase. InitializeComponent also uses gradientPanel1,
	/// pannel3, lblTitulo and Titulo, which this class does not declare and which therefore come
	/// from that base.
	/// </summary>
	public class FrmMaestroServicio : ControlFormulario.FormBase
	{
		/// <summary>
		/// Grid bound to erpMaestroServiciosCollection1 by recarga. Its view has Editable set to
		/// false, so every change goes through the editors in groupBox1 and the toolbar buttons.
		/// </summary>
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		/// <summary>
		/// Holds every editor and the four type panels.
		/// Funciones_Estandar.Habilita_Controles_Contenedor is called on its Controls to lock them
		/// in browse mode and unlock them for New or Modify.
		/// </summary>
		private GroupBox groupBox1;
		/// <summary>
		/// Lists only the subtypes of the selected service type; Inicializar_Combo_Subtipo reloads
		/// it whenever the service combo changes. When it has no items, Accept stores a null
		/// SubtipoServicioFk. Load hides it in extintor mode.
		/// </summary>
		private ComboBox comboBoxSubTipo;
		/// <summary>
		/// Read-only editor showing the Tipo of the retention selected in comboBoxRetencion;
		/// Inicializar_TipoRetencion refreshes it.
		/// </summary>
		private TextEdit textEditTipoRet;
		private ComboBox comboBoxRetencion;
		private TextEdit textEditart;
		private TextEdit Editprecio;
		private TextEdit textEditcodart;
		private ComboBox comboBoxservicio;
		private TextEdit editdes;
		private TextEdit editcod;
		/// <summary>
		/// Toolbar for the form's own buttons. InitializeComponent sets all of its built-in
		/// navigation, count and add/delete items to null, so only the buttons added here are
		/// shown.
		/// </summary>
		private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
		private ToolStripButton btnentrada;
		private ToolStripButton btnmodifica;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton btneliminar;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton bSalir;
		private ToolStripButton btnacepta;
		private ToolStripButton btncancela;
		private ToolStripButton bBuscar;
		/// <summary>
		/// EntitySpaces collection behind the grid. recarga and Accept fill it through
		/// CustomCargarGestionMaestroServicios. btnentrada appends new rows with AddNew, and every
		/// insert, update or delete reaches the database through its Save.
		/// </summary>
		private ErpMaestroServiciosCollection erpMaestroServiciosCollection1;
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
		private DevExpress.XtraGrid.Columns.GridColumn colProductoFk;
		private DevExpress.XtraGrid.Columns.GridColumn colTipoServicioFk;
		private DevExpress.XtraGrid.Columns.GridColumn colSubtipoServicioFk;
		private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
		private DevExpress.XtraGrid.Columns.GridColumn colRetencionFk;
		private DevExpress.XtraGrid.Columns.GridColumn colTipo;
		private DevExpress.XtraGrid.Columns.GridColumn colsubtipo;
		private DevExpress.XtraGrid.Columns.GridColumn colcodart;
		private BindingSource bindingSource1;
		private ToolStripButton bRefrescar;
		/// <summary>
		/// Panel for Tipo 1 or 4 in extintor mode. It holds four article codes, stored as
		/// ProductoFk, ProductoRecargaFk, ProductoRetimbradoFk and ProductoRevisionFk, each with a
		/// read-only description and price taken from the product.
		/// </summary>
		private Panel panelExtintor;
		private TextEdit editArtNew;
		private TextEdit editDesNuevo;
		/// <summary>
		/// Panel with a single article code, its read-only description and an editable price. The
		/// price is stored in the service's own Precio field.
		/// </summary>
		private Panel panelNormal;
		private TextEdit editArtRet;
		private TextEdit EditDesRet;
		private TextEdit editArtRev;
		private TextEdit editDesRev;
		/// <summary>
		/// Shows the read-only editAct text naming the active type. Load makes it visible only in
		/// extintor mode.
		/// </summary>
		private Panel panelActividad;
		private TextEdit editAct;
		private TextEdit editArtRec;
		private TextEdit editDesRec;
		private TextEdit EditPrecioRec;
		private TextEdit editPrecioRet;
		private TextEdit editPrecioRev;
		private TextEdit editPrecioNuevo;
		private DevExpress.XtraGrid.Columns.GridColumn colActividad;
		private ComboBox cmbrecordatorio;
		/// <summary>
		/// Panel for Tipo 2 in extintor mode. It holds three article codes, stored as ProductoFk,
		/// ProductoRevisionFk and ProductoRetimbradoFk; the services's Precio is cleared for this
		/// type.
		/// </summary>
		private Panel panelBie;
		private TextEdit editPrecioRetBie;
		private TextEdit editPrecioRevBie;
		private TextEdit editArtRetBie;
		private TextEdit EditDesRetBie;
		private TextEdit editArtRevBie;
		private TextEdit editDesRevBie;
		private TextEdit editpreciobienuevo;
		private TextEdit edtartbienuevo;
		private TextEdit edtdesbienuevo;
		/// <summary>
		/// Panel for maintenance types. The first article's price is read-only and comes from the
		/// product. The second article's price is editable and is saved as the service's Precio,
		/// with that article stored as ProductoRevisionFk.
		/// </summary>
		private Panel panelMantenimiento;
		private TextEdit ediprecionuevoman;
		private TextEdit edtartnuevomante;
		private TextEdit edtdesnuevomante;
		private TextEdit edtpreciorevmante;
		private TextEdit edtartrevmante;
		private TextEdit edtdesrevmante;
		/// <summary>
		/// Numeric editor with an n2 mask for the service's Bono field. Only the non-extintor
		/// normal-panel path of Accept writes it back.
		/// </summary>
		private TextEdit tDuracion;
		private Label label27;
		/// <summary>
		/// Index used every time a combo is reset to a default selection. It is set to 0 in Load
		/// and never changed, so each reset selects the first item in the list.
		/// </summary>
		private short primero;
		/// <summary>
		/// Record being edited. btnentrada sets it to the row created by AddNew. Accept and delete
		/// replace it with the collection row whose Id matches the focused grid row, provided that
		/// Id is not empty.
		/// </summary>
		private ErpMaestroServicios actual;
		/// <summary>
		/// True only while Load fills the service and retention combos. Their SelectedIndexChanged
		/// handlers return at once while it is set, so they do not query subtypes or retention
		/// types against half-bound lists.
		/// </summary>
		private bool iniciando;
		private IContainer components = null;

		/// <summary>
		/// Builds the controls only; data is loaded later in FrmMaestroServicio_Load.
		/// </summary>
		public FrmMaestroServicio()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Reloads the grid from the database and returns the form to browse mode: editors locked
		/// and the first row focused.
		/// </summary>
		private void recarga()
		{
			// Clears any earlier query state on the collection before the custom load, so the
			// reload starts from a fresh query.
			this.erpMaestroServiciosCollection1.QueryReset();
			this.erpMaestroServiciosCollection1.CustomCargarGestionMaestroServicios();
			// Sorting and auto-filter-row criteria are dropped so that MoveFirst below lands on
			// the first loaded row and no row stays hidden.
			this.gridView1.ClearSorting();
			this.gridView1.ClearColumnsFilter();
			// The collection is attached only once, and only if it has rows. If the first load is
			// empty, the grid stays unbound until a later reload returns rows; after that,
			// RefreshDataSource shows each reload.
			if ( this.erpMaestroServiciosCollection1.Count != 0 && this.gridControl1.DataSource == null )
				this.gridControl1.DataSource = (object)this.erpMaestroServiciosCollection1;
			this.gridControl1.RefreshDataSource();
			// If this moves the focus, it raises gridView1_FocusedRowChanged, which copies that
			// row into the editors.
			this.gridView1.MoveFirst();
			// Locks the editors again, so a reload also ends any edit in progress on screen.
			Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
		}

		/// <summary>
		/// Binds every service type to comboBoxservicio, showing nombre and keeping id as the
		/// value. Load calls it while iniciando is true so that
		/// comboBoxservicio_SelectedIndexChanged ignores any selection change caused by the
		/// binding.
		/// </summary>
		private void Inicializar_Combo_servicios()
		{
			ErpTipoServiciosCollection colTipoServicios = new ErpTipoServiciosCollection();
			colTipoServicios.LoadAll();
			this.comboBoxservicio.DataSource = (object)colTipoServicios;
			this.comboBoxservicio.DisplayMember = "nombre";
			this.comboBoxservicio.ValueMember = "id";
		}

		/// <summary>
		/// Binds every retention record to comboBoxRetencion by nombre and id. Like the service
		/// combo, it is filled while iniciando suppresses its change handler.
		/// </summary>
		private void Inicializar_Combo_retencion()
		{
			ErpRetencionCollection colRetencion = new ErpRetencionCollection();
			colRetencion.LoadAll();
			this.comboBoxRetencion.DataSource = (object)colRetencion;
			this.comboBoxRetencion.DisplayMember = "nombre";
			this.comboBoxRetencion.ValueMember = "id";
		}

		/// <summary>
		/// Loads the reminder masters and appends an in-memory row with Id -1 and description
		/// NINGUNO. Sorting by Id places that row ahead of any record with a higher Id, so a reset
		/// to index primero (0) selects it in that case. Accept treats -1 as "leave IdRecordatorio
		/// unchanged". This form never saves this collection.
		/// </summary>
		private void Inicializa_Combo_Recordatorios()
		{
			ErpRecordatoriosAgendaMaestroCollection coleccion = new ErpRecordatoriosAgendaMaestroCollection();
			coleccion.LoadAll();
			ErpRecordatoriosAgendaMaestro recordatorio = coleccion.AddNew();
			recordatorio.Id = -1;
			recordatorio.Descripcion = "NINGUNO";
			coleccion.Sort = "Id";
			this.cmbrecordatorio.DataSource = (object)coleccion;
			this.cmbrecordatorio.DisplayMember = "Descripcion";
			this.cmbrecordatorio.ValueMember = "Id";
		}

		/// <summary>
		/// Queries the subtypes whose TipoServicioFk equals the selected service id. If nothing is
		/// selected, Convert.ToInt32 of a null SelectedValue gives 0, so the query filters on 0.
		/// The result replaces the combo's DataSource.
		/// </summary>
		private void Inicializar_Combo_Subtipo()
		{
			ErpSubtipoServiciosCollection colSubTipoServicios = new ErpSubtipoServiciosCollection();
			colSubTipoServicios.QueryReset();
			colSubTipoServicios.Query.Where(colSubTipoServicios.Query.TipoServicioFk.Equal((object)Convert.ToInt32(this.comboBoxservicio.SelectedValue)));
			colSubTipoServicios.Query.Load();
			this.comboBoxSubTipo.DataSource = (object)colSubTipoServicios;
			this.comboBoxSubTipo.DisplayMember = "nombre";
			this.comboBoxSubTipo.ValueMember = "id";
		}

		/// <summary>
		/// Loads the retention whose key is the combo's selected value and shows its Tipo as text.
		/// For example, a retention with Tipo 15 shows "15"; a null Tipo gives an empty string.
		/// </summary>
		private void Inicializar_TipoRetencion()
		{
			ErpRetencion erpRetencion = new ErpRetencion();
			erpRetencion.LoadByPrimaryKey(Convert.ToInt32(this.comboBoxRetencion.SelectedValue));
			this.textEditTipoRet.Text = Convert.ToString((object)erpRetencion.Tipo);
			erpRetencion = (ErpRetencion)null;
		}

		/// <summary>
		/// Startup order matters. iniciando wraps the two combo bindings. Subtypes and retention
		/// type are then loaded once, explicitly, for the settled selections. The reminder combo is
		/// filled before recarga so that focusing the first row can select into all three combos.
		/// </summary>
		private void FrmMaestroServicio_Load(object sender, EventArgs e)
		{
			this.primero = (short)0;
			this.iniciando = true;
			this.Inicializar_Combo_servicios();
			this.Inicializar_Combo_retencion();
			this.iniciando = false;
			this.Inicializar_Combo_Subtipo();
			this.Inicializar_TipoRetencion();
			this.Inicializa_Combo_Recordatorios();
			this.recarga();
			// In extintor mode the subtype combo and the article, subtype and price grid columns
			// are hidden, and the Actividad panel is shown. Otherwise only the Actividad column is
			// hidden.
			if(TiendaComun.KeyData.Soy_Extintor)
			{
                this.comboBoxSubTipo.Visible = false;
                this.panelActividad.Visible = true;
				this.colcodart.Visible = false;
				this.colsubtipo.Visible = false;
				this.colPrecio.Visible = false;
            }
            else
            {
                this.colActividad.Visible = false;
            }


        }

		/// <summary>
		/// Edit mode (hab true) shows only Accept and Cancel; browse mode shows New, Modify,
		/// Delete, Refresh and Exit. bBuscar is not touched here: the Enter and Leave handlers of
		/// the article-code editors show and hide it.
		/// </summary>
		private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
		{
			this.btnentrada.Visible = !hab;
			this.btnmodifica.Visible = !hab;
			this.btneliminar.Visible = !hab;
			this.bRefrescar.Visible = !hab;
			this.bSalir.Visible = !hab;
			this.btnacepta.Visible = hab;
			this.btncancela.Visible = hab;
		}

		/// <summary>
		/// Copies the newly focused row into the editors. The non-extintor branch reads the grid's
		/// row object. The extintor branch reloads the record by Id and can choose among four
		/// panels.
		/// </summary>
		private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
            // Non-extintor mode: only the normal and maintenance panels are used, and the data
            // comes from the focused row object itself.
            if(!TiendaComun.KeyData.Soy_Extintor)
            {
                ErpMaestroServicios erpMaestroServicios = new ErpMaestroServicios();
                ErpProducto erpProducto = new ErpProducto();
                erpMaestroServicios = (ErpMaestroServicios)this.gridView1.GetFocusedRow();
                // An empty Id cell means a row not yet saved, such as the one AddNew just created,
                // or no row at all; the else branch then clears the editors.
                if (this.gridView1.GetRowCellDisplayText(e.FocusedRowHandle, this.colId).Trim() != "")
                {
                    // Setting comboBoxservicio's value runs comboBoxservicio_SelectedIndexChanged.
                    // That handler reloads subtypes, switches panels and, for most types, clears
                    // the article editors. This is why the combos are set first and the text
                    // fields filled afterwards.
                    if (erpMaestroServicios.TipoServicioFk.HasValue)
                    {
                        this.comboBoxservicio.SelectedValue = (object)erpMaestroServicios.TipoServicioFk;
                    }
                    else
                        this.comboBoxservicio.SelectedIndex = (int)this.primero;
                    // Must come after the service combo, whose change just reloaded the subtype
                    // list. With no stored subtype, the combo keeps whatever the reload selected.
                    if (erpMaestroServicios.SubtipoServicioFk.HasValue)
                    {
                        this.comboBoxSubTipo.SelectedValue = (object)erpMaestroServicios.SubtipoServicioFk;
                    }
                    if (erpMaestroServicios.RetencionFk.HasValue)
                    {
                        this.comboBoxRetencion.SelectedValue = (object)erpMaestroServicios.RetencionFk;
                    }
                    else
                        this.comboBoxRetencion.SelectedIndex = (int)this.primero;
                    // A null reminder selects index primero, which is the NINGUNO row when that
                    // row sorts first.
                    if (erpMaestroServicios.IdRecordatorio.HasValue)
                    {
                        this.cmbrecordatorio.SelectedValue = (object)erpMaestroServicios.IdRecordatorio.Value;
                    }
                    else
                    {
                        this.cmbrecordatorio.SelectedIndex = (int)this.primero;
                    }
                    // Reading TipoServicioFk.Value and, below, ProductoFk.Value requires a saved
                    // row to have both a service type and a product.
                    ErpTipoServicios erpTipoServicios = new ErpTipoServicios();
                    erpTipoServicios.LoadByPrimaryKey(erpMaestroServicios.TipoServicioFk.Value);
                    this.editcod.Text = Convert.ToString((object)erpMaestroServicios.Codigo);
                    this.editdes.Text = erpMaestroServicios.Descripcion;
                    // A null Bono is shown as zero; the n2 format gives two decimals, for example
                    // 3 becomes 3.00 with the current culture's decimal separator.
                    this.tDuracion.Text = erpMaestroServicios.Bono.GetValueOrDefault().ToString("n2");
                    
                    // In this mode Tipo 0 uses the normal panel and every other Tipo uses the
                    // maintenance panel.
                    if (erpTipoServicios.Tipo.Value == (short)0)
                    {
                        this.panelNormal.Visible = true;
                        this.panelMantenimiento.Visible = false;
                        this.Editprecio.Text = Convert.ToString((object)erpMaestroServicios.Precio);
                        erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoFk.Value);
                        this.textEditcodart.Text = erpProducto.ProductoCodigo;
                        this.textEditart.Text = erpProducto.ProductoDescripcion;
                    }
                    else
                    {
                        this.panelNormal.Visible = false;
                        this.panelMantenimiento.Visible = true;

                        // Maintenance: the first product supplies the article code, description
                        // and ProductoPrecioVenta1SinIva. QueryReset clears the entity before it
                        // is reused. A null ProductoRevisionFk is looked up as key 0. The editable
                        // price shown comes from the service's Precio, not from the product.
                        erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoFk.Value);
                        this.edtartnuevomante.Text = erpProducto.ProductoCodigo;
                        this.edtdesnuevomante.Text = erpProducto.ProductoDescripcion;
                        this.ediprecionuevoman.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
                        erpProducto.QueryReset();

                        erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRevisionFk.GetValueOrDefault());
                        this.edtartrevmante.Text = erpProducto.ProductoCodigo;
                        this.edtdesrevmante.Text = erpProducto.ProductoDescripcion;
                        this.edtpreciorevmante.Text = Convert.ToString((object)erpMaestroServicios.Precio);
                    }


                }
                else
                {
                    // Unsaved or missing row: resets the combos to index primero and blanks the
                    // normal and maintenance editors.
                    this.comboBoxservicio.SelectedIndex = (int)this.primero;
                    this.comboBoxRetencion.SelectedIndex = (int)this.primero;
                    this.Editprecio.Text = "";
                    this.textEditcodart.Text = "";
                    this.textEditart.Text = "";
                    this.editcod.Text = "";
                    this.editdes.Text = "";
                    this.edtartnuevomante.Text = "";
                    this.edtdesnuevomante.Text = "";
                    this.ediprecionuevoman.Text = "";
                    this.edtartrevmante.Text = "";
                    this.edtdesrevmante.Text = "";
                    this.edtpreciorevmante.Text = "";

                    this.cmbrecordatorio.SelectedIndex = (int)this.primero;
                }
                erpMaestroServicios = (ErpMaestroServicios)null;
                erpProducto = (ErpProducto)null;
            } 
            else
            {
                // Extintor mode reloads the record from the database by the Id shown in the grid.
                // The && stops int.Parse from running on empty text. If LoadByPrimaryKey finds
                // nothing, control goes to the clearing branch below.
                ErpMaestroServicios erpMaestroServicios = new ErpMaestroServicios();
                ErpProducto erpProducto = new ErpProducto();
                if (this.gridView1.GetRowCellDisplayText(e.FocusedRowHandle, this.colId).Trim() != "" && erpMaestroServicios.LoadByPrimaryKey(int.Parse(this.gridView1.GetRowCellDisplayText(e.FocusedRowHandle, this.colId))))
                {
                    if (erpMaestroServicios.TipoServicioFk.HasValue)
                    {
                        this.comboBoxservicio.SelectedValue = (object)erpMaestroServicios.TipoServicioFk;
                    }
                    else
                        this.comboBoxservicio.SelectedIndex = (int)this.primero;

                    if (erpMaestroServicios.RetencionFk.HasValue)
                    {
                        this.comboBoxRetencion.SelectedValue = (object)erpMaestroServicios.RetencionFk;
                    }
                    else
                        this.comboBoxRetencion.SelectedIndex = (int)this.primero;
                    if (erpMaestroServicios.IdRecordatorio.HasValue)
                    {
                        this.cmbrecordatorio.SelectedValue = (object)erpMaestroServicios.IdRecordatorio.Value;
                    }
                    else
                    {
                        this.cmbrecordatorio.SelectedIndex = (int)this.primero;
                    }
                    // The service type record decides the panel. Its Tipo is read with .Value for
                    // types 1, 4 and 2 and with GetValueOrDefault for type 3.
                    ErpTipoServicios erpTipoServicios = new ErpTipoServicios();
                    erpTipoServicios.LoadByPrimaryKey(erpMaestroServicios.TipoServicioFk.Value);
                    this.editcod.Text = Convert.ToString((object)erpMaestroServicios.Codigo);
                    this.editdes.Text = erpMaestroServicios.Descripcion;
                    this.tDuracion.Text = erpMaestroServicios.Bono.GetValueOrDefault().ToString("n2");
                    // Tipo 1 or 4: each of the four products is loaded in turn into the same
                    // entity, with QueryReset in between, and each foreign key is read with
                    // .Value, so all four must be set. editAct shows Extintor for 1 and Cilindro
                    // for 4.
                    if (erpTipoServicios.Tipo.Value == (short)1 || erpTipoServicios.Tipo.Value == (short)4)
                    {
                        this.panelExtintor.Visible = true;
                        this.panelNormal.Visible = false;
						this.panelBie.Visible = false;
						this.panelMantenimiento.Visible = false;
                        erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoFk.Value);
                        this.editArtNew.Text = erpProducto.ProductoCodigo;
                        this.editDesNuevo.Text = erpProducto.ProductoDescripcion;
                        this.editPrecioNuevo.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
                        erpProducto.QueryReset();
                        erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRecargaFk.Value);
                        this.editArtRec.Text = erpProducto.ProductoCodigo;
                        this.editDesRec.Text = erpProducto.ProductoDescripcion;
                        this.EditPrecioRec.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
                        erpProducto.QueryReset();
                        erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRetimbradoFk.Value);
                        this.editArtRet.Text = erpProducto.ProductoCodigo;
                        this.EditDesRet.Text = erpProducto.ProductoDescripcion;
                        this.editPrecioRet.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
                        erpProducto.QueryReset();
                        erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRevisionFk.Value);
                        this.editArtRev.Text = erpProducto.ProductoCodigo;
                        this.editDesRev.Text = erpProducto.ProductoDescripcion;
                        this.editPrecioRev.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
                        if(erpTipoServicios.Tipo.Value == 1)
                            this.editAct.Text = "Extintor";
                        else
                            this.editAct.Text = "Cilindro";
                    }
					else if(erpTipoServicios.Tipo.GetValueOrDefault() == 3)
					{
						// Tipo 3 (a null Tipo counts as 0 here): maintenance panel, filled as in
						// the non-extintor maintenance case, with the service's Precio as the
						// editable price.
						this.panelExtintor.Visible = false;
						this.panelNormal.Visible = false;
						this.panelBie.Visible = false;
						this.panelMantenimiento.Visible = true;

						
						erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoFk.Value);
						this.edtartnuevomante.Text = erpProducto.ProductoCodigo;
						this.edtdesnuevomante.Text = erpProducto.ProductoDescripcion;
						this.ediprecionuevoman.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
						erpProducto.QueryReset();

						erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRevisionFk.GetValueOrDefault());
						this.edtartrevmante.Text = erpProducto.ProductoCodigo;
						this.edtdesrevmante.Text = erpProducto.ProductoDescripcion;
						this.edtpreciorevmante.Text = Convert.ToString((object)erpMaestroServicios.Precio);
					}
                    else if(erpTipoServicios.Tipo.Value == (short)2) //BIE
                    {
                        // Tipo 2: the revision and retimbrado products are read with .Value, and
                        // the new-article product with GetValueOrDefault, so a null ProductoFk
                        // looks up key 0.
                        this.panelExtintor.Visible = false;
                        this.panelNormal.Visible = false;
                        this.panelBie.Visible = true;
						this.panelMantenimiento.Visible = false;
                        erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRevisionFk.Value);
                        this.editArtRevBie.Text = erpProducto.ProductoCodigo;
                        this.editDesRevBie.Text = erpProducto.ProductoDescripcion;
                        this.editPrecioRevBie.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
                        erpProducto.QueryReset();

                        erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRetimbradoFk.Value);
                        this.editArtRetBie.Text = erpProducto.ProductoCodigo;
                        this.EditDesRetBie.Text = erpProducto.ProductoDescripcion;
                        this.editPrecioRetBie.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
                        erpProducto.QueryReset();
                        erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoFk.GetValueOrDefault());
                        this.edtartbienuevo.Text = erpProducto.ProductoCodigo;
                        this.edtdesbienuevo.Text = erpProducto.ProductoDescripcion;
                        this.editpreciobienuevo.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
                        erpProducto.QueryReset();
                        this.editAct.Text = "BIE";
                    }

                    else
                    {
                        // Any other Tipo: the normal panel, with the service's own Precio and a
                        // single product.
                        this.panelExtintor.Visible = false;
                        this.panelNormal.Visible = true;
                        this.panelBie.Visible = false;
						this.panelMantenimiento.Visible = false;
						this.Editprecio.Text = Convert.ToString((object)erpMaestroServicios.Precio);
                        erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoFk.Value);
                        this.textEditcodart.Text = erpProducto.ProductoCodigo;
                        this.textEditart.Text = erpProducto.ProductoDescripcion;
                        this.editAct.Text = "Normal";
                    }
                }
                else
                {
                    // Clears every editor in all four panels, so no value from a previously
                    // focused row stays visible, whichever panel is showing.
                    this.comboBoxservicio.SelectedIndex = (int)this.primero;
                    this.comboBoxRetencion.SelectedIndex = (int)this.primero;
                    this.cmbrecordatorio.SelectedIndex = (int)this.primero;
                    this.Editprecio.Text = "";
                    this.textEditcodart.Text = "";
                    this.textEditart.Text = "";
                    this.editcod.Text = "";
                    this.editdes.Text = "";
                    this.editArtNew.Text = "";
                    this.editDesNuevo.Text = "";
                    this.editPrecioNuevo.Text = "";
                    this.editArtRec.Text = "";
                    this.editDesRec.Text = "";
                    this.EditPrecioRec.Text = "";
                    this.editArtRet.Text = "";
                    this.EditDesRet.Text = "";
                    this.editPrecioRet.Text = "";
                    this.editArtRev.Text = "";
                    this.editDesRev.Text = "";
                    this.editPrecioRev.Text = "";
					// bie
					this.editArtRetBie.Text = "";
					this.EditDesRetBie.Text = "";
					this.editPrecioRetBie.Text = "";
					this.editArtRevBie.Text = "";
					this.editDesRevBie.Text = "";
					this.editPrecioRevBie.Text = "";
					//mantenimiento
					this.edtartnuevomante.Text = "";
					this.edtdesnuevomante.Text = "";
					this.ediprecionuevoman.Text = "";
					this.edtartrevmante.Text = "";
					this.edtdesrevmante.Text = "";
					this.edtpreciorevmante.Text = "";

                }
                erpMaestroServicios = (ErpMaestroServicios)null;
                erpProducto = (ErpProducto)null;
            }
		}

		/// <summary>
		/// Starts a new record: reloads, appends a row, proposes the next code and blanks the
		/// editors in edit mode.
		/// </summary>
		private void btnentrada_Click(object sender, EventArgs e)
		{
            // TabIndex values inside groupBox1 are swapped here and in btnmodifica_Click. With
            // panelNormal at 44 and editdes at 64, tabbing from the code (42) reaches the article
            // code first. That article code's Validating can then copy the product description
            // into the still-empty editdes.
            if (!TiendaComun.KeyData.Soy_Extintor)
            {
                this.panelNormal.TabIndex = 44;
                this.editdes.TabIndex = 64;
            }
		
            // The reload comes before AddNew so the new row is appended to fresh data. The new
            // row's Id is empty, so focusing it makes gridView1_FocusedRowChanged take its
            // clearing branch.
            this.recarga();
			ErpMaestroServicios erpMaestroServicios = this.erpMaestroServiciosCollection1.AddNew();
			this.actual = erpMaestroServicios;
			// Moves focus to the appended row. Disabling the grid then keeps the user from
			// focusing another row while editing.
			this.gridView1.MoveLast();
			this.gridControl1.Enabled = false;
			this.gridView1.RefreshData();
			Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
			this.Habilita_Botonera_Aceptar_Cancelar(true);
			// CustomMaximo loads the record holding the highest code. The proposed code is that
			// value plus one: for example "41" gives "42", and no record gives "1". int.Parse
			// assumes the stored code is numeric, which editcod's [0-9]+ mask enforces on entry.
			ErpMaestroServicios erpMaestroServicios1 = new ErpMaestroServicios();
			erpMaestroServicios1.CustomMaximo();
			if (erpMaestroServicios1.Codigo == null)                              
				this.editcod.Text = "1";
			else
				this.editcod.Text = Convert.ToString(int.Parse(erpMaestroServicios1.Codigo) + 1);
			this.editcod.Focus();
			ErpRetencion erpRetencion = new ErpRetencion();
			// Resetting the service combo to index primero runs its change handler, which shows
			// the panel matching the first service type.
			this.comboBoxservicio.SelectedIndex = (int)this.primero;
			this.comboBoxRetencion.SelectedIndex = (int)this.primero;
			this.Editprecio.Text = "";
			this.textEditcodart.Text = "";
			this.textEditart.Text = "";
			this.editdes.Text = "";
			this.edtdesnuevomante.Text = "";
			this.edtartnuevomante.Text = "";
			this.edtartrevmante.Text = "";
			this.edtdesrevmante.Text = "";
			this.edtpreciorevmante.Text = "";
			this.ediprecionuevoman.Text = "";
            this.tDuracion.Text = "";
			// Extintor mode also blanks the extinguisher and BIE editors.
			if (TiendaComun.KeyData.Soy_Extintor)
			{
				this.editArtNew.Text = "";
				this.editDesNuevo.Text = "";
				this.editPrecioNuevo.Text = "";
				this.editArtRec.Text = "";
				this.editDesRec.Text = "";
				this.EditPrecioRec.Text = "";
				this.editArtRet.Text = "";
				this.EditDesRet.Text = "";
				this.editPrecioRet.Text = "";
				this.editArtRev.Text = "";
				this.editDesRev.Text = "";
				this.editPrecioRev.Text = "";
				//Bie
				this.edtartbienuevo.Text = "";
				this.edtdesbienuevo.Text = "";
				this.editpreciobienuevo.Text = "";
				this.editArtRevBie.Text = "";
				this.editDesRevBie.Text = "";
				this.editPrecioRevBie.Text = "";
				this.editArtRetBie.Text = "";
				this.EditDesRetBie.Text = "";
				this.editPrecioRetBie.Text = "";
			}
		}

		/// <summary>
		/// Enters edit mode on the focused row without creating a new one. Accept later finds the
		/// record to change through the focused row's Id. It refuses when the collection or the
		/// visible, possibly filtered, grid is empty.
		/// </summary>
		private void btnmodifica_Click(object sender, EventArgs e)
		{
			if (this.erpMaestroServiciosCollection1.Count > 0 && this.gridView1.DataRowCount > 0)
			{
				this.gridControl1.Enabled = false;
				Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
				this.Habilita_Botonera_Aceptar_Cancelar(true);
                // Restores the tab order with the description right after the code, the reverse of
                // btnentrada_Click.
                if (!TiendaComun.KeyData.Soy_Extintor)
                {
                    this.panelNormal.TabIndex = 64;
                    this.editdes.TabIndex = 44;
                }
                
			}
			else
			{
				int num1 = (int)MessageBox.Show("Imposible realizar la operación");
			}
		}

		/// <summary>
		/// Deletes the focused service after a Yes/No confirmation, unless contracts still refer to
		/// it.
		/// </summary>
		private void btneliminar_Click(object sender, EventArgs e)
		{
			if (this.erpMaestroServiciosCollection1.Count > 0 && this.gridView1.DataRowCount > 0)
			{
				if (MessageBox.Show("¿Desea eliminar el servicio de servicio?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					try
					{
						// The record is found by the Id text of the focused row. A lookup or parse
						// failure, like a failed save, ends in the catch below with a generic
						// error message.
						this.actual = this.erpMaestroServiciosCollection1.FindByPrimaryKey(int.Parse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colId)));
						ErpServiciosCollection serviciosCollection = new ErpServiciosCollection();
						// Looks for any ErpServicios row whose ServicioFk is this service's Id.
						// One or more rows block the delete, and the method returns before
						// anything is marked.
						serviciosCollection.Query.Where(serviciosCollection.Query.ServicioFk.Equal((object)this.actual.Id.GetValueOrDefault()));
						serviciosCollection.Query.Load();
						if (serviciosCollection.Count > 0)
						{
							int num1 = (int)MessageBox.Show("No se Puede Eliminar el Servicio Puesto que tiene Contratos Asociados");
							return;
						}
						// MarkAsDeleted only flags the row; the delete reaches the database when
						// the whole collection is saved.
						this.actual.MarkAsDeleted();
						this.erpMaestroServiciosCollection1.Save();
						int num3 = (int)MessageBox.Show("Se ha eliminado el servicio  correctamente");
					}
					catch
					{
						int num1 = (int)MessageBox.Show("Error al eliminar el servicio.");
					}
				}
			}
			else
			{
				int num1 = (int)MessageBox.Show("Imposible realizar la operación");
			}
		}

		private void bSalir_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Returns true when a product with the trimmed text of textEditcodart as its code exists;
		/// Query.Load reports whether any row matched.
		/// </summary>
		private bool validar_codart()
		{
			ErpProducto erpProducto = new ErpProducto();
			erpProducto.QueryReset();
			erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal((object)this.textEditcodart.Text.Trim()));
			return erpProducto.Query.Load() ? true : false;
		}

		/// <summary>
		/// Saves the record being edited. The path taken depends on the global mode and on which
		/// panel is visible, and every failed check shows a message and moves focus without saving.
		/// </summary>
		private void btnacepta_Click(object sender, EventArgs e)
		{
			// Validate runs validation for the active control. If an article-code editor rejects
			// its code, the save stops here.
			if (!this.Validate())
				return;
			// Non-extintor mode uses only two layouts: the normal panel, or otherwise the
			// maintenance panel.
			if (!TiendaComun.KeyData.Soy_Extintor)
			{
				if (this.panelNormal.Visible)
				{
					if (this.textEditcodart.Text.Trim() == "")
					{
						int num1 = (int)MessageBox.Show("Error: El Código del articulo no puede estar vacío.");
						this.textEditcodart.Focus();
						return;
					}
					else if (this.editcod.Text.Trim() == "")
					{
						int num1 = (int)MessageBox.Show("El campo Código  no puede estar vacío");
						this.editcod.Focus();
						return;
					}
					else
					{
						// For a saved row, actual becomes the collection row with the focused Id.
						// For a new row the Id cell is empty, so actual stays the row btnentrada
						// created.
						if (this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colId).Trim() != "")
							this.actual = this.erpMaestroServiciosCollection1.FindByPrimaryKey(int.Parse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colId)));
						if (this.editdes.Text.Trim() == "")
						{
							int num1 = (int)MessageBox.Show("El campo nombre no puede estar vacío.");
							this.editdes.Focus();
							return;
						}
						else if (this.Editprecio.Text.Trim() == "")
						{
							int num1 = (int)MessageBox.Show("El campo precio no puede estar vacío.");
							this.Editprecio.Focus();
							return;
						}
						else
						{
							ErpMaestroServicios erpMaestroServicios1 = new ErpMaestroServicios();
							// Duplicate-code check. When editing Id 7 with code "15", the query
							// looks for Codigo 15 and Id not 7; a new record has no Id, so any
							// Codigo 15 counts. A successful Load means the code is already taken.
							if (this.actual.Id.HasValue)
								erpMaestroServicios1.Query.Where(erpMaestroServicios1.Query.Codigo.Equal((object)this.editcod.Text.Trim()) && erpMaestroServicios1.Query.Id.NotEqual((object)this.actual.Id));
							else
								erpMaestroServicios1.Query.Where(erpMaestroServicios1.Query.Codigo.Equal((object)this.editcod.Text.Trim()));
							int num1;
							if ((num1 = erpMaestroServicios1.Query.Load() ? 1 : 0) != 0)
							{
								int num2 = (int)MessageBox.Show("Error: El Código de servicio ya existe.");
								this.editcod.Focus();
								return;
							}
							else
							{
								this.actual.Codigo = this.editcod.Text.Trim();
                                this.actual.Descripcion = this.editdes.Text.Trim();
                                // The Bono text is parsed with the current culture. Empty or
                                // unparsable text throws, and the catch stores 0 instead of
                                // stopping the save.
                                try
                                {
                                    this.actual.Bono = Decimal.Parse(this.tDuracion.Text);
                                }
                                catch
                                {
                                    this.actual.Bono = 0;
                                }
								this.actual.TipoServicioFk = Convert.ToInt32(this.comboBoxservicio.SelectedValue);
								// An empty subtype list stores null instead of converting a
								// missing selection.
								if (this.comboBoxSubTipo.Items.Count == 0)
									this.actual.SubtipoServicioFk = new int? ();
								else
									this.actual.SubtipoServicioFk = Convert.ToInt32(this.comboBoxSubTipo.SelectedValue);
								// A selected value of -1, the NINGUNO row, leaves
								// actual.IdRecordatorio as it was; any other value is assigned.
								if (this.cmbrecordatorio.Items.Count == 0)
								{
								}
								else
								{
									int num2 = Convert.ToInt32(this.cmbrecordatorio.SelectedValue);
									if (num2 == -1)
									{
									}
									else
										this.actual.IdRecordatorio = num2;
								}
								this.actual.RetencionFk = Convert.ToInt32(this.comboBoxRetencion.SelectedValue);
								// Turns the article code into a product ID. An unknown code has
								// already been rejected by textEditcodart_Validating, so the Load
								// result is not used here.
								ErpProducto erpProducto1 = new ErpProducto();
								erpProducto1.QueryReset();
								erpProducto1.Query.Where(erpProducto1.Query.ProductoCodigo.Equal((object)this.textEditcodart.Text.Trim()));
								int num3 = erpProducto1.Query.Load() ? 1 : 0;
								this.actual.ProductoFk = erpProducto1.ProductoId;
								// Convert.ToDecimal uses the current culture. The editor's mask
								// allows a comma decimal, so "12,5" becomes 12.5 where the comma
								// is the decimal separator.
								this.actual.Precio = new Decimal?(Convert.ToDecimal(this.Editprecio.Text));
								// Saves the whole collection, then reloads it with the custom
								// query. Unlike recarga, this keeps the grid's sort and filter and
								// does not move to the first row, before returning to browse mode.
								this.erpMaestroServiciosCollection1.Save();
								this.erpMaestroServiciosCollection1.QueryReset();
								this.erpMaestroServiciosCollection1.CustomCargarGestionMaestroServicios();
								if (this.erpMaestroServiciosCollection1.Count != 0 && this.gridControl1.DataSource == null)
									this.gridControl1.DataSource = (object)this.erpMaestroServiciosCollection1;
								this.gridControl1.RefreshDataSource();
								Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
								this.Habilita_Botonera_Aceptar_Cancelar(false);
								this.gridControl1.Enabled = true;
							}
						}
					}
				}
				else
				{
					// Maintenance layout: both article codes, the code, the name and the editable
					// price are required before the duplicate check.
					if (this.edtartnuevomante.Text.Trim() == "")
					{
						int num1 = (int)MessageBox.Show("Error: El Código del articulo Nuevo no puede estar vacío.");
						this.textEditcodart.Focus();
						return;
					}
					else if (this.editcod.Text.Trim() == "")
					{
						int num1 = (int)MessageBox.Show("El campo Código  no puede estar vacío");
						this.editcod.Focus();
						return;
					}
					else if (this.edtartrevmante.Text.Trim() == "")
					{
						int num1 = (int)MessageBox.Show("El campo Código Mantenimiento, No puede estar vacío");
						this.editcod.Focus();
						return;
					}
					else
					{
						if (this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colId).Trim() != "")
							this.actual = this.erpMaestroServiciosCollection1.FindByPrimaryKey(int.Parse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colId)));
						if (this.editdes.Text.Trim() == "")
						{
							int num1 = (int)MessageBox.Show("El campo nombre no puede estar vacío.");
							this.editdes.Focus();
							return;
						}
						else if (this.edtpreciorevmante.Text.Trim() == "")
						{
							int num1 = (int)MessageBox.Show("El campo precio no puede estar vacío.");
							this.edtpreciorevmante.Focus();
							return;
						}
						else
						{
							ErpMaestroServicios erpMaestroServicios1 = new ErpMaestroServicios();
							if (this.actual.Id.HasValue)
								erpMaestroServicios1.Query.Where(erpMaestroServicios1.Query.Codigo.Equal((object)this.editcod.Text.Trim()) && erpMaestroServicios1.Query.Id.NotEqual((object)this.actual.Id));
							else
								erpMaestroServicios1.Query.Where(erpMaestroServicios1.Query.Codigo.Equal((object)this.editcod.Text.Trim()));
							int num1;
							if ((num1 = erpMaestroServicios1.Query.Load() ? 1 : 0) != 0)
							{
								int num2 = (int)MessageBox.Show("Error: El Código de servicio ya existe.");
								this.editcod.Focus();
								return;
							}
							else
							{
								this.actual.Codigo = this.editcod.Text.Trim();
								this.actual.Descripcion = this.editdes.Text.Trim();
								this.actual.TipoServicioFk = Convert.ToInt32(this.comboBoxservicio.SelectedValue);
								if (this.comboBoxSubTipo.Items.Count == 0)
									this.actual.SubtipoServicioFk = new int? ();
								else
									this.actual.SubtipoServicioFk = Convert.ToInt32(this.comboBoxSubTipo.SelectedValue);
								if (this.cmbrecordatorio.Items.Count == 0)
								{
								}
								else
								{
									int num2 = Convert.ToInt32(this.cmbrecordatorio.SelectedValue);
									if (num2 == -1)
									{
									}
									else
										this.actual.IdRecordatorio = num2;
								}
								this.actual.RetencionFk = Convert.ToInt32(this.comboBoxRetencion.SelectedValue);
								// The first lookup fills ProductoFk from the new-article code. The
								// same entity is then reset and reused for the maintenance code. A
								// missing ProductoId there becomes 0 through GetValueOrDefault.
								ErpProducto erpProducto1 = new ErpProducto();
								erpProducto1.QueryReset();
								erpProducto1.Query.Where(erpProducto1.Query.ProductoCodigo.Equal((object)this.edtartnuevomante.Text.Trim()));
								int num3 = erpProducto1.Query.Load() ? 1 : 0;
								this.actual.ProductoFk = erpProducto1.ProductoId;

								erpProducto1.QueryReset();
								erpProducto1.Query.Where(erpProducto1.Query.ProductoCodigo.Equal((object)this.edtartrevmante.Text.Trim()));
								int num4 = erpProducto1.Query.Load() ? 1 : 0;
								this.actual.ProductoRevisionFk = erpProducto1.ProductoId.GetValueOrDefault();
								// In this layout the editable maintenance price is the service's
								// Precio.
								this.actual.Precio = new Decimal?(Convert.ToDecimal(this.edtpreciorevmante.Text));
								this.erpMaestroServiciosCollection1.Save();
								this.erpMaestroServiciosCollection1.QueryReset();
								this.erpMaestroServiciosCollection1.CustomCargarGestionMaestroServicios();
								if (this.erpMaestroServiciosCollection1.Count != 0 && this.gridControl1.DataSource == null)
									this.gridControl1.DataSource = (object)this.erpMaestroServiciosCollection1;
								this.gridControl1.RefreshDataSource();
								Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
								this.Habilita_Botonera_Aceptar_Cancelar(false);
								this.gridControl1.Enabled = true;
							}
						}
					}
				}
			}
			else
			{
				// Extintor mode: the focused row's Id picks actual first. Code and name are then
				// checked in an if/else chain, so a failure simply skips the save.
				if (this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colId).Trim() != "")
					this.actual = this.erpMaestroServiciosCollection1.FindByPrimaryKey(int.Parse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colId)));
				if (this.editcod.Text.Trim() == "")
				{
					int num1 = (int)MessageBox.Show("El campo Código  no puede estar vacío");
					this.editcod.Focus();
				}
				else if (this.editdes.Text.Trim() == "")
				{
					int num1 = (int)MessageBox.Show("El campo nombre no puede estar vacío.");
					this.editdes.Focus();
				}
				else
				{
					// The visible panel decides which product keys are set. The normal layout
					// keeps only ProductoFk and Precio and clears the other three keys.
					if (this.panelNormal.Visible)
					{
						if (this.textEditcodart.Text.Trim() == "")
						{
							int num1 = (int)MessageBox.Show("Error: El Código del articulo no puede estar vacío.");
							this.textEditcodart.Focus();
							return;
						}
						else if (this.Editprecio.Text.Trim() == "")
						{
							int num1 = (int)MessageBox.Show("El campo precio no puede estar vacío.");
							this.Editprecio.Focus();
							return;
						}
						else
						{
							ErpProducto erpProducto1 = new ErpProducto();
							erpProducto1.QueryReset();
							erpProducto1.Query.Where(erpProducto1.Query.ProductoCodigo.Equal((object)this.textEditcodart.Text.Trim()));
							int num1 = erpProducto1.Query.Load() ? 1 : 0;
							this.actual.ProductoFk = erpProducto1.ProductoId;
							this.actual.Precio = new Decimal?(Convert.ToDecimal(this.Editprecio.Text));
							this.actual.ProductoRetimbradoFk = new int?();
							this.actual.ProductoRevisionFk = new int?();
							this.actual.ProductoRecargaFk = new int?();
						}
					}
					else if (this.panelMantenimiento.Visible)
					{
						// Maintenance: ProductoFk comes from the new-article code,
						// ProductoRevisionFk from the maintenance code (0 if not found), and
						// Precio from the editable price; the retimbrado and recarga keys are
						// cleared.
						if (this.edtartnuevomante.Text.Trim() == "")
						{
							int num1 = (int)MessageBox.Show("Error: El Código del artículo Nuevo no puede estar vacío.");
							this.textEditcodart.Focus();
							return;
						}
						else if(this.edtartrevmante.Text.Trim() == "")
						{
							int num1 = (int)MessageBox.Show("Error: El Código del Artículo Mantenieminto no puede estar vacío.");
							this.textEditcodart.Focus();
							return;
						}
						else if (this.edtpreciorevmante.Text.Trim() == "")
						{
							int num1 = (int)MessageBox.Show("El campo precio no puede estar vacío.");
							this.Editprecio.Focus();
							return;
						}
						else
						{
							ErpProducto erpProducto1 = new ErpProducto();
							erpProducto1.QueryReset();
							erpProducto1.Query.Where(erpProducto1.Query.ProductoCodigo.Equal((object)this.edtartnuevomante.Text.Trim()));
							int num1 = erpProducto1.Query.Load() ? 1 : 0;
							this.actual.ProductoFk = erpProducto1.ProductoId;

							erpProducto1.QueryReset();
							erpProducto1.Query.Where(erpProducto1.Query.ProductoCodigo.Equal((object)this.edtartrevmante.Text.Trim()));
							int num2 = erpProducto1.Query.Load() ? 1 : 0;
							this.actual.Precio = new Decimal?(Convert.ToDecimal(this.edtpreciorevmante.Text));
							this.actual.ProductoRetimbradoFk = new int?();
							this.actual.ProductoRevisionFk = erpProducto1.ProductoId.GetValueOrDefault();
							this.actual.ProductoRecargaFk = new int?();
						}
					}
					else
					{
						if (this.panelExtintor.Visible)
						{
							// Extinguisher panel: all four article codes are required.
							if (this.editArtNew.Text.Trim() == "")
							{
								int num1 = (int)MessageBox.Show("Error: El Campo Cod.Art Nuevo no puede estar vacío.");
								this.editArtNew.Focus();
								return;
							}
							else if (this.editArtRec.Text.Trim() == "")
							{
								int num1 = (int)MessageBox.Show("Error: El Campo Cod.Art Rec  no puede estar vacío.");
								this.editArtRec.Focus();
								return;
							}
							else if (this.editArtRet.Text.Trim() == "")
							{
								int num1 = (int)MessageBox.Show("Error: El Campo Cod.Art Ret  no puede estar vacío.");
								this.editArtRet.Focus();
								return;
							}
							else if (this.editArtRev.Text.Trim() == "")
							{
								int num1 = (int)MessageBox.Show("Error: El Campo Cod.Art Rev  no puede estar vacío.");
								this.editArtRev.Focus();
								return;
							}
							else
							{
								// Each code is resolved in turn with the same entity, reset
								// between queries. Precio is cleared because each price comes from
								// its product.
								ErpProducto erpProducto1 = new ErpProducto();
								erpProducto1.QueryReset();
								erpProducto1.Query.Where(erpProducto1.Query.ProductoCodigo.Equal((object)this.editArtNew.Text.Trim()));
								int num1 = erpProducto1.Query.Load() ? 1 : 0;
								this.actual.ProductoFk = erpProducto1.ProductoId;
								erpProducto1.QueryReset();
								erpProducto1.Query.Where(erpProducto1.Query.ProductoCodigo.Equal((object)this.editArtRec.Text.Trim()));
								int num2 = erpProducto1.Query.Load() ? 1 : 0;
								this.actual.ProductoRecargaFk = erpProducto1.ProductoId;
								erpProducto1.QueryReset();
								erpProducto1.Query.Where(erpProducto1.Query.ProductoCodigo.Equal((object)this.editArtRet.Text.Trim()));
								int num3 = erpProducto1.Query.Load() ? 1 : 0;
								this.actual.ProductoRetimbradoFk = erpProducto1.ProductoId;
								erpProducto1.QueryReset();
								erpProducto1.Query.Where(erpProducto1.Query.ProductoCodigo.Equal((object)this.editArtRev.Text.Trim()));
								int num4 = erpProducto1.Query.Load() ? 1 : 0;
								this.actual.ProductoRevisionFk = erpProducto1.ProductoId;
								this.actual.Precio = new Decimal?();
							}
						}
						else
						{
							// Reached when none of the normal, maintenance or extinguisher panels
							// is visible, which means the BIE panel. Three codes are required.
							if (this.editArtRetBie.Text.Trim() == "")
							{
								int num1 = (int)MessageBox.Show("Error: El Campo Cod.Art Ret  no puede estar vacío.");
								this.editArtRetBie.Focus();
								return;
							}
							else if (this.editArtRevBie.Text.Trim() == "")
							{
								int num1 = (int)MessageBox.Show("Error: El Campo Cod.Art Rev  no puede estar vacío.");
								this.editArtRevBie.Focus();
								return;
							}
							else if (this.edtartbienuevo.Text.Trim() == "")
							{
								
								int num1 = (int)MessageBox.Show("Error: El Campo Cod.Art Nuevo no puede estar vacío.");
								this.edtartbienuevo.Focus();
								return;
							}
							else
							{
								ErpProducto erpProducto1 = new ErpProducto();
								erpProducto1.QueryReset();
								erpProducto1.Query.Where(erpProducto1.Query.ProductoCodigo.Equal((object)this.editArtRevBie.Text.Trim()));
								int num1 = erpProducto1.Query.Load() ? 1 : 0;
								this.actual.ProductoRevisionFk = erpProducto1.ProductoId;
								erpProducto1.QueryReset();
								erpProducto1.Query.Where(erpProducto1.Query.ProductoCodigo.Equal((object)this.editArtRetBie.Text.Trim()));
								int num2 = erpProducto1.Query.Load() ? 1 : 0;
								this.actual.ProductoRetimbradoFk = erpProducto1.ProductoId;
								erpProducto1.QueryReset();
								// The new-article code is resolved with a separate entity, and its
								// ID becomes ProductoFk. Precio is cleared as in the extinguisher
								// case.
								ErpProducto bie = new ErpProducto();
								bie.QueryReset();
								bie.Query.Where(bie.Query.ProductoCodigo.Equal((object)this.edtartbienuevo.Text.Trim()));
								int num3 = bie.Query.Load() ? 1 : 0;
								this.actual.ProductoFk = bie.ProductoId;
								this.actual.Precio = new Decimal?();
							}
						}
					}
					// The duplicate-code check comes after the product keys have been set on
					// actual. On a duplicate, those values stay on actual but nothing is saved
					// until Accept succeeds.
					ErpMaestroServicios erpMaestroServicios1 = new ErpMaestroServicios();
					if (this.actual.Id.HasValue)
						erpMaestroServicios1.Query.Where(erpMaestroServicios1.Query.Codigo.Equal((object)this.editcod.Text.Trim()) && erpMaestroServicios1.Query.Id.NotEqual((object)this.actual.Id));
					else
						erpMaestroServicios1.Query.Where(erpMaestroServicios1.Query.Codigo.Equal((object)this.editcod.Text.Trim()));
					if (erpMaestroServicios1.Query.Load())
					{
						int num1 = (int)MessageBox.Show("Error: El Código de servicio ya existe.");
						this.editcod.Focus();
					}
					else
					{
						// Fields common to every extintor layout, followed by the same save,
						// reload and return to browse mode as the other paths.
						this.actual.Codigo = this.editcod.Text.Trim();
						this.actual.Descripcion = this.editdes.Text.Trim();
						this.actual.TipoServicioFk = Convert.ToInt32(this.comboBoxservicio.SelectedValue);
						if (this.comboBoxSubTipo.Items.Count == 0)
							this.actual.SubtipoServicioFk = new int? ();
						else
							this.actual.SubtipoServicioFk = Convert.ToInt32(this.comboBoxSubTipo.SelectedValue);
						this.actual.RetencionFk = Convert.ToInt32(this.comboBoxRetencion.SelectedValue);
						this.erpMaestroServiciosCollection1.Save();
						this.erpMaestroServiciosCollection1.QueryReset();
						this.erpMaestroServiciosCollection1.CustomCargarGestionMaestroServicios();
						if (this.erpMaestroServiciosCollection1.Count != 0 && this.gridControl1.DataSource == null)
							this.gridControl1.DataSource = (object)this.erpMaestroServiciosCollection1;
						this.gridControl1.RefreshDataSource();
						Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
						this.Habilita_Botonera_Aceptar_Cancelar(false);
						this.gridControl1.Enabled = true;
					}
				}
			}
		}

		/// <summary>
		/// Leaving textEditcodart hides the search button its Enter handler showed, so the search
		/// key works only while an article-code editor has focus.
		/// </summary>
		private void textEditcodart_Leave(object sender, EventArgs e)
		{
			this.bBuscar.Visible = false;
		}

		/// <summary>
		/// Manual refresh. It also ends any edit on screen, because recarga locks the editors.
		/// </summary>
		private void bRefrescar_Click(object sender, EventArgs e)
		{
			this.recarga();
		}

		/// <summary>
		/// Keyboard shortcuts for the form. Each key is tested separately, and Return, handled
		/// last, moves like Down.
		/// </summary>
		private void FrmMaestroServicio_KeyUp(object sender, KeyEventArgs e)
		{
			// The refresh and search keys come from TiendaComun.KeyData; the buttons are labelled
			// F5 Refrescar and F12 Buscar.
			if (e.KeyCode == TiendaComun.KeyData.trefrescar)
			{
				e.Handled = true;
				this.bRefrescar_Click((object)sender, (EventArgs)e);
			}
			// Search runs only while bBuscar is visible, which means an article-code editor has
			// focus.
			if (e.KeyCode == TiendaComun.KeyData.tbusca && this.bBuscar.Visible)
			{
				e.Handled = true;
				this.bBuscar_Click((object)sender, (EventArgs)e);
			}
			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				this.Close();
			}
			// Down and Return call mcontrol with 1, and Up calls it with -1.
			if (e.KeyCode == Keys.Down)
			{
				e.Handled = true;
				this.mcontrol(1);
			}
			if (e.KeyCode == Keys.Up)
			{
				e.Handled = true;
				this.mcontrol(-1);
			}
			if (e.KeyCode != Keys.Return)
				return;
			e.Handled = true;
			this.mcontrol(1);
		}
		/// <summary>
		/// Refills the editors from the focused row without a focus-change event. It mirrors
		/// gridView1_FocusedRowChanged but reads FocusedRowHandle, and in extintor mode uses the
		/// grid's row object instead of reloading by Id.
		/// </summary>
		private void posicionamiento_grid(object sender, EventArgs e)
		{
			if (!TiendaComun.KeyData.Soy_Extintor)
			{
				ErpMaestroServicios erpMaestroServicios = new ErpMaestroServicios();
				ErpProducto erpProducto = new ErpProducto();
				erpMaestroServicios = (ErpMaestroServicios)this.gridView1.GetFocusedRow();
				if (this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, (DevExpress.XtraGrid.Columns.GridColumn)this.colId).Trim() != "")
				{
					if (erpMaestroServicios.TipoServicioFk.HasValue)
					{
						this.comboBoxservicio.SelectedValue = (object)erpMaestroServicios.TipoServicioFk;
					}
					else
						this.comboBoxservicio.SelectedIndex = (int)this.primero;
					if (erpMaestroServicios.SubtipoServicioFk.HasValue)
					{
						this.comboBoxSubTipo.SelectedValue = (object)erpMaestroServicios.SubtipoServicioFk;
					}
					if (erpMaestroServicios.RetencionFk.HasValue)
					{
						this.comboBoxRetencion.SelectedValue = (object)erpMaestroServicios.RetencionFk;
					}
					else
						this.comboBoxRetencion.SelectedIndex = (int)this.primero;
					if (erpMaestroServicios.IdRecordatorio.HasValue)
					{
						this.cmbrecordatorio.SelectedValue = (object)erpMaestroServicios.IdRecordatorio.Value;
					}
					else
					{
						this.cmbrecordatorio.SelectedIndex = (int)this.primero;
					}
					ErpTipoServicios erpTipoServicios = new ErpTipoServicios();
					erpTipoServicios.LoadByPrimaryKey(erpMaestroServicios.TipoServicioFk.Value);
					this.editcod.Text = Convert.ToString((object)erpMaestroServicios.Codigo);
					this.editdes.Text = erpMaestroServicios.Descripcion;
					this.tDuracion.Text = erpMaestroServicios.Bono.GetValueOrDefault().ToString("n2");
					if (erpTipoServicios.Tipo.Value == (short)0)
					{
						this.panelNormal.Visible = true;
						this.panelMantenimiento.Visible = false;
						this.Editprecio.Text = Convert.ToString((object)erpMaestroServicios.Precio);
						erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoFk.Value);
						this.textEditcodart.Text = erpProducto.ProductoCodigo;
						this.textEditart.Text = erpProducto.ProductoDescripcion;
					}
					else
					{
						this.panelNormal.Visible = false;
						this.panelMantenimiento.Visible = true;

						erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoFk.Value);
						this.edtartnuevomante.Text = erpProducto.ProductoCodigo;
						this.edtdesnuevomante.Text = erpProducto.ProductoDescripcion;
						this.ediprecionuevoman.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
						erpProducto.QueryReset();

						erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRevisionFk.GetValueOrDefault());
						this.edtartrevmante.Text = erpProducto.ProductoCodigo;
						this.edtdesrevmante.Text = erpProducto.ProductoDescripcion;
						this.edtpreciorevmante.Text = Convert.ToString((object)erpMaestroServicios.Precio);
					}


				}
				else
				{
					this.comboBoxservicio.SelectedIndex = (int)this.primero;
					this.comboBoxRetencion.SelectedIndex = (int)this.primero;
					this.Editprecio.Text = "";
					this.textEditcodart.Text = "";
					this.textEditart.Text = "";
					this.editcod.Text = "";
					this.editdes.Text = "";
					this.edtartnuevomante.Text = "";
					this.edtdesnuevomante.Text = "";
					this.ediprecionuevoman.Text = "";
					this.edtartrevmante.Text = "";
					this.edtdesrevmante.Text = "";
					this.edtpreciorevmante.Text = "";

					this.cmbrecordatorio.SelectedIndex = (int)this.primero;
				}
				erpMaestroServicios = (ErpMaestroServicios)null;
				erpProducto = (ErpProducto)null;
			}
			else
			{
				ErpMaestroServicios erpMaestroServicios = new ErpMaestroServicios();
				ErpProducto erpProducto = new ErpProducto();
				erpMaestroServicios = (ErpMaestroServicios)this.gridView1.GetFocusedRow();
				if (this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.colId).Trim() != "")
				{
					if (erpMaestroServicios.TipoServicioFk.HasValue)
					{
						this.comboBoxservicio.SelectedValue = (object)erpMaestroServicios.TipoServicioFk;
					}
					else
						this.comboBoxservicio.SelectedIndex = (int)this.primero;

					if (erpMaestroServicios.RetencionFk.HasValue)
					{
						this.comboBoxRetencion.SelectedValue = (object)erpMaestroServicios.RetencionFk;
					}
					else
						this.comboBoxRetencion.SelectedIndex = (int)this.primero;
					if (erpMaestroServicios.IdRecordatorio.HasValue)
					{
						this.cmbrecordatorio.SelectedValue = (object)erpMaestroServicios.IdRecordatorio.Value;
					}
					else
					{
						this.cmbrecordatorio.SelectedIndex = (int)this.primero;
					}
					ErpTipoServicios erpTipoServicios = new ErpTipoServicios();
					erpTipoServicios.LoadByPrimaryKey(erpMaestroServicios.TipoServicioFk.Value);
					this.editcod.Text = Convert.ToString((object)erpMaestroServicios.Codigo);
					this.editdes.Text = erpMaestroServicios.Descripcion;
					this.tDuracion.Text = erpMaestroServicios.Bono.GetValueOrDefault().ToString("n2");
					// Here only Tipo 1 selects the extinguisher panel. Types other than 1, 3 and 2
					// fall through to the normal panel at the end.
					if (erpTipoServicios.Tipo.Value == (short)1)
					{
						this.panelExtintor.Visible = true;
						this.panelNormal.Visible = false;
						this.panelBie.Visible = false;
						this.panelMantenimiento.Visible = false;
						erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoFk.Value);
						this.editArtNew.Text = erpProducto.ProductoCodigo;
						this.editDesNuevo.Text = erpProducto.ProductoDescripcion;
						this.editPrecioNuevo.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
						erpProducto.QueryReset();
						erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRecargaFk.Value);
						this.editArtRec.Text = erpProducto.ProductoCodigo;
						this.editDesRec.Text = erpProducto.ProductoDescripcion;
						this.EditPrecioRec.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
						erpProducto.QueryReset();
						erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRetimbradoFk.Value);
						this.editArtRet.Text = erpProducto.ProductoCodigo;
						this.EditDesRet.Text = erpProducto.ProductoDescripcion;
						this.editPrecioRet.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
						erpProducto.QueryReset();
						erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRevisionFk.Value);
						this.editArtRev.Text = erpProducto.ProductoCodigo;
						this.editDesRev.Text = erpProducto.ProductoDescripcion;
						this.editPrecioRev.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
						this.editAct.Text = "Extintor";
					}
					else if (erpTipoServicios.Tipo.GetValueOrDefault() == (short)3)
					{
						this.panelExtintor.Visible = false;
						this.panelNormal.Visible = false;
						this.panelBie.Visible = false;
						this.panelMantenimiento.Visible = true;

						erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoFk.Value);
						this.edtartnuevomante.Text = erpProducto.ProductoCodigo;
						this.edtdesnuevomante.Text = erpProducto.ProductoDescripcion;
						this.ediprecionuevoman.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
						erpProducto.QueryReset();

						erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRevisionFk.GetValueOrDefault());
						this.edtartrevmante.Text = erpProducto.ProductoCodigo;
						this.edtdesrevmante.Text = erpProducto.ProductoDescripcion;
						this.edtpreciorevmante.Text = Convert.ToString((object)erpMaestroServicios.Precio);
					}
					else if (erpTipoServicios.Tipo.Value == (short)2) //BIE
					{
						this.panelExtintor.Visible = false;
						this.panelNormal.Visible = false;
						this.panelBie.Visible = true;
						this.panelMantenimiento.Visible = false;
						erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRevisionFk.Value);
						this.editArtRevBie.Text = erpProducto.ProductoCodigo;
						this.editDesRevBie.Text = erpProducto.ProductoDescripcion;
						this.editPrecioRevBie.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
						erpProducto.QueryReset();

						erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRetimbradoFk.Value);
						this.editArtRetBie.Text = erpProducto.ProductoCodigo;
						this.EditDesRetBie.Text = erpProducto.ProductoDescripcion;
						this.editPrecioRetBie.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
						erpProducto.QueryReset();
						erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoFk.Value);
						this.edtartbienuevo.Text = erpProducto.ProductoCodigo;
						this.edtdesbienuevo.Text = erpProducto.ProductoDescripcion;
						this.editpreciobienuevo.Text = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
						erpProducto.QueryReset();
						this.editAct.Text = "BIE";
					}

					else
					{
						this.panelExtintor.Visible = false;
						this.panelNormal.Visible = true;
						this.panelBie.Visible = false;
						this.panelMantenimiento.Visible = false;
						this.Editprecio.Text = Convert.ToString((object)erpMaestroServicios.Precio);
						erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoFk.Value);
						this.textEditcodart.Text = erpProducto.ProductoCodigo;
						this.textEditart.Text = erpProducto.ProductoDescripcion;
						this.editAct.Text = "Normal";
					}
				}
				else
				{
					// Unsaved or missing row: every combo goes to index primero and every panel's
					// editors are blanked.
					this.comboBoxservicio.SelectedIndex = (int)this.primero;
					this.comboBoxRetencion.SelectedIndex = (int)this.primero;
					this.cmbrecordatorio.SelectedIndex = (int)this.primero;
					this.Editprecio.Text = "";
					this.textEditcodart.Text = "";
					this.textEditart.Text = "";
					this.editcod.Text = "";
					this.editdes.Text = "";
					this.editArtNew.Text = "";
					this.editDesNuevo.Text = "";
					this.editPrecioNuevo.Text = "";
					this.editArtRec.Text = "";
					this.editDesRec.Text = "";
					this.EditPrecioRec.Text = "";
					this.editArtRet.Text = "";
					this.EditDesRet.Text = "";
					this.editPrecioRet.Text = "";
					this.editArtRev.Text = "";
					this.editDesRev.Text = "";
					this.editPrecioRev.Text = "";

					this.editArtRetBie.Text = "";
					this.EditDesRetBie.Text = "";
					this.editPrecioRetBie.Text = "";
					this.editArtRevBie.Text = "";
					this.editDesRevBie.Text = "";
					this.editPrecioRevBie.Text = "";
					this.edtartnuevomante.Text = "";
					this.edtdesnuevomante.Text = "";
					this.ediprecionuevoman.Text = "";
					this.edtartrevmante.Text = "";
					this.edtdesrevmante.Text = "";
					this.edtpreciorevmante.Text = "";

				}
				erpMaestroServicios = (ErpMaestroServicios)null;
				erpProducto = (ErpProducto)null;
			}
		}


		/// <summary>
		/// Discards the edit: restores the browse toolbar, re-enables the grid and reloads.
		/// posicionamiento_grid is then called directly, so the editors are refilled even if the
		/// focused row does not change.
		/// </summary>
		private void btncancela_Click(object sender, EventArgs e)
		{
			this.Habilita_Botonera_Aceptar_Cancelar(false);
			this.gridControl1.RefreshDataSource();
			this.gridControl1.Enabled = true;
			this.recarga();
			posicionamiento_grid(sender, e);
		}

		/// <summary>
		/// Reacts to a new service type selection: reloads its subtypes and shows the panel for its
		/// Tipo. It does nothing while Load is still binding the combos.
		/// </summary>
		private void comboBoxservicio_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.iniciando)
				return;
			this.Inicializar_Combo_Subtipo();
            ErpTipoServicios erpTipoServicios = new ErpTipoServicios();
            erpTipoServicios.LoadByPrimaryKey(Convert.ToInt32(this.comboBoxservicio.SelectedValue));
            // Tipo 1 or 4 shows the extinguisher panel and leaves the editors' current text
            // untouched; the clearing below runs only for the other types.
            if (erpTipoServicios.Tipo.Value == (short)1 || erpTipoServicios.Tipo.Value == (short)4)
            {
				if(erpTipoServicios.Tipo.Value == 1)
					this.editAct.Text = "Extintor";
				else
					this.editAct.Text = "Cilindro";

                this.panelExtintor.Visible = true;
                this.panelNormal.Visible = false;
                this.panelBie.Visible = false;
				this.panelMantenimiento.Visible = false;
			}
            else
			{
				// Tipo 3 is maintenance, Tipo 2 is BIE and any other Tipo is normal; editAct is
				// labelled to match.
				if(erpTipoServicios.Tipo.Value == 3)
				{
					this.editAct.Text = "Mantenimiento";
					this.panelExtintor.Visible = false;
					this.panelNormal.Visible = false;
					this.panelBie.Visible = false;
					this.panelMantenimiento.Visible = true;
				}
				else
				{
					if (erpTipoServicios.Tipo.Value == (short)2)
					{
						this.editAct.Text = "BIE";
						this.panelExtintor.Visible = false;
						this.panelNormal.Visible = false;
						this.panelBie.Visible = true;
						this.panelMantenimiento.Visible = false;
					}
					else
					{
						this.editAct.Text = "Normal";
						this.panelExtintor.Visible = false;
						this.panelNormal.Visible = true;
						this.panelBie.Visible = false;
						this.panelMantenimiento.Visible = false;
					}
				}
				// Blanks every article code, description and price in all four panels, so values
				// from the previous type are not saved against the new one.
				this.Editprecio.Text = "";
				this.textEditcodart.Text = "";
				this.textEditart.Text = "";

				this.editArtNew.Text = "";
				this.editDesNuevo.Text = "";
				this.editPrecioNuevo.Text = "";

				this.editArtRec.Text = "";
				this.editDesRec.Text = "";
				this.EditPrecioRec.Text = "";

				this.editArtRet.Text = "";
				this.EditDesRet.Text = "";
				this.editPrecioRet.Text = "";

				this.editArtRev.Text = "";
				this.editDesRev.Text = "";
				this.editPrecioRev.Text = "";

				this.editArtRetBie.Text = "";
				this.EditDesRetBie.Text = "";
				this.editPrecioRetBie.Text = "";

				this.editArtRevBie.Text = "";
				this.editDesRevBie.Text = "";
				this.editPrecioRevBie.Text = "";

				this.edtartbienuevo.Text = "";
				this.edtdesbienuevo.Text = "";
				this.editpreciobienuevo.Text = "";

				this.edtdesnuevomante.Text = "";
				this.edtartnuevomante.Text = "";
				this.edtartrevmante.Text = "";
				this.edtdesrevmante.Text = "";
				this.edtpreciorevmante.Text = "";
				this.ediprecionuevoman.Text = "";
            }
        }

		/// <summary>
		/// Refreshes the retention type shown whenever the retention changes, unless Load is still
		/// binding.
		/// </summary>
		private void comboBoxRetencion_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.iniciando)
				return;
			this.Inicializar_TipoRetencion();
		}

		/// <summary>
		/// Opens the article picker for whichever article-code editor has focus and writes the
		/// chosen code into it.
		/// </summary>
		private void bBuscar_Click(object sender, EventArgs e)
		{
			// Switches on the Name of the active control's parent; the cases match the names of
			// the article-code editors. Any other control matches no case, and nothing happens.
			switch (this.ActiveControl.Parent.Name)
			{
				case "textEditcodart":
					// Funciones_Estandar.Selecciona_Articulo returns "" when nothing is chosen,
					// and then the editor is left as it was. On a choice, focus moves to the next
					// field. That focus change runs the code editor's Validating, which fills the
					// description and price.
					string str1 = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Servicio, "", false, false);
					if (str1 != "")
					{
						this.textEditcodart.Text = str1;
						this.Editprecio.Focus();
						break;
					}
					break;
				case "editArtNew":
					string str2 = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Servicio, "", false, false);
					if (str2 != "")
					{
						this.editArtNew.Text = str2;
						this.editDesNuevo.Focus();
						break;
					}
					break;
				case "editArtRec":
					string str3 = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Servicio, "", false, false);
					if (str3 != "")
					{
						this.editArtRec.Text = str3;
						this.editDesRec.Focus();
						break;
					}
					break;
				case "editArtRev":
					string str4 = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Servicio, "", false, false);
					if (str4 != "")
					{
						this.editArtRev.Text = str4;
						this.editDesRev.Focus();
						break;
					}
					break;
				case "editArtRet":
					string str5 = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Servicio, "", false, false);
					if (str5 != "")
					{
						this.editArtRet.Text = str5;
						this.EditDesRet.Focus();
						break;
					}
					break;
				case "editArtRetBie":
					string str6 = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Servicio, "", false, false);
					if (str6 != "")
					{
						this.editArtRetBie.Text = str6;
						this.EditDesRetBie.Focus();
						break;
					}
					break;
				case "editArtRevBie":
					string str7 = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Servicio, "", false, false);
					if (str7 != "")
					{
						this.editArtRevBie.Text = str7;
						this.editDesRevBie.Focus();
						break;
					}
					break;
				// The two maintenance codes and the new BIE code refocus their own editor. Their
				// Validating therefore runs only when the user leaves that editor.
				case "edtartnuevomante":
					string str8 = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Servicio, "", false, false);
					if (str8 != "")
					{
						this.edtartnuevomante.Text = str8;
						this.edtartnuevomante.Focus();
						break;
					}
					break;
				case "edtartrevmante":
					string str9 = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Servicio, "", false, false);
					if (str9 != "")
					{
						this.edtartrevmante.Text = str9;
						this.edtartrevmante.Focus();
						break;
					}
					break;
				case "edtartbienuevo":
					string str10 = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Servicio, "", false, false);
					if (str10 != "")
					{
						this.edtartbienuevo.Text = str10;
						this.edtartbienuevo.Focus();
						break;
					}
					break;
			}
		}

		private void textEditcodart_Enter(object sender, EventArgs e)
		{
			this.bBuscar.Visible = true;
		}

		private void textEditcodart_Validated(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Selects the retention whose Tipo is 0. If none exists, the combo keeps its current
		/// selection; if several exist, the first one loaded is used.
		/// </summary>
		private void seleccionar_retencionCero()
		{
			ErpRetencion erpRetencion = new ErpRetencion();
			erpRetencion.Query.Where(erpRetencion.Query.Tipo.Equal((object)Convert.ToDecimal(0)));
			if (erpRetencion.Query.Load())
				this.comboBoxRetencion.SelectedValue = (object)erpRetencion.Id.Value;
			erpRetencion = (ErpRetencion)null;
		}

		/// <summary>
		/// Checks the normal panel's article code when it loses focus and copies the product's
		/// description, retention and price into the form.
		/// </summary>
		private void textEditcodart_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ErpProducto erpProducto = new ErpProducto();
			erpProducto.QueryReset();
			erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal((object)this.textEditcodart.Text.Trim()));
			// Empty text is accepted here; Accept is the check that rejects an empty code. A code
			// with no matching product cancels the event, which keeps focus in the editor and
			// clears the description and price.
			if (this.textEditcodart.Text.Trim() != "")
			{
				if (!erpProducto.Query.Load())
				{
					int num1 = (int)MessageBox.Show("Error: El Código del articulo no existe.");
					this.textEditart.Text = "";
					this.Editprecio.Text = "";
					e.Cancel = true;
				}
				else
				{
					this.textEditart.Text = erpProducto.ProductoDescripcion;
					// The service name is filled from the product only while editdes is still
					// empty, so a name the user typed is kept.
					if (this.editdes.Text.Trim() == "")
						this.editdes.Text = erpProducto.ProductoDescripcion;
					// The product's own retention is selected when it has one; otherwise the
					// retention with Tipo 0 is chosen.
					if (erpProducto.ProductoRetencionFk.HasValue)
					{
						this.comboBoxRetencion.SelectedValue = (object)erpProducto.ProductoRetencionFk.Value;
					}
					else
						this.seleccionar_retencionCero();
					this.Editprecio.Text = Convert.ToString((object)erpProducto.ProductoPrecioVenta1SinIva);
					e.Cancel = false;
				}
			}
			else
				e.Cancel = false;
		}

		private void comboBoxSubTipo_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void panel4_Paint(object sender, PaintEventArgs e)
		{
		}

		private void editArtNew_Enter(object sender, EventArgs e)
		{
			this.bBuscar.Visible = true;
		}

		private void editArtNew_Leave(object sender, EventArgs e)
		{
			this.bBuscar.Visible = false;
		}

		/// <summary>
		/// Same validation pattern as textEditcodart_Validating, for the new-article code in the
		/// extinguisher panel. Here only the description and the read-only price are filled.
		/// </summary>
		private void editArtNew_Validating(object sender, CancelEventArgs e)
		{
			ErpProducto erpProducto = new ErpProducto();
			erpProducto.QueryReset();
			erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal((object)this.editArtNew.Text.Trim()));
			if (this.editArtNew.Text.Trim() != "")
			{
				if (!erpProducto.Query.Load())
				{
					int num1 = (int)MessageBox.Show("Error: El Código del articulo no existe.");
					this.editDesNuevo.Text = "";
					this.editPrecioNuevo.Text = "";
					e.Cancel = true;
				}
				else
				{
					this.editDesNuevo.Text = erpProducto.ProductoDescripcion;
					this.editPrecioNuevo.Text = Convert.ToString((object)erpProducto.ProductoPrecioVenta1SinIva);
					e.Cancel = false;
				}
			}
			else
				e.Cancel = false;
		}

		private void editArtRev_EditValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Validates the revision-article code of the extinguisher panel, filling its description
		/// and price, or cancelling when no product has that code.
		/// </summary>
		private void editArtRev_Validating(object sender, CancelEventArgs e)
		{
			ErpProducto erpProducto = new ErpProducto();
			erpProducto.QueryReset();
			erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal((object)this.editArtRev.Text.Trim()));
			if (this.editArtRev.Text.Trim() != "")
			{
				if (!erpProducto.Query.Load())
				{
					int num1 = (int)MessageBox.Show("Error: El Código del articulo no existe.");
					this.editDesRev.Text = "";
					this.editPrecioRev.Text = "";
					e.Cancel = true;
				}
				else
				{
					this.editDesRev.Text = erpProducto.ProductoDescripcion;
					this.editPrecioRev.Text = Convert.ToString((object)erpProducto.ProductoPrecioVenta1SinIva);
					e.Cancel = false;
				}
			}
			else
				e.Cancel = false;
		}

		private void editArtRet_EditValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Validates the retimbrado-article code of the extinguisher panel in the same way.
		/// </summary>
		private void editArtRet_Validating(object sender, CancelEventArgs e)
		{
			ErpProducto erpProducto = new ErpProducto();
			erpProducto.QueryReset();
			erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal((object)this.editArtRet.Text.Trim()));
			if (this.editArtRet.Text.Trim() != "")
			{
				if (!erpProducto.Query.Load())
				{
					int num1 = (int)MessageBox.Show("Error: El Código del articulo no existe.");
					this.EditDesRet.Text = "";
					this.editPrecioRet.Text = "";
					e.Cancel = true;
				}
				else
				{
					this.EditDesRet.Text = erpProducto.ProductoDescripcion;
					this.editPrecioRet.Text = Convert.ToString((object)erpProducto.ProductoPrecioVenta1SinIva);
					e.Cancel = false;
				}
			}
			else
				e.Cancel = false;
		}

		private void editArtRec_EditValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Validates the recharge-article code of the extinguisher panel in the same way.
		/// </summary>
		private void editArtRec_Validating(object sender, CancelEventArgs e)
		{
			ErpProducto erpProducto = new ErpProducto();
			erpProducto.QueryReset();
			erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal((object)this.editArtRec.Text.Trim()));
			if (this.editArtRec.Text.Trim() != "")
			{
				if (!erpProducto.Query.Load())
				{
					int num1 = (int)MessageBox.Show("Error: El Código del articulo no existe.");
					this.editDesRec.Text = "";
					this.EditPrecioRec.Text = "";
					e.Cancel = true;
				}
				else
				{
					this.editDesRec.Text = erpProducto.ProductoDescripcion;
					this.EditPrecioRec.Text = Convert.ToString((object)erpProducto.ProductoPrecioVenta1SinIva);
					e.Cancel = false;
				}
			}
			else
				e.Cancel = false;
		}

		private void editArtRev_Enter(object sender, EventArgs e)
		{
			this.bBuscar.Visible = true;
		}

		private void editArtRev_Leave(object sender, EventArgs e)
		{
			this.bBuscar.Visible = false;
		}

		private void editArtRet_Enter(object sender, EventArgs e)
		{
			this.bBuscar.Visible = true;
		}

		private void editArtRet_Leave(object sender, EventArgs e)
		{
			this.bBuscar.Visible = false;
		}

		private void editArtRec_Enter(object sender, EventArgs e)
		{
			this.bBuscar.Visible = true;
		}

		private void editArtRec_Leave(object sender, EventArgs e)
		{
			this.bBuscar.Visible = false;
		}

		private void editArtRevBie_Enter(object sender, EventArgs e)
		{
			this.bBuscar.Visible = true;
		}

		private void editArtRetBie_Enter(object sender, EventArgs e)
		{
			this.bBuscar.Visible = true;
		}

		private void editArtRevBie_Leave(object sender, EventArgs e)
		{
			this.bBuscar.Visible = false;
		}

		private void editArtRetBie_Leave(object sender, EventArgs e)
		{
			this.bBuscar.Visible = false;
		}

		private void editArtRevBie_VisibleChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Validates the BIE panel's revision code, filling its description and price.
		/// </summary>
		private void editArtRevBie_Validating(object sender, CancelEventArgs e)
		{
			ErpProducto erpProducto = new ErpProducto();
			erpProducto.QueryReset();
			erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal((object)this.editArtRevBie.Text.Trim()));
			if (this.editArtRevBie.Text.Trim() != "")
			{
				if (!erpProducto.Query.Load())
				{
					int num1 = (int)MessageBox.Show("Error: El Código del articulo no existe.");
					this.editDesRevBie.Text = "";
					this.editPrecioRevBie.Text = "";
					e.Cancel = true;
				}
				else
				{
					this.editDesRevBie.Text = erpProducto.ProductoDescripcion;
					this.editPrecioRevBie.Text = Convert.ToString((object)erpProducto.ProductoPrecioVenta1SinIva);
					e.Cancel = false;
				}
			}
			else
				e.Cancel = false;
		}

		/// <summary>
		/// Validates the BIE panel's retimbrado code in the same way.
		/// </summary>
		private void editArtRetBie_Validating(object sender, CancelEventArgs e)
		{
			ErpProducto erpProducto = new ErpProducto();
			erpProducto.QueryReset();
			erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal((object)this.editArtRetBie.Text.Trim()));
			if (this.editArtRetBie.Text.Trim() != "")
			{
				if (!erpProducto.Query.Load())
				{
					int num1 = (int)MessageBox.Show("Error: El Código del articulo no existe.");
					this.EditDesRetBie.Text = "";
					this.editPrecioRetBie.Text = "";
					e.Cancel = true;
				}
				else
				{
					this.EditDesRetBie.Text = erpProducto.ProductoDescripcion;
					this.editPrecioRetBie.Text = Convert.ToString((object)erpProducto.ProductoPrecioVenta1SinIva);
					e.Cancel = false;
				}
			}
			else
				e.Cancel = false;
		}

		/// <summary>
		/// Validates the BIE panel's new-article code in the same way.
		/// </summary>
		private void edtartbienuevo_Validating(object sender, CancelEventArgs e)
		{
			ErpProducto erpProducto = new ErpProducto();
			erpProducto.QueryReset();
			erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal((object)this.edtartbienuevo.Text.Trim()));
			if (this.edtartbienuevo.Text.Trim() != "")
			{
				if (!erpProducto.Query.Load())
				{
					int num1 = (int)MessageBox.Show("Error: El Código del articulo no existe.");
					this.edtdesbienuevo.Text = "";
					this.editpreciobienuevo.Text = "";
					e.Cancel = true;
				}
				else
				{
					this.edtdesbienuevo.Text = erpProducto.ProductoDescripcion;
					this.editpreciobienuevo.Text = Convert.ToString((object)erpProducto.ProductoPrecioVenta1SinIva);
					e.Cancel = false;
				}
			}
			else
				e.Cancel = false;
		}

		private void label29_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Validates the maintenance panel's new-article code; its price editor is read-only and
		/// only shows the product price.
		/// </summary>
		private void edtartnuevomante_Validating(object sender, CancelEventArgs e)
		{
			 ErpProducto erpProducto = new ErpProducto();
			 erpProducto.QueryReset();
			 erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal((object)this.edtartnuevomante.Text.Trim()));
			 if (this.edtartnuevomante.Text.Trim() != "")
			 {
				 if (!erpProducto.Query.Load())
				 {
					 int num1 = (int)MessageBox.Show("Error: El Código del articulo no existe.");
					 this.edtdesnuevomante.Text = "";
					 this.ediprecionuevoman.Text = "";
					 e.Cancel = true;
				 }
				 else
				 {
					 this.edtdesnuevomante.Text = erpProducto.ProductoDescripcion;
					 this.ediprecionuevoman.Text = Convert.ToString((object)erpProducto.ProductoPrecioVenta1SinIva);
					 e.Cancel = false;
				 }
			 }
			 else
				 e.Cancel = false;
		}

		/// <summary>
		/// Validates the maintenance code. It writes the product's price into the editable
		/// maintenance price, which Accept saves as Precio, so the user can then change it.
		/// </summary>
		private void edtartrevmante_Validating(object sender, CancelEventArgs e)
		{
			ErpProducto erpProducto = new ErpProducto();
			erpProducto.QueryReset();
			erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal((object)this.edtartrevmante.Text.Trim()));
			if (this.edtartrevmante.Text.Trim() != "")
			{
				if (!erpProducto.Query.Load())
				{
					int num1 = (int)MessageBox.Show("Error: El Código del articulo no existe.");
					this.edtdesrevmante.Text = "";
					this.edtpreciorevmante.Text = "";
					e.Cancel = true;
				}
				else
				{
					this.edtdesrevmante.Text = erpProducto.ProductoDescripcion;
					this.edtpreciorevmante.Text = Convert.ToString((object)erpProducto.ProductoPrecioVenta1SinIva);
					e.Cancel = false;
				}
			}
			else
				e.Cancel = false;
		}

		private void edtartnuevomante_Enter(object sender, EventArgs e)
		{
			this.bBuscar.Visible = true;
		}

		private void edtartnuevomante_Leave(object sender, EventArgs e)
		{
			this.bBuscar.Visible = false;
		}

		private void edtartrevmante_Enter(object sender, EventArgs e)
		{
			this.bBuscar.Visible = true;
		}

		private void edtartrevmante_Leave(object sender, EventArgs e)
		{
			this.bBuscar.Visible = false;
		}

		private void edtartbienuevo_Enter(object sender, EventArgs e)
		{
			this.bBuscar.Visible = true;
		}

		private void edtartbienuevo_Leave(object sender, EventArgs e)
		{
			this.bBuscar.Visible = false;
		}

		private void bindingSource1_CurrentChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Disposes the designer's component container, if one was created, before the base form
		/// releases its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
				this.components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup. The four type panels share one location inside groupBox1, and only
		/// visibility tells them apart. cmbrecordatorio's SelectedValue is data-bound to the
		/// collection's IdRecordatorio. The price masks accept an optional minus and a comma
		/// decimal part.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.Label label3, label2, label1, caja_codigoLabel, label4, label5, label6, label7, label8, label9, label11, label13, label18, label10, label12, label14, label15, label16, label17, label20, label21, label24, label25, label19, label22, label23, label26, label28, label30;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMaestroServicio));
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProductoFk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipoServicioFk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSubtipoServicioFk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRetencionFk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsubtipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcodart = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colActividad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.erpMaestroServiciosCollection1 = new BusinessObjects.ErpMaestroServiciosCollection();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tDuracion = new DevExpress.XtraEditors.TextEdit();
			this.label27 = new System.Windows.Forms.Label();
			this.cmbrecordatorio = new System.Windows.Forms.ComboBox();
			this.panelActividad = new System.Windows.Forms.Panel();
			this.editAct = new DevExpress.XtraEditors.TextEdit();
			this.comboBoxSubTipo = new System.Windows.Forms.ComboBox();
			this.textEditTipoRet = new DevExpress.XtraEditors.TextEdit();
			this.comboBoxRetencion = new System.Windows.Forms.ComboBox();
			this.comboBoxservicio = new System.Windows.Forms.ComboBox();
			this.editdes = new DevExpress.XtraEditors.TextEdit();
			this.editcod = new DevExpress.XtraEditors.TextEdit();
			this.panelMantenimiento = new System.Windows.Forms.Panel();
			this.ediprecionuevoman = new DevExpress.XtraEditors.TextEdit();
			this.edtartnuevomante = new DevExpress.XtraEditors.TextEdit();
			this.edtdesnuevomante = new DevExpress.XtraEditors.TextEdit();
			this.edtpreciorevmante = new DevExpress.XtraEditors.TextEdit();
			this.edtartrevmante = new DevExpress.XtraEditors.TextEdit();
			this.edtdesrevmante = new DevExpress.XtraEditors.TextEdit();
			this.panelBie = new System.Windows.Forms.Panel();
			this.editpreciobienuevo = new DevExpress.XtraEditors.TextEdit();
			this.edtartbienuevo = new DevExpress.XtraEditors.TextEdit();
			this.edtdesbienuevo = new DevExpress.XtraEditors.TextEdit();
			this.editPrecioRetBie = new DevExpress.XtraEditors.TextEdit();
			this.editPrecioRevBie = new DevExpress.XtraEditors.TextEdit();
			this.editArtRetBie = new DevExpress.XtraEditors.TextEdit();
			this.EditDesRetBie = new DevExpress.XtraEditors.TextEdit();
			this.editArtRevBie = new DevExpress.XtraEditors.TextEdit();
			this.editDesRevBie = new DevExpress.XtraEditors.TextEdit();
			this.panelExtintor = new System.Windows.Forms.Panel();
			this.EditPrecioRec = new DevExpress.XtraEditors.TextEdit();
			this.editPrecioRet = new DevExpress.XtraEditors.TextEdit();
			this.editPrecioRev = new DevExpress.XtraEditors.TextEdit();
			this.editPrecioNuevo = new DevExpress.XtraEditors.TextEdit();
			this.editArtRec = new DevExpress.XtraEditors.TextEdit();
			this.editDesRec = new DevExpress.XtraEditors.TextEdit();
			this.editArtRet = new DevExpress.XtraEditors.TextEdit();
			this.EditDesRet = new DevExpress.XtraEditors.TextEdit();
			this.editArtRev = new DevExpress.XtraEditors.TextEdit();
			this.editDesRev = new DevExpress.XtraEditors.TextEdit();
			this.editArtNew = new DevExpress.XtraEditors.TextEdit();
			this.editDesNuevo = new DevExpress.XtraEditors.TextEdit();
			this.panelNormal = new System.Windows.Forms.Panel();
			this.textEditcodart = new DevExpress.XtraEditors.TextEdit();
			this.textEditart = new DevExpress.XtraEditors.TextEdit();
			this.Editprecio = new DevExpress.XtraEditors.TextEdit();
			this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
			this.btnentrada = new System.Windows.Forms.ToolStripButton();
			this.btnmodifica = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btneliminar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bRefrescar = new System.Windows.Forms.ToolStripButton();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.btnacepta = new System.Windows.Forms.ToolStripButton();
			this.btncancela = new System.Windows.Forms.ToolStripButton();
			this.bBuscar = new System.Windows.Forms.ToolStripButton();
			this.bindingSource1 = new System.Windows.Forms.BindingSource();
			label3 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			caja_codigoLabel = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			label11 = new System.Windows.Forms.Label();
			label13 = new System.Windows.Forms.Label();
			label18 = new System.Windows.Forms.Label();
			label10 = new System.Windows.Forms.Label();
			label12 = new System.Windows.Forms.Label();
			label14 = new System.Windows.Forms.Label();
			label15 = new System.Windows.Forms.Label();
			label16 = new System.Windows.Forms.Label();
			label17 = new System.Windows.Forms.Label();
			label20 = new System.Windows.Forms.Label();
			label21 = new System.Windows.Forms.Label();
			label24 = new System.Windows.Forms.Label();
			label25 = new System.Windows.Forms.Label();
			label19 = new System.Windows.Forms.Label();
			label22 = new System.Windows.Forms.Label();
			label23 = new System.Windows.Forms.Label();
			label26 = new System.Windows.Forms.Label();
			label28 = new System.Windows.Forms.Label();
			label30 = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tDuracion.Properties)).BeginInit();
			this.panelActividad.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.editAct.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditTipoRet.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
			this.panelMantenimiento.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ediprecionuevoman.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtartnuevomante.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtdesnuevomante.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtpreciorevmante.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtartrevmante.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtdesrevmante.Properties)).BeginInit();
			this.panelBie.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.editpreciobienuevo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtartbienuevo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtdesbienuevo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editPrecioRetBie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editPrecioRevBie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editArtRetBie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EditDesRetBie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editArtRevBie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editDesRevBie.Properties)).BeginInit();
			this.panelExtintor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EditPrecioRec.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editPrecioRet.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editPrecioRev.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editPrecioNuevo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editArtRec.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editDesRec.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editArtRet.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EditDesRet.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editArtRev.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editDesRev.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editArtNew.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editDesNuevo.Properties)).BeginInit();
			this.panelNormal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditcodart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Editprecio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add((System.Windows.Forms.Control)this.eRP_VISTA_PRODUCTOBindingNavigator);
			this.gradientPanel1.Controls.Add((System.Windows.Forms.Control)this.groupBox1);
			this.gradientPanel1.Controls.Add((System.Windows.Forms.Control)this.gridControl1);
			this.gradientPanel1.Size = new System.Drawing.Size(826, 526);
			this.gradientPanel1.Controls.SetChildIndex((System.Windows.Forms.Control)this.gridControl1, 0);
			this.gradientPanel1.Controls.SetChildIndex((System.Windows.Forms.Control)this.groupBox1, 0);
			this.gradientPanel1.Controls.SetChildIndex((System.Windows.Forms.Control)this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			this.lblTitulo.Appearance.Font = new Font("Tahoma",9.75f,FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;	
            this.lblTitulo.Size = new System.Drawing.Size(826, 33);
			this.lblTitulo.Text = "Maestro Servicio";
			this.pannel3.Size = new System.Drawing.Size(826, 526);

			label3.AutoSize = true;
			label3.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label3.ForeColor = SystemColors.ControlText;
			label3.Location = new System.Drawing.Point(12,10);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(45,13);
			label3.TabIndex = 53;
			label3.Text = "Cod.Art:";
			label2.AutoSize = true;
			label2.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point, (byte)0);
			label2.ForeColor = SystemColors.ControlText;
			label2.Location = new System.Drawing.Point(474,45);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(31,13);
			label2.TabIndex = 51;
			label2.Text = "Tipo:";
			label1.AutoSize = true;
			label1.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label1.ForeColor = SystemColors.ControlText;
			label1.Location = new System.Drawing.Point(162,19);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(66,13);
			label1.TabIndex = 43;
			label1.Text = "Descripción:";
			caja_codigoLabel.AutoSize = true;
			caja_codigoLabel.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			caja_codigoLabel.ForeColor = SystemColors.ControlText;
			caja_codigoLabel.Location = new System.Drawing.Point(12,19);
			caja_codigoLabel.Name = "caja_codigoLabel";
			caja_codigoLabel.Size = new System.Drawing.Size(43,13);
			caja_codigoLabel.TabIndex = 2;
			caja_codigoLabel.Text = "Código:";
			label4.AutoSize = true;
			label4.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label4.ForeColor = SystemColors.ControlText;
			label4.Location = new System.Drawing.Point(511,10);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(40,13);
			label4.TabIndex = 55;
			label4.Text = "Precio:";
			label5.AutoSize = true;
			label5.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label5.ForeColor = SystemColors.ControlText;
			label5.Location = new System.Drawing.Point(167,10);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(47,13);
			label5.TabIndex = 57;
			label5.Text = "Artículo:";
			label6.AutoSize = true;
			label6.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label6.ForeColor = SystemColors.ControlText;
			label6.Location = new System.Drawing.Point(12,71);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(59,13);
			label6.TabIndex = 59;
			label6.Text = "Retención:";
			label7.AutoSize = true;
			label7.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label7.ForeColor = SystemColors.ControlText;
			label7.Location = new System.Drawing.Point(285,69);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(51,13);
			label7.TabIndex = 61;
			label7.Text = "Tipo.Ret:";
			label8.AutoSize = true;
			label8.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label8.ForeColor = SystemColors.ControlText;
			label8.Location = new System.Drawing.Point(474,69);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(50,13);
			label8.TabIndex = 64;
			label8.Text = "SubTipo:";
			label9.AutoSize = true;
			label9.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label9.ForeColor = SystemColors.ControlText;
			label9.Location = new System.Drawing.Point(6,10);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(80,13);
			label9.TabIndex = 66;
			label9.Text = "Cod.Art Nuevo:";
			label11.AutoSize = true;
			label11.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label11.ForeColor = SystemColors.ControlText;
			label11.Location = new System.Drawing.Point(6,36);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(68,13);
			label11.TabIndex = 71;
			label11.Text = "Cod.Art Rev:";
			label13.AutoSize = true;
			label13.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label13.ForeColor = SystemColors.ControlText;
			label13.Location = new System.Drawing.Point(6,62);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(65,13);
			label13.TabIndex = 75;
			label13.Text = "Cod.Art Ret:";
			label18.AutoSize = true;
			label18.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label18.ForeColor = SystemColors.ControlText;
			label18.Location = new System.Drawing.Point(6,88);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(68,13);
			label18.TabIndex = 85;
			label18.Text = "Cod.Art Rec:";
			label10.AutoSize = true;
			label10.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label10.ForeColor = SystemColors.ControlText;
			label10.Location = new System.Drawing.Point(516,10);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(40,13);
			label10.TabIndex = 89;
			label10.Text = "Precio:";
			label12.AutoSize = true;
			label12.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label12.ForeColor = SystemColors.ControlText;
			label12.Location = new System.Drawing.Point(516,35);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(40,13);
			label12.TabIndex = 91;
			label12.Text = "Precio:";
			label14.AutoSize = true;
			label14.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label14.ForeColor = SystemColors.ControlText;
			label14.Location = new System.Drawing.Point(516,62);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(40,13);
			label14.TabIndex = 93;
			label14.Text = "Precio:";
			label15.AutoSize = true;
			label15.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label15.ForeColor = SystemColors.ControlText;
			label15.Location = new System.Drawing.Point(516,88);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(40,13);
			label15.TabIndex = 95;
			label15.Text = "Precio:";
			label16.AutoSize = true;
			label16.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label16.ForeColor = SystemColors.ControlText;
			label16.Location = new System.Drawing.Point(9,8);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(54,13);
			label16.TabIndex = 52;
			label16.Text = "Actividad:";
			label17.AutoSize = true;
			label17.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label17.ForeColor = SystemColors.ControlText;
			label17.Location = new System.Drawing.Point(12,45);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(134,13);
			label17.TabIndex = 70;
			label17.Text = "Recordatorios en Agenda :";
			label20.AutoSize = true;
			label20.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label20.ForeColor = SystemColors.ControlText;
			label20.Location = new System.Drawing.Point(516,69);
			label20.Name = "label20";
			label20.Size = new System.Drawing.Size(40,13);
			label20.TabIndex = 93;
			label20.Text = "Precio:";
			label21.AutoSize = true;
			label21.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label21.ForeColor = SystemColors.ControlText;
			label21.Location = new System.Drawing.Point(516,39);
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(40,13);
			label21.TabIndex = 91;
			label21.Text = "Precio:";
			label24.AutoSize = true;
			label24.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label24.ForeColor = SystemColors.ControlText;
			label24.Location = new System.Drawing.Point(6,69);
			label24.Name = "label24";
			label24.Size = new System.Drawing.Size(65,13);
			label24.TabIndex = 75;
			label24.Text = "Cod.Art Ret:";
			label25.AutoSize = true;
			label25.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label25.ForeColor = SystemColors.ControlText;
			label25.Location = new System.Drawing.Point(6,40);
			label25.Name = "label25";
			label25.Size = new System.Drawing.Size(68,13);
			label25.TabIndex = 71;
			label25.Text = "Cod.Art Rev:";
			label19.AutoSize = true;
			label19.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label19.ForeColor = SystemColors.ControlText;
			label19.Location = new System.Drawing.Point(516,11);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(40,13);
			label19.TabIndex = 98;
			label19.Text = "Precio:";
			label22.AutoSize = true;
			label22.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label22.ForeColor = SystemColors.ControlText;
			label22.Location = new System.Drawing.Point(6,12);
			label22.Name = "label22";
			label22.Size = new System.Drawing.Size(80,13);
			label22.TabIndex = 94;
			label22.Text = "Cod.Art Nuevo:";
			label23.AutoSize = true;
			label23.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label23.ForeColor = SystemColors.ControlText;
			label23.Location = new System.Drawing.Point(516,11);
			label23.Name = "label23";
			label23.Size = new System.Drawing.Size(40,13);
			label23.TabIndex = 98;
			label23.Text = "Precio:";
			label26.AutoSize = true;
			label26.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label26.ForeColor = SystemColors.ControlText;
			label26.Location = new System.Drawing.Point(6,12);
			label26.Name = "label26";
			label26.Size = new System.Drawing.Size(80,13);
			label26.TabIndex = 94;
			label26.Text = "Cod.Art Nuevo:";
			label28.AutoSize = true;
			label28.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label28.ForeColor = SystemColors.ControlText;
			label28.Location = new System.Drawing.Point(516,41);
			label28.Name = "label28";
			label28.Size = new System.Drawing.Size(40,13);
			label28.TabIndex = 91;
			label28.Text = "Precio:";
			label30.AutoSize = true;
			label30.Font = new Font("Microsoft Sans Serif",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label30.ForeColor = SystemColors.ControlText;
			label30.Location = new System.Drawing.Point(6,42);
			label30.Name = "label30";
			label30.Size = new System.Drawing.Size(89,13);
			label30.TabIndex = 71;
			label30.Text = "Cod.Art. Servicio:";
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.gridControl1.Location = new System.Drawing.Point(0, 33);
			this.gridControl1.MainView = (DevExpress.XtraGrid.Views.Base.BaseView)this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(826, 236);
			this.gridControl1.TabIndex = 48;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[12] {
        this.colId,
        this.colCodigo,
        this.colDescripcion,
        this.colProductoFk,
        this.colTipoServicioFk,
        this.colSubtipoServicioFk,
        this.colPrecio,
        this.colRetencionFk,
        this.colTipo,
        this.colsubtipo,
        this.colcodart,
        this.colActividad});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsCustomization.AllowRowSizing = true;
			this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
			this.gridView1.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
			// 
			// colId
			// 
			this.colId.FieldName = "Id";
			this.colId.Name = "colId";
			// 
			// colCodigo
			// 
			this.colCodigo.FieldName = "Codigo";
			this.colCodigo.Name = "colCodigo";
			this.colCodigo.Visible = true;
			this.colCodigo.VisibleIndex = 0;
			this.colCodigo.Width = 80;
			// 
			// colDescripcion
			// 
			this.colDescripcion.FieldName = "Descripcion";
			this.colDescripcion.Name = "colDescripcion";
			this.colDescripcion.Visible = true;
			this.colDescripcion.VisibleIndex = 1;
			this.colDescripcion.Width = 250;
			// 
			// colProductoFk
			// 
			this.colProductoFk.FieldName = "ProductoFk";
			this.colProductoFk.Name = "colProductoFk";
			// 
			// colTipoServicioFk
			// 
			this.colTipoServicioFk.FieldName = "TipoServicioFk";
			this.colTipoServicioFk.Name = "colTipoServicioFk";
			// 
			// colSubtipoServicioFk
			// 
			this.colSubtipoServicioFk.FieldName = "SubtipoServicioFk";
			this.colSubtipoServicioFk.Name = "colSubtipoServicioFk";
			// 
			// colPrecio
			// 
			this.colPrecio.FieldName = "Precio";
			this.colPrecio.Name = "colPrecio";
			this.colPrecio.Visible = true;
			this.colPrecio.VisibleIndex = 2;
			this.colPrecio.Width = 80;
			// 
			// colRetencionFk
			// 
			this.colRetencionFk.FieldName = "RetencionFk";
			this.colRetencionFk.Name = "colRetencionFk";
			// 
			// colTipo
			// 
			this.colTipo.Caption = "Tipo Servicio";
			this.colTipo.FieldName = "TipoServicio";
			this.colTipo.Name = "colTipo";
			this.colTipo.Visible = true;
			this.colTipo.VisibleIndex = 3;
			this.colTipo.Width = 100;
			// 
			// colsubtipo
			// 
			this.colsubtipo.Caption = "SubTipo Servicio";
			this.colsubtipo.FieldName = "SubTipoServicio";
			this.colsubtipo.Name = "colsubtipo";
			this.colsubtipo.Visible = true;
			this.colsubtipo.VisibleIndex = 4;
			this.colsubtipo.Width = 100;
			// 
			// colcodart
			// 
			this.colcodart.Caption = "Cod.Articulo";
			this.colcodart.FieldName = "CodArt";
			this.colcodart.Name = "colcodart";
			this.colcodart.Visible = true;
			this.colcodart.VisibleIndex = 5;
			this.colcodart.Width = 80;
			// 
			// colActividad
			// 
			this.colActividad.Caption = "Actividad";
			this.colActividad.FieldName = "Actividad";
			this.colActividad.Name = "colActividad";
			this.colActividad.Visible = true;
			this.colActividad.VisibleIndex = 6;
			// 
			// erpMaestroServiciosCollection1
			// 
			this.erpMaestroServiciosCollection1.AllowDelete = true;
			this.erpMaestroServiciosCollection1.AllowEdit = true;
			this.erpMaestroServiciosCollection1.AllowNew = true;
			this.erpMaestroServiciosCollection1.EnableHierarchicalBinding = true;
			this.erpMaestroServiciosCollection1.Filter = "";
			this.erpMaestroServiciosCollection1.RowStateFilter = DataViewRowState.None;
			this.erpMaestroServiciosCollection1.Sort = "";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.tDuracion);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.label27);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)label17);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.cmbrecordatorio);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.panelActividad);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)label8);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.comboBoxSubTipo);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.textEditTipoRet);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)label7);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.comboBoxRetencion);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)label6);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)label2);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.comboBoxservicio);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.editdes);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)label1);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.editcod);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)caja_codigoLabel);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.panelMantenimiento);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.panelBie);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.panelExtintor);
			this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.panelNormal);
			this.groupBox1.Location = new System.Drawing.Point(22,275);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(782,207);
			this.groupBox1.TabIndex = 49;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = " Datos Servicio:";
			// 
			// tDuracion
			// 
			this.tDuracion.Location = new System.Drawing.Point(696,16);
			this.tDuracion.Name = "tDuracion";
			this.tDuracion.Properties.Appearance.Options.UseTextOptions = true;
			this.tDuracion.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.tDuracion.Properties.DisplayFormat.FormatString = "n2";
			this.tDuracion.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.tDuracion.Properties.EditFormat.FormatString = "n2";
			this.tDuracion.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.tDuracion.Properties.Mask.EditMask = "n2";
			this.tDuracion.Properties.Mask.MaskType = MaskType.Numeric;
			this.tDuracion.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.tDuracion.Size = new System.Drawing.Size(68,20);
			this.tDuracion.TabIndex = 45;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(582,19);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(108,13);
			this.label27.TabIndex = 172;
			this.label27.Text = "Bono Mantenimiento:";
			// 
			// cmbrecordatorio
			// 
			this.cmbrecordatorio.DataBindings.Add(new Binding("SelectedValue",(object)this.erpMaestroServiciosCollection1,"IdRecordatorio",true));
			this.cmbrecordatorio.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbrecordatorio.FormattingEnabled = true;
			this.cmbrecordatorio.Location = new System.Drawing.Point(152,42);
			this.cmbrecordatorio.Name = "cmbrecordatorio";
			this.cmbrecordatorio.Size = new System.Drawing.Size(299,21);
			this.cmbrecordatorio.TabIndex = 46;
			this.cmbrecordatorio.TabStop = false;
			// 
			// panelActividad
			// 
			this.panelActividad.Controls.Add((System.Windows.Forms.Control)label16);
			this.panelActividad.Controls.Add((System.Windows.Forms.Control)this.editAct);
			this.panelActividad.Location = new System.Drawing.Point(465,63);
			this.panelActividad.Name = "panelActividad";
			this.panelActividad.Size = new System.Drawing.Size(215,28);
			this.panelActividad.TabIndex = 68;
			this.panelActividad.Visible = false;
			// 
			// editAct
			// 
			this.editAct.Location = new System.Drawing.Point(65,5);
			this.editAct.Name = "editAct";
			this.editAct.Properties.MaxLength = 250;
			this.editAct.Properties.ReadOnly = true;
			this.editAct.Size = new System.Drawing.Size(147,20);
			this.editAct.TabIndex = 63;
			this.editAct.TabStop = false;
			// 
			// comboBoxSubTipo
			// 
			this.comboBoxSubTipo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxSubTipo.FormattingEnabled = true;
			this.comboBoxSubTipo.Location = new System.Drawing.Point(530,66);
			this.comboBoxSubTipo.Name = "comboBoxSubTipo";
			this.comboBoxSubTipo.Size = new System.Drawing.Size(234,21);
			this.comboBoxSubTipo.TabIndex = 63;
			this.comboBoxSubTipo.TabStop = false;
			this.comboBoxSubTipo.SelectedIndexChanged += new EventHandler(this.comboBoxSubTipo_SelectedIndexChanged);
			// 
			// textEditTipoRet
			// 
			this.textEditTipoRet.Location = new System.Drawing.Point(355,66);
			this.textEditTipoRet.Name = "textEditTipoRet";
			this.textEditTipoRet.Properties.Mask.EditMask = "[0-9]+";
			this.textEditTipoRet.Properties.Mask.MaskType = MaskType.RegEx;
			this.textEditTipoRet.Properties.MaxLength = 8;
			this.textEditTipoRet.Properties.ReadOnly = true;
			this.textEditTipoRet.Size = new System.Drawing.Size(96,20);
			this.textEditTipoRet.TabIndex = 62;
			this.textEditTipoRet.TabStop = false;
			// 
			// comboBoxRetencion
			// 
			this.comboBoxRetencion.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxRetencion.FormattingEnabled = true;
			this.comboBoxRetencion.Location = new System.Drawing.Point(81,66);
			this.comboBoxRetencion.Name = "comboBoxRetencion";
			this.comboBoxRetencion.Size = new System.Drawing.Size(198,21);
			this.comboBoxRetencion.TabIndex = 61;
			this.comboBoxRetencion.TabStop = false;
			this.comboBoxRetencion.SelectedIndexChanged += new EventHandler(this.comboBoxRetencion_SelectedIndexChanged);
			// 
			// comboBoxservicio
			// 
			this.comboBoxservicio.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxservicio.FormattingEnabled = true;
			this.comboBoxservicio.Location = new System.Drawing.Point(530,42);
			this.comboBoxservicio.Name = "comboBoxservicio";
			this.comboBoxservicio.Size = new System.Drawing.Size(234,21);
			this.comboBoxservicio.TabIndex = 50;
			this.comboBoxservicio.TabStop = false;
			this.comboBoxservicio.SelectedIndexChanged += new EventHandler(this.comboBoxservicio_SelectedIndexChanged);
			// 
			// editdes
			// 
			this.editdes.Location = new System.Drawing.Point(234,16);
			this.editdes.Name = "editdes";
			this.editdes.Properties.MaxLength = 250;
			this.editdes.Size = new System.Drawing.Size(342,20);
			this.editdes.TabIndex = 44;
			// 
			// editcod
			// 
			this.editcod.Location = new System.Drawing.Point(61,16);
			this.editcod.Name = "editcod";
			this.editcod.Properties.Mask.EditMask = "[0-9]+";
			this.editcod.Properties.Mask.MaskType = MaskType.RegEx;
			this.editcod.Properties.MaxLength = 7;
			this.editcod.Size = new System.Drawing.Size(95,20);
			this.editcod.TabIndex = 42;
			// 
			// panelMantenimiento
			// 
			this.panelMantenimiento.Controls.Add((System.Windows.Forms.Control)label23);
			this.panelMantenimiento.Controls.Add((System.Windows.Forms.Control)this.ediprecionuevoman);
			this.panelMantenimiento.Controls.Add((System.Windows.Forms.Control)label26);
			this.panelMantenimiento.Controls.Add((System.Windows.Forms.Control)this.edtartnuevomante);
			this.panelMantenimiento.Controls.Add((System.Windows.Forms.Control)this.edtdesnuevomante);
			this.panelMantenimiento.Controls.Add((System.Windows.Forms.Control)label28);
			this.panelMantenimiento.Controls.Add((System.Windows.Forms.Control)this.edtpreciorevmante);
			this.panelMantenimiento.Controls.Add((System.Windows.Forms.Control)label30);
			this.panelMantenimiento.Controls.Add((System.Windows.Forms.Control)this.edtartrevmante);
			this.panelMantenimiento.Controls.Add((System.Windows.Forms.Control)this.edtdesrevmante);
			this.panelMantenimiento.Location = new System.Drawing.Point(6,90);
			this.panelMantenimiento.Name = "panelMantenimiento";
			this.panelMantenimiento.Size = new System.Drawing.Size(674,112);
			this.panelMantenimiento.TabIndex = 97;
			this.panelMantenimiento.Visible = false;
			// 
			// ediprecionuevoman
			// 
			this.ediprecionuevoman.Location = new System.Drawing.Point(562,9);
			this.ediprecionuevoman.Name = "ediprecionuevoman";
			this.ediprecionuevoman.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
			this.ediprecionuevoman.Properties.Mask.MaskType = MaskType.RegEx;
			this.ediprecionuevoman.Properties.ReadOnly = true;
			this.ediprecionuevoman.Size = new System.Drawing.Size(109,20);
			this.ediprecionuevoman.TabIndex = 11;
			this.ediprecionuevoman.TabStop = false;
			// 
			// edtartnuevomante
			// 
			this.edtartnuevomante.Location = new System.Drawing.Point(100,9);
			this.edtartnuevomante.Name = "edtartnuevomante";
			this.edtartnuevomante.Properties.MaxLength = 50;
			this.edtartnuevomante.Size = new System.Drawing.Size(99,20);
			this.edtartnuevomante.TabIndex = 9;
			this.edtartnuevomante.Enter += new EventHandler(this.edtartnuevomante_Enter);
			this.edtartnuevomante.Leave += new EventHandler(this.edtartnuevomante_Leave);
			this.edtartnuevomante.Validating += new CancelEventHandler(this.edtartnuevomante_Validating);
			// 
			// edtdesnuevomante
			// 
			this.edtdesnuevomante.Location = new System.Drawing.Point(205,9);
			this.edtdesnuevomante.Name = "edtdesnuevomante";
			this.edtdesnuevomante.Properties.MaxLength = 250;
			this.edtdesnuevomante.Properties.ReadOnly = true;
			this.edtdesnuevomante.Size = new System.Drawing.Size(305,20);
			this.edtdesnuevomante.TabIndex = 10;
			this.edtdesnuevomante.TabStop = false;
			// 
			// edtpreciorevmante
			// 
			this.edtpreciorevmante.Location = new System.Drawing.Point(562,39);
			this.edtpreciorevmante.Name = "edtpreciorevmante";
			this.edtpreciorevmante.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
			this.edtpreciorevmante.Properties.Mask.MaskType = MaskType.RegEx;
			this.edtpreciorevmante.Size = new System.Drawing.Size(109,20);
			this.edtpreciorevmante.TabIndex = 75;
			// 
			// edtartrevmante
			// 
			this.edtartrevmante.Location = new System.Drawing.Point(100,39);
			this.edtartrevmante.Name = "edtartrevmante";
			this.edtartrevmante.Properties.MaxLength = 50;
			this.edtartrevmante.Size = new System.Drawing.Size(99,20);
			this.edtartrevmante.TabIndex = 73;
			this.edtartrevmante.Enter += new EventHandler(this.edtartrevmante_Enter);
			this.edtartrevmante.Leave += new EventHandler(this.edtartrevmante_Leave);
			this.edtartrevmante.Validating += new CancelEventHandler(this.edtartrevmante_Validating);
			// 
			// edtdesrevmante
			// 
			this.edtdesrevmante.Location = new System.Drawing.Point(205,39);
			this.edtdesrevmante.Name = "edtdesrevmante";
			this.edtdesrevmante.Properties.MaxLength = 250;
			this.edtdesrevmante.Properties.ReadOnly = true;
			this.edtdesrevmante.Size = new System.Drawing.Size(305,20);
			this.edtdesrevmante.TabIndex = 74;
			this.edtdesrevmante.TabStop = false;
			// 
			// panelBie
			// 
			this.panelBie.Controls.Add((System.Windows.Forms.Control)label19);
			this.panelBie.Controls.Add((System.Windows.Forms.Control)this.editpreciobienuevo);
			this.panelBie.Controls.Add((System.Windows.Forms.Control)label22);
			this.panelBie.Controls.Add((System.Windows.Forms.Control)this.edtartbienuevo);
			this.panelBie.Controls.Add((System.Windows.Forms.Control)this.edtdesbienuevo);
			this.panelBie.Controls.Add((System.Windows.Forms.Control)label20);
			this.panelBie.Controls.Add((System.Windows.Forms.Control)this.editPrecioRetBie);
			this.panelBie.Controls.Add((System.Windows.Forms.Control)label21);
			this.panelBie.Controls.Add((System.Windows.Forms.Control)this.editPrecioRevBie);
			this.panelBie.Controls.Add((System.Windows.Forms.Control)label24);
			this.panelBie.Controls.Add((System.Windows.Forms.Control)this.editArtRetBie);
			this.panelBie.Controls.Add((System.Windows.Forms.Control)this.EditDesRetBie);
			this.panelBie.Controls.Add((System.Windows.Forms.Control)label25);
			this.panelBie.Controls.Add((System.Windows.Forms.Control)this.editArtRevBie);
			this.panelBie.Controls.Add((System.Windows.Forms.Control)this.editDesRevBie);
			this.panelBie.Location = new System.Drawing.Point(5,90);
			this.panelBie.Name = "panelBie";
			this.panelBie.Size = new System.Drawing.Size(674,112);
			this.panelBie.TabIndex = 96;
			this.panelBie.Visible = false;
			// 
			// editpreciobienuevo
			// 
			this.editpreciobienuevo.Location = new System.Drawing.Point(562,9);
			this.editpreciobienuevo.Name = "editpreciobienuevo";
			this.editpreciobienuevo.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
			this.editpreciobienuevo.Properties.Mask.MaskType = MaskType.RegEx;
			this.editpreciobienuevo.Properties.ReadOnly = true;
			this.editpreciobienuevo.Size = new System.Drawing.Size(109,20);
			this.editpreciobienuevo.TabIndex = 11;
			this.editpreciobienuevo.TabStop = false;
			// 
			// edtartbienuevo
			// 
			this.edtartbienuevo.Location = new System.Drawing.Point(92,9);
			this.edtartbienuevo.Name = "edtartbienuevo";
			this.edtartbienuevo.Properties.MaxLength = 50;
			this.edtartbienuevo.Size = new System.Drawing.Size(97,20);
			this.edtartbienuevo.TabIndex = 9;
			this.edtartbienuevo.Enter += new EventHandler(this.edtartbienuevo_Enter);
			this.edtartbienuevo.Leave += new EventHandler(this.edtartbienuevo_Leave);
			this.edtartbienuevo.Validating += new CancelEventHandler(this.edtartbienuevo_Validating);
			// 
			// edtdesbienuevo
			// 
			this.edtdesbienuevo.Location = new System.Drawing.Point(195,9);
			this.edtdesbienuevo.Name = "edtdesbienuevo";
			this.edtdesbienuevo.Properties.MaxLength = 250;
			this.edtdesbienuevo.Properties.ReadOnly = true;
			this.edtdesbienuevo.Size = new System.Drawing.Size(315,20);
			this.edtdesbienuevo.TabIndex = 10;
			this.edtdesbienuevo.TabStop = false;
			// 
			// editPrecioRetBie
			// 
			this.editPrecioRetBie.Location = new System.Drawing.Point(562,66);
			this.editPrecioRetBie.Name = "editPrecioRetBie";
			this.editPrecioRetBie.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
			this.editPrecioRetBie.Properties.Mask.MaskType = MaskType.RegEx;
			this.editPrecioRetBie.Properties.ReadOnly = true;
			this.editPrecioRetBie.Size = new System.Drawing.Size(109,20);
			this.editPrecioRetBie.TabIndex = 79;
			this.editPrecioRetBie.TabStop = false;
			// 
			// editPrecioRevBie
			// 
			this.editPrecioRevBie.Location = new System.Drawing.Point(562,37);
			this.editPrecioRevBie.Name = "editPrecioRevBie";
			this.editPrecioRevBie.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
			this.editPrecioRevBie.Properties.Mask.MaskType = MaskType.RegEx;
			this.editPrecioRevBie.Properties.ReadOnly = true;
			this.editPrecioRevBie.Size = new System.Drawing.Size(109,20);
			this.editPrecioRevBie.TabIndex = 75;
			this.editPrecioRevBie.TabStop = false;
			// 
			// editArtRetBie
			// 
			this.editArtRetBie.Location = new System.Drawing.Point(92,66);
			this.editArtRetBie.Name = "editArtRetBie";
			this.editArtRetBie.Properties.MaxLength = 50;
			this.editArtRetBie.Size = new System.Drawing.Size(97,20);
			this.editArtRetBie.TabIndex = 77;
			this.editArtRetBie.Enter += new EventHandler(this.editArtRetBie_Enter);
			this.editArtRetBie.Leave += new EventHandler(this.editArtRetBie_Leave);
			this.editArtRetBie.Validating += new CancelEventHandler(this.editArtRetBie_Validating);
			// 
			// EditDesRetBie
			// 
			this.EditDesRetBie.Location = new System.Drawing.Point(195,66);
			this.EditDesRetBie.Name = "EditDesRetBie";
			this.EditDesRetBie.Properties.MaxLength = 250;
			this.EditDesRetBie.Properties.ReadOnly = true;
			this.EditDesRetBie.Size = new System.Drawing.Size(315,20);
			this.EditDesRetBie.TabIndex = 78;
			this.EditDesRetBie.TabStop = false;
			// 
			// editArtRevBie
			// 
			this.editArtRevBie.Location = new System.Drawing.Point(92,37);
			this.editArtRevBie.Name = "editArtRevBie";
			this.editArtRevBie.Properties.MaxLength = 50;
			this.editArtRevBie.Size = new System.Drawing.Size(97,20);
			this.editArtRevBie.TabIndex = 73;
			this.editArtRevBie.VisibleChanged += new EventHandler(this.editArtRevBie_VisibleChanged);
			this.editArtRevBie.Enter += new EventHandler(this.editArtRevBie_Enter);
			this.editArtRevBie.Leave += new EventHandler(this.editArtRevBie_Leave);
			this.editArtRevBie.Validating += new CancelEventHandler(this.editArtRevBie_Validating);
			// 
			// editDesRevBie
			// 
			this.editDesRevBie.Location = new System.Drawing.Point(195,37);
			this.editDesRevBie.Name = "editDesRevBie";
			this.editDesRevBie.Properties.MaxLength = 250;
			this.editDesRevBie.Properties.ReadOnly = true;
			this.editDesRevBie.Size = new System.Drawing.Size(315,20);
			this.editDesRevBie.TabIndex = 74;
			this.editDesRevBie.TabStop = false;
			// 
			// panelExtintor
			// 
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)label15);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)this.EditPrecioRec);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)label14);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)this.editPrecioRet);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)label12);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)this.editPrecioRev);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)label10);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)this.editPrecioNuevo);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)label18);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)this.editArtRec);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)this.editDesRec);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)label13);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)this.editArtRet);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)this.EditDesRet);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)label11);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)this.editArtRev);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)this.editDesRev);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)label9);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)this.editArtNew);
			this.panelExtintor.Controls.Add((System.Windows.Forms.Control)this.editDesNuevo);
			this.panelExtintor.Location = new System.Drawing.Point(6,90);
			this.panelExtintor.Name = "panelExtintor";
			this.panelExtintor.Size = new System.Drawing.Size(674,112);
			this.panelExtintor.TabIndex = 67;
			this.panelExtintor.Visible = false;
			this.panelExtintor.Paint += new PaintEventHandler(this.panel4_Paint);
			// 
			// EditPrecioRec
			// 
			this.EditPrecioRec.Location = new System.Drawing.Point(562,85);
			this.EditPrecioRec.Name = "EditPrecioRec";
			this.EditPrecioRec.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
			this.EditPrecioRec.Properties.Mask.MaskType = MaskType.RegEx;
			this.EditPrecioRec.Properties.ReadOnly = true;
			this.EditPrecioRec.Size = new System.Drawing.Size(109,20);
			this.EditPrecioRec.TabIndex = 89;
			this.EditPrecioRec.TabStop = false;
			// 
			// editPrecioRet
			// 
			this.editPrecioRet.Location = new System.Drawing.Point(562,59);
			this.editPrecioRet.Name = "editPrecioRet";
			this.editPrecioRet.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
			this.editPrecioRet.Properties.Mask.MaskType = MaskType.RegEx;
			this.editPrecioRet.Properties.ReadOnly = true;
			this.editPrecioRet.Size = new System.Drawing.Size(109,20);
			this.editPrecioRet.TabIndex = 79;
			this.editPrecioRet.TabStop = false;
			// 
			// editPrecioRev
			// 
			this.editPrecioRev.Location = new System.Drawing.Point(562,33);
			this.editPrecioRev.Name = "editPrecioRev";
			this.editPrecioRev.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
			this.editPrecioRev.Properties.Mask.MaskType = MaskType.RegEx;
			this.editPrecioRev.Properties.ReadOnly = true;
			this.editPrecioRev.Size = new System.Drawing.Size(109,20);
			this.editPrecioRev.TabIndex = 75;
			this.editPrecioRev.TabStop = false;
			// 
			// editPrecioNuevo
			// 
			this.editPrecioNuevo.Location = new System.Drawing.Point(562,7);
			this.editPrecioNuevo.Name = "editPrecioNuevo";
			this.editPrecioNuevo.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
			this.editPrecioNuevo.Properties.Mask.MaskType = MaskType.RegEx;
			this.editPrecioNuevo.Properties.ReadOnly = true;
			this.editPrecioNuevo.Size = new System.Drawing.Size(109,20);
			this.editPrecioNuevo.TabIndex = 71;
			this.editPrecioNuevo.TabStop = false;
			// 
			// editArtRec
			// 
			this.editArtRec.Location = new System.Drawing.Point(92,85);
			this.editArtRec.Name = "editArtRec";
			this.editArtRec.Properties.MaxLength = 50;
			this.editArtRec.Size = new System.Drawing.Size(97,20);
			this.editArtRec.TabIndex = 87;
			this.editArtRec.EditValueChanged += new EventHandler(this.editArtRec_EditValueChanged);
			this.editArtRec.Enter += new EventHandler(this.editArtRec_Enter);
			this.editArtRec.Leave += new EventHandler(this.editArtRec_Leave);
			this.editArtRec.Validating += new CancelEventHandler(this.editArtRec_Validating);
			// 
			// editDesRec
			// 
			this.editDesRec.Location = new System.Drawing.Point(195,85);
			this.editDesRec.Name = "editDesRec";
			this.editDesRec.Properties.MaxLength = 250;
			this.editDesRec.Properties.ReadOnly = true;
			this.editDesRec.Size = new System.Drawing.Size(315,20);
			this.editDesRec.TabIndex = 88;
			this.editDesRec.TabStop = false;
			// 
			// editArtRet
			// 
			this.editArtRet.Location = new System.Drawing.Point(92,59);
			this.editArtRet.Name = "editArtRet";
			this.editArtRet.Properties.MaxLength = 50;
			this.editArtRet.Size = new System.Drawing.Size(97,20);
			this.editArtRet.TabIndex = 77;
			this.editArtRet.EditValueChanged += new EventHandler(this.editArtRet_EditValueChanged);
			this.editArtRet.Enter += new EventHandler(this.editArtRet_Enter);
			this.editArtRet.Leave += new EventHandler(this.editArtRet_Leave);
			this.editArtRet.Validating += new CancelEventHandler(this.editArtRet_Validating);
			// 
			// EditDesRet
			// 
			this.EditDesRet.Location = new System.Drawing.Point(195,59);
			this.EditDesRet.Name = "EditDesRet";
			this.EditDesRet.Properties.MaxLength = 250;
			this.EditDesRet.Properties.ReadOnly = true;
			this.EditDesRet.Size = new System.Drawing.Size(315,20);
			this.EditDesRet.TabIndex = 78;
			this.EditDesRet.TabStop = false;
			// 
			// editArtRev
			// 
			this.editArtRev.Location = new System.Drawing.Point(92,33);
			this.editArtRev.Name = "editArtRev";
			this.editArtRev.Properties.MaxLength = 50;
			this.editArtRev.Size = new System.Drawing.Size(97,20);
			this.editArtRev.TabIndex = 73;
			this.editArtRev.EditValueChanged += new EventHandler(this.editArtRev_EditValueChanged);
			this.editArtRev.Enter += new EventHandler(this.editArtRev_Enter);
			this.editArtRev.Leave += new EventHandler(this.editArtRev_Leave);
			this.editArtRev.Validating += new CancelEventHandler(this.editArtRev_Validating);
			// 
			// editDesRev
			// 
			this.editDesRev.Location = new System.Drawing.Point(195,33);
			this.editDesRev.Name = "editDesRev";
			this.editDesRev.Properties.MaxLength = 250;
			this.editDesRev.Properties.ReadOnly = true;
			this.editDesRev.Size = new System.Drawing.Size(315,20);
			this.editDesRev.TabIndex = 74;
			this.editDesRev.TabStop = false;
			// 
			// editArtNew
			// 
			this.editArtNew.Location = new System.Drawing.Point(92,7);
			this.editArtNew.Name = "editArtNew";
			this.editArtNew.Properties.MaxLength = 50;
			this.editArtNew.Size = new System.Drawing.Size(97,20);
			this.editArtNew.TabIndex = 69;
			this.editArtNew.Enter += new EventHandler(this.editArtNew_Enter);
			this.editArtNew.Leave += new EventHandler(this.editArtNew_Leave);
			this.editArtNew.Validating += new CancelEventHandler(this.editArtNew_Validating);
			// 
			// editDesNuevo
			// 
			this.editDesNuevo.Location = new System.Drawing.Point(195,7);
			this.editDesNuevo.Name = "editDesNuevo";
			this.editDesNuevo.Properties.MaxLength = 250;
			this.editDesNuevo.Properties.ReadOnly = true;
			this.editDesNuevo.Size = new System.Drawing.Size(315,20);
			this.editDesNuevo.TabIndex = 70;
			this.editDesNuevo.TabStop = false;
			// 
			// panelNormal
			// 
			this.panelNormal.Controls.Add((System.Windows.Forms.Control)label3);
			this.panelNormal.Controls.Add((System.Windows.Forms.Control)this.textEditcodart);
			this.panelNormal.Controls.Add((System.Windows.Forms.Control)label5);
			this.panelNormal.Controls.Add((System.Windows.Forms.Control)this.textEditart);
			this.panelNormal.Controls.Add((System.Windows.Forms.Control)label4);
			this.panelNormal.Controls.Add((System.Windows.Forms.Control)this.Editprecio);
			this.panelNormal.Location = new System.Drawing.Point(6,90);
			this.panelNormal.Name = "panelNormal";
			this.panelNormal.Size = new System.Drawing.Size(674,32);
			this.panelNormal.TabIndex = 66;
			// 
			// textEditcodart
			// 
			this.textEditcodart.Location = new System.Drawing.Point(63,7);
			this.textEditcodart.Name = "textEditcodart";
			this.textEditcodart.Properties.MaxLength = 50;
			this.textEditcodart.Size = new System.Drawing.Size(98,20);
			this.textEditcodart.TabIndex = 64;
			this.textEditcodart.Enter += new EventHandler(this.textEditcodart_Enter);
			this.textEditcodart.Leave += new EventHandler(this.textEditcodart_Leave);
			this.textEditcodart.Validating += new CancelEventHandler(this.textEditcodart_Validating);
			this.textEditcodart.Validated += new EventHandler(this.textEditcodart_Validated);
			// 
			// textEditart
			// 
			this.textEditart.Location = new System.Drawing.Point(220,7);
			this.textEditart.Name = "textEditart";
			this.textEditart.Properties.MaxLength = 250;
			this.textEditart.Properties.ReadOnly = true;
			this.textEditart.Size = new System.Drawing.Size(285,20);
			this.textEditart.TabIndex = 65;
			this.textEditart.TabStop = false;
			// 
			// Editprecio
			// 
			this.Editprecio.Location = new System.Drawing.Point(557,7);
			this.Editprecio.Name = "Editprecio";
			this.Editprecio.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
			this.Editprecio.Properties.Mask.MaskType = MaskType.RegEx;
			this.Editprecio.Size = new System.Drawing.Size(115,20);
			this.Editprecio.TabIndex = 66;
			// 
			// eRP_VISTA_PRODUCTOBindingNavigator
			// 
			this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = (ToolStripItem)null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = (ToolStripItem)null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = (ToolStripItem)null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = DockStyle.Bottom;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new ToolStripItem[10] {
        (ToolStripItem) this.btnentrada,
        (ToolStripItem) this.btnmodifica,
        (ToolStripItem) this.toolStripSeparator4,
        (ToolStripItem) this.btneliminar,
        (ToolStripItem) this.toolStripSeparator1,
        (ToolStripItem) this.bRefrescar,
        (ToolStripItem) this.bSalir,
        (ToolStripItem) this.btnacepta,
        (ToolStripItem) this.btncancela,
        (ToolStripItem) this.bBuscar});
			this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0,487);
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = (ToolStripItem)null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = (ToolStripItem)null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = (ToolStripItem)null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = (ToolStripItem)null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
			this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = (ToolStripItem)null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(826,39);
			this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 50;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
			// 
			// btnentrada
			// 
			this.btnentrada.Image = ((System.Drawing.Image)Resource22._1272922049_document_file_g14973_green_icon_2_22);
			this.btnentrada.ImageScaling = ToolStripItemImageScaling.None;
			this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnentrada.Name = "btnentrada";
			this.btnentrada.Size = new System.Drawing.Size(110,36);
			this.btnentrada.Text = "Nueva Entrada";
			this.btnentrada.Click += new EventHandler(this.btnentrada_Click);
			// 
			// btnmodifica
			// 
			this.btnmodifica.Image = ((System.Drawing.Image)Resource22._1272916389_edit_list_icon22);
			this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnmodifica.Name = "btnmodifica";
			this.btnmodifica.Size = new System.Drawing.Size(111,36);
			this.btnmodifica.Text = "Modificar Datos";
			this.btnmodifica.Click += new EventHandler(this.btnmodifica_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6,39);
			this.toolStripSeparator4.Visible = false;
			// 
			// btneliminar
			// 
			this.btneliminar.Image = ((System.Drawing.Image)Resource22.edit_cut);
			this.btneliminar.ImageScaling = ToolStripItemImageScaling.None;
			this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btneliminar.Name = "btneliminar";
			this.btneliminar.Size = new System.Drawing.Size(109,36);
			this.btneliminar.Text = "Eliminar Datos";
			this.btneliminar.Click += new EventHandler(this.btneliminar_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6,39);
			// 
			// bRefrescar
			// 
			this.bRefrescar.Image = ((System.Drawing.Image)Resource22.view_refresh);
			this.bRefrescar.ImageScaling = ToolStripItemImageScaling.None;
			this.bRefrescar.Name = "bRefrescar";
			this.bRefrescar.RightToLeftAutoMirrorImage = true;
			this.bRefrescar.Size = new System.Drawing.Size(106,36);
			this.bRefrescar.Text = "F5 Refrescar";
			this.bRefrescar.Click += new EventHandler(this.bRefrescar_Click);
			// 
			// bSalir
			// 
			this.bSalir.Image = ((System.Drawing.Image)Resource22.bSalir);
			this.bSalir.ImageScaling = ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78,36);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new EventHandler(this.bSalir_Click);
			// 
			// btnacepta
			// 
			this.btnacepta.Image = ((System.Drawing.Image)Resource22._1272919876_document_file_g38055_green_icon_2_22);
			this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnacepta.Name = "btnacepta";
			this.btnacepta.Size = new System.Drawing.Size(68,36);
			this.btnacepta.Text = "Aceptar";
			this.btnacepta.Visible = false;
			this.btnacepta.Click += new EventHandler(this.btnacepta_Click);
			// 
			// btncancela
			// 
			this.btncancela.Image = ((System.Drawing.Image)Resource22.process_stop);
			this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btncancela.Name = "btncancela";
			this.btncancela.Size = new System.Drawing.Size(73,36);
			this.btncancela.Text = "Cancelar";
			this.btncancela.Visible = false;
			this.btncancela.Click += new EventHandler(this.btncancela_Click);
			// 
			// bBuscar
			// 
			this.bBuscar.Image = ((System.Drawing.Image)Resource22.system_search);
			this.bBuscar.ImageScaling = ToolStripItemImageScaling.None;
			this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bBuscar.Name = "bBuscar";
			this.bBuscar.Size = new System.Drawing.Size(89,36);
			this.bBuscar.Text = "F12 Buscar";
			this.bBuscar.Visible = false;
			this.bBuscar.Click += new EventHandler(this.bBuscar_Click);
			// 
			// bindingSource1
			// 
			this.bindingSource1.CurrentChanged += new EventHandler(this.bindingSource1_CurrentChanged);
			// 
			// FrmMaestroServicio
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f,13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(826,526);
			this.Name = "FrmMaestroServicio";
			this.Text = "Maestro Servicio";
			this.Titulo = "Maestro Servicio";
			this.Load += new EventHandler(this.FrmMaestroServicio_Load);
			this.KeyUp += new KeyEventHandler(this.FrmMaestroServicio_KeyUp);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tDuracion.Properties)).EndInit();
			this.panelActividad.ResumeLayout(false);
			this.panelActividad.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.editAct.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditTipoRet.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
			this.panelMantenimiento.ResumeLayout(false);
			this.panelMantenimiento.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ediprecionuevoman.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtartnuevomante.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtdesnuevomante.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtpreciorevmante.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtartrevmante.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtdesrevmante.Properties)).EndInit();
			this.panelBie.ResumeLayout(false);
			this.panelBie.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.editpreciobienuevo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtartbienuevo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtdesbienuevo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editPrecioRetBie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editPrecioRevBie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editArtRetBie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EditDesRetBie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editArtRevBie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editDesRevBie.Properties)).EndInit();
			this.panelExtintor.ResumeLayout(false);
			this.panelExtintor.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.EditPrecioRec.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editPrecioRet.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editPrecioRev.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editPrecioNuevo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editArtRec.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editDesRec.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editArtRet.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EditDesRet.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editArtRev.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editDesRev.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editArtNew.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editDesNuevo.Properties)).EndInit();
			this.panelNormal.ResumeLayout(false);
			this.panelNormal.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditcodart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Editprecio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
			this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
