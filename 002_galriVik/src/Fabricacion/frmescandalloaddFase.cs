/*
 * Edits one cost-sheet line as a phase. The constructor keeps the line object and a new-or-edit
 * flag, and Load fills the controls from that line. On save, the values are checked and written
 * back to the same object, the line type is set to "FASE", and the form closes with
 * DialogResult.OK. The checkbox handler keeps the hours editor enabled only while the phase is
 * marked passive. Save runs from the toolbar button or from the form's key handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace galriVik.Fabricacion
{
    public partial class frmescandalloaddfase : ControlFormulario.FormBase
    {

        /// <summary>
        /// The line being created or edited; the form writes its results into this object instead
        /// of returning them.
        /// </summary>
        BusinessObjects.ErpEscandalloLineas lineaesc;
        /// <summary>
        /// True when a new phase is being added; this chooses both how Load fills the controls and
        /// which fields Save writes.
        /// </summary>
        bool bNuevaFase;

        public frmescandalloaddfase(ref BusinessObjects.ErpEscandalloLineas _lineaesc, bool _nuevafase)
        {
            lineaesc = _lineaesc;
            // Both fields are set before InitializeComponent, so they are ready when the Load
            // handler wired there reads them.
            bNuevaFase = _nuevafase;

            InitializeComponent();
        }

   
        private void frmescandalloaddfase_Load(object sender, EventArgs e)
        {
            if (bNuevaFase)
            {
                /// NUEVA FASE
                FaseNum.ReadOnly = true ;
                // A null phase number shows as 0.
                FaseNum.Value = lineaesc.EscandallolineaFase.GetValueOrDefault();
                // A new phase starts active (unchecked) with its hours editor at 0 and disabled.
                FaseTiempoTotal.Value = 0;
                FaseChkPasoAutomatico.Checked = false;
                FaseTiempoTotal.Enabled = false;
                lblErrorFase.Visible = false;
            }
            else
            {
                /// EDITANDO
                FaseNum.ReadOnly = true;
                FaseNum.Value = lineaesc.EscandallolineaFase.GetValueOrDefault();
                txtdescrip.Text = lineaesc.EscandallolineaNombre;
                // A null flag counts as not passive; setting Checked also runs the CheckedChanged
                // handler.
                FaseChkPasoAutomatico.Checked = lineaesc.EscandallolineaAutocompletar.GetValueOrDefault(false);
                try
                { 
                    if (FaseChkPasoAutomatico.Checked)
                    {
                        // A null hours value shows as 0 for a passive phase.
                        FaseTiempoTotal.Value = lineaesc.EscandallolineaDesfasehoras.GetValueOrDefault();
                        FaseTiempoTotal.Enabled = true;
                    }
                    else
                    {
                        // An active phase shows no hours at all.
                        FaseTiempoTotal.Value = null ;
                        FaseTiempoTotal.Enabled = false ;
                    }
                }
                catch { }
                lblErrorFase.Visible = false;
            }

        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            bool bhayerrores = false;

            if (bNuevaFase)
            {
                // A new phase needs a name that is not only whitespace; when editing, the name is
                // not checked.
                if (txtdescrip.Text.Trim() == "")
                {
                    MessageBox.Show("Debe especificar un nombre para la fase");
                    return ;
                }

                // A passive phase must have an hours value, which Save then writes back.
                if (FaseChkPasoAutomatico.Checked && FaseTiempoTotal.Value == null)
                {
                    MessageBox.Show("Si marca la fase como pasiva , debe especificar un tiempo de ejecución ");
                    return;
                }

                if (bhayerrores) { lblErrorFase.Visible = true; return; }

                // The phase number is written only for a new phase; when editing, the number keeps
                // its loaded value.
                lineaesc.EscandallolineaFase = int.Parse(FaseNum.Value.ToString());
                lineaesc.EscandallolineaNombre = txtdescrip.Text ;
                lineaesc.EscandallolineaAutocompletar = FaseChkPasoAutomatico.Checked;
                // Hours are kept only for a passive phase. For example, checked with 2.5 stores
                // 2.5, while unchecked stores null whatever the editor shows.
                if (lineaesc.EscandallolineaAutocompletar.GetValueOrDefault(false))
                    lineaesc.EscandallolineaDesfasehoras = decimal.Parse(FaseTiempoTotal.Value.ToString());
                else
                    lineaesc.EscandallolineaDesfasehoras = null;
                lineaesc.EscandallolineaTipolinea = "FASE";

                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                ///EDITANDO 

                if (FaseChkPasoAutomatico.Checked && FaseTiempoTotal.Value == null)
                {
                    MessageBox.Show("Si marca la fase como pasiva , debe especificar un tiempo de ejecución ");
                    return;
                }


                if (bhayerrores) { lblErrorFase.Visible = true; return; }

               

                lineaesc.EscandallolineaAutocompletar = FaseChkPasoAutomatico.Checked;
                if (lineaesc.EscandallolineaAutocompletar.GetValueOrDefault(false))
                    lineaesc.EscandallolineaDesfasehoras = decimal.Parse(FaseTiempoTotal.Value.ToString());
                else
                    lineaesc.EscandallolineaDesfasehoras = null;


                lineaesc.EscandallolineaNombre = txtdescrip.Text;
                lineaesc.EscandallolineaTipolinea = "FASE";
                DialogResult = DialogResult.OK;
                Close();
            }


        }

        private void cmbFaseEscandallo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFaseEscandallo.SelectedIndex > -1)
            {
                // The selected value is a phase code, used to find that phase in the collection;
                // the phase's passive flag, or false if it is null, becomes the checkbox state.
                FaseChkPasoAutomatico.Checked = ((BusinessObjects.ErpEscandalloFases)erpEscandalloFasesCollection1.FindByPrimaryKey(cmbFaseEscandallo.SelectedValue.ToString())).EscandallofasePasiva.GetValueOrDefault(false);
               
            }
        }

        private void FaseChkPasoAutomatico_CheckedChanged(object sender, EventArgs e)
        {

            // Because this runs on every Checked change, Load and the combo handler also enable or
            // disable the hours editor.
            FaseTiempoTotal.Enabled = FaseChkPasoAutomatico.Checked;
              
        }

        private void btnanadirfases_Click(object sender, EventArgs e)
        {
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmescandalloaddfase_KeyUp(object sender, KeyEventArgs e)
        {
            // The save key triggers Save unless Ctrl is held; a null EventArgs is fine because the
            // Save handler never reads it.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                bGuardar_Click(sender, null);
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape: Close(); break;
                    case Keys.Return: mcontrol(1); break;
                }
            }
        }
    }
}
