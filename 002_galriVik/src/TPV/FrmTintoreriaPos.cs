/*
 * Lets the user split chosen lines of a customer delivery note off into a new note, titled on
 * screen as postponing dry-cleaning garments. The constructor loads the note; Load works out which
 * percha numbers are free and copies the note's piece-bearing lines into the collection bound to
 * the grid. The user toggles lines with a click on the Seleccionada column and changes a line's
 * percha through a numeric dialog; both edits only touch the in-memory collection and the two
 * percha lists. toolStripButton1_Click then saves the percha numbers, builds and saves the new
 * note from the selected lines, deletes those lines from the original, recomputes both notes'
 * totals and prints the new one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace galriVik.TPV
{
    public partial class FrmTintoreriaPos : ControlFormulario.FormBase
    {
        /// <summary>
        /// The note being split, loaded once in the constructor. Its header supplies client, serie,
        /// department, delegation and cash desk values for the new note, and its id drives every
        /// line query in Load and the reload after the split.
        /// </summary>
        BusinessObjects.ErpAlbaranCliente albaran = new BusinessObjects.ErpAlbaranCliente();

        /// <summary>
        /// Percha numbers that can still be given out: 1 to numero_perchero(), minus numbers on
        /// lines of other notes and minus numbers already on this note's lines.
        /// btncambiopercha_Click moves numbers between this list and perchero_asigando.
        /// </summary>
        List<Int32> perchero_disponible = new List<int>();
        /// <summary>
        /// Percha numbers held by lines of this note, so btncambiopercha_Click can reject giving
        /// one number to two lines of the same note.
        /// </summary>
        List<Int32> perchero_asigando = new List<int>();

        /// <summary>
        /// Id of the note created by toolStripButton1_Click; public so the caller can read it after
        /// DialogResult.OK. It stays -1 until a note is created.
        /// </summary>
        public int id_nuevo = -1;

        /// <summary>
        /// Number of lines loaded into the grid, counting only articles with more than zero pieces.
        /// Used to refuse a split that would move every line.
        /// </summary>
        int max = 0;
  
        /// <summary>
        /// Set by the caller and stored as text in the new note's CajeroAlta, which
        /// Actualiza_datos_Albaran later turns back into an int with int.Parse.
        /// </summary>
        public int cajero = 0;

        public FrmTintoreriaPos(int alb)
        {
            InitializeComponent();
            // The return value of LoadByPrimaryKey is not checked; if the id is not found, the
            // header fields read later are empty and the line queries use id 0.
            albaran.LoadByPrimaryKey(alb);
        }
        
        private void FrmTintoreriaPos_Load(object sender, EventArgs e)
        {
            // Lines of every other note that carry a percha number, sorted by that number; these
            // numbers count as taken.
            BusinessObjects.ErpAlbaranClienteLineasCollection lineas_tin = new BusinessObjects.ErpAlbaranClienteLineasCollection();
            lineas_tin.Query.Where(lineas_tin.Query.AlbclilineaNumPercha.IsNotNull() & lineas_tin.Query.AlbCliLineaAlbaranFk.NotEqual(albaran.AlbaranClienteId.GetValueOrDefault()));
            lineas_tin.Query.OrderBy(lineas_tin.Query.AlbclilineaNumPercha.Ascending);
            lineas_tin.Query.Load();
            // ocupado holds each taken number once, even when several lines share it.
            List<Int32> ocupado = new List<int>();
            foreach (BusinessObjects.ErpAlbaranClienteLineas lin in lineas_tin)
            {
                if (!ocupado.Contains(lin.AlbclilineaNumPercha.GetValueOrDefault()))
                {
                    ocupado.Add(lin.AlbclilineaNumPercha.GetValueOrDefault());
                }
            }

            // Free numbers are the range 1..cuantos minus ocupado; for example cuantos 5 and
            // ocupado {2, 4} give perchero_disponible {1, 3, 5}. Numbers above cuantos are never
            // listed as free.
            Int32 cuantos = TiendaNegocio.AlbaranClienteCN.numero_perchero();
            for (int i = 1; i <= cuantos; i++)
            {
                if (!ocupado.Contains(i))
                {
                    perchero_disponible.Add(i);
                }
            }

           

            edtcodcliente.Text = albaran.AlbaranClienteCodCliente;
            edtnombreobr.Text = albaran.AlbaranClienteClirazonSocial;
            dateEditentrega.EditValue = albaran.AlbaranclienteFentrega.GetValueOrDefault();
            dateEditrecogida.EditValue = albaran.AlbaranclienteFechaEnvio.GetValueOrDefault();
            dateEditentrega.EditValue = DateTime.Now.Date;
            DateTime fecha_entrega = DateTime.Now.Date;
            DateTime fecha_salida;
            // The computed pickup date is today plus dias_recogida() days, moved forward one day
            // at a time until Dia_laborable_con_sabado accepts its weekday.
            int dias = TiendaNegocio.AlbaranClienteCN.dias_recogida();
            fecha_salida = fecha_entrega.AddDays(dias);
            while (!TiendaComun.Funciones.Dia_laborable_con_sabado(fecha_salida.DayOfWeek))
            {

                fecha_salida = fecha_salida.AddDays(1);

            }
            dateEditrecogida.EditValue = fecha_salida;

            dateEditentrega.EditValue = albaran.AlbaranclienteFentrega.GetValueOrDefault();
            dateEditrecogida.EditValue = albaran.AlbaranclienteFechaEnvio.GetValueOrDefault();

            BusinessObjects.ErpAlbaranClienteLineasCollection lineas = new BusinessObjects.ErpAlbaranClienteLineasCollection();
            // Lines of this note in id order. If none load, the grid stays empty and max stays 0.
            lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk.Equal(albaran.AlbaranClienteId.GetValueOrDefault()));
            lineas.Query.OrderBy(lineas.Query.AlbCliLineaId.Ascending);
            if (lineas.Query.Load())
            {
                foreach (BusinessObjects.ErpAlbaranClienteLineas li in lineas)
                {
                    // Only lines whose article has more than zero pieces are shown, can be
                    // selected and count towards max. Other lines stay on the original note
                    // untouched.
                    Int32 cuantos_p = TiendaNegocio.ProductoCN.numero_piezas(li.AlbCliLineaCodArticulo);
                    if (cuantos_p > 0)
                    {

                        // A line that already carries a percha number claims it for this note,
                        // taking it out of the free list.
                        if (li.AlbclilineaNumPercha.HasValue)
                        {
                            perchero_asigando.Add(li.AlbclilineaNumPercha.GetValueOrDefault());
                            if (perchero_disponible.Contains(li.AlbclilineaNumPercha.GetValueOrDefault()))
                            {
                                perchero_disponible.Remove(li.AlbclilineaNumPercha.GetValueOrDefault());
                            }
                        }

                        // The grid copy holds only the fields the grid shows plus id and percha;
                        // the save path reloads the full line by AlbCliLineaId when it needs
                        // prices, tax and warehouse.
                        BusinessObjects.ErpAlbaranClienteLineas lin = erpAlbaranClienteLineasCollection1.AddNew();
                        lin.AlbCliLineaId = li.AlbCliLineaId;
                        lin.AlbCliLineaCodArticulo = li.AlbCliLineaCodArticulo;

                        lin.AlbCliLineaProdDescripcion = li.AlbCliLineaProdDescripcion;
                        lin.AlbCliLineaCantidad = li.AlbCliLineaCantidad.GetValueOrDefault();


                        BusinessObjects.ErpProducto pro = new BusinessObjects.ErpProducto();
                        pro.Query.Where(pro.Query.ProductoCodigo.Equal(li.AlbCliLineaCodArticulo));

                        if (pro.Query.Load())
                        {
                            // Without a unit of measure the piece count is quantity times pieces
                            // per article, e.g. 2 × 3 = 6. Convert.ToInt32 rounds a decimal to the
                            // nearest integer with ties to even, so 1.5 × 3 = 4.5 becomes 4.
                            if (!pro.ProductoUnidadMedida.HasValue)
                                lin.AlbclilineaMovRetal = Convert.ToInt32(li.AlbCliLineaCantidad.GetValueOrDefault() * cuantos_p);
                            else
                            {
                                // With a unit of measure the piece count comes from the first
                                // measurement record of the line (lowest LineamedidaId), falling
                                // back to the article's piece count when the line has none. If the
                                // product code itself is not found, AlbclilineaMovRetal is left
                                // unset.
                                BusinessObjects.ErpLineadocMedidaCollection lins = new BusinessObjects.ErpLineadocMedidaCollection();
                                lins.Query.Where(lins.Query.LineamedidaLineadoc.Equal(li.AlbCliLineaId.GetValueOrDefault()));
                                lins.Query.OrderBy(lins.Query.LineamedidaId.Ascending);

                                if (lins.Query.Load())
                                {
                                    lin.AlbclilineaMovRetal = lins[0].LineamedidaMultiplo.GetValueOrDefault();
                                }
                                else
                                {
                                    lin.AlbclilineaMovRetal = cuantos_p;
                                }

                               

                            }
                        }



                        lin.AlbclilineaNumPercha = li.AlbclilineaNumPercha;
                        // Every line starts unselected; dgLineas_Click is the only place in this
                        // form that toggles the flag on grid lines.
                        lin.Seleccionado = false;

                        max++;
                    }
                }
            }

            // The collection was filled through AddNew without notifying the grid, so the bindings
            // are reset to show the rows.
            bindingSource1.ResetBindings(false);

        }



        private void comboBoxtipoobra_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void recarga()
        {
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Escape closes the form; Return and Down call mcontrol with 1, Up calls it with -1.
        /// Handled stops the key going further.
        /// </summary>
        private void FrmTintoreriaPos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Order matters: percha numbers are saved first, then the selection is checked, then the
        /// new note is built and saved, and only after a successful save are the original lines
        /// deleted and the original totals recomputed, followed by printing.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Stops if a control on the form fails validation, before anything is written.
            if (!this.Validate()) return;

            // Every grid line's percha number is written to the database, selected or not, before
            // the selection checks. Percha changes are therefore kept even when the split is
            // refused below.
            foreach (BusinessObjects.ErpAlbaranClienteLineas li in erpAlbaranClienteLineasCollection1 ) {
                BusinessObjects.ErpAlbaranClienteLineas _linea = new BusinessObjects.ErpAlbaranClienteLineas();
                _linea.LoadByPrimaryKey(li.AlbCliLineaId.GetValueOrDefault());
                _linea.AlbclilineaNumPercha = li.AlbclilineaNumPercha;
                _linea.Save();
            }

            bindingSource1.EndEdit();

            // Counts the selected lines. None selected, or all max lines selected, ends the click
            // with a message and no new note; for example with max 3, choosing 3 lines is refused,
            // so at least one line always stays on the original note.
            int selec = 0;
            foreach (BusinessObjects.ErpAlbaranClienteLineas li in erpAlbaranClienteLineasCollection1)
            {
                if (li.Seleccionado.GetValueOrDefault())
                {
                    selec++;
                }
            }
            
            if (selec == 0)
            {
                mbox.msgbox("No se ha seleccionado nada para Posponer", false);
               
                return;
            }
            if (selec >= max)
            {
                mbox.msgbox("No se puede posponer todo el documento, cambie la fecha de recogida del albarán desde adminitración", false);
                return;
            }

            // The new note is created inside a collection because that collection is passed on to
            // ProcesarEntregaAlbaranTintoreria together with the note.
            BusinessObjects.ErpAlbaranClienteCollection albaranes = new BusinessObjects.ErpAlbaranClienteCollection();
            BusinessObjects.ErpAlbaranCliente _albaran = albaranes.AddNew();

            // The new note takes the dates shown in the editors; an empty editor stores null.
            if (dateEditentrega.EditValue != null)
                _albaran.AlbaranclienteFentrega = Convert.ToDateTime(dateEditentrega.EditValue);
            else
                _albaran.AlbaranclienteFentrega = null;

            if (dateEditrecogida.EditValue != null)
            {
                _albaran.AlbaranclienteFechaEnvio = Convert.ToDateTime(dateEditrecogida.EditValue);
            }
            else
                _albaran.AlbaranclienteFechaEnvio = null;
            _albaran.AlbaranclienteIdDepartamento = albaran.AlbaranclienteIdDepartamento;
       

            _albaran.AlbaranClienteActivo = true;
        
            // May be replaced below by the agent id of the original note; whichever value ends
            // here must be a number for Actualiza_datos_Albaran.
            _albaran.AlbaranClienteCajeroAlta = cajero.ToString();
            _albaran.AlbaranClienteCodCliente = albaran.AlbaranClienteCodCliente.ToString();

            // Ejercicio and Periodo are stored as the current year and month as text, e.g. month 3
            // gives "3" with no leading zero.
            _albaran.AlbaranClienteEjercicio = DateTime.Now.Year.ToString();
            _albaran.AlbaranClienteFalta = DateTime.Now;
            _albaran.AlbaranClienteFecha = DateTime.Now;
            _albaran.AlbaranClienteFmodifica = DateTime.Now;
            _albaran.AlbaranClienteNotaInterna = "";
            _albaran.AlbaranClienteObservacion = editibserva.Text.Trim();

            _albaran.AlbaranClienteIdDelegacion = albaran.AlbaranClienteIdDelegacion;
            _albaran.AlbaranClienteNumObra = albaran.AlbaranClienteNumObra;
            _albaran.AlbaranClienteEjercicioObra = albaran.AlbaranClienteEjercicioObra;

            _albaran.AlbaranClientePeriodo = DateTime.Now.Month.ToString();
            _albaran.AlbaranClienteSerie = albaran.AlbaranClienteSerie;
            _albaran.AlbaranClienteStatusFacturado = 0;
            _albaran.AlbaranClienteTipo = 1;
            _albaran.AlbaranClienteUserAlta = TiendaComun.EmpresaData.Usuario;
            _albaran.AlbaranClienteUserMod = TiendaComun.EmpresaData.Usuario;
            // The note number is asked for from ticket numbering by ejercicio, serie and company,
            // and must be set before the save.
            _albaran.AlbaranClienteNum = TiendaNegocio.TicketCN.ObtenerNumeroVirtualTicket(_albaran.AlbaranClienteEjercicio,_albaran.AlbaranClienteSerie,TiendaComun.EmpresaData.Empresa);
            bool coger_cliente_albaran = false;
           
                
                    // The original note is loaded again as alb to copy its RE flag and agent;
                    // client data is copied through InsertarDatosClienteAlbaran using the client
                    // code.
                    BusinessObjects.ErpAlbaranCliente alb = new BusinessObjects.ErpAlbaranCliente();

                    alb.LoadByPrimaryKey(albaran.AlbaranClienteId.GetValueOrDefault());


                    TiendaNegocio.ClienteCN.InsertarDatosClienteAlbaran(albaran.AlbaranClienteCodCliente.ToString(), _albaran);
                    _albaran.AlbaranclienteTipoOpera = albaran.AlbaranclienteTipoOpera;
                    _albaran.AlbaranClienteCliaplicaRE = alb.AlbaranClienteCliaplicaRE.GetValueOrDefault();
                    _albaran.AlbaranClienteAgenteFk = alb.AlbaranClienteAgenteFk;

                    if (_albaran.AlbaranClienteAgenteFk.HasValue)
                        _albaran.AlbaranClienteCajeroAlta = alb.AlbaranClienteAgenteFk.ToString();

                    // coger_cliente_albaran is always true by this point, so
                    // EstablecePreciosDevolucion always receives tpv true and passes false as the
                    // last argument of ObtenerDesgloseIva.
                    coger_cliente_albaran = true;
                

            // Maps each original line id to its copy on the new note. After the new note is saved,
            // the copy's id is used to move measurement records, and the key tells which original
            // line to delete.
            Dictionary<Int32, BusinessObjects.ErpAlbaranClienteLineas> borrar = new Dictionary<int, BusinessObjects.ErpAlbaranClienteLineas>();
            
            foreach (BusinessObjects.ErpAlbaranClienteLineas li in erpAlbaranClienteLineasCollection1)
            {

                if (li.Seleccionado.GetValueOrDefault())
                {
                    BusinessObjects.ErpAlbaranClienteLineas linea_seleccionada = new BusinessObjects.ErpAlbaranClienteLineas();
                    // The full original line is reloaded because the grid copy lacks prices, tax
                    // and warehouse.
                    linea_seleccionada.LoadByPrimaryKey(li.AlbCliLineaId.GetValueOrDefault());
                    BusinessObjects.ErpAlbaranClienteLineas _linea = _albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                    _linea.AlbCliLineaCodArticulo = linea_seleccionada.AlbCliLineaCodArticulo;
                    _linea.AlbCliLineaCodAlmacen = linea_seleccionada.AlbCliLineaCodAlmacen;
                    _linea.AlbCliLineaAlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(linea_seleccionada.AlbCliLineaCodAlmacen);
                    _linea.AlbCliLineaCantidad = linea_seleccionada.AlbCliLineaCantidad.GetValueOrDefault();

                    TiendaDatos.ProductosDS ds = new TiendaDatos.ProductosDS();

                    TiendaNegocio.ProductoCN.CargarProductoCodigo(ds, _linea.AlbCliLineaCodArticulo);

                    string tarifa = "-1";
                    // Fills the new line from the article with tariff "-1" in block mode. The
                    // fields assigned right after overwrite description, discounts, IVA, prices
                    // and costs, so the copy keeps the original line's values rather than current
                    // tariff ones.
                    TiendaNegocio.ProductoCN.InsertaDatosEnAlbaranClienteTPV(_linea.AlbCliLineaCodArticulo,
                           _linea, albaran.AlbaranClienteCodCliente.ToString(), tarifa, TiendaNegocio.TarifasCN.ModoTarifa.ModoTarifaBloqueo, true);




                    _linea.AlbCliLineaPorcentRet = linea_seleccionada.AlbCliLineaPorcentRet.GetValueOrDefault();
                    _linea.AlbCliLineaProdDescripcion = linea_seleccionada.AlbCliLineaProdDescripcion;
                    _linea.AlbCliLineaDctoLineal = linea_seleccionada.AlbCliLineaDctoLineal;
                    _linea.AlbCliLineaPorcDto = linea_seleccionada.AlbCliLineaPorcDto;

                    _linea.AlbCliLineaPorcIVA = linea_seleccionada.AlbCliLineaPorcIVA;

                    _linea.AlbCliLineaPrecio = linea_seleccionada.AlbCliLineaPrecio.GetValueOrDefault();
                    _linea.AlbCliLineaPrecioIva = linea_seleccionada.AlbCliLineaPrecioIva.GetValueOrDefault();

                    _linea.AlbCliLineaPrecioCosto = linea_seleccionada.AlbCliLineaPrecioCosto;
                    _linea.AlbCliLineaCostoMedio = linea_seleccionada.AlbCliLineaCostoMedio;

                    // Recomputes the line totals from the copied prices, using the company's
                    // IVA-included setting and decimal count.
                    _linea.RecalculaLinea(TiendaComun.KeyData.Iva_Inc_Precios, TiendaComun.EmpresaData.DECIMALES);

                    // GetValueOrDefault stores 0 when the grid line has no percha number.
                    _linea.AlbclilineaNumPercha = li.AlbclilineaNumPercha.GetValueOrDefault();

                    borrar.Add(linea_seleccionada.AlbCliLineaId.GetValueOrDefault(), _linea);
                }
            }

            
            // Fills the new note's base, tax, RE, retention and totals from its lines before it is
            // saved.
            EstablecePreciosDevolucion(_albaran, coger_cliente_albaran);
            
            id_nuevo = crea_albaran_pospuesto(_albaran, albaranes, albaran.AlbaranClienteCaja.GetValueOrDefault());

            // Only when creation returns an id other than -1 are the original lines removed;
            // otherwise the original note keeps all its lines.
            if (id_nuevo == -1)
            {

                mbox.msgbox("Error de creacion", false);

            }
            else
            {
                // For each moved line: measurement records of type 0 are re-pointed to the new
                // line's id, the stock movement of the original line is undone if it has one, and
                // the original line is deleted.
                if (borrar.Count > 0)
                {
                    foreach (KeyValuePair<Int32, BusinessObjects.ErpAlbaranClienteLineas> decl in borrar)
                    {
                        BusinessObjects.ErpAlbaranClienteLineas linea_borrar = new BusinessObjects.ErpAlbaranClienteLineas();

                        linea_borrar.LoadByPrimaryKey(decl.Key);

                        BusinessObjects.ErpLineadocMedidaCollection tr_medidas = new BusinessObjects.ErpLineadocMedidaCollection();
                        tr_medidas.Query.Where(tr_medidas.Query.LineamedidaLineadoc.Equal(linea_borrar.AlbCliLineaId.GetValueOrDefault()) & tr_medidas.Query.LineamedidaTipo.Equal(0));
                        
                        if (tr_medidas.Query.Load())
                        {
                            foreach (BusinessObjects.ErpLineadocMedida tr_m in tr_medidas)
                            {
                                tr_m.LineamedidaLineadoc = decl.Value.AlbCliLineaId.GetValueOrDefault();
                                tr_medidas.Save();
                            }
                        }

                        if (linea_borrar.AlbCliLineaMovimientoFk.HasValue)
                            TiendaNegocio.AlmacenCN.deshacermovimiento(linea_borrar.AlbCliLineaMovimientoFk.GetValueOrDefault());

                        linea_borrar.MarkAsDeleted();
                        linea_borrar.Save();
                    }

             
               }
                
                
                
                
                // The original note is reloaded after the deletions so its totals are recomputed
                // from the lines it still has, and the amount pending is reset to the new total.
                BusinessObjects.ErpAlbaranCliente albaran_actual = new BusinessObjects.ErpAlbaranCliente();
                albaran_actual.LoadByPrimaryKey(albaran.AlbaranClienteId.GetValueOrDefault());


                EstablecePreciosDevolucion(albaran_actual, coger_cliente_albaran);
                albaran_actual.AlbaranClientePendiente = albaran_actual.AlbaranClienteTotalCobrar.GetValueOrDefault();
                albaran_actual.Save();



               
           
                // When impalbliq.cfg exists the user picks the output through
                // FPregunta_dispositivo_salida; otherwise the note is printed straight away with
                // the configured number of copies.
                bool pregunta = galriVik.Genericas.Funciones_Estandar.existe_cfg("impalbliq.cfg");
                
                if (pregunta)
                {
                    
                    galriVik.Informes2.FPregunta_dispositivo_salida dt = new galriVik.Informes2.FPregunta_dispositivo_salida(0, id_nuevo, "", -1);
                    dt.ShowDialog();
                    dt.Dispose();

                    // salida 0 prints the note dt.copias times on a chosen printer, then restores
                    // the printer and prints labels. salida 2 prints nothing. Any other value
                    // opens the valued note report with dt.copias copies.
                    if (dt.salida == 0)
                    {
                        galriVik.Informes.frmImpresoras frmimpresora1 = new galriVik.Informes.frmImpresoras(true);
                        frmimpresora1.ShowDialog();
                        frmimpresora1.Dispose();

                        BusinessObjects.ErpAlbaranCliente  albaran1 = new BusinessObjects.ErpAlbaranCliente();
                        albaran1.LoadByPrimaryKey(id_nuevo);


                        for (int i = 0; i <dt.copias; i++)
                        {
                            BusinessObjects.ErpCaja caja = new BusinessObjects.ErpCaja();

                            caja.LoadByPrimaryKey(albaran1.AlbaranClienteCaja.GetValueOrDefault());

                            TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Tintoreria(albaran1, caja.CajaCodigo,0,0);
                        }

                        frmimpresora1.restablecer_impresora();
                        TiendaNegocio.AlbaranClienteCN.Imprimir_Etiquetas_Tintoreria(albaran1);
                      

                    }
                    else
                    {
                        if (dt.salida != 2)
                        {
                            BusinessObjects.ErpAlbaranClienteCollection aC = new BusinessObjects.ErpAlbaranClienteCollection();
                            aC.Query.Where(aC.Query.AlbaranClienteId.Equal(this.id_nuevo));

                            if (aC.Query.Load())
                            {

                                foreach (BusinessObjects.ErpAlbaranCliente ac in aC)
                                {
                                    ac.cambiaCodigosPorTexto();
                                }

                                

                                galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado temp = new galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado();
                                temp.DataSource = aC;
                                
                                // The report footer lists packaging for the key made by joining
                                // note number, serie and ejercicio with no separator.
                                temp.lblpie.Value = BusinessObjects.ErpLineaembalajeCollection.detalleEmbalajesToString(aC[0].AlbaranClienteNum.GetValueOrDefault().ToString() + aC[0].AlbaranClienteSerie + aC[0].AlbaranClienteEjercicio) + "\r\n";
                                
                                                                
                                temp.RequestParameters = false;
                                galriVik.Informes2.ImprimirInforme con = new galriVik.Informes2.ImprimirInforme(temp, "AlbaranCliente",dt.copias);
                                con.Cod_clientes.Add(aC[0].AlbaranClienteCodCliente);
                                con.ShowDialog();
                                con.Dispose();
                            }
                        }
                    }
                    dt = null;
                }
                else
                {


                    BusinessObjects.ErpAlbaranCliente albaran1 = new BusinessObjects.ErpAlbaranCliente();
                    albaran1.LoadByPrimaryKey(id_nuevo);
                    galriVik.Informes.frmImpresoras frmimpresora = new galriVik.Informes.frmImpresoras(true);
                    frmimpresora.ShowDialog();
                    frmimpresora.Dispose();

                    

                    // A configured copy count of 0 still prints one copy.
                    Int32 copias_albaran_venta = TiendaNegocio.AlbaranClienteCN.Numero_copia_venta(TiendaComun.EmpresaData.Empresa, 0, id_nuevo);


                    if (copias_albaran_venta == 0) copias_albaran_venta = 1;

                    for (int i = 0; i < copias_albaran_venta; i++)
                    {
                        BusinessObjects.ErpCaja caja = new BusinessObjects.ErpCaja();

                        caja.LoadByPrimaryKey(albaran1.AlbaranClienteCaja.GetValueOrDefault());

                        TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Tintoreria(albaran1, caja.CajaCodigo, 0, 0);

                    }

                    TiendaNegocio.AlbaranClienteCN.Imprimir_Etiquetas_Tintoreria(albaran1);
                           
                    frmimpresora.restablecer_impresora();

                }
               
                // Setting DialogResult closes the modal form and tells the caller that id_nuevo
                // holds the new note's id.
                this.DialogResult = DialogResult.OK;
            
            }
       
        }
        /// <summary>
        /// Saves the new note and completes it: header flags and pending amount are set,
        /// ProcesarEntregaAlbaranTintoreria stores it with the collection, then the header is
        /// updated, each line's article gets its sale recorded, lines and tariffs are normalised
        /// and commissions are updated. Returns the note id after the save, or 0 if it has none.
        /// </summary>
        private int crea_albaran_pospuesto(BusinessObjects.ErpAlbaranCliente _albaran, BusinessObjects.ErpAlbaranClienteCollection albaranes, int caja)
        {
                _albaran.AlbaranClienteTipoVenta = 1;
                _albaran.AlbaranClientePendiente = _albaran.AlbaranClienteTotalCobrar.GetValueOrDefault();
                _albaran.AlbaranClienteTipo = 1; //albarán

                TiendaNegocio.MovimientoCajaCN.ProcesarEntregaAlbaranTintoreria(_albaran, TiendaComun.EmpresaData.Empresa, albaranes);


                // Needs the id filled by the save on the line above; it reloads the note by that
                // id.
                Actualiza_datos_Albaran(_albaran.AlbaranClienteId.GetValueOrDefault(), caja);

                foreach (BusinessObjects.ErpAlbaranClienteLineas lin in _albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                {
                    TiendaNegocio.ProductoCN.CompraVenta(lin.AlbCliLineaCodArticulo, false, _albaran.AlbaranClienteFecha.GetValueOrDefault());
                }
            Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(_albaran.AlbaranClienteId.GetValueOrDefault());

            TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Dependiente(_albaran.AlbaranClienteId.GetValueOrDefault(), mainSGI.DependActual);
            TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(_albaran.AlbaranClienteId.GetValueOrDefault());

            return _albaran.AlbaranClienteId.GetValueOrDefault();
                

                
        }
     
        private void Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(int idalbaran)
        {
            bool madera = ControlFormulario.FormBase.Existe_cfg("madera.cfg");
            BusinessObjects.ErpAlbaranCliente albaranp = new BusinessObjects.ErpAlbaranCliente();
            System.Windows.Forms.ListBox lb_descuentos = new System.Windows.Forms.ListBox();

            if (albaranp.LoadByPrimaryKey(idalbaran))
            {
                albaranp.AlbaranClientePorcDto = 0;
                albaranp.AlbaranClienteCantDto = 0;
                albaranp.AlbaranclientePorcGarantia = 0;
                albaranp.AlbaranclienteTotalLiquido = albaranp.AlbaranClienteTotalCobrar.GetValueOrDefault();


                // A null department reads as 0 here, and only -1 is skipped, so a null department
                // is saved as 0 and the HasValue branch below is taken.
                int iddepar = albaranp.AlbaranclienteIdDepartamento.GetValueOrDefault();

                if (iddepar != -1)
                    albaranp.AlbaranclienteIdDepartamento = iddepar;

                decimal orden = 0;

               


                bool retal = ControlFormulario.FormBase.Existe_cfg("retal.cfg");
                BusinessObjects.ErpAlbaranClienteLineasCollection colapTemp_albaranclientelinea = new BusinessObjects.ErpAlbaranClienteLineasCollection();
                colapTemp_albaranclientelinea.Query.Where(colapTemp_albaranclientelinea.Query.AlbCliLineaAlbaranFk.Equal(idalbaran));
                colapTemp_albaranclientelinea.Query.OrderBy(colapTemp_albaranclientelinea.Query.AlbCliLineaId.Ascending);

                if (colapTemp_albaranclientelinea.Query.Load())
                {
                    foreach (BusinessObjects.ErpAlbaranClienteLineas l_a in colapTemp_albaranclientelinea)
                    {
                        orden += 1;
                        l_a.AlbCliLineaOrden = orden;
                        // The nested discount list starts with the header discount, just set to 0,
                        // formatted "N2" and parsed back. The line discount is added only when
                        // obtener_descuento_lineal, rounded to 2 places away from zero, is not 0;
                        // with a line result of 10 the text is "0.00|10.00" using the current
                        // culture's separators.
                        lb_descuentos.Items.Clear();
                        lb_descuentos.Items.Add(albaranp.AlbaranClientePorcDto.GetValueOrDefault().ToString("N2"));
                        decimal dt2 = Convert.ToDecimal((string)lb_descuentos.Items[0]);

                        decimal res = Math.Round(galriVik.Genericas.Funciones_Estandar.obtener_descuento_lineal(l_a.AlbCliLineaPorcDto.GetValueOrDefault(), dt2), 2, MidpointRounding.AwayFromZero);

                        if (res != 0)
                            lb_descuentos.Items.Add(res.ToString("N2"));

                        // With retal.cfg present the rental units are set equal to the line
                        // quantity.
                        if (retal)
                            l_a.AlbcliLineaUndesAlquiler = l_a.AlbCliLineaCantidad.GetValueOrDefault();

                        l_a.AlbCliLineaProdCodBarras = null;



                        // The income department is looked up from the note department, article and
                        // IVA; a lookup result of -1 stores null. The expense department is looked
                        // up only when the line has a stock movement other than -1, or madera.cfg
                        // exists and the article counts as madera.
                        if (albaranp.AlbaranclienteIdDepartamento.HasValue)
                        {
                            int iddepar2 = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(albaranp.AlbaranclienteIdDepartamento.GetValueOrDefault(), l_a.AlbCliLineaCodArticulo, l_a.AlbCliLineaPorcIVA.GetValueOrDefault());
                            if (iddepar2 != -1)
                                l_a.AlbclilineaDepartamentoFk = iddepar2;
                            else
                                l_a.AlbclilineaDepartamentoFk = null;


                            if ((l_a.AlbCliLineaMovimientoFk.HasValue && l_a.AlbCliLineaMovimientoFk.GetValueOrDefault() != -1) || (madera && TiendaNegocio.OrdenCN.articulo_madera(l_a.AlbCliLineaCodArticulo)))
                            {
                                int iddepargasto = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(albaranp.AlbaranclienteIdDepartamento.GetValueOrDefault(), l_a.AlbCliLineaCodArticulo, false, l_a.AlbCliLineaPorcIVA.GetValueOrDefault());
                                if (iddepargasto != -1)
                                    l_a.AlbclilineaDepartamentoGastoFk = iddepargasto;
                                else
                                    l_a.AlbclilineaDepartamentoGastoFk = null;
                            }


                        }
                        else
                        {
                            int iddepar2 = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(-1, l_a.AlbCliLineaCodArticulo, l_a.AlbCliLineaPorcIVA.GetValueOrDefault());
                            if (iddepar2 != -1)
                                l_a.AlbclilineaDepartamentoFk = iddepar2;
                            else
                                l_a.AlbclilineaDepartamentoFk = null;


                            if ((l_a.AlbCliLineaMovimientoFk.HasValue && l_a.AlbCliLineaMovimientoFk.GetValueOrDefault() != -1) || (madera && TiendaNegocio.OrdenCN.articulo_madera(l_a.AlbCliLineaCodArticulo)))
                            {
                                int iddepargasto = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(-1, l_a.AlbCliLineaCodArticulo, false, l_a.AlbCliLineaPorcIVA.GetValueOrDefault());
                                if (iddepargasto != -1)
                                    l_a.AlbclilineaDepartamentoGastoFk = iddepargasto;
                                else
                                    l_a.AlbclilineaDepartamentoGastoFk = null;
                            }

                        }

                        string t = "";
                        foreach (string s in lb_descuentos.Items)
                        {
                            t = t + s + "|";
                        }

                        // Removes the trailing "|" left by the join; an empty list gives an empty
                        // string.
                        if (t.Trim() != "")
                        {
                            t = t.Substring(0, t.Length - 1);
                        }
                        l_a.AlbCliLineaDescAnidados = t;
                        l_a.AlbcliLineaOrdenCapitulo = l_a.AlbCliLineaOrden.GetValueOrDefault();
                        l_a.AlbcliLineaEsCapitulo = false;
                        l_a.Seleccionado = false;
                        l_a.AlbCliLineaCostoMedio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(l_a.AlbCliLineaCodArticulo, l_a.AlbCliLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioCoste, "");
                        // AlbcliLineaTasa is copied from Caracteristica2 and then set to null two
                        // lines later, so the line is saved with Tasa, Caracteristica2 and IdPadre
                        // all null.
                        l_a.AlbcliLineaTasa = l_a.AlbCliLineaCaracteristica2;
                        l_a.AlbCliLineaCaracteristica2 = null;
                        l_a.AlbcliLineaTasa = null;
                        l_a.AlbcliLineaIdPadre = null;

                    }

                    colapTemp_albaranclientelinea.Save();

                }


                // The note is left with an empty tariff code in block tariff mode, and takes the
                // client's shipping and invoice prefixes when the client code is found.
                albaranp.AlbaranClienteCodTarifa = "";
                albaranp.AlbaranclienteModoTarifa = (int)TiendaNegocio.TarifasCN.ModoTarifa.ModoTarifaBloqueo;


                BusinessObjects.ErpCliente cliaux = new BusinessObjects.ErpCliente();
                cliaux.Query.Where(cliaux.Query.ClienteCodigo.Equal(albaranp.AlbaranClienteCodCliente));
                if (cliaux.Query.Load())
                {
                    albaranp.AlbaranclientePrefijoEnv = cliaux.ClientePrefijoEnv;
                    albaranp.AlbaranclientePrefijoFac = cliaux.ClientePrefijoFac;

                }
                albaranp.Save();



            }
        }
        /// <summary>
        /// Sets the note date to today without time, the cash desk of the original note, not
        /// traspasado, and the agent from CajeroAlta. int.Parse throws if CajeroAlta is not an
        /// integer, so CajeroAlta must hold a number when this runs.
        /// </summary>
        private void Actualiza_datos_Albaran(int idalbaran, int caja)
        {


            BusinessObjects.ErpAlbaranCliente albaranp = new BusinessObjects.ErpAlbaranCliente();

            if (albaranp.LoadByPrimaryKey(idalbaran))
            {
                albaranp.AlbaranClienteFecha = DateTime.Now.Date;
                albaranp.AlbaranClienteCaja =  caja;
                albaranp.AlbaranClienteTraspasado = false;
                albaranp.AlbaranClienteAgenteFk = int.Parse(albaranp.AlbaranClienteCajeroAlta);

                albaranp.Save();

            }

        }

        /// <summary>
        /// Recomputes header totals from the lines in memory and does not save; callers save
        /// afterwards. Example: base 100, IVA 21, RE 0 give Importe 121; a seller retention of 15
        /// leaves TotalCobrar and TotalLiquido at 106, rounded to 2 places away from zero.
        /// </summary>
        private void EstablecePreciosDevolucion(BusinessObjects.ErpAlbaranCliente albaran, bool tpv)
        {
            if (albaran != null)
            {
                decimal baseimp, iva, re;

                baseimp = 0;
                iva = 0;
                re = 0;

                // tpv true passes false as the last argument of ObtenerDesgloseIva. Only the out
                // values are used; the returned DataSet is not read here.
                DataSet lineas = TiendaNegocio.AlbaranClienteCN.ObtenerDesgloseIva(albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk, albaran.AlbaranClienteCliaplicaRE.GetValueOrDefault(), out baseimp, out iva, out re, !tpv);

                albaran.AlbaranClienteBaseImp = baseimp;
                albaran.AlbaranClienteIVA = iva;
                albaran.AlbaranClienteRE = re;
                albaran.AlbaranClienteImporte = Math.Round(baseimp + iva + re, 2);
                albaran.AlbaranClientePorcRetencion = 0;
                albaran.AlbaranClienteOConceptoDesc = "";
                albaran.AlbaranClienteOConceptoImporte = 0;
                albaran.AlbaranClienteImporteRetencion = 0;
                albaran.AlbaranClienteTotalCobrar = albaran.AlbaranClienteImporte;

               
               


                decimal re_vendedores = TiendaNegocio.AlbaranClienteCN.Devuelve_Importe_Retencion(albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk);
              
                albaran.AlbaranClienteTotalCobrar = Math.Round(albaran.AlbaranClienteTotalCobrar.GetValueOrDefault() - re_vendedores, 2, MidpointRounding.AwayFromZero);
                albaran.AlbaranClienteImporteRetencion = re_vendedores;
                albaran.AlbaranclienteTotalLiquido = albaran.AlbaranClienteTotalCobrar;
                albaran.AlbaranClienteBaseRetencion = Math.Round(TiendaNegocio.AlbaranClienteCN.Devuelve_Base_ret_Albaran(albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk), 2, MidpointRounding.AwayFromZero);
                albaran.AlbaranClientePorcRetencion = TiendaNegocio.AlbaranClienteCN.Devuelve_porcent_ret_Albaran(albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk);

                
            }


        }

        /// <summary>
        /// gridView1 is read-only, so clicking a cell in the Seleccionada column is how a line is
        /// selected or cleared. The line toggled is bindingSource1.Current, and any exception
        /// during the toggle is ignored.
        /// </summary>
        private void dgLineas_Click(object sender, EventArgs e)
        {

            if (gridView1.SelectedRowsCount == 0) return;

            Point pt = dgLineas.PointToClient(Control.MousePosition);

            GridHitInfo info = gridView1.CalcHitInfo(pt);
            // Clicks on headers, footer or empty space do not reach a row cell and change nothing.
            if (info.InRowCell)
            {
                int rowHandle = info.RowHandle;
                GridColumn column = info.Column;



                if (column == colselecconado)
                {
                    try
                    {

                        BusinessObjects.ErpAlbaranClienteLineas l = (BusinessObjects.ErpAlbaranClienteLineas)bindingSource1.Current;
                        l.Seleccionado = !l.Seleccionado.GetValueOrDefault();
                        bindingSource1.ResetBindings(false);

                    }
                    catch
                    {
                    }
                }
            }

        }

        /// <summary>
        /// Lets the user give the current line a new percha number. The old number goes back to the
        /// free list first; then 0 clears the number, a free number is assigned, and a taken one is
        /// reported with where it is used. Any exception is ignored.
        /// </summary>
        private void btncambiopercha_Click(object sender, EventArgs e)
        {
            try
            {
                BusinessObjects.ErpAlbaranClienteLineas l = (BusinessObjects.ErpAlbaranClienteLineas)bindingSource1.Current;

                Int32 flags = 0;
                bool flagsn = false;

                string txt = "Cambio Percha";
                string descri = "Introduzca el Número de Percha: ";


                FrmInputTactilNumerico macoeft = new FrmInputTactilNumerico(txt, descri, l.AlbclilineaNumPercha.GetValueOrDefault(), flags, flagsn);
                macoeft.sin_teclado = true;



                if (macoeft.ShowDialog() == DialogResult.OK)
                {
                    // The old number is returned before the new one is checked, so re-entering the
                    // same number, e.g. 7 on a line holding 7, frees 7 and assigns it again.
                    if ( l.AlbclilineaNumPercha.HasValue && perchero_asigando.Contains(l.AlbclilineaNumPercha.GetValueOrDefault()))
                    {
                        perchero_asigando.Remove(l.AlbclilineaNumPercha.GetValueOrDefault());
                        if (!perchero_disponible.Contains(l.AlbclilineaNumPercha.GetValueOrDefault()))
                        {
                            perchero_disponible.Add(l.AlbclilineaNumPercha.GetValueOrDefault());
                        }
                    }

                    // The dialog value is truncated, so 12.9 becomes percha 12.
                    Int32 percha_nuevo = Convert.ToInt32(Math.Truncate(macoeft.valor));

                    if(percha_nuevo == 0)
                    {
                        l.AlbclilineaNumPercha  = null;
                        bindingSource1.ResetBindings(false);
                        return;
                    }

                    // A number outside the free list is reported: as used by another line of this
                    // note if it is in perchero_asigando, otherwise by the ticket number of the
                    // first line found in the database with it, or with a general error when no
                    // line has it, as for a number above the configured count.
                    if (perchero_disponible.Contains(percha_nuevo))
                    {
                        perchero_disponible.Remove(percha_nuevo);
                        perchero_asigando.Add(percha_nuevo);
                        l.AlbclilineaNumPercha = percha_nuevo;
                        bindingSource1.ResetBindings(false);
                    }
                    else
                    {

                        if (perchero_asigando.Contains(percha_nuevo))
                        {
                            mbox.msgbox("Percha Asiganda en el mismo ticket para otra prenda",false);
                        }
                        else
                        {
                            BusinessObjects.ErpAlbaranClienteLineasCollection lineas_tin_percha = new BusinessObjects.ErpAlbaranClienteLineasCollection();
                            lineas_tin_percha.Query.Where(lineas_tin_percha.Query.AlbclilineaNumPercha.Equal(percha_nuevo));
                            if (lineas_tin_percha.Query.Load())
                            {
                                BusinessObjects.ErpAlbaranCliente ali = new BusinessObjects.ErpAlbaranCliente();
                                ali.LoadByPrimaryKey(lineas_tin_percha[0].AlbCliLineaAlbaranFk.GetValueOrDefault());
                                mbox.msgbox("La percha esta ocupada por otra prenda. Núm. Ticket: " + ali.AlbaranClienteNum.GetValueOrDefault().ToString(), false);
                            }
                            else
                                mbox.msgbox("Erro de Perchero, vuelve a probar. ", false);
                        }
                    }
                }

                // Dispose runs only when no exception was thrown above, including after Cancel,
                // but not after the early return when 0 is entered.
                macoeft.Dispose();
            }
            catch
            {
            }
            
            
        }

        private void FrmTintoreriaPos_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
    }
}
