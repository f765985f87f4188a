/*
 * Lets the user assign serial numbers or lots to the lines of one warehouse request before the
 * request is processed. On load the form keeps a copy of the grid's default layout, fills the
 * saved-view menu and calls recarga. recarga loads the request's lines, hides those that need no
 * choice, and pre-fills per-line dictionaries with serial ids already linked to each line, plus
 * automatic lots when autolote.cfg exists. Clicking a line's Serie cell opens the matching dialog
 * and stores its result in those dictionaries. Accept checks every remaining line's delivered
 * quantity against what was chosen, works out the returned serials and closes with OK, so the
 * caller can read the public dictionaries.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaNegocio;
using galriVik.AlbaranProveedor;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;

#endregion

namespace galriVik.Almacenes
{
    public partial class FrmSeleccionarSeriesPeticiones : FormBase
    {
        /// <summary>
        /// Replaced by the request passed to the constructor. Its PeticionId filters the lines in
        /// recarga, and its state decides whether delivered quantities are overwritten there.
        /// </summary>
        private ErpPeticionAlmacen peticion = new ErpPeticionAlmacen();
        /// <summary>
        /// Holds the grid layout captured in Load before any saved view is applied. desactivarVista
        /// restores from it and rewinds it so it can be read again.
        /// </summary>
        private Stream str = new MemoryStream();

        /// <summary>
        /// Maps each request line id to the serial ids that ErpPeticionesSeries already linked to
        /// it when the form loaded. Accept uses it only to work out which serials come back.
        /// </summary>
        private Dictionary<int, List<int>> Lineas_Series_generadas =
            new Dictionary<int, List<int>>();

        /// <summary>
        /// Filled only by Accept. It holds, per line, the generated serial ids that are missing
        /// from that line's delivered list; a line with no delivered entry gets its whole generated
        /// list.
        /// </summary>
        public Dictionary<int, List<int>> Lineas_Series_devueltas =
            new Dictionary<int, List<int>>();

        /// <summary>
        /// Starts with the same serial ids as Lineas_Series_generadas, each line in its own list.
        /// It is replaced by frmSeleccionaSerie's Seleccionados when the user picks serials. For
        /// lines that are not entry notes, Accept compares its count with the delivered quantity.
        /// </summary>
        public Dictionary<int, List<int>> Lineas_Series_entregadas =
            new Dictionary<int, List<int>>();

        /// <summary>
        /// Keyed by product code rather than by line id, so two lines of the same product read and
        /// write one shared lot list.
        /// </summary>
        public Dictionary<string, List<Lotes>> seleccionados_lotes =
            new Dictionary<string, List<Lotes>>();

        /// <summary>
        /// For entry-note lines, maps the line id to the DatosEspecificados returned by
        /// frmInsertaSerie. Accept compares its number of keys with the line's delivered quantity.
        /// </summary>
        public Dictionary<int, Dictionary<string, List<string>>> Lineas_Series_insertar =
            new Dictionary<int, Dictionary<string, List<string>>>();

        public FrmSeleccionarSeriesPeticiones(ErpPeticionAlmacen pet)
        {
            InitializeComponent();
            peticion = pet;
            // A finished request gets a title about delivered lots and serials. This is set after
            // InitializeComponent, because the designer code assigns the default title.
            if (pet.PeticionEstado == (int)TiendaComun.Enumerados.PeticionEstados.Finalizada)
            {
                Titulo = "Selección de Números de lote/Serie Entregados";
                Text = "Selección de Números de lote/Serie Entregados";
            }
        }

        /// <summary>
        /// Handler that Funciones_Estandar attaches to every saved-view menu item; the item's Tag
        /// carries the configuration id. A null Tag does nothing. An empty Tag only unchecks all
        /// items, and any other Tag must parse as an int.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            var boton = (ToolStripMenuItem)sender;

            if (boton.Tag != null)
            {
                // Unchecks every view first, so that only the item just applied ends up checked.
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                    item.Checked = false;

                if (boton.Tag.ToString() != "")
                {
                    ERP_USUARIOTableAdapter ta = new UsuarioDA();
                    var usuario = new UsuarioDS();
                    ta.FillByLogin(usuario.ERP_USUARIO, EmpresaData.Usuario);

                    var dt = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(dt, int.Parse(boton.Tag.ToString()));
                    // The stored layout is read as a byte array from the first row that
                    // ObtenerConfiguracion returns, and is then restored into the grid.
                    var ms = new MemoryStream((byte[])dt.ERP_CONFIGURACION_REJILLA.Rows[0][dt.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(ms);

                    var config = new ErpConfiguracionRejilla();
                    if (config.LoadByPrimaryKey(int.Parse(boton.Tag.ToString())))
                    {
                        // When the configuration stores a row value, it sets both the row height
                        // and the footer panel height. Without it, the restored layout's heights
                        // stay.
                        if (config.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight =
                                config.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight =
                                config.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    boton.Checked = true;
                }
            }
        }

        private void FrmSeleccionarSeriesPeticiones_Load(object sender, EventArgs e)
        {
            // The layout must be saved before cargarCondefecto applies the user's default view, so
            // that str keeps the designer layout for desactivarVista.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, SeekOrigin.Begin);

            Funciones_Estandar.rellenaListaConfiguraciones(this,
                                                           gridView1,
                                                           listaConfiguraciones,
                                                           listaConfiguraciones_Click_1,
                                                           "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            recarga();
        }

        /// <summary>
        /// For each line, decides whether it stays in the grid and pre-loads what the user already
        /// has. For example, a serial product with Genera 3 and Entrega 3 has its serials copied
        /// into both dictionaries and the line is removed. With Genera 3 and Entrega 1 on an
        /// unfinished request, Entrega becomes 3, the serials are copied and the line stays for
        /// selection.
        /// </summary>
        private void recarga()
        {
            // Clears earlier query conditions before filtering by this request's id.
            erpVistaPeticionesLineasCollection1.QueryReset();
            erpVistaPeticionesLineasCollection1.Query.Where(erpVistaPeticionesLineasCollection1.Query.PeticionLineaPetFk == peticion.PeticionId.GetValueOrDefault());
            erpVistaPeticionesLineasCollection1.Query.Load();

            foreach (ErpVistaPeticionesLineas linea in erpVistaPeticionesLineasCollection1)
            {
                // The product is looked up by code to learn whether it tracks serials or lots.
                // When no product matches, the line is removed.
                ErpProducto p = new ErpProducto();
                p.Query.Where(
                    p.Query.ProductoCodigo == linea.Codproducto
                    );
                if (p.Query.Load())
                {
                    if (p.ProductoControlaSerie.GetValueOrDefault())
                    {
                        // A line that generates nothing needs no serials and is removed.
                        if (linea.PeticionLineaCantidadGenera.GetValueOrDefault() == 0) //Si no genera series quitamos la línea
                        {
                            linea.MarkAsDeleted();
                        }
                        else
                        {
                            // Equal generated and delivered quantities mean the serials are
                            // already fixed. They are recorded as both generated and delivered,
                            // and the line is hidden.
                            if (linea.PeticionLineaCantidadGenera.GetValueOrDefault()==linea.PeticionLineaCantidadEntrega.GetValueOrDefault())
                            {

							ErpPeticionesSeriesCollection peticiones_series = new ErpPeticionesSeriesCollection();
							peticiones_series.Query.Where(
								peticiones_series.Query.SeriePeticionLineaFk ==
								linea.PeticionLineaId.GetValueOrDefault());
							if (peticiones_series.Query.Load())
							{
								foreach (ErpPeticionesSeries ps in peticiones_series)
								{
									if (!Lineas_Series_generadas.ContainsKey(
										linea.PeticionLineaId.GetValueOrDefault()))
									{
										List<int> prods_series = new List<int>();
										prods_series.Add(ps.SeriePeticionProdserie.GetValueOrDefault());
										Lineas_Series_generadas.Add(
											linea.PeticionLineaId.GetValueOrDefault(),
											prods_series);
									}
									else
									{
										Lineas_Series_generadas[
											linea.PeticionLineaId.GetValueOrDefault()].Add(
												ps.SeriePeticionProdserie.GetValueOrDefault());
									}

									if (!Lineas_Series_entregadas.ContainsKey(
										linea.PeticionLineaId.GetValueOrDefault()))
									{
										List<int> prods_series = new List<int>();
										prods_series.Add(ps.SeriePeticionProdserie.GetValueOrDefault());
										Lineas_Series_entregadas.Add(
											linea.PeticionLineaId.GetValueOrDefault(),
											prods_series);
									}
									else
									{
										Lineas_Series_entregadas[
											linea.PeticionLineaId.GetValueOrDefault()].Add(
												ps.SeriePeticionProdserie.GetValueOrDefault());
									}
								}
							}
							linea.MarkAsDeleted();
						}
                        else
                        {
                            // Only an unfinished request has its delivered quantity reset to the
                            // generated one; a finished request keeps the recorded delivery.
                            if (peticion.PeticionEstado != (int)TiendaComun.Enumerados.PeticionEstados.Finalizada)
                                linea.PeticionLineaCantidadEntrega = linea.PeticionLineaCantidadGenera;
                            // Same recording of linked serials as above, but the line stays
                            // visible so the user can change the selection.
                            ErpPeticionesSeriesCollection peticiones_series = new ErpPeticionesSeriesCollection();
                            peticiones_series.Query.Where(peticiones_series.Query.SeriePeticionLineaFk == linea.PeticionLineaId.GetValueOrDefault());
                            if (peticiones_series.Query.Load())
                            {
                                foreach (ErpPeticionesSeries ps in peticiones_series)
                                {
                                    if (!Lineas_Series_generadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
                                    {
									    List<int> prods_series = new List<int>();
									    prods_series.Add(ps.SeriePeticionProdserie.GetValueOrDefault());
									    Lineas_Series_generadas.Add(linea.PeticionLineaId.GetValueOrDefault(), prods_series);
								    }
								    else
								    {
									    Lineas_Series_generadas[linea.PeticionLineaId.GetValueOrDefault()].Add(ps.SeriePeticionProdserie.GetValueOrDefault());
								    }

                                    if (!Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
                                    {
									    List<int> prods_series = new List<int>();
									    prods_series.Add(ps.SeriePeticionProdserie.GetValueOrDefault());
									    Lineas_Series_entregadas.Add(linea.PeticionLineaId.GetValueOrDefault(), prods_series);
								    }
								    else
								    {
									    Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()].Add(ps.SeriePeticionProdserie.GetValueOrDefault());
								    }
                                }
                            }
                        }
						}
                    }
                    else if (p.ProductoLote.GetValueOrDefault())
                    {
                        if (linea.PeticionLineaCantidadGenera.GetValueOrDefault() == 0) //Si no genera lotes quitamos la línea
                        {
                            linea.MarkAsDeleted();
                        }
                        else
                        {
                            // For lot products, equal quantities leave the line as it is, visible
                            // and with no lots pre-assigned.
                            if (linea.PeticionLineaCantidadGenera.GetValueOrDefault() == linea.PeticionLineaCantidadEntrega.GetValueOrDefault())
                            {
                            }
                            else 
                            { 
                                if (peticion.PeticionEstado != (int)TiendaComun.Enumerados.PeticionEstados.Finalizada) 
                                    linea.PeticionLineaCantidadEntrega = linea.PeticionLineaCantidadGenera;
                                // Automatic lots apply only to lines that are not entry notes. For
                                // entry notes, lots are entered by hand through frmAdmLotes.
                                if (linea.PeticionLineaTipo != (int)ErpPeticionAlmacen.TipoPeticionAlmacen.NotaEntrada)
                                {
                                    decimal totalcantidadentregada = 0;
                                    if (seleccionados_lotes.ContainsKey(linea.Codproducto))
                                    {
                                        totalcantidadentregada = Lotes.Cantidad_Lotes(seleccionados_lotes[linea.Codproducto]);
                                    }
                                    // Lots are assigned automatically only when autolote.cfg
                                    // exists and the product has no lots yet. Assignment goes by
                                    // expiry date, for the delivered quantity, in the line's
                                    // warehouse.
                                    if (KeyData.Existe_cfg("autolote.cfg") && totalcantidadentregada==0)
                                    {
                                        seleccionados_lotes.Add(linea.Codproducto, Lotes.Asigna_Lotes_Automaticamente_Por_Fecha_Caducidad(linea.Codproducto, linea.AcumuladoCodAlmacen, linea.PeticionLineaCantidadEntrega.GetValueOrDefault()));
                                        totalcantidadentregada = Lotes.Cantidad_Lotes(seleccionados_lotes[linea.Codproducto]);
                                    }
                                }
                            }
                        }
                    }
                    else linea.MarkAsDeleted();
                }
                else linea.MarkAsDeleted();
            }

            // Refreshes the grid's values after the removals and quantity changes; false means the
            // schema is not reloaded.
            bindingSource1.ResetBindings(false);
            // When the collection reports no rows, setting DialogResult to OK ends the dialog
            // without showing anything to choose.
            if (erpVistaPeticionesLineasCollection1.Count == 0)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Accept handler. Any mismatch shows a message naming the product code and leaves the form
        /// open.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Validate commits the cell being edited, such as the Cantidad column, before the
            // quantities are read. If validation is cancelled, nothing happens.
            if (!Validate())
                return;
            foreach (ErpVistaPeticionesLineas linea in erpVistaPeticionesLineasCollection1)
            {
                // Lines removed in recarga are skipped, so only lines shown in the grid are
                // checked.
                if (linea.es.RowState != DataRowState.Deleted)
                {
                    ErpProducto p = new ErpProducto();
                    p.Query.Where(
                        p.Query.ProductoCodigo == linea.Codproducto
                        );
                    p.Query.Load();
                    // Lines that are not entry notes are checked against Lineas_Series_entregadas.
                    // Entry notes are checked against Lineas_Series_insertar. Lots use
                    // seleccionados_lotes in both cases.
                    if (linea.PeticionLineaTipo.GetValueOrDefault() != (int)ErpPeticionAlmacen.TipoPeticionAlmacen.NotaEntrada)
                    {
                        if (p.ProductoControlaSerie.GetValueOrDefault())
                        {
                            if (Lineas_Series_entregadas.ContainsKey(
                                linea.PeticionLineaId.GetValueOrDefault()))
                            {
                                // Example: Entrega 2 with three serial ids selected fails. A line
                                // with no entry in the dictionary passes only when its quantity is
                                // 0.
                                if (linea.PeticionLineaCantidadEntrega.GetValueOrDefault() !=
                                    Lineas_Series_entregadas[
                                        linea.PeticionLineaId.GetValueOrDefault()].Count)
                                {
                                    mbox.msgbox("Imposible generar la operación, La cantidad solicitada no corresponde con los números de serie seleccionados. Código Artículo: " + linea.Codproducto, false);
                                    return;
                                }
                            }
                            else if (linea.PeticionLineaCantidadEntrega.GetValueOrDefault() != 0)
                            {

                                mbox.msgbox("Imposible generar la operación, La cantidad solicitada no corresponde con los números de serie seleccionados. Código Artículo: " + linea.Codproducto, false);
                                return;
                            }
                        }
                        else if (p.ProductoLote.GetValueOrDefault())
                        {
                            decimal totalcantidadentregada = 0;
                            if (seleccionados_lotes.ContainsKey(linea.Codproducto))
                            {
                                // Cantidad_Lotes totals the chosen lots. That total must equal the
                                // delivered quantity exactly, and a product with no lots counts as
                                // 0.
                                totalcantidadentregada = Lotes.Cantidad_Lotes(seleccionados_lotes[linea.Codproducto]);
                            }
                            if (linea.PeticionLineaCantidadEntrega.GetValueOrDefault() != totalcantidadentregada)
                            {

                                mbox.msgbox("Imposible generar la operación, La cantidad solicitada no corresponde con los números de lote seleccionados. Código Artículo: " + linea.Codproducto, false);
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (p.ProductoControlaSerie.GetValueOrDefault())
                        {
                            if (Lineas_Series_insertar.ContainsKey(
                                linea.PeticionLineaId.GetValueOrDefault()))
                            {
                                if (linea.PeticionLineaCantidadEntrega.GetValueOrDefault() !=
                                    Lineas_Series_insertar[
                                        linea.PeticionLineaId.GetValueOrDefault()].Count)
                                {
                                    mbox.msgbox("Imposible generar la operación, La cantidad solicitada no corresponde con los números de serie insertados. Código Artículo: " + linea.Codproducto, false);
                                    return;
                                }
                            }
                            else if (linea.PeticionLineaCantidadEntrega.GetValueOrDefault() != 0)
                            {

                                mbox.msgbox("Imposible generar la operación, La cantidad solicitada no corresponde con los números de serie insertados. Código Artículo: " + linea.Codproducto, false);
                                return;
                            }
                        }
                        else if (p.ProductoLote.GetValueOrDefault())
                        {
                            decimal totalcantidadentregada = 0;
                            if (seleccionados_lotes.ContainsKey(linea.Codproducto))
                            {
                                totalcantidadentregada = Lotes.Cantidad_Lotes(seleccionados_lotes[linea.Codproducto]);
                            }
                            if (linea.PeticionLineaCantidadEntrega.GetValueOrDefault() != totalcantidadentregada)
                            {

                                mbox.msgbox("Imposible generar la operación, La cantidad solicitada no corresponde con los números de lote seleccionados. Código Artículo: " + linea.Codproducto, false);
                                return;
                            }
                        }
                    }
                }
            }
            // Returned serials are the generated ones that are not delivered. For example,
            // generated [10, 11, 12] with delivered [11] adds 10 and 12 to Lineas_Series_devueltas
            // for that line.
            foreach (KeyValuePair<int, List<int>> kvp in Lineas_Series_generadas)
            {
                if (Lineas_Series_entregadas.ContainsKey(kvp.Key))
                {
                    foreach (int dat in kvp.Value)
                    {
                        bool yaestaenentregadas = false;
                        foreach (int dat2 in Lineas_Series_entregadas[kvp.Key])
                        {
                            if (dat == dat2)
                            {
                                yaestaenentregadas = true;
                                break;
                            }
                        }
                        if (!yaestaenentregadas)
                        {
                            if (!Lineas_Series_devueltas.ContainsKey(kvp.Key))
                            {
                                List<int> l = new List<int>();
                                l.Add(dat);
                                Lineas_Series_devueltas.Add(kvp.Key, l);
                            }
                            else
                            {
                                Lineas_Series_devueltas[kvp.Key].Add(dat);
                            }
                        }
                    }
                }
                else
                {
                    // With no delivered entry for the line, all of its generated serials count as
                    // returned.
                    if (!Lineas_Series_devueltas.ContainsKey(kvp.Key))
                    {
                        Lineas_Series_devueltas.Add(kvp.Key, kvp.Value);
                    }
                    else
                    {
                        Lineas_Series_devueltas[kvp.Key] = kvp.Value;
                    }
                }
            }
            // OK tells the caller that the public dictionaries hold a checked selection.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Copies the dictionary's keys into an array in enumeration order. The click handler
        /// passes the result to frmInsertaSerie as CodigosEspecificados. An empty dictionary gives
        /// an empty array.
        /// </summary>
        private string[] obtener_series_de_diccionario(Dictionary<string,List<string>> dic)
        {
            string[] serieslote=new string[dic.Count];
            Dictionary<string, List<string>>.KeyCollection key = dic.Keys;
            int i=0;
            foreach (string s in key)
            {
                serieslote[i] = s;
                i++;
            }

            return serieslote;
        }
        /// <summary>
        /// Opens the serial or lot dialog when a cell of the Serie column is clicked. The text is
        /// read from the clicked row handle, while the line acted on is bindingSource1.Current.
        /// </summary>
        private void gridControl_Click(object sender, EventArgs e)
        {
            Point p1 = gridControl1.PointToClient(Control.MousePosition);
            GridHitInfo hi = gridView1.CalcHitInfo(p1);
            if (hi.InRowCell)
            {
                int rowHandle = hi.RowHandle;
                GridColumn column = hi.Column;
                if (column.Name == colserie.Name)
                {
                    if (erpVistaPeticionesLineasCollection1.Count > 0)
                    {
                        string texto = gridView1.GetRowCellDisplayText(rowHandle, colserie);
                        ErpVistaPeticionesLineas dr = (ErpVistaPeticionesLineas)bindingSource1.Current;
                        // The text comes from gridView1_CustomUnboundColumnData, which writes a
                        // phrase containing "Serie" or "Lote" depending on the product.
                        if (texto.Contains("Serie"))
                        {
                            if (dr.PeticionLineaTipo ==
                                (int)ErpPeticionAlmacen.TipoPeticionAlmacen.NotaEntrada)
                            {
                                // For entry notes, serials are typed in. Any earlier entries are
                                // passed back so the user edits them instead of starting again,
                                // and the result is stored unless the dialog is cancelled.
                                frmInsertaSerie f =
                                    new frmInsertaSerie((int)dr.PeticionLineaCantidadEntrega.GetValueOrDefault());
                                f.codigo_articulo = dr.Codproducto;
                                if (Lineas_Series_insertar.ContainsKey(dr.PeticionLineaId.GetValueOrDefault()))
                                {
                                    f.CodigosEspecificados = obtener_series_de_diccionario(Lineas_Series_insertar[dr.PeticionLineaId.GetValueOrDefault()]);
                                    f.DatosEspecificados = Lineas_Series_insertar[dr.PeticionLineaId.GetValueOrDefault()];
                                }
                                if (f.ShowDialog() != DialogResult.Cancel)
                                {
                                    if (!Lineas_Series_insertar.ContainsKey(dr.PeticionLineaId.GetValueOrDefault()))
                                    {
                                        Lineas_Series_insertar.Add(dr.PeticionLineaId.GetValueOrDefault(), f.DatosEspecificados);
                                    }
                                    else
                                    {
                                        Lineas_Series_insertar[dr.PeticionLineaId.GetValueOrDefault()] = f.DatosEspecificados;
                                    }
                                }
                                f.Dispose();
                            }
                            else
                            {
                                // For other line types, serials are picked from existing ones,
                                // starting from the current selection. The selection is replaced
                                // only when the dialog returns OK.
                                frmSeleccionaSerie f = new frmSeleccionaSerie(peticion, dr);
                                if (Lineas_Series_entregadas.ContainsKey(dr.PeticionLineaId.GetValueOrDefault()))
                                {
                                    f.Id_Series = Lineas_Series_entregadas[
                                        dr.PeticionLineaId.GetValueOrDefault()];
                                }
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    if (Lineas_Series_entregadas.ContainsKey(dr.PeticionLineaId.GetValueOrDefault()))
                                    {
                                        Lineas_Series_entregadas[dr.PeticionLineaId.GetValueOrDefault()] =
                                            f.Seleccionados;
                                    }
                                    else
                                        Lineas_Series_entregadas.Add(dr.PeticionLineaId.GetValueOrDefault(),
                                                                     f.Seleccionados);
                                    f.Dispose();
                                }
                            }
                        }
                        else if (texto.Contains("Lote"))
                        {
                            if (dr.PeticionLineaTipo ==
                                (int)ErpPeticionAlmacen.TipoPeticionAlmacen.NotaEntrada)
                            {
                                // Entry-note lots open frmAdmLotes with an empty product code.
                                // Other line types, further down, pass the product code. In both
                                // cases the list is stored under the product code only on OK, and
                                // any other result leaves it unchanged.
                                if (seleccionados_lotes.ContainsKey(dr.Codproducto))
                                {
                                    frmAdmLotes f = new frmAdmLotes(seleccionados_lotes[dr.Codproducto], dr.PeticionLineaCantidadEntrega.GetValueOrDefault(), "", dr.AcumuladoCodAlmacen);
                                    f.ShowDialog();
                                    f.Dispose();
                                    if (f.DialogResult == DialogResult.OK)
                                    {
                                        seleccionados_lotes[dr.Codproducto] = f.Lotes;
                                    }
                                    else return;
                                }
                                else
                                {
                                    List<Lotes> l = new List<Lotes>();
                                    frmAdmLotes f = new frmAdmLotes(l, dr.PeticionLineaCantidadEntrega.GetValueOrDefault(), "", dr.AcumuladoCodAlmacen);
                                    f.ShowDialog();
                                    f.Dispose();
                                    if (f.DialogResult == DialogResult.OK)
                                    {
                                        seleccionados_lotes.Add(dr.Codproducto, f.Lotes);
                                    }
                                    else return;
                                }
                            }
                            else
                            {
                                if (seleccionados_lotes.ContainsKey(dr.Codproducto))
                                {
                                    frmAdmLotes f = new frmAdmLotes(seleccionados_lotes[dr.Codproducto], dr.PeticionLineaCantidadEntrega.GetValueOrDefault(), dr.Codproducto, dr.AcumuladoCodAlmacen);
                                    f.ShowDialog();
                                    f.Dispose();
                                    if (f.DialogResult == DialogResult.OK)
                                    {
                                        seleccionados_lotes[dr.Codproducto] = f.Lotes;
                                    }
                                    else return;
                                }
                                else
                                {
                                    List<Lotes> l = new List<Lotes>();
                                    frmAdmLotes f = new frmAdmLotes(l, dr.PeticionLineaCantidadEntrega.GetValueOrDefault(),dr.Codproducto, dr.AcumuladoCodAlmacen);
                                    f.ShowDialog();
                                    f.Dispose();
                                    if (f.DialogResult == DialogResult.OK)
                                    {
                                        seleccionados_lotes.Add(dr.Codproducto, f.Lotes);
                                    }
                                    else return;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes a modal caller receive Cancel, so the
            // dictionaries should not be used.
            Close();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout as a named view and refreshes the view menu with the
            // same handler.
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the grid's column chooser so columns can be shown or hidden.
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Goes back to the designer layout captured in Load, showing a progress window on a
        /// separate thread while it restores.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // The stream is rewound after reading so a later restore starts from the
                // beginning.
                str.Seek(0, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                // The progress window is also closed on failure before the error message, so it
                // does not stay open.
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // Records that this user keeps this form maximized; the Shown handler reads that
            // record.
            DBHelperBusiness.inserta_usuario_en_maximizacion(Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            // Removes the maximized record, so the form opens at normal size the next time.
            DBHelperBusiness.elimina_usuario_maximizacion(Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void FrmSeleccionarSeriesPeticiones_Shown(object sender, EventArgs e)
        {
            // Maximizes the form when a record exists for this form name and user.
            Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Supplies the text of the unbound Serie column for each row by querying the product by
        /// its code. Serial control takes precedence over lots. A product with neither gets no
        /// value, so the hyperlink editor's NullText is shown. Nothing is queried while the column
        /// is hidden.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == colserie && e.IsGetData && colserie.Visible)
            {
                ErpProducto p = new ErpProducto();
                p.Query.Where(p.Query.ProductoCodigo == 
                    gridView1.GetRowCellDisplayText(e.ListSourceRowIndex,colCodproducto) 
                    );
                if (p.Query.Load())
                {
                    if (p.ProductoControlaSerie.GetValueOrDefault())
                    {
                        e.Value = "Especifique Números de Serie";
                    }
                    else if (p.ProductoLote.GetValueOrDefault())
                    {
                        e.Value = "Especifique Números de Lote";
                    }
                }
            }
        }
    }
}
