/*
 * Records piece consumption for a sub-order on a touch form, and routes keyboard, mouse and grid
 * events to the form's actions. Piece lines go into the shared `consumo` collection and are tied
 * to `suborden`, `codigo_almacen` and `codigo_art`. When package control is on, the pieces are
 * first checked against stock loaded from the warehouse views. If no single source can hold them
 * all, they are split piece by piece across general stock and packages. Lines can later be removed
 * from the grid, which also drops their `detalle_consumo` entries, or the whole consumption can be
 * reset by cancela.
 */
using KeyData = TiendaComun.KeyData;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ControlFormulario;
using TiendaComun;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Image = System.Drawing.Image;


namespace galriVik.Orden
{
    public partial class FrmRegistraPiezasTactil : ControlFormulario.FormBase
    {
		/// <summary>
		/// Adds consumption for one selected line. Package checks are skipped when modo is 0, when
		/// control_paquete is false or when Piezas is negative. A null Piezas is not below zero. In
		/// that case one line is added with the full quantity and no package.
		/// </summary>
		void inserta_directa_desde_solicitud_albaran(BusinessObjects.ErpVistaSeleccionPiezas linea)
		{
			if (modo == 0 || !control_paquete || linea.Piezas < 0)
			{
				BusinessObjects.ErpConsumoSubOrden nuevo = consumo.AddNew();
				nuevo.Cantidad = linea.Piezas;
				nuevo.CodAlmacen = codigo_almacen;
				nuevo.CodArticulo = codigo_art;
				nuevo.ConsumoPieza = linea.Variable.GetValueOrDefault();
				nuevo.SobrantePieza = 0;
				nuevo.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
				nuevo.TipoSobrante = 0;
				nuevo.MedidaPieza = linea.Variable.GetValueOrDefault();
				nuevo.SeCobraAlmacen = false;
			}
			else
			{
				// With package control, the whole quantity is tried first. General stock is used
				// if the first row it loads has enough Disponible. Otherwise the first
				// leftover-free package that can hold all the pieces is used.
				int numpiezas = linea.Piezas.GetValueOrDefault();
				
				bool ok = false;
				// The value -1 means no package was chosen, so the line keeps PaqueteFk unset and
				// draws on general stock.
				int idpaquete = -1;
				
				BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection almpaq = new BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection();
				// When the general-stock load fails, only the package search runs. A null
				// Disponible on the first row fails the comparison, so it also falls through to
				// the package search.
				if (almpaq.CustomCargarAlmacenPaquete(codigo_almacen, codigo_art, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault(), -1))
				{
					if (numpiezas <= almpaq[0].Disponible)
					{
						ok = true;
					}
					else
					{
						almpaq = new BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection();
						if (almpaq.CustomCargarAlmacenSinRetal(codigo_almacen, codigo_art, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
						{
							foreach (BusinessObjects.ErpVistaAlmacenPiezasPaquetes cur in almpaq)
							{
								if (numpiezas <= cur.Disponible)
								{
									idpaquete = cur.Idpaquete.GetValueOrDefault();
									ok = true;
									break;
								}
							}
						}
					}
				}
				else
				{
					almpaq = new BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection();
					if (almpaq.CustomCargarAlmacenSinRetal(codigo_almacen, codigo_art, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
					{
						foreach (BusinessObjects.ErpVistaAlmacenPiezasPaquetes cur in almpaq)
						{
							if (numpiezas <= cur.Disponible)
							{
								idpaquete = cur.Idpaquete.GetValueOrDefault();
								ok = true;
								break;
							}
						}
					}
				}
				
				// One source holds every piece, so a single line with the whole quantity is added.
				// PaqueteFk is set only when a package, not general stock, was chosen.
				if (ok)
				{
					// inserción en el consumo de lo añadido sin retales
					BusinessObjects.ErpConsumoSubOrden nuevo = consumo.AddNew();
					nuevo.Cantidad = linea.Piezas;
					nuevo.CodAlmacen = codigo_almacen;
					nuevo.CodArticulo = codigo_art;
					nuevo.ConsumoPieza = linea.Variable.GetValueOrDefault();
					nuevo.SobrantePieza = 0;
					nuevo.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
					nuevo.TipoSobrante = 0;
					nuevo.MedidaPieza = linea.Variable.GetValueOrDefault();
					
					if (idpaquete != -1)
						nuevo.PaqueteFk = idpaquete;
				}
				else
				{
					// repartimos entre los paquetes si no caben las piezas todas en el mismo
					
					BusinessObjects.ErpConsumoSubOrdenCollection añadidos = new BusinessObjects.ErpConsumoSubOrdenCollection();
					
					// contado counts the pieces this loop has already given to each source. Keys
					// are package ids, with -1 for general stock. A source can take another piece
					// only while its count plus one stays within the loaded Disponible.
					Dictionary<int, int> contado = new Dictionary<int, int>();
					contado.Add(-1, 0);
					// One quantity-1 line is built per piece in añadidos and merged into consumo
					// afterwards. Example: 3 pieces, general stock Disponible 1, package 7
					// Disponible 5. Piece 1 goes to general stock. Piece 2 needs a count of 2,
					// which is over 1, so it goes to package 7. Piece 3 also goes to package 7.
					for (int n = linea.Piezas.GetValueOrDefault(); n > 0; n--)
					{
					    BusinessObjects.ErpConsumoSubOrden nuevo = añadidos.AddNew();
						nuevo.Cantidad = 1;
						nuevo.CodAlmacen = codigo_almacen;
						nuevo.CodArticulo = codigo_art;
						nuevo.ConsumoPieza = linea.Variable.GetValueOrDefault();
						nuevo.SobrantePieza = 0;
						nuevo.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
						nuevo.TipoSobrante = 0;
						nuevo.MedidaPieza = linea.Variable.GetValueOrDefault();
						
						almpaq = new BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection();
						if (almpaq.CustomCargarAlmacenPaquete(codigo_almacen, codigo_art, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault(), -1))
						{
							// numpiezas is reused here as the general-stock count including this
							// piece.
							numpiezas = contado[-1] + 1;
							
							if (numpiezas <= almpaq[0].Disponible.GetValueOrDefault())
							{
								nuevo.PaqueteFk = null;
								contado[-1] = contado[-1] + 1;
							}
							else
							{
								almpaq = new BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection();
								if (almpaq.CustomCargarAlmacenSinRetal(codigo_almacen, codigo_art, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
								{
									foreach (BusinessObjects.ErpVistaAlmacenPiezasPaquetes cur in almpaq)
									{
										// Packages are scanned in load order, and the first one
										// with room takes the piece. If no source has room, this
										// loop gives the piece's line no PaqueteFk value.
										int usadas = contado.ContainsKey(cur.Idpaquete.GetValueOrDefault()) ? contado[cur.Idpaquete.GetValueOrDefault()] : 0;
										int largo = usadas + 1;
										
										if (largo <= cur.Disponible.GetValueOrDefault())
										{
											nuevo.PaqueteFk = cur.Idpaquete.GetValueOrDefault();
											if (contado.ContainsKey(cur.Idpaquete.GetValueOrDefault()))
												contado[cur.Idpaquete.GetValueOrDefault()] = contado[cur.Idpaquete.GetValueOrDefault()] + 1;
											else
												contado.Add(cur.Idpaquete.GetValueOrDefault(), 1);
											break;
										}
									}
								}
							}
						}
						else
						{
							// Same package scan as above, used when the general-stock view does
							// not load.
							almpaq = new BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection();
							if (almpaq.CustomCargarAlmacenSinRetal(codigo_almacen, codigo_art, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
							{
								foreach (BusinessObjects.ErpVistaAlmacenPiezasPaquetes cur in almpaq)
								{
									int usadas = contado.ContainsKey(cur.Idpaquete.GetValueOrDefault()) ? contado[cur.Idpaquete.GetValueOrDefault()] : 0;
									int largo = usadas + 1;
										
									if (largo <= cur.Disponible.GetValueOrDefault())
									{
										nuevo.PaqueteFk = cur.Idpaquete.GetValueOrDefault();
										if (contado.ContainsKey(cur.Idpaquete.GetValueOrDefault()))
											contado[cur.Idpaquete.GetValueOrDefault()] = contado[cur.Idpaquete.GetValueOrDefault()] + 1;
										else
											contado.Add(cur.Idpaquete.GetValueOrDefault(), 1);
										break;
									}
								}
							}
						}
					}
					
					// Merges the per-piece lines into consumo. Lines added here join consumo, so
					// later pieces with the same source are summed into them. With the example
					// above this gives a quantity-1 line without a package and a quantity-2 line
					// for package 7, unless consumo already held matching lines.
					foreach (BusinessObjects.ErpConsumoSubOrden cur in añadidos)
					{
						bool añadir = true;
						foreach (BusinessObjects.ErpConsumoSubOrden cur2 in consumo)
						{
							// A match needs equal measure, consumption, leftover type and package.
							// Null values compare as 0, so a null PaqueteFk matches a line whose
							// PaqueteFk is 0.
							if (
								cur2.MedidaPieza.GetValueOrDefault() == cur.MedidaPieza.GetValueOrDefault() &&
								cur2.ConsumoPieza.GetValueOrDefault() == cur.ConsumoPieza.GetValueOrDefault() &&
								cur2.TipoSobrante.GetValueOrDefault() == cur.TipoSobrante.GetValueOrDefault() &&
								cur2.PaqueteFk.GetValueOrDefault() == cur.PaqueteFk.GetValueOrDefault())
							{
								añadir = false;
								// The loop does not stop at the first match, so the piece's
								// quantity is added to every matching existing line.
								cur2.Cantidad = cur2.Cantidad.GetValueOrDefault() + cur.Cantidad.GetValueOrDefault();
							}
						}
						// With no match, a copy of the piece line is added to consumo; añadidos
						// itself is not kept.
						if (añadir)
						{
							BusinessObjects.ErpConsumoSubOrden nuevo = consumo.AddNew();
							nuevo.Cantidad = cur.Cantidad;
							nuevo.CodAlmacen = cur.CodAlmacen;
							nuevo.CodArticulo = cur.CodArticulo;
							nuevo.ConsumoPieza = cur.ConsumoPieza;
							nuevo.MedidaPieza = cur.MedidaPieza;
							nuevo.PaqueteFk = cur.PaqueteFk;
							nuevo.PaqueteNombre = cur.PaqueteNombre;
							nuevo.SobrantePieza = cur.SobrantePieza;
							nuevo.TipoSobrante = cur.TipoSobrante;
							nuevo.SubOrdenFk = cur.SubOrdenFk;
							nuevo.SeCobraAlmacen = cur.SeCobraAlmacen.GetValueOrDefault();
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Adds numpiezas pieces of a warehouse line as one consumption line with no package. It
		/// does so only when Disponible covers them, with null counted as 0. Otherwise only a
		/// message is shown and nothing is added.
		/// </summary>
		void inserta_directa_desde_solicitud(BusinessObjects.ErpVistaAlmacenPiezas linea, int numpiezas)
		{
			if (linea.Disponible.GetValueOrDefault() >= numpiezas)
			{
				BusinessObjects.ErpConsumoSubOrden nuevo = consumo.AddNew();
				nuevo.Cantidad = numpiezas;
				nuevo.CodAlmacen = codigo_almacen;
				nuevo.CodArticulo = codigo_art;
				nuevo.ConsumoPieza = linea.Variable.GetValueOrDefault();
				nuevo.SobrantePieza = 0;
				nuevo.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
				nuevo.TipoSobrante = 0;
				nuevo.MedidaPieza = linea.Variable.GetValueOrDefault();
				nuevo.SeCobraAlmacen = false;
			}
			else
			{
				mboxTactil.msgbox("No Existe Disponibilidad para la cantidad de piezas introducidas", false);
			}
		}
        /// <summary>
        /// Keyboard shortcuts for the form. Each check is independent, so every matching key runs
        /// its action. Escape closes the form, and the save key acts only without Control.
        /// </summary>
        void FrmRegistraPiezasTactil_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == KeyData.tguarda && e.Control != true)
            {
                e.Handled = true;
                eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());

            }
            if (e.KeyCode == KeyData.tnuevo)
            {
                e.Handled = true;
                button3_Click(sender, new EventArgs());
            }
            if (e.KeyCode == KeyData.telimina)
            {

            }
            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                button1_Click(sender, new EventArgs());
            }
            if (e.KeyCode == Keys.Add && bNuevoDetalle.Enabled)
            {
                e.Handled = true;
                bNuevoDetalle_Click(sender, new EventArgs());
            }
            // Unlike the other shortcuts, this one does not mark the key as handled.
            if (e.KeyCode == KeyData.ttarifa && btnconsumo.Enabled)
            {
		        btnconsumo_Click_1(sender, new EventArgs());
            }
        }
        /// <summary>
        /// Down and Return pass +1 to mcontrol, and Up passes -1.
        /// </summary>
        void edtpaq_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }
        void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

        }
        void gridView4_Click(object sender, EventArgs e)
        {

        }
        void edtpaq_Validating(object sender, CancelEventArgs e)
        {

        }
        void button3_Click(object sender, EventArgs e)
        {

        }
        void edtpaq_VisibleChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Focuses the warehouse grid when its panel is visible, otherwise gridControl3. When
        /// guardado_automatico is set, the save handler runs as soon as the form is shown, before
        /// it is maximized.
        /// </summary>
        void FrmRegistraPiezasTactil_Shown(object sender, EventArgs e)
        {
        	if (panelalmacen.Visible)
        	{
        		gridControl2.Focus();
        	}
        	else
        	{
        		gridControl3.Focus();
        	}
        	
        	if (guardado_automatico)
    			{
					eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());
    			}
        	WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Mouse release and Return on the add button, and Return on the confirm button, all call
        /// the parameterless btnanadir_Click.
        /// </summary>
        void btnanadir_MouseUp(object sender, MouseEventArgs e)
        {
            btnanadir_Click();
        }
        void btnanadir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btnanadir_Click();
            }
        }
        void btnanadir_Click_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Marking the spin as handled stops the editor from changing its value by spinning.
        /// </summary>
        void edtpaq_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        void edtpaq_Enter(object sender, EventArgs e)
        {
        }
        void edtpieza_Enter(object sender, EventArgs e)
        {
        }
        void edtcv_Enter(object sender, EventArgs e)
        {
        }
        void paneltotal_Paint(object sender, PaintEventArgs e)
        {
        }
        void tabPage1_Click(object sender, EventArgs e)
        {
        }
        void groupControl7_Paint(object sender, PaintEventArgs e)
        {
        }
        void groupControl3_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Supplies the "Elimina" image for the unbound colquitar column whenever the grid asks for
        /// its value. Nothing is stored when the grid sets data.
        /// </summary>
        void gridView2_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colquitar && e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }
        }
        /// <summary>
        /// Removes a selected piece from consumption when its Quitar cell is clicked. Nothing
        /// happens if no row is selected or no_edicion is set.
        /// </summary>
        void gridControl1_Click(object sender, EventArgs e)
        {
        	if (gridView2.SelectedRowsCount == 0 || no_edicion)
        		return;
        	
        	// Click carries no position, so the grid is hit-tested at the current mouse position
        	// converted to grid coordinates.
        	System.Drawing.Point pt = gridControl1.PointToClient(Control.MousePosition);
			GridHitInfo hi = gridView2.CalcHitInfo(pt);
			if (hi.InRowCell)
			{
				int rowHandle = hi.RowHandle;
				DevExpress.XtraGrid.Columns.GridColumn col = hi.Column;
				
				// The column is recognized by its caption, so renaming the caption disables
				// removal.
				if (col.Caption == "Quitar")
				{
					if (mboxTactil.msgbox("¿ Deseas Quitar la Pieza ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
					{
						try
						{
							BusinessObjects.ErpVistaSeleccionPiezas linea = (BusinessObjects.ErpVistaSeleccionPiezas) bindingSourceSeleccionadas.Current;
							// Every consumption line whose MedidaPieza equals the current row's
							// Variable is marked deleted, after its detalle_consumo entry is
							// dropped. Any exception in this block is caught and ignored.
							foreach (BusinessObjects.ErpConsumoSubOrden cons in consumo)
							{
								if (cons.MedidaPieza.GetValueOrDefault() == linea.Variable.GetValueOrDefault())
								{
									if (detalle_consumo.ContainsKey(cons))
										detalle_consumo.Remove(cons);
									cons.MarkAsDeleted();
								}
							}
							// The consumption is reloaded once, after all matching lines have been
							// handled.
							recarga_consumo();
						}
						catch {}
					}
				}
			}
        }
        void edtcv_EditValueChanged(object sender, EventArgs e)
        {
        }
        void btnconfirmar_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btnanadir_Click();
            }
        }
        void btnconfirmar_MouseUp(object sender, MouseEventArgs e)
        {
        }
        void btncancela_Click(object sender, EventArgs e)
        {	
        	if (mboxTactil.msgbox("Si Cancelas la Operción, Se Eliminará el Detalle de Consumo Establecido, ¿ Deseas Cancelar la Solicitud del Cliente ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
        	{
        	}
        }
        
        /// <summary>
        /// Discards all consumption by replacing consumo and detalle_consumo with empty collections
        /// instead of deleting entries. It then resets the sub-order to quantity 1 and measure 0
        /// before recarga_documento runs.
        /// </summary>
        void cancela()
        {
        	consumo = new BusinessObjects.ErpConsumoSubOrdenCollection();
        	detalle_consumo = new Dictionary<BusinessObjects.ErpConsumoSubOrden, BusinessObjects.ErpDetalleConsumoCollection>();
        	suborden.Cantidad = 1;
        	suborden.Medida = 0;
			recarga_documento();
        }
        
        void btnconfirmar_Click(object sender, EventArgs e)
        {
        	
        }
        void groupControl1_Paint(object sender, PaintEventArgs e)
        {
        }
        void btnconsumo_Click(object sender, EventArgs e)
        {
        }
    }
}
