/*
 * Holds part of the ticket-generation form: a stock check run before wood-consuming lines are
 * accepted, a delivery-credentials step for a saved delivery note, and small UI handlers for the
 * tabs, the VAT group picker and the lines grid. The stock check takes each delivery-note line
 * with its work sub-order and that sub-order's consumption records. It totals the non-negative
 * consumed quantities by article, warehouse and piece measure, and compares each total with the
 * available quantity read from the warehouse piece view. For articles stored in packages it
 * repeats that comparison per package, stopping at the first shortfall and returning its text
 * through an out parameter. The credentials step loads the delivery note and its customer and, for
 * authorized customers, records who received the goods and when.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EntitySpaces.Interfaces;
using TiendaDatos;
using TiendaNegocio;
using BusinessObjects;
using galriVik.TPV;
using galriVik.Genericas;
using TiendaComun;
using ControlFormulario;
using galriVik.Alquiler;

namespace galriVik.TPV
{
    /// <summary>
    /// Summary description for frmGenTicket2.
    /// </summary>
    public partial class frmGenTicket2 : ControlFormulario.FormBase
	{

        /// <summary>
        /// Returns true when every sub-order has consumption records and the stock can cover them,
        /// otherwise false with a user message in mensaje. Checks run in a fixed order: consumption
        /// presence, then totals per article/warehouse/measure, then totals per package for
        /// package-stored articles, and the first failure ends the method.
        /// </summary>
        private bool comprueba_almacen_madera(Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, ErpSubOrdenTrabajo> sub_ordenes,
                                           Dictionary<ErpSubOrdenTrabajo,ErpConsumoSubOrdenCollection> suborden_consumo, out string mensaje)
        {
            // Starts empty, so on success the caller receives an empty message.
            mensaje = "";
            // With no sub-orders the method returns true at once, without reading the consumption
            // dictionary.
            if (sub_ordenes.Count > 0)//si no las hay no hay nada que comprobar
            {
                //comprobación de piezas
                foreach (var item in sub_ordenes)
                {
                    // This pass guarantees every sub-order is a key of suborden_consumo; the
                    // grouping loops below index that dictionary directly and rely on it.
                    if (suborden_consumo.ContainsKey(item.Value))
                    {
                        // A sub-order that is present but has no consumption rows stops the
                        // operation and names the article of the offending line.
                        if (suborden_consumo[item.Value].Count == 0)
                        {
                            mensaje = "No se ha podido continuar con la operación, la línea con código de artículo: " +
                        item.Key.AlbCliLinea_CodArticulo + ", No Tiene Definido el Consumo";
                            // Refreshes the values shown through the lines binding source before
                            // returning; false means only values changed, not the schema.
                            eRP_ALBARAN_CLIENTE_LINEASBindingSource.ResetBindings(false);
                            return false;
                        }
                    }
                    else
                    {
                        // A sub-order missing from the consumption dictionary is treated as an
                        // internal error rather than a user mistake.
                        mensaje = "Error Interno Existe una Sub orden que no tiene ni siquiera referenciado el consumo. Consulte a Su administrador";
                        return false;
                    }
                }
                //agrupación para comprobación de cada artículo de cada almacen por medida
                Dictionary<string, Dictionary<string, Dictionary<int, int>>> asignaciones_sin_paquete = new Dictionary<string, Dictionary<string, Dictionary<int, int>>>();
                // Builds article code -> warehouse code -> piece measure -> summed quantity.
                // Example: two lines of article A in warehouse W whose sub-orders consume 3 and 2
                // pieces of measure 2400 and -1 as an offcut give A -> W -> {2400: 5}.
                foreach (var item in sub_ordenes)
                {
                    // The three branches differ only in which nesting level must be created first
                    // (article, warehouse, or neither); each then adds the sub-order's
                    // consumptions the same way.
                    if (!asignaciones_sin_paquete.ContainsKey(item.Key.AlbCliLinea_CodArticulo))
                    {
                        string art = item.Key.AlbCliLinea_CodArticulo;
                        string almacen = item.Key.AlbCliLinea_CodAlmacen;
                        Dictionary<int, int> medidas = new Dictionary<int, int>();
                        foreach (var suborden in suborden_consumo[item.Value])
                        {
                            // A null quantity counts as 0, so it passes this test and adds
                            // nothing; a null measure groups under measure 0.
                            if (suborden.Cantidad.GetValueOrDefault() >= 0)//usar solo las positivas para excluir los retales y que no cuenten como consumos de madera
                            {
                                if (medidas.ContainsKey(suborden.MedidaPieza.GetValueOrDefault()))
                                {
                                    medidas[suborden.MedidaPieza.GetValueOrDefault()] += suborden.Cantidad.GetValueOrDefault();
                                }
                                else
                                {
                                    medidas.Add(suborden.MedidaPieza.GetValueOrDefault(), suborden.Cantidad.GetValueOrDefault());
                                }
                            }
                        }
                        Dictionary<string, Dictionary<int, int>> info_art = new Dictionary<string, Dictionary<int, int>>();
                        info_art.Add(almacen, medidas);
                        asignaciones_sin_paquete.Add(art, info_art);
                    }
                    else
                    {
                        string art = item.Key.AlbCliLinea_CodArticulo;
                        string almacen = item.Key.AlbCliLinea_CodAlmacen;
                        // Same article already seen, but this warehouse not yet, so a new measure
                        // map is built for it.
                        if (!asignaciones_sin_paquete[art].ContainsKey(almacen))
                        {
                            Dictionary<int, int> medidas = new Dictionary<int, int>();
                            foreach (var suborden in suborden_consumo[item.Value])
                            {
                                if (suborden.Cantidad.GetValueOrDefault() >= 0)//usar solo las positivas para excluir los retales y que no cuenten como consumos de madera
                                {
                                    if (medidas.ContainsKey(suborden.MedidaPieza.GetValueOrDefault()))
                                    {
                                        medidas[suborden.MedidaPieza.GetValueOrDefault()] += suborden.Cantidad.GetValueOrDefault();
                                    }
                                    else
                                    {
                                        medidas.Add(suborden.MedidaPieza.GetValueOrDefault(), suborden.Cantidad.GetValueOrDefault());
                                    }
                                }
                            }
                            asignaciones_sin_paquete[art].Add(almacen, medidas);
                        }
                        else
                        {
                            // Article and warehouse both seen: the consumptions are added into the
                            // existing measure map, so totals accumulate across lines.
                            Dictionary<int, int> medidas = asignaciones_sin_paquete[art][almacen];
                            foreach (var suborden in suborden_consumo[item.Value])
                            {
                                if (suborden.Cantidad.GetValueOrDefault() >= 0)//usar solo las positivas para excluir los retales y que no cuenten como consumos de madera
                                {
                                    if (medidas.ContainsKey(suborden.MedidaPieza.GetValueOrDefault()))
                                    {
                                        medidas[suborden.MedidaPieza.GetValueOrDefault()] += suborden.Cantidad.GetValueOrDefault();
                                    }
                                    else
                                    {
                                        medidas.Add(suborden.MedidaPieza.GetValueOrDefault(), suborden.Cantidad.GetValueOrDefault());
                                    }
                                }
                            }
                        }
                    }
                }

                //comprobación de disponibilidad sin considerar paquetes
                foreach (var item in asignaciones_sin_paquete)
                {
                    string art = item.Key;
                    foreach (var almacen in item.Value)
                    {
                        string alm = almacen.Key;
                        // A warehouse whose consumptions were all negative has an empty measure
                        // map and is skipped.
                        if (almacen.Value.Count > 0)
                        {
                            foreach (var medida in almacen.Value)
                            {//obtengo el disponible de cada medida
                                int cantidad = medida.Value;
                                int disponible = 0;
                                // One query is made per article, warehouse and measure
                                // combination.
                                ErpVistaAlmacenPiezasCollection collection = new ErpVistaAlmacenPiezasCollection();
                                // If the lookup reports nothing, disponible stays 0, so any
                                // positive total fails while a total of 0 still passes.
                                if (collection.CustomCargarAlmacenIgual(alm, art, medida.Key))
                                {
                                    disponible = collection[0].Disponible.GetValueOrDefault();
                                }
                                // With the example totals, 5 required against 4 available fails
                                // here and returns the message naming article, warehouse and
                                // measure.
                                if (cantidad > disponible)//caso de alerta
                                {
                                    mensaje = "No Tenemos Piezas Dispobibles para cubrir la asignación del artículo: " + art + ", almacen: " + alm + ", Medida: " + medida.Key + ". Revise las Asignaciones. ";
                                    return false;
                                }
                            }
                        }
                    }
                }
                //comprobación de disponibilidad de piezas por paquete
                //puede ser -1 si es la opción sin asiganción de paquete
                //filtro primero los artículos que se almacenen en paquetes, y me quedo con las líneas asociadas a dichos artículos
                Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, ErpSubOrdenTrabajo> articulos_son_paquetes = new Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, ErpSubOrdenTrabajo>();
                // Only lines whose article the OrdenCN check reports as stored in packages go on
                // to the per-package comparison; the others have already been checked above.
                foreach (var item in sub_ordenes)
                {
                    if (OrdenCN.articulo_madera_paquete(item.Key.AlbCliLinea_CodArticulo))
                    {
                        articulos_son_paquetes.Add(item.Key, item.Value);
                    }
                }

                //en el caso de que tenga artículos que se almacenen en paquete
                if (articulos_son_paquetes.Count > 0)
                {
                    //agrupación para comprobación de cada artículo de cada almacen por medida y paquete
                    Dictionary<string, Dictionary<string, Dictionary<int, Dictionary<int, int>>>> asignaciones_con_paquete = new Dictionary<string, Dictionary<string, Dictionary<int, Dictionary<int, int>>>>();
                    // Builds article -> warehouse -> measure -> package -> summed quantity, using
                    // the same three-branch nesting as the first grouping.
                    foreach (var item in articulos_son_paquetes)
                    {
                        if (!asignaciones_con_paquete.ContainsKey(item.Key.AlbCliLinea_CodArticulo))
                        {
                            string art = item.Key.AlbCliLinea_CodArticulo;
                            string almacen = item.Key.AlbCliLinea_CodAlmacen;
                            Dictionary<int, Dictionary<int, int>> medidas_paquetes = new Dictionary<int, Dictionary<int, int>>();
                            foreach (var consumo in suborden_consumo[item.Value])
                            {
                                // Here the nullable quantity is compared directly, and a null
                                // compares false, so a consumption with no quantity is not grouped
                                // in this branch.
                                if (consumo.Cantidad >= 0)
                                {
                                    // Consumptions without a package are gathered under the key
                                    // -1, so they are totalled together per measure.
                                    int paquete = -1;
                                    if (consumo.PaqueteFk.HasValue)
                                    {
                                        paquete = consumo.PaqueteFk.GetValueOrDefault();
                                    }
                                    //contemplar opción sin asigancion de paquete
                                    if (!medidas_paquetes.ContainsKey(consumo.MedidaPieza.GetValueOrDefault()))
                                    {
                                        Dictionary<int, int> paquetes = new Dictionary<int, int>();
                                        paquetes.Add(paquete, consumo.Cantidad.GetValueOrDefault());
                                        medidas_paquetes.Add(consumo.MedidaPieza.GetValueOrDefault(), paquetes);
                                    }
                                    else
                                    {
                                        if (!medidas_paquetes[consumo.MedidaPieza.GetValueOrDefault()].ContainsKey(paquete))
                                        {
                                            medidas_paquetes[consumo.MedidaPieza.GetValueOrDefault()].Add(paquete, consumo.Cantidad.GetValueOrDefault());
                                        }
                                        else
                                        {
                                            medidas_paquetes[consumo.MedidaPieza.GetValueOrDefault()][paquete] += consumo.Cantidad.GetValueOrDefault();
                                        }
                                    }
                                }
                            }
                            Dictionary<string, Dictionary<int, Dictionary<int, int>>> asignaciones = new Dictionary<string, Dictionary<int, Dictionary<int, int>>>();
                            asignaciones.Add(almacen, medidas_paquetes);
                            asignaciones_con_paquete.Add(art, asignaciones);
                        }
                        else
                        {
                            string art = item.Key.AlbCliLinea_CodArticulo;
                            string almacen = item.Key.AlbCliLinea_CodAlmacen;
                            // Article seen, warehouse new: a fresh measure/package map is built
                            // and attached under that warehouse.
                            if (!asignaciones_con_paquete[art].ContainsKey(almacen))
                            {
                                Dictionary<int, Dictionary<int, int>> medidas_paquetes = new Dictionary<int, Dictionary<int, int>>();
                                foreach (var consumo in suborden_consumo[item.Value])
                                {
                                    if (consumo.Cantidad.GetValueOrDefault() >= 0)
                                    {
                                        int paquete = -1;
                                        if (consumo.PaqueteFk.HasValue)
                                        {
                                            paquete = consumo.PaqueteFk.GetValueOrDefault();
                                        }
                                        //contemplar opción sin asigancion de paquete
                                        if (!medidas_paquetes.ContainsKey(consumo.MedidaPieza.GetValueOrDefault()))
                                        {
                                            Dictionary<int, int> paquetes = new Dictionary<int, int>();
                                            paquetes.Add(paquete, consumo.Cantidad.GetValueOrDefault());
                                            medidas_paquetes.Add(consumo.MedidaPieza.GetValueOrDefault(), paquetes);
                                        }
                                        else
                                        {
                                            if (!medidas_paquetes[consumo.MedidaPieza.GetValueOrDefault()].ContainsKey(paquete))
                                            {
                                                medidas_paquetes[consumo.MedidaPieza.GetValueOrDefault()].Add(paquete, consumo.Cantidad.GetValueOrDefault());
                                            }
                                            else
                                            {
                                                medidas_paquetes[consumo.MedidaPieza.GetValueOrDefault()][paquete] += consumo.Cantidad.GetValueOrDefault();
                                            }
                                        }
                                    }
                                }
                                asignaciones_con_paquete[art].Add(almacen, medidas_paquetes);
                            }
                            else
                            {
                                // Article and warehouse already seen: quantities are added into
                                // the existing map, keeping totals across several lines.
                                Dictionary<int, Dictionary<int, int>> medidas_paquetes = asignaciones_con_paquete[art][almacen];
                                foreach (var consumo in suborden_consumo[item.Value])
                                {
                                    if (consumo.Cantidad.GetValueOrDefault() >= 0)
                                    {
                                        int paquete = -1;
                                        if (consumo.PaqueteFk.HasValue)
                                        {
                                            paquete = consumo.PaqueteFk.GetValueOrDefault();
                                        }
                                        //contemplar opción sin asigancion de paquete
                                        if (!medidas_paquetes.ContainsKey(consumo.MedidaPieza.GetValueOrDefault()))
                                        {
                                            Dictionary<int, int> paquetes = new Dictionary<int, int>();
                                            paquetes.Add(paquete, consumo.Cantidad.GetValueOrDefault());
                                            medidas_paquetes.Add(consumo.MedidaPieza.GetValueOrDefault(), paquetes);
                                        }
                                        else
                                        {
                                            if (!medidas_paquetes[consumo.MedidaPieza.GetValueOrDefault()].ContainsKey(paquete))
                                            {
                                                medidas_paquetes[consumo.MedidaPieza.GetValueOrDefault()].Add(paquete, consumo.Cantidad.GetValueOrDefault());
                                            }
                                            else
                                            {
                                                medidas_paquetes[consumo.MedidaPieza.GetValueOrDefault()][paquete] += consumo.Cantidad.GetValueOrDefault();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    //compruebo disponibilidad
                    foreach (var articulo in asignaciones_con_paquete)
                    {
                        string art = articulo.Key;
                        foreach (var almacen in articulo.Value)
                        {
                            string alm = almacen.Key;
                            foreach (var medida in almacen.Value)
                            {
                                int medida_buscar = medida.Key;
                                // A measure with no package entries is skipped.
                                if (medida.Value.Count > 0)
                                {
                                    foreach (var paquete in medida.Value)
                                    {//obtengo el disponible de cada medida
                                        int cantidad = paquete.Value;
                                        int disponible = 0;
                                        ErpVistaAlmacenPiezasPaquetesCollection collection = new ErpVistaAlmacenPiezasPaquetesCollection();
                                        // For consumptions without a package, -1 is passed as the
                                        // package to the lookup; otherwise the package id is
                                        // passed.
                                        if (paquete.Key == -1)
                                        {
                                            if (collection.CustomCargarAlmacenPaqueteSinExcep(alm, art, medida_buscar, -1))
                                            {
                                                // If the lookup finds no row, disponible stays 0 and
                                                // any positive total for that package fails.
                                                disponible = collection[0].Disponible.GetValueOrDefault();
                                            }
                                        }
                                        else
                                        {
                                            if (collection.CustomCargarAlmacenPaqueteSinExcep(alm, art, medida_buscar, paquete.Key))
                                            {
                                                disponible = collection[0].Disponible.GetValueOrDefault();
                                            }
                                        }
                                        // Example: measure 2400 in package 17 needs 6 pieces and
                                        // the view reports 5 available, so the check fails with
                                        // "Paquete: 17"; a -1 key is shown as "Sin Asignar".
                                        if (cantidad > disponible)//caso de alerta
                                        {
                                            string paquete_mensaje = "";
                                            if (paquete.Key == -1)
                                                paquete_mensaje = "Sin Asignar";
                                            else
                                                paquete_mensaje = paquete.Key.ToString();
                                            mensaje = "No Tenemos Piezas Dispobibles para cubrir la asignación del artículo: " + art + ", almacen: " + alm + ", Medida: " + medida_buscar + ", Paquete: " + paquete_mensaje + ", Revise las Asignaciones. ";
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            //si ha pasado todas las comprobaciones, está ok.
            return true;
        }

        /// <summary>
        /// Loads the delivery note by its key and, for a customer marked as authorized, asks
        /// through the credentials dialog who received the goods and when, then saves those on the
        /// delivery note.
        /// </summary>
        private void credenciales_entrega(int id_alb)
        {
            ErpAlbaranCliente alb = new ErpAlbaranCliente();
            // If the delivery note is not found nothing happens and nothing is saved.
            if (alb.LoadByPrimaryKey(id_alb))
            {
                //buscamos al cliente para comprobar si está autorizado a usar credito desde la tienda
                ErpCliente cliente = new ErpCliente();
                // The customer is looked up by the customer code stored on the delivery note.
                cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(alb.AlbaranClienteCodCliente));
                if (cliente.Query.Load())
                {
                    // A null authorization flag is read as false, so such customers skip the
                    // dialog.
                    if (cliente.ClienteAutorizado.GetValueOrDefault())
                    {
                        galriVik.Alquiler.FrmCredenciales frmCredenciales = new Alquiler.FrmCredenciales(alb.AlbaranClienteCodCliente, 1);//1 persona que autoriza 0 persona que entrega
                        // The dialog is modal; the rest of the method runs only after it closes.
                        frmCredenciales.ShowDialog();
                        frmCredenciales.Dispose();
                        if (frmCredenciales.DialogResult == DialogResult.OK)
                        {
                            if (frmCredenciales.Acreditado != -1)//un -1 correponde al caso de que se ha dado al botón aceptar sin seleccionar ninguna persona
                            {
                                alb.AlbaranclienteTerceroEntrega = frmCredenciales.Acreditado;
                                //comprobación por si acaso en la fecha que reciba el formulario no es una fecha correcta
                                try
                                {
                                    // Date and time from the dialog are joined with a space and
                                    // parsed with the current culture; if parsing throws, the
                                    // previous delivery date is kept and the save still goes
                                    // ahead.
                                    alb.AlbaranclienteFentrega = DateTime.Parse(frmCredenciales.Fecha + " " + frmCredenciales.Hora);
                                }
                                catch
                                {
                                }
                                // Saved only when a person was chosen, so cancelling or accepting
                                // with no selection leaves the note unchanged.
                                alb.Save();
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Moves keyboard focus to the main control of the newly selected tab; indexes above 3 get
		/// no focus change.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(tabControl1.SelectedIndex)
			{
				case 0:	
                    dgLineas.Focus();                  
					break;
				case 1:
                    groupBox2.Focus();
					break;
				case 2:       
					richTextBoxobservacion.Focus();
					break;
				
				case 3:
					textNotaInterna.Focus();
					textNotaInterna.DeselectAll();
					break;
			}
			// The note colour is applied whenever the note tab is part of the tab control,
			// whichever tab is selected.
			if (tabControl1.Contains(tabPageNota)) 
			{
				textNotaInterna.BackColor=Color.PeachPuff;
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// The selector's result overwrites the VAT group text box even when it is empty.
			albaranCliente_cligrupoIvaTextBox.Text =  frmSelectorCodigos.SeleccionaCodigoDeseado( VentanasSeleccion.TipoIva,false,false);
			// The description label is refreshed only for a non-empty code, so after an empty
			// selection it keeps the previous description.
			if (albaranCliente_cligrupoIvaTextBox.Text != "")
				this.lblDescripcionGrupoIVA.Text = TipoIvaCN.TipoIvaToString(albaranCliente_cligrupoIvaTextBox.Text);
		}		

		/// <summary>
		/// Toggles between tab 0 and tab 1; from any tab other than 0 it goes back to tab 0.
		/// </summary>
		private void bDatosGenerales_Click(object sender, System.EventArgs e)
		{

			if (tabControl1.SelectedIndex==0)
			{
				// Setting SelectedIndex raises SelectedIndexChanged, which moves focus to the new
				// tab's control.
				tabControl1.SelectedIndex=1;
                // The button caption is prefixed with the shared KeyData.textoimporta text.
                bDatosGenerales.Text = TiendaComun.KeyData.textoimporta + " Datos Ticket";
			} 
			else
			{
				tabControl1.SelectedIndex=0;
                bDatosGenerales.Text = TiendaComun.KeyData.textoimporta + " Datos Generales";
			}
		}

		private void albaranCliente_CodClienteTextBox1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
		}


		private void dgLineas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only the Delete key is acted on, and the event is not marked handled, so the grid
			// still processes the key itself.
			if (e.KeyCode == System.Windows.Forms.Keys.Delete)
			{
				CompruebaFilaOferta();
			}
		}

		private void menuStrip1_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{        
		}

		private void dgLineas_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
		
		}
		
		private void dgLineas_BeforeDeleteRow(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			
		}


		private void CompruebaFilaOferta()
		{			

		}

		private void albaranCliente_NumTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
						
		}
	}
}
