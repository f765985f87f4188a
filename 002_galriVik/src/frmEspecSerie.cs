/*
 * Lets the user pick which serial numbers of one article belong to a stock line, in a DevExpress
 * grid where clicking a row toggles its Seleccionado flag. Each of the five constructors sets up
 * one context: an albarán line taken from a dataset, a bare article/warehouse/quantity, a work
 * charge (cargo), a component movement (mov_comp) or a budget line (linea_pres). Every later
 * method branches on which of these fields is set. The Load handler resolves the albarán line and
 * calls recarga, which sets cantidad from the context, loads available series for a non-negative
 * quantity or unavailable ones for a negative one, and re-ticks rows from Id_Series. Accept fills
 * Id_Series, Seleccionados and serie_presupuesto for the caller, and in the albarán context also
 * rewrites that line's series rows; it closes with OK only when the count of ticked rows equals
 * |cantidad|. The New button records fresh serials through frmInsertaSerie, posts a warehouse
 * entry movement and reloads the grid.
 */
#define TRACE
#define DEBUG
/**********************************************************************************
 * Apertura de interface que permite seleccionar el numero de serie
 **********************************************************************************/
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using TiendaDatos;
using ControlFormulario;
using galriVik.Properties;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using BusinessObjects;
using TiendaComun;
using TiendaDatos.ProductosDSTableAdapters;
using TiendaNegocioAlmacen;
using DevExpress.XtraBars;
using System.Linq;
using TiendaNegocio;


using DevExpress.XtraEditors;
using Enumerados = TiendaComun.Enumerados;
using KeyData = TiendaComun.KeyData;

namespace galriVik .Genericas
{
	/// <summary>
	/// Extends FormBase, which supplies Titulo, gradientPanel1, pannel3 and Existe_cfg, all used
	/// below without being declared here.
	/// </summary>
	public class frmEspecSerie : FormBase
	{
		//CAMBIO: variables encapsulado para cada tipo de linea
		private AlbaranClienteDS m_dsAlbaran;
		/// <summary>
		/// Albarán line being edited. It is set in the Load handler, not in the constructor, and
		/// recarga reads its quantity, warehouse and article from it.
		/// </summary>
		private AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaSel;
		/// <summary>
		/// Each non-albarán constructor sets exactly one of cargo, mov_comp and linea_pres.
		/// recarga, bttAceptar_Click and the New handler decide the context by testing these fields
		/// for null.
		/// </summary>
		private ErpObrCargosMateriales cargo;
		private ErpMovimientosComponentes mov_comp;
		private PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea_pres;
		/// <summary>
		/// The bare article constructor sets -1 here. The albarán constructor may also receive -1;
		/// it then sets tpv so that the albarán branches still run.
		/// </summary>
		private int m_iLineaId = 0;
		/// <summary>
		/// Signed quantity that drives the whole selection. At zero or above, available series are
		/// loaded and ticked rows are stored as false in Id_Series. Below zero, unavailable series
		/// are loaded and the flags are inverted. Accept requires exactly Math.Abs(cantidad) ticked
		/// rows.
		/// </summary>
		private int cantidad;

		private ProductosDS productosDS;

        private List<string> Art_Series = new List<string>();

		/// <summary>
		/// KEY: identificador
		/// Value : existe o no existe
		/// </summary>
		/// <remarks></remarks>
		public Dictionary<string, bool> Id_Series = new Dictionary<string, bool>();

		// series que se tienen que retornar
		public List<string> Seleccionados = new List<string>();
		private BindingSource eRP_PRODUCTO_SERIEBindingSource;
		private BindingNavigator eRP_PRODUCTO_SERIEBindingNavigator;
		private ToolStripButton bindingNavigatorAddNewItem;
		private ToolStripLabel bindingNavigatorCountItem;
		private ToolStripButton bindingNavigatorMoveFirstItem;
		private ToolStripButton bindingNavigatorMovePreviousItem;
		private ToolStripSeparator bindingNavigatorSeparator;
		private ToolStripTextBox bindingNavigatorPositionItem;
		private ToolStripSeparator bindingNavigatorSeparator1;
		private ToolStripButton bindingNavigatorMoveNextItem;
		private ToolStripButton bindingNavigatorMoveLastItem;
		private ToolStripSeparator bindingNavigatorSeparator2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private ToolStripButton toolStripButton1;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton toolStripButton2;
		private ToolStripSeparator toolStripSeparator2;
		private ErpProductoSerieCollection erpProductoSerieCollection1;
		/// <summary>
		/// Snapshot of the grid layout, taken in the Load handler before any column is disposed or
		/// any saved view is applied. desactivarVista restores from it and rewinds it so it can be
		/// read again.
		/// </summary>
		private Stream str = new MemoryStream();
		/// <summary>
		/// True indica que es para parte, false se debe generar un parte
		/// </summary>
		/// <remarks></remarks>
		public bool Parte = false;
        /// <summary>
        /// View-only mode. Accept and New return at once, the selection column cannot be edited,
        /// and clicks and Enter no longer toggle rows.
        /// </summary>
        public bool solo_ver = false;
		private DevExpress.XtraGrid.GridControl GridSerie;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		/// <summary>
		/// Set by Accept to the ProdSerieId of the last ticked row in collection order, or -1 when
		/// no row is ticked.
		/// </summary>
		public int serie_presupuesto = -1;
		
		#region "Campos Seleccionados"
		private GridColumn colProdSerieId;
		private GridColumn colProdSerieCodProducto;
		private GridColumn colProdSerieNumSerie;
		private GridColumn colProdSerieEstado;
		private GridColumn colProdSerieCodAlmacen;
		private GridColumn colProdSerieFechaEntrada;
		private GridColumn colProdSerieFechaFabricacion;
		private GridColumn colProdSerieAgente;
		private GridColumn colProdSerieEficacia;
		private GridColumn colProdSerieFabricante;
		private GridColumn colProdSerieCapacidad;
		private GridColumn colcodagente;
		private GridColumn colnomagente;
		private GridColumn colcodfabri;
		private GridColumn colnomfabri;
		private GridColumn colcodeficacia;
		private GridColumn colNomeficacia;
		private GridColumn colseleccionado;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private ToolStripDropDownButton toolStripDropDownButton1;
		private ToolStripMenuItem guardarVistaToolStripMenuItem;
		private ToolStripMenuItem personalizarVistaToolStripMenuItem;
		private ToolStripMenuItem listaConfiguraciones;
		private ToolStripMenuItem desactivarVistaToolStripMenuItem;
		/// <summary>
		/// Article code and description, later shown in the title. Every constructor sets codigo.
		/// The description comes from an ErpProducto lookup, except in the bare article constructor
		/// where the caller passes it; it stays empty when no product has the code.
		/// </summary>
		private string codigo = "";
		private string descripcion = "";
		/// <summary>
		/// Warehouse used only by the bare article context in recarga.
		/// </summary>
		private string almacen = "";
		/// <summary>
		/// True when the albarán constructor received line id -1, so the albarán branches still
		/// apply with that id.
		/// </summary>
		private bool tpv = false;
		private ToolStripDropDownButton toolStripDropDownButton2;
		private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
		private ToolStripMenuItem restauratarVentanaToolStripMenuItem;
		private GridColumn colbastidor;
		private GridColumn colkm;
		private GridColumn colitv;
		private GridColumn colfechamatricula;
		private GridColumn colcolor;
		private GridColumn colmotor;
		private GridColumn colcv;
		private GridColumn coliva;
		private GridColumn colprecio;
		private GridColumn colprecioiva;
		#endregion

		private System.ComponentModel.IContainer components = null;

		public frmEspecSerie(AlbaranClienteDS albaran, int iLineaId)
			: base()
		{
			this.InitializeComponent();
			this.m_dsAlbaran = albaran;
			this.m_iLineaId = iLineaId;
            if (iLineaId == -1)
                tpv = true;

            // The line must exist in albaran. FindByAlbCliLinea_Id returns null for an unknown id,
            // and reading AlbCliLinea_CodArticulo on null then throws.
            codigo = m_dsAlbaran.ERP_ALBARAN_CLIENTE_LINEAS.FindByAlbCliLinea_Id(m_iLineaId).AlbCliLinea_CodArticulo;
            ErpProducto cli_p = new ErpProducto();
            cli_p.Query.Where(cli_p.Query.ProductoCodigo.Equal(codigo));
            if (cli_p.Query.Load())
            {
                descripcion = cli_p.ProductoDescripcion;
            }
		}

