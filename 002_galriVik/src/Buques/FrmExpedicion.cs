/*
 * Lets the user edit the departure (ETD) and arrival (ETA) date and time and the port of one
 * customer order or one delivery note, chosen by tipodoc and iddoc. The Load handler reads the
 * record and fills masked boxes, each Validating handler checks one field before focus can leave
 * it, and the port field shows a search button while it has focus. The accept handler rebuilds
 * DateTime values from the date and time boxes, rejects a departure not later than arrival, and
 * saves. For a delivery note it can then copy the same values to every linked order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using galriVik.Genericas;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using DevExpress.XtraEditors;
using galriVik;
using TiendaComun;

namespace galriVik.Buques
{
    public partial class FrmExpedicion : ControlFormulario.FormBase
    {
        /// <summary>
        /// Zero means the record is a customer order (ErpPedidoCliente); any other value means a
        /// delivery note (ErpAlbaranCliente).
        /// </summary>
        int tipodoc;
        /// <summary>
        /// Primary key of that record, used both to load it on Load and to reload it on accept.
        /// </summary>
        int iddoc;
        public Dictionary<string, Object> expedicion;

        public FrmExpedicion(int _iddoc, int _tipodoc)
        {
            InitializeComponent();
            iddoc = _iddoc;
            tipodoc = _tipodoc;
            expedicion = new Dictionary<string, object>();
        }

        private void editcodfpago_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Checks the typed code against ErpPuertos. On a match the code box gets the stored code
        /// and the read-only box gets its name. An unknown code clears both boxes and cancels,
        /// which keeps focus in the field. An empty code clears only the name and lets focus leave.
        /// </summary>
        private void editcodpuerto_Validating(object sender, CancelEventArgs e)
        {
            if (editcodpuerto.Text.Trim() != "")
            {
                ErpPuertos p = new ErpPuertos();
                p.Query.Where(p.Query.Codigo.Equal(editcodpuerto.Text));
                if (p.Query.Load())
                {
                    editcodpuerto.Text = Convert.ToString(p.Codigo.Value);
                    editdespuerto.Text = p.Nombre;

                    e.Cancel = false;
                }
                else
                {
                    editcodpuerto.Text = "";
                    editdespuerto.Text = "";
                    MessageBox.Show("Error, puerto no válido");
                    editcodpuerto.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                editdespuerto.Text = "";
                e.Cancel = false;
            }
        }
        /// <summary>
        /// The search button and its shortcut act only on the port field, so they are hidden once
        /// it loses focus.
        /// </summary>
        private void editcodpuerto_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editcodpuerto_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }
        private void editFsalida_Validating(object sender, CancelEventArgs e)
        {

            try
            {
                // With the 00/00/0000 mask and literals included, an empty box reads "  /  /",
                // which trims to "/  /". An empty date therefore skips parsing and is accepted.
                if (editFsalida.Text.Trim() != "/  /")
                {
                    // The parse result is discarded; it only proves the text is a valid date in
                    // the current culture. A failure lands in the catch, which clears the box and
                    // keeps focus there.
                    DateTime fsalida = DateTime.Parse(editFsalida.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha salida no valida");
                editFsalida.Text = "";
                editFsalida.Focus();
                e.Cancel = true;
            }
        }

        private void editHsalida_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // An empty 00:00 box trims to ":". In that case nothing is set, so Cancel keeps
                // the value it arrived with.
                if (editHsalida.Text.Trim() != ":")
                {
                    DateTime fsalida = DateTime.Parse(editHsalida.Text);
                    e.Cancel = false;
                }
            }
            catch
            {
                MessageBox.Show("Hora salida no valida");
                editHsalida.Text = "";
                editHsalida.Focus();
                e.Cancel = true;
            }
        }

        private void editFllegada_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same rule as the departure date: an empty box is accepted, and anything else
                // must parse as a date.
                if (editFllegada.Text.Trim() != "/  /")
                {
                    DateTime fsalida = DateTime.Parse(editFllegada.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha llegada no valida");
                editFllegada.Text = "";
                editFllegada.Focus();
                e.Cancel = true;
            }
        }

        private void editHllegada_Validating(object sender, CancelEventArgs e)
        {
            try
            {

                // An empty time is accepted. A filled one such as "25:10" fails to parse and is
                // cleared.
                if (editHllegada.Text.Trim() != ":")
                {
                    DateTime fsalida = DateTime.Parse(editHllegada.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Hora llegada no valida");
                editHllegada.Text = "";
                editHllegada.Focus();
                e.Cancel = true;
            }
        }


        private void bBuscar_Click(object sender, EventArgs e)
        {
            string SELECIONADO;

            // The switch tests the name of the active control's parent, so a match means the focus
            // is on a control hosted inside editcodpuerto.
            switch (ActiveControl.Parent.Name)
            {
                case "editcodpuerto":
                    // An empty string from the selector means nothing was chosen, and the field is
                    // left as it was.
                    SELECIONADO = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Puertos);
                    if (SELECIONADO != "")
                    {
                        editcodpuerto.Text = SELECIONADO;
                        // Moving focus away raises editcodpuerto's Validating, which looks up the
                        // chosen code and fills in the port name.
                        editdespuerto.Focus();
                    }
                    break;
            }
        }

        private void FrmExpedicion_Load(object sender, EventArgs e)
        {

            // For an order, the option to update linked orders makes no sense, so the checkbox is
            // hidden.
            if (tipodoc==0)
            {
                //indica en PEDIDO
                checkBoxActPed.Visible = false;
                ErpPedidoCliente o = new ErpPedidoCliente();
                o.LoadByPrimaryKey(iddoc);
                if (o.PedidoClienteFsalida.HasValue)
                {
                    editFsalida.Text =o.PedidoClienteFsalida.Value.ToShortDateString();
                    // Hour and minute are written as four digits, for example 9:05 becomes "0905",
                    // and the 00:00 mask places them as "09:05".
                    editHsalida.Text = o.PedidoClienteFsalida.Value.Hour.ToString("00") + o.PedidoClienteFsalida.Value.Minute.ToString("00");
                }

                if (o.PedidoClienteFllegada.HasValue)
                {
                    editFllegada.Text = o.PedidoClienteFllegada.Value.ToShortDateString();
                    editHllegada.Text = o.PedidoClienteFllegada.Value.Hour.ToString("00") + o.PedidoClienteFllegada.Value.Minute.ToString("00");
                }
                if (o.PedidoClientePuertoCod.HasValue)
                {
                    // The stored port code is numeric and is shown as text. The name is copied as
                    // saved on the record, with no new lookup.
                    editcodpuerto.Text = Convert.ToString(o.PedidoClientePuertoCod.Value);
                    editdespuerto.Text = o.PedidoClientePuertoNombre;
                }
            }
            else
            {
                //indica en ALBARAN
                //ver si el albaran tiene pedidos asociados para mostrar la opcion de cambiar datos en el pedido
                ERPPEDIDOALBARANCLIENTeCollection col = new ERPPEDIDOALBARANCLIENTeCollection();
                // Looks for links from this delivery note to orders. When any exist, the option to
                // copy the data to those orders is made visible.
                col.Query.Where(col.Query.AlbClienteFk.Equal(iddoc));
                if (col.Query.Load())
                {
                    checkBoxActPed.Visible = true;
                }
                ErpAlbaranCliente o = new ErpAlbaranCliente();
                o.LoadByPrimaryKey(iddoc);
                if (o.AlbaranClienteFsalida.HasValue)
                {
                    editFsalida.Text = o.AlbaranClienteFsalida.Value.ToShortDateString();
                    editHsalida.Text = o.AlbaranClienteFsalida.Value.Hour.ToString("00") + o.AlbaranClienteFsalida.Value.Minute.ToString("00");
                }

                if (o.AlbaranClienteFllegada.HasValue)
                {
                    editFllegada.Text = o.AlbaranClienteFllegada.Value.ToShortDateString();
                    editHllegada.Text = o.AlbaranClienteFllegada.Value.Hour.ToString("00") + o.AlbaranClienteFllegada.Value.Minute.ToString("00");
                }
                if (o.AlbaranClientePuertoCod.HasValue)
                {
                    editcodpuerto.Text= Convert.ToString(o.AlbaranClientePuertoCod.Value);
                    editdespuerto.Text = o.AlbaranClientePuertoNombre;
                }

            }
        }

        private void FrmExpedicion_KeyUp(object sender, KeyEventArgs e)
        {
            // The shortcut works only while the search button is visible, which is while the port
            // field has focus. Handled stops further processing of the key.
            if (e.KeyCode == KeyData.tbusca && bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {

            //realiza poor defecto la validacion de los controles
            if (this.Validate() == false)
            {
            }
            else
            {

                // The record is reloaded here rather than reused from Load, and the box contents
                // overwrite its date and port fields.
                if (tipodoc == 0)
                {
                    //Pedido
                    ErpPedidoCliente o = new ErpPedidoCliente();
                    o.LoadByPrimaryKey(iddoc);

                    // An empty date box stores null in the record. This happens even when a time
                    // was typed, because the time is used only together with a date.
                    if (editFsalida.Text.Trim() != "/  /")
                    {
                        DateTime fsalida;
                        if (editHsalida.Text.Trim() == ":")
                        {
                            fsalida = DateTime.Parse(editFsalida.Text);
                        }
                        else
                        {
                            // Date and time are joined with a space before parsing. For example
                            // "05/03/2024" and "14:30" give 05/03/2024 14:30. With no time, the
                            // date-only parse gives midnight.
                            fsalida = DateTime.Parse(editFsalida.Text + " " + editHsalida.Text);
                        }
                        o.PedidoClienteFsalida = fsalida;
                    }
                    else
                    {
                        o.PedidoClienteFsalida = null;
                    }

                    if (editFllegada.Text.Trim() != "/  /")
                    {
                        DateTime fllegada;
                        if (editHllegada.Text.Trim() == ":")
                        {
                            fllegada = DateTime.Parse(editFllegada.Text);
                        }
                        else
                        {
                            fllegada = DateTime.Parse(editFllegada.Text + " " + editHllegada.Text);
                        }
                        o.PedidoClienteFllegada = fllegada;
                    }
                    else
                    {
                        o.PedidoClienteFllegada = null;
                    }
                    if(editcodpuerto.Text.Trim() != "")
                    {
                        // The port code must be an integer. It is the code text left by the port
                        // validation, and the name is taken from the read-only box.
                        o.PedidoClientePuertoCod = int.Parse(editcodpuerto.Text);
                        o.PedidoClientePuertoNombre = editdespuerto.Text;

                    }
                    else
                    {
                        o.PedidoClientePuertoCod = null;
                        o.PedidoClientePuertoNombre = null;

                    }
                    // Saving is refused when both dates are set and departure is not later than
                    // arrival. For example, ETD 05/03 10:00 with ETA 06/03 08:00 is refused. The
                    // departure boxes are cleared and the handler returns before Save, so
                    // DialogResult is not set and the dialog stays open.
                    if ((o.PedidoClienteFllegada != null && o.PedidoClienteFsalida != null) && (o.PedidoClienteFsalida.Value <= o.PedidoClienteFllegada.Value))
                    {
                        MessageBox.Show("La fecha y hora ETD no puede ser menor o igual a ETA");
                        editFsalida.Text = ""; editHsalida.Text = "";
                        editFsalida.Focus();
                        return;
                    }

                    o.Save();


                }
                else
                {

                    // Delivery note branch: builds the same values as the order branch, but into
                    // the delivery note's own fields.
                    ErpAlbaranCliente o = new ErpAlbaranCliente();
                    o.LoadByPrimaryKey(iddoc);

                    if (editFsalida.Text.Trim() != "/  /")
                    {
                        DateTime fsalida;
                        if (editHsalida.Text.Trim() == ":")
                        {
                            fsalida = DateTime.Parse(editFsalida.Text);
                        }
                        else
                        {
                            fsalida = DateTime.Parse(editFsalida.Text + " " + editHsalida.Text);
                        }
                        o.AlbaranClienteFsalida = fsalida;
                    }
                    else
                    {
                        o.AlbaranClienteFsalida = null;
                    }

                    if (editFllegada.Text.Trim() != "/  /")
                    {
                        DateTime fllegada;
                        if (editHllegada.Text.Trim() == ":")
                        {
                            fllegada = DateTime.Parse(editFllegada.Text);
                        }
                        else
                        {
                            fllegada = DateTime.Parse(editFllegada.Text + " " + editHllegada.Text);
                        }
                        o.AlbaranClienteFllegada = fllegada;
                    }
                    else
                    {
                        o.AlbaranClienteFllegada = null;
                    }
                    if (editcodpuerto.Text.Trim() != "")
                    {
                        o.AlbaranClientePuertoCod = int.Parse(editcodpuerto.Text);
                        o.AlbaranClientePuertoNombre = editdespuerto.Text;


                    }
                    else
                    {
                        o.AlbaranClientePuertoCod = null;
                        o.AlbaranClientePuertoNombre = null;

                    }
                    // Same ordering rule as for orders. The delivery note is not saved, and no
                    // linked order is touched, when it fails.
                    if (((o.AlbaranClienteFllegada != null && o.AlbaranClienteFsalida != null) && (o.AlbaranClienteFsalida.Value <= o.AlbaranClienteFllegada.Value)))
                    {
                        MessageBox.Show("La fecha ETD no puede ser menor a ETA");
                        editFsalida.Text = ""; editHsalida.Text = "";
                        editFsalida.Focus();
                        return;
                    }

                    // The delivery note is saved first, so linked orders are updated only after
                    // its values have passed the check and been stored.
                    o.Save();
                    //si superado el control anterior, y lo tiene que modificar en pedidos
                    if(checkBoxActPed.Checked)
                    {
                        ERPPEDIDOALBARANCLIENTeCollection col = new ERPPEDIDOALBARANCLIENTeCollection();
                        // The links are looked up by the saved note's own id, not by iddoc.
                        col.Query.Where(col.Query.AlbClienteFk.Equal(o.AlbaranClienteId.Value));
                        if(col.Query.Load())
                        {
                            ErpPedidoCliente p = new ErpPedidoCliente();
                            foreach(ERPPEDIDOALBARANCLIENTe pedido in col)
                            {
                                // One entity object is reused for every linked order. The reset
                                // before each load keeps the previous order's query from affecting
                                // the next one.
                                p.QueryReset();
                                
                                p.LoadByPrimaryKey(pedido.PedClienteFk.Value);
                                // The four values are copied from the saved delivery note,
                                // including nulls. An empty field on the note therefore clears it
                                // on each linked order too.
                                p.PedidoClienteFsalida = o.AlbaranClienteFsalida;
                                p.PedidoClienteFllegada = o.AlbaranClienteFllegada;
                                p.PedidoClientePuertoCod = o.AlbaranClientePuertoCod;
                                p.PedidoClientePuertoNombre = o.AlbaranClientePuertoNombre;
                                p.Save();


                            }
                        }
                    }

                }

                // Set only after every save has finished. It tells a caller that opened the form
                // as a dialog that data was written.
                this.DialogResult = DialogResult.OK;

            }
        }

        /// <summary>
        /// Closes without writing anything, because changes reach the database only in the accept
        /// handler.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
