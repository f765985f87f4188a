/*
 * Lets the user split a quantity of an article across one or more lots, each with a lot number,
 * quantity, expiry date, location and box count, and returns the result in the caller's Lotes
 * list. The constructor receives the current lots and the quantity to assign. Load copies the lots
 * into five side-by-side list boxes and two id lists, all kept on the same row index, and
 * subtracts their total from the pending quantity shown at the top. Rows can be typed in through
 * confirma, picked from a stock selector in seleccionar, proposed automatically from stock, or
 * removed one at a time. Saving is allowed only when the pending quantity is exactly zero; it then
 * rebuilds Lotes from the list boxes and closes with OK. A negative quantity to assign puts the
 * form in return mode, which changes the visible buttons and how quantities are checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TiendaNegocio;
using TiendaComun;
using BusinessObjects;
using ControlFormulario;
using galriVik.Genericas;
using System.Data;


namespace galriVik
{
    namespace AlbaranProveedor
    {
        public class frmAdmLotes : ControlFormulario.FormBase
        {
            private ToolStrip toolStrip1;
            /// <summary>
            /// The constructor stores the caller's list itself, not a copy, so saving clears and
            /// refills that same list object.
            /// </summary>
            public List<TiendaNegocio.Lotes> Lotes = new List<TiendaNegocio.Lotes>();
            /// <summary>
            /// Set by the constructor when the quantity to assign is negative. In that mode the
            /// proposal button is hidden, the selector receives T instead of F, and confirma
            /// refuses positive quantities when the lot checks apply.
            /// </summary>
            public bool devolucion = false;
            /// <summary>
            /// Quantity still to assign. Each accepted row subtracts its quantity, each removed row
            /// adds it back, and saving needs it to be exactly zero.
            /// </summary>
            decimal cant_asignar = 0;
            // Cantidad pendiente de asignar origen
            decimal cant_asignar_origen = 0;
            private string articulo = "";
            private string almacen = "";
            // para devoluciones a proveedor
            public string almacen_devol_prov="";
            /// <summary>
            /// When the form is in return mode and id_linea_prov is nonzero, Load copies this value
            /// and almacen_devol_prov over articulo and almacen, so the selector searches that
            /// article and warehouse.
            /// </summary>
            public string articulo_dev_prov = "";
            /// <summary>
            /// Available quantity of the lot last picked in seleccionar. confirma uses it as the
            /// upper limit, and in returns it compares the absolute value of the quantity against
            /// it.
            /// </summary>
            decimal cant_max_disp = 0;
            /// <summary>
            /// Stock entry id of each row, on the same index as the list boxes. confirma refuses an
            /// id that is already listed, and proposed rows take their id from the stock view.
            /// </summary>
            List<int> List_id_entrada = new List<int>();
            /// <summary>
            /// id_propio of each row, on the same index as the list boxes. Rows added in this form
            /// get 0. A nonzero value is looked up in the customer delivery-note lot lines before
            /// the row may be deleted.
            /// </summary>
            List<int> List_id_propios = new List<int>();
            /// <summary>
            /// Entry id of the lot last chosen in seleccionar, or 0 when the selector returned none
            /// or it could not be parsed. confirma stores it with the new row.
            /// </summary>
            int id_entrada=0;
            /// <summary>
            /// Set by the caller. Together with devolucion, a nonzero value forces selector entry
            /// in Load and turns on the lot checks in confirma.
            /// </summary>
            public int id_linea_prov = 0;
            /// <summary>
            /// When true, Shown disables adding, deleting and saving.
            /// </summary>
            public bool solo_ver = false;
            private ToolStripButton btnelimina;
            private ToolStripButton toolStripButton1;
            private Label label2;
            private TextBox edtlote;
            private Button btnAnadir;
            private Label label3;
            private Label lblpdt;
            private TextBox edtcant;
            private Label label1;
            private BindingSource bindingSource1;
            private ErpAlbProvLineaLotesCollection erpAlbProvLineaLotesCollection1;
            private ToolStripButton toolStripButton3;
            private ListBox lbfecha;
            private ListBox lbcantidad;
            private ListBox lblote;
            private Button btnselecciona;
            private Button btnproponer;
            private TextBox edtcajas;
            private Label label4;
            private Label label5;
            private TextBox edtubica;
            private Label label9;
            private ListBox lbubica;
            private Label label8;
            private Label label7;
            private Label label6;
            private Label label10;
            private ListBox lbcajas;
            private DevExpress.XtraEditors.DateEdit edtfecha;
            /// <summary>
            /// Read once when the form is built. When it is true, the '.' key in the quantity and
            /// boxes editors is swallowed without sending a ','.
            /// </summary>
            private bool trinfinity = ControlFormulario.KeyData.Trinfinity;
            /// <summary>
            /// cant_asignar and cant_asignar_origen both start from the given quantity. Load later
            /// subtracts the existing lots from the first one only, and the proposal resets pending
            /// back to the second. Example: a _cant_asig of -3 sets devolucion, but 0 does not.
            /// </summary>
            public frmAdmLotes(List<TiendaNegocio.Lotes> _Lotes, decimal _cant_asig,string _articulo="",string _almacen="")
            {
                InitializeComponent();
                Lotes = _Lotes;
                cant_asignar = _cant_asig;
                cant_asignar_origen = _cant_asig;
                articulo = _articulo;
                almacen = _almacen;
                if (cant_asignar < decimal.Zero)
                {
                    devolucion = true;
                }           
            }

            private void gradientPanel1_Paint(object sender, PaintEventArgs e)
            {

            }

            /// <summary>
            /// Closes with Cancel and leaves Lotes untouched.
            /// </summary>
            private void toolStripButton1_Click(object sender, EventArgs e)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }

            /// <summary>
            /// Chooses the entry mode. When an article is given, the lot number and its detail
            /// fields are locked, so lots come from the selector or the proposal; without an
            /// article they are typed by hand. Example: 10 to assign with loaded lots of 4 and 2
            /// leaves 4 pending.
            /// </summary>
            private void frmAdmLotes_Load(object sender, EventArgs e)
            {
                btnproponer.Visible = articulo != "";
                btnselecciona.Visible = btnproponer.Visible;                
                if (devolucion) btnproponer.Visible = false;
                label3.Enabled = articulo == "";
                edtlote.Enabled = articulo == "";
                if (devolucion && id_linea_prov != 0)
                {
                    label3.Enabled = false;
                    btnselecciona.Visible = true;
                    edtlote.Enabled = false;

                    articulo = articulo_dev_prov;
                    almacen = almacen_devol_prov;
                }
                // The date, location and boxes editors follow label3, so they can be edited only
                // when lots are typed by hand.
                edtfecha.Enabled = label3.Enabled;
                edtubica.Enabled = label3.Enabled;
                edtcajas.Enabled = label3.Enabled;
                limpia();
                // Carga_Lotes must run before Actualiza_Pendiente, because its return value is the
                // total already assigned.
                decimal cant = Carga_Lotes();
                Actualiza_Pendiente(cant,true);
            }
            /// <summary>
            /// Returns true as soon as any row's id_propio is found as LineaLoteIdEntrada in a
            /// customer delivery-note lot line. Returns false when nothing matches or the list is
            /// empty.
            /// </summary>
            private bool comprueba_lotes_asignados()
            {
                ErpAlbCliLineaLotesCollection col = new ErpAlbCliLineaLotesCollection();
                bool res = false;
                foreach(int id in List_id_propios)
                {
                    col.QueryReset();
                    col.Query.Where(col.Query.LineaLoteIdEntrada == id);
                    if(col.Query.Load())
                    {
                        res = true;
                        break;
                    }
                }
                return res;
            }

            /// <summary>
            /// Adds each lot as one row across the five list boxes and the two id lists, and
            /// returns the sum of the quantities. Example: lots of 4 and 2.5 return 6.5.
            /// </summary>
            private decimal Carga_Lotes()
            {
                decimal _cant = 0;
                lblote.Items.Clear();
                lbcantidad.Items.Clear();
                lbfecha.Items.Clear();

                List_id_entrada.Clear();
                List_id_propios.Clear();

                for (int i = 0; i <= Lotes.Count - 1; i++)
                {
                    TiendaNegocio.Lotes l = Lotes[i];
                    lblote.Items.Add(l.N_Lote);
                    lbcantidad.Items.Add(l.Cantidad);
                    lbfecha.Items.Add(l.F_Caducidad);
                    lbubica.Items.Add(l.ubica);
                    lbcajas.Items.Add(l.cajas);
                    List_id_entrada.Add(l.id_entrada);
                    List_id_propios.Add(l.id_propio);
                    _cant += l.Cantidad;
                }
                return _cant;
            }

            private void btnAnadir_Click(object sender, EventArgs e)
            {

            }

            private void edtcant_KeyPress(object sender, KeyPressEventArgs e)
            {
                

            }

            /// <summary>
            /// Shared by the quantity and boxes editors. Once the text contains a ',', any further
            /// '.' or ',' is dropped. A '.' is always dropped itself and, unless trinfinity is set,
            /// is replaced by a ',' sent as a keystroke, so typing 1.5 gives 1,5.
            /// </summary>
            private void edtcant_KeyPress_1(object sender, KeyPressEventArgs e)
            {
                if((e.KeyChar=='.' || e.KeyChar==',') && ((TextBox)sender).Text.Contains(","))
                {
                    e.Handled = true;
                    return;
                }
            
                if (e.KeyChar == '.')
                {
                    if(!trinfinity) SendKeys.Send(",");
                    e.Handled = true;
                    return;
                }
            }

            /// <summary>
            /// Clears the entry row. Quantity and boxes go back to "0", and confirma rejects a
            /// quantity of 0 until the user changes it.
            /// </summary>
            private void limpia()
            {
              edtlote.Text = "";
              edtcant.Text = "0";
              edtfecha.Text = "";
              edtcajas.Text = "0";
              edtubica.Text = "";
            }

            /// <summary>
            /// Subtracts cant from the pending quantity and redraws the label with five decimals; a
            /// negative cant adds it back. Example: 4 pending and a cant of 1.5 leave 2.5. The
            /// method always returns true, so the callers' if checks always pass, and pending can
            /// drop below zero.
            /// </summary>
            private bool Actualiza_Pendiente(decimal cant,bool entrando=false)
            {
                cant_asignar -= cant;
                lblpdt.Text = "Cantidad pendiente de asignar : " + cant_asignar.ToString("N5");
                return true;
            }

            /// <summary>
            /// Any amount left pending blocks the save, even 0.00001. Lotes is rebuilt row by row
            /// from the displayed text: an empty date becomes DateTime.MinValue, and quantity, date
            /// and boxes are parsed back in the same culture they were written in.
            /// </summary>
            private void toolStripButton3_Click(object sender, EventArgs e)
            {
                if (cant_asignar != 0)
                {
                    MessageBox.Show("Queda cantidad pendiente de asignar,no puede guardar los cambios");
                }
                else
                {
                    Lotes.Clear();
                    for (int i = 0; i <= lblote.Items.Count - 1; i++)
                    {
                        DateTime F_Cad = DateTime.MinValue;
                        if (lbfecha.Items[i].ToString() != "")
                            F_Cad = DateTime.Parse(lbfecha.Items[i].ToString());
                        decimal _Cant = decimal.Parse(lbcantidad.Items[i].ToString());
                        Lotes.Add(new TiendaNegocio.Lotes { N_Lote = lblote.Items[i].ToString(), Cantidad = _Cant, F_Caducidad = F_Cad,ubica=lbubica.Items[i].ToString(),cajas=int.Parse(lbcajas.Items[i].ToString()),id_entrada = List_id_entrada[i],id_propio=List_id_propios[i] });
                    }
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }

            /// <summary>
            /// Wired to the lot, quantity and date lists. Selecting a row in any of them selects
            /// the same index in all five lists.
            /// </summary>
            private void lblote_SelectedIndexChanged(object sender, EventArgs e)
            {
                int sel= ((ListBox)sender).SelectedIndex;
                selecciona(sel);
            }

            void selecciona(int sel)
            {
                    lblote.SelectedIndex = sel;
                    lbcantidad.SelectedIndex = sel;
                    lbfecha.SelectedIndex = sel;
                    lbubica.SelectedIndex = sel;
                    lbcajas.SelectedIndex = sel;
            }
            /// <summary>
            /// Removes the selected row from every list box and id list at the same index, then
            /// adds its quantity back to the pending total.
            /// </summary>
            private void btnelimina_Click(object sender, EventArgs e)
            {
                if (lblote.SelectedIndex == -1)
                {
                    MessageBox.Show("No hay seleccionado ningún lote");
                    return;
                }
                int index = lblote.SelectedIndex;
                // si es un lote capturado en el PDA y procede de un albaran de venta borrado para poder cambiar el artículo
                // no permitimos, ya que no podriamos actualizar el stock del artículo primero facturado

                ErpAlbCliLineaLotesCollection col = new ErpAlbCliLineaLotesCollection();

                // Only rows loaded with a nonzero id_propio are looked up; rows added in this form
                // carry 0 and skip this check.
                if (List_id_propios[index] != 0)
                {
                    col.QueryReset();
                    col.Query.Where(col.Query.LineaLoteIdEntrada == List_id_propios[index]);
                    if (col.Query.Load())
                    {
                        MessageBox.Show("El lote que está intentando eliminar está incluido en un albarán de venta, no se puede eliminar este lote");
                        return;
                    }
                }

                if (MessageBox.Show("¿Esta Seguro de eliminar el lote?", "Eliminar Lote", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // The quantity is read before the rows are removed, because RemoveAt shifts
                    // the later rows up.
                    decimal cant = decimal.Parse(lbcantidad.Items[index].ToString());
                    lblote.Items.RemoveAt(index);
                    lbcantidad.Items.RemoveAt(index);
                    lbfecha.Items.RemoveAt(index);
                    lbubica.Items.RemoveAt(index);
                    lbcajas.Items.RemoveAt(index);                    
                    List_id_entrada.RemoveAt(index);
                    List_id_propios.RemoveAt(index);

                    // quitamos la cantidad de lote eliminado en lo pendiente de asignar
                    Actualiza_Pendiente(cant * -1,false);

                    
                }
            }

            /// <summary>
            /// If rows already exist, the user must confirm clearing them, and pending then goes
            /// back to the original quantity; answering No leaves everything as it was. Stock lots
            /// are then taken in the order the query returns them, each up to what is still
            /// pending. Example: 10 pending with lots of 4 and 8 takes all 4, then 6 of the 8, and
            /// stops.
            /// </summary>
            private void button2_Click(object sender, EventArgs e)
            {
                // proposición de lotes
                
                if(lblote.Items.Count>0)
                {
                    if(MessageBox.Show("¿Está seguro de eliminar los lotes asignados actualmente para asignar una propuesta automática?", "Proponer Lotes", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        lblote.Items.Clear();
                        lbcantidad.Items.Clear();
                        lbfecha.Items.Clear();
                        lbubica.Items.Clear();
                        lbcajas.Items.Clear();
                        List_id_entrada.Clear();
                        List_id_propios.Clear();
                        cant_asignar = cant_asignar_origen;
                        lblpdt.Text = "Cantidad pendiente de asignar : " + cant_asignar.ToString("N5");
                    }
                    else
                        return;
                }
                
                ErpVistaStockLotesCollection col = new ErpVistaStockLotesCollection();
                // ordenados por fecha de caducidad
                if (col.CustomStockLotesVistaCaducidad(articulo, almacen.Trim(), "F", ""))
                {
                    foreach (ErpVistaStockLotes l in col)
                    {
                        // The loop stops once nothing is pending. Lots with zero, negative or null
                        // stock are skipped.
                        if (cant_asignar != 0)
                        {
                            // When a lot holds more than is pending, only the pending part is
                            // taken. cant is copied first because Actualiza_Pendiente brings
                            // cant_asignar down to zero.
                            if (l.Cantidad > cant_asignar)
                            {
                                decimal cant = cant_asignar;
                                if (Actualiza_Pendiente(cant_asignar))
                                {
                                    lblote.Items.Add(l.NumLote);
                                    lbcantidad.Items.Add(cant.ToString());
                                    lbfecha.Items.Add(l.FechaCad.GetValueOrDefault().ToString());
                                    if (l.Ubicacion == null)
                                        lbubica.Items.Add("");
                                    else
                                        lbubica.Items.Add(l.Ubicacion);

                                    lbcajas.Items.Add(l.Cajas.GetValueOrDefault().ToString());
                                    List_id_entrada.Add(l.IDEntrada.Value);
                                    List_id_propios.Add(0);
                                }
                            }
                            else
                            {
                                if (l.Cantidad > 0)
                                {
                                    if (Actualiza_Pendiente(l.Cantidad.Value))
                                    {
                                        lblote.Items.Add(l.NumLote);
                                        lbcantidad.Items.Add(l.Cantidad.Value.ToString());
                                        lbfecha.Items.Add(l.FechaCad.GetValueOrDefault().ToString());
                                        if (l.Ubicacion == null)
                                            lbubica.Items.Add("");
                                        else
                                            lbubica.Items.Add(l.Ubicacion);
                                        lbcajas.Items.Add(l.Cajas.GetValueOrDefault().ToString());
                                        List_id_entrada.Add(l.IDEntrada.Value);
                                        List_id_propios.Add(0);
                                    }
                                }
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    // This is also reached when stock runs out before the quantity is covered; the
                    // rows already proposed stay in place.
                    if (cant_asignar != 0)
                    {
                        MessageBox.Show("No hay suficiente stock de lotes de este artículo para servir la cantidad introducida");
                    }
                }
                col = null;
            }

            private void button1_Click(object sender, EventArgs e)
            {
               
            }
            /// <summary>
            /// Opens the stock-lot selector with "article|T or F|warehouse", using T in return mode
            /// and an empty warehouse when it is blank. A non-empty answer is split on '|' into
            /// lot, available quantity, expiry, location, boxes and entry id. The quantity offered
            /// is capped at what is pending, so 8 available with 5 pending fills in 5. Boxes and
            /// entry id fall back to 0 when they are missing or cannot be parsed.
            /// </summary>
            void seleccionar()
            {
                string dev = "F";
                if (devolucion)
                    dev = "T";
                string alm = "";
                if (almacen.Trim() != "")
                    alm = almacen.Trim();
                string sel = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.StockLotes, articulo + "|" + dev + "|" + alm, false, false, true);
                if(sel!=null)
                {
                    if(sel.Trim()!="")
                    {
                        string[] wsel = sel.Split('|');
                        if (wsel.Length == 0)
                        { return; }
                        edtlote.Text = wsel[0];
                        decimal cant = decimal.Parse(wsel[1]);
                        // The full available quantity, not the capped one, becomes the limit that
                        // confirma checks against.
                        cant_max_disp = cant;
                        if (cant > cant_asignar)
                            edtcant.Text = cant_asignar.ToString();
                        else
                            edtcant.Text = cant.ToString();
                        if (wsel[2] != "")
                            edtfecha.Text = wsel[2];
                        edtubica.Text = wsel[3];
                        try
                        {
                            if(wsel[4]!="")
                                edtcajas.Text = wsel[4];
                            else
                                edtcajas.Text = "0";
                        }
                        catch
                        {
                            edtcajas.Text = "0";
                        }
                        try
                        {
                            if (wsel[5] != "")
                                id_entrada = int.Parse(wsel[5]);
                            else
                                id_entrada = 0;
                        }
                        catch
                        {
                            id_entrada = 0;
                        }
                        edtcant.Focus();
                    }
                }

            }

            private void label9_Click(object sender, EventArgs e)
            {

            }

            private void edtlote_TextChanged(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// The lot, quantity, date, location and boxes editors all share this handler, so Enter
            /// in any of them calls mcontrol(1).
            /// </summary>
            private void edtlote_KeyUp(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Return)
                {
                    mcontrol(1);
                }
            }

            private void edtlote_Validating(object sender, CancelEventArgs e)
            {
            }

            /// <summary>
            /// Focus goes to the lot editor when the proposal button is hidden, and to the lot list
            /// otherwise. solo_ver is applied here, so setting it at any time before the form is
            /// shown takes effect.
            /// </summary>
            private void frmAdmLotes_Shown(object sender, EventArgs e)
            {
                if(!btnproponer.Visible)
                    edtlote.Focus();
                else
                {
                    lblote.Focus();
                }
                if (solo_ver)
                {
                    btnAnadir.Enabled = false;
                    btnelimina.Enabled = false;
                    toolStripButton3.Enabled = false;
                }
            }

            private void edtcajas_TextChanged(object sender, EventArgs e)
            {

            }

            private void edtfecha_Enter(object sender, EventArgs e)
            {
                
            }

            private void edtfecha_EditValueChanged(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Validates the entry row and appends it as a new row. The checks run in this order: a
            /// lot number, a quantity that is present, numeric and nonzero, then the date unless it
            /// is the empty mask "/  /". An empty boxes field becomes 0.
            /// </summary>
            void confirma()
            {
                if (edtlote.Text.Trim()=="")
                {
                    MessageBox.Show("Debe introducir un número de lote");
                    return;
                }
                if (edtcant.Text.Trim()=="")
                {
                    MessageBox.Show("Debe introducir una cantidad");
                    return;
                }
                if(edtcajas.Text.Trim()=="")
                {
                    edtcajas.Text = "0";
                }
                try
                {
                    decimal.Parse(edtcant.Text);
                }
                catch
                {
                    MessageBox.Show("La cantidad introducida es incorrecta");
                    return;
                }
                if(decimal.Parse(edtcant.Text)==0)
                { 
                    MessageBox.Show("La cantidad no puede ser 0");
                    return;
                }
                
                if(edtfecha.Text.Trim()!="/  /")
                {
                    try
                    {
                        DateTime.Parse(edtfecha.Text);
                    }
                    catch
                    { 
                        MessageBox.Show("La fecha introducida es incorrecta");
                        return;
                    }
                }
                //comprobar que la cantidad sea menor o igual a la cantidad disponible del lote
                if (articulo!="" || (devolucion && id_linea_prov!=0))
                {
                    // These checks apply only when lots come from the selector, and an entry id
                    // that is already listed is refused. Outside returns the quantity may not
                    // exceed cant_max_disp. In a return the quantity must be negative and within
                    // the lot in absolute value: with 3 available, -2 passes and -5 is refused.
                    if(List_id_entrada.Contains(id_entrada))
                    {
                        MessageBox.Show("Lote ya seleccionado");
                        return;
                    }
                    if(!devolucion)
                    {
                        if(decimal.Parse(edtcant.Text) > cant_max_disp)
                        { 
                            MessageBox.Show("No puede asignar una cantidad mayor que la disponible del lote que es : " + cant_max_disp.ToString());
                            return;
                        }
                    }
                    else
                    {
                        if(decimal.Parse(edtcant.Text)>0)
                        {
                            MessageBox.Show("No puede asignar una cantidad Positiva en una Devolución");
                            return;
                        }
                        if(Math.Abs(decimal.Parse(edtcant.Text)) > cant_max_disp)
                        {
                            MessageBox.Show("No puede asignar una cantidad mayor que la disponible del lote que es : " + cant_max_disp.ToString());
                            return;
                        }
                    }
                }
                // The quantity is not compared with what is pending, so pending can drop below
                // zero; saving then stays refused until pending is exactly zero again.
                if (Actualiza_Pendiente(decimal.Parse(edtcant.Text))==true)
                { 
                    lblote.Items.Add(edtlote.Text);
                    lbcantidad.Items.Add(edtcant.Text);
                    if(edtfecha.Text.Trim()=="/  /")
                        lbfecha.Items.Add("");
                    else
                        lbfecha.Items.Add(edtfecha.Text);
                    lbcajas.Items.Add(edtcajas.Text);
                    lbubica.Items.Add(edtubica.Text);
                    // New rows keep the selector's id_entrada and get an id_propio of 0.
                    List_id_entrada.Add(id_entrada);
                    List_id_propios.Add(0);
                    limpia();
                }
                if(!btnproponer.Visible)
                    edtlote.Focus();
                else
                {
                    lblote.Focus();
                }

            }

            /// <summary>
            /// Adding a row is wired to MouseClick and to Enter on the button; the button's Click
            /// handler is empty.
            /// </summary>
            private void btnAnadir_MouseClick(object sender, MouseEventArgs e)
            {
                confirma();
            }

            private void btnAnadir_KeyUp(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    confirma();
                }
            }

            private void btnselecciona_MouseClick(object sender, MouseEventArgs e)
            {
                seleccionar();
            }

            private void btnselecciona_KeyUp(object sender, KeyEventArgs e)
            {

            }


            /// <summary>
            /// Form-level keys: the search key opens the selector only while the select button is
            /// visible, Escape closes the form, and the save key pressed without Ctrl runs the save
            /// routine, which still requires zero pending.
            /// </summary>
            private void frmAdmLotes_KeyUp(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == TiendaComun.KeyData.tbusca && btnselecciona.Visible)
                {
                    e.Handled = true;
                    seleccionar();
                }
                if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    Close();
                }
                if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
                {
                    e.Handled = true;
                    toolStripButton3_Click(sender, new EventArgs());
                    return;
                }
            }
            private System.ComponentModel.IContainer components = null;

            /// <summary>
            /// Disposes the designer's components container before handing off to the base form.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #region Windows Form Designer generated code

            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdmLotes));
                this.toolStrip1 = new System.Windows.Forms.ToolStrip();
                this.btnelimina = new System.Windows.Forms.ToolStripButton();
                this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
                this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
                this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
                this.erpAlbProvLineaLotesCollection1 = new BusinessObjects.ErpAlbProvLineaLotesCollection();
                this.label2 = new System.Windows.Forms.Label();
                this.edtlote = new System.Windows.Forms.TextBox();
                this.btnAnadir = new System.Windows.Forms.Button();
                this.label1 = new System.Windows.Forms.Label();
                this.edtcant = new System.Windows.Forms.TextBox();
                this.lblpdt = new System.Windows.Forms.Label();
                this.label3 = new System.Windows.Forms.Label();
                this.lblote = new System.Windows.Forms.ListBox();
                this.lbcantidad = new System.Windows.Forms.ListBox();
                this.lbfecha = new System.Windows.Forms.ListBox();
                this.btnselecciona = new System.Windows.Forms.Button();
                this.btnproponer = new System.Windows.Forms.Button();
                this.edtcajas = new System.Windows.Forms.TextBox();
                this.label4 = new System.Windows.Forms.Label();
                this.label5 = new System.Windows.Forms.Label();
                this.edtubica = new System.Windows.Forms.TextBox();
                this.label6 = new System.Windows.Forms.Label();
                this.label7 = new System.Windows.Forms.Label();
                this.label8 = new System.Windows.Forms.Label();
                this.label9 = new System.Windows.Forms.Label();
                this.lbubica = new System.Windows.Forms.ListBox();
                this.label10 = new System.Windows.Forms.Label();
                this.lbcajas = new System.Windows.Forms.ListBox();
                this.edtfecha = new DevExpress.XtraEditors.DateEdit();
                ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).BeginInit();
                this.gradientPanel1.SuspendLayout();
                this.pannel3.SuspendLayout();
                this.toolStrip1.SuspendLayout();
                this.SuspendLayout();
                // 
                // gradientPanel1
                // 
                this.gradientPanel1.Controls.Add(this.edtfecha);
                this.gradientPanel1.Controls.Add(this.label10);
                this.gradientPanel1.Controls.Add(this.lbcajas);
                this.gradientPanel1.Controls.Add(this.label9);
                this.gradientPanel1.Controls.Add(this.lbubica);
                this.gradientPanel1.Controls.Add(this.label8);
                this.gradientPanel1.Controls.Add(this.label7);
                this.gradientPanel1.Controls.Add(this.label6);
                this.gradientPanel1.Controls.Add(this.label5);
                this.gradientPanel1.Controls.Add(this.edtubica);
                this.gradientPanel1.Controls.Add(this.edtcajas);
                this.gradientPanel1.Controls.Add(this.label4);
                this.gradientPanel1.Controls.Add(this.btnproponer);
                this.gradientPanel1.Controls.Add(this.btnselecciona);
                this.gradientPanel1.Controls.Add(this.lbfecha);
                this.gradientPanel1.Controls.Add(this.lbcantidad);
                this.gradientPanel1.Controls.Add(this.lblote);
                this.gradientPanel1.Controls.Add(this.label3);
                this.gradientPanel1.Controls.Add(this.lblpdt);
                this.gradientPanel1.Controls.Add(this.edtcant);
                this.gradientPanel1.Controls.Add(this.label1);
                this.gradientPanel1.Controls.Add(this.label2);
                this.gradientPanel1.Controls.Add(this.edtlote);
                this.gradientPanel1.Controls.Add(this.btnAnadir);
                this.gradientPanel1.Controls.Add(this.toolStrip1);
                this.gradientPanel1.Size = new System.Drawing.Size(651, 295);
                this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
                this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.btnAnadir, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.edtlote, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.edtcant, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.lblpdt, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.lblote, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.lbcantidad, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.lbfecha, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.btnselecciona, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.btnproponer, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.edtcajas, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.edtubica, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.lbubica, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.label9, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.lbcajas, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.label10, 0);
                this.gradientPanel1.Controls.SetChildIndex(this.edtfecha, 0);
                // 
                // lblTitulo
                // 
                this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
                this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
                this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
                this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
                this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.lblTitulo.Size = new System.Drawing.Size(651, 33);
                this.lblTitulo.Text = "Administración de Lotes";
                // 
                // pannel3
                // 
                this.pannel3.Size = new System.Drawing.Size(651, 295);
                // 
                // toolStrip1
                // 
                this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnelimina,
            this.toolStripButton1,
            this.toolStripButton3});
                this.toolStrip1.Location = new System.Drawing.Point(0, 270);
                this.toolStrip1.Name = "toolStrip1";
                this.toolStrip1.Size = new System.Drawing.Size(651, 25);
                this.toolStrip1.TabIndex = 32;
                this.toolStrip1.Text = "toolStrip1";
                // 
                // btnelimina
                // 
                this.btnelimina.Image = global::galriVik.Properties.Resources.delete_16x;
                this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.btnelimina.Name = "btnelimina";
                this.btnelimina.Size = new System.Drawing.Size(96, 22);
                this.btnelimina.Text = "Eliminar Lote";
                this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
                // 
                // toolStripButton1
                // 
                this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
                this.toolStripButton1.Image = global::galriVik.Properties.Resources.process_stop;
                this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toolStripButton1.Name = "toolStripButton1";
                this.toolStripButton1.Size = new System.Drawing.Size(104, 22);
                this.toolStripButton1.Text = "(ESC) Cancelar";
                this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
                // 
                // toolStripButton3
                // 
                this.toolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
                this.toolStripButton3.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
                this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toolStripButton3.Name = "toolStripButton3";
                this.toolStripButton3.Size = new System.Drawing.Size(134, 22);
                this.toolStripButton3.Text = "F3 Guardar Cambios";
                this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
                // 
                // bindingSource1
                // 
                this.bindingSource1.DataSource = this.erpAlbProvLineaLotesCollection1;
                // 
                // erpAlbProvLineaLotesCollection1
                // 
                this.erpAlbProvLineaLotesCollection1.AllowDelete = true;
                this.erpAlbProvLineaLotesCollection1.AllowEdit = true;
                this.erpAlbProvLineaLotesCollection1.AllowNew = true;
                this.erpAlbProvLineaLotesCollection1.EnableHierarchicalBinding = true;
                this.erpAlbProvLineaLotesCollection1.Filter = "";
                this.erpAlbProvLineaLotesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
                this.erpAlbProvLineaLotesCollection1.Sort = "";
                // 
                // label2
                // 
                this.label2.AutoSize = true;
                this.label2.Location = new System.Drawing.Point(11, 229);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(58, 13);
                this.label2.TabIndex = 41;
                this.label2.Text = "Nº de Lote";
                // 
                // edtlote
                // 
                this.edtlote.Location = new System.Drawing.Point(14, 244);
                this.edtlote.Name = "edtlote";
                this.edtlote.Size = new System.Drawing.Size(171, 21);
                this.edtlote.TabIndex = 39;
                this.edtlote.TextChanged += new System.EventHandler(this.edtlote_TextChanged);
                this.edtlote.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtlote_KeyUp);
                this.edtlote.Validating += new System.ComponentModel.CancelEventHandler(this.edtlote_Validating);
                // 
                // btnAnadir
                // 
                this.btnAnadir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.btnAnadir.CausesValidation = false;
                this.btnAnadir.Image = global::galriVik.Properties.Resources.list_add;
                this.btnAnadir.Location = new System.Drawing.Point(606, 238);
                this.btnAnadir.Name = "btnAnadir";
                this.btnAnadir.Size = new System.Drawing.Size(33, 30);
                this.btnAnadir.TabIndex = 47;
                this.btnAnadir.UseVisualStyleBackColor = true;
                this.btnAnadir.Click += new System.EventHandler(this.btnAnadir_Click);
                this.btnAnadir.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnAnadir_KeyUp);
                this.btnAnadir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAnadir_MouseClick);
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(299, 229);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(50, 13);
                this.label1.TabIndex = 42;
                this.label1.Text = "Cantidad";
                // 
                // edtcant
                // 
                this.edtcant.Location = new System.Drawing.Point(279, 244);
                this.edtcant.MaxLength = 25;
                this.edtcant.Name = "edtcant";
                this.edtcant.Size = new System.Drawing.Size(88, 21);
                this.edtcant.TabIndex = 42;
                this.edtcant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.edtcant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtcant_KeyPress_1);
                this.edtcant.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtlote_KeyUp);
                // 
                // lblpdt
                // 
                this.lblpdt.Dock = System.Windows.Forms.DockStyle.Top;
                this.lblpdt.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblpdt.Location = new System.Drawing.Point(0, 33);
                this.lblpdt.Name = "lblpdt";
                this.lblpdt.Size = new System.Drawing.Size(651, 22);
                this.lblpdt.TabIndex = 44;
                this.lblpdt.Text = "Nº de Lote";
                this.lblpdt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // label3
                // 
                this.label3.AutoSize = true;
                this.label3.Location = new System.Drawing.Point(370, 228);
                this.label3.Name = "label3";
                this.label3.Size = new System.Drawing.Size(81, 13);
                this.label3.TabIndex = 46;
                this.label3.Text = "Fec. Caducidad";
                // 
                // lblote
                // 
                this.lblote.FormattingEnabled = true;
                this.lblote.Location = new System.Drawing.Point(0, 76);
                this.lblote.Name = "lblote";
                this.lblote.Size = new System.Drawing.Size(282, 147);
                this.lblote.TabIndex = 48;
                this.lblote.SelectedIndexChanged += new System.EventHandler(this.lblote_SelectedIndexChanged);
                // 
                // lbcantidad
                // 
                this.lbcantidad.FormattingEnabled = true;
                this.lbcantidad.Location = new System.Drawing.Point(282, 76);
                this.lbcantidad.Name = "lbcantidad";
                this.lbcantidad.Size = new System.Drawing.Size(70, 147);
                this.lbcantidad.TabIndex = 49;
                this.lbcantidad.SelectedIndexChanged += new System.EventHandler(this.lblote_SelectedIndexChanged);
                // 
                // lbfecha
                // 
                this.lbfecha.FormattingEnabled = true;
                this.lbfecha.Location = new System.Drawing.Point(352, 76);
                this.lbfecha.Name = "lbfecha";
                this.lbfecha.Size = new System.Drawing.Size(112, 147);
                this.lbfecha.TabIndex = 50;
                this.lbfecha.SelectedIndexChanged += new System.EventHandler(this.lblote_SelectedIndexChanged);
                // 
                // btnselecciona
                // 
                this.btnselecciona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.btnselecciona.CausesValidation = false;
                this.btnselecciona.Image = global::galriVik.Properties.Resources.system_search;
                this.btnselecciona.Location = new System.Drawing.Point(191, 238);
                this.btnselecciona.Name = "btnselecciona";
                this.btnselecciona.Size = new System.Drawing.Size(33, 30);
                this.btnselecciona.TabIndex = 40;
                this.btnselecciona.TabStop = false;
                this.btnselecciona.UseVisualStyleBackColor = true;
                this.btnselecciona.Click += new System.EventHandler(this.button1_Click);
                this.btnselecciona.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnselecciona_KeyUp);
                this.btnselecciona.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnselecciona_MouseClick);
                // 
                // btnproponer
                // 
                this.btnproponer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.btnproponer.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
                this.btnproponer.Location = new System.Drawing.Point(230, 238);
                this.btnproponer.Name = "btnproponer";
                this.btnproponer.Size = new System.Drawing.Size(33, 30);
                this.btnproponer.TabIndex = 41;
                this.btnproponer.TabStop = false;
                this.btnproponer.UseVisualStyleBackColor = true;
                this.btnproponer.Click += new System.EventHandler(this.button2_Click);
                // 
                // edtcajas
                // 
                this.edtcajas.Location = new System.Drawing.Point(550, 244);
                this.edtcajas.MaxLength = 6;
                this.edtcajas.Name = "edtcajas";
                this.edtcajas.Size = new System.Drawing.Size(50, 21);
                this.edtcajas.TabIndex = 46;
                this.edtcajas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.edtcajas.TextChanged += new System.EventHandler(this.edtcajas_TextChanged);
                this.edtcajas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtcant_KeyPress_1);
                this.edtcajas.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtlote_KeyUp);
                // 
                // label4
                // 
                this.label4.AutoSize = true;
                this.label4.Location = new System.Drawing.Point(550, 229);
                this.label4.Name = "label4";
                this.label4.Size = new System.Drawing.Size(49, 13);
                this.label4.TabIndex = 53;
                this.label4.Text = "Nº Cajas";
                // 
                // label5
                // 
                this.label5.AutoSize = true;
                this.label5.Location = new System.Drawing.Point(468, 229);
                this.label5.Name = "label5";
                this.label5.Size = new System.Drawing.Size(52, 13);
                this.label5.TabIndex = 56;
                this.label5.Text = "Ubicación";
                // 
                // edtubica
                // 
                this.edtubica.Location = new System.Drawing.Point(453, 244);
                this.edtubica.Name = "edtubica";
                this.edtubica.Size = new System.Drawing.Size(91, 21);
                this.edtubica.TabIndex = 45;
                this.edtubica.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtlote_KeyUp);
                // 
                // label6
                // 
                this.label6.BackColor = System.Drawing.Color.Silver;
                this.label6.Location = new System.Drawing.Point(3, 60);
                this.label6.Name = "label6";
                this.label6.Size = new System.Drawing.Size(279, 13);
                this.label6.TabIndex = 42;
                this.label6.Text = "Nº de Lote";
                // 
                // label7
                // 
                this.label7.BackColor = System.Drawing.Color.Silver;
                this.label7.Location = new System.Drawing.Point(285, 60);
                this.label7.Name = "label7";
                this.label7.Size = new System.Drawing.Size(64, 13);
                this.label7.TabIndex = 43;
                this.label7.Text = "Cantidad";
                // 
                // label8
                // 
                this.label8.BackColor = System.Drawing.Color.Silver;
                this.label8.Location = new System.Drawing.Point(352, 60);
                this.label8.Name = "label8";
                this.label8.Size = new System.Drawing.Size(111, 13);
                this.label8.TabIndex = 57;
                this.label8.Text = "Fecha de Caducidad";
                // 
                // label9
                // 
                this.label9.BackColor = System.Drawing.Color.Silver;
                this.label9.Location = new System.Drawing.Point(466, 60);
                this.label9.Name = "label9";
                this.label9.Size = new System.Drawing.Size(109, 13);
                this.label9.TabIndex = 59;
                this.label9.Text = "Ubicación";
                this.label9.Click += new System.EventHandler(this.label9_Click);
                // 
                // lbubica
                // 
                this.lbubica.FormattingEnabled = true;
                this.lbubica.Location = new System.Drawing.Point(464, 76);
                this.lbubica.Name = "lbubica";
                this.lbubica.Size = new System.Drawing.Size(112, 147);
                this.lbubica.TabIndex = 58;
                // 
                // label10
                // 
                this.label10.BackColor = System.Drawing.Color.Silver;
                this.label10.Location = new System.Drawing.Point(578, 60);
                this.label10.Name = "label10";
                this.label10.Size = new System.Drawing.Size(54, 13);
                this.label10.TabIndex = 60;
                this.label10.Text = "Cajas";
                // 
                // lbcajas
                // 
                this.lbcajas.FormattingEnabled = true;
                this.lbcajas.Location = new System.Drawing.Point(576, 76);
                this.lbcajas.Name = "lbcajas";
                this.lbcajas.Size = new System.Drawing.Size(58, 147);
                this.lbcajas.TabIndex = 61;
                // 
                // edtfecha
                // 
                this.edtfecha.EditValue = null;
                this.edtfecha.Location = new System.Drawing.Point(373, 245);
                this.edtfecha.Name = "edtfecha";
                this.edtfecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.edtfecha.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
                this.edtfecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                this.edtfecha.Size = new System.Drawing.Size(74, 20);
                this.edtfecha.TabIndex = 44;
                this.edtfecha.EditValueChanged += new System.EventHandler(this.edtfecha_EditValueChanged);
                this.edtfecha.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtlote_KeyUp);
                // 
                // frmAdmLotes
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(651, 295);
                this.Name = "frmAdmLotes";
                this._cambiatitulo = false;
                this.Titulo = "Administración de Lotes";
                this.Load += new System.EventHandler(this.frmAdmLotes_Load);
                this.Shown += new System.EventHandler(this.frmAdmLotes_Shown);
                this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAdmLotes_KeyUp);
                ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).EndInit();
                this.gradientPanel1.ResumeLayout(false);
                this.gradientPanel1.PerformLayout();
                this.pannel3.ResumeLayout(false);
                this.toolStrip1.ResumeLayout(false);
                this.toolStrip1.PerformLayout();
                this.ResumeLayout(false);

            }

            #endregion


        }
    }
}