		/// <summary>
		/// Supplies everything the m_iLineaId == -1 branch of recarga needs. cantidad is taken as
		/// given here, and recarga never recomputes it in that branch.
		/// </summary>
		public frmEspecSerie(string producto, string desc, string _almacen, int _cant)
			: base()
		{
			this.InitializeComponent();
			m_iLineaId = -1;
			codigo = producto;
			descripcion = desc;
			almacen = _almacen;
			cantidad = _cant;
		}

		public frmEspecSerie(ErpObrCargosMateriales _cargo)
			: base()
		{
			this.InitializeComponent();
			// Same pattern as the other object constructors: the article code comes from the
			// source record, the description from a product lookup.
			cargo = _cargo;
			codigo = cargo.CodigoArt;
			ErpProducto cli_p = new ErpProducto();
			cli_p.Query.Where(cli_p.Query.ProductoCodigo.Equal(codigo));
			if (cli_p.Query.Load())
			{
				descripcion = cli_p.ProductoDescripcion;
			}
		}


		public frmEspecSerie(ErpMovimientosComponentes _mov)
			: base()
		{
			this.InitializeComponent();
			mov_comp = _mov;
			codigo = mov_comp.MovimientosComponentesCodarticulo;
			ErpProducto cli_p = new ErpProducto();
			cli_p.Query.Where(cli_p.Query.ProductoCodigo.Equal(codigo));
			if (cli_p.Query.Load())
			{
				descripcion = cli_p.ProductoDescripcion;
			}
		}
        /// <summary>
        /// m_iLineaId stays 0 here, so recarga falls through to its final budget-line branch.
        /// </summary>
        public frmEspecSerie(PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea_pre_)
			:base()
        {
            this.InitializeComponent();
            linea_pres = linea_pre_;
            codigo = linea_pres.PresLinea_CodArticulo;
            ErpProducto cli_p = new ErpProducto();
            cli_p.Query.Where(cli_p.Query.ProductoCodigo.Equal(codigo));
            if (cli_p.Query.Load())
            {
                descripcion = cli_p.ProductoDescripcion;
            }
        }


        /// <summary>
        /// Writes the selection back for the caller. Every collection row gets an Id_Series entry,
        /// the ticked ones also go into Seleccionados, and in the albarán context the line's series
        /// rows are replaced.
        /// </summary>
        private void bttAceptar_Click(object sender, EventArgs e)
		{
            if (solo_ver) return;
            // Commits any pending edit on the current grid item, so the Seleccionado flags read
            // below are current.
            this.eRP_PRODUCTO_SERIEBindingSource.EndEdit();
			
			// elimino los actuales
            if (cargo == null && mov_comp == null && linea_pres==null && (m_iLineaId != -1 || tpv))
			{
				AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] linea_series;
				AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linserie = m_dsAlbaran.ERP_ALBARAN_CLIENTE_LINEAS.FindByAlbCliLinea_Id(m_iLineaId);

				// The rows are copied into an array first, so deleting inside the loop does not
				// disturb the iteration. Rows added since the last AcceptChanges are removed
				// outright by Delete.
				linea_series = linserie.GetERP_ALB_CLI_LINEA_SERIESRows();
				for (int k = 0; k <= linea_series.Count() - 1; k++)
				{
					linea_series[k].Delete();
				}
			}

            // Rebuilt from scratch on every Accept, so the caller sees only the rows of the
            // current load.
            Id_Series.Clear();
			Seleccionados.Clear();
			serie_presupuesto = -1;
			foreach (ErpProductoSerie productoSerie in erpProductoSerieCollection1)
			{
				// Convert.ToBoolean turns a null flag into false, so an unset row counts as not
				// ticked.
				if (Convert.ToBoolean(productoSerie.ProdSerieSeleccionado))
				{
					Seleccionados.Add(productoSerie.ProdSerieNumSerie);


					// lo guardo sino es cargo u componente
                    if (cargo == null && mov_comp == null && linea_pres==null && (m_iLineaId != -1 || tpv))
					{
						// One child row per ticked serial, linked to the line by its id. The rows
						// are only added to the dataset here; nothing is saved to the database.
						AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow newRow_loc = m_dsAlbaran.ERP_ALB_CLI_LINEA_SERIES.NewERP_ALB_CLI_LINEA_SERIESRow();
						newRow_loc.lineaSerie_linea_fk = m_iLineaId;
						newRow_loc.lineaSerie_numSerie = productoSerie.ProdSerieNumSerie;
						m_dsAlbaran.ERP_ALB_CLI_LINEA_SERIES.AddERP_ALB_CLI_LINEA_SERIESRow(newRow_loc);
					}

					//PARA determinar que determinarla tiene que existir si es positiva y no debe existi si es negatival
					if (cantidad >= 0)
						Id_Series.Add(productoSerie.ProdSerieNumSerie, false);
					else
						Id_Series.Add(productoSerie.ProdSerieNumSerie, true);
					// Overwritten for each ticked row, so the last ticked row in collection order
					// wins.
					serie_presupuesto = Convert.ToInt32(productoSerie.ProdSerieId);
				}
				else
				{
					// Example: cantidad 2 with A and B ticked and C not gives {A:false, B:false,
					// C:true}. With cantidad -2 every flag flips. recarga reads the flags back
					// with the same rule, so the selection survives a reload.
					if (cantidad >= 0)
						Id_Series.Add(productoSerie.ProdSerieNumSerie, true);//PARA determinar que determinarla tiene que existir si es positiva y no debe existi si es negatival
					else
						Id_Series.Add(productoSerie.ProdSerieNumSerie, false);//PARA determinar que determinarla tiene que existir si es positiva y no debe existi si es negatival
				}
			}

			// This check runs after the dataset rows and Id_Series have already been rewritten. A
			// failed check leaves those changes in place and keeps the dialog open; pressing
			// Accept again deletes and re-adds the rows.
			if (Seleccionados.Count != Math.Abs(cantidad))
			{
				MessageBox.Show("Especifique tantas referencias como cantidad", "Validación Datos");
				return;
			}

