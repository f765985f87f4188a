/*
 * A touch-screen dialog where the user lists pieces to cut, as a count and a length, from
 * available units of length medida, of which there are disponible. Each Add merges the entry into
 * erpDetalleConsumoCollection1 by length, and the grid shows that list through bindingSource1. The
 * Calculate button checks the total length against medida × disponible, then calcular packs the
 * requests largest first into units, reusing each unit's leftover before opening a new one. The
 * result goes into the public consumos_final and detalles_final. When any unit has leftover, the
 * result is shown for confirmation, and DialogResult becomes OK only when the calculation is
 * accepted.
 */
using KeyData = TiendaComun.KeyData;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors.Controls;
using TiendaComun;
using TiendaNegocio;
using galriVik;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using galriVik.Genericas;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace galriVik.Orden
{
    public partial class FrmRegistraResultadoTactil : FormBase
    {
        TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow padre;
        public ErpDetalleConsumoCollection piezas = new ErpDetalleConsumoCollection();
        /// <summary>
        /// Result of calcular for the caller: for each unit entry in consumos_final, the pieces cut
        /// from it. Both fields are replaced on every calculation.
        /// </summary>
        public Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalles_final = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
        public ErpConsumoSubOrdenCollection consumos_final = new ErpConsumoSubOrdenCollection();
        private decimal multiplicador = 1;

        #region Propiedades

        System.Collections.Hashtable Images = new System.Collections.Hashtable();
        Bitmap Img_Elimina = null;

        bool edita = true;
        bool foco_pieza = false;

        /// <summary>
        /// medida is the length of one available unit and disponible is how many there are; both
        /// are fixed by the constructor and bound every check and the packing.
        /// </summary>
        int medida = 0, disponible = 0;
        public int consumo;

        #endregion

        #region constructor / Destructor

        /// <summary>
        /// The stop image is cached under the key "Elimina" so gridView4_CustomUnboundColumnData
        /// can hand the same bitmap to every row of the Quitar column.
        /// </summary>
        public FrmRegistraResultadoTactil( int medida_, int disponible_ )
        {
            InitializeComponent();
            Img_Elimina = new Bitmap( Resource22.SeñalStop__Cancelar__22x22 );
            Images.Add( "Elimina", Img_Elimina );
            medida = medida_;
            disponible = disponible_;
        }
        #endregion


        private void panel5_Paint( object sender, PaintEventArgs e )
        {

        }

        private void button2_Click( object sender, EventArgs e )
        {
            edtpieza.Focus();
        }

        /// <summary>
        /// Sets the defaults: count 1 and length equal to the full unit, and shows the unit length
        /// and the available count in the read-only boxes.
        /// </summary>
        private void FrmRegistraResultadoTactil_Load( object sender, EventArgs e )
        {
            edtpieza.EditValue = 1;
            edtmedida.Text = medida.ToString( "n0" );
            editpieza.Text = disponible.ToString( "n0" );
            edtcv.EditValue = medida;
        }



        private void establece_fijos( int dimensiones, ErpMedidaDetalleCollection d, ErpProducto prod )
        {

        }

        private void recarga()
        {
            
        }

        private void textBox4_TextChanged( object sender, EventArgs e )
        {

       
        }

        private void eRP_CLIENTEBindingNavigatorSaveItem_Click( object sender, EventArgs e )
        {
            // Validate commits any pending edit in the entry boxes before the list is summed; if
            // it fails, nothing is calculated.
            if ( !Validate() )
                return;




            int pieza = 0;
            foreach ( ErpDetalleConsumo d in erpDetalleConsumoCollection1 )
            {
                // Total requested length is the sum of Cantidad × Medida, with null counting as 0.
                // Example: 3×400 plus 2×150 gives 1500.
                pieza += d.Cantidad.GetValueOrDefault() * d.Medida.GetValueOrDefault();
            }

            // The total may not exceed the whole available length. With medida 1000 and disponible
            // 2 the limit is 2000, so 1500 passes and 2100 is rejected.
            if ( pieza > medida * disponible )
            {

                mboxTactil.msgbox( "La Cantidad Total de las Piezas Registradas es Mayor que las Piezas Disponibles", false );
            }
            else if ( pieza == 0 )
                mboxTactil.msgbox( "Registre las Piezas del Cliente", false );
            else
            {
                // A false result from calcular, when the confirmation dialog was not accepted,
                // keeps this form open so the list can be edited and recalculated.
                if ( !calcular() )
                    return;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns the values in descending order by sorting ascending and copying backwards, so
        /// [300, 1000, 150] gives [1000, 300, 150] and duplicates are kept. The list passed in is
        /// left sorted ascending.
        /// </summary>
        public static List<int> reagrupar( List<int> lista )
        {
            List<int> otralista = new List<int>();
            lista.Sort();
            for ( int i = lista.Count - 1; i >= 0; i-- )
            {
                otralista.Add( lista[i] );
            }
            return otralista;
        }

        /// <summary>
        /// Packs the requested pieces into units of length medida and fills consumos_final and
        /// detalles_final. Returns true when no unit has leftover, or when the user accepts the
        /// result dialog. Each ErpConsumoSubOrden is one unit, with ConsumoPieza used plus
        /// SobrantePieza left equal to medida. consumos_final_0 holds the pieces placed in each
        /// unit.
        /// </summary>
        private bool calcular()
        {
            bool ret = false;
            // Fresh collections on every call, so a second press of Calculate after a rejected
            // dialog does not add to the previous result.
            consumos_final = new ErpConsumoSubOrdenCollection();
            detalles_final = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();



            Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> consumos_final_0 = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();

            ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();

            // When Existe_cfg reports this file, zero-leftover units are kept one by one instead
            // of being merged into a single entry.
            bool punto5 = FormBase.Existe_cfg( "desglose_unitario_piezas.cfg" );



            //ordenamos de pieza mayor a pieza menor
            ErpDetalleConsumoCollection dmap = new ErpDetalleConsumoCollection();

            SortedDictionary<int, ErpDetalleConsumo> oppiezas = new SortedDictionary<int, ErpDetalleConsumo>();
            List<int> medidas = new List<int>();
            foreach ( ErpDetalleConsumo d in erpDetalleConsumoCollection1 )
            {
                // Keyed by length, so it relies on each Medida appearing once. btnanadir_Click
                // merges equal lengths, and a repeated key would make Add throw.
                oppiezas.Add( d.Medida.GetValueOrDefault(), d );
                medidas.Add( d.Medida.GetValueOrDefault() );
            }

            List<int> medidas_ = reagrupar( medidas );

            foreach ( int o in medidas_ )
            {
                // dmap holds copies of the requests in descending length order, so long pieces are
                // placed first and shorter ones fill the gaps they leave.
                ErpDetalleConsumo d = dmap.AddNew();
                d.Cantidad = oppiezas[o].Cantidad;
                d.Medida = oppiezas[o].Medida;
            }



            //recorremos las piezas de mayor a menor
            foreach ( ErpDetalleConsumo d in dmap )
            {
                int cantidad = d.Cantidad.GetValueOrDefault();
                int pieza = d.Medida.GetValueOrDefault();

                //miramos si hay algun desperdicio para utilizar ese sobrante en lugar de una pieza nueva
                foreach ( ErpConsumoSubOrden dnueva in consumos )
                {
                    //ignoramos los sobrantes de palet
                    if ( dnueva.ConsumoPieza == medida )
                        continue;

                    // The whole remaining count fits in this unit's leftover, so it is placed
                    // there and the search stops. Units whose ConsumoPieza already equals medida
                    // are skipped just above.
                    if ( dnueva.SobrantePieza >= cantidad * pieza )
                    {
                        dnueva.SobrantePieza -= cantidad * pieza;
                        dnueva.ConsumoPieza += cantidad * pieza;

                        //verificamos si ubicamos esa pieza en otra pieza nueva o esta ya existia (en tal caso incrementamos el total)
                        bool encontrado = false;
                        foreach ( ErpDetalleConsumo dgrande in consumos_final_0[dnueva] )
                        {
                            if ( dgrande.Medida == pieza )
                            {
                                encontrado = true;
                                dgrande.Cantidad += cantidad;
                                break;
                            }
                        }
                        if ( !encontrado )
                        {
                            ErpDetalleConsumo dpequeño = new ErpDetalleConsumo();
                            dpequeño.Medida = pieza;
                            dpequeño.Cantidad = cantidad;
                            consumos_final_0[dnueva].Add( dpequeño );
                        }

                        // Setting cantidad to 0 skips the new-unit loop below for this request.
                        cantidad =  0;
                        break;

                    }//fin if - no cabe completa la pieza

                    //si no cabe completa la pieza, miramos si cabe alguna pieza en este sobrante, bajando en numero de piezas de la pieza que queremos
                    for ( int i = cantidad - 1; i > 0; i-- )
                    {
                        // Tries the largest count below cantidad that fits, then moves on to the
                        // next unit with the rest. Example: leftover 200 with 2×150 left: 300 does
                        // not fit, 150 does, so one piece goes here and cantidad becomes 1.
                        int cabe = i * pieza;

                        if ( dnueva.SobrantePieza >= cabe )
                        {
                            dnueva.SobrantePieza -= cabe;
                            dnueva.ConsumoPieza += cabe;

                            //verificamos si ubicamos esa pieza en otra pieza nueva o esta ya existia (en tal caso incrementamos el total)
                            bool encontrado = false;
                            foreach ( ErpDetalleConsumo dgrande in consumos_final_0[dnueva] )
                            {
                                if ( dgrande.Medida == pieza )
                                {
                                    encontrado = true;
                                    dgrande.Cantidad += i;
                                    break;
                                }
                            }
                            if ( !encontrado )
                            {
                                ErpDetalleConsumo d2 = new ErpDetalleConsumo();
                                d2.Medida = pieza;
                                d2.Cantidad = i;
                                consumos_final_0[dnueva].Add( d2 );
                            }

                            //incrementamos la cantidad de piezas que chapamos, ya que hemos rellenado uno, y seguimos buscando otro
                            cantidad -= i;

                            break;
                        }//fin if
                    }
                }//cierra foreach consumos



                // Pieces that fit in no leftover open new units. Each pass takes as many as fit in
                // one unit. This needs 0 < pieza ≤ medida to make progress, and btnanadir_Click
                // keeps new lengths within that range.
                if ( cantidad != 0 )
                {
                    while ( cantidad != 0 )
                    {
                        // Example with medida 1000 and 3×400: 1200 does not fit, so i = 2 gives a
                        // unit using 800 with 200 left over, and the next pass puts the last 400
                        // in a unit with 600 left over.
                        int multi_pieza = cantidad * pieza;
                        int sobra;

                        //comprobamos si existe algun sobrante que puede hacernos, y metemos cuantas piezas puedan caber
                        if ( medida >= multi_pieza )
                        {
                            //no rompe, metemos la pieza unica y terminamos
                            ErpConsumoSubOrden sobrante = consumos.AddNew();
                            sobrante.MedidaPieza = medida;
                            sobrante.ConsumoPieza = multi_pieza;
                            sobrante.SobrantePieza = medida - multi_pieza;
                            sobrante.TipoSobrante = 0;
                            sobrante.Cantidad = 1;

                            ErpDetalleConsumoCollection det = new ErpDetalleConsumoCollection();
                            ErpDetalleConsumo d2 = det.AddNew();
                            d2.Medida = pieza;
                            d2.Cantidad = cantidad;

                            consumos_final_0.Add( sobrante, det );

                            cantidad = 0;
                        }
                        else
                        {
                            for ( int i = cantidad - 1; i > 0; i-- )
                            {
                                sobra = i * pieza;
                                if ( medida >= sobra )
                                {
                                    ErpConsumoSubOrden sobrante = consumos.AddNew();
                                    sobrante.MedidaPieza = medida;
                                    sobrante.ConsumoPieza = sobra;
                                    sobrante.SobrantePieza = medida - sobra;
                                    sobrante.TipoSobrante = 0;
                                    sobrante.Cantidad = 1;

                                    ErpDetalleConsumoCollection det = new ErpDetalleConsumoCollection();
                                    ErpDetalleConsumo d2 = det.AddNew();
                                    d2.Medida = pieza;
                                    d2.Cantidad = i;

                                    consumos_final_0.Add( sobrante, det );

                                    cantidad -= i;
                                    break;
                                }
                            }
                        }
                    }
                }
            }


            //reagrupamos los consumos obtenidos para hacer una pieza mayor y un sobrante de palet si es preciso
            ErpConsumoSubOrden consumo_nuevo = new ErpConsumoSubOrden();
            // Aggregate entry standing for all zero-leftover units: a full unit length used,
            // nothing left over, and Cantidad counting how many such units there were.
            consumo_nuevo.SobrantePieza = 0;
            consumo_nuevo.MedidaPieza = medida;
            consumo_nuevo.TipoSobrante = 0;
            consumo_nuevo.ConsumoPieza = medida;
            consumo_nuevo.SeCobraAlmacen = false;
            consumo_nuevo.Cantidad = 0;

            ErpDetalleConsumoCollection detalles_finales = new ErpDetalleConsumoCollection();

            // siempre_cabe becomes true if at least one unit has no leftover; cabe_siempre stays
            // true only if no unit has any leftover.
            bool siempre_cabe = false;
            bool cabe_siempre = true;

            foreach ( ErpConsumoSubOrden d in consumos )
            {
                d.SeCobraAlmacen = false;
                if ( d.SobrantePieza == 0 )
                {
                    siempre_cabe = true;
                    consumo_nuevo.Cantidad += d.Cantidad.GetValueOrDefault();
                    // Merges the pieces of every zero-leftover unit by length into
                    // detalles_finales. Example: two units of 2×500 each become one line of 4×500.
                    foreach ( ErpDetalleConsumo dd in consumos_final_0[d] )
                    {
                        bool encontrado = false;
                        foreach ( ErpDetalleConsumo xdd in detalles_finales )
                        {
                            if ( xdd.Medida == dd.Medida )
                            {
                                encontrado = true;
                                xdd.Cantidad += dd.Cantidad;
                                break;
                            }

                        }
                        if ( !encontrado )
                        {
                            ErpDetalleConsumo dn = detalles_finales.AddNew();
                            dn.Medida = dd.Medida;
                            dn.Cantidad = dd.Cantidad;
                        }
                    }
                }
                else
                    cabe_siempre = false;
            }

            // The merged entry is used only when some unit has no leftover and the config file is
            // absent. Units with leftover are then added after it, each with its own piece list.
            if ( siempre_cabe && !punto5 )
            {
                consumos_final.Add( consumo_nuevo );
                detalles_final.Add( consumo_nuevo, detalles_finales );

                foreach ( ErpConsumoSubOrden d in consumos )
                {
                    if ( d.SobrantePieza != 0 )
                    {
                        consumos_final.Add( d );
                        detalles_final.Add( d, consumos_final_0[d] );
                    }
                }
            }
            else
            {
                // Otherwise the result is the raw per-unit list and its piece map, unchanged.
                consumos_final = consumos;
                detalles_final = consumos_final_0;
            }




            // Confirmation is needed only when some unit has leftover. A fully used packing, such
            // as 4×500 in units of 1000, returns true without a dialog.
            if ( !cabe_siempre )
            {
                FrmRegistraResultadoVerTactil frmver = new FrmRegistraResultadoVerTactil( consumos_final );
                if ( frmver.ShowDialog() == DialogResult.OK )
                {
                    ret = true;
                }
                else
                    ret = false;
                frmver.Dispose();
            }
            else
                ret = true;

            return ret;
        }

        private void bSalir_Click( object sender, EventArgs e )
        {
            Close();
        }

        /// <summary>
        /// Reached through the button's MouseClick and Return key handlers. Its Click handler,
        /// btnanadir_Click_1, does nothing. The local medida is the entered length, and this.medida
        /// is the unit length it is checked against.
        /// </summary>
        private void btnanadir_Click( object sender, EventArgs e )
        {
            Validate();

            // Convert.ToInt32 on the editors' values. An empty value would convert to 0 and then
            // be rejected by the checks below.
            int medida = Convert.ToInt32( edtcv.EditValue );
            int pieza = Convert.ToInt32( edtpieza.EditValue );
            
            if ( pieza <= 0 )
            {
                mboxTactil.msgbox( "El número de Piezas No Puede ser 0 ó Negativa", false );
                edtpieza.Focus();
            }
            else if ( medida <= 0 )
            {
                mboxTactil.msgbox( "La cantidad Variable No puede ser 0 ó Negativa", false );
                edtcv.Focus();
            }
            else if ( this.medida < medida )
            {
                mboxTactil.msgbox( "La medida introducida No puede ser mayor que la medida de las Piezas Seleccionadas", false );
                edtcv.Focus();
            }
            else
            {
                // A length already in the list gets the new count added to it instead of a second
                // row. For example, adding 2×400 to an existing 3×400 gives 5×400. This keeps
                // lengths unique for calcular.
                int pos = bindingSource1.Find( "Medida", medida );
                if ( pos != -1 )
                {
                    ErpDetalleConsumo d = (ErpDetalleConsumo)bindingSource1[pos];
                    d.Cantidad = d.Cantidad.GetValueOrDefault() + pieza;
                }
                else
                {
                    ErpDetalleConsumo d = erpDetalleConsumoCollection1.AddNew();
                    d.Medida = medida;
                    d.Cantidad = pieza;
                }

                // ResetBindings refreshes the grid, because the edited or added object does not by
                // itself make the view redraw.
                bindingSource1.ResetBindings( false );

                edtpieza.Focus();
                // Resets to count 1 and the full unit length so the next entry starts from the
                // defaults, with the count selected for typing over.
                edtpieza.EditValue = 1;
                edtcv.EditValue = this.medida;
                edtpieza.SelectAll();
            }
        }

        private void FrmRegistraResultadoTactil_KeyUp( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                e.Handled = true;
                Close();
            }
            // KeyData.tguarda without Ctrl runs the same path as the Calculate button.
            if ( e.KeyCode == KeyData.tguarda && !e.Control )
            {
                e.Handled = true;
                eRP_CLIENTEBindingNavigatorSaveItem_Click( sender, new EventArgs() );
            }
        }

        /// <summary>
        /// Shared by both entry boxes: Down and Return call mcontrol with 1, and Up calls it with
        /// -1, marking the key handled.
        /// </summary>
        private void edtpaq_KeyUp( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Down )
            {
                e.Handled = true;
                mcontrol( 1 );
            }
            else if ( e.KeyCode == Keys.Up )
            {
                e.Handled = true;
                mcontrol( -1 );
            }
            else if ( e.KeyCode == Keys.Return )
            {
                mcontrol( 1 );
                e.Handled = true;
            }
        }

        /// <summary>
        /// The Quitar column has no data field, so each row gets the cached stop image from Images.
        /// </summary>
        private void gridView4_CustomUnboundColumnData( object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e )
        {
            if ( e.Column == colquitaruta )
                if ( e.IsGetData )
                    e.Value = Images[ "Elimina" ];
        }

        private void gridView4_Click( object sender, EventArgs e )
        {
            // Ignores clicks when no row is selected. Otherwise a hit test finds which cell is
            // under the mouse pointer.
            if ( gridView4.SelectedRowsCount == 0 )
                return;

            {
                Point pt = gridControl2.PointToClient( Control.MousePosition );
                GridHitInfo info = gridView4.CalcHitInfo( pt );

                if ( info.InRowCell )
                {
                    int row = info.RowHandle;
                    DevExpress.XtraGrid.Columns.GridColumn col = info.Column;

                    // The column is matched by its caption, so renaming "Quitar" in the designer
                    // would stop removal.
                    if ( col.Caption == "Quitar" )
                    {
                        if ( MessageBox.Show( "¿Desea Quitar la pieza?", "", MessageBoxButtons.YesNo ) == DialogResult.Yes )
                            try
                            {
                                // Removes bindingSource1.Current, the focused row, after a Yes
                                // answer. Exceptions raised here are caught and dropped.
                                ErpDetalleConsumo tcompr = (ErpDetalleConsumo)bindingSource1.Current;
                                tcompr.MarkAsDeleted();
                                bindingSource1.ResetBindings( false );
                            }
                            catch
                            {
                            }
                    }
                }//fin if _ pinchado en celda
            }

        }

        private void edtpaq_Validating( object sender, CancelEventArgs e )
        {

        }

        private void button3_Click( object sender, EventArgs e )
        {

        }

        private void edtpaq_VisibleChanged( object sender, EventArgs e )
        {

        }

        private void FrmRegistraResultadoTactil_Shown( object sender, EventArgs e )
        {
            edtpieza.Focus();
        }

        private void btnanadir_MouseUp( object sender, MouseEventArgs e )
        {

        }

        private void btnanadir_KeyUp( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Return )
            {
                e.Handled = true;
                btnanadir_Click( sender, new EventArgs() );
            }
        }

        private void btnanadir_Click_1( object sender, EventArgs e )
        {

        }


        /// <summary>
        /// Both entry boxes use this handler. Marking Spin handled stops spin actions from changing
        /// the value, so values come only from typing or the keypad.
        /// </summary>
        private void edtpaq_Spin( object sender, SpinEventArgs e )
        {
            e.Handled = true;
        }


        private void edtpaq_Enter( object sender, EventArgs e )
        {
            
        }

        private void edtpieza_Enter( object sender, EventArgs e )
        {
            edtpieza.SelectAll();
        }

        private void edtcv_Enter( object sender, EventArgs e )
        {
            edtcv.SelectAll();
        }

        private void btnanadir_MouseClick( object sender, MouseEventArgs e )
        {
            btnanadir_Click( sender, new EventArgs() );
        }

        private void editfija2_EditValueChanged( object sender, EventArgs e )
        {

        }

        private void groupControl1_Paint( object sender, PaintEventArgs e )
        {

        }

        private void button1_Click( object sender, EventArgs e )
        {
            // Opens the numeric keypad in whole-number mode. Only an OK result writes the number
            // into the piece count, and the keypad form is disposed either way.
            FrmTecladoNumerico tec = new FrmTecladoNumerico();
            tec.entero = true;
            if ( tec.ShowDialog() == System.Windows.Forms.DialogResult.OK )
            {
                edtpieza.EditValue = Convert.ToDecimal( tec.numero );
            }
            tec.Dispose();
        }

        private void button2_Click_1( object sender, EventArgs e )
        {
            // Same keypad flow as button1_Click, but the number goes into the length box edtcv.
            FrmTecladoNumerico tec = new FrmTecladoNumerico();
            tec.entero = true;
            if ( tec.ShowDialog() == System.Windows.Forms.DialogResult.OK )
            {
                edtcv.EditValue = Convert.ToDecimal( tec.numero );
            }
            tec.Dispose();
        }


    }
}
