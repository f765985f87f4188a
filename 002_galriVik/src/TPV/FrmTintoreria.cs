/*
 * Edits the dry-cleaning data of one customer delivery note (albaran): its delivery and pickup
 * dates, an observation, and the hanger number given to each garment line. The constructor loads
 * the note. Load then works out which hanger numbers are free, fills the header editors, and
 * copies the note's lines into the collection behind the grid. In new mode, Load also sets default
 * dates and hands out free hangers, saving both at once. Hanger changes stay in memory, in the two
 * hanger lists and the grid copies, until the save button writes each copy's hanger back to its
 * stored line.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using ControlFormulario;
using EntitySpaces.Interfaces;


namespace galriVik.TPV
{
    public partial class FrmTintoreria : FormBase
    {
        BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        ToolStripButton toolStripButton1;
        DevExpress.XtraEditors.GroupControl groupControl1;
        Panel panel4;
        DevExpress.XtraEditors.TextEdit edtcodcliente;
        TextBox edtnombreobr;
        DevExpress.XtraEditors.LabelControl labelControl5;
        DevExpress.XtraEditors.DateEdit dateEditentrega;
        DevExpress.XtraEditors.GroupControl groupControl7;
        Panel panel6;
        DevExpress.XtraGrid.GridControl dgLineas;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        BindingSource bindingSource1;
        ErpVistaDetalleTipoObraCollection erpVistaDetalleTipoObraCollection1;
        ErpAlbaranClienteLineasCollection erpAlbaranClienteLineasCollection1;
        DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaId;
        DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCodArticulo;
        DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaCantidad;
        DevExpress.XtraGrid.Columns.GridColumn colAlbCliLineaProdDescripcion;
        DevExpress.XtraGrid.Columns.GridColumn colAlbclilineaNumPercha;
        DevExpress.XtraEditors.LabelControl labelControl1;
        DevExpress.XtraEditors.DateEdit dateEditrecogida;
        ToolStripSeparator toolStripSeparator1;
        ToolStripButton btncambiopercha;
        ToolStripSeparator toolStripSeparator2;
        ToolStripButton bSalir;
        internal TextBox editibserva;
        DevExpress.XtraGrid.Columns.GridColumn colcantidad;
        /// <summary>
        /// The note being edited, loaded by id in the constructor and saved both by Load in new
        /// mode and by the save button.
        /// </summary>
        ErpAlbaranCliente albaran = new ErpAlbaranCliente();
        /// <summary>
        /// True when the caller opens the form for a new note; this decides whether Load assigns
        /// defaults and whether closing without saving asks for confirmation.
        /// </summary>
        bool modo_nuevo = false;
        /// <summary>
        /// Hanger numbers from 1 to numero_perchero() that no other note's line holds and that this
        /// form has not given out; the first entry is the next one auto-assigned.
        /// </summary>
        List<int> perchero_disponible = new List<int>();
        /// <summary>
        /// Hanger numbers held by lines of this note; btncambiopercha_Click checks it to tell a
        /// clash inside this ticket from one with another ticket.
        /// </summary>
        List<int> perchero_asigando = new List<int>();

        /// <summary>
        /// Read only in new mode, keyed by the line's AlbCliLineaCapitulo parsed as an int; nothing
        /// in this class writes to it.
        /// </summary>
        public Dictionary<int, Dictionary<int, Dictionary<int, decimal>>> medidas_ = new Dictionary<int, Dictionary<int, Dictionary<int, decimal>>>();

        public FrmTintoreria(int  alb, bool mod)
        {
            InitializeComponent();

            // Loading here, before Load runs, means the note's id and client data are ready when
            // the hanger lists and editors are filled.
            albaran.LoadByPrimaryKey(alb);
            modo_nuevo = mod;

            
        }

        private void FrmTintoreria_Load(object sender, EventArgs e)
        {

            // Every line of other notes that still holds a hanger counts as occupied; this note's
            // own lines are left out so that their hangers can be counted again below.
            ErpAlbaranClienteLineasCollection alb_percha = new ErpAlbaranClienteLineasCollection();
            alb_percha.Query.Where(alb_percha.Query.AlbclilineaNumPercha.IsNotNull()
                & alb_percha.Query.AlbCliLineaAlbaranFk.NotEqual(albaran.AlbaranClienteId.GetValueOrDefault()));
            alb_percha.Query.OrderBy(alb_percha.Query.AlbclilineaNumPercha.Ascending);
            alb_percha.Query.Load();
            List<int> perch_ocupado = new List<int>();
            foreach (var item in alb_percha)
            {
                // Several lines may share a number, so each number is added only once.
                if (!perch_ocupado.Contains(item.AlbclilineaNumPercha.GetValueOrDefault())) {
                    perch_ocupado.Add(item.AlbclilineaNumPercha.GetValueOrDefault());
                }
                
            }

            int numero = AlbaranClienteCN.numero_perchero();

            // Free hangers are the numbers 1..numero that are not occupied. For example, with
            // numero = 5 and occupied {2, 4}, the list becomes [1, 3, 5].
            for (int i = 1; i <= numero; i++)
            {
                if (!perch_ocupado.Contains(i)) {
                    perchero_disponible.Add(i);
                }
                
            }


            edtcodcliente.Text = albaran.AlbaranClienteCodCliente;
            edtnombreobr.Text = albaran.AlbaranClienteClirazonSocial;

            if (modo_nuevo)
            {
                // The delivery date is today. The pickup date is today plus dias_recogida(), moved
                // forward one day at a time until Dia_laborable_con_sabado accepts its weekday.
                albaran.AlbaranclienteFentrega = DateTime.Now.Date;


                albaran.AlbaranclienteFechaEnvio = DateTime.Now.Date.AddDays(AlbaranClienteCN.dias_recogida());

                while (!Funciones.Dia_laborable_con_sabado(albaran.AlbaranclienteFechaEnvio.GetValueOrDefault().DayOfWeek))
                    albaran.AlbaranclienteFechaEnvio = albaran.AlbaranclienteFechaEnvio.GetValueOrDefault().AddDays(1);




                // Saved straight away, so these default dates stay stored even if the user later
                // closes without pressing save.
                albaran.Save();

                dateEditentrega.EditValue = albaran.AlbaranclienteFentrega.GetValueOrDefault();
                dateEditrecogida.EditValue = albaran.AlbaranclienteFechaEnvio.GetValueOrDefault();
                //Paso todas las lineas de tintorería a la coleccion
                ErpAlbaranClienteLineasCollection lineas = new ErpAlbaranClienteLineasCollection();
                lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk.Equal(albaran.AlbaranClienteId.GetValueOrDefault()));
                lineas.Query.OrderBy(lineas.Query.AlbCliLineaId.Ascending);
                if (lineas.Query.Load())
                {
                    foreach (ErpAlbaranClienteLineas item in lineas)
                    {

                        // Lines whose article gives zero pieces are skipped entirely, so they
                        // never show in the grid and never get a hanger.
                        int cantidad = ProductoCN.numero_piezas(item.AlbCliLineaCodArticulo);
                        if (cantidad > 0)
                        {
                            // A hanger is auto-assigned only while free numbers remain and
                            // articulo_tintoreria returns 0 for the article. The lowest free
                            // number is taken and moves from the free list to the assigned list.
                            if (perchero_disponible.Count > 0)
                                if (ProductoCN.articulo_tintoreria(item.AlbCliLineaCodArticulo) == 0)
                                {
                                    item.AlbclilineaNumPercha = perchero_disponible[0];
                                    perchero_disponible.Remove(item.AlbclilineaNumPercha.GetValueOrDefault());
                                    if (!perchero_asigando.Contains(item.AlbclilineaNumPercha.GetValueOrDefault()))
                                    {
                                        perchero_asigando.Add(item.AlbclilineaNumPercha.GetValueOrDefault());
                                    }
                                }

                            // The grid shows copies of the lines, not the loaded entities. The
                            // save button later finds each stored line again by the copied
                            // AlbCliLineaId.
                            ErpAlbaranClienteLineas a = erpAlbaranClienteLineasCollection1.AddNew();

                            a.AlbCliLineaId = item.AlbCliLineaId;
                            a.AlbCliLineaCodArticulo = item.AlbCliLineaCodArticulo;
                            a.AlbCliLineaProdDescripcion = item.AlbCliLineaProdDescripcion;
                            a.AlbCliLineaCantidad = item.AlbCliLineaCantidad.GetValueOrDefault();
                            ErpProducto pro = new ErpProducto();
                            pro.Query.Where(pro.Query.ProductoCodigo.Equal(item.AlbCliLineaCodArticulo));
                            // The Piezas column (AlbclilineaMovRetal) comes from the product. With
                            // no unit of measure it is quantity × pieces; for example, 3 × 2 gives
                            // 6.
                            if (pro.Query.Load())
                            {
                                if (!pro.ProductoUnidadMedida.HasValue)
                                    a.AlbclilineaMovRetal = Convert.ToInt32((item.AlbCliLineaCantidad.GetValueOrDefault() * cantidad));
                                else
                                {
                                    // For a measured product with an entry in medidas_, the value
                                    // is the first key of the first inner dictionary under that
                                    // chapter; without an entry it is the piece count.
                                    if (medidas_.ContainsKey(int.Parse(item.AlbCliLineaCapitulo)))
                                    {
                                        Dictionary<int, Dictionary<int, decimal>> ddmedida = medidas_[int.Parse(item.AlbCliLineaCapitulo.Trim())];
                                        List<int> paso1 = new List<int>(ddmedida.Keys);
                                        List<int> paso2 = new List<int>(ddmedida[paso1[0]].Keys);
                                        a.AlbclilineaMovRetal = paso2[0];
                                    }
                                    else
                                        a.AlbclilineaMovRetal = cantidad;

                                }

                            }
                            a.AlbclilineaNumPercha = item.AlbclilineaNumPercha;
                        }
                    }
                    // Persists the hangers just auto-assigned on the stored lines, so a later
                    // hanger change is written over these values.
                    lineas.Save();
                }

            }
            else
            {
                // In edit mode nothing is assigned automatically: the stored dates, observation
                // and hangers are only shown.
                editibserva.Text = albaran.AlbaranClienteObservacion;
                dateEditentrega.EditValue = albaran.AlbaranclienteFentrega.GetValueOrDefault();
                dateEditrecogida.EditValue = albaran.AlbaranclienteFechaEnvio.GetValueOrDefault();

                ErpAlbaranClienteLineasCollection lineas = new ErpAlbaranClienteLineasCollection();
                lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk.Equal(albaran.AlbaranClienteId.GetValueOrDefault()));
                lineas.Query.OrderBy(lineas.Query.AlbCliLineaId.Ascending);
                if (lineas.Query.Load())
                {
                    foreach (ErpAlbaranClienteLineas item in lineas)
                    {
                        int cantidad = ProductoCN.numero_piezas(item.AlbCliLineaCodArticulo);
                        if (cantidad > 0)
                        {
                            // A line that already has a hanger moves that number from the free
                            // list to the assigned list. Without this, the number could be offered
                            // again to another line.
                            if (item.AlbclilineaNumPercha.HasValue)
                            {
                                perchero_asigando.Add(item.AlbclilineaNumPercha.GetValueOrDefault());
                                if (perchero_disponible.Contains(item.AlbclilineaNumPercha.GetValueOrDefault()))
                                    perchero_disponible.Remove(item.AlbclilineaNumPercha.GetValueOrDefault());
                            }

                            ErpAlbaranClienteLineas a = erpAlbaranClienteLineasCollection1.AddNew();

                            a.AlbCliLineaId = item.AlbCliLineaId;
                            a.AlbCliLineaCodArticulo = item.AlbCliLineaCodArticulo;
                            a.AlbCliLineaProdDescripcion = item.AlbCliLineaProdDescripcion;
                            a.AlbCliLineaCantidad = item.AlbCliLineaCantidad.GetValueOrDefault();
                            ErpProducto pro = new ErpProducto();
                            pro.Query.Where(pro.Query.ProductoCodigo.Equal(item.AlbCliLineaCodArticulo));
                            if (pro.Query.Load())
                            {
                                if (!pro.ProductoUnidadMedida.HasValue)
                                {

                                    a.AlbclilineaMovRetal = Convert.ToInt32((item.AlbCliLineaCantidad.GetValueOrDefault() * cantidad));

                                }
                                else
                                {

                                    // For a measured product, Piezas is the multiple of the line's
                                    // first measure record, taken in id order; if there is no
                                    // record, the piece count is used.
                                    ErpLineadocMedidaCollection cole_lihnea = new ErpLineadocMedidaCollection();
                                    cole_lihnea.Query.Where(cole_lihnea.Query.LineamedidaLineadoc.Equal(item.AlbCliLineaId.GetValueOrDefault()));
                                    cole_lihnea.Query.OrderBy(cole_lihnea.Query.LineamedidaId.Ascending);
                                    if (cole_lihnea.Query.Load())
                                    {
                                        a.AlbclilineaMovRetal = cole_lihnea[0].LineamedidaMultiplo.GetValueOrDefault();
                                    }
                                    else
                                        a.AlbclilineaMovRetal = cantidad;

                                }

                            }
                            a.AlbclilineaNumPercha = item.AlbclilineaNumPercha;
                        }
                    }
                }

            }

            // Makes the grid re-read the collection filled above.
            bindingSource1.ResetBindings(false);
        }

        private void comboBoxtipoobra_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        void recarga()
        {

            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Escape closes the form. Return and Down call mcontrol with 1, and Up calls it with -1.
        /// </summary>
        private void FrmTintoreria_KeyUp(object sender, KeyEventArgs e)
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

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Nothing happens when validation fails, so the form stays open.
            if (!Validate())
            {

            }
            else
            {
                // Commits any pending grid edit before the values are read back.
                bindingSource1.EndEdit();
                
                // An emptied date editor stores null rather than a default date.
                if (dateEditentrega.EditValue != null)
                    albaran.AlbaranclienteFentrega = Convert.ToDateTime(dateEditentrega.EditValue);
                else
                    albaran.AlbaranclienteFentrega = null;

                if (dateEditrecogida.EditValue != null)
                {
                    albaran.AlbaranclienteFechaEnvio = Convert.ToDateTime(dateEditrecogida.EditValue);
                }
                else
                    albaran.AlbaranclienteFechaEnvio = null;

                albaran.AlbaranClienteObservacion = editibserva.Text.Trim();

                albaran.Save();


                // Only the hanger number of each grid row is written back; the other copied fields
                // stay as stored. Each stored line is reloaded by id, so its other columns are
                // kept.
                foreach (var item in erpAlbaranClienteLineasCollection1)
                {
                    ErpAlbaranClienteLineas fila = new ErpAlbaranClienteLineas();

                    fila.LoadByPrimaryKey(item.AlbCliLineaId.GetValueOrDefault());

                    if (item.AlbclilineaNumPercha.HasValue)
                        fila.AlbclilineaNumPercha = item.AlbclilineaNumPercha.GetValueOrDefault();
                    else
                        fila.AlbclilineaNumPercha = null;
                    fila.Save();

                }


                // Marks the save as done, so FormClosing does not ask again. On a form shown with
                // ShowDialog, setting this also closes it.
                DialogResult = DialogResult.OK;

            }


        }


        private void dgLineas_Click(object sender, EventArgs e)
        {

        }

        private void btncambiopercha_Click(object sender, EventArgs e)
        {
            try
            {
                // Works on the grid's current row. If there is none, or the input fails, the empty
                // catch below ends the handler silently.
                ErpAlbaranClienteLineas linea = (ErpAlbaranClienteLineas)bindingSource1.Current;
                int num = 0;
                bool entero = false;
                FrmInputTactilNumerico eee = new FrmInputTactilNumerico("Cambio Percha", "Introduzca el Número de Percha: ", (linea.AlbclilineaNumPercha.GetValueOrDefault()), num, entero);
                eee.sin_teclado = true;

                if (eee.ShowDialog() == DialogResult.OK)
                {
                    // The line's current hanger is released before the new number is checked. For
                    // example, if the line holds 5 and the user types 5 again, 5 goes back to the
                    // free list and is then taken again at once.
                    if (linea.AlbclilineaNumPercha.HasValue)
                    {
                        if (perchero_asigando.Contains(linea.AlbclilineaNumPercha.GetValueOrDefault()))
                        {
                            perchero_asigando.Remove(linea.AlbclilineaNumPercha.GetValueOrDefault());
                            if (!perchero_disponible.Contains(linea.AlbclilineaNumPercha.GetValueOrDefault()))
                                perchero_disponible.Add(linea.AlbclilineaNumPercha.GetValueOrDefault());
                        }
                    }

                    // The entered value is truncated, so 7.9 becomes 7; a result of 0 removes the
                    // hanger from the line.
                    int porducir = Convert.ToInt32(Math.Truncate(eee.valor));
                    if (porducir == 0)
                    {
                        linea.AlbclilineaNumPercha = null;
                        bindingSource1.ResetBindings(false);
                        return;
                    }

                    // A free number is moved to the assigned list and set on the line; it is
                    // stored only when the save button runs.
                    if (perchero_disponible.Contains(porducir))
                    {
                        perchero_disponible.Remove(porducir);
                        perchero_asigando.Add(porducir);
                        linea.AlbclilineaNumPercha = porducir;
                        bindingSource1.ResetBindings(false);
                    }
                    else
                    {
                        // A number that is neither free nor assigned here is either held by
                        // another ticket or lies outside 1..numero_perchero(). A lookup across all
                        // lines tells the two apart: if a line holds it, the message gives that
                        // line's ticket number.
                        if (perchero_asigando.Contains(porducir))
                        {
                            mbox.msgbox("Percha Asiganda en el mismo ticket para otra prenda", false);
                        }
                        else
                        {
                            ErpAlbaranClienteLineasCollection colelin = new ErpAlbaranClienteLineasCollection();
                            colelin.Query.Where(colelin.Query.AlbclilineaNumPercha.Equal(porducir));
                            if (colelin.Query.Load())
                            {
                                ErpAlbaranCliente alblin = new ErpAlbaranCliente();
                                alblin.LoadByPrimaryKey(colelin[0].AlbCliLineaAlbaranFk.GetValueOrDefault());
                                mbox.msgbox("La percha esta ocupada por otra prenda. Núm. Ticket: " + alblin.AlbaranClienteNum.GetValueOrDefault(), false);
                                

                            }
                            else
                                mbox.msgbox("Error de Perchero, Percha no Encontrada, vuelve a probar. ", false);

                        }

                    }
                }

                eee.Dispose();

            }
            catch
            {

            }

        }

        private void FrmTintoreria_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only new notes ask before closing without saving. Answering No cancels the close.
            // Answering Yes leaves stored what Load already saved: the default dates and the
            // auto-assigned hangers.
            if (modo_nuevo)
            {
                if (DialogResult != DialogResult.OK)
                {
                    if (MessageBox.Show("Los cambios no se han guardado, Si Se Continua se Guardará la Configuración Inicial, ¿Desea salir?", "Generar Agenda", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
    }
}