			// OK is set only when the count matches. Every other exit leaves Cancel or no result.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Reloads the grid for the current context, then re-ticks rows from Id_Series. The context
		/// branches are tested in order: albarán line, cargo, mov_comp, bare article (m_iLineaId ==
		/// -1), and otherwise budget line.
		/// </summary>
		private void recarga()
		{
			// Clears the previous query, so each reload starts from an empty collection.
			erpProductoSerieCollection1.QueryReset();
            if (cargo == null && mov_comp == null && linea_pres==null && (m_iLineaId != -1 || tpv))
			{
				// cantidad is refreshed from the line on every reload, so a change to the line's
				// quantity shows up here.
				cantidad = Convert.ToInt32(lineaSel.AlbCliLinea_Cantidad);
				if (lineaSel.AlbCliLinea_Cantidad >= 0)
				{
					// The current Id_Series keys are passed along with warehouse and article on
					// every load call in this method.
					erpProductoSerieCollection1.CustomCargarDisponiblesSeleccion(lineaSel.AlbCliLinea_CodAlmacen, lineaSel.AlbCliLinea_CodArticulo, new List<string>(Id_Series.Keys));
				}
				else
				{
					erpProductoSerieCollection1.CustomCargarNoDisponiblesSeleccion(lineaSel.AlbCliLinea_CodAlmacen, lineaSel.AlbCliLinea_CodArticulo, new List<string>(Id_Series.Keys));
				}

			}
			else if (cargo != null)
			{
				// A null charge quantity becomes 0 and is treated as non-negative, so available
				// series are loaded.
				cantidad = Convert.ToInt32(cargo.Cantidad.GetValueOrDefault());
				if (cargo.Cantidad.GetValueOrDefault() >= 0)
				{
					erpProductoSerieCollection1.CustomCargarDisponiblesSeleccion(cargo.Almacen, cargo.CodigoArt, new List<string>(Id_Series.Keys));
				}
				else
				{
					erpProductoSerieCollection1.CustomCargarNoDisponiblesSeleccion(cargo.Almacen, cargo.CodigoArt, new List<string>(Id_Series.Keys));
				}
			}
			else if (mov_comp != null)
			{
				// Type 0 takes the warehouse from the albarán line the movement points at, and
				// types 1 and 2 take it from the work charge. If that record does not load, the
				// movement's own warehouse is used. Any other type loads nothing and leaves
				// cantidad as it was.
				if (mov_comp.MovimientosComponentesTipo.GetValueOrDefault() == 0) // Albaran Cliente
				{
					string sCodAlmacen = mov_comp.MovimientosComponentesAlmacen;
					ErpAlbaranClienteLineas cli_lin = new ErpAlbaranClienteLineas();
					if (cli_lin.LoadByPrimaryKey(mov_comp.MovimientosComponentesLineaAlb.GetValueOrDefault()))
					{
						sCodAlmacen = cli_lin.AlbCliLineaCodAlmacen;
					}
					cantidad = Convert.ToInt32(mov_comp.MovimientosComponentesCantidad.GetValueOrDefault());
					if (cantidad >= 0)
					{
						erpProductoSerieCollection1.CustomCargarDisponiblesSeleccion(sCodAlmacen, mov_comp.MovimientosComponentesCodarticulo, new List<string>(Id_Series.Keys));
					}
					else
					{
						erpProductoSerieCollection1.CustomCargarNoDisponiblesSeleccion(sCodAlmacen, mov_comp.MovimientosComponentesCodarticulo, new List<string>(Id_Series.Keys));
					}
				}
				else if (mov_comp.MovimientosComponentesTipo.GetValueOrDefault() == 1 || mov_comp.MovimientosComponentesTipo.GetValueOrDefault() == 2) // Cargo OBra
				{
					string sCodAlmacen = mov_comp.MovimientosComponentesAlmacen;
					ErpObrCargosMateriales cli_lin = new ErpObrCargosMateriales();
					if (cli_lin.LoadByPrimaryKey(mov_comp.MovimientosComponentesLineaAlb.GetValueOrDefault()))
					{
						sCodAlmacen = cli_lin.Almacen;
					}
					cantidad = Convert.ToInt32(mov_comp.MovimientosComponentesCantidad.GetValueOrDefault());
					if (cantidad >= 0)
					{
						erpProductoSerieCollection1.CustomCargarDisponiblesSeleccion(sCodAlmacen, mov_comp.MovimientosComponentesCodarticulo, new List<string>(Id_Series.Keys));
					}
					else
					{
						erpProductoSerieCollection1.CustomCargarNoDisponiblesSeleccion(sCodAlmacen, mov_comp.MovimientosComponentesCodarticulo, new List<string>(Id_Series.Keys));
					}
				}
			}
            else if (m_iLineaId == -1)  // Viene de unas series sin asignar 
            {
                // cantidad here is the value given to the bare article constructor.
                if (cantidad >= 0)
                {
                    erpProductoSerieCollection1.CustomCargarDisponiblesSeleccion(almacen, codigo, new List<string>(Id_Series.Keys));
                }
                else
                {
                    erpProductoSerieCollection1.CustomCargarNoDisponiblesSeleccion(almacen, codigo, new List<string>(Id_Series.Keys));
                }
            }
            else // viene de un presupuesto entonces cargo todas
            {
                // Only a non-negative budget quantity loads anything. A negative one leaves the
                // collection empty after QueryReset.
                cantidad = Convert.ToInt32(linea_pres.PresLinea_Cantidad);
                if (cantidad >= 0)
                {
                    erpProductoSerieCollection1.CustomCargarDisponiblesSeleccion(linea_pres.PresLinea_CodAlmacen, linea_pres.PresLinea_CodArticulo, new List<string>(Id_Series.Keys));
                }
            }
            // Re-ticks rows with the rule Accept used to write the flags. Under a non-negative
            // quantity a false entry means ticked; under a negative one a true entry does.
            if (Id_Series.Count > 0)
            {
                foreach (var item in Id_Series)
                {
                    foreach (ErpProductoSerie productoSerie in erpProductoSerieCollection1)
                    {
                        if (productoSerie.ProdSerieNumSerie == item.Key)
                        {//PARA determinar que determinarla tiene que existir si es positiva y no debe existi si es negatival
                            if (cantidad >= 0)
                            {
                                if (item.Value == false)
                                    productoSerie.ProdSerieSeleccionado = true;
                            }
                            else
                            {
                                if (item.Value == true)
                                    productoSerie.ProdSerieSeleccionado = true;
                            }
                            // Only the first row with a matching serial number is considered for
                            // each key.
                            break;
                        }
                    }
                }
            }
			// Rebinding and resetting the binding source makes the grid show the reloaded
			// collection and its changed flags.
			eRP_PRODUCTO_SERIEBindingSource.DataSource = erpProductoSerieCollection1;
			eRP_PRODUCTO_SERIEBindingSource.ResetBindings(false);
		}

