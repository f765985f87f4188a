/*
 * Turns the point-of-sale ticket's lines into other documents and opens helper dialogs from the
 * ticket form's buttons and grid events. Most handlers read the current line and header through
 * the two binding sources, walk the non-deleted rows of
 * albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS, and look up each article code with an ErpProducto
 * query. They then pass rows to AlbaranClienteCN to create a budget or a client order. Once a
 * document is shown, the form is reset by one fixed sequence of calls. The madera and tintoreria
 * flags decide which dialog the F4 button opens, and per-line state for them is held in the
 * sub_ordenes, suborden_consumo, lista_regularizacion and medidas_ dictionaries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Drawing.Printing;

using TiendaNegocio;
using TiendaComun;
using TiendaDatos;
using BusinessObjects;
using galriVik.Genericas;
using C1.Win.C1FlexGrid;
using iTextSharp.text;
using iTextSharp.text.pdf;
using DevExpress.Skins;
using System.Net.Mail;
using System.Drawing.Drawing2D;
namespace galriVik.TPV
{
	public partial class frmGenTicket2 : ControlFormulario.FormBase
	{
		
        /// <summary>
        /// Collects the ticket lines whose article exists and is not flagged ProductoMecanizado,
        /// and asks for a quantity in FrmMecanizadoTPV. It then asks for a selection in
        /// FrmMecanizado and hands both results to inserta_lineas_mecanizado, followed by
        /// NuevaLinea.
        /// </summary>
        private void btnmecanizado_Click(object sender, System.EventArgs e)
        {
			// Form.Validate runs validation for the focused control; a false result stops the
			// handler before any row is read.
			if (!Validate()) return;            

			// Both label Tags must hold numeric strings, because decimal.Parse throws on anything
			// else. A nonzero percentage or amount, such as 5 in lblporcdto, blocks the operation.
			if (decimal.Parse(lblporcdto.Tag.ToString()) != decimal.Zero || decimal.Parse(lblcantdto.Tag.ToString()) != decimal.Zero)
			{
				mbox.msgbox("Imposible realizar la operación con descuento global aplicado, reinicie el descuento y aplicalo despues de realizar el mecanizado",false);
				return;
			}
			

		    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea_actual = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow) ((DataRowView) 
				this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
					
			// An empty article code marks the blank entry row; removing it keeps that row out of
			// the loop below.
			if (linea_actual.AlbCliLinea_CodArticulo == "")
				eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveCurrent();

			
			ErpAlbaranClienteLineasCollection colMecanizado = new ErpAlbaranClienteLineasCollection();
			
			foreach(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow elemento in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
			{
				// Reading columns of a deleted DataRow throws, so deleted lines must be skipped
				// before any field access.
				if (elemento.RowState == DataRowState.Deleted)
					continue;


				ErpProducto oProducto = new ErpProducto();
				
                oProducto.Query.Where(oProducto.Query.ProductoCodigo.Equal(elemento.AlbCliLinea_CodArticulo));

                // Load returns false when no product has that code, so such lines are left out of
                // the collection.
                if (oProducto.Query.Load())
                {
                    // GetValueOrDefault turns a null flag into false, so articles with no
                    // ProductoMecanizado value are offered as well as those set to false.
                    if (!oProducto.ProductoMecanizado.GetValueOrDefault())
                    {
                        // Only code, description and quantity are copied into the collection
                        // passed to the dialog.
                        ErpAlbaranClienteLineas oLinea = colMecanizado.AddNew();
                        oLinea.AlbCliLineaCodArticulo = elemento.AlbCliLinea_CodArticulo;
                        oLinea.AlbCliLineaProdDescripcion = elemento.AlbCliLinea_prodDescripcion;
                        oLinea.AlbCliLineaCantidad = elemento.AlbCliLinea_Cantidad;
                    }
                }			
			}
			
			

			// When no line qualifies, nothing is shown and no message is given.
			if (colMecanizado.Count > 0)
			{
				FrmMecanizadoTPV frm = new FrmMecanizadoTPV(colMecanizado);

				if (frm.ShowDialog() == DialogResult.OK)
				{
					// The chosen quantity must be positive; zero or a negative value only shows
					// the warning.
					if (frm.cantidad_seleccionada > 0)
					{
						Productos.FrmMecanizado frmMec = new galriVik.Productos.FrmMecanizado();
						if (frmMec.ShowDialog() == DialogResult.OK)
						{
							inserta_lineas_mecanizado(frm.cantidad_seleccionada,frmMec.selecionados);
							NuevaLinea();

						}
						// Each dialog is disposed whatever its result, once it is no longer
						// needed.
						frmMec.Dispose();						 
					}
					else
					{
                        mbox.msgbox("No seleccionado volumén para el cálculo del mecanizado", false);
					}				}

				frm.Dispose();
			
			}			
			
		}

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }
		
        /// <summary>
        /// Starting an edit in column 5 moves the grid cursor to column 9. The F4 caption reads
        /// "Editar" only while column 2 is being edited. The tintoreria check runs after the madera
        /// one, so its caption wins when both flags are set.
        /// </summary>
        private void dgLineas_BeforeEdit(object sender, RowColEventArgs e)
        {

            if (e.Col == 5)
                dgLineas.Col = 9;

            if (this.madera)
            {
                if (e.Col == 2)
                    BtnPiezas.Text = "F4 Editar Piezas";
                else
                    BtnPiezas.Text = "F4 Ver Piezas";
            }

            if (this.tintoreria)
            {
                if (e.Col == 2)
                    BtnPiezas.Text = "F4 Editar Medidas";
                else
                    BtnPiezas.Text = "F4 Ver Medidas";
            }
        }

        private void dgLineas_AfterEdit_1(object sender, RowColEventArgs e)
        {

        }

        /// <summary>
        /// Splits each line between what stock can cover and what must be ordered. For articles
        /// whose type is not Z, T or V, the real stock of the user's warehouse for
        /// Funciones.WorkYear and PERIODO_99 is compared with a positive quantity. Example:
        /// quantity 10 with stock 4 leaves 4 on the ticket and puts 6 into parcial; stock -2 leaves
        /// 0 and puts 10 into parcial. The return is the new document id, or -1 when nothing was
        /// short.
        /// </summary>
        private int pedido_cliente_de_tpv(out bool nuevo)
        {
            int nuevoAlbaran = -1;
            nuevo = true;

            AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea_actual = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)
                  this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

            Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, decimal> parcial = new Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, decimal>();
            List<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow> listadoEliminar = new List<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow>();


            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow elemento in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                if (elemento.RowState == DataRowState.Deleted)
                    continue;


                ErpProducto oPro = new ErpProducto();
                oPro.Query.Where(oPro.Query.ProductoCodigo.Equal(elemento.AlbCliLinea_CodArticulo));
                if (oPro.Query.Load())
                {
                    if (oPro.ProductoCodTipo != "Z" && oPro.ProductoCodTipo != "T" && oPro.ProductoCodTipo != "V")
                    {
                        TiendaComun.Enumerados.StockRealVirtual stockR = ProductoCN.ConsultarStockProducto(oPro.ProductoCodigo,
                            Funciones.WorkYear, Funciones.PERIODO_99, UsuarioData.Almacen);
                        if ((stockR.dStockReal < elemento.AlbCliLinea_Cantidad) && (elemento.AlbCliLinea_Cantidad > 0))
                        {
                            decimal restan;
                            restan = 0;
                            if (stockR.dStockReal >= 0)
                            {
                                restan = elemento.AlbCliLinea_Cantidad - stockR.dStockReal;
                                elemento.AlbCliLinea_Cantidad = stockR.dStockReal;
                            }
                            else
                            {
                                restan = elemento.AlbCliLinea_Cantidad;
                                elemento.AlbCliLinea_Cantidad = 0;                            
                            }

                            elemento.RecalculaLinea(0, false, 0); // hay que recalcular antes de pasarla para que guarde bien el neto

                            // Every row is visited once, so Add never meets a duplicate key in
                            // parcial.
                            decimal temp = restan;

                            parcial.Add(elemento, temp);
                        }
                    }
                }
                // This test covers every non-deleted line, including unmatched articles and types
                // Z, T and V. Any line left at zero is queued for deletion, and nuevo stays true
                // only when every line ends at zero.
                if (elemento.AlbCliLinea_Cantidad != 0)
                    nuevo = false;
                else
                    listadoEliminar.Add(elemento);
            }

            if (parcial.Count > 0)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cabecera = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)
                      this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                // GeneraPedidoTPV receives the header, the shortfall per line, the global discount
                // percentage from lblporcdto.Tag, the tariff combo index and the trimmed tariff
                // code.
                nuevoAlbaran = AlbaranClienteCN.GeneraPedidoTPV(cabecera, parcial, decimal.Parse(lblporcdto.Tag.ToString()), comboBoxTarifa.SelectedIndex,tCodTarifa.Text.Trim());
            }

            // Rows are deleted after the loop because deleting them during the foreach would
            // change the table being enumerated.
            if (listadoEliminar.Count > 0)
            {
                foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow el in listadoEliminar)
                {
                    el.Delete();
                }
            }

            // Runs after the deletions, so these calls see only the lines that remain on the
            // ticket.
            EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0],0);
            eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
            calcula_estilo();
            return nuevoAlbaran;
        }

        /// <summary>
        /// Leaves the ticket lines untouched. It passes every line whose article exists and has no
        /// ProductoUnidadMedida value, with its full quantity, to GeneraPedidoTPV. A line with 3
        /// units of such an article goes in as 3, while articles with a unit of measure are left
        /// out. nuevo is set to true and not changed.
        /// </summary>
        private int pedido_cliente_de_tpv_copia(out bool nuevo)
        {
            int nuevoAlbaran = -1;
            nuevo = true;
            Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, decimal> parcial = new Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, decimal>();
            List<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow> listadoEliminar = new List<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow>();

            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow elemento in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                if (elemento.RowState == DataRowState.Deleted)
                    continue;


                ErpProducto oPro = new ErpProducto();
                oPro.Query.Where(oPro.Query.ProductoCodigo.Equal(elemento.AlbCliLinea_CodArticulo));
                if (oPro.Query.Load())
                {                   
                    if (!oPro.ProductoUnidadMedida.HasValue)
                    {
                        parcial.Add(elemento, elemento.AlbCliLinea_Cantidad);
                    }
                }
            }

            // GeneraPedidoTPV is called whether or not any line qualified, so an empty dictionary
            // can be passed; its result is returned as is.
            if (parcial.Count > 0)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cabecera = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)
                      this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                nuevoAlbaran = AlbaranClienteCN.GeneraPedidoTPV(cabecera, parcial, decimal.Parse(lblporcdto.Tag.ToString()), comboBoxTarifa.SelectedIndex, tCodTarifa.Text.Trim());
            }
            else
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cabecera = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)
                    this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;                
                nuevoAlbaran = AlbaranClienteCN.GeneraPedidoTPV(cabecera, parcial, decimal.Parse(lblporcdto.Tag.ToString()), comboBoxTarifa.SelectedIndex, tCodTarifa.Text.Trim());
            }            
            return nuevoAlbaran;
        }



        /// <summary>
        /// Asks for confirmation and drops the blank entry row. It creates a budget header, adds
        /// one budget line per remaining ticket line, recalculates and shows the budget, then
        /// resets the ticket. The whole body runs inside a try block whose catch is empty.
        /// </summary>
        private void btngenerapresupuesto_Click(object sender, System.EventArgs e)
        {  
            try
            {			
			if (!Validate()) return;

			if (mbox.msgbox("Se va a generar un Presupuesto a partir de las líneas del Tpv. ¿Deseas Continuar?", "Entrada Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
			{
				return;
			}
				
			AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea_actual = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow) ((DataRowView) 
				this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
					
			if (linea_actual.AlbCliLinea_CodArticulo == "")
				eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveCurrent();


			// Rows are gathered into a list first, in table order, so the budget lines keep the
			// ticket order.
			List<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow> filas = new List<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow>();

			foreach(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow elemento in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
			{
				if (elemento.RowState == DataRowState.Deleted)
					continue;

				filas.Add(elemento);
			}

			if (filas.Count > 0)
			{			
				AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cabecera = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow) ((DataRowView) 
				this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

				int nuevoPresupuesto = AlbaranClienteCN.GeneraCabeceraPresupuestoTPV(cabecera, decimal.Parse(lblporcdto.Tag.ToString()), comboBoxTarifa.SelectedIndex, tCodTarifa.Text.Trim());

				// A header id of -1 ends the handler before any line is written and leaves the
				// ticket as it is.
				if (nuevoPresupuesto == -1)
					return;

                int orden = 0;

				foreach(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow fila in filas)
				{
					orden++;
					AlbaranClienteCN.GenerarLineasPresupuestoTpv(fila, nuevoPresupuesto, orden);					
				}

				// The recalculation runs before CargarPresupuesto, so the dialog gets the budget
				// as left by the recalculation.
				PresupuestoCN.RecalcularPresupuesto(nuevoPresupuesto);


				PresupuestoDS presup = new PresupuestoDS();
				PresupuestoCN.CargarPresupuesto(presup, nuevoPresupuesto);

				
				// Assumes the load returned at least one header row; an empty table would throw
				// here.
				PresupuestoDS.ERP_PRESUPUESTORow final = presup.ERP_PRESUPUESTO[0];

				galriVik.Presupuestos.frmDatosPresup f = new galriVik.Presupuestos.frmDatosPresup(final);
				f.ShowDialog();
				f.Dispose();
                
				// The reset sequence from here on matches the one in toolStripButton6_Click; keep
				// both in step when changing either.
				identif_virtual = "";
				Tag = "VENTA"; 
				NuevoTicket();
				ModoValidacionGeneral = false;
				refrescaPagos();
				this.chverpagos.Checked = false;
				this.chverpagos.Visible = false;
				this.lblarqueados.Visible = false;
				this.btnreimprimir.Visible = lblarqueados.Visible;
				this.pnprincipal.Enabled = true;
				this.lbltipoalbaran.Text = "";

				Todos_los_lotes.Clear();
               
                reinicia_tarifas_y_riesgo();                				
			}
            }
            catch
            {

            }
        }		
					

        /// <summary>
        /// Opens the per-warehouse stock dialog for the current line, but only when its article
        /// code is non-blank. Any exception while reading the current row is caught and ignored.
        /// </summary>
        private void btnbotonstock_Click(object sender, System.EventArgs e)
        {
            try
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow elem = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)
                          eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                if (elem.AlbCliLinea_CodArticulo != null && elem.AlbCliLinea_CodArticulo.Trim() != "")
                {
                    Genericas.frmStockAlmacenes frm = new galriVik.Genericas.frmStockAlmacenes(elem.AlbCliLinea_CodArticulo, elem.AlbCliLinea_prodDescripcion);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            catch
            {
                
            }
             
        }

        /// <summary>
        /// With madera set, column 2 edits the piece registration for wood articles and any other
        /// column opens it read-only. With tintoreria set, column 2 runs medidas for the line and
        /// other columns show stored measurements read-only. In both edit paths the line quantity
        /// is written back to grid column 2 afterwards.
        /// </summary>
        private void BtnPiezas_Click(object sender, EventArgs e)
        {

            if (madera)
            {

                if (dgLineas.Col != 2)
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea_actual = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)
                          this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                    if (linea_actual != null)
                    {
                        if (OrdenCN.articulo_madera(linea_actual.AlbCliLinea_CodArticulo))
                        {
                            // The read-only view is only offered once a sub-order has been
                            // registered for this row; otherwise nothing happens.
                            if (sub_ordenes.ContainsKey(linea_actual))
                            {
                                Orden.FrmRegistraPiezas frm = new galriVik.Orden.FrmRegistraPiezas(linea_actual,
                                    sub_ordenes[linea_actual], suborden_consumo[sub_ordenes[linea_actual]]);

                                frm.no_edicion = true;
                                frm.ShowDialog();
                                frm.Dispose();
                            }
                        }
                    }
                }
                else // esta editando
                {

                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea_act = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)
                          this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                    if (OrdenCN.articulo_madera(linea_act.AlbCliLinea_CodArticulo))
                    {
                        if (sub_ordenes.ContainsKey(linea_act) == false)
                        {
                            // La primera vez debemos crear la suborden

                            ErpSubOrdenTrabajo sub = new ErpSubOrdenTrabajo();
                            // A new sub-order starts with Cantidad 1, Medida 0, Tipo 1 and TipoDoc
                            // 1, plus an empty consumption collection and an empty regularisation
                            // list.
                            sub.Cantidad = 1;
                            sub.Medida = 0;
                            sub.Tipo = 1;
                            sub.TipoDoc = 1;

                            ErpConsumoSubOrdenCollection consumo = new ErpConsumoSubOrdenCollection();

                            Orden.FrmRegistraPiezas frm = new galriVik.Orden.FrmRegistraPiezas(linea_act,
                                sub, consumo);
                            List<ErpPiezasRegularizacion> listado = new List<ErpPiezasRegularizacion>();
                            frm.regularizaciones = listado;

                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                sub = frm.suborden;
                                consumo = frm.consumo;
                                linea_act.RecalculaLinea(0, false, 0);
                            }
                            frm.Dispose();

                            // The entries are added whatever the dialog result, so the next F4 on
                            // this row takes the else branch. sub_ordenes and lista_regularizacion
                            // are keyed by the row object, and suborden_consumo by the sub-order
                            // instance.
                            sub_ordenes.Add(linea_act, sub);
                            suborden_consumo.Add(sub, consumo);

                            lista_regularizacion.Add(linea_act, listado);

                        }
                        else
                        {
                            // Ya viene de un tike

                            Orden.FrmRegistraPiezas frm = new galriVik.Orden.FrmRegistraPiezas(linea_act, 
                                sub_ordenes[linea_act], suborden_consumo[sub_ordenes[linea_act]]);

                            frm.regularizaciones = lista_regularizacion[linea_act];

                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Medida and Cantidad are copied onto the stored sub-order rather
                                // than replacing it. The instance is the key of suborden_consumo,
                                // and a new object would not find its consumption entry.
                                sub_ordenes[linea_act].Medida = frm.suborden.Medida;
                                sub_ordenes[linea_act].Cantidad = frm.suborden.Cantidad;
                                suborden_consumo[sub_ordenes[linea_act]] = frm.consumo;
                                linea_act.RecalculaLinea(0, false, 0);
                            }
                            frm.Dispose();
                        }

                        // When an editor is open, its text is set as well as the cell. This keeps
                        // the editor from showing or committing the quantity it held before the
                        // dialog.
                        CellRange cell = dgLineas.GetCellRange(dgLineas.Row, 2);

                        if (dgLineas.Editor != null)
                        {
                            dgLineas.Editor.Text = linea_act.AlbCliLinea_Cantidad.ToString();
                            dgLineas.SetData(cell, dgLineas.Editor.Text);
                        }
                        else
                        {
                            dgLineas.SetData(dgLineas.Row, 2, linea_act.AlbCliLinea_Cantidad.ToString());
                        }
                    }
                }
            }
            else
            {
                if (tintoreria)
                {
                    if (dgLineas.Col == 2)
                    {
                        AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea_actual = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)
                          this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                        medidas(linea_actual);

                        CellRange cell = dgLineas.GetCellRange(dgLineas.Row, 2);

                        if (dgLineas.Editor != null)
                        {
                            dgLineas.Editor.Text = linea_actual.AlbCliLinea_Cantidad.ToString();
                            dgLineas.SetData(cell, dgLineas.Editor.Text);
                        }
                        else
                        {
                            dgLineas.SetData(dgLineas.Row, 2, linea_actual.AlbCliLinea_Cantidad.ToString());
                        }
                    }
                    else
                    {
                        AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea_actual = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)
                          this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                        // Measurements exist only for lines whose AlbCliLinea_Id is in medidas_;
                        // other lines open nothing.
                        if (medidas_.ContainsKey(linea_actual.AlbCliLinea_Id)) 
                        {
                            // Buscar id del artículo
                            ErpProducto oProducto = new ErpProducto();
                            oProducto.Query.Where(oProducto.Query.ProductoCodigo.Equal(linea_actual.AlbCliLinea_CodArticulo));
                            if (oProducto.Query.Load())
                            {
                                // A null product id becomes 0. The dialog receives the stored
                                // measurements for the line and -1 as its third argument.
                                galriVik.Productos.FrmCalculoMedidas frm = new galriVik.Productos.FrmCalculoMedidas(oProducto.ProductoId.GetValueOrDefault(), medidas_[linea_actual.AlbCliLinea_Id], -1);
                                frm.solo_ver = true;
                                frm.ShowDialog();
                                frm.Dispose();
                            }
                        }                        
                    }
                }
            }            
        }


        private void btnverarticulo_Click(object sender, System.EventArgs e)
        {
            VER_PRODUCTO();
        }

        private void eRP_ALBARAN_CLIENTE_LINEASBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A blank code from the client selector means nothing was chosen. Setting Text in code
        /// does not raise the validation events, so the Validating and Validated handlers are
        /// called directly in that order. The Cancel value returned by Validating is not checked
        /// before Validated runs.
        /// </summary>
        private void bcambiocliente_Click(object sender, EventArgs e)
        {
            
            string cliente = Genericas.Funciones_Estandar.Selecciona_cliente();

            if (cliente.Trim() != "")
            {
                albaranCliente_CodClienteTextBox.Text = cliente;
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                albaranCliente_CodClienteTextBox_Validating(sender, new CancelEventArgs());
                albaranCliente_CodClienteTextBox_Validated(sender, new EventArgs());
            }
        }

        private void listadoDeTicketsTintoreríaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The till number is converted from UsuarioData.Caja and the cashier id is parsed from
            // its text box; non-numeric text throws a FormatException.
            FrmSeleccionaAlbaranTintoreria frm = new FrmSeleccionaAlbaranTintoreria(Convert.ToInt32(UsuarioData.Caja), int.Parse(albaranCliente_cajeroAltaTextBox.Text));
            frm.ShowDialog();
            frm.Dispose();
        }

        private void RadioBarras_Click(object sender, EventArgs e)
        {
            // Checked shows the button red and puts focus in the lines grid, ready for the next
            // entry; unchecked shows it grey.
            if (RadioBarras.Checked)
            {
                RadioBarras.BackColor = mainSGI.Color_Rojo;
                dgLineas.Focus();
            }
            else
                RadioBarras.BackColor = System.Drawing.Color.Gray;
        }

        private void chkcbarras_Click(object sender, EventArgs e)
        {
    
        }

        private void chkcbarras_CheckedChanged(object sender, EventArgs e)
        {
            // Image index 1 marks the option as on and 0 as off. DoEvents lets the new image paint
            // before focus moves to the grid.
            if (chkcbarras.Checked)
            {
                chkcbarras.ImageIndex = 1;
                Application.DoEvents();
                dgLineas.Focus();
                return;
            }
            else
            {
                chkcbarras.ImageIndex = 0;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Creates a client order from the ticket's lines that have no unit of measure, shows it,
        /// and then resets the ticket. Validation runs only after the user confirms.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {



            if (mbox.msgbox("¿ Deseas Crear un Pedido de Cliente ?. Los Artículos con unidad de medida no se pasarán ","", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
            {
                bool nuevoBol = false;
                if (!Validate()) return;

                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea_actual = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)
                      this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                if (linea_actual.AlbCliLinea_CodArticulo == "")
                    eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveCurrent();


                // pedido_cliente_de_tpv_copia leaves the ticket lines unchanged, and its nuevo
                // output is not used here.
                int nuevoPedido = pedido_cliente_de_tpv_copia(out nuevoBol);

                // A result of -1 ends the handler, so the ticket is not reset.
                if (nuevoPedido == -1)
                    return;

                PedClienteDS presup = new PedClienteDS();
                PedClienteCN.CargarPedido(presup, nuevoPedido, false);


                // Assumes CargarPedido filled at least one header row; an empty table would throw
                // here.
                PedClienteDS.ERP_PEDIDO_CLIENTERow final = presup.ERP_PEDIDO_CLIENTE[0];

                 galriVik.PedCliente.frmDatosPedido f = new galriVik.PedCliente.frmDatosPedido(final);
                 f.ShowDialog();
                 f.Dispose();
                 f = null;
                 identif_virtual = "";
                 Tag = "VENTA";
                 NuevoTicket();
                 ModoValidacionGeneral = false;
                 refrescaPagos();
                 this.chverpagos.Checked = false;
                 this.chverpagos.Visible = false;
                 this.lblarqueados.Visible = false;
                 this.btnreimprimir.Visible = lblarqueados.Visible;
                 this.pnprincipal.Enabled = true;
                 this.lbltipoalbaran.Text = "";

                 Todos_los_lotes.Clear();

                 reinicia_tarifas_y_riesgo();


            }
        }

    }

}
