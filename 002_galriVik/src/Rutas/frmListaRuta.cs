/*
 * Lists routes in a read-only, multi-select grid bound to erpRutasCollection1, and offers new,
 * edit (double-click), copy, print, Excel export and saved grid layouts. On load the designer
 * layout is saved into str before any stored view is applied, so "Desactivar vista" can return to
 * it later. Every restore rewinds str so it can be read again. After a dialog that can change
 * routes, the collection is reloaded and the grid refreshed, and the KeyUp shortcuts call the same
 * button handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using ControlFormulario;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Rutas
{
	public partial class frmListaRuta : ControlFormulario.FormBase
	{
		/// <summary>
		/// Keeps the grid layout exactly as designed. It is filled once in frmListaRuta_Load and
		/// read again by desactivarVistaToolStripMenuItem_Click.
		/// </summary>
		private System.IO.Stream str = new System.IO.MemoryStream();

        public frmListaRuta()
		{
            
			InitializeComponent();

		}

		private void bExcel_Click(object sender, System.EventArgs e)
		{
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);

		}
		private void bImprimirRejilla_Click(object sender, EventArgs e)
		{
			// Preview and printing are only offered when KeyData.Programa_registrado is true;
			// otherwise a message is shown instead.
			if (KeyData.Programa_registrado)
			{
				ControlRejilla.ShowPrintPreview();
			}
			else
			{
				MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
			}
		}

		private void frmListaRuta_Load(object sender, System.EventArgs e)
		{
			// The layout must be saved before rellenaListaConfiguraciones and cargarCondefecto
			// run, because they may apply a stored view and str would then hold that view instead
			// of the designed one.
			this.VistaRejilla.SaveLayoutToStream(str);
			// Rewinds the stream so the first RestoreLayoutFromStream reads the layout from its
			// start.
			str.Seek(0, System.IO.SeekOrigin.Begin);
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this,this.VistaRejilla, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
			galriVik.Genericas.Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1));
            this.erpRutasCollection1.LoadAll();
		}
		/// <summary>
		/// Handles every saved-view menu item. Tag holds the configuration id as text: a null Tag
		/// does nothing, an empty Tag only clears the checks, and any other value loads that stored
		/// layout and checks this item.
		/// </summary>
		private void listaConfiguraciones_Click_1(object sender, EventArgs e)
		{
			//marcar el item seleccionado
			ToolStripMenuItem menu = (ToolStripMenuItem)sender;
			if (menu.Tag != null)
			{
				//desmarcar todos los checks
				foreach (ToolStripMenuItem item in this.listaConfiguraciones.DropDownItems)
				{
					item.Checked = false;
				}
				if (menu.Tag.ToString() != "")
				{
					//obtener usuario
					UsuarioDSTableAdapters.UsuarioDA taU = new UsuarioDSTableAdapters.UsuarioDA();
					UsuarioDS dsU = new UsuarioDS();
                    taU.FillByLogin(dsU.ERP_USUARIO, EmpresaData.Usuario);
					//extraer la vista.
					ConfiguracionRejillaDS dsConfiguracion = new ConfiguracionRejillaDS();
					// int.Parse throws if the Tag text is not a number.
					ConfiguracionRejillaCN.ObtenerConfiguracion(dsConfiguracion, int.Parse(menu.Tag.ToString()));
					// Reads the first row of the result, so this throws if no configuration
					// matched the id.
					MemoryStream ms = new MemoryStream((byte[])dsConfiguracion.ERP_CONFIGURACION_REJILLA.Rows[0][dsConfiguracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
					this.VistaRejilla.RestoreLayoutFromStream(ms);

                    ErpConfiguracionRejilla conf = new ErpConfiguracionRejilla();
                    // Row height is read separately through the business object. If the record is
                    // not found, the layout stays restored but RowHeight keeps its current value.
                    if(conf.LoadByPrimaryKey(int.Parse(menu.Tag.ToString())))
                    {
                        if(conf.ConfiguracionRejillaRow != null)
                            this.VistaRejilla.RowHeight = conf.ConfiguracionRejillaRow.GetValueOrDefault();
                    }
					//marcar este check
					menu.Checked = true;
				}
			}
		}
		private void bSelector_Click(object sender, System.EventArgs e)
		{
			VistaRejilla.ShowCustomization();
		}

		private void bSalir_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void VistaRejilla_DoubleClick(object sender, System.EventArgs e)
		{
			// The check is on the selection, but the route that opens is the focused row.
			if (VistaRejilla.SelectedRowsCount > 0)
			{
                
                ErpRutas rutaSeleccionada = (ErpRutas)VistaRejilla.GetFocusedRow();
				FrmRutas ventana = new FrmRutas(rutaSeleccionada.RutaId.Value);
				ventana.ShowDialog();
				ventana.Dispose();
                // Resets the collection's query before reloading all routes, so the grid shows
                // what the dialog saved.
                this.erpRutasCollection1.QueryReset();
                erpRutasCollection1.LoadAll();
				VistaRejilla.RefreshData();
							
			}
		}

		

		

		/// <summary>
		/// Prints the selected routes. obtener_hijos_grid turns the selected row handles into the
		/// list padres, and each RutaId is parsed from the display text of colRutaId, which is not
		/// a visible column. CustomCargarutas loads those ids into the collection given to the
		/// report.
		/// </summary>
		private void btnfactura_Click(object sender, EventArgs e)
		{
			if (this.VistaRejilla.SelectedRowsCount == 0)
			{
				return;
			}
			List<int> idsimprimir = new List<int>();

			int[] seleccionados = this.VistaRejilla.GetSelectedRows();

			List<int> padres = new List<int>();
			Funciones_Estandar.obtener_hijos_grid(seleccionados, ref this.VistaRejilla,ref padres);

			for (int i = 0; i < padres.Count; i++)
			{
				idsimprimir.Add(int.Parse(this.VistaRejilla.GetRowCellDisplayText(padres[i], this.colRutaId)));
			}
            ErpRutasCollection rutas = new ErpRutasCollection();

			rutas.CustomCargarutas(idsimprimir);

            Informes2.Rutas.Rutas informe = new Informes2.Rutas.Rutas();
			informe.DataSource = rutas;
			Informes2.ImprimirInforme imprimir = new Informes2.ImprimirInforme(informe, "Rutas");
			imprimir.ShowDialog();
			imprimir.Dispose();



		}

		/// <summary>
		/// Escape closes the form. The keys KeyData.tnuevo and KeyData.timprime run the same code
		/// as the New and Print buttons, and each handled key sets Handled.
		/// </summary>
		private void frmListaRuta_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
				e.Handled = true;
			}
			if (e.KeyCode == KeyData.tnuevo)
			{
				this.bNuevo_Click(sender, new EventArgs());
				e.Handled = true;
			}

			if (e.KeyCode == KeyData.timprime)
			{
                this.btnfactura_Click(sender, new EventArgs());
				e.Handled = true;
			}
		}

		private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//obtener nombre de la vista
			galriVik.Genericas.Funciones_Estandar.guardaRegilla(this,this.VistaRejilla, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
		}

		private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.VistaRejilla.ShowCustomization();
		}

		private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A progress window runs on its own thread. FinalizarHilo(5000) is called on both the
			// success and the error path, so the window is closed even if the restore throws.
			HiloNuevoCN Hilo = new HiloNuevoCN();
			Hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

			try
			{
				this.VistaRejilla.RestoreLayoutFromStream(str);
				// Rewinds str so that later restores start again from the beginning.
				str.Seek(0, System.IO.SeekOrigin.Begin);
				Hilo.FinalizarHilo(5000);
			}
			catch
			{
				Hilo.FinalizarHilo(5000);
				MessageBox.Show("error inexperado");
			}


		}

		private void bNuevo_Click(object sender, EventArgs e)
		{
            // Same refresh sequence as the double-click edit, but FrmRutas opens with no route id.
            FrmRutas ventana = new FrmRutas();
			ventana.ShowDialog();
			ventana.Dispose();
            this.erpRutasCollection1.QueryReset();
            erpRutasCollection1.LoadAll();
			VistaRejilla.RefreshData();
		}



        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.SelectAll();
        }

        /// <summary>
        /// Copies the focused route under a new code, which is the highest RutaCodigo plus one: 17
        /// gives 18, and with no routes the null default 0 gives 1. The typed text becomes both the
        /// name and the description, and the other header fields come from the source route. A null
        /// InputBox result counts as cancel.
        /// </summary>
        private void btnCopiar_Click(object sender, EventArgs e)
        {
            if (this.VistaRejilla.SelectedRowsCount == 0) return;
            
            if (MessageBox.Show("¿Está seguro de copiar la ruta seleccionada?", "Copiar Ruta", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string descripcion = InputBox.showInputBox("Especifique la descripción de la nueva ruta", "Descripción Ruta", "", 50, false, false, false, false);
                if (descripcion != null)
                {
                    
                    BusinessObjects.ErpRutas row = (BusinessObjects.ErpRutas)VistaRejilla.GetFocusedRow();
                    //obtener codigo de la ruta mas alta
                    ErpRutas ruta = new ErpRutas();
                    ruta.Query.OrderBy(ruta.Query.RutaCodigo.Descending);
                    ruta.Query.es.Top = 1;
                    ruta.Query.Load();
                    int codigo = (ruta.RutaCodigo.GetValueOrDefault() + 1);
                    // The same ErpRutas object is reused to load the source route, so the Top-1
                    // query is reset first.
                    ruta.QueryReset();
                    //rellenar ruta nueva

                    ruta.LoadByPrimaryKey(row.RutaId.GetValueOrDefault());


                    ErpRutasCollection rutascol = new ErpRutasCollection();

                    ErpRutas rutanueva = rutascol.AddNew();
                    rutanueva.RutaCodigo = codigo;
                    rutanueva.RutaNombre = descripcion;
                    rutanueva.RutaDescripción = descripcion;
                    rutanueva.RutaPrevAuto = ruta.RutaPrevAuto.GetValueOrDefault();
                    rutanueva.Tipo = ruta.Tipo;
                    rutanueva.FormatoImp = ruta.FormatoImp.GetValueOrDefault();
                    rutanueva.RutaTipo = ruta.RutaTipo;
                    // The new route is saved before any detail rows are copied; the details are
                    // then added through its own child collection.
                    rutascol.Save();




                    ErpDetalleRutaCollection coldetalleRuta = new ErpDetalleRutaCollection();
                    //buscar detalles de la ruta y copiarlo eb la neuva
                    coldetalleRuta.Query.Where(coldetalleRuta.Query.RutadetalleRutaFk == row.RutaId.GetValueOrDefault());
                    // If the source route has no detail rows, the header saved above is kept. In
                    // that case no completion message is shown and the grid is not reloaded.
                    if (coldetalleRuta.Query.Load())
                    {

                        // Each detail row and its product lines are copied. Null flags and
                        // quantities become their defaults, and ids other than the new route link
                        // are copied as they are.
                        foreach (var item in coldetalleRuta)
                        {
                            ErpDetalleRuta detalle = rutanueva.ErpDetalleRutaCollectionByRutadetalleRutaFk.AddNew();

                            detalle.RutadetalleClienteFk = item.RutadetalleClienteFk;
                            detalle.RutadetalleDelegacionFk = item.RutadetalleDelegacionFk;
                            detalle.RutadetalleOrden = item.RutadetalleOrden;
                            detalle.RutadetalleLocalidadFk = item.RutadetalleLocalidadFk;
                            detalle.RutadetalleClienteActivo = item.RutadetalleClienteActivo.GetValueOrDefault();


                            foreach (var prod in item.ErpDetalleRutaProductosCollectionByIdDetalleRutaFk)
                            {
                                ErpDetalleRutaProductos prodruta = detalle.ErpDetalleRutaProductosCollectionByIdDetalleRutaFk.AddNew();
                                prodruta.CodProducto = prod.CodProducto;
                                prodruta.DescProducto = prod.DescProducto;
                                prodruta.Cantidad = prod.Cantidad.GetValueOrDefault();
                                prodruta.Activo = prod.Activo.GetValueOrDefault();
                            }
                        }
                        // Saves the detail rows and product lines added under rutanueva.
                        rutanueva.Save();

                        MessageBox.Show("Proceso de copia finalizado");


                        erpRutasCollection1.LoadAll();

                    }
 
                }
                else
                {
                    MessageBox.Show("Proceso Cancelado");
                }
            }
            
        }













	}
}
