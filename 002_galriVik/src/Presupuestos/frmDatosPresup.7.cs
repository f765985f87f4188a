/*
 * Part of the budget form, working on the shared presupuestoDS dataset and its two binding
 * sources. It adds a chosen template's lines to the current budget, groups lines, applies article
 * offers and reloads lines, the tree and the pending amount. Each change commits the pending edits
 * on both binding sources, saves through PresupuestoCN.ActualizarDatos and then clears
 * _bCambioPresupuesto, so the form treats the saved state as unchanged. Offer handling in
 * RecalculaOfertas2 and MeterLineas can split one line into several and then run again until no
 * split happens.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Media;
using System.Net.NetworkInformation;
using System.Resources;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;

using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using TiendaComun;
using galriVik.Genericas;
using DevExpress.XtraTreeList.Nodes;
using Ionic.Zip;
using DevExpress.XtraEditors.Repository;
using Infragistics.Win.UltraWinTabControl;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using System.Management;
using System.Media;

namespace galriVik.Presupuestos
	{
	public partial class frmDatosPresup : ControlFormulario.FormBase
		{
		#region Gestion Plantillas
        /// <summary>
        /// Adds a template to the current budget: first one heading line carrying the template
        /// description, then one priced line per template line, and then it saves and recomputes
        /// prices and the average margin.
        /// </summary>
        private void bPlantilla_Click(object sender, EventArgs e)
		{
			string codigo_plantilla="";
			codigo_plantilla=frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Plantillas);
			// An empty code means the selector returned no choice, so nothing is added.
			if(codigo_plantilla!="")
			{
                PresupuestoDS.ERP_PRESUPUESTORow row = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                int id_presupuesto = row.presupuesto_Id;
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow rowNew;
                PlantillasDS plan_DS = new PlantillasDS();
                // The selector returns the code as text, so it is parsed to the integer the loader
                // expects.
                PlantillasCN.CargaPlantilla(plan_DS, Int32.Parse(codigo_plantilla));
                int i = 0;
                // The heading line has quantity 0 and uses the company's chapter character as its
                // article code, so it reads as a chapter title and not as a product.
                rowNew = presupuestoDS.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
                rowNew.PresLinea_presupuesto_fk = row.presupuesto_Id;
                rowNew.PresLinea_CodAlmacen = SeriesCN.Devuelve_Almacen_Venta(row.presupuesto_Serie, UsuarioData.Almacen);
                rowNew.PresLinea_AlmacenNombre = AlmacenCN.AlmacenToString(SeriesCN.Devuelve_Almacen_Venta(row.presupuesto_Serie, UsuarioData.Almacen));
                rowNew.PresLinea_Cantidad = 0;
                rowNew.PresLinea_CodArticulo = EmpresaData.Caracter_Capitulos;
                // The heading text comes from the first template header row that CargaPlantilla
                // loaded.
                rowNew.preslinea_prodDescripcion = plan_DS.ERP_PLANTILLAS[0].plantilla_descripcion;
                presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(rowNew);
                eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
                int j = 0;
                decimal total_plantilla;
                total_plantilla = 0;
                // The warehouse is resolved from the budget series and the user's warehouse once
                // per line, the same way as for the heading line.
                for (j = 0; j < plan_DS.ERP_PLANTILLAS_LINEAS.Count; j++)
                {
                    rowNew = presupuestoDS.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
                    rowNew.PresLinea_presupuesto_fk = row.presupuesto_Id;
                    rowNew.PresLinea_CodAlmacen = SeriesCN.Devuelve_Almacen_Venta(row.presupuesto_Serie, UsuarioData.Almacen);
                    rowNew.PresLinea_AlmacenNombre = AlmacenCN.AlmacenToString(SeriesCN.Devuelve_Almacen_Venta(row.presupuesto_Serie, UsuarioData.Almacen));
                    rowNew.PresLinea_CodArticulo = plan_DS.ERP_PLANTILLAS_LINEAS[j].plandet_idProducto;
                    rowNew.preslinea_prodDescripcion = plan_DS.ERP_PLANTILLAS_LINEAS[j].plandet_descProducto;
                    rowNew.PresLinea_Cantidad = plan_DS.ERP_PLANTILLAS_LINEAS[j].plandet_cantProducto;
                    // Price, totals and the other product data for the line are filled in by
                    // InsertaDatosEnPresupuesto with the private-customer tariff mode, before the
                    // line is added to the table.
                    ProductoCN.InsertaDatosEnPresupuesto(plan_DS.ERP_PLANTILLAS_LINEAS[j].plandet_idProducto, rowNew, "", presupuesto_CodClienteTextBox.Text, SeriesCN.Devuelve_Almacen_Venta(row.presupuesto_Serie, UsuarioData.Almacen), "-1", TarifasCN.ModoTarifa.Particular);
                    total_plantilla = total_plantilla + rowNew.PresLinea_Total;
                    presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(rowNew);
                }

                // EndEdit pushes any edit still pending in the bound controls into the dataset, so
                // ActualizarDatos saves it as well.
                eRP_PRESUPUESTOBindingSource.EndEdit();
                eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                // Prices are set on the first budget row before saving, so the stored header
                // reflects the lines just added.
                EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                Guarda_Bussines(id_presupuesto);
                // The flag is cleared only after the save, so leaving the form does not ask about
                // changes that are already stored.
                _bCambioPresupuesto = false;
                EstableceBeneficioMedio(id_presupuesto);

                eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);

                RefrescaGrid();

            }
        }
		#endregion
		#region RecalculaCapitulos
        /// <summary>
        /// Groups the budget lines in the dataset, saves the result and then runs the offer pass,
        /// because grouping changes the quantities that offers compare against.
        /// </summary>
        private void Agrupalineas()
        {
            presupuestoDS.ERP_PRESUPUESTO_LINEAS.AgruparLineasPresupuesto();
            eRP_PRESUPUESTOBindingSource.EndEdit();
            eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
            TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
            _bCambioPresupuesto = false;
            RecalculaOfertas2();
            eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
        }
        #endregion
        #region RecalculaOfertas
        /// <summary>
        /// Applies offers to every live line of the article on offer. A line whose quantity equals
        /// the offer quantity gets the offer price, discount or gift line. A larger quantity is
        /// split by MeterLineas. An offer line whose quantity has dropped is repriced as a normal
        /// line.
        /// </summary>
        private void RecalculaOfertas2()
		{
			try
			{
                // A budget with no lines has nothing to check.
                if (presupuestoDS.ERP_PRESUPUESTO_LINEAS.Count < 1) { return; }

                PresupuestoDS.ERP_PRESUPUESTORow pres_row = presupuestoDS.ERP_PRESUPUESTO[0];
                OfertasDS Ofertas_DS=new OfertasDS();

                int nNumeroLinea=0;
				int j = 0;
				bool recalcular = false;
				decimal cant_venta;
				String oferta_codVenta;

                // Count is read again on each pass of the loop, so lines added by MeterLineas or
                // gift lines added during this loop are visited later in the same loop.
                for (j=0; j<presupuestoDS.ERP_PRESUPUESTO_LINEAS.Count;j++)
                {
                    // Reading columns of a deleted DataRow throws in ADO.NET, which is why the row
                    // state is checked before any field is used.
                    PresupuestoDS.ERP_PRESUPUESTO_LINEASRow row_linea = presupuestoDS.ERP_PRESUPUESTO_LINEAS[j];
                    //La linea esta cargada no borrada
                    if (((DataRow)row_linea).RowState != DataRowState.Deleted)
                    {
                        //Comprueba si es una oferta
                        if (OfertasCN.EstaEnOferta(row_linea.PresLinea_CodArticulo, pres_row.presupuesto_Fecha, row_linea.PresLinea_CodAlmacen.Trim()))
                        {
                            //Carga las ofertas del articulo de ese almacen
                            OfertasCN.CargaOfertasArticulo(Ofertas_DS, row_linea.PresLinea_CodArticulo, row_linea.PresLinea_CodAlmacen.Trim());
                            // Only the first offer loaded for the article and warehouse is used
                            // for the quantity and the kind of offer.
                            cant_venta = Ofertas_DS.ERP_OFERTAS[0].oferta_cantVenta;
                            oferta_codVenta = Ofertas_DS.ERP_OFERTAS[0].oferta_codVenta;

                            //no es una linea de oferta
                            if (!row_linea.preslinea_oferta)
                            {
                                //la cantiadad de la oferta es igual a la de la línea
                                if ((!row_linea.borrar) && (row_linea.PresLinea_Cantidad == cant_venta))
                                {
                                    // When oferta_tipooferta is true, the offer changes the line's
                                    // own price or discount. When it is false, the offer adds a
                                    // gift line.
                                    if (Ofertas_DS.ERP_OFERTAS[0].oferta_tipooferta)
                                    {
                                        if (Ofertas_DS.ERP_OFERTAS[0].oferta_tipodctoprecio)
                                        {
                                            // Price offer: the line takes the fixed offer price
                                            // and RecalculaLinea recomputes its amounts.
                                            row_linea.PresLinea_Precio = Ofertas_DS.ERP_OFERTAS[0].oferta_Precio;
                                            row_linea.RecalculaLinea(false);
                                        }
                                        //Tipo descuento
                                        else
                                        {
                                            // Discount offer: the percentage comes from
                                            // OfertasCN.descuento for this offer id.
                                            row_linea.PresLinea_PorcDto = OfertasCN.descuento(Ofertas_DS.ERP_OFERTAS[0].oferta_id);
                                            row_linea.RecalculaLinea(false);
                                        }
                                        // The line is marked as an offer line before saving, so
                                        // later passes treat it under the else branch and do not
                                        // apply the offer twice.
                                        row_linea.preslinea_oferta = true;
                                        eRP_PRESUPUESTOBindingSource.EndEdit();
                                        eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                                        TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                                        _bCambioPresupuesto = false;
                                    }
                                    else //es de cantidad
                                    {
                                        row_linea.preslinea_oferta = true;
                                        eRP_PRESUPUESTOBindingSource.EndEdit();
                                        eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                                        TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                                        _bCambioPresupuesto = false;
                                        // The gift line is built only after the triggering line is
                                        // saved, and it is saved again once it is added.
                                        PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea_hijo = presupuestoDS.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
                                        linea_hijo.PresLinea_presupuesto_fk = pres_row.presupuesto_Id;

                                        // The gift article is inserted at price 0 with the offer's
                                        // gift quantity.
                                        ProductoCN.InsertaDatosEnPresupuestoOferta(Ofertas_DS.ERP_OFERTAS[0].oferta_codRegalo, linea_hijo, presupuesto_CodClienteTextBox.Text, 0, Ofertas_DS.ERP_OFERTAS[0].oferta_cantRegalo);
                                        linea_hijo.PresLinea_CodAlmacen = SeriesCN.Devuelve_Almacen_Venta(pres_row.presupuesto_Serie, UsuarioData.Almacen);
                                        linea_hijo.PresLinea_AlmacenNombre = AlmacenCN.AlmacenToString(SeriesCN.Devuelve_Almacen_Venta(pres_row.presupuesto_Serie, UsuarioData.Almacen));
                                        linea_hijo.preslinea_oferta = true;
                                        // The gift line links to the triggering line by the loop
                                        // index j, which is the line's position in the table, not
                                        // its id.
                                        linea_hijo.PresLinea_idLineaOferta = j;
                                        linea_hijo.preslinea_capitulo = "";
                                        presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(linea_hijo);

                                        TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                                        _bCambioPresupuesto = false;
                                    }
                                }
                                else if ((!row_linea.borrar) && (row_linea.PresLinea_Cantidad > cant_venta))
                                {
                                    // A quantity above the offer quantity is split into
                                    // offer-sized lines, and the returned flag asks for another
                                    // pass.
                                    recalcular = MeterLineas(row_linea);
                                }
                            }
                            else
                            {
                                //Es una linea de oferta y no esta borrada
                                if ((!row_linea.borrar) && (row_linea.PresLinea_Cantidad < cant_venta))
                                {
                                    // An offer line whose quantity fell below the offer quantity
                                    // stops being an offer line.
                                    row_linea.preslinea_oferta = false;

                                    // The line is refilled with its current price and quantity, so
                                    // its amounts are recalculated as an ordinary line.
                                    ProductoCN.InsertaDatosEnPresupuestoOferta(row_linea.PresLinea_CodArticulo, row_linea, presupuesto_CodClienteTextBox.Text, row_linea.PresLinea_Precio, row_linea.PresLinea_Cantidad);
                                    eRP_PRESUPUESTOBindingSource.EndEdit();
                                    eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                                    TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                                    _bCambioPresupuesto = false;
                                }
                                else if ((!row_linea.borrar) && (row_linea.PresLinea_Cantidad > cant_venta))
                                {
                                    recalcular = MeterLineas(row_linea);
                                }
                            }
                        }
                    }
                }

				// The final save covers lines that needed no change in the loop, as well as edits
				// still pending in the bound controls.
				eRP_PRESUPUESTOBindingSource.EndEdit();
				eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
				TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
				_bCambioPresupuesto=false;
				// Example with offer quantity 3 and a line of 10: the first pass splits it into 3,
				// 3, 1 and the reduced 3. The new 3-lines get the offer later in that same loop,
				// but the original line has already been passed, so this second run is what
				// applies the offer to it.
				if (recalcular) RecalculaOfertas2();
			}
			catch(Exception ex)
			{
				// Any failure, including one from the data layer, is shown to the user as the full
				// exception text, and the pass ends there.
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Splits lineaActual into lines of the offer quantity plus one line for the remainder,
		/// reduces lineaActual to the offer quantity, and returns true if any line was added.
		/// </summary>
		private bool MeterLineas(PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineaActual)
		{
            // The budget row here is taken from the binding source's current item, while
            // RecalculaOfertas2 uses the first row of the table.
            PresupuestoDS.ERP_PRESUPUESTORow pres_row = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
            OfertasDS Ofertas_DS=new OfertasDS();
			
            //Carga las ofertas del articulo de ese almacen
            OfertasCN.CargaOfertasArticulo(Ofertas_DS, lineaActual.PresLinea_CodArticulo, lineaActual.PresLinea_CodAlmacen.Trim());
            decimal cant_venta = Ofertas_DS.ERP_OFERTAS[0].oferta_cantVenta;
            string oferta_codVenta = Ofertas_DS.ERP_OFERTAS[0].oferta_codVenta;
			bool recalcular=false;
			int i=0;
			// Example: quantity 10 and offer quantity 3 give resta 7 and division trunc(7/3) = 2,
			// so two extra lines of 3 are added.
			decimal resta=lineaActual.PresLinea_Cantidad-cant_venta;
			decimal division=Math.Truncate(resta/cant_venta);
			// Each added line is saved right away through ActualizarDatos.
			for(i=0;i<division;i++)
			{
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea = presupuestoDS.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
                linea.PresLinea_presupuesto_fk = pres_row.presupuesto_Id;
				ProductoCN.InsertaDatosEnPresupuestoOferta(lineaActual.PresLinea_CodArticulo, linea,this.presupuesto_CodClienteTextBox.Text,lineaActual.PresLinea_Precio,cant_venta);
                linea.PresLinea_CodAlmacen = SeriesCN.Devuelve_Almacen_Venta(pres_row.presupuesto_Serie, UsuarioData.Almacen);
                linea.PresLinea_AlmacenNombre = AlmacenCN.AlmacenToString(SeriesCN.Devuelve_Almacen_Venta(pres_row.presupuesto_Serie, UsuarioData.Almacen));
                linea.preslinea_oferta = false;
                presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(linea);
				TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
				_bCambioPresupuesto=false;
				recalcular=true;
			}
			// The remainder is taken from the full quantity: 10 % 3 = 1, so one extra line of 1 is
			// added. For 9 the remainder is 0 and no extra line is added.
			decimal resto=lineaActual.PresLinea_Cantidad%cant_venta;
			if(resto>0)
			{
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea = presupuestoDS.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
                linea.PresLinea_presupuesto_fk = pres_row.presupuesto_Id;
				ProductoCN.InsertaDatosEnPresupuestoOferta(lineaActual.PresLinea_CodArticulo, linea,this.presupuesto_CodClienteTextBox.Text,lineaActual.PresLinea_Precio,resto);
                linea.PresLinea_CodAlmacen = SeriesCN.Devuelve_Almacen_Venta(pres_row.presupuesto_Serie, UsuarioData.Almacen);
                linea.PresLinea_AlmacenNombre = AlmacenCN.AlmacenToString(SeriesCN.Devuelve_Almacen_Venta(pres_row.presupuesto_Serie, UsuarioData.Almacen));
                linea.preslinea_oferta = false;
                presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(linea);
				TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
				_bCambioPresupuesto=false;
				recalcular=true;
			}
			
			// The original line is reset to exactly the offer quantity. Example: 3 + 3 + 1 + 3 =
			// 10, so the total quantity is kept.
			ProductoCN.InsertaDatosEnPresupuestoOferta(lineaActual.PresLinea_CodArticulo, lineaActual, presupuesto_CodClienteTextBox.Text, lineaActual.PresLinea_Precio, cant_venta);
			eRP_PRESUPUESTOBindingSource.EndEdit();
			eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
			TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
			_bCambioPresupuesto=false;

			return recalcular;
		}
        #endregion
        #region Recalculacapitulos
        /// <summary>
        /// Recalculates chapters in the store when a chapter code is configured, then reloads the
        /// tree, the lines and the pending amount. id_linea is passed to both the chapter
        /// recalculation and the tree load, and -1 is its default.
        /// </summary>
        private void RecalculaCapitulos(int id_linea=-1)
		{
			// An empty chapter code skips the chapter recalculation but still reloads everything.
			if(EmpresaData.CODIGOCAPITULO != "")
			{
                CapitulosCN.Recalcula_Capitulos(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id,id_linea,false);
			}
			int id_presupuesto = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
			// The tree is reloaded before the dataset lines are read again from the store.
			cargar_lineas_en_tree(id_linea);
			TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS,id_presupuesto);
			eRP_PRESUPUESTOBindingSource.ResetBindings(false);

            // The pending amount is written as currency with two decimals. The text box is also
            // passed by ref, together with the info colour.
            txtacuenta.Text = Pendiente_Cobro_Presupuesto_por_tipo(id_presupuesto, true, ref txtacuenta, this.ColorINFO).ToString("C2");
        }
        /// <summary>
        /// Does the same reload as RecalculaCapitulos without recalculating chapters.
        /// </summary>
        private void recarga(int id = -1)
		{
			int id_presupuesto = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
			cargar_lineas_en_tree(id);
			TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS,id_presupuesto);
			eRP_PRESUPUESTOBindingSource.ResetBindings(false);

            txtacuenta.Text = Pendiente_Cobro_Presupuesto_por_tipo(id_presupuesto, true, ref txtacuenta, this.ColorINFO).ToString("C2");
        }

        /// <summary>
        /// Reloads only the dataset lines and the budget binding. The tree and the pending amount
        /// are left as they are.
        /// </summary>
        private void recargaSinTree()
        {
            int id_presupuesto = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
            TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, id_presupuesto);
            eRP_PRESUPUESTOBindingSource.ResetBindings(false);
        }
		
		private void RefrescaGrid()
		{	
		}	

		/// <summary>
		/// Runs the save handler first and then Imprime(1), so printing follows the save.
		/// </summary>
		private void bImprimePlantilla_Click(object sender, EventArgs e)
		{
			bGuardar_Click(sender, e);
			Imprime(1);
		}
		#endregion


		private void frmDatosPresup_Activated(object sender, EventArgs e)
		{
			RefrescaGrid();
		}

	} 
}
