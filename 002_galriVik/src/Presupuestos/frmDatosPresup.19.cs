/*
 * Partial form code for editing a budget. It recalculates line costs from warehouse prices and
 * component breakdowns, reprices selected lines to reach a margin percentage, and handles tree
 * selection. It also pastes and copies lines through a per-user clipboard, sends line articles to
 * material requests, and asks for dates when a substate is chosen. The handlers share
 * presupuestoDS, whose budget row is read at index 0 together with its lines, and treeList1, whose
 * nodes are keyed by the colidlinea value. After lines change, the cost and margin handlers call
 * EstableceBeneficioMedio and then RecalculaCapitulos(-1), clear _bCambioPresupuesto and set
 * recalcula_obra. Slow work runs behind a progress form that HiloNuevoCN opens and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using TiendaDatos;
using TiendaDatos.PresupuestoDSTableAdapters;
using galriVik.Genericas;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using TiendaComun;
using galriVik.Almacenes;
using TiendaNegocio;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Presupuestos 
{
	public partial class frmDatosPresup : ControlFormulario.FormBase 
	{
		/// <summary>
		/// Rebuilds PreslineaCosto and PresLineaCostoMedio for every costed line of the open
		/// budget, reading lines from the database rather than from presupuestoDS. Each line's cost
		/// comes from one of three sources: its retal product, its own article, or the sum of its
		/// component movements. All line changes are saved in one col.Save at the end.
		/// </summary>
		private void recalcularCostoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A read-only budget exits before the progress form is opened, so nothing needs
			// closing on this path.
			if (soloLectura) return;

            HiloNuevoCN hilo = new HiloNuevoCN();
            // The progress form stays open until FinalizarHilo is called, so both the success path
            // and the catch block end with that call.
            hilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Recalculando Costos, Espere."));

            try
            {
			ErpPresupuestoLineasCollection col = new ErpPresupuestoLineasCollection();
			col.Query.Where(
				col.Query.PresLineaPresupuestoFk == this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id
				);
             // When the budget has no lines, Load returns false and saving is skipped, but the
             // margin and chapter recalculation below still runs.
             if (col.Query.Load())
                    {
                        foreach (ErpPresupuestoLineas line in col)
                        {
                            // Chapter rows group other lines and carry no cost of their own.
                            if (!line.PreslineaEsCapitulo.GetValueOrDefault())
                            {
                                // Lines with the CODIGOVARIOS article and lines whose
                                // PreslineaTasa is 2 keep whatever cost they already have.
                                if (line.PresLineaCodArticulo != EmpresaData.CODIGOVARIOS && line.PreslineaTasa.GetValueOrDefault() != 2)
                                {
                                    // A line tied to a retal is costed from the retal's product
                                    // code in the else branch; all other lines are costed from
                                    // their own article.
                                    if (line.PreslineaRetal == null)
                                    {
                                            // Articles with a breakdown take their cost from the
                                            // component movements stored for this line, not from
                                            // the article's own price.
                                            if (ProductoCN.Articulo_Desglose(line.PresLineaCodArticulo))
                                            {
                                                ErpMovimientosComponentesCollection mcol = new ErpMovimientosComponentesCollection();

                                                // Type 2 movements linked by line id are the
                                                // breakdown components recorded for this budget
                                                // line.
                                                mcol.Query.Where(mcol.Query.MovimientosComponentesLineaAlb == line.PresLineaId &
                                                    mcol.Query.MovimientosComponentesTipo == 2);

                                                if (mcol.Query.Load())
                                                {
                                                    decimal costo = 0;
                                                    decimal costomedio = 0;

                                                    foreach (ErpMovimientosComponentes movimiento in mcol)
                                                    {

                                                        // Components that are themselves VARIOS or chapter
                                                        // codes have no warehouse price, so their stored
                                                        // cost is summed unchanged.
                                                        if (EmpresaData.CODIGOVARIOS == movimiento.MovimientosComponentesCodarticulo || EmpresaData.CODIGOCAPITULO == movimiento.MovimientosComponentesCodarticulo)
                                                        {
                                                            costo += movimiento.MovimientosComponentesCosto.GetValueOrDefault() *
                                                                movimiento.MovimientosComponentesCantidad.GetValueOrDefault();

                                                            costomedio += movimiento.MovimientosComponentesCostoMedio.GetValueOrDefault() *
                                                                movimiento.MovimientosComponentesCantidad.GetValueOrDefault();
                                                        }
                                                        else
                                                        {

                                                            // Other components get fresh prices from the line's
                                                            // warehouse before they are summed, and the new
                                                            // values are written back to the movement.
                                                            movimiento.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(movimiento.MovimientosComponentesCodarticulo, line.PresLineaCodAlmacen, Enumerados.TiposPrecioMvto.COSTE_MEDIO, "");
                                                            movimiento.MovimientosComponentesCostoMedio = ProductoCN.Devuelve_Tipo_Precio(movimiento.MovimientosComponentesCodarticulo, line.PresLineaCodAlmacen, Enumerados.TiposPrecioMvto.COSTO_MEDIO_EFECTIVO, "");

                                                            costo += movimiento.MovimientosComponentesCosto.GetValueOrDefault() *
                                                                movimiento.MovimientosComponentesCantidad.GetValueOrDefault();

                                                            costomedio += movimiento.MovimientosComponentesCostoMedio.GetValueOrDefault() *
                                                                movimiento.MovimientosComponentesCantidad.GetValueOrDefault();

                                                        }
                                                    }

                                                    // Persists the refreshed component prices before the
                                                    // line-level totals are worked out.
                                                    mcol.Save();

                                                    try
                                                    {
                                                        // The summed component totals are divided by the
                                                        // line quantity to get unit costs, rounded away from
                                                        // zero to DECIMALESCOMPRAS places. For example,
                                                        // components of 2 × 10 and 1 × 5 give 25; with a
                                                        // line quantity of 5 that yields 5. A quantity of 0
                                                        // throws, the empty catch swallows it, and the line
                                                        // keeps its previous costs.
                                                        costo = Math.Round(costo / (line.PresLineaCantidad.GetValueOrDefault()), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                                                        costomedio = Math.Round(costomedio / (line.PresLineaCantidad.GetValueOrDefault()), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                                                        line.PreslineaCosto = costo;
                                                        line.PresLineaCostoMedio = costomedio;
                                                    }
                                                    catch { }
                                                }
                                            }
                                            else
                                            {
                                                // Articles without a breakdown take both prices
                                                // directly from the line's warehouse.
                                                if (EmpresaData.CODIGOVARIOS != line.PresLineaCodArticulo && EmpresaData.CODIGOCAPITULO != line.PresLineaCodArticulo)
                                                {
                                                    line.PreslineaCosto = ProductoCN.Devuelve_Tipo_Precio(line.PresLineaCodArticulo, line.PresLineaCodAlmacen, Enumerados.TiposPrecioMvto.COSTE_MEDIO, "");
                                                    line.PresLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(line.PresLineaCodArticulo, line.PresLineaCodAlmacen, Enumerados.TiposPrecioMvto.COSTO_MEDIO_EFECTIVO, "");
                                                }
                                        }
                                    }
                                    else
                                    {
                                        ErpProducto retal = new ErpProducto();

                                        // If the retal product id is not found, the line's costs
                                        // are left untouched.
                                        if (retal.LoadByPrimaryKey(line.PreslineaRetal.GetValueOrDefault()))
                                        {
                                            line.PreslineaCosto = ProductoCN.Devuelve_Tipo_Precio(retal.ProductoCodigo, line.PresLineaCodAlmacen, Enumerados.TiposPrecioMvto.COSTE_MEDIO, "");
                                            line.PresLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(retal.ProductoCodigo, line.PresLineaCodAlmacen, Enumerados.TiposPrecioMvto.COSTO_MEDIO_EFECTIVO, "");
                                        }

                                    }
                                }
                            }
                        }
                        // One save writes every modified line of the collection.
                        col.Save();
                    }

					// With the new costs in place, the average margin and then the chapter totals
					// are recomputed.
					EstableceBeneficioMedio(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
					RecalculaCapitulos(-1);
					_bCambioPresupuesto = false;
					recalcula_obra = true;

                    hilo.FinalizarHilo(5 * 1000);
                }
                catch (Exception ex)
                {
                    hilo.FinalizarHilo(5 * 1000);
                    MessageBox.Show("Error inexperado: " + ex.Message);
                }
		}

		/// <summary>
		/// Sets a chosen margin percentage on the selected lines, and on every line beneath
		/// selected chapters, by working back from each line's average cost to a net unit price.
		/// </summary>
		private void aplicarPorcentajeBeneficioALíneaSeleccionadaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (soloLectura) return;

            if (es_alquiler)
            {
                // Rental series budgets are refused before any input is requested.
                mbox.msgbox("No Implementado serie alquiler",false);
                return;
            }
            else
            {
                decimal beneficio = 0;

                // A null return means the user cancelled the input box, and the method ends with
                // no changes.
                string valor = Genericas.InputBox.showInputBox("Asignar Porcentaje", "Introduzca el Porcentaje a Asignar", "", 5,true,false,false);
                if (valor != null)
                {
                    try
                    {
                        // Text that Convert.ToDecimal cannot parse is reported and ends the method
                        // before the progress form is opened.
                        beneficio = Convert.ToDecimal(valor);

                    }
                    catch
                    {
                        MessageBox.Show("El importe introducido es incorrecto");
                        return;
                    }
                }
                else return;

                // The percentage is kept to two decimals, for example 12.345 becomes 12.35.
                beneficio = Math.Round(beneficio, 2, MidpointRounding.AwayFromZero);

                HiloNuevoCN hilo = new HiloNuevoCN();
                hilo.HiloDeCarga(() => new Genericas.frmBarraProgreso("Recalculando Precios, Espere."));
                try
                {
                    // Commits any pending grid edit into presupuestoDS so that the rows read below
                    // hold the values on screen.
                    eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();

                    TreeListSelection selection = treeList1.Selection;

                    List<int> lineas = new List<int>();
                    // Collects each selected line id once, plus the ids returned by
                    // CapitulosCN.devuelve_hijos for it, so that lines inside a selected chapter
                    // are repriced too. The Contains checks keep ids unique when a child is also
                    // selected on its own.
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode subNode in (TreeListMultiSelection)selection)
                    {
                        List<int> capitulos = new List<int>();
                        if (!lineas.Contains((int)subNode.GetValue(colidlinea)))
                        {
                            lineas.Add((int)subNode.GetValue(colidlinea));

                            capitulos = CapitulosCN.devuelve_hijos(0, (int)subNode.GetValue(colidlinea));

                            foreach (int capitulo in capitulos)
                            {
                                if (!lineas.Contains(capitulo))
                                {
                                    lineas.Add(capitulo);
                                }
                            }
                        }
                    }
                    if (lineas.Count == 0) return;

                    foreach (int linea in lineas)
                    {
                        PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineapre = presupuestoDS.ERP_PRESUPUESTO_LINEAS.FindByPresLinea_Id(linea);

                        // Chapter rows are skipped, and so are lines whose Caracteristica2 is set
                        // to anything other than "1".
                        if (lineapre.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && (lineapre.IsPresLinea_Caracteristica2Null() || lineapre.PresLinea_Caracteristica2 == "1"))
                        {

                            ErpPresupuestoLineas linea_obj = new ErpPresupuestoLineas();
                            // The average cost is read from the stored line entity, not from the
                            // dataset row.
                            linea_obj.LoadByPrimaryKey(linea);

                            bool bnobeneficio = false;
                            // Returns the total sale amount that gives the requested margin over
                            // the average cost; when bnobeneficio comes back true, the line is
                            // left unpriced.
                            decimal verga_a_entrar_a_presupues = PresupuestoCN.calcular_total_venta_sobre_beneficio(lineapre, linea_obj.PresLineaCostoMedio.GetValueOrDefault(), beneficio, out bnobeneficio);
                            if (!bnobeneficio)
                            {
                                // The discount is applied as a factor: a PorcDto of 10 gives 0.9.
                                decimal descuento = 1 - (lineapre.PresLinea_PorcDto / 100);

                                // The net unit price is the target total divided by quantity times
                                // the discount factor, rounded to DECIMALES. For example, a total
                                // of 90 with quantity 2 and 10% discount gives 90 / 1.8 = 50. A
                                // quantity of 0 or a 100% discount divides by zero, which the
                                // outer catch reports.
                                decimal minimo = Math.Round(verga_a_entrar_a_presupues / (lineapre.PresLinea_Cantidad * descuento), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                lineapre.PresLinea_Precio = minimo;
                                // The VAT-inclusive price is derived from the new net price. For
                                // example, 50 with 21% VAT gives 60.5.
                                lineapre.PresLinea_PrecioIva = Math.Round(minimo * (1 + (lineapre.PresLinea_PorcIVA / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                // Recomputes the row's dependent amounts from the new prices.
                                lineapre.RecalculaLinea();
                            }

                        }
                    }

                    // Budget-level prices are set from the changed lines, pushed through
                    // ActualizarDatos and Guarda_Bussines, and only then are the average margin
                    // and chapters recalculated.
                    EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                    PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);

                    Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                    EstableceBeneficioMedio(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    RecalculaCapitulos(-1);
                    _bCambioPresupuesto = false;
                    recalcula_obra = true;
                    
                    hilo.FinalizarHilo(5 * 1000);
                }
                catch (Exception ex)
                {
                    hilo.FinalizarHilo(5 * 1000);
                    MessageBox.Show("Error inexperado: " + ex.Message);
                }
            }
		}

		private void seleccionarTodoToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			// Only the root nodes of treeList1.Nodes are marked as selected; child nodes are not
			// visited.
			foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeList1.Nodes) 
			{
				node.Selected = true;
			}
		}

		/// <summary>
		/// Clears the selection by looking up each stored line of the budget in the tree by its key
		/// and deselecting that node.
		/// </summary>
		private void quitarSelecciónToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Line ids are taken from the database, so lines that exist only in presupuestoDS are
			// not visited.
			ErpPresupuestoLineasCollection col = new ErpPresupuestoLineasCollection();
			col.Query.Where(
				col.Query.PresLineaPresupuestoFk == this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id
				);
            if (col.Query.Load())
            {
                foreach (ErpPresupuestoLineas line in col)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode node = treeList1.FindNodeByKeyID(line.PresLineaId.GetValueOrDefault());
                    node.Selected = false;
                }
            }
        }

		/// <summary>
		/// Lets the user choose a free budget number for the current series and date, then writes
		/// it into the budget row.
		/// </summary>
		private void bHuecos_Click(object sender, EventArgs e)
		{
			// Pending edits on the header, such as the date, are pushed into the row before they
			// are read.
			eRP_PRESUPUESTOBindingSource.EndEdit();
			PresupuestoDS.ERP_PRESUPUESTORow rPresupuesto = presupuestoDS.ERP_PRESUPUESTO[0];

			frmHuecosPresup f = new frmHuecosPresup(presupuesto_SerieTextBox.Text, rPresupuesto.presupuesto_Fecha);
			if (f.ShowDialog() == DialogResult.OK)
			{
				rPresupuesto.presupuesto_Num = f.numero;
				// Refreshes the bound controls so that the new number is shown; passing false
				// signals that only values changed, not the schema.
				eRP_PRESUPUESTOBindingSource.ResetBindings(false);
			}
			f.Dispose();
		}

		
		private void gradientPanel1_Paint(object sender, PaintEventArgs e)
		{

		}

		/// <summary>
		/// Opens the breakdown components of the current line in view-only mode.
		/// </summary>
		private void linkdesglose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ErpVistaPresupuestoLineas rVistaLineaPre = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;
			Dictionary<int, List<string>> detalles = new Dictionary<int, List<string>>();

            ErpMovimientosComponentesCollection ecol = new ErpMovimientosComponentesCollection();
            // The component movements are fetched for the line id of the current view row and
            // passed to the dialog together with the matching dataset row.
            ecol = ProductoCN.devuelve_movimientos_desglose_presupuesto(rVistaLineaPre.PresLineaId.GetValueOrDefault());

            bool bpermitecambios = false;

                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow dr_presupuesto = presupuestoDS.ERP_PRESUPUESTO_LINEAS.FindByPresLinea_Id(rVistaLineaPre.PresLineaId.GetValueOrDefault());

                // Passing bpermitecambios as false and setting solo_ver to true both request a
                // view-only dialog.
                Productos.FrmRepartoDesgloseComponentesPresup f = new Productos.FrmRepartoDesgloseComponentesPresup(dr_presupuesto, ecol, bpermitecambios);
                f.solo_ver = true ;
                f.ShowDialog();
                f.Dispose();
           
		}//</Method:linkdesglose_LinkClicked>

		#region eventos grid lineas
		/// <summary>
		/// Runs when the current line changes and shows or hides the breakdown link and the
		/// registered-pieces button to suit that line.
		/// </summary>
		private void bindingSourceLineasPresupuestoVista_CurrentChanged(object sender, EventArgs e)
		{
			try
			{
				if (bindingSourceLineasPresupuestoVista.Current != null)
				{
					ErpVistaPresupuestoLineas rVistaLineaPre = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;
					int idlinea = rVistaLineaPre.PresLineaId.GetValueOrDefault();

					ErpPresupuestoLineas linepress = new ErpPresupuestoLineas();
					// If the line cannot be loaded, both controls keep their previous visibility.
					if (!linepress.LoadByPrimaryKey(idlinea))
					{
						return;
					}
					// The breakdown link appears only when the line's article has a breakdown.
					if (ProductoCN.Articulo_Desglose(linepress.PresLineaCodArticulo)) linkdesglose.Visible = true;
					else linkdesglose.Visible = false;
                    // In madera mode, the pieces button appears only when the line has
                    // ErpPiezasPresupuesto rows.
                    if (madera)
                    {
                        ErpPiezasPresupuestoCollection colpiezaaux = new ErpPiezasPresupuestoCollection();
                        colpiezaaux.Query.Where(colpiezaaux.Query.PreLineaFk == idlinea);
                        if (colpiezaaux.Query.Load())
                        {
                            btnpiezasregistradas.Visible = true;
                        }
                        else btnpiezasregistradas.Visible = false;
                    }
				}
			}
			catch { }
		}//</Method:bindingSourceLineasPresupuestoVista_CurrentChanged>
		#endregion

		private void btnpedirmaterial_Click(object sender, EventArgs e)
		{
		}

		private void pasarLineasSeleccionadasAlToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // After confirmation, the selected tree lines are sent to the material request draft
            // of the current user. The closing message reminds the user that these draft lines
            // have no warehouse yet.
            if (MessageBox.Show("Se van a pasar los artículos de las líneas seleccionadas al borrador de solicitudes de material, ¿Está seguro de continuar?", "Borrador de Material", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Funciones_Estandar.pasa_articulos_a_borrador_de_peticiones_Tree(mainSGI.UsuarioActual, treeList1, colidlinea, 0);
                MessageBox.Show("Se han traspasado las líneas seleccionadas, recuerde que debe modificarlas para asignarle un almacén antes de enviar la solicitud");
            }
		}

		/// <summary>
		/// Adds up the material quantities of the selected lines, including lines under selected
		/// chapters, by product id, and opens the purchase request form with those totals.
		/// </summary>
		private void añadirLíneasDToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // Commits any pending grid edit so that quantities are read as they appear on screen.
            eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();

            TreeListSelection selection = treeList1.Selection;

            List<int> lineas = new List<int>();

            // Gathers line ids in the same way as the margin handler: each selected id and its
            // chapter descendants, each id once.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode subNode in (TreeListMultiSelection)selection)
            {
                List<int> capitulos = new List<int>();

                if (!lineas.Contains((int)subNode.GetValue(colidlinea)))
                {
                    lineas.Add((int)subNode.GetValue(colidlinea));

                    capitulos = CapitulosCN.devuelve_hijos(0, (int)subNode.GetValue(colidlinea));

                    foreach (int capitulo in capitulos)
                    {
                        if (!lineas.Contains(capitulo))
                        {
                            lineas.Add(capitulo);
                        }
                    }
                }
            }

            if (lineas.Count == 0) return;

            Dictionary<int, decimal> productoscantidad = new Dictionary<int, decimal>();

            foreach (int linea in lineas)
            {
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineapre = presupuestoDS.ERP_PRESUPUESTO_LINEAS.FindByPresLinea_Id(linea);

                // Chapter lines are skipped, and so are lines whose product type is "T" in any
                // letter case.
                if (lineapre.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && (lineapre.IspresLinea_TipoProductoNull() || lineapre.presLinea_TipoProducto.ToUpper() != "T"))
                {
                    ErpProducto articulo = new ErpProducto();
                    articulo.Query.Where(articulo.Query.ProductoCodigo == lineapre.PresLinea_CodArticulo);
                    if (articulo.Query.Load())
                    {
                        if (!articulo.ProductoConDesglose.GetValueOrDefault())
                        {
                            // An article without a breakdown adds the line quantity under its own
                            // product id. For example, two lines of product 7 with quantities 3
                            // and 2 give 7 → 5.
                            if (!productoscantidad.ContainsKey(articulo.ProductoId.GetValueOrDefault())) productoscantidad.Add(articulo.ProductoId.GetValueOrDefault(), lineapre.PresLinea_Cantidad);
                            else productoscantidad[articulo.ProductoId.GetValueOrDefault()] = productoscantidad[articulo.ProductoId.GetValueOrDefault()] + lineapre.PresLinea_Cantidad;
                        }
                        else
                        {
                            ErpMovimientosComponentesCollection ecol = new ErpMovimientosComponentesCollection();
                            // An article with a breakdown contributes its components instead. Each
                            // movement adds its stored quantity under the child product id, not
                            // under the parent article.
                            ecol = ProductoCN.devuelve_movimientos_desglose_presupuesto(lineapre.PresLinea_Id);
                            foreach (ErpMovimientosComponentes movimiento in ecol)
                            {
                                if (!productoscantidad.ContainsKey(movimiento.MovimientosComponentesIdHijo.GetValueOrDefault())) productoscantidad.Add(movimiento.MovimientosComponentesIdHijo.GetValueOrDefault(), movimiento.MovimientosComponentesCantidad.GetValueOrDefault());
                                else productoscantidad[movimiento.MovimientosComponentesIdHijo.GetValueOrDefault()] = productoscantidad[movimiento.MovimientosComponentesIdHijo.GetValueOrDefault()] + movimiento.MovimientosComponentesCantidad.GetValueOrDefault();
                            }
                        }
                    }
                }
            }
            // The purchase request form opens only when at least one quantity was collected.
            if (productoscantidad.Count > 0)
            {
                ErpPresupuesto presup = new ErpPresupuesto();
                presup.LoadByPrimaryKey(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                // The request reference is built from the stored budget as "Pre: " plus series,
                // number and year.
                FrmAñadirCompraPeticion f = new FrmAñadirCompraPeticion(productoscantidad, "Pre: " + presup.PresupuestoSerie + " - " + presup.PresupuestoNum.ToString() + " / " + presup.PresupuestoEjercicio);
                f.ShowDialog();
                f.Dispose();
            }
            
	
		}

		

            

        /// <summary>
        /// Pastes clipboard lines into a chapter. Like the other two paste handlers, it requires a
        /// writable budget that is neither a rental nor a retal, then passes form validation and
        /// checks that the agent, series and client fields are filled in.
        /// </summary>
        private void pegarLíneasACapítuloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!soloLectura)
            {
                if (!es_alquiler && !retal)
                {
                    if (!Validate()) return;

                    if (edtdep.Text.Trim() == "")
                    {
                        MessageBox.Show("No se ha seleccionado ningún agente, seleccione un agente valido");
                        return;
                    }
                    if (presupuesto_SerieTextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Serie no valida");
                        return;
                    }
                    if (presupuesto_CodClienteTextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Cliente no valido");
                        return;
                    }

                    // The insertion runs under a loading form. Prices from the current tariff are
                    // then recalculated for the pasted lines.
                    Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Insertando Líneas de Portapapeles", inserta_lineas_portapapeles_capitulo, "", false);
                    RecalculaCambioTarifasDesdePortapapeles();

                    // A new budget is saved at once without closing the form; an existing one is
                    // only marked for a job recalculation.
                    if (bNuevo)
                    {
                        bGuardar_sin_salir();
                    }
                    else recalcula_obra = true;
                }
                else MessageBox.Show("Imposible realizar la operación sobre serie alquiler o retal");
            }
        }

        /// <summary>
        /// Copies the selected tree lines to the current user's clipboard.
        /// </summary>
        private void copiarLíneasAPortapapelesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PortaPapeles.Copia_PortaPapeles(mainSGI.UsuarioActual, treeList1, colidlinea, 0);            
        }

        /// <summary>
        /// Pastes clipboard lines after the current one, with the same checks and follow-up steps
        /// as pasting into a chapter.
        /// </summary>
        private void pegarLíneasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!soloLectura)
            {
                if (!es_alquiler && !retal)
                {
                    if (!Validate()) return;

                    if (edtdep.Text.Trim() == "")
                    {
                        MessageBox.Show("No se ha seleccionado ningún agente, seleccione un agente valido");
                        return;
                    }
                    if (presupuesto_SerieTextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Serie no valida");
                        return;
                    }
                    if (presupuesto_CodClienteTextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Cliente no valido");
                        return;
                    }

                    Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Insertando Líneas de Portapapeles", inserta_lineas_portapapeles_siguiente, "", false);

                    RecalculaCambioTarifasDesdePortapapeles();

                    if (bNuevo)
                    {
                        bGuardar_sin_salir();
                    }
                    else recalcula_obra = true;
                }
                else MessageBox.Show("Imposible realizar la operación sobre serie alquiler o retal ");
            }

        }

        /// <summary>
        /// Pastes clipboard lines at the current position, with the same checks and follow-up steps
        /// as the other paste handlers.
        /// </summary>
        private void pegarLíneasDelPortapapelesEnPosiciónActualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!soloLectura)
            {
                if (!es_alquiler && !retal)
                {
                    if (!Validate()) return;

                    

                    if (edtdep.Text.Trim() == "")
                    {
                        MessageBox.Show("No se ha seleccionado ningún agente, seleccione un agente valido");
                        return;
                    }
                    if (presupuesto_SerieTextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Serie no valida");
                        return;
                    }
                    if (presupuesto_CodClienteTextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Cliente no valido");
                        return;
                    }

                    Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Insertando Líneas de Portapapeles", inserta_lineas_portapapeles_posicion, "", false);

                    RecalculaCambioTarifasDesdePortapapeles();

                    if (bNuevo)
                    {
                        bGuardar_sin_salir();
                    }

                    else recalcula_obra = true;
                }
                else MessageBox.Show("Imposible realizar la operación sobre serie alquiler o retal");
            }
        }

        /// <summary>
        /// Asks for the dates that the chosen substate requires while those dates are still empty
        /// on the form.
        /// </summary>
        private void comprobar_subestados()
        {
            // Skipped while the substate combo is being filled, so that loading the form does not
            // open date dialogs.
            if (!iniciando_subestados)
            {
                try
                {
                    // A null or non-int SelectedValue throws here, and the empty catch leaves the
                    // form unchanged.
                    int subestadoid = (int)comboBoxSubestado.SelectedValue;

                    ErpSubEstadosPresupuestos subestado = new ErpSubEstadosPresupuestos();
                    if (subestado.LoadByPrimaryKey(subestadoid))
                    {
                        ErpEstadoPresupuesto estado = new ErpEstadoPresupuesto();
                        if (estado.LoadByPrimaryKey(subestado.SubestadoEstadoFk.GetValueOrDefault()))
                        {
                            // For a state marked as sent, a validity date is requested only when
                            // the date box still shows its empty mask "/  /".
                            if (estado.EstadoPresEnviado.GetValueOrDefault())
                            {
                                if (edtvalidez.Text.Trim() == "/  /")
                                {
                                    ErpSubEstadosPresupuestosCollection subcol = new ErpSubEstadosPresupuestosCollection();

                                    // The dialog appears only if this state has at least one
                                    // substate flagged as out of validity.
                                    subcol.Query.Where(subcol.Query.SubestadoEstadoFk == estado.EstadoPresId.GetValueOrDefault() & subcol.Query.SubestadoFueraValidez == true & subcol.Query.SubestadoFueraValidez.IsNotNull());

                                    if (subcol.Query.Load())
                                    {
                                        int validez = 0;

                                        // The company's default validity days are read from the
                                        // shared database; any non-int result, such as a null
                                        // field, leaves the value at 0.
                                        object nn = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_dias_validez", "empresa_id=" + EmpresaData.Empresa.ToString());
                                        if (nn is int) validez = (int) nn;

                                        FrmFechaPresup f = new FrmFechaPresup();
                                        f.validez = validez;
                                        f.tit = "Fecha de Validez";
                                        if(f.ShowDialog() == DialogResult.OK)
                                        {
                                            DateTime fecha = f.fecha;

                                            edtvalidez.Text = fecha.ToShortDateString();

                                        }
                                        f.Dispose();
                                    }
                                }
                            }
                            else
                            {
                                // For other states, a substate flagged as Prevista asks for the
                                // planned start and end dates when either of them is still empty.
                                if (subestado.SubestadoPrevista.GetValueOrDefault())
                                {
                                    if (edtfechaprevinicio.Text.Trim() == "/  /" || edtfechaprevfin.Text.Trim() == "/  /")
                                    {
                                        FrmFechaPresupPrevista f = new FrmFechaPresupPrevista();

                                        f.tit = "Fecha de Previsión de Realización del Presupuesto";
                                        if (f.ShowDialog() == DialogResult.OK)
                                        {
                                            DateTime fecha = f.fecha;

                                            // Both dates from the dialog are written, which
                                            // replaces a start or end date that was already filled
                                            // in.
                                            edtfechaprevinicio.Text = fecha.ToShortDateString();

                                            DateTime fecha_final = f.fecha_final;

                                            edtfechaprevfin.Text = fecha_final.ToShortDateString();
                                        }
                                        f.Dispose();
                                    }
                                }

                            }
                        }
                    }
                }
                catch { }
            }
        }

	}//</Class:frmDatosPresup>
}//</Namespace:galriVik>
