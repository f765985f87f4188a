/*
 * Lets a cashier settle several pending documents of one client with a single amount, working
 * either on tickets/albaranes (ErpAlbaranCliente) or on issued invoices (ErpFacturasEmitidas), as
 * chosen in comboBoxMetodo, which sets tipofactura. Confirmar (button1_Click) loads the client's
 * pending documents into the active collection, checks the amount against the total owed and calls
 * reparte. reparte spreads imp_repartir over the rows: first over ids the user forced, then in
 * collection order, skipping discarded ids. Forzar and Descartar edit those id lists and rerun
 * reparte, and the CustomDrawCell handlers colour each assigned amount from the same state.
 * bttBuscar_Click writes one cash movement per assigned row under a new grouping record, updates
 * what is still owed, optionally prints a receipt and resets the form through bBuscar_Click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;
using TiendaDatos;
using ControlFormulario;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace galriVik.TPV
{
    public partial class frmCobroMultiple : ControlFormulario.FormBase
    {
        #region Variables Globales

        /// <summary>
        /// Selects which collection, grid and id lists every method works on: true means invoices,
        /// false means albaranes. Load switches it to false by setting comboBoxMetodo to index 1.
        /// </summary>
        private bool tipofactura = true;
        /// <summary>
        /// The cashier and till passed to the constructor; bttBuscar_Click stamps them on every
        /// cash movement and uses them to find the current till detail row.
        /// </summary>
        string cod_cajero = "";
        int cod_caja = 0;
        /// <summary>
        /// Amount typed in edtimporte at the last Confirmar. reparte always restarts from this
        /// value, and it is quoted in the default movement observation and in the line added to
        /// each albarán.
        /// </summary>
        decimal imp_repartir = 0;
        /// <summary>
        /// What reparte could not place. It is reset to 0 by limpia, and bttBuscar_Click asks for
        /// confirmation when it is not 0.
        /// </summary>
        decimal imp_pendiente = 0;
        /// <summary>
        /// "-1" means no client was preselected. Any other value is filled into edtcli on Load, and
        /// the focus then goes to the amount on Shown.
        /// </summary>
        string cod_cliente = "-1";

        // importe real pendiente de albaran
        decimal importe_pendiente_albaran = 0;
        /// <summary>
        /// Sum of TotalCobrar - Cobrado over the loaded invoices. Its sign chooses how reparte
        /// treats invoices with a negative balance, as importe_pendiente_albaran does for
        /// albaranes.
        /// </summary>
        decimal importe_pendiente_factura = 0;
        
        /// <summary>
        /// Ids of albaranes forced with Forzar Selección. reparte serves them first, newest first,
        /// and drops an id once it ends up with nothing assigned. The invoice equivalents,
        /// marcadosFactura and descartadosFactura, are declared with the designer fields.
        /// </summary>
        List<int> marcados = new List<int>();
        /// <summary>
        /// Ids of albaranes excluded with Descartar. They are skipped by the automatic pass of
        /// reparte and painted with the "Descartado" colour.
        /// </summary>
        List<int> descartados = new List<int>();
        
        /// <summary>
        /// When true, soloNumeros swallows a typed '.' without sending a ',' in its place.
        /// </summary>
        bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        #endregion

        #region  metodos generales

        /// <summary>
        /// Clave values kept in step with cmbclavesCobro items: index 0 is "Ninguna" with an empty
        /// clave, so lista_claves[cmbclavesCobro.SelectedIndex] gives the clave of the selected
        /// item.
        /// </summary>
        private List<string> lista_claves = new List<string>();

        #endregion

        /// <summary>
        /// Stores the till data and the optional client before InitializeComponent. The fields are
        /// read only later, in Load, Shown and when posting.
        /// </summary>
        public frmCobroMultiple(string _cod_cajero, int _cod_caja, string _cod_cliente = "-1")
        {
            cod_caja = _cod_caja;
            cod_cajero = _cod_cajero;
            cod_cliente = _cod_cliente;
            InitializeComponent();
        }

        private void edtcli_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Puts the chosen code in edtcli. The name shown in lblcli and the risk panel are
            // refreshed only when edtcli_Validated runs.
            edtcli.Text = Genericas.Funciones_Estandar.Selecciona_cliente();
        }

        private void edtcli_KeyUp(object sender, KeyEventArgs e)
        {
            // The search key comes from TiendaComun.KeyData.tbusca and opens the same selector as
            // the editor button.
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                edtcli_ButtonClick(edtcli, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks that edtcli holds an integer, then shows the client's name and refreshes the risk
        /// panel. Whether the client exists is checked later, by button1_Click.
        /// </summary>
        private void edtcli_Validated(object sender, EventArgs e)
        {

            Int32 cod;

            cod = -1;
            try
            {
                // Int32.Parse throws on empty or non-numeric text. Any exception from the name
                // lookup or from reinicia_datos_riesgo also lands in the same catch and shows the
                // same message.
                cod = Int32.Parse(edtcli.Text);

                lblcli.Text = ClienteCN.ClienteToString(cod.ToString());
                reinicia_datos_riesgo();
            }
            catch
            {
                // On failure only the name is cleared. edtcli keeps the rejected text.
                MessageBox.Show("El código de cliente es incorrecto");
                lblcli.Text = "";
            }
        }

        /// <summary>
        /// KeyPress filter for DevExpress text editors: it allows one decimal comma and turns '.'
        /// into ','. For example, with "12" typed, '.' becomes "12,"; with "12,5" typed, both '.'
        /// and ',' are ignored.
        /// </summary>
        public void soloNumeros(object sender, KeyPressEventArgs e)
        {
            // decimales

            if (((e.KeyChar == '.') || (e.KeyChar == ',')) && ((DevExpress.XtraEditors.TextEdit)sender).Text.Contains(","))
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '.')
            {
                // The '.' itself is always swallowed. SendKeys injects a ',' instead, which then
                // reaches this handler as a normal comma, unless trinfinity is set.
                if (!trinfinity) SendKeys.Send(",");
                e.Handled = true;
            }

        }
        /// <summary>
        /// Sets up the empty search state: albarán mode, header panel enabled, grid disabled, no
        /// forced or discarded albaranes, and the clave list loaded.
        /// </summary>
        private void frmCobroMultiple_Load(object sender, EventArgs e)
        {
            // Changing the index fires comboBoxMetodo_SelectedIndexChanged, which sets tipofactura
            // to false and shows the albarán grid.
            comboBoxMetodo.SelectedIndex = 1;
            habilita_panel(0);
            marcados.Clear();
            descartados.Clear();
            // Must run before any posting, because bttBuscar_Click reads lista_claves by the
            // combo's index.
            carga_claves_cuenta_Cobro();
            // When a client was given to the constructor, fills it in and runs validation at once
            // so the name and risk panel appear without user input.
            if (cod_cliente != "-1")
            {
                edtcli.Text = cod_cliente;
                edtcli_Validated(sender, new EventArgs());
            }
        }


        /// <summary>
        /// Confirmar loads the client's pending documents for the current mode, checks the amount
        /// against what is owed, moves focus to the grid panel and runs the first distribution. Any
        /// failed check returns while the header panel stays editable.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            // ExisteCodigo works on the trimmed text, so a code that merely parses as an integer
            // in edtcli_Validated can still be rejected here.
            if (!ClienteCN.ExisteCodigo(edtcli.Text.Trim()))
            {
                MessageBox.Show("El código de cliente introducido no existe");
                return;
            }


            try
            {
                // imp_repartir is overwritten here even if a later check rejects the amount.
                imp_repartir = Convert.ToDecimal(edtimporte.Text);
            }
            catch
            {
                MessageBox.Show("El importe introducido es incorrecto");
                return;
            }

            decimal imp_real;
            // Albarán mode. The invoice branch below repeats the same checks with TotalCobrar -
            // Cobrado as each row's pending amount.
            if (!tipofactura)
            {


                imp_real = 0;
                // seleccion de albaranes
                erpAlbaranClienteCollection1.QueryReset();
                // Only albaranes of this client that still have something pending and whose
                // AlbaranClienteStatusFacturado is not 1.
                erpAlbaranClienteCollection1.Query.Where(erpAlbaranClienteCollection1.Query.AlbaranClienteCodCliente == edtcli.Text.Trim() &
                                               erpAlbaranClienteCollection1.Query.AlbaranClientePendiente != 0 &
                                               erpAlbaranClienteCollection1.Query.AlbaranClienteStatusFacturado != 1
                        
                    );
                // Ascending by TotalCobrar, so the automatic pass of reparte reaches negative and
                // small documents first.
                erpAlbaranClienteCollection1.Query.OrderBy(erpAlbaranClienteCollection1.Query.AlbaranClienteTotalCobrar.Ascending);
                erpAlbaranClienteCollection1.Query.Load();
                bindingSource1.DataSource = erpAlbaranClienteCollection1;


                // calcula pendiente de albaran
                importe_pendiente_albaran = 0;
                // importe_pendiente_albaran sums every row's pending amount. imp_real sums only
                // rows whose TotalCobrar is positive, which is the positive debt the amount is
                // compared with when the overall balance is not positive.
                foreach (ErpAlbaranCliente ac in erpAlbaranClienteCollection1)
                {
                    importe_pendiente_albaran += ac.AlbaranClientePendiente.GetValueOrDefault();

                    // calcula pendiente de albaran
                    if (ac.AlbaranClienteTotalCobrar.GetValueOrDefault() > 0)
                    {
                        imp_real += ac.AlbaranClientePendiente.GetValueOrDefault();
                    }
                    
                }

                // decide si poner positivo o negativo
                if (importe_pendiente_albaran > 0)
                {
                    // positivo
                    if (imp_repartir > 0)
                    {
                        // With a positive overall balance, a positive amount may not exceed it.
                        // For example, pending 100 and -30 give 70, so 80 is refused. A zero or
                        // negative amount skips this check.
                        if (importe_pendiente_albaran < imp_repartir)
                        {
                            MessageBox.Show("Se ha introducido más que la deuda a saldar");
                            return;
                        }
                    }
                }
                else
                {
                    // When the overall balance is zero or negative, the amount is compared by
                    // absolute value with the positive debt alone. For example, rows of 20 and -50
                    // give imp_real 20, so 25 is refused and the message shows 20,00.
                    if (Math.Abs(imp_real) < Math.Abs( imp_repartir))
                    {
                        MessageBox.Show("Se ha introducido más que la deuda Positiva: " + imp_real.ToString("n2"));
                        edtimporte.Focus();
                        return;


                    }
                }

                // With a credit balance, the rows are reloaded in descending TotalCobrar order, so
                // the automatic pass meets the positive documents first.
                if (importe_pendiente_albaran < 0)
                {
                    erpAlbaranClienteCollection1.QueryReset();
                    erpAlbaranClienteCollection1.Query.Where(erpAlbaranClienteCollection1.Query.AlbaranClienteCodCliente == edtcli.Text.Trim() &
                                                   erpAlbaranClienteCollection1.Query.AlbaranClientePendiente != 0 &
                                                   erpAlbaranClienteCollection1.Query.AlbaranClienteStatusFacturado != 1
                        );
                    // The query is built the same way as above; only the sort direction changes.
                    erpAlbaranClienteCollection1.Query.OrderBy(erpAlbaranClienteCollection1.Query.AlbaranClienteTotalCobrar.Descending);
                    erpAlbaranClienteCollection1.Query.Load();
                    bindingSource1.DataSource = erpAlbaranClienteCollection1;
                }
            }

            else
            {
                imp_real = 0;
                importe_pendiente_factura = 0;
                // seleccion de facturas
                erpFacturasEmitidasCollection1.QueryReset();
                // Loads this client's pending invoices through the collection's custom query with
                // argument 1.
                erpFacturasEmitidasCollection1.Custom_Facturas_pendientes_cliente(edtcli.Text.Trim(), 1);
                bindingSource2.DataSource = erpFacturasEmitidasCollection1;


                // calcula pendiente de Factura
                importe_pendiente_factura = 0;
                foreach (ErpFacturasEmitidas fac in erpFacturasEmitidasCollection1)
                {

                    // The invoice's pending amount is always derived as TotalCobrar - Cobrado, the
                    // same expression the unbound colpendientefac column shows in the grid.
                    importe_pendiente_factura += fac.TotalCobrar.GetValueOrDefault() - fac.Cobrado.GetValueOrDefault();

                    // calcula pendiente de factura
                    if (fac.TotalCobrar.GetValueOrDefault() > 0)
                    {
                        // imp_real counts only invoices with a positive TotalCobrar, as in the
                        // albarán branch.
                        imp_real += fac.TotalCobrar.GetValueOrDefault() - fac.Cobrado.GetValueOrDefault();
                    }
                }

                // decide si poner positivo o negativo
                if (importe_pendiente_factura > 0)
                {
                    // positivo
                    if (imp_repartir > 0)
                    {
                        if (importe_pendiente_factura < imp_repartir)
                        {
                            MessageBox.Show("Se ha introducido más que la deuda a saldar");
                            return;
                        }
                    }
                }
                else
                {
                    // Same absolute-value comparison as in the albarán branch, against imp_real.
                    if (Math.Abs(imp_real) < Math.Abs(imp_repartir))
                    {
                        MessageBox.Show("Se ha introducido más que la deuda Positiva: " + imp_real.ToString("n2"));
                        edtimporte.Focus();
                        return;


                    }
                }
                if (importe_pendiente_factura < 0)
                {
                    erpFacturasEmitidasCollection1.QueryReset();
                    // With a negative overall balance, the invoices are reloaded through the same
                    // custom query with argument 0 instead of 1.
                    erpFacturasEmitidasCollection1.Custom_Facturas_pendientes_cliente(edtcli.Text.Trim(), 0);
                    bindingSource2.DataSource = erpFacturasEmitidasCollection1;
                }



            }
            // From here the header is locked, and only bBuscar_Click unlocks it again.
            habilita_panel(1);
            // Zeroes and saves any assigned amounts left on the freshly loaded rows before the new
            // distribution; reparte calls limpia again itself.
            limpia();
            // Both bindings are reset after the distribution so the grids repaint the new assigned
            // amounts and their colours.
            reparte(imp_repartir);

            bindingSource1.ResetBindings(false);
            bindingSource2.ResetBindings(false);

        }


        /// <summary>
        /// 0 makes the header (client, amount, clave) editable and disables the document grid; 1
        /// does the opposite. The disabled panel is painted PeachPuff. Any other value changes
        /// nothing.
        /// </summary>
        private void habilita_panel(int ipanel)
        {
            switch (ipanel)
            {
                case 0:
                    pcabecera.Enabled = true;
                    pcabecera.BackColor = Color.White;

                    prejilla.Enabled = false;
                    prejilla.BackColor = Color.PeachPuff;

                    break;
                case 1:
                    pcabecera.Enabled = false;
                    pcabecera.BackColor = Color.PeachPuff;

                    prejilla.Enabled = true;
                    prejilla.BackColor = Color.White;

                    break;

            }
        }

        /// <summary>
        /// Colours only the assigned-amount cell of the albarán grid. The three colours match the
        /// legend swatches under the grid: full pending assigned, part assigned, and discarded.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colimpselec)
            {
                decimal imp;
                decimal importe_pendiente_row;
                imp = 0;
                importe_pendiente_row = 0;
                ErpAlbaranCliente fila = (ErpAlbaranCliente)gridView1.GetFocusedRow();
                try
                {
                    // If the cell or the row's pending value cannot be unboxed as decimal (for
                    // example a null value), imp becomes 0 and the row is drawn as unassigned.
                    imp = (decimal)e.CellValue;
                    importe_pendiente_row = (decimal)gridView1.GetRowCellValue(e.RowHandle, colAlbaranClientePendiente);

                }
                catch
                {
                    imp = 0;
                }
                if (imp != 0)
                {
                    // Example: pending 120 with 120 assigned gets the "complete" colour, and 50
                    // assigned gets the "partial" colour.
                    if (importe_pendiente_row == imp)
                        e.Appearance.BackColor = (System.Drawing.Color.FromArgb(73, 148, 148));
                    else
                        e.Appearance.BackColor = (System.Drawing.Color.FromArgb(255, 157, 60));


                    e.Appearance.Options.UseBackColor = true;


                }
                else
                {
                    // For rows with nothing assigned, the colour depends on whether the row id is
                    // in descartados.
                    int numero = (int)gridView1.GetRowCellValue(e.RowHandle, colAlbaranClienteId);
                    int index1 = descartados.IndexOf(numero);

                    if (index1 != -1)
                        e.Appearance.BackColor = (System.Drawing.Color.FromArgb(255, 151, 151));

                    else
                    {
                        e.Appearance.BackColor = (System.Drawing.Color.White);
                        e.Appearance.ForeColor = (System.Drawing.Color.Black);
                        e.Appearance.Options.UseForeColor = true;
                    }
                    e.Appearance.Options.UseBackColor = false;



                }
            }
        }

        /// <summary>
        /// Spreads imp over the active collection, writing AlbaranClienteImpAsig or ImporAsig.
        /// First it walks the forced ids from the newest down, then every other row in collection
        /// order, stopping when imp reaches 0. Each row takes at most its pending amount. When the
        /// overall balance is not negative, rows with a negative pending amount are always assigned
        /// in full and raise imp by that amount. Example with 150 and pending values -20, 50, 200:
        /// the rows get -20, 50 and 120, and imp ends at 0.
        /// </summary>
        private void reparte(decimal imp)
        {

            // Positions in marcados or marcadosFactura of forced rows that ended with nothing
            // assigned, to be removed after the first pass.
            List<int> borrados = new List<int>();
            lblpendiente.Visible = false;

            // Every row starts from 0, which also makes the ImpAsig.Value reads below safe from
            // nulls on loaded rows.
            limpia();
            if (!tipofactura)
            {

                // Walking backwards serves the most recently forced id first and records positions
                // in descending order. An id with no row in the loaded collection is skipped and
                // stays in the list.
                for (int i = marcados.Count - 1; i >= 0; i--)
                {
                    ErpAlbaranCliente fila = erpAlbaranClienteCollection1.FindByPrimaryKey(marcados[i]);

                    if (fila != null)
                    {

                        // Credit balance overall: forced rows that are themselves negative get
                        // nothing and leave the forced list.
                        if (importe_pendiente_albaran < 0)
                        {
                            if (fila.AlbaranClientePendiente.Value < 0)
                            {
                                fila.AlbaranClienteImpAsig = 0;
                                borrados.Add(i);
                            }
                            else
                            {
                                //intentamos asignar el saldo pendiente
                                if (imp > fila.AlbaranClientePendiente.Value)
                                {
                                    // The remaining amount covers the whole pending amount, so the
                                    // row is paid in full and the rest carries on. For example,
                                    // imp 100 on a pending 60 assigns 60 and leaves 40.
                                    fila.AlbaranClienteImpAsig = fila.AlbaranClientePendiente;
                                    imp = imp - fila.AlbaranClientePendiente.Value;
                                    continue;
                                }
                                else
                                {
                                    // Nothing is left for this forced row, so it gets 0 and is
                                    // dropped from the forced list.
                                    if (imp == 0)
                                    {
                                        fila.AlbaranClienteImpAsig = 0;
                                        borrados.Add(i);
                                    }
                                    else
                                    {
                                        fila.AlbaranClienteImpAsig = imp;
                                        imp = 0;
                                        continue;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // positivo
                            if ((fila.AlbaranClientePendiente.Value) < 0)
                            {
                                // Debt balance overall: a negative row is always included in full,
                                // and subtracting its negative pending amount adds to imp. For
                                // example, imp 50 with a pending of -20 becomes 70.
                                fila.AlbaranClienteImpAsig = fila.AlbaranClientePendiente;
                                imp = imp - fila.AlbaranClientePendiente.Value;

                            }
                            else
                            {
                                //intentamos asignar el saldo pendiente
                                if (imp > fila.AlbaranClientePendiente.Value)
                                {
                                    fila.AlbaranClienteImpAsig = fila.AlbaranClientePendiente;
                                    imp = imp - fila.AlbaranClientePendiente.Value;
                                    continue;
                                }
                                else
                                {
                                    if (imp == 0)
                                    {
                                        fila.AlbaranClienteImpAsig = 0;
                                        borrados.Add(i);
                                    }
                                    else
                                    {
                                        fila.AlbaranClienteImpAsig = imp;
                                        imp = 0;
                                        continue;
                                    }
                                }
                            }

                        }
                    }
                }

                // The positions were collected in descending order, so each RemoveAt leaves the
                // earlier positions still valid. For example, [5,8,9] with positions 2 and 0
                // becomes [8].
                for (int i = 0; i < borrados.Count; i++)
                {
                    marcados.RemoveAt(borrados[i]);
                }

                // si aun queda importe a asignar seleccionamos de forma automatica
                foreach (ErpAlbaranCliente fila in erpAlbaranClienteCollection1)
                {

                    // Rows already filled by the forced pass are non-zero here and are left alone.
                    if (fila.AlbaranClienteImpAsig.Value == 0)
                    {
                        // Leaves the method as soon as nothing remains. imp_pendiente then keeps
                        // the 0 set by limpia, and lblpendiente stays hidden.
                        if (imp == 0) return;
                        // Discarded albaranes are never filled automatically, although Forzar can
                        // bring them back.
                        int index = descartados.IndexOf(fila.AlbaranClienteId.Value);

                        if (index == -1)
                        {
                            // Credit balance overall: negative rows are left at 0, and positive
                            // rows are filled in the order of the descending reload.
                            if (importe_pendiente_albaran < 0)
                            {
                                if (fila.AlbaranClientePendiente.Value < 0)
                                {
                                    fila.AlbaranClienteImpAsig = 0;

                                }
                                else
                                {
                                    //intentamos asignar el saldo pendiente
                                    if (imp > fila.AlbaranClientePendiente.Value)
                                    {
                                        fila.AlbaranClienteImpAsig = fila.AlbaranClientePendiente;
                                        imp = imp - fila.AlbaranClientePendiente.Value;
                                        continue;
                                    }
                                    else
                                    {
                                        if (imp == 0)
                                        {
                                            fila.AlbaranClienteImpAsig = 0;
                                        }
                                        else
                                        {
                                            fila.AlbaranClienteImpAsig = imp;
                                            imp = 0;
                                            continue;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Debt balance overall: negative rows are absorbed in full,
                                // raising imp, and positive rows are then filled while imp lasts.
                                if (fila.AlbaranClientePendiente.Value < 0)
                                {
                                    fila.AlbaranClienteImpAsig = fila.AlbaranClientePendiente;
                                    imp = imp - fila.AlbaranClientePendiente.Value;

                                }
                                else
                                {
                                    if (imp > fila.AlbaranClientePendiente.Value)
                                    {
                                        fila.AlbaranClienteImpAsig = fila.AlbaranClientePendiente;
                                        imp = imp - fila.AlbaranClientePendiente.Value;
                                        continue;
                                    }
                                    else
                                    {
                                        fila.AlbaranClienteImpAsig = imp;
                                        imp = 0;
                                        continue;
                                    }
                                }

                            }
                        }
                    }
                }
            }
            else
            {
                // Invoice version of the forced pass, with the pending amount computed as
                // TotalCobrar - Cobrado and assigned to ImporAsig.
                for (int i = marcadosFactura.Count - 1; i >= 0; i--)
                {
                    ErpFacturasEmitidas fila = erpFacturasEmitidasCollection1.FindByPrimaryKey(marcadosFactura[i]);

                    if (fila != null)
                    {

                        // intetna asignar el pendiente
                        if (importe_pendiente_factura < 0)
                        {
                            // Credit balance overall: forced invoices with a negative pending
                            // amount are cleared and dropped from marcadosFactura.
                            if (fila.TotalCobrar.Value - fila.Cobrado.Value < 0)
                            {
                                fila.ImporAsig = 0;
                                borrados.Add(i);
                            }
                            else
                            {
                                //intentamos asignar el saldo pendiente
                                if (imp > fila.TotalCobrar.Value - fila.Cobrado.Value)
                                {
                                    fila.ImporAsig = fila.TotalCobrar.Value - fila.Cobrado.Value;
                                    imp = imp - (fila.TotalCobrar.Value - fila.Cobrado.Value);
                                }
                                else
                                {
                                    if (imp == 0)
                                    {
                                        fila.ImporAsig = 0;
                                        borrados.Add(i);
                                    }
                                    else
                                    {
                                        fila.ImporAsig = imp;
                                        imp = 0;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Debt balance overall: a negative invoice is always taken in full,
                            // increasing imp by its absolute value.
                            if (fila.TotalCobrar.Value - fila.Cobrado.Value < 0)
                            {
                                fila.ImporAsig = fila.TotalCobrar.Value - fila.Cobrado.Value;
                                imp = imp - (fila.TotalCobrar.Value - fila.Cobrado.Value);

                            }
                            else
                            {
                                //intentamos asignar el saldo pendiente
                                if (imp > fila.TotalCobrar.Value - fila.Cobrado.Value)
                                {
                                    fila.ImporAsig = fila.TotalCobrar.Value - fila.Cobrado.Value;
                                    imp = imp - (fila.TotalCobrar.Value - fila.Cobrado.Value);
                                }
                                else
                                {
                                    if (imp == 0)
                                    {
                                        fila.ImporAsig = 0;
                                        borrados.Add(i);
                                    }
                                    else
                                    {
                                        fila.ImporAsig = imp;
                                        imp = 0;
                                    }
                                }
                            }
                        }
                    }
                }

                // Positions are again in descending order, so removing them one by one keeps the
                // rest valid.
                for (int i = 0; i < borrados.Count; i++)
                {
                    marcadosFactura.RemoveAt(borrados[i]);
                }

                foreach (ErpFacturasEmitidas fila in erpFacturasEmitidasCollection1)
                {

                    // Automatic pass for invoices: skips rows already assigned and invoices in
                    // descartadosFactura.
                    if (fila.ImporAsig.Value == 0)
                    {
                        // Stops at the first unassigned invoice once the amount is used up.
                        if (imp == 0) return;
                        int index = descartadosFactura.IndexOf(fila.IdFactura.Value);

                        if (index == -1)
                        {

                            // intetna asignar el pendiente
                            if (importe_pendiente_factura < 0)
                            {
                                if (fila.TotalCobrar.Value - fila.Cobrado.Value < 0)
                                {
                                    fila.ImporAsig = 0;

                                }
                                else
                                {
                                    //intentamos asignar el saldo pendiente
                                    if (imp > fila.TotalCobrar.Value - fila.Cobrado.Value)
                                    {
                                        fila.ImporAsig = fila.TotalCobrar.Value - fila.Cobrado.Value;
                                        imp = imp - (fila.TotalCobrar.Value - fila.Cobrado.Value);
                                    }
                                    else
                                    {
                                        fila.ImporAsig = imp;
                                        imp = 0;
                                    }
                                }
                            }
                            else
                            {
                                if (fila.TotalCobrar.Value - fila.Cobrado.Value < 0)
                                {
                                    fila.ImporAsig = fila.TotalCobrar.Value - fila.Cobrado.Value;
                                    imp = imp - (fila.TotalCobrar.Value - fila.Cobrado.Value);

                                }
                                else
                                {
                                    //intentamos asignar el saldo pendiente
                                    if (imp > fila.TotalCobrar.Value - fila.Cobrado.Value)
                                    {
                                        fila.ImporAsig = fila.TotalCobrar.Value - fila.Cobrado.Value;
                                        imp = imp - (fila.TotalCobrar.Value - fila.Cobrado.Value);
                                    }
                                    else
                                    {
                                        fila.ImporAsig = imp;
                                        imp = 0;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached only when rows ran out before imp did, or when imp is still not 0. The label
            // is shown only for a positive remainder.
            imp_pendiente = imp;
            if (imp_pendiente > 0)
            {
                lblpendiente.Text = "Queda pendiente por asignar :" + imp_pendiente.ToString("C2");
                lblpendiente.Visible = true;
            }
            else
            {
                lblpendiente.Visible = false;
            }

        }


        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void bttCancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Resets the assigned amount of every row in the active collection to 0 and saves the
        /// collection, so the zeroes are written back as well. It also clears imp_pendiente.
        /// </summary>
        private void limpia()
        {

            if (!tipofactura)
            {
                foreach (ErpAlbaranCliente fila in erpAlbaranClienteCollection1)
                {
                    fila.AlbaranClienteImpAsig = 0;
                }
                // Only the collection for the current mode is reset; the other one keeps whatever
                // it holds.
                erpAlbaranClienteCollection1.Save();
            }
            else
            {

                foreach (ErpFacturasEmitidas fila in erpFacturasEmitidasCollection1)
                {
                    fila.ImporAsig = 0;
                }

                erpFacturasEmitidasCollection1.Save();
            }
            imp_pendiente = 0;


        }

        /// <summary>
        /// Forzar Selección: marks the current grid row as forced, removes it from the discarded
        /// list and redistributes the whole amount from scratch.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (!tipofactura)
            {


                ErpAlbaranCliente fila = (ErpAlbaranCliente)bindingSource1.Current;
                // IndexOf guards against adding the same id twice. A new id goes at the end, which
                // is the first position the backward forced pass reads.
                int index = marcados.IndexOf(fila.AlbaranClienteId.Value);

                if (index == -1)
                {
                    marcados.Add(fila.AlbaranClienteId.Value);
                }

                // si esta descartado lo eliminamos de la lista de descartados
                index = descartados.IndexOf(fila.AlbaranClienteId.Value);
                if (index != -1)
                {
                    // A document cannot be both forced and discarded; forcing wins here.
                    descartados.RemoveAt(index);
                }


            }
            else
            {


                ErpFacturasEmitidas fila = (ErpFacturasEmitidas)bindingSource2.Current;
                int index = marcadosFactura.IndexOf(fila.IdFactura.Value);

                if (index == -1)
                {
                    marcadosFactura.Add(fila.IdFactura.Value);
                }

                // si esta descartado lo eliminamos de la lista de descartados
                index = descartadosFactura.IndexOf(fila.IdFactura.Value);
                if (index != -1)
                {
                    descartadosFactura.RemoveAt(index);
                }


            }

            // The distribution always restarts from the full imp_repartir, so the result depends
            // only on the lists and not on earlier assignments.
            reparte(imp_repartir);
        }

        /// <summary>
        /// Descartar: the mirror of Forzar. It takes the row out of the forced list, adds it once
        /// to the discarded list and redistributes.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (!tipofactura)
            {

                ErpAlbaranCliente fila = (ErpAlbaranCliente)bindingSource1.Current;

                int index = marcados.IndexOf(fila.AlbaranClienteId.Value);
                if (index != -1)
                {
                    // Removing the forced mark means the backward pass no longer gives this row
                    // priority.
                    marcados.RemoveAt(index);
                }

                // buscamos si lo hemos descartado
                index = descartados.IndexOf(fila.AlbaranClienteId.Value);

                if (index == -1)
                {
                    // Added only if not already present, so repeated clicks leave a single entry.
                    descartados.Add(fila.AlbaranClienteId.Value);
                }
            }
            else
            {

                ErpFacturasEmitidas fila = (ErpFacturasEmitidas)bindingSource2.Current;

                int index = marcadosFactura.IndexOf(fila.IdFactura.Value);
                if (index != -1)
                {
                    marcadosFactura.RemoveAt(index);
                }

                // buscamos si lo hemos descartado
                index = descartadosFactura.IndexOf(fila.IdFactura.Value);

                if (index == -1)
                {
                    descartadosFactura.Add(fila.IdFactura.Value);
                }
            }
            reparte(imp_repartir);

        }

        /// <summary>
        /// Posts the distribution. After two confirmations and the choice of method, date and
        /// comment in FrmSeleccionaDatosMultipleCobro, it checks the cash limit per document. It
        /// then creates one grouping record and, per row with a non-zero assignment, a cash
        /// movement plus the document update. Finally it offers to print and resets the form.
        /// </summary>
        private void bttBuscar_Click(object sender, EventArgs e)
        {



            // A non-zero remainder (a positive leftover from reparte) needs explicit confirmation
            // before posting.
            if (imp_pendiente != 0)
            {
                if (MessageBox.Show("Queda pendiente de asignar: " + imp_pendiente.ToString("C2") + " ¿Está seguro de continuar?", "Cobro de Pendientes",
                    MessageBoxButtons.YesNo) == DialogResult.No) return;
            }
            if (MessageBox.Show("¿Está seguro de generar los apuntes de cobro de los documentos seleccionados?", "Cobro de Pendientes",
                    MessageBoxButtons.YesNo) == DialogResult.No) return;

            decimal importeEfectivoMaximo = 0;
            // Reads the company's cash limit from ERP_EMPRESAS.empresa_limite_efectivo.
            object result = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" + EmpresaData.Empresa.ToString());
            try
            {
                // Only a boxed decimal is taken. Otherwise the limit stays 0, and any non-zero
                // cash total for a document then exceeds it.
                if (result is decimal)
                    importeEfectivoMaximo = (decimal)result;

            }
            catch
            {
            }

            // Comprobamos los parámetros del movimiento.

            int metodotipoefectivo = FormasPagoCN.FormaPagoEfectivo();

            // Every movement created below is added to this one collection, which is also what the
            // receipt prints.
            ErpMovimientoCajaCollection movimiento_coleccion = new ErpMovimientoCajaCollection();
            // The current till detail row for this cashier and till; its detalleCaja_id goes on
            // every movement.
            TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow filacaja = CajaCN.ObtenerDetalleCajaActual(cod_cajero, cod_caja);
            
            // seleccion del metodo de cobro

            FrmSeleccionaDatosMultipleCobro form = new FrmSeleccionaDatosMultipleCobro(tipofactura, "");
            // The dialog supplies metodo, comentario, fecha_cobro and apuntelinea. A metodo of -1
            // means the dialog was left without a choice, and nothing is posted.
            form.ShowDialog();
            form.Dispose();
            if (form.metodo == -1) return;

            // comprueba los movimientos efectivo contra límite

            if (!tipofactura)
            {


                // The cash limit applies only when the chosen method is the cash method. Every
                // document is checked before anything is written, so one excess cancels the whole
                // operation.
                if (form.metodo == metodotipoefectivo)
                {

                    foreach (ErpAlbaranCliente fila in erpAlbaranClienteCollection1)
                    {


                        if (fila.AlbaranClienteImpAsig != 0)
                        {


                            // Adds this assignment to the cash already collected for the same
                            // albarán. For example, with a limit of 1000, 700 already paid in cash
                            // and 400 assigned, the total of 1100 exceeds the limit by 100.
                            decimal importe_total_cobrado_efectivo = fila.AlbaranClienteImpAsig.GetValueOrDefault() + TiendaNegocio.AlbaranClienteCN.cobros_albaran_efectivo(fila.AlbaranClienteSerie, fila.AlbaranClienteNum.GetValueOrDefault(), fila.AlbaranClienteEjercicio);

                            // Comparing absolute values makes the limit also apply to negative
                            // (refund) totals.
                            if (Math.Abs(importe_total_cobrado_efectivo) > Math.Abs(importeEfectivoMaximo))
                            {

                                decimal excedido = Math.Abs(importe_total_cobrado_efectivo) - Math.Abs(importeEfectivoMaximo);

                                mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento: " + fila.AlbaranClienteSerie +
                                        "-" + fila.AlbaranClienteNum.ToString() + "/" + fila.AlbaranClienteEjercicio + ". Superará en: " + excedido.ToString("n2") +
                                        ", el Importe Máximo en Efectivo. Imposible Realizar la Operación Para Tipo de Movimiento Efectivo. Asigne Otro Importe al Albarán", false);
                                return;
                            }
                        }
                    }
                }

                // crear cobro múltiple

                ErpAgrupaCobrosPagosCollection agrupa_coleccion = new ErpAgrupaCobrosPagosCollection();
                // One grouping record per posting. It is saved first so its generated Id can be
                // stamped on every movement of this operation.
                ErpAgrupaCobrosPagos agrupa = agrupa_coleccion.AddNew();
                agrupa.Descripcion = "COBRO MULTIPLE";
                agrupa.TipoAgrupa = 1;
                agrupa_coleccion.Save();
                int idagrupa = agrupa.Id.Value;

                foreach (ErpAlbaranCliente fila in erpAlbaranClienteCollection1)
                {
                    if (fila.AlbaranClienteImpAsig != 0)
                    {
                        // GUARDAR MOVIMIENTO CAJA

                        ErpMovimientoCaja movimiento = movimiento_coleccion.AddNew();
                        movimiento.MovCajaCajaFk = cod_caja;
                        movimiento.MovCajaCodCajero = cod_cajero;
                        // MovCajaTipo 4 is used for both albarán and invoice collections in this
                        // form.
                        movimiento.MovCajaTipo = 4;
                        // An empty comment from the dialog falls back to a text quoting the full
                        // amount entered, not just this row's share.
                        if (form.comentario == "")
                            movimiento.MovCajaObservacion = "Cobro múltiple , importe total entregado :" + imp_repartir.ToString("C2");
                        else
                            movimiento.MovCajaObservacion = form.comentario;
                        movimiento.MovCajaFpagoFk = form.metodo;
                        movimiento.MovCajaArqueo = false;
                        movimiento.MovCajaCantidad = fila.AlbaranClienteImpAsig.Value; ;
                        movimiento.MovCajaFCreacion = DateTime.Now;
                        movimiento.MovCajaEjercicio = form.fecha_cobro.Year.ToString();
                        movimiento.MovCajaFecha = form.fecha_cobro.ToShortDateString();
                        movimiento.MovCajaHora = form.fecha_cobro.ToShortTimeString();
                        movimiento.MovCajaDetalleCajaFk = filacaja.detalleCaja_id;
                        movimiento.MovCajaCodCliente = edtcli.Text.Trim();
                        // The document reference is built as serie\number\ejercicio from trimmed
                        // values.
                        movimiento.MovCajaDoc = fila.AlbaranClienteSerie.Trim() + "\\" + fila.AlbaranClienteNum.ToString().Trim() 
                            + "\\" + fila.AlbaranClienteEjercicio.ToString().Trim();
                        movimiento.MovCajaTipoDoc = 2;
                        movimiento.CecontaContab = false;
                        // A collection key is set only for methods other than cash, taken from
                        // lista_claves at the combo's index. Index 0 gives an empty key.
                        if (TiendaNegocio.FormasPagoCN.FormaPagoEfectivo() != form.metodo )
                            movimiento.MovCajaClaveCobro = lista_claves[cmbclavesCobro.SelectedIndex];

                        movimiento.MovCajaIdAgrupa = idagrupa;
                        // The movement is saved inside the loop; the link record created below
                        // reads movimiento.MovCajaId after this save.
                        movimiento_coleccion.Save();

                        // actualizar el cobro del albaran

                        fila.AlbaranClientePendiente = fila.AlbaranClientePendiente - fila.AlbaranClienteImpAsig;

                        // The albarán's pending amount has just been reduced by the assigned
                        // amount in memory. Saving the whole collection writes it back.
                        erpAlbaranClienteCollection1.Save();

                        // insertar el movimiento del albaran

                        ErpAlbClienteMovCaja albclimov = new ErpAlbClienteMovCaja();
                        // Link between the albarán and the cash movement, holding the amount and
                        // the payment method.
                        albclimov.AlbaranClienteFk = fila.AlbaranClienteId.Value;
                        albclimov.AlbCliCajaCantidad = fila.AlbaranClienteImpAsig.Value;
                        albclimov.AlbCliCajaFecha = DateTime.Now;
                        albclimov.AlbCliCajaMovimientoFk = movimiento.MovCajaId;
                        albclimov.FPagoFk = movimiento.MovCajaFpagoFk.Value;
                        albclimov.Save();

                        // añadimos la linea descriptiva al albaran
                        if (form.apuntelinea)
                        {
                            // Adds a descriptive line to the albarán only when the dialog's
                            // apuntelinea flag is set. The line receives this row's amount, the
                            // full amount entered and the comment.
                            int idalb = fila.AlbaranClienteId.Value;
                            TiendaNegocio.AlbaranClienteCN.Add_linea_cobro_albarán(idalb, fila.AlbaranClienteImpAsig.Value, imp_repartir ,form.comentario);
                        }




                    }
                }
            }
            else
            {
                // Invoice mode: the same cash-limit check, using the cash already collected for
                // the invoice.
                if (form.metodo == metodotipoefectivo)
                {

                    foreach (ErpFacturasEmitidas fila in erpFacturasEmitidasCollection1)
                    {


                        if (fila.ImporAsig != 0)
                        {


                            // Sums this invoice's assignment with its earlier cash collections,
                            // looked up by serie, number and ejercicio.
                            decimal importe_total_cobrado_efectivo = fila.ImporAsig.GetValueOrDefault() + TiendaNegocio.FacturasCN.cobros_factura_efectivo(fila.SerieFactura, fila.NumeroFactura.GetValueOrDefault(), fila.EjercicioFactura.ToString());

                            if (Math.Abs(importe_total_cobrado_efectivo) > Math.Abs(importeEfectivoMaximo))
                            {

                                decimal excedido = Math.Abs(importe_total_cobrado_efectivo) - Math.Abs(importeEfectivoMaximo);

                                mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento: " + fila.SerieFactura +
                                        "-" + fila.NumeroFactura.ToString() + "/" + fila.EjercicioFactura.ToString() + ". Superará en: " + excedido.ToString("n2") +
                                        ", el Importe Máximo en Efectivo. Imposible Realizar la Operación Para Tipo de Movimiento Efectivo. Asigne Otro Importe a la Factura", false);
                                return;
                            }
                        }
                    }
                }
                // As in the albarán branch, the group is saved before the loop so that its Id
                // exists.
                ErpAgrupaCobrosPagosCollection agrupa_coleccion = new ErpAgrupaCobrosPagosCollection();
                ErpAgrupaCobrosPagos agrupa = agrupa_coleccion.AddNew();
                agrupa.Descripcion = "COBRO MULTIPLE";
                agrupa.TipoAgrupa = 1;
                agrupa_coleccion.Save();
                int idagrupa = agrupa.Id.Value;

                foreach (ErpFacturasEmitidas fila in erpFacturasEmitidasCollection1)
                {
                    if (fila.ImporAsig != 0)
                    {
                        // GUARDAR MOVIMIENTO CAJA

                        ErpMovimientoCaja movimiento = movimiento_coleccion.AddNew();
                        movimiento.MovCajaCajaFk = cod_caja;
                        movimiento.MovCajaCodCajero = cod_cajero;
                        if (form.comentario == "")
                            movimiento.MovCajaObservacion = "Cobro múltiple , importe total entregado :" + imp_repartir.ToString("C2");
                        else
                            movimiento.MovCajaObservacion = form.comentario;
                        movimiento.MovCajaFpagoFk = form.metodo;
                        movimiento.MovCajaArqueo = false;
                        movimiento.MovCajaCantidad = fila.ImporAsig.Value; ;
                        // Unlike the albarán branch, the client code comes from the invoice row,
                        // not from edtcli.
                        movimiento.MovCajaCodCliente = fila.CodCliente.ToString();
                        movimiento.MovCajaDoc = fila.SerieFactura + "\\" + fila.NumeroFactura.Value.ToString() + "\\"
                            + fila.EjercicioFactura.Value.ToString();
                        // Document type 3 marks an invoice movement; the albarán branch uses 2.
                        movimiento.MovCajaTipoDoc = 3;
                        if (TiendaNegocio.FormasPagoCN.FormaPagoEfectivo() != form.metodo)
                            movimiento.MovCajaClaveCobro = lista_claves[cmbclavesCobro.SelectedIndex];

                        movimiento.MovCajaTipo = 4;
                        movimiento.MovCajaFCreacion = DateTime.Now;
                        movimiento.MovCajaEjercicio = form.fecha_cobro.Year.ToString();
                        movimiento.MovCajaFecha = form.fecha_cobro.ToShortDateString();
                        movimiento.MovCajaHora = form.fecha_cobro.ToShortTimeString();
                        movimiento.CecontaContab = false;
                        movimiento.MovCajaDetalleCajaFk = filacaja.detalleCaja_id;
                        movimiento.MovCajaIdAgrupa = idagrupa;
                        // After each movement is saved, FacturasCN.Actualiza_Cobrado_Factura
                        // applies the assigned amount to the invoice. No in-memory field of the
                        // row is changed here.
                        movimiento_coleccion.Save();

                        // actualizar el cobro de la Factura

                        TiendaNegocio.FacturasCN.Actualiza_Cobrado_Factura(fila.SerieFactura, fila.NumeroFactura.Value, fila.EjercicioFactura.Value, fila.ImporAsig.Value);

                    }
                }

            }

            // Printing is offered only if at least one movement was created.
            if (movimiento_coleccion.Count > 0)
            {
                if (MessageBox.Show("¿Deseas Imprimir el Justificante de Cobro?",
                    "Cobro de Pendientes", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The number of copies comes from MovimientoCajaCN for the company and the
                    // first movement's id. Each copy prints the whole movement collection.
                    for (int i = 0; i < TiendaNegocio.MovimientoCajaCN.Numero_copia_Justificante(EmpresaData.Empresa, 0, movimiento_coleccion[0].MovCajaId.GetValueOrDefault()); i++)
                        TiendaNegocio.MovimientoCajaCN.ImprimirMovientoCajaMultiple(movimiento_coleccion);
                }
            }



            // refresco de los datos
            reinicia_datos_riesgo();
            // Resets the clave selector to "Ninguna" before the form is returned to the search
            // state.
            cmbclavesCobro.SelectedIndex = 0;

            // Reuses the reset logic: it clears the assignments, empties the grid and unlocks the
            // header for the next client or amount.
            bBuscar_Click(sender, new EventArgs());

        }

        /// <summary>
        /// Fills the "Riesgo del Cliente" group for the code in edtcli: balance against credit
        /// limit, the total pending on albaranes and the total pending on invoices. Each total is
        /// shown red when non-zero and green otherwise.
        /// </summary>
        private void reinicia_datos_riesgo()
        {
            ErpCliente cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo == edtcli.Text);
            cliente.Query.Load();

            // A client without ClienteCredito counts as a credit limit of 0.
            string sRiesgo = "0";
            if (cliente.ClienteCredito.HasValue)
                sRiesgo = cliente.ClienteCredito.Value.ToString();
            else
                sRiesgo = "0";


            ErpVistaSaldoclientes saldo = new ErpVistaSaldoclientes();
            // When the balance view has no row for the client, balance and percentage are blanked.
            if (saldo.CustomCargarSaldoCliente(cliente.ClienteCodigo))
            {
                edtsaldoriesgo.Text = saldo.SaldoPendiente.Value.ToString("c2");
                decimal porcen = 0;
                // The credit limit goes back through decimal.Parse with NumberStyles.Currency; the
                // balance is parsed from the "c2" text just shown, in the same culture.
                decimal importeriesgo = decimal.Parse(sRiesgo, System.Globalization.NumberStyles.Currency);
                // Percentage of the credit used, for example a balance of 750 against 1000 gives
                // 75,00%. A limit of 0 is shown as 100%, which makes the text red.
                if (importeriesgo != 0)
                    porcen = decimal.Parse(edtsaldoriesgo.Text, System.Globalization.NumberStyles.Currency) * 100 / importeriesgo;
                else
                    porcen = 100;

                edtprocenriesgo.Text = porcen.ToString("n2") + "%";

                if (porcen >= 100)
                    edtprocenriesgo.Appearance.ForeColor = mainSGI.Color_Rojo;
                else
                    edtprocenriesgo.Appearance.ForeColor = Color.Green;

                // A zero or negative balance overrides the percentage with green "0,00%".
                if (saldo.SaldoPendiente.Value <= 0)
                {
                    edtsaldoriesgo.Appearance.ForeColor = Color.Green;
                    edtprocenriesgo.Appearance.ForeColor = Color.Green;
                    edtprocenriesgo.Text = "0,00%";
                }
                else
                    edtsaldoriesgo.Appearance.ForeColor = mainSGI.Color_Rojo;
            }
            else
            {
                edtsaldoriesgo.Text = "";
                edtprocenriesgo.Text = "";
                edtprocenriesgo.Appearance.ForeColor = Color.Green;

            }





            decimal pdtealb = 0;
            ErpAlbaranClienteCollection albaranes = new ErpAlbaranClienteCollection();
            // Sums pending albaranes with AlbaranClienteStatusFacturado equal to 0. This filter
            // differs from the != 1 used by button1_Click.
            albaranes.Query.Where(albaranes.Query.AlbaranClienteCodCliente == edtcli.Text
                                       & albaranes.Query.AlbaranClientePendiente != 0
                                         & albaranes.Query.AlbaranClienteStatusFacturado == 0);

            if (albaranes.Query.Load())
            {
                foreach (ErpAlbaranCliente alb in albaranes)
                {
                    pdtealb = pdtealb + alb.AlbaranClientePendiente.GetValueOrDefault();
                }
            }

            if (pdtealb != 0)
            {
                edtpdtalb.Appearance.ForeColor = mainSGI.Color_Rojo;
            }
            else
                edtpdtalb.Appearance.ForeColor = Color.Green;

            edtpdtalb.Text = pdtealb.ToString("n2");

            decimal pdtefac = 0;
            ErpFacturasEmitidasCollection facturas = new ErpFacturasEmitidasCollection();
            // Invoice pending uses the same custom query and argument 1 as Confirmar, summed as
            // TotalCobrar - Cobrado.
            facturas.Custom_Facturas_pendientes_cliente(edtcli.Text.Trim(), 1);
            foreach (ErpFacturasEmitidas fac in facturas)
            {

                pdtefac = pdtefac + fac.TotalCobrar.GetValueOrDefault() - fac.Cobrado.GetValueOrDefault();
            }

            if (pdtefac != 0)
            {
                edtpdtefac.Appearance.ForeColor = mainSGI.Color_Rojo;
            }
            else
                edtpdtefac.Appearance.ForeColor = Color.Green;
            edtpdtefac.Text = pdtefac.ToString("n2");

        }


        /// <summary>
        /// Returns to the search state: zeroes and saves the current assignments, binds an empty
        /// collection to the active grid, re-enables the header and resets the clave combo. The
        /// forced and discarded id lists are not cleared here and carry over to the next Confirmar.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            // limpia runs before the query reset, while the loaded rows are still in the
            // collection whose zeroes it saves.
            limpia();
            if (!tipofactura)
            {
                erpAlbaranClienteCollection1.QueryReset();
                ErpAlbaranClienteCollection col_no_leida = new ErpAlbaranClienteCollection();
                bindingSource1.DataSource = col_no_leida;
                bindingSource1.ResetBindings(false);
            }
            else
            {
                erpFacturasEmitidasCollection1.QueryReset();
                ErpFacturasEmitidasCollection col_no_leida = new ErpFacturasEmitidasCollection();
                bindingSource2.DataSource = col_no_leida;
                bindingSource2.ResetBindings(false);

            }

            // Unlocks the client, amount and type controls so a new search can start.
            habilita_panel(0);
            cmbclavesCobro.SelectedIndex = 0;
        }
        /// <summary>
        /// Rebuilds cmbclavesCobro and lista_claves together from every ErpClavesCuentaCobro row,
        /// keeping both in the same order.
        /// </summary>
        private void carga_claves_cuenta_Cobro()
        {
            ErpClavesCuentaCobroCollection claves = new ErpClavesCuentaCobroCollection();
            claves.LoadAll();

            cmbclavesCobro.Properties.Items.Clear();
            lista_claves.Clear();
            // The fixed first entry pairs "Ninguna" with an empty key, so index 0 always exists
            // even when the table is empty.
            cmbclavesCobro.Properties.Items.Add("Ninguna");
            lista_claves.Add("");
            foreach (ErpClavesCuentaCobro cla in claves)
            {
                cmbclavesCobro.Properties.Items.Add(cla.Clave + " - " + cla.Descripcion);
                lista_claves.Add(cla.Clave);
            }
            cmbclavesCobro.SelectedIndex = 0;

        }
        /// <summary>
        /// Switches between albarán mode (index 1) and invoice mode (any other index). It empties
        /// the grid of the mode being left, shows the other grid and sets tipofactura.
        /// </summary>
        private void comboBoxMetodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is "Ticket/Albarán", the mode Load selects.
            if (comboBoxMetodo.SelectedIndex == 1)
            {
                erpFacturasEmitidasCollection1.QueryReset();
                ErpFacturasEmitidasCollection col_no_leida = new ErpFacturasEmitidasCollection();
                bindingSource2.DataSource = col_no_leida;
                bindingSource2.ResetBindings(false);
                gridControlfactura.Visible = false;
                gridControl1.Visible = true;
                label3.Text = "Albaranes Seleccionados";
                // All later methods branch on this flag, so it must match the grid that is now
                // visible.
                tipofactura = false;
            }
            else
            {
                erpAlbaranClienteCollection1.QueryReset();
                ErpAlbaranClienteCollection col_no_leida = new ErpAlbaranClienteCollection();
                bindingSource1.DataSource = col_no_leida;
                bindingSource1.ResetBindings(false);
                gridControlfactura.Visible = true;
                gridControl1.Visible = false;
                label3.Text = "Facturas Seleccionadas";
                tipofactura = true;
            }
        }

        /// <summary>
        /// Invoice grid counterpart of gridView1_CustomDrawCell. It compares ImporAsig with the
        /// unbound pending column (TotalCobrar - Cobrado) and marks ids found in
        /// descartadosFactura.
        /// </summary>
        private void gridViewfactura_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colimporasigfac)
            {
                decimal imp;
                decimal importe_pendiente_row;
                imp = 0;
                importe_pendiente_row = 0;
                ErpFacturasEmitidas fila = (ErpFacturasEmitidas)gridViewfactura.GetFocusedRow();
                try
                {
                    imp = (decimal)e.CellValue;
                    importe_pendiente_row = (decimal)gridViewfactura.GetRowCellValue(e.RowHandle, colpendientefac);

                }
                catch
                {
                    imp = 0;
                }
                if (imp != 0)
                {
                    if (importe_pendiente_row == imp)
                        e.Appearance.BackColor = (System.Drawing.Color.FromArgb(73, 148, 148));
                    else
                        e.Appearance.BackColor = (System.Drawing.Color.FromArgb(255, 157, 60));


                    e.Appearance.Options.UseBackColor = true;


                }
                else
                {
                    // The id is read from the hidden colidfac column to look the row up in
                    // descartadosFactura.
                    int numero = (int)gridViewfactura.GetRowCellValue(e.RowHandle, colidfac);
                    int index1 = descartadosFactura.IndexOf(numero);

                    if (index1 != -1)
                        e.Appearance.BackColor = (System.Drawing.Color.FromArgb(255, 151, 151));

                    else
                    {
                        e.Appearance.BackColor = (System.Drawing.Color.White);
                        e.Appearance.ForeColor = (System.Drawing.Color.Black);
                        e.Appearance.Options.UseForeColor = true;
                    }
                    e.Appearance.Options.UseBackColor = false;



                }
            }


        }

        /// <summary>
        /// When the form was opened for a given client, that client is already validated, so the
        /// cursor goes straight to the amount.
        /// </summary>
        private void frmCobroMultiple_Shown(object sender, EventArgs e)
        {
            if (cod_cliente != "-1") edtimporte.Focus();
        }

        /// <summary>
        /// Escape anywhere on the form closes it without posting.
        /// </summary>
        private void frmCobroMultiple_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Attached to both edtcli and edtimporte. Enter is consumed here and passed to the base
        /// form's mcontrol with argument 1.
        /// </summary>
        private void edtcli_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }
    }
}
