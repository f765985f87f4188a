/*
 * Edits the sub-detail rows of one cost-template line for the template's current certification. On
 * load it fills the form's own dataset with the template, its lines and that line's details for
 * the current certification, and copies the line's figures into the header boxes. Toolbar buttons
 * and key shortcuts add, edit, save and delete detail rows through ERP_PLANTILLACOSTO_BS, with
 * save and delete persisting through ActualizarDatos. On closing, SumaDetalle rolls the details up
 * into the line's unit and percentage columns for that certification, and it can block the close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace galriVik.Obras
{
    public partial class frmDetallePCosto : ControlFormulario.FormBase
    {
        /// <summary>
        /// Percentage stored on the caller's line for the current certification at load time;
        /// SumaDetalle compares the recomputed percentage against it.
        /// </summary>
        private decimal PorcInicial = 0;
        /// <summary>
        /// Current certification number, appended to build per-certification column names such as
        /// "pcosto_det_c3" and "pcosto_det_u3".
        /// </summary>
        private int NumCert = 0;

        /// <summary>
        /// Row supplied by the caller. It is not a row of plantillaCostoDS1, which
        /// InitializeComponent creates, so SumaDetalle writes to the matching row looked up in
        /// plantillaCostoDS1 instead.
        /// </summary>
        private TiendaDatos.PlantillaCostoDS.ERP_PLANTILLA_COSTO_LINEASRow linea;
        public frmDetallePCosto(TiendaDatos.PlantillaCostoDS.ERP_PLANTILLA_COSTO_LINEASRow _linea)
        {
            InitializeComponent();

            this.linea = _linea;

        }

        private void frmDetallePCosto_Load(object sender, EventArgs e)
        {
            // Order matters: CargaDetalle reads ERP_PLANTILLA_COSTO[0], so the template must
            // already be loaded, and an empty result makes that index throw.
            TiendaNegocio.PlantillaCostoCN.CargarPlantilla(plantillaCostoDS1, this.linea.pcosto_pcosto_fk);
            TiendaNegocio.PlantillaCostoCN.CargarLineas(plantillaCostoDS1, this.linea.pcosto_pcosto_fk);
            TiendaNegocio.PlantillaCostoCN.CargaDetalle(plantillaCostoDS1,this.linea.pcosto_det_id, plantillaCostoDS1.ERP_PLANTILLA_COSTO[0].pcosto_cert_actual); 

            // Formatting with "N0" then parsing turns the stored value into an integer, so a value
            // of 3 gives the column suffix "3".
            NumCert = int.Parse(plantillaCostoDS1.ERP_PLANTILLA_COSTO[0].pcosto_cert_actual.ToString("N0"));

            // Read from the caller's row, not from the freshly loaded lines table.
            PorcInicial = decimal.Parse(linea["pcosto_det_c" + NumCert.ToString()].ToString());

            tCodModulo.Text = this.linea.pcosto_det_codart;
            tModulo.Text = this.linea.pcosto_det_descripcion;
            tPCosto.Text = this.linea.pcosto_PVPModuloSinIVA.ToString("C2");
            tPorcCert.Text = linea["pcosto_det_c" + NumCert.ToString()].ToString();
            tUDS.Text = linea["pcosto_det_u" + NumCert.ToString()].ToString();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            // The foreign key and certification number are set before EndEdit so the new row is
            // committed already tied to this line and certification; it is not saved until
            // Guardar.
            ERP_PLANTILLACOSTO_BS.AddNew();
            TiendaDatos.PlantillaCostoDS.ERP_PLANTILLA_COSTO_DETTellaTow w = (TiendaDatos.PlantillaCostoDS.ERP_PLANTILLA_COSTO_DETTellaTow)((DataRowView)ERP_PLANTILLACOSTO_BS.Current).Row;
            w.pcosto_detalle_idlinea_fk = this.linea.pcosto_det_id;
            w.pcosto_detalle_numcert = NumCert;
            ERP_PLANTILLACOSTO_BS.EndEdit();
            panDatos.Enabled = true;
            tDUDS.Focus();
        }

        /// <summary>
        /// Rolls details into the line, for example 2 units at 50% and 3 units at 100%: Uds = 5,
        /// Porc = 1 + 3 = 4, then round(4 / 5 * 100, 2) = 80. Returns false only when the units
        /// exceed pcosto_det_cantreal; an empty detail table returns true with no writes.
        /// </summary>
        private bool SumaDetalle()
        {
            decimal Uds=0;
            decimal Porc = 0;
            if (plantillaCostoDS1.ERP_PLANTILLA_COSTO_DETALLE.Count>0)
            {
                foreach (TiendaDatos.PlantillaCostoDS.ERP_PLANTILLA_COSTO_DETTellaTow w in plantillaCostoDS1.ERP_PLANTILLA_COSTO_DETALLE)
                {
                    Uds += w.pcosto_detalle_unidad;
                    Porc += (w.pcosto_detalle_unidad * w.pcosto_detalle_porc) / 100;
                }
                if (Uds <= decimal.Parse(linea["pcosto_det_cantreal"].ToString()))
                {
                    Porc = Math.Round((Porc / Uds) * 100, 2);
                    // A recomputed percentage at or above the loaded one is written and saved
                    // without asking.
                    if (Porc >= PorcInicial)
                    {
                        TiendaDatos.PlantillaCostoDS.ERP_PLANTILLA_COSTO_LINEASRow lin = plantillaCostoDS1.ERP_PLANTILLA_COSTO_LINEAS.FindBypcosto_det_id(this.linea.pcosto_det_id);
                        lin["pcosto_det_u" + NumCert.ToString()] = Uds.ToString();
                        lin["pcosto_det_c" + NumCert.ToString()] = Porc;


                        TiendaNegocio.PlantillaCostoCN.ActualizarDatos(plantillaCostoDS1);
                        return true;
                    }
                    else
                    {
                        // Answering No keeps the stored values but still returns true, so the form
                        // closes.
                        if (mbox.msgbox("El porcentaje obtenido es menor que el indicado en la plantilla. ¿Desea sobrescribir el valor?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, false) == DialogResult.Yes)
                        {

                            TiendaDatos.PlantillaCostoDS.ERP_PLANTILLA_COSTO_LINEASRow lin = plantillaCostoDS1.ERP_PLANTILLA_COSTO_LINEAS.FindBypcosto_det_id(this.linea.pcosto_det_id);
                            lin["pcosto_det_u" + NumCert.ToString()] = Uds.ToString();
                            lin["pcosto_det_c" + NumCert.ToString()] = Porc;

                            TiendaNegocio.PlantillaCostoCN.ActualizarDatos(plantillaCostoDS1);
                        }
                        return true;
                    }
                }
                else
                {
                    // Returning false here makes FormClosing cancel the close.
                    mbox.msgbox("La suma de unidades del subdetalle es mayor que la indicada en la plantilla de costo. Corrija los valores del subdetalle", false);
                    return false;
                }
            }
            else
            return true;
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Only checks that the three boxes are filled; the Validating handlers already require
            // numeric units and percentage.
            if (tDUDS.Text != "" && tDDesc.Text != "" && tDPorc.Text != "")
            {
                ERP_PLANTILLACOSTO_BS.EndEdit();
                TiendaNegocio.PlantillaCostoCN.ActualizarDatos(plantillaCostoDS1);
                panDatos.Enabled = false;
            }
            else
            {
                mbox.msgbox("Faltan datos", false);
            }
        }

        private void bAñadir_Click(object sender, EventArgs e)
        {

        }
    
        private void bEliminar_Click(object sender, EventArgs e)
        {
            // EndEdit commits pending edits before the current row is marked deleted and the
            // deletion is sent through ActualizarDatos.
            ERP_PLANTILLACOSTO_BS.EndEdit();
            TiendaDatos.PlantillaCostoDS.ERP_PLANTILLA_COSTO_DETTellaTow w = (TiendaDatos.PlantillaCostoDS.ERP_PLANTILLA_COSTO_DETTellaTow)((DataRowView)ERP_PLANTILLACOSTO_BS.Current).Row;
            w.Delete();
            TiendaNegocio.PlantillaCostoCN.ActualizarDatos(plantillaCostoDS1);
        }

        private void frmDetallePCosto_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.SumaDetalle()) e.Cancel = true;
        }
 
        private void frmDetallePCosto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Return and Down both call mcontrol(1); Up calls mcontrol(-1).
                this.mcontrol(1);
            }

            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                e.Handled = true;
                bNuevo_Click(sender, e);
            }
            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                e.Handled = true;
                bAñadir_Click(sender, e);
            }

            // The save key triggers Guardar only when Ctrl is not held.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && (e.Control == false))
            {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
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
        }
        
        private void dgDetalle_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row re-enables the bound edit panel for the current row.
            if (dgDetalle.CurrentRow.Index != -1)
            {
                if (ERP_PLANTILLACOSTO_BS.Current != null)
                {
                    panDatos.Enabled = true;
                }
            }
        }
        
        private void tDPorc_Validating(object sender, CancelEventArgs e)
        {
            if (tDPorc.Text == "")
            {
                // Cancelling keeps focus in the box; an empty value is refused without a message.
                e.Cancel = true;
            }
            else
            {
                try
                {
                    decimal i = decimal.Parse(tDPorc.Text);
                }
                catch
                {
                    e.Cancel = true;
                    mbox.msgbox("Indique un valor numerico", false);
                }
            }
        
        }

        private void tDUDS_Validating(object sender, CancelEventArgs e)
        {
            if (tDUDS.Text == "")
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    decimal i = decimal.Parse(tDUDS.Text);
                }
                catch
                {
                    e.Cancel = true;
                    mbox.msgbox("Indique un valor numerico", false);
                }
            }
        }

        private void tDPorc_Validated(object sender, EventArgs e)
        {
            try
            {
                // Total = units × unit cost × percent / 100. tPCosto holds "C2" text, so it is
                // parsed back with NumberStyles.Currency; 4 units at 25.00 and 50% give 50.00. On
                // any parse failure tTotal is left unchanged.
                decimal Tot = decimal.Parse(tDUDS.Text) * decimal.Parse(tPCosto.Text, System.Globalization.NumberStyles.Currency) * (decimal.Parse(tDPorc.Text) / 100);
                tTotal.Text = Tot.ToString("C2");
            }
            catch
            {
            }
        }


   


    }
}
