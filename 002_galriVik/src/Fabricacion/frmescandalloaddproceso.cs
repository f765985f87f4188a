/*
 * A dialog that edits one process line held in an ErpEscandalloLineas object, which the
 * constructor stores and the form reads from and writes into. On Load the controls are filled from
 * the line, or with defaults for a new one. The radio group's item values are seconds per unit,
 * and changing the unit rescales the shown quantity and writes the new unit to the line at once,
 * before any save. Saving (button or the KeyData save key) validates the fields, copies them into
 * the line, marks it "PROCESO" and closes with DialogResult.OK. Escape or the exit button close
 * without those writes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaComun;
using BusinessObjects;

namespace galriVik.Fabricacion
{
    public partial class frmescandalloaddproceso : ControlFormulario.FormBase
    {

        #region Variables Locales

        /// <summary>
        /// Chooses between defaults and stored values in Load. On save it also decides whether
        /// EscandallolineaFase is written back: only the new-process path writes it, and the edit
        /// path leaves the line's phase as it was.
        /// </summary>
        private Boolean bNuevoProceso;                      

        /// <summary>
        /// The line being edited. Load reads it, the unit handler updates its multiple and symbol
        /// on every unit change, and a valid save writes the remaining fields into it.
        /// </summary>
        private ErpEscandalloLineas lineaproc;

        #endregion

        #region Constructor

        public frmescandalloaddproceso(ref ErpEscandalloLineas _lineaproc, Boolean _nuevo)
        {
            // Both fields must be set before the form is shown, because Load depends on them to
            // choose and fill its values.
            bNuevoProceso = _nuevo;
            lineaproc = _lineaproc;

            InitializeComponent();
        }

        #endregion
        
        #region Load Form

        private void frmescandalloaddproceso_Load(object sender, EventArgs e)
        {
            // A new process keeps the phase from the line but starts with quantity 0, order 1 and
            // placeholder text. The radio group is not touched here, so it keeps the designer's
            // initial value 3600, which is Horas.
            if (bNuevoProceso)
            {
                ProcFaseNum.Value = lineaproc.EscandallolineaFase.GetValueOrDefault();
                ProcCantidadTiempo.Value = 0;
                ProcDescripcion.Text = "Descripción del proceso";
                ProcOrden.Value = 1;
                ProclblError.Visible = false;
            }
            else
            {
                // Quantity and unit are restored as a pair. When the stored symbol and multiple
                // agree, a rescale from the unit handler multiplies and divides by the same
                // factor. For example, 30 with "Minutos"/60 gives 30*60/60 = 30, so the value
                // stays unchanged.
                ProcFaseNum.Value = lineaproc.EscandallolineaFase.GetValueOrDefault();
                ProcCantidadTiempo.Value = lineaproc.EscandallolineaCantidad.GetValueOrDefault();
                switch (lineaproc.EscandallolineaSimbolocantidad)
                {
                    case "Días":
                        radioGroup1.SelectedIndex = 0;
                        break;
                    case "Horas":
                        radioGroup1.SelectedIndex = 1;
                        break;
                    case "Minutos":
                        radioGroup1.SelectedIndex = 2;
                        break;
                    case "Segundos":
                        radioGroup1.SelectedIndex = 3;
                        break;
                    // An unknown or null symbol falls back to Horas, the same default used on
                    // save.
                    default:
                        radioGroup1.SelectedIndex = 1;
                        break;
                }
                ProcDescripcion.Text = lineaproc.EscandallolineaNombre;
                ProcOrden.Value = lineaproc.EscandallolineaOrdenenlafase.GetValueOrDefault();
                ProclblError.Visible = false;
            }
            ProcFaseNum.Focus();
        }

        #endregion

        #region Botones

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // The checks are the same on both paths. A valid line needs a phase, a non-blank
            // description, a quantity above 0 and an order of 0 or more. Any failure only shows
            // ProclblError and leaves the form open with the line unchanged.
            Boolean bError = false;
            if (bNuevoProceso)
            {
                if (ProcFaseNum.Value == null)
                {
                    bError = true;
                }
                if (ProcDescripcion.Text.Trim().Length == 0) bError = true;
                if (decimal.Parse(ProcCantidadTiempo.Value.ToString()) <= 0) bError = true;
                if (int.Parse(ProcOrden.Value.ToString()) < 0) bError = true;

                if (bError)
                {
                    ProclblError.Visible = true;
                }
                else
                {
                    // Only a new process copies the phase from the control. ProcFaseNum has
                    // TabStop off, but its value is still read here.
                    lineaproc.EscandallolineaFase = int.Parse(ProcFaseNum.Value.ToString());
                    // The code is cleared on every save of a process line, on both paths.
                    lineaproc.EscandallolineaCodigo = "";
                    lineaproc.EscandallolineaCantidad = decimal.Parse(ProcCantidadTiempo.Value.ToString());
                    lineaproc.EscandallolineaOrdenenlafase = int.Parse(ProcOrden.Value.ToString());
                    lineaproc.EscandallolineaNombre = ProcDescripcion.Text;
                    // Maps the selected index to the unit symbol and its seconds-per-unit
                    // multiple. These match the item values set on radioGroup1: 86400, 3600, 60
                    // and 1.
                    switch (radioGroup1.SelectedIndex)
                    {
                        case 0:
                            lineaproc.EscandallolineaSimbolocantidad = "Días";
                            lineaproc.EscandallolineaMultiplocantidad = 86400;
                            break;
                        case 1:
                            lineaproc.EscandallolineaSimbolocantidad = "Horas";
                            lineaproc.EscandallolineaMultiplocantidad = 3600;
                            break;
                        case 2:
                            lineaproc.EscandallolineaSimbolocantidad = "Minutos";
                            lineaproc.EscandallolineaMultiplocantidad = 60;
                            break;
                        case 3:
                            lineaproc.EscandallolineaSimbolocantidad = "Segundos";
                            lineaproc.EscandallolineaMultiplocantidad = 1;
                            break;
                        default:
                            lineaproc.EscandallolineaSimbolocantidad = "Horas";
                            lineaproc.EscandallolineaMultiplocantidad = 3600;
                            break;
                    }
                    // The line type is set to "PROCESO" last, and DialogResult is set to OK before
                    // Close so the caller can tell a saved line from a dismissed one.
                    lineaproc.EscandallolineaTipolinea = "PROCESO";
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                if (ProcFaseNum.Value == null)
                {
                    bError = true;
                }
                if (ProcDescripcion.Text.Trim().Length == 0) bError = true;
                if (decimal.Parse(ProcCantidadTiempo.Value.ToString()) <= 0) bError = true;
                if (int.Parse(ProcOrden.Value.ToString()) < 0) bError = true;

                if (bError)
                {
                    ProclblError.Visible = true;
                }
                else
                {
                    // Same writes as the new-process branch except the phase, which stays as
                    // loaded.
                    lineaproc.EscandallolineaCodigo = "";
                    lineaproc.EscandallolineaCantidad = decimal.Parse(ProcCantidadTiempo.Value.ToString());
                    lineaproc.EscandallolineaOrdenenlafase = int.Parse(ProcOrden.Value.ToString());
                    lineaproc.EscandallolineaNombre = ProcDescripcion.Text;
                    switch (radioGroup1.SelectedIndex)
                    {
                        case 0:
                            lineaproc.EscandallolineaSimbolocantidad = "Días";
                            lineaproc.EscandallolineaMultiplocantidad = 86400;
                            break;
                        case 1:
                            lineaproc.EscandallolineaSimbolocantidad = "Horas";
                            lineaproc.EscandallolineaMultiplocantidad = 3600;
                            break;
                        case 2:
                            lineaproc.EscandallolineaSimbolocantidad = "Minutos";
                            lineaproc.EscandallolineaMultiplocantidad = 60;
                            break;
                        case 3:
                            lineaproc.EscandallolineaSimbolocantidad = "Segundos";
                            lineaproc.EscandallolineaMultiplocantidad = 1;
                            break;
                        default:
                            lineaproc.EscandallolineaSimbolocantidad = "Horas";
                            lineaproc.EscandallolineaMultiplocantidad = 3600;
                            break;
                    }
                    lineaproc.EscandallolineaTipolinea = "PROCESO";
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult. Any unit change already made through the radio
            // group remains on the line.
            this.Close();
        }

        #endregion

        #region Teclas especiales

        private void frmescandalloaddproceso_KeyUp(object sender, KeyEventArgs e)
        {
            // The save key runs the same validation and save as the button, but not while Control
            // is held. The handler never reads its EventArgs, so passing null is harmless.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                bGuardar_Click(sender, null);
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        this.Close();
                        break;
                    case Keys.Return:
                        mcontrol(1);
                        break;
                    default:
                        //Nada
                        break;
                }
            }
        }
        #endregion
        
        #region Opciones Fabricación

        /// <summary>
        /// Converts the shown quantity to the new unit as quantity times the old seconds-per-unit
        /// divided by the new one. For example, 2 Horas switched to Minutos gives 2*3600/60 = 120.
        /// The old factor is read from the line before being overwritten, so the next change
        /// converts from this unit. A line with no multiple yet is treated as 1, meaning seconds: 2
        /// switched to Minutos gives 2*1/60.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (radioGroup1.SelectedIndex)
            {
                case 0:
                    ProcCantidadTiempo.Value = decimal.Parse(ProcCantidadTiempo.Value.ToString()) * lineaproc.EscandallolineaMultiplocantidad.GetValueOrDefault(1) / 86400;
                    lineaproc.EscandallolineaMultiplocantidad = 86400;
                    lineaproc.EscandallolineaSimbolocantidad = "Días";
                    break;
                case 1:
                    ProcCantidadTiempo.Value = decimal.Parse(ProcCantidadTiempo.Value.ToString()) * lineaproc.EscandallolineaMultiplocantidad.GetValueOrDefault(1) / 3600;
                    lineaproc.EscandallolineaMultiplocantidad = 3600;
                    lineaproc.EscandallolineaSimbolocantidad = "Horas";
                    break;
                case 2:
                    ProcCantidadTiempo.Value = decimal.Parse(ProcCantidadTiempo.Value.ToString()) * lineaproc.EscandallolineaMultiplocantidad.GetValueOrDefault(1) / 60;
                    lineaproc.EscandallolineaMultiplocantidad = 60;
                    lineaproc.EscandallolineaSimbolocantidad = "Minutos";
                    break;
                case 3:
                    ProcCantidadTiempo.Value = decimal.Parse(ProcCantidadTiempo.Value.ToString()) * lineaproc.EscandallolineaMultiplocantidad.GetValueOrDefault(1) / 1;
                    lineaproc.EscandallolineaMultiplocantidad = 1;
                    lineaproc.EscandallolineaSimbolocantidad = "Segundos";
                    break;
                // Mirrors the Horas case so an unexpected index still leaves a consistent unit on
                // the line.
                default:
                    ProcCantidadTiempo.Value = decimal.Parse(ProcCantidadTiempo.Value.ToString()) * lineaproc.EscandallolineaMultiplocantidad.GetValueOrDefault(1) / 3600;
                    lineaproc.EscandallolineaMultiplocantidad = 3600;
                    lineaproc.EscandallolineaSimbolocantidad = "Horas";
                    break;
            }
        }

        #endregion

    }
}
