/*
 * Lists one client's on-account cash movements in a grid and, depending on the mode, lets the user
 * either edit them or pick several to hand back to the caller. The constructor stores the client
 * code and mode. Load hides the buttons that don't apply to that mode, shows the client's name and
 * calls recarga, which re-queries the collection the grid is bound to through bindingSource1. In
 * mode 0, quantity changes and deletions are saved at once and are refused for movements whose
 * MovCajaArqueo flag is set. Otherwise that same flag serves as the selection tick: clicks toggle
 * it, and the assign button returns the flagged movements through seleccionados. Splitting a
 * movement is offered in both modes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using galriVik.Genericas;
using galriVik.TPV;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;

namespace galriVik.AlbaranCliente
{
    public partial class FrmAcuentasCliente : ControlFormulario.FormBase
    {
        string cod_cliente="-1";
        int modo = 0;
        /// <summary>
        /// Read only by the split handler, to propose an amount. Nothing in this class assigns it,
        /// so it stays 0 unless set from outside.
        /// </summary>
        public decimal pendiente=0;
        /// <summary>
        /// Filled by the assign handler and never cleared here, so every click of that button
        /// appends to what is already in the list.
        /// </summary>
        public ErpMovimientoCajaCollection seleccionados=new ErpMovimientoCajaCollection();

        public FrmAcuentasCliente(string clt,int modo_)
        {
            InitializeComponent();
            cod_cliente = clt;
            modo = modo_;
        }

        /// <summary>
        /// QueryReset drops the criteria of the previous load before the custom query runs again
        /// for the same client. In mode 1 every flag is then cleared in memory only, so the grid
        /// opens with nothing selected. ResetBindings(false) makes the grid pick up the replaced
        /// contents.
        /// </summary>
        void recarga()
        {

            erpMovimientoCajaCollection1.QueryReset();
            erpMovimientoCajaCollection1.CustomObtenerCobrosACuenta(cod_cliente);

            if (modo == 1)
            {
                foreach (var item in erpMovimientoCajaCollection1)
                {
                    item.MovCajaArqueo = false;
                }
            }

            bindingSource1.ResetBindings(false);

        }

        private void FrmAcuentasCliente_Load(object sender, EventArgs e)
        {

            // Mode 0 hides the selection column and the selection buttons. Any other mode hides
            // the editing buttons instead.
            if (modo == 0)
            {
                colSeleccionado.Visible = false;
                btnmarcartodos.Visible = false;
                btnseleccionaacuenta.Visible = false;
            }

            else
            {

              btncantidad.Visible=false;
              btnelimina.Visible = false;
              separaedita.Visible = false;

            }

            textBox1.Text = cod_cliente;
            // Looks the client up by code just to show its business name in the header.
            ErpCliente oCliente = new ErpCliente();
            oCliente.Query.Where(oCliente.Query.ClienteCodigo == cod_cliente);
            oCliente.Query.Load();
            lblcli.Text = oCliente.ClienteRazonSocial;

            recarga();

        }

        private void dgLineas_Click(object sender, EventArgs e)
        {

            // Toggles the selection flag when a click lands on a cell of the Seleccionado column.
            // That column has AllowEdit off, so this handler is the only way to change the flag by
            // mouse. The mouse position is converted to grid coordinates before the hit test.
            if (gridView1.SelectedRowsCount == 0)
            {
                return;
            }

            Point pt = dgLineas.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = this.gridView1.CalcHitInfo(pt);

            if (hInfo.InRowCell)
            {
                int hRow = hInfo.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn hColumn = hInfo.Column;

                if (hColumn == colSeleccionado)
                {
                    try
                    {
                        ErpMovimientoCaja linea = (ErpMovimientoCaja)bindingSource1.Current;
                        // A null flag counts as false, so the first click on an untouched row sets
                        // it to true.
                        linea.MovCajaArqueo = !linea.MovCajaArqueo.GetValueOrDefault();
                        bindingSource1.ResetBindings(false);
                    }
                    catch
                    { }
                }

            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        #region "Validaciones"

        /// <summary>
        /// Returns false for an empty code or an unknown dependiente, and true without any prompt
        /// when EmpresaControlDep is off. int.Parse throws on a non-numeric code. Cancelling the
        /// first prompt (null) gives false. The loop makes at most two checks, because intentos
        /// goes 1, 2, 3.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool ok = true;
            bool cam = false;
            int intentos = 1;

            if (cod == "") return false;

            ErpDependientes dependiente = new ErpDependientes();
            dependiente.Query.Where(dependiente.Query.Codigo== int.Parse(cod));
            if (dependiente.Query.Load())
            {

                if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                {

                    string pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña","" , 10, true, true, false, false);
                    if (pass != null)
                    {
                        while (cam == false && intentos < 3)
                        {

                            if (DependientesCN.Comprueba_Pass(dependiente.Password, pass))
                            {
                                cam = true;
                                ok = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                pass = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña","" , 10, true, true, false, false);
                            }

                            intentos++;
                        }

                        if (!cam) ok = false;

                    }
                    else ok = false;



                }
                else ok = true;

            }
            else ok = false;


            return ok;
        }

        private bool configuracionValida()
        {
            bool chequeoOK = true;
            // An empty string or "0" both count as no till being configured.
            if (UsuarioData.Caja == "" || UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
                chequeoOK = false;
            }
            return chequeoOK;
        }

        #endregion

        private void bttCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmAcuentasCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        /// <summary>
        /// Sets every flag in memory without saving, which marks all rows as selected for the
        /// assign button.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            foreach (var item in erpMovimientoCajaCollection1)
            {
                item.MovCajaArqueo = true;
            }
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Works on the row under the cursor and only when that row is not flagged. A null current
        /// row or any failure is swallowed silently.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                ErpMovimientoCaja actual = (ErpMovimientoCaja)bindingSource1.Current;

                if (!actual.MovCajaArqueo.GetValueOrDefault())
                {
                    FrmInputTactilNumerico frm = new FrmInputTactilNumerico("Cantidad Cobro", "Introduzca la Cantidad a Cobrar", actual.MovCajaCantidad.GetValueOrDefault(), 2, false);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Both amounts are set to the new value so they stay equal. Save then
                        // writes the whole collection.
                        actual.MovCajaCantidad = frm.valor;
                        actual.MovCajaCantidadEntregada = actual.MovCajaCantidad;
                        erpMovimientoCajaCollection1.Save();
                        bindingSource1.ResetBindings(false);
                        frm.Dispose();

                    }
                    else frm.Dispose();
                }
                else
                {
                    mbox.msgbox("El Movimiento está arqueado, no se puede modificar, consulte con su administrador",false);
                    return;
                }


            }
            catch { }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {

                // Asks for confirmation before the row is even read, so declining leaves
                // everything as it was.
                if (mbox.msgbox("¿Desea eliminar el cobro seleccionado?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.No)
                {
                    return;
                }

                ErpMovimientoCaja actual = (ErpMovimientoCaja)bindingSource1.Current;

                if (!actual.MovCajaArqueo.GetValueOrDefault())
                {
                    // MarkAsDeleted followed by the collection Save removes the movement from
                    // storage.
                    actual.MarkAsDeleted();
                    erpMovimientoCajaCollection1.Save();
                    bindingSource1.ResetBindings(false);
                }
                else
                {
                    mbox.msgbox("El Movimiento está arqueado, no se puede modificar, consulte con su administrador",false);
                    return;
                }

            }
            catch { }
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // Validate and EndEdit commit any pending grid edit so the flags read below are
            // current.
            this.Validate();
            this.bindingSource1.EndEdit();

            foreach (var item in erpMovimientoCajaCollection1)
            {
                if (item.MovCajaArqueo.GetValueOrDefault())
                {
                    ErpMovimientoCaja mov = new ErpMovimientoCaja();
                    // Each flagged movement is reloaded by MovCajaId. seleccionados therefore
                    // holds separate objects with stored values rather than the grid's rows.
                    mov.LoadByPrimaryKey(item.MovCajaId.GetValueOrDefault());
                    seleccionados.Add(mov);
                }
            }

            if (seleccionados.Count == 0)
            {
                mbox.msgbox("No hay Cobros Seleccionados",false);
            }
            else
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Splits the current movement in two: a new movement carrying the entered amount and the
        /// original reduced by that amount. The other flagged rows are summed into acum to propose
        /// a default.
        /// </summary>
        private void toolStripButton1_Click_2(object sender, EventArgs e)
        {

            try
            {
                List<int> lista = new List<int>();

                if (mbox.msgbox("¿Desea Dividir el cobro seleccionado?.", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.No)
                {
                    return;
                }

                ErpMovimientoCaja actual = (ErpMovimientoCaja)bindingSource1.Current;

                decimal acum = 0;


                foreach (var item in erpMovimientoCajaCollection1)
                {
                    if (item.MovCajaArqueo.GetValueOrDefault()==true && item.MovCajaId.GetValueOrDefault()!=actual.MovCajaId.GetValueOrDefault())
                    {
                        acum += item.MovCajaCantidad.GetValueOrDefault();
                        lista.Add(item.MovCajaId.GetValueOrDefault());
                    }
                }

               decimal val=0;
                // The suggestion is what pendiente still lacks after the other flagged rows. For
                // example, with pendiente 100, other rows 60 and a current amount of 50, the
                // suggestion is 40. With a current amount of 30 it drops to 0, because 40 is not
                // smaller than 30.
                if (Math.Abs(pendiente) >= Math.Abs(acum))
                {
                    val = pendiente - acum;

                    if (Math.Abs(val) >= Math.Abs(actual.MovCajaCantidad.GetValueOrDefault())) val = 0;
                 
                }

                FrmInputTactilNumerico frm = new FrmInputTactilNumerico("Dividir Cobro", "Introduzca la Cantidad a Descontar: ",val, 2, false);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The part must be strictly smaller than the original. For example, 50 on a 50
                    // movement is refused, since splitting would leave nothing behind.
                    if (Math.Abs(frm.valor)>= actual.MovCajaCantidad.GetValueOrDefault())
                    {
                        mbox.msgbox("La Cantidad Supera o Iguala al Original",false);
                        frm.Dispose();
                        return;
                    }

                    //creamos un nuevo mov con parte de la cantidad

                    ErpMovimientoCaja nue = new ErpMovimientoCaja();

                    // Copies the original's till, client, cashier, dates, payment form and arqueo
                    // flag into the new movement. Saving it first gives it an id that can be added
                    // to lista.
                    nue.MovCajaDetalleCajaFk = actual.MovCajaDetalleCajaFk;
                    nue.MovCajaArqueo = actual.MovCajaArqueo;
                    nue.MovCajaCajaFk = actual.MovCajaCajaFk;
                    nue.MovCajaCantidadEntregada = frm.valor;
                    nue.MovCajaCodCliente = actual.MovCajaCodCliente;
                    nue.MovCajaDoc = "";
                    nue.MovCajaTipoDoc = 2;
                    nue.MovCajaCantidadCambio =0;
                    nue.MovCajaObservacion = actual.MovCajaObservacion;
                    nue.MovCajaCantidad = frm.valor;
                    nue.MovCajaTipo = 1;
                    nue.MovCajaCodCajero = actual.MovCajaCodCajero;
                    nue.MovCajaEjercicio = actual.MovCajaEjercicio;
                    nue.MovCajaFCreacion = actual.MovCajaFCreacion;
                    nue.MovCajaFecha = actual.MovCajaFecha;
                    nue.MovCajaHora = actual.MovCajaHora;
                    nue.MovCajaClaveCobro = actual.MovCajaClaveCobro;
                    nue.MovCajaFpagoFk = actual.MovCajaFpagoFk;
                    nue.MovcajaAcuentaTactil = true;
                    nue.CecontaContab = actual.CecontaContab;
                    nue.Save();
                    lista.Add(nue.MovCajaId.GetValueOrDefault());

                     // The original is reloaded by key and reduced. For example, 50 split by 20
                     // leaves 30 on the original and 20 on the new movement, so the total stays
                     // 50.
                     ErpMovimientoCaja vie = new ErpMovimientoCaja();
                    vie.LoadByPrimaryKey(actual.MovCajaId.GetValueOrDefault());


                    //actualizamos el movimiento
                    vie.MovCajaCantidadEntregada = actual.MovCajaCantidad - frm.valor;
                    vie.MovCajaCantidad = vie.MovCajaCantidadEntregada;
                    vie.Save();
                    // recarga clears the flags in mode 1. The ids in lista (the other flagged rows
                    // plus the new part) are therefore flagged again, while the reduced original
                    // stays unflagged.
                    recarga();
                    if (modo == 1)
                    {
                        foreach (ErpMovimientoCaja item in erpMovimientoCajaCollection1)
                        {
                            if (lista.Contains(item.MovCajaId.GetValueOrDefault()))
                                item.MovCajaArqueo = true;
                        }
                    }
                    
                    
                    frm.Dispose();
                }
                else frm.Dispose();


            }
            catch { }

        }
    }
}