		/// <summary>
		/// Order matters here. The default layout is captured first, context-specific columns are
		/// then disposed, saved views are applied, the albarán line is resolved, and only then is
		/// the grid loaded.
		/// </summary>
		private void frmEspecSerie_Load(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			// Taken before any column is disposed or any stored view applied, so desactivarVista
			// can return to the designed layout. The stream is rewound for that later read.
			gridView1.SaveLayoutToStream(str);
			str.Seek(0, SeekOrigin.Begin);


            // When KeyData.Soy_Extintor is false, the agent, efficacy, manufacturer and capacity
            // columns are disposed.
            if (!KeyData.Soy_Extintor)
            {
                colcodagente.Dispose();
                colcodeficacia.Dispose();
                colcodeficacia.Dispose();
                colcodfabri.Dispose();
                colnomagente.Dispose();
                colNomeficacia.Dispose();
                colnomfabri.Dispose();
                colProdSerieCapacidad.Dispose();
                colProdSerieAgente.Dispose();
                colProdSerieEficacia.Dispose();
                colProdSerieFabricante.Dispose();
            }
            // With coche.cfg present, the New button is hidden and the title shows the article
            // code and description. Otherwise the columns captioned Bastidor, Km, ITV, Matrícula,
            // Motor, Color, CV, IVA, Precio and Total Iva are disposed.
            if (KeyData.Existe_cfg("coche.cfg"))
            {
                bindingNavigatorAddNewItem.Visible = false;
                this.Titulo = "Control Números Serie, Artículo: " + codigo + ", " + descripcion;
                this.Text = "Control Números Serie, Artículo: " + codigo + ", " + descripcion;
            }
            else
            {
                colbastidor.Dispose();
                colkm.Dispose();
                colitv.Dispose();
                colfechamatricula.Dispose();
                colmotor.Dispose();
                colcolor.Dispose();
                colcv.Dispose();
                coliva.Dispose();
                colprecio.Dispose();
                colprecioiva.Dispose();
            }

            // When both optional column groups are gone, the form is narrowed to 600 pixels.
            if (!KeyData.Soy_Extintor && !KeyData.Existe_cfg("coche.cfg"))
            {
                this.Width = 600;
            }
            // Fills the "Cargar vista" menu with stored configurations, each wired to
            // listaConfiguraciones_Click_1, then applies the default one.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));

			// CAMBIO ActualizaArray en base a en la encapsulación de m_dsAlbaran
            if (cargo == null && mov_comp == null && linea_pres == null && (m_iLineaId != -1 || tpv))
            {
                // lineaSel must be set before recarga runs, because the albarán branch there reads
                // it.
                lineaSel = this.m_dsAlbaran.ERP_ALBARAN_CLIENTE_LINEAS.FindByAlbCliLinea_Id(this.m_iLineaId);
                if (lineaSel == null)
                    this.Close();
			}

			// Loads the grid last, once the columns and view are settled.
			recarga();
			this.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Linear search of productosDS for a serial number. Deleted rows are skipped because
		/// reading a field of a deleted DataRow throws.
		/// </summary>
		private bool estaNumero(string numero)
		{
			foreach (ProductosDS.ERP_PRODUCTO_SERIERow row in productosDS.ERP_PRODUCTO_SERIE)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					if ((row.prodSerie_NumSerie == numero))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Draws the next value of a counter inside its own transaction on the ConfigSQL.Comun
		/// connection, and commits before returning it. Any exception rolls the transaction back
		/// and yields -1, so callers receive -1 rather than an exception.
		/// </summary>
		private static int secuenciaDOC(Enumerados.TipoContador contador, string sEjercicio)
		{
			int iNumContador = -1;
			SqlTransaction transaction = null;

			try
			{
				SqlConnection cnnConexion = new SqlConnection(TiendaComun.ConfigSQL.Comun);

				cnnConexion.Open();
				transaction = cnnConexion.BeginTransaction();

				var tableAdapter = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
				tableAdapter._estableceTransaccionAdapter(transaction);
				// The empty argument and EmpresaData.Empresa are passed alongside the counter type
				// and the year string.
				iNumContador = (int)tableAdapter.SiguienteNumero(contador, sEjercicio, "", TiendaComun.EmpresaData.Empresa);


				transaction.Commit();
			}
			catch
			{
				if ((transaction != null))
				{
					transaction.Rollback();
				}
				iNumContador = -1;
			}

			return iNumContador;
		}

		/// <summary>
		/// genera el movimiento de entrada en almacén de los nuevos productos añadidos como entrada
		/// </summary>
		/// <param name="datos_series"></param>
		/// <remarks></remarks>
		private void genera_movimiento_entrada(Dictionary<string, List<string>> datos_series, AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineaSel)
		{
			//primero hacemos el movimiento de stock
			if (datos_series.Count > 0)
			{
				var series = new List<string>(datos_series.Keys);
				List<string> series_aux = new List<string>();

				foreach (var serie in series)
				{
					// Each value list is read by position and must hold at least seven items. Only
					// serials whose item 5 equals "1" and whose item 6 is not "1" get an entry
					// movement.
					var values = datos_series[serie];
					//añadida columna de estado del producto y a la espera de vender==> values(6) != 1
					if (values[6] != "1" && values[5] == "1")
					{
						series_aux.Add(serie);
					}
				}

				// A document number is drawn from the Temporales counter for the current year. If
				// secuenciaDOC failed, -1 is passed on unchanged.
				int iContador = frmEspecSerie.secuenciaDOC(Enumerados.TipoContador.Temporales, DateTime.Now.Year.ToString());
				string sCodAlmacen = lineaSel.AlbCliLinea_CodAlmacen;

				ErpProducto cli_lin = new ErpProducto();
				cli_lin.Query.Where(cli_lin.Query.ProductoCodigo.Equal(lineaSel.AlbCliLinea_CodArticulo));
				// If the line's article code matches no product, no movement is generated, even
				// though serials were filtered above.
				if (cli_lin.Query.Load())
				{

					string sCodPropiedad = "";
					// The prices are passed as strings, converted with the current culture by
					// Convert.ToString.
					string sCoste = Convert.ToString(cli_lin.ProductoPrecioVenta1SinIva.Value);
					string sPrecio = Convert.ToString(cli_lin.ProductoPrecioVenta1.Value);
					string sSituación = "";
					string sProveedor = "";
					string sObservacion = "Entrada a almacén desde Albarán Cliente";

					// Copies the filtered serials into an array whose length equals the count
					// handed to GenerarEntradaAlmacen alongside it.
					string[] sSeries = new string[series_aux.Count()];
					int i = 0;
					foreach (string serie in series_aux)
					{
						sSeries[i] = serie;
						i++;
					}
					string sCosteCompra = Convert.ToString(cli_lin.ProductoPrecioCompraSinIva.Value);
					Enumerados.TiposPrecioMvto iTipoMovimiento = Enumerados.TiposPrecioMvto.PrecioCoste;

					int iMovimiento;
					// Example: albarán fk 345 gives the cause "Id Alb Clt: 345. ENTRADA".
					string sCausaMovimiento = "Id Alb Clt: " + Convert.ToString(lineaSel.AlbCliLinea_albaran_fk) + ". ENTRADA";
					// DateTime.MinValue and DateTime.Now fill the two date parameters. The
					// movement id returned in iMovimiento is not used afterwards.
					TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(iContador, cli_lin.ProductoCodigo, sCodAlmacen, sCodPropiedad, sCoste, sPrecio, sSituación, sProveedor, sObservacion, series_aux.Count(), sSeries, iTipoMovimiento, DateTime.MinValue, sCosteCompra, DateTime.Now, out iMovimiento, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.SistemaStock, sCausaMovimiento);
				}
			}
		}
		/// <summary>
		/// Genera movimiento de entrada de una obra añade tb el stock
		/// </summary>
		/// <param name="datos_series"></param>
		/// <param name="lineaSel"></param>
		/// <remarks></remarks>
		private void genera_movimiento_entrada_obra(Dictionary<string, List<string>> datos_series, ErpObrCargosMateriales lineaSel, bool parte)
		{
			//primero hacemos el movimiento de stock
			if (datos_series.Count > 0)
			{
				var series = new List<string>(datos_series.Keys);
				List<string> series_aux = new List<string>();

				foreach (var serie in series)
				{
					var values = datos_series[serie];
					//añadida columna de estado del producto y a la espera de vender==> values(6) != 1
					if (values[6] != "1" && values[5] == "1")
					{
						series_aux.Add(serie);
					}
				}

				// Same filtering and counter as genera_movimiento_entrada, with the warehouse and
				// article taken from the work charge.
				int iContador = frmEspecSerie.secuenciaDOC(Enumerados.TipoContador.Temporales, DateTime.Now.Year.ToString());
				string sCodAlmacen = lineaSel.Almacen;

                ErpProducto cli_lin = new ErpProducto();
                cli_lin.Query.Where(cli_lin.Query.ProductoCodigo.Equal(lineaSel.CodigoArt));
				if (cli_lin.Query.Load())
				{
					string sCodPropiedad = "";
					string sCoste = Convert.ToString(cli_lin.ProductoPrecioVenta1SinIva.Value);
					string sPrecio = Convert.ToString(cli_lin.ProductoPrecioVenta1.Value);
					string sSituación = "";
					string sProveedor = "";
					string sObservacion = "Entrada a almacén desde Cargo Obra";

					string[] sSeries = new string[series_aux.Count()];
					int i = 0;
					foreach (string serie in series_aux)
					{
						sSeries[i] = serie;
						i++;
					}
					string sCosteCompra = Convert.ToString(cli_lin.ProductoPrecioCompraSinIva.Value);
					Enumerados.TiposPrecioMvto iTipoMovimiento = Enumerados.TiposPrecioMvto.PrecioCoste;

					int iMovimiento;
					string sCausaMovimiento;
					// The cause names the work or the parte depending on the flag. Example: parte
					// true with ParteId 57 gives "Id Parte Aviso: 57. ENTRADA".
					if (parte == false)
					{
						sCausaMovimiento = "Id Obra: " + lineaSel.Obra.ToString() + ". ENTRADA";
					}
					else
					{
						sCausaMovimiento = "Id Parte Aviso: " + lineaSel.ParteId.ToString() + ". ENTRADA";
					}
					TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(iContador, cli_lin.ProductoCodigo, sCodAlmacen, sCodPropiedad, sCoste, sPrecio, sSituación, sProveedor, sObservacion, series_aux.Count, sSeries, iTipoMovimiento, DateTime.MinValue, sCosteCompra, DateTime.Now, out iMovimiento, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.SistemaStock, sCausaMovimiento);
				}
			}
		}

		/// <summary>
		/// Genera movimiento de entrada de una obra añade tb el stock
		/// </summary>
		/// <param name="datos_series"></param>
		/// <param name="lineaSel"></param>
		/// <remarks></remarks>
		private void genera_movimiento_entrada_Componentes(Dictionary<string, List<string>> datos_series, ErpMovimientosComponentes lineaSel, bool parte)
		{
			//primero hacemos el movimiento de stock
			if (datos_series.Count > 0)
			{
				var series = new List<string>(datos_series.Keys);
				List<string> series_aux = new List<string>();
				string sTipoCausa = "";

				foreach (string serie in series)
				{
					var values = datos_series[serie];
					//añadida columna de estado del producto y a la espera de vender==> values(6) != 1
					if (values[6] != "1" && values[5] == "1")
					{
						series_aux.Add(serie);
					}
				}

				// Only the type check reads the lineaSel parameter. The record lookups and the
				// article code below read the mov_comp field.
				int iContador = frmEspecSerie.secuenciaDOC(Enumerados.TipoContador.Temporales, DateTime.Now.Year.ToString());
				string sCodAlmacen = "";
				int iDoc = -1;
				int iObra = -1;

				// ALBARAN 0, CARGOS OBRA 1,CARGOS PARTE 2
				if (lineaSel.MovimientosComponentesTipo.GetValueOrDefault() == 0)
				{
					// Type 0 takes the warehouse and document id from the albarán line, or from
					// the movement itself when that line does not load.
					ErpAlbaranClienteLineas cargo = new ErpAlbaranClienteLineas();
					if (cargo.LoadByPrimaryKey(mov_comp.MovimientosComponentesLineaAlb.GetValueOrDefault()))
					{
						sCodAlmacen = cargo.AlbCliLineaCodAlmacen;
						iDoc = cargo.AlbCliLineaAlbaranFk.GetValueOrDefault();
					}
					else
					{
						sCodAlmacen = mov_comp.MovimientosComponentesAlmacen;
						iDoc = mov_comp.MovimientosComponentesIdDoc.GetValueOrDefault();
					}
				}
				else if (lineaSel.MovimientosComponentesTipo.GetValueOrDefault() == 1 || lineaSel.MovimientosComponentesTipo.GetValueOrDefault() == 2)
				{
					// Types 1 and 2 take the warehouse from the work charge, and the id from
					// either Obra or ParteId depending on parte. If the charge does not load, both
					// fall back to the movement.
					ErpObrCargosMateriales cargo = new ErpObrCargosMateriales();
					if (cargo.LoadByPrimaryKey(mov_comp.MovimientosComponentesLineaAlb.GetValueOrDefault()))
					{
						sCodAlmacen = cargo.Almacen;
						if (!parte)
							iObra = cargo.Obra.GetValueOrDefault();
						else
							iObra = cargo.ParteId.GetValueOrDefault();
					}
					else
					{
						sCodAlmacen = mov_comp.MovimientosComponentesAlmacen;
						iObra = mov_comp.MovimientosComponentesIdDoc.GetValueOrDefault();
					}
					if (parte)
						sTipoCausa = "Parte Aviso";
					else
						sTipoCausa = "Obra";
				}
				// For a type other than 0, 1 or 2, the warehouse stays empty, iObra stays -1 and
				// sTipoCausa stays empty.
				string sAlmacen_entrada = sCodAlmacen;


				ErpProducto cli_lin = new ErpProducto();
				cli_lin.Query.Where(cli_lin.Query.ProductoCodigo.Equal(mov_comp.MovimientosComponentesCodarticulo));
				if (cli_lin.Query.Load())
				{
					string sCodPropiedad = "";
					string sCoste = Convert.ToString(cli_lin.ProductoPrecioVenta1SinIva.Value);
					string sPrecio = Convert.ToString(cli_lin.ProductoPrecioVenta1.Value);
					string sSituación = "";
					string sProveedor = "";
					string sObservacion = "Entrada a almacén desde Albarán Cliente";
					// Any non-zero type switches the observation text to the charge wording.
					if (mov_comp.MovimientosComponentesTipo.GetValueOrDefault() != 0)
					{
						sObservacion = "Entrada en almacén desde cargo";
					}
					string[] sSeries = new string[series_aux.Count()];
					int i = 0;
					foreach (string serie in series_aux)
					{
						sSeries[i] = serie;
						i++;
					}
					string sCosteCompra = Convert.ToString(cli_lin.ProductoPrecioCompraSinIva.Value);
					Enumerados.TiposPrecioMvto iTipoMovimiento = Enumerados.TiposPrecioMvto.PrecioCoste;

					int iMovimiento;
					// Example: type 1 with parte false and Obra 12 gives "Id Obra: 12. ENTRADA".
					// Type 0 with document 345 keeps "Id Alb Clt: 345. ENTRADA".
					string sCausaMovimiento = "Id Alb Clt: " + Convert.ToString(iDoc) + ". ENTRADA";
					if (mov_comp.MovimientosComponentesTipo.GetValueOrDefault() != 0)
					{
						sCausaMovimiento = "Id " + sTipoCausa + ": " + iObra.ToString() + ". ENTRADA";
					}

					AlmacenCN.GenerarEntradaAlmacen(iContador, cli_lin.ProductoCodigo, sAlmacen_entrada, sCodPropiedad, sCoste, sPrecio, sSituación, sProveedor, sObservacion, series_aux.Count(), sSeries, iTipoMovimiento, DateTime.MinValue, sCosteCompra, DateTime.Now, out iMovimiento, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.SistemaStock, sCausaMovimiento);
				}
			}
		}
        /// <summary>
        /// Adds new serials for the article. A second dialog collects them; after the user
        /// confirms, a warehouse entry is generated, the product series are updated, and the grid
        /// is reloaded.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // With coche.cfg present, only a message is shown and nothing else runs, not even the
            // reload.
            if (FormBase.Existe_cfg("coche.cfg"))
            {
                MessageBox.Show("Aun No Implemetado, módulo Vehículo");
            }
            else
            {

                if (solo_ver) return;
                // This branch runs whenever cargo and mov_comp are both null, and it looks the
                // line up in m_dsAlbaran by m_iLineaId.
                if (cargo == null && mov_comp == null)
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow l = this.m_dsAlbaran.ERP_ALBARAN_CLIENTE_LINEAS.FindByAlbCliLinea_Id(this.m_iLineaId);
                    galriVik.AlbaranProveedor.frmInsertaSerie eventoSerie = new galriVik.AlbaranProveedor.frmInsertaSerie(l);
                    eventoSerie.ShowDialog();
                    eventoSerie.Dispose();
                    if (eventoSerie.DialogResult == DialogResult.OK)
                    {
                        // The user must confirm before anything is written to the warehouse.
                        // Answering No discards what was entered in the dialog.
                        if (MessageBox.Show("Si Continuas se guardaran los nuevos elementos en el almacén, ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Dictionary<string, List<string>> datos_series = eventoSerie.DatosEspecificados;
                            // The stock movement is generated before ProductoCN records the serial
                            // data, in the same order in all three branches.
                            this.genera_movimiento_entrada(datos_series, l);
                            ProductoCN.ActualizarSeriesNuevoProducto(l, datos_series);
                        }
                    }
                }
                else if (cargo != null)
                {
                    galriVik.AlbaranProveedor.frmInsertaSerie eventoSerie = new galriVik.AlbaranProveedor.frmInsertaSerie(cargo);
                    eventoSerie.ShowDialog();
                    eventoSerie.Dispose();

                    if (eventoSerie.DialogResult == DialogResult.OK)
                    {
                        if (MessageBox.Show("Si Continuas se guardaran los nuevos elementos en el almacén, ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Dictionary<string, List<string>> datos_series = eventoSerie.DatosEspecificados;
                            this.genera_movimiento_entrada_obra(datos_series, cargo, this.Parte);
                            ProductoCN.ActualizarSeriesNuevoProducto(cargo, datos_series);
                        }
                    }
                }
                else if (mov_comp != null)
                {
                    galriVik.AlbaranProveedor.frmInsertaSerie eventoSerie = new galriVik.AlbaranProveedor.frmInsertaSerie(mov_comp);
                    eventoSerie.ShowDialog();
                    eventoSerie.Dispose();
                    if (eventoSerie.DialogResult == DialogResult.OK)
                    {
                        if (MessageBox.Show("Si Continuas se guardaran los nuevos elementos en el almacén, ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Dictionary<string, List<string>> datos_series = eventoSerie.DatosEspecificados;
                            this.genera_movimiento_entrada_Componentes(datos_series, mov_comp, this.Parte);
                            ProductoCN.ActualizarSeriesNuevoProducto(mov_comp, datos_series);
                        }
                    }
                }


                // Runs whether or not anything was added, so the grid always shows the current
                // state.
                recarga();
            }
        }

		private void bttCancelar_Click(object sender, EventArgs e)
		{
			// Closes without touching Id_Series or Seleccionados, so the caller sees whatever they
			// held before.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Keyboard shortcuts. Escape cancels, KeyData.tnuevo runs the New handler, and
		/// KeyData.tguarda runs Accept.
		/// </summary>
		private void frmEspecSerie_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close();
				e.Handled = true;
			}
            // The Enabled test keeps the shortcuts inert while the form is disabled.
            if (e.KeyCode == KeyData.tnuevo && Enabled == true)
            {
                this.bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            // Combinations with Ctrl held are left alone for this key.
            if (e.KeyCode == KeyData.tguarda && Enabled == true && !e.Control)
            {
                e.Handled = true;
                this.bttAceptar_Click(sender, new EventArgs());
            }
        }

		private void eRP_PRODUCTO_SERIEDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Applies the user's stored window state, flushes queued keystrokes, and then enforces
		/// view-only mode on the controls.
		/// </summary>
		private void frmEspecSerie_Shown(object sender, EventArgs e)
		{
			Funciones_Estandar.maximiza_ventana(this, UsuarioData.Id_Usuario);
			SendKeys.Flush();


            // The column's edit flag follows solo_ver. In view-only mode the Accept and New
            // buttons are also disabled.
            colseleccionado.OptionsColumn.AllowEdit = !solo_ver;
            if(solo_ver)
            {
                this.toolStripButton1.Enabled = false;
                this.bindingNavigatorAddNewItem.Enabled = false;
            }                 
		}

		/// <summary>
		/// Toggles Seleccionado on the focused row. Because the view is set non-editable, this and
		/// Enter in gridView1_KeyUp are the ways to tick a row. A null flag counts as false, so the
		/// first click ticks the row.
		/// </summary>
		private void gridView1_Click(object sender, EventArgs e)
		{
			if (gridView1.SelectedRowsCount > 0 && !solo_ver)
			{
				ErpProductoSerie productoSerie = (ErpProductoSerie)gridView1.GetFocusedRow();
				if (Convert.ToBoolean(productoSerie.ProdSerieSeleccionado))
				{
					productoSerie.ProdSerieSeleccionado = false;
				}
				else
					productoSerie.ProdSerieSeleccionado = true;
			}
			// Resets the bindings even when nothing was toggled, so the grid redraws the current
			// flags.
			eRP_PRODUCTO_SERIEBindingSource.ResetBindings(false);
		}


		private void GridSerie_Load(object sender, EventArgs e)
		{

		}

		private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the grid's column chooser, which lets the user show or hide columns.
			gridView1.ShowCustomization();
		}

		private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Stores the current grid layout as a named configuration and refreshes the "Cargar
			// vista" list.
			Funciones_Estandar.guardaRegilla(this, gridView1, this.listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
		}
		/// <summary>
		/// Applies a stored grid configuration whose id is kept in the menu item's Tag.
		/// </summary>
		private void listaConfiguraciones_Click_1(object sender, EventArgs e)
		{
			ToolStripMenuItem menu = (ToolStripMenuItem)sender;
			// Items without a Tag are ignored. Any item with a Tag first unchecks every entry, and
			// an empty Tag stops there.
			if ((menu.Tag != null))
			{
				foreach (ToolStripMenuItem men in listaConfiguraciones.DropDownItems)
					men.Checked = false;
				if ((menu.Tag.ToString() != ""))
				{
					TiendaDatos.UsuarioDSTableAdapters.UsuarioDA predeter_login = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
					UsuarioDS predetermi = new UsuarioDS();
					predeter_login.FillByLogin(predetermi.ERP_USUARIO, EmpresaData.Usuario);
					ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
					ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(menu.Tag.ToString()));

					// The first row's layout column is read as a byte array and fed to the view as
					// a stream. The configuration must therefore exist and hold bytes.
					MemoryStream s = new MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
					gridView1.RestoreLayoutFromStream(s);

					ErpConfiguracionRejilla c = new ErpConfiguracionRejilla();
					if (c.LoadByPrimaryKey(int.Parse(menu.Tag.ToString())))
					{
						if (c.ConfiguracionRejillaRow != null)
						{
							// Row height and footer height are both taken from the same
							// ConfiguracionRejillaRow value, and only when it is not null.
							gridView1.RowHeight = c.ConfiguracionRejillaRow.GetValueOrDefault();
							gridView1.FooterPanelHeight = c.ConfiguracionRejillaRow.GetValueOrDefault();

						}
					}
					// Only the applied configuration stays checked.
					menu.Checked = true;
				}
			}

		}

		/// <summary>
		/// Restores the layout captured in the Load handler while a progress form is shown. Both
		/// the success path and the error path end the progress form.
		/// </summary>
		private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var barra = new HiloNuevoCN();

			barra.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
			try
			{
				gridView1.RestoreLayoutFromStream(str);
				// Rewinds the snapshot so later restores read it from the start.
				str.Seek(0, SeekOrigin.Begin);
				barra.FinalizarHilo(5000);

			}
			catch
			{
				barra.FinalizarHilo(5000);
				MessageBox.Show("error inexperado");
			}

		}
		private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Maximized;
			// Maximizing stores the preference against this form's Name and the current user id.
			// Restoring removes it.
			DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);
		}

		private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Normal;
			DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);
		}

		/// <summary>
		/// Enter toggles the focused row like a click, but only when the grid has focus and the
		/// dialog is not view-only.
		/// </summary>
		private void gridView1_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				if (GridSerie.IsFocused && !solo_ver)
					gridView1_Click(sender, new EventArgs());
			}
		}

		/// <summary>
		/// Disposes the component container that owns the binding navigator and the binding source,
		/// then lets FormBase dispose the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls. GridSerie is bound through eRP_PRODUCTO_SERIEBindingSource, which
		/// recarga points at erpProductoSerieCollection1. gridView1 is non-editable, multi-select
		/// and shows an auto-filter row. The navigator's AddNewItem and DeleteItem are null, so
		/// "F10 Nuevo" runs only its own Click handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.eRP_PRODUCTO_SERIEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.eRP_PRODUCTO_SERIEBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
			this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
			this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.erpProductoSerieCollection1 = new BusinessObjects.ErpProductoSerieCollection();
			this.productosDS = new TiendaDatos.ProductosDS();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GridSerie = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colProdSerieId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProdSerieCodProducto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProdSerieNumSerie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProdSerieEstado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProdSerieCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProdSerieFechaEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProdSerieFechaFabricacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProdSerieAgente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProdSerieEficacia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProdSerieFabricante = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProdSerieCapacidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcodagente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnomagente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcodfabri = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnomfabri = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcodeficacia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNomeficacia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colseleccionado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbastidor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colkm = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colitv = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfechamatricula = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcolor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colmotor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcv = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coliva = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colprecio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colprecioiva = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTO_SERIEBindingNavigator)).BeginInit();
			this.eRP_PRODUCTO_SERIEBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTO_SERIEBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.productosDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridSerie)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.GridSerie);
			this.gradientPanel1.Size = new System.Drawing.Size(916, 415);
			this.gradientPanel1.TabIndex = 28;
			this.gradientPanel1.Controls.SetChildIndex(this.GridSerie, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(916, 33);
			this.lblTitulo.Text = "Control Números Serie";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(916, 415);
			// 
			// eRP_PRODUCTO_SERIEBindingNavigator
			// 
			this.eRP_PRODUCTO_SERIEBindingNavigator.AddNewItem = null;
			this.eRP_PRODUCTO_SERIEBindingNavigator.BindingSource = this.eRP_PRODUCTO_SERIEBindingSource;
			this.eRP_PRODUCTO_SERIEBindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.eRP_PRODUCTO_SERIEBindingNavigator.DeleteItem = null;
			this.eRP_PRODUCTO_SERIEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_PRODUCTO_SERIEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.bindingNavigatorMoveFirstItem,
				this.bindingNavigatorMovePreviousItem,
				this.bindingNavigatorSeparator,
				this.bindingNavigatorPositionItem,
				this.bindingNavigatorCountItem,
				this.bindingNavigatorSeparator1,
				this.bindingNavigatorMoveNextItem,
				this.bindingNavigatorMoveLastItem,
				this.bindingNavigatorSeparator2,
				this.bindingNavigatorAddNewItem,
				this.toolStripSeparator2,
				this.toolStripButton1,
				this.toolStripSeparator1,
				this.toolStripDropDownButton1,
				this.toolStripDropDownButton2,
				this.toolStripButton2});
			this.eRP_PRODUCTO_SERIEBindingNavigator.Location = new System.Drawing.Point(0, 415);
			this.eRP_PRODUCTO_SERIEBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.eRP_PRODUCTO_SERIEBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.eRP_PRODUCTO_SERIEBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.eRP_PRODUCTO_SERIEBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.eRP_PRODUCTO_SERIEBindingNavigator.Name = "eRP_PRODUCTO_SERIEBindingNavigator";
			this.eRP_PRODUCTO_SERIEBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			this.eRP_PRODUCTO_SERIEBindingNavigator.Size = new System.Drawing.Size(916, 39);
			this.eRP_PRODUCTO_SERIEBindingNavigator.TabIndex = 0;
			this.eRP_PRODUCTO_SERIEBindingNavigator.Text = "bindingNavigator1";
			// 
			// bindingNavigatorCountItem
			// 
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 36);
			this.bindingNavigatorCountItem.Text = "de {0}";
			this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
			// 
			// bindingNavigatorMoveFirstItem
			// 
			this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 36);
			this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 36);
			this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
			// 
			// bindingNavigatorSeparator
			// 
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 39);
			// 
			// bindingNavigatorPositionItem
			// 
			this.bindingNavigatorPositionItem.AccessibleName = "Posición";
			this.bindingNavigatorPositionItem.AutoSize = false;
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
			this.bindingNavigatorPositionItem.Text = "0";
			this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
			// 
			// bindingNavigatorSeparator1
			// 
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 39);
			// 
			// bindingNavigatorMoveNextItem
			// 
			this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 36);
			this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 36);
			this.bindingNavigatorMoveLastItem.Text = "Mover último";
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
			// 
			// bindingNavigatorAddNewItem
			// 
			this.bindingNavigatorAddNewItem.Image = Resource32.document_new;
			this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
			this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(99, 36);
			this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
			this.bindingNavigatorAddNewItem.ToolTipText = "F10";
			this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = Resource22.aceptar;
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(89, 36);
			this.toolStripButton1.Text = "F3 Aceptar";
			this.toolStripButton1.Click += new System.EventHandler(this.bttAceptar_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.guardarVistaToolStripMenuItem,
				this.personalizarVistaToolStripMenuItem,
				this.listaConfiguraciones,
				this.desactivarVistaToolStripMenuItem});
			this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
			this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
			this.toolStripDropDownButton1.Text = "Opciones vistas";
			// 
			// guardarVistaToolStripMenuItem
			// 
			this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
			this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
			this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
			this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
			// 
			// personalizarVistaToolStripMenuItem
			// 
			this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
			this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
			this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
			// 
			// listaConfiguraciones
			// 
			this.listaConfiguraciones.Name = "listaConfiguraciones";
			this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
			this.listaConfiguraciones.Text = "Cargar vista";
			// 
			// desactivarVistaToolStripMenuItem
			// 
			this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
			this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
			this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
			// 
			// toolStripDropDownButton2
			// 
			this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.maximizarVentanaToolStripMenuItem,
				this.restauratarVentanaToolStripMenuItem});
			this.toolStripDropDownButton2.Image = Resource22.video_display;
			this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
			this.toolStripDropDownButton2.Size = new System.Drawing.Size(147, 36);
			this.toolStripDropDownButton2.Text = "Opciones Ventana";
			// 
			// maximizarVentanaToolStripMenuItem
			// 
			this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
			this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
			this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
			// 
			// restauratarVentanaToolStripMenuItem
			// 
			this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
			this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
			this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.Image = Resource32.system_log_out;
			this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(88, 36);
			this.toolStripButton2.Text = "ESC Salir";
			this.toolStripButton2.Click += new System.EventHandler(this.bttCancelar_Click);
			// 
			// erpProductoSerieCollection1
			// 
			this.erpProductoSerieCollection1.AllowDelete = true;
			this.erpProductoSerieCollection1.AllowEdit = true;
			this.erpProductoSerieCollection1.AllowNew = true;
			this.erpProductoSerieCollection1.EnableHierarchicalBinding = true;
			this.erpProductoSerieCollection1.Filter = "";
			this.erpProductoSerieCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpProductoSerieCollection1.Sort = "";
			// 
			// productosDS
			// 
			this.productosDS.DataSetName = "ProductosDS";
			this.productosDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn1.DataPropertyName = "prodSerie_NumSerie";
			this.dataGridViewTextBoxColumn1.HeaderText = "Número Serie";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			// 
			// GridSerie
			// 
			this.GridSerie.DataSource = this.eRP_PRODUCTO_SERIEBindingSource;
			this.GridSerie.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridSerie.Location = new System.Drawing.Point(0, 33);
			this.GridSerie.MainView = this.gridView1;
			this.GridSerie.Name = "GridSerie";
			this.GridSerie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemCheckEdit1});
			this.GridSerie.Size = new System.Drawing.Size(916, 382);
			this.GridSerie.TabIndex = 56;
			this.GridSerie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridView1});
			this.GridSerie.Load += new System.EventHandler(this.GridSerie_Load);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colProdSerieId,
				this.colProdSerieCodProducto,
				this.colProdSerieNumSerie,
				this.colProdSerieEstado,
				this.colProdSerieCodAlmacen,
				this.colProdSerieFechaEntrada,
				this.colProdSerieFechaFabricacion,
				this.colProdSerieAgente,
				this.colProdSerieEficacia,
				this.colProdSerieFabricante,
				this.colProdSerieCapacidad,
				this.colcodagente,
				this.colnomagente,
				this.colcodfabri,
				this.colnomfabri,
				this.colcodeficacia,
				this.colNomeficacia,
				this.colseleccionado,
				this.colbastidor,
				this.colkm,
				this.colitv,
				this.colfechamatricula,
				this.colcolor,
				this.colmotor,
				this.colcv,
				this.coliva,
				this.colprecio,
				this.colprecioiva});
			this.gridView1.GridControl = this.GridSerie;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsCustomization.AllowRowSizing = true;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyUp);
			this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
			// 
			// colProdSerieId
			// 
			this.colProdSerieId.FieldName = "ProdSerieId";
			this.colProdSerieId.Name = "colProdSerieId";
			// 
			// colProdSerieCodProducto
			// 
			this.colProdSerieCodProducto.Caption = "Producto";
			this.colProdSerieCodProducto.FieldName = "ProdSerieCodProducto";
			this.colProdSerieCodProducto.Name = "colProdSerieCodProducto";
			// 
			// colProdSerieNumSerie
			// 
			this.colProdSerieNumSerie.Caption = "Número de Serie";
			this.colProdSerieNumSerie.FieldName = "ProdSerieNumSerie";
			this.colProdSerieNumSerie.Name = "colProdSerieNumSerie";
			this.colProdSerieNumSerie.Visible = true;
			this.colProdSerieNumSerie.VisibleIndex = 1;
			this.colProdSerieNumSerie.Width = 81;
			// 
			// colProdSerieEstado
			// 
			this.colProdSerieEstado.Caption = "Disponible";
			this.colProdSerieEstado.FieldName = "ProdSerieEstado";
			this.colProdSerieEstado.Name = "colProdSerieEstado";
			// 
			// colProdSerieCodAlmacen
			// 
			this.colProdSerieCodAlmacen.Caption = "Almacén";
			this.colProdSerieCodAlmacen.FieldName = "ProdSerieCodAlmacen";
			this.colProdSerieCodAlmacen.Name = "colProdSerieCodAlmacen";
			// 
			// colProdSerieFechaEntrada
			// 
			this.colProdSerieFechaEntrada.Caption = "Fecha Entrada";
			this.colProdSerieFechaEntrada.FieldName = "ProdSerieFechaEntrada";
			this.colProdSerieFechaEntrada.Name = "colProdSerieFechaEntrada";
			this.colProdSerieFechaEntrada.Visible = true;
			this.colProdSerieFechaEntrada.VisibleIndex = 2;
			this.colProdSerieFechaEntrada.Width = 83;
			// 
			// colProdSerieFechaFabricacion
			// 
			this.colProdSerieFechaFabricacion.Caption = "Fecha Fabricación";
			this.colProdSerieFechaFabricacion.FieldName = "ProdSerieFechaFabricacion";
			this.colProdSerieFechaFabricacion.Name = "colProdSerieFechaFabricacion";
			this.colProdSerieFechaFabricacion.Visible = true;
			this.colProdSerieFechaFabricacion.VisibleIndex = 3;
			this.colProdSerieFechaFabricacion.Width = 91;
			// 
			// colProdSerieAgente
			// 
			this.colProdSerieAgente.FieldName = "ProdSerieAgente";
			this.colProdSerieAgente.Name = "colProdSerieAgente";
			this.colProdSerieAgente.Width = 56;
			// 
			// colProdSerieEficacia
			// 
			this.colProdSerieEficacia.FieldName = "ProdSerieEficacia";
			this.colProdSerieEficacia.Name = "colProdSerieEficacia";
			this.colProdSerieEficacia.Width = 56;
			// 
			// colProdSerieFabricante
			// 
			this.colProdSerieFabricante.FieldName = "ProdSerieFabricante";
			this.colProdSerieFabricante.Name = "colProdSerieFabricante";
			this.colProdSerieFabricante.Width = 81;
			// 
			// colProdSerieCapacidad
			// 
			this.colProdSerieCapacidad.Caption = "Capacidad";
			this.colProdSerieCapacidad.FieldName = "ProdSerieCapacidad";
			this.colProdSerieCapacidad.Name = "colProdSerieCapacidad";
			this.colProdSerieCapacidad.Visible = true;
			this.colProdSerieCapacidad.VisibleIndex = 4;
			this.colProdSerieCapacidad.Width = 47;
			// 
			// colcodagente
			// 
			this.colcodagente.Caption = "Cód. Agente";
			this.colcodagente.FieldName = "CodAgente";
			this.colcodagente.Name = "colcodagente";
			this.colcodagente.Width = 56;
			// 
			// colnomagente
			// 
			this.colnomagente.Caption = "Agente";
			this.colnomagente.FieldName = "Nomagente";
			this.colnomagente.Name = "colnomagente";
			this.colnomagente.Visible = true;
			this.colnomagente.VisibleIndex = 5;
			this.colnomagente.Width = 42;
			// 
			// colcodfabri
			// 
			this.colcodfabri.Caption = "Cód. Fabricante";
			this.colcodfabri.FieldName = "Codfabricante";
			this.colcodfabri.Name = "colcodfabri";
			this.colcodfabri.Width = 56;
			// 
			// colnomfabri
			// 
			this.colnomfabri.Caption = "Fabricante";
			this.colnomfabri.FieldName = "Nomfabricante";
			this.colnomfabri.Name = "colnomfabri";
			this.colnomfabri.Visible = true;
			this.colnomfabri.VisibleIndex = 6;
			this.colnomfabri.Width = 54;
			// 
			// colcodeficacia
			// 
			this.colcodeficacia.Caption = "Cód. Eficacia";
			this.colcodeficacia.FieldName = "Codeficacia";
			this.colcodeficacia.Name = "colcodeficacia";
			this.colcodeficacia.Width = 57;
			// 
			// colNomeficacia
			// 
			this.colNomeficacia.Caption = "Eficacia";
			this.colNomeficacia.FieldName = "Nomeficacia";
			this.colNomeficacia.Name = "colNomeficacia";
			this.colNomeficacia.Visible = true;
			this.colNomeficacia.VisibleIndex = 7;
			this.colNomeficacia.Width = 46;
			// 
			// colseleccionado
			// 
			this.colseleccionado.Caption = "Seleccionado";
			this.colseleccionado.FieldName = "ProdSerieSeleccionado";
			this.colseleccionado.Name = "colseleccionado";
			this.colseleccionado.Visible = true;
			this.colseleccionado.VisibleIndex = 0;
			this.colseleccionado.Width = 71;
			// 
			// colbastidor
			// 
			this.colbastidor.Caption = "Nº Bastidor";
			this.colbastidor.FieldName = "ProdSerieBastidor";
			this.colbastidor.Name = "colbastidor";
			this.colbastidor.Visible = true;
			this.colbastidor.VisibleIndex = 8;
			this.colbastidor.Width = 47;
			// 
			// colkm
			// 
			this.colkm.Caption = "Km";
			this.colkm.DisplayFormat.FormatString = "n2";
			this.colkm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colkm.FieldName = "ProdSerieKm";
			this.colkm.Name = "colkm";
			this.colkm.Visible = true;
			this.colkm.VisibleIndex = 9;
			this.colkm.Width = 35;
			// 
			// colitv
			// 
			this.colitv.Caption = "ITV";
			this.colitv.FieldName = "ProdSerieItv";
			this.colitv.Name = "colitv";
			this.colitv.Visible = true;
			this.colitv.VisibleIndex = 10;
			this.colitv.Width = 41;
			// 
			// colfechamatricula
			// 
			this.colfechamatricula.Caption = "Fecha Matrícula";
			this.colfechamatricula.FieldName = "ProdSerieFechamatricula";
			this.colfechamatricula.Name = "colfechamatricula";
			this.colfechamatricula.Visible = true;
			this.colfechamatricula.VisibleIndex = 11;
			this.colfechamatricula.Width = 40;
			// 
			// colcolor
			// 
			this.colcolor.Caption = "Color";
			this.colcolor.FieldName = "ProdSerieColor";
			this.colcolor.Name = "colcolor";
			this.colcolor.Visible = true;
			this.colcolor.VisibleIndex = 12;
			this.colcolor.Width = 34;
			// 
			// colmotor
			// 
			this.colmotor.Caption = "Motor";
			this.colmotor.FieldName = "ProdSerieCilindrada";
			this.colmotor.Name = "colmotor";
			this.colmotor.Visible = true;
			this.colmotor.VisibleIndex = 13;
			this.colmotor.Width = 33;
			// 
			// colcv
			// 
			this.colcv.Caption = "CV";
			this.colcv.FieldName = "ProdSerieCv";
			this.colcv.Name = "colcv";
			this.colcv.Visible = true;
			this.colcv.VisibleIndex = 14;
			this.colcv.Width = 33;
			// 
			// coliva
			// 
			this.coliva.Caption = "IVA";
			this.coliva.DisplayFormat.FormatString = "N2";
			this.coliva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.coliva.FieldName = "ProdSerieIva";
			this.coliva.Name = "coliva";
			this.coliva.Visible = true;
			this.coliva.VisibleIndex = 16;
			this.coliva.Width = 23;
			// 
			// colprecio
			// 
			this.colprecio.Caption = "Precio";
			this.colprecio.DisplayFormat.FormatString = "n4";
			this.colprecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colprecio.FieldName = "ProdSeriePrecio";
			this.colprecio.Name = "colprecio";
			this.colprecio.Visible = true;
			this.colprecio.VisibleIndex = 15;
			this.colprecio.Width = 25;
			// 
			// colprecioiva
			// 
			this.colprecioiva.Caption = "Total Iva";
			this.colprecioiva.DisplayFormat.FormatString = "n2";
			this.colprecioiva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colprecioiva.FieldName = "ProdSeriePrecioIva";
			this.colprecioiva.Name = "colprecioiva";
			this.colprecioiva.Visible = true;
			this.colprecioiva.VisibleIndex = 17;
			this.colprecioiva.Width = 72;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// frmEspecSerie
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(916, 454);
			this.Controls.Add(this.eRP_PRODUCTO_SERIEBindingNavigator);
			this.Name = "frmEspecSerie";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Control Números Serie";
			this.Titulo = "Control Números Serie";
			this.Load += new System.EventHandler(this.frmEspecSerie_Load);
			this.Shown += new System.EventHandler(this.frmEspecSerie_Shown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEspecSerie_KeyUp);
			this.Controls.SetChildIndex(this.eRP_PRODUCTO_SERIEBindingNavigator, 0);
			this.Controls.SetChildIndex(this.pannel3, 0);
			this.gradientPanel1.ResumeLayout(false);
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTO_SERIEBindingNavigator)).EndInit();
			this.eRP_PRODUCTO_SERIEBindingNavigator.ResumeLayout(false);
			this.eRP_PRODUCTO_SERIEBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_PRODUCTO_SERIEBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.productosDS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridSerie)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
